namespace Telbelor.WinUI.Forms
{
    partial class ShenasnamehForm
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
            this.panel_Shenasnameh = new System.Windows.Forms.Panel();
            this.label_Serial = new System.Windows.Forms.Label();
            this.label_SerialValue = new System.Windows.Forms.Label();
            this.label_Code = new System.Windows.Forms.Label();
            this.label_CodeValue = new System.Windows.Forms.Label();
            this.label_Network = new System.Windows.Forms.Label();
            this.label_NetworkValue = new System.Windows.Forms.Label();
            this.label_FewTablet = new System.Windows.Forms.Label();
            this.label_FewTabletValue = new System.Windows.Forms.Label();
            this.label_TolidDate = new System.Windows.Forms.Label();
            this.label_TolidDateValue = new System.Windows.Forms.Label();
            this.label_Garanti = new System.Windows.Forms.Label();
            this.label_GarantiValue = new System.Windows.Forms.Label();
            this.label_DataBase = new System.Windows.Forms.Label();
            this.label_DataBaseValue = new System.Windows.Forms.Label();
            this.label_MyName = new System.Windows.Forms.Label();
            this.label_MyNameValue = new System.Windows.Forms.Label();
            this.button_Close = new System.Windows.Forms.Button();
            this.panel_Shenasnameh.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Shenasnameh
            // 
            this.panel_Shenasnameh.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Shenasnameh.Controls.Add(this.label_Serial);
            this.panel_Shenasnameh.Controls.Add(this.label_SerialValue);
            this.panel_Shenasnameh.Controls.Add(this.label_Code);
            this.panel_Shenasnameh.Controls.Add(this.label_CodeValue);
            this.panel_Shenasnameh.Controls.Add(this.label_Network);
            this.panel_Shenasnameh.Controls.Add(this.label_NetworkValue);
            this.panel_Shenasnameh.Controls.Add(this.label_FewTablet);
            this.panel_Shenasnameh.Controls.Add(this.label_FewTabletValue);
            this.panel_Shenasnameh.Controls.Add(this.label_TolidDate);
            this.panel_Shenasnameh.Controls.Add(this.label_TolidDateValue);
            this.panel_Shenasnameh.Controls.Add(this.label_Garanti);
            this.panel_Shenasnameh.Controls.Add(this.label_GarantiValue);
            this.panel_Shenasnameh.Controls.Add(this.label_DataBase);
            this.panel_Shenasnameh.Controls.Add(this.label_DataBaseValue);
            this.panel_Shenasnameh.Controls.Add(this.label_MyName);
            this.panel_Shenasnameh.Controls.Add(this.label_MyNameValue);
            this.panel_Shenasnameh.Location = new System.Drawing.Point(10, 10);
            this.panel_Shenasnameh.Name = "panel_Shenasnameh";
            this.panel_Shenasnameh.Size = new System.Drawing.Size(390, 286);
            this.panel_Shenasnameh.TabIndex = 0;
            // 
            // label_Serial
            // 
            this.label_Serial.Location = new System.Drawing.Point(250, 20);
            this.label_Serial.Name = "label_Serial";
            this.label_Serial.Size = new System.Drawing.Size(120, 24);
            this.label_Serial.TabIndex = 0;
            this.label_Serial.Text = "شماره سريال :";
            this.label_Serial.UseCompatibleTextRendering = true;
            // 
            // label_SerialValue
            // 
            this.label_SerialValue.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label_SerialValue.Location = new System.Drawing.Point(20, 20);
            this.label_SerialValue.Name = "label_SerialValue";
            this.label_SerialValue.Size = new System.Drawing.Size(220, 24);
            this.label_SerialValue.TabIndex = 1;
            this.label_SerialValue.UseCompatibleTextRendering = true;
            // 
            // label_Code
            // 
            this.label_Code.Location = new System.Drawing.Point(250, 52);
            this.label_Code.Name = "label_Code";
            this.label_Code.Size = new System.Drawing.Size(120, 24);
            this.label_Code.TabIndex = 2;
            this.label_Code.Text = "کد نسخه :";
            this.label_Code.UseCompatibleTextRendering = true;
            // 
            // label_CodeValue
            // 
            this.label_CodeValue.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label_CodeValue.Location = new System.Drawing.Point(20, 52);
            this.label_CodeValue.Name = "label_CodeValue";
            this.label_CodeValue.Size = new System.Drawing.Size(220, 24);
            this.label_CodeValue.TabIndex = 3;
            this.label_CodeValue.UseCompatibleTextRendering = true;
            // 
            // label_Network
            // 
            this.label_Network.Location = new System.Drawing.Point(250, 84);
            this.label_Network.Name = "label_Network";
            this.label_Network.Size = new System.Drawing.Size(120, 24);
            this.label_Network.TabIndex = 4;
            this.label_Network.Text = "نوع نسخه :";
            this.label_Network.UseCompatibleTextRendering = true;
            // 
            // label_NetworkValue
            // 
            this.label_NetworkValue.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label_NetworkValue.Location = new System.Drawing.Point(20, 84);
            this.label_NetworkValue.Name = "label_NetworkValue";
            this.label_NetworkValue.Size = new System.Drawing.Size(220, 24);
            this.label_NetworkValue.TabIndex = 5;
            this.label_NetworkValue.UseCompatibleTextRendering = true;
            // 
            // label_FewTablet
            // 
            this.label_FewTablet.Location = new System.Drawing.Point(250, 116);
            this.label_FewTablet.Name = "label_FewTablet";
            this.label_FewTablet.Size = new System.Drawing.Size(120, 24);
            this.label_FewTablet.TabIndex = 6;
            this.label_FewTablet.Text = "تعداد تبلت :";
            this.label_FewTablet.UseCompatibleTextRendering = true;
            // 
            // label_FewTabletValue
            // 
            this.label_FewTabletValue.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label_FewTabletValue.Location = new System.Drawing.Point(20, 116);
            this.label_FewTabletValue.Name = "label_FewTabletValue";
            this.label_FewTabletValue.Size = new System.Drawing.Size(220, 24);
            this.label_FewTabletValue.TabIndex = 7;
            this.label_FewTabletValue.UseCompatibleTextRendering = true;
            // 
            // label_TolidDate
            // 
            this.label_TolidDate.Location = new System.Drawing.Point(250, 148);
            this.label_TolidDate.Name = "label_TolidDate";
            this.label_TolidDate.Size = new System.Drawing.Size(120, 24);
            this.label_TolidDate.TabIndex = 8;
            this.label_TolidDate.Text = "تاريخ توليد :";
            this.label_TolidDate.UseCompatibleTextRendering = true;
            // 
            // label_TolidDateValue
            // 
            this.label_TolidDateValue.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label_TolidDateValue.Location = new System.Drawing.Point(20, 148);
            this.label_TolidDateValue.Name = "label_TolidDateValue";
            this.label_TolidDateValue.Size = new System.Drawing.Size(220, 24);
            this.label_TolidDateValue.TabIndex = 9;
            this.label_TolidDateValue.UseCompatibleTextRendering = true;
            // 
            // label_Garanti
            // 
            this.label_Garanti.Location = new System.Drawing.Point(250, 180);
            this.label_Garanti.Name = "label_Garanti";
            this.label_Garanti.Size = new System.Drawing.Size(120, 24);
            this.label_Garanti.TabIndex = 10;
            this.label_Garanti.Text = "پايان گارانتي :";
            this.label_Garanti.UseCompatibleTextRendering = true;
            // 
            // label_GarantiValue
            // 
            this.label_GarantiValue.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label_GarantiValue.Location = new System.Drawing.Point(20, 180);
            this.label_GarantiValue.Name = "label_GarantiValue";
            this.label_GarantiValue.Size = new System.Drawing.Size(220, 24);
            this.label_GarantiValue.TabIndex = 11;
            this.label_GarantiValue.UseCompatibleTextRendering = true;
            // 
            // label_DataBase
            // 
            this.label_DataBase.Location = new System.Drawing.Point(250, 212);
            this.label_DataBase.Name = "label_DataBase";
            this.label_DataBase.Size = new System.Drawing.Size(120, 24);
            this.label_DataBase.TabIndex = 12;
            this.label_DataBase.Text = "بانک اطلاعاتي :";
            this.label_DataBase.UseCompatibleTextRendering = true;
            // 
            // label_DataBaseValue
            // 
            this.label_DataBaseValue.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label_DataBaseValue.Location = new System.Drawing.Point(20, 212);
            this.label_DataBaseValue.Name = "label_DataBaseValue";
            this.label_DataBaseValue.Size = new System.Drawing.Size(220, 24);
            this.label_DataBaseValue.TabIndex = 13;
            this.label_DataBaseValue.UseCompatibleTextRendering = true;
            // 
            // label_MyName
            // 
            this.label_MyName.Location = new System.Drawing.Point(250, 244);
            this.label_MyName.Name = "label_MyName";
            this.label_MyName.Size = new System.Drawing.Size(120, 24);
            this.label_MyName.TabIndex = 14;
            this.label_MyName.Text = "نام شرکت :";
            this.label_MyName.UseCompatibleTextRendering = true;
            // 
            // label_MyNameValue
            // 
            this.label_MyNameValue.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label_MyNameValue.Location = new System.Drawing.Point(20, 244);
            this.label_MyNameValue.Name = "label_MyNameValue";
            this.label_MyNameValue.Size = new System.Drawing.Size(220, 24);
            this.label_MyNameValue.TabIndex = 15;
            this.label_MyNameValue.UseCompatibleTextRendering = true;
            // 
            // button_Close
            // 
            this.button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Close.Location = new System.Drawing.Point(145, 306);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(120, 35);
            this.button_Close.TabIndex = 1;
            this.button_Close.Text = "بستن  ESC";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // ShenasnamehForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Close;
            this.ClientSize = new System.Drawing.Size(410, 351);
            this.Controls.Add(this.panel_Shenasnameh);
            this.Controls.Add(this.button_Close);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShenasnamehForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "شناسنامه نرم افزار";
            this.panel_Shenasnameh.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel panel_Shenasnameh;
        private System.Windows.Forms.Label label_Serial;
        private System.Windows.Forms.Label label_SerialValue;
        private System.Windows.Forms.Label label_Code;
        private System.Windows.Forms.Label label_CodeValue;
        private System.Windows.Forms.Label label_Network;
        private System.Windows.Forms.Label label_NetworkValue;
        private System.Windows.Forms.Label label_FewTablet;
        private System.Windows.Forms.Label label_FewTabletValue;
        private System.Windows.Forms.Label label_TolidDate;
        private System.Windows.Forms.Label label_TolidDateValue;
        private System.Windows.Forms.Label label_Garanti;
        private System.Windows.Forms.Label label_GarantiValue;
        private System.Windows.Forms.Label label_DataBase;
        private System.Windows.Forms.Label label_DataBaseValue;
        private System.Windows.Forms.Label label_MyName;
        private System.Windows.Forms.Label label_MyNameValue;
        private System.Windows.Forms.Button button_Close;
    }
}
