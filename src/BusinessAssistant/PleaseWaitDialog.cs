using System.Windows.Forms;

namespace BusinessAssistant
{
    /// <summary>
    /// 请稍候对话框
    /// </summary>
    public class PleaseWaitDialog : Form
    {
    }
}
