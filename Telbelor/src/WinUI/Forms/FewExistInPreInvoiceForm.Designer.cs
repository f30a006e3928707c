namespace Telbelor.WinUI.Forms
{
    partial class FewExistInPreInvoiceForm : BaseForm1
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
            this.label_Product = new System.Windows.Forms.Label();
            this.label_ProductValue = new System.Windows.Forms.Label();
            this.label_Anbar = new System.Windows.Forms.Label();
            this.label_AnbarValue = new System.Windows.Forms.Label();
            this.label_Exist = new System.Windows.Forms.Label();
            this.label_ExistValue = new System.Windows.Forms.Label();
            this.label_PreInvoice = new System.Windows.Forms.Label();
            this.label_PreInvoiceValue = new System.Windows.Forms.Label();
            this.label_Remain = new System.Windows.Forms.Label();
            this.label_RemainValue = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_RemainValue);
            this.uiGroupBox1.Controls.Add(this.label_Remain);
            this.uiGroupBox1.Controls.Add(this.label_PreInvoiceValue);
            this.uiGroupBox1.Controls.Add(this.label_PreInvoice);
            this.uiGroupBox1.Controls.Add(this.label_ExistValue);
            this.uiGroupBox1.Controls.Add(this.label_Exist);
            this.uiGroupBox1.Controls.Add(this.label_AnbarValue);
            this.uiGroupBox1.Controls.Add(this.label_Anbar);
            this.uiGroupBox1.Controls.Add(this.label_ProductValue);
            this.uiGroupBox1.Controls.Add(this.label_Product);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(409, 185);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 244);
            this.uiGroupBox2.Size = new System.Drawing.Size(409, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "خروج  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Text = "تایید";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_Product
            // 
            this.label_Product.AutoSize = true;
            this.label_Product.Location = new System.Drawing.Point(280, 15);
            this.label_Product.Name = "label_Product";
            this.label_Product.Size = new System.Drawing.Size(60, 21);
            this.label_Product.TabIndex = 0;
            this.label_Product.Text = "کالا :";
            this.label_Product.UseCompatibleTextRendering = true;
            // 
            // label_ProductValue
            // 
            this.label_ProductValue.AutoSize = true;
            this.label_ProductValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_ProductValue.Location = new System.Drawing.Point(60, 10);
            this.label_ProductValue.Name = "label_ProductValue";
            this.label_ProductValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_ProductValue.Size = new System.Drawing.Size(14, 24);
            this.label_ProductValue.TabIndex = 1;
            this.label_ProductValue.Text = "";
            this.label_ProductValue.UseCompatibleTextRendering = true;
            // 
            // label_Anbar
            // 
            this.label_Anbar.AutoSize = true;
            this.label_Anbar.Location = new System.Drawing.Point(280, 50);
            this.label_Anbar.Name = "label_Anbar";
            this.label_Anbar.Size = new System.Drawing.Size(60, 21);
            this.label_Anbar.TabIndex = 2;
            this.label_Anbar.Text = "انبار :";
            this.label_Anbar.UseCompatibleTextRendering = true;
            // 
            // label_AnbarValue
            // 
            this.label_AnbarValue.AutoSize = true;
            this.label_AnbarValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_AnbarValue.Location = new System.Drawing.Point(60, 45);
            this.label_AnbarValue.Name = "label_AnbarValue";
            this.label_AnbarValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_AnbarValue.Size = new System.Drawing.Size(14, 24);
            this.label_AnbarValue.TabIndex = 3;
            this.label_AnbarValue.Text = "";
            this.label_AnbarValue.UseCompatibleTextRendering = true;
            // 
            // label_Exist
            // 
            this.label_Exist.AutoSize = true;
            this.label_Exist.Location = new System.Drawing.Point(280, 85);
            this.label_Exist.Name = "label_Exist";
            this.label_Exist.Size = new System.Drawing.Size(60, 21);
            this.label_Exist.TabIndex = 4;
            this.label_Exist.Text = "موجودی انبار :";
            this.label_Exist.UseCompatibleTextRendering = true;
            // 
            // label_ExistValue
            // 
            this.label_ExistValue.AutoSize = true;
            this.label_ExistValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_ExistValue.Location = new System.Drawing.Point(60, 80);
            this.label_ExistValue.Name = "label_ExistValue";
            this.label_ExistValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_ExistValue.Size = new System.Drawing.Size(14, 24);
            this.label_ExistValue.TabIndex = 5;
            this.label_ExistValue.Text = "";
            this.label_ExistValue.UseCompatibleTextRendering = true;
            // 
            // label_PreInvoice
            // 
            this.label_PreInvoice.AutoSize = true;
            this.label_PreInvoice.Location = new System.Drawing.Point(280, 120);
            this.label_PreInvoice.Name = "label_PreInvoice";
            this.label_PreInvoice.Size = new System.Drawing.Size(60, 21);
            this.label_PreInvoice.TabIndex = 6;
            this.label_PreInvoice.Text = "تعداد در پیش فاکتورها :";
            this.label_PreInvoice.UseCompatibleTextRendering = true;
            // 
            // label_PreInvoiceValue
            // 
            this.label_PreInvoiceValue.AutoSize = true;
            this.label_PreInvoiceValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_PreInvoiceValue.Location = new System.Drawing.Point(60, 115);
            this.label_PreInvoiceValue.Name = "label_PreInvoiceValue";
            this.label_PreInvoiceValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_PreInvoiceValue.Size = new System.Drawing.Size(14, 24);
            this.label_PreInvoiceValue.TabIndex = 7;
            this.label_PreInvoiceValue.Text = "";
            this.label_PreInvoiceValue.UseCompatibleTextRendering = true;
            // 
            // label_Remain
            // 
            this.label_Remain.AutoSize = true;
            this.label_Remain.Location = new System.Drawing.Point(280, 155);
            this.label_Remain.Name = "label_Remain";
            this.label_Remain.Size = new System.Drawing.Size(60, 21);
            this.label_Remain.TabIndex = 8;
            this.label_Remain.Text = "مازاد :";
            this.label_Remain.UseCompatibleTextRendering = true;
            // 
            // label_RemainValue
            // 
            this.label_RemainValue.AutoSize = true;
            this.label_RemainValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_RemainValue.Location = new System.Drawing.Point(60, 150);
            this.label_RemainValue.Name = "label_RemainValue";
            this.label_RemainValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_RemainValue.Size = new System.Drawing.Size(14, 24);
            this.label_RemainValue.TabIndex = 9;
            this.label_RemainValue.Text = "";
            this.label_RemainValue.UseCompatibleTextRendering = true;
            // 
            // FewExistInPreInvoiceForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(409, 311);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "FewExistInPreInvoiceForm";
            this.Text = "مازاد و کسری کالا با پیش فاکتورها";
            this.Load += new System.EventHandler(this.FewExistInPreInvoiceForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label_Product;
        private System.Windows.Forms.Label label_ProductValue;
        private System.Windows.Forms.Label label_Anbar;
        private System.Windows.Forms.Label label_AnbarValue;
        private System.Windows.Forms.Label label_Exist;
        private System.Windows.Forms.Label label_ExistValue;
        private System.Windows.Forms.Label label_PreInvoice;
        private System.Windows.Forms.Label label_PreInvoiceValue;
        private System.Windows.Forms.Label label_Remain;
        private System.Windows.Forms.Label label_RemainValue;
    }
}
