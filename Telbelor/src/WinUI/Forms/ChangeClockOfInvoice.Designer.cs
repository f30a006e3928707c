namespace Telbelor.WinUI.Forms
{
    partial class ChangeClockOfInvoice : BaseForm1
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
            this.label_OldClock = new System.Windows.Forms.Label();
            this.label_OldClockValue = new System.Windows.Forms.Label();
            this.label_NewClock = new System.Windows.Forms.Label();
            this.integerUpDown_Hour = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.integerUpDown_Minute = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.integerUpDown_Second = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.integerUpDown_Second);
            this.uiGroupBox1.Controls.Add(this.integerUpDown_Minute);
            this.uiGroupBox1.Controls.Add(this.integerUpDown_Hour);
            this.uiGroupBox1.Controls.Add(this.label_NewClock);
            this.uiGroupBox1.Controls.Add(this.label_OldClockValue);
            this.uiGroupBox1.Controls.Add(this.label_OldClock);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(409, 120);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 179);
            this.uiGroupBox2.Size = new System.Drawing.Size(409, 67);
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
            // label_OldClock
            // 
            this.label_OldClock.AutoSize = true;
            this.label_OldClock.Location = new System.Drawing.Point(300, 25);
            this.label_OldClock.Name = "label_OldClock";
            this.label_OldClock.Size = new System.Drawing.Size(60, 21);
            this.label_OldClock.TabIndex = 0;
            this.label_OldClock.Text = "ساعت فعلی :";
            this.label_OldClock.UseCompatibleTextRendering = true;
            // 
            // label_OldClockValue
            // 
            this.label_OldClockValue.AutoSize = true;
            this.label_OldClockValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_OldClockValue.Location = new System.Drawing.Point(200, 22);
            this.label_OldClockValue.Name = "label_OldClockValue";
            this.label_OldClockValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_OldClockValue.Size = new System.Drawing.Size(14, 24);
            this.label_OldClockValue.TabIndex = 1;
            this.label_OldClockValue.UseCompatibleTextRendering = true;
            // 
            // label_NewClock
            // 
            this.label_NewClock.AutoSize = true;
            this.label_NewClock.Location = new System.Drawing.Point(300, 70);
            this.label_NewClock.Name = "label_NewClock";
            this.label_NewClock.Size = new System.Drawing.Size(60, 21);
            this.label_NewClock.TabIndex = 2;
            this.label_NewClock.Text = "ساعت جدید :";
            this.label_NewClock.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_Second
            // 
            this.integerUpDown_Second.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_Second.Location = new System.Drawing.Point(60, 64);
            this.integerUpDown_Second.Maximum = 59;
            this.integerUpDown_Second.MaxLength = 2;
            this.integerUpDown_Second.Name = "integerUpDown_Second";
            this.integerUpDown_Second.Size = new System.Drawing.Size(70, 33);
            this.integerUpDown_Second.TabIndex = 5;
            this.integerUpDown_Second.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_Second.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_Minute
            // 
            this.integerUpDown_Minute.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_Minute.Location = new System.Drawing.Point(140, 64);
            this.integerUpDown_Minute.Maximum = 59;
            this.integerUpDown_Minute.MaxLength = 2;
            this.integerUpDown_Minute.Name = "integerUpDown_Minute";
            this.integerUpDown_Minute.Size = new System.Drawing.Size(70, 33);
            this.integerUpDown_Minute.TabIndex = 4;
            this.integerUpDown_Minute.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_Minute.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_Hour
            // 
            this.integerUpDown_Hour.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_Hour.Location = new System.Drawing.Point(220, 64);
            this.integerUpDown_Hour.Maximum = 23;
            this.integerUpDown_Hour.MaxLength = 2;
            this.integerUpDown_Hour.Name = "integerUpDown_Hour";
            this.integerUpDown_Hour.Size = new System.Drawing.Size(70, 33);
            this.integerUpDown_Hour.TabIndex = 3;
            this.integerUpDown_Hour.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_Hour.UseCompatibleTextRendering = true;
            // 
            // ChangeClockOfInvoice
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(409, 246);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ChangeClockOfInvoice";
            this.Text = "تغییر ساعت فاکتور";
            this.Load += new System.EventHandler(this.ChangeClockOfInvoice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label_OldClock;
        private System.Windows.Forms.Label label_OldClockValue;
        private System.Windows.Forms.Label label_NewClock;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_Hour;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_Minute;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_Second;
    }
}
