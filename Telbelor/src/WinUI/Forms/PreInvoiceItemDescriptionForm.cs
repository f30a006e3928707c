/*
 * Edits a single description in a one-line text box and hands the result back through the public
 * _Descrition field. The two-argument constructor sets the label wording and seeds both the field
 * and the box. Only the confirm handler copies the box back into the field.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Telbelor.Model.Data;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Dialog for editing one description. The caller reads _Descrition after it closes.
    /// </summary>
    public class PreInvoiceItemDescriptionForm : BaseForm1
    {
        // توابع

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Enter triggers the confirm button through AcceptButton, and Esc triggers cancel through
        /// CancelButton. Typing is capped at 500 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.textBox1);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(436, 126);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 185);
            this.uiGroupBox2.Size = new System.Drawing.Size(436, 58);
            //
            //uiButton2
            //
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(126, 12);
            this.uiButton2.Size = new System.Drawing.Size(114, 41);
            this.uiButton2.Text = "انصراف  Esc";
            //
            //uiButton1
            //
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Location = new System.Drawing.Point(6, 12);
            this.uiButton1.Size = new System.Drawing.Size(115, 40);
            this.uiButton1.Text = "تائید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            //
            //label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(196, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(210, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "اصلاح و تائید توضیحات سطر مربوطه :";
            //
            // textBox1
            //
            this.textBox1.Location = new System.Drawing.Point(21, 57);
            this.textBox1.MaxLength = 500;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(368, 23);
            this.textBox1.TabIndex = 1;
            //
            // PreInvoiceItemDescriptionForm
            //
            this.AcceptButton = uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = uiButton2;
            this.ClientSize = new System.Drawing.Size(436, 243);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "PreInvoiceItemDescriptionForm";
            this.Load += new System.EventHandler(this.PreInvoiceItemDescriptionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;

        // متغیرها

        public string _Descrition;

        /// <summary>
        /// Leaves _Descrition null and the box empty until the user confirms.
        /// </summary>
        public PreInvoiceItemDescriptionForm()
        {
            InitializeComponent();

           
        }
        /// <summary>
        /// ItemDescription picks the label: true for an invoice line, false for the whole invoice.
        /// </summary>
        public PreInvoiceItemDescriptionForm(bool ItemDescription,string myDescription)
        {
            InitializeComponent();
            if (ItemDescription)
            {
                label1.Text = "اصلاح و تائید توضیحات سطر مربوطه :";
            }
            else 
            {
                label1.Text = "اصلاح و تائید توضیحات فاکتور مربوطه :";
            }
            _Descrition = myDescription;
            // MaxLength limits only what the user types, so a passed-in text longer than 500
            // characters is shown in full.
            this.textBox1.Text= _Descrition;

        }

        private void PreInvoiceItemDescriptionForm_Load(object sender, System.EventArgs e)
        {
            toolStrip1.Visible = false;
            // Shrinks the form by the toolbar's height so the hidden toolbar leaves no empty band.
            this.Height -= toolStrip1.Height;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Only the confirm button copies the text back, so cancelling leaves _Descrition as it
            // was passed in.
            _Descrition = this.textBox1.Text;
        }




    }
}
