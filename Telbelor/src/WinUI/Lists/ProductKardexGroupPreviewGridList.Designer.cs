namespace Telbelor.WinUI.Lists
{
    partial class ProductKardexGroupPreviewGridList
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
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ShowDetailKardex = new System.Windows.Forms.ToolStripMenuItem();
            this.button_SefrkardaneMojodiyeManfi = new System.Windows.Forms.Button();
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
            this.panel1.Controls.Add(this.button_SefrkardaneMojodiyeManfi);
            this.panel1.Location = new System.Drawing.Point(0, 569);
            this.panel1.Size = new System.Drawing.Size(749, 59);
            this.panel1.Controls.SetChildIndex(this.button_SefrkardaneMojodiyeManfi, 0);
            this.panel1.Controls.SetChildIndex(this.uiButton1, 0);
            this.panel1.Controls.SetChildIndex(this.uiButton2, 0);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Panel1Collapsed = true;
            this.splitContainer1.Size = new System.Drawing.Size(749, 510);
            this.splitContainer1.SplitterDistance = 282;
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(737, 474);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(745, 506);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShowDetailKardex});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(170, 26);
            // 
            // ShowDetailKardex
            // 
            this.ShowDetailKardex.Name = "ShowDetailKardex";
            this.ShowDetailKardex.Size = new System.Drawing.Size(169, 22);
            this.ShowDetailKardex.Text = "نمایش ریز کاردکس";
            this.ShowDetailKardex.Click += new System.EventHandler(this.ShowDetailKardex_Click);
            // 
            // button_SefrkardaneMojodiyeManfi
            // 
            this.button_SefrkardaneMojodiyeManfi.Location = new System.Drawing.Point(254, 6);
            this.button_SefrkardaneMojodiyeManfi.Name = "button_SefrkardaneMojodiyeManfi";
            this.button_SefrkardaneMojodiyeManfi.Size = new System.Drawing.Size(247, 38);
            this.button_SefrkardaneMojodiyeManfi.TabIndex = 2;
            this.button_SefrkardaneMojodiyeManfi.Text = "صفر نمودن موجودی کالاهای منفی";
            this.button_SefrkardaneMojodiyeManfi.UseCompatibleTextRendering = true;
            this.button_SefrkardaneMojodiyeManfi.UseVisualStyleBackColor = true;
            this.button_SefrkardaneMojodiyeManfi.Click += new System.EventHandler(this.button_SefrkardaneMojodiyeManfi_Click);
            // 
            // ProductKardexGroupPreviewGridList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(749, 650);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ProductKardexGroupPreviewGridList";
            this.Text = "ProductKardexGroupPreviewGridList";
            this.Load += new System.EventHandler(this.ProductKardexGroupPreviewGridList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductKardexGroupPreviewGridList_FormClosed);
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

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ShowDetailKardex;
        private System.Windows.Forms.Button button_SefrkardaneMojodiyeManfi;
    }
}
