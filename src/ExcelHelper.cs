using System;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace CTYKT.LY
{
	public static class ExcelHelper
	{
		/// <summary>
		/// Writes the table to an Excel 97-2003 workbook: a header row of the column names, then a
		/// row for each data row.
		/// </summary>
		public static void TableToExcel(DataTable dt, string fileName)
		{
			IWorkbook workbook = new HSSFWorkbook();
			ISheet sheet = workbook.CreateSheet(string.IsNullOrEmpty(dt.TableName) ? "Sheet1" : dt.TableName);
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
					row.CreateCell(j).SetCellValue(Convert.ToString(dt.Rows[i][j]));
				}
			}
			using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
			{
				workbook.Write(fs);
			}
		}
	}
}
