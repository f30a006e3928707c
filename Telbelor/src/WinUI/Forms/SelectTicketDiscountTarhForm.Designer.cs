namespace Telbelor.WinUI.Forms
{
    partial class SelectTicketDiscountTarhForm : BaseForm1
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
            this.label_Tarh = new System.Windows.Forms.Label();
            this.comboBox_Tarh = new System.Windows.Forms.ComboBox();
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
            this.uiGroupBox1.Controls.Add(this.comboBox_Tarh);
            this.uiGroupBox1.Controls.Add(this.label_Tarh);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(409, 90);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 149);
            this.uiGroupBox2.Size = new System.Drawing.Size(409, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_Tarh
            // 
            this.label_Tarh.AutoSize = true;
            this.label_Tarh.Location = new System.Drawing.Point(300, 33);
            this.label_Tarh.Name = "label_Tarh";
            this.label_Tarh.Size = new System.Drawing.Size(60, 21);
            this.label_Tarh.TabIndex = 0;
            this.label_Tarh.Text = "طرح برچسب :";
            this.label_Tarh.UseCompatibleTextRendering = true;
            // 
            // comboBox_Tarh
            // 
            this.comboBox_Tarh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Tarh.Location = new System.Drawing.Point(40, 30);
            this.comboBox_Tarh.Name = "comboBox_Tarh";
            this.comboBox_Tarh.Size = new System.Drawing.Size(250, 24);
            this.comboBox_Tarh.TabIndex = 1;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // SelectTicketDiscountTarhForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(409, 216);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SelectTicketDiscountTarhForm";
            this.Text = "انتخاب طرح برچسب تخفیف";
            this.Load += new System.EventHandler(this.SelectTicketDiscountTarhForm_Load);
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
        private System.Windows.Forms.Label label_Tarh;
        private System.Windows.Forms.ComboBox comboBox_Tarh;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
