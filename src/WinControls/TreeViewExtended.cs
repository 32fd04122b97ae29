using System.Windows.Forms;

namespace WinControls.TreeViews
{
    /// <summary>
    /// The tree of groups.
    /// </summary>
    public class TreeViewExtended : TreeView
    {
    }
}
