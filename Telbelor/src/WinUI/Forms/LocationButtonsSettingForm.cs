/*
 * Loads this workstation's table-button layout and font settings once, in the constructor, and
 * writes a default set first when none are stored. The four font fields are the working copy
 * shared by the handlers. The font picker builds a Font from them and overwrites them on OK, and
 * only the confirm handler writes them back along with the three numeric boxes. Nothing reaches
 * the store between construction and confirm, so the order is always read, edit, then save. The
 * Load handler only trims the inherited tool strip.
 */
using Telbelor.DA;
using Telbelor.Model.Data;
using System;
using System.Drawing;
using System.Windows.Forms;
namespace Telbelor.WinUI.Forms
{
              /// <summary>
              /// Edits the table buttons' layout for this workstation: column count, width, height,
              /// and the font's name, size, style and ARGB color. Every value goes through
              /// MyPcDefaultDA, keyed by host name.
              /// </summary>
              public class LocationButtonsSettingForm : BaseForm1
{
	/// <summary>
	/// Created in the constructor before any read. Every read and write passes the trimmed,
	/// lowercased host name as the first argument.
	/// </summary>
	private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;

	/// <summary>
	/// Working copy of the font name. It is read from the store, replaced by the picker and saved
	/// only by the confirm handler.
	/// </summary>
	private string MyButtonFontName;

	/// <summary>
	/// Holds Font.Style.ToString() text such as "Bold, Italic", which the picker parses back into
	/// FontStyle flags.
	/// </summary>
	private string MyButtonFontStyle;

	/// <summary>
	/// Whole points only, because the picker truncates the chosen size before storing it here.
	/// </summary>
	private int MyButtonFontSize;

	/// <summary>
	/// Full ARGB value from Color.ToArgb(), rebuilt with Color.FromArgb() for the dialog and the
	/// preview.
	/// </summary>
	private int MyButtonFontColor;

	private System.ComponentModel.IContainer components;

	private System.Windows.Forms.Button button1;

	private System.Windows.Forms.TextBox textBox_Font;

	private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ButtonHeight;

	private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ButtonWitdh;

	private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_TedadSoton;

	private System.Windows.Forms.Label label11;

	private System.Windows.Forms.Label label10;

	private System.Windows.Forms.Label label9;

	private System.Windows.Forms.Label label8;

	private System.Windows.Forms.FontDialog fontDialog1;

