using System.Windows.Forms;

namespace BusinessAssistant
{
    /// <summary>
    /// 面板
    /// </summary>
    public class PanelEx : Panel
    {
    }
}
