#pragma warning disable 1591

namespace Telbelor.WinUI.Forms
{
    partial class CustomerSetting_UserControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_TafziliBes = new System.Windows.Forms.RadioButton();
            this.radioButton_MoeinBes = new System.Windows.Forms.RadioButton();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_TafziliBed = new System.Windows.Forms.RadioButton();
            this.radioButton_MoienBed = new System.Windows.Forms.RadioButton();
            this.checkBox_UseBedBesForCustomer = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_DefaultNameTitle = new System.Windows.Forms.TextBox();
            this.textBox_DefaultLastNameTitle = new System.Windows.Forms.TextBox();
            this.uiGroupBox_ChangeDefaultName = new Janus.Windows.EditControls.UIGroupBox();
            this.checkBox_NotCheckedBedBesInDefineCustomer = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_ChangeDefaultName)).BeginInit();
            this.uiGroupBox_ChangeDefaultName.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uiGroupBox1.Controls.Add(this.checkBox2);
            this.uiGroupBox1.Controls.Add(this.checkBox1);
            this.uiGroupBox1.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
            this.uiGroupBox1.Location = new System.Drawing.Point(3, 186);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(518, 103);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "موارد اختیاری  ";
            this.uiGroupBox1.UseCompatibleTextRendering = true;
            // 
            // checkBox2
            // 
            this.checkBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(297, 65);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(200, 22);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Text = "اخطار سقف اعتبار طرف حساب ";
            this.checkBox2.UseCompatibleTextRendering = true;
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(235, 39);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(262, 22);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "تیپ قیمت هر طرف حساب مشخص باشد .";
            this.checkBox1.UseCompatibleTextRendering = true;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uiGroupBox2.Controls.Add(this.checkBox_NotCheckedBedBesInDefineCustomer);
            this.uiGroupBox2.Controls.Add(this.uiGroupBox4);
            this.uiGroupBox2.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox2.Controls.Add(this.checkBox_UseBedBesForCustomer);
            this.uiGroupBox2.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
            this.uiGroupBox2.Location = new System.Drawing.Point(3, 14);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(518, 166);
            this.uiGroupBox2.TabIndex = 1;
            this.uiGroupBox2.Text = "                                                              ";
            this.uiGroupBox2.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.radioButton_TafziliBes);
            this.uiGroupBox4.Controls.Add(this.radioButton_MoeinBes);
            this.uiGroupBox4.Location = new System.Drawing.Point(30, 25);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(200, 83);
            this.uiGroupBox4.TabIndex = 2;
            this.uiGroupBox4.Text = "  بستانکاران  ";
            this.uiGroupBox4.UseCompatibleTextRendering = true;
            // 
            // radioButton_TafziliBes
            // 
            this.radioButton_TafziliBes.AutoSize = true;
            this.radioButton_TafziliBes.Location = new System.Drawing.Point(24, 48);
            this.radioButton_TafziliBes.Name = "radioButton_TafziliBes";
            this.radioButton_TafziliBes.Size = new System.Drawing.Size(154, 22);
            this.radioButton_TafziliBes.TabIndex = 1;
            this.radioButton_TafziliBes.TabStop = true;
            this.radioButton_TafziliBes.Text = "تعریف در سطح تفضیلی";
            this.radioButton_TafziliBes.UseCompatibleTextRendering = true;
            this.radioButton_TafziliBes.UseVisualStyleBackColor = true;
            // 
            // radioButton_MoeinBes
            // 
            this.radioButton_MoeinBes.AutoSize = true;
            this.radioButton_MoeinBes.Location = new System.Drawing.Point(40, 22);
            this.radioButton_MoeinBes.Name = "radioButton_MoeinBes";
            this.radioButton_MoeinBes.Size = new System.Drawing.Size(138, 22);
            this.radioButton_MoeinBes.TabIndex = 0;
            this.radioButton_MoeinBes.TabStop = true;
            this.radioButton_MoeinBes.Text = "تعریف در سطح معین";
            this.radioButton_MoeinBes.UseCompatibleTextRendering = true;
            this.radioButton_MoeinBes.UseVisualStyleBackColor = true;
            this.radioButton_MoeinBes.CheckedChanged += new System.EventHandler(this.radioButton_MoeinBes_CheckedChanged);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.radioButton_TafziliBed);
            this.uiGroupBox3.Controls.Add(this.radioButton_MoienBed);
            this.uiGroupBox3.Location = new System.Drawing.Point(279, 25);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(200, 83);
            this.uiGroupBox3.TabIndex = 1;
            this.uiGroupBox3.Text = "  بدهکاران   ";
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // radioButton_TafziliBed
            // 
            this.radioButton_TafziliBed.AutoSize = true;
            this.radioButton_TafziliBed.Location = new System.Drawing.Point(24, 48);
            this.radioButton_TafziliBed.Name = "radioButton_TafziliBed";
            this.radioButton_TafziliBed.Size = new System.Drawing.Size(154, 22);
            this.radioButton_TafziliBed.TabIndex = 1;
            this.radioButton_TafziliBed.TabStop = true;
            this.radioButton_TafziliBed.Text = "تعریف در سطح تفضیلی";
            this.radioButton_TafziliBed.UseCompatibleTextRendering = true;
            this.radioButton_TafziliBed.UseVisualStyleBackColor = true;
            // 
            // radioButton_MoienBed
            // 
            this.radioButton_MoienBed.AutoSize = true;
            this.radioButton_MoienBed.Location = new System.Drawing.Point(40, 22);
            this.radioButton_MoienBed.Name = "radioButton_MoienBed";
            this.radioButton_MoienBed.Size = new System.Drawing.Size(138, 22);
            this.radioButton_MoienBed.TabIndex = 0;
            this.radioButton_MoienBed.TabStop = true;
            this.radioButton_MoienBed.Text = "تعریف در سطح معین";
            this.radioButton_MoienBed.UseCompatibleTextRendering = true;
            this.radioButton_MoienBed.UseVisualStyleBackColor = true;
            this.radioButton_MoienBed.CheckedChanged += new System.EventHandler(this.radioButton_MoienBed_CheckedChanged);
            // 
            // checkBox_UseBedBesForCustomer
            // 
            this.checkBox_UseBedBesForCustomer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_UseBedBesForCustomer.AutoSize = true;
            this.checkBox_UseBedBesForCustomer.Location = new System.Drawing.Point(269, -3);
            this.checkBox_UseBedBesForCustomer.Name = "checkBox_UseBedBesForCustomer";
            this.checkBox_UseBedBesForCustomer.Size = new System.Drawing.Size(231, 22);
            this.checkBox_UseBedBesForCustomer.TabIndex = 0;
            this.checkBox_UseBedBesForCustomer.Text = "امکان ثبت کد حسابداری طرف حساب";
            this.checkBox_UseBedBesForCustomer.UseCompatibleTextRendering = true;
            this.checkBox_UseBedBesForCustomer.UseVisualStyleBackColor = true;
            this.checkBox_UseBedBesForCustomer.CheckedChanged += new System.EventHandler(this.checkBox_UseBedBesForCustomer_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(293, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 21);
            this.label1.TabIndex = 2;
            this.label1.Text = "عنوان پیش فرض نام :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(293, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(181, 21);
            this.label2.TabIndex = 3;
            this.label2.Text = "عنوان پیش فرض نام خانوادگی :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // textBox_DefaultNameTitle
            // 
            this.textBox_DefaultNameTitle.Location = new System.Drawing.Point(81, 33);
            this.textBox_DefaultNameTitle.MaxLength = 30;
            this.textBox_DefaultNameTitle.Name = "textBox_DefaultNameTitle";
            this.textBox_DefaultNameTitle.Size = new System.Drawing.Size(205, 23);
            this.textBox_DefaultNameTitle.TabIndex = 4;
            this.textBox_DefaultNameTitle.TextChanged += new System.EventHandler(this.textBox_DefaultNameTitle_TextChanged);
            // 
            // textBox_DefaultLastNameTitle
            // 
            this.textBox_DefaultLastNameTitle.Location = new System.Drawing.Point(81, 63);
            this.textBox_DefaultLastNameTitle.MaxLength = 30;
            this.textBox_DefaultLastNameTitle.Name = "textBox_DefaultLastNameTitle";
            this.textBox_DefaultLastNameTitle.Size = new System.Drawing.Size(205, 23);
            this.textBox_DefaultLastNameTitle.TabIndex = 5;
            this.textBox_DefaultLastNameTitle.TextChanged += new System.EventHandler(this.textBox_DefaultLastNameTitle_TextChanged);
            // 
            // uiGroupBox_ChangeDefaultName
            // 
            this.uiGroupBox_ChangeDefaultName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uiGroupBox_ChangeDefaultName.Controls.Add(this.textBox_DefaultLastNameTitle);
            this.uiGroupBox_ChangeDefaultName.Controls.Add(this.label1);
            this.uiGroupBox_ChangeDefaultName.Controls.Add(this.textBox_DefaultNameTitle);
            this.uiGroupBox_ChangeDefaultName.Controls.Add(this.label2);
            this.uiGroupBox_ChangeDefaultName.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
            this.uiGroupBox_ChangeDefaultName.Location = new System.Drawing.Point(17, 295);
            this.uiGroupBox_ChangeDefaultName.Name = "uiGroupBox_ChangeDefaultName";
            this.uiGroupBox_ChangeDefaultName.Size = new System.Drawing.Size(504, 111);
            this.uiGroupBox_ChangeDefaultName.TabIndex = 6;
            this.uiGroupBox_ChangeDefaultName.Text = "تغییر عناوین نام و نام خانوادگی در فرم طرف حساب    ";
            this.uiGroupBox_ChangeDefaultName.UseCompatibleTextRendering = true;
            // 
            // checkBox_NotCheckedBedBesInDefineCustomer
            // 
            this.checkBox_NotCheckedBedBesInDefineCustomer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_NotCheckedBedBesInDefineCustomer.AutoSize = true;
            this.checkBox_NotCheckedBedBesInDefineCustomer.Location = new System.Drawing.Point(19, 124);
            this.checkBox_NotCheckedBedBesInDefineCustomer.Name = "checkBox_NotCheckedBedBesInDefineCustomer";
            this.checkBox_NotCheckedBedBesInDefineCustomer.Size = new System.Drawing.Size(481, 22);
            this.checkBox_NotCheckedBedBesInDefineCustomer.TabIndex = 2;
            this.checkBox_NotCheckedBedBesInDefineCustomer.Text = "در زمان تعریف طرف حساب ، ورود کد بدهکاری و کد بستانکاری علامت خورده نباشد";
            this.checkBox_NotCheckedBedBesInDefineCustomer.UseCompatibleTextRendering = true;
            this.checkBox_NotCheckedBedBesInDefineCustomer.UseVisualStyleBackColor = true;
            this.checkBox_NotCheckedBedBesInDefineCustomer.CheckedChanged += new System.EventHandler(this.checkBox_NotCheckedBedBesInDefineCustomer_CheckedChanged);
            // 
            // CustomerSetting_UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.uiGroupBox_ChangeDefaultName);
            this.Controls.Add(this.uiGroupBox2);
            this.Controls.Add(this.uiGroupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "CustomerSetting_UserControl";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(530, 483);
            this.Load += new System.EventHandler(this.CustomerSetting_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_ChangeDefaultName)).EndInit();
            this.uiGroupBox_ChangeDefaultName.ResumeLayout(false);
            this.uiGroupBox_ChangeDefaultName.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private System.Windows.Forms.RadioButton radioButton_TafziliBes;
        private System.Windows.Forms.RadioButton radioButton_MoeinBes;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.RadioButton radioButton_TafziliBed;
        private System.Windows.Forms.RadioButton radioButton_MoienBed;
        private System.Windows.Forms.CheckBox checkBox_UseBedBesForCustomer;
        private DA.SoftwareSettingDA m_SoftwareSettingDA;
        public Model.Data.CustomerSettingFormDATA CustomerSettingForm_Data;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_DefaultNameTitle;
        private System.Windows.Forms.TextBox textBox_DefaultLastNameTitle;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_ChangeDefaultName;
        private System.Windows.Forms.CheckBox checkBox_NotCheckedBedBesInDefineCustomer;
    }
}
