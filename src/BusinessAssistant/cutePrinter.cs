using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BusinessAssistant
{
    /// <summary>
    /// 打印 DataGridView：标题、日期行、表头与各行（按需分页）、合计行。
    /// </summary>
    public class cutePrinter
    {
        private const int FixedPageRowCount = 30;

        private readonly DataGridView _grid;
        private readonly string _title;
        private readonly string _dateLine;
        private readonly string _footer;
        private readonly string _leftFooter;
        private readonly string _rightFooter;
        private readonly bool _showPageNumber;
        private int _nextRow;
        private int _page;

        /// <summary>纵向 false，横向 true</summary>
        public bool Landscape;
        /// <summary>单元格文字距左边线的空白</summary>
        public int cellLeftMargin;
        /// <summary>单元格文字距上边线的空白</summary>
        public int cellTopMargin;
        /// <summary>单元格文字距下边线的空白</summary>
        public int buttomMargin;
        /// <summary>每页行数按纸张高度计算；否则每页 30 行</summary>
        public bool isAutoPageRowCount;
        /// <summary>frmPageSettings 存设置所用的报表名；存过的纸张、方向、页边距优先</summary>
        public string PageSettingsKey;

        /// <param name="grid">要打印的表格</param>
        /// <param name="title">标题</param>
        /// <param name="dateBegin">日期行的前半，如 "代发日期：2026-12-01"</param>
        /// <param name="dateEnd">日期行的后半（结束日期）</param>
        /// <param name="footer">表格后的合计行</param>
        /// <param name="leftFooter">每页底部左侧的文字，可空</param>
        /// <param name="rightFooter">每页底部右侧的文字，可空</param>
        /// <param name="showPageNumber">每页底部居中打印页码</param>
        public cutePrinter(DataGridView grid, string title, string dateBegin, string dateEnd, string footer, string leftFooter, string rightFooter, bool showPageNumber)
        {
            _grid = grid;
            _title = title;
            _dateLine = dateEnd.Length > 0 ? dateBegin + " 至 " + dateEnd : dateBegin;
            _footer = footer;
            _leftFooter = leftFooter;
            _rightFooter = rightFooter;
            _showPageNumber = showPageNumber;
        }

        public void Print()
        {
            using (PrintDocument doc = new PrintDocument())
            {
                doc.DocumentName = _title;
                doc.DefaultPageSettings.Landscape = Landscape;
                if (!string.IsNullOrEmpty(PageSettingsKey))
                {
                    frmPageSettings.Apply(PageSettingsKey, doc.DefaultPageSettings);
                }
                _nextRow = 0;
                _page = 0;
                doc.PrintPage += PrintPage;
                doc.Print();
            }
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle area = e.MarginBounds;
            Font font = _grid.DefaultCellStyle.Font ?? _grid.Font;
            Font titleFont = new Font(font.FontFamily, font.Size * 1.6f, FontStyle.Bold);
            StringFormat center = new StringFormat { Alignment = StringAlignment.Center };
            _page++;
            float y = area.Top;

            g.DrawString(_title, titleFont, Brushes.Black, new RectangleF(area.Left, y, area.Width, titleFont.GetHeight(g)), center);
            y += titleFont.GetHeight(g) * 1.5f;
            g.DrawString(_dateLine, font, Brushes.Black, area.Left, y);
            y += font.GetHeight(g) * 1.5f;

            List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
            int totalWidth = 0;
            foreach (DataGridViewColumn column in _grid.Columns)
            {
                if (column.Visible)
                {
                    columns.Add(column);
                    totalWidth += column.Width;
                }
            }
            float scale = (float)area.Width / Math.Max(totalWidth, 1);
            float rowHeight = font.GetHeight(g) + cellTopMargin + buttomMargin + 2;
            float lineHeight = font.GetHeight(g) * 1.5f;

            int rowsPerPage = FixedPageRowCount;
            if (isAutoPageRowCount)
            {
                rowsPerPage = Math.Max(1, (int)((area.Bottom - y - rowHeight - 2 * lineHeight) / rowHeight));
            }

            DrawRow(g, font, columns, scale, area.Left, y, rowHeight, c => c.HeaderText);
            y += rowHeight;
            int last = Math.Min(_grid.Rows.Count, _nextRow + rowsPerPage);
            for (; _nextRow < last; _nextRow++)
            {
                DataGridViewRow row = _grid.Rows[_nextRow];
                DrawRow(g, font, columns, scale, area.Left, y, rowHeight, c => Convert.ToString(row.Cells[c.Index].FormattedValue));
                y += rowHeight;
            }

            e.HasMorePages = _nextRow < _grid.Rows.Count;
            if (!e.HasMorePages)
            {
                g.DrawString(_footer, font, Brushes.Black, area.Left, y + font.GetHeight(g) * 0.5f);
            }
            float bottom = area.Bottom - font.GetHeight(g);
            g.DrawString(_leftFooter, font, Brushes.Black, area.Left, bottom);
            g.DrawString(_rightFooter, font, Brushes.Black, new RectangleF(area.Left, bottom, area.Width, font.GetHeight(g)), new StringFormat { Alignment = StringAlignment.Far });
            if (_showPageNumber)
            {
                g.DrawString("第 " + _page + " 页", font, Brushes.Black, new RectangleF(area.Left, bottom, area.Width, font.GetHeight(g)), center);
            }
        }

        private void DrawRow(Graphics g, Font font, List<DataGridViewColumn> columns, float scale, float x, float y, float height, Func<DataGridViewColumn, string> text)
        {
            foreach (DataGridViewColumn column in columns)
            {
                float width = column.Width * scale;
                g.DrawRectangle(Pens.Black, x, y, width, height);
                RectangleF cell = new RectangleF(x + cellLeftMargin + 1, y + cellTopMargin + 1, width - cellLeftMargin - 2, height - cellTopMargin - buttomMargin - 2);
                g.DrawString(text(column), font, Brushes.Black, cell);
                x += width;
            }
        }
    }
}
