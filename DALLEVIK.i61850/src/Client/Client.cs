/*
 * Holds the delegate types a client connection uses to report requests, errors, sampled values,
 * log reads, point changes, status changes and control changes, and gives each one a backing field
 * and an event with locked add and remove accessors. It also keeps the client configuration and
 * five point-change objects, one per data source, each read back through a getter. Disposal
 * chooses its path from the disposing flag: an explicit Dispose runs CallDestructor and then
 * disposes the base class, while the finalizer path disposes only the base class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;

using DALLEVIK.i61850.Common;
using DALLEVIK.i61850.Model;
using DALLEVIK.i61850.EnumDefs;
using DALLEVIK.i61850.Client;

namespace DALLEVIK.i61850.Client
{
	public partial class Client : i61850Base
	{
		#region Event Delegate Definitions	
		/// <summary>
		/// The handler gets both a request type and an MMS error code, so it can tell which request
		/// produced the message and what error came back, with msg as free text.
		/// </summary>
		public delegate void ClientRequestMessageDelegate(Client connection, Node node, ClientRequestMessageType requestType, ClientMMSErrorCode mmsErrorCode, string msg);
		public delegate void ClientOperationalEventDelegate(Client connection, Node node, ClientOperationalEventType operationalType, string msg);
		/// <summary>
		/// This delegate and ClientCommandTerminationErrorDelegate have the same parameters but are
		/// separate types. A handler already typed as one cannot be assigned to the other's event
		/// without wrapping it in a new delegate.
		/// </summary>
		public delegate void ClientLastApplicationErrorDelegate(Client connection, Node node, LastApplError lastApplError, AddCause addCause, string msg);
		public delegate void ClientCommandTerminationErrorDelegate(Client connection, Node node, LastApplError lastApplError, AddCause addCause, string msg);
		public delegate void SampledValueDataStreamDelegate(Client connection, SampledValueControl sampledValueControl, List<DALLEVIK.i61850.Common.SampledValueLE.SampleData> sampledValueData);
		/// <summary>
		/// The log entry ID arrives as a list of bytes and the entry time as a String, so handlers
		/// get neither as a structured time or key.
		/// </summary>
		public delegate void LogReadDelegate(Client cc, Log log, List<byte> entryID, String entryTime, Log.LogDataNode pNode, String eventName, String errorMessages);

		/// <summary>
		/// The three point-change delegates take only the ClientPointChangeInfo. A handler that
		/// needs the connection reads it from that object's Connection property.
		/// </summary>
		public delegate void StartClientPointChangeDelegate(ClientPointChangeInfo pci);
		public delegate void EndClientPointChangeDelegate(ClientPointChangeInfo pci);
		public delegate void ClientPointChangeDelegate(ClientPointChangeInfo pci);

		public delegate void ConnectionStatusDelegate(Client cc, ClientConnectionStatus status);
		/// <summary>
		/// This delegate has the same parameters as ConnectionStatusDelegate and reuses
		/// ClientConnectionStatus, but it is a separate type with its own event.
		/// </summary>
		public delegate void LogicalDeviceStatusDelegate(Client cc, ClientConnectionStatus status);

		/// <summary>
		/// SubscribeDelegate and UnSubscribeDelegate have matching signatures, as do the
		/// ControlEnabled and ControlDisabled pair, so one method can serve both events of a pair
		/// through separate subscriptions.
		/// </summary>
		public delegate void SubscribeDelegate(Client cc, Control control);
		public delegate void UnSubscribeDelegate(Client cc, Control control);

		public delegate void ControlEnabledDelegate(Client cc, Control control);
		public delegate void ControlDisabledDelegate(Client cc, Control control);
		#endregion

		#region Data Members
		/// <summary>
		/// Structs default to sequential layout, so this field order is the memory layout. Renaming
		/// or reordering breaks any code that relies on that layout.
		/// </summary>
		public struct FileDirectoryInfo //Do not rename/change order of (members).
		{
			/// <summary>
			/// The file name and date are both kept as strings, so the date is not checked or
			/// converted here.
			/// </summary>
			public String m_fileName;
			public String m_fileDate;
			/// <summary>
			/// An int holds at most 2,147,483,647, so this field cannot represent a size above
			/// that.
			/// </summary>
			public int m_fileSize;
		};

		/// <summary>
		/// Values are sparse (0, 2, 8, 9) and match TestClient.ObjectClass member for member.
		/// Change both together.
		/// </summary>
		public enum ClientBaseObjectClass
		{
			/// <summary>
			/// The values are not contiguous, so a cast such as (ClientBaseObjectClass)1 produces
			/// an unnamed value, and Enum.IsDefined returns false for it.
			/// </summary>
			GetNameList_ObjectClass_NamedVariable = 0,
			GetNameList_ObjectClass_NamedVariableList = 2,
			GetNameList_ObjectClass_Journal = 8,
			GetNameList_ObjectClass_Domain = 9
		}
		#endregion // Data Members

		#region Events and delegates
		/// <summary>
		/// Each backing field starts null and stays null until a handler is added. Removing the
		/// last handler sets it back to null, so code that raises these events must null-check it.
		/// </summary>
		private ClientRequestMessageDelegate m_clientRequestMessageHandler;
		/// <summary>
		/// Combining null with a handler gives the handler itself, so the first add simply stores
		/// the new delegate in these fields.
		/// </summary>
		private ClientOperationalEventDelegate m_clientOperationalEventHandler;
		private ClientLastApplicationErrorDelegate m_clientLastApplicationErrorHandler;
		private ClientCommandTerminationErrorDelegate m_clientCommandTerminationErrorHandler;
		private SampledValueDataStreamDelegate m_sampledValueDataStreamHandler;
		private LogReadDelegate m_logReadHandler;
		private StartClientPointChangeDelegate m_startClientPointChangeHandler;
		private EndClientPointChangeDelegate m_endClientPointChangeHandler;
		private ClientPointChangeDelegate m_clientPointChangeHandler;
		private ConnectionStatusDelegate m_statusHandler;
		private LogicalDeviceStatusDelegate m_logicalDeviceStatusHandler;
		private SubscribeDelegate m_subscribeHandler;
		private UnSubscribeDelegate m_unSubscribeHandler;
		private ControlEnabledDelegate m_controlEnabledHandler;
		private ControlDisabledDelegate m_controlDisabledHandler;

		/// <summary>
		/// With explicit add and remove accessors, the event name cannot be invoked directly, so
		/// raising code has to call the backing field instead. A remove on another thread can set
		/// that field to null between a null check and the call, and reading it once into a local
		/// avoids that gap.
		/// </summary>
		public event ClientRequestMessageDelegate ClientRequestMessageEvent
		{
			// Synchronized locks this instance, so concurrent add and remove calls are serialized.
			// Combine and Remove build a new delegate rather than changing the old one, so a
			// reader holding the previous value keeps a stable list.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{ m_clientRequestMessageHandler = (ClientRequestMessageDelegate) System.Delegate.Combine(m_clientRequestMessageHandler, value); }

			// Removing a handler that was never added leaves the field unchanged.
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_clientRequestMessageHandler = (ClientRequestMessageDelegate) System.Delegate.Remove(m_clientRequestMessageHandler, value); }
		}

		/// <summary>
		/// This event and every event below it follow the ClientRequestMessageEvent pattern, with
		/// only the delegate type and backing field changed.
		/// </summary>
		public event ClientOperationalEventDelegate ClientOperationalEventEvent
		{
			// Synchronized on an instance accessor takes a lock on the Client object itself, so
			// any other code that locks the same instance will block subscribers until it releases
			// the lock.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{ m_clientOperationalEventHandler = (ClientOperationalEventDelegate) System.Delegate.Combine(m_clientOperationalEventHandler, value); }

			// If a handler was added twice, Delegate.Remove takes out only its last occurrence, so
			// it stays subscribed once until it is removed again.
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_clientOperationalEventHandler = (ClientOperationalEventDelegate) System.Delegate.Remove(m_clientOperationalEventHandler, value); }
		}

		public event ClientLastApplicationErrorDelegate ClientLastApplicationErrorEvent
		{
			// Delegate.Combine returns the base Delegate type, which is why the result is cast
			// back before it is stored. Combining with a null value returns the existing delegate
			// unchanged.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{ m_clientLastApplicationErrorHandler = (ClientLastApplicationErrorDelegate) System.Delegate.Combine(m_clientLastApplicationErrorHandler, value); }

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_clientLastApplicationErrorHandler = (ClientLastApplicationErrorDelegate) System.Delegate.Remove(m_clientLastApplicationErrorHandler, value); }
		}

		public event ClientCommandTerminationErrorDelegate ClientCommandTerminationErrorEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{ m_clientCommandTerminationErrorHandler = (ClientCommandTerminationErrorDelegate) System.Delegate.Combine(m_clientCommandTerminationErrorHandler, value); }

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_clientCommandTerminationErrorHandler = (ClientCommandTerminationErrorDelegate) System.Delegate.Remove(m_clientCommandTerminationErrorHandler, value); }
		}

		public event SampledValueDataStreamDelegate SampledValueDataStreamEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{ m_sampledValueDataStreamHandler = (SampledValueDataStreamDelegate) System.Delegate.Combine(m_sampledValueDataStreamHandler, value); }

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_sampledValueDataStreamHandler = (SampledValueDataStreamDelegate) System.Delegate.Remove(m_sampledValueDataStreamHandler, value); }
		}

		public event LogReadDelegate LogReadEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{ m_logReadHandler = (LogReadDelegate) System.Delegate.Combine(m_logReadHandler, value); }

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_logReadHandler = (LogReadDelegate) System.Delegate.Remove(m_logReadHandler, value); }
		}

		public event StartClientPointChangeDelegate StartClientPointChangeEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{ m_startClientPointChangeHandler = (StartClientPointChangeDelegate) System.Delegate.Combine(m_startClientPointChangeHandler, value); }

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_startClientPointChangeHandler = (StartClientPointChangeDelegate) System.Delegate.Remove(m_startClientPointChangeHandler, value); }
		}

		public event EndClientPointChangeDelegate EndClientPointChangeEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{ m_endClientPointChangeHandler = (EndClientPointChangeDelegate) System.Delegate.Combine(m_endClientPointChangeHandler, value); }

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_endClientPointChangeHandler = (EndClientPointChangeDelegate) System.Delegate.Remove(m_endClientPointChangeHandler, value); }
		}

		public event ClientPointChangeDelegate ClientPointChangeEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{ m_clientPointChangeHandler = (ClientPointChangeDelegate) System.Delegate.Combine(m_clientPointChangeHandler, value); }

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_clientPointChangeHandler = (ClientPointChangeDelegate) System.Delegate.Remove(m_clientPointChangeHandler, value); }
		}

		public event ConnectionStatusDelegate StatusEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{ m_statusHandler = (ConnectionStatusDelegate) System.Delegate.Combine(m_statusHandler, value); }

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_statusHandler = (ConnectionStatusDelegate) System.Delegate.Remove(m_statusHandler, value); }
		}

		public event LogicalDeviceStatusDelegate LogicalDeviceStatusEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{ m_logicalDeviceStatusHandler = (LogicalDeviceStatusDelegate) System.Delegate.Combine(m_logicalDeviceStatusHandler, value); }

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_logicalDeviceStatusHandler = (LogicalDeviceStatusDelegate) System.Delegate.Remove(m_logicalDeviceStatusHandler, value); }
		}

		public event SubscribeDelegate SubscribeEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{ m_subscribeHandler = (SubscribeDelegate) System.Delegate.Combine(m_subscribeHandler, value); }

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_subscribeHandler = (SubscribeDelegate) System.Delegate.Remove(m_subscribeHandler, value); }
		}

		public event UnSubscribeDelegate UnSubscribeEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{ m_unSubscribeHandler = (UnSubscribeDelegate) System.Delegate.Combine(m_unSubscribeHandler, value); }

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_unSubscribeHandler = (UnSubscribeDelegate) System.Delegate.Remove(m_unSubscribeHandler, value); }
		}

		public event ControlEnabledDelegate ControlEnabledEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{ m_controlEnabledHandler = (ControlEnabledDelegate) System.Delegate.Combine(m_controlEnabledHandler, value); }

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_controlEnabledHandler = (ControlEnabledDelegate) System.Delegate.Remove(m_controlEnabledHandler, value); }
		}

		public event ControlDisabledDelegate ControlDisabledEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{ m_controlDisabledHandler = (ControlDisabledDelegate) System.Delegate.Combine(m_controlDisabledHandler, value); }

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_controlDisabledHandler = (ControlDisabledDelegate) System.Delegate.Remove(m_controlDisabledHandler, value); }
		}

		#endregion //Events and delegates

		#region Data Members
		/// <summary>
		/// The members take the implicit values 0, 1 and 2, and EMPTY is the default.
		/// </summary>
		public enum MODELLOADTYPE
		{
			/// <summary>
			/// Casting an int outside 0 to 2, such as 3, gives a MODELLOADTYPE value that matches
			/// none of these names, so a switch over the enum needs a default branch.
			/// </summary>
			EMPTY,
			SCL,
			DISCOVER

		} 

		/// <summary>
		/// The client keeps a separate point-change object for each source (report, read, write,
		/// log, GOOSE), so the changes from one source do not overwrite another's.
		/// </summary>
		private List<ClientControlPoint> m_controlInfoList = null;
		/// <summary>
		/// Configuration returns this reference as it stands, which is null until something assigns
		/// it.
		/// </summary>
		private ClientConfiguration m_clientConfig = null;

		/// <summary>
		/// These five fields start null, and the internal getters hand back the same object
		/// reference rather than creating one, so callers in the assembly must handle null before
		/// assignment.
		/// </summary>
		private ClientPointChangeInfo m_pointChangeInfoReport = null;
		private ClientPointChangeInfo m_pointChangeInfoRead = null;
		private ClientPointChangeInfo m_pointChangeInfoWrite = null;
		private ClientPointChangeInfo m_pointChangeInfoLog = null;
		private ClientPointChangeInfo m_goosePointChangeInfo = null;

		#endregion //Data Members

		#region "get/let" functions
		/// <summary>
		/// Configuration has no setter, so only code inside Client can replace the configuration
		/// object.
		/// </summary>
		public ClientConfiguration Configuration
		{
			get { return m_clientConfig; }
		}

		/// <summary>
		/// These are internal so that only this assembly can reach the per-source change objects.
		/// </summary>
		internal ClientPointChangeInfo PointChangeReport
		{
			// Like the other point-change getters, this one returns the field directly, with no
			// null check and no lazy creation.
			get { return m_pointChangeInfoReport; }
		}

		internal ClientPointChangeInfo PointChangeRead
		{
			get { return m_pointChangeInfoRead; }
		}

		internal ClientPointChangeInfo PointChangeWrite
		{
			get { return m_pointChangeInfoWrite; }
		}

		internal ClientPointChangeInfo PointChangeLog
		{
			get { return m_pointChangeInfoLog; }
		}

		internal ClientPointChangeInfo GOOSEPointChange
		{
			get { return m_goosePointChangeInfo; }
		}

		#endregion "get/let" functions

		#region "event raise functions"
		/// <summary>
		/// This attribute lets the method take part in corrupted-state exceptions raised by native
		/// teardown in CallDestructor.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			// disposing is true when Dispose() was called and false when the finalizer runs. This
			// flag alone decides whether native teardown happens.
			if (disposing)
			{
				// Because of the try block, an exception from CallDestructor still propagates to
				// the caller, but only after the base class has disposed.
				try
				{
					// Native cleanup runs only on an explicit Dispose. On the finalizer path,
					// other managed objects may already be gone.
					CallDestructor();
				}
				finally
				{
					// The finally block makes sure the base class is disposed even if
					// CallDestructor throws.
					base.Dispose(true);
				}
			}
			else
			{
				// On the finalizer path CallDestructor is skipped, so the native object is
				// released only when Dispose() is called explicitly.
				base.Dispose(false);
			}
		}
		#endregion "event raise functions"
	} //Client
} // DALLEVIK.i61850.Client
