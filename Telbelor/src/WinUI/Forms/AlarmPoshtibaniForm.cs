/*
 * Shows a support-renewal notice for a given day count: the constructor runs the designer setup,
 * then writes the whole Persian message into a single docked label. On Load, the toolbar inherited
 * from BaseForm1 is hidden and the form shrinks by its height. The cancel button is hidden in the
 * designer setup, so the one visible button returns DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA;
using Janus.Windows.GridEX;

namespace Telbelor.WinUI.Forms
{
    public class AlarmPoshtibaniForm : BaseForm1
    {
        private CommonDA m_CommonDA;
        private IContainer components;
        private Label label_Alarm;
        
        /// <summary>
        /// Builds the whole message once. A non-negative day reads as days remaining, a negative
        /// one as days past, shown without its sign.
        /// </summary>
        public AlarmPoshtibaniForm(int day)
        {
            // Must run first, because label_Alarm is created there and the text assignments below
            // would throw NullReferenceException without it.
            InitializeComponent();

            m_CommonDA = new CommonDA();
            
            // Plain assignment replaces the designer placeholder text, and every later line
            // appends, so this line must stay first.
            label_Alarm.Text = "کاربر گرامی : \n\n";
            label_Alarm.Text += "اعتبار پشتیبانی نرم افزار شما ";
            // Zero counts as remaining, so the last day reads as 0 days remaining.
            if(day >= 0)
                label_Alarm.Text += day.ToString() + "روز باقی مانده است . \n\n";
            else if (day < 0)
                label_Alarm.Text += Math.Abs(day).ToString() + "روز گذشته است . \n\n";

            // The rest of the message does not depend on day, so it reads the same whether support
            // time remains or has passed.
            label_Alarm.Text += "در صورت تمدید پشتیبانی نرم افزار ، از مزایای زیر برخوردار خواهید شد : \n\n";

            label_Alarm.Text += "1- دریافت رایگان نسخه جدید نرم افزار که در طی سال گذشته توسط شرکت ، آپدیت شده و ایراد ها و خطاهای احتمالی برطرف گردیده است \n";
            label_Alarm.Text += "2- پاسخگویی رایگان شرکت در قبال سؤالات و مشکلات احتمالی شما \n ";
            label_Alarm.Text += "3- در صورتیکه قفل سخت افزاری شما خراب شود ، در طی مدت پشتیبانی ، قفل سخت افزاری شما ، بصورت رایگان تعویض میگردد \n";
            label_Alarm.Text += "4- بدیهی است در صورت عدم تمدید پشتیبانی ، شرکت در قبال سؤالات و مشکلات احتمالی شما پاسخگو نخواهد بود \n\n";
            label_Alarm.Text += "با آرزوی موفقیت روزافزون در جهت پیشرفت کسب و کارتان \n\n";

            label_Alarm.Text += "شرکت نمونه سیستم \n\n ";
            label_Alarm.Text += " 01100000000-3 ";

        }

        private void AlarmPoshtibaniForm_Load(object sender, EventArgs e)
        {
            // Hiding the toolbar and shrinking the form by its height leaves no empty strip where
            // it was.
            toolStrip1.Visible = false;
            // Reads toolStrip1.Height after hiding it, since hiding does not change Height and the
            // full strip height is still removed.
            this.Height = this.Height - toolStrip1.Height;
        }

        /// <summary>
        /// components is never assigned in this class, so the null check keeps Dispose from
        /// throwing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The group boxes and both buttons come from BaseForm1. Only the label is created here.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Alarm = new Label();
            ((ISupportInitialize)this.uiGroupBox1).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((ISupportInitialize)this.uiGroupBox2).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_Alarm);
            this.uiGroupBox1.Location = new Point(0, 59);
            this.uiGroupBox1.Size = new Size(605, 525);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new Point(0, 584);
            this.uiGroupBox2.Size = new Size(605, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Visible = false;
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            // 
            // label_Alarm
            // 
            this.label_Alarm.BorderStyle = BorderStyle.Fixed3D;
            this.label_Alarm.Dock = DockStyle.Fill;
            this.label_Alarm.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label_Alarm.Location = new Point(3, 2);
            this.label_Alarm.Name = "label_Alarm";
            this.label_Alarm.Size = new Size(599, 520);
            this.label_Alarm.TabIndex = 0;
            this.label_Alarm.Text = "label1";
            this.label_Alarm.UseCompatibleTextRendering = true;
            // 
            // AlarmPoshtibaniForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new Size(605, 651);
            this.Margin = new Padding(6);
            this.Name = "AlarmPoshtibaniForm";
            this.Text = "تمدید پشتیبانی سالانه ";
            this.Load += new EventHandler(this.AlarmPoshtibaniForm_Load);
            ((ISupportInitialize)this.uiGroupBox1).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((ISupportInitialize)this.uiGroupBox2).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
