namespace Telbelor.WinUI.Forms
{
    partial class InvoiceFormColorForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.editBox_FColor = new Janus.Windows.GridEX.EditControls.EditBox();
            this.button_SetToDefault = new System.Windows.Forms.Button();
            this.checkBox_ChangeInvoiceFormColor = new System.Windows.Forms.CheckBox();
            this.editBox_KColor = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.editBox_YColor = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.editBox_XColor = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.editBox_ZColor = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.editBox_SDColor = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.editBox_QColor = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label7 = new System.Windows.Forms.Label();
            this.editBox_PColor = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label8 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.editBox_PColor);
            this.uiGroupBox1.Controls.Add(this.label8);
            this.uiGroupBox1.Controls.Add(this.editBox_QColor);
            this.uiGroupBox1.Controls.Add(this.label7);
            this.uiGroupBox1.Controls.Add(this.editBox_SDColor);
            this.uiGroupBox1.Controls.Add(this.label6);
            this.uiGroupBox1.Controls.Add(this.editBox_ZColor);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.editBox_XColor);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.editBox_YColor);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.editBox_KColor);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.checkBox_ChangeInvoiceFormColor);
            this.uiGroupBox1.Controls.Add(this.button_SetToDefault);
            this.uiGroupBox1.Controls.Add(this.editBox_FColor);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(554, 218);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 277);
            this.uiGroupBox2.Size = new System.Drawing.Size(554, 67);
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(459, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "فاکتور فروش";
            // 
            // editBox_FColor
            // 
            this.editBox_FColor.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.editBox_FColor.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.editBox_FColor.Location = new System.Drawing.Point(334, 47);
            this.editBox_FColor.Name = "editBox_FColor";
            this.editBox_FColor.ReadOnly = true;
            this.editBox_FColor.Size = new System.Drawing.Size(119, 27);
            this.editBox_FColor.TabIndex = 2;
            this.editBox_FColor.UseCompatibleTextRendering = true;
            this.editBox_FColor.ButtonClick += new System.EventHandler(this.editBox_FColor_ButtonClick);
            // 
            // button_SetToDefault
            // 
            this.button_SetToDefault.Location = new System.Drawing.Point(204, 179);
            this.button_SetToDefault.Name = "button_SetToDefault";
            this.button_SetToDefault.Size = new System.Drawing.Size(147, 33);
            this.button_SetToDefault.TabIndex = 3;
            this.button_SetToDefault.Text = "برگشت به پیش فرض";
            this.button_SetToDefault.UseCompatibleTextRendering = true;
            this.button_SetToDefault.UseVisualStyleBackColor = true;
            this.button_SetToDefault.Click += new System.EventHandler(this.button_SetToDefault_Click);
            // 
            // checkBox_ChangeInvoiceFormColor
            // 
            this.checkBox_ChangeInvoiceFormColor.AutoSize = true;
            this.checkBox_ChangeInvoiceFormColor.Location = new System.Drawing.Point(373, 21);
            this.checkBox_ChangeInvoiceFormColor.Name = "checkBox_ChangeInvoiceFormColor";
            this.checkBox_ChangeInvoiceFormColor.Size = new System.Drawing.Size(149, 20);
            this.checkBox_ChangeInvoiceFormColor.TabIndex = 4;
            this.checkBox_ChangeInvoiceFormColor.Text = "رنگ فاکتورها تغییر یابد";
            this.checkBox_ChangeInvoiceFormColor.UseVisualStyleBackColor = true;
            this.checkBox_ChangeInvoiceFormColor.CheckedChanged += new System.EventHandler(this.checkBox_ChangeInvoiceFormColor_CheckedChanged);
            // 
            // editBox_KColor
            // 
            this.editBox_KColor.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.editBox_KColor.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.editBox_KColor.Location = new System.Drawing.Point(334, 80);
            this.editBox_KColor.Name = "editBox_KColor";
            this.editBox_KColor.ReadOnly = true;
            this.editBox_KColor.Size = new System.Drawing.Size(119, 27);
            this.editBox_KColor.TabIndex = 6;
            this.editBox_KColor.UseCompatibleTextRendering = true;
            this.editBox_KColor.ButtonClick += new System.EventHandler(this.editBox_KColor_ButtonClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(459, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 16);
            this.label2.TabIndex = 5;
            this.label2.Text = "فاکتور خرید";
            // 
            // editBox_YColor
            // 
            this.editBox_YColor.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.editBox_YColor.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.editBox_YColor.Location = new System.Drawing.Point(58, 47);
            this.editBox_YColor.Name = "editBox_YColor";
            this.editBox_YColor.ReadOnly = true;
            this.editBox_YColor.Size = new System.Drawing.Size(119, 27);
            this.editBox_YColor.TabIndex = 8;
            this.editBox_YColor.UseCompatibleTextRendering = true;
            this.editBox_YColor.ButtonClick += new System.EventHandler(this.editBox_YColor_ButtonClick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(183, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(131, 16);
            this.label3.TabIndex = 7;
            this.label3.Text = "فاکتور برگشت از فروش";
            // 
            // editBox_XColor
            // 
            this.editBox_XColor.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.editBox_XColor.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.editBox_XColor.Location = new System.Drawing.Point(58, 80);
            this.editBox_XColor.Name = "editBox_XColor";
            this.editBox_XColor.ReadOnly = true;
            this.editBox_XColor.Size = new System.Drawing.Size(119, 27);
            this.editBox_XColor.TabIndex = 10;
            this.editBox_XColor.UseCompatibleTextRendering = true;
            this.editBox_XColor.ButtonClick += new System.EventHandler(this.editBox_XColor_ButtonClick);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(183, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 16);
            this.label4.TabIndex = 9;
            this.label4.Text = "فاکتور برگشت از خرید";
            // 
            // editBox_ZColor
            // 
            this.editBox_ZColor.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.editBox_ZColor.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.editBox_ZColor.Location = new System.Drawing.Point(334, 113);
            this.editBox_ZColor.Name = "editBox_ZColor";
            this.editBox_ZColor.ReadOnly = true;
            this.editBox_ZColor.Size = new System.Drawing.Size(119, 27);
            this.editBox_ZColor.TabIndex = 12;
            this.editBox_ZColor.UseCompatibleTextRendering = true;
            this.editBox_ZColor.ButtonClick += new System.EventHandler(this.editBox_ZColor_ButtonClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(459, 118);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 16);
            this.label5.TabIndex = 11;
            this.label5.Text = "فاکتور ضایعات";
            // 
            // editBox_SDColor
            // 
            this.editBox_SDColor.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.editBox_SDColor.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.editBox_SDColor.Location = new System.Drawing.Point(58, 146);
            this.editBox_SDColor.Name = "editBox_SDColor";
            this.editBox_SDColor.ReadOnly = true;
            this.editBox_SDColor.Size = new System.Drawing.Size(119, 27);
            this.editBox_SDColor.TabIndex = 14;
            this.editBox_SDColor.UseCompatibleTextRendering = true;
            this.editBox_SDColor.ButtonClick += new System.EventHandler(this.editBox_SDColor_ButtonClick);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(183, 151);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 16);
            this.label6.TabIndex = 13;
            this.label6.Text = "فروش فوری";
            // 
            // editBox_QColor
            // 
            this.editBox_QColor.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.editBox_QColor.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.editBox_QColor.Location = new System.Drawing.Point(334, 146);
            this.editBox_QColor.Name = "editBox_QColor";
            this.editBox_QColor.ReadOnly = true;
            this.editBox_QColor.Size = new System.Drawing.Size(119, 27);
            this.editBox_QColor.TabIndex = 16;
            this.editBox_QColor.UseCompatibleTextRendering = true;
            this.editBox_QColor.ButtonClick += new System.EventHandler(this.editBox_QColor_ButtonClick);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(459, 151);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 16);
            this.label7.TabIndex = 15;
            this.label7.Text = "فاکتور مصرفی";
            // 
            // editBox_PColor
            // 
            this.editBox_PColor.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.editBox_PColor.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.editBox_PColor.Location = new System.Drawing.Point(58, 113);
            this.editBox_PColor.Name = "editBox_PColor";
            this.editBox_PColor.ReadOnly = true;
            this.editBox_PColor.Size = new System.Drawing.Size(119, 27);
            this.editBox_PColor.TabIndex = 18;
            this.editBox_PColor.UseCompatibleTextRendering = true;
            this.editBox_PColor.ButtonClick += new System.EventHandler(this.editBox_PColor_ButtonClick);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(183, 118);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(69, 16);
            this.label8.TabIndex = 17;
            this.label8.Text = "پیش فاکتور";
            // 
            // InvoiceFormColorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 344);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "InvoiceFormColorForm";
            this.Text = "تنظیم رنگ فرم فاکتور";
            this.Load += new System.EventHandler(this.InvoiceFormColorForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private Janus.Windows.GridEX.EditControls.EditBox editBox_PColor;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.GridEX.EditControls.EditBox editBox_QColor;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.GridEX.EditControls.EditBox editBox_SDColor;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.GridEX.EditControls.EditBox editBox_ZColor;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.EditControls.EditBox editBox_XColor;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.EditBox editBox_YColor;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.EditBox editBox_KColor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox_ChangeInvoiceFormColor;
        private System.Windows.Forms.Button button_SetToDefault;
        private Janus.Windows.GridEX.EditControls.EditBox editBox_FColor;
    }
}
