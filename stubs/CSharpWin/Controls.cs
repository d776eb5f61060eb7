// Stand-ins for the controls of the CSharpWin skin-control library (not to be had here): the
// standard WinForms controls with the properties the program's designers set.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CSharpWin
{
    public class ButtonEx : Button
    {
        public int ImageWidth { get; set; }
    }

    public class CheckBoxEx : CheckBox
    {
        public Color BaseColor { get; set; }
    }

    public class ComboBoxEx : ComboBox
    {
    }

    /// <summary>
    /// A TextBox that shows EmptyTextTip in grey while it is empty and has no focus.
    /// </summary>
    public class TextBoxXP : TextBox
    {
        private readonly Label _tip = new Label();

        public TextBoxXP()
        {
            _tip.ForeColor = Color.Gray;
            _tip.BackColor = Color.Transparent;
            _tip.Location = new Point(1, 1);
            _tip.AutoSize = true;
            _tip.Click += (s, e) => Focus();
            Controls.Add(_tip);
        }

        public Color BorderColor { get; set; }

        public string EmptyTextTip
        {
            get { return _tip.Text; }
            set { _tip.Text = value; UpdateTip(); }
        }

        private void UpdateTip()
        {
            _tip.Visible = !Focused && Text.Length == 0 && !string.IsNullOrEmpty(_tip.Text);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); UpdateTip(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); UpdateTip(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); UpdateTip(); }
    }

    public enum ArtTextStyle
    {
        None,
        Relievo
    }

    /// <summary>
    /// A Label whose Relievo style draws the text raised: a white copy offset by BorderSize
    /// beneath the text in ForeColor.
    /// </summary>
    public class ArtTextLabel : Label
    {
        public ArtTextStyle ArtTextStyle { get; set; }
        public int BorderSize { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (ArtTextStyle != ArtTextStyle.Relievo)
            {
                base.OnPaint(e);
                return;
            }
            Rectangle r = ClientRectangle;
            r.Offset(BorderSize, BorderSize);
            TextRenderer.DrawText(e.Graphics, Text, Font, r, Color.White, TextFormatFlags.WordBreak);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.WordBreak);
        }
    }

    /// <summary>
    /// A TabControl that, when owner-drawn, draws each tab's image (by ImageKey or ImageIndex)
    /// above its text.
    /// </summary>
    public class TabControlEx : TabControl
    {
        public Color ArrowColor { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            TabPage page = TabPages[e.Index];
            Rectangle r = GetTabRect(e.Index);
            e.Graphics.FillRectangle(e.Index == SelectedIndex ? SystemBrushes.Window : SystemBrushes.Control, r);
            Image image = null;
            if (ImageList != null)
            {
                image = page.ImageKey.Length > 0 ? ImageList.Images[page.ImageKey]
                    : page.ImageIndex >= 0 && page.ImageIndex < ImageList.Images.Count ? ImageList.Images[page.ImageIndex] : null;
            }
            int textTop = r.Top;
            if (image != null)
            {
                e.Graphics.DrawImage(image, r.Left + (r.Width - image.Width) / 2, r.Top + 4, image.Width, image.Height);
                textTop += image.Height + 6;
            }
            TextRenderer.DrawText(e.Graphics, page.Text, Font, new Rectangle(r.Left, textTop, r.Width, r.Bottom - textTop),
                ArrowColor.IsEmpty ? ForeColor : ArrowColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.Top);
        }
    }

    /// <summary>
    /// A ListView that draws its own header and rows when OwnerDraw is set.
    /// </summary>
    public class ListViewEx : ListView
    {
        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.Graphics.FillRectangle(SystemBrushes.Control, e.Bounds);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1);
            TextRenderer.DrawText(e.Graphics, e.Header.Text, Font, e.Bounds, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            if (View != View.Details)
            {
                e.DrawDefault = true;
            }
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            bool selected = e.Item.Selected;
            e.Graphics.FillRectangle(selected ? SystemBrushes.Highlight : SystemBrushes.Window, e.Bounds);
            TextRenderer.DrawText(e.Graphics, e.SubItem.Text, Font, e.Bounds, selected ? SystemColors.HighlightText : ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }

    /// <summary>
    /// Mono has no Win32 system menu, so the items appended here go to the form's right-click
    /// menu instead, and run their handler when chosen.
    /// </summary>
    public class SystemMenuNativeWindow : IDisposable
    {
        private readonly Form _form;
        private readonly ContextMenuStrip _menu = new ContextMenuStrip();

        public SystemMenuNativeWindow(Form form)
        {
            _form = form;
            _form.ContextMenuStrip = _menu;
        }

        public void AppendSeparator()
        {
            _menu.Items.Add(new ToolStripSeparator());
        }

        public void AppendMenu(int id, string text, EventHandler click)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            item.Tag = id;
            item.Click += click;
            _menu.Items.Add(item);
        }

        public void Dispose()
        {
            if (_form.ContextMenuStrip == _menu)
            {
                _form.ContextMenuStrip = null;
            }
            _menu.Dispose();
        }
    }
}
