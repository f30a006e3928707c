namespace Telbelor.WinUI.Forms
{
    partial class KholasehFYWithDetailSMSSettingForm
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
            this.checkBox_KholasehFYSMSMyName = new System.Windows.Forms.CheckBox();
            this.checkBox_KholasehFYSMSTitle = new System.Windows.Forms.CheckBox();
            this.checkBox_KholasehFYSMSSumMaliatiF = new System.Windows.Forms.CheckBox();
            this.checkBox_KholasehFYSMSSumTakhfifSatriF = new System.Windows.Forms.CheckBox();
            this.checkBox_KholasehFYSMSSumSubTotalPriceF = new System.Windows.Forms.CheckBox();
            this.checkBox_KholasehFYSMSSumFewF = new System.Windows.Forms.CheckBox();
            this.checkBox_KholasehFYSMSColTypeF = new System.Windows.Forms.CheckBox();
            this.checkBox_KholasehFYSMSConditions = new System.Windows.Forms.CheckBox();
            this.checkBox_KholasehFYSMSSumFewInvoiceWithRowDiscountF = new System.Windows.Forms.CheckBox();
            this.uiGroupBox_ColSetting = new Janus.Windows.EditControls.UIGroupBox();
            this.checkBox_KholasehFYSMSSumAvarezF = new System.Windows.Forms.CheckBox();
            this.checkBox_KholasehFYSMSSumTotalPriceF = new System.Windows.Forms.CheckBox();
            this.checkBox_KholasehFYSMSTakhfifKolliF = new System.Windows.Forms.CheckBox();
            this.checkBox_KholasehFYSMSSumFewInvoiceWithTotalDiscountF = new System.Windows.Forms.CheckBox();
            this.checkBox_KholasehFYSMSEzafatKolliF = new System.Windows.Forms.CheckBox();
            this.checkBox_KholasehFYSMSKhalesKolliF = new System.Windows.Forms.CheckBox();
            this.checkBox_KholasehFYSMSSumFNaghdF = new System.Windows.Forms.CheckBox();
            this.checkBox_KholasehFYSMSSumFcartF = new System.Windows.Forms.CheckBox();
            this.checkBox_KholasehFYSMSSumFCheckF = new System.Windows.Forms.CheckBox();
            this.checkBox_KholasehFYSMSSumFNesiehF = new System.Windows.Forms.CheckBox();
            this.checkBox_KholasehFYSMSSumGerdShodehF = new System.Windows.Forms.CheckBox();
            this.checkBox_KholasehFYSMSSumTotalPriceAfterGerdshodehF = new System.Windows.Forms.CheckBox();
            this.comboBox_SelectRow = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_ColSetting)).BeginInit();
            this.uiGroupBox_ColSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.comboBox_SelectRow);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_ColSetting);
            this.uiGroupBox1.Controls.Add(this.checkBox_KholasehFYSMSConditions);
            this.uiGroupBox1.Controls.Add(this.checkBox_KholasehFYSMSTitle);
            this.uiGroupBox1.Controls.Add(this.checkBox_KholasehFYSMSMyName);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(502, 308);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 367);
            this.uiGroupBox2.Size = new System.Drawing.Size(502, 67);
            this.uiGroupBox2.Visible = false;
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
            // 
            // checkBox_KholasehFYSMSMyName
            // 
            this.checkBox_KholasehFYSMSMyName.AutoSize = true;
            this.checkBox_KholasehFYSMSMyName.Location = new System.Drawing.Point(374, 12);
            this.checkBox_KholasehFYSMSMyName.Name = "checkBox_KholasehFYSMSMyName";
            this.checkBox_KholasehFYSMSMyName.Size = new System.Drawing.Size(91, 22);
            this.checkBox_KholasehFYSMSMyName.TabIndex = 0;
            this.checkBox_KholasehFYSMSMyName.Text = "نام فروشگاه";
            this.checkBox_KholasehFYSMSMyName.UseCompatibleTextRendering = true;
            this.checkBox_KholasehFYSMSMyName.UseVisualStyleBackColor = true;
            this.checkBox_KholasehFYSMSMyName.CheckedChanged += new System.EventHandler(this.checkBox_KholasehFYSMSMyName_CheckedChanged);
            // 
            // checkBox_KholasehFYSMSTitle
            // 
            this.checkBox_KholasehFYSMSTitle.AutoSize = true;
            this.checkBox_KholasehFYSMSTitle.Location = new System.Drawing.Point(258, 12);
            this.checkBox_KholasehFYSMSTitle.Name = "checkBox_KholasehFYSMSTitle";
            this.checkBox_KholasehFYSMSTitle.Size = new System.Drawing.Size(95, 22);
            this.checkBox_KholasehFYSMSTitle.TabIndex = 1;
            this.checkBox_KholasehFYSMSTitle.Text = "عنوان گزارش";
            this.checkBox_KholasehFYSMSTitle.UseCompatibleTextRendering = true;
            this.checkBox_KholasehFYSMSTitle.UseVisualStyleBackColor = true;
            this.checkBox_KholasehFYSMSTitle.CheckedChanged += new System.EventHandler(this.checkBox_KholasehFYSMSTitle_CheckedChanged);
            // 
            // checkBox_KholasehFYSMSSumMaliatiF
            // 
            this.checkBox_KholasehFYSMSSumMaliatiF.AutoSize = true;
            this.checkBox_KholasehFYSMSSumMaliatiF.Location = new System.Drawing.Point(291, 129);
            this.checkBox_KholasehFYSMSSumMaliatiF.Name = "checkBox_KholasehFYSMSSumMaliatiF";
            this.checkBox_KholasehFYSMSSumMaliatiF.Size = new System.Drawing.Size(131, 22);
            this.checkBox_KholasehFYSMSSumMaliatiF.TabIndex = 2;
            this.checkBox_KholasehFYSMSSumMaliatiF.Text = "جمع مالیات سطری";
            this.checkBox_KholasehFYSMSSumMaliatiF.UseCompatibleTextRendering = true;
            this.checkBox_KholasehFYSMSSumMaliatiF.UseVisualStyleBackColor = true;
            this.checkBox_KholasehFYSMSSumMaliatiF.CheckedChanged += new System.EventHandler(this.checkBox_KholasehFYSMSSumMaliatiF_CheckedChanged);
            // 
            // checkBox_KholasehFYSMSSumTakhfifSatriF
            // 
            this.checkBox_KholasehFYSMSSumTakhfifSatriF.AutoSize = true;
            this.checkBox_KholasehFYSMSSumTakhfifSatriF.Location = new System.Drawing.Point(289, 89);
            this.checkBox_KholasehFYSMSSumTakhfifSatriF.Name = "checkBox_KholasehFYSMSSumTakhfifSatriF";
            this.checkBox_KholasehFYSMSSumTakhfifSatriF.Size = new System.Drawing.Size(133, 22);
            this.checkBox_KholasehFYSMSSumTakhfifSatriF.TabIndex = 3;
            this.checkBox_KholasehFYSMSSumTakhfifSatriF.Text = "جمع تخفیف سطری";
            this.checkBox_KholasehFYSMSSumTakhfifSatriF.UseCompatibleTextRendering = true;
            this.checkBox_KholasehFYSMSSumTakhfifSatriF.UseVisualStyleBackColor = true;
            this.checkBox_KholasehFYSMSSumTakhfifSatriF.CheckedChanged += new System.EventHandler(this.checkBox_KholasehFYSMSSumTakhfifSatriF_CheckedChanged);
            // 
            // checkBox_KholasehFYSMSSumSubTotalPriceF
            // 
            this.checkBox_KholasehFYSMSSumSubTotalPriceF.AutoSize = true;
            this.checkBox_KholasehFYSMSSumSubTotalPriceF.Location = new System.Drawing.Point(285, 69);
            this.checkBox_KholasehFYSMSSumSubTotalPriceF.Name = "checkBox_KholasehFYSMSSumSubTotalPriceF";
            this.checkBox_KholasehFYSMSSumSubTotalPriceF.Size = new System.Drawing.Size(137, 22);
            this.checkBox_KholasehFYSMSSumSubTotalPriceF.TabIndex = 4;
            this.checkBox_KholasehFYSMSSumSubTotalPriceF.Text = "جمع ناخالص سطری";
            this.checkBox_KholasehFYSMSSumSubTotalPriceF.UseCompatibleTextRendering = true;
            this.checkBox_KholasehFYSMSSumSubTotalPriceF.UseVisualStyleBackColor = true;
            this.checkBox_KholasehFYSMSSumSubTotalPriceF.CheckedChanged += new System.EventHandler(this.checkBox_KholasehFYSMSSumSubTotalPriceF_CheckedChanged);
            // 
            // checkBox_KholasehFYSMSSumFewF
            // 
            this.checkBox_KholasehFYSMSSumFewF.AutoSize = true;
            this.checkBox_KholasehFYSMSSumFewF.Location = new System.Drawing.Point(330, 49);
            this.checkBox_KholasehFYSMSSumFewF.Name = "checkBox_KholasehFYSMSSumFewF";
            this.checkBox_KholasehFYSMSSumFewF.Size = new System.Drawing.Size(92, 22);
            this.checkBox_KholasehFYSMSSumFewF.TabIndex = 5;
            this.checkBox_KholasehFYSMSSumFewF.Text = "جمع تعدادی";
            this.checkBox_KholasehFYSMSSumFewF.UseCompatibleTextRendering = true;
            this.checkBox_KholasehFYSMSSumFewF.UseVisualStyleBackColor = true;
            this.checkBox_KholasehFYSMSSumFewF.CheckedChanged += new System.EventHandler(this.checkBox_KholasehFYSMSSumFewF_CheckedChanged);
            // 
            // checkBox_KholasehFYSMSColTypeF
            // 
            this.checkBox_KholasehFYSMSColTypeF.AutoSize = true;
            this.checkBox_KholasehFYSMSColTypeF.Location = new System.Drawing.Point(367, 29);
            this.checkBox_KholasehFYSMSColTypeF.Name = "checkBox_KholasehFYSMSColTypeF";
            this.checkBox_KholasehFYSMSColTypeF.Size = new System.Drawing.Size(55, 22);
            this.checkBox_KholasehFYSMSColTypeF.TabIndex = 6;
            this.checkBox_KholasehFYSMSColTypeF.Text = "عنوان";
            this.checkBox_KholasehFYSMSColTypeF.UseCompatibleTextRendering = true;
            this.checkBox_KholasehFYSMSColTypeF.UseVisualStyleBackColor = true;
            this.checkBox_KholasehFYSMSColTypeF.CheckedChanged += new System.EventHandler(this.checkBox_KholasehFYSMSColTypeF_CheckedChanged);
            // 
            // checkBox_KholasehFYSMSConditions
            // 
            this.checkBox_KholasehFYSMSConditions.AutoSize = true;
            this.checkBox_KholasehFYSMSConditions.Location = new System.Drawing.Point(142, 12);
            this.checkBox_KholasehFYSMSConditions.Name = "checkBox_KholasehFYSMSConditions";
            this.checkBox_KholasehFYSMSConditions.Size = new System.Drawing.Size(98, 22);
            this.checkBox_KholasehFYSMSConditions.TabIndex = 8;
            this.checkBox_KholasehFYSMSConditions.Text = "شروط گزارش";
            this.checkBox_KholasehFYSMSConditions.UseCompatibleTextRendering = true;
            this.checkBox_KholasehFYSMSConditions.UseVisualStyleBackColor = true;
            this.checkBox_KholasehFYSMSConditions.CheckedChanged += new System.EventHandler(this.checkBox_KholasehFYSMSConditions_CheckedChanged);
            // 
            // checkBox_KholasehFYSMSSumFewInvoiceWithRowDiscountF
            // 
            this.checkBox_KholasehFYSMSSumFewInvoiceWithRowDiscountF.AutoSize = true;
            this.checkBox_KholasehFYSMSSumFewInvoiceWithRowDiscountF.Location = new System.Drawing.Point(253, 109);
            this.checkBox_KholasehFYSMSSumFewInvoiceWithRowDiscountF.Name = "checkBox_KholasehFYSMSSumFewInvoiceWithRowDiscountF";
            this.checkBox_KholasehFYSMSSumFewInvoiceWithRowDiscountF.Size = new System.Drawing.Size(169, 22);
            this.checkBox_KholasehFYSMSSumFewInvoiceWithRowDiscountF.TabIndex = 9;
            this.checkBox_KholasehFYSMSSumFewInvoiceWithRowDiscountF.Text = "تعداد دارای تخفیف سطری";
            this.checkBox_KholasehFYSMSSumFewInvoiceWithRowDiscountF.UseCompatibleTextRendering = true;
            this.checkBox_KholasehFYSMSSumFewInvoiceWithRowDiscountF.UseVisualStyleBackColor = true;
            this.checkBox_KholasehFYSMSSumFewInvoiceWithRowDiscountF.CheckedChanged += new System.EventHandler(this.checkBox_KholasehFYSMSSumFewInvoiceWithRowDiscountF_CheckedChanged);
            // 
            // uiGroupBox_ColSetting
            // 
            this.uiGroupBox_ColSetting.Controls.Add(this.checkBox_KholasehFYSMSSumTotalPriceAfterGerdshodehF);
            this.uiGroupBox_ColSetting.Controls.Add(this.checkBox_KholasehFYSMSSumGerdShodehF);
            this.uiGroupBox_ColSetting.Controls.Add(this.checkBox_KholasehFYSMSSumFNesiehF);
            this.uiGroupBox_ColSetting.Controls.Add(this.checkBox_KholasehFYSMSSumFCheckF);
            this.uiGroupBox_ColSetting.Controls.Add(this.checkBox_KholasehFYSMSSumFcartF);
            this.uiGroupBox_ColSetting.Controls.Add(this.checkBox_KholasehFYSMSSumFNaghdF);
            this.uiGroupBox_ColSetting.Controls.Add(this.checkBox_KholasehFYSMSKhalesKolliF);
            this.uiGroupBox_ColSetting.Controls.Add(this.checkBox_KholasehFYSMSEzafatKolliF);
            this.uiGroupBox_ColSetting.Controls.Add(this.checkBox_KholasehFYSMSSumFewInvoiceWithTotalDiscountF);
            this.uiGroupBox_ColSetting.Controls.Add(this.checkBox_KholasehFYSMSTakhfifKolliF);
            this.uiGroupBox_ColSetting.Controls.Add(this.checkBox_KholasehFYSMSSumTotalPriceF);
            this.uiGroupBox_ColSetting.Controls.Add(this.checkBox_KholasehFYSMSSumAvarezF);
            this.uiGroupBox_ColSetting.Controls.Add(this.checkBox_KholasehFYSMSColTypeF);
            this.uiGroupBox_ColSetting.Controls.Add(this.checkBox_KholasehFYSMSSumFewInvoiceWithRowDiscountF);
            this.uiGroupBox_ColSetting.Controls.Add(this.checkBox_KholasehFYSMSSumFewF);
            this.uiGroupBox_ColSetting.Controls.Add(this.checkBox_KholasehFYSMSSumMaliatiF);
            this.uiGroupBox_ColSetting.Controls.Add(this.checkBox_KholasehFYSMSSumSubTotalPriceF);
            this.uiGroupBox_ColSetting.Controls.Add(this.checkBox_KholasehFYSMSSumTakhfifSatriF);
            this.uiGroupBox_ColSetting.Location = new System.Drawing.Point(15, 70);
            this.uiGroupBox_ColSetting.Name = "uiGroupBox_ColSetting";
            this.uiGroupBox_ColSetting.Size = new System.Drawing.Size(450, 223);
            this.uiGroupBox_ColSetting.TabIndex = 10;
            this.uiGroupBox_ColSetting.Text = "ستونهای سطر فروش";
            this.uiGroupBox_ColSetting.UseCompatibleTextRendering = true;
            // 
            // checkBox_KholasehFYSMSSumAvarezF
            // 
            this.checkBox_KholasehFYSMSSumAvarezF.AutoSize = true;
            this.checkBox_KholasehFYSMSSumAvarezF.Location = new System.Drawing.Point(288, 149);
            this.checkBox_KholasehFYSMSSumAvarezF.Name = "checkBox_KholasehFYSMSSumAvarezF";
            this.checkBox_KholasehFYSMSSumAvarezF.Size = new System.Drawing.Size(134, 22);
            this.checkBox_KholasehFYSMSSumAvarezF.TabIndex = 10;
            this.checkBox_KholasehFYSMSSumAvarezF.Text = "جمع عوارض سطری";
            this.checkBox_KholasehFYSMSSumAvarezF.UseCompatibleTextRendering = true;
            this.checkBox_KholasehFYSMSSumAvarezF.UseVisualStyleBackColor = true;
            this.checkBox_KholasehFYSMSSumAvarezF.CheckedChanged += new System.EventHandler(this.checkBox_KholasehFYSMSSumAvarezF_CheckedChanged);
            // 
            // checkBox_KholasehFYSMSSumTotalPriceF
            // 
            this.checkBox_KholasehFYSMSSumTotalPriceF.AutoSize = true;
            this.checkBox_KholasehFYSMSSumTotalPriceF.Location = new System.Drawing.Point(293, 169);
            this.checkBox_KholasehFYSMSSumTotalPriceF.Name = "checkBox_KholasehFYSMSSumTotalPriceF";
            this.checkBox_KholasehFYSMSSumTotalPriceF.Size = new System.Drawing.Size(129, 22);
            this.checkBox_KholasehFYSMSSumTotalPriceF.TabIndex = 11;
            this.checkBox_KholasehFYSMSSumTotalPriceF.Text = "جمع خالص سطری";
            this.checkBox_KholasehFYSMSSumTotalPriceF.UseCompatibleTextRendering = true;
            this.checkBox_KholasehFYSMSSumTotalPriceF.UseVisualStyleBackColor = true;
            this.checkBox_KholasehFYSMSSumTotalPriceF.CheckedChanged += new System.EventHandler(this.checkBox_KholasehFYSMSSumTotalPriceF_CheckedChanged);
            // 
            // checkBox_KholasehFYSMSTakhfifKolliF
            // 
            this.checkBox_KholasehFYSMSTakhfifKolliF.AutoSize = true;
            this.checkBox_KholasehFYSMSTakhfifKolliF.Location = new System.Drawing.Point(295, 189);
            this.checkBox_KholasehFYSMSTakhfifKolliF.Name = "checkBox_KholasehFYSMSTakhfifKolliF";
            this.checkBox_KholasehFYSMSTakhfifKolliF.Size = new System.Drawing.Size(127, 22);
            this.checkBox_KholasehFYSMSTakhfifKolliF.TabIndex = 12;
            this.checkBox_KholasehFYSMSTakhfifKolliF.Text = "جمع کسورات کلی";
            this.checkBox_KholasehFYSMSTakhfifKolliF.UseCompatibleTextRendering = true;
            this.checkBox_KholasehFYSMSTakhfifKolliF.UseVisualStyleBackColor = true;
            this.checkBox_KholasehFYSMSTakhfifKolliF.CheckedChanged += new System.EventHandler(this.checkBox_KholasehFYSMSTakhfifKolliF_CheckedChanged);
            // 
            // checkBox_KholasehFYSMSSumFewInvoiceWithTotalDiscountF
            // 
            this.checkBox_KholasehFYSMSSumFewInvoiceWithTotalDiscountF.AutoSize = true;
            this.checkBox_KholasehFYSMSSumFewInvoiceWithTotalDiscountF.Location = new System.Drawing.Point(16, 30);
            this.checkBox_KholasehFYSMSSumFewInvoiceWithTotalDiscountF.Name = "checkBox_KholasehFYSMSSumFewInvoiceWithTotalDiscountF";
            this.checkBox_KholasehFYSMSSumFewInvoiceWithTotalDiscountF.Size = new System.Drawing.Size(154, 22);
            this.checkBox_KholasehFYSMSSumFewInvoiceWithTotalDiscountF.TabIndex = 13;
            this.checkBox_KholasehFYSMSSumFewInvoiceWithTotalDiscountF.Text = "تعداد دارای تخفیف کلی";
            this.checkBox_KholasehFYSMSSumFewInvoiceWithTotalDiscountF.UseCompatibleTextRendering = true;
            this.checkBox_KholasehFYSMSSumFewInvoiceWithTotalDiscountF.UseVisualStyleBackColor = true;
            this.checkBox_KholasehFYSMSSumFewInvoiceWithTotalDiscountF.CheckedChanged += new System.EventHandler(this.checkBox_KholasehFYSMSSumFewInvoiceWithTotalDiscountF_CheckedChanged);
            // 
            // checkBox_KholasehFYSMSEzafatKolliF
            // 
            this.checkBox_KholasehFYSMSEzafatKolliF.AutoSize = true;
            this.checkBox_KholasehFYSMSEzafatKolliF.Location = new System.Drawing.Point(51, 50);
            this.checkBox_KholasehFYSMSEzafatKolliF.Name = "checkBox_KholasehFYSMSEzafatKolliF";
            this.checkBox_KholasehFYSMSEzafatKolliF.Size = new System.Drawing.Size(119, 22);
            this.checkBox_KholasehFYSMSEzafatKolliF.TabIndex = 14;
            this.checkBox_KholasehFYSMSEzafatKolliF.Text = "جمع اضافات کلی";
            this.checkBox_KholasehFYSMSEzafatKolliF.UseCompatibleTextRendering = true;
            this.checkBox_KholasehFYSMSEzafatKolliF.UseVisualStyleBackColor = true;
            this.checkBox_KholasehFYSMSEzafatKolliF.CheckedChanged += new System.EventHandler(this.checkBox_KholasehFYSMSEzafatKolliF_CheckedChanged);
            // 
            // checkBox_KholasehFYSMSKhalesKolliF
            // 
            this.checkBox_KholasehFYSMSKhalesKolliF.AutoSize = true;
            this.checkBox_KholasehFYSMSKhalesKolliF.Location = new System.Drawing.Point(56, 70);
            this.checkBox_KholasehFYSMSKhalesKolliF.Name = "checkBox_KholasehFYSMSKhalesKolliF";
            this.checkBox_KholasehFYSMSKhalesKolliF.Size = new System.Drawing.Size(114, 22);
            this.checkBox_KholasehFYSMSKhalesKolliF.TabIndex = 15;
            this.checkBox_KholasehFYSMSKhalesKolliF.Text = "جمع خالص کلی";
            this.checkBox_KholasehFYSMSKhalesKolliF.UseCompatibleTextRendering = true;
            this.checkBox_KholasehFYSMSKhalesKolliF.UseVisualStyleBackColor = true;
            this.checkBox_KholasehFYSMSKhalesKolliF.CheckedChanged += new System.EventHandler(this.checkBox_KholasehFYSMSKhalesKolliF_CheckedChanged);
            // 
            // checkBox_KholasehFYSMSSumFNaghdF
            // 
            this.checkBox_KholasehFYSMSSumFNaghdF.AutoSize = true;
            this.checkBox_KholasehFYSMSSumFNaghdF.Location = new System.Drawing.Point(99, 90);
            this.checkBox_KholasehFYSMSSumFNaghdF.Name = "checkBox_KholasehFYSMSSumFNaghdF";
            this.checkBox_KholasehFYSMSSumFNaghdF.Size = new System.Drawing.Size(71, 22);
            this.checkBox_KholasehFYSMSSumFNaghdF.TabIndex = 16;
            this.checkBox_KholasehFYSMSSumFNaghdF.Text = "جمع نقد";
            this.checkBox_KholasehFYSMSSumFNaghdF.UseCompatibleTextRendering = true;
            this.checkBox_KholasehFYSMSSumFNaghdF.UseVisualStyleBackColor = true;
            this.checkBox_KholasehFYSMSSumFNaghdF.CheckedChanged += new System.EventHandler(this.checkBox_KholasehFYSMSSumFNaghdF_CheckedChanged);
            // 
            // checkBox_KholasehFYSMSSumFcartF
            // 
            this.checkBox_KholasehFYSMSSumFcartF.AutoSize = true;
            this.checkBox_KholasehFYSMSSumFcartF.Location = new System.Drawing.Point(91, 110);
            this.checkBox_KholasehFYSMSSumFcartF.Name = "checkBox_KholasehFYSMSSumFcartF";
            this.checkBox_KholasehFYSMSSumFcartF.Size = new System.Drawing.Size(79, 22);
            this.checkBox_KholasehFYSMSSumFcartF.TabIndex = 17;
            this.checkBox_KholasehFYSMSSumFcartF.Text = "جمع کارت";
            this.checkBox_KholasehFYSMSSumFcartF.UseCompatibleTextRendering = true;
            this.checkBox_KholasehFYSMSSumFcartF.UseVisualStyleBackColor = true;
            this.checkBox_KholasehFYSMSSumFcartF.CheckedChanged += new System.EventHandler(this.checkBox_KholasehFYSMSSumFcartF_CheckedChanged);
            // 
            // checkBox_KholasehFYSMSSumFCheckF
            // 
            this.checkBox_KholasehFYSMSSumFCheckF.AutoSize = true;
            this.checkBox_KholasehFYSMSSumFCheckF.Location = new System.Drawing.Point(95, 130);
            this.checkBox_KholasehFYSMSSumFCheckF.Name = "checkBox_KholasehFYSMSSumFCheckF";
            this.checkBox_KholasehFYSMSSumFCheckF.Size = new System.Drawing.Size(75, 22);
            this.checkBox_KholasehFYSMSSumFCheckF.TabIndex = 18;
            this.checkBox_KholasehFYSMSSumFCheckF.Text = "جمع چک";
            this.checkBox_KholasehFYSMSSumFCheckF.UseCompatibleTextRendering = true;
            this.checkBox_KholasehFYSMSSumFCheckF.UseVisualStyleBackColor = true;
            this.checkBox_KholasehFYSMSSumFCheckF.CheckedChanged += new System.EventHandler(this.checkBox_KholasehFYSMSSumFCheckF_CheckedChanged);
            // 
            // checkBox_KholasehFYSMSSumFNesiehF
            // 
            this.checkBox_KholasehFYSMSSumFNesiehF.AutoSize = true;
            this.checkBox_KholasehFYSMSSumFNesiehF.Location = new System.Drawing.Point(87, 150);
            this.checkBox_KholasehFYSMSSumFNesiehF.Name = "checkBox_KholasehFYSMSSumFNesiehF";
            this.checkBox_KholasehFYSMSSumFNesiehF.Size = new System.Drawing.Size(83, 22);
            this.checkBox_KholasehFYSMSSumFNesiehF.TabIndex = 19;
            this.checkBox_KholasehFYSMSSumFNesiehF.Text = "جمع نسیه";
            this.checkBox_KholasehFYSMSSumFNesiehF.UseCompatibleTextRendering = true;
            this.checkBox_KholasehFYSMSSumFNesiehF.UseVisualStyleBackColor = true;
            this.checkBox_KholasehFYSMSSumFNesiehF.CheckedChanged += new System.EventHandler(this.checkBox_KholasehFYSMSSumFNesiehF_CheckedChanged);
            // 
            // checkBox_KholasehFYSMSSumGerdShodehF
            // 
            this.checkBox_KholasehFYSMSSumGerdShodehF.AutoSize = true;
            this.checkBox_KholasehFYSMSSumGerdShodehF.Location = new System.Drawing.Point(68, 169);
            this.checkBox_KholasehFYSMSSumGerdShodehF.Name = "checkBox_KholasehFYSMSSumGerdShodehF";
            this.checkBox_KholasehFYSMSSumGerdShodehF.Size = new System.Drawing.Size(102, 22);
            this.checkBox_KholasehFYSMSSumGerdShodehF.TabIndex = 20;
            this.checkBox_KholasehFYSMSSumGerdShodehF.Text = "جمع گرد شده";
            this.checkBox_KholasehFYSMSSumGerdShodehF.UseCompatibleTextRendering = true;
            this.checkBox_KholasehFYSMSSumGerdShodehF.UseVisualStyleBackColor = true;
            this.checkBox_KholasehFYSMSSumGerdShodehF.CheckedChanged += new System.EventHandler(this.checkBox_KholasehFYSMSSumGerdShodehF_CheckedChanged);
            // 
            // checkBox_KholasehFYSMSSumTotalPriceAfterGerdshodehF
            // 
            this.checkBox_KholasehFYSMSSumTotalPriceAfterGerdshodehF.AutoSize = true;
            this.checkBox_KholasehFYSMSSumTotalPriceAfterGerdshodehF.Location = new System.Drawing.Point(49, 189);
            this.checkBox_KholasehFYSMSSumTotalPriceAfterGerdshodehF.Name = "checkBox_KholasehFYSMSSumTotalPriceAfterGerdshodehF";
            this.checkBox_KholasehFYSMSSumTotalPriceAfterGerdshodehF.Size = new System.Drawing.Size(121, 22);
            this.checkBox_KholasehFYSMSSumTotalPriceAfterGerdshodehF.TabIndex = 21;
            this.checkBox_KholasehFYSMSSumTotalPriceAfterGerdshodehF.Text = "جمع خالص نهایی";
            this.checkBox_KholasehFYSMSSumTotalPriceAfterGerdshodehF.UseCompatibleTextRendering = true;
            this.checkBox_KholasehFYSMSSumTotalPriceAfterGerdshodehF.UseVisualStyleBackColor = true;
            this.checkBox_KholasehFYSMSSumTotalPriceAfterGerdshodehF.CheckedChanged += new System.EventHandler(this.checkBox_KholasehFYSMSSumTotalPriceAfterGerdshodehF_CheckedChanged);
            // 
            // comboBox_SelectRow
            // 
            this.comboBox_SelectRow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SelectRow.FormattingEnabled = true;
            this.comboBox_SelectRow.Items.AddRange(new object[] {
            "سطر فروش",
            "سطر برگشت از فروش",
            "سطر خالص"});
            this.comboBox_SelectRow.Location = new System.Drawing.Point(148, 38);
            this.comboBox_SelectRow.Name = "comboBox_SelectRow";
            this.comboBox_SelectRow.Size = new System.Drawing.Size(231, 24);
            this.comboBox_SelectRow.TabIndex = 24;
            this.comboBox_SelectRow.SelectionChangeCommitted += new System.EventHandler(this.comboBox_SelectRow_SelectionChangeCommitted);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(392, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 21);
            this.label1.TabIndex = 25;
            this.label1.Text = "انتخاب سطر";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // KholasehFYWithDetailSMSSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 434);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "KholasehFYWithDetailSMSSettingForm";
            this.Text = "تنظیمات پیامک خلاصه فروش و برگشت از فروش با جزئیات";
            this.Load += new System.EventHandler(this.KholasehFYWithDetailSMSSettingForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_ColSetting)).EndInit();
            this.uiGroupBox_ColSetting.ResumeLayout(false);
            this.uiGroupBox_ColSetting.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox checkBox_KholasehFYSMSSumFewInvoiceWithRowDiscountF;
        private System.Windows.Forms.CheckBox checkBox_KholasehFYSMSConditions;
        private System.Windows.Forms.CheckBox checkBox_KholasehFYSMSColTypeF;
        private System.Windows.Forms.CheckBox checkBox_KholasehFYSMSSumFewF;
        private System.Windows.Forms.CheckBox checkBox_KholasehFYSMSSumSubTotalPriceF;
        private System.Windows.Forms.CheckBox checkBox_KholasehFYSMSSumTakhfifSatriF;
        private System.Windows.Forms.CheckBox checkBox_KholasehFYSMSSumMaliatiF;
        private System.Windows.Forms.CheckBox checkBox_KholasehFYSMSTitle;
        private System.Windows.Forms.CheckBox checkBox_KholasehFYSMSMyName;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_ColSetting;
        private System.Windows.Forms.CheckBox checkBox_KholasehFYSMSSumTotalPriceF;
        private System.Windows.Forms.CheckBox checkBox_KholasehFYSMSSumAvarezF;
        private System.Windows.Forms.CheckBox checkBox_KholasehFYSMSSumFewInvoiceWithTotalDiscountF;
        private System.Windows.Forms.CheckBox checkBox_KholasehFYSMSTakhfifKolliF;
        private System.Windows.Forms.CheckBox checkBox_KholasehFYSMSSumFcartF;
        private System.Windows.Forms.CheckBox checkBox_KholasehFYSMSSumFNaghdF;
        private System.Windows.Forms.CheckBox checkBox_KholasehFYSMSKhalesKolliF;
        private System.Windows.Forms.CheckBox checkBox_KholasehFYSMSEzafatKolliF;
        private System.Windows.Forms.CheckBox checkBox_KholasehFYSMSSumGerdShodehF;
        private System.Windows.Forms.CheckBox checkBox_KholasehFYSMSSumFNesiehF;
        private System.Windows.Forms.CheckBox checkBox_KholasehFYSMSSumFCheckF;
        private System.Windows.Forms.CheckBox checkBox_KholasehFYSMSSumTotalPriceAfterGerdshodehF;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_SelectRow;
    }
}
