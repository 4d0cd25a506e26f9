using System.Runtime.InteropServices;
using msclr;
using DALLEVIK.i61850.Common;
using DALLEVIK.i61850.Client;

namespace DALLEVIK.i61850.Model
{
    /// <summary>
    /// Basic model for the IEC 61850 node Control.
    ///
    /// </summary>
    public class Control : Node
    {
        /// <summary>The client error code for the Control.</summary>
        protected ClientMMSErrorCode m_clientErrorCode;
        /// <summary>The auto write flag for the Control.</summary>
        private bool m_autoWrite;
        #region AutoReadOptions
        /// <summary>Gets or sets a boolean indicating whether to write
        /// the values controlled by this object.</summary>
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
        /// side error for this control.
        /// </summary>
        public virtual ClientMMSErrorCode ClientErrorCode
        {
            get
            {
                return m_clientErrorCode;
            }
        }
        #endregion

        /// <summary>
        /// Constructor, creates the Managed model.  The Managed model is tied
        /// a dallevik61850::Node in the ObjectManager.  Specifically this constructor is
        /// executed by the ObjectManager and invoked with a valid dallevik61850::Node.
        /// So the Model is created after the dallevik61850::Node.
        /// </summary>
        internal unsafe Control()
            : base()
        {
            // Controls start with AutoWrite on, the same default as DataAttribute.
            this.m_autoWrite = true;
            bool bSuccess = false;
            try
            {
                // The error code starts as Success and stays that way until a client operation
                // records a failure.
                this.m_clientErrorCode = ClientMMSErrorCode.Success;
                 bSuccess = true;
            }
            finally
            {
                if (!bSuccess)
                {
                    // Cleanup runs only if the constructor body throws, releasing children through
                    // the base class.
                    base.Dispose(true);
                }
            }
        }
    }
}
