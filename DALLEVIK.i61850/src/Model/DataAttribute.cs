using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using msclr;
using DALLEVIK.i61850.Common;
using DALLEVIK.i61850.Client;
using DALLEVIK.i61850.Server;

namespace DALLEVIK.i61850.Model
{
    /// <summary>
    /// Basic model for the IEC 61850 node DataAttribute.
    /// Is also a wrapper of the lowerlevel dallevik61850::DataAttribute proper.
    /// The MMS SBO or ObjectReference, TimeStamp, and OrCatOrIdent are handled
    /// via the ControlPoint member class.
    /// </summary>
    public unsafe partial class DataAttribute : Node
    {
        /// <summary>
        /// Value kind enumeration type.  Value kinds of
        /// an IEC 61850 Data Attribute.
        /// </summary>
        public enum ValKindEnum
        {
            /// <summary>Internal use, client controlled.</summary>
            NotSet = 0,
            /// <summary>Specification constraint (SpecVal).</summary>
            Spec,
            /// <summary>Configuration constraint (ConfVal).</summary>
            Conf,
            /// <summary>Readonly constraint (RoVal).</summary>
            RO,
            /// <summary>Setting constraint (SetVal).</summary>
            Set
        }

        /// <summary>
        /// The indication data object for direct control, holds control.
        /// </summary>
        private ServerControlPoint m_serverControlPoint;

        /// <summary>Optimized data member to avoid temporary during call to GetName.</summary>
        private dallevik.NativeBuffer* m_fullMMSName;
        /// <summary>Character String to be presented to user.</summary>
        private dallevik.NativeBuffer* m_strValue;
        /// <summary>Check if the data attribute should write its value
        /// to the server when the value is changed on the client.</summary>
        private bool m_autoWrite;
        /// <summary>Check if the data attribute has a valid quality and
        /// update it in the underlying dallevik61850::Quality.</summary>
        private Quality m_quality;
        /// <summary>Check if the data attribute has a valid timestamp and
        /// update it in the underlying dallevik61850::DallevikDateTime.</summary>
        private DallevikDateTime m_dallevikDateTime;
        /// <summary>The client error code of a particular data attribute
        /// from the last action completed.</summary>
        private ClientMMSErrorCode m_clientErrorCode;

        #region Client Notify or Cache Update
        /// <summary>
        /// Sets the Cache Update Type to notify Client via callbacks.
        /// </summary>
        public enum ClientNotifyType
        {
            /// <summary>
            /// No Cach Update Type set.
            /// </summary>
            None = 0,
            /// <summary>
            /// Notifies Client via callback when Data Attribute is received.
            /// </summary>
            OnReceive = 1,
            /// <summary>
            /// Notifies Client via callback when Data Attribute value changes.
            /// </summary>
            OnDataChanged = 2
        }
        #endregion

        #region AutoWriteOptions
        /// <summary>Gets a bool indicating whether the data attribute should write its value
        /// to the server when the value is changed on the client.</summary>
        /// <remarks>If false, must manually execute DataAttribute.Write.
        /// for this change in value to be sent to the server.</remarks>
        public virtual bool AutoWrite
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_autoWrite;
            }
            set
            {
                m_autoWrite = value;
            }
        }
        /// <summary>Gets a ClientMMSErrorCode indicating the last client
        /// side error for this data attribute.
        /// </summary>
        public virtual ClientMMSErrorCode ClientErrorCode
        {
            get
            {
                return m_clientErrorCode;
            }
        }

        /// <summary>Gets a Character String representing the value type of
        /// this data attribute.
        /// </summary>
        /// <remarks>The value type is a enum value</remarks>
        public virtual string ValueTypeAsString
        {
            get
            {
                return ValueType.ToString();
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor, creates the Managed model.  The Managed model is tied
        /// a dallevik61850::Node in the ObjectManager.  Specifically this constructor is
        /// executed by the ObjectManager and invoked with a valid dallevik61850::Node.
        /// So the Model is created after the dallevik61850::Node.  This constructor also
        /// creates the character string that holds the value presented to the user.
        /// </summary>
        internal unsafe DataAttribute()
            : base()
        {
            // New attributes start with AutoWrite on, so a value change on the client is written
            // to the server unless a caller turns it off.
            this.m_autoWrite = true;
            bool bSuccess = false;
            try
            {
                this.m_clientErrorCode = ClientMMSErrorCode.Success;
                this.m_serverControlPoint = null;

                // An 8-byte native string header is allocated and then set to an empty buffer with
                // the same length word that CleanupSelf writes back, so the two must stay matched.
                dallevik.NativeBuffer* pStrValue = (dallevik.NativeBuffer*)NativeMethods.New(8u);
                if (pStrValue != null)
                {
                    *(int*)pStrValue = 0;
                    *((int*)pStrValue + 1) = 134217727;
                }
                m_strValue = pStrValue;
                // The DateTime and Quality wrappers each create their own native object, so this
                // attribute owns and must dispose both.
                m_dallevikDateTime = new DallevikDateTime();
                m_quality = new DALLEVIK.i61850.Common.Quality();
                bSuccess = true;
            }
            finally
            {
                if (!bSuccess)
                {
                    base.Dispose(true);
                }
            }
        }
        #endregion

        private unsafe void CleanupSelf()
        {
            // Do our own managed pointers.
            if (m_fullMMSName != null)
            {
                dallevik.NativeBuffer* pFullName = m_fullMMSName;
                // The first word of the header holds the buffer handle; zero means no buffer was
                // ever allocated, so Free is skipped.
                uint fullNameBuffer = (uint)(*(int*)pFullName);
                if (fullNameBuffer != 0u)
                {
                    NativeMethods.Free(fullNameBuffer);
                    *(int*)pFullName = 0;
                }
                *((int*)pFullName + 1) = 134217727;
                NativeMethods.Delete((void*)pFullName);
                // The field is set to null after freeing, so a second cleanup call (the disposing
                // path followed by a finalizer) frees nothing twice.
                m_fullMMSName = null;
            }
            // Do our own managed pointers.
            if (m_strValue != null)
            {
                dallevik.NativeBuffer* pStrValue = m_strValue;
                uint strValueBuffer = (uint)(*(int*)pStrValue);
                if (strValueBuffer != 0u)
                {
                    NativeMethods.Free(strValueBuffer);
                    *(int*)pStrValue = 0;
                }
                *((int*)pStrValue + 1) = 134217727;
                NativeMethods.Delete((void*)pStrValue);
                m_strValue = null;
            }
        }

        #region Dispose
        ///<summary>Disposes the resources used by this instance.</summary>
        /// <remarks>This method is protected by default.</remarks>
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose(
            [MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
            if (bDisposing)
            {
                try
                {
                    // Owned helper objects are disposed before the native strings, and
                    // base.Dispose runs in the finally block so the children are still released if
                    // any of this throws.
                    if (m_serverControlPoint != null)
                    {
                        m_serverControlPoint.Dispose();
                        m_serverControlPoint = null;
                    }
                    if (m_quality != null) { m_quality.Dispose(); m_quality = null; }
                    if (m_dallevikDateTime != null) { m_dallevikDateTime.Dispose(); m_dallevikDateTime = null; }

                    this.CleanupSelf();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    // The finalizer path frees only the native strings; the Quality and DateTime
                    // wrappers are left to their own finalizers.
                    this.CleanupSelf();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
        #endregion Dispose
    }
}
