namespace Telbelor.WinUI.Forms
{
    partial class DeskNumberForm : BaseForm1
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
            this.label_Location = new System.Windows.Forms.Label();
            this.comboBox_Location = new System.Windows.Forms.ComboBox();
            this.label_DeskNumber = new System.Windows.Forms.Label();
            this.integerUpDown_DeskNumber = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label_FewGuest = new System.Windows.Forms.Label();
            this.integerUpDown_FewGuest = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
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
            this.uiGroupBox1.Controls.Add(this.integerUpDown_FewGuest);
            this.uiGroupBox1.Controls.Add(this.label_FewGuest);
            this.uiGroupBox1.Controls.Add(this.integerUpDown_DeskNumber);
            this.uiGroupBox1.Controls.Add(this.label_DeskNumber);
            this.uiGroupBox1.Controls.Add(this.comboBox_Location);
            this.uiGroupBox1.Controls.Add(this.label_Location);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(409, 150);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 209);
            this.uiGroupBox2.Size = new System.Drawing.Size(409, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_Location
            // 
            this.label_Location.AutoSize = true;
            this.label_Location.Location = new System.Drawing.Point(300, 25);
            this.label_Location.Name = "label_Location";
            this.label_Location.Size = new System.Drawing.Size(60, 21);
            this.label_Location.TabIndex = 2;
            this.label_Location.Text = "مکان :";
            this.label_Location.UseCompatibleTextRendering = true;
            // 
            // comboBox_Location
            // 
            this.comboBox_Location.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Location.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.comboBox_Location.Location = new System.Drawing.Point(70, 19);
            this.comboBox_Location.Name = "comboBox_Location";
            this.comboBox_Location.Size = new System.Drawing.Size(220, 33);
            this.comboBox_Location.TabIndex = 3;
            this.comboBox_Location.SelectedIndexChanged += new System.EventHandler(this.comboBox_Location_SelectedIndexChanged);
            // 
            // integerUpDown_DeskNumber
            // 
            this.integerUpDown_DeskNumber.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_DeskNumber.Location = new System.Drawing.Point(220, 64);
            this.integerUpDown_DeskNumber.Maximum = 999;
            this.integerUpDown_DeskNumber.MaxLength = 3;
            this.integerUpDown_DeskNumber.Name = "integerUpDown_DeskNumber";
            this.integerUpDown_DeskNumber.Size = new System.Drawing.Size(70, 33);
            this.integerUpDown_DeskNumber.TabIndex = 5;
            this.integerUpDown_DeskNumber.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_DeskNumber.UseCompatibleTextRendering = true;
            // 
            // label_DeskNumber
            // 
            this.label_DeskNumber.AutoSize = true;
            this.label_DeskNumber.Location = new System.Drawing.Point(300, 70);
            this.label_DeskNumber.Name = "label_DeskNumber";
            this.label_DeskNumber.Size = new System.Drawing.Size(60, 21);
            this.label_DeskNumber.TabIndex = 4;
            this.label_DeskNumber.Text = "شماره میز :";
            this.label_DeskNumber.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_FewGuest
            // 
            this.integerUpDown_FewGuest.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_FewGuest.Location = new System.Drawing.Point(220, 104);
            this.integerUpDown_FewGuest.Maximum = 999;
            this.integerUpDown_FewGuest.MaxLength = 3;
            this.integerUpDown_FewGuest.Name = "integerUpDown_FewGuest";
            this.integerUpDown_FewGuest.Size = new System.Drawing.Size(70, 33);
            this.integerUpDown_FewGuest.TabIndex = 7;
            this.integerUpDown_FewGuest.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_FewGuest.UseCompatibleTextRendering = true;
            // 
            // label_FewGuest
            // 
            this.label_FewGuest.AutoSize = true;
            this.label_FewGuest.Location = new System.Drawing.Point(300, 110);
            this.label_FewGuest.Name = "label_FewGuest";
            this.label_FewGuest.Size = new System.Drawing.Size(60, 21);
            this.label_FewGuest.TabIndex = 6;
            this.label_FewGuest.Text = "تعداد مهمان :";
            this.label_FewGuest.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // DeskNumberForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(409, 276);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "DeskNumberForm";
            this.Text = "شماره میز";
            this.Load += new System.EventHandler(this.DeskNumberForm_Load);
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
        private System.Windows.Forms.Label label_Location;
        private System.Windows.Forms.ComboBox comboBox_Location;
        private System.Windows.Forms.Label label_DeskNumber;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_DeskNumber;
        private System.Windows.Forms.Label label_FewGuest;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_FewGuest;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
