namespace Telbelor.WinUI.Forms
{
    partial class MeetingHazerinForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridView_Up = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dataGridView_Down = new System.Windows.Forms.DataGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.button_DelOneOzv = new System.Windows.Forms.Button();
            this.button_AddOzv = new System.Windows.Forms.Button();
            this.button_DellAllOzv = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Up)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Down)).BeginInit();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel2);
            this.uiGroupBox1.Controls.Add(this.panel4);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(792, 327);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 386);
            this.uiGroupBox2.Size = new System.Drawing.Size(792, 67);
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
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.dataGridView_Up);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(786, 76);
            this.panel2.TabIndex = 2;
            // 
            // dataGridView_Up
            // 
            this.dataGridView_Up.AllowUserToAddRows = false;
            this.dataGridView_Up.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.dataGridView_Up.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_Up.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_Up.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView_Up.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Up.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Up.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_Up.MultiSelect = false;
            this.dataGridView_Up.Name = "dataGridView_Up";
            this.dataGridView_Up.ReadOnly = true;
            this.dataGridView_Up.RowHeadersWidth = 50;
            this.dataGridView_Up.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_Up.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Up.Size = new System.Drawing.Size(782, 72);
            this.dataGridView_Up.TabIndex = 0;
            this.dataGridView_Up.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Up_CellDoubleClick);
            this.dataGridView_Up.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_Up_RowPostPaint);
            this.dataGridView_Up.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView_Up_KeyDown);
            this.dataGridView_Up.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView_Up_ColumnWidthChanged);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.panel3);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(3, 78);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(786, 246);
            this.panel4.TabIndex = 10;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.dataGridView_Down);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 48);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(782, 194);
            this.panel3.TabIndex = 7;
            // 
            // dataGridView_Down
            // 
            this.dataGridView_Down.AllowUserToAddRows = false;
            this.dataGridView_Down.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            this.dataGridView_Down.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_Down.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_Down.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView_Down.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Down.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Down.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_Down.Name = "dataGridView_Down";
            this.dataGridView_Down.ReadOnly = true;
            this.dataGridView_Down.RowHeadersWidth = 50;
            this.dataGridView_Down.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_Down.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Down.Size = new System.Drawing.Size(778, 190);
            this.dataGridView_Down.TabIndex = 0;
            this.dataGridView_Down.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_Down_RowPostPaint);
            this.dataGridView_Down.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView_Down_ColumnWidthChanged);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.button_DelOneOzv);
            this.panel5.Controls.Add(this.button_AddOzv);
            this.panel5.Controls.Add(this.button_DellAllOzv);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(782, 48);
            this.panel5.TabIndex = 9;
            // 
            // button_DelOneOzv
            // 
            this.button_DelOneOzv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_DelOneOzv.BackColor = System.Drawing.Color.Transparent;
            this.button_DelOneOzv.Location = new System.Drawing.Point(229, 3);
            this.button_DelOneOzv.Name = "button_DelOneOzv";
            this.button_DelOneOzv.Size = new System.Drawing.Size(192, 32);
            this.button_DelOneOzv.TabIndex = 5;
            this.button_DelOneOzv.Text = "حذف از ليست زير  F11";
            this.button_DelOneOzv.UseVisualStyleBackColor = false;
            this.button_DelOneOzv.Click += new System.EventHandler(this.button_DelOneOzv_Click);
            // 
            // button_AddOzv
            // 
            this.button_AddOzv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_AddOzv.BackColor = System.Drawing.Color.Transparent;
            this.button_AddOzv.Location = new System.Drawing.Point(427, 3);
            this.button_AddOzv.Name = "button_AddOzv";
            this.button_AddOzv.Size = new System.Drawing.Size(200, 32);
            this.button_AddOzv.TabIndex = 4;
            this.button_AddOzv.Text = "افزودن به ليست زير  F10";
            this.button_AddOzv.UseVisualStyleBackColor = false;
            this.button_AddOzv.Click += new System.EventHandler(this.button_AddOzv_Click);
            // 
            // button_DellAllOzv
            // 
            this.button_DellAllOzv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_DellAllOzv.BackColor = System.Drawing.Color.Transparent;
            this.button_DellAllOzv.Location = new System.Drawing.Point(53, 3);
            this.button_DellAllOzv.Name = "button_DellAllOzv";
            this.button_DellAllOzv.Size = new System.Drawing.Size(170, 32);
            this.button_DellAllOzv.TabIndex = 6;
            this.button_DellAllOzv.Text = "حذف همه    F4";
            this.button_DellAllOzv.UseVisualStyleBackColor = false;
            this.button_DellAllOzv.Click += new System.EventHandler(this.button_DellAllOzv_Click);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label5.Location = new System.Drawing.Point(633, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(136, 21);
            this.label5.TabIndex = 8;
            this.label5.Text = "ليست اعضای انتخابي :";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip2.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip2.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip2_ItemClicked);
            // 
            // MeetingHazerinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 453);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = true;
            this.Name = "MeetingHazerinForm";
            this.Text = "MeetingHazerinForm";
            this.Load += new System.EventHandler(this.MeetingHazerinForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MeetingHazerinForm_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MeetingHazerinForm_KeyDown);
            this.Controls.SetChildIndex(this.uiGroupBox2, 0);
            this.Controls.SetChildIndex(this.uiGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Up)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Down)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dataGridView_Up;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridView dataGridView_Down;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button button_DelOneOzv;
        private System.Windows.Forms.Button button_AddOzv;
        private System.Windows.Forms.Button button_DellAllOzv;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
    }
}
