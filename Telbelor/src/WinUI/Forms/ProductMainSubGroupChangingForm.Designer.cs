namespace Telbelor.WinUI.Forms
{
    partial class ProductMainSubGroupChangingForm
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
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.label_OldSubGroupMain = new System.Windows.Forms.Label();
            this.label_OldMainGroupName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_ProductName = new System.Windows.Forms.Label();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox_MainGroup = new System.Windows.Forms.ComboBox();
            this.comboBox_SubGroup = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_ProductName);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox4);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(345, 293);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 352);
            this.uiGroupBox2.Size = new System.Drawing.Size(345, 74);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Size = new System.Drawing.Size(132, 41);
            this.uiButton2.Text = "انصراف  Esc";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Size = new System.Drawing.Size(132, 42);
            this.uiButton1.Text = "تائید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.label_OldSubGroupMain);
            this.uiGroupBox3.Controls.Add(this.label_OldMainGroupName);
            this.uiGroupBox3.Controls.Add(this.label2);
            this.uiGroupBox3.Controls.Add(this.label1);
            this.uiGroupBox3.Location = new System.Drawing.Point(12, 55);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(316, 100);
            this.uiGroupBox3.TabIndex = 0;
            this.uiGroupBox3.Text = "مشخصات قبلی   ";
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // label_OldSubGroupMain
            // 
            this.label_OldSubGroupMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_OldSubGroupMain.Location = new System.Drawing.Point(6, 57);
            this.label_OldSubGroupMain.Name = "label_OldSubGroupMain";
            this.label_OldSubGroupMain.Size = new System.Drawing.Size(210, 27);
            this.label_OldSubGroupMain.TabIndex = 4;
            this.label_OldSubGroupMain.Text = "label5";
            this.label_OldSubGroupMain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_OldSubGroupMain.UseCompatibleTextRendering = true;
            // 
            // label_OldMainGroupName
            // 
            this.label_OldMainGroupName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_OldMainGroupName.Location = new System.Drawing.Point(6, 24);
            this.label_OldMainGroupName.Name = "label_OldMainGroupName";
            this.label_OldMainGroupName.Size = new System.Drawing.Size(210, 32);
            this.label_OldMainGroupName.TabIndex = 3;
            this.label_OldMainGroupName.Text = "label4";
            this.label_OldMainGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_OldMainGroupName.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(222, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "گروه فرعی";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(222, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "گروه اصلی";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(258, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 21);
            this.label3.TabIndex = 2;
            this.label3.Text = "نام کالا";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label_ProductName
            // 
            this.label_ProductName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_ProductName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_ProductName.Location = new System.Drawing.Point(23, 25);
            this.label_ProductName.Name = "label_ProductName";
            this.label_ProductName.Size = new System.Drawing.Size(210, 27);
            this.label_ProductName.TabIndex = 5;
            this.label_ProductName.Text = "label6";
            this.label_ProductName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_ProductName.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.comboBox_MainGroup);
            this.uiGroupBox4.Controls.Add(this.comboBox_SubGroup);
            this.uiGroupBox4.Controls.Add(this.label8);
            this.uiGroupBox4.Controls.Add(this.label7);
            this.uiGroupBox4.Location = new System.Drawing.Point(12, 167);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(316, 105);
            this.uiGroupBox4.TabIndex = 1;
            this.uiGroupBox4.Text = "مشخصات جدید   ";
            // 
            // comboBox_MainGroup
            // 
            this.comboBox_MainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MainGroup.FormattingEnabled = true;
            this.comboBox_MainGroup.Location = new System.Drawing.Point(6, 31);
            this.comboBox_MainGroup.Name = "comboBox_MainGroup";
            this.comboBox_MainGroup.Size = new System.Drawing.Size(210, 24);
            this.comboBox_MainGroup.TabIndex = 5;
            this.comboBox_MainGroup.SelectionChangeCommitted += new System.EventHandler(this.comboBox_MainGroup_SelectionChangeCommitted);
            this.comboBox_MainGroup.SelectedIndexChanged += new System.EventHandler(this.comboBox_MainGroup_SelectedIndexChanged);
            this.comboBox_MainGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_MainGroup_KeyPress);
            this.comboBox_MainGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_MainGroup_KeyDown);
            this.comboBox_MainGroup.TextChanged += new System.EventHandler(this.comboBox_MainGroup_TextChanged);
            // 
            // comboBox_SubGroup
            // 
            this.comboBox_SubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SubGroup.FormattingEnabled = true;
            this.comboBox_SubGroup.Location = new System.Drawing.Point(6, 61);
            this.comboBox_SubGroup.Name = "comboBox_SubGroup";
            this.comboBox_SubGroup.Size = new System.Drawing.Size(210, 24);
            this.comboBox_SubGroup.TabIndex = 4;
            this.comboBox_SubGroup.SelectionChangeCommitted += new System.EventHandler(this.comboBox_SubGroup_SelectionChangeCommitted);
            this.comboBox_SubGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SubGroup_KeyPress);
            this.comboBox_SubGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SubGroup_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(222, 69);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 16);
            this.label8.TabIndex = 1;
            this.label8.Text = "گروه فرعی";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(222, 31);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 16);
            this.label7.TabIndex = 0;
            this.label7.Text = "گروه اصلی";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ProductMainSubGroupChangingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(345, 426);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ProductMainSubGroupChangingForm";
            this.Text = "تغییر گروه اصلی و فرعی یک کالا";
            this.Load += new System.EventHandler(this.ProductMainSubGroupChangingForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductMainSubGroupChangingForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.Label label_ProductName;
        private System.Windows.Forms.Label label_OldSubGroupMain;
        private System.Windows.Forms.Label label_OldMainGroupName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private System.Windows.Forms.ComboBox comboBox_SubGroup;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBox_MainGroup;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