	public LocationButtonsSettingForm()
		{
			// This must run before the control assignments further down, because the edit boxes
			// and the font text box are created inside it and are null until then.
			this.InitializeComponent();
			this.m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
			// Settings are keyed by the DNS host name, trimmed and lowercased, so each workstation
			// keeps its own values.
			this.MyButtonFontName = this.m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FontNameInRestLocationMenu");
			// Size and color are read as integers through GetIdByName, and the font name and style
			// as strings through GetStringByName.
			this.MyButtonFontSize = this.m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FontSizeInRestLocationMenu");
			this.MyButtonFontColor = this.m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FontColorInRestLocationMenu");
			this.MyButtonFontStyle = this.m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FontStyleInRestLocationMenu");
			// An empty font name is taken to mean this workstation has no saved settings. All
			// seven keys are then seeded: 100 x 50 buttons, 3 columns, B Nazanin 12 Regular,
			// black.
			if (this.MyButtonFontName == "")
			{
				this.m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "ButtonWitdhInRestLocationMenu", 100);
				this.m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "HeightButtonInRestLocationMenu", 50);
				this.m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "FewColInRestLocationMenu", 3);
				this.m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "FontNameInRestLocationMenu", "B Nazanin");
				this.m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "FontStyleInRestLocationMenu", "Regular");
				this.m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "FontSizeInRestLocationMenu", 12);
				this.m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "FontColorInRestLocationMenu", Color.Black.ToArgb());
				this.MyButtonFontName = "B Nazanin";
				this.MyButtonFontStyle = "Regular";
				this.MyButtonFontSize = 12;
				// The fields are set to the values just written, so the font text below shows the
				// defaults without reading the store a second time.
				this.MyButtonFontColor = Color.Black.ToArgb();
			}
			// These are read after seeding, so a first run shows the seeded sizes.
			this.numericEditBox_ButtonWitdh.Value = this.m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ButtonWitdhInRestLocationMenu");
			this.numericEditBox_ButtonHeight.Value = this.m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "HeightButtonInRestLocationMenu");
			// The three boxes get their values from the store only here. Later edits live in the
			// controls until confirm converts them back with Convert.ToInt32.
			this.numericEditBox_TedadSoton.Value = this.m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewColInRestLocationMenu");
			// Shown as "name ;size ;style", e.g. "B Nazanin ;12 ;Regular".
			this.textBox_Font.Text = this.MyButtonFontName + " ;" + this.MyButtonFontSize.ToString() + " ;" + this.MyButtonFontStyle;
		}

	/// <summary>
	/// Hides the inherited tool strip and takes its height off the form.
	/// </summary>
	private void LocationButtonsSettingForm_Load(object sender, System.EventArgs e)
	{
		this.toolStrip1.Visible = false;
		// Setting Visible to false does not change the strip's Height, so the form shrinks by
		// exactly the band the strip occupied.
		this.Height -= this.toolStrip1.Height;
	}

	/// <summary>
	/// Opens the font dialog on the current working font and color. On OK only the fields and the
	/// preview box change; the store is untouched until confirm.
	/// </summary>
	private void button1_Click(object sender, System.EventArgs e)
	{
		// This is the same fallback as the seed, so the dialog opens on a font that can be built.
		if (this.MyButtonFontName == "")
		{
			this.MyButtonFontName = "B Nazanin";
			this.MyButtonFontSize = 12;
			// Lowercase here, unlike the seed's "Regular". The parser lowercases before every
			// test, so either spelling gives FontStyle.Regular.
			this.MyButtonFontStyle = "regular";
			this.MyButtonFontColor = Color.Black.ToArgb();
		}
		// A style string holding none of the tested words, for example an empty one, leaves this
		// at Regular.
		FontStyle fontStyle = FontStyle.Regular;
		// The style string is Font.Style.ToString() as saved below, e.g. "Bold, Italic". Substring
		// checks turn it back into flags. "regular" is tested after "bold", so a string holding
		// both ends as Regular. Italic, strikeout and underline are OR'd on.
		if (this.MyButtonFontStyle.ToLower().IndexOf("bold") >= 0)
		{
			fontStyle = FontStyle.Bold;
		}
		if (this.MyButtonFontStyle.ToLower().IndexOf("regular") >= 0)
		{
			fontStyle = FontStyle.Regular;
		}
		if (this.MyButtonFontStyle.ToLower().IndexOf("italic") >= 0)
		{
			fontStyle = fontStyle | FontStyle.Italic;
		}
		if (this.MyButtonFontStyle.ToLower().IndexOf("strikeout") >= 0)
		{
			fontStyle = fontStyle | FontStyle.Strikeout;
		}
		if (this.MyButtonFontStyle.ToLower().IndexOf("underline") >= 0)
		{
			fontStyle = fontStyle | FontStyle.Underline;
		}
		// The integer size becomes the em-size in points, so 12 builds a 12f font.
		System.Drawing.Font font = new System.Drawing.Font(this.MyButtonFontName, (float)this.MyButtonFontSize, fontStyle);
		this.fontDialog1.Font = font;
		// The color is stored as a full ARGB int, so alpha round-trips too.
		this.fontDialog1.Color = Color.FromArgb(this.MyButtonFontColor);
		// Without ShowColor the dialog has no color choice, and Color would come back unchanged.
		this.fontDialog1.ShowColor = true;
		if (this.fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
		{
			this.MyButtonFontName = this.fontDialog1.Font.Name;
			// Enum ToString gives "Regular" for no flags or comma-joined names such as "Bold,
			// Underline". This is the format the parser above reads back.
			this.MyButtonFontStyle = this.fontDialog1.Font.Style.ToString();
			// Size is truncated to whole points: 10.5 is saved as 10.
			this.MyButtonFontSize = (int)this.fontDialog1.Font.Size;
			this.MyButtonFontColor = this.fontDialog1.Color.ToArgb();
			this.textBox_Font.Text = this.MyButtonFontName + " ;" + this.MyButtonFontSize.ToString() + " ;" + this.MyButtonFontStyle;
			// The preview takes the chosen color. After construction it keeps the default text
			// color until a font is picked.
			this.textBox_Font.ForeColor = Color.FromArgb(this.MyButtonFontColor);
		}
	}

	/// <summary>
	/// Writes all seven keys for this host from the numeric boxes and the font fields, then closes.
	/// The values are cast with Convert.ToInt32, so a box value of 120 is stored as 120.
	/// </summary>
	private void uiButton1_Click(object sender, System.EventArgs e)
	{
		// Only this handler writes the dialog's choices. Closing through Cancel or Esc discards
		// every change.
		this.m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "ButtonWitdhInRestLocationMenu", System.Convert.ToInt32(this.numericEditBox_ButtonWitdh.Value));
		this.m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "HeightButtonInRestLocationMenu", System.Convert.ToInt32(this.numericEditBox_ButtonHeight.Value));
		this.m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "FewColInRestLocationMenu", System.Convert.ToInt32(this.numericEditBox_TedadSoton.Value));
		this.m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "FontNameInRestLocationMenu", this.MyButtonFontName);
		this.m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "FontStyleInRestLocationMenu", this.MyButtonFontStyle);
		this.m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "FontSizeInRestLocationMenu", this.MyButtonFontSize);
		this.m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "FontColorInRestLocationMenu", this.MyButtonFontColor);
		this.Close();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Places the controls inside the inherited group box and wires the handlers. uiButton2 is set
	/// as CancelButton with DialogResult.Cancel, so Esc leaves without calling the save handler.
	/// The width box takes up to three digits, and the height and column boxes up to two.
	/// </summary>
	private void InitializeComponent()
	{
		this.button1 = new System.Windows.Forms.Button();
		this.textBox_Font = new System.Windows.Forms.TextBox();
		this.numericEditBox_ButtonHeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
		this.numericEditBox_ButtonWitdh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
		this.numericEditBox_TedadSoton = new Janus.Windows.GridEX.EditControls.NumericEditBox();
		this.label11 = new System.Windows.Forms.Label();
		this.label10 = new System.Windows.Forms.Label();
		this.label9 = new System.Windows.Forms.Label();
		this.label8 = new System.Windows.Forms.Label();
		this.fontDialog1 = new System.Windows.Forms.FontDialog();
		((System.ComponentModel.ISupportInitialize)this.uiGroupBox1).BeginInit();
		this.uiGroupBox1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.uiGroupBox2).BeginInit();
		this.uiGroupBox2.SuspendLayout();
		this.SuspendLayout();
		this.uiGroupBox1.Controls.Add(this.button1);
		this.uiGroupBox1.Controls.Add(this.textBox_Font);
		this.uiGroupBox1.Controls.Add(this.numericEditBox_ButtonHeight);
		this.uiGroupBox1.Controls.Add(this.numericEditBox_ButtonWitdh);
		this.uiGroupBox1.Controls.Add(this.numericEditBox_TedadSoton);
		this.uiGroupBox1.Controls.Add(this.label11);
		this.uiGroupBox1.Controls.Add(this.label10);
		this.uiGroupBox1.Controls.Add(this.label9);
		this.uiGroupBox1.Controls.Add(this.label8);
		this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
		this.uiGroupBox1.Size = new System.Drawing.Size(455, 190);
		this.uiGroupBox2.Location = new System.Drawing.Point(0, 249);
		this.uiGroupBox2.Size = new System.Drawing.Size(455, 83);
		this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.uiButton2.Size = new System.Drawing.Size(132, 50);
		this.uiButton2.Text = "انصراف  ESC";
		this.uiButton1.Size = new System.Drawing.Size(132, 51);
		this.uiButton1.Text = "تایید  F3";
		this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
		this.button1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.button1.Location = new System.Drawing.Point(30, 130);
		this.button1.Name = "button1";
		this.button1.Size = new System.Drawing.Size(27, 23);
		this.button1.TabIndex = 62;
		this.button1.Text = "...";
		this.button1.UseCompatibleTextRendering = true;
		this.button1.UseVisualStyleBackColor = true;
		this.button1.Click += new System.EventHandler(this.button1_Click);
		this.textBox_Font.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.textBox_Font.BackColor = System.Drawing.Color.White;
		this.textBox_Font.Location = new System.Drawing.Point(63, 129);
		this.textBox_Font.Name = "textBox_Font";
		this.textBox_Font.ReadOnly = true;
		this.textBox_Font.RightToLeft = System.Windows.Forms.RightToLeft.No;
		this.textBox_Font.Size = new System.Drawing.Size(217, 23);
		this.textBox_Font.TabIndex = 61;
		this.numericEditBox_ButtonHeight.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.numericEditBox_ButtonHeight.DecimalDigits = 0;
		this.numericEditBox_ButtonHeight.Location = new System.Drawing.Point(191, 99);
		this.numericEditBox_ButtonHeight.MaxLength = 2;
		this.numericEditBox_ButtonHeight.Name = "numericEditBox_ButtonHeight";
		this.numericEditBox_ButtonHeight.Size = new System.Drawing.Size(89, 23);
		this.numericEditBox_ButtonHeight.TabIndex = 59;
		this.numericEditBox_ButtonHeight.Text = "0";
		this.numericEditBox_ButtonHeight.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
		this.numericEditBox_ButtonWitdh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.numericEditBox_ButtonWitdh.DecimalDigits = 0;
		this.numericEditBox_ButtonWitdh.Location = new System.Drawing.Point(190, 70);
		this.numericEditBox_ButtonWitdh.MaxLength = 3;
		this.numericEditBox_ButtonWitdh.Name = "numericEditBox_ButtonWitdh";
		this.numericEditBox_ButtonWitdh.Size = new System.Drawing.Size(90, 23);
		this.numericEditBox_ButtonWitdh.TabIndex = 58;
		this.numericEditBox_ButtonWitdh.Text = "0";
		this.numericEditBox_ButtonWitdh.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
		this.numericEditBox_TedadSoton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.numericEditBox_TedadSoton.DecimalDigits = 0;
		this.numericEditBox_TedadSoton.Location = new System.Drawing.Point(189, 41);
		this.numericEditBox_TedadSoton.MaxLength = 2;
		this.numericEditBox_TedadSoton.Name = "numericEditBox_TedadSoton";
		this.numericEditBox_TedadSoton.Size = new System.Drawing.Size(91, 23);
		this.numericEditBox_TedadSoton.TabIndex = 57;
		this.numericEditBox_TedadSoton.Text = "0";
		this.numericEditBox_TedadSoton.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
		this.label11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.label11.AutoSize = true;
		this.label11.Location = new System.Drawing.Point(395, 132);
		this.label11.Name = "label11";
		this.label11.Size = new System.Drawing.Size(41, 21);
		this.label11.TabIndex = 56;
		this.label11.Text = " فونت ";
		this.label11.UseCompatibleTextRendering = true;
		this.label10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.label10.AutoSize = true;
		this.label10.Location = new System.Drawing.Point(350, 103);
		this.label10.Name = "label10";
		this.label10.Size = new System.Drawing.Size(86, 21);
		this.label10.TabIndex = 55;
		this.label10.Text = "ارتفاع هر كليد ";
		this.label10.UseCompatibleTextRendering = true;
		this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.label9.AutoSize = true;
		this.label9.Location = new System.Drawing.Point(354, 74);
		this.label9.Name = "label9";
		this.label9.Size = new System.Drawing.Size(82, 21);
		this.label9.TabIndex = 54;
		this.label9.Text = "پهناي هر كليد";
		this.label9.UseCompatibleTextRendering = true;
		this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.label8.AutoSize = true;
		this.label8.Location = new System.Drawing.Point(286, 45);
		this.label8.Name = "label8";
		this.label8.Size = new System.Drawing.Size(150, 21);
		this.label8.TabIndex = 53;
		this.label8.Text = "تعداد ستونهاي هر سربرگ";
		this.label8.UseCompatibleTextRendering = true;
		this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.uiButton2;
		this.ClientSize = new System.Drawing.Size(455, 332);
		this.Margin = new System.Windows.Forms.Padding(6);
		this.Name = "LocationButtonsSettingForm";
		this.Text = "تنظیمات دکمه های میزها";
		this.Load += new System.EventHandler(this.LocationButtonsSettingForm_Load);
		((System.ComponentModel.ISupportInitialize)this.uiGroupBox1).EndInit();
		this.uiGroupBox1.ResumeLayout(false);
		this.uiGroupBox1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.uiGroupBox2).EndInit();
		this.uiGroupBox2.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
}
