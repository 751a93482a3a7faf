/*
 * Drives a colour-band countdown device over USB HID and keeps a log of its runs in an Access
 * database. A background thread started in Load finds and connects the device, then resends the
 * current red, green and blue minutes every few seconds, while the buttons and the preset grid
 * change the shared _lastR/_lastG/_lastB values that thread reads. Device replies arrive in
 * DataReceived, which writes a log row once per pending start or extension and refreshes the
 * history grid. SearchHistory works out each logged band's current colour phase and re-arms a
 * refresh timer for the next phase change. Preset editing and export sit behind a password lock
 * that expires after a configured interval.
 */
using CTYKT.LY;
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Threading;
using System.Collections.Generic;
using PELRILOR.Tech.LedSetTime.Properties;
namespace PELRILOR.Tech.LedSetTime
{
	public partial class FrmSet : Form
	{
		public delegate void PushReceiveDataDele(byte[] datas);

		/// <summary>
		/// Last and current link state as reported through StatusConnected.
		/// </summary>
		private struct connectStatusStruct
		{
			public bool preStatus;

			public bool curStatus;
		}

		public delegate void isConnectedDelegate(bool isConnected);

		/// <summary>
		/// Updated only by StatusConnected; no other shown code reads it.
		/// </summary>
		private connectStatusStruct connectStatus;

		public isConnectedDelegate isConnectedFunc;

		private Thread _threadwrite;

		public PushReceiveDataDele pushReceiveData;

		public int M_SearchCount;

		private bool _IsStop;

		public string M_DevName = "";

		/// <summary>
		/// Values the background thread repeats: -999 in all three means send nothing (startup and
		/// Pause), zero or more is a normal frame (Stop sets 0), and other negatives mark an
		/// extension.
		/// </summary>
		private int _lastR = -999;
		private int _lastG = -999;
		private int _lastB = -999;
		/// <summary>
		/// Created with the form and disposed in FrmSet_FormClosed, after FormClosing has joined
		/// the writer thread.
		/// </summary>
		private HIDInterface hid = new HIDInterface();
		private Panel panel1;
		private RoundPanel roundPanel1;
		private DateTimePicker DtBegDate;
		private Label label1;
		private DateTimePicker DtEndTime;
		private DateTimePicker DtEndDate;
		private Label label2;
		private DateTimePicker DtBegTime;
		private RoundPanel roundPanel3;
		private RoundPanel roundPanel2;
		private DataGridView GvHistory;
		private TextBox TxtR;
		private Label label5;
		private TextBox TxtB;
		private Label label4;
		private TextBox TxtG;
		private Label label3;
		private Button BtnStop;
		private Button BtnStart;
		private Label label8;
		private Label label7;
		private Label label6;
		private TextBox TxtDesc;
		private Label label9;
		private Button BtnSearch;
		private DataGridView GvItem;
		private Button BtnDel;
		private Button BtnAdd;
		private TextBox TxtD_R;
		private Label label12;
		private TextBox TxtD_B;
		private Label label11;
		private TextBox TxtD_G;
		private Label label10;
		private Label LblTime;
		private System.Windows.Forms.Timer timer1;
		private Label LblInfo;
		private System.Windows.Forms.Timer timer2;
		private Button BtnPause;
		private Label lblgrdContext;
		private DataGridViewTextBoxColumn Id_item;
		private DataGridViewTextBoxColumn Desc_Item;
		private DataGridViewTextBoxColumn Green_Item;
		private DataGridViewTextBoxColumn Blue_Item;
		private DataGridViewTextBoxColumn Red_item;
		private Button BtnExport;
		private TextBox TxtCountRed;
		private Label label13;
		private TextBox TxtCountBlue;
		private Label label14;
		private TextBox TxtCountGreen;
		private Label label15;
		private RoundPanel roundPanel4;
		private Label lblproject;
		private SaveFileDialog saveFileDialog1;
		private DataGridViewTextBoxColumn Id;
		private DataGridViewTextBoxColumn Project;
		private DataGridViewTextBoxColumn Green;
		private DataGridViewTextBoxColumn blue;
		private DataGridViewTextBoxColumn Red;
		private DataGridViewTextBoxColumn State;
		private DataGridViewTextBoxColumn SendTime;
		private System.Windows.Forms.Timer timRefresh;
		private System.Windows.Forms.Timer TimeLock;
		private Button BtnExtend;
		/// <summary>
		/// Jet OLE DB connection to an Access file under a relative data folder, so it resolves
		/// against the working directory.
		/// </summary>
		private string _connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source =data/agent.mdb; Jet OLEDB:Database Password =abc;";

