namespace Telbelor.WinUI.Lists
{
    partial class DiscountRepeatedList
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
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DellOneRow = new System.Windows.Forms.ToolStripMenuItem();
            this.EditDiscount = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.SettingForm = new System.Windows.Forms.ToolStripMenuItem();
            this.DelAllRow = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 553);
            this.panel1.Size = new System.Drawing.Size(801, 59);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(801, 494);
            this.splitContainer1.SplitterDistance = 303;
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(481, 458);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(489, 490);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DellOneRow,
            this.DelAllRow,
            this.EditDiscount,
            this.toolStripMenuItem2,
            this.SettingForm});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(187, 120);
            // 
            // DellOneRow
            // 
            this.DellOneRow.Name = "DellOneRow";
            this.DellOneRow.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.DellOneRow.Size = new System.Drawing.Size(178, 22);
            this.DellOneRow.Text = "حذف سطر";
            this.DellOneRow.Click += new System.EventHandler(this.DellOneRow_Click);
            // 
            // EditDiscount
            // 
            this.EditDiscount.Name = "EditDiscount";
            this.EditDiscount.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.EditDiscount.Size = new System.Drawing.Size(178, 22);
            this.EditDiscount.Text = "اصلاح تخفیف";
            this.EditDiscount.Click += new System.EventHandler(this.EditDiscount_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(175, 6);
            // 
            // SettingForm
            // 
            this.SettingForm.Name = "SettingForm";
            this.SettingForm.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.SettingForm.Size = new System.Drawing.Size(178, 22);
            this.SettingForm.Text = "فرم تنظیمات";
            this.SettingForm.Click += new System.EventHandler(this.SettingForm_Click);
            // 
            // DelAllRow
            // 
            this.DelAllRow.Name = "DelAllRow";
            this.DelAllRow.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.DelAllRow.Size = new System.Drawing.Size(186, 22);
            this.DelAllRow.Text = "حذف همه سطرها";
            this.DelAllRow.Click += new System.EventHandler(this.DelAllRow_Click);
            // 
            // DiscountRepeatedList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 634);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "DiscountRepeatedList";
            this.Text = "DiscountRepeatedList";
            this.Load += new System.EventHandler(this.DiscountRepeatedList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DiscountRepeatedList_FormClosed);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem DellOneRow;
        private System.Windows.Forms.ToolStripMenuItem SettingForm;
        private System.Windows.Forms.ToolStripMenuItem EditDiscount;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem DelAllRow;
    }
}
