/*
 * Runs the list form's print, page setup and Excel export end to end. Searched leaves three rows
 * in the grid. Print calls the form's print handler, waits for the new PDF in PdfFolder, and reads
 * back its page size and per-page text through Run with pdfinfo and pdftotext. The export test
 * reads the written xls back with NPOI.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace BusinessAssistant.Tests
{
    /// <summary>
    /// 打印, 页面设置 and 导出 of the 代发 list. Prints go to the stand-in printer that
    /// stubs/printer.sh sets up (cups-pdf), which makes each job a PDF in ~/PDF.
    /// </summary>
    public class PrintExportTests
    {
        static readonly string PdfFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

        /// <summary>
        /// Selects the first bound account and a range holding three payouts, then raises the
        /// search click; the caller disposes the shown form.
        /// </summary>
        static frmSdaifa Searched()
        {
            StandIns.SignIn();
            frmSdaifa form = new frmSdaifa();
            form.Show();
            Ui.Get<ComboBox>(form, "ddlZHa").SelectedIndex = 1;
            Ui.Get<DateTimePicker>(form, "dtpdzdatea").Value = new DateTime(2026, 12, 1);
            Ui.Get<DateTimePicker>(form, "dtpdzdateb").Value = new DateTime(2026, 12, 5);
            Ui.Call(Ui.Get<Button>(form, "btndzsearch"), "OnClick", EventArgs.Empty);
            return form;
        }

        /// <summary>Prints through the form's 打印 and returns the PDF's pages' text and its page size.</summary>
        static string[] Print(frmSdaifa form, out string size)
        {
            // The new PDF is the one file that was not present before the print.
            string[] before = Directory.Exists(PdfFolder) ? Directory.GetFiles(PdfFolder) : new string[0];
            Ui.Call(form, "btnprint_Click", null, EventArgs.Empty);
            string pdf = null;
            // A file may appear before the job has written it, so the wait, up to 30 seconds,
            // lasts until pdfinfo reports its page count.
            Assert.True(Ui.WaitFor(() => (pdf = Directory.Exists(PdfFolder) ? Directory.GetFiles(PdfFolder).Except(before).FirstOrDefault() : null) != null && Run("pdfinfo", pdf).Contains("Pages:"), 30000));
            string info = Run("pdfinfo", pdf);
            // "Page size:" is ten characters, leaving text like "612 x 792 pts" for Landscape.
            // Pages are later split at the form feed pdftotext ends each page with, and empty
            // pieces are dropped.
            size = info.Split('\n').First(l => l.StartsWith("Page size:")).Substring(10).Trim();
            // The pages' text without white space, which pdftotext puts between runs of text.
            return System.Text.RegularExpressions.Regex.Replace(Run("pdftotext", pdf + " -"), @"[ \t\r\n]", "").Split('\f').Where(p => p.Length > 0).ToArray();
        }

        static string Run(string program, string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process p = Process.Start(start))
            {
                // Output is read to its end before waiting, so a full pipe cannot stall the
                // process. The "pdf -" argument sends pdftotext's text to standard output.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        static bool Landscape(string size)
        {
            string[] parts = size.Split(' ');
            // Width comes before height, so "792 x 612 pts" gives true.
            return double.Parse(parts[0]) > double.Parse(parts[2]);
        }

        [Fact]
        public void Print_makes_pages_with_the_title_the_dates_the_rows_and_the_totals()
        {
            // Removed so that no page setting saved by an earlier test is in force.
            File.Delete("config.ini");
            using (frmSdaifa form = Searched())
            {
                string size;
                string[] pages = Print(form, out size);
                Assert.Single(pages);
                Assert.False(Landscape(size), size);
                Assert.Contains("到账数据清单", pages[0]);
                Assert.Contains("代发日期：2026-12-01至2026-12-05", pages[0]);
                Assert.Contains("SD20261202", pages[0]);
                Assert.Contains("AY20261205", pages[0]);
                Assert.Contains("1,138", pages[0]);
                Assert.Contains("2026-12-05", pages[0]);
                // White space is stripped from the text, so the totals line is matched without its
                // on-screen spaces.
                Assert.Contains("份数：3货款：2500.5元收货款:2450元实发：2425元手续费：25元", pages[0]);

                DataTable table = (DataTable)Ui.Get<DataGridView>(form, "lviewdf").DataSource;
                // Adding 120 rows straight to the bound table, 123 in all, spreads the print over
                // pages. The totals still show 份数：3 as the search left them, and they print only
                // on the last page.
                for (int i = 0; i < 120; i++)
                {
                    table.Rows.Add("X" + i.ToString("000"), "北京", "王", 1, 1, 0, 1, "2026-12-01", null, "顺达物流");
                }
                pages = Print(form, out size);
                Assert.InRange(pages.Length, 3, 10);
                Assert.Contains("X000", pages[0]);
                Assert.Contains("X119", pages.Last());
                Assert.Contains("份数：3", pages.Last());
                Assert.DoesNotContain("份数：3", pages[0]);
            }
        }

        [Fact]
        public void A_page_setting_saved_for_the_list_changes_its_next_print()
        {
            File.Delete("config.ini");
            using (frmSdaifa form = Searched())
            {
                Assert.True(Ui.Get<Button>(form, "btnpagesetting").Visible);
                // The modal page-setup dialog is answered by checking 横向 and clicking its accept
                // button, which saves the setting the next print follows.
                Ui.Messages(() => Ui.Call(form, "btnpagesetting_Click", null, EventArgs.Empty), answerWith: settings =>
                {
                    Ui.All(settings).OfType<RadioButton>().Single(r => r.Text == "横向").Checked = true;
                    ((Button)settings.AcceptButton).PerformClick();
                });
                string size;
                string[] pages = Print(form, out size);
                Assert.True(Landscape(size), size);
                Assert.Contains("SD20261202", pages[0]);
            }
        }

        [Fact]
        public void Export_writes_an_xls_whose_cells_read_back_as_the_grid_table()
        {
            string file = Path.Combine(Path.GetTempPath(), "daifa-" + Guid.NewGuid().ToString("N") + ".xls");
            using (frmSdaifa form = Searched())
            {
                Ui.Messages(() => Ui.Call(form, "btnexcel_Click", null, EventArgs.Empty), answerWith: dialog =>
                {
                    // The file name box is the plain, editable ComboBox of the save dialog;
                    // accepting after typing the path writes the file.
                    Ui.All(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    ((Button)dialog.AcceptButton).PerformClick();
                });
                DataTable table = (DataTable)Ui.Get<DataGridView>(form, "lviewdf").DataSource;
                using (FileStream stream = File.OpenRead(file))
                {
                    ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                    // Row 0 holds the column names and LastRowNum is zero-based, so it equals the
                    // data row count. Sheet row 2 is grid row 1, and the third data row's empty
                    // 放款日期 leaves cell 8 unwritten.
                    Assert.Equal(table.Columns.Cast<DataColumn>().Select(c => c.ColumnName), sheet.GetRow(0).Cells.Select(c => c.StringCellValue));
                    Assert.Equal(table.Rows.Count, sheet.LastRowNum);
                    IRow second = sheet.GetRow(2);
                    Assert.Equal("SD20261202", second.GetCell(0).StringCellValue);
                    Assert.Equal(CellType.Numeric, second.GetCell(3).CellType);
                    Assert.Equal(1200.5, second.GetCell(3).NumericCellValue);
                    Assert.Null(sheet.GetRow(3).GetCell(8));
                }
            }
            File.Delete(file);
        }

        [Fact]
        public void An_empty_list_is_neither_printed_nor_exported()
        {
            StandIns.SignIn();
            using (frmSdaifa form = new frmSdaifa())
            {
                // No search has run, so the grid is empty and each button only shows its message.
                form.Show();
                Assert.Equal(new[] { "没有需要打印的数据" }, Ui.Messages(() => Ui.Call(form, "btnprint_Click", null, EventArgs.Empty)));
                Assert.Equal(new[] { "没有需要导出的数据" }, Ui.Messages(() => Ui.Call(form, "btnexcel_Click", null, EventArgs.Empty)));
            }
        }
    }
}
