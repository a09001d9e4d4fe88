using System.Windows.Forms.Design;

namespace VScope
{
    /// <summary>
    /// Design-time support for ShapedExpandingPanel: lets other controls be dropped into the panel
    /// in the forms designer. Not used at run time.
    /// </summary>
    public class ShapedExpandingPanelDesigner : ParentControlDesigner
    {
    }
}
