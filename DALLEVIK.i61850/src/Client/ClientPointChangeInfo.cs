/*
 * Holds a native point-change record through an unmanaged pointer, with the owning client, a
 * timestamp and the point's value. The client and the value are exposed read-only, and explicit
 * disposal destroys the native record.
 */
using System;
using System.Runtime.InteropServices;

using DALLEVIK.i61850.Common;
using DALLEVIK.i61850.Model;
using DALLEVIK.i61850.EnumDefs;

namespace DALLEVIK.i61850.Client
{
	public partial class ClientPointChangeInfo : IDisposable
	{
		/// <summary>
		/// Each reason is its own bit, so several can be combined with OR. Unknown takes 0x0002,
		/// which leaves zero to mean no reason set.
		/// </summary>
		[Flags]
		public enum PointChangeReason
		{
			Unknown = 0x0002,
			GeneralInterrogation = 0x0004,
			Integrity = 0x0008,
			DataUpdate = 0x0010,
			QualityChange = 0x0020,
			DataChange = 0x0040,
			Goose = 0x0100,
			Read = 0x0200,
			Read_Array = 0x0400,
			Read_DataSet = 0x0800,
			Log = 0x1000,
			Write = 0x0080
		}

		protected unsafe dallevik61850.ClientPointChangeInfo * m_ptInfo = null;
		protected Client m_client = null;
		protected DallevikDateTime m_timeStamp;
		protected PointChangeValue m_ptValue = null;

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Only the explicit disposal path destroys the native record; a false argument does
			// nothing here.
			if (disposing)
				DestroyClientPointChangeInfo();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		public Client Connection
		{
			get { return m_client; }
		}

		public PointChangeValue PointValue
		{
			get { return m_ptValue; }
		}
	}
}
