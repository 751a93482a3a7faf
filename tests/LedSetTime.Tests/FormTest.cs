/*
 * Base for the form tests: each test gets a new temporary folder with data/agent.sql, made the
 * working folder before FrmSet is built, so a database the form names relative to it is created
 * fresh from that schema. Reflection reaches the form's private fields and methods, and Exec and
 * Query go through CommDbFuc on the form's own connection. Until and Pump keep the message loop
 * running, so timers, clicks and dialogs get handled.
 */
using CTYKT.LY;
using PELRILOR.Tech.LedSetTime;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace LedSetTime.Tests
{
	/// <summary>
	/// Shows FrmSet in a fresh working folder, as the program starts it, and answers its modal
	/// dialogs from a timer: the password dialog from Passwords (null is Cancel), the save dialog
	/// with SaveAs (null is Cancel).
	/// </summary>
	public abstract class FormTest : IDisposable
	{
		private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		protected readonly FrmSet Form;
		protected readonly string Dir;
		protected readonly Queue<string> Passwords = new Queue<string>();
		protected string SaveAs;
		protected int PasswordDialogs;
		private readonly string _oldDir = Environment.CurrentDirectory;
		/// <summary>
		/// The ticks also arrive inside a modal dialog's loop, since it pumps the same UI thread,
		/// and that is how the dialogs get answered.
		/// </summary>
		private readonly System.Windows.Forms.Timer _responder = new System.Windows.Forms.Timer { Interval = 100 };

		protected FormTest()
		{
			// The GUID keeps separate runs from sharing a folder.
			this.Dir = Path.Combine(Path.GetTempPath(), "ledsettime-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(this.Dir, "data"));
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "agent.sql"), Path.Combine(this.Dir, "data", "agent.sql"));
			Environment.CurrentDirectory = this.Dir;
			this.Form = new FrmSet();
			this.Form.Show();
			// Waits up to 5 s for the HID connection; the result is ignored, so setup goes on
			// either way.
			this.Until(() => this.Hid.bConnected);
			this._responder.Tick += this.Respond;
			this._responder.Start();
		}

		protected HIDInterface Hid => this.Get<HIDInterface>("hid");

		protected T Get<T>(string field) => FormTest.Get<T>(this.Form, field);

		/// <summary>
		/// Looks the field up on the owner's runtime type, public or not; an unknown name gives a
		/// null FieldInfo, and the call throws.
		/// </summary>
		protected static T Get<T>(object owner, string field) => (T)owner.GetType().GetField(field, Any).GetValue(owner);

		protected object Call(string method, params object[] args) => typeof(FrmSet).GetMethod(method, Any).Invoke(this.Form, args);

		protected void Exec(string sql) => typeof(CommDbFuc).GetMethod("ExecSql").Invoke(null, new object[] { this.Get<object>("_dbConn"), sql });

		protected DataTable Query(string sql) => (DataTable)typeof(CommDbFuc).GetMethod("GetTableBySql").Invoke(null, new object[] { this.Get<object>("_dbConn"), sql });

		protected void Click(string button) => this.Get<Button>(button).PerformClick();

		/// <summary>Adds presets and lists them, as the program does at start.</summary>
		protected void AddPresets(params string[] values)
		{
			foreach (string value in values)
			{
				this.Exec("INSERT INTO def(description, green, blue, red) values(" + value + ")");
			}
			this.Call("SearchItem");
		}

		/// <summary>Chooses a preset row as a click on it does.</summary>
		protected void Choose(int row)
		{
			DataGridView grid = this.Get<DataGridView>("GvItem");
			// Clearing first makes setting the same cell again still count as a change.
			grid.CurrentCell = null;
			grid.CurrentCell = row < 0 ? null : grid[1, row];
		}

		/// <summary>Runs the message loop until the condition holds or the time is up.</summary>
		protected bool Until(Func<bool> condition, int ms = 5000)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (!condition())
			{
				if (watch.ElapsedMilliseconds > ms)
				{
					return false;
				}
				// DoEvents handles pending messages such as timer ticks; the 20 ms sleep keeps the
				// loop from spinning.
				Application.DoEvents();
				Thread.Sleep(20);
			}
			return true;
		}

		/// <summary>
		/// The condition never holds, so this runs the loop for about ms milliseconds.
		/// </summary>
		protected void Pump(int ms) => this.Until(() => false, ms);

		private void Respond(object sender, EventArgs e)
		{
			// Instance makes a new dialog once the old one is disposed, so this checks the current
			// one.
			FrmPwdCheck dialog = FrmPwdCheck.Instance;
			if (dialog.Visible)
			{
				this.PasswordDialogs++;
				// An empty queue also answers Cancel, and every dialog seen is counted.
				string answer = this.Passwords.Count > 0 ? this.Passwords.Dequeue() : null;
				if (answer != null)
				{
					FormTest.Get<TextBox>(dialog, "TxtPwd").Text = answer;
				}
				// Closing the dialog runs its FormClosed handler, which checks the typed text and
				// reports the result.
				FormTest.Get<Button>(dialog, answer == null ? "BtnCancel" : "BtnOk").PerformClick();
			}
			SaveFileDialog save = this.Get<SaveFileDialog>("saveFileDialog1");
			// Reads private FileDialog fields by name; a null or hidden form means no save dialog
			// is open.
			Form saveForm = (Form)typeof(FileDialog).GetField("form", Any).GetValue(save);
			if (saveForm != null && saveForm.Visible)
			{
				if (this.SaveAs != null)
				{
					((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(save)).Text = this.SaveAs;
				}
				((Button)typeof(FileDialog).GetField(this.SaveAs == null ? "cancelButton" : "openSaveButton", Any).GetValue(save)).PerformClick();
			}
		}

		public void Dispose()
		{
			// Lets device answers, which come about 200 ms after a send, arrive before the form
			// closes.
			this.Pump(400);
			this._responder.Stop();
			this.Form.Close();
			Environment.CurrentDirectory = this._oldDir;
			try
			{
				// Files still in use make deletion fail; the folder is then left behind.
				Directory.Delete(this.Dir, true);
			}
			catch (IOException)
			{
			}
		}
	}
}
