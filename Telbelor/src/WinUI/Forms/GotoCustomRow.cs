/*
 * Dialog that asks for a row number and returns it in _RowNumber. On load it hides the inherited
 * tool strip, seeds the box with 1 and focuses it. The OK button's click copies the value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Telbelor.WinUI;

namespace Telbelor.WinUI.Forms
{
	public class GotoCustomRow : BaseForm1
	{
		/// <summary>
		/// Stays 1 unless the OK click handler runs; Cancel leaves it unchanged.
		/// </summary>
		public int _RowNumber = 1;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox1;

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
			label1 = new Label();
			numericEditBox1 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			((System.ComponentModel.ISupportInitialize)uiGroupBox1).BeginInit();
			uiGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)uiGroupBox2).BeginInit();
			uiGroupBox2.SuspendLayout();
			SuspendLayout();
			//
			// uiGroupBox1
			//
			uiGroupBox1.Controls.Add(numericEditBox1);
			uiGroupBox1.Controls.Add(label1);
			uiGroupBox1.Location = new System.Drawing.Point(0, 59);
			uiGroupBox1.Size = new System.Drawing.Size(348, 143);
			//
			// uiGroupBox2
			//
			uiGroupBox2.Location = new System.Drawing.Point(0, 202);
			uiGroupBox2.Size = new System.Drawing.Size(348, 73);
			//
			// uiButton2
			//
			uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			uiButton2.Text = "انصراف  Esc";
			//
			// uiButton1
			//
			uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
			uiButton1.Text = "تائید  F3";
			uiButton1.Click += uiButton1_Click;
			//
			// label1
			//
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(105, 24);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(220, 21);
			label1.TabIndex = 0;
			label1.Text = "سطر جاری به کدام سطر منتقل شود ؟";
			label1.UseCompatibleTextRendering = true;
			//
			// numericEditBox1
			//
			numericEditBox1.DecimalDigits = 0;
			numericEditBox1.Location = new System.Drawing.Point(93, 59);
			numericEditBox1.MaxLength = 13;
			numericEditBox1.Name = "numericEditBox1";
			numericEditBox1.Size = new System.Drawing.Size(135, 23);
			numericEditBox1.TabIndex = 1;
			numericEditBox1.Text = "0";
			numericEditBox1.UseCompatibleTextRendering = true;
			numericEditBox1.ValueChanged += numericEditBox1_ValueChanged;
			numericEditBox1.KeyPress += numericEditBox1_KeyPress;
			//
			// GotoCustomRow
			//
			AcceptButton = uiButton1;
			AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			CancelButton = uiButton2;
			ClientSize = new System.Drawing.Size(348, 275);
			Margin = new System.Windows.Forms.Padding(6);
			Name = "GotoCustomRow";
			Text = "ورود شماره سطر دلخواه از فاکتور ";
			Load += GotoCustomRow_Load;
			((System.ComponentModel.ISupportInitialize)uiGroupBox1).EndInit();
			uiGroupBox1.ResumeLayout(false);
			uiGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)uiGroupBox2).EndInit();
			uiGroupBox2.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();

		}

		public GotoCustomRow() : base()
		{
			InitializeComponent();
		}

		private void GotoCustomRow_Load(object sender, System.EventArgs e)
		{
			toolStrip1.Visible = false;
			// Shrinks the form by the hidden strip's height so no empty band remains.
			Height -= toolStrip1.Height;
			numericEditBox1.Value = 1;
			numericEditBox1.Select();
		}

		private void uiButton1_Click(object sender, System.EventArgs e)
		{
			_RowNumber = Convert.ToInt32(numericEditBox1.Value);
		}

		private void numericEditBox1_ValueChanged(object sender, System.EventArgs e)
		{
			// Zero becomes 1, so typing 0 yields row 1.
			if (Convert.ToInt32(numericEditBox1.Value) == 0)
				numericEditBox1.Value = 1;
		}

		private void numericEditBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Marking sign keys handled stops negative or signed input.
			if (e.KeyChar == '-' || e.KeyChar == '+')
				e.Handled = true;
		}
	}
}
