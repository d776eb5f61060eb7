using System;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace BusinessAssistant
{
    /// <summary>
    /// DataTable 导出为 Excel (.xls)
    /// </summary>
    public class GemBoxExcelLiteHelper
    {
        /// <summary>
        /// 第一行为列名，其后每行一条数据；数值列写为数字，空值留空
        /// </summary>
        public static void SaveDtToExcel(string path, DataTable dt)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet(string.IsNullOrEmpty(dt.TableName) ? "Sheet1" : dt.TableName);
            IRow header = sheet.CreateRow(0);
            for (int j = 0; j < dt.Columns.Count; j++)
            {
                header.CreateCell(j).SetCellValue(dt.Columns[j].ColumnName);
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                IRow row = sheet.CreateRow(i + 1);
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    object value = dt.Rows[i][j];
                    if (value == DBNull.Value)
                    {
                        continue;
                    }
                    if (value is double || value is int || value is decimal || value is float || value is long)
                    {
                        row.CreateCell(j).SetCellValue(Convert.ToDouble(value));
                    }
                    else
                    {
                        row.CreateCell(j).SetCellValue(value.ToString());
                    }
                }
            }
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                book.Write(fs);
            }
        }
    }
}
