namespace Telbelor.WinUI.Forms
{
	partial class AndroidDeviceForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.label_AndroidDeviceId = new System.Windows.Forms.Label();
            this.textBox_AndroidDeviceId = new System.Windows.Forms.TextBox();
            this.label_TabadolKey = new System.Windows.Forms.Label();
            this.textBox_TabadolKey = new System.Windows.Forms.TextBox();
            this.button_ProduceTabadolKey = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.button_ProduceTabadolKey);
            this.uiGroupBox1.Controls.Add(this.textBox_TabadolKey);
            this.uiGroupBox1.Controls.Add(this.label_TabadolKey);
            this.uiGroupBox1.Controls.Add(this.textBox_AndroidDeviceId);
            this.uiGroupBox1.Controls.Add(this.label_AndroidDeviceId);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(558, 178);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 237);
            this.uiGroupBox2.Size = new System.Drawing.Size(558, 80);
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
            // label_AndroidDeviceId
            // 
            this.label_AndroidDeviceId.AutoSize = true;
            this.label_AndroidDeviceId.Location = new System.Drawing.Point(448, 35);
            this.label_AndroidDeviceId.Name = "label_AndroidDeviceId";
            this.label_AndroidDeviceId.Size = new System.Drawing.Size(80, 16);
            this.label_AndroidDeviceId.TabIndex = 0;
            this.label_AndroidDeviceId.Text = "شناسه تبلت";
            // 
            // textBox_AndroidDeviceId
            // 
            this.textBox_AndroidDeviceId.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_AndroidDeviceId.Location = new System.Drawing.Point(192, 27);
            this.textBox_AndroidDeviceId.MaxLength = 100;
            this.textBox_AndroidDeviceId.Name = "textBox_AndroidDeviceId";
            this.textBox_AndroidDeviceId.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_AndroidDeviceId.Size = new System.Drawing.Size(250, 30);
            this.textBox_AndroidDeviceId.TabIndex = 1;
            this.textBox_AndroidDeviceId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_TabadolKey
            // 
            this.label_TabadolKey.AutoSize = true;
            this.label_TabadolKey.Location = new System.Drawing.Point(454, 85);
            this.label_TabadolKey.Name = "label_TabadolKey";
            this.label_TabadolKey.Size = new System.Drawing.Size(62, 16);
            this.label_TabadolKey.TabIndex = 2;
            this.label_TabadolKey.Text = "کلید تبادل";
            // 
            // textBox_TabadolKey
            // 
            this.textBox_TabadolKey.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_TabadolKey.Location = new System.Drawing.Point(35, 76);
            this.textBox_TabadolKey.MaxLength = 100;
            this.textBox_TabadolKey.Name = "textBox_TabadolKey";
            this.textBox_TabadolKey.ReadOnly = true;
            this.textBox_TabadolKey.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_TabadolKey.Size = new System.Drawing.Size(407, 30);
            this.textBox_TabadolKey.TabIndex = 3;
            this.textBox_TabadolKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_ProduceTabadolKey
            // 
            this.button_ProduceTabadolKey.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_ProduceTabadolKey.Location = new System.Drawing.Point(192, 112);
            this.button_ProduceTabadolKey.Name = "button_ProduceTabadolKey";
            this.button_ProduceTabadolKey.Size = new System.Drawing.Size(157, 41);
            this.button_ProduceTabadolKey.TabIndex = 4;
            this.button_ProduceTabadolKey.Text = "تولید کلید تبادل";
            this.button_ProduceTabadolKey.UseVisualStyleBackColor = true;
            this.button_ProduceTabadolKey.Click += new System.EventHandler(this.button_ProduceTabadolKey_Click);
            // 
            // AndroidDeviceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 317);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "AndroidDeviceForm";
            this.Text = "AndroidDeviceForm";
            this.Load += new System.EventHandler(this.AndroidDeviceForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AndroidDeviceForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
        private System.Windows.Forms.Label label_TabadolKey;
        private System.Windows.Forms.TextBox textBox_AndroidDeviceId;
        private System.Windows.Forms.Label label_AndroidDeviceId;
        private System.Windows.Forms.TextBox textBox_TabadolKey;
        private System.Windows.Forms.Button button_ProduceTabadolKey;

		#endregion
	}
}
