namespace Telbelor.WinUI.Forms
{
    partial class SefareshCakeForm : BaseForm1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.textBox_CustomerName = new System.Windows.Forms.TextBox();
            this.label_CustomerName = new System.Windows.Forms.Label();
            this.textBox_CustomerTel = new System.Windows.Forms.TextBox();
            this.label_CustomerTel = new System.Windows.Forms.Label();
            this.textBox_CustomerMobile = new System.Windows.Forms.TextBox();
            this.label_CustomerMobile = new System.Windows.Forms.Label();
            this.maskedEditBox_SefareshDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label_SefareshDate = new System.Windows.Forms.Label();
            this.maskedEditBox_TahvilDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label_TahvilDate = new System.Windows.Forms.Label();
            this.textBox_TahvilTime = new System.Windows.Forms.TextBox();
            this.label_TahvilTime = new System.Windows.Forms.Label();
            this.comboBox_TahvilType = new System.Windows.Forms.ComboBox();
            this.label_TahvilType = new System.Windows.Forms.Label();
            this.numericEditBox_Beyaneh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Beyaneh = new System.Windows.Forms.Label();
            this.textBox_Comment = new System.Windows.Forms.TextBox();
            this.label_Comment = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.textBox_CustomerName);
            this.uiGroupBox1.Controls.Add(this.label_CustomerName);
            this.uiGroupBox1.Controls.Add(this.textBox_CustomerTel);
            this.uiGroupBox1.Controls.Add(this.label_CustomerTel);
            this.uiGroupBox1.Controls.Add(this.textBox_CustomerMobile);
            this.uiGroupBox1.Controls.Add(this.label_CustomerMobile);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_SefareshDate);
            this.uiGroupBox1.Controls.Add(this.label_SefareshDate);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_TahvilDate);
            this.uiGroupBox1.Controls.Add(this.label_TahvilDate);
            this.uiGroupBox1.Controls.Add(this.textBox_TahvilTime);
            this.uiGroupBox1.Controls.Add(this.label_TahvilTime);
            this.uiGroupBox1.Controls.Add(this.comboBox_TahvilType);
            this.uiGroupBox1.Controls.Add(this.label_TahvilType);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Beyaneh);
            this.uiGroupBox1.Controls.Add(this.label_Beyaneh);
            this.uiGroupBox1.Controls.Add(this.textBox_Comment);
            this.uiGroupBox1.Controls.Add(this.label_Comment);
            this.uiGroupBox1.Controls.Add(this.dataGridView1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(550, 522);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 581);
            this.uiGroupBox2.Size = new System.Drawing.Size(550, 67);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // textBox_CustomerName
            // 
            this.textBox_CustomerName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_CustomerName.Location = new System.Drawing.Point(190, 15);
            this.textBox_CustomerName.Name = "textBox_CustomerName";
            this.textBox_CustomerName.Size = new System.Drawing.Size(250, 33);
            this.textBox_CustomerName.TabIndex = 0;
            this.textBox_CustomerName.MaxLength = 250;
            this.textBox_CustomerName.TextChanged += new System.EventHandler(this.textBox_CustomerName_TextChanged);
            // 
            // label_CustomerName
            // 
            this.label_CustomerName.AutoSize = true;
            this.label_CustomerName.Location = new System.Drawing.Point(450, 21);
            this.label_CustomerName.Name = "label_CustomerName";
            this.label_CustomerName.TabIndex = 20;
            this.label_CustomerName.Text = "طرف حساب :";
            // 
            // textBox_CustomerTel
            // 
            this.textBox_CustomerTel.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_CustomerTel.Location = new System.Drawing.Point(190, 53);
            this.textBox_CustomerTel.Name = "textBox_CustomerTel";
            this.textBox_CustomerTel.Size = new System.Drawing.Size(250, 33);
            this.textBox_CustomerTel.TabIndex = 1;
            this.textBox_CustomerTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // label_CustomerTel
            // 
            this.label_CustomerTel.AutoSize = true;
            this.label_CustomerTel.Location = new System.Drawing.Point(450, 59);
            this.label_CustomerTel.Name = "label_CustomerTel";
            this.label_CustomerTel.TabIndex = 21;
            this.label_CustomerTel.Text = "تلفن :";
            // 
            // textBox_CustomerMobile
            // 
            this.textBox_CustomerMobile.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_CustomerMobile.Location = new System.Drawing.Point(190, 91);
            this.textBox_CustomerMobile.Name = "textBox_CustomerMobile";
            this.textBox_CustomerMobile.Size = new System.Drawing.Size(250, 33);
            this.textBox_CustomerMobile.TabIndex = 2;
            this.textBox_CustomerMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // label_CustomerMobile
            // 
            this.label_CustomerMobile.AutoSize = true;
            this.label_CustomerMobile.Location = new System.Drawing.Point(450, 97);
            this.label_CustomerMobile.Name = "label_CustomerMobile";
            this.label_CustomerMobile.TabIndex = 22;
            this.label_CustomerMobile.Text = "موبایل :";
            // 
            // maskedEditBox_SefareshDate
            // 
            this.maskedEditBox_SefareshDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.maskedEditBox_SefareshDate.Location = new System.Drawing.Point(310, 129);
            this.maskedEditBox_SefareshDate.Name = "maskedEditBox_SefareshDate";
            this.maskedEditBox_SefareshDate.Size = new System.Drawing.Size(130, 33);
            this.maskedEditBox_SefareshDate.TabIndex = 3;
            this.maskedEditBox_SefareshDate.Mask = "0000/00/00";
            this.maskedEditBox_SefareshDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_SefareshDate.Enabled = false;
            // 
            // label_SefareshDate
            // 
            this.label_SefareshDate.AutoSize = true;
            this.label_SefareshDate.Location = new System.Drawing.Point(450, 135);
            this.label_SefareshDate.Name = "label_SefareshDate";
            this.label_SefareshDate.TabIndex = 23;
            this.label_SefareshDate.Text = "تاریخ سفارش :";
            // 
            // maskedEditBox_TahvilDate
            // 
            this.maskedEditBox_TahvilDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.maskedEditBox_TahvilDate.Location = new System.Drawing.Point(310, 167);
            this.maskedEditBox_TahvilDate.Name = "maskedEditBox_TahvilDate";
            this.maskedEditBox_TahvilDate.Size = new System.Drawing.Size(130, 33);
            this.maskedEditBox_TahvilDate.TabIndex = 4;
            this.maskedEditBox_TahvilDate.Mask = "0000/00/00";
            this.maskedEditBox_TahvilDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_TahvilDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_TahvilDate_Validating);
            // 
            // label_TahvilDate
            // 
            this.label_TahvilDate.AutoSize = true;
            this.label_TahvilDate.Location = new System.Drawing.Point(450, 173);
            this.label_TahvilDate.Name = "label_TahvilDate";
            this.label_TahvilDate.TabIndex = 24;
            this.label_TahvilDate.Text = "تاریخ تحویل :";
            // 
            // textBox_TahvilTime
            // 
            this.textBox_TahvilTime.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_TahvilTime.Location = new System.Drawing.Point(190, 205);
            this.textBox_TahvilTime.Name = "textBox_TahvilTime";
            this.textBox_TahvilTime.Size = new System.Drawing.Size(250, 33);
            this.textBox_TahvilTime.TabIndex = 5;
            this.textBox_TahvilTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // label_TahvilTime
            // 
            this.label_TahvilTime.AutoSize = true;
            this.label_TahvilTime.Location = new System.Drawing.Point(450, 211);
            this.label_TahvilTime.Name = "label_TahvilTime";
            this.label_TahvilTime.TabIndex = 25;
            this.label_TahvilTime.Text = "زمان تحویل :";
            // 
            // comboBox_TahvilType
            // 
            this.comboBox_TahvilType.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.comboBox_TahvilType.Location = new System.Drawing.Point(310, 243);
            this.comboBox_TahvilType.Name = "comboBox_TahvilType";
            this.comboBox_TahvilType.Size = new System.Drawing.Size(130, 33);
            this.comboBox_TahvilType.TabIndex = 6;
            this.comboBox_TahvilType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TahvilType.Items.AddRange(new object[] {
            "حضوری",
            "راننده"});
            // 
            // label_TahvilType
            // 
            this.label_TahvilType.AutoSize = true;
            this.label_TahvilType.Location = new System.Drawing.Point(450, 249);
            this.label_TahvilType.Name = "label_TahvilType";
            this.label_TahvilType.TabIndex = 26;
            this.label_TahvilType.Text = "روش تحویل :";
            // 
            // numericEditBox_Beyaneh
            // 
            this.numericEditBox_Beyaneh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_Beyaneh.Location = new System.Drawing.Point(310, 281);
            this.numericEditBox_Beyaneh.Name = "numericEditBox_Beyaneh";
            this.numericEditBox_Beyaneh.Size = new System.Drawing.Size(130, 33);
            this.numericEditBox_Beyaneh.TabIndex = 7;
            this.numericEditBox_Beyaneh.DecimalDigits = 0;
            this.numericEditBox_Beyaneh.FormatString = "N0";
            this.numericEditBox_Beyaneh.MaxLength = 13;
            // 
            // label_Beyaneh
            // 
            this.label_Beyaneh.AutoSize = true;
            this.label_Beyaneh.Location = new System.Drawing.Point(450, 287);
            this.label_Beyaneh.Name = "label_Beyaneh";
            this.label_Beyaneh.TabIndex = 27;
            this.label_Beyaneh.Text = "بیعانه :";
            // 
            // textBox_Comment
            // 
            this.textBox_Comment.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_Comment.Location = new System.Drawing.Point(20, 319);
            this.textBox_Comment.Name = "textBox_Comment";
            this.textBox_Comment.Size = new System.Drawing.Size(420, 33);
            this.textBox_Comment.TabIndex = 8;
            // 
            // label_Comment
            // 
            this.label_Comment.AutoSize = true;
            this.label_Comment.Location = new System.Drawing.Point(450, 325);
            this.label_Comment.Name = "label_Comment";
            this.label_Comment.TabIndex = 28;
            this.label_Comment.Text = "توضیحات :";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(10, 362);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridView1.Size = new System.Drawing.Size(530, 150);
            this.dataGridView1.TabIndex = 9;
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // SefareshCakeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 648);
            this.Name = "SefareshCakeForm";
            this.Text = "SefareshCakeForm";
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox textBox_CustomerName;
        private System.Windows.Forms.Label label_CustomerName;
        private System.Windows.Forms.TextBox textBox_CustomerTel;
        private System.Windows.Forms.Label label_CustomerTel;
        private System.Windows.Forms.TextBox textBox_CustomerMobile;
        private System.Windows.Forms.Label label_CustomerMobile;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_SefareshDate;
        private System.Windows.Forms.Label label_SefareshDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_TahvilDate;
        private System.Windows.Forms.Label label_TahvilDate;
        private System.Windows.Forms.TextBox textBox_TahvilTime;
        private System.Windows.Forms.Label label_TahvilTime;
        private System.Windows.Forms.ComboBox comboBox_TahvilType;
        private System.Windows.Forms.Label label_TahvilType;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Beyaneh;
        private System.Windows.Forms.Label label_Beyaneh;
        private System.Windows.Forms.TextBox textBox_Comment;
        private System.Windows.Forms.Label label_Comment;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
