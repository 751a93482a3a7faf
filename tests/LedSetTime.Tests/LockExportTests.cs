/*
 * Checks the password lock on Add, Delete and Export, and the Excel export of the shown history. A
 * wrong or cancelled password stops the action; the right one unlocks until TimeLock fires, and
 * each locked action while unlocked restarts that timer.
 */
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LedSetTime.Tests
{
	public class LockExportTests : FormTest
	{
		private int Presets => this.Query("select ID from def").Rows.Count;

		[Fact]
		public void LockedActionsAskForThePasswordAndOnlyTheRightOneLetsThemRun()
		{
			this.AddPresets("'Team A', 5, 3, 2");
			this.Choose(0);
			this.Get<TextBox>("TxtDesc").Text = "Team B";
			this.Passwords.Enqueue(null);
			this.Click("BtnAdd");
			this.Passwords.Enqueue("654321");
			this.Click("BtnDel");
			this.Passwords.Enqueue(null);
			this.SaveAs = Path.Combine(this.Dir, "locked.xls");
			this.Click("BtnExport");
			// Cancel on Add, a wrong password on Delete and Cancel on Export: three dialogs,
			// nothing ran, one preset and no file.
			Assert.Equal(3, this.PasswordDialogs);
			Assert.Equal(1, this.Presets);
			Assert.False(File.Exists(this.SaveAs));
			this.Passwords.Enqueue("123456");
			this.Click("BtnAdd");
			Assert.Equal(2, this.Presets);
			// Unlocked: no dialog, and each locked action restarts the relock timer.
			Timer relock = this.Get<Timer>("TimeLock");
			// Disabled so the assertion below shows that the Add itself turned the timer back on
			// with 30 s.
			relock.Enabled = false;
			this.Click("BtnAdd");
			Assert.Equal(new object[] { 4, 3, true, 30000 }, new object[] { this.PasswordDialogs, this.Presets, relock.Enabled, relock.Interval });
			// Calling the tick handler relocks at once, so the next Add asks again; the queue is
			// empty, so that dialog is cancelled and the count stays at 3.
			this.Call("TimeLock_Tick", relock, EventArgs.Empty);
			this.Click("BtnAdd");
			Assert.Equal(new[] { 5, 3 }, new[] { this.PasswordDialogs, this.Presets });
		}

		[Fact]
		public void ExportWritesTheShownHistoryToTheChosenFileAndNothingWithoutOne()
		{
			this.Exec("INSERT INTO log(red, green, blue, project) values(2, 5, 3, 'Team A')");
			// Team A takes the table's default insert time and is expected in Green; Team B, sent
			// 9 minutes ago, is expected to be Over.
			this.Exec(string.Format("INSERT INTO log(red, green, blue, project, inserttime) values(2, 5, 3, 'Team B', '{0:yyyy-MM-dd HH:mm:ss}')", DateTime.Now.AddMinutes(-9)));
			this.Call("SearchHistory", DateTime.Now.AddHours(-1), DateTime.Now.AddMinutes(1));
			this.Passwords.Enqueue("123456");
			this.SaveAs = Path.Combine(this.Dir, "history.xls");
			this.Click("BtnExport");
			ISheet sheet;
			using (FileStream file = File.OpenRead(this.SaveAs))
			{
				sheet = new HSSFWorkbook(file).GetSheetAt(0);
			}
			Assert.Equal(new[] { "Count", "Project", "Green(mins)", "Blue(mins)", "Red(mins)", "SendTime", "State" }, sheet.GetRow(0).Cells.Select(c => c.StringCellValue));
			// LastRowNum counts from zero: a header and two data rows.
			Assert.Equal(2, sheet.LastRowNum);
			// Cell 1 is the project and cell 6 the state, newest row first.
			Assert.Equal(new[] { "Team A,Green", "Team B,Over" }, new[] { 1, 2 }.Select(r => sheet.GetRow(r).GetCell(1).StringCellValue + "," + sheet.GetRow(r).GetCell(6).StringCellValue));
			File.Delete(this.SaveAs);
			this.SaveAs = null;
			// With SaveAs null the responder cancels the save dialog, so no .xls is written.
			this.Click("BtnExport");
			Assert.Empty(Directory.GetFiles(this.Dir, "*.xls"));
		}
	}
}
