using System;
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
	/// <summary>
	/// Connection settings for one association with a remote device. Every string field starts
	/// empty rather than null, so readers never meet null unless a caller assigns one.
	/// </summary>
	[DataContract]
	public class AssociationID : ICloneable
	{
		[DataMember]
		private string mNetworkAdapter = "";
		/// <summary>
		/// Default maximum PDU size is 65534 bytes.
		/// </summary>
		[DataMember]
		private int mMaxPDUSize = 65534;
		/// <summary>
		/// Called and calling service limits both default to 6 outstanding requests.
		/// </summary>
		[DataMember]
		private int mMaxServicesCalled = 6;
		[DataMember]
		private int mMaxServicesCalling = 6;
		[DataMember]
		private int mMaxNestingLevel = 10;
		/// <summary>
		/// The request timeout defaults to 10000, which reads as ten seconds if the unit is
		/// milliseconds.
		/// </summary>
		[DataMember]
		private int mRequestTimeout = 10000;

		[DataMember]
		private string mClientName = "";

		[DataMember]
		private string mServerName = "";

		[DataMember]
		private string mRemoteIP = "";
		[DataMember]
		private string mRemotePort = "";

		[DataMember]
		private string mRemoteTSelector = "";
		[DataMember]
		private string mRemoteSSelector = "";
		[DataMember]
		private string mRemotePSelector = "";

		[DataMember]
		private string mRemoteAEInvokeID = "";
		[DataMember]
		private string mRemoteAEQualifier = "";
		[DataMember]
		private string mRemoteAPInvokeID = "";
		[DataMember]
		private string mRemoteAppTitle = "";

		[DataMember]
		private string mLocalIP = "";

		[DataMember]
		private string mLocalTSelector = "";
		[DataMember]
		private string mLocalSSelector = "";
		[DataMember]
		private string mLocalPSelector = "";

		[DataMember]
		private string mLocalAEInvokeID = "";
		[DataMember]
		private string mLocalAEQualifier = "";
		[DataMember]
		private string mLocalAPInvokeID = "";
		[DataMember]
		private string mLocalAppTitle = "";

		/// <summary>
		/// Auth is serialized like every other member, so it travels with the settings whenever
		/// they are exchanged.
		/// </summary>
		[DataMember]
		private string mAuth = "";

		/// <summary>
		/// Gets or sets name of the client.
		/// </summary>
		/// <value>
		/// The name of the client.
		/// </value>
		public String ClientName
		{
			get { return mClientName; }
			set { mClientName = value; }
		}

		/// <summary>
		/// Gets or sets name of the server.
		/// </summary>
		/// <value>
		/// The name of the server.
		/// </value>
		public String ServerName
		{
			get { return mServerName; }
			set { mServerName = value; }
		}

		public String NetworkAdapter
		{
			get { return mNetworkAdapter; }
			set { mNetworkAdapter = value; }
		}

		public String RemoteIP
		{
			get { return mRemoteIP; }
			set { mRemoteIP = value; }
		}

		public String RemotePort
		{
			get { return mRemotePort; }
			set { mRemotePort = value; }
		}

		public String RemoteAEInvokeID
		{
			get { return mRemoteAEInvokeID; }
			set { mRemoteAEInvokeID = value; }
		}

		public String RemoteAEQualifier
		{
			get { return mRemoteAEQualifier; }
			set { mRemoteAEQualifier = value; }
		}

		public String RemoteAPInvokeID
		{
			get { return mRemoteAPInvokeID; }
			set { mRemoteAPInvokeID = value; }
		}

		public String RemoteAppTitle
		{
			get { return mRemoteAppTitle; }
			set { mRemoteAppTitle = value; }
		}

		public String RemoteTSelector
		{
			get { return mRemoteTSelector; }
			set { mRemoteTSelector = value; }
		}

		public String RemoteSSelector
		{
			get { return mRemoteSSelector; }
			set { mRemoteSSelector = value; }
		}

		public String RemotePSelector
		{
			get { return mRemotePSelector; }
			set { mRemotePSelector = value; }
		}

		public String LocalIP
		{
			get { return mLocalIP; }
			set { mLocalIP = value; }
		}

		public String LocalAEInvokeID
		{
			get { return mLocalAEInvokeID; }
			set { mLocalAEInvokeID = value; }
		}

		public String LocalAEQualifier
		{
			get { return mLocalAEQualifier; }
			set { mLocalAEQualifier = value; }
		}

		public String LocalAPInvokeID
		{
			get { return mLocalAPInvokeID; }
			set { mLocalAPInvokeID = value; }
		}

		public String LocalAppTitle
		{
			get { return mLocalAppTitle; }
			set { mLocalAppTitle = value; }
		}

		public String LocalTSelector
		{
			get { return mLocalTSelector; }
			set { mLocalTSelector = value; }
		}

		public String LocalSSelector
		{
			get { return mLocalSSelector; }
			set { mLocalSSelector = value; }
		}

		public String LocalPSelector
		{
			get { return mLocalPSelector; }
			set { mLocalPSelector = value; }
		}

		/// <summary>
		/// Gets or sets the maximum PDU size.
		/// </summary>
		/// <value>
		/// The maximum PDU size.
		/// </value>
		public int MaxPDUSize
		{
			get { return mMaxPDUSize; }
			set { mMaxPDUSize = value; }
		}

		/// <summary>
		/// Gets or sets the maximum services called.
		/// </summary>
		/// <value>
		/// The maximum services called.
		/// </value>
		public int MaxServicesCalled
		{
			get { return mMaxServicesCalled; }
			set { mMaxServicesCalled = value; }
		}

		/// <summary>
		/// Gets or sets the maximum services calling.
		/// </summary>
		/// <value>
		/// The maximum services calling.
		/// </value>
		public int MaxServicesCalling
		{
			get { return mMaxServicesCalling; }
			set { mMaxServicesCalling = value; }
		}

		/// <summary>
		/// Gets or sets the maximum level of the nesting.
		/// </summary>
		/// <value>
		/// The maximum level of the nesting.
		/// </value>
		public int MaxNestingLevel
		{
			get { return mMaxNestingLevel; }
			set { mMaxNestingLevel = value; }
		}
		/// <summary>
		/// Gets or sets the request timeout.
		/// </summary>
		/// <value>
		/// The request timeout.
		/// </value>
		public int RequestTimeout
		{
			get { return mRequestTimeout; }
			set { mRequestTimeout = value; }
		}

		public String Auth
		{
			get { return mAuth; }
			set { mAuth = value; }
		}

		#region ICloneable Members

		/// <summary>
		/// Typed wrapper so callers get an AssociationID without casting the interface result.
		/// </summary>
		public AssociationID Clone()
		{
			return (AssociationID)((ICloneable)this).Clone();
		}

		/// <summary>
		/// Copies field by field through the property setters. A new field must be added here too
		/// or clones will quietly fall back to its default.
		/// </summary>
		object ICloneable.Clone()
		{
			return new AssociationID()
						{
							ClientName = mClientName,
							MaxPDUSize = mMaxPDUSize,
							MaxServicesCalled = mMaxServicesCalled,
							MaxServicesCalling = mMaxServicesCalling,
							MaxNestingLevel = mMaxNestingLevel,
							RequestTimeout = mRequestTimeout,
							ServerName = mServerName,
							NetworkAdapter = mNetworkAdapter,
							RemoteIP = mRemoteIP,
							RemotePort = mRemotePort,
							RemoteTSelector = mRemoteTSelector,
							RemoteSSelector = mRemoteSSelector,
							RemotePSelector = mRemotePSelector,
							RemoteAEInvokeID = mRemoteAEInvokeID,
							RemoteAEQualifier = mRemoteAEQualifier,
							RemoteAPInvokeID = mRemoteAPInvokeID,
							RemoteAppTitle = mRemoteAppTitle,
							LocalIP = mLocalIP,
							LocalTSelector = mLocalTSelector,
							LocalSSelector = mLocalSSelector,
							LocalPSelector = mLocalPSelector,
							LocalAEInvokeID = mLocalAEInvokeID,
							LocalAEQualifier = mLocalAEQualifier,
							LocalAPInvokeID = mLocalAPInvokeID,
							LocalAppTitle = mLocalAppTitle,
							Auth = mAuth
						};
		}

		#endregion
	}
}
