/*
 * A model node type with an internal constructor, so only this assembly creates it.
 */
using DALLEVIK.i61850.Common;

namespace DALLEVIK.i61850.Model
{
    public class LogicalDevice : Node
    {
        internal LogicalDevice()
            : base()
        {
        }
    }
}
