using DALLEVIK.i61850.Common;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using msclr;

namespace DALLEVIK.i61850.Model
{
    /// <summary>
    /// Basic model for the IEC 61850 node DataObject.
    ///
    /// </summary>
    public unsafe class DataObject : Node
    {
        /// <summary>Used to support direct control on the server side.
        /// Only Controllable objects will have a valid ServerControlPoint.
        /// </summary>
        private Server.ServerControlPoint m_serverControlPoint;
        /// <summary>
        /// Default Constructor.
        /// </summary>
        internal DataObject()
            : base()
        {
            bool bSuccess = false;
            try
            {
                this.m_serverControlPoint = null;
                bSuccess = true;
            }
            finally
            {
                if (!bSuccess)
                {
                    // Only reached if the body above throws, so a partly built object does not
                    // leave children in the manager.
                    base.Dispose(true);
                }
            }
        }

        private void CleanupSelf()
        {
        }

        private void CleanupDataObject()
        {
            // Only controllable objects hold a control point, so this is often null and the call
            // is skipped.
            if (m_serverControlPoint != null)
            {
                m_serverControlPoint.Dispose();
                m_serverControlPoint = null;
            }
        }

        #region Dispose
        ///<summary>Disposes the resources used by this instance.</summary>
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose(
            [MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
            if (bDisposing)
            {
                try
                {
                    // The control point is released before the base class clears the children;
                    // base.Dispose still runs if this throws.
                    this.CleanupDataObject();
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
                    // CleanupSelf does nothing here; the finalizer path only forwards to the base
                    // class.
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
