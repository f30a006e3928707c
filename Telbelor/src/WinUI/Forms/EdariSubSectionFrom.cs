/*
 * Dialog for entering or editing an EdariSubSectionDATA record; the constructor that is used sets
 * NewMode and, when editing, loads the name and description into the boxes. On OK the name is
 * required: a blank name sets _Error so FormClosing cancels the close; otherwise both trimmed
 * texts go into the public EdariSubSection_Data. Only new records get the current user's id and
 * the Sabt date, time and weekday.
 */
using Telbelor.DA;
using Telbelor.Model.Data;
using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public class EdariSubSectionFrom : BaseForm1
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel_Top;
        private System.Windows.Forms.TextBox textBox_SubSectionDescription;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_EdariSubSectionName;
        private System.Windows.Forms.ErrorProvider errorProvider1;

        public EdariSubSectionDATA EdariSubSection_Data;
        private bool _Error;
        /// <summary>
        /// True only after the parameterless constructor; edits leave the Sabt fields and UserId
        /// untouched.
        /// </summary>
        private bool NewMode;
        private CommonDA m_CommonDA;

        public EdariSubSectionFrom()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            this.Text = "ثبت زیربخش اداری";
            EdariSubSection_Data = new EdariSubSectionDATA();
            NewMode = true;
            textBox_EdariSubSectionName.Select();
        }

        public EdariSubSectionFrom(EdariSubSectionDATA myEdariSubSectionData)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            this.Text = "اصلاح زیربخش اداری";
            EdariSubSection_Data = myEdariSubSectionData;
            NewMode = false;
            textBox_EdariSubSectionName.Text = myEdariSubSectionData.EdariSubSectionName;
            textBox_SubSectionDescription.Text = myEdariSubSectionData.SubSectionDescription;
            textBox_EdariSubSectionName.Select();
        }
        #region EdariSubSectionFrom_Load
        private void EdariSubSectionFrom_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }
        #endregion
        #region uiButton2_Click
        /// <summary>
        /// Resets _Error so Cancel, also reached by Esc through CancelButton, can close after a
        /// failed OK.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            _Error = false;

        }
        #endregion

        #region EdariSubSectionFrom_FormClosing
        private void EdariSubSectionFrom_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
        }
        #endregion

        #region uiButton1_Click
        private void uiButton1_Click(object sender, EventArgs e)
        {
            _Error = false;

            // The early return leaves the data object unchanged.
            if (textBox_EdariSubSectionName.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_EdariSubSectionName, "لطفا نام زیربخش اداری را وارد نمایید");
                return;
            }

            EdariSubSection_Data.EdariSubSectionName = textBox_EdariSubSectionName.Text.Trim();

            EdariSubSection_Data.SubSectionDescription = textBox_SubSectionDescription.Text.Trim();

            if (NewMode == true)
            {
                EdariSubSection_Data.UserId = HomePage.CurrentUser_Data.UserId;
                String Shamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                // SabtDate is today round-tripped through the Shamsi string, and SabtDay is
                // derived from that value.
                EdariSubSection_Data.SabtDate = m_CommonDA.ShamsiToMiladi(Shamsi);
                EdariSubSection_Data.SabtTime = m_CommonDA.CurrentTimeLong();
                EdariSubSection_Data.SabtDay = m_CommonDA.RetDayOfWeak(EdariSubSection_Data.SabtDate);
            }
        }
        #endregion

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
            this.components = new System.ComponentModel.Container();
            this.panel_Top = new System.Windows.Forms.Panel();
            this.textBox_SubSectionDescription = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_EdariSubSectionName = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel_Top);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(544, 103);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 162);
            this.uiGroupBox2.Size = new System.Drawing.Size(544, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // panel_Top
            // 
            this.panel_Top.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Top.Controls.Add(this.textBox_SubSectionDescription);
            this.panel_Top.Controls.Add(this.label3);
            this.panel_Top.Controls.Add(this.label4);
            this.panel_Top.Controls.Add(this.textBox_EdariSubSectionName);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(3, 2);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(538, 94);
            this.panel_Top.TabIndex = 74;
            // 
            // textBox_SubSectionDescription
            // 
            this.textBox_SubSectionDescription.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_SubSectionDescription.Location = new System.Drawing.Point(18, 45);
            this.textBox_SubSectionDescription.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_SubSectionDescription.MaxLength = 500;
            this.textBox_SubSectionDescription.Name = "textBox_SubSectionDescription";
            this.textBox_SubSectionDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox_SubSectionDescription.Size = new System.Drawing.Size(384, 33);
            this.textBox_SubSectionDescription.TabIndex = 72;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(407, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 21);
            this.label3.TabIndex = 69;
            this.label3.Text = "نام زیربخش اداری :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(417, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 21);
            this.label4.TabIndex = 71;
            this.label4.Text = "شرح :";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // textBox_EdariSubSectionName
            // 
            this.textBox_EdariSubSectionName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_EdariSubSectionName.Location = new System.Drawing.Point(18, 8);
            this.textBox_EdariSubSectionName.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_EdariSubSectionName.MaxLength = 50;
            this.textBox_EdariSubSectionName.Name = "textBox_EdariSubSectionName";
            this.textBox_EdariSubSectionName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox_EdariSubSectionName.Size = new System.Drawing.Size(384, 33);
            this.textBox_EdariSubSectionName.TabIndex = 70;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // EdariSubSectionFrom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(544, 229);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "EdariSubSectionFrom";
            this.Text = "EdariSubSectionFrom";
            this.Load += new System.EventHandler(this.EdariSubSectionFrom_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EdariSubSectionFrom_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
