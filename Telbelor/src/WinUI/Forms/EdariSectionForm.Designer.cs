namespace Telbelor.WinUI.Forms
{
    partial class EdariSectionForm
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
            this.textBox_Description = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_EdariSectionName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel_Top = new System.Windows.Forms.Panel();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button_DeleteEdariSubSection = new System.Windows.Forms.Button();
            this.button_EditEdariSubSection = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.button_NewEdariSubSection = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panel_Top.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel_Bottom);
            this.uiGroupBox1.Controls.Add(this.panel_Top);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(534, 146);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 205);
            this.uiGroupBox2.Size = new System.Drawing.Size(534, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox_Description
            // 
            this.textBox_Description.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_Description.Location = new System.Drawing.Point(18, 45);
            this.textBox_Description.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_Description.MaxLength = 500;
            this.textBox_Description.Name = "textBox_Description";
            this.textBox_Description.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox_Description.Size = new System.Drawing.Size(384, 33);
            this.textBox_Description.TabIndex = 72;
            this.textBox_Description.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Description_KeyDown);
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
            // textBox_EdariSectionName
            // 
            this.textBox_EdariSectionName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_EdariSectionName.Location = new System.Drawing.Point(18, 8);
            this.textBox_EdariSectionName.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_EdariSectionName.MaxLength = 50;
            this.textBox_EdariSectionName.Name = "textBox_EdariSectionName";
            this.textBox_EdariSectionName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox_EdariSectionName.Size = new System.Drawing.Size(384, 33);
            this.textBox_EdariSectionName.TabIndex = 70;
            this.textBox_EdariSectionName.TextChanged += new System.EventHandler(this.textBox_EdariSectionName_TextChanged);
            this.textBox_EdariSectionName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_EdariSectionName_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(407, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 21);
            this.label3.TabIndex = 69;
            this.label3.Text = "نام بخش اداری :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // panel_Top
            // 
            this.panel_Top.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Top.Controls.Add(this.textBox_Description);
            this.panel_Top.Controls.Add(this.label3);
            this.panel_Top.Controls.Add(this.label4);
            this.panel_Top.Controls.Add(this.textBox_EdariSectionName);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(3, 2);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(528, 94);
            this.panel_Top.TabIndex = 73;
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Bottom.Controls.Add(this.panel4);
            this.panel_Bottom.Controls.Add(this.panel3);
            this.panel_Bottom.Location = new System.Drawing.Point(43, 102);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(444, 39);
            this.panel_Bottom.TabIndex = 74;
            this.panel_Bottom.Visible = false;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.dataGridView1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 24);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(440, 11);
            this.panel4.TabIndex = 1;
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(436, 7);
            this.dataGridView1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.button_DeleteEdariSubSection);
            this.panel3.Controls.Add(this.button_EditEdariSubSection);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.button_NewEdariSubSection);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(440, 24);
            this.panel3.TabIndex = 0;
            // 
            // button_DeleteEdariSubSection
            // 
            this.button_DeleteEdariSubSection.Location = new System.Drawing.Point(69, 26);
            this.button_DeleteEdariSubSection.Name = "button_DeleteEdariSubSection";
            this.button_DeleteEdariSubSection.Size = new System.Drawing.Size(122, 35);
            this.button_DeleteEdariSubSection.TabIndex = 75;
            this.button_DeleteEdariSubSection.Text = "حذف";
            this.button_DeleteEdariSubSection.UseCompatibleTextRendering = true;
            this.button_DeleteEdariSubSection.UseVisualStyleBackColor = true;
            // 
            // button_EditEdariSubSection
            // 
            this.button_EditEdariSubSection.Location = new System.Drawing.Point(199, 26);
            this.button_EditEdariSubSection.Name = "button_EditEdariSubSection";
            this.button_EditEdariSubSection.Size = new System.Drawing.Size(122, 35);
            this.button_EditEdariSubSection.TabIndex = 74;
            this.button_EditEdariSubSection.Text = "اصلاح";
            this.button_EditEdariSubSection.UseCompatibleTextRendering = true;
            this.button_EditEdariSubSection.UseVisualStyleBackColor = true;
            this.button_EditEdariSubSection.Click += new System.EventHandler(this.button_EditEdariSubSection_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Yellow;
            this.label1.Location = new System.Drawing.Point(146, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(228, 21);
            this.label1.TabIndex = 73;
            this.label1.Text = "لیست زیرمجموعه های بخش اداری فوق";
            this.label1.UseCompatibleTextRendering = true;
            this.label1.Visible = false;
            // 
            // button_NewEdariSubSection
            // 
            this.button_NewEdariSubSection.Location = new System.Drawing.Point(329, 26);
            this.button_NewEdariSubSection.Name = "button_NewEdariSubSection";
            this.button_NewEdariSubSection.Size = new System.Drawing.Size(122, 35);
            this.button_NewEdariSubSection.TabIndex = 0;
            this.button_NewEdariSubSection.Text = "جدید";
            this.button_NewEdariSubSection.UseCompatibleTextRendering = true;
            this.button_NewEdariSubSection.UseVisualStyleBackColor = true;
            this.button_NewEdariSubSection.Click += new System.EventHandler(this.button_NewEdariSubSection_Click);
            // 
            // EdariSectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 272);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "EdariSectionForm";
            this.Text = "EdariSectionForm";
            this.Load += new System.EventHandler(this.EdariSectionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Bottom.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox textBox_Description;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_EdariSectionName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Panel panel_Bottom;
        private System.Windows.Forms.Panel panel_Top;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button button_DeleteEdariSubSection;
        private System.Windows.Forms.Button button_EditEdariSubSection;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_NewEdariSubSection;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
