// Stand-in for Telerik's RadRibbonGroup (Telerik UI for WPF), which can't be had here.
// The plug-in interfaces only name the type; this plain WPF control lets them compile.
namespace Telerik.Windows.Controls
{
    public class RadRibbonGroup : System.Windows.Controls.HeaderedItemsControl
    {
    }
}
