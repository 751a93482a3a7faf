using CTYKT.LY;
using System;
using System.Windows.Forms;

namespace PELRILOR.Tech.LedSetTime
{
	public partial class FrmPwdCheck : Form
	{
		public delegate void ChkPwdCompletedDelegate(object sender, bool isPass);

		/// <summary>
		/// Raised once each time the dialog closes: true only when OK was pressed with the
		/// configured password typed.
		/// </summary>
		public event ChkPwdCompletedDelegate OnChkPwdCompleted;

		private static FrmPwdCheck _instance;

		/// <summary>
		/// The one dialog, made anew once it has been disposed.
		/// </summary>
		public static FrmPwdCheck Instance
		{
			get
			{
				if (_instance == null || _instance.IsDisposed)
				{
					_instance = new FrmPwdCheck();
				}
				return _instance;
			}
		}

		public FrmPwdCheck()
		{
			this.InitializeComponent();
		}

		private void FrmPwdCheck_FormClosed(object sender, FormClosedEventArgs e)
		{
			bool isPass = this.DialogResult == DialogResult.OK && this.TxtPwd.Text == ConfigHelp.GetConfig("Password", "123456");
			this.TxtPwd.Text = "";
			if (this.OnChkPwdCompleted != null)
			{
				this.OnChkPwdCompleted(this, isPass);
			}
		}
	}
}
