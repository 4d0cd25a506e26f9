// Stand-in for Telerik's RadRibbonGroup (Telerik UI for WPF), which can't be had here.
// The plug-in interfaces only name the type; this plain class lets them compile.
namespace Telerik.Windows.Controls
{
    public class RadRibbonGroup
    {
    }
}
