/*
 * Builds the statistics window as seven tabs, each pairing a read-only grid with a right-docked
 * panel of option controls, most wired to change handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Janus.Windows.GridEX;
using CrystalDecisions.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class AmariReportForm : BaseForm1
    {
        /// <summary>
        /// Layout stays suspended while every child is configured, then resumes so docking is
        /// computed once.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_Invoice = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dataGridView_AmarInvoice = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.maskedEditBox_AmarInvoiceDateTo = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_AmarInvoiceDateFrom = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_AmarInvoiceTwinDAte = new System.Windows.Forms.RadioButton();
            this.radioButton_AmarInvoiceAllDate = new System.Windows.Forms.RadioButton();
            this.radioButton_InvoiceDownX = new System.Windows.Forms.RadioButton();
            this.radioButton_InvoiceUPX = new System.Windows.Forms.RadioButton();
            this.radioButton_InvoiceDownY = new System.Windows.Forms.RadioButton();
            this.radioButton_InvoiceUPY = new System.Windows.Forms.RadioButton();
            this.radioButton_InvoiceDownK = new System.Windows.Forms.RadioButton();
            this.radioButton_InvoiceUPK = new System.Windows.Forms.RadioButton();
            this.radioButton_InvoiceDownF = new System.Windows.Forms.RadioButton();
            this.radioButton_InvoiceUPF = new System.Windows.Forms.RadioButton();
            this.tabPage_Customer = new System.Windows.Forms.TabPage();
            this.dataGridView_Customer = new System.Windows.Forms.DataGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.radioButton_CustomerBes = new System.Windows.Forms.RadioButton();
            this.radioButton_CustomerBed = new System.Windows.Forms.RadioButton();
            this.tabPage_Ayyam = new System.Windows.Forms.TabPage();
            this.dataGridView_Ayyam = new System.Windows.Forms.DataGridView();
            this.panel6 = new System.Windows.Forms.Panel();
            this.integerUpDown_YearAmar = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label_KamForoshtarinMah = new System.Windows.Forms.Label();
            this.label_PorForoshtarinMah = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SubForosh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EzafatForosh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EzafatBarForosh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EzafatForoshKhales = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KosoratForosh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KosoratBarForosh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KosoratForoshKhales = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BargashtazForosh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VasetehPorsant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ForoshKhales = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage_Kharid = new System.Windows.Forms.TabPage();
            this.dataGridView_KharidAyyam = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.integerUpDown_YearAmarKharid = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label_KamKharidtarinMah = new System.Windows.Forms.Label();
            this.label_PorKharidtarinMah = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.SubKharid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EzafatKharid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EzafatBarKharid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EzafatKharidKhales = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KosoratKharid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KosoratBarKharid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KosoratKharidKhales = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BargashtazKharid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VasetehPorsantKharid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KharidKhales = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage_Product = new System.Windows.Forms.TabPage();
            this.dataGridView_AmarProduct = new System.Windows.Forms.DataGridView();
            this.panel7 = new System.Windows.Forms.Panel();
            this.uiGroupBox8 = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox_MainGroup = new System.Windows.Forms.ComboBox();
            this.comboBox_SubGroup = new System.Windows.Forms.ComboBox();
            this.radioButton_AllGroup = new System.Windows.Forms.RadioButton();
            this.radioButton_MainGroup = new System.Windows.Forms.RadioButton();
            this.radioButton_SubGroup = new System.Windows.Forms.RadioButton();
            this.checkBox_DontTafkikMainProductCodeAndSayerCodha = new System.Windows.Forms.CheckBox();
            this.radioButton_ProductDownQ = new System.Windows.Forms.RadioButton();
            this.radioButton_ProductUPQ = new System.Windows.Forms.RadioButton();
            this.radioButton_ProductDownZ = new System.Windows.Forms.RadioButton();
            this.radioButton_ProductUPZ = new System.Windows.Forms.RadioButton();
            this.comboBox_Customer = new System.Windows.Forms.ComboBox();
            this.checkBox_ByOneCustomer = new System.Windows.Forms.CheckBox();
            this.uiGroupBox7 = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_SortBySumFew = new System.Windows.Forms.RadioButton();
            this.radioButton_SortBySumTotalPrice = new System.Windows.Forms.RadioButton();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.maskedEditBox_AmarProductDateTo = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_AmarProductDateFrom = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_AmarProductTwinDAte = new System.Windows.Forms.RadioButton();
            this.radioButton_AmarProductAllDate = new System.Windows.Forms.RadioButton();
            this.radioButton_ProductDownX = new System.Windows.Forms.RadioButton();
            this.radioButton_ProductUPX = new System.Windows.Forms.RadioButton();
            this.radioButton_ProductDownY = new System.Windows.Forms.RadioButton();
            this.radioButton_ProductUPY = new System.Windows.Forms.RadioButton();
            this.radioButton_ProductDownK = new System.Windows.Forms.RadioButton();
            this.radioButton_ProductUPK = new System.Windows.Forms.RadioButton();
            this.radioButton_ProductDownF = new System.Windows.Forms.RadioButton();
            this.radioButton_ProductUPF = new System.Windows.Forms.RadioButton();
            this.tabPage_Vaseteh = new System.Windows.Forms.TabPage();
            this.dataGridView_AmarVaseteh = new System.Windows.Forms.DataGridView();
            this.panel8 = new System.Windows.Forms.Panel();
            this.uiGroupBox5 = new Janus.Windows.EditControls.UIGroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.maskedEditBox_AmarVasetehDateTo = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_AmarVasetehDateFrom = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_AmarVasetehTwinDAte = new System.Windows.Forms.RadioButton();
            this.radioButton_AmarVasetehAllDate = new System.Windows.Forms.RadioButton();
            this.radioButton_VasetehDownFewMoshtari = new System.Windows.Forms.RadioButton();
            this.radioButton_VasetehUPFewMoshtari = new System.Windows.Forms.RadioButton();
            this.radioButton_VasetehDownY = new System.Windows.Forms.RadioButton();
            this.radioButton_VasetehUPY = new System.Windows.Forms.RadioButton();
            this.radioButton_VasetehPorsantDown = new System.Windows.Forms.RadioButton();
            this.radioButton_VasetehPorsantUP = new System.Windows.Forms.RadioButton();
            this.radioButton_VasetehDownF = new System.Windows.Forms.RadioButton();
            this.radioButton_VasetehUPF = new System.Windows.Forms.RadioButton();
            this.tabPage_VasetehCustomer = new System.Windows.Forms.TabPage();
            this.dataGridView_AmarVasetehCustomer = new System.Windows.Forms.DataGridView();
            this.panel9 = new System.Windows.Forms.Panel();
            this.uiGroupBox6 = new Janus.Windows.EditControls.UIGroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.maskedEditBox_AmarVasetehCustomerDateTo = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_AmarVasetehCustomerDateFrom = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_AmarVasetehCustomerTwinDAte = new System.Windows.Forms.RadioButton();
            this.radioButton_AmarVasetehCustomerAllDate = new System.Windows.Forms.RadioButton();
            this.radioButton_VasetehCustomerDownInvoiceNesieh = new System.Windows.Forms.RadioButton();
            this.radioButton_VasetehCustomerUpInvoiceNesieh = new System.Windows.Forms.RadioButton();
            this.radioButton_VasetehCustomerDownNesieh = new System.Windows.Forms.RadioButton();
            this.radioButton_VasetehCustomerUpNesieh = new System.Windows.Forms.RadioButton();
            this.radioButton_VasetehCustomerDownFew = new System.Windows.Forms.RadioButton();
            this.radioButton_VasetehCustomerUpFew = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_Invoice.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_AmarInvoice)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            this.tabPage_Customer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Customer)).BeginInit();
            this.panel5.SuspendLayout();
            this.tabPage_Ayyam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Ayyam)).BeginInit();
            this.panel6.SuspendLayout();
            this.tabPage_Kharid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_KharidAyyam)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabPage_Product.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_AmarProduct)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox8)).BeginInit();
            this.uiGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox7)).BeginInit();
            this.uiGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            this.tabPage_Vaseteh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_AmarVaseteh)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).BeginInit();
            this.uiGroupBox5.SuspendLayout();
            this.tabPage_VasetehCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_AmarVasetehCustomer)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).BeginInit();
            this.uiGroupBox6.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel2);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(1063, 664);
            // 
            // uiGroupBox2
            // 
        
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 723);
            this.uiGroupBox2.Size = new System.Drawing.Size(1063, 68);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(127, 14);
            this.uiButton2.Size = new System.Drawing.Size(112, 43);
            this.uiButton2.Text = "خروج  Esc";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Size = new System.Drawing.Size(116, 43);
            this.uiButton1.Text = "چاپ  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_Invoice);
            this.tabControl1.Controls.Add(this.tabPage_Customer);
            this.tabControl1.Controls.Add(this.tabPage_Ayyam);
            this.tabControl1.Controls.Add(this.tabPage_Kharid);
            this.tabControl1.Controls.Add(this.tabPage_Product);
            this.tabControl1.Controls.Add(this.tabPage_Vaseteh);
            this.tabControl1.Controls.Add(this.tabPage_VasetehCustomer);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1053, 655);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // tabPage_Invoice
            // 
            this.tabPage_Invoice.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage_Invoice.Controls.Add(this.panel3);
            this.tabPage_Invoice.Controls.Add(this.panel4);
            this.tabPage_Invoice.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Invoice.Name = "tabPage_Invoice";
            this.tabPage_Invoice.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Invoice.Size = new System.Drawing.Size(1045, 626);
            this.tabPage_Invoice.TabIndex = 0;
            this.tabPage_Invoice.Text = "اطلاعات فاکتور ها";
            this.tabPage_Invoice.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.dataGridView_AmarInvoice);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(731, 616);
            this.panel3.TabIndex = 0;
            // 
            // dataGridView_AmarInvoice
            // 
            this.dataGridView_AmarInvoice.AllowUserToAddRows = false;
            this.dataGridView_AmarInvoice.AllowUserToDeleteRows = false;
            this.dataGridView_AmarInvoice.AllowUserToResizeRows = false;
            this.dataGridView_AmarInvoice.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_AmarInvoice.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_AmarInvoice.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_AmarInvoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SpringGreen;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_AmarInvoice.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_AmarInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_AmarInvoice.GridColor = System.Drawing.Color.Silver;
            this.dataGridView_AmarInvoice.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_AmarInvoice.Name = "dataGridView_AmarInvoice";
            this.dataGridView_AmarInvoice.ReadOnly = true;
            this.dataGridView_AmarInvoice.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_AmarInvoice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_AmarInvoice.Size = new System.Drawing.Size(727, 612);
            this.dataGridView_AmarInvoice.TabIndex = 0;
            this.dataGridView_AmarInvoice.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_AmarInvoice_CellFormatting);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.uiGroupBox3);
            this.panel4.Controls.Add(this.radioButton_InvoiceDownX);
            this.panel4.Controls.Add(this.radioButton_InvoiceUPX);
            this.panel4.Controls.Add(this.radioButton_InvoiceDownY);
            this.panel4.Controls.Add(this.radioButton_InvoiceUPY);
            this.panel4.Controls.Add(this.radioButton_InvoiceDownK);
            this.panel4.Controls.Add(this.radioButton_InvoiceUPK);
            this.panel4.Controls.Add(this.radioButton_InvoiceDownF);
            this.panel4.Controls.Add(this.radioButton_InvoiceUPF);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(734, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(304, 616);
            this.panel4.TabIndex = 1;
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.label7);
            this.uiGroupBox3.Controls.Add(this.label6);
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_AmarInvoiceDateTo);
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_AmarInvoiceDateFrom);
            this.uiGroupBox3.Controls.Add(this.radioButton_AmarInvoiceTwinDAte);
            this.uiGroupBox3.Controls.Add(this.radioButton_AmarInvoiceAllDate);
            this.uiGroupBox3.Location = new System.Drawing.Point(4, 212);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(293, 109);
            this.uiGroupBox3.TabIndex = 8;
            this.uiGroupBox3.Text = "  محدوده زمانی  ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(237, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(13, 21);
            this.label7.TabIndex = 5;
            this.label7.Text = "از";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(112, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(13, 21);
            this.label6.TabIndex = 4;
            this.label6.Text = "تا";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_AmarInvoiceDateTo
            // 
            this.maskedEditBox_AmarInvoiceDateTo.Location = new System.Drawing.Point(6, 74);
            this.maskedEditBox_AmarInvoiceDateTo.Mask = "0000/00/00";
            this.maskedEditBox_AmarInvoiceDateTo.Name = "maskedEditBox_AmarInvoiceDateTo";
            this.maskedEditBox_AmarInvoiceDateTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_AmarInvoiceDateTo.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_AmarInvoiceDateTo.TabIndex = 3;
            this.maskedEditBox_AmarInvoiceDateTo.UseCompatibleTextRendering = true;
            this.maskedEditBox_AmarInvoiceDateTo.Validated += new System.EventHandler(this.maskedEditBox_AmarInvoiceDateTo_Validated);
            this.maskedEditBox_AmarInvoiceDateTo.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_AmarInvoiceDateTo_Validating);
            // 
            // maskedEditBox_AmarInvoiceDateFrom
            // 
            this.maskedEditBox_AmarInvoiceDateFrom.Location = new System.Drawing.Point(131, 74);
            this.maskedEditBox_AmarInvoiceDateFrom.Mask = "0000/00/00";
            this.maskedEditBox_AmarInvoiceDateFrom.Name = "maskedEditBox_AmarInvoiceDateFrom";
            this.maskedEditBox_AmarInvoiceDateFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_AmarInvoiceDateFrom.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_AmarInvoiceDateFrom.TabIndex = 2;
            this.maskedEditBox_AmarInvoiceDateFrom.UseCompatibleTextRendering = true;
            this.maskedEditBox_AmarInvoiceDateFrom.Validated += new System.EventHandler(this.maskedEditBox_AmarInvoiceDateFrom_Validated);
            this.maskedEditBox_AmarInvoiceDateFrom.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_AmarInvoiceDateFrom_Validating);
            // 
            // radioButton_AmarInvoiceTwinDAte
            // 
            this.radioButton_AmarInvoiceTwinDAte.AutoSize = true;
            this.radioButton_AmarInvoiceTwinDAte.Location = new System.Drawing.Point(140, 41);
            this.radioButton_AmarInvoiceTwinDAte.Name = "radioButton_AmarInvoiceTwinDAte";
            this.radioButton_AmarInvoiceTwinDAte.Size = new System.Drawing.Size(146, 22);
            this.radioButton_AmarInvoiceTwinDAte.TabIndex = 1;
            this.radioButton_AmarInvoiceTwinDAte.TabStop = true;
            this.radioButton_AmarInvoiceTwinDAte.Text = "نمایش مابین تاریخهای";
            this.radioButton_AmarInvoiceTwinDAte.UseCompatibleTextRendering = true;
            this.radioButton_AmarInvoiceTwinDAte.UseVisualStyleBackColor = true;
            this.radioButton_AmarInvoiceTwinDAte.CheckedChanged += new System.EventHandler(this.radioButton_AmarInvoiceTwinDAte_CheckedChanged);
            // 
            // radioButton_AmarInvoiceAllDate
            // 
            this.radioButton_AmarInvoiceAllDate.AutoSize = true;
            this.radioButton_AmarInvoiceAllDate.Location = new System.Drawing.Point(158, 20);
            this.radioButton_AmarInvoiceAllDate.Name = "radioButton_AmarInvoiceAllDate";
            this.radioButton_AmarInvoiceAllDate.Size = new System.Drawing.Size(128, 22);
            this.radioButton_AmarInvoiceAllDate.TabIndex = 0;
            this.radioButton_AmarInvoiceAllDate.TabStop = true;
            this.radioButton_AmarInvoiceAllDate.Text = "نمایش بصورت کلی";
            this.radioButton_AmarInvoiceAllDate.UseCompatibleTextRendering = true;
            this.radioButton_AmarInvoiceAllDate.UseVisualStyleBackColor = true;
            this.radioButton_AmarInvoiceAllDate.CheckedChanged += new System.EventHandler(this.radioButton_AmarInvoiceAllDate_CheckedChanged);
            // 
            // radioButton_InvoiceDownX
            // 
            this.radioButton_InvoiceDownX.AutoSize = true;
            this.radioButton_InvoiceDownX.Location = new System.Drawing.Point(24, 184);
            this.radioButton_InvoiceDownX.Name = "radioButton_InvoiceDownX";
            this.radioButton_InvoiceDownX.Size = new System.Drawing.Size(266, 22);
            this.radioButton_InvoiceDownX.TabIndex = 7;
            this.radioButton_InvoiceDownX.TabStop = true;
            this.radioButton_InvoiceDownX.Text = "پایینترین برگشت از خرید را به آنها داشته ایم";
            this.radioButton_InvoiceDownX.UseCompatibleTextRendering = true;
            this.radioButton_InvoiceDownX.UseVisualStyleBackColor = true;
            this.radioButton_InvoiceDownX.CheckedChanged += new System.EventHandler(this.radioButton_InvoiceDownX_CheckedChanged);
            // 
            // radioButton_InvoiceUPX
            // 
            this.radioButton_InvoiceUPX.AutoSize = true;
            this.radioButton_InvoiceUPX.Location = new System.Drawing.Point(30, 166);
            this.radioButton_InvoiceUPX.Name = "radioButton_InvoiceUPX";
            this.radioButton_InvoiceUPX.Size = new System.Drawing.Size(260, 22);
            this.radioButton_InvoiceUPX.TabIndex = 6;
            this.radioButton_InvoiceUPX.TabStop = true;
            this.radioButton_InvoiceUPX.Text = "بالاترین برگشت از خرید را به آنها داشته ایم";
            this.radioButton_InvoiceUPX.UseCompatibleTextRendering = true;
            this.radioButton_InvoiceUPX.UseVisualStyleBackColor = true;
            this.radioButton_InvoiceUPX.CheckedChanged += new System.EventHandler(this.radioButton_InvoiceUPX_CheckedChanged);
            // 
            // radioButton_InvoiceDownY
            // 
            this.radioButton_InvoiceDownY.AutoSize = true;
            this.radioButton_InvoiceDownY.Location = new System.Drawing.Point(20, 129);
            this.radioButton_InvoiceDownY.Name = "radioButton_InvoiceDownY";
            this.radioButton_InvoiceDownY.Size = new System.Drawing.Size(270, 22);
            this.radioButton_InvoiceDownY.TabIndex = 5;
            this.radioButton_InvoiceDownY.TabStop = true;
            this.radioButton_InvoiceDownY.Text = "پایینترین برگشت از فروش را از آنها داشته ایم";
            this.radioButton_InvoiceDownY.UseCompatibleTextRendering = true;
            this.radioButton_InvoiceDownY.UseVisualStyleBackColor = true;
            this.radioButton_InvoiceDownY.CheckedChanged += new System.EventHandler(this.radioButton_InvoiceDownY_CheckedChanged);
            // 
            // radioButton_InvoiceUPY
            // 
            this.radioButton_InvoiceUPY.AutoSize = true;
            this.radioButton_InvoiceUPY.Location = new System.Drawing.Point(26, 110);
            this.radioButton_InvoiceUPY.Name = "radioButton_InvoiceUPY";
            this.radioButton_InvoiceUPY.Size = new System.Drawing.Size(264, 22);
            this.radioButton_InvoiceUPY.TabIndex = 4;
            this.radioButton_InvoiceUPY.TabStop = true;
            this.radioButton_InvoiceUPY.Text = "بالاترین برگشت از فروش را از آنها داشته ایم";
            this.radioButton_InvoiceUPY.UseCompatibleTextRendering = true;
            this.radioButton_InvoiceUPY.UseVisualStyleBackColor = true;
            this.radioButton_InvoiceUPY.CheckedChanged += new System.EventHandler(this.radioButton_InvoiceUPY_CheckedChanged);
            // 
            // radioButton_InvoiceDownK
            // 
            this.radioButton_InvoiceDownK.AutoSize = true;
            this.radioButton_InvoiceDownK.Location = new System.Drawing.Point(86, 75);
            this.radioButton_InvoiceDownK.Name = "radioButton_InvoiceDownK";
            this.radioButton_InvoiceDownK.Size = new System.Drawing.Size(204, 22);
            this.radioButton_InvoiceDownK.TabIndex = 3;
            this.radioButton_InvoiceDownK.TabStop = true;
            this.radioButton_InvoiceDownK.Text = "پایینترین خرید را از آنها داشته ایم";
            this.radioButton_InvoiceDownK.UseCompatibleTextRendering = true;
            this.radioButton_InvoiceDownK.UseVisualStyleBackColor = true;
            this.radioButton_InvoiceDownK.CheckedChanged += new System.EventHandler(this.radioButton_InvoiceDownK_CheckedChanged);
            // 
            // radioButton_InvoiceUPK
            // 
            this.radioButton_InvoiceUPK.AutoSize = true;
            this.radioButton_InvoiceUPK.Location = new System.Drawing.Point(92, 54);
            this.radioButton_InvoiceUPK.Name = "radioButton_InvoiceUPK";
            this.radioButton_InvoiceUPK.Size = new System.Drawing.Size(198, 22);
            this.radioButton_InvoiceUPK.TabIndex = 2;
            this.radioButton_InvoiceUPK.TabStop = true;
            this.radioButton_InvoiceUPK.Text = "بالاترین خرید را از آنها داشته ایم";
            this.radioButton_InvoiceUPK.UseCompatibleTextRendering = true;
            this.radioButton_InvoiceUPK.UseVisualStyleBackColor = true;
            this.radioButton_InvoiceUPK.CheckedChanged += new System.EventHandler(this.radioButton_InvoiceUPK_CheckedChanged);
            // 
            // radioButton_InvoiceDownF
            // 
            this.radioButton_InvoiceDownF.AutoSize = true;
            this.radioButton_InvoiceDownF.Location = new System.Drawing.Point(75, 22);
            this.radioButton_InvoiceDownF.Name = "radioButton_InvoiceDownF";
            this.radioButton_InvoiceDownF.Size = new System.Drawing.Size(215, 22);
            this.radioButton_InvoiceDownF.TabIndex = 1;
            this.radioButton_InvoiceDownF.TabStop = true;
            this.radioButton_InvoiceDownF.Text = "پایینترین فروش را به آنها داشته ایم";
            this.radioButton_InvoiceDownF.UseCompatibleTextRendering = true;
            this.radioButton_InvoiceDownF.UseVisualStyleBackColor = true;
            this.radioButton_InvoiceDownF.CheckedChanged += new System.EventHandler(this.radioButton_InvoiceDownF_CheckedChanged);
            // 
            // radioButton_InvoiceUPF
            // 
            this.radioButton_InvoiceUPF.AutoSize = true;
            this.radioButton_InvoiceUPF.Location = new System.Drawing.Point(81, 3);
            this.radioButton_InvoiceUPF.Name = "radioButton_InvoiceUPF";
            this.radioButton_InvoiceUPF.Size = new System.Drawing.Size(209, 22);
            this.radioButton_InvoiceUPF.TabIndex = 0;
            this.radioButton_InvoiceUPF.TabStop = true;
            this.radioButton_InvoiceUPF.Text = "بالاترین فروش را به آنها داشته ایم";
            this.radioButton_InvoiceUPF.UseCompatibleTextRendering = true;
            this.radioButton_InvoiceUPF.UseVisualStyleBackColor = true;
            this.radioButton_InvoiceUPF.CheckedChanged += new System.EventHandler(this.radioButton_InvoiceUPF_CheckedChanged);
            // 
            // tabPage_Customer
            // 
            this.tabPage_Customer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage_Customer.Controls.Add(this.dataGridView_Customer);
            this.tabPage_Customer.Controls.Add(this.panel5);
            this.tabPage_Customer.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Customer.Name = "tabPage_Customer";
            this.tabPage_Customer.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Customer.Size = new System.Drawing.Size(430, 274);
            this.tabPage_Customer.TabIndex = 1;
            this.tabPage_Customer.Text = "طرف حسابها";
            this.tabPage_Customer.UseVisualStyleBackColor = true;
            // 
            // dataGridView_Customer
            // 
            this.dataGridView_Customer.AllowUserToAddRows = false;
            this.dataGridView_Customer.AllowUserToDeleteRows = false;
            this.dataGridView_Customer.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Customer.BackgroundColor = System.Drawing.Color.Silver;
            this.dataGridView_Customer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Customer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_Customer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.SpringGreen;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_Customer.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView_Customer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Customer.Location = new System.Drawing.Point(3, 3);
            this.dataGridView_Customer.Name = "dataGridView_Customer";
            this.dataGridView_Customer.ReadOnly = true;
            this.dataGridView_Customer.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_Customer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Customer.Size = new System.Drawing.Size(116, 264);
            this.dataGridView_Customer.TabIndex = 2;
            this.dataGridView_Customer.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_Customer_CellFormatting);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.radioButton_CustomerBes);
            this.panel5.Controls.Add(this.radioButton_CustomerBed);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(119, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(304, 264);
            this.panel5.TabIndex = 3;
            // 
            // radioButton_CustomerBes
            // 
            this.radioButton_CustomerBes.AutoSize = true;
            this.radioButton_CustomerBes.Location = new System.Drawing.Point(167, 33);
            this.radioButton_CustomerBes.Name = "radioButton_CustomerBes";
            this.radioButton_CustomerBes.Size = new System.Drawing.Size(120, 22);
            this.radioButton_CustomerBes.TabIndex = 1;
            this.radioButton_CustomerBes.TabStop = true;
            this.radioButton_CustomerBes.Text = "بستانکارترین افراد";
            this.radioButton_CustomerBes.UseCompatibleTextRendering = true;
            this.radioButton_CustomerBes.UseVisualStyleBackColor = true;
            this.radioButton_CustomerBes.CheckedChanged += new System.EventHandler(this.radioButton_CustomerBes_CheckedChanged);
            // 
            // radioButton_CustomerBed
            // 
            this.radioButton_CustomerBed.AutoSize = true;
            this.radioButton_CustomerBed.Location = new System.Drawing.Point(177, 5);
            this.radioButton_CustomerBed.Name = "radioButton_CustomerBed";
            this.radioButton_CustomerBed.Size = new System.Drawing.Size(110, 22);
            this.radioButton_CustomerBed.TabIndex = 0;
            this.radioButton_CustomerBed.TabStop = true;
            this.radioButton_CustomerBed.Text = "بدهکارترین افراد";
            this.radioButton_CustomerBed.UseCompatibleTextRendering = true;
            this.radioButton_CustomerBed.UseVisualStyleBackColor = true;
            this.radioButton_CustomerBed.CheckedChanged += new System.EventHandler(this.radioButton_CustomerBed_CheckedChanged);
            // 
            // tabPage_Ayyam
            // 
            this.tabPage_Ayyam.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage_Ayyam.Controls.Add(this.dataGridView_Ayyam);
            this.tabPage_Ayyam.Controls.Add(this.panel6);
            this.tabPage_Ayyam.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Ayyam.Name = "tabPage_Ayyam";
            this.tabPage_Ayyam.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Ayyam.Size = new System.Drawing.Size(430, 274);
            this.tabPage_Ayyam.TabIndex = 2;
            this.tabPage_Ayyam.Text = "فروش ایام";
            this.tabPage_Ayyam.UseVisualStyleBackColor = true;
            // 
            // dataGridView_Ayyam
            // 
            this.dataGridView_Ayyam.AllowUserToAddRows = false;
            this.dataGridView_Ayyam.AllowUserToDeleteRows = false;
            this.dataGridView_Ayyam.AllowUserToResizeRows = false;
            this.dataGridView_Ayyam.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Ayyam.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Ayyam.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView_Ayyam.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Ayyam.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SubForosh,
            this.EzafatForosh,
            this.EzafatBarForosh,
            this.EzafatForoshKhales,
            this.KosoratForosh,
            this.KosoratBarForosh,
            this.KosoratForoshKhales,
            this.BargashtazForosh,
            this.VasetehPorsant,
            this.ForoshKhales});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.SpringGreen;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_Ayyam.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridView_Ayyam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Ayyam.Location = new System.Drawing.Point(3, 3);
            this.dataGridView_Ayyam.MultiSelect = false;
            this.dataGridView_Ayyam.Name = "dataGridView_Ayyam";
            this.dataGridView_Ayyam.ReadOnly = true;
            this.dataGridView_Ayyam.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataGridView_Ayyam.RowHeadersWidth = 100;
            this.dataGridView_Ayyam.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_Ayyam.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Ayyam.Size = new System.Drawing.Size(121, 264);
            this.dataGridView_Ayyam.TabIndex = 2;
            this.dataGridView_Ayyam.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_Ayyam_RowPostPaint);
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.integerUpDown_YearAmar);
            this.panel6.Controls.Add(this.label5);
            this.panel6.Controls.Add(this.label_KamForoshtarinMah);
            this.panel6.Controls.Add(this.label_PorForoshtarinMah);
            this.panel6.Controls.Add(this.label2);
            this.panel6.Controls.Add(this.label1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Location = new System.Drawing.Point(124, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(299, 264);
            this.panel6.TabIndex = 3;
            // 
            // integerUpDown_YearAmar
            // 
            this.integerUpDown_YearAmar.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_YearAmar.Location = new System.Drawing.Point(140, 198);
            this.integerUpDown_YearAmar.Maximum = 9999;
            this.integerUpDown_YearAmar.Minimum = 1389;
            this.integerUpDown_YearAmar.Name = "integerUpDown_YearAmar";
            this.integerUpDown_YearAmar.Size = new System.Drawing.Size(64, 33);
            this.integerUpDown_YearAmar.TabIndex = 5;
            this.integerUpDown_YearAmar.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_YearAmar.UpDownStyle = Janus.Windows.GridEX.UpDownStyle.Horizontal;
            this.integerUpDown_YearAmar.UseCompatibleTextRendering = true;
            this.integerUpDown_YearAmar.Value = 1389;
            this.integerUpDown_YearAmar.ValueChanged += new System.EventHandler(this.integerUpDown_YearAmar_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(216, 210);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 21);
            this.label5.TabIndex = 4;
            this.label5.Text = "سال :";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // label_KamForoshtarinMah
            // 
            this.label_KamForoshtarinMah.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_KamForoshtarinMah.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_KamForoshtarinMah.Location = new System.Drawing.Point(6, 121);
            this.label_KamForoshtarinMah.Name = "label_KamForoshtarinMah";
            this.label_KamForoshtarinMah.Size = new System.Drawing.Size(236, 32);
            this.label_KamForoshtarinMah.TabIndex = 3;
            this.label_KamForoshtarinMah.Text = "label4";
            this.label_KamForoshtarinMah.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_KamForoshtarinMah.UseCompatibleTextRendering = true;
            // 
            // label_PorForoshtarinMah
            // 
            this.label_PorForoshtarinMah.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_PorForoshtarinMah.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_PorForoshtarinMah.Location = new System.Drawing.Point(6, 47);
            this.label_PorForoshtarinMah.Name = "label_PorForoshtarinMah";
            this.label_PorForoshtarinMah.Size = new System.Drawing.Size(236, 32);
            this.label_PorForoshtarinMah.TabIndex = 2;
            this.label_PorForoshtarinMah.Text = "label3";
            this.label_PorForoshtarinMah.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_PorForoshtarinMah.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(140, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "کم فروش ترین ماه :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(153, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "پر فروشترین ماه :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // SubForosh
            // 
            this.SubForosh.HeaderText = "فروش";
            this.SubForosh.Name = "SubForosh";
            this.SubForosh.ReadOnly = true;
            this.SubForosh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // EzafatForosh
            // 
            this.EzafatForosh.HeaderText = "اضافات فروش";
            this.EzafatForosh.Name = "EzafatForosh";
            this.EzafatForosh.ReadOnly = true;
            this.EzafatForosh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // EzafatBarForosh
            // 
            this.EzafatBarForosh.HeaderText = "اضافات برگشت از فروش";
            this.EzafatBarForosh.Name = "EzafatBarForosh";
            this.EzafatBarForosh.ReadOnly = true;
            this.EzafatBarForosh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // EzafatForoshKhales
            // 
            this.EzafatForoshKhales.HeaderText = "خالص اضافات";
            this.EzafatForoshKhales.Name = "EzafatForoshKhales";
            this.EzafatForoshKhales.ReadOnly = true;
            this.EzafatForoshKhales.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // KosoratForosh
            // 
            this.KosoratForosh.HeaderText = "کسورات فروش";
            this.KosoratForosh.Name = "KosoratForosh";
            this.KosoratForosh.ReadOnly = true;
            this.KosoratForosh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // KosoratBarForosh
            // 
            this.KosoratBarForosh.HeaderText = "کسورات برگشت از فروش";
            this.KosoratBarForosh.Name = "KosoratBarForosh";
            this.KosoratBarForosh.ReadOnly = true;
            this.KosoratBarForosh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // KosoratForoshKhales
            // 
            this.KosoratForoshKhales.HeaderText = "خالص کسورات";
            this.KosoratForoshKhales.Name = "KosoratForoshKhales";
            this.KosoratForoshKhales.ReadOnly = true;
            this.KosoratForoshKhales.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // BargashtazForosh
            // 
            this.BargashtazForosh.HeaderText = "برگشت از فروش";
            this.BargashtazForosh.Name = "BargashtazForosh";
            this.BargashtazForosh.ReadOnly = true;
            this.BargashtazForosh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // VasetehPorsant
            // 
            this.VasetehPorsant.HeaderText = "پورسانت واسطه";
            this.VasetehPorsant.Name = "VasetehPorsant";
            this.VasetehPorsant.ReadOnly = true;
            this.VasetehPorsant.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ForoshKhales
            // 
            this.ForoshKhales.HeaderText = "فروش خالص";
            this.ForoshKhales.Name = "ForoshKhales";
            this.ForoshKhales.ReadOnly = true;
            this.ForoshKhales.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPage_Kharid
            // 
            this.tabPage_Kharid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage_Kharid.Controls.Add(this.dataGridView_KharidAyyam);
            this.tabPage_Kharid.Controls.Add(this.panel1);
            this.tabPage_Kharid.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Kharid.Name = "tabPage_Kharid";
            this.tabPage_Kharid.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Kharid.Size = new System.Drawing.Size(430, 274);
            this.tabPage_Kharid.TabIndex = 6;
            this.tabPage_Kharid.Text = "خرید ایام";
            this.tabPage_Kharid.UseVisualStyleBackColor = true;
            // 
            // dataGridView_KharidAyyam
            // 
            this.dataGridView_KharidAyyam.AllowUserToAddRows = false;
            this.dataGridView_KharidAyyam.AllowUserToDeleteRows = false;
            this.dataGridView_KharidAyyam.AllowUserToResizeRows = false;
            this.dataGridView_KharidAyyam.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_KharidAyyam.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_KharidAyyam.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.dataGridView_KharidAyyam.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_KharidAyyam.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SubKharid,
            this.EzafatKharid,
            this.EzafatBarKharid,
            this.EzafatKharidKhales,
            this.KosoratKharid,
            this.KosoratBarKharid,
            this.KosoratKharidKhales,
            this.BargashtazKharid,
            this.VasetehPorsantKharid,
            this.KharidKhales});
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.Color.SpringGreen;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_KharidAyyam.DefaultCellStyle = dataGridViewCellStyle22;
            this.dataGridView_KharidAyyam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_KharidAyyam.Location = new System.Drawing.Point(3, 3);
            this.dataGridView_KharidAyyam.MultiSelect = false;
            this.dataGridView_KharidAyyam.Name = "dataGridView_KharidAyyam";
            this.dataGridView_KharidAyyam.ReadOnly = true;
            this.dataGridView_KharidAyyam.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataGridView_KharidAyyam.RowHeadersWidth = 100;
            this.dataGridView_KharidAyyam.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_KharidAyyam.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_KharidAyyam.Size = new System.Drawing.Size(121, 264);
            this.dataGridView_KharidAyyam.TabIndex = 4;
            this.dataGridView_KharidAyyam.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_KharidAyyam_RowPostPaint);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.integerUpDown_YearAmarKharid);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label_KamKharidtarinMah);
            this.panel1.Controls.Add(this.label_PorKharidtarinMah);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(124, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(299, 264);
            this.panel1.TabIndex = 5;
            // 
            // integerUpDown_YearAmarKharid
            // 
            this.integerUpDown_YearAmarKharid.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_YearAmarKharid.Location = new System.Drawing.Point(140, 198);
            this.integerUpDown_YearAmarKharid.Maximum = 9999;
            this.integerUpDown_YearAmarKharid.Minimum = 1389;
            this.integerUpDown_YearAmarKharid.Name = "integerUpDown_YearAmarKharid";
            this.integerUpDown_YearAmarKharid.Size = new System.Drawing.Size(64, 33);
            this.integerUpDown_YearAmarKharid.TabIndex = 5;
            this.integerUpDown_YearAmarKharid.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_YearAmarKharid.UpDownStyle = Janus.Windows.GridEX.UpDownStyle.Horizontal;
            this.integerUpDown_YearAmarKharid.Value = 1389;
            this.integerUpDown_YearAmarKharid.ValueChanged += new System.EventHandler(this.integerUpDown_YearAmarKharid_ValueChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(216, 210);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(39, 21);
            this.label12.TabIndex = 4;
            this.label12.Text = "سال :";
            this.label12.UseCompatibleTextRendering = true;
            // 
            // label_KamKharidtarinMah
            // 
            this.label_KamKharidtarinMah.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_KamKharidtarinMah.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_KamKharidtarinMah.Location = new System.Drawing.Point(6, 121);
            this.label_KamKharidtarinMah.Name = "label_KamKharidtarinMah";
            this.label_KamKharidtarinMah.Size = new System.Drawing.Size(236, 32);
            this.label_KamKharidtarinMah.TabIndex = 3;
            this.label_KamKharidtarinMah.Text = "label4";
            this.label_KamKharidtarinMah.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_KamKharidtarinMah.UseCompatibleTextRendering = true;
            // 
            // label_PorKharidtarinMah
            // 
            this.label_PorKharidtarinMah.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_PorKharidtarinMah.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_PorKharidtarinMah.Location = new System.Drawing.Point(6, 47);
            this.label_PorKharidtarinMah.Name = "label_PorKharidtarinMah";
            this.label_PorKharidtarinMah.Size = new System.Drawing.Size(236, 32);
            this.label_PorKharidtarinMah.TabIndex = 2;
            this.label_PorKharidtarinMah.Text = "label3";
            this.label_PorKharidtarinMah.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_PorKharidtarinMah.UseCompatibleTextRendering = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(140, 100);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(103, 21);
            this.label15.TabIndex = 1;
            this.label15.Text = "کم خریدترین ماه :";
            this.label15.UseCompatibleTextRendering = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(153, 26);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(97, 21);
            this.label16.TabIndex = 0;
            this.label16.Text = "پر خریدترین ماه :";
            this.label16.UseCompatibleTextRendering = true;
            // 
            // SubKharid
            // 
            this.SubKharid.HeaderText = "خرید";
            this.SubKharid.Name = "SubKharid";
            this.SubKharid.ReadOnly = true;
            this.SubKharid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // EzafatKharid
            // 
            this.EzafatKharid.HeaderText = "اضافات خرید";
            this.EzafatKharid.Name = "EzafatKharid";
            this.EzafatKharid.ReadOnly = true;
            this.EzafatKharid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // EzafatBarKharid
            // 
            this.EzafatBarKharid.HeaderText = "اضافات برگشت از خرید";
            this.EzafatBarKharid.Name = "EzafatBarKharid";
            this.EzafatBarKharid.ReadOnly = true;
            this.EzafatBarKharid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // EzafatKharidKhales
            // 
            this.EzafatKharidKhales.HeaderText = "خالص اضافات";
            this.EzafatKharidKhales.Name = "EzafatKharidKhales";
            this.EzafatKharidKhales.ReadOnly = true;
            this.EzafatKharidKhales.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // KosoratKharid
            // 
            this.KosoratKharid.HeaderText = "کسورات خرید";
            this.KosoratKharid.Name = "KosoratKharid";
            this.KosoratKharid.ReadOnly = true;
            this.KosoratKharid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // KosoratBarKharid
            // 
            this.KosoratBarKharid.HeaderText = "کسورات برگشت از خرید";
            this.KosoratBarKharid.Name = "KosoratBarKharid";
            this.KosoratBarKharid.ReadOnly = true;
            this.KosoratBarKharid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // KosoratKharidKhales
            // 
            this.KosoratKharidKhales.HeaderText = "خالص کسورات";
            this.KosoratKharidKhales.Name = "KosoratKharidKhales";
            this.KosoratKharidKhales.ReadOnly = true;
            this.KosoratKharidKhales.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // BargashtazKharid
            // 
            this.BargashtazKharid.HeaderText = "برگشت از خرید";
            this.BargashtazKharid.Name = "BargashtazKharid";
            this.BargashtazKharid.ReadOnly = true;
            this.BargashtazKharid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // VasetehPorsantKharid
            // 
            this.VasetehPorsantKharid.HeaderText = "پورسانت واسطه";
            this.VasetehPorsantKharid.Name = "VasetehPorsantKharid";
            this.VasetehPorsantKharid.ReadOnly = true;
            this.VasetehPorsantKharid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // KharidKhales
            // 
            this.KharidKhales.HeaderText = "خرید خالص";
            this.KharidKhales.Name = "KharidKhales";
            this.KharidKhales.ReadOnly = true;
            this.KharidKhales.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPage_Product
            // 
            this.tabPage_Product.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage_Product.Controls.Add(this.dataGridView_AmarProduct);
            this.tabPage_Product.Controls.Add(this.panel7);
            this.tabPage_Product.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Product.Name = "tabPage_Product";
            this.tabPage_Product.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Product.Size = new System.Drawing.Size(1045, 626);
            this.tabPage_Product.TabIndex = 3;
            this.tabPage_Product.Text = "کالا";
            this.tabPage_Product.UseVisualStyleBackColor = true;
            // 
            // dataGridView_AmarProduct
            // 
            this.dataGridView_AmarProduct.AllowUserToAddRows = false;
            this.dataGridView_AmarProduct.AllowUserToDeleteRows = false;
            this.dataGridView_AmarProduct.AllowUserToResizeRows = false;
            this.dataGridView_AmarProduct.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_AmarProduct.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_AmarProduct.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.dataGridView_AmarProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.SpringGreen;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_AmarProduct.DefaultCellStyle = dataGridViewCellStyle24;
            this.dataGridView_AmarProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_AmarProduct.Location = new System.Drawing.Point(3, 3);
            this.dataGridView_AmarProduct.MultiSelect = false;
            this.dataGridView_AmarProduct.Name = "dataGridView_AmarProduct";
            this.dataGridView_AmarProduct.ReadOnly = true;
            this.dataGridView_AmarProduct.RowHeadersVisible = false;
            this.dataGridView_AmarProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_AmarProduct.Size = new System.Drawing.Size(720, 616);
            this.dataGridView_AmarProduct.TabIndex = 2;
            this.dataGridView_AmarProduct.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_AmarProduct_CellFormatting);
            // 
            // panel7
            // 
            this.panel7.AutoScroll = true;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Controls.Add(this.uiGroupBox8);
            this.panel7.Controls.Add(this.checkBox_DontTafkikMainProductCodeAndSayerCodha);
            this.panel7.Controls.Add(this.radioButton_ProductDownQ);
            this.panel7.Controls.Add(this.radioButton_ProductUPQ);
            this.panel7.Controls.Add(this.radioButton_ProductDownZ);
            this.panel7.Controls.Add(this.radioButton_ProductUPZ);
            this.panel7.Controls.Add(this.comboBox_Customer);
            this.panel7.Controls.Add(this.checkBox_ByOneCustomer);
            this.panel7.Controls.Add(this.uiGroupBox7);
            this.panel7.Controls.Add(this.uiGroupBox4);
            this.panel7.Controls.Add(this.radioButton_ProductDownX);
            this.panel7.Controls.Add(this.radioButton_ProductUPX);
            this.panel7.Controls.Add(this.radioButton_ProductDownY);
            this.panel7.Controls.Add(this.radioButton_ProductUPY);
            this.panel7.Controls.Add(this.radioButton_ProductDownK);
            this.panel7.Controls.Add(this.radioButton_ProductUPK);
            this.panel7.Controls.Add(this.radioButton_ProductDownF);
            this.panel7.Controls.Add(this.radioButton_ProductUPF);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(723, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(315, 616);
            this.panel7.TabIndex = 3;
            // 
            // uiGroupBox8
            // 
            this.uiGroupBox8.Controls.Add(this.comboBox_MainGroup);
            this.uiGroupBox8.Controls.Add(this.comboBox_SubGroup);
            this.uiGroupBox8.Controls.Add(this.radioButton_AllGroup);
            this.uiGroupBox8.Controls.Add(this.radioButton_MainGroup);
            this.uiGroupBox8.Controls.Add(this.radioButton_SubGroup);
            this.uiGroupBox8.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
            this.uiGroupBox8.Location = new System.Drawing.Point(10, 483);
            this.uiGroupBox8.Name = "uiGroupBox8";
            this.uiGroupBox8.Size = new System.Drawing.Size(287, 91);
            this.uiGroupBox8.TabIndex = 27;
            this.uiGroupBox8.Text = "محدوده گروه ";
            this.uiGroupBox8.UseCompatibleTextRendering = true;
            // 
            // comboBox_MainGroup
            // 
            this.comboBox_MainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MainGroup.FormattingEnabled = true;
            this.comboBox_MainGroup.Location = new System.Drawing.Point(7, 17);
            this.comboBox_MainGroup.Name = "comboBox_MainGroup";
            this.comboBox_MainGroup.Size = new System.Drawing.Size(189, 24);
            this.comboBox_MainGroup.TabIndex = 2;
            this.comboBox_MainGroup.SelectionChangeCommitted += new System.EventHandler(this.comboBox_MainGroup_SelectionChangeCommitted);
            // 
            // comboBox_SubGroup
            // 
            this.comboBox_SubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SubGroup.FormattingEnabled = true;
            this.comboBox_SubGroup.Location = new System.Drawing.Point(7, 47);
            this.comboBox_SubGroup.Name = "comboBox_SubGroup";
            this.comboBox_SubGroup.Size = new System.Drawing.Size(189, 24);
            this.comboBox_SubGroup.TabIndex = 3;
            this.comboBox_SubGroup.SelectionChangeCommitted += new System.EventHandler(this.comboBox_SubGroup_SelectionChangeCommitted);
            // 
            // radioButton_AllGroup
            // 
            this.radioButton_AllGroup.AutoSize = true;
            this.radioButton_AllGroup.Checked = true;
            this.radioButton_AllGroup.Location = new System.Drawing.Point(237, 69);
            this.radioButton_AllGroup.Name = "radioButton_AllGroup";
            this.radioButton_AllGroup.Size = new System.Drawing.Size(48, 22);
            this.radioButton_AllGroup.TabIndex = 3;
            this.radioButton_AllGroup.TabStop = true;
            this.radioButton_AllGroup.Text = "همه";
            this.radioButton_AllGroup.UseCompatibleTextRendering = true;
            this.radioButton_AllGroup.UseVisualStyleBackColor = true;
            this.radioButton_AllGroup.CheckedChanged += new System.EventHandler(this.radioButton_AllGroup_CheckedChanged);
            // 
            // radioButton_MainGroup
            // 
            this.radioButton_MainGroup.AutoSize = true;
            this.radioButton_MainGroup.Location = new System.Drawing.Point(203, 21);
            this.radioButton_MainGroup.Name = "radioButton_MainGroup";
            this.radioButton_MainGroup.Size = new System.Drawing.Size(82, 22);
            this.radioButton_MainGroup.TabIndex = 0;
            this.radioButton_MainGroup.Text = "گروه اصلي";
            this.radioButton_MainGroup.UseCompatibleTextRendering = true;
            this.radioButton_MainGroup.UseVisualStyleBackColor = true;
            this.radioButton_MainGroup.CheckedChanged += new System.EventHandler(this.radioButton_MainGroup_CheckedChanged);
            // 
            // radioButton_SubGroup
            // 
            this.radioButton_SubGroup.AutoSize = true;
            this.radioButton_SubGroup.Location = new System.Drawing.Point(202, 47);
            this.radioButton_SubGroup.Name = "radioButton_SubGroup";
            this.radioButton_SubGroup.Size = new System.Drawing.Size(83, 22);
            this.radioButton_SubGroup.TabIndex = 0;
            this.radioButton_SubGroup.Text = "گروه فرعي";
            this.radioButton_SubGroup.UseCompatibleTextRendering = true;
            this.radioButton_SubGroup.UseVisualStyleBackColor = true;
            this.radioButton_SubGroup.CheckedChanged += new System.EventHandler(this.radioButton_SubGroup_CheckedChanged);
            // 
            // checkBox_DontTafkikMainProductCodeAndSayerCodha
            // 
            this.checkBox_DontTafkikMainProductCodeAndSayerCodha.AutoSize = true;
            this.checkBox_DontTafkikMainProductCodeAndSayerCodha.Location = new System.Drawing.Point(77, 393);
            this.checkBox_DontTafkikMainProductCodeAndSayerCodha.Name = "checkBox_DontTafkikMainProductCodeAndSayerCodha";
            this.checkBox_DontTafkikMainProductCodeAndSayerCodha.Size = new System.Drawing.Size(218, 20);
            this.checkBox_DontTafkikMainProductCodeAndSayerCodha.TabIndex = 26;
            this.checkBox_DontTafkikMainProductCodeAndSayerCodha.Text = "کد اصلی و سایر کدها تفکیک نشود";
            this.checkBox_DontTafkikMainProductCodeAndSayerCodha.UseVisualStyleBackColor = true;
            this.checkBox_DontTafkikMainProductCodeAndSayerCodha.CheckedChanged += new System.EventHandler(this.checkBox_DontTafkikMainProductCodeAndSayerCodha_CheckedChanged);
            // 
            // radioButton_ProductDownQ
            // 
            this.radioButton_ProductDownQ.AutoSize = true;
            this.radioButton_ProductDownQ.Location = new System.Drawing.Point(53, 220);
            this.radioButton_ProductDownQ.Name = "radioButton_ProductDownQ";
            this.radioButton_ProductDownQ.Size = new System.Drawing.Size(244, 22);
            this.radioButton_ProductDownQ.TabIndex = 25;
            this.radioButton_ProductDownQ.TabStop = true;
            this.radioButton_ProductDownQ.Text = "کالاهائیکه پایینترین مصرفی را داشته ایم";
            this.radioButton_ProductDownQ.UseCompatibleTextRendering = true;
            this.radioButton_ProductDownQ.UseVisualStyleBackColor = true;
            this.radioButton_ProductDownQ.CheckedChanged += new System.EventHandler(this.radioButton_ProductDownQ_CheckedChanged);
            // 
            // radioButton_ProductUPQ
            // 
            this.radioButton_ProductUPQ.AutoSize = true;
            this.radioButton_ProductUPQ.Location = new System.Drawing.Point(59, 202);
            this.radioButton_ProductUPQ.Name = "radioButton_ProductUPQ";
            this.radioButton_ProductUPQ.Size = new System.Drawing.Size(238, 22);
            this.radioButton_ProductUPQ.TabIndex = 24;
            this.radioButton_ProductUPQ.TabStop = true;
            this.radioButton_ProductUPQ.Text = "کالاهائیکه بالاترین مصرفی را داشته ایم";
            this.radioButton_ProductUPQ.UseCompatibleTextRendering = true;
            this.radioButton_ProductUPQ.UseVisualStyleBackColor = true;
            this.radioButton_ProductUPQ.CheckedChanged += new System.EventHandler(this.radioButton_ProductUPQ_CheckedChanged);
            // 
            // radioButton_ProductDownZ
            // 
            this.radioButton_ProductDownZ.AutoSize = true;
            this.radioButton_ProductDownZ.Location = new System.Drawing.Point(55, 182);
            this.radioButton_ProductDownZ.Name = "radioButton_ProductDownZ";
            this.radioButton_ProductDownZ.Size = new System.Drawing.Size(242, 22);
            this.radioButton_ProductDownZ.TabIndex = 23;
            this.radioButton_ProductDownZ.TabStop = true;
            this.radioButton_ProductDownZ.Text = "کالاهائیکه پایینترین ضایعات را داشته ایم";
            this.radioButton_ProductDownZ.UseCompatibleTextRendering = true;
            this.radioButton_ProductDownZ.UseVisualStyleBackColor = true;
            this.radioButton_ProductDownZ.CheckedChanged += new System.EventHandler(this.radioButton_ProductDownZ_CheckedChanged);
            // 
            // radioButton_ProductUPZ
            // 
            this.radioButton_ProductUPZ.AutoSize = true;
            this.radioButton_ProductUPZ.Location = new System.Drawing.Point(61, 164);
            this.radioButton_ProductUPZ.Name = "radioButton_ProductUPZ";
            this.radioButton_ProductUPZ.Size = new System.Drawing.Size(236, 22);
            this.radioButton_ProductUPZ.TabIndex = 22;
            this.radioButton_ProductUPZ.TabStop = true;
            this.radioButton_ProductUPZ.Text = "کالاهائیکه بالاترین ضایعات را داشته ایم";
            this.radioButton_ProductUPZ.UseCompatibleTextRendering = true;
            this.radioButton_ProductUPZ.UseVisualStyleBackColor = true;
            this.radioButton_ProductUPZ.CheckedChanged += new System.EventHandler(this.radioButton_ProductUPZ_CheckedChanged);
            // 
            // comboBox_Customer
            // 
            this.comboBox_Customer.BackColor = System.Drawing.Color.LightSteelBlue;
            this.comboBox_Customer.DropDownHeight = 300;
            this.comboBox_Customer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Customer.DropDownWidth = 220;
            this.comboBox_Customer.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Customer.FormattingEnabled = true;
            this.comboBox_Customer.IntegralHeight = false;
            this.comboBox_Customer.ItemHeight = 26;
            this.comboBox_Customer.Location = new System.Drawing.Point(26, 443);
            this.comboBox_Customer.Name = "comboBox_Customer";
            this.comboBox_Customer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBox_Customer.Size = new System.Drawing.Size(269, 34);
            this.comboBox_Customer.TabIndex = 21;
            this.comboBox_Customer.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Customer_SelectionChangeCommitted);
            this.comboBox_Customer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Customer_KeyPress);
            // 
            // checkBox_ByOneCustomer
            // 
            this.checkBox_ByOneCustomer.AutoSize = true;
            this.checkBox_ByOneCustomer.Location = new System.Drawing.Point(169, 417);
            this.checkBox_ByOneCustomer.Name = "checkBox_ByOneCustomer";
            this.checkBox_ByOneCustomer.Size = new System.Drawing.Size(126, 20);
            this.checkBox_ByOneCustomer.TabIndex = 0;
            this.checkBox_ByOneCustomer.Text = "طرف حساب خاص";
            this.checkBox_ByOneCustomer.UseVisualStyleBackColor = true;
            this.checkBox_ByOneCustomer.CheckedChanged += new System.EventHandler(this.checkBox_ByOneCustomer_CheckedChanged);
            // 
            // uiGroupBox7
            // 
            this.uiGroupBox7.Controls.Add(this.radioButton_SortBySumFew);
            this.uiGroupBox7.Controls.Add(this.radioButton_SortBySumTotalPrice);
            this.uiGroupBox7.Location = new System.Drawing.Point(9, 331);
            this.uiGroupBox7.Name = "uiGroupBox7";
            this.uiGroupBox7.Size = new System.Drawing.Size(293, 53);
            this.uiGroupBox7.TabIndex = 10;
            this.uiGroupBox7.Text = "مرتب سازی بر اساس  ";
            // 
            // radioButton_SortBySumFew
            // 
            this.radioButton_SortBySumFew.AutoSize = true;
            this.radioButton_SortBySumFew.Location = new System.Drawing.Point(98, 22);
            this.radioButton_SortBySumFew.Name = "radioButton_SortBySumFew";
            this.radioButton_SortBySumFew.Size = new System.Drawing.Size(91, 22);
            this.radioButton_SortBySumFew.TabIndex = 1;
            this.radioButton_SortBySumFew.Text = "جمع تعدادی";
            this.radioButton_SortBySumFew.UseCompatibleTextRendering = true;
            this.radioButton_SortBySumFew.UseVisualStyleBackColor = true;
            this.radioButton_SortBySumFew.CheckedChanged += new System.EventHandler(this.radioButton_SortBySumFew_CheckedChanged);
            // 
            // radioButton_SortBySumTotalPrice
            // 
            this.radioButton_SortBySumTotalPrice.AutoSize = true;
            this.radioButton_SortBySumTotalPrice.Checked = true;
            this.radioButton_SortBySumTotalPrice.Location = new System.Drawing.Point(205, 22);
            this.radioButton_SortBySumTotalPrice.Name = "radioButton_SortBySumTotalPrice";
            this.radioButton_SortBySumTotalPrice.Size = new System.Drawing.Size(81, 22);
            this.radioButton_SortBySumTotalPrice.TabIndex = 0;
            this.radioButton_SortBySumTotalPrice.TabStop = true;
            this.radioButton_SortBySumTotalPrice.Text = "جمع ریالی";
            this.radioButton_SortBySumTotalPrice.UseCompatibleTextRendering = true;
            this.radioButton_SortBySumTotalPrice.UseVisualStyleBackColor = true;
            this.radioButton_SortBySumTotalPrice.CheckedChanged += new System.EventHandler(this.radioButton_SortBySumTotalPrice_CheckedChanged);
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.label3);
            this.uiGroupBox4.Controls.Add(this.label4);
            this.uiGroupBox4.Controls.Add(this.maskedEditBox_AmarProductDateTo);
            this.uiGroupBox4.Controls.Add(this.maskedEditBox_AmarProductDateFrom);
            this.uiGroupBox4.Controls.Add(this.radioButton_AmarProductTwinDAte);
            this.uiGroupBox4.Controls.Add(this.radioButton_AmarProductAllDate);
            this.uiGroupBox4.Location = new System.Drawing.Point(9, 243);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(293, 82);
            this.uiGroupBox4.TabIndex = 9;
            this.uiGroupBox4.Text = "  محدوده زمانی  ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(246, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 21);
            this.label3.TabIndex = 5;
            this.label3.Text = "از";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(121, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 21);
            this.label4.TabIndex = 4;
            this.label4.Text = "تا";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_AmarProductDateTo
            // 
            this.maskedEditBox_AmarProductDateTo.Location = new System.Drawing.Point(15, 48);
            this.maskedEditBox_AmarProductDateTo.Mask = "0000/00/00";
            this.maskedEditBox_AmarProductDateTo.Name = "maskedEditBox_AmarProductDateTo";
            this.maskedEditBox_AmarProductDateTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_AmarProductDateTo.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_AmarProductDateTo.TabIndex = 3;
            this.maskedEditBox_AmarProductDateTo.UseCompatibleTextRendering = true;
            this.maskedEditBox_AmarProductDateTo.Validated += new System.EventHandler(this.maskedEditBox_AmarProductDateTo_Validated);
            this.maskedEditBox_AmarProductDateTo.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_AmarProductDateTo_Validating);
            // 
            // maskedEditBox_AmarProductDateFrom
            // 
            this.maskedEditBox_AmarProductDateFrom.Location = new System.Drawing.Point(140, 48);
            this.maskedEditBox_AmarProductDateFrom.Mask = "0000/00/00";
            this.maskedEditBox_AmarProductDateFrom.Name = "maskedEditBox_AmarProductDateFrom";
            this.maskedEditBox_AmarProductDateFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_AmarProductDateFrom.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_AmarProductDateFrom.TabIndex = 2;
            this.maskedEditBox_AmarProductDateFrom.UseCompatibleTextRendering = true;
            this.maskedEditBox_AmarProductDateFrom.Validated += new System.EventHandler(this.maskedEditBox_AmarProductDateFrom_Validated);
            this.maskedEditBox_AmarProductDateFrom.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_AmarProductDateFrom_Validating);
            // 
            // radioButton_AmarProductTwinDAte
            // 
            this.radioButton_AmarProductTwinDAte.AutoSize = true;
            this.radioButton_AmarProductTwinDAte.Location = new System.Drawing.Point(7, 20);
            this.radioButton_AmarProductTwinDAte.Name = "radioButton_AmarProductTwinDAte";
            this.radioButton_AmarProductTwinDAte.Size = new System.Drawing.Size(146, 22);
            this.radioButton_AmarProductTwinDAte.TabIndex = 1;
            this.radioButton_AmarProductTwinDAte.TabStop = true;
            this.radioButton_AmarProductTwinDAte.Text = "نمایش مابین تاریخهای";
            this.radioButton_AmarProductTwinDAte.UseCompatibleTextRendering = true;
            this.radioButton_AmarProductTwinDAte.UseVisualStyleBackColor = true;
            this.radioButton_AmarProductTwinDAte.CheckedChanged += new System.EventHandler(this.radioButton_AmarProductTwinDAte_CheckedChanged);
            // 
            // radioButton_AmarProductAllDate
            // 
            this.radioButton_AmarProductAllDate.AutoSize = true;
            this.radioButton_AmarProductAllDate.Location = new System.Drawing.Point(158, 20);
            this.radioButton_AmarProductAllDate.Name = "radioButton_AmarProductAllDate";
            this.radioButton_AmarProductAllDate.Size = new System.Drawing.Size(128, 22);
            this.radioButton_AmarProductAllDate.TabIndex = 0;
            this.radioButton_AmarProductAllDate.TabStop = true;
            this.radioButton_AmarProductAllDate.Text = "نمایش بصورت کلی";
            this.radioButton_AmarProductAllDate.UseCompatibleTextRendering = true;
            this.radioButton_AmarProductAllDate.UseVisualStyleBackColor = true;
            this.radioButton_AmarProductAllDate.CheckedChanged += new System.EventHandler(this.radioButton_AmarProductAllDate_CheckedChanged);
            // 
            // radioButton_ProductDownX
            // 
            this.radioButton_ProductDownX.AutoSize = true;
            this.radioButton_ProductDownX.Location = new System.Drawing.Point(10, 143);
            this.radioButton_ProductDownX.Name = "radioButton_ProductDownX";
            this.radioButton_ProductDownX.Size = new System.Drawing.Size(287, 22);
            this.radioButton_ProductDownX.TabIndex = 7;
            this.radioButton_ProductDownX.TabStop = true;
            this.radioButton_ProductDownX.Text = "کالاهائیکه پایینترین برگشت از خرید را داشته ایم";
            this.radioButton_ProductDownX.UseCompatibleTextRendering = true;
            this.radioButton_ProductDownX.UseVisualStyleBackColor = true;
            this.radioButton_ProductDownX.CheckedChanged += new System.EventHandler(this.radioButton_ProductDownX_CheckedChanged);
            // 
            // radioButton_ProductUPX
            // 
            this.radioButton_ProductUPX.AutoSize = true;
            this.radioButton_ProductUPX.Location = new System.Drawing.Point(16, 125);
            this.radioButton_ProductUPX.Name = "radioButton_ProductUPX";
            this.radioButton_ProductUPX.Size = new System.Drawing.Size(281, 22);
            this.radioButton_ProductUPX.TabIndex = 6;
            this.radioButton_ProductUPX.TabStop = true;
            this.radioButton_ProductUPX.Text = "کالاهائیکه بالاترین برگشت از خرید را داشته ایم";
            this.radioButton_ProductUPX.UseCompatibleTextRendering = true;
            this.radioButton_ProductUPX.UseVisualStyleBackColor = true;
            this.radioButton_ProductUPX.CheckedChanged += new System.EventHandler(this.radioButton_ProductUPX_CheckedChanged);
            // 
            // radioButton_ProductDownY
            // 
            this.radioButton_ProductDownY.AutoSize = true;
            this.radioButton_ProductDownY.Location = new System.Drawing.Point(2, 105);
            this.radioButton_ProductDownY.Name = "radioButton_ProductDownY";
            this.radioButton_ProductDownY.Size = new System.Drawing.Size(295, 22);
            this.radioButton_ProductDownY.TabIndex = 5;
            this.radioButton_ProductDownY.TabStop = true;
            this.radioButton_ProductDownY.Text = "کالاهائیکه پایینترین برگشت از فروش را داشته ایم";
            this.radioButton_ProductDownY.UseCompatibleTextRendering = true;
            this.radioButton_ProductDownY.UseVisualStyleBackColor = true;
            this.radioButton_ProductDownY.CheckedChanged += new System.EventHandler(this.radioButton_ProductDownY_CheckedChanged);
            // 
            // radioButton_ProductUPY
            // 
            this.radioButton_ProductUPY.AutoSize = true;
            this.radioButton_ProductUPY.Location = new System.Drawing.Point(8, 86);
            this.radioButton_ProductUPY.Name = "radioButton_ProductUPY";
            this.radioButton_ProductUPY.Size = new System.Drawing.Size(289, 22);
            this.radioButton_ProductUPY.TabIndex = 4;
            this.radioButton_ProductUPY.TabStop = true;
            this.radioButton_ProductUPY.Text = "کالاهائیکه بالاترین برگشت از فروش را داشته ایم";
            this.radioButton_ProductUPY.UseCompatibleTextRendering = true;
            this.radioButton_ProductUPY.UseVisualStyleBackColor = true;
            this.radioButton_ProductUPY.CheckedChanged += new System.EventHandler(this.radioButton_ProductUPY_CheckedChanged);
            // 
            // radioButton_ProductDownK
            // 
            this.radioButton_ProductDownK.AutoSize = true;
            this.radioButton_ProductDownK.Location = new System.Drawing.Point(69, 67);
            this.radioButton_ProductDownK.Name = "radioButton_ProductDownK";
            this.radioButton_ProductDownK.Size = new System.Drawing.Size(228, 22);
            this.radioButton_ProductDownK.TabIndex = 3;
            this.radioButton_ProductDownK.TabStop = true;
            this.radioButton_ProductDownK.Text = "کالاهائیکه پایینترین خرید را داشته ایم";
            this.radioButton_ProductDownK.UseCompatibleTextRendering = true;
            this.radioButton_ProductDownK.UseVisualStyleBackColor = true;
            this.radioButton_ProductDownK.CheckedChanged += new System.EventHandler(this.radioButton_ProductDownK_CheckedChanged);
            // 
            // radioButton_ProductUPK
            // 
            this.radioButton_ProductUPK.AutoSize = true;
            this.radioButton_ProductUPK.Location = new System.Drawing.Point(75, 46);
            this.radioButton_ProductUPK.Name = "radioButton_ProductUPK";
            this.radioButton_ProductUPK.Size = new System.Drawing.Size(222, 22);
            this.radioButton_ProductUPK.TabIndex = 2;
            this.radioButton_ProductUPK.TabStop = true;
            this.radioButton_ProductUPK.Text = "کالاهائیکه بالاترین خرید را داشته ایم";
            this.radioButton_ProductUPK.UseCompatibleTextRendering = true;
            this.radioButton_ProductUPK.UseVisualStyleBackColor = true;
            this.radioButton_ProductUPK.CheckedChanged += new System.EventHandler(this.radioButton_ProductUPK_CheckedChanged);
            // 
            // radioButton_ProductDownF
            // 
            this.radioButton_ProductDownF.AutoSize = true;
            this.radioButton_ProductDownF.Location = new System.Drawing.Point(61, 26);
            this.radioButton_ProductDownF.Name = "radioButton_ProductDownF";
            this.radioButton_ProductDownF.Size = new System.Drawing.Size(236, 22);
            this.radioButton_ProductDownF.TabIndex = 1;
            this.radioButton_ProductDownF.TabStop = true;
            this.radioButton_ProductDownF.Text = "کالاهائیکه پایینترین فروش را داشته ایم";
            this.radioButton_ProductDownF.UseCompatibleTextRendering = true;
            this.radioButton_ProductDownF.UseVisualStyleBackColor = true;
            this.radioButton_ProductDownF.CheckedChanged += new System.EventHandler(this.radioButton_ProductDownF_CheckedChanged);
            // 
            // radioButton_ProductUPF
            // 
            this.radioButton_ProductUPF.AutoSize = true;
            this.radioButton_ProductUPF.Location = new System.Drawing.Point(67, 7);
            this.radioButton_ProductUPF.Name = "radioButton_ProductUPF";
            this.radioButton_ProductUPF.Size = new System.Drawing.Size(230, 22);
            this.radioButton_ProductUPF.TabIndex = 0;
            this.radioButton_ProductUPF.TabStop = true;
            this.radioButton_ProductUPF.Text = "کالاهائیکه بالاترین فروش را داشته ایم";
            this.radioButton_ProductUPF.UseCompatibleTextRendering = true;
            this.radioButton_ProductUPF.UseVisualStyleBackColor = true;
            this.radioButton_ProductUPF.CheckedChanged += new System.EventHandler(this.radioButton_ProductUPF_CheckedChanged);
            // 
            // tabPage_Vaseteh
            // 
            this.tabPage_Vaseteh.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage_Vaseteh.Controls.Add(this.dataGridView_AmarVaseteh);
            this.tabPage_Vaseteh.Controls.Add(this.panel8);
            this.tabPage_Vaseteh.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Vaseteh.Name = "tabPage_Vaseteh";
            this.tabPage_Vaseteh.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Vaseteh.Size = new System.Drawing.Size(430, 274);
            this.tabPage_Vaseteh.TabIndex = 4;
            this.tabPage_Vaseteh.Text = "واسطه";
            this.tabPage_Vaseteh.UseVisualStyleBackColor = true;
            // 
            // dataGridView_AmarVaseteh
            // 
            this.dataGridView_AmarVaseteh.AllowUserToAddRows = false;
            this.dataGridView_AmarVaseteh.AllowUserToDeleteRows = false;
            this.dataGridView_AmarVaseteh.AllowUserToResizeRows = false;
            this.dataGridView_AmarVaseteh.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_AmarVaseteh.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_AmarVaseteh.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.dataGridView_AmarVaseteh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.Color.SpringGreen;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_AmarVaseteh.DefaultCellStyle = dataGridViewCellStyle26;
            this.dataGridView_AmarVaseteh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_AmarVaseteh.Location = new System.Drawing.Point(3, 3);
            this.dataGridView_AmarVaseteh.MultiSelect = false;
            this.dataGridView_AmarVaseteh.Name = "dataGridView_AmarVaseteh";
            this.dataGridView_AmarVaseteh.ReadOnly = true;
            this.dataGridView_AmarVaseteh.RowHeadersVisible = false;
            this.dataGridView_AmarVaseteh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_AmarVaseteh.Size = new System.Drawing.Size(116, 264);
            this.dataGridView_AmarVaseteh.TabIndex = 2;
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel8.Controls.Add(this.uiGroupBox5);
            this.panel8.Controls.Add(this.radioButton_VasetehDownFewMoshtari);
            this.panel8.Controls.Add(this.radioButton_VasetehUPFewMoshtari);
            this.panel8.Controls.Add(this.radioButton_VasetehDownY);
            this.panel8.Controls.Add(this.radioButton_VasetehUPY);
            this.panel8.Controls.Add(this.radioButton_VasetehPorsantDown);
            this.panel8.Controls.Add(this.radioButton_VasetehPorsantUP);
            this.panel8.Controls.Add(this.radioButton_VasetehDownF);
            this.panel8.Controls.Add(this.radioButton_VasetehUPF);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel8.Location = new System.Drawing.Point(119, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(304, 264);
            this.panel8.TabIndex = 3;
            // 
            // uiGroupBox5
            // 
            this.uiGroupBox5.Controls.Add(this.label8);
            this.uiGroupBox5.Controls.Add(this.label9);
            this.uiGroupBox5.Controls.Add(this.maskedEditBox_AmarVasetehDateTo);
            this.uiGroupBox5.Controls.Add(this.maskedEditBox_AmarVasetehDateFrom);
            this.uiGroupBox5.Controls.Add(this.radioButton_AmarVasetehTwinDAte);
            this.uiGroupBox5.Controls.Add(this.radioButton_AmarVasetehAllDate);
            this.uiGroupBox5.Location = new System.Drawing.Point(6, 220);
            this.uiGroupBox5.Name = "uiGroupBox5";
            this.uiGroupBox5.Size = new System.Drawing.Size(293, 109);
            this.uiGroupBox5.TabIndex = 9;
            this.uiGroupBox5.Text = "  محدوده زمانی  ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(237, 74);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(13, 21);
            this.label8.TabIndex = 5;
            this.label8.Text = "از";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(112, 76);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(13, 21);
            this.label9.TabIndex = 4;
            this.label9.Text = "تا";
            this.label9.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_AmarVasetehDateTo
            // 
            this.maskedEditBox_AmarVasetehDateTo.Location = new System.Drawing.Point(6, 74);
            this.maskedEditBox_AmarVasetehDateTo.Mask = "0000/00/00";
            this.maskedEditBox_AmarVasetehDateTo.Name = "maskedEditBox_AmarVasetehDateTo";
            this.maskedEditBox_AmarVasetehDateTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_AmarVasetehDateTo.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_AmarVasetehDateTo.TabIndex = 3;
            this.maskedEditBox_AmarVasetehDateTo.UseCompatibleTextRendering = true;
            this.maskedEditBox_AmarVasetehDateTo.Validated += new System.EventHandler(this.maskedEditBox_AmarVasetehDateTo_Validated);
            this.maskedEditBox_AmarVasetehDateTo.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_AmarVasetehDateTo_Validating);
            // 
            // maskedEditBox_AmarVasetehDateFrom
            // 
            this.maskedEditBox_AmarVasetehDateFrom.Location = new System.Drawing.Point(131, 74);
            this.maskedEditBox_AmarVasetehDateFrom.Mask = "0000/00/00";
            this.maskedEditBox_AmarVasetehDateFrom.Name = "maskedEditBox_AmarVasetehDateFrom";
            this.maskedEditBox_AmarVasetehDateFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_AmarVasetehDateFrom.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_AmarVasetehDateFrom.TabIndex = 2;
            this.maskedEditBox_AmarVasetehDateFrom.UseCompatibleTextRendering = true;
            this.maskedEditBox_AmarVasetehDateFrom.Validated += new System.EventHandler(this.maskedEditBox_AmarVasetehDateFrom_Validated);
            this.maskedEditBox_AmarVasetehDateFrom.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_AmarVasetehDateFrom_Validating);
            // 
            // radioButton_AmarVasetehTwinDAte
            // 
            this.radioButton_AmarVasetehTwinDAte.AutoSize = true;
            this.radioButton_AmarVasetehTwinDAte.Location = new System.Drawing.Point(140, 39);
            this.radioButton_AmarVasetehTwinDAte.Name = "radioButton_AmarVasetehTwinDAte";
            this.radioButton_AmarVasetehTwinDAte.Size = new System.Drawing.Size(146, 22);
            this.radioButton_AmarVasetehTwinDAte.TabIndex = 1;
            this.radioButton_AmarVasetehTwinDAte.TabStop = true;
            this.radioButton_AmarVasetehTwinDAte.Text = "نمایش مابین تاریخهای";
            this.radioButton_AmarVasetehTwinDAte.UseCompatibleTextRendering = true;
            this.radioButton_AmarVasetehTwinDAte.UseVisualStyleBackColor = true;
            this.radioButton_AmarVasetehTwinDAte.CheckedChanged += new System.EventHandler(this.radioButton_AmarVasetehTwinDAte_CheckedChanged);
            // 
            // radioButton_AmarVasetehAllDate
            // 
            this.radioButton_AmarVasetehAllDate.AutoSize = true;
            this.radioButton_AmarVasetehAllDate.Location = new System.Drawing.Point(158, 20);
            this.radioButton_AmarVasetehAllDate.Name = "radioButton_AmarVasetehAllDate";
            this.radioButton_AmarVasetehAllDate.Size = new System.Drawing.Size(128, 22);
            this.radioButton_AmarVasetehAllDate.TabIndex = 0;
            this.radioButton_AmarVasetehAllDate.TabStop = true;
            this.radioButton_AmarVasetehAllDate.Text = "نمایش بصورت کلی";
            this.radioButton_AmarVasetehAllDate.UseCompatibleTextRendering = true;
            this.radioButton_AmarVasetehAllDate.UseVisualStyleBackColor = true;
            this.radioButton_AmarVasetehAllDate.CheckedChanged += new System.EventHandler(this.radioButton_AmarVasetehAllDate_CheckedChanged);
            // 
            // radioButton_VasetehDownFewMoshtari
            // 
            this.radioButton_VasetehDownFewMoshtari.AutoSize = true;
            this.radioButton_VasetehDownFewMoshtari.Location = new System.Drawing.Point(20, 191);
            this.radioButton_VasetehDownFewMoshtari.Name = "radioButton_VasetehDownFewMoshtari";
            this.radioButton_VasetehDownFewMoshtari.Size = new System.Drawing.Size(272, 22);
            this.radioButton_VasetehDownFewMoshtari.TabIndex = 7;
            this.radioButton_VasetehDownFewMoshtari.TabStop = true;
            this.radioButton_VasetehDownFewMoshtari.Text = "واسطه ای که کمترین تعداد مشتری را داشته";
            this.radioButton_VasetehDownFewMoshtari.UseCompatibleTextRendering = true;
            this.radioButton_VasetehDownFewMoshtari.UseVisualStyleBackColor = true;
            this.radioButton_VasetehDownFewMoshtari.CheckedChanged += new System.EventHandler(this.radioButton_VasetehDownFewMoshtari_CheckedChanged);
            // 
            // radioButton_VasetehUPFewMoshtari
            // 
            this.radioButton_VasetehUPFewMoshtari.AutoSize = true;
            this.radioButton_VasetehUPFewMoshtari.Location = new System.Drawing.Point(12, 173);
            this.radioButton_VasetehUPFewMoshtari.Name = "radioButton_VasetehUPFewMoshtari";
            this.radioButton_VasetehUPFewMoshtari.Size = new System.Drawing.Size(280, 22);
            this.radioButton_VasetehUPFewMoshtari.TabIndex = 6;
            this.radioButton_VasetehUPFewMoshtari.TabStop = true;
            this.radioButton_VasetehUPFewMoshtari.Text = "واسطه ای که بیشترین تعداد مشتری را داشته";
            this.radioButton_VasetehUPFewMoshtari.UseCompatibleTextRendering = true;
            this.radioButton_VasetehUPFewMoshtari.UseVisualStyleBackColor = true;
            this.radioButton_VasetehUPFewMoshtari.CheckedChanged += new System.EventHandler(this.radioButton_VasetehUPFewMoshtari_CheckedChanged);
            // 
            // radioButton_VasetehDownY
            // 
            this.radioButton_VasetehDownY.AutoSize = true;
            this.radioButton_VasetehDownY.Location = new System.Drawing.Point(12, 83);
            this.radioButton_VasetehDownY.Name = "radioButton_VasetehDownY";
            this.radioButton_VasetehDownY.Size = new System.Drawing.Size(281, 22);
            this.radioButton_VasetehDownY.TabIndex = 5;
            this.radioButton_VasetehDownY.TabStop = true;
            this.radioButton_VasetehDownY.Text = "واسطه ای که کمترین برگشت فروش را داشته ";
            this.radioButton_VasetehDownY.UseCompatibleTextRendering = true;
            this.radioButton_VasetehDownY.UseVisualStyleBackColor = true;
            this.radioButton_VasetehDownY.CheckedChanged += new System.EventHandler(this.radioButton_VasetehDownY_CheckedChanged);
            // 
            // radioButton_VasetehUPY
            // 
            this.radioButton_VasetehUPY.AutoSize = true;
            this.radioButton_VasetehUPY.Location = new System.Drawing.Point(3, 64);
            this.radioButton_VasetehUPY.Name = "radioButton_VasetehUPY";
            this.radioButton_VasetehUPY.Size = new System.Drawing.Size(290, 22);
            this.radioButton_VasetehUPY.TabIndex = 4;
            this.radioButton_VasetehUPY.TabStop = true;
            this.radioButton_VasetehUPY.Text = "واسطه ای که بیشترین برگشت فروش را داشته ";
            this.radioButton_VasetehUPY.UseCompatibleTextRendering = true;
            this.radioButton_VasetehUPY.UseVisualStyleBackColor = true;
            this.radioButton_VasetehUPY.CheckedChanged += new System.EventHandler(this.radioButton_VasetehUPY_CheckedChanged);
            // 
            // radioButton_VasetehPorsantDown
            // 
            this.radioButton_VasetehPorsantDown.AutoSize = true;
            this.radioButton_VasetehPorsantDown.Location = new System.Drawing.Point(18, 138);
            this.radioButton_VasetehPorsantDown.Name = "radioButton_VasetehPorsantDown";
            this.radioButton_VasetehPorsantDown.Size = new System.Drawing.Size(274, 22);
            this.radioButton_VasetehPorsantDown.TabIndex = 3;
            this.radioButton_VasetehPorsantDown.TabStop = true;
            this.radioButton_VasetehPorsantDown.Text = "واسطه ای که کمترین مبلغ پورسانت را داشته";
            this.radioButton_VasetehPorsantDown.UseCompatibleTextRendering = true;
            this.radioButton_VasetehPorsantDown.UseVisualStyleBackColor = true;
            this.radioButton_VasetehPorsantDown.CheckedChanged += new System.EventHandler(this.radioButton_VasetehPorsantDown_CheckedChanged);
            // 
            // radioButton_VasetehPorsantUP
            // 
            this.radioButton_VasetehPorsantUP.AutoSize = true;
            this.radioButton_VasetehPorsantUP.Location = new System.Drawing.Point(10, 118);
            this.radioButton_VasetehPorsantUP.Name = "radioButton_VasetehPorsantUP";
            this.radioButton_VasetehPorsantUP.Size = new System.Drawing.Size(282, 22);
            this.radioButton_VasetehPorsantUP.TabIndex = 2;
            this.radioButton_VasetehPorsantUP.TabStop = true;
            this.radioButton_VasetehPorsantUP.Text = "واسطه ای که بیشترین مبلغ پورسانت را داشته";
            this.radioButton_VasetehPorsantUP.UseCompatibleTextRendering = true;
            this.radioButton_VasetehPorsantUP.UseVisualStyleBackColor = true;
            this.radioButton_VasetehPorsantUP.CheckedChanged += new System.EventHandler(this.radioButton_VasetehPorsantUP_CheckedChanged);
            // 
            // radioButton_VasetehDownF
            // 
            this.radioButton_VasetehDownF.AutoSize = true;
            this.radioButton_VasetehDownF.Location = new System.Drawing.Point(47, 29);
            this.radioButton_VasetehDownF.Name = "radioButton_VasetehDownF";
            this.radioButton_VasetehDownF.Size = new System.Drawing.Size(245, 22);
            this.radioButton_VasetehDownF.TabIndex = 1;
            this.radioButton_VasetehDownF.TabStop = true;
            this.radioButton_VasetehDownF.Text = "واسطه ای که پایینترین فروش را  داشته ";
            this.radioButton_VasetehDownF.UseCompatibleTextRendering = true;
            this.radioButton_VasetehDownF.UseVisualStyleBackColor = true;
            this.radioButton_VasetehDownF.CheckedChanged += new System.EventHandler(this.radioButton_VasetehDownF_CheckedChanged);
            // 
            // radioButton_VasetehUPF
            // 
            this.radioButton_VasetehUPF.AutoSize = true;
            this.radioButton_VasetehUPF.Location = new System.Drawing.Point(57, 10);
            this.radioButton_VasetehUPF.Name = "radioButton_VasetehUPF";
            this.radioButton_VasetehUPF.Size = new System.Drawing.Size(235, 22);
            this.radioButton_VasetehUPF.TabIndex = 0;
            this.radioButton_VasetehUPF.TabStop = true;
            this.radioButton_VasetehUPF.Text = "واسطه ای که بالاترین فروش را داشته ";
            this.radioButton_VasetehUPF.UseCompatibleTextRendering = true;
            this.radioButton_VasetehUPF.UseVisualStyleBackColor = true;
            this.radioButton_VasetehUPF.CheckedChanged += new System.EventHandler(this.radioButton_VasetehUPF_CheckedChanged);
            // 
            // tabPage_VasetehCustomer
            // 
            this.tabPage_VasetehCustomer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage_VasetehCustomer.Controls.Add(this.dataGridView_AmarVasetehCustomer);
            this.tabPage_VasetehCustomer.Controls.Add(this.panel9);
            this.tabPage_VasetehCustomer.Location = new System.Drawing.Point(4, 25);
            this.tabPage_VasetehCustomer.Name = "tabPage_VasetehCustomer";
            this.tabPage_VasetehCustomer.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_VasetehCustomer.Size = new System.Drawing.Size(430, 274);
            this.tabPage_VasetehCustomer.TabIndex = 5;
            this.tabPage_VasetehCustomer.Text = "واسطه طرف حساب";
            this.tabPage_VasetehCustomer.UseVisualStyleBackColor = true;
            // 
            // dataGridView_AmarVasetehCustomer
            // 
            this.dataGridView_AmarVasetehCustomer.AllowUserToAddRows = false;
            this.dataGridView_AmarVasetehCustomer.AllowUserToDeleteRows = false;
            this.dataGridView_AmarVasetehCustomer.AllowUserToResizeColumns = false;
            this.dataGridView_AmarVasetehCustomer.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_AmarVasetehCustomer.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_AmarVasetehCustomer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.dataGridView_AmarVasetehCustomer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.Color.SpringGreen;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_AmarVasetehCustomer.DefaultCellStyle = dataGridViewCellStyle28;
            this.dataGridView_AmarVasetehCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_AmarVasetehCustomer.Location = new System.Drawing.Point(3, 3);
            this.dataGridView_AmarVasetehCustomer.MultiSelect = false;
            this.dataGridView_AmarVasetehCustomer.Name = "dataGridView_AmarVasetehCustomer";
            this.dataGridView_AmarVasetehCustomer.ReadOnly = true;
            this.dataGridView_AmarVasetehCustomer.RowHeadersVisible = false;
            this.dataGridView_AmarVasetehCustomer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_AmarVasetehCustomer.Size = new System.Drawing.Size(83, 264);
            this.dataGridView_AmarVasetehCustomer.TabIndex = 2;
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel9.Controls.Add(this.uiGroupBox6);
            this.panel9.Controls.Add(this.radioButton_VasetehCustomerDownInvoiceNesieh);
            this.panel9.Controls.Add(this.radioButton_VasetehCustomerUpInvoiceNesieh);
            this.panel9.Controls.Add(this.radioButton_VasetehCustomerDownNesieh);
            this.panel9.Controls.Add(this.radioButton_VasetehCustomerUpNesieh);
            this.panel9.Controls.Add(this.radioButton_VasetehCustomerDownFew);
            this.panel9.Controls.Add(this.radioButton_VasetehCustomerUpFew);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel9.Location = new System.Drawing.Point(86, 3);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(337, 264);
            this.panel9.TabIndex = 3;
            // 
            // uiGroupBox6
            // 
            this.uiGroupBox6.Controls.Add(this.label10);
            this.uiGroupBox6.Controls.Add(this.label11);
            this.uiGroupBox6.Controls.Add(this.maskedEditBox_AmarVasetehCustomerDateTo);
            this.uiGroupBox6.Controls.Add(this.maskedEditBox_AmarVasetehCustomerDateFrom);
            this.uiGroupBox6.Controls.Add(this.radioButton_AmarVasetehCustomerTwinDAte);
            this.uiGroupBox6.Controls.Add(this.radioButton_AmarVasetehCustomerAllDate);
            this.uiGroupBox6.Location = new System.Drawing.Point(31, 209);
            this.uiGroupBox6.Name = "uiGroupBox6";
            this.uiGroupBox6.Size = new System.Drawing.Size(293, 109);
            this.uiGroupBox6.TabIndex = 10;
            this.uiGroupBox6.Text = "  محدوده زمانی  ";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(237, 74);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(13, 21);
            this.label10.TabIndex = 5;
            this.label10.Text = "از";
            this.label10.UseCompatibleTextRendering = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(112, 76);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(13, 21);
            this.label11.TabIndex = 4;
            this.label11.Text = "تا";
            this.label11.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_AmarVasetehCustomerDateTo
            // 
            this.maskedEditBox_AmarVasetehCustomerDateTo.Location = new System.Drawing.Point(6, 74);
            this.maskedEditBox_AmarVasetehCustomerDateTo.Mask = "0000/00/00";
            this.maskedEditBox_AmarVasetehCustomerDateTo.Name = "maskedEditBox_AmarVasetehCustomerDateTo";
            this.maskedEditBox_AmarVasetehCustomerDateTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_AmarVasetehCustomerDateTo.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_AmarVasetehCustomerDateTo.TabIndex = 3;
            this.maskedEditBox_AmarVasetehCustomerDateTo.UseCompatibleTextRendering = true;
            this.maskedEditBox_AmarVasetehCustomerDateTo.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_AmarVasetehCustomerDateTo_Validating);
            // 
            // maskedEditBox_AmarVasetehCustomerDateFrom
            // 
            this.maskedEditBox_AmarVasetehCustomerDateFrom.Location = new System.Drawing.Point(131, 74);
            this.maskedEditBox_AmarVasetehCustomerDateFrom.Mask = "0000/00/00";
            this.maskedEditBox_AmarVasetehCustomerDateFrom.Name = "maskedEditBox_AmarVasetehCustomerDateFrom";
            this.maskedEditBox_AmarVasetehCustomerDateFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_AmarVasetehCustomerDateFrom.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_AmarVasetehCustomerDateFrom.TabIndex = 2;
            this.maskedEditBox_AmarVasetehCustomerDateFrom.UseCompatibleTextRendering = true;
            this.maskedEditBox_AmarVasetehCustomerDateFrom.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_AmarVasetehCustomerDateFrom_Validating);
            // 
            // radioButton_AmarVasetehCustomerTwinDAte
            // 
            this.radioButton_AmarVasetehCustomerTwinDAte.AutoSize = true;
            this.radioButton_AmarVasetehCustomerTwinDAte.Location = new System.Drawing.Point(140, 39);
            this.radioButton_AmarVasetehCustomerTwinDAte.Name = "radioButton_AmarVasetehCustomerTwinDAte";
            this.radioButton_AmarVasetehCustomerTwinDAte.Size = new System.Drawing.Size(146, 22);
            this.radioButton_AmarVasetehCustomerTwinDAte.TabIndex = 1;
            this.radioButton_AmarVasetehCustomerTwinDAte.TabStop = true;
            this.radioButton_AmarVasetehCustomerTwinDAte.Text = "نمایش مابین تاریخهای";
            this.radioButton_AmarVasetehCustomerTwinDAte.UseCompatibleTextRendering = true;
            this.radioButton_AmarVasetehCustomerTwinDAte.UseVisualStyleBackColor = true;
            // 
            // radioButton_AmarVasetehCustomerAllDate
            // 
            this.radioButton_AmarVasetehCustomerAllDate.AutoSize = true;
            this.radioButton_AmarVasetehCustomerAllDate.Location = new System.Drawing.Point(158, 20);
            this.radioButton_AmarVasetehCustomerAllDate.Name = "radioButton_AmarVasetehCustomerAllDate";
            this.radioButton_AmarVasetehCustomerAllDate.Size = new System.Drawing.Size(128, 22);
            this.radioButton_AmarVasetehCustomerAllDate.TabIndex = 0;
            this.radioButton_AmarVasetehCustomerAllDate.TabStop = true;
            this.radioButton_AmarVasetehCustomerAllDate.Text = "نمایش بصورت کلی";
            this.radioButton_AmarVasetehCustomerAllDate.UseCompatibleTextRendering = true;
            this.radioButton_AmarVasetehCustomerAllDate.UseVisualStyleBackColor = true;
            // 
            // radioButton_VasetehCustomerDownInvoiceNesieh
            // 
            this.radioButton_VasetehCustomerDownInvoiceNesieh.AutoSize = true;
            this.radioButton_VasetehCustomerDownInvoiceNesieh.Location = new System.Drawing.Point(12, 172);
            this.radioButton_VasetehCustomerDownInvoiceNesieh.Name = "radioButton_VasetehCustomerDownInvoiceNesieh";
            this.radioButton_VasetehCustomerDownInvoiceNesieh.Size = new System.Drawing.Size(312, 22);
            this.radioButton_VasetehCustomerDownInvoiceNesieh.TabIndex = 5;
            this.radioButton_VasetehCustomerDownInvoiceNesieh.TabStop = true;
            this.radioButton_VasetehCustomerDownInvoiceNesieh.Text = "واسطه ای که کمترین فاکتور نسیه تسویه نشده دارد";
            this.radioButton_VasetehCustomerDownInvoiceNesieh.UseCompatibleTextRendering = true;
            this.radioButton_VasetehCustomerDownInvoiceNesieh.UseVisualStyleBackColor = true;
            // 
            // radioButton_VasetehCustomerUpInvoiceNesieh
            // 
            this.radioButton_VasetehCustomerUpInvoiceNesieh.AutoSize = true;
            this.radioButton_VasetehCustomerUpInvoiceNesieh.Location = new System.Drawing.Point(11, 153);
            this.radioButton_VasetehCustomerUpInvoiceNesieh.Name = "radioButton_VasetehCustomerUpInvoiceNesieh";
            this.radioButton_VasetehCustomerUpInvoiceNesieh.Size = new System.Drawing.Size(313, 22);
            this.radioButton_VasetehCustomerUpInvoiceNesieh.TabIndex = 4;
            this.radioButton_VasetehCustomerUpInvoiceNesieh.TabStop = true;
            this.radioButton_VasetehCustomerUpInvoiceNesieh.Text = "واسطه ای که بالاترین فاکتور نسیه تسویه نشده دارد";
            this.radioButton_VasetehCustomerUpInvoiceNesieh.UseCompatibleTextRendering = true;
            this.radioButton_VasetehCustomerUpInvoiceNesieh.UseVisualStyleBackColor = true;
            // 
            // radioButton_VasetehCustomerDownNesieh
            // 
            this.radioButton_VasetehCustomerDownNesieh.AutoSize = true;
            this.radioButton_VasetehCustomerDownNesieh.Location = new System.Drawing.Point(63, 94);
            this.radioButton_VasetehCustomerDownNesieh.Name = "radioButton_VasetehCustomerDownNesieh";
            this.radioButton_VasetehCustomerDownNesieh.Size = new System.Drawing.Size(261, 22);
            this.radioButton_VasetehCustomerDownNesieh.TabIndex = 3;
            this.radioButton_VasetehCustomerDownNesieh.TabStop = true;
            this.radioButton_VasetehCustomerDownNesieh.Text = "واسطه ای که کمترین مقدار نسیه را داشته";
            this.radioButton_VasetehCustomerDownNesieh.UseCompatibleTextRendering = true;
            this.radioButton_VasetehCustomerDownNesieh.UseVisualStyleBackColor = true;
            // 
            // radioButton_VasetehCustomerUpNesieh
            // 
            this.radioButton_VasetehCustomerUpNesieh.AutoSize = true;
            this.radioButton_VasetehCustomerUpNesieh.Location = new System.Drawing.Point(62, 73);
            this.radioButton_VasetehCustomerUpNesieh.Name = "radioButton_VasetehCustomerUpNesieh";
            this.radioButton_VasetehCustomerUpNesieh.Size = new System.Drawing.Size(262, 22);
            this.radioButton_VasetehCustomerUpNesieh.TabIndex = 2;
            this.radioButton_VasetehCustomerUpNesieh.TabStop = true;
            this.radioButton_VasetehCustomerUpNesieh.Text = "واسطه ای که بالاترین مقدار نسیه را داشته";
            this.radioButton_VasetehCustomerUpNesieh.UseCompatibleTextRendering = true;
            this.radioButton_VasetehCustomerUpNesieh.UseVisualStyleBackColor = true;
            // 
            // radioButton_VasetehCustomerDownFew
            // 
            this.radioButton_VasetehCustomerDownFew.AutoSize = true;
            this.radioButton_VasetehCustomerDownFew.Location = new System.Drawing.Point(91, 22);
            this.radioButton_VasetehCustomerDownFew.Name = "radioButton_VasetehCustomerDownFew";
            this.radioButton_VasetehCustomerDownFew.Size = new System.Drawing.Size(233, 22);
            this.radioButton_VasetehCustomerDownFew.TabIndex = 1;
            this.radioButton_VasetehCustomerDownFew.TabStop = true;
            this.radioButton_VasetehCustomerDownFew.Text = "کمترین مشتری هر بازاریاب ( واسطه )";
            this.radioButton_VasetehCustomerDownFew.UseCompatibleTextRendering = true;
            this.radioButton_VasetehCustomerDownFew.UseVisualStyleBackColor = true;
            // 
            // radioButton_VasetehCustomerUpFew
            // 
            this.radioButton_VasetehCustomerUpFew.AutoSize = true;
            this.radioButton_VasetehCustomerUpFew.Location = new System.Drawing.Point(91, 3);
            this.radioButton_VasetehCustomerUpFew.Name = "radioButton_VasetehCustomerUpFew";
            this.radioButton_VasetehCustomerUpFew.Size = new System.Drawing.Size(233, 22);
            this.radioButton_VasetehCustomerUpFew.TabIndex = 0;
            this.radioButton_VasetehCustomerUpFew.TabStop = true;
            this.radioButton_VasetehCustomerUpFew.Text = "بالاترین مشتری هر بازاریاب ( واسطه )";
            this.radioButton_VasetehCustomerUpFew.UseCompatibleTextRendering = true;
            this.radioButton_VasetehCustomerUpFew.UseVisualStyleBackColor = true;
            this.radioButton_VasetehCustomerUpFew.CheckedChanged += new System.EventHandler(this.radioButton_VasetehCustomerUpFew_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.tabControl1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1057, 659);
            this.panel2.TabIndex = 2;
            // 
            // AmariReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(1063, 791);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "AmariReportForm";
            this.Text = "  اطلاعات آماری";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.AmariReportForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AmariReportForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_Invoice.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_AmarInvoice)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            this.tabPage_Customer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Customer)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tabPage_Ayyam.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Ayyam)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.tabPage_Kharid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_KharidAyyam)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage_Product.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_AmarProduct)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox8)).EndInit();
            this.uiGroupBox8.ResumeLayout(false);
            this.uiGroupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox7)).EndInit();
            this.uiGroupBox7.ResumeLayout(false);
            this.uiGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            this.tabPage_Vaseteh.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_AmarVaseteh)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).EndInit();
            this.uiGroupBox5.ResumeLayout(false);
            this.uiGroupBox5.PerformLayout();
            this.tabPage_VasetehCustomer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_AmarVasetehCustomer)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).EndInit();
            this.uiGroupBox6.ResumeLayout(false);
            this.uiGroupBox6.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
