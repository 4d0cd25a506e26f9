/*
 * A model node type with an internal constructor; its Dispose override runs an empty managed
 * release ahead of Node's disposal.
 */
using DALLEVIK.i61850.Common;
using DALLEVIK.i61850.Model;
using DALLEVIK.i61850;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace DALLEVIK.i61850.Model
{
    public class LogicalNode : Node
    {
        internal LogicalNode()
            : base()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally makes sure Node's disposal still runs if ReleaseManaged throws,
                // while the false path goes straight to the base.
                try
                {
                    ReleaseManaged();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }

        private void ReleaseManaged()
        {
        }
    }
}
