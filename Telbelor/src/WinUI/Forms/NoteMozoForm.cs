/*
 * Dialog for entering a new note category title or editing an existing one. The parameterless
 * constructor starts from a fresh NoteMozoDATA, and the other constructor takes the caller's
 * object and pre-fills the text box. The OK click checks the title, and FormClosing reads the
 * _Error flag to keep the dialog open on a blank title. Otherwise the trimmed title is stored in
 * My_NoteMozo for the caller to read.
 */
using Telbelor.DA;
using Telbelor.Model.Data;
using System;
using System.Windows.Forms;
namespace Telbelor.WinUI.Forms
{
              /// <summary>
              /// Dialog that enters a new note category title or edits the title of the
              /// NoteMozoDATA passed in. OK is refused while the title is blank.
              /// </summary>
              public class NoteMozoForm : Telbelor.WinUI.Forms.BaseForm1
{
	public Telbelor.Model.Data.NoteMozoDATA My_NoteMozo;
	/// <summary>
	/// Set by uiButton1_Click on a blank title and reset by both button clicks; FormClosing cancels
	/// the close while it is true.
	/// </summary>
	private bool _Error;

	private System.ComponentModel.IContainer components;

	private System.Windows.Forms.TextBox textBox_NoteMozoName;

	private System.Windows.Forms.Label label1;

	private System.Windows.Forms.ErrorProvider errorProvider1;

	public NoteMozoForm()
	{
		this.InitializeComponent();
		this.My_NoteMozo = new Telbelor.Model.Data.NoteMozoDATA();
		this.Text = "ثبت موضوع یادداشت";
		this.textBox_NoteMozoName.Select();
	}

	public NoteMozoForm(Telbelor.Model.Data.NoteMozoDATA _My_NoteMozo)
	{
		this.InitializeComponent();
		this.Text = "اصلاح موضوع یادداشت";
		this.My_NoteMozo = _My_NoteMozo;
		this.textBox_NoteMozoName.Text = this.My_NoteMozo.NoteMozoName;
		this.textBox_NoteMozoName.Select();
	}

	private void NoteMozoForm_Load(object sender, System.EventArgs e)
	{
		// Hiding the toolbar leaves an empty band, so the form shrinks by the toolbar's height.
		this.toolStrip1.Visible = false;
		this.Height -= this.toolStrip1.Height;
	}

	private void uiButton2_Click(object sender, System.EventArgs e)
	{
		// Clears the flag so Cancel or Esc always closes, even after a refused OK.
		this._Error = false;
	}

	private void NoteMozoForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
	{
		// Keeps the dialog open after OK when uiButton1_Click found a blank title, even though OK
		// carries a DialogResult.
		e.Cancel = this._Error;
	}

	private void textBox_NoteMozoName_TextChanged(object sender, System.EventArgs e)
	{
		// Clears the error icon once non-blank text is typed; blank text leaves any icon in place.
		if (this.textBox_NoteMozoName.Text.Trim() != "")
		{
			this.errorProvider1.SetError(this.textBox_NoteMozoName, "");
		}
	}

	private void uiButton1_Click(object sender, System.EventArgs e)
	{
		// Reset first so that a valid retry after a refused OK lets the form close.
		this._Error = false;
		// A title of only spaces counts as empty.
		if (this.textBox_NoteMozoName.Text.Trim() == "")
		{
			this.errorProvider1.SetError(this.textBox_NoteMozoName, "لطفا موضوع یادداشت را وارد نمایید");
			this._Error = true;
			return;
		}
		// Reached only with non-blank text, which is trimmed and passed through SafeFarsiStr
		// before being stored.
		this.My_NoteMozo.NoteMozoName = this.SafeFarsiStr(this.textBox_NoteMozoName.Text.Trim());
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
	/// The buttons and group boxes come from BaseForm1; this code only places them and assigns each
	/// button the DialogResult that ends the dialog.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.label1 = new System.Windows.Forms.Label();
		this.textBox_NoteMozoName = new System.Windows.Forms.TextBox();
		this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
		((System.ComponentModel.ISupportInitialize)this.uiGroupBox1).BeginInit();
		this.uiGroupBox1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.uiGroupBox2).BeginInit();
		this.uiGroupBox2.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.errorProvider1).BeginInit();
		this.SuspendLayout();
		this.uiGroupBox1.Controls.Add(this.textBox_NoteMozoName);
		this.uiGroupBox1.Controls.Add(this.label1);
		this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
		this.uiGroupBox1.Size = new System.Drawing.Size(541, 89);
		this.uiGroupBox2.Location = new System.Drawing.Point(0, 148);
		this.uiGroupBox2.Size = new System.Drawing.Size(541, 67);
		this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.uiButton2.Text = "انصراف  ESC";
		this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
		this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.uiButton1.Text = "تایید  F3";
		this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
		this.label1.AutoSize = true;
		this.label1.Location = new System.Drawing.Point(403, 36);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(104, 21);
		this.label1.TabIndex = 0;
		this.label1.Text = "موضوع یادداشت :";
		this.label1.UseCompatibleTextRendering = true;
		this.textBox_NoteMozoName.Location = new System.Drawing.Point(25, 36);
		this.textBox_NoteMozoName.MaxLength = 50;
		this.textBox_NoteMozoName.Name = "textBox_NoteMozoName";
		this.textBox_NoteMozoName.Size = new System.Drawing.Size(372, 23);
		this.textBox_NoteMozoName.TabIndex = 1;
		this.textBox_NoteMozoName.TextChanged += new System.EventHandler(this.textBox_NoteMozoName_TextChanged);
		this.errorProvider1.ContainerControl = this;
		this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.uiButton2;
		this.ClientSize = new System.Drawing.Size(541, 215);
		this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
		this.Name = "NoteMozoForm";
		this.Text = "NoteMozoForm";
		this.Load += new System.EventHandler(this.NoteMozoForm_Load);
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NoteMozoForm_FormClosing);
		((System.ComponentModel.ISupportInitialize)this.uiGroupBox1).EndInit();
		this.uiGroupBox1.ResumeLayout(false);
		this.uiGroupBox1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.uiGroupBox2).EndInit();
		this.uiGroupBox2.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.errorProvider1).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
}
