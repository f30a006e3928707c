/*
 * Asks the user for a numeric code and hands it back in _CustomerRamz. Keystrokes are filtered to
 * digits and control keys. Pressing confirm parses the text and sets an error flag, which the
 * closing handler uses to keep the dialog open after a bad entry. Load hides the inherited tool
 * strip.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Forms;

public class GetCustomerRamz : BaseForm1
{
	public int _CustomerRamz;

	private bool _Error;

	private IContainer components;

	private TextBox textBox1;

	private Label label1;

	private void GetCustomerRamz_Load(object sender, EventArgs e)
	{
		toolStrip1.Visible = false;
		// Shrinks the form by the hidden strip's height so no empty band is left.
		base.Height -= toolStrip1.Height;
	}

	private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
	{
		// Control characters pass so Backspace still works; char.IsNumber also admits non-ASCII
		// digits, which int.Parse may reject.
		if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
		{
			e.Handled = true;
		}
	}

	private void uiButton1_Click(object sender, EventArgs e)
	{
		try
		{
			// Empty or out-of-range text fails here; the flag then blocks closing.
			_CustomerRamz = int.Parse(textBox1.Text);
			_Error = false;
		}
		catch (Exception ex)
		{
			_Error = true;
			MessageBox.Show(ex.Message);
		}
	}

	private void GetCustomerRamz_FormClosing(object sender, FormClosingEventArgs e)
	{
		// Click runs before the OK result closes the form, so this sees the fresh flag.
		e.Cancel = _Error;
	}

	private void uiButton2_Click(object sender, EventArgs e)
	{
		// Cleared so Cancel always closes the dialog.
		_Error = false;
	}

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
		this.label1 = new System.Windows.Forms.Label();
		this.textBox1 = new System.Windows.Forms.TextBox();
		((System.ComponentModel.ISupportInitialize)this.uiGroupBox1).BeginInit();
		this.uiGroupBox1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.uiGroupBox2).BeginInit();
		this.uiGroupBox2.SuspendLayout();
		base.SuspendLayout();
		this.uiGroupBox1.Controls.Add(this.textBox1);
		this.uiGroupBox1.Controls.Add(this.label1);
		this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
		this.uiGroupBox1.Size = new System.Drawing.Size(389, 141);
		this.uiGroupBox2.Location = new System.Drawing.Point(0, 200);
		this.uiGroupBox2.Size = new System.Drawing.Size(389, 75);
		this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.uiButton2.Text = "انصراف  Esc";
		this.uiButton2.Click += new System.EventHandler(uiButton2_Click);
		this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.uiButton1.Text = "تائید F3";
		this.uiButton1.Click += new System.EventHandler(uiButton1_Click);
		this.label1.AutoSize = true;
		this.label1.Location = new System.Drawing.Point(145, 37);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(232, 21);
		this.label1.TabIndex = 0;
		this.label1.Text = "لطفا رمز امنیتی طرف حساب را وارد کنید ";
		this.label1.UseCompatibleTextRendering = true;
		this.textBox1.Font = new System.Drawing.Font("B Nazanin", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.textBox1.Location = new System.Drawing.Point(80, 74);
		this.textBox1.Name = "textBox1";
		this.textBox1.Size = new System.Drawing.Size(200, 38);
		this.textBox1.TabIndex = 1;
		this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox1_KeyPress);
		base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.CancelButton = this.uiButton2;
		base.ClientSize = new System.Drawing.Size(389, 275);
		base.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
		base.Name = "GetCustomerRamz";
		this.Text = "دریافت رمز طرف حساب";
		base.Load += new System.EventHandler(GetCustomerRamz_Load);
		base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(GetCustomerRamz_FormClosing);
		((System.ComponentModel.ISupportInitialize)this.uiGroupBox1).EndInit();
		this.uiGroupBox1.ResumeLayout(false);
		this.uiGroupBox1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.uiGroupBox2).EndInit();
		this.uiGroupBox2.ResumeLayout(false);
		base.ResumeLayout(false);
		base.PerformLayout();
	}

	public GetCustomerRamz()
	{
		InitializeComponent();
	}
}
