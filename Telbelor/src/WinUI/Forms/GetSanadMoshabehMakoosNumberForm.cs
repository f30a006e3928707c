/*
 * Lets the user pick a voucher from a SanadList and returns its id in mySanadId. The read-only
 * numeric box shows only the picked voucher's number. Its ValueChanged handler enables confirm
 * only while that number is positive, so the dialog can be accepted only after a pick. The
 * sanadType constructor sets the title and label text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.WinUI.Lists;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Forms;

public class GetSanadMoshabehMakoosNumberForm : BaseForm1
{
	/// <summary>
	/// Stays 0 until a voucher is picked; callers read it after an OK result.
	/// </summary>
	public int mySanadId;

	private IContainer components;

	private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox1;

	private Label label1;

	private Button button1;

	private void GetSanadMoshabehMakoosNumberForm_Load(object sender, EventArgs e)
	{
		toolStrip1.Visible = false;
		base.Height -= toolStrip1.Height;
		// Confirm stays off until a picked voucher gives a positive value.
		uiButton1.Enabled = false;
		numericEditBox1.Text = "";
	}

	private void uiButton1_Click(object sender, EventArgs e)
	{
	}

	private void button1_Click(object sender, EventArgs e)
	{
		SanadList sanadList = new SanadList(1);
		if (sanadList.ShowDialog() == DialogResult.OK)
		{
			SanadDATA mySanad_Data = sanadList.mySanad_Data;
			// The numeric box takes a number only, so it shows the first number; the voucher
			// itself is known by its id.
			numericEditBox1.Value = mySanad_Data.SanadNumber1;
			// Set only when the list returns OK; cancelling keeps the previous id.
			mySanadId = mySanad_Data.SanadId;
		}
	}

	private void numericEditBox1_ValueChanged(object sender, EventArgs e)
	{
		// Value can be empty after Load clears the text; Convert.ToDecimal turns null into 0,
		// which leaves confirm disabled.
		if (Convert.ToDecimal(numericEditBox1.Value) > 0m)
		{
			uiButton1.Enabled = true;
		}
		else
		{
			uiButton1.Enabled = false;
		}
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
		this.numericEditBox1 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
		this.button1 = new System.Windows.Forms.Button();
		((System.ComponentModel.ISupportInitialize)this.uiGroupBox1).BeginInit();
		this.uiGroupBox1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.uiGroupBox2).BeginInit();
		this.uiGroupBox2.SuspendLayout();
		base.SuspendLayout();
		this.uiGroupBox1.Controls.Add(this.button1);
		this.uiGroupBox1.Controls.Add(this.numericEditBox1);
		this.uiGroupBox1.Controls.Add(this.label1);
		this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
		this.uiGroupBox1.Size = new System.Drawing.Size(393, 101);
		this.uiGroupBox2.Location = new System.Drawing.Point(0, 160);
		this.uiGroupBox2.Size = new System.Drawing.Size(393, 62);
		this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.uiButton2.Location = new System.Drawing.Point(129, 12);
		this.uiButton2.Size = new System.Drawing.Size(107, 45);
		this.uiButton2.Text = "انصراف  Esc";
		this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.uiButton1.Location = new System.Drawing.Point(17, 12);
		this.uiButton1.Size = new System.Drawing.Size(107, 46);
		this.uiButton1.Text = "تائید  F3";
		this.uiButton1.Click += new System.EventHandler(uiButton1_Click);
		this.label1.AutoSize = true;
		this.label1.Location = new System.Drawing.Point(217, 40);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(42, 16);
		this.label1.TabIndex = 0;
		this.label1.Text = "label1";
		this.numericEditBox1.Location = new System.Drawing.Point(52, 33);
		this.numericEditBox1.Name = "numericEditBox1";
		this.numericEditBox1.ReadOnly = true;
		this.numericEditBox1.Size = new System.Drawing.Size(159, 23);
		this.numericEditBox1.TabIndex = 1;
		this.numericEditBox1.ValueChanged += new System.EventHandler(numericEditBox1_ValueChanged);
		this.button1.Location = new System.Drawing.Point(17, 33);
		this.button1.Name = "button1";
		this.button1.Size = new System.Drawing.Size(29, 23);
		this.button1.TabIndex = 2;
		this.button1.Text = "...";
		this.button1.UseCompatibleTextRendering = true;
		this.button1.UseVisualStyleBackColor = true;
		this.button1.Click += new System.EventHandler(button1_Click);
		base.AcceptButton = this.uiButton1;
		base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.CancelButton = this.uiButton2;
		base.ClientSize = new System.Drawing.Size(393, 222);
		base.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
		base.Name = "GetSanadMoshabehMakoosNumberForm";
		this.Text = "GetSanadMoshabehMakoosNumberForm";
		base.Load += new System.EventHandler(GetSanadMoshabehMakoosNumberForm_Load);
		((System.ComponentModel.ISupportInitialize)this.uiGroupBox1).EndInit();
		this.uiGroupBox1.ResumeLayout(false);
		this.uiGroupBox1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.uiGroupBox2).EndInit();
		this.uiGroupBox2.ResumeLayout(false);
		base.ResumeLayout(false);
		base.PerformLayout();
	}

	public GetSanadMoshabehMakoosNumberForm()
	{
		InitializeComponent();
	}

	public GetSanadMoshabehMakoosNumberForm(int sanadType)
	{
		InitializeComponent();
		// 1 labels a similar voucher, 2 a reversing one; other values keep the designer text.
		switch (sanadType)
		{
		case 1:
			this.Text = "ورود سند مشابه";
			this.label1.Text = "شماره سند مشابه :";
			break;
		case 2:
			this.Text = "ورود سند معكوس";
			this.label1.Text = "شماره سند معكوس :";
			break;
		}
	}
}
