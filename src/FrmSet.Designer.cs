namespace PELRILOR.Tech.LedSetTime
{
    partial class FrmSet
    {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSet));
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.LblTime = new System.Windows.Forms.Label();
			this.roundPanel3 = new RoundPanel();
			this.GvItem = new System.Windows.Forms.DataGridView();
			this.Id_item = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Desc_Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Green_Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Blue_Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Red_item = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BtnDel = new System.Windows.Forms.Button();
			this.BtnAdd = new System.Windows.Forms.Button();
			this.TxtD_R = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.TxtD_B = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.TxtD_G = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.TxtDesc = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.roundPanel2 = new RoundPanel();
			this.BtnExtend = new System.Windows.Forms.Button();
			this.lblproject = new System.Windows.Forms.Label();
			this.BtnPause = new System.Windows.Forms.Button();
			this.LblInfo = new System.Windows.Forms.Label();
			this.BtnStop = new System.Windows.Forms.Button();
			this.BtnStart = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.TxtR = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.TxtB = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.TxtG = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.roundPanel1 = new RoundPanel();
			this.roundPanel4 = new RoundPanel();
			this.TxtCountRed = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.TxtCountBlue = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.TxtCountGreen = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.BtnExport = new System.Windows.Forms.Button();
			this.lblgrdContext = new System.Windows.Forms.Label();
			this.BtnSearch = new System.Windows.Forms.Button();
			this.GvHistory = new System.Windows.Forms.DataGridView();
			this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Project = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Green = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.blue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Red = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.State = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SendTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DtEndTime = new System.Windows.Forms.DateTimePicker();
			this.DtEndDate = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.DtBegTime = new System.Windows.Forms.DateTimePicker();
			this.DtBegDate = new System.Windows.Forms.DateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
			this.timer2 = new System.Windows.Forms.Timer(this.components);
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.timRefresh = new System.Windows.Forms.Timer(this.components);
			this.TimeLock = new System.Windows.Forms.Timer(this.components);
			this.panel1.SuspendLayout();
			this.roundPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GvItem)).BeginInit();
			this.roundPanel2.SuspendLayout();
			this.roundPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GvHistory)).BeginInit();
			this.SuspendLayout();
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// panel1
			// 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.BackgroundImage = global::PELRILOR.Tech.LedSetTime.Properties.Resources.back;
            this.panel1.BackgroundImageLayout =  System.Windows.Forms.ImageLayout.Stretch;
			this.panel1.Controls.Add(this.LblTime);
			this.panel1.Controls.Add(this.roundPanel3);
			this.panel1.Controls.Add(this.roundPanel2);
			this.panel1.Controls.Add(this.roundPanel1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1347, 781);
			this.panel1.TabIndex = 0;
			// 
			// LblTime
			// 
			this.LblTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.LblTime.AutoSize = true;
			this.LblTime.BackColor = System.Drawing.Color.Transparent;
			this.LblTime.Font = new System.Drawing.Font("Times New Roman", 12F);
			this.LblTime.Location = new System.Drawing.Point(381, 747);
			this.LblTime.Name = "LblTime";
			this.LblTime.Size = new System.Drawing.Size(53, 19);
			this.LblTime.TabIndex = 3;
			this.LblTime.Text = "label13";
			// 
			// roundPanel3
			// 
			this.roundPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.roundPanel3.BackColor = System.Drawing.Color.Transparent;
			this.roundPanel3.Controls.Add(this.GvItem);
			this.roundPanel3.Controls.Add(this.BtnDel);
			this.roundPanel3.Controls.Add(this.BtnAdd);
			this.roundPanel3.Controls.Add(this.TxtD_R);
			this.roundPanel3.Controls.Add(this.label12);
			this.roundPanel3.Controls.Add(this.TxtD_B);
			this.roundPanel3.Controls.Add(this.label11);
			this.roundPanel3.Controls.Add(this.TxtD_G);
			this.roundPanel3.Controls.Add(this.label10);
			this.roundPanel3.Controls.Add(this.TxtDesc);
			this.roundPanel3.Controls.Add(this.label9);
			this.roundPanel3.Location = new System.Drawing.Point(721, 371);
			this.roundPanel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.roundPanel3.Name = "roundPanel3";
			this.roundPanel3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.roundPanel3.Radious = 25;
			this.roundPanel3.Size = new System.Drawing.Size(614, 365);
			this.roundPanel3.TabIndex = 2;
			this.roundPanel3.TabStop = false;
			this.roundPanel3.Text = "Default Timer Setup";
			this.roundPanel3.TitleBackColor = System.Drawing.Color.SlateBlue;
			this.roundPanel3.TitleFont = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.roundPanel3.TitleForeColor = System.Drawing.Color.White;
			this.roundPanel3.TitleHatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent60;
			// 
			// GvItem
			// 
			this.GvItem.AllowUserToAddRows = false;
			this.GvItem.AllowUserToDeleteRows = false;
			this.GvItem.AllowUserToResizeRows = false;
			this.GvItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.GvItem.BackgroundColor = System.Drawing.Color.White;
			this.GvItem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.BlueViolet;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Times New Roman", 9F);
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.GvItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.GvItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.GvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id_item,
            this.Desc_Item,
            this.Green_Item,
            this.Blue_Item,
            this.Red_item});
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Times New Roman", 9F);
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.GvItem.DefaultCellStyle = dataGridViewCellStyle5;
			this.GvItem.EnableHeadersVisualStyles = false;
			this.GvItem.Location = new System.Drawing.Point(7, 153);
			this.GvItem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.GvItem.Name = "GvItem";
			this.GvItem.ReadOnly = true;
			this.GvItem.RowHeadersVisible = false;
			this.GvItem.RowTemplate.Height = 23;
			this.GvItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.GvItem.Size = new System.Drawing.Size(600, 199);
			this.GvItem.TabIndex = 21;
			this.GvItem.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GvItem_RowEnter);
			// 
			// Id_item
			// 
			this.Id_item.DataPropertyName = "ID";
			this.Id_item.HeaderText = "Id";
			this.Id_item.Name = "Id_item";
			this.Id_item.ReadOnly = true;
			this.Id_item.Visible = false;
			// 
			// Desc_Item
			// 
			this.Desc_Item.DataPropertyName = "description";
			this.Desc_Item.HeaderText = "Description";
			this.Desc_Item.Name = "Desc_Item";
			this.Desc_Item.ReadOnly = true;
			this.Desc_Item.Width = 280;
			// 
			// Green_Item
			// 
			this.Green_Item.DataPropertyName = "green";
			this.Green_Item.HeaderText = "Green(mins)";
			this.Green_Item.Name = "Green_Item";
			this.Green_Item.ReadOnly = true;
			this.Green_Item.Width = 105;
			// 
			// Blue_Item
			// 
			this.Blue_Item.DataPropertyName = "blue";
			this.Blue_Item.HeaderText = "Blue(mins)";
			this.Blue_Item.Name = "Blue_Item";
			this.Blue_Item.ReadOnly = true;
			this.Blue_Item.Width = 105;
			// 
			// Red_item
			// 
			this.Red_item.DataPropertyName = "red";
			this.Red_item.HeaderText = "Red(mins)";
			this.Red_item.Name = "Red_item";
			this.Red_item.ReadOnly = true;
			this.Red_item.Width = 105;
			// 
			// BtnDel
			// 
			this.BtnDel.BackgroundImage = global::PELRILOR.Tech.LedSetTime.Properties.Resources.btnimg;
			this.BtnDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.BtnDel.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
			this.BtnDel.ForeColor = System.Drawing.Color.AliceBlue;
			this.BtnDel.Location = new System.Drawing.Point(463, 40);
			this.BtnDel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.BtnDel.Name = "BtnDel";
			this.BtnDel.Size = new System.Drawing.Size(110, 38);
			this.BtnDel.TabIndex = 20;
			this.BtnDel.Text = "Delete";
			this.BtnDel.UseVisualStyleBackColor = true;
			this.BtnDel.Click += new System.EventHandler(this.BtnDel_Click);
			// 
			// BtnAdd
			// 
			this.BtnAdd.BackgroundImage = global::PELRILOR.Tech.LedSetTime.Properties.Resources.btnimg;
			this.BtnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.BtnAdd.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
			this.BtnAdd.ForeColor = System.Drawing.Color.AliceBlue;
			this.BtnAdd.Location = new System.Drawing.Point(331, 40);
			this.BtnAdd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.BtnAdd.Name = "BtnAdd";
			this.BtnAdd.Size = new System.Drawing.Size(110, 38);
			this.BtnAdd.TabIndex = 19;
			this.BtnAdd.Text = "Add";
			this.BtnAdd.UseVisualStyleBackColor = true;
			this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
			// 
			// TxtD_R
			// 
			this.TxtD_R.Font = new System.Drawing.Font("Times New Roman", 12F);
			this.TxtD_R.Location = new System.Drawing.Point(524, 103);
			this.TxtD_R.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.TxtD_R.Name = "TxtD_R";
			this.TxtD_R.Size = new System.Drawing.Size(63, 26);
			this.TxtD_R.TabIndex = 18;
			this.TxtD_R.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("Times New Roman", 12F);
			this.label12.ForeColor = System.Drawing.Color.DarkBlue;
			this.label12.Location = new System.Drawing.Point(434, 105);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(75, 19);
			this.label12.TabIndex = 17;
			this.label12.Text = "Red (mins)";
			// 
			// TxtD_B
			// 
			this.TxtD_B.Font = new System.Drawing.Font("Times New Roman", 12F);
			this.TxtD_B.Location = new System.Drawing.Point(331, 103);
			this.TxtD_B.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.TxtD_B.Name = "TxtD_B";
			this.TxtD_B.Size = new System.Drawing.Size(69, 26);
			this.TxtD_B.TabIndex = 16;
			this.TxtD_B.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Times New Roman", 12F);
			this.label11.ForeColor = System.Drawing.Color.DarkBlue;
			this.label11.Location = new System.Drawing.Point(236, 105);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(77, 19);
			this.label11.TabIndex = 15;
			this.label11.Text = "Blue (mins)";
			// 
			// TxtD_G
			// 
			this.TxtD_G.Font = new System.Drawing.Font("Times New Roman", 12F);
			this.TxtD_G.Location = new System.Drawing.Point(133, 103);
			this.TxtD_G.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.TxtD_G.Name = "TxtD_G";
			this.TxtD_G.Size = new System.Drawing.Size(66, 26);
			this.TxtD_G.TabIndex = 14;
			this.TxtD_G.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Times New Roman", 12F);
			this.label10.ForeColor = System.Drawing.Color.DarkBlue;
			this.label10.Location = new System.Drawing.Point(30, 105);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(87, 19);
			this.label10.TabIndex = 13;
			this.label10.Text = "Green (mins)";
			// 
			// TxtDesc
			// 
			this.TxtDesc.Font = new System.Drawing.Font("Times New Roman", 14.25F);
			this.TxtDesc.Location = new System.Drawing.Point(149, 46);
			this.TxtDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.TxtDesc.Name = "TxtDesc";
			this.TxtDesc.Size = new System.Drawing.Size(155, 29);
			this.TxtDesc.TabIndex = 12;
			this.TxtDesc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
			this.label9.ForeColor = System.Drawing.Color.DarkBlue;
			this.label9.Location = new System.Drawing.Point(30, 47);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(113, 23);
			this.label9.TabIndex = 2;
			this.label9.Text = "Description:";
			// 
			// roundPanel2
			// 
			this.roundPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.roundPanel2.BackColor = System.Drawing.Color.Transparent;
			this.roundPanel2.Controls.Add(this.BtnExtend);
			this.roundPanel2.Controls.Add(this.lblproject);
			this.roundPanel2.Controls.Add(this.BtnPause);
			this.roundPanel2.Controls.Add(this.LblInfo);
			this.roundPanel2.Controls.Add(this.BtnStop);
			this.roundPanel2.Controls.Add(this.BtnStart);
			this.roundPanel2.Controls.Add(this.label8);
			this.roundPanel2.Controls.Add(this.label7);
			this.roundPanel2.Controls.Add(this.label6);
			this.roundPanel2.Controls.Add(this.TxtR);
			this.roundPanel2.Controls.Add(this.label5);
			this.roundPanel2.Controls.Add(this.TxtB);
			this.roundPanel2.Controls.Add(this.label4);
			this.roundPanel2.Controls.Add(this.TxtG);
			this.roundPanel2.Controls.Add(this.label3);
			this.roundPanel2.Location = new System.Drawing.Point(721, 15);
			this.roundPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.roundPanel2.Name = "roundPanel2";
			this.roundPanel2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.roundPanel2.Radious = 25;
			this.roundPanel2.Size = new System.Drawing.Size(614, 347);
			this.roundPanel2.TabIndex = 1;
			this.roundPanel2.TabStop = false;
			this.roundPanel2.Text = "Time Input  (0~999mins)";
			this.roundPanel2.TitleBackColor = System.Drawing.Color.SlateBlue;
			this.roundPanel2.TitleFont = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.roundPanel2.TitleForeColor = System.Drawing.Color.White;
			this.roundPanel2.TitleHatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent60;
			// 
			// BtnExtend
			// 
			this.BtnExtend.BackgroundImage = global::PELRILOR.Tech.LedSetTime.Properties.Resources.btnimg;
			this.BtnExtend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.BtnExtend.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
			this.BtnExtend.ForeColor = System.Drawing.Color.AliceBlue;
			this.BtnExtend.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.BtnExtend.Location = new System.Drawing.Point(383, 277);
			this.BtnExtend.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.BtnExtend.Name = "BtnExtend";
			this.BtnExtend.Size = new System.Drawing.Size(128, 44);
			this.BtnExtend.TabIndex = 15;
			this.BtnExtend.Text = "Extend";
			this.BtnExtend.UseVisualStyleBackColor = true;
			this.BtnExtend.Visible = false;
			this.BtnExtend.Click += new System.EventHandler(this.BtnExtend_Click);
			// 
			// lblproject
			// 
			this.lblproject.AutoSize = true;
			this.lblproject.Location = new System.Drawing.Point(31, 328);
			this.lblproject.Name = "lblproject";
			this.lblproject.Size = new System.Drawing.Size(41, 15);
			this.lblproject.TabIndex = 14;
			this.lblproject.Text = "label16";
			this.lblproject.Visible = false;
			// 
			// BtnPause
			// 
			this.BtnPause.BackgroundImage = global::PELRILOR.Tech.LedSetTime.Properties.Resources.btnimg;
			this.BtnPause.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.BtnPause.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
			this.BtnPause.ForeColor = System.Drawing.Color.AliceBlue;
			this.BtnPause.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.BtnPause.Location = new System.Drawing.Point(383, 218);
			this.BtnPause.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.BtnPause.Name = "BtnPause";
			this.BtnPause.Size = new System.Drawing.Size(128, 44);
			this.BtnPause.TabIndex = 13;
			this.BtnPause.Text = "Pause";
			this.BtnPause.UseVisualStyleBackColor = true;
			this.BtnPause.Click += new System.EventHandler(this.BtnPause_Click);
			// 
			// LblInfo
			// 
			this.LblInfo.AutoSize = true;
			this.LblInfo.Font = new System.Drawing.Font("Times New Roman", 48F, System.Drawing.FontStyle.Bold);
			this.LblInfo.ForeColor = System.Drawing.Color.SteelBlue;
			this.LblInfo.Location = new System.Drawing.Point(335, 19);
			this.LblInfo.Name = "LblInfo";
			this.LblInfo.Size = new System.Drawing.Size(254, 73);
			this.LblInfo.TabIndex = 12;
			this.LblInfo.Text = "Success ";
			this.LblInfo.Visible = false;
			// 
			// BtnStop
			// 
			this.BtnStop.BackgroundImage = global::PELRILOR.Tech.LedSetTime.Properties.Resources.btnimg;
			this.BtnStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.BtnStop.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
			this.BtnStop.ForeColor = System.Drawing.Color.AliceBlue;
			this.BtnStop.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.BtnStop.Location = new System.Drawing.Point(383, 159);
			this.BtnStop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.BtnStop.Name = "BtnStop";
			this.BtnStop.Size = new System.Drawing.Size(128, 44);
			this.BtnStop.TabIndex = 11;
			this.BtnStop.Text = "Stop";
			this.BtnStop.UseVisualStyleBackColor = true;
			this.BtnStop.Click += new System.EventHandler(this.BtnStop_Click);
			// 
			// BtnStart
			// 
			this.BtnStart.BackgroundImage = global::PELRILOR.Tech.LedSetTime.Properties.Resources.btnimg;
			this.BtnStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.BtnStart.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
			this.BtnStart.ForeColor = System.Drawing.Color.AliceBlue;
			this.BtnStart.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.BtnStart.Location = new System.Drawing.Point(383, 100);
			this.BtnStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.BtnStart.Name = "BtnStart";
			this.BtnStart.Size = new System.Drawing.Size(128, 44);
			this.BtnStart.TabIndex = 10;
			this.BtnStart.Text = "Start";
			this.BtnStart.UseVisualStyleBackColor = true;
			this.BtnStart.Click += new System.EventHandler(this.BtnStart_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
			this.label8.ForeColor = System.Drawing.Color.DarkBlue;
			this.label8.Location = new System.Drawing.Point(285, 256);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(48, 22);
			this.label8.TabIndex = 9;
			this.label8.Text = "mins";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
			this.label7.ForeColor = System.Drawing.Color.DarkBlue;
			this.label7.Location = new System.Drawing.Point(285, 182);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(48, 22);
			this.label7.TabIndex = 8;
			this.label7.Text = "mins";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
			this.label6.ForeColor = System.Drawing.Color.DarkBlue;
			this.label6.Location = new System.Drawing.Point(285, 112);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(48, 22);
			this.label6.TabIndex = 7;
			this.label6.Text = "mins";
			// 
			// TxtR
			// 
			this.TxtR.Font = new System.Drawing.Font("Times New Roman", 18F);
			this.TxtR.Location = new System.Drawing.Point(152, 249);
			this.TxtR.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.TxtR.Name = "TxtR";
			this.TxtR.ReadOnly = true;
			this.TxtR.Size = new System.Drawing.Size(125, 35);
			this.TxtR.TabIndex = 6;
			this.TxtR.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold);
			this.label5.ForeColor = System.Drawing.Color.DarkBlue;
			this.label5.Location = new System.Drawing.Point(56, 253);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(53, 26);
			this.label5.TabIndex = 5;
			this.label5.Text = "Red";
			// 
			// TxtB
			// 
			this.TxtB.Font = new System.Drawing.Font("Times New Roman", 18F);
			this.TxtB.Location = new System.Drawing.Point(152, 175);
			this.TxtB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.TxtB.Name = "TxtB";
			this.TxtB.ReadOnly = true;
			this.TxtB.Size = new System.Drawing.Size(125, 35);
			this.TxtB.TabIndex = 4;
			this.TxtB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold);
			this.label4.ForeColor = System.Drawing.Color.DarkBlue;
			this.label4.Location = new System.Drawing.Point(56, 179);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(59, 26);
			this.label4.TabIndex = 3;
			this.label4.Text = "Blue";
			// 
			// TxtG
			// 
			this.TxtG.Font = new System.Drawing.Font("Times New Roman", 18F);
			this.TxtG.Location = new System.Drawing.Point(149, 105);
			this.TxtG.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.TxtG.Name = "TxtG";
			this.TxtG.ReadOnly = true;
			this.TxtG.Size = new System.Drawing.Size(125, 35);
			this.TxtG.TabIndex = 2;
			this.TxtG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold);
			this.label3.ForeColor = System.Drawing.Color.DarkBlue;
			this.label3.Location = new System.Drawing.Point(56, 109);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(76, 26);
			this.label3.TabIndex = 1;
			this.label3.Text = "Green";
			// 
			// roundPanel1
			// 
			this.roundPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.roundPanel1.BackColor = System.Drawing.Color.Transparent;
			this.roundPanel1.Controls.Add(this.roundPanel4);
			this.roundPanel1.Controls.Add(this.TxtCountRed);
			this.roundPanel1.Controls.Add(this.label13);
			this.roundPanel1.Controls.Add(this.TxtCountBlue);
			this.roundPanel1.Controls.Add(this.label14);
			this.roundPanel1.Controls.Add(this.TxtCountGreen);
			this.roundPanel1.Controls.Add(this.label15);
			this.roundPanel1.Controls.Add(this.BtnExport);
			this.roundPanel1.Controls.Add(this.lblgrdContext);
			this.roundPanel1.Controls.Add(this.BtnSearch);
			this.roundPanel1.Controls.Add(this.GvHistory);
			this.roundPanel1.Controls.Add(this.DtEndTime);
			this.roundPanel1.Controls.Add(this.DtEndDate);
			this.roundPanel1.Controls.Add(this.label2);
			this.roundPanel1.Controls.Add(this.DtBegTime);
			this.roundPanel1.Controls.Add(this.DtBegDate);
			this.roundPanel1.Controls.Add(this.label1);
			this.roundPanel1.Location = new System.Drawing.Point(14, 15);
			this.roundPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.roundPanel1.Name = "roundPanel1";
			this.roundPanel1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.roundPanel1.Radious = 25;
			this.roundPanel1.Size = new System.Drawing.Size(701, 721);
			this.roundPanel1.TabIndex = 0;
			this.roundPanel1.TabStop = false;
			this.roundPanel1.Text = "Band Activation History";
			this.roundPanel1.TitleBackColor = System.Drawing.Color.SlateBlue;
			this.roundPanel1.TitleFont = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.roundPanel1.TitleForeColor = System.Drawing.Color.White;
			this.roundPanel1.TitleHatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent60;
			// 
			// roundPanel4
			// 
			this.roundPanel4.BackColor = System.Drawing.Color.Transparent;
			this.roundPanel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.roundPanel4.Location = new System.Drawing.Point(13, 81);
			this.roundPanel4.Name = "roundPanel4";
			this.roundPanel4.Radious = 25;
			this.roundPanel4.Size = new System.Drawing.Size(168, 26);
			this.roundPanel4.TabIndex = 25;
			this.roundPanel4.TabStop = false;
			this.roundPanel4.Text = "Working bands";
			this.roundPanel4.TitleBackColor = System.Drawing.Color.SlateBlue;
			this.roundPanel4.TitleFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.roundPanel4.TitleForeColor = System.Drawing.Color.White;
			this.roundPanel4.TitleHatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent60;
			// 
			// TxtCountRed
			// 
			this.TxtCountRed.Font = new System.Drawing.Font("Times New Roman", 12F);
			this.TxtCountRed.Location = new System.Drawing.Point(605, 81);
			this.TxtCountRed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.TxtCountRed.Name = "TxtCountRed";
			this.TxtCountRed.ReadOnly = true;
			this.TxtCountRed.Size = new System.Drawing.Size(82, 26);
			this.TxtCountRed.TabIndex = 24;
			this.TxtCountRed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
			this.label13.ForeColor = System.Drawing.Color.DarkBlue;
			this.label13.Location = new System.Drawing.Point(556, 84);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(37, 19);
			this.label13.TabIndex = 23;
			this.label13.Text = "Red";
			// 
			// TxtCountBlue
			// 
			this.TxtCountBlue.Font = new System.Drawing.Font("Times New Roman", 12F);
			this.TxtCountBlue.Location = new System.Drawing.Point(445, 81);
			this.TxtCountBlue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.TxtCountBlue.Name = "TxtCountBlue";
			this.TxtCountBlue.ReadOnly = true;
			this.TxtCountBlue.Size = new System.Drawing.Size(88, 26);
			this.TxtCountBlue.TabIndex = 22;
			this.TxtCountBlue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
			this.label14.ForeColor = System.Drawing.Color.DarkBlue;
			this.label14.Location = new System.Drawing.Point(400, 83);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(40, 19);
			this.label14.TabIndex = 21;
			this.label14.Text = "Blue";
			// 
			// TxtCountGreen
			// 
			this.TxtCountGreen.Font = new System.Drawing.Font("Times New Roman", 12F);
			this.TxtCountGreen.Location = new System.Drawing.Point(288, 81);
			this.TxtCountGreen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.TxtCountGreen.Name = "TxtCountGreen";
			this.TxtCountGreen.ReadOnly = true;
			this.TxtCountGreen.Size = new System.Drawing.Size(85, 26);
			this.TxtCountGreen.TabIndex = 20;
			this.TxtCountGreen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
			this.label15.ForeColor = System.Drawing.Color.DarkBlue;
			this.label15.Location = new System.Drawing.Point(231, 83);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(51, 19);
			this.label15.TabIndex = 19;
			this.label15.Text = "Green";
			// 
			// BtnExport
			// 
			this.BtnExport.BackgroundImage = global::PELRILOR.Tech.LedSetTime.Properties.Resources.btnimg;
			this.BtnExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.BtnExport.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
			this.BtnExport.ForeColor = System.Drawing.Color.AliceBlue;
			this.BtnExport.Location = new System.Drawing.Point(591, 39);
			this.BtnExport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.BtnExport.Name = "BtnExport";
			this.BtnExport.Size = new System.Drawing.Size(96, 31);
			this.BtnExport.TabIndex = 13;
			this.BtnExport.Text = "Export";
			this.BtnExport.UseVisualStyleBackColor = true;
			this.BtnExport.Click += new System.EventHandler(this.BtnExport_Click);
			// 
			// lblgrdContext
			// 
			this.lblgrdContext.AutoSize = true;
			this.lblgrdContext.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
			this.lblgrdContext.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblgrdContext.Location = new System.Drawing.Point(607, 47);
			this.lblgrdContext.Name = "lblgrdContext";
			this.lblgrdContext.Size = new System.Drawing.Size(63, 19);
			this.lblgrdContext.TabIndex = 12;
			this.lblgrdContext.Text = "0 Bands";
			this.lblgrdContext.Visible = false;
			// 
			// BtnSearch
			// 
			this.BtnSearch.BackgroundImage = global::PELRILOR.Tech.LedSetTime.Properties.Resources.btnimg;
			this.BtnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.BtnSearch.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
			this.BtnSearch.ForeColor = System.Drawing.Color.AliceBlue;
			this.BtnSearch.Location = new System.Drawing.Point(483, 39);
			this.BtnSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.BtnSearch.Name = "BtnSearch";
			this.BtnSearch.Size = new System.Drawing.Size(96, 31);
			this.BtnSearch.TabIndex = 11;
			this.BtnSearch.Text = "Search";
			this.BtnSearch.UseVisualStyleBackColor = true;
			this.BtnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
			// 
			// GvHistory
			// 
			this.GvHistory.AllowUserToAddRows = false;
			this.GvHistory.AllowUserToDeleteRows = false;
			this.GvHistory.AllowUserToResizeRows = false;
			this.GvHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.GvHistory.BackgroundColor = System.Drawing.Color.White;
			this.GvHistory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.BlueViolet;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Times New Roman", 9F);
			dataGridViewCellStyle6.ForeColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.GvHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
			this.GvHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.GvHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.Project,
            this.Green,
            this.blue,
            this.Red,
            this.State,
            this.SendTime});
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Times New Roman", 9F);
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.GvHistory.DefaultCellStyle = dataGridViewCellStyle7;
			this.GvHistory.EnableHeadersVisualStyles = false;
			this.GvHistory.Location = new System.Drawing.Point(11, 115);
			this.GvHistory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.GvHistory.Name = "GvHistory";
			this.GvHistory.ReadOnly = true;
			this.GvHistory.RowHeadersVisible = false;
			this.GvHistory.RowTemplate.Height = 23;
			this.GvHistory.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.GvHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.GvHistory.Size = new System.Drawing.Size(677, 593);
			this.GvHistory.TabIndex = 6;
			this.GvHistory.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.GvHistory_RowPrePaint);
			// 
			// Id
			// 
			this.Id.DataPropertyName = "Count";
			this.Id.HeaderText = "Count";
			this.Id.Name = "Id";
			this.Id.ReadOnly = true;
			this.Id.Width = 60;
			// 
			// Project
			// 
			this.Project.DataPropertyName = "Project";
			this.Project.HeaderText = "Project";
			this.Project.Name = "Project";
			this.Project.ReadOnly = true;
			this.Project.Width = 120;
			// 
			// Green
			// 
			this.Green.DataPropertyName = "Green(mins)";
			this.Green.HeaderText = "Green(mins)";
			this.Green.Name = "Green";
			this.Green.ReadOnly = true;
			this.Green.Width = 86;
			// 
			// blue
			// 
			this.blue.DataPropertyName = "Blue(mins)";
			this.blue.HeaderText = "Blue(mins)";
			this.blue.Name = "blue";
			this.blue.ReadOnly = true;
			this.blue.Width = 80;
			// 
			// Red
			// 
			this.Red.DataPropertyName = "Red(mins)";
			this.Red.HeaderText = "Red(mins)";
			this.Red.Name = "Red";
			this.Red.ReadOnly = true;
			this.Red.Width = 80;
			// 
			// State
			// 
			this.State.DataPropertyName = "state";
			this.State.HeaderText = "State";
			this.State.Name = "State";
			this.State.ReadOnly = true;
			this.State.Width = 60;
			// 
			// SendTime
			// 
			this.SendTime.DataPropertyName = "SendTime";
			this.SendTime.HeaderText = "SendTime";
			this.SendTime.Name = "SendTime";
			this.SendTime.ReadOnly = true;
			this.SendTime.Width = 180;
			// 
			// DtEndTime
			// 
			this.DtEndTime.Font = new System.Drawing.Font("Times New Roman", 10.5F);
			this.DtEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.DtEndTime.Location = new System.Drawing.Point(382, 43);
			this.DtEndTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.DtEndTime.Name = "DtEndTime";
			this.DtEndTime.ShowUpDown = true;
			this.DtEndTime.Size = new System.Drawing.Size(85, 24);
			this.DtEndTime.TabIndex = 5;
			// 
			// DtEndDate
			// 
			this.DtEndDate.CustomFormat = "yyyy/MM/dd";
			this.DtEndDate.Font = new System.Drawing.Font("Times New Roman", 10.5F);
			this.DtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.DtEndDate.Location = new System.Drawing.Point(288, 43);
			this.DtEndDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.DtEndDate.Name = "DtEndDate";
			this.DtEndDate.Size = new System.Drawing.Size(88, 24);
			this.DtEndDate.TabIndex = 4;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
			this.label2.ForeColor = System.Drawing.Color.DarkBlue;
			this.label2.Location = new System.Drawing.Point(251, 45);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(26, 19);
			this.label2.TabIndex = 3;
			this.label2.Text = "To";
			// 
			// DtBegTime
			// 
			this.DtBegTime.Font = new System.Drawing.Font("Times New Roman", 10.5F);
			this.DtBegTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.DtBegTime.Location = new System.Drawing.Point(159, 43);
			this.DtBegTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.DtBegTime.Name = "DtBegTime";
			this.DtBegTime.ShowUpDown = true;
			this.DtBegTime.Size = new System.Drawing.Size(85, 24);
			this.DtBegTime.TabIndex = 2;
			// 
			// DtBegDate
			// 
			this.DtBegDate.CustomFormat = "yyyy/MM/dd";
			this.DtBegDate.Font = new System.Drawing.Font("Times New Roman", 10.5F);
			this.DtBegDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.DtBegDate.Location = new System.Drawing.Point(64, 43);
			this.DtBegDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.DtBegDate.Name = "DtBegDate";
			this.DtBegDate.Size = new System.Drawing.Size(88, 24);
			this.DtBegDate.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
			this.label1.ForeColor = System.Drawing.Color.DarkBlue;
			this.label1.Location = new System.Drawing.Point(9, 45);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(44, 19);
			this.label1.TabIndex = 0;
			this.label1.Text = "From";
			// 
			// timer2
			// 
			this.timer2.Interval = 3000;
			this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
			// 
			// timRefresh
			// 
			this.timRefresh.Interval = 3000;
			this.timRefresh.Tick += new System.EventHandler(this.timRefresh_Tick);
			// 
			// TimeLock
			// 
			this.TimeLock.Interval = 3000;
			this.TimeLock.Tick += new System.EventHandler(this.TimeLock_Tick);
			// 
			// FrmSet
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1347, 781);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("Times New Roman", 9F);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "FrmSet";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Time Management System";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSet_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSet_FormClosed);
			this.Load += new System.EventHandler(this.FrmSet_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.roundPanel3.ResumeLayout(false);
			this.roundPanel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GvItem)).EndInit();
			this.roundPanel2.ResumeLayout(false);
			this.roundPanel2.PerformLayout();
			this.roundPanel1.ResumeLayout(false);
			this.roundPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GvHistory)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

    }
}
