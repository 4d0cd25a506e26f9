/*
 * Extends the client so that disposal runs the test client's own destructor step before the base
 * class cleanup.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;

using DALLEVIK.i61850.Common;
using DALLEVIK.i61850.Model;
using DALLEVIK.i61850.EnumDefs;

namespace DALLEVIK.i61850.Test
{
	public partial class TestClient: DALLEVIK.i61850.Client.Client
	{
		#region Type Definitions
		public enum ObjectClass
		{
			NamedVariable = 0,
			NamedVariableList = 2,
			Journal = 8,
			Domain = 9
		}

		#endregion Type Definitions

		#region Protected Methods

		#region Event Raise Methods

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					CallDestructor();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				// When disposing is false, CallDestructor is skipped and only the base class
				// cleans up.
				base.Dispose(false);
			}
		}

		#endregion // Event Raise Methods

		#endregion // Protected Methods
	}
}
