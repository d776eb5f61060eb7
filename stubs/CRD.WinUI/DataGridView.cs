// Stand-in for CRD.WinUI's DataGridView (the library cannot be had here): the grid of
// System.Windows.Forms under the name the designer uses.
namespace CRD.WinUI.Editors
{
    public class DataGridView : System.Windows.Forms.DataGridView
    {
    }
}
