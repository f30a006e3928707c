namespace Telbelor.WinUI.Forms
{
    partial class SetPriceOfZiroPhiKharidInGroupKardexForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.numericEditBox_PhiKharid = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // uiGroupBox1
            this.uiGroupBox1.Controls.Add(this.numericEditBox_PhiKharid);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(371, 167);
            // uiGroupBox2
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 226);
            this.uiGroupBox2.Size = new System.Drawing.Size(371, 77);
            // uiButton2
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // uiButton1
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(227, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "فی خرید :";
            this.label1.UseCompatibleTextRendering = true;
            // numericEditBox_PhiKharid
            this.numericEditBox_PhiKharid.DecimalDigits = 0;
            this.numericEditBox_PhiKharid.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_PhiKharid.Location = new System.Drawing.Point(52, 71);
            this.numericEditBox_PhiKharid.MaxLength = 13;
            this.numericEditBox_PhiKharid.Name = "numericEditBox_PhiKharid";
            this.numericEditBox_PhiKharid.Size = new System.Drawing.Size(161, 38);
            this.numericEditBox_PhiKharid.TabIndex = 1;
            this.numericEditBox_PhiKharid.Text = "0";
            this.numericEditBox_PhiKharid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_PhiKharid_KeyPress);
            // SetPriceOfZiroPhiKharidInGroupKardexForm
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(371, 303);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SetPriceOfZiroPhiKharidInGroupKardexForm";
            this.Text = "تنظیم فی خرید";
            this.Load += new System.EventHandler(this.SetPriceOfZiroPhiKharidInGroupKardexForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_PhiKharid;
        private System.Windows.Forms.Label label1;
    }
}
