namespace Telbelor.WinUI.Lists
{
    partial class ReceptionList
    {
        private System.ComponentModel.IContainer components;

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
            this.checkBox_InHotel = new System.Windows.Forms.CheckBox();
            this.uiGroupBox_CheckIn = new Janus.Windows.EditControls.UIGroupBox();
            this.integerUpDown_FewEghamatIn = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.button_MabaynIn = new System.Windows.Forms.Button();
            this.maskedEditBox_CheckInTo = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_CheckInFrom = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.uiGroupBox_CheckOut = new Janus.Windows.EditControls.UIGroupBox();
            this.integerUpDown_FewEghamatOut = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.button_MabaynOut = new System.Windows.Forms.Button();
            this.maskedEditBox_CheckOutTo = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_CheckOutFrom = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_CheckIn = new System.Windows.Forms.RadioButton();
            this.radioButton_CheckOut = new System.Windows.Forms.RadioButton();
            this.button1 = new System.Windows.Forms.Button();
            this.checkBox_TasviyehShodeh = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_CheckIn)).BeginInit();
            this.uiGroupBox_CheckIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_CheckOut)).BeginInit();
            this.uiGroupBox_CheckOut.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 570);
            this.panel1.Size = new System.Drawing.Size(836, 59);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_TasviyehShodeh);
            this.splitContainer1.Panel1.Controls.Add(this.radioButton_CheckOut);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox_CheckOut);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox_CheckIn);
            this.splitContainer1.Panel1.Controls.Add(this.radioButton_CheckIn);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_InHotel);
            this.splitContainer1.Panel1.Controls.Add(this.button1);
            this.splitContainer1.Size = new System.Drawing.Size(836, 511);
            this.splitContainer1.SplitterDistance = 316;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(503, 475);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(511, 507);
            // 
            // label_NoeSortValue
            // 
            this.label_NoeSortValue.Location = new System.Drawing.Point(20, 15);
            this.label_NoeSortValue.Size = new System.Drawing.Size(121, 29);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);
            // 
            // button_Biyab
            // 
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // button_BiyabEqual
            // 
            this.button_BiyabEqual.Click += new System.EventHandler(this.button_BiyabEqual_Click);
            // 
            // checkBox_InHotel
            // 
            this.checkBox_InHotel.AutoSize = true;
            this.checkBox_InHotel.Checked = true;
            this.checkBox_InHotel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_InHotel.Enabled = false;
            this.checkBox_InHotel.Location = new System.Drawing.Point(13, 455);
            this.checkBox_InHotel.Name = "checkBox_InHotel";
            this.checkBox_InHotel.Size = new System.Drawing.Size(77, 22);
            this.checkBox_InHotel.TabIndex = 13;
            this.checkBox_InHotel.Text = "اتاقهای پُر";
            this.checkBox_InHotel.UseCompatibleTextRendering = true;
            this.checkBox_InHotel.UseVisualStyleBackColor = true;
            this.checkBox_InHotel.Visible = false;
            this.checkBox_InHotel.CheckedChanged += new System.EventHandler(this.checkBox_InHotel_CheckedChanged);
            // 
            // uiGroupBox_CheckIn
            // 
            this.uiGroupBox_CheckIn.Controls.Add(this.integerUpDown_FewEghamatIn);
            this.uiGroupBox_CheckIn.Controls.Add(this.label2);
            this.uiGroupBox_CheckIn.Controls.Add(this.button_MabaynIn);
            this.uiGroupBox_CheckIn.Controls.Add(this.maskedEditBox_CheckInTo);
            this.uiGroupBox_CheckIn.Controls.Add(this.maskedEditBox_CheckInFrom);
            this.uiGroupBox_CheckIn.Location = new System.Drawing.Point(13, 331);
            this.uiGroupBox_CheckIn.Name = "uiGroupBox_CheckIn";
            this.uiGroupBox_CheckIn.Size = new System.Drawing.Size(261, 118);
            this.uiGroupBox_CheckIn.TabIndex = 14;
            this.uiGroupBox_CheckIn.Text = "محدوده تاریخ ورود  ";
            this.uiGroupBox_CheckIn.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_FewEghamatIn
            // 
            this.integerUpDown_FewEghamatIn.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_FewEghamatIn.Location = new System.Drawing.Point(191, 74);
            this.integerUpDown_FewEghamatIn.Maximum = 366;
            this.integerUpDown_FewEghamatIn.MaxLength = 3;
            this.integerUpDown_FewEghamatIn.Name = "integerUpDown_FewEghamatIn";
            this.integerUpDown_FewEghamatIn.Size = new System.Drawing.Size(59, 38);
            this.integerUpDown_FewEghamatIn.TabIndex = 34;
            this.integerUpDown_FewEghamatIn.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_FewEghamatIn.UseCompatibleTextRendering = true;
            this.integerUpDown_FewEghamatIn.ValueChanged += new System.EventHandler(this.integerUpDown_FewEghamatIn_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(168, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 21);
            this.label2.TabIndex = 13;
            this.label2.Text = "مابین :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // button_MabaynIn
            // 
            this.button_MabaynIn.Location = new System.Drawing.Point(19, 43);
            this.button_MabaynIn.Name = "button_MabaynIn";
            this.button_MabaynIn.Size = new System.Drawing.Size(36, 23);
            this.button_MabaynIn.TabIndex = 11;
            this.button_MabaynIn.Text = "بیاب";
            this.button_MabaynIn.UseCompatibleTextRendering = true;
            this.button_MabaynIn.UseVisualStyleBackColor = true;
            this.button_MabaynIn.Click += new System.EventHandler(this.button_MabaynIn_Click);
            // 
            // maskedEditBox_CheckInTo
            // 
            this.maskedEditBox_CheckInTo.Location = new System.Drawing.Point(61, 58);
            this.maskedEditBox_CheckInTo.Mask = "0000/00/00";
            this.maskedEditBox_CheckInTo.Name = "maskedEditBox_CheckInTo";
            this.maskedEditBox_CheckInTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_CheckInTo.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_CheckInTo.TabIndex = 9;
            this.maskedEditBox_CheckInTo.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_CheckInTo_Validating);
            // 
            // maskedEditBox_CheckInFrom
            // 
            this.maskedEditBox_CheckInFrom.Location = new System.Drawing.Point(61, 31);
            this.maskedEditBox_CheckInFrom.Mask = "0000/00/00";
            this.maskedEditBox_CheckInFrom.Name = "maskedEditBox_CheckInFrom";
            this.maskedEditBox_CheckInFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_CheckInFrom.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_CheckInFrom.TabIndex = 8;
            this.maskedEditBox_CheckInFrom.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_CheckInFrom_Validating);
            // 
            // uiGroupBox_CheckOut
            // 
            this.uiGroupBox_CheckOut.Controls.Add(this.integerUpDown_FewEghamatOut);
            this.uiGroupBox_CheckOut.Controls.Add(this.label3);
            this.uiGroupBox_CheckOut.Controls.Add(this.button_MabaynOut);
            this.uiGroupBox_CheckOut.Controls.Add(this.maskedEditBox_CheckOutTo);
            this.uiGroupBox_CheckOut.Controls.Add(this.maskedEditBox_CheckOutFrom);
            this.uiGroupBox_CheckOut.Location = new System.Drawing.Point(13, 194);
            this.uiGroupBox_CheckOut.Name = "uiGroupBox_CheckOut";
            this.uiGroupBox_CheckOut.Size = new System.Drawing.Size(261, 122);
            this.uiGroupBox_CheckOut.TabIndex = 15;
            this.uiGroupBox_CheckOut.Text = "محدوده تاریخ خروج   ";
            this.uiGroupBox_CheckOut.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_FewEghamatOut
            // 
            this.integerUpDown_FewEghamatOut.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_FewEghamatOut.Location = new System.Drawing.Point(191, 78);
            this.integerUpDown_FewEghamatOut.Maximum = 366;
            this.integerUpDown_FewEghamatOut.MaxLength = 3;
            this.integerUpDown_FewEghamatOut.Name = "integerUpDown_FewEghamatOut";
            this.integerUpDown_FewEghamatOut.Size = new System.Drawing.Size(59, 38);
            this.integerUpDown_FewEghamatOut.TabIndex = 33;
            this.integerUpDown_FewEghamatOut.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_FewEghamatOut.UseCompatibleTextRendering = true;
            this.integerUpDown_FewEghamatOut.ValueChanged += new System.EventHandler(this.integerUpDown_FewEghamatOut_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(168, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 21);
            this.label3.TabIndex = 13;
            this.label3.Text = "مابین :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // button_MabaynOut
            // 
            this.button_MabaynOut.Location = new System.Drawing.Point(19, 43);
            this.button_MabaynOut.Name = "button_MabaynOut";
            this.button_MabaynOut.Size = new System.Drawing.Size(36, 23);
            this.button_MabaynOut.TabIndex = 11;
            this.button_MabaynOut.Text = "بیاب";
            this.button_MabaynOut.UseCompatibleTextRendering = true;
            this.button_MabaynOut.UseVisualStyleBackColor = true;
            this.button_MabaynOut.Click += new System.EventHandler(this.button_MabaynOut_Click);
            // 
            // maskedEditBox_CheckOutTo
            // 
            this.maskedEditBox_CheckOutTo.Location = new System.Drawing.Point(61, 58);
            this.maskedEditBox_CheckOutTo.Mask = "0000/00/00";
            this.maskedEditBox_CheckOutTo.Name = "maskedEditBox_CheckOutTo";
            this.maskedEditBox_CheckOutTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_CheckOutTo.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_CheckOutTo.TabIndex = 9;
            this.maskedEditBox_CheckOutTo.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_CheckOutTo_Validating);
            // 
            // maskedEditBox_CheckOutFrom
            // 
            this.maskedEditBox_CheckOutFrom.Location = new System.Drawing.Point(61, 31);
            this.maskedEditBox_CheckOutFrom.Mask = "0000/00/00";
            this.maskedEditBox_CheckOutFrom.Name = "maskedEditBox_CheckOutFrom";
            this.maskedEditBox_CheckOutFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_CheckOutFrom.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_CheckOutFrom.TabIndex = 8;
            this.maskedEditBox_CheckOutFrom.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_CheckOutFrom_Validating);
            // 
            // radioButton_CheckIn
            // 
            this.radioButton_CheckIn.AutoSize = true;
            this.radioButton_CheckIn.Location = new System.Drawing.Point(280, 374);
            this.radioButton_CheckIn.Name = "radioButton_CheckIn";
            this.radioButton_CheckIn.Size = new System.Drawing.Size(14, 13);
            this.radioButton_CheckIn.TabIndex = 16;
            this.radioButton_CheckIn.UseCompatibleTextRendering = true;
            this.radioButton_CheckIn.UseVisualStyleBackColor = true;
            // 
            // radioButton_CheckOut
            // 
            this.radioButton_CheckOut.AutoSize = true;
            this.radioButton_CheckOut.Checked = true;
            this.radioButton_CheckOut.Location = new System.Drawing.Point(280, 237);
            this.radioButton_CheckOut.Name = "radioButton_CheckOut";
            this.radioButton_CheckOut.Size = new System.Drawing.Size(14, 13);
            this.radioButton_CheckOut.TabIndex = 17;
            this.radioButton_CheckOut.TabStop = true;
            this.radioButton_CheckOut.UseCompatibleTextRendering = true;
            this.radioButton_CheckOut.UseVisualStyleBackColor = true;
            this.radioButton_CheckOut.CheckedChanged += new System.EventHandler(this.radioButton_CheckOut_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(20, 467);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(55, 32);
            this.button1.TabIndex = 18;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // checkBox_TasviyehShodeh
            // 
            this.checkBox_TasviyehShodeh.AutoSize = true;
            this.checkBox_TasviyehShodeh.Location = new System.Drawing.Point(187, 467);
            this.checkBox_TasviyehShodeh.Name = "checkBox_TasviyehShodeh";
            this.checkBox_TasviyehShodeh.Size = new System.Drawing.Size(107, 22);
            this.checkBox_TasviyehShodeh.TabIndex = 19;
            this.checkBox_TasviyehShodeh.Text = "تسویه شده ها";
            this.checkBox_TasviyehShodeh.UseCompatibleTextRendering = true;
            this.checkBox_TasviyehShodeh.UseVisualStyleBackColor = true;
            this.checkBox_TasviyehShodeh.CheckedChanged += new System.EventHandler(this.checkBox_TasviyehShodeh_CheckedChanged);
            // 
            // ReceptionList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(836, 651);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ReceptionList";
            this.Text = "ReceptionList";
            this.Load += new System.EventHandler(this.ReceptionList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReceptionList_FormClosed);
            this.Resize += new System.EventHandler(this.ReceptionList_Resize);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_CheckIn)).EndInit();
            this.uiGroupBox_CheckIn.ResumeLayout(false);
            this.uiGroupBox_CheckIn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_CheckOut)).EndInit();
            this.uiGroupBox_CheckOut.ResumeLayout(false);
            this.uiGroupBox_CheckOut.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBox_InHotel;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_CheckOut;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button_MabaynOut;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_CheckOutTo;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_CheckOutFrom;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_CheckIn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button_MabaynIn;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_CheckInTo;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_CheckInFrom;
        private System.Windows.Forms.RadioButton radioButton_CheckOut;
        private System.Windows.Forms.RadioButton radioButton_CheckIn;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_FewEghamatOut;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_FewEghamatIn;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox checkBox_TasviyehShodeh;
    }
}
