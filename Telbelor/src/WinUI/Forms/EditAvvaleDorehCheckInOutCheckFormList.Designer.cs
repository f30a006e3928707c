namespace Telbelor.WinUI.Forms
{
    partial class EditAvvaleDorehCheckInOutCheckFormList
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout gridEX1_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditAvvaleDorehCheckInOutCheckFormList));
            this.gridEX1 = new Janus.Windows.GridEX.GridEX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.حذفیکسطرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفکللیستToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button1 = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.gridEX1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(907, 391);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.button1);
            this.uiGroupBox2.Controls.Add(this.statusStrip1);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 450);
            this.uiGroupBox2.Size = new System.Drawing.Size(907, 81);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.statusStrip1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.button1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(129, 12);
            this.uiButton2.Size = new System.Drawing.Size(114, 32);
            this.uiButton2.Text = "انصراف  Esc";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(11, 12);
            this.uiButton1.Size = new System.Drawing.Size(113, 33);
            this.uiButton1.Text = "تائید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // gridEX1
            // 
            this.gridEX1.AcceptsEscape = false;
            this.gridEX1.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridEX1.AllowColumnDrag = false;
            this.gridEX1.AlternatingColors = true;
            this.gridEX1.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.LightGray;
            this.gridEX1.BoundMode = Janus.Windows.GridEX.BoundMode.Bound;
            this.gridEX1.ColumnAutoResize = true;
            this.gridEX1.ContextMenuStrip = this.contextMenuStrip1;
            gridEX1_DesignTimeLayout.LayoutString = resources.GetString("gridEX1_DesignTimeLayout.LayoutString");
            this.gridEX1.DesignTimeLayout = gridEX1_DesignTimeLayout;
            this.gridEX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEX1.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.gridEX1.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX1.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridEX1.GroupByBoxVisible = false;
            this.gridEX1.Location = new System.Drawing.Point(3, 2);
            this.gridEX1.Name = "gridEX1";
            this.gridEX1.NewRowPosition = Janus.Windows.GridEX.NewRowPosition.BottomRow;
            this.gridEX1.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridEX1.SelectedFormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.gridEX1.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX1.Size = new System.Drawing.Size(901, 386);
            this.gridEX1.TabIndex = 0;
            this.gridEX1.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridEX1.TreeLineColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.gridEX1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.gridEX1.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX1_CellValueChanged);
            this.gridEX1.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.gridEX1_FormattingRow);
            this.gridEX1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridEX1_KeyDown);
            this.gridEX1.EditingCell += new Janus.Windows.GridEX.EditingCellEventHandler(this.gridEX1_EditingCell);
            this.gridEX1.CurrentCellChanged += new System.EventHandler(this.gridEX1_CurrentCellChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.حذفیکسطرToolStripMenuItem,
            this.حذفکللیستToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(174, 70);
            // 
            // حذفیکسطرToolStripMenuItem
            // 
            this.حذفیکسطرToolStripMenuItem.Name = "حذفیکسطرToolStripMenuItem";
            this.حذفیکسطرToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.حذفیکسطرToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.حذفیکسطرToolStripMenuItem.Text = "حذف یک سطر ";
            this.حذفیکسطرToolStripMenuItem.Click += new System.EventHandler(this.حذفیکسطرToolStripMenuItem_Click);
            // 
            // حذفکللیستToolStripMenuItem
            // 
            this.حذفکللیستToolStripMenuItem.Name = "حذفکللیستToolStripMenuItem";
            this.حذفکللیستToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.حذفکللیستToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.حذفکللیستToolStripMenuItem.Text = "حذف کل لیست";
            this.حذفکللیستToolStripMenuItem.Click += new System.EventHandler(this.حذفکللیستToolStripMenuItem_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(511, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(384, 33);
            this.button1.TabIndex = 3;
            this.button1.Text = "گزارش تائید شده لیست فوق  Ctrl+P";
            this.button1.UseCompatibleTextRendering = true;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(3, 56);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(901, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(55, 17);
            this.toolStripStatusLabel1.Text = "راهنمایی :";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(267, 17);
            this.toolStripStatusLabel2.Text = "برای دیدن امکانات بیشتر ، روی لیست کلیک راست نمائید .";
            // 
            // EditAvvaleDorehCheckInOutCheckFormList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(907, 531);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "EditAvvaleDorehCheckInOutCheckFormList";
            this.Text = "EditAvvaleDorehCheckInOutCheckFormList";
            this.Load += new System.EventHandler(this.EditAvvaleDorehCheckInOutCheckFormList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EditAvvaleDorehCheckInOutCheckFormList_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditAvvaleDorehCheckInOutCheckFormList_FormClosing);
            this.Controls.SetChildIndex(this.uiGroupBox2, 0);
            this.Controls.SetChildIndex(this.uiGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.GridEX.GridEX gridEX1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem حذفیکسطرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفکللیستToolStripMenuItem;
    }
}
