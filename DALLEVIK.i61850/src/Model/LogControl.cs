using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using msclr;
using DALLEVIK.i61850.Common;

namespace DALLEVIK.i61850.Model
{
    /// <summary>
    /// Basic model for the IEC 61850 node LogControl.
    ///
    /// </summary>
    public unsafe class LogControl : ControlTriggers
    {
        /// <summary>
        /// Constructor, creates the Managed model.  The Managed model is tied
        /// a dallevik61850::Node in the ObjectManager.  Specifically this constructor is
        /// executed by the ObjectManager and invoked with a valid dallevik61850::Node.
        /// So the Model is created after the dallevik61850::Node.
        /// </summary>
        internal unsafe LogControl()
            : base()
        {
        }

        /// <summary>
        /// Empty; the override exists only to keep the try/finally order in Dispose.
        /// </summary>
        private void CleanupSelf()
        {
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
                    // The base disposal is in the finally block so the children are cleared
                    // through the object manager even if local cleanup throws.
                    this.CleanupSelf();
                }
                finally
                {
                    // Invoke base.Dispose() as well.
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
        #endregion Dispose
    }
}
