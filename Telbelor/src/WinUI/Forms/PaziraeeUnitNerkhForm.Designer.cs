namespace Telbelor.WinUI.Forms
{
    partial class PaziraeeUnitNerkhForm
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
            this.label_UnitName = new System.Windows.Forms.Label();
            this.label_UnitNameValue = new System.Windows.Forms.Label();
            this.label_ModirName = new System.Windows.Forms.Label();
            this.label_ModirNameValue = new System.Windows.Forms.Label();
            this.label_DegreeGroup = new System.Windows.Forms.Label();
            this.label_DegreeGroupValue = new System.Windows.Forms.Label();
            this.label_Address = new System.Windows.Forms.Label();
            this.label_AddressValue = new System.Windows.Forms.Label();
            this.label_NerkhDate = new System.Windows.Forms.Label();
            this.maskedEditBox_NerkhDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.dataGridView_Items = new System.Windows.Forms.DataGridView();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Items)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_UnitName);
            this.uiGroupBox1.Controls.Add(this.label_UnitNameValue);
            this.uiGroupBox1.Controls.Add(this.label_ModirName);
            this.uiGroupBox1.Controls.Add(this.label_ModirNameValue);
            this.uiGroupBox1.Controls.Add(this.label_DegreeGroup);
            this.uiGroupBox1.Controls.Add(this.label_DegreeGroupValue);
            this.uiGroupBox1.Controls.Add(this.label_Address);
            this.uiGroupBox1.Controls.Add(this.label_AddressValue);
            this.uiGroupBox1.Controls.Add(this.label_NerkhDate);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_NerkhDate);
            this.uiGroupBox1.Controls.Add(this.dataGridView_Items);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(620, 420);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 479);
            this.uiGroupBox2.Size = new System.Drawing.Size(620, 67);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // label_UnitName
            // 
            this.label_UnitName.Location = new System.Drawing.Point(520, 20);
            this.label_UnitName.Name = "label_UnitName";
            this.label_UnitName.AutoSize = true;
            this.label_UnitName.TabIndex = 1;
            this.label_UnitName.Text = "نام واحد :";
            this.label_UnitName.UseCompatibleTextRendering = true;
            // 
            // label_UnitNameValue
            // 
            this.label_UnitNameValue.Location = new System.Drawing.Point(330, 20);
            this.label_UnitNameValue.Name = "label_UnitNameValue";
            this.label_UnitNameValue.AutoSize = true;
            this.label_UnitNameValue.TabIndex = 2;
            this.label_UnitNameValue.Text = "";
            this.label_UnitNameValue.UseCompatibleTextRendering = true;
            // 
            // label_ModirName
            // 
            this.label_ModirName.Location = new System.Drawing.Point(230, 20);
            this.label_ModirName.Name = "label_ModirName";
            this.label_ModirName.AutoSize = true;
            this.label_ModirName.TabIndex = 3;
            this.label_ModirName.Text = "نام مدیر :";
            this.label_ModirName.UseCompatibleTextRendering = true;
            // 
            // label_ModirNameValue
            // 
            this.label_ModirNameValue.Location = new System.Drawing.Point(20, 20);
            this.label_ModirNameValue.Name = "label_ModirNameValue";
            this.label_ModirNameValue.AutoSize = true;
            this.label_ModirNameValue.TabIndex = 4;
            this.label_ModirNameValue.Text = "";
            this.label_ModirNameValue.UseCompatibleTextRendering = true;
            // 
            // label_DegreeGroup
            // 
            this.label_DegreeGroup.Location = new System.Drawing.Point(520, 45);
            this.label_DegreeGroup.Name = "label_DegreeGroup";
            this.label_DegreeGroup.AutoSize = true;
            this.label_DegreeGroup.TabIndex = 5;
            this.label_DegreeGroup.Text = "درجه گروه :";
            this.label_DegreeGroup.UseCompatibleTextRendering = true;
            // 
            // label_DegreeGroupValue
            // 
            this.label_DegreeGroupValue.Location = new System.Drawing.Point(330, 45);
            this.label_DegreeGroupValue.Name = "label_DegreeGroupValue";
            this.label_DegreeGroupValue.AutoSize = true;
            this.label_DegreeGroupValue.TabIndex = 6;
            this.label_DegreeGroupValue.Text = "";
            this.label_DegreeGroupValue.UseCompatibleTextRendering = true;
            // 
            // label_Address
            // 
            this.label_Address.Location = new System.Drawing.Point(230, 45);
            this.label_Address.Name = "label_Address";
            this.label_Address.AutoSize = true;
            this.label_Address.TabIndex = 7;
            this.label_Address.Text = "آدرس :";
            this.label_Address.UseCompatibleTextRendering = true;
            // 
            // label_AddressValue
            // 
            this.label_AddressValue.Location = new System.Drawing.Point(20, 45);
            this.label_AddressValue.Name = "label_AddressValue";
            this.label_AddressValue.AutoSize = true;
            this.label_AddressValue.TabIndex = 8;
            this.label_AddressValue.Text = "";
            this.label_AddressValue.UseCompatibleTextRendering = true;
            // 
            // label_NerkhDate
            // 
            this.label_NerkhDate.Location = new System.Drawing.Point(520, 78);
            this.label_NerkhDate.Name = "label_NerkhDate";
            this.label_NerkhDate.AutoSize = true;
            this.label_NerkhDate.TabIndex = 9;
            this.label_NerkhDate.Text = "تاریخ نرخ :";
            this.label_NerkhDate.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_NerkhDate
            // 
            this.maskedEditBox_NerkhDate.Location = new System.Drawing.Point(420, 75);
            this.maskedEditBox_NerkhDate.Name = "maskedEditBox_NerkhDate";
            this.maskedEditBox_NerkhDate.Size = new System.Drawing.Size(92, 23);
            this.maskedEditBox_NerkhDate.Mask = "0000/00/00";
            this.maskedEditBox_NerkhDate.MaxLength = 10;
            this.maskedEditBox_NerkhDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_NerkhDate.TabIndex = 10;
            this.maskedEditBox_NerkhDate.TextChanged += new System.EventHandler(this.maskedEditBox_NerkhDate_TextChanged);
            // 
            // dataGridView_Items
            // 
            this.dataGridView_Items.Location = new System.Drawing.Point(10, 110);
            this.dataGridView_Items.Name = "dataGridView_Items";
            this.dataGridView_Items.Size = new System.Drawing.Size(600, 300);
            this.dataGridView_Items.AllowUserToAddRows = true;
            this.dataGridView_Items.AllowUserToDeleteRows = true;
            this.dataGridView_Items.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Items.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Items.TabIndex = 11;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // PaziraeeUnitNerkhForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 546);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "PaziraeeUnitNerkhForm";
            this.CancelButton = this.uiButton2;
            this.Text = "PaziraeeUnitNerkhForm";
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Items)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_UnitName;
        private System.Windows.Forms.Label label_UnitNameValue;
        private System.Windows.Forms.Label label_ModirName;
        private System.Windows.Forms.Label label_ModirNameValue;
        private System.Windows.Forms.Label label_DegreeGroup;
        private System.Windows.Forms.Label label_DegreeGroupValue;
        private System.Windows.Forms.Label label_Address;
        private System.Windows.Forms.Label label_AddressValue;
        private System.Windows.Forms.Label label_NerkhDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_NerkhDate;
        private System.Windows.Forms.DataGridView dataGridView_Items;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
