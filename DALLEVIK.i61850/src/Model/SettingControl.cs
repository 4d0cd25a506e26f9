/*
 * A model node type; its constructor is internal, so it can be created only within this assembly.
 */
using System.Runtime.CompilerServices;
using DALLEVIK.i61850.Common;

namespace DALLEVIK.i61850.Model
{
    public class SettingControl : Node
    {
        internal SettingControl()
            : base()
        {

        }

    }
}
