/*
 * Hosts an empty default window whose only setup is the designer-generated layout.
 */
using System.Windows.Forms;

namespace BusinessAssistant
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
    }
}
