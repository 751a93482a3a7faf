/*
 * Checks the starting state: the search range runs from today's 00:00:00 to 23:59:59, both grids
 * hold DataTables, the clock label begins with the year and the listed programmer is chosen
 * without any click. Closing the form must end the send thread within 2 s.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace LedSetTime.Tests
{
	public class StartTests : FormTest
	{
		[Fact]
		public void OpensOnTodayWithBothGridsBoundAndConnectsTheProgrammerByItself()
		{
			DateTime today = DateTime.Today;
			Assert.Equal(today, this.Get<DateTimePicker>("DtBegDate").Value.Date);
			Assert.Equal(today, this.Get<DateTimePicker>("DtEndDate").Value.Date);
			Assert.Equal(today, this.Get<DateTimePicker>("DtBegTime").Value);
			Assert.Equal(today.AddDays(1).AddSeconds(-1), this.Get<DateTimePicker>("DtEndTime").Value);
			Assert.IsType<DataTable>(this.Get<DataGridView>("GvHistory").DataSource);
			Assert.IsType<DataTable>(this.Get<DataGridView>("GvItem").DataSource);
			Assert.StartsWith(today.Year + "-", this.Get<Label>("LblTime").Text);
			Assert.Contains("vid_1a86", this.Get<string>("M_DevName"));
			Thread sender = this.Get<Thread>("_threadwrite");
			this.Form.Close();
			Assert.True(sender.Join(2000));
		}
	}
}
