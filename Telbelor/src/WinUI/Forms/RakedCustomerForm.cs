/*
 * Collects a Shamsi date range in two masked fields and hands it, converted to Gregorian, to a
 * print form. The constructor fills the range from the first of the current Shamsi month to today.
 * Each field is checked when focus leaves it, and the check keeps focus there until the text is a
 * valid date. Clicking the confirm button stores both converted dates in public fields and opens
 * RakedCustomerAdvancedPrintForm modally with them.
 */
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Runtime.Remoting.Contexts;

namespace Telbelor.WinUI.Forms
{
    public class RakedCustomerForm : BaseForm1
    {
        #region Components

        private System.ComponentModel.IContainer components;
        private Label label_ToDate;
        private Label label_FromDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_ToDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_FromDate;
        #endregion

        #region Fields        
        private CustomerDA m_CustomerDA;
        Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Set only in the confirm click handler, so they keep their default DateTime values until
        /// that button is clicked.
        /// </summary>
        public DateTime _FromDate;
        public DateTime _ToDate;
        #endregion

        #region Ctor

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            this.label_ToDate = new System.Windows.Forms.Label();
            this.label_FromDate = new System.Windows.Forms.Label();
            this.maskedEditBox_ToDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_FromDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_ToDate);
            this.uiGroupBox1.Controls.Add(this.label_FromDate);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_ToDate);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_FromDate);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(532, 189);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 248);
            this.uiGroupBox2.Size = new System.Drawing.Size(532, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_ToDate
            // 
            this.label_ToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_ToDate.AutoSize = true;
            this.label_ToDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_ToDate.Location = new System.Drawing.Point(210, 69);
            this.label_ToDate.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label_ToDate.Name = "label_ToDate";
            this.label_ToDate.Size = new System.Drawing.Size(56, 31);
            this.label_ToDate.TabIndex = 27;
            this.label_ToDate.Text = "تا تاریخ :";
            this.label_ToDate.UseCompatibleTextRendering = true;
            // 
            // label_FromDate
            // 
            this.label_FromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_FromDate.AutoSize = true;
            this.label_FromDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_FromDate.Location = new System.Drawing.Point(365, 69);
            this.label_FromDate.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label_FromDate.Name = "label_FromDate";
            this.label_FromDate.Size = new System.Drawing.Size(56, 31);
            this.label_FromDate.TabIndex = 26;
            this.label_FromDate.Text = "از تاریخ :";
            this.label_FromDate.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_ToDate
            // 
            this.maskedEditBox_ToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedEditBox_ToDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_ToDate.Location = new System.Drawing.Point(119, 68);
            this.maskedEditBox_ToDate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.maskedEditBox_ToDate.Mask = "0000/00/00";
            this.maskedEditBox_ToDate.MaxLength = 10;
            this.maskedEditBox_ToDate.Name = "maskedEditBox_ToDate";
            this.maskedEditBox_ToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_ToDate.Size = new System.Drawing.Size(89, 33);
            this.maskedEditBox_ToDate.TabIndex = 25;
            this.maskedEditBox_ToDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_ToDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_ToDate_Validating);
            // 
            // maskedEditBox_FromDate
            // 
            this.maskedEditBox_FromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedEditBox_FromDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_FromDate.Location = new System.Drawing.Point(275, 68);
            this.maskedEditBox_FromDate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.maskedEditBox_FromDate.Mask = "0000/00/00";
            this.maskedEditBox_FromDate.MaxLength = 10;
            this.maskedEditBox_FromDate.Name = "maskedEditBox_FromDate";
            this.maskedEditBox_FromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_FromDate.Size = new System.Drawing.Size(89, 33);
            this.maskedEditBox_FromDate.TabIndex = 24;
            this.maskedEditBox_FromDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_FromDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_FromDate_Validating);
            // 
            // RakedCustomerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(532, 315);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "RakedCustomerForm";
            this.Text = "مشتریان راکد  ";
            this.Load += new System.EventHandler(this.RakedCustomerForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        public RakedCustomerForm()
        {
            InitializeComponent();
            m_CommonDA = new Telbelor.DA.CommonDA();

            m_CustomerDA = new CustomerDA();
            maskedEditBox_FromDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            // The mask is 0000/00/00, so the first seven characters are year and month; yyyy/mm/dd
            // becomes yyyy/mm/01.
            maskedEditBox_FromDate.Text = maskedEditBox_FromDate.Text.Substring(0, 7) + "/01";
            maskedEditBox_ToDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
        }

        #endregion

        #region Events

        private void RakedCustomerForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            // The inherited toolbar is unused here, so the window is shrunk by its height to leave
            // no blank band.
            this.Height -= this.toolStrip1.Height;
        }
        private void maskedEditBox_FromDate_Validating(object sender, CancelEventArgs e)
        {
            // A partly filled mask gives fewer than ten characters, so this catches incomplete
            // input before the calendar check runs.
            if (maskedEditBox_FromDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_FromDate.Select();
                // Cancelling the Validating event keeps focus in the box until a valid date is
                // entered.
                e.Cancel = true;
                return;
            }
            // This catches text of the right shape that is not a real Shamsi date.
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_FromDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_FromDate.Select();
                e.Cancel = true;
            }
        }

        private void maskedEditBox_ToDate_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_ToDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_ToDate.Select();
                e.Cancel = true;
                return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_ToDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_ToDate.Select();
                e.Cancel = true;
            }
        }

        #endregion

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Both boxes passed their Validating checks before focus could reach the button, so
            // both hold checked Shamsi text here.
            _FromDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text);
            _ToDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text);

            RakedCustomerAdvancedPrintForm RakedCustomerAdvancedPrintForm = new RakedCustomerAdvancedPrintForm(_FromDate, _ToDate);
            // The print form is modal, so this handler resumes only after it is closed.
            RakedCustomerAdvancedPrintForm.ShowDialog();
        }
    }
}
