namespace Telbelor.WinUI.Forms
{
    partial class TaraznamehEndmojodiTypeForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.RadioButton radioButton_FIFO;
        private System.Windows.Forms.RadioButton radioButton_AveKharid;
        private System.Windows.Forms.RadioButton radioButton_LastKharid;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_DateEnd;
        private System.Windows.Forms.Label label_DateEnd;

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
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.maskedEditBox_DateEnd = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_FIFO = new System.Windows.Forms.RadioButton();
            this.label_DateEnd = new System.Windows.Forms.Label();
            this.radioButton_AveKharid = new System.Windows.Forms.RadioButton();
            this.radioButton_LastKharid = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(378, 279);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 338);
            this.uiGroupBox2.Size = new System.Drawing.Size(378, 67);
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
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_DateEnd);
            this.uiGroupBox3.Controls.Add(this.radioButton_FIFO);
            this.uiGroupBox3.Controls.Add(this.label_DateEnd);
            this.uiGroupBox3.Controls.Add(this.radioButton_AveKharid);
            this.uiGroupBox3.Controls.Add(this.radioButton_LastKharid);
            this.uiGroupBox3.Location = new System.Drawing.Point(26, 26);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(326, 227);
            this.uiGroupBox3.TabIndex = 1;
            this.uiGroupBox3.Text = "نحوه محاسبه موجودی پایان دوره بر اساس :    ";
            // 
            // maskedEditBox_DateEnd
            // 
            this.maskedEditBox_DateEnd.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_DateEnd.Location = new System.Drawing.Point(89, 159);
            this.maskedEditBox_DateEnd.Mask = "0000/00/00";
            this.maskedEditBox_DateEnd.Name = "maskedEditBox_DateEnd";
            this.maskedEditBox_DateEnd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_DateEnd.Size = new System.Drawing.Size(88, 33);
            this.maskedEditBox_DateEnd.TabIndex = 3;
            this.maskedEditBox_DateEnd.Text = "1394/01/02";
            this.maskedEditBox_DateEnd.UseCompatibleTextRendering = true;
            this.maskedEditBox_DateEnd.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_DateEnd_Validating);
            // 
            // radioButton_FIFO
            // 
            this.radioButton_FIFO.AutoSize = true;
            this.radioButton_FIFO.Location = new System.Drawing.Point(193, 107);
            this.radioButton_FIFO.Name = "radioButton_FIFO";
            this.radioButton_FIFO.Size = new System.Drawing.Size(51, 22);
            this.radioButton_FIFO.TabIndex = 2;
            this.radioButton_FIFO.Text = "FIFO";
            this.radioButton_FIFO.UseCompatibleTextRendering = true;
            this.radioButton_FIFO.UseVisualStyleBackColor = true;
            this.radioButton_FIFO.Visible = false;
            this.radioButton_FIFO.CheckedChanged += new System.EventHandler(this.radioButton_FIFO_CheckedChanged);
            // 
            // label_DateEnd
            // 
            this.label_DateEnd.AutoSize = true;
            this.label_DateEnd.Location = new System.Drawing.Point(185, 165);
            this.label_DateEnd.Name = "label_DateEnd";
            this.label_DateEnd.Size = new System.Drawing.Size(96, 21);
            this.label_DateEnd.TabIndex = 2;
            this.label_DateEnd.Text = "منتهی به تاریخ :";
            this.label_DateEnd.UseCompatibleTextRendering = true;
            // 
            // radioButton_AveKharid
            // 
            this.radioButton_AveKharid.AutoSize = true;
            this.radioButton_AveKharid.Checked = true;
            this.radioButton_AveKharid.Location = new System.Drawing.Point(115, 79);
            this.radioButton_AveKharid.Name = "radioButton_AveKharid";
            this.radioButton_AveKharid.Size = new System.Drawing.Size(129, 22);
            this.radioButton_AveKharid.TabIndex = 1;
            this.radioButton_AveKharid.TabStop = true;
            this.radioButton_AveKharid.Text = "میانگین قیمت خرید";
            this.radioButton_AveKharid.UseCompatibleTextRendering = true;
            this.radioButton_AveKharid.UseVisualStyleBackColor = true;
            // 
            // radioButton_LastKharid
            // 
            this.radioButton_LastKharid.AutoSize = true;
            this.radioButton_LastKharid.Location = new System.Drawing.Point(125, 51);
            this.radioButton_LastKharid.Name = "radioButton_LastKharid";
            this.radioButton_LastKharid.Size = new System.Drawing.Size(119, 22);
            this.radioButton_LastKharid.TabIndex = 0;
            this.radioButton_LastKharid.Text = "آخرین قیمت خرید";
            this.radioButton_LastKharid.UseCompatibleTextRendering = true;
            this.radioButton_LastKharid.UseVisualStyleBackColor = true;
            // 
            // TaraznamehEndmojodiTypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(378, 405);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "TaraznamehEndmojodiTypeForm";
            this.Load += new System.EventHandler(this.TaraznamehEndmojodiTypeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
