namespace BusinessAssistant
{
    /// <summary>
    /// 系统设置窗口
    /// </summary>
    public class FormCSharpConfig : CSharpWin.SkinForm
    {
        public FormCSharpConfig()
        {
            Name = "FormCSharpConfig";
            Text = "系统设置";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(400, 300);
        }
    }
}
