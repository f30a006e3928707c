 namespace Telbelor.WinUI.Forms
{
    partial class ProductEshantionForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components!=null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_UOMName = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_Few = new System.Windows.Forms.TextBox();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.dataGridView_ProductEshantionItems = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button_Delete = new System.Windows.Forms.Button();
            this.button_New = new System.Windows.Forms.Button();
            this.textBox_ProductName = new System.Windows.Forms.TextBox();
            this.textBox_ProductCode = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel_Top = new System.Windows.Forms.Panel();
            this.textBox_AnbarName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button_DeleteEshantion = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ProductEshantionItems)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panel_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel_Bottom);
            this.uiGroupBox1.Controls.Add(this.panel_Top);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(710, 477);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 536);
            this.uiGroupBox2.Size = new System.Drawing.Size(710, 67);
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
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(582, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "در صورتیکه کالای";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(304, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(377, 21);
            this.label2.TabIndex = 24;
            this.label2.Text = "فروخته شد ، اقلام زیر بصورت اشانتیون به فاکتور فروش اضافه گردد .";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label_UOMName
            // 
            this.label_UOMName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_UOMName.Location = new System.Drawing.Point(53, 42);
            this.label_UOMName.Name = "label_UOMName";
            this.label_UOMName.Size = new System.Drawing.Size(136, 27);
            this.label_UOMName.TabIndex = 25;
            this.label_UOMName.Text = "عدد";
            this.label_UOMName.UseCompatibleTextRendering = true;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(582, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 21);
            this.label4.TabIndex = 26;
            this.label4.Text = "کد کالا";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // textBox_Few
            // 
            this.textBox_Few.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Few.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Few.Location = new System.Drawing.Point(192, 69);
            this.textBox_Few.MaxLength = 4;
            this.textBox_Few.Name = "textBox_Few";
            this.textBox_Few.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Few.Size = new System.Drawing.Size(118, 27);
            this.textBox_Few.TabIndex = 27;
            this.textBox_Few.TextChanged += new System.EventHandler(this.textBox_Few_TextChanged);
            this.textBox_Few.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Few_KeyPress);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Bottom.Controls.Add(this.dataGridView_ProductEshantionItems);
            this.panel_Bottom.Controls.Add(this.panel2);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Bottom.Location = new System.Drawing.Point(3, 160);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(704, 314);
            this.panel_Bottom.TabIndex = 28;
            // 
            // dataGridView_ProductEshantionItems
            // 
            this.dataGridView_ProductEshantionItems.AllowUserToAddRows = false;
            this.dataGridView_ProductEshantionItems.AllowUserToDeleteRows = false;
            this.dataGridView_ProductEshantionItems.AllowUserToResizeRows = false;
            this.dataGridView_ProductEshantionItems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_ProductEshantionItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_ProductEshantionItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_ProductEshantionItems.Location = new System.Drawing.Point(0, 48);
            this.dataGridView_ProductEshantionItems.MultiSelect = false;
            this.dataGridView_ProductEshantionItems.Name = "dataGridView_ProductEshantionItems";
            this.dataGridView_ProductEshantionItems.ReadOnly = true;
            this.dataGridView_ProductEshantionItems.RowHeadersWidth = 61;
            this.dataGridView_ProductEshantionItems.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_ProductEshantionItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_ProductEshantionItems.Size = new System.Drawing.Size(700, 262);
            this.dataGridView_ProductEshantionItems.TabIndex = 30;
            this.dataGridView_ProductEshantionItems.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_ProductEshantionItems_RowPostPaint);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.button_Delete);
            this.panel2.Controls.Add(this.button_New);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(700, 48);
            this.panel2.TabIndex = 29;
            // 
            // button_Delete
            // 
            this.button_Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Delete.Location = new System.Drawing.Point(417, 3);
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.Size = new System.Drawing.Size(133, 38);
            this.button_Delete.TabIndex = 1;
            this.button_Delete.Text = "حذف";
            this.button_Delete.UseCompatibleTextRendering = true;
            this.button_Delete.UseVisualStyleBackColor = true;
            this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
            // 
            // button_New
            // 
            this.button_New.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_New.Location = new System.Drawing.Point(556, 3);
            this.button_New.Name = "button_New";
            this.button_New.Size = new System.Drawing.Size(133, 38);
            this.button_New.TabIndex = 0;
            this.button_New.Text = "جدید";
            this.button_New.UseCompatibleTextRendering = true;
            this.button_New.UseVisualStyleBackColor = true;
            this.button_New.Click += new System.EventHandler(this.button_New_Click);
            // 
            // textBox_ProductName
            // 
            this.textBox_ProductName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_ProductName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_ProductName.Location = new System.Drawing.Point(55, 36);
            this.textBox_ProductName.MaxLength = 50;
            this.textBox_ProductName.Name = "textBox_ProductName";
            this.textBox_ProductName.ReadOnly = true;
            this.textBox_ProductName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox_ProductName.Size = new System.Drawing.Size(521, 27);
            this.textBox_ProductName.TabIndex = 29;
            // 
            // textBox_ProductCode
            // 
            this.textBox_ProductCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_ProductCode.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_ProductCode.Location = new System.Drawing.Point(370, 69);
            this.textBox_ProductCode.MaxLength = 50;
            this.textBox_ProductCode.Name = "textBox_ProductCode";
            this.textBox_ProductCode.ReadOnly = true;
            this.textBox_ProductCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ProductCode.Size = new System.Drawing.Size(206, 27);
            this.textBox_ProductCode.TabIndex = 22;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // panel_Top
            // 
            this.panel_Top.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Top.Controls.Add(this.textBox_AnbarName);
            this.panel_Top.Controls.Add(this.label3);
            this.panel_Top.Controls.Add(this.button_DeleteEshantion);
            this.panel_Top.Controls.Add(this.textBox_Few);
            this.panel_Top.Controls.Add(this.textBox_ProductName);
            this.panel_Top.Controls.Add(this.label1);
            this.panel_Top.Controls.Add(this.textBox_ProductCode);
            this.panel_Top.Controls.Add(this.label2);
            this.panel_Top.Controls.Add(this.label4);
            this.panel_Top.Controls.Add(this.label_UOMName);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(3, 2);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(704, 158);
            this.panel_Top.TabIndex = 30;
            // 
            // textBox_AnbarName
            // 
            this.textBox_AnbarName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_AnbarName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_AnbarName.Location = new System.Drawing.Point(370, 3);
            this.textBox_AnbarName.MaxLength = 50;
            this.textBox_AnbarName.Name = "textBox_AnbarName";
            this.textBox_AnbarName.ReadOnly = true;
            this.textBox_AnbarName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox_AnbarName.Size = new System.Drawing.Size(206, 27);
            this.textBox_AnbarName.TabIndex = 31;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(582, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 21);
            this.label3.TabIndex = 32;
            this.label3.Text = "نام انبار";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // button_DeleteEshantion
            // 
            this.button_DeleteEshantion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_DeleteEshantion.Location = new System.Drawing.Point(111, 102);
            this.button_DeleteEshantion.Name = "button_DeleteEshantion";
            this.button_DeleteEshantion.Size = new System.Drawing.Size(187, 33);
            this.button_DeleteEshantion.TabIndex = 30;
            this.button_DeleteEshantion.Text = "حذف اشانتیون کالای فوق";
            this.button_DeleteEshantion.UseCompatibleTextRendering = true;
            this.button_DeleteEshantion.UseVisualStyleBackColor = true;
            this.button_DeleteEshantion.Click += new System.EventHandler(this.button_DeleteEshantion_Click);
            // 
            // ProductEshantionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(710, 603);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = true;
            this.Name = "ProductEshantionForm";
            this.Text = "تنظیم اشانتیون کالا";
            this.Load += new System.EventHandler(this.ProductEshantionForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductEshantionForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductEshantionForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ProductEshantionItems)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel_Bottom;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button_Delete;
        private System.Windows.Forms.Button button_New;
        private System.Windows.Forms.TextBox textBox_Few;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label_UOMName;
        private System.Windows.Forms.DataGridView dataGridView_ProductEshantionItems;
        private System.Windows.Forms.TextBox textBox_ProductName;
        private System.Windows.Forms.TextBox textBox_ProductCode;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Panel panel_Top;
        private System.Windows.Forms.Button button_DeleteEshantion;
        private System.Windows.Forms.TextBox textBox_AnbarName;
        private System.Windows.Forms.Label label3;
    }
}
