using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BusinessAssistant
{
    /// <summary>
    /// 页面设置：纸张、方向、页边距（毫米），按报表名存入 config.ini 的同名节，
    /// cutePrinter 打印该报表时使用。
    /// </summary>
    public class frmPageSettings : Form
    {
        private readonly string _key;
        private readonly ComboBox cboPaper = new ComboBox();
        private readonly RadioButton rbPortrait = new RadioButton();
        private readonly RadioButton rbLandscape = new RadioButton();
        private readonly NumericUpDown[] nudMargins = new NumericUpDown[4];
        private static readonly string[] MarginNames = { "Left", "Top", "Right", "Bottom" };
        private static readonly string[] MarginTexts = { "左边距", "上边距", "右边距", "下边距" };

        public frmPageSettings(string key)
        {
            _key = key;
            Text = "页面设置";
            ClientSize = new Size(300, 230);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;

            PageSettings ps = new PageSettings();
            Apply(key, ps);
            AddLabel("纸张", 12, 15);
            cboPaper.DropDownStyle = ComboBoxStyle.DropDownList;
            cboPaper.SetBounds(80, 12, 200, 20);
            foreach (PaperSize size in ps.PrinterSettings.PaperSizes)
            {
                cboPaper.Items.Add(size.PaperName);
            }
            cboPaper.SelectedItem = ps.PaperSize.PaperName;
            Controls.Add(cboPaper);

            rbPortrait.Text = "纵向";
            rbPortrait.SetBounds(80, 40, 80, 20);
            rbLandscape.Text = "横向";
            rbLandscape.SetBounds(170, 40, 80, 20);
            rbPortrait.Checked = !ps.Landscape;
            rbLandscape.Checked = ps.Landscape;
            AddLabel("方向", 12, 43);
            Controls.Add(rbPortrait);
            Controls.Add(rbLandscape);

            int[] margins = { ps.Margins.Left, ps.Margins.Top, ps.Margins.Right, ps.Margins.Bottom };
            for (int i = 0; i < 4; i++)
            {
                AddLabel(MarginTexts[i], 12, 73 + i * 28);
                nudMargins[i] = new NumericUpDown();
                nudMargins[i].Maximum = 100;
                nudMargins[i].SetBounds(80, 70 + i * 28, 80, 20);
                nudMargins[i].Value = (decimal)Math.Round(margins[i] * 0.254);
                Controls.Add(nudMargins[i]);
            }

            Button ok = new Button();
            ok.Text = "确定";
            ok.SetBounds(120, 190, 75, 25);
            ok.Click += (s, e) => { Save(); DialogResult = DialogResult.OK; };
            Button cancel = new Button();
            cancel.Text = "取消";
            cancel.SetBounds(205, 190, 75, 25);
            cancel.DialogResult = DialogResult.Cancel;
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private void AddLabel(string text, int x, int y)
        {
            Label label = new Label();
            label.Text = text;
            label.SetBounds(x, y, 65, 15);
            Controls.Add(label);
        }

        private void Save()
        {
            IniFiles ini = new IniFiles("config.ini");
            ini.WriteString(_key, "Paper", cboPaper.SelectedItem == null ? "" : cboPaper.SelectedItem.ToString());
            ini.WriteInteger(_key, "Landscape", rbLandscape.Checked ? 1 : 0);
            for (int i = 0; i < 4; i++)
            {
                ini.WriteInteger(_key, MarginNames[i], (int)nudMargins[i].Value);
            }
        }

        /// <summary>
        /// 把报表 key 存过的设置放进 ps；没有存过的项保持原样
        /// </summary>
        public static void Apply(string key, PageSettings ps)
        {
            IniFiles ini = new IniFiles("config.ini");
            string paper = ini.ReadString(key, "Paper", "");
            foreach (PaperSize size in ps.PrinterSettings.PaperSizes)
            {
                if (size.PaperName == paper)
                {
                    ps.PaperSize = size;
                }
            }
            int landscape = ini.ReadInteger(key, "Landscape", -1);
            if (landscape >= 0)
            {
                ps.Landscape = landscape == 1;
            }
            Margins m = ps.Margins;
            int[] values = { m.Left, m.Top, m.Right, m.Bottom };
            for (int i = 0; i < 4; i++)
            {
                int mm = ini.ReadInteger(key, MarginNames[i], -1);
                if (mm >= 0)
                {
                    values[i] = (int)Math.Round(mm / 0.254);
                }
            }
            ps.Margins = new Margins(values[0], values[2], values[1], values[3]);
        }
    }
}
