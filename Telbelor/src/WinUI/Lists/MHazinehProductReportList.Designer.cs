namespace Telbelor.WinUI.Lists
{
    partial class MHazinehProductReportList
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

        private void InitializeComponent()
        {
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
            this.panel1.Location = new System.Drawing.Point(0, 479);
            this.panel1.Size = new System.Drawing.Size(763, 55);
            // 
            // uiButton2
            // 
            this.uiButton2.Size = new System.Drawing.Size(111, 43);
            // 
            // uiButton1
            // 
            this.uiButton1.Size = new System.Drawing.Size(107, 43);
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Panel1Collapsed = true;
            this.splitContainer1.Size = new System.Drawing.Size(763, 420);
            this.splitContainer1.SplitterDistance = 289;
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(751, 384);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(759, 416);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.Checked = true;
            this.radioButton_StartWith.TabStop = true;
            // 
            // MHazinehProductReportList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(763, 556);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "MHazinehProductReportList";
            this.Text = "MHazinehProductReportList";
            this.Load += new System.EventHandler(this.MHazinehProductReportList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MHazinehProductReportList_FormClosed);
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

        #endregion
    }
}
