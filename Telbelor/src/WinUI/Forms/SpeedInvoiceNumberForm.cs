/*
 * Shows a given number in a small dialog built on BaseForm1: the constructor puts it in the large
 * centered label, Load hides the inherited tool strip and second button, and the confirm button
 * closes the form.
 */
using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public class SpeedInvoiceNumberForm : BaseForm1
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;

        public SpeedInvoiceNumberForm(string _SpeedInvoiceNumber)
        {
            InitializeComponent();
            label2.Text = _SpeedInvoiceNumber;
            // Focuses the close button so a key press dismisses the dialog at once.
            uiButton1.Select();
        }

        private void SpeedInvoiceNumberForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Shrinks the form by the hidden strip's height so no empty band remains.
            this.Height = this.Height - toolStrip1.Height;
            uiButton2.Visible = false;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(279, 138);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 197);
            this.uiGroupBox2.Size = new System.Drawing.Size(279, 58);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(210, 17);
            this.uiButton2.Size = new System.Drawing.Size(64, 30);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(80, 16);
            this.uiButton1.Size = new System.Drawing.Size(103, 31);
            this.uiButton1.Text = "تائید";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(92, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "طی شماره ";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("B Titr", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(12, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(248, 47);
            this.label2.TabIndex = 1;
            this.label2.Text = "label2";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(105, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "ثبت شد";
            // 
            // SpeedInvoiceNumberForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(279, 255);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SpeedInvoiceNumberForm";
            this.Text = "ثبت شماره فاکتور";
            this.Load += new System.EventHandler(this.SpeedInvoiceNumberForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
