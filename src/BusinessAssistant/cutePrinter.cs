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
            // Laid out in points: Mono's printing draws text in points whatever the page unit.
            g.PageUnit = GraphicsUnit.Point;
            RectangleF area = new RectangleF(e.MarginBounds.X * 0.72f, e.MarginBounds.Y * 0.72f, e.MarginBounds.Width * 0.72f, e.MarginBounds.Height * 0.72f);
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
            float scale = area.Width / Math.Max(totalWidth, 1);
            // The grid's font, made smaller as the columns are when they are wider than the page
            // (a screen pixel is 0.75 point).
            Font gridFont = _grid.DefaultCellStyle.Font ?? _grid.Font;
            Font font = new Font(gridFont.FontFamily, gridFont.SizeInPoints * Math.Min(1f, scale / 0.75f), gridFont.Style, GraphicsUnit.Point);
            Font titleFont = new Font(gridFont.FontFamily, gridFont.SizeInPoints * 1.6f, FontStyle.Bold, GraphicsUnit.Point);
            StringFormat center = new StringFormat { Alignment = StringAlignment.Center };
            float textHeight = g.MeasureString(_dateLine + "国", font).Height;
            _page++;
            float y = area.Top;

            g.DrawString(_title, titleFont, Brushes.Black, area.Left + area.Width / 2f, y, center);
            y += g.MeasureString(_title, titleFont).Height * 1.3f;
            float lineHeight = textHeight * 1.5f;
            g.DrawString(_dateLine, font, Brushes.Black, area.Left, y);
            y += lineHeight;

            float rowHeight = textHeight + cellTopMargin + buttomMargin + 2;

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
                g.DrawString(_footer, font, Brushes.Black, area.Left, y + textHeight * 0.5f);
            }
            float bottom = area.Bottom - textHeight;
            g.DrawString(_leftFooter, font, Brushes.Black, area.Left, bottom);
            g.DrawString(_rightFooter, font, Brushes.Black, area.Right, bottom, new StringFormat { Alignment = StringAlignment.Far });
            if (_showPageNumber)
            {
                g.DrawString("第 " + _page + " 页", font, Brushes.Black, area.Left + area.Width / 2f, bottom, center);
            }
        }

        private void DrawRow(Graphics g, Font font, List<DataGridViewColumn> columns, float scale, float x, float y, float height, Func<DataGridViewColumn, string> text)
        {
            foreach (DataGridViewColumn column in columns)
            {
                float width = column.Width * scale;
                g.DrawRectangle(Pens.Black, x, y, width, height);
                RectangleF cell = new RectangleF(x + cellLeftMargin + 1, y + cellTopMargin + 1, width - cellLeftMargin - 2, height);
                g.DrawString(text(column), font, Brushes.Black, cell, new StringFormat(StringFormatFlags.NoWrap));
                x += width;
            }
        }
    }
}
