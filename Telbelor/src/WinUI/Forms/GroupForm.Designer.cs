namespace Telbelor.WinUI.Forms
{
    partial class GroupForm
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
            this.label_GroupsName = new System.Windows.Forms.Label();
            this.textBox_GroupsName = new System.Windows.Forms.TextBox();
            this.label_GroupUpside = new System.Windows.Forms.Label();
            this.comboBox_GroupUpside = new System.Windows.Forms.ComboBox();
            this.label_Eccense_Group = new System.Windows.Forms.Label();
            this.comboBox_Eccense_Group = new System.Windows.Forms.ComboBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.textBox_GroupsName);
            this.uiGroupBox1.Controls.Add(this.label_GroupsName);
            this.uiGroupBox1.Controls.Add(this.comboBox_GroupUpside);
            this.uiGroupBox1.Controls.Add(this.label_GroupUpside);
            this.uiGroupBox1.Controls.Add(this.comboBox_Eccense_Group);
            this.uiGroupBox1.Controls.Add(this.label_Eccense_Group);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(468, 137);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 196);
            this.uiGroupBox2.Size = new System.Drawing.Size(468, 67);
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
            // textBox_GroupsName
            // 
            this.textBox_GroupsName.Location = new System.Drawing.Point(39, 20);
            this.textBox_GroupsName.MaxLength = 250;
            this.textBox_GroupsName.Name = "textBox_GroupsName";
            this.textBox_GroupsName.Size = new System.Drawing.Size(307, 23);
            this.textBox_GroupsName.TabIndex = 1;
            this.textBox_GroupsName.TextChanged += new System.EventHandler(this.textBox_GroupsName_TextChanged);
            this.textBox_GroupsName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_GroupsName_KeyDown);
            // 
            // label_GroupsName
            // 
            this.label_GroupsName.AutoSize = true;
            this.label_GroupsName.Location = new System.Drawing.Point(352, 22);
            this.label_GroupsName.Name = "label_GroupsName";
            this.label_GroupsName.TabIndex = 0;
            this.label_GroupsName.Text = "نام گروه :";
            this.label_GroupsName.UseCompatibleTextRendering = true;
            // 
            // comboBox_GroupUpside
            // 
            this.comboBox_GroupUpside.Location = new System.Drawing.Point(39, 57);
            this.comboBox_GroupUpside.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_GroupUpside.Name = "comboBox_GroupUpside";
            this.comboBox_GroupUpside.Size = new System.Drawing.Size(307, 23);
            this.comboBox_GroupUpside.TabIndex = 3;
            this.comboBox_GroupUpside.SelectedIndexChanged += new System.EventHandler(this.comboBox_GroupUpside_SelectedIndexChanged);
            // 
            // label_GroupUpside
            // 
            this.label_GroupUpside.AutoSize = true;
            this.label_GroupUpside.Location = new System.Drawing.Point(352, 59);
            this.label_GroupUpside.Name = "label_GroupUpside";
            this.label_GroupUpside.TabIndex = 2;
            this.label_GroupUpside.Text = "سرگروه :";
            this.label_GroupUpside.UseCompatibleTextRendering = true;
            // 
            // comboBox_Eccense_Group
            // 
            this.comboBox_Eccense_Group.Location = new System.Drawing.Point(39, 94);
            this.comboBox_Eccense_Group.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Eccense_Group.Name = "comboBox_Eccense_Group";
            this.comboBox_Eccense_Group.Size = new System.Drawing.Size(307, 23);
            this.comboBox_Eccense_Group.TabIndex = 5;
            this.comboBox_Eccense_Group.SelectedIndexChanged += new System.EventHandler(this.comboBox_Eccense_Group_SelectedIndexChanged);
            // 
            // label_Eccense_Group
            // 
            this.label_Eccense_Group.AutoSize = true;
            this.label_Eccense_Group.Location = new System.Drawing.Point(352, 96);
            this.label_Eccense_Group.Name = "label_Eccense_Group";
            this.label_Eccense_Group.TabIndex = 4;
            this.label_Eccense_Group.Text = "ماهيت :";
            this.label_Eccense_Group.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // GroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 263);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "GroupForm";
            this.Text = "GroupForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GroupForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_GroupsName;
        private System.Windows.Forms.TextBox textBox_GroupsName;
        private System.Windows.Forms.Label label_GroupUpside;
        private System.Windows.Forms.ComboBox comboBox_GroupUpside;
        private System.Windows.Forms.Label label_Eccense_Group;
        private System.Windows.Forms.ComboBox comboBox_Eccense_Group;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
