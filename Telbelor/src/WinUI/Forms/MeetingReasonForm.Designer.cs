using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    partial class MeetingReasonForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.textBox_Reason = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.textBox_Reason);
            this.uiGroupBox1.Controls.Add(label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(550, 89);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 148);
            this.uiGroupBox2.Size = new System.Drawing.Size(550, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(440, 38);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(81, 16);
            label1.TabIndex = 0;
            label1.Text = "علت جلسه :";
            // 
            // textBox_Reason
            // 
            this.textBox_Reason.Location = new System.Drawing.Point(12, 35);
            this.textBox_Reason.MaxLength = 200;
            this.textBox_Reason.Name = "textBox_Reason";
            this.textBox_Reason.Size = new System.Drawing.Size(422, 23);
            this.textBox_Reason.TabIndex = 1;
            this.textBox_Reason.TextChanged += new System.EventHandler(this.textBox_MeetingReason_TextChanged);
            this.textBox_Reason.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_MeetingReason_KeyDown);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // MeetingReasonForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 215);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "MeetingReasonForm";
            this.Text = "MeetingReasonForm";
            this.Load += new System.EventHandler(this.MeetingReasonForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private TextBox textBox_Reason;
        private Label label1;
        private ErrorProvider errorProvider1;

        private MeetingReasonDA m_MeetingReasonDA;
        public Telbelor.Model.Data.MeetingReasonDATA MeetingReason_Data;
        bool _Error; bool NewMode;
    }
}
