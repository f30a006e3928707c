namespace Telbelor.WinUI.Forms
{
    partial class ChangeMizForm : BaseForm1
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
            this.label_Old = new System.Windows.Forms.Label();
            this.label_OldLocationName = new System.Windows.Forms.Label();
            this.label_Location = new System.Windows.Forms.Label();
            this.comboBox_Location = new System.Windows.Forms.ComboBox();
            this.label_LocationNumber = new System.Windows.Forms.Label();
            this.comboBox_LocationNumber = new System.Windows.Forms.ComboBox();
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
            this.uiGroupBox1.Controls.Add(this.comboBox_LocationNumber);
            this.uiGroupBox1.Controls.Add(this.label_LocationNumber);
            this.uiGroupBox1.Controls.Add(this.comboBox_Location);
            this.uiGroupBox1.Controls.Add(this.label_Location);
            this.uiGroupBox1.Controls.Add(this.label_OldLocationName);
            this.uiGroupBox1.Controls.Add(this.label_Old);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(409, 164);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 223);
            this.uiGroupBox2.Size = new System.Drawing.Size(409, 75);
            // 
            // uiButton2
            // 
            this.uiButton2.Size = new System.Drawing.Size(132, 45);
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Size = new System.Drawing.Size(132, 45);
            this.uiButton1.Text = "جابجایی";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_Old
            // 
            this.label_Old.AutoSize = true;
            this.label_Old.Location = new System.Drawing.Point(300, 25);
            this.label_Old.Name = "label_Old";
            this.label_Old.Size = new System.Drawing.Size(60, 21);
            this.label_Old.TabIndex = 0;
            this.label_Old.Text = "مکان فعلی :";
            this.label_Old.UseCompatibleTextRendering = true;
            // 
            // label_OldLocationName
            // 
            this.label_OldLocationName.AutoSize = true;
            this.label_OldLocationName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_OldLocationName.Location = new System.Drawing.Point(120, 22);
            this.label_OldLocationName.Name = "label_OldLocationName";
            this.label_OldLocationName.Size = new System.Drawing.Size(14, 24);
            this.label_OldLocationName.TabIndex = 1;
            this.label_OldLocationName.UseCompatibleTextRendering = true;
            // 
            // label_Location
            // 
            this.label_Location.AutoSize = true;
            this.label_Location.Location = new System.Drawing.Point(300, 70);
            this.label_Location.Name = "label_Location";
            this.label_Location.Size = new System.Drawing.Size(60, 21);
            this.label_Location.TabIndex = 2;
            this.label_Location.Text = "مکان جدید :";
            this.label_Location.UseCompatibleTextRendering = true;
            // 
            // comboBox_Location
            // 
            this.comboBox_Location.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Location.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.comboBox_Location.Location = new System.Drawing.Point(70, 64);
            this.comboBox_Location.Name = "comboBox_Location";
            this.comboBox_Location.Size = new System.Drawing.Size(220, 33);
            this.comboBox_Location.TabIndex = 3;
            // 
            // label_LocationNumber
            // 
            this.label_LocationNumber.AutoSize = true;
            this.label_LocationNumber.Location = new System.Drawing.Point(300, 115);
            this.label_LocationNumber.Name = "label_LocationNumber";
            this.label_LocationNumber.Size = new System.Drawing.Size(60, 21);
            this.label_LocationNumber.TabIndex = 4;
            this.label_LocationNumber.Text = "میز خالی :";
            this.label_LocationNumber.UseCompatibleTextRendering = true;
            // 
            // comboBox_LocationNumber
            // 
            this.comboBox_LocationNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LocationNumber.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.comboBox_LocationNumber.Location = new System.Drawing.Point(70, 109);
            this.comboBox_LocationNumber.Name = "comboBox_LocationNumber";
            this.comboBox_LocationNumber.Size = new System.Drawing.Size(220, 33);
            this.comboBox_LocationNumber.TabIndex = 5;
            this.comboBox_LocationNumber.SelectedIndexChanged += new System.EventHandler(this.comboBox_LocationNumber_SelectedIndexChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ChangeMizForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(409, 298);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ChangeMizForm";
            this.Text = "جابجایی مکان";
            this.Load += new System.EventHandler(this.ChangeMizForm_Load);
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
        private System.Windows.Forms.Label label_Old;
        private System.Windows.Forms.Label label_OldLocationName;
        private System.Windows.Forms.Label label_Location;
        private System.Windows.Forms.ComboBox comboBox_Location;
        private System.Windows.Forms.Label label_LocationNumber;
        private System.Windows.Forms.ComboBox comboBox_LocationNumber;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
