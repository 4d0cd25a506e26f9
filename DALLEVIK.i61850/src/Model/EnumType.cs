using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using msclr;
using DALLEVIK.i61850.Common;

namespace DALLEVIK.i61850.Model
{
    /// <summary>
    /// Basic model for the IEC 61850 node EnumType.
    ///
    /// </summary>
    public unsafe partial class EnumType : Node
    {
        /// <summary>
        /// The Characters names of the enum values.
        /// </summary>
        private List<string> m_enumValues;
        /// <summary>
        /// The Integer values of the enum names.
        /// </summary>
        private List<int> m_enumOrds;

        /// <summary>
        /// Constructor, creates the Managed model.  The Managed model is tied
        /// a dallevik61850::Node in the ObjectManager.  Specifically this constructor is
        /// executed by the ObjectManager and invoked with a valid dallevik61850::Node.
        /// So the Model is created after the dallevik61850::Node.
        /// </summary>
        internal unsafe EnumType()
            : base()
        {
            // If the constructor body throws, the finally block runs the base disposal so that any
            // partly built children are released.
            bool bSuccess = false;
            try
            {
                m_enumValues = null;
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

        #region Dispose

        /// <summary>Disp</summary>
        /// <remarks>This method is protected by default.</remarks>
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose(
            [MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
            if (bDisposing)
            {
                // The enum cleanup runs first and the base disposal runs after it, even if the
                // cleanup throws.
                try
                {
                    this.CleanupEnumType();
                }
                finally
                {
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
