/*
 * A settings panel for the default printer, report band heights, margins, grid lines, orientation
 * and printer-queue checks. On Load it reads machine-specific values (keyed by the trimmed,
 * lower-cased host name) through MyPcDefaultDA and shared values through SoftwareSettingDA. It
 * copies them into PrinterSetting_DATA and then into the controls. After that, each control's
 * change handler writes its new value back into PrinterSetting_DATA, which other code reads
 * through the public field. Only the minimum-height corrections made during Load are written to
 * storage here.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
	public class Print_UserControl : UserControl
	{
		private System.ComponentModel.IContainer components = null;

		private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;

		private Label label1;

		private Label label2;

		private PrintDialog printDialog1;

		private Button button1;

		private TextBox textBox_PaperName;

		private TextBox textBox_PrinterName;

		private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;

		protected GroupBox groupBox3;

		protected Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_ReportColTitleHeight;

		protected Label label18;

		protected Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_BottomHeight;

		protected Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_RowHeight;

		protected Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_ReportTitrHeight;

		protected Label label13;

		protected Label label12;

		protected Label label11;

		protected CheckBox checkBox_VerticalLine;

		protected CheckBox checkBox_HorizentileLine;

		protected Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_RightMargin;

		protected Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_TopMargin;

		protected Label label10;

		protected Label label9;

		protected CheckBox checkBox_Landscape;

		private Janus.Windows.EditControls.UIGroupBox uiGroupBox_PrintQeue;

		private Label label4;

		private Label label3;

		private CheckBox checkBox_CheckForPrinterQueue;

		private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_PrinterQueueTimer;

		private Label label5;

		private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_MaxDocPrinterQueue;

		/// <summary>
		/// Holds the current settings shown by this control. It is created in the constructor
		/// before Load runs, because Load and every change handler write into it.
		/// </summary>
		public PrinterSettingDATA PrinterSetting_DATA;

		/// <summary>
		/// Reads settings stored per machine, looked up by host name plus a setting key.
		/// </summary>
		private MyPcDefaultDA m_MyPcDefaultDA;

		/// <summary>
		/// Reads and updates settings stored by key alone, shared across machines.
		/// </summary>
		private SoftwareSettingDA m_SoftwareSettingDA;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
			textBox_PaperName = new System.Windows.Forms.TextBox();
			button1 = new System.Windows.Forms.Button();
			textBox_PrinterName = new System.Windows.Forms.TextBox();
			label2 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			printDialog1 = new System.Windows.Forms.PrintDialog();
			uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
			integerUpDown_RightMargin = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
			integerUpDown_TopMargin = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
			label10 = new System.Windows.Forms.Label();
			label9 = new System.Windows.Forms.Label();
			checkBox_Landscape = new System.Windows.Forms.CheckBox();
			checkBox_VerticalLine = new System.Windows.Forms.CheckBox();
			checkBox_HorizentileLine = new System.Windows.Forms.CheckBox();
			groupBox3 = new System.Windows.Forms.GroupBox();
			integerUpDown_ReportColTitleHeight = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
			label18 = new System.Windows.Forms.Label();
			integerUpDown_BottomHeight = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
			integerUpDown_RowHeight = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
			integerUpDown_ReportTitrHeight = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
			label13 = new System.Windows.Forms.Label();
			label12 = new System.Windows.Forms.Label();
			label11 = new System.Windows.Forms.Label();
			uiGroupBox_PrintQeue = new Janus.Windows.EditControls.UIGroupBox();
			integerUpDown_MaxDocPrinterQueue = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
			integerUpDown_PrinterQueueTimer = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
			label5 = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			checkBox_CheckForPrinterQueue = new System.Windows.Forms.CheckBox();
			{
				System.ComponentModel.ISupportInitialize iSupportInitialize = uiGroupBox1;
				iSupportInitialize.BeginInit();
				uiGroupBox1.SuspendLayout();
				System.ComponentModel.ISupportInitialize iSupportInitialize2 = uiGroupBox2;
				iSupportInitialize2.BeginInit();
				uiGroupBox2.SuspendLayout();
				groupBox3.SuspendLayout();
				System.ComponentModel.ISupportInitialize iSupportInitialize3 = uiGroupBox_PrintQeue;
				iSupportInitialize3.BeginInit();
				uiGroupBox_PrintQeue.SuspendLayout();
				SuspendLayout();
				uiGroupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
				uiGroupBox1.Controls.Add(textBox_PaperName);
				uiGroupBox1.Controls.Add(button1);
				uiGroupBox1.Controls.Add(textBox_PrinterName);
				uiGroupBox1.Controls.Add(label2);
				uiGroupBox1.Controls.Add(label1);
				uiGroupBox1.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
				uiGroupBox1.Location = new System.Drawing.Point(131, 3);
				uiGroupBox1.Name = "uiGroupBox1";
				uiGroupBox1.Size = new System.Drawing.Size(553, 110);
				uiGroupBox1.TabIndex = 0;
				uiGroupBox1.Text = "تنظیمات چاپگر پیش فرض   ";
				uiGroupBox1.UseCompatibleTextRendering = true;
				textBox_PaperName.Location = new System.Drawing.Point(59, 69);
				textBox_PaperName.Name = "textBox_PaperName";
				textBox_PaperName.ReadOnly = true;
				textBox_PaperName.RightToLeft = System.Windows.Forms.RightToLeft.No;
				textBox_PaperName.Size = new System.Drawing.Size(224, 23);
				textBox_PaperName.TabIndex = 3;
				button1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
				button1.Location = new System.Drawing.Point(390, 33);
				button1.Name = "button1";
				button1.Size = new System.Drawing.Size(138, 59);
				button1.TabIndex = 1;
				button1.Text = "تنظیم چاپگر";
				button1.UseCompatibleTextRendering = true;
				button1.UseVisualStyleBackColor = true;
				button1.Click += new System.EventHandler(button1_Click);
				textBox_PrinterName.Location = new System.Drawing.Point(59, 40);
				textBox_PrinterName.Name = "textBox_PrinterName";
				textBox_PrinterName.ReadOnly = true;
				textBox_PrinterName.RightToLeft = System.Windows.Forms.RightToLeft.No;
				textBox_PrinterName.Size = new System.Drawing.Size(224, 23);
				textBox_PrinterName.TabIndex = 2;
				label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
				label2.AutoSize = true;
				label2.Location = new System.Drawing.Point(289, 76);
				label2.Name = "label2";
				label2.Size = new System.Drawing.Size(74, 16);
				label2.TabIndex = 1;
				label2.Text = "اندازه کاغذ :";
				label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
				label1.AutoSize = true;
				label1.Location = new System.Drawing.Point(289, 43);
				label1.Name = "label1";
				label1.Size = new System.Drawing.Size(66, 16);
				label1.TabIndex = 0;
				label1.Text = "نام چاپگر :";
				printDialog1.UseEXDialog = true;
				uiGroupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
				uiGroupBox2.Controls.Add(integerUpDown_RightMargin);
				uiGroupBox2.Controls.Add(integerUpDown_TopMargin);
				uiGroupBox2.Controls.Add(label10);
				uiGroupBox2.Controls.Add(label9);
				uiGroupBox2.Controls.Add(checkBox_Landscape);
				uiGroupBox2.Controls.Add(checkBox_VerticalLine);
				uiGroupBox2.Controls.Add(checkBox_HorizentileLine);
				uiGroupBox2.Controls.Add(groupBox3);
				uiGroupBox2.Location = new System.Drawing.Point(135, 119);
				uiGroupBox2.Name = "uiGroupBox2";
				uiGroupBox2.Size = new System.Drawing.Size(549, 203);
				uiGroupBox2.TabIndex = 1;
				uiGroupBox2.Text = "  تنظیمات عمومی   ";
				uiGroupBox2.UseCompatibleTextRendering = true;
				integerUpDown_RightMargin.Location = new System.Drawing.Point(364, 145);
				integerUpDown_RightMargin.Name = "integerUpDown_RightMargin";
				integerUpDown_RightMargin.Size = new System.Drawing.Size(55, 23);
				integerUpDown_RightMargin.TabIndex = 15;
				integerUpDown_RightMargin.ValueChanged += new System.EventHandler(integerUpDown_RightMargin_ValueChanged);
				integerUpDown_TopMargin.Location = new System.Drawing.Point(364, 119);
				integerUpDown_TopMargin.Name = "integerUpDown_TopMargin";
				integerUpDown_TopMargin.Size = new System.Drawing.Size(55, 23);
				integerUpDown_TopMargin.TabIndex = 14;
				integerUpDown_TopMargin.ValueChanged += new System.EventHandler(integerUpDown_TopMargin_ValueChanged);
				label10.AutoSize = true;
				label10.Location = new System.Drawing.Point(430, 150);
				label10.Name = "label10";
				label10.Size = new System.Drawing.Size(97, 16);
				label10.TabIndex = 13;
				label10.Text = "فاصله از راست :";
				label9.AutoSize = true;
				label9.Location = new System.Drawing.Point(445, 125);
				label9.Name = "label9";
				label9.Size = new System.Drawing.Size(80, 16);
				label9.TabIndex = 12;
				label9.Text = "فاصله از بالا :";
				checkBox_Landscape.AutoSize = true;
				checkBox_Landscape.Location = new System.Drawing.Point(348, 92);
				checkBox_Landscape.Name = "checkBox_Landscape";
				checkBox_Landscape.Size = new System.Drawing.Size(176, 20);
				checkBox_Landscape.TabIndex = 11;
				checkBox_Landscape.Text = "نمایش عریض (LandScape)";
				checkBox_Landscape.UseVisualStyleBackColor = true;
				checkBox_Landscape.CheckedChanged += new System.EventHandler(checkBox_Landscape_CheckedChanged);
				checkBox_VerticalLine.Location = new System.Drawing.Point(374, 66);
				checkBox_VerticalLine.Name = "checkBox_VerticalLine";
				checkBox_VerticalLine.Size = new System.Drawing.Size(150, 19);
				checkBox_VerticalLine.TabIndex = 5;
				checkBox_VerticalLine.Text = "نمايش خطوط عمودي";
				checkBox_VerticalLine.UseCompatibleTextRendering = true;
				checkBox_VerticalLine.UseVisualStyleBackColor = true;
				checkBox_VerticalLine.CheckedChanged += new System.EventHandler(checkBox_VerticalLine_CheckedChanged);
				checkBox_HorizentileLine.Location = new System.Drawing.Point(386, 38);
				checkBox_HorizentileLine.Name = "checkBox_HorizentileLine";
				checkBox_HorizentileLine.Size = new System.Drawing.Size(138, 19);
				checkBox_HorizentileLine.TabIndex = 4;
				checkBox_HorizentileLine.Text = "نمايش خطوط افقي";
				checkBox_HorizentileLine.UseCompatibleTextRendering = true;
				checkBox_HorizentileLine.UseVisualStyleBackColor = true;
				checkBox_HorizentileLine.CheckedChanged += new System.EventHandler(checkBox_HorizentileLine_CheckedChanged);
				groupBox3.Controls.Add(integerUpDown_ReportColTitleHeight);
				groupBox3.Controls.Add(label18);
				groupBox3.Controls.Add(integerUpDown_BottomHeight);
				groupBox3.Controls.Add(integerUpDown_RowHeight);
				groupBox3.Controls.Add(integerUpDown_ReportTitrHeight);
				groupBox3.Controls.Add(label13);
				groupBox3.Controls.Add(label12);
				groupBox3.Controls.Add(label11);
				groupBox3.Location = new System.Drawing.Point(55, 15);
				groupBox3.Name = "groupBox3";
				groupBox3.Size = new System.Drawing.Size(209, 151);
				groupBox3.TabIndex = 3;
				groupBox3.TabStop = false;
				groupBox3.Text = "تنظیم ارتفاع باند";
				integerUpDown_ReportColTitleHeight.Location = new System.Drawing.Point(3, 107);
				integerUpDown_ReportColTitleHeight.Minimum = 7;
				integerUpDown_ReportColTitleHeight.Name = "integerUpDown_ReportColTitleHeight";
				integerUpDown_ReportColTitleHeight.Size = new System.Drawing.Size(55, 23);
				integerUpDown_ReportColTitleHeight.TabIndex = 9;
				integerUpDown_ReportColTitleHeight.UseCompatibleTextRendering = true;
				integerUpDown_ReportColTitleHeight.Value = 7;
				integerUpDown_ReportColTitleHeight.ValueChanged += new System.EventHandler(integerUpDown_ReportColTitleHeight_ValueChanged);
				label18.AutoSize = true;
				label18.Location = new System.Drawing.Point(72, 111);
				label18.Name = "label18";
				label18.Size = new System.Drawing.Size(131, 16);
				label18.TabIndex = 8;
				label18.Text = "ارتفاع عناوین ستونها :";
				integerUpDown_BottomHeight.Location = new System.Drawing.Point(3, 81);
				integerUpDown_BottomHeight.Minimum = 10;
				integerUpDown_BottomHeight.Name = "integerUpDown_BottomHeight";
				integerUpDown_BottomHeight.Size = new System.Drawing.Size(55, 23);
				integerUpDown_BottomHeight.TabIndex = 5;
				integerUpDown_BottomHeight.UseCompatibleTextRendering = true;
				integerUpDown_BottomHeight.Value = 10;
				integerUpDown_BottomHeight.ValueChanged += new System.EventHandler(integerUpDown_BottomHeight_ValueChanged);
				integerUpDown_RowHeight.Location = new System.Drawing.Point(3, 54);
				integerUpDown_RowHeight.Minimum = 6;
				integerUpDown_RowHeight.Name = "integerUpDown_RowHeight";
				integerUpDown_RowHeight.Size = new System.Drawing.Size(54, 23);
				integerUpDown_RowHeight.TabIndex = 4;
				integerUpDown_RowHeight.UseCompatibleTextRendering = true;
				integerUpDown_RowHeight.Value = 7;
				integerUpDown_RowHeight.ValueChanged += new System.EventHandler(integerUpDown_RowHeight_ValueChanged);
				integerUpDown_ReportTitrHeight.Location = new System.Drawing.Point(3, 27);
				integerUpDown_ReportTitrHeight.Minimum = 5;
				integerUpDown_ReportTitrHeight.Name = "integerUpDown_ReportTitrHeight";
				integerUpDown_ReportTitrHeight.Size = new System.Drawing.Size(55, 23);
				integerUpDown_ReportTitrHeight.TabIndex = 3;
				integerUpDown_ReportTitrHeight.UseCompatibleTextRendering = true;
				integerUpDown_ReportTitrHeight.Value = 20;
				integerUpDown_ReportTitrHeight.ValueChanged += new System.EventHandler(integerUpDown_ReportTitrHeight_ValueChanged);
				label13.AutoSize = true;
				label13.Location = new System.Drawing.Point(85, 85);
				label13.Name = "label13";
				label13.Size = new System.Drawing.Size(116, 16);
				label13.TabIndex = 2;
				label13.Text = "ارتفاع پایین صفحه :";
				label12.AutoSize = true;
				label12.Location = new System.Drawing.Point(97, 58);
				label12.Name = "label12";
				label12.Size = new System.Drawing.Size(97, 16);
				label12.TabIndex = 1;
				label12.Text = "ارتفاع هر سطر :";
				label11.AutoSize = true;
				label11.Location = new System.Drawing.Point(91, 33);
				label11.Name = "label11";
				label11.Size = new System.Drawing.Size(106, 16);
				label11.TabIndex = 0;
				label11.Text = "ارتفاع تیتر گزارش:";
				uiGroupBox_PrintQeue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
				uiGroupBox_PrintQeue.Controls.Add(integerUpDown_MaxDocPrinterQueue);
				uiGroupBox_PrintQeue.Controls.Add(integerUpDown_PrinterQueueTimer);
				uiGroupBox_PrintQeue.Controls.Add(label5);
				uiGroupBox_PrintQeue.Controls.Add(label4);
				uiGroupBox_PrintQeue.Controls.Add(label3);
				uiGroupBox_PrintQeue.Controls.Add(checkBox_CheckForPrinterQueue);
				uiGroupBox_PrintQeue.Location = new System.Drawing.Point(135, 328);
				uiGroupBox_PrintQeue.Name = "uiGroupBox_PrintQeue";
				uiGroupBox_PrintQeue.Size = new System.Drawing.Size(549, 140);
				uiGroupBox_PrintQeue.TabIndex = 2;
				uiGroupBox_PrintQeue.Text = "کنترل صف چاپگر ها";
				uiGroupBox_PrintQeue.UseCompatibleTextRendering = true;
				integerUpDown_MaxDocPrinterQueue.Font = new System.Drawing.Font("B Nazanin", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
				integerUpDown_MaxDocPrinterQueue.Location = new System.Drawing.Point(69, 92);
				integerUpDown_MaxDocPrinterQueue.Maximum = 50;
				integerUpDown_MaxDocPrinterQueue.Minimum = 1;
				integerUpDown_MaxDocPrinterQueue.Name = "integerUpDown_MaxDocPrinterQueue";
				integerUpDown_MaxDocPrinterQueue.Size = new System.Drawing.Size(57, 33);
				integerUpDown_MaxDocPrinterQueue.TabIndex = 7;
				integerUpDown_MaxDocPrinterQueue.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
				integerUpDown_MaxDocPrinterQueue.UpDownStyle = Janus.Windows.GridEX.UpDownStyle.HorizontalAlignRight;
				integerUpDown_MaxDocPrinterQueue.Value = 1;
				integerUpDown_MaxDocPrinterQueue.ValueChanged += new System.EventHandler(integerUpDown_MaxDocPrinterQueue_ValueChanged);
				integerUpDown_PrinterQueueTimer.Font = new System.Drawing.Font("B Nazanin", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
				integerUpDown_PrinterQueueTimer.Location = new System.Drawing.Point(336, 62);
				integerUpDown_PrinterQueueTimer.Maximum = 3600;
				integerUpDown_PrinterQueueTimer.Minimum = 1;
				integerUpDown_PrinterQueueTimer.Name = "integerUpDown_PrinterQueueTimer";
				integerUpDown_PrinterQueueTimer.Size = new System.Drawing.Size(57, 33);
				integerUpDown_PrinterQueueTimer.TabIndex = 6;
				integerUpDown_PrinterQueueTimer.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
				integerUpDown_PrinterQueueTimer.UpDownStyle = Janus.Windows.GridEX.UpDownStyle.HorizontalAlignRight;
				integerUpDown_PrinterQueueTimer.Value = 1;
				integerUpDown_PrinterQueueTimer.ValueChanged += new System.EventHandler(integerUpDown_PrinterQueueTimer_ValueChanged);
				label5.AutoSize = true;
				label5.Location = new System.Drawing.Point(236, 69);
				label5.Name = "label5";
				label5.Size = new System.Drawing.Size(94, 21);
				label5.TabIndex = 5;
				label5.Text = "ثانیه فعال گردد .";
				label5.UseCompatibleTextRendering = true;
				label4.AutoSize = true;
				label4.Location = new System.Drawing.Point(127, 100);
				label4.Name = "label4";
				label4.Size = new System.Drawing.Size(354, 21);
				label4.TabIndex = 3;
				label4.Text = "بعد از چند سند مانده در صف چاپگر ، هشدار نمایش داده شود :";
				label4.UseCompatibleTextRendering = true;
				label3.AutoSize = true;
				label3.Location = new System.Drawing.Point(399, 69);
				label3.Name = "label3";
				label3.Size = new System.Drawing.Size(82, 21);
				label3.TabIndex = 1;
				label3.Text = "زمان کنترل هر";
				label3.UseCompatibleTextRendering = true;
				checkBox_CheckForPrinterQueue.AutoSize = true;
				checkBox_CheckForPrinterQueue.Location = new System.Drawing.Point(264, 31);
				checkBox_CheckForPrinterQueue.Name = "checkBox_CheckForPrinterQueue";
				checkBox_CheckForPrinterQueue.Size = new System.Drawing.Size(258, 22);
				checkBox_CheckForPrinterQueue.TabIndex = 0;
				checkBox_CheckForPrinterQueue.Text = "کنترل صف چاپگرها در فرم فاکتور فعال گردد";
				checkBox_CheckForPrinterQueue.UseCompatibleTextRendering = true;
				checkBox_CheckForPrinterQueue.UseVisualStyleBackColor = true;
				checkBox_CheckForPrinterQueue.CheckedChanged += new System.EventHandler(checkBox_CheckForPrinterQueue_CheckedChanged);
				base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
				base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				AutoScroll = true;
				BackColor = System.Drawing.Color.LightSteelBlue;
				BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				Controls.Add(uiGroupBox_PrintQeue);
				Controls.Add(uiGroupBox2);
				Controls.Add(uiGroupBox1);
				Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
				Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
				Name = "Print_UserControl";
				RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				base.Size = new System.Drawing.Size(687, 557);
				base.Load += new System.EventHandler(Print_UserControl_Load);
				iSupportInitialize.EndInit();
				uiGroupBox1.ResumeLayout(false);
				uiGroupBox1.PerformLayout();
				iSupportInitialize2.EndInit();
				uiGroupBox2.ResumeLayout(false);
				uiGroupBox2.PerformLayout();
				groupBox3.ResumeLayout(false);
				groupBox3.PerformLayout();
				iSupportInitialize3.EndInit();
				uiGroupBox_PrintQeue.ResumeLayout(false);
				uiGroupBox_PrintQeue.PerformLayout();
				ResumeLayout(false);
			}
		}

		/// <summary>
		/// InitializeComponent runs first so the controls exist. The data-access objects and
		/// PrinterSetting_DATA are created afterwards, and none of them is used until Load fires.
		/// </summary>
		public Print_UserControl()
		{
			InitializeComponent();
			m_MyPcDefaultDA = new MyPcDefaultDA();
			PrinterSetting_DATA = new PrinterSettingDATA();
			m_SoftwareSettingDA = new SoftwareSettingDA();
		}

		/// <summary>
		/// Fills PrinterSetting_DATA from storage, raises stored heights that are too small, then
		/// pushes every value into its control. Setting a checkbox's Checked or an up-down's Value
		/// also runs its change handler, which writes the same value back into PrinterSetting_DATA.
		/// </summary>
		private void Print_UserControl_Load(object sender, EventArgs e)
		{
			// The host name is trimmed and lower-cased on every lookup, so the same machine always
			// maps to the same stored key.
			textBox_PrinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
			textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
			// Line, orientation, margin and band-height settings are read by key alone, unlike the
			// printer, paper and queue settings, which are read per machine.
			PrinterSetting_DATA.HorizentileLine = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
			PrinterSetting_DATA.VerticalLine = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
			PrinterSetting_DATA.Landscape = m_SoftwareSettingDA.GetBoolByName("Landscape");
			PrinterSetting_DATA.TopMargin = m_SoftwareSettingDA.GetIdByName("TopMargin");
			PrinterSetting_DATA.RightMargin = m_SoftwareSettingDA.GetIdByName("RightMargin");
			PrinterSetting_DATA.RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
			PrinterSetting_DATA.ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
			PrinterSetting_DATA.ReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
			PrinterSetting_DATA.BottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
			PrinterSetting_DATA.CheckForPrinterQueue = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CheckForPrinterQueue");
			PrinterSetting_DATA.PrinterQueueTimer = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrinterQueueTimer");
			PrinterSetting_DATA.MaxDocPrinterQueue = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "MaxDocPrinterQueue");
			// Entered is set to true once all values are loaded. The printer and paper names are
			// then taken from the text boxes just filled.
			PrinterSetting_DATA.Entered = true;
			PrinterSetting_DATA.MyPrinterName = textBox_PrinterName.Text;
			PrinterSetting_DATA.MyPaperName = textBox_PaperName.Text;
			checkBox_HorizentileLine.Checked = PrinterSetting_DATA.HorizentileLine;
			checkBox_VerticalLine.Checked = PrinterSetting_DATA.VerticalLine;
			checkBox_Landscape.Checked = PrinterSetting_DATA.Landscape;
			// Each height check moves a stored value up to the matching up-down Minimum before it
			// is shown and saves the corrected value. For example, a stored BottomHeight of 0
			// becomes 10 and is written back with UpdateId.
			if (PrinterSetting_DATA.BottomHeight < 10)
			{
				PrinterSetting_DATA.BottomHeight = 10;
				m_SoftwareSettingDA.UpdateId("BottomHeight", PrinterSetting_DATA.BottomHeight);
			}
			integerUpDown_BottomHeight.Value = PrinterSetting_DATA.BottomHeight;
			if (PrinterSetting_DATA.ReportColTitleHeight < 7)
			{
				PrinterSetting_DATA.ReportColTitleHeight = 7;
				m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", PrinterSetting_DATA.ReportColTitleHeight);
			}
			integerUpDown_ReportColTitleHeight.Value = PrinterSetting_DATA.ReportColTitleHeight;
			// This check tests below 7 but resets to 20, the control's default Value. A stored 5
			// therefore becomes 20 and is saved, while a stored 7 is kept.
			if (PrinterSetting_DATA.ReportTitrHeight < 7)
			{
				PrinterSetting_DATA.ReportTitrHeight = 20;
				m_SoftwareSettingDA.UpdateId("ReportTitrHeight", PrinterSetting_DATA.ReportTitrHeight);
			}
			integerUpDown_ReportTitrHeight.Value = PrinterSetting_DATA.ReportTitrHeight;
			// RightMargin, TopMargin and the two queue values are assigned to their controls
			// without any range check here.
			integerUpDown_RightMargin.Value = PrinterSetting_DATA.RightMargin;
			if (PrinterSetting_DATA.RowHeight < 6)
			{
				PrinterSetting_DATA.RowHeight = 6;
				m_SoftwareSettingDA.UpdateId("RowHeight", PrinterSetting_DATA.RowHeight);
			}
			integerUpDown_RowHeight.Value = PrinterSetting_DATA.RowHeight;
			integerUpDown_TopMargin.Value = PrinterSetting_DATA.TopMargin;
			checkBox_CheckForPrinterQueue.Checked = PrinterSetting_DATA.CheckForPrinterQueue;
			integerUpDown_PrinterQueueTimer.Value = PrinterSetting_DATA.PrinterQueueTimer;
			integerUpDown_MaxDocPrinterQueue.Value = PrinterSetting_DATA.MaxDocPrinterQueue;
			string tAG_CODE;
			// When HomePage.TAG_CODE is "10", "11", "20" or "21", the printer-queue group is
			// hidden. A null or any other code leaves it visible.
			if ((tAG_CODE = HomePage.TAG_CODE) != null && (tAG_CODE == "10" || tAG_CODE == "11" || tAG_CODE == "20" || tAG_CODE == "21"))
			{
				uiGroupBox_PrintQeue.Visible = false;
			}
		}

		/// <summary>
		/// Opens the standard print dialog with the classic layout and network printers listed. The
		/// name fields change only when the user confirms with OK.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			printDialog1.UseEXDialog = false;
			printDialog1.ShowNetwork = true;
			if (printDialog1.ShowDialog() == DialogResult.OK)
			{
				textBox_PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
				// The paper name comes from the chosen printer's default page settings, not from
				// any paper picked elsewhere.
				textBox_PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
				PrinterSetting_DATA.MyPrinterName = textBox_PrinterName.Text;
				PrinterSetting_DATA.MyPaperName = textBox_PaperName.Text;
			}
		}

		/// <summary>
		/// This handler and the ones below each copy a single control value into the matching
		/// PrinterSetting_DATA member. None of them saves to storage.
		/// </summary>
		private void checkBox_HorizentileLine_CheckedChanged(object sender, EventArgs e)
		{
			PrinterSetting_DATA.HorizentileLine = checkBox_HorizentileLine.Checked;
		}

		private void checkBox_VerticalLine_CheckedChanged(object sender, EventArgs e)
		{
			PrinterSetting_DATA.VerticalLine = checkBox_VerticalLine.Checked;
		}

		private void checkBox_Landscape_CheckedChanged(object sender, EventArgs e)
		{
			PrinterSetting_DATA.Landscape = checkBox_Landscape.Checked;
		}

		private void integerUpDown_TopMargin_ValueChanged(object sender, EventArgs e)
		{
			PrinterSetting_DATA.TopMargin = integerUpDown_TopMargin.Value;
		}

		private void integerUpDown_RightMargin_ValueChanged(object sender, EventArgs e)
		{
			PrinterSetting_DATA.RightMargin = integerUpDown_RightMargin.Value;
		}

		private void integerUpDown_ReportTitrHeight_ValueChanged(object sender, EventArgs e)
		{
			PrinterSetting_DATA.ReportTitrHeight = integerUpDown_ReportTitrHeight.Value;
		}

		private void integerUpDown_RowHeight_ValueChanged(object sender, EventArgs e)
		{
			PrinterSetting_DATA.RowHeight = integerUpDown_RowHeight.Value;
		}

		private void integerUpDown_BottomHeight_ValueChanged(object sender, EventArgs e)
		{
			PrinterSetting_DATA.BottomHeight = integerUpDown_BottomHeight.Value;
		}

		private void integerUpDown_ReportColTitleHeight_ValueChanged(object sender, EventArgs e)
		{
			PrinterSetting_DATA.ReportColTitleHeight = integerUpDown_ReportColTitleHeight.Value;
		}

		/// <summary>
		/// The queue timer and document-count values pass through Convert.ToInt32 before they are
		/// stored, unlike the margin and height handlers above.
		/// </summary>
		private void integerUpDown_PrinterQueueTimer_ValueChanged(object sender, EventArgs e)
		{
			PrinterSetting_DATA.PrinterQueueTimer = Convert.ToInt32(integerUpDown_PrinterQueueTimer.Value);
		}

		private void integerUpDown_MaxDocPrinterQueue_ValueChanged(object sender, EventArgs e)
		{
			PrinterSetting_DATA.MaxDocPrinterQueue = Convert.ToInt32(integerUpDown_MaxDocPrinterQueue.Value);
		}

		private void checkBox_CheckForPrinterQueue_CheckedChanged(object sender, EventArgs e)
		{
			PrinterSetting_DATA.CheckForPrinterQueue = checkBox_CheckForPrinterQueue.Checked;
		}
	}
}
