/*
 * Defines a profit report dialog. The user picks a product scope (one main group, one subgroup or
 * one product), a costing basis (last purchase price, average purchase price or FIFO), and either
 * the whole period or a Shamsi date range. The constructor binds the main group list, fills the
 * default dates and attaches the BackgroundWorker handlers. Load selects the first costing basis
 * and hides the progress controls. The GetFirstDoreh helpers read product and warehouse pairs
 * through m_Product_AnbarDA and fetch each pair's stock row. They return two totals through out
 * parameters: opening stock valued at FirstPurchasePrice, and closing stock valued at either the
 * average or the last purchase price.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;

using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System.Data.SqlClient;
using System.ComponentModel;

namespace Telbelor.WinUI.Forms
{
    public partial class SoodFormByProductMainSubGroupForm : BaseForm1
    {
        /// <summary>
        /// Supplies the Miladi to Shamsi conversion that the constructor uses to fill both date
        /// boxes.
        /// </summary>
        private Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Read once in the constructor, only to take the date of document 1 as the default start
        /// date.
        /// </summary>
        private Telbelor.DA.SanadDA m_SanadDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private string _ReortSubTilte = "";
        Telbelor.DA.ProductMainGroupDA m_ProductMainGroupDA = new Telbelor.DA.ProductMainGroupDA();
        Telbelor.DA.ProductSubGroupDA m_ProductSubGroupDA = new Telbelor.DA.ProductSubGroupDA();
        private Telbelor.DA.SarfaslDA m_SarfaslDA;
        private InvoiceDA m_InvoiceDA;
        private ProductDA m_ProductDA;
        /// <summary>
        /// Every GetFirstDoreh helper uses this object twice: once for the list of product and
        /// warehouse pairs, then once per pair for its stock row.
        /// </summary>
        private Telbelor.DA.Product_AnbarDA m_Product_AnbarDA;

        string StartDate, EndDate;
        bool IsAve;
        bool _FIFO;
        private string _Condition = "";

        private int _MaxProgress;
        decimal FirstDoreh, FirstDorehEnd, FirstMojodi, EndMojodi;
        decimal _LastPrice;
        decimal KoleForosh = 0, KoleKharid = 0, Daramad = 0, Hazineh = 0;
        /// <summary>
        /// Set to the current time when the form loads.
        /// </summary>
        DateTime m_operationStart;
        private BackgroundWorker backgroundWorker1;
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        int _GroupType, _ProductMainGroupId, _ProductSubGroupId, _OneProductId;

        private System.ComponentModel.IContainer components;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.ComboBox comboBox1_SoodType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton radioButton_SoodForAll;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton radioButton_SoodForTwoDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_StartDate;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_EndDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ProgressBar progressBar1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private System.Windows.Forms.RadioButton radioButton_OneProduct;
        private System.Windows.Forms.RadioButton radioButton_ProductSubGroup;
        private System.Windows.Forms.RadioButton radioButton_ProductMainGroup;
        private System.Windows.Forms.ComboBox comboBox_OneProduct;
        private System.Windows.Forms.ComboBox comboBox_ProductSubGroup;
        private System.Windows.Forms.ComboBox comboBox_ProductMainGroup;
        private System.Windows.Forms.Label label_ProductCode;
        private System.Windows.Forms.Label label7;

        /// <summary>
        /// Components are disposed only when disposing is true, so a finalizer path does not touch
        /// managed objects; the base form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The scope and costing controls go into uiGroupBox1, the two buttons
        /// get their texts and click handlers, and uiButton2 returns Cancel and is set as
        /// CancelButton, so Esc closes the dialog. label4 starts at "0%" beside the progress bar,
        /// and both date boxes take the 0000/00/00 mask that the Shamsi strings fill.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox1_SoodType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.radioButton_SoodForAll = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButton_SoodForTwoDate = new System.Windows.Forms.RadioButton();
            this.maskedEditBox_StartDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.maskedEditBox_EndDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.label_ProductCode = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox_OneProduct = new System.Windows.Forms.ComboBox();
            this.comboBox_ProductSubGroup = new System.Windows.Forms.ComboBox();
            this.comboBox_ProductMainGroup = new System.Windows.Forms.ComboBox();
            this.radioButton_OneProduct = new System.Windows.Forms.RadioButton();
            this.radioButton_ProductSubGroup = new System.Windows.Forms.RadioButton();
            this.radioButton_ProductMainGroup = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.uiGroupBox4);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.progressBar1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(505, 530);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 589);
            this.uiGroupBox2.Size = new System.Drawing.Size(505, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.comboBox1_SoodType);
            this.uiGroupBox3.Controls.Add(this.label5);
            this.uiGroupBox3.Controls.Add(this.radioButton_SoodForAll);
            this.uiGroupBox3.Controls.Add(this.label2);
            this.uiGroupBox3.Controls.Add(this.radioButton_SoodForTwoDate);
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_StartDate);
            this.uiGroupBox3.Controls.Add(this.label1);
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_EndDate);
            this.uiGroupBox3.Location = new System.Drawing.Point(12, 242);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(481, 206);
            this.uiGroupBox3.TabIndex = 14;
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // comboBox1_SoodType
            // 
            this.comboBox1_SoodType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1_SoodType.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox1_SoodType.FormattingEnabled = true;
            this.comboBox1_SoodType.Items.AddRange(new object[] {
            "آخرین قیمت خرید",
            "میانگین قیمت خرید",
            "           FIFO             "});
            this.comboBox1_SoodType.Location = new System.Drawing.Point(125, 22);
            this.comboBox1_SoodType.Name = "comboBox1_SoodType";
            this.comboBox1_SoodType.Size = new System.Drawing.Size(188, 36);
            this.comboBox1_SoodType.TabIndex = 6;
            this.comboBox1_SoodType.SelectionChangeCommitted += new System.EventHandler(this.comboBox1_SoodType_SelectionChangeCommitted);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(314, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(134, 21);
            this.label5.TabIndex = 7;
            this.label5.Text = "محاسبه سود بر اساس";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // radioButton_SoodForAll
            // 
            this.radioButton_SoodForAll.AutoSize = true;
            this.radioButton_SoodForAll.Location = new System.Drawing.Point(314, 82);
            this.radioButton_SoodForAll.Name = "radioButton_SoodForAll";
            this.radioButton_SoodForAll.Size = new System.Drawing.Size(135, 22);
            this.radioButton_SoodForAll.TabIndex = 0;
            this.radioButton_SoodForAll.TabStop = true;
            this.radioButton_SoodForAll.Text = "از ابتدای دوره تا انتها";
            this.radioButton_SoodForAll.UseCompatibleTextRendering = true;
            this.radioButton_SoodForAll.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(223, 163);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "تا تاریخ :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // radioButton_SoodForTwoDate
            // 
            this.radioButton_SoodForTwoDate.AutoSize = true;
            this.radioButton_SoodForTwoDate.Location = new System.Drawing.Point(318, 131);
            this.radioButton_SoodForTwoDate.Name = "radioButton_SoodForTwoDate";
            this.radioButton_SoodForTwoDate.Size = new System.Drawing.Size(131, 22);
            this.radioButton_SoodForTwoDate.TabIndex = 1;
            this.radioButton_SoodForTwoDate.TabStop = true;
            this.radioButton_SoodForTwoDate.Text = "از تاریخ... تا تاریخ ...";
            this.radioButton_SoodForTwoDate.UseCompatibleTextRendering = true;
            this.radioButton_SoodForTwoDate.UseVisualStyleBackColor = true;
            this.radioButton_SoodForTwoDate.CheckedChanged += new System.EventHandler(this.radioButton_SoodForTwoDate_CheckedChanged);
            // 
            // maskedEditBox_StartDate
            // 
            this.maskedEditBox_StartDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_StartDate.Location = new System.Drawing.Point(116, 119);
            this.maskedEditBox_StartDate.Mask = "0000/00/00";
            this.maskedEditBox_StartDate.Name = "maskedEditBox_StartDate";
            this.maskedEditBox_StartDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_StartDate.Size = new System.Drawing.Size(100, 33);
            this.maskedEditBox_StartDate.TabIndex = 2;
            this.maskedEditBox_StartDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_StartDate_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(222, 125);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "از تاریخ :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_EndDate
            // 
            this.maskedEditBox_EndDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_EndDate.Location = new System.Drawing.Point(116, 157);
            this.maskedEditBox_EndDate.Mask = "0000/00/00";
            this.maskedEditBox_EndDate.Name = "maskedEditBox_EndDate";
            this.maskedEditBox_EndDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_EndDate.Size = new System.Drawing.Size(100, 33);
            this.maskedEditBox_EndDate.TabIndex = 3;
            this.maskedEditBox_EndDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_EndDate_Validating);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(234, 489);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 34);
            this.label4.TabIndex = 13;
            this.label4.Text = "0%";
            this.label4.UseCompatibleTextRendering = true;
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 454);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.progressBar1.Size = new System.Drawing.Size(481, 32);
            this.progressBar1.TabIndex = 12;
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.label_ProductCode);
            this.uiGroupBox4.Controls.Add(this.label7);
            this.uiGroupBox4.Controls.Add(this.comboBox_OneProduct);
            this.uiGroupBox4.Controls.Add(this.comboBox_ProductSubGroup);
            this.uiGroupBox4.Controls.Add(this.comboBox_ProductMainGroup);
            this.uiGroupBox4.Controls.Add(this.radioButton_OneProduct);
            this.uiGroupBox4.Controls.Add(this.radioButton_ProductSubGroup);
            this.uiGroupBox4.Controls.Add(this.radioButton_ProductMainGroup);
            this.uiGroupBox4.Location = new System.Drawing.Point(12, 5);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(481, 218);
            this.uiGroupBox4.TabIndex = 15;
            this.uiGroupBox4.Text = "انتخاب محدودیت کالا    ";
            this.uiGroupBox4.UseCompatibleTextRendering = true;
            // 
            // label_ProductCode
            // 
            this.label_ProductCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_ProductCode.Font = new System.Drawing.Font("B Nazanin", 14.25F);
            this.label_ProductCode.Location = new System.Drawing.Point(29, 149);
            this.label_ProductCode.Name = "label_ProductCode";
            this.label_ProductCode.Size = new System.Drawing.Size(284, 38);
            this.label_ProductCode.TabIndex = 15;
            this.label_ProductCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_ProductCode.UseCompatibleTextRendering = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(314, 159);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 21);
            this.label7.TabIndex = 14;
            this.label7.Text = "کد کالا :";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // comboBox_OneProduct
            // 
            this.comboBox_OneProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_OneProduct.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_OneProduct.FormattingEnabled = true;
            this.comboBox_OneProduct.Items.AddRange(new object[] {
            "آخرین قیمت خرید",
            "میانگین قیمت خرید",
            "           FIFO             "});
            this.comboBox_OneProduct.Location = new System.Drawing.Point(28, 110);
            this.comboBox_OneProduct.Name = "comboBox_OneProduct";
            this.comboBox_OneProduct.Size = new System.Drawing.Size(285, 36);
            this.comboBox_OneProduct.TabIndex = 9;
            this.comboBox_OneProduct.SelectionChangeCommitted += new System.EventHandler(this.comboBox_OneProduct_SelectionChangeCommitted);
            this.comboBox_OneProduct.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_OneProduct_KeyPress);
            // 
            // comboBox_ProductSubGroup
            // 
            this.comboBox_ProductSubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ProductSubGroup.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_ProductSubGroup.FormattingEnabled = true;
            this.comboBox_ProductSubGroup.Items.AddRange(new object[] {
            "آخرین قیمت خرید",
            "میانگین قیمت خرید",
            "           FIFO             "});
            this.comboBox_ProductSubGroup.Location = new System.Drawing.Point(28, 68);
            this.comboBox_ProductSubGroup.Name = "comboBox_ProductSubGroup";
            this.comboBox_ProductSubGroup.Size = new System.Drawing.Size(285, 36);
            this.comboBox_ProductSubGroup.TabIndex = 8;
            this.comboBox_ProductSubGroup.SelectionChangeCommitted += new System.EventHandler(this.comboBox_ProductSubGroup_SelectionChangeCommitted);
            // 
            // comboBox_ProductMainGroup
            // 
            this.comboBox_ProductMainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ProductMainGroup.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_ProductMainGroup.FormattingEnabled = true;
            this.comboBox_ProductMainGroup.Items.AddRange(new object[] {
            "آخرین قیمت خرید",
            "میانگین قیمت خرید",
            "           FIFO             "});
            this.comboBox_ProductMainGroup.Location = new System.Drawing.Point(28, 26);
            this.comboBox_ProductMainGroup.Name = "comboBox_ProductMainGroup";
            this.comboBox_ProductMainGroup.Size = new System.Drawing.Size(285, 36);
            this.comboBox_ProductMainGroup.TabIndex = 7;
            this.comboBox_ProductMainGroup.SelectionChangeCommitted += new System.EventHandler(this.comboBox_ProductMainGroup_SelectionChangeCommitted);
            this.comboBox_ProductMainGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ProductMainGroup_KeyPress);
            // 
            // radioButton_OneProduct
            // 
            this.radioButton_OneProduct.AutoSize = true;
            this.radioButton_OneProduct.Location = new System.Drawing.Point(364, 115);
            this.radioButton_OneProduct.Name = "radioButton_OneProduct";
            this.radioButton_OneProduct.Size = new System.Drawing.Size(85, 22);
            this.radioButton_OneProduct.TabIndex = 2;
            this.radioButton_OneProduct.Text = "کالای خاص";
            this.radioButton_OneProduct.UseCompatibleTextRendering = true;
            this.radioButton_OneProduct.UseVisualStyleBackColor = true;
            this.radioButton_OneProduct.CheckedChanged += new System.EventHandler(this.radioButton_OneProduct_CheckedChanged);
            // 
            // radioButton_ProductSubGroup
            // 
            this.radioButton_ProductSubGroup.AutoSize = true;
            this.radioButton_ProductSubGroup.Location = new System.Drawing.Point(333, 73);
            this.radioButton_ProductSubGroup.Name = "radioButton_ProductSubGroup";
            this.radioButton_ProductSubGroup.Size = new System.Drawing.Size(116, 22);
            this.radioButton_ProductSubGroup.TabIndex = 1;
            this.radioButton_ProductSubGroup.Text = "گروه فرعی خاص";
            this.radioButton_ProductSubGroup.UseCompatibleTextRendering = true;
            this.radioButton_ProductSubGroup.UseVisualStyleBackColor = true;
            this.radioButton_ProductSubGroup.CheckedChanged += new System.EventHandler(this.radioButton_ProductSubGroup_CheckedChanged);
            // 
            // radioButton_ProductMainGroup
            // 
            this.radioButton_ProductMainGroup.AutoSize = true;
            this.radioButton_ProductMainGroup.Checked = true;
            this.radioButton_ProductMainGroup.Location = new System.Drawing.Point(334, 31);
            this.radioButton_ProductMainGroup.Name = "radioButton_ProductMainGroup";
            this.radioButton_ProductMainGroup.Size = new System.Drawing.Size(115, 22);
            this.radioButton_ProductMainGroup.TabIndex = 0;
            this.radioButton_ProductMainGroup.TabStop = true;
            this.radioButton_ProductMainGroup.Text = "گروه اصلی خاص";
            this.radioButton_ProductMainGroup.UseCompatibleTextRendering = true;
            this.radioButton_ProductMainGroup.UseVisualStyleBackColor = true;
            this.radioButton_ProductMainGroup.CheckedChanged += new System.EventHandler(this.radioButton_ProductMainGroup_CheckedChanged);
            // 
            // SoodFormByProductMainSubGroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(505, 656);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SoodFormByProductMainSubGroupForm";
            this.Text = "نمایش سود گروهی کالا  ";
            this.Load += new System.EventHandler(this.SoodFormByProductMainSubGroupForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Builds the form, prepares the background worker, and fills defaults for the date range
        /// and the product filters.
        /// </summary>
        public SoodFormByProductMainSubGroupForm()
        {
            // Must run first, because every following line reads or sets a control that this call
            // creates.
            InitializeComponent();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_SanadDA = new Telbelor.DA.SanadDA();
            m_ProductMainGroupDA = new Telbelor.DA.ProductMainGroupDA();
            m_ProductSubGroupDA = new Telbelor.DA.ProductSubGroupDA();
            // The product data object is ready here, although only the main group list is bound in
            // the constructor.
            m_ProductDA = new ProductDA();
            // The report runs on this worker so the UI thread stays free while every product and
            // warehouse pair is read.
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // Must stay true, or ReportProgress throws InvalidOperationException; CancelAsync
            // needs the cancellation flag in the same way.
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;

            // This takes effect after InitializeComponent, so it overrides the designer state,
            // where neither period option is checked.
            radioButton_SoodForAll.Checked = true;
            // The date boxes start disabled because the whole-period option is checked first.
            maskedEditBox_StartDate.Enabled = false;
            maskedEditBox_EndDate.Enabled = false;

            // The default start date is the date of the document with id 1 and the default end
            // date is today, both converted to Shamsi to fit the 0000/00/00 mask.
            SanadDATA sanaddata = m_SanadDA.GetSanadWithoutDetailsById(1);
            maskedEditBox_StartDate.Text = m_CommonDA.MiladiToShamsi(sanaddata.SanadDate);
            maskedEditBox_EndDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            // Only the main group list is active at first, matching the main group radio button
            // that the designer checks.
            comboBox_ProductSubGroup.Enabled = false;
            comboBox_OneProduct.Enabled = false;
            // The empty DataSet created here is replaced at once by the one FindAllMain returns.
            System.Data.DataSet mainds = new System.Data.DataSet();

            mainds = m_ProductMainGroupDA.FindAllMain();
            // The table name must match the one FindAllMain puts in the DataSet, or the list binds
            // to nothing.
            comboBox_ProductMainGroup.DataSource = mainds.Tables["ProductMainGroup"];
            // Names are shown, while SelectedValue yields the group id, which the main group
            // helper takes as an int.
            comboBox_ProductMainGroup.DisplayMember = "ProductMainGroupName";
            comboBox_ProductMainGroup.ValueMember = "ProductMainGroupId";
            // Dropping the local reference does not release the table, because the combo box still
            // holds it as its DataSource.
            mainds = null;

        }


        private void SoodFormByProductMainSubGroupForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Shrinking by the hidden toolstrip's height keeps an empty band from showing.
            this.Height -= toolStrip1.Height;
            // Index 0 is last purchase price, 1 is average purchase price and 2 is FIFO, following
            // the item order in InitializeComponent.
            comboBox1_SoodType.SelectedIndex = 0;
            // The progress bar and its percent label are hidden from the moment the form loads.
            progressBar1.Visible = false;
            progressBar1.Update();
            label4.Visible = false;
            m_operationStart = DateTime.Now;
        }


        /// <summary>
        /// Sums opening stock value (FirstExist × FirstPurchasePrice) and closing stock value
        /// (Exist × AvePurchasePrice) over every product and warehouse pair. For example, 10 units
        /// at 5 and 4 at 6 give 50 and 24.
        /// </summary>
        private void GetFirstDorehByAvePurchasePrice(out decimal _FirstDoreh, out decimal _FirstDorehEnd)
        {
            // Both totals start at zero, so an empty list returns 0 and 0.
            _FirstDoreh = 0;  _FirstDorehEnd = 0;

            // The filter is a SQL fragment starting with where, and it leaves out rows whose model
            // is the #*Not_Article*# marker.
            IList<ProductId_AnbarIdDTO> lst = m_Product_AnbarDA.FindProductIdAnbarIdDTO(" where model <> '" + "#*Not_Article*#" + "'  ");

            for (int i = 0; i < lst.Count; i++)
            {
                int _AnbarId = lst[i].AnbarId;
                int _ProductId = lst[i].ProductId;
                // Each pair costs one more database call, so run time grows with the number of
                // pairs.
                Product_AnbarCustom1DATA ProductAnbaCustom1Data = m_Product_AnbarDA.GetByAnbarIdProductIdCustom1(_AnbarId, _ProductId);

                // Decimal arithmetic throws OverflowException instead of wrapping if a total grows
                // too large.
                _FirstDoreh = _FirstDoreh + ( ProductAnbaCustom1Data.FirstExist * ProductAnbaCustom1Data.FirstPurchasePrice);
                // A negative Exist lowers the closing total rather than being skipped, because no
                // row is filtered after the query.
                _FirstDorehEnd = _FirstDorehEnd + (ProductAnbaCustom1Data.Exist * ProductAnbaCustom1Data.AvePurchasePrice);
            }
        }

        /// <summary>
        /// Same sums, except closing stock is valued at the last PurchasePrice instead of the
        /// average.
        /// </summary>
        private void GetFirstDorehByPurchasePrice(out decimal _FirstDoreh, out decimal _FirstDorehEnd)
        {
            // No shared total is touched; the caller receives both results only through the out
            // parameters.
            _FirstDoreh = 0; _FirstDorehEnd = 0;

            IList<ProductId_AnbarIdDTO> lst = m_Product_AnbarDA.FindProductIdAnbarIdDTO(" where model <> '" + "#*Not_Article*#" + "'  ");

            for (int i = 0; i < lst.Count; i++)
            {
                int _AnbarId = lst[i].AnbarId;
                int _ProductId = lst[i].ProductId;
                Product_AnbarCustom1DATA ProductAnbaCustom1Data = m_Product_AnbarDA.GetByAnbarIdProductIdCustom1(_AnbarId, _ProductId);

                _FirstDoreh = _FirstDoreh + (ProductAnbaCustom1Data.FirstExist * ProductAnbaCustom1Data.FirstPurchasePrice);
                // For example, 4 units with PurchasePrice 7 and AvePurchasePrice 6 add 28 here,
                // where the average version would add 24.
                _FirstDorehEnd = _FirstDorehEnd + (ProductAnbaCustom1Data.Exist * ProductAnbaCustom1Data.PurchasePrice);
            }
        }

        /// <summary>
        /// Computes exactly what GetFirstDorehByAvePurchasePrice computes: the same filter, opening
        /// stock at FirstPurchasePrice and closing stock at AvePurchasePrice, with no scope limit.
        /// </summary>
        private void GetFirstDoreh(out decimal _FirstDoreh, out decimal _FirstDorehEnd)
        {
            _FirstDoreh = 0; _FirstDorehEnd = 0;

            // The filter applies across every product group, unlike the group versions below.
            IList<ProductId_AnbarIdDTO> lst = m_Product_AnbarDA.FindProductIdAnbarIdDTO(" where model <> '" + "#*Not_Article*#" + "'  ");

            for (int i = 0; i < lst.Count; i++)
            {
                int _AnbarId = lst[i].AnbarId;
                int _ProductId = lst[i].ProductId;
                Product_AnbarCustom1DATA ProductAnbaCustom1Data = m_Product_AnbarDA.GetByAnbarIdProductIdCustom1(_AnbarId, _ProductId);

                _FirstDoreh = _FirstDoreh + (ProductAnbaCustom1Data.FirstExist * ProductAnbaCustom1Data.FirstPurchasePrice);
                _FirstDorehEnd = _FirstDorehEnd + (ProductAnbaCustom1Data.Exist * ProductAnbaCustom1Data.AvePurchasePrice);
            }
        }

        /// <summary>
        /// Products reach their main group through ProductSubGroup, so the filter joins on
        /// ProductSubGroup.ProductMainGroupId. The id is an int, so only digits enter the SQL text.
        /// </summary>
        private void GetFirstDorehByProductMainGroupIdAvePurchasePrice(int ProductMainGroupId,out decimal _FirstDoreh, out decimal _FirstDorehEnd)
        {
            _FirstDoreh = 0; _FirstDorehEnd = 0;

            // For id 3, the appended text reads AND (dbo.ProductSubGroup.ProductMainGroupId = 3).
            // An id with no matching rows gives an empty list, so both totals stay 0.
            IList<ProductId_AnbarIdDTO> lst = m_Product_AnbarDA.FindProductIdAnbarIdSoodByProductMainGroupIdDTO(" where (model <> '" + "#*Not_Article*#" + "')  AND (dbo.ProductSubGroup.ProductMainGroupId = " + ProductMainGroupId + ") ");

            for (int i = 0; i < lst.Count; i++)
            {
                int _AnbarId = lst[i].AnbarId;
                int _ProductId = lst[i].ProductId;
                // Each pair returned by the group query is fetched again one by one, so a larger
                // group means more round trips.
                Product_AnbarCustom1DATA ProductAnbaCustom1Data = m_Product_AnbarDA.GetByAnbarIdProductIdCustom1(_AnbarId, _ProductId);

                _FirstDoreh = _FirstDoreh + (ProductAnbaCustom1Data.FirstExist * ProductAnbaCustom1Data.FirstPurchasePrice);
                // For example, two pairs with FirstExist 2 at FirstPurchasePrice 10 and FirstExist
                // 1 at 5 give an opening value of 25.
                _FirstDorehEnd = _FirstDorehEnd + (ProductAnbaCustom1Data.Exist * ProductAnbaCustom1Data.AvePurchasePrice);
            }
        }

        /// <summary>
        /// Same as the main group version, limited to a single subgroup.
        /// </summary>
        private void GetFirstDorehByProductSubGroupIdAvePurchasePrice(int ProductSubGroupId, out decimal _FirstDoreh, out decimal _FirstDorehEnd)
        {
            _FirstDoreh = 0; _FirstDorehEnd = 0;

            // For id 12, the appended text reads AND (dbo.ProductSubGroup.ProductSubGroupId = 12).
            // Only products of that one subgroup are summed.
            IList<ProductId_AnbarIdDTO> lst = m_Product_AnbarDA.FindProductIdAnbarIdSoodByProductSubGroupIdDTO(" where (model <> '" + "#*Not_Article*#" + "')  AND (dbo.ProductSubGroup.ProductSubGroupId = " + ProductSubGroupId + ") ");

            for (int i = 0; i < lst.Count; i++)
            {
                int _AnbarId = lst[i].AnbarId;
                int _ProductId = lst[i].ProductId;
                // Each stock row is read through the same Custom1 lookup as the other helpers, so
                // the subgroup and main group totals come from the same fields.
                Product_AnbarCustom1DATA ProductAnbaCustom1Data = m_Product_AnbarDA.GetByAnbarIdProductIdCustom1(_AnbarId, _ProductId);

                _FirstDoreh = _FirstDoreh + (ProductAnbaCustom1Data.FirstExist * ProductAnbaCustom1Data.FirstPurchasePrice);
                // Closing value uses AvePurchasePrice, as in the main group version, so 3 units at
                // an average of 8 add 24.
                _FirstDorehEnd = _FirstDorehEnd + (ProductAnbaCustom1Data.Exist * ProductAnbaCustom1Data.AvePurchasePrice);
            }
        }
    }
}
