/*
 * Declares the callback contracts and events through which the server hands client connections,
 * point reads and value changes, control select/deselect/operate/cancel requests,
 * external-reference and sampled-value traffic, and file-service requests to host code.
 * Notification events are field-like events, each fired by a protected raise_ helper. Decision
 * events return a bool. Their handlers are kept in internal delegate fields through custom
 * add/remove accessors, and public raise_ helpers call them with a default answer when nothing is
 * subscribed. Disposal runs DisposeServer before the base class cleanup when disposing explicitly.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;

using DALLEVIK.i61850.Common;
using DALLEVIK.i61850.Model;

namespace DALLEVIK.i61850.Server
{
	public partial class Server : i61850Base
	{
		#region Delegate Defs
		/// <summary>
		/// MarshalAs U1 makes the bool return a one-byte value when the delegate crosses into
		/// unmanaged code, instead of the four-byte Win32 BOOL default; the same holds for every
		/// delegate marked this way below.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public delegate bool ClientConnectingDelegate(Server server, DALLEVIK.i61850.Common.ClientConnectInfo cci);
		public delegate void ClientDisconnectedDelegate(Server server, DALLEVIK.i61850.Common.ClientConnectInfo cci);
		/// <summary>
		/// changeReason is passed by ref so a handler can rewrite the classification of the change,
		/// and the caller of raise_ServerEvalautePointChangedEvent sees the rewritten value.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public delegate bool ServerEvaluatePointChangedDelegate(Server server, DataAttribute da, ref DataChangeReason changeReason);
		public delegate void ServerReadPointDelegate(Server server, DataAttribute da);
		public delegate void ClientChangedServerPointDelegate(PointChangeInfo pci);

		/// <summary>
		/// Select, operate and cancel take mmsIOErrorCode by ref so a handler that returns false
		/// can also set the MMS error code that goes with the refusal.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public delegate bool ServerSelectControlDelegate(Server server, ServerControlPoint controlPoint, ref ServerMMSErrorCode mmsIOErrorCode);
		[return: MarshalAs(UnmanagedType.U1)]
		public delegate bool ServerDeSelectControlDelegate(Server server, ServerControlPoint controlPoint);
		[return: MarshalAs(UnmanagedType.U1)]
		public delegate bool ServerOperateControlDelegate(Server server, ServerControlPoint controlPoint, ref ServerMMSErrorCode mmsIOErrorCode);
		[return: MarshalAs(UnmanagedType.U1)]
		public delegate bool ServerCancelControlDelegate(Server server, ServerControlPoint controlPoint, ref ServerMMSErrorCode mmsIOErrorCode);
		

		/// <summary>
		/// The first parameter is named connection but carries the Server that raised the event.
		/// </summary>
		public delegate void ServerOperationalEventDelegate(Server connection, DALLEVIK.i61850.Common.Node node, ServerOperationalEventType type, string msg);
		public delegate void ServerDisconnectDelegate(Server server);




		public delegate void StartExtRefMsgDelegate(ServerExtRefPointChangeInfo pci);
		public delegate void EndExtRefMsgDelegate(ServerExtRefPointChangeInfo pci);
		public delegate void ExtRefPointChangeDelegate(ServerExtRefPointChangeInfo pci);
		public delegate void StartSampledValueLEDelegate(Server server, SampledValueControl svc, SampledValueLE sampledLE);
		public delegate void StopSampledValueLEDelegate(Server server, SampledValueControl svc, SampledValueLE sampledLE);

		
		/// <summary>
		/// Delivers a batch of samples as one list per call rather than one call per sample.
		/// </summary>
		public delegate void SampledValueDataStreamDelegate(Server connection, SampledValueControl sampledValueControl, 
																										List<SampledValueLE.SampleData> sampledValueData);


		/// <summary>
		/// For the four file-service delegates, returning false refuses the request; their raise_
		/// methods answer true when no handler is attached, so access is granted by default.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public delegate bool AllowFileUploadDelegate(Server server, DALLEVIK.i61850.Common.ClientConnectInfo cci, string fileName);
		[return: MarshalAs(UnmanagedType.U1)]
		public delegate bool AllowFileDownloadDelegate(Server server, DALLEVIK.i61850.Common.ClientConnectInfo cci, string fileName);
		[return: MarshalAs(UnmanagedType.U1)]
		public delegate bool AllowFileDeleteDelegate(Server server, DALLEVIK.i61850.Common.ClientConnectInfo cci, string fileName);
		[return: MarshalAs(UnmanagedType.U1)]
		public delegate bool AllowDirectoryListingDelegate(Server server, DALLEVIK.i61850.Common.ClientConnectInfo cci, string dirName);

		#endregion Delegate Defs
		#region Enums
		/// <summary>
		/// Each member is a separate bit (0x10, 0x20, 0x40), so reasons combine: Quality |
		/// DataChange is 96, and HasFlag finds both in it. NoChange is 0, so HasFlag(NoChange) is
		/// always true; compare with NoChange for equality instead.
		/// </summary>
		[Flags]
		public enum DataChangeReason : int
		{
			NoChange = 0,
			Update = 16,
			Quality = 32,
			DataChange = 64,
		}
		#endregion Enums
		#region Events
		public event ServerOperationalEventDelegate ServerOperationalEventEvent = null;
		protected void raise_ServerOperationalEventEvent(Server connection, DALLEVIK.i61850.Common.Node node, ServerOperationalEventType type, string msg)
		{
			// Copying the event to a local means the null check and the call use the same
			// delegate, even if a handler is removed in between.
			ServerOperationalEventDelegate serverOperationalEventEvent = ServerOperationalEventEvent;
			if (serverOperationalEventEvent != null)
			{
				serverOperationalEventEvent(connection, node, type, msg);
			}
		}
		
		/// <summary>
		/// Get the server configuration information object.
		/// </summary>
		public virtual ServerConfiguration Configuration
		{
			get
			{
				// Returns the field as stored; it starts as null, so this is null until
				// m_serverConfig is assigned.
				return this.m_serverConfig;
			}
		}
		/// <summary>
		/// Custom accessors keep the handlers in m_pServerEvalPointChangedEvent, which internal
		/// code can read directly. Delegate.Remove of the last handler leaves the field null, and
		/// the raise method then falls back to its default.
		/// </summary>
		public event ServerEvaluatePointChangedDelegate ServerEvalautePointChangedEvent
		{
			add
			{
				this.m_pServerEvalPointChangedEvent = (ServerEvaluatePointChangedDelegate)
					System.Delegate.Combine(m_pServerEvalPointChangedEvent, value);
			}
			remove
			{
				this.m_pServerEvalPointChangedEvent = (ServerEvaluatePointChangedDelegate)
					System.Delegate.Remove(m_pServerEvalPointChangedEvent, value);
			}
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool raise_ServerEvalautePointChangedEvent(Server server, DataAttribute da,
			ref DataChangeReason changeReason)
		{
			// With several handlers, the multicast call returns only the last handler's bool, and
			// each handler sees changeReason as the previous one left it. With none, the result is
			// false and changeReason is left unchanged.
			if (m_pServerEvalPointChangedEvent != null)
				return this.m_pServerEvalPointChangedEvent(server, da, ref changeReason);
			else
				return false;
		}
		/// <summary>
		/// Notification only; handlers return nothing, and the call goes through the
		/// copy-then-invoke pattern in raise_ServerReadPointEvent.
		/// </summary>
		public event ServerReadPointDelegate ServerReadPointEvent = null;
		protected void raise_ServerReadPointEvent(Server server, DataAttribute da)
		{
			ServerReadPointDelegate serverReadPointEvent = ServerReadPointEvent;
			if (serverReadPointEvent != null)
			{
				serverReadPointEvent(server, da);
			}
		}
		public event ClientChangedServerPointDelegate ClientChangedServerPointEvent = null;
		protected void raise_ClientChangedServerPointEvent(PointChangeInfo pci)
		{
			ClientChangedServerPointDelegate clientChangedServerPointEvent = ClientChangedServerPointEvent;
			if (clientChangedServerPointEvent != null)
			{
				clientChangedServerPointEvent(pci);
			}
		}
		/// <summary>
		/// Stored in m_pSelectControlEvent, so a subscriber's bool answer decides whether the
		/// select goes ahead.
		/// </summary>
		public event ServerSelectControlDelegate ServerSelectControlEvent
		{
			add
			{
				this.m_pSelectControlEvent = (ServerSelectControlDelegate)
					System.Delegate.Combine(m_pSelectControlEvent, value);
			}
			remove
			{
				this.m_pSelectControlEvent = (ServerSelectControlDelegate)
					System.Delegate.Remove(m_pSelectControlEvent, value);
			}
		}		
		[return: MarshalAs(UnmanagedType.U1)]
		public bool raise_ServerSelectControlEvent(Server server, ServerControlPoint controlPoint, 
															ref ServerMMSErrorCode mmsIOErrorCode)
		{
			// No subscriber means the select is allowed (true) and mmsIOErrorCode is not touched;
			// with several subscribers, the last one's answer wins.
			if (m_pSelectControlEvent != null)
				return m_pSelectControlEvent(server, controlPoint, ref mmsIOErrorCode);
			else
				return true;
		}
		/// <summary>
		/// Unlike select, operate and cancel, deselect is a field-like event with no backing m_p
		/// field.
		/// </summary>
		public event ServerDeSelectControlDelegate ServerDeSelectControlEvent = null;
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool raise_ServerDeSelectControlEvent(Server server, ServerControlPoint controlPoint)
		{
			ServerDeSelectControlDelegate serverDeSelectControlEvent = ServerDeSelectControlEvent;
			if (serverDeSelectControlEvent != null)
			{
				return serverDeSelectControlEvent(server, controlPoint);
			}
			// With no subscriber, deselect answers false, which is the opposite of the true
			// default of the other control events.
			return false;
		}
		public event ServerOperateControlDelegate ServerOperateControlEvent
		{
			add
			{
				this.m_pOperateControlEvent = (ServerOperateControlDelegate)
					System.Delegate.Combine(m_pOperateControlEvent, value);
			}
			remove
			{
				this.m_pOperateControlEvent = (ServerOperateControlDelegate)
					System.Delegate.Remove(m_pOperateControlEvent, value);
			}
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool raise_ServerOperateControlEvent(Server server, ServerControlPoint controlPoint, ref ServerMMSErrorCode mmsIOErrorCode)
		{
			// No subscriber means operate is allowed; with several handlers, each sees the error
			// code left by the one before, and the last return value decides.
			if (m_pOperateControlEvent != null)
				return m_pOperateControlEvent(server, controlPoint, ref mmsIOErrorCode);
			else
				return true;
		}
		public event ServerCancelControlDelegate ServerCancelControlEvent
		{
			add
			{
				this.m_pCancelControlEvent = (ServerCancelControlDelegate)
					System.Delegate.Combine(m_pCancelControlEvent, value);
			}
			remove
			{
				this.m_pCancelControlEvent = (ServerCancelControlDelegate)
					System.Delegate.Remove(m_pCancelControlEvent, value);
			}
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool raise_ServerCancelControlEvent(Server server, ServerControlPoint controlPoint,
			ref ServerMMSErrorCode mmsIOErrorCode)
		{
			// Same default as select and operate: cancel succeeds (true) when nothing is
			// subscribed.
			if (m_pCancelControlEvent != null)
				return m_pCancelControlEvent(server, controlPoint, ref mmsIOErrorCode);
			else
				return true;
		}
		/// <summary>
		/// Start and stop for a sampled-value entry both pass the owning SampledValueControl along
		/// with the SampledValueLE itself.
		/// </summary>
		public event StartSampledValueLEDelegate StartSampledValueLEEvent = null;
		protected void raise_StartSampledValueLEEvent(Server server, SampledValueControl svc, DALLEVIK.i61850.Common.SampledValueLE sampledLE)
		{
			StartSampledValueLEDelegate startSampledValueLEEvent = StartSampledValueLEEvent;
			if (startSampledValueLEEvent != null)
			{
				startSampledValueLEEvent(server, svc, sampledLE);
			}
		}
		public event StopSampledValueLEDelegate StopSampledValueLEEvent = null;
		protected void raise_StopSampledValueLEEvent(Server server, SampledValueControl svc, DALLEVIK.i61850.Common.SampledValueLE sampledLE)
		{
			StopSampledValueLEDelegate stopSampledValueLEEvent = StopSampledValueLEEvent;
			if (stopSampledValueLEEvent != null)
			{
				stopSampledValueLEEvent(server, svc, sampledLE);
			}
		}
		public event ClientConnectingDelegate ClientConnectingEvent
		{
			add
			{
				this.m_pClientConnectingEvent = (ClientConnectingDelegate)
					System.Delegate.Combine(m_pClientConnectingEvent, value);
			}
			remove
			{
				this.m_pClientConnectingEvent = (ClientConnectingDelegate)
					System.Delegate.Remove(m_pClientConnectingEvent, value);
			}
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool raise_ClientConnectingEvent(Server server, DALLEVIK.i61850.Common.ClientConnectInfo cci)
		{
			// With no handler, every connecting client is accepted. With several handlers, only
			// the last one's answer counts, so an earlier handler returning false can be
			// overridden.
			if (m_pClientConnectingEvent != null)
				return m_pClientConnectingEvent(server, cci);
			else
				return true;
		}
		/// <summary>
		/// Notification only; nothing can be vetoed once the client has disconnected.
		/// </summary>
		public event ClientDisconnectedDelegate ClientDisconnectedEvent = null;
		protected void raise_ClientDisconnectedEvent(Server server, DALLEVIK.i61850.Common.ClientConnectInfo cci)
		{
			ClientDisconnectedDelegate clientDisconnectedEvent = ClientDisconnectedEvent;
			if (clientDisconnectedEvent != null)
			{
				clientDisconnectedEvent(server, cci);
			}
		}
		/// <summary>
		/// Takes only the server, since it reports the server side dropping rather than a
		/// particular client.
		/// </summary>
		public event ServerDisconnectDelegate ServerDisconnectEvent = null;
		protected void raise_ServerDisconnectEvent(Server server)
		{
			ServerDisconnectDelegate serverDisconnectEvent = ServerDisconnectEvent;
			if (serverDisconnectEvent != null)
			{
				serverDisconnectEvent(server);
			}
		}
		/// <summary>
		/// The start, end and change events for external references all receive a
		/// ServerExtRefPointChangeInfo, which lets handlers relate the three calls.
		/// </summary>
		public event StartExtRefMsgDelegate StartExtRefMsgEvent = null;
		protected void raise_StartExtRefMsgEvent(ServerExtRefPointChangeInfo pci)
		{
			StartExtRefMsgDelegate startExtRefMsgEvent = StartExtRefMsgEvent;
			if (startExtRefMsgEvent != null)
			{
				startExtRefMsgEvent(pci);
			}
		}
		public event EndExtRefMsgDelegate EndExtRefMsgEvent = null;
		protected void raise_EndExtRefMsgEvent(ServerExtRefPointChangeInfo pci)
		{
			EndExtRefMsgDelegate endExtRefMsgEvent = EndExtRefMsgEvent;
			if (endExtRefMsgEvent != null)
			{
				endExtRefMsgEvent(pci);
			}
		}
		public event ExtRefPointChangeDelegate ExtRefPointChangeEvent = null;
		protected void raise_ExtRefPointChangeEvent(ServerExtRefPointChangeInfo pci)
		{
			ExtRefPointChangeDelegate extRefPointChangeEvent = ExtRefPointChangeEvent;
			if (extRefPointChangeEvent != null)
			{
				extRefPointChangeEvent(pci);
			}
		}
		/// <summary>
		/// The sample list is handed to handlers as received, so every handler in the chain sees
		/// the same list instance.
		/// </summary>
		public event SampledValueDataStreamDelegate SampledValueDataStreamEvent = null;
		protected void raise_SampledValueDataStreamEvent(Server connection, SampledValueControl sampledValueControl, List<SampledValueLE.SampleData> sampledValueData)
		{
			SampledValueDataStreamDelegate sampledValueDataStreamEvent = SampledValueDataStreamEvent;
			if (sampledValueDataStreamEvent != null)
			{
				sampledValueDataStreamEvent(connection, sampledValueControl, sampledValueData);
			}
		}
		
		public event AllowFileUploadDelegate AllowFileUploadEvent
		{
			add
			{
				this.m_pServerAllowFileUploadEvent = (AllowFileUploadDelegate)
					System.Delegate.Combine(m_pServerAllowFileUploadEvent, value);
			}
			remove
			{
				this.m_pServerAllowFileUploadEvent = (AllowFileUploadDelegate)
					System.Delegate.Remove(m_pServerAllowFileUploadEvent, value);
			}
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool raise_AllowFileUploadEvent(Server server, DALLEVIK.i61850.Common.ClientConnectInfo cci,
			string fileName)
		{
			// With no handler, uploads are allowed; a false from the last handler refuses the
			// upload.
			if (m_pServerAllowFileUploadEvent != null)
				return m_pServerAllowFileUploadEvent(server, cci, fileName);
			else
				return true;
		}
		public event AllowFileDownloadDelegate AllowFileDownloadEvent
		{
			add
			{
				this.m_pServerAllowFileDownloadEvent = (AllowFileDownloadDelegate)
					System.Delegate.Combine(m_pServerAllowFileDownloadEvent, value);
			}
			remove
			{
				this.m_pServerAllowFileDownloadEvent = (AllowFileDownloadDelegate)
					System.Delegate.Remove(m_pServerAllowFileDownloadEvent, value);
			}
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool raise_AllowFileDownloadEvent(Server server, DALLEVIK.i61850.Common.ClientConnectInfo cci,
			string fileName)
		{
			// Same default as upload: downloads are allowed unless the last handler returns false.
			if (m_pServerAllowFileDownloadEvent != null)
				return m_pServerAllowFileDownloadEvent(server, cci, fileName);
			else
				return true;
		}
		public event AllowFileDeleteDelegate AllowFileDeleteEvent
		{
			add
			{
				this.m_pServerAllowFileDeleteEvent = (AllowFileDeleteDelegate)
					System.Delegate.Combine(m_pServerAllowFileDeleteEvent, value);
			}
			remove
			{
				this.m_pServerAllowFileDeleteEvent = (AllowFileDeleteDelegate)
					System.Delegate.Remove(m_pServerAllowFileDeleteEvent, value);
			}
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool raise_AllowFileDeleteEvent(Server server, DALLEVIK.i61850.Common.ClientConnectInfo cci,
			string fileName)
		{
			// Deletes are allowed when nothing is subscribed.
			if (m_pServerAllowFileDeleteEvent != null)
				return m_pServerAllowFileDeleteEvent(server, cci, fileName);
			else
				return true;
		}
		public event AllowDirectoryListingDelegate AllowDirectoryListingEvent
		{
			add
			{
				this.m_pServerAllowFileDirectoryEvent = (AllowDirectoryListingDelegate)
					System.Delegate.Combine(m_pServerAllowFileDirectoryEvent, value);
			}
			remove
			{
				this.m_pServerAllowFileDirectoryEvent = (AllowDirectoryListingDelegate)
					System.Delegate.Remove(m_pServerAllowFileDirectoryEvent, value);
			}
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool raise_AllowDirectoryListingEvent(Server server, DALLEVIK.i61850.Common.ClientConnectInfo cci,
			string fileName)
		{
			// The parameter is named fileName here, but it carries the directory name of
			// AllowDirectoryListingDelegate.
			if (m_pServerAllowFileDirectoryEvent != null)
				return m_pServerAllowFileDirectoryEvent(server, cci, fileName);
			else
				return true;
		}

		#endregion Events
		#region Data Members
		#region Callbacks
		/// <summary>
		/// Backing fields for the custom-accessor events; a null field means no subscriber, and
		/// each raise_ method then returns its default.
		/// </summary>
		internal ClientConnectingDelegate m_pClientConnectingEvent = null;
		internal ServerEvaluatePointChangedDelegate m_pServerEvalPointChangedEvent = null;
		internal ServerSelectControlDelegate m_pSelectControlEvent = null;
		internal ServerOperateControlDelegate m_pOperateControlEvent = null;
		internal ServerCancelControlDelegate m_pCancelControlEvent = null;
		internal AllowFileUploadDelegate m_pServerAllowFileUploadEvent = null;
		internal AllowFileDownloadDelegate m_pServerAllowFileDownloadEvent = null;
		internal AllowFileDeleteDelegate m_pServerAllowFileDeleteEvent = null;
		internal AllowDirectoryListingDelegate m_pServerAllowFileDirectoryEvent = null;
		#endregion Callbacks
		
		/// <summary>
		/// Starts false.
		/// </summary>
		internal bool m_connected = false;
	
		internal ServerConfiguration m_serverConfig = null;
		/// <summary>
		/// Read through the internal ExtRefGOOSEPointChange property; starts null.
		/// </summary>
		internal ServerExtRefPointChangeInfo m_extRefGOOSEPointChangeInfo = null;
		#endregion Data Members


		#region Methods
		
		/// <summary>
		/// The attribute marks this method so the runtime lets its exception handling see
		/// corrupted-state exceptions, such as access violations, raised during teardown.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected override void Dispose(
			[MarshalAs(UnmanagedType.U1)]	bool disposing)
		{
			// On an explicit dispose, DisposeServer runs first, and base.Dispose(true) sits in
			// finally so base cleanup still happens if DisposeServer throws; the exception then
			// continues to the caller. When disposing is false, DisposeServer is skipped and only
			// the base cleanup runs.
			if (disposing)
			{
				try
				{
					DisposeServer();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
				base.Dispose(false);
		}

		
		#endregion Methods
		/// <summary>
		/// Internal read-only access to m_extRefGOOSEPointChangeInfo for code elsewhere in the
		/// assembly.
		/// </summary>
		internal ServerExtRefPointChangeInfo ExtRefGOOSEPointChange
		{
			get
			{
				return m_extRefGOOSEPointChangeInfo;
			}
		}
	}
}
