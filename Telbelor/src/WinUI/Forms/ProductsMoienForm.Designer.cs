namespace Telbelor.WinUI.Forms
{
    partial class ProductsMoienForm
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_FacType = new System.Windows.Forms.ComboBox();
            this.maskedEditBox_FromDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_ToDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.comboBox_MainGroup = new System.Windows.Forms.ComboBox();
            this.comboBox_SubGroup = new System.Windows.Forms.ComboBox();
            this.comboBox_Vaseteh = new System.Windows.Forms.ComboBox();
            this.checkBox_MainGroup = new System.Windows.Forms.CheckBox();
            this.checkBox_SubGroup = new System.Windows.Forms.CheckBox();
            this.checkBox_Vaseteh = new System.Windows.Forms.CheckBox();
            this.comboBox_Anbar = new System.Windows.Forms.ComboBox();
            this.checkBox_Anbar = new System.Windows.Forms.CheckBox();
            this.integerUpDown_Year = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.uiGroupBox_ShowState = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_MahBeMah = new System.Windows.Forms.RadioButton();
            this.radioButton_KolliShow = new System.Windows.Forms.RadioButton();
            this.radioButton_JozeeShow = new System.Windows.Forms.RadioButton();
            this.uiGroupBox_Shift = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox_Shift = new System.Windows.Forms.ComboBox();
            this.radioButton_OneShift = new System.Windows.Forms.RadioButton();
            this.radioButton_AllShift = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_ShowState)).BeginInit();
            this.uiGroupBox_ShowState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Shift)).BeginInit();
            this.uiGroupBox_Shift.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_Shift);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_ShowState);
            this.uiGroupBox1.Controls.Add(this.checkBox_Anbar);
            this.uiGroupBox1.Controls.Add(this.comboBox_Anbar);
            this.uiGroupBox1.Controls.Add(this.checkBox_Vaseteh);
            this.uiGroupBox1.Controls.Add(this.checkBox_SubGroup);
            this.uiGroupBox1.Controls.Add(this.checkBox_MainGroup);
            this.uiGroupBox1.Controls.Add(this.comboBox_Vaseteh);
            this.uiGroupBox1.Controls.Add(this.comboBox_SubGroup);
            this.uiGroupBox1.Controls.Add(this.comboBox_MainGroup);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_ToDate);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_FromDate);
            this.uiGroupBox1.Controls.Add(this.comboBox_FacType);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(617, 260);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 319);
            this.uiGroupBox2.Size = new System.Drawing.Size(617, 58);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(109, 14);
            this.uiButton2.Size = new System.Drawing.Size(104, 30);
            this.uiButton2.Text = "انصراف  Esc";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Size = new System.Drawing.Size(97, 30);
            this.uiButton1.Text = "تائید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(538, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "نوع فاکتور ";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(553, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "از تاریخ ";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(553, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 21);
            this.label3.TabIndex = 2;
            this.label3.Text = "تا تاریخ";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // comboBox_FacType
            // 
            this.comboBox_FacType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FacType.FormattingEnabled = true;
            this.comboBox_FacType.Items.AddRange(new object[] {
            "فاکتور فـــــــروش",
            "برگشت از فروش",
            "فاکتور خریـــــــــد",
            "برگشت از خریـــد",
            "فاکتور رستــــوران"});
            this.comboBox_FacType.Location = new System.Drawing.Point(328, 20);
            this.comboBox_FacType.Name = "comboBox_FacType";
            this.comboBox_FacType.Size = new System.Drawing.Size(183, 24);
            this.comboBox_FacType.TabIndex = 3;
            this.comboBox_FacType.SelectionChangeCommitted += new System.EventHandler(this.comboBox_FacType_SelectionChangeCommitted);
            // 
            // maskedEditBox_FromDate
            // 
            this.maskedEditBox_FromDate.Location = new System.Drawing.Point(419, 50);
            this.maskedEditBox_FromDate.Mask = "0000/00/00";
            this.maskedEditBox_FromDate.Name = "maskedEditBox_FromDate";
            this.maskedEditBox_FromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_FromDate.Size = new System.Drawing.Size(92, 23);
            this.maskedEditBox_FromDate.TabIndex = 4;
            this.maskedEditBox_FromDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox1_Validating);
            // 
            // maskedEditBox_ToDate
            // 
            this.maskedEditBox_ToDate.Location = new System.Drawing.Point(419, 79);
            this.maskedEditBox_ToDate.Mask = "0000/00/00";
            this.maskedEditBox_ToDate.Name = "maskedEditBox_ToDate";
            this.maskedEditBox_ToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_ToDate.Size = new System.Drawing.Size(92, 23);
            this.maskedEditBox_ToDate.TabIndex = 5;
            this.maskedEditBox_ToDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox2_Validating);
            // 
            // comboBox_MainGroup
            // 
            this.comboBox_MainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MainGroup.FormattingEnabled = true;
            this.comboBox_MainGroup.Location = new System.Drawing.Point(328, 136);
            this.comboBox_MainGroup.Name = "comboBox_MainGroup";
            this.comboBox_MainGroup.Size = new System.Drawing.Size(183, 24);
            this.comboBox_MainGroup.TabIndex = 6;
            this.comboBox_MainGroup.SelectionChangeCommitted += new System.EventHandler(this.comboBox_MainGroup_SelectionChangeCommitted);
            // 
            // comboBox_SubGroup
            // 
            this.comboBox_SubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SubGroup.FormattingEnabled = true;
            this.comboBox_SubGroup.Location = new System.Drawing.Point(328, 166);
            this.comboBox_SubGroup.Name = "comboBox_SubGroup";
            this.comboBox_SubGroup.Size = new System.Drawing.Size(183, 24);
            this.comboBox_SubGroup.TabIndex = 7;
            // 
            // comboBox_Vaseteh
            // 
            this.comboBox_Vaseteh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Vaseteh.FormattingEnabled = true;
            this.comboBox_Vaseteh.Location = new System.Drawing.Point(328, 196);
            this.comboBox_Vaseteh.Name = "comboBox_Vaseteh";
            this.comboBox_Vaseteh.Size = new System.Drawing.Size(183, 24);
            this.comboBox_Vaseteh.TabIndex = 8;
            // 
            // checkBox_MainGroup
            // 
            this.checkBox_MainGroup.AutoSize = true;
            this.checkBox_MainGroup.Location = new System.Drawing.Point(517, 138);
            this.checkBox_MainGroup.Name = "checkBox_MainGroup";
            this.checkBox_MainGroup.Size = new System.Drawing.Size(83, 22);
            this.checkBox_MainGroup.TabIndex = 9;
            this.checkBox_MainGroup.Text = "گروه اصلی";
            this.checkBox_MainGroup.UseCompatibleTextRendering = true;
            this.checkBox_MainGroup.UseVisualStyleBackColor = true;
            this.checkBox_MainGroup.CheckedChanged += new System.EventHandler(this.checkBox_MainGroup_CheckedChanged);
            // 
            // checkBox_SubGroup
            // 
            this.checkBox_SubGroup.AutoSize = true;
            this.checkBox_SubGroup.Location = new System.Drawing.Point(516, 168);
            this.checkBox_SubGroup.Name = "checkBox_SubGroup";
            this.checkBox_SubGroup.Size = new System.Drawing.Size(84, 22);
            this.checkBox_SubGroup.TabIndex = 10;
            this.checkBox_SubGroup.Text = "گروه فرعی";
            this.checkBox_SubGroup.UseCompatibleTextRendering = true;
            this.checkBox_SubGroup.UseVisualStyleBackColor = true;
            this.checkBox_SubGroup.CheckedChanged += new System.EventHandler(this.checkBox_SubGroup_CheckedChanged);
            // 
            // checkBox_Vaseteh
            // 
            this.checkBox_Vaseteh.AutoSize = true;
            this.checkBox_Vaseteh.Location = new System.Drawing.Point(537, 198);
            this.checkBox_Vaseteh.Name = "checkBox_Vaseteh";
            this.checkBox_Vaseteh.Size = new System.Drawing.Size(63, 22);
            this.checkBox_Vaseteh.TabIndex = 11;
            this.checkBox_Vaseteh.Text = "واسطه";
            this.checkBox_Vaseteh.UseCompatibleTextRendering = true;
            this.checkBox_Vaseteh.UseVisualStyleBackColor = true;
            this.checkBox_Vaseteh.CheckedChanged += new System.EventHandler(this.checkBox_Vaseteh_CheckedChanged);
            // 
            // comboBox_Anbar
            // 
            this.comboBox_Anbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Anbar.FormattingEnabled = true;
            this.comboBox_Anbar.Location = new System.Drawing.Point(328, 106);
            this.comboBox_Anbar.Name = "comboBox_Anbar";
            this.comboBox_Anbar.Size = new System.Drawing.Size(183, 24);
            this.comboBox_Anbar.TabIndex = 16;
            // 
            // checkBox_Anbar
            // 
            this.checkBox_Anbar.AutoSize = true;
            this.checkBox_Anbar.Location = new System.Drawing.Point(556, 108);
            this.checkBox_Anbar.Name = "checkBox_Anbar";
            this.checkBox_Anbar.Size = new System.Drawing.Size(44, 22);
            this.checkBox_Anbar.TabIndex = 17;
            this.checkBox_Anbar.Text = "انبار";
            this.checkBox_Anbar.UseCompatibleTextRendering = true;
            this.checkBox_Anbar.UseVisualStyleBackColor = true;
            this.checkBox_Anbar.CheckedChanged += new System.EventHandler(this.checkBox_Anbar_CheckedChanged);
            // 
            // integerUpDown_Year
            // 
            this.integerUpDown_Year.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_Year.Location = new System.Drawing.Point(6, 69);
            this.integerUpDown_Year.Maximum = 9999;
            this.integerUpDown_Year.Minimum = 1389;
            this.integerUpDown_Year.Name = "integerUpDown_Year";
            this.integerUpDown_Year.Size = new System.Drawing.Size(64, 33);
            this.integerUpDown_Year.TabIndex = 18;
            this.integerUpDown_Year.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_Year.UpDownStyle = Janus.Windows.GridEX.UpDownStyle.Horizontal;
            this.integerUpDown_Year.Value = 1389;
            // 
            // uiGroupBox_ShowState
            // 
            this.uiGroupBox_ShowState.Controls.Add(this.radioButton_MahBeMah);
            this.uiGroupBox_ShowState.Controls.Add(this.integerUpDown_Year);
            this.uiGroupBox_ShowState.Controls.Add(this.radioButton_KolliShow);
            this.uiGroupBox_ShowState.Controls.Add(this.radioButton_JozeeShow);
            this.uiGroupBox_ShowState.Location = new System.Drawing.Point(6, 10);
            this.uiGroupBox_ShowState.Name = "uiGroupBox_ShowState";
            this.uiGroupBox_ShowState.Size = new System.Drawing.Size(287, 111);
            this.uiGroupBox_ShowState.TabIndex = 19;
            this.uiGroupBox_ShowState.Text = "  حالت نمایش";
            this.uiGroupBox_ShowState.UseCompatibleTextRendering = true;
            // 
            // radioButton_MahBeMah
            // 
            this.radioButton_MahBeMah.AutoSize = true;
            this.radioButton_MahBeMah.Location = new System.Drawing.Point(145, 76);
            this.radioButton_MahBeMah.Name = "radioButton_MahBeMah";
            this.radioButton_MahBeMah.Size = new System.Drawing.Size(125, 22);
            this.radioButton_MahBeMah.TabIndex = 2;
            this.radioButton_MahBeMah.TabStop = true;
            this.radioButton_MahBeMah.Text = "نمایش بتفکیک ماه";
            this.radioButton_MahBeMah.UseCompatibleTextRendering = true;
            this.radioButton_MahBeMah.UseVisualStyleBackColor = true;
            this.radioButton_MahBeMah.CheckedChanged += new System.EventHandler(this.radioButton_MahBeMah_CheckedChanged);
            // 
            // radioButton_KolliShow
            // 
            this.radioButton_KolliShow.AutoSize = true;
            this.radioButton_KolliShow.Location = new System.Drawing.Point(103, 47);
            this.radioButton_KolliShow.Name = "radioButton_KolliShow";
            this.radioButton_KolliShow.Size = new System.Drawing.Size(167, 22);
            this.radioButton_KolliShow.TabIndex = 1;
            this.radioButton_KolliShow.TabStop = true;
            this.radioButton_KolliShow.Text = "نمایش بصورت کلی / تاریخ";
            this.radioButton_KolliShow.UseCompatibleTextRendering = true;
            this.radioButton_KolliShow.UseVisualStyleBackColor = true;
            this.radioButton_KolliShow.CheckedChanged += new System.EventHandler(this.radioButton_KolliShow_CheckedChanged);
            // 
            // radioButton_JozeeShow
            // 
            this.radioButton_JozeeShow.AutoSize = true;
            this.radioButton_JozeeShow.Location = new System.Drawing.Point(135, 19);
            this.radioButton_JozeeShow.Name = "radioButton_JozeeShow";
            this.radioButton_JozeeShow.Size = new System.Drawing.Size(135, 22);
            this.radioButton_JozeeShow.TabIndex = 0;
            this.radioButton_JozeeShow.TabStop = true;
            this.radioButton_JozeeShow.Text = "نمایش بصورت جزئی";
            this.radioButton_JozeeShow.UseCompatibleTextRendering = true;
            this.radioButton_JozeeShow.UseVisualStyleBackColor = true;
            this.radioButton_JozeeShow.CheckedChanged += new System.EventHandler(this.radioButton_JozeeShow_CheckedChanged);
            // 
            // uiGroupBox_Shift
            // 
            this.uiGroupBox_Shift.Controls.Add(this.comboBox_Shift);
            this.uiGroupBox_Shift.Controls.Add(this.radioButton_OneShift);
            this.uiGroupBox_Shift.Controls.Add(this.radioButton_AllShift);
            this.uiGroupBox_Shift.Location = new System.Drawing.Point(6, 127);
            this.uiGroupBox_Shift.Name = "uiGroupBox_Shift";
            this.uiGroupBox_Shift.Size = new System.Drawing.Size(287, 93);
            this.uiGroupBox_Shift.TabIndex = 20;
            this.uiGroupBox_Shift.Text = "شیفت کاری  ";
            this.uiGroupBox_Shift.UseCompatibleTextRendering = true;
            // 
            // comboBox_Shift
            // 
            this.comboBox_Shift.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Shift.FormattingEnabled = true;
            this.comboBox_Shift.Location = new System.Drawing.Point(6, 52);
            this.comboBox_Shift.Name = "comboBox_Shift";
            this.comboBox_Shift.Size = new System.Drawing.Size(166, 24);
            this.comboBox_Shift.TabIndex = 2;
            this.comboBox_Shift.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Shift_KeyPress);
            // 
            // radioButton_OneShift
            // 
            this.radioButton_OneShift.AutoSize = true;
            this.radioButton_OneShift.Location = new System.Drawing.Point(178, 54);
            this.radioButton_OneShift.Name = "radioButton_OneShift";
            this.radioButton_OneShift.Size = new System.Drawing.Size(92, 22);
            this.radioButton_OneShift.TabIndex = 1;
            this.radioButton_OneShift.TabStop = true;
            this.radioButton_OneShift.Text = "شیفت خاص";
            this.radioButton_OneShift.UseCompatibleTextRendering = true;
            this.radioButton_OneShift.UseVisualStyleBackColor = true;
            // 
            // radioButton_AllShift
            // 
            this.radioButton_AllShift.AutoSize = true;
            this.radioButton_AllShift.Location = new System.Drawing.Point(178, 26);
            this.radioButton_AllShift.Name = "radioButton_AllShift";
            this.radioButton_AllShift.Size = new System.Drawing.Size(92, 22);
            this.radioButton_AllShift.TabIndex = 0;
            this.radioButton_AllShift.TabStop = true;
            this.radioButton_AllShift.Text = "همه شیفتها";
            this.radioButton_AllShift.UseCompatibleTextRendering = true;
            this.radioButton_AllShift.UseVisualStyleBackColor = true;
            this.radioButton_AllShift.CheckedChanged += new System.EventHandler(this.radioButton_AllShift_CheckedChanged);
            // 
            // ProductsMoienForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(617, 377);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ProductsMoienForm";
            this.Text = "  معین کالاها";
            this.Load += new System.EventHandler(this.ProductsMoienForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_ShowState)).EndInit();
            this.uiGroupBox_ShowState.ResumeLayout(false);
            this.uiGroupBox_ShowState.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Shift)).EndInit();
            this.uiGroupBox_Shift.ResumeLayout(false);
            this.uiGroupBox_Shift.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox checkBox_Vaseteh;
        private System.Windows.Forms.CheckBox checkBox_SubGroup;
        private System.Windows.Forms.CheckBox checkBox_MainGroup;
        private System.Windows.Forms.ComboBox comboBox_Vaseteh;
        private System.Windows.Forms.ComboBox comboBox_SubGroup;
        private System.Windows.Forms.ComboBox comboBox_MainGroup;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_ToDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_FromDate;
        private System.Windows.Forms.ComboBox comboBox_FacType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox_Anbar;
        private System.Windows.Forms.ComboBox comboBox_Anbar;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_Year;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_ShowState;
        private System.Windows.Forms.RadioButton radioButton_MahBeMah;
        private System.Windows.Forms.RadioButton radioButton_KolliShow;
        private System.Windows.Forms.RadioButton radioButton_JozeeShow;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Shift;
        private System.Windows.Forms.ComboBox comboBox_Shift;
        private System.Windows.Forms.RadioButton radioButton_OneShift;
        private System.Windows.Forms.RadioButton radioButton_AllShift;
    }
}
