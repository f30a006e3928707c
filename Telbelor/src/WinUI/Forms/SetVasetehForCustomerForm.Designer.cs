namespace Telbelor.WinUI.Forms
{
    partial class SetVasetehForCustomerForm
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_Vaseteh = new System.Windows.Forms.Label();
            this.comboBox_Vaseteh = new System.Windows.Forms.ComboBox();
            this.checkBox_All = new System.Windows.Forms.CheckBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column_Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CustomerId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VasetehName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VasetehPorsant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkBox_ChangeVasetehPorsant = new System.Windows.Forms.CheckBox();
            this.numericEditBox_VasetehPorsant = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.dataGridView1);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_VasetehPorsant);
            this.uiGroupBox1.Controls.Add(this.checkBox_ChangeVasetehPorsant);
            this.uiGroupBox1.Controls.Add(this.checkBox_All);
            this.uiGroupBox1.Controls.Add(this.comboBox_Vaseteh);
            this.uiGroupBox1.Controls.Add(this.label_Vaseteh);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(784, 440);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 499);
            this.uiGroupBox2.Size = new System.Drawing.Size(784, 67);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(440, 18);
            this.uiButton1.Text = "ثبت  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(224, 18);
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "خروج  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // label_Vaseteh
            // 
            this.label_Vaseteh.AutoSize = true;
            this.label_Vaseteh.Location = new System.Drawing.Point(700, 22);
            this.label_Vaseteh.Name = "label_Vaseteh";
            this.label_Vaseteh.TabIndex = 0;
            this.label_Vaseteh.Text = "واسطه :";
            this.label_Vaseteh.UseCompatibleTextRendering = true;
            // 
            // comboBox_Vaseteh
            // 
            this.comboBox_Vaseteh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Vaseteh.Location = new System.Drawing.Point(420, 19);
            this.comboBox_Vaseteh.Name = "comboBox_Vaseteh";
            this.comboBox_Vaseteh.Size = new System.Drawing.Size(270, 24);
            this.comboBox_Vaseteh.TabIndex = 1;
            this.comboBox_Vaseteh.SelectedIndexChanged += new System.EventHandler(this.comboBox_Vaseteh_SelectedIndexChanged);
            // 
            // checkBox_All
            // 
            this.checkBox_All.AutoSize = true;
            this.checkBox_All.Location = new System.Drawing.Point(20, 21);
            this.checkBox_All.Name = "checkBox_All";
            this.checkBox_All.TabIndex = 2;
            this.checkBox_All.Text = "انتخاب همه";
            this.checkBox_All.CheckedChanged += new System.EventHandler(this.checkBox_All_CheckedChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Select,
            this.CustomerId,
            this.CustomerCode,
            this.FullName,
            this.Address,
            this.RegionName,
            this.VasetehName,
            this.VasetehPorsant});
            this.dataGridView1.Location = new System.Drawing.Point(12, 55);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(760, 370);
            this.dataGridView1.TabIndex = 3;
            // 
            // Select
            // 
            this.Column_Select.HeaderText = "انتخاب";
            this.Column_Select.Name = "Select";
            this.Column_Select.Width = 50;
            // 
            // CustomerId
            // 
            this.CustomerId.DataPropertyName = "CustomerId";
            this.CustomerId.Name = "CustomerId";
            this.CustomerId.Visible = false;
            // 
            // CustomerCode
            // 
            this.CustomerCode.DataPropertyName = "CustomerCode";
            this.CustomerCode.HeaderText = "کد طرف حساب";
            this.CustomerCode.Name = "CustomerCode";
            this.CustomerCode.ReadOnly = true;
            // 
            // FullName
            // 
            this.FullName.DataPropertyName = "FullName";
            this.FullName.HeaderText = "نام طرف حساب";
            this.FullName.Name = "FullName";
            this.FullName.ReadOnly = true;
            this.FullName.Width = 180;
            // 
            // Address
            // 
            this.Address.DataPropertyName = "Address";
            this.Address.HeaderText = "آدرس";
            this.Address.Name = "Address";
            this.Address.ReadOnly = true;
            this.Address.Width = 180;
            // 
            // RegionName
            // 
            this.RegionName.DataPropertyName = "RegionName";
            this.RegionName.HeaderText = "منطقه";
            this.RegionName.Name = "RegionName";
            this.RegionName.ReadOnly = true;
            // 
            // VasetehName
            // 
            this.VasetehName.DataPropertyName = "VasetehName";
            this.VasetehName.HeaderText = "واسطه";
            this.VasetehName.Name = "VasetehName";
            this.VasetehName.ReadOnly = true;
            this.VasetehName.Width = 120;
            // 
            // VasetehPorsant
            // 
            this.VasetehPorsant.DataPropertyName = "VasetehPorsant";
            this.VasetehPorsant.HeaderText = "پورسانت واسطه";
            this.VasetehPorsant.Name = "VasetehPorsant";
            this.VasetehPorsant.ReadOnly = true;
            // 
            // checkBox_ChangeVasetehPorsant
            // 
            this.checkBox_ChangeVasetehPorsant.AutoSize = true;
            this.checkBox_ChangeVasetehPorsant.Location = new System.Drawing.Point(270, 21);
            this.checkBox_ChangeVasetehPorsant.Name = "checkBox_ChangeVasetehPorsant";
            this.checkBox_ChangeVasetehPorsant.TabIndex = 4;
            this.checkBox_ChangeVasetehPorsant.Text = "پورسانت واسطه :";
            this.checkBox_ChangeVasetehPorsant.CheckedChanged += new System.EventHandler(this.checkBox_ChangeVasetehPorsant_CheckedChanged);
            // 
            // numericEditBox_VasetehPorsant
            // 
            this.numericEditBox_VasetehPorsant.Location = new System.Drawing.Point(160, 19);
            this.numericEditBox_VasetehPorsant.Name = "numericEditBox_VasetehPorsant";
            this.numericEditBox_VasetehPorsant.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_VasetehPorsant.TabIndex = 5;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // SetVasetehForCustomerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(784, 566);
            this.Name = "SetVasetehForCustomerForm";
            this.Text = "تعیین واسطه طرف حسابها";
            this.Load += new System.EventHandler(this.SetVasetehForCustomerForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Vaseteh;
        private System.Windows.Forms.ComboBox comboBox_Vaseteh;
        private System.Windows.Forms.CheckBox checkBox_All;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerId;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn FullName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegionName;
        private System.Windows.Forms.DataGridViewTextBoxColumn VasetehName;
        private System.Windows.Forms.DataGridViewTextBoxColumn VasetehPorsant;
        private System.Windows.Forms.CheckBox checkBox_ChangeVasetehPorsant;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_VasetehPorsant;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
