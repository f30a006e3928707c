namespace Telbelor.WinUI.Lists.HoghoghList
{
    partial class HoghoghDastmozdList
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

        private void InitializeComponent()
        {
            this.button_GetRizHoghogh = new System.Windows.Forms.Button();
            this.button_PrintFisheHoghoghi = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 538);
            this.panel1.Size = new System.Drawing.Size(812, 59);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.button_PrintFisheHoghoghi);
            this.splitContainer1.Panel1.Controls.Add(this.button_GetRizHoghogh);
            this.splitContainer1.Size = new System.Drawing.Size(812, 479);
            this.splitContainer1.SplitterDistance = 307;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(488, 443);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(496, 475);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);
            // 
            // button_Biyab
            // 
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // button_GetRizHoghogh
            // 
            this.button_GetRizHoghogh.Location = new System.Drawing.Point(61, 193);
            this.button_GetRizHoghogh.Name = "button_GetRizHoghogh";
            this.button_GetRizHoghogh.Size = new System.Drawing.Size(202, 72);
            this.button_GetRizHoghogh.TabIndex = 9;
            this.button_GetRizHoghogh.Text = "صورت ریز حقوق و دستمزد";
            this.button_GetRizHoghogh.UseCompatibleTextRendering = true;
            this.button_GetRizHoghogh.UseVisualStyleBackColor = true;
            this.button_GetRizHoghogh.Click += new System.EventHandler(this.button_GetRizHoghogh_Click);
            // 
            // button_PrintFisheHoghoghi
            // 
            this.button_PrintFisheHoghoghi.Location = new System.Drawing.Point(61, 271);
            this.button_PrintFisheHoghoghi.Name = "button_PrintFisheHoghoghi";
            this.button_PrintFisheHoghoghi.Size = new System.Drawing.Size(202, 66);
            this.button_PrintFisheHoghoghi.TabIndex = 11;
            this.button_PrintFisheHoghoghi.Text = "چاپ فیش حقوقی";
            this.button_PrintFisheHoghoghi.UseCompatibleTextRendering = true;
            this.button_PrintFisheHoghoghi.UseVisualStyleBackColor = true;
            this.button_PrintFisheHoghoghi.Click += new System.EventHandler(this.button_PrintFisheHoghoghi_Click);
            // 
            // HoghoghDastmozdList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(812, 619);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "HoghoghDastmozdList";
            this.Text = "HaghoghDastmozdList";
            this.Load += new System.EventHandler(this.HaghoghDastmozdList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HaghoghDastmozdList_FormClosed);
            this.Resize += new System.EventHandler(this.HaghoghDastmozdList_Resize);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button_GetRizHoghogh;
        private System.Windows.Forms.Button button_PrintFisheHoghoghi;
    }
}
