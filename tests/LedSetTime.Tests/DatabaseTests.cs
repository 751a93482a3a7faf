/*
 * Checks the database screens: history search over a time range with phase states, counts and
 * colours; choosing a preset filling the input boxes; and password-locked adding and deleting of
 * presets. Log writes a log row directly with a chosen send time, so a row's phase is set by its
 * age.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LedSetTime.Tests
{
	public class DatabaseTests : FormTest
	{
		/// <summary>
		/// With the default 5, 3 and 2 minutes, rows sent 1, 6, 9 and 11 minutes ago are expected
		/// in the green, blue, over and ended states; each row's project names the state it should
		/// show.
		/// </summary>
		private void Log(string project, DateTime sent, int green = 5, int blue = 3, int red = 2)
		{
			// The send time goes in as quoted yyyy-MM-dd HH:mm:ss text.
			this.Exec(string.Format("INSERT INTO log(red, green, blue, project, inserttime) values({0},{1},{2},'{3}','{4:yyyy-MM-dd HH:mm:ss}')", red, green, blue, project, sent));
		}

		[Fact]
		public void HistoryListsTheRangeNewestFirstWithPhaseStatesCountsAndColours()
		{
			DateTime now = DateTime.Now;
			this.Log("Green", now.AddMinutes(-1));
			this.Log("Blue", now.AddMinutes(-6));
			this.Log("Over", now.AddMinutes(-9));
			this.Log("Done", now.AddMinutes(-11));
			// Two hours old, so outside the searched hour and absent from the grid.
			this.Log("Outside", now.AddHours(-2));
			this.Call("SearchHistory", now.AddHours(-1), now.AddMinutes(1));
			DataGridView grid = this.Get<DataGridView>("GvHistory");
			grid.Refresh();
			DataTable tb = (DataTable)grid.DataSource;
			Assert.Equal(new[] { "Green", "Blue", "Over", "Done" }, tb.Rows.Cast<DataRow>().Select(r => r["Project"].ToString()));
			Assert.Equal(new[] { "Green", "Blue", "Over", "" }, tb.Rows.Cast<DataRow>().Select(r => r["State"].ToString()));
			Assert.Equal(new[] { "1", "1", "1" }, new[] { "TxtCountGreen", "TxtCountBlue", "TxtCountRed" }.Select(t => this.Get<TextBox>(t).Text));
			Assert.Equal(new[] { Color.Green, Color.Blue, Color.Red }, Enumerable.Range(0, 3).Select(i => grid["State", i].Style.ForeColor));
			// The Over row ends first, a minute after it was sent 9 minutes into its 10.
			System.Windows.Forms.Timer refresh = this.Get<System.Windows.Forms.Timer>("timRefresh");
			Assert.True(refresh.Enabled);
			// The lower bound leaves room for the seconds spent since now was read.
			Assert.InRange(refresh.Interval, 55000, 60001);
			this.Call("SearchHistory", now.AddDays(-2), now);
			Assert.False(refresh.Enabled);
			// A week-old range holds none of the rows, so nothing is left to refresh.
			this.Call("SearchHistory", now.AddDays(-7), now.AddDays(-7).AddHours(1));
			Assert.False(refresh.Enabled);
		}

		[Fact]
		public void ChoosingAPresetFillsTheBoxesAndTheProject()
		{
			this.AddPresets("'Team A', 5, 3, 2", "'Team B', 7, 4, 1");
			this.Choose(1);
			// Expected order: the three colour boxes, the description, the three D_ boxes, then
			// the project label, all from the second preset.
			Assert.Equal(new[] { "7", "4", "1", "Team B", "7", "4", "1", "Team B" }, new[] { "TxtG", "TxtB", "TxtR", "TxtDesc", "TxtD_G", "TxtD_B", "TxtD_R" }.Select(t => this.Get<TextBox>(t).Text).Concat(new[] { this.Get<Label>("lblproject").Text }));
		}

		[Fact]
		public void AddStoresWholeNumbersAndTheDescriptionAsTyped()
		{
			// Answers the password dialog that BtnAdd is expected to open.
			this.Passwords.Enqueue("123456");
			this.Get<TextBox>("TxtD_G").Text = "5.7";
			this.Get<TextBox>("TxtD_B").Text = "3 mins";
			this.Get<TextBox>("TxtD_R").Text = "";
			this.Get<TextBox>("TxtDesc").Text = "O'Brien a#b";
			this.Click("BtnAdd");
			// The expected values follow a leading-number read and rounding to the nearest whole:
			// 5.7 gives 6, "3 mins" gives 3 and empty gives 0.
			Assert.Equal(new[] { "6", "3", "0" }, new[] { "TxtD_G", "TxtD_B", "TxtD_R" }.Select(t => this.Get<TextBox>(t).Text));
			DataRow row = this.Query("select description, green, blue, red from def").Rows.Cast<DataRow>().Single();
			// A single quote and a # in the description must come back exactly as typed.
			Assert.Equal(new object[] { "O'Brien a#b", 6L, 3L, 0L }, row.ItemArray);
			Assert.Equal(1, this.Get<DataGridView>("GvItem").Rows.Count);
		}

		[Fact]
		public void DeleteRemovesTheChosenPresetAndNothingWithoutOne()
		{
			this.Passwords.Enqueue("123456");
			this.AddPresets("'Team A', 5, 3, 2", "'Team B', 7, 4, 1");
			this.Choose(1);
			this.Click("BtnDel");
			Assert.Equal("Team A", this.Query("select description from def").Rows.Cast<DataRow>().Single()[0]);
			// Choose(-1) clears the current cell, so the second delete has no preset to remove.
			this.Choose(-1);
			this.Click("BtnDel");
			Assert.Equal(1, this.Query("select ID from def").Rows.Count);
		}
	}
}
