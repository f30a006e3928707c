namespace Telbelor.WinUI.Forms
{
    partial class VasetehKhalesForoshForm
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
            this.label_MohasebehType = new System.Windows.Forms.Label();
            this.comboBox_MohasebehType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox_VasetehKolli = new System.Windows.Forms.CheckBox();
            this.checkBox_VasetehSatri = new System.Windows.Forms.CheckBox();
            this.checkBox_VasetehGarm = new System.Windows.Forms.CheckBox();
            this.maskedEditBox_EndDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_StartDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.radioButton_OneProduct = new System.Windows.Forms.RadioButton();
            this.radioButton_SubGroup = new System.Windows.Forms.RadioButton();
            this.radioButton_MainGroup = new System.Windows.Forms.RadioButton();
            this.uiGroupBox_ProductCondition = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox_SubGroup = new System.Windows.Forms.ComboBox();
            this.comboBox_MainGroup = new System.Windows.Forms.ComboBox();
            this.comboBox_OneProduct = new System.Windows.Forms.ComboBox();
            this.radioButton_AllProduct = new System.Windows.Forms.RadioButton();
            this.comboBox_Vaseteh = new System.Windows.Forms.ComboBox();
            this.label_Vaseteh = new System.Windows.Forms.Label();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_ProductCondition)).BeginInit();
            this.uiGroupBox_ProductCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox1.Controls.Add(this.comboBox_Vaseteh);
            this.uiGroupBox1.Controls.Add(this.label_Vaseteh);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_ProductCondition);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_StartDate);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_EndDate);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.comboBox_MohasebehType);
            this.uiGroupBox1.Controls.Add(this.label_MohasebehType);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(558, 388);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 447);
            this.uiGroupBox2.Size = new System.Drawing.Size(558, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_MohasebehType
            // 
            this.label_MohasebehType.AutoSize = true;
            this.label_MohasebehType.Location = new System.Drawing.Point(474, 71);
            this.label_MohasebehType.Name = "label_MohasebehType";
            this.label_MohasebehType.Size = new System.Drawing.Size(72, 21);
            this.label_MohasebehType.TabIndex = 0;
            this.label_MohasebehType.Text = "نوع محاسبه";
            this.label_MohasebehType.UseCompatibleTextRendering = true;
            // 
            // comboBox_MohasebehType
            // 
            this.comboBox_MohasebehType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MohasebehType.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_MohasebehType.FormattingEnabled = true;
            this.comboBox_MohasebehType.Items.AddRange(new object[] {
            "فروش تعدادی",
            "فروش ریالی"});
            this.comboBox_MohasebehType.Location = new System.Drawing.Point(269, 64);
            this.comboBox_MohasebehType.Name = "comboBox_MohasebehType";
            this.comboBox_MohasebehType.Size = new System.Drawing.Size(196, 34);
            this.comboBox_MohasebehType.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(473, 132);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 21);
            this.label2.TabIndex = 2;
            this.label2.Text = "تاریخ مابین";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // checkBox_VasetehKolli
            // 
            this.checkBox_VasetehKolli.AutoSize = true;
            this.checkBox_VasetehKolli.Location = new System.Drawing.Point(123, 37);
            this.checkBox_VasetehKolli.Name = "checkBox_VasetehKolli";
            this.checkBox_VasetehKolli.Size = new System.Drawing.Size(92, 22);
            this.checkBox_VasetehKolli.TabIndex = 3;
            this.checkBox_VasetehKolli.Text = "واسطه کلی";
            this.checkBox_VasetehKolli.UseCompatibleTextRendering = true;
            this.checkBox_VasetehKolli.UseVisualStyleBackColor = true;
            // 
            // checkBox_VasetehSatri
            // 
            this.checkBox_VasetehSatri.AutoSize = true;
            this.checkBox_VasetehSatri.Location = new System.Drawing.Point(108, 65);
            this.checkBox_VasetehSatri.Name = "checkBox_VasetehSatri";
            this.checkBox_VasetehSatri.Size = new System.Drawing.Size(107, 22);
            this.checkBox_VasetehSatri.TabIndex = 4;
            this.checkBox_VasetehSatri.Text = "واسطه سطری";
            this.checkBox_VasetehSatri.UseCompatibleTextRendering = true;
            this.checkBox_VasetehSatri.UseVisualStyleBackColor = true;
            // 
            // checkBox_VasetehGarm
            // 
            this.checkBox_VasetehGarm.AutoSize = true;
            this.checkBox_VasetehGarm.Location = new System.Drawing.Point(6, 93);
            this.checkBox_VasetehGarm.Name = "checkBox_VasetehGarm";
            this.checkBox_VasetehGarm.Size = new System.Drawing.Size(209, 22);
            this.checkBox_VasetehGarm.TabIndex = 5;
            this.checkBox_VasetehGarm.Text = "فروش گرم ( فاکتور به نام ویزیتور )";
            this.checkBox_VasetehGarm.UseCompatibleTextRendering = true;
            this.checkBox_VasetehGarm.UseVisualStyleBackColor = true;
            // 
            // maskedEditBox_EndDate
            // 
            this.maskedEditBox_EndDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_EndDate.Location = new System.Drawing.Point(269, 126);
            this.maskedEditBox_EndDate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.maskedEditBox_EndDate.Mask = "0000/00/00";
            this.maskedEditBox_EndDate.MaxLength = 10;
            this.maskedEditBox_EndDate.Name = "maskedEditBox_EndDate";
            this.maskedEditBox_EndDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_EndDate.Size = new System.Drawing.Size(89, 33);
            this.maskedEditBox_EndDate.TabIndex = 13;
            this.maskedEditBox_EndDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_EndDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_EndDate_Validating);
            // 
            // maskedEditBox_StartDate
            // 
            this.maskedEditBox_StartDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_StartDate.Location = new System.Drawing.Point(376, 126);
            this.maskedEditBox_StartDate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.maskedEditBox_StartDate.Mask = "0000/00/00";
            this.maskedEditBox_StartDate.MaxLength = 10;
            this.maskedEditBox_StartDate.Name = "maskedEditBox_StartDate";
            this.maskedEditBox_StartDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_StartDate.Size = new System.Drawing.Size(89, 33);
            this.maskedEditBox_StartDate.TabIndex = 14;
            this.maskedEditBox_StartDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_StartDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_StartDate_Validating);
            this.maskedEditBox_StartDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedEditBox_StartDate_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(362, 132);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(10, 21);
            this.label3.TabIndex = 15;
            this.label3.Text = "و";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // radioButton_OneProduct
            // 
            this.radioButton_OneProduct.AutoSize = true;
            this.radioButton_OneProduct.Location = new System.Drawing.Point(358, 60);
            this.radioButton_OneProduct.Name = "radioButton_OneProduct";
            this.radioButton_OneProduct.Size = new System.Drawing.Size(108, 22);
            this.radioButton_OneProduct.TabIndex = 16;
            this.radioButton_OneProduct.Text = "نام کالا مساوی";
            this.radioButton_OneProduct.UseCompatibleTextRendering = true;
            this.radioButton_OneProduct.UseVisualStyleBackColor = true;
            this.radioButton_OneProduct.CheckedChanged += new System.EventHandler(this.radioButton_OneProduct_CheckedChanged);
            // 
            // radioButton_SubGroup
            // 
            this.radioButton_SubGroup.AutoSize = true;
            this.radioButton_SubGroup.Location = new System.Drawing.Point(337, 140);
            this.radioButton_SubGroup.Name = "radioButton_SubGroup";
            this.radioButton_SubGroup.Size = new System.Drawing.Size(130, 22);
            this.radioButton_SubGroup.TabIndex = 17;
            this.radioButton_SubGroup.Text = "گروه فرعی مساوی";
            this.radioButton_SubGroup.UseCompatibleTextRendering = true;
            this.radioButton_SubGroup.UseVisualStyleBackColor = true;
            this.radioButton_SubGroup.CheckedChanged += new System.EventHandler(this.radioButton_SubGroup_CheckedChanged);
            // 
            // radioButton_MainGroup
            // 
            this.radioButton_MainGroup.AutoSize = true;
            this.radioButton_MainGroup.Location = new System.Drawing.Point(338, 100);
            this.radioButton_MainGroup.Name = "radioButton_MainGroup";
            this.radioButton_MainGroup.Size = new System.Drawing.Size(129, 22);
            this.radioButton_MainGroup.TabIndex = 18;
            this.radioButton_MainGroup.Text = "گروه اصلی مساوی";
            this.radioButton_MainGroup.UseCompatibleTextRendering = true;
            this.radioButton_MainGroup.UseVisualStyleBackColor = true;
            this.radioButton_MainGroup.CheckedChanged += new System.EventHandler(this.radioButton_MainGroup_CheckedChanged);
            // 
            // uiGroupBox_ProductCondition
            // 
            this.uiGroupBox_ProductCondition.Controls.Add(this.comboBox_SubGroup);
            this.uiGroupBox_ProductCondition.Controls.Add(this.comboBox_MainGroup);
            this.uiGroupBox_ProductCondition.Controls.Add(this.comboBox_OneProduct);
            this.uiGroupBox_ProductCondition.Controls.Add(this.radioButton_AllProduct);
            this.uiGroupBox_ProductCondition.Controls.Add(this.radioButton_SubGroup);
            this.uiGroupBox_ProductCondition.Controls.Add(this.radioButton_MainGroup);
            this.uiGroupBox_ProductCondition.Controls.Add(this.radioButton_OneProduct);
            this.uiGroupBox_ProductCondition.Location = new System.Drawing.Point(12, 173);
            this.uiGroupBox_ProductCondition.Name = "uiGroupBox_ProductCondition";
            this.uiGroupBox_ProductCondition.Size = new System.Drawing.Size(535, 192);
            this.uiGroupBox_ProductCondition.TabIndex = 19;
            this.uiGroupBox_ProductCondition.Text = " شرط کالا   ";
            this.uiGroupBox_ProductCondition.UseCompatibleTextRendering = true;
            // 
            // comboBox_SubGroup
            // 
            this.comboBox_SubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SubGroup.DropDownWidth = 340;
            this.comboBox_SubGroup.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_SubGroup.FormattingEnabled = true;
            this.comboBox_SubGroup.Location = new System.Drawing.Point(80, 134);
            this.comboBox_SubGroup.Name = "comboBox_SubGroup";
            this.comboBox_SubGroup.Size = new System.Drawing.Size(240, 34);
            this.comboBox_SubGroup.TabIndex = 22;
            // 
            // comboBox_MainGroup
            // 
            this.comboBox_MainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MainGroup.DropDownWidth = 340;
            this.comboBox_MainGroup.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_MainGroup.FormattingEnabled = true;
            this.comboBox_MainGroup.Location = new System.Drawing.Point(80, 94);
            this.comboBox_MainGroup.Name = "comboBox_MainGroup";
            this.comboBox_MainGroup.Size = new System.Drawing.Size(240, 34);
            this.comboBox_MainGroup.TabIndex = 21;
            this.comboBox_MainGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_MainGroup_KeyPress);
            // 
            // comboBox_OneProduct
            // 
            this.comboBox_OneProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_OneProduct.DropDownWidth = 340;
            this.comboBox_OneProduct.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_OneProduct.FormattingEnabled = true;
            this.comboBox_OneProduct.Location = new System.Drawing.Point(80, 54);
            this.comboBox_OneProduct.Name = "comboBox_OneProduct";
            this.comboBox_OneProduct.Size = new System.Drawing.Size(240, 34);
            this.comboBox_OneProduct.TabIndex = 20;
            this.comboBox_OneProduct.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_OneProduct_KeyPress);
            // 
            // radioButton_AllProduct
            // 
            this.radioButton_AllProduct.AutoSize = true;
            this.radioButton_AllProduct.Checked = true;
            this.radioButton_AllProduct.Location = new System.Drawing.Point(379, 19);
            this.radioButton_AllProduct.Name = "radioButton_AllProduct";
            this.radioButton_AllProduct.Size = new System.Drawing.Size(87, 22);
            this.radioButton_AllProduct.TabIndex = 19;
            this.radioButton_AllProduct.TabStop = true;
            this.radioButton_AllProduct.Text = "همه کالا ها";
            this.radioButton_AllProduct.UseCompatibleTextRendering = true;
            this.radioButton_AllProduct.UseVisualStyleBackColor = true;
            // 
            // comboBox_Vaseteh
            // 
            this.comboBox_Vaseteh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Vaseteh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Vaseteh.FormattingEnabled = true;
            this.comboBox_Vaseteh.Location = new System.Drawing.Point(269, 20);
            this.comboBox_Vaseteh.Name = "comboBox_Vaseteh";
            this.comboBox_Vaseteh.Size = new System.Drawing.Size(196, 34);
            this.comboBox_Vaseteh.TabIndex = 21;
            // 
            // label_Vaseteh
            // 
            this.label_Vaseteh.AutoSize = true;
            this.label_Vaseteh.Location = new System.Drawing.Point(474, 27);
            this.label_Vaseteh.Name = "label_Vaseteh";
            this.label_Vaseteh.Size = new System.Drawing.Size(64, 21);
            this.label_Vaseteh.TabIndex = 20;
            this.label_Vaseteh.Text = "نام واسطه";
            this.label_Vaseteh.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.checkBox_VasetehGarm);
            this.uiGroupBox3.Controls.Add(this.checkBox_VasetehKolli);
            this.uiGroupBox3.Controls.Add(this.checkBox_VasetehSatri);
            this.uiGroupBox3.Location = new System.Drawing.Point(26, 20);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(237, 139);
            this.uiGroupBox3.TabIndex = 22;
            this.uiGroupBox3.Text = "نوع ویزیتور   ";
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // VasetehKhalesForoshForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(558, 514);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "VasetehKhalesForoshForm";
            this.Text = "گزارش خالص فروش واسطه";
            this.Load += new System.EventHandler(this.VasetehKhalesForoshForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_ProductCondition)).EndInit();
            this.uiGroupBox_ProductCondition.ResumeLayout(false);
            this.uiGroupBox_ProductCondition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBox_MohasebehType;
        private System.Windows.Forms.Label label_MohasebehType;
        private System.Windows.Forms.CheckBox checkBox_VasetehGarm;
        private System.Windows.Forms.CheckBox checkBox_VasetehSatri;
        private System.Windows.Forms.CheckBox checkBox_VasetehKolli;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton radioButton_MainGroup;
        private System.Windows.Forms.RadioButton radioButton_SubGroup;
        private System.Windows.Forms.RadioButton radioButton_OneProduct;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_StartDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_EndDate;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_ProductCondition;
        private System.Windows.Forms.ComboBox comboBox_SubGroup;
        private System.Windows.Forms.ComboBox comboBox_MainGroup;
        private System.Windows.Forms.ComboBox comboBox_OneProduct;
        private System.Windows.Forms.RadioButton radioButton_AllProduct;
        private System.Windows.Forms.ComboBox comboBox_Vaseteh;
        private System.Windows.Forms.Label label_Vaseteh;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
    }
}
