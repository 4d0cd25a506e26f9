/*
 * A model node type that only this assembly can construct, through its internal constructor.
 */
using DALLEVIK.i61850.Model;
using DALLEVIK.i61850.Common;

namespace DALLEVIK.i61850.Model.SCL
{
    public class ExtRef : Node
    {
        internal ExtRef()
            : base()
        {
        }
    }
}
