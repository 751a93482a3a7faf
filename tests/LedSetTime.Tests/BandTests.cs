/*
 * Checks the sending path: Start sends the chosen preset to the programmer, which answers about
 * 200 ms later, and each acknowledgement logs one row. Stop, Pause and a missing preset leave the
 * log alone. Marked lists which of the four mode buttons carries an image, the sign of the current
 * mode.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LedSetTime.Tests
{
	public class BandTests : FormTest
	{
		private int Rows => this.Query("select ID from log").Rows.Count;

		private string Marked => string.Join(",", new[] { "BtnStart", "BtnStop", "BtnPause", "BtnExtend" }.Where(b => this.Get<Button>(b).Image != null));

		[Fact]
		public void StartLogsEachAcknowledgedSettingOnceAndShowsSuccess()
		{
			this.AddPresets("'Team A', 5, 3, 2", "'Team B', 7, 4, 1");
			this.Choose(0);
			this.Click("BtnStart");
			Assert.Equal("BtnStart", this.Marked);
			Assert.True(this.Until(() => this.Get<Label>("LblInfo").Visible));
			DataRow row = this.Query("select project, green, blue, red, inserttime from log").Rows[0];
			// SQLite returns the integer columns as long, hence 5L and the like.
			Assert.Equal(new object[] { "Team A", 5L, 3L, 2L }, row.ItemArray.Take(4));
			Assert.InRange((DateTime)row[4], DateTime.Now.AddMinutes(-1), DateTime.Now);
			Assert.Equal("Green", ((DataTable)this.Get<DataGridView>("GvHistory").DataSource).Rows[0]["State"]);
			// The send thread resends every 3 s; an unchanged setting is not acknowledged again.
			this.Pump(3500);
			Assert.Equal(1, this.Rows);
			Assert.False(this.Get<Label>("LblInfo").Visible);
			// A programmer that acknowledges the resend adds no row either.
			this.Form.DataReceived(this.Hid, new byte[] { 4, 5, 79, 75, 159 });
			Assert.Equal(1, this.Rows);
			this.Choose(1);
			// The second preset differs in R, G and B, so the next send is acknowledged and logged
			// within one resend period.
			Assert.True(this.Until(() => this.Rows == 2, 4000));
			Assert.Equal(new object[] { 7L, 4L, 1L }, this.Query("select green, blue, red from log order by ID desc").Rows[0].ItemArray);
		}

		[Fact]
		public void StartWithoutPresetAndStopLogNothingAndStartLogsAgainAfterStop()
		{
			this.Click("BtnStart");
			this.Pump(800);
			Assert.Equal(0, this.Rows);
			this.AddPresets("'Team A', 5, 3, 2");
			this.Choose(0);
			this.Click("BtnStart");
			Assert.True(this.Until(() => this.Rows == 1));
			this.Click("BtnStop");
			Assert.Equal("BtnStop", this.Marked);
			this.Pump(800);
			Assert.Equal(1, this.Rows);
			this.Click("BtnStart");
			Assert.True(this.Until(() => this.Rows == 2));
		}

		[Fact]
		public void PauseStopsTheSendThread()
		{
			this.AddPresets("'Team A', 5, 3, 2");
			this.Choose(0);
			this.Click("BtnStart");
			Assert.True(this.Until(() => this.Rows == 1));
			this.Click("BtnPause");
			Assert.Equal("BtnPause", this.Marked);
			// Another writer changes the programmer's setting; a resend would put 5, 3, 2 back.
			typeof(CTYKT.LY.HIDInterface).GetField("_heldG", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(this.Hid, 0);
			// If a setting frame went out during this wait, the programmer would take 5, 3, 2
			// again and _heldG would be back at 5.
			this.Pump(3500);
			Assert.Equal(0, Get<int>(this.Hid, "_heldG"));
		}
	}
}