		/// <summary>
		/// Created in FrmSet_Load and shared by every query and insert in this form.
		/// </summary>
		private OleDbConnection _dbConn;

		/// <summary>
		/// Starts locked, so the first Add, Delete or Export asks for the password.
		/// </summary>
		private bool _IsLocked = true;

		/// <summary>
		/// Set when new values are chosen; cleared by DataReceived when it writes the matching log
		/// row, so one acknowledgement logs one row.
		/// </summary>
		private bool _IsLogPending;
		public FrmSet()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Background loop on _threadwrite. When connected with all three values at zero or above,
		/// it resends SendBytes and then sleeps six times 500 ms, so the frame repeats about every
		/// 3 s. The split sleeps let FormClosing's Join return within about half a second. When
		/// disconnected, it tries SearchEquAndConnect about once a second.
		/// </summary>
		private void async_write_time()
		{
			while (!this._IsStop)
			{
				if (this.hid != null)
				{
					if (this.hid.bConnected)
					{
						if (this._lastB >= 0 && this._lastG >= 0 && this._lastR >= 0)
						{
							this.SendBytes(this._lastR, this._lastG, this._lastB);
							Thread.Sleep(500);
							if (this._IsStop)
							{
								break;
							}
							Thread.Sleep(500);
							if (this._IsStop)
							{
								break;
							}
							Thread.Sleep(500);
							if (this._IsStop)
							{
								break;
							}
							Thread.Sleep(500);
							if (this._IsStop)
							{
								break;
							}
							Thread.Sleep(500);
							if (this._IsStop)
							{
								break;
							}
							Thread.Sleep(500);
							if (this._IsStop)
							{
								break;
							}
						}
						else
						{
							// Mixed signs fall through here with no frame sent.
							if (this._lastB >= 0 || this._lastG >= 0 || this._lastR >= 0)
							{
								continue;
							}
							// All three at -999 (startup or Pause) send nothing.
							if (this._lastB == -999 && this._lastG == -999 && this._lastR == -999)
							{
								continue;
							}
							// Every value is negative and not the sentinel, which means extend
							// mode; SendExBytes builds a fixed frame and does not use the values.
							this.SendExBytes(this._lastR, this._lastG, this._lastB);
							Thread.Sleep(500);
							if (this._IsStop)
							{
								break;
							}
							Thread.Sleep(500);
							if (this._IsStop)
							{
								break;
							}
							Thread.Sleep(500);
							if (this._IsStop)
							{
								break;
							}
							Thread.Sleep(500);
							if (this._IsStop)
							{
								break;
							}
							Thread.Sleep(500);
							if (this._IsStop)
							{
								break;
							}
							Thread.Sleep(500);
							if (this._IsStop)
							{
								continue;
							}
						}
					}
					else
					{
						this.SearchEquAndConnect();
						Thread.Sleep(500);
						if (this._IsStop)
						{
							break;
						}
						Thread.Sleep(500);
						if (this._IsStop)
						{
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Enumerates HID paths only while M_DevName is empty. It keeps the first lower-cased path
		/// that holds both id substrings, so later calls skip enumeration. If nothing matches, the
		/// name stays empty and no connect is tried.
		/// </summary>
		private void SearchEquAndConnect()
		{
			if (this.M_DevName == string.Empty)
			{
				List<string> HidDeviceList = new List<string>();
				Hid.GetHidDeviceList(ref HidDeviceList);
				if (HidDeviceList != null)
				{
					for (int i = 0; i < HidDeviceList.Count; i++)
					{
						string DeviceName = HidDeviceList[i].ToLower();
						if (DeviceName.Contains("pid_e010") && DeviceName.Contains("vid_1a86"))
						{
							this.M_DevName = DeviceName;
							break;
						}
					}
				}
			}
			if (this.M_DevName != string.Empty && !this.hid.bConnected)
			{
				// The null checks attach each callback once, so repeated reconnect attempts do not
				// stack handlers.
				if (this.hid.StatusConnected == null)
				{
					this.hid.StatusConnected = new HIDInterface.DelegateStatusConnected(this.StatusConnected);
				}
				if (this.hid.DataReceived == null)
				{
					this.hid.DataReceived = new HIDInterface.DelegateDataReceived(this.DataReceived);
				}
				this.hid.AutoConnect(this.M_DevName);
			}

		}
		private void FrmSet_Load(object sender, EventArgs e)
		{
			this.LblTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + DateTime.Now.DayOfWeek.ToString();
			this._dbConn = new OleDbConnection(this._connectionString);
			this.DtBegDate.Value = DateTime.Now;
			this.DtEndDate.Value = DateTime.Now;
			// The time pickers cover today from 00:00:00 to 23:59:59; their Values carry today's
			// date, so the first search spans the current day.
			this.DtBegTime.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00");
			this.DtEndTime.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59");
			this.GvHistory.AutoGenerateColumns = false;
			this.SearchHistory(this.DtBegTime.Value, this.DtEndTime.Value);
			this.SearchItem();
			// The guard starts at most one writer thread for this form.
			if (this._threadwrite == null)
			{
				this._threadwrite = new Thread(new ThreadStart(this.async_write_time));
				this._threadwrite.Start();
			}
			this.GvHistory.ColumnHeadersDefaultCellStyle.Font = this.label1.Font;
			this.GvItem.ColumnHeadersDefaultCellStyle.Font = this.label1.Font;
			this.GvHistory.DefaultCellStyle.Font = this.lblgrdContext.Font;
			this.GvItem.DefaultCellStyle.Font = this.lblgrdContext.Font;
			this.LblInfo.BackColor = Color.Transparent;
			this.LblInfo.Parent = roundPanel2;
		}

		/// <summary>
		/// Loads log rows sent between beg and end, newest first, and adds a State column. Each
		/// row's send time is compared with now: within G minutes it is Green, within G+B Blue,
		/// within G+B+R Over, and otherwise empty. The three counts fill the Green, Blue and Red
		/// boxes.
		/// </summary>
		private void SearchHistory(DateTime beg, DateTime end)
		{
			string strSql = string.Format("select ID as [Count],Project,green as [Green(mins)],blue as [Blue(mins)],red as [Red(mins)],[inserttime] as SendTime from log where [inserttime] between #{0}# and #{1}# order by [inserttime] desc", beg.ToString("yyyy-MM-dd HH:mm:ss"), end.ToString("yyyy-MM-dd HH:mm:ss"));
			DataTable tb = CommDbFuc.GetTableBySql(this._dbConn, strSql);
			int countG = 0;
			int countB = 0;
			int countR = 0;
			// Stays -1 when the query returns no table, which makes the refresh below fall back to
			// DataRefreshInterval.
			int iMs = -1;
			if (tb != null)
			{
				tb.Columns.Add("State", typeof(string));
				this.lblgrdContext.Text = tb.Rows.Count + " Bands";
				// Caps the wait before the next refresh at 2 minutes; each active row can only
				// lower it to the time left in its current phase.
				iMs = 120000;
				for (int i = 0; i < tb.Rows.Count; i++)
				{
					var time = (DateTime)tb.Rows[i]["SendTime"];
					int G = DoubleExtend.ToInt32(StringExtend.Val(tb.Rows[i]["Green(mins)"].ToString()));
					int B = DoubleExtend.ToInt32(StringExtend.Val(tb.Rows[i]["Blue(mins)"].ToString()));
					int R = DoubleExtend.ToInt32(StringExtend.Val(tb.Rows[i]["Red(mins)"].ToString()));
					TimeSpan timeRemain = new TimeSpan(0, 0, 2);
					DateTime now = DateTime.Now;
					// Example: sent at 10:00 with G=5, B=10 and now 10:07, so the first test fails
					// and the second passes (10:07 <= 10:15). The row is Blue with 8 min left, and
					// iMs stays 120000 because 480000 is larger.
					if (now <= time.AddMinutes(G))
					{
						timeRemain = time.AddMinutes(G) - now;
						if (iMs > timeRemain.TotalMilliseconds)
						{
							iMs = DoubleExtend.ToInt32(timeRemain.TotalMilliseconds);
						}
						// Uses "state" while the column was added as "State"; DataTable resolves
						// column names case-insensitively when no exact match exists.
						tb.Rows[i]["state"] = "Green";
						countG++;
					}
					else if (now <= time.AddMinutes(G + B))
					{
						timeRemain = time.AddMinutes(G + B) - now;
						if (iMs > timeRemain.TotalMilliseconds)
						{
							iMs = DoubleExtend.ToInt32(timeRemain.TotalMilliseconds);
						}
						tb.Rows[i]["state"] = "Blue";
						countB++;
					}
					else if (now <= time.AddMinutes(G + B + R))
					{
						timeRemain = time.AddMinutes(G + B + R) - now;
						if (iMs > timeRemain.TotalMilliseconds)
						{
							iMs = DoubleExtend.ToInt32(timeRemain.TotalMilliseconds);
						}
						tb.Rows[i]["state"] = "Over";
						countR++;
					}
					else
					{
						tb.Rows[i]["state"] = "";
					}
				}
			}
			this.GvHistory.ReadOnly = true;
			this.GvHistory.DataSource = tb;
			this.TxtCountGreen.Text = countG.ToString();
			this.TxtCountBlue.Text = countB.ToString();
			this.TxtCountRed.Text = countR.ToString();
			var span = DateTime.Now - beg;
			var span2 = end - beg;
			// Auto-refresh runs only when the range starts less than a day from now and spans less
			// than a day; otherwise the timer is switched off.
			if (Math.Abs(span.TotalDays) < 1 && Math.Abs(span2.TotalDays) < 1)
			{
				var iRefresh = DoubleExtend.ToInt32(StringExtend.Val(ConfigHelp.GetConfig("DataRefreshInterval", "2000")));
				this.timRefresh.Enabled = false;
				if (iMs > 0)
				{
					// One millisecond past the nearest phase boundary, so the grid refreshes just
					// after a row changes colour; 30000 ms left gives an interval of 30001.
					this.timRefresh.Interval = iMs + 1;
				}
				else
				{
					this.timRefresh.Interval = iRefresh;
				}
				this.timRefresh.Enabled = true;
			}
			else
			{
				this.timRefresh.Enabled = false;
			}
		}
		/// <summary>
		/// Reloads the saved presets into GvItem; the column order ID, description, green, blue,
		/// red is what BtnDel_Click and GvItem_RowEnter index into.
		/// </summary>
		private void SearchItem()
		{
			string strSql = "select ID,description,green,blue,red from def";
			DataTable tb = CommDbFuc.GetTableBySql(this._dbConn, strSql);
			this.GvItem.ReadOnly = true;
			this.GvItem.DataSource = tb;
		}
		public void DataReceived(object sender, byte[] e)
		{
			if (e != null && e.Length >= 5)
			{
				// This matching frame triggers the log insert; Invoke moves the grid refresh, the
				// "Success" label and its 3 s hide timer onto the form's thread.
				if (e[0] == 4 && e[1] == 5 && e[2] == 79 && e[3] == 75)
				{
					// Only an acknowledged Start or an extended time is logged, once; an acknowledged
					// resend, Stop (all zero) or Pause (-999) adds no row.
					if (this._IsLogPending && (this._lastR > 0 || this._lastG > 0 || this._lastB > 0))
					{
						this._IsLogPending = false;
						string insertsql = string.Format("INSERT INTO log(red, green,blue,project) values({0},{1},{2},'{3}')",
							this._lastR,
							this._lastG,
							this._lastB,
							this.lblproject.Text.Replace("'", "''"));
						CommDbFuc.ExecSql(this._dbConn, insertsql);
						this.Invoke(new Action(delegate
						{
							this.BtnSearch_Click(null, null);
							this.LblInfo.Visible = true;
							this.timer2.Enabled = true;
							
						}));
					}
				}
				else if (e[0] == 12 && e[1] == 79 && e[2] == 75)
				{
					// Each value is two bytes, high byte first: e[4]=1 and e[5]=44 give 300.
					int red = e[4] * 256 + e[5];
					int green = e[7] * 256 + e[8];
					int blue = e[9] * 256 + e[10];
					// Subtracts the stored value from the reported one. Because extend mode stores
					// negatives, an extension of 10 with a reported 20 gives 30, and a log is then
					// pending for that total.
					this._lastR = -this._lastR + red;
					this._lastG = -this._lastG + green;
					this._lastB = -this._lastB + blue;
					this._IsLogPending = true;
				}
			}
		}
		/// <summary>
		/// Records the reported state and updates preStatus only when it changes; nothing else is
		/// triggered.
		/// </summary>
		public void StatusConnected(object sender, bool isConnect)
		{
			this.connectStatus.curStatus = isConnect;
			if (this.connectStatus.curStatus == this.connectStatus.preStatus)
			{
				return;
			}
			this.connectStatus.preStatus = this.connectStatus.curStatus;
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			this.LblTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + DateTime.Now.DayOfWeek.ToString();
		}
		/// <summary>
		/// Runs after FormClosing has already joined the writer thread, so the thread no longer
		/// uses hid when it is disposed.
		/// </summary>
		private void FrmSet_FormClosed(object sender, FormClosedEventArgs e)
		{
			this._IsStop = true;
			this.hid.Dispose();
		}
		/// <summary>
		/// Builds a 12-byte frame that holds each colour as high and low bytes, followed by a
		/// checksum of bytes 1 to 10 mod 256. Example: R=300, G=0, B=0 puts 1 and 44 in bytes 3 and
		/// 4, and the checksum is 269 mod 256 = 13. Send errors are swallowed and reported as
		/// false.
		/// </summary>
		public bool SendBytes(int R, int G, int B)
		{
			byte[] sendBytes = new byte[12];
			int iCheckX = 0;
			sendBytes[0] = 0x0B;
			sendBytes[1] = 0x05;
			sendBytes[2] = 0x52;

			sendBytes[3] = (byte)(R / 256);
			sendBytes[4] = (byte)(R % 256);
			sendBytes[5] = 0x47;

			sendBytes[6] = (byte)(G / 256);
			sendBytes[7] = (byte)(G % 256);
			sendBytes[8] = 0x42;

			sendBytes[9] = (byte)(B / 256);
			sendBytes[10] = (byte)(B % 256);

			for (int i = 1; i < 11; i++)
			{
				iCheckX += sendBytes[i];
			}
			iCheckX %= 256;
			sendBytes[11] = (byte)iCheckX;

			bool bRes = false;
			try
			{
				bRes = this.hid.Send(sendBytes);
			}
			catch
			{
				bRes = false;
			}
			return bRes;
		}

		/// <summary>
		/// Fixed 7-byte frame whose last byte is the mod-256 sum of bytes 1 to 5; the colour
		/// parameters do not enter it.
		/// </summary>
		public bool SendExBytes(int R, int G, int B)
		{
			byte[] sendBytes = new byte[7];
			int iCheckX = 0;
			sendBytes[0] = 0x07;
			sendBytes[1] = 0x06;
			sendBytes[2] = 0x52;
			sendBytes[3] = 0x45;
			sendBytes[4] = 0x41;
			sendBytes[5] = 0x44;
			for (int i = 1; i < 6; i++)
			{
				iCheckX += sendBytes[i];
			}
			iCheckX %= 256;
			sendBytes[6] = (byte)iCheckX;

			bool bRes = false;
			try
			{
				bRes = this.hid.Send(sendBytes);
			}
			catch
			{
				bRes = false;
			}
			return bRes;
		}

		/// <summary>
		/// Each mode button sets its own Tag to "1" and its image, and clears the others, so Start,
		/// Stop, Pause and Extend are mutually exclusive; GvItem_RowEnter reads these Tags.
		/// </summary>
		private void BtnStart_Click(object sender, EventArgs e)
		{
			int R = DoubleExtend.ToInt32(StringExtend.Val(this.TxtR.Text));
			int G = DoubleExtend.ToInt32(StringExtend.Val(this.TxtG.Text));
			int B = DoubleExtend.ToInt32(StringExtend.Val(this.TxtB.Text));
			this.BtnStop.Image = null;
			this.BtnStop.Tag = null;
			this.BtnPause.Image = null;
			this.BtnPause.Tag = null;
			this.BtnStart.Image = Resources.doubleprev_32x32;
			this.BtnStart.Tag = "1";

			this.BtnExtend.Image = null;
			this.BtnExtend.Tag = null;
			if (this.hid.bConnected)
			{
				this.SendBytes(R, G, B);
			}

			// An all-zero Start is sent once but leaves the values that the background loop
			// repeats unchanged.
			if (R != 0 || G != 0 || B != 0)
			{
				this._lastR = R;
				this._lastG = G;
				this._lastB = B;
				this._IsLogPending = true;
			}
		}

		/// <summary>
		/// Zeros are sent now and then repeated by the background loop. Because DataReceived logs
		/// only when some value is above zero, Stop adds no log row.
		/// </summary>
		private void BtnStop_Click(object sender, EventArgs e)
		{
			this.BtnStop.Image = Resources.doubleprev_32x32;
			this.BtnStop.Tag = "1";
			this.BtnPause.Image = null;
			this.BtnPause.Tag = null;
			this.BtnStart.Image = null;
			this.BtnStart.Tag = null;
			this.BtnExtend.Image = null;
			this.BtnExtend.Tag = null;
			if (this.hid.bConnected)
			{
				this.SendBytes(0, 0, 0);
			}
			this._lastR = 0;
			this._lastG = 0;
			this._lastB = 0;
		}
		/// <summary>
		/// Stopping and joining the writer thread here, before the form is gone, keeps it from
		/// touching hid or the form afterwards.
		/// </summary>
		private void FrmSet_FormClosing(object sender, FormClosingEventArgs e)
		{
			this._IsStop = true;
			if (this._threadwrite != null)
			{
				this._threadwrite.Join();
			}
		}

		private void BtnSearch_Click(object sender, EventArgs e)
		{
			// The date comes from the date picker and the time of day from the time picker's text,
			// joined and parsed with the current culture.
			DateTime beg = DateTime.Parse(this.DtBegDate.Value.ToString("yyyy-MM-dd") + " " + this.DtBegTime.Text);
			DateTime end = DateTime.Parse(this.DtEndDate.Value.ToString("yyyy-MM-dd") + " " + this.DtEndTime.Text);
			this.SearchHistory(beg, end);
		}

		/// <summary>
		/// Returns 0 when unlocked and restarts the relock countdown (LockInterval seconds, 30 by
		/// default). Otherwise it shows the password dialog modally; the completion handler may
		/// unlock, and 1 is returned if it is still locked.
		/// </summary>
		private int ChkLockState()
		{
			if (!this._IsLocked)
			{

				var iSeconds = DoubleExtend.ToInt32(StringExtend.Val(ConfigHelp.GetConfig("LockInterval", "30")));
				this.TimeLock.Enabled = false;
                this.TimeLock.Interval = iSeconds * 1000;
                this.TimeLock.Enabled = true;
				return 0;
			}
			FrmPwdCheck.Instance.OnChkPwdCompleted += Instance_OnChkPwdCompleted;
			FrmPwdCheck.Instance.ShowDialog();
			FrmPwdCheck.Instance.Activate();
			if (!this._IsLocked)
			{
				return 0;
			}
			return 1;
		}
		private void Instance_OnChkPwdCompleted(object sender, bool isPass)
		{
			var obj = sender as FrmPwdCheck;
			try
			{
                // Unsubscribes right away, so each later ShowDialog has exactly one handler
                // attached.
                obj.OnChkPwdCompleted -= Instance_OnChkPwdCompleted;
            }
			catch
            {
            }
			if (isPass)
			{
				this._IsLocked = false;

                var iSeconds = DoubleExtend.ToInt32(StringExtend.Val(ConfigHelp.GetConfig("LockInterval", "30")));
				this.TimeLock.Enabled = false;
                this.TimeLock.Interval = iSeconds * 1000;
                this.TimeLock.Enabled = true;
            }
        }

		private void BtnAdd_Click(object sender, EventArgs e)
		{
			if (this.ChkLockState() != 0)
			{
				return;
			}
			// Rewrites the inputs as parsed integers, so the boxes show the same numbers that the
			// insert stores.
			this.TxtD_R.Text = DoubleExtend.ToInt32(StringExtend.Val(this.TxtD_R.Text)).ToString();
			this.TxtD_G.Text = DoubleExtend.ToInt32(StringExtend.Val(this.TxtD_G.Text)).ToString();
			this.TxtD_B.Text = DoubleExtend.ToInt32(StringExtend.Val(this.TxtD_B.Text)).ToString();
			// Doubling apostrophes keeps a description such as O'Neil from breaking the quoted SQL
			// string.
			string insertsql = string.Format("INSERT INTO def(red, green,blue,description) values({0},{1},{2},'{3}')",
				DoubleExtend.ToInt32(StringExtend.Val(this.TxtD_R.Text)),
				DoubleExtend.ToInt32(StringExtend.Val(this.TxtD_G.Text)),
				DoubleExtend.ToInt32(StringExtend.Val(this.TxtD_B.Text)),
				this.TxtDesc.Text.Trim().Replace("'", "''"));
			CommDbFuc.ExecSql(this._dbConn, insertsql);
			this.SearchItem();
		}

		private void GvItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{

		}

		private void BtnDel_Click(object sender, EventArgs e)
		{
			if (this.ChkLockState() != 0)
			{
				return;
			}
			if (this.GvItem.CurrentRow == null)
			{
				return;
			}
			DataGridViewRow row = this.GvItem.CurrentRow;
			// Cell 0 is the hidden ID column.
			int id = DoubleExtend.ToInt32(StringExtend.Val(row.Cells[0].Value.ToString()));
			string delsql = "DELETE FROM def WHERE ID=" + id.ToString();
			CommDbFuc.ExecSql(this._dbConn, delsql);
			this.SearchItem();
		}

		/// <summary>
		/// Copies the selected preset into the run boxes and the edit boxes; lblproject holds the
		/// name that DataReceived logs.
		/// </summary>
		private void GvItem_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0)
			{
				return;
			}
			this.TxtG.Text = this.GvItem.Rows[e.RowIndex].Cells[2].Value.ToString();
			this.TxtB.Text = this.GvItem.Rows[e.RowIndex].Cells[3].Value.ToString();
			this.TxtR.Text = this.GvItem.Rows[e.RowIndex].Cells[4].Value.ToString();
			this.TxtDesc.Text = this.GvItem.Rows[e.RowIndex].Cells[1].Value.ToString();
			this.TxtD_B.Text = this.TxtB.Text;
			this.TxtD_G.Text = this.TxtG.Text;
			this.TxtD_R.Text = this.TxtR.Text;
			this.lblproject.Text = this.TxtDesc.Text.Trim();
			// While Start is active, picking a non-zero preset changes what the loop sends at once
			// and schedules a new log row.
			if (BtnStart.Tag != null)
			{
				int R = DoubleExtend.ToInt32(StringExtend.Val(this.TxtR.Text));
				int G = DoubleExtend.ToInt32(StringExtend.Val(this.TxtG.Text));
				int B = DoubleExtend.ToInt32(StringExtend.Val(this.TxtB.Text));
				if (R != 0 || G != 0 || B != 0)
				{
					this._lastR = R;
					this._lastG = G;
					this._lastB = B;
					this._IsLogPending = true;
				}
			}
			else if (BtnExtend.Tag != null)
			{
				//延长时间
				int R = DoubleExtend.ToInt32(StringExtend.Val(this.TxtR.Text));
				int G = DoubleExtend.ToInt32(StringExtend.Val(this.TxtG.Text));
				int B = DoubleExtend.ToInt32(StringExtend.Val(this.TxtB.Text));

				if (R != 0 || G != 0 || B != 0)
				{
					this._lastR = -R;
					this._lastG = -G;
					this._lastB = -B;
				}
			}
		}

		/// <summary>
		/// Hides the "Success" label about 3 s after DataReceived shows it.
		/// </summary>
		private void timer2_Tick(object sender, EventArgs e)
		{
			this.LblInfo.Visible = false;
		}

		private void BtnPause_Click(object sender, EventArgs e)
		{
			this.BtnStop.Image = null;
			this.BtnStop.Tag = null;
			this.BtnPause.Image = Resources.doubleprev_32x32;
			this.BtnPause.Tag = "1";
			this.BtnStart.Image = null;
			this.BtnStart.Tag = null;
			this.BtnExtend.Image = null;
			this.BtnExtend.Tag = null;
			// All three at -999 make the background loop send nothing, while the last state stays
			// on the device.
			this._lastR = -999;
			this._lastG = -999;
			this._lastB =  -999;

		}

		/// <summary>
		/// Colours only the State cell: Green, Blue, and red for Over; an empty state keeps the
		/// default colour.
		/// </summary>
		private void GvHistory_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
		{
			var row = GvHistory.Rows[e.RowIndex];
			if (row.Cells["state"].Value.ToString() == "Green")
			{
				GvHistory["State", e.RowIndex].Style.ForeColor = Color.Green;
				GvHistory["State", e.RowIndex].Style.SelectionForeColor = Color.Green;
			}
			else if (row.Cells["state"].Value.ToString() == "Blue")
			{
				GvHistory["State", e.RowIndex].Style.ForeColor = Color.Blue;
				GvHistory["State", e.RowIndex].Style.SelectionForeColor = Color.Blue;
			}
			else if (row.Cells["state"].Value.ToString() == "Over")
			{
				GvHistory["State", e.RowIndex].Style.ForeColor = Color.Red;
				GvHistory["State", e.RowIndex].Style.SelectionForeColor = Color.Red;
			}
		}

		private void BtnExport_Click(object sender, EventArgs e)
		{
			if (this.ChkLockState() != 0)
			{
				return;
			}
			this.saveFileDialog1.Filter = "Xls文件|*.xls";
			this.saveFileDialog1.RestoreDirectory = true;
			this.saveFileDialog1.FilterIndex = 1;
			this.saveFileDialog1.FileName = "timer" + DateTime.Now.ToString("yyyyMMddHH");
			// Exports whatever the grid currently shows; returns before the dialog if there is no
			// table.
			var tb = this.GvHistory.DataSource as DataTable;
			if (tb == null)
			{
				return;
			}
			if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				var fileName = this.saveFileDialog1.FileName;
				try
				{
					// File name defaults to "timer" plus the current year, month, day and hour.
					ExcelHelper.TableToExcel(tb, fileName);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}

		/// <summary>
		/// Same range as Search; SearchHistory re-arms this timer itself on each call.
		/// </summary>
		private void timRefresh_Tick(object sender, EventArgs e)
		{
			DateTime beg = DateTime.Parse(this.DtBegDate.Value.ToString("yyyy-MM-dd") + " " + this.DtBegTime.Text);
			DateTime end = DateTime.Parse(this.DtEndDate.Value.ToString("yyyy-MM-dd") + " " + this.DtEndTime.Text);
			this.SearchHistory(beg, end);
		}

		/// <summary>
		/// Relocks once the configured interval passes after the last unlocked action, then stops
		/// so it fires once.
		/// </summary>
		private void TimeLock_Tick(object sender, EventArgs e)
		{
			this._IsLocked = true;
			this.TimeLock.Enabled = false;
		}

		/// <summary>
		/// The button starts hidden in the designer. It sends the extension frame now, and the
		/// negated values put the loop into extend mode and mark them for DataReceived.
		/// </summary>
		private void BtnExtend_Click(object sender, EventArgs e)
		{
			this.BtnStop.Image = null;
			this.BtnStop.Tag = null;
			this.BtnPause.Image = null;
			this.BtnPause.Tag = null;
			this.BtnStart.Image = null;
			this.BtnStart.Tag = null;
			this.BtnExtend.Image = Resources.doubleprev_32x32;
			this.BtnExtend.Tag = "1";
		
			int R = DoubleExtend.ToInt32(StringExtend.Val(this.TxtR.Text));
			int G = DoubleExtend.ToInt32(StringExtend.Val(this.TxtG.Text));
			int B = DoubleExtend.ToInt32(StringExtend.Val(this.TxtB.Text));
			if (this.hid.bConnected)
			{
				this.SendExBytes(-R, -G, -B);
			}
			this._lastR = -R;
			this._lastG = -G;
			this._lastB = -B;
		}
	}
}
