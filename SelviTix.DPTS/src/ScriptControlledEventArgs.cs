/*
 * Event data carrying a WPF taskbar progress state in NewState.
 */
using System;
using System.Windows.Shell;

namespace SelviTix.DPTS
{
    public class ScriptControlledEventArgs : System.EventArgs
    {
        public TaskbarItemProgressState NewState { get; set; }
    }
}
