namespace Telbelor.WinUI.Forms
{
    partial class InvoiceSetting1_UserControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.checkBox_NegativeSale = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox_FewOneInInvoice = new System.Windows.Forms.CheckBox();
            this.checkBox_UseBarcodeReader = new System.Windows.Forms.CheckBox();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.checkBox_NoDiscountAfterChangeCustomerWithSellTypePrice = new System.Windows.Forms.CheckBox();
            this.checkBox_NoDiscountAfterSayerGheymatha = new System.Windows.Forms.CheckBox();
            this.checkBox_FewInvoiceOfCustomerInInvoiceForm = new System.Windows.Forms.CheckBox();
            this.button_InvoiceFormColor = new System.Windows.Forms.Button();
            this.checkBox_SelectUserInInvoice = new System.Windows.Forms.CheckBox();
            this.checkBox_GetPriceByTotalPrice = new System.Windows.Forms.CheckBox();
            this.checkBox_DontShowNavigatorSpeedInvoice = new System.Windows.Forms.CheckBox();
            this.checkBox_DeactiveSatriTakhfif = new System.Windows.Forms.CheckBox();
            this.checkBox_GotoLastRowInSpeedInvoice = new System.Windows.Forms.CheckBox();
            this.checkBox_TakhfifMoredi = new System.Windows.Forms.CheckBox();
            this.checkBox_NoChangeStateOfOuti = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowNewProductInInvoice = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowImageOfProductInInvoice = new System.Windows.Forms.CheckBox();
            this.checkBox_ShamelActiveInProductSearch = new System.Windows.Forms.CheckBox();
            this.checkBox_FullSearchProductInInvoice = new System.Windows.Forms.CheckBox();
            this.checkBox_Beep = new System.Windows.Forms.CheckBox();
            this.checkBox8_QuestionBeforDel = new System.Windows.Forms.CheckBox();
            this.checkBox_SumTekrariInOwnRow = new System.Windows.Forms.CheckBox();
            this.uiGroupBox_Discount = new Janus.Windows.EditControls.UIGroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridView_DiscountInSeasons = new System.Windows.Forms.DataGridView();
            this.panel_Discount = new System.Windows.Forms.Panel();
            this.button_DelAll = new System.Windows.Forms.Button();
            this.panel_Search = new System.Windows.Forms.Panel();
            this.textBox_ProductCode = new System.Windows.Forms.TextBox();
            this.button_Biyab = new System.Windows.Forms.Button();
            this.comboBox_DiscountTypeValue = new System.Windows.Forms.ComboBox();
            this.comboBox_DiscountType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox_SearchProductInList = new System.Windows.Forms.CheckBox();
            this.button_DeleteDiscountSeasons = new System.Windows.Forms.Button();
            this.button_EditDiscountSeasons = new System.Windows.Forms.Button();
            this.button_NewDiscountSeasons = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.uiGroupBox_DefaultAnbar = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox_ForiDefaultAnbarId = new System.Windows.Forms.ComboBox();
            this.checkBox_ForiHasDefaultAnbar = new System.Windows.Forms.CheckBox();
            this.comboBox_MasrafiDefaultAnbarId = new System.Windows.Forms.ComboBox();
            this.checkBox_MasrafiHasDefaultAnbar = new System.Windows.Forms.CheckBox();
            this.comboBox_ZayeatDefaultAnbarId = new System.Windows.Forms.ComboBox();
            this.checkBox_ZayeatHasDefaultAnbar = new System.Windows.Forms.CheckBox();
            this.comboBox_BarKharidDefaultAnbarId = new System.Windows.Forms.ComboBox();
            this.checkBox_BarKharidHasDefaultAnbar = new System.Windows.Forms.CheckBox();
            this.comboBox_BarForoshDefaultAnbarId = new System.Windows.Forms.ComboBox();
            this.checkBox_BarForoshHasDefaultAnbar = new System.Windows.Forms.CheckBox();
            this.comboBox_KharidDefaultAnbarId = new System.Windows.Forms.ComboBox();
            this.checkBox_KharidHasDefaultAnbar = new System.Windows.Forms.CheckBox();
            this.comboBox_ForoshDefaultAnbarId = new System.Windows.Forms.ComboBox();
            this.checkBox_ForoshHasDefaultAnbar = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Discount)).BeginInit();
            this.uiGroupBox_Discount.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DiscountInSeasons)).BeginInit();
            this.panel_Discount.SuspendLayout();
            this.panel_Search.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_DefaultAnbar)).BeginInit();
            this.uiGroupBox_DefaultAnbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox_NegativeSale
            // 
            this.checkBox_NegativeSale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_NegativeSale.AutoSize = true;
            this.checkBox_NegativeSale.Location = new System.Drawing.Point(531, 101);
            this.checkBox_NegativeSale.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkBox_NegativeSale.Name = "checkBox_NegativeSale";
            this.checkBox_NegativeSale.Size = new System.Drawing.Size(230, 22);
            this.checkBox_NegativeSale.TabIndex = 2;
            this.checkBox_NegativeSale.Text = "در فاكتور بتوان فروش منفي انجام داد.";
            this.checkBox_NegativeSale.UseCompatibleTextRendering = true;
            this.checkBox_NegativeSale.UseVisualStyleBackColor = true;
            this.checkBox_NegativeSale.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // checkBox4
            // 
            this.checkBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(396, 120);
            this.checkBox4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(365, 22);
            this.checkBox4.TabIndex = 3;
            this.checkBox4.Text = "بعد از تاييد فاكتور ، سطرهاي آن در فاکتور جدید ، حذف نشود .";
            this.checkBox4.UseCompatibleTextRendering = true;
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // checkBox5
            // 
            this.checkBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(608, 139);
            this.checkBox5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(153, 22);
            this.checkBox5.TabIndex = 4;
            this.checkBox5.Text = "عدم تكرار كالا در فاكتور ";
            this.checkBox5.UseCompatibleTextRendering = true;
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // checkBox6
            // 
            this.checkBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(475, 157);
            this.checkBox6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(286, 22);
            this.checkBox6.TabIndex = 5;
            this.checkBox6.Text = "درج توضيحات هر كالا در ستون توضيحات فاكتور .";
            this.checkBox6.UseCompatibleTextRendering = true;
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
            // 
            // checkBox7
            // 
            this.checkBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(518, 177);
            this.checkBox7.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(243, 22);
            this.checkBox7.TabIndex = 6;
            this.checkBox7.Text = "عدم نمايش فرم جستجوي كالا در فاكتور";
            this.checkBox7.UseCompatibleTextRendering = true;
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
            // 
            // checkBox10
            // 
            this.checkBox10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox10.AutoSize = true;
            this.checkBox10.Location = new System.Drawing.Point(626, 5);
            this.checkBox10.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(147, 22);
            this.checkBox10.TabIndex = 9;
            this.checkBox10.Text = "تخفيف كالا در ايام ويژه";
            this.checkBox10.UseCompatibleTextRendering = true;
            this.checkBox10.UseVisualStyleBackColor = true;
            this.checkBox10.CheckedChanged += new System.EventHandler(this.checkBox10_CheckedChanged);
            // 
            // checkBox_FewOneInInvoice
            // 
            this.checkBox_FewOneInInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_FewOneInInvoice.AutoSize = true;
            this.checkBox_FewOneInInvoice.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkBox_FewOneInInvoice.Location = new System.Drawing.Point(472, 39);
            this.checkBox_FewOneInInvoice.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkBox_FewOneInInvoice.Name = "checkBox_FewOneInInvoice";
            this.checkBox_FewOneInInvoice.Size = new System.Drawing.Size(278, 22);
            this.checkBox_FewOneInInvoice.TabIndex = 0;
            this.checkBox_FewOneInInvoice.Text = "در صدور فاكتور تعداد كالا 1 در نظر گرفته شود .";
            this.checkBox_FewOneInInvoice.UseCompatibleTextRendering = true;
            this.checkBox_FewOneInInvoice.UseVisualStyleBackColor = true;
            this.checkBox_FewOneInInvoice.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkBox_UseBarcodeReader
            // 
            this.checkBox_UseBarcodeReader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_UseBarcodeReader.AutoSize = true;
            this.checkBox_UseBarcodeReader.Location = new System.Drawing.Point(623, 19);
            this.checkBox_UseBarcodeReader.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkBox_UseBarcodeReader.Name = "checkBox_UseBarcodeReader";
            this.checkBox_UseBarcodeReader.Size = new System.Drawing.Size(138, 22);
            this.checkBox_UseBarcodeReader.TabIndex = 19;
            this.checkBox_UseBarcodeReader.Text = "استفاده از باركدخوان";
            this.checkBox_UseBarcodeReader.UseCompatibleTextRendering = true;
            this.checkBox_UseBarcodeReader.UseVisualStyleBackColor = true;
            this.checkBox_UseBarcodeReader.CheckedChanged += new System.EventHandler(this.checkBox12_CheckedChanged);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox1.Controls.Add(this.checkBox_NoDiscountAfterChangeCustomerWithSellTypePrice);
            this.uiGroupBox1.Controls.Add(this.checkBox_NoDiscountAfterSayerGheymatha);
            this.uiGroupBox1.Controls.Add(this.checkBox_FewInvoiceOfCustomerInInvoiceForm);
            this.uiGroupBox1.Controls.Add(this.button_InvoiceFormColor);
            this.uiGroupBox1.Controls.Add(this.checkBox_SelectUserInInvoice);
            this.uiGroupBox1.Controls.Add(this.checkBox_GetPriceByTotalPrice);
            this.uiGroupBox1.Controls.Add(this.checkBox_DontShowNavigatorSpeedInvoice);
            this.uiGroupBox1.Controls.Add(this.checkBox_DeactiveSatriTakhfif);
            this.uiGroupBox1.Controls.Add(this.checkBox_GotoLastRowInSpeedInvoice);
            this.uiGroupBox1.Controls.Add(this.checkBox_TakhfifMoredi);
            this.uiGroupBox1.Controls.Add(this.checkBox_NoChangeStateOfOuti);
            this.uiGroupBox1.Controls.Add(this.checkBox_ShowNewProductInInvoice);
            this.uiGroupBox1.Controls.Add(this.checkBox_ShowImageOfProductInInvoice);
            this.uiGroupBox1.Controls.Add(this.checkBox_ShamelActiveInProductSearch);
            this.uiGroupBox1.Controls.Add(this.checkBox_FullSearchProductInInvoice);
            this.uiGroupBox1.Controls.Add(this.checkBox_Beep);
            this.uiGroupBox1.Controls.Add(this.checkBox8_QuestionBeforDel);
            this.uiGroupBox1.Controls.Add(this.checkBox_SumTekrariInOwnRow);
            this.uiGroupBox1.Controls.Add(this.checkBox_FewOneInInvoice);
            this.uiGroupBox1.Controls.Add(this.checkBox6);
            this.uiGroupBox1.Controls.Add(this.checkBox_UseBarcodeReader);
            this.uiGroupBox1.Controls.Add(this.checkBox5);
            this.uiGroupBox1.Controls.Add(this.checkBox4);
            this.uiGroupBox1.Controls.Add(this.checkBox_NegativeSale);
            this.uiGroupBox1.Controls.Add(this.checkBox7);
            this.uiGroupBox1.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
            this.uiGroupBox1.Location = new System.Drawing.Point(4, 3);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(781, 325);
            this.uiGroupBox1.TabIndex = 20;
            this.uiGroupBox1.Text = "گزينه هاي كلي";
            this.uiGroupBox1.UseCompatibleTextRendering = true;
            this.uiGroupBox1.Click += new System.EventHandler(this.uiGroupBox1_Click);
            // 
            // checkBox_NoDiscountAfterChangeCustomerWithSellTypePrice
            // 
            this.checkBox_NoDiscountAfterChangeCustomerWithSellTypePrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_NoDiscountAfterChangeCustomerWithSellTypePrice.AutoSize = true;
            this.checkBox_NoDiscountAfterChangeCustomerWithSellTypePrice.Location = new System.Drawing.Point(29, 234);
            this.checkBox_NoDiscountAfterChangeCustomerWithSellTypePrice.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkBox_NoDiscountAfterChangeCustomerWithSellTypePrice.Name = "checkBox_NoDiscountAfterChangeCustomerWithSellTypePrice";
            this.checkBox_NoDiscountAfterChangeCustomerWithSellTypePrice.Size = new System.Drawing.Size(732, 22);
            this.checkBox_NoDiscountAfterChangeCustomerWithSellTypePrice.TabIndex = 43;
            this.checkBox_NoDiscountAfterChangeCustomerWithSellTypePrice.Text = "در فاکتور فروش بعد از تغییر طرف حساب فاکتور ، در صورت استفاده از سطح قیمت دوم به بعد ، تخفیف سطری در نظر گرفته نشود";
            this.checkBox_NoDiscountAfterChangeCustomerWithSellTypePrice.UseCompatibleTextRendering = true;
            this.checkBox_NoDiscountAfterChangeCustomerWithSellTypePrice.UseVisualStyleBackColor = true;
            this.checkBox_NoDiscountAfterChangeCustomerWithSellTypePrice.CheckedChanged += new System.EventHandler(this.checkBox_NoDiscountAfterChangeCustomerWithSellTypePrice_CheckedChanged);
            // 
            // checkBox_NoDiscountAfterSayerGheymatha
            // 
            this.checkBox_NoDiscountAfterSayerGheymatha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_NoDiscountAfterSayerGheymatha.AutoSize = true;
            this.checkBox_NoDiscountAfterSayerGheymatha.Location = new System.Drawing.Point(402, 215);
            this.checkBox_NoDiscountAfterSayerGheymatha.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkBox_NoDiscountAfterSayerGheymatha.Name = "checkBox_NoDiscountAfterSayerGheymatha";
            this.checkBox_NoDiscountAfterSayerGheymatha.Size = new System.Drawing.Size(359, 22);
            this.checkBox_NoDiscountAfterSayerGheymatha.TabIndex = 42;
            this.checkBox_NoDiscountAfterSayerGheymatha.Text = "تخفیف سطری بعد از اعمال سایر قیمتها ، در نظر گرفته نشود";
            this.checkBox_NoDiscountAfterSayerGheymatha.UseCompatibleTextRendering = true;
            this.checkBox_NoDiscountAfterSayerGheymatha.UseVisualStyleBackColor = true;
            this.checkBox_NoDiscountAfterSayerGheymatha.CheckedChanged += new System.EventHandler(this.checkBox_NoDiscountAfterSayerGheymatha_CheckedChanged);
            // 
            // checkBox_FewInvoiceOfCustomerInInvoiceForm
            // 
            this.checkBox_FewInvoiceOfCustomerInInvoiceForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_FewInvoiceOfCustomerInInvoiceForm.AutoSize = true;
            this.checkBox_FewInvoiceOfCustomerInInvoiceForm.Location = new System.Drawing.Point(98, 139);
            this.checkBox_FewInvoiceOfCustomerInInvoiceForm.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkBox_FewInvoiceOfCustomerInInvoiceForm.Name = "checkBox_FewInvoiceOfCustomerInInvoiceForm";
            this.checkBox_FewInvoiceOfCustomerInInvoiceForm.Size = new System.Drawing.Size(294, 22);
            this.checkBox_FewInvoiceOfCustomerInInvoiceForm.TabIndex = 41;
            this.checkBox_FewInvoiceOfCustomerInInvoiceForm.Text = "نمایش تعداد فاکتورهای مشتری در فاکتور رسمی";
            this.checkBox_FewInvoiceOfCustomerInInvoiceForm.UseCompatibleTextRendering = true;
            this.checkBox_FewInvoiceOfCustomerInInvoiceForm.UseVisualStyleBackColor = true;
            this.checkBox_FewInvoiceOfCustomerInInvoiceForm.CheckedChanged += new System.EventHandler(this.checkBox_FewInvoiceOfCustomerInInvoiceForm_CheckedChanged);
            // 
            // button_InvoiceFormColor
            // 
            this.button_InvoiceFormColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_InvoiceFormColor.Location = new System.Drawing.Point(157, 281);
            this.button_InvoiceFormColor.Name = "button_InvoiceFormColor";
            this.button_InvoiceFormColor.Size = new System.Drawing.Size(153, 30);
            this.button_InvoiceFormColor.TabIndex = 40;
            this.button_InvoiceFormColor.Text = "تنظیم رنگ فاکتور";
            this.button_InvoiceFormColor.UseCompatibleTextRendering = true;
            this.button_InvoiceFormColor.UseVisualStyleBackColor = true;
            this.button_InvoiceFormColor.Click += new System.EventHandler(this.button_InvoiceFormColor_Click);
            // 
            // checkBox_SelectUserInInvoice
            // 
            this.checkBox_SelectUserInInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_SelectUserInInvoice.AutoSize = true;
            this.checkBox_SelectUserInInvoice.Location = new System.Drawing.Point(315, 293);
            this.checkBox_SelectUserInInvoice.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkBox_SelectUserInInvoice.Name = "checkBox_SelectUserInInvoice";
            this.checkBox_SelectUserInInvoice.Size = new System.Drawing.Size(446, 22);
            this.checkBox_SelectUserInInvoice.TabIndex = 39;
            this.checkBox_SelectUserInInvoice.Text = "در زمان صدور فاکتور فروش و برگشتی ، نام کاربر صادر کننده قابل تنظیم باشد";
            this.checkBox_SelectUserInInvoice.UseCompatibleTextRendering = true;
            this.checkBox_SelectUserInInvoice.UseVisualStyleBackColor = true;
            this.checkBox_SelectUserInInvoice.CheckedChanged += new System.EventHandler(this.checkBox_SelectUserInInvoice_CheckedChanged);
            // 
            // checkBox_GetPriceByTotalPrice
            // 
            this.checkBox_GetPriceByTotalPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_GetPriceByTotalPrice.AutoSize = true;
            this.checkBox_GetPriceByTotalPrice.Location = new System.Drawing.Point(374, 274);
            this.checkBox_GetPriceByTotalPrice.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkBox_GetPriceByTotalPrice.Name = "checkBox_GetPriceByTotalPrice";
            this.checkBox_GetPriceByTotalPrice.Size = new System.Drawing.Size(387, 22);
            this.checkBox_GetPriceByTotalPrice.TabIndex = 38;
            this.checkBox_GetPriceByTotalPrice.Text = "در فاکتور خرید ، محاسبه قیمت جزء بر حسب قیمت کل انجام گردد";
            this.checkBox_GetPriceByTotalPrice.UseCompatibleTextRendering = true;
            this.checkBox_GetPriceByTotalPrice.UseVisualStyleBackColor = true;
            this.checkBox_GetPriceByTotalPrice.CheckedChanged += new System.EventHandler(this.checkBox_GetPriceByTotalPrice_CheckedChanged);
            // 
            // checkBox_DontShowNavigatorSpeedInvoice
            // 
            this.checkBox_DontShowNavigatorSpeedInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_DontShowNavigatorSpeedInvoice.AutoSize = true;
            this.checkBox_DontShowNavigatorSpeedInvoice.Location = new System.Drawing.Point(99, 120);
            this.checkBox_DontShowNavigatorSpeedInvoice.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkBox_DontShowNavigatorSpeedInvoice.Name = "checkBox_DontShowNavigatorSpeedInvoice";
            this.checkBox_DontShowNavigatorSpeedInvoice.Size = new System.Drawing.Size(293, 22);
            this.checkBox_DontShowNavigatorSpeedInvoice.TabIndex = 37;
            this.checkBox_DontShowNavigatorSpeedInvoice.Text = "مرورگر فاکتورها ، در فرم فروش فوری مخفی گردد";
            this.checkBox_DontShowNavigatorSpeedInvoice.UseCompatibleTextRendering = true;
            this.checkBox_DontShowNavigatorSpeedInvoice.UseVisualStyleBackColor = true;
            this.checkBox_DontShowNavigatorSpeedInvoice.CheckedChanged += new System.EventHandler(this.checkBox_DontShowNavigatorSpeedInvoice_CheckedChanged);
            // 
            // checkBox_DeactiveSatriTakhfif
            // 
            this.checkBox_DeactiveSatriTakhfif.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_DeactiveSatriTakhfif.AutoSize = true;
            this.checkBox_DeactiveSatriTakhfif.Location = new System.Drawing.Point(212, 101);
            this.checkBox_DeactiveSatriTakhfif.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkBox_DeactiveSatriTakhfif.Name = "checkBox_DeactiveSatriTakhfif";
            this.checkBox_DeactiveSatriTakhfif.Size = new System.Drawing.Size(180, 22);
            this.checkBox_DeactiveSatriTakhfif.TabIndex = 36;
            this.checkBox_DeactiveSatriTakhfif.Text = "تخفیف سطری غیرفعال گردد";
            this.checkBox_DeactiveSatriTakhfif.UseCompatibleTextRendering = true;
            this.checkBox_DeactiveSatriTakhfif.UseVisualStyleBackColor = true;
            this.checkBox_DeactiveSatriTakhfif.CheckedChanged += new System.EventHandler(this.checkBox_DeactiveSatriTakhfif_CheckedChanged);
            // 
            // checkBox_GotoLastRowInSpeedInvoice
            // 
            this.checkBox_GotoLastRowInSpeedInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_GotoLastRowInSpeedInvoice.AutoSize = true;
            this.checkBox_GotoLastRowInSpeedInvoice.Location = new System.Drawing.Point(432, 82);
            this.checkBox_GotoLastRowInSpeedInvoice.Name = "checkBox_GotoLastRowInSpeedInvoice";
            this.checkBox_GotoLastRowInSpeedInvoice.Size = new System.Drawing.Size(318, 22);
            this.checkBox_GotoLastRowInSpeedInvoice.TabIndex = 35;
            this.checkBox_GotoLastRowInSpeedInvoice.Text = "در فروش فوری کالای وارد شده در سطر آخر قرار بگیرد";
            this.checkBox_GotoLastRowInSpeedInvoice.UseCompatibleTextRendering = true;
            this.checkBox_GotoLastRowInSpeedInvoice.UseVisualStyleBackColor = true;
            this.checkBox_GotoLastRowInSpeedInvoice.CheckedChanged += new System.EventHandler(this.checkBox_GotoLastRowInSpeedInvoice_CheckedChanged);
            // 
            // checkBox_TakhfifMoredi
            // 
            this.checkBox_TakhfifMoredi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_TakhfifMoredi.AutoSize = true;
            this.checkBox_TakhfifMoredi.Location = new System.Drawing.Point(143, 253);
            this.checkBox_TakhfifMoredi.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkBox_TakhfifMoredi.Name = "checkBox_TakhfifMoredi";
            this.checkBox_TakhfifMoredi.Size = new System.Drawing.Size(618, 22);
            this.checkBox_TakhfifMoredi.TabIndex = 34;
            this.checkBox_TakhfifMoredi.Text = "تخفیف سطری هر کالا بر اساس مقداری که در فرم کالا مشخص شده عمل گردد و بر اساس جدول زیر نباشد";
            this.checkBox_TakhfifMoredi.UseCompatibleTextRendering = true;
            this.checkBox_TakhfifMoredi.UseVisualStyleBackColor = true;
            this.checkBox_TakhfifMoredi.CheckedChanged += new System.EventHandler(this.checkBox_TakhfifMoredi_CheckedChanged);
            // 
            // checkBox_NoChangeStateOfOuti
            // 
            this.checkBox_NoChangeStateOfOuti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_NoChangeStateOfOuti.AutoSize = true;
            this.checkBox_NoChangeStateOfOuti.Location = new System.Drawing.Point(42, 82);
            this.checkBox_NoChangeStateOfOuti.Name = "checkBox_NoChangeStateOfOuti";
            this.checkBox_NoChangeStateOfOuti.Size = new System.Drawing.Size(350, 22);
            this.checkBox_NoChangeStateOfOuti.TabIndex = 33;
            this.checkBox_NoChangeStateOfOuti.Text = "بعد از تایید فاکتور ، حالت انتخاب اوتی ( بیرون بر ) تغییر نکند";
            this.checkBox_NoChangeStateOfOuti.UseCompatibleTextRendering = true;
            this.checkBox_NoChangeStateOfOuti.UseVisualStyleBackColor = true;
            this.checkBox_NoChangeStateOfOuti.CheckedChanged += new System.EventHandler(this.checkBox_NoChangeStateOfOuti_CheckedChanged);
            // 
            // checkBox_ShowNewProductInInvoice
            // 
            this.checkBox_ShowNewProductInInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ShowNewProductInInvoice.AutoSize = true;
            this.checkBox_ShowNewProductInInvoice.Location = new System.Drawing.Point(136, 61);
            this.checkBox_ShowNewProductInInvoice.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkBox_ShowNewProductInInvoice.Name = "checkBox_ShowNewProductInInvoice";
            this.checkBox_ShowNewProductInInvoice.Size = new System.Drawing.Size(256, 22);
            this.checkBox_ShowNewProductInInvoice.TabIndex = 32;
            this.checkBox_ShowNewProductInInvoice.Text = "نمایش فرم درج کالای جدید در صدور فاکتور";
            this.checkBox_ShowNewProductInInvoice.UseCompatibleTextRendering = true;
            this.checkBox_ShowNewProductInInvoice.UseVisualStyleBackColor = true;
            this.checkBox_ShowNewProductInInvoice.CheckedChanged += new System.EventHandler(this.checkBox_ShowNewProductInInvoice_CheckedChanged);
            // 
            // checkBox_ShowImageOfProductInInvoice
            // 
            this.checkBox_ShowImageOfProductInInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ShowImageOfProductInInvoice.AutoSize = true;
            this.checkBox_ShowImageOfProductInInvoice.Location = new System.Drawing.Point(189, 39);
            this.checkBox_ShowImageOfProductInInvoice.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkBox_ShowImageOfProductInInvoice.Name = "checkBox_ShowImageOfProductInInvoice";
            this.checkBox_ShowImageOfProductInInvoice.Size = new System.Drawing.Size(203, 22);
            this.checkBox_ShowImageOfProductInInvoice.TabIndex = 31;
            this.checkBox_ShowImageOfProductInInvoice.Text = "نمایش عکس کالا در صدور فاکتور";
            this.checkBox_ShowImageOfProductInInvoice.UseCompatibleTextRendering = true;
            this.checkBox_ShowImageOfProductInInvoice.UseVisualStyleBackColor = true;
            this.checkBox_ShowImageOfProductInInvoice.CheckedChanged += new System.EventHandler(this.checkBox_ShowImageOfProductInInvoice_CheckedChanged);
            // 
            // checkBox_ShamelActiveInProductSearch
            // 
            this.checkBox_ShamelActiveInProductSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ShamelActiveInProductSearch.AutoSize = true;
            this.checkBox_ShamelActiveInProductSearch.Location = new System.Drawing.Point(119, 19);
            this.checkBox_ShamelActiveInProductSearch.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkBox_ShamelActiveInProductSearch.Name = "checkBox_ShamelActiveInProductSearch";
            this.checkBox_ShamelActiveInProductSearch.Size = new System.Drawing.Size(273, 22);
            this.checkBox_ShamelActiveInProductSearch.TabIndex = 30;
            this.checkBox_ShamelActiveInProductSearch.Text = "در جستجوی لیست،قسمت شامل فعال گردد";
            this.checkBox_ShamelActiveInProductSearch.UseCompatibleTextRendering = true;
            this.checkBox_ShamelActiveInProductSearch.UseVisualStyleBackColor = true;
            this.checkBox_ShamelActiveInProductSearch.CheckedChanged += new System.EventHandler(this.checkBox_ShamelActiveInProductSearch_CheckedChanged);
            // 
            // checkBox_FullSearchProductInInvoice
            // 
            this.checkBox_FullSearchProductInInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_FullSearchProductInInvoice.AutoSize = true;
            this.checkBox_FullSearchProductInInvoice.Location = new System.Drawing.Point(477, 196);
            this.checkBox_FullSearchProductInInvoice.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkBox_FullSearchProductInInvoice.Name = "checkBox_FullSearchProductInInvoice";
            this.checkBox_FullSearchProductInInvoice.Size = new System.Drawing.Size(284, 22);
            this.checkBox_FullSearchProductInInvoice.TabIndex = 29;
            this.checkBox_FullSearchProductInInvoice.Text = "جستجوی نام کالا در فاکتور ، بصورت کامل باشد";
            this.checkBox_FullSearchProductInInvoice.UseCompatibleTextRendering = true;
            this.checkBox_FullSearchProductInInvoice.UseVisualStyleBackColor = true;
            this.checkBox_FullSearchProductInInvoice.CheckedChanged += new System.EventHandler(this.checkBox_FullSearchProductInInvoice_CheckedChanged);
            // 
            // checkBox_Beep
            // 
            this.checkBox_Beep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_Beep.AutoSize = true;
            this.checkBox_Beep.Location = new System.Drawing.Point(75, 157);
            this.checkBox_Beep.Name = "checkBox_Beep";
            this.checkBox_Beep.Size = new System.Drawing.Size(317, 22);
            this.checkBox_Beep.TabIndex = 28;
            this.checkBox_Beep.Text = "در صورت یافت نشدن کالا ، بوق سیستم بصدا در آید .";
            this.checkBox_Beep.UseCompatibleTextRendering = true;
            this.checkBox_Beep.UseVisualStyleBackColor = true;
            this.checkBox_Beep.CheckedChanged += new System.EventHandler(this.checkBox_Beep_CheckedChanged);
            // 
            // checkBox8_QuestionBeforDel
            // 
            this.checkBox8_QuestionBeforDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox8_QuestionBeforDel.AutoSize = true;
            this.checkBox8_QuestionBeforDel.Location = new System.Drawing.Point(64, 177);
            this.checkBox8_QuestionBeforDel.Name = "checkBox8_QuestionBeforDel";
            this.checkBox8_QuestionBeforDel.Size = new System.Drawing.Size(328, 22);
            this.checkBox8_QuestionBeforDel.TabIndex = 27;
            this.checkBox8_QuestionBeforDel.Text = "در فاکتور ، قبل از حذف یک سطر ، سوال پرسیده شود .";
            this.checkBox8_QuestionBeforDel.UseCompatibleTextRendering = true;
            this.checkBox8_QuestionBeforDel.UseVisualStyleBackColor = true;
            this.checkBox8_QuestionBeforDel.CheckedChanged += new System.EventHandler(this.checkBox8_QuestionBeforDel_CheckedChanged);
            // 
            // checkBox_SumTekrariInOwnRow
            // 
            this.checkBox_SumTekrariInOwnRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_SumTekrariInOwnRow.AutoSize = true;
            this.checkBox_SumTekrariInOwnRow.Location = new System.Drawing.Point(392, 61);
            this.checkBox_SumTekrariInOwnRow.Name = "checkBox_SumTekrariInOwnRow";
            this.checkBox_SumTekrariInOwnRow.Size = new System.Drawing.Size(358, 22);
            this.checkBox_SumTekrariInOwnRow.TabIndex = 26;
            this.checkBox_SumTekrariInOwnRow.Text = "در صدور و چاپ فاکتور ، کالای تکراری به ترتیب ورود جمع گردد";
            this.checkBox_SumTekrariInOwnRow.UseCompatibleTextRendering = true;
            this.checkBox_SumTekrariInOwnRow.UseVisualStyleBackColor = true;
            this.checkBox_SumTekrariInOwnRow.CheckedChanged += new System.EventHandler(this.checkBox_SumTekrariInOwnRow_CheckedChanged);
            // 
            // uiGroupBox_Discount
            // 
            this.uiGroupBox_Discount.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox_Discount.Controls.Add(this.panel1);
            this.uiGroupBox_Discount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uiGroupBox_Discount.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
            this.uiGroupBox_Discount.Location = new System.Drawing.Point(0, 443);
            this.uiGroupBox_Discount.Name = "uiGroupBox_Discount";
            this.uiGroupBox_Discount.Size = new System.Drawing.Size(790, 444);
            this.uiGroupBox_Discount.TabIndex = 21;
            this.uiGroupBox_Discount.Text = "گزينه هاي تخفيف در فاكتور فروش   ";
            this.uiGroupBox_Discount.UseCompatibleTextRendering = true;
            this.uiGroupBox_Discount.Click += new System.EventHandler(this.uiGroupBox2_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.dataGridView_DiscountInSeasons);
            this.panel1.Controls.Add(this.panel_Discount);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(790, 422);
            this.panel1.TabIndex = 20;
            // 
            // dataGridView_DiscountInSeasons
            // 
            this.dataGridView_DiscountInSeasons.AllowUserToAddRows = false;
            this.dataGridView_DiscountInSeasons.AllowUserToDeleteRows = false;
            this.dataGridView_DiscountInSeasons.AllowUserToResizeRows = false;
            this.dataGridView_DiscountInSeasons.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_DiscountInSeasons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_DiscountInSeasons.Location = new System.Drawing.Point(0, 155);
            this.dataGridView_DiscountInSeasons.MultiSelect = false;
            this.dataGridView_DiscountInSeasons.Name = "dataGridView_DiscountInSeasons";
            this.dataGridView_DiscountInSeasons.ReadOnly = true;
            this.dataGridView_DiscountInSeasons.RowHeadersWidth = 20;
            this.dataGridView_DiscountInSeasons.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_DiscountInSeasons.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_DiscountInSeasons.Size = new System.Drawing.Size(786, 263);
            this.dataGridView_DiscountInSeasons.TabIndex = 1;
            this.dataGridView_DiscountInSeasons.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_DiscountInSeasons_CellFormatting);
            // 
            // panel_Discount
            // 
            this.panel_Discount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Discount.Controls.Add(this.button_DelAll);
            this.panel_Discount.Controls.Add(this.panel_Search);
            this.panel_Discount.Controls.Add(this.checkBox_SearchProductInList);
            this.panel_Discount.Controls.Add(this.button_DeleteDiscountSeasons);
            this.panel_Discount.Controls.Add(this.checkBox10);
            this.panel_Discount.Controls.Add(this.button_EditDiscountSeasons);
            this.panel_Discount.Controls.Add(this.button_NewDiscountSeasons);
            this.panel_Discount.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Discount.Location = new System.Drawing.Point(0, 0);
            this.panel_Discount.Name = "panel_Discount";
            this.panel_Discount.Size = new System.Drawing.Size(786, 155);
            this.panel_Discount.TabIndex = 0;
            // 
            // button_DelAll
            // 
            this.button_DelAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_DelAll.Location = new System.Drawing.Point(314, 9);
            this.button_DelAll.Name = "button_DelAll";
            this.button_DelAll.Size = new System.Drawing.Size(75, 36);
            this.button_DelAll.TabIndex = 12;
            this.button_DelAll.Text = "حذف همه";
            this.button_DelAll.UseCompatibleTextRendering = true;
            this.button_DelAll.UseVisualStyleBackColor = true;
            this.button_DelAll.Click += new System.EventHandler(this.button_DelAll_Click);
            // 
            // panel_Search
            // 
            this.panel_Search.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Search.Controls.Add(this.textBox_ProductCode);
            this.panel_Search.Controls.Add(this.button_Biyab);
            this.panel_Search.Controls.Add(this.comboBox_DiscountTypeValue);
            this.panel_Search.Controls.Add(this.comboBox_DiscountType);
            this.panel_Search.Controls.Add(this.label1);
            this.panel_Search.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Search.Location = new System.Drawing.Point(0, 55);
            this.panel_Search.Name = "panel_Search";
            this.panel_Search.Size = new System.Drawing.Size(782, 96);
            this.panel_Search.TabIndex = 11;
            // 
            // textBox_ProductCode
            // 
            this.textBox_ProductCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_ProductCode.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_ProductCode.Location = new System.Drawing.Point(286, 47);
            this.textBox_ProductCode.MaxLength = 50;
            this.textBox_ProductCode.Name = "textBox_ProductCode";
            this.textBox_ProductCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ProductCode.Size = new System.Drawing.Size(278, 27);
            this.textBox_ProductCode.TabIndex = 63;
            this.textBox_ProductCode.TextChanged += new System.EventHandler(this.textBox_ProductCode_TextChanged);
            this.textBox_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ProductCode_KeyDown);
            // 
            // button_Biyab
            // 
            this.button_Biyab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Biyab.Location = new System.Drawing.Point(600, 47);
            this.button_Biyab.Name = "button_Biyab";
            this.button_Biyab.Size = new System.Drawing.Size(92, 36);
            this.button_Biyab.TabIndex = 55;
            this.button_Biyab.Text = "بیاب";
            this.button_Biyab.UseCompatibleTextRendering = true;
            this.button_Biyab.UseVisualStyleBackColor = true;
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // comboBox_DiscountTypeValue
            // 
            this.comboBox_DiscountTypeValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_DiscountTypeValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DiscountTypeValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_DiscountTypeValue.FormattingEnabled = true;
            this.comboBox_DiscountTypeValue.Location = new System.Drawing.Point(285, 12);
            this.comboBox_DiscountTypeValue.Name = "comboBox_DiscountTypeValue";
            this.comboBox_DiscountTypeValue.Size = new System.Drawing.Size(280, 32);
            this.comboBox_DiscountTypeValue.TabIndex = 53;
            this.comboBox_DiscountTypeValue.SelectedIndexChanged += new System.EventHandler(this.comboBox_DiscountTypeValue_SelectedIndexChanged);
            this.comboBox_DiscountTypeValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_DiscountTypeValue_KeyPress);
            // 
            // comboBox_DiscountType
            // 
            this.comboBox_DiscountType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_DiscountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DiscountType.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_DiscountType.FormattingEnabled = true;
            this.comboBox_DiscountType.Items.AddRange(new object[] {
            "گروه اصلی",
            "گروه فرعی",
            "کالای خاص"});
            this.comboBox_DiscountType.Location = new System.Drawing.Point(571, 12);
            this.comboBox_DiscountType.Name = "comboBox_DiscountType";
            this.comboBox_DiscountType.Size = new System.Drawing.Size(121, 32);
            this.comboBox_DiscountType.TabIndex = 3;
            this.comboBox_DiscountType.SelectedIndexChanged += new System.EventHandler(this.comboBox_DiscountType_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(698, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 21);
            this.label1.TabIndex = 2;
            this.label1.Text = "گروه تخفیف";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // checkBox_SearchProductInList
            // 
            this.checkBox_SearchProductInList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_SearchProductInList.AutoSize = true;
            this.checkBox_SearchProductInList.Location = new System.Drawing.Point(240, 17);
            this.checkBox_SearchProductInList.Name = "checkBox_SearchProductInList";
            this.checkBox_SearchProductInList.Size = new System.Drawing.Size(67, 22);
            this.checkBox_SearchProductInList.TabIndex = 10;
            this.checkBox_SearchProductInList.Text = "جستجو";
            this.checkBox_SearchProductInList.UseCompatibleTextRendering = true;
            this.checkBox_SearchProductInList.UseVisualStyleBackColor = true;
            this.checkBox_SearchProductInList.CheckedChanged += new System.EventHandler(this.checkBox_SearchProductInList_CheckedChanged);
            // 
            // button_DeleteDiscountSeasons
            // 
            this.button_DeleteDiscountSeasons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_DeleteDiscountSeasons.Location = new System.Drawing.Point(395, 9);
            this.button_DeleteDiscountSeasons.Name = "button_DeleteDiscountSeasons";
            this.button_DeleteDiscountSeasons.Size = new System.Drawing.Size(75, 36);
            this.button_DeleteDiscountSeasons.TabIndex = 2;
            this.button_DeleteDiscountSeasons.Text = "حذف";
            this.button_DeleteDiscountSeasons.UseCompatibleTextRendering = true;
            this.button_DeleteDiscountSeasons.UseVisualStyleBackColor = true;
            this.button_DeleteDiscountSeasons.Click += new System.EventHandler(this.button_DeleteDiscountSeasons_Click);
            // 
            // button_EditDiscountSeasons
            // 
            this.button_EditDiscountSeasons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_EditDiscountSeasons.Location = new System.Drawing.Point(470, 9);
            this.button_EditDiscountSeasons.Name = "button_EditDiscountSeasons";
            this.button_EditDiscountSeasons.Size = new System.Drawing.Size(75, 36);
            this.button_EditDiscountSeasons.TabIndex = 1;
            this.button_EditDiscountSeasons.Text = "اصلاح";
            this.button_EditDiscountSeasons.UseCompatibleTextRendering = true;
            this.button_EditDiscountSeasons.UseVisualStyleBackColor = true;
            this.button_EditDiscountSeasons.Click += new System.EventHandler(this.button_EditDiscountSeasons_Click);
            // 
            // button_NewDiscountSeasons
            // 
            this.button_NewDiscountSeasons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_NewDiscountSeasons.Location = new System.Drawing.Point(546, 9);
            this.button_NewDiscountSeasons.Name = "button_NewDiscountSeasons";
            this.button_NewDiscountSeasons.Size = new System.Drawing.Size(75, 36);
            this.button_NewDiscountSeasons.TabIndex = 0;
            this.button_NewDiscountSeasons.Text = "جدید";
            this.button_NewDiscountSeasons.UseCompatibleTextRendering = true;
            this.button_NewDiscountSeasons.UseVisualStyleBackColor = true;
            this.button_NewDiscountSeasons.Click += new System.EventHandler(this.button_NewDiscountSeasons_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // uiGroupBox_DefaultAnbar
            // 
            this.uiGroupBox_DefaultAnbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox_DefaultAnbar.Controls.Add(this.comboBox_ForiDefaultAnbarId);
            this.uiGroupBox_DefaultAnbar.Controls.Add(this.checkBox_ForiHasDefaultAnbar);
            this.uiGroupBox_DefaultAnbar.Controls.Add(this.comboBox_MasrafiDefaultAnbarId);
            this.uiGroupBox_DefaultAnbar.Controls.Add(this.checkBox_MasrafiHasDefaultAnbar);
            this.uiGroupBox_DefaultAnbar.Controls.Add(this.comboBox_ZayeatDefaultAnbarId);
            this.uiGroupBox_DefaultAnbar.Controls.Add(this.checkBox_ZayeatHasDefaultAnbar);
            this.uiGroupBox_DefaultAnbar.Controls.Add(this.comboBox_BarKharidDefaultAnbarId);
            this.uiGroupBox_DefaultAnbar.Controls.Add(this.checkBox_BarKharidHasDefaultAnbar);
            this.uiGroupBox_DefaultAnbar.Controls.Add(this.comboBox_BarForoshDefaultAnbarId);
            this.uiGroupBox_DefaultAnbar.Controls.Add(this.checkBox_BarForoshHasDefaultAnbar);
            this.uiGroupBox_DefaultAnbar.Controls.Add(this.comboBox_KharidDefaultAnbarId);
            this.uiGroupBox_DefaultAnbar.Controls.Add(this.checkBox_KharidHasDefaultAnbar);
            this.uiGroupBox_DefaultAnbar.Controls.Add(this.comboBox_ForoshDefaultAnbarId);
            this.uiGroupBox_DefaultAnbar.Controls.Add(this.checkBox_ForoshHasDefaultAnbar);
            this.uiGroupBox_DefaultAnbar.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
            this.uiGroupBox_DefaultAnbar.Location = new System.Drawing.Point(4, 332);
            this.uiGroupBox_DefaultAnbar.Name = "uiGroupBox_DefaultAnbar";
            this.uiGroupBox_DefaultAnbar.Size = new System.Drawing.Size(773, 105);
            this.uiGroupBox_DefaultAnbar.TabIndex = 35;
            this.uiGroupBox_DefaultAnbar.Text = "انتخاب انبار پیش فرض در صدور فاکتور ها   ";
            this.uiGroupBox_DefaultAnbar.UseCompatibleTextRendering = true;
            // 
            // comboBox_ForiDefaultAnbarId
            // 
            this.comboBox_ForiDefaultAnbarId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_ForiDefaultAnbarId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ForiDefaultAnbarId.FormattingEnabled = true;
            this.comboBox_ForiDefaultAnbarId.Location = new System.Drawing.Point(110, 20);
            this.comboBox_ForiDefaultAnbarId.Name = "comboBox_ForiDefaultAnbarId";
            this.comboBox_ForiDefaultAnbarId.Size = new System.Drawing.Size(109, 24);
            this.comboBox_ForiDefaultAnbarId.TabIndex = 13;
            this.comboBox_ForiDefaultAnbarId.SelectionChangeCommitted += new System.EventHandler(this.comboBox_ForiDefaultAnbarId_SelectionChangeCommitted);
            // 
            // checkBox_ForiHasDefaultAnbar
            // 
            this.checkBox_ForiHasDefaultAnbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ForiHasDefaultAnbar.AutoSize = true;
            this.checkBox_ForiHasDefaultAnbar.Location = new System.Drawing.Point(225, 21);
            this.checkBox_ForiHasDefaultAnbar.Name = "checkBox_ForiHasDefaultAnbar";
            this.checkBox_ForiHasDefaultAnbar.Size = new System.Drawing.Size(89, 22);
            this.checkBox_ForiHasDefaultAnbar.TabIndex = 12;
            this.checkBox_ForiHasDefaultAnbar.Text = "فروش فوری";
            this.checkBox_ForiHasDefaultAnbar.UseCompatibleTextRendering = true;
            this.checkBox_ForiHasDefaultAnbar.UseVisualStyleBackColor = true;
            this.checkBox_ForiHasDefaultAnbar.CheckedChanged += new System.EventHandler(this.checkBox_ForiHasDefaultAnbar_CheckedChanged);
            // 
            // comboBox_MasrafiDefaultAnbarId
            // 
            this.comboBox_MasrafiDefaultAnbarId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_MasrafiDefaultAnbarId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MasrafiDefaultAnbarId.FormattingEnabled = true;
            this.comboBox_MasrafiDefaultAnbarId.Location = new System.Drawing.Point(320, 79);
            this.comboBox_MasrafiDefaultAnbarId.Name = "comboBox_MasrafiDefaultAnbarId";
            this.comboBox_MasrafiDefaultAnbarId.Size = new System.Drawing.Size(121, 24);
            this.comboBox_MasrafiDefaultAnbarId.TabIndex = 11;
            this.comboBox_MasrafiDefaultAnbarId.SelectionChangeCommitted += new System.EventHandler(this.comboBox_MasrafiDefaultAnbarId_SelectionChangeCommitted);
            // 
            // checkBox_MasrafiHasDefaultAnbar
            // 
            this.checkBox_MasrafiHasDefaultAnbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_MasrafiHasDefaultAnbar.AutoSize = true;
            this.checkBox_MasrafiHasDefaultAnbar.Location = new System.Drawing.Point(494, 80);
            this.checkBox_MasrafiHasDefaultAnbar.Name = "checkBox_MasrafiHasDefaultAnbar";
            this.checkBox_MasrafiHasDefaultAnbar.Size = new System.Drawing.Size(65, 22);
            this.checkBox_MasrafiHasDefaultAnbar.TabIndex = 10;
            this.checkBox_MasrafiHasDefaultAnbar.Text = "مصرفی";
            this.checkBox_MasrafiHasDefaultAnbar.UseCompatibleTextRendering = true;
            this.checkBox_MasrafiHasDefaultAnbar.UseVisualStyleBackColor = true;
            this.checkBox_MasrafiHasDefaultAnbar.CheckedChanged += new System.EventHandler(this.checkBox_MasrafiHasDefaultAnbar_CheckedChanged);
            // 
            // comboBox_ZayeatDefaultAnbarId
            // 
            this.comboBox_ZayeatDefaultAnbarId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_ZayeatDefaultAnbarId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ZayeatDefaultAnbarId.FormattingEnabled = true;
            this.comboBox_ZayeatDefaultAnbarId.Location = new System.Drawing.Point(569, 79);
            this.comboBox_ZayeatDefaultAnbarId.Name = "comboBox_ZayeatDefaultAnbarId";
            this.comboBox_ZayeatDefaultAnbarId.Size = new System.Drawing.Size(121, 24);
            this.comboBox_ZayeatDefaultAnbarId.TabIndex = 9;
            this.comboBox_ZayeatDefaultAnbarId.SelectionChangeCommitted += new System.EventHandler(this.comboBox_ZayeatDefaultAnbarId_SelectionChangeCommitted);
            // 
            // checkBox_ZayeatHasDefaultAnbar
            // 
            this.checkBox_ZayeatHasDefaultAnbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ZayeatHasDefaultAnbar.AutoSize = true;
            this.checkBox_ZayeatHasDefaultAnbar.Location = new System.Drawing.Point(694, 80);
            this.checkBox_ZayeatHasDefaultAnbar.Name = "checkBox_ZayeatHasDefaultAnbar";
            this.checkBox_ZayeatHasDefaultAnbar.Size = new System.Drawing.Size(63, 22);
            this.checkBox_ZayeatHasDefaultAnbar.TabIndex = 8;
            this.checkBox_ZayeatHasDefaultAnbar.Text = "ضایعات";
            this.checkBox_ZayeatHasDefaultAnbar.UseCompatibleTextRendering = true;
            this.checkBox_ZayeatHasDefaultAnbar.UseVisualStyleBackColor = true;
            this.checkBox_ZayeatHasDefaultAnbar.CheckedChanged += new System.EventHandler(this.checkBox_ZayeatHasDefaultAnbar_CheckedChanged);
            // 
            // comboBox_BarKharidDefaultAnbarId
            // 
            this.comboBox_BarKharidDefaultAnbarId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_BarKharidDefaultAnbarId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BarKharidDefaultAnbarId.FormattingEnabled = true;
            this.comboBox_BarKharidDefaultAnbarId.Location = new System.Drawing.Point(320, 50);
            this.comboBox_BarKharidDefaultAnbarId.Name = "comboBox_BarKharidDefaultAnbarId";
            this.comboBox_BarKharidDefaultAnbarId.Size = new System.Drawing.Size(121, 24);
            this.comboBox_BarKharidDefaultAnbarId.TabIndex = 7;
            this.comboBox_BarKharidDefaultAnbarId.SelectionChangeCommitted += new System.EventHandler(this.comboBox_BarKharidDefaultAnbarId_SelectionChangeCommitted);
            // 
            // checkBox_BarKharidHasDefaultAnbar
            // 
            this.checkBox_BarKharidHasDefaultAnbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_BarKharidHasDefaultAnbar.AutoSize = true;
            this.checkBox_BarKharidHasDefaultAnbar.Location = new System.Drawing.Point(451, 51);
            this.checkBox_BarKharidHasDefaultAnbar.Name = "checkBox_BarKharidHasDefaultAnbar";
            this.checkBox_BarKharidHasDefaultAnbar.Size = new System.Drawing.Size(108, 22);
            this.checkBox_BarKharidHasDefaultAnbar.TabIndex = 6;
            this.checkBox_BarKharidHasDefaultAnbar.Text = "برگشت از خرید";
            this.checkBox_BarKharidHasDefaultAnbar.UseCompatibleTextRendering = true;
            this.checkBox_BarKharidHasDefaultAnbar.UseVisualStyleBackColor = true;
            this.checkBox_BarKharidHasDefaultAnbar.CheckedChanged += new System.EventHandler(this.checkBox_BarKharidHasDefaultAnbar_CheckedChanged);
            // 
            // comboBox_BarForoshDefaultAnbarId
            // 
            this.comboBox_BarForoshDefaultAnbarId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_BarForoshDefaultAnbarId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BarForoshDefaultAnbarId.FormattingEnabled = true;
            this.comboBox_BarForoshDefaultAnbarId.Location = new System.Drawing.Point(320, 22);
            this.comboBox_BarForoshDefaultAnbarId.Name = "comboBox_BarForoshDefaultAnbarId";
            this.comboBox_BarForoshDefaultAnbarId.Size = new System.Drawing.Size(121, 24);
            this.comboBox_BarForoshDefaultAnbarId.TabIndex = 5;
            this.comboBox_BarForoshDefaultAnbarId.SelectionChangeCommitted += new System.EventHandler(this.comboBox_BarForoshDefaultAnbarId_SelectionChangeCommitted);
            // 
            // checkBox_BarForoshHasDefaultAnbar
            // 
            this.checkBox_BarForoshHasDefaultAnbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_BarForoshHasDefaultAnbar.AutoSize = true;
            this.checkBox_BarForoshHasDefaultAnbar.Location = new System.Drawing.Point(443, 23);
            this.checkBox_BarForoshHasDefaultAnbar.Name = "checkBox_BarForoshHasDefaultAnbar";
            this.checkBox_BarForoshHasDefaultAnbar.Size = new System.Drawing.Size(116, 22);
            this.checkBox_BarForoshHasDefaultAnbar.TabIndex = 4;
            this.checkBox_BarForoshHasDefaultAnbar.Text = "برگشت از فروش";
            this.checkBox_BarForoshHasDefaultAnbar.UseCompatibleTextRendering = true;
            this.checkBox_BarForoshHasDefaultAnbar.UseVisualStyleBackColor = true;
            this.checkBox_BarForoshHasDefaultAnbar.CheckedChanged += new System.EventHandler(this.checkBox_BarForoshHasDefaultAnbar_CheckedChanged);
            // 
            // comboBox_KharidDefaultAnbarId
            // 
            this.comboBox_KharidDefaultAnbarId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_KharidDefaultAnbarId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_KharidDefaultAnbarId.FormattingEnabled = true;
            this.comboBox_KharidDefaultAnbarId.Location = new System.Drawing.Point(569, 50);
            this.comboBox_KharidDefaultAnbarId.Name = "comboBox_KharidDefaultAnbarId";
            this.comboBox_KharidDefaultAnbarId.Size = new System.Drawing.Size(121, 24);
            this.comboBox_KharidDefaultAnbarId.TabIndex = 3;
            this.comboBox_KharidDefaultAnbarId.SelectionChangeCommitted += new System.EventHandler(this.comboBox_KharidDefaultAnbarId_SelectionChangeCommitted);
            // 
            // checkBox_KharidHasDefaultAnbar
            // 
            this.checkBox_KharidHasDefaultAnbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_KharidHasDefaultAnbar.AutoSize = true;
            this.checkBox_KharidHasDefaultAnbar.Location = new System.Drawing.Point(708, 51);
            this.checkBox_KharidHasDefaultAnbar.Name = "checkBox_KharidHasDefaultAnbar";
            this.checkBox_KharidHasDefaultAnbar.Size = new System.Drawing.Size(49, 22);
            this.checkBox_KharidHasDefaultAnbar.TabIndex = 2;
            this.checkBox_KharidHasDefaultAnbar.Text = "خرید";
            this.checkBox_KharidHasDefaultAnbar.UseCompatibleTextRendering = true;
            this.checkBox_KharidHasDefaultAnbar.UseVisualStyleBackColor = true;
            this.checkBox_KharidHasDefaultAnbar.CheckedChanged += new System.EventHandler(this.checkBox_KharidHasDefaultAnbar_CheckedChanged);
            // 
            // comboBox_ForoshDefaultAnbarId
            // 
            this.comboBox_ForoshDefaultAnbarId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_ForoshDefaultAnbarId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ForoshDefaultAnbarId.FormattingEnabled = true;
            this.comboBox_ForoshDefaultAnbarId.Location = new System.Drawing.Point(569, 22);
            this.comboBox_ForoshDefaultAnbarId.Name = "comboBox_ForoshDefaultAnbarId";
            this.comboBox_ForoshDefaultAnbarId.Size = new System.Drawing.Size(121, 24);
            this.comboBox_ForoshDefaultAnbarId.TabIndex = 1;
            this.comboBox_ForoshDefaultAnbarId.SelectionChangeCommitted += new System.EventHandler(this.comboBox_ForoshDefaultAnbarId_SelectionChangeCommitted);
            // 
            // checkBox_ForoshHasDefaultAnbar
            // 
            this.checkBox_ForoshHasDefaultAnbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ForoshHasDefaultAnbar.AutoSize = true;
            this.checkBox_ForoshHasDefaultAnbar.Location = new System.Drawing.Point(700, 23);
            this.checkBox_ForoshHasDefaultAnbar.Name = "checkBox_ForoshHasDefaultAnbar";
            this.checkBox_ForoshHasDefaultAnbar.Size = new System.Drawing.Size(57, 22);
            this.checkBox_ForoshHasDefaultAnbar.TabIndex = 0;
            this.checkBox_ForoshHasDefaultAnbar.Text = "فروش";
            this.checkBox_ForoshHasDefaultAnbar.UseCompatibleTextRendering = true;
            this.checkBox_ForoshHasDefaultAnbar.UseVisualStyleBackColor = true;
            this.checkBox_ForoshHasDefaultAnbar.CheckedChanged += new System.EventHandler(this.checkBox_ForoshHasDefaultAnbar_CheckedChanged);
            // 
            // InvoiceSetting1_UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.uiGroupBox_DefaultAnbar);
            this.Controls.Add(this.uiGroupBox_Discount);
            this.Controls.Add(this.uiGroupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "InvoiceSetting1_UserControl";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(790, 887);
            this.Load += new System.EventHandler(this.InvoiceSetting1_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Discount)).EndInit();
            this.uiGroupBox_Discount.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DiscountInSeasons)).EndInit();
            this.panel_Discount.ResumeLayout(false);
            this.panel_Discount.PerformLayout();
            this.panel_Search.ResumeLayout(false);
            this.panel_Search.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_DefaultAnbar)).EndInit();
            this.uiGroupBox_DefaultAnbar.ResumeLayout(false);
            this.uiGroupBox_DefaultAnbar.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBox_NegativeSale;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.CheckBox checkBox_FewOneInInvoice;
        private System.Windows.Forms.CheckBox checkBox_UseBarcodeReader;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Discount;
        private System.Windows.Forms.CheckBox checkBox_SumTekrariInOwnRow;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.CheckBox checkBox8_QuestionBeforDel;
        private System.Windows.Forms.CheckBox checkBox_Beep;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dataGridView_DiscountInSeasons;
        private System.Windows.Forms.Panel panel_Discount;
        private System.Windows.Forms.Button button_DeleteDiscountSeasons;
        private System.Windows.Forms.Button button_EditDiscountSeasons;
        private System.Windows.Forms.Button button_NewDiscountSeasons;
        private System.Windows.Forms.CheckBox checkBox_FullSearchProductInInvoice;
        private System.Windows.Forms.CheckBox checkBox_ShamelActiveInProductSearch;
        private System.Windows.Forms.Panel panel_Search;
        private System.Windows.Forms.CheckBox checkBox_SearchProductInList;
        private System.Windows.Forms.ComboBox comboBox_DiscountType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_Biyab;
        private System.Windows.Forms.ComboBox comboBox_DiscountTypeValue;
        private System.Windows.Forms.CheckBox checkBox_ShowImageOfProductInInvoice;
        private System.Windows.Forms.TextBox textBox_ProductCode;
        private System.Windows.Forms.Button button_DelAll;
        private System.Windows.Forms.CheckBox checkBox_ShowNewProductInInvoice;
        private System.Windows.Forms.CheckBox checkBox_NoChangeStateOfOuti;
        private System.Windows.Forms.CheckBox checkBox_TakhfifMoredi;
        private System.Windows.Forms.CheckBox checkBox_GotoLastRowInSpeedInvoice;
        private System.Windows.Forms.CheckBox checkBox_DeactiveSatriTakhfif;
        private System.Windows.Forms.CheckBox checkBox_DontShowNavigatorSpeedInvoice;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_DefaultAnbar;
        private System.Windows.Forms.ComboBox comboBox_KharidDefaultAnbarId;
        private System.Windows.Forms.CheckBox checkBox_KharidHasDefaultAnbar;
        private System.Windows.Forms.ComboBox comboBox_ForoshDefaultAnbarId;
        private System.Windows.Forms.CheckBox checkBox_ForoshHasDefaultAnbar;
        private System.Windows.Forms.ComboBox comboBox_MasrafiDefaultAnbarId;
        private System.Windows.Forms.CheckBox checkBox_MasrafiHasDefaultAnbar;
        private System.Windows.Forms.ComboBox comboBox_ZayeatDefaultAnbarId;
        private System.Windows.Forms.CheckBox checkBox_ZayeatHasDefaultAnbar;
        private System.Windows.Forms.ComboBox comboBox_BarKharidDefaultAnbarId;
        private System.Windows.Forms.CheckBox checkBox_BarKharidHasDefaultAnbar;
        private System.Windows.Forms.ComboBox comboBox_BarForoshDefaultAnbarId;
        private System.Windows.Forms.CheckBox checkBox_BarForoshHasDefaultAnbar;
        private System.Windows.Forms.ComboBox comboBox_ForiDefaultAnbarId;
        private System.Windows.Forms.CheckBox checkBox_ForiHasDefaultAnbar;
        private System.Windows.Forms.CheckBox checkBox_GetPriceByTotalPrice;
        private System.Windows.Forms.CheckBox checkBox_SelectUserInInvoice;
        private System.Windows.Forms.Button button_InvoiceFormColor;
        private System.Windows.Forms.CheckBox checkBox_FewInvoiceOfCustomerInInvoiceForm;
        private System.Windows.Forms.CheckBox checkBox_NoDiscountAfterSayerGheymatha;
        private System.Windows.Forms.CheckBox checkBox_NoDiscountAfterChangeCustomerWithSellTypePrice;
    }
}
