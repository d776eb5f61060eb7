// Stand-in for CSharpWin.SkinForm of the CSharpWin skin-control library (not to be had here):
// a plain Form; the skin's own painting is left out.
using System.Windows.Forms;

namespace CSharpWin
{
    public class SkinForm : Form
    {
    }
}
