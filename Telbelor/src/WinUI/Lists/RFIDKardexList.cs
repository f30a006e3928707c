/*
 * Lists invoice rows tied to customer RFID records in a grid, filtered by invoice date and
 * optionally by customer and sorted by a chosen column. Filter state lives in string fields: a
 * date fragment and a customer fragment that each filter handler joins into one WHERE clause,
 * which goes with an ORDER BY to FindRFIDKardexDTO and is bound to the grid. The constructor must
 * run first: it sets the default filter of equality with today, loads the grid and builds the
 * column menu. Load then hides unused inherited controls and restores the window geometry. Column
 * visibility, column widths and window position are saved per user under named settings keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using System.Collections.Concurrent;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Lists
{
    public class RFIDKardexList : BaseList1
    {
        /// <summary>
        /// Owns the components that need disposal, such as the context menu, which is created with
        /// this container.
        /// </summary>
        private IContainer components = null;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.Button button_Bishtar;
        private System.Windows.Forms.Button button_Kamtar;
        private System.Windows.Forms.Button button_Mabayn;
        private System.Windows.Forms.Button button_Hame;
        private System.Windows.Forms.Button button_Mosavi;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn2;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Bishtar;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Kamtar;
        private System.Windows.Forms.RadioButton radioButton_Mabayn;
        private System.Windows.Forms.RadioButton radioButton_Bishtar;
        private System.Windows.Forms.RadioButton radioButton_Kamtar;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mosavi;
        private System.Windows.Forms.RadioButton radioButton_Hame;
        private System.Windows.Forms.RadioButton radioButton_Mosavi;
        private System.Windows.Forms.CheckBox checkBox_Customer;
        private System.Windows.Forms.ComboBox comboBox_Customer;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Data-access helpers, all created in the constructor before any handler can use them.
        /// </summary>
        Telbelor.DA.SetupNetDA m_SetupNetDA;
        Telbelor.DA.CustomerRFIDDA m_CustomerRFIDDA;
        Telbelor.DA.CommonDA m_CommonDA;
        Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        private CustomerDA m_CustomerDA;
        /// <summary>
        /// Scratch reference reused for each column menu item the constructor builds; after that it
        /// only holds the last item.
        /// </summary>
        private ToolStripMenuItem t1;
        /// <summary>
        /// Name of the grid column used for three things: the ORDER BY column, the prefix-search
        /// column and the LIKE column of the contains search.
        /// </summary>
        string ColumnSearch = "RFID";
        /// <summary>
        /// Keeps its surrounding spaces so that plain concatenation yields text such as " order by
        /// RFID ASC ".
        /// </summary>
        string _SortMode = " ASC ";

        /// <summary>
        /// Full WHERE clause of the last query; re-sorting and the starts-with reload reuse it, so
        /// the current filter survives a header click.
        /// </summary>
        string WhereSqlDataGrid = "";

        /// <summary>
        /// Date fragment joined into every WHERE clause; an empty value means no date limit, as set
        /// by button_Hame_Click.
        /// </summary>
        string WhereInvoiceDateSqlDataGrid = "";

        /// <summary>
        /// Customer fragment: empty at first, " " when no customer is chosen, otherwise an AND
        /// condition on CustomerId.
        /// </summary>
        string WhereCustomerSqlDataGrid = "";

        /// <summary>
        /// Disposes the owned components only on an explicit dispose, then lets the base form
        /// release its own resources.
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
        /// Builds the date-range group with five radio/box/button sets, the customer check box and
        /// combo, and the column menu, and wires every handler used below. Layout is suspended
        /// around the changes so the form lays out once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.button_Bishtar = new System.Windows.Forms.Button();
            this.button_Kamtar = new System.Windows.Forms.Button();
            this.button_Mabayn = new System.Windows.Forms.Button();
            this.button_Hame = new System.Windows.Forms.Button();
            this.button_Mosavi = new System.Windows.Forms.Button();
            this.maskedEditBox_Mabayn2 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Mabayn1 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Bishtar = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Kamtar = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_Mabayn = new System.Windows.Forms.RadioButton();
            this.radioButton_Bishtar = new System.Windows.Forms.RadioButton();
            this.radioButton_Kamtar = new System.Windows.Forms.RadioButton();
            this.maskedEditBox_Mosavi = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_Hame = new System.Windows.Forms.RadioButton();
            this.radioButton_Mosavi = new System.Windows.Forms.RadioButton();
            this.comboBox_Customer = new System.Windows.Forms.ComboBox();
            this.checkBox_Customer = new System.Windows.Forms.CheckBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 550);
            this.panel1.Size = new System.Drawing.Size(815, 59);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_Customer);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox_Customer);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(815, 491);
            this.splitContainer1.SplitterDistance = 309;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(489, 455);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(497, 487);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_Contain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Contain_KeyDown);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);
            // 
            // button_Biyab
            // 
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.button_Bishtar);
            this.uiGroupBox1.Controls.Add(this.button_Kamtar);
            this.uiGroupBox1.Controls.Add(this.button_Mabayn);
            this.uiGroupBox1.Controls.Add(this.button_Hame);
            this.uiGroupBox1.Controls.Add(this.button_Mosavi);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Mabayn2);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Mabayn1);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Bishtar);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Kamtar);
            this.uiGroupBox1.Controls.Add(this.radioButton_Mabayn);
            this.uiGroupBox1.Controls.Add(this.radioButton_Bishtar);
            this.uiGroupBox1.Controls.Add(this.radioButton_Kamtar);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Mosavi);
            this.uiGroupBox1.Controls.Add(this.radioButton_Hame);
            this.uiGroupBox1.Controls.Add(this.radioButton_Mosavi);
            this.uiGroupBox1.Location = new System.Drawing.Point(13, 197);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(261, 193);
            this.uiGroupBox1.TabIndex = 9;
            this.uiGroupBox1.Text = "محدوده تاريخ  ";
            this.uiGroupBox1.UseCompatibleTextRendering = true;
            // 
            // button_Bishtar
            // 
            this.button_Bishtar.Location = new System.Drawing.Point(15, 84);
            this.button_Bishtar.Name = "button_Bishtar";
            this.button_Bishtar.Size = new System.Drawing.Size(36, 23);
            this.button_Bishtar.TabIndex = 13;
            this.button_Bishtar.Text = "بیاب";
            this.button_Bishtar.UseCompatibleTextRendering = true;
            this.button_Bishtar.UseVisualStyleBackColor = true;
            this.button_Bishtar.Click += new System.EventHandler(this.button_Bishtar_Click);
            // 
            // button_Kamtar
            // 
            this.button_Kamtar.Location = new System.Drawing.Point(15, 55);
            this.button_Kamtar.Name = "button_Kamtar";
            this.button_Kamtar.Size = new System.Drawing.Size(36, 23);
            this.button_Kamtar.TabIndex = 12;
            this.button_Kamtar.Text = "بیاب";
            this.button_Kamtar.UseCompatibleTextRendering = true;
            this.button_Kamtar.UseVisualStyleBackColor = true;
            this.button_Kamtar.Click += new System.EventHandler(this.button_Kamtar_Click);
            // 
            // button_Mabayn
            // 
            this.button_Mabayn.Location = new System.Drawing.Point(15, 123);
            this.button_Mabayn.Name = "button_Mabayn";
            this.button_Mabayn.Size = new System.Drawing.Size(36, 23);
            this.button_Mabayn.TabIndex = 11;
            this.button_Mabayn.Text = "بیاب";
            this.button_Mabayn.UseCompatibleTextRendering = true;
            this.button_Mabayn.UseVisualStyleBackColor = true;
            this.button_Mabayn.Click += new System.EventHandler(this.button_Mabayn_Click);
            // 
            // button_Hame
            // 
            this.button_Hame.Location = new System.Drawing.Point(15, 164);
            this.button_Hame.Name = "button_Hame";
            this.button_Hame.Size = new System.Drawing.Size(36, 23);
            this.button_Hame.TabIndex = 11;
            this.button_Hame.Text = "بیاب";
            this.button_Hame.UseCompatibleTextRendering = true;
            this.button_Hame.UseVisualStyleBackColor = true;
            this.button_Hame.Click += new System.EventHandler(this.button_Hame_Click);
            // 
            // button_Mosavi
            // 
            this.button_Mosavi.Location = new System.Drawing.Point(15, 26);
            this.button_Mosavi.Name = "button_Mosavi";
            this.button_Mosavi.Size = new System.Drawing.Size(36, 23);
            this.button_Mosavi.TabIndex = 10;
            this.button_Mosavi.Text = "بیاب";
            this.button_Mosavi.UseCompatibleTextRendering = true;
            this.button_Mosavi.UseVisualStyleBackColor = true;
            this.button_Mosavi.Click += new System.EventHandler(this.button_Mosavi_Click);
            // 
            // maskedEditBox_Mabayn2
            // 
            this.maskedEditBox_Mabayn2.Location = new System.Drawing.Point(57, 138);
            this.maskedEditBox_Mabayn2.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn2.Name = "maskedEditBox_Mabayn2";
            this.maskedEditBox_Mabayn2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn2.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn2.TabIndex = 9;
            this.maskedEditBox_Mabayn2.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn2_Validating);
            // 
            // maskedEditBox_Mabayn1
            // 
            this.maskedEditBox_Mabayn1.Location = new System.Drawing.Point(57, 111);
            this.maskedEditBox_Mabayn1.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn1.Name = "maskedEditBox_Mabayn1";
            this.maskedEditBox_Mabayn1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn1.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn1.TabIndex = 8;
            this.maskedEditBox_Mabayn1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn1_Validating);
            // 
            // maskedEditBox_Bishtar
            // 
            this.maskedEditBox_Bishtar.Location = new System.Drawing.Point(57, 83);
            this.maskedEditBox_Bishtar.Mask = "0000/00/00";
            this.maskedEditBox_Bishtar.Name = "maskedEditBox_Bishtar";
            this.maskedEditBox_Bishtar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Bishtar.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Bishtar.TabIndex = 7;
            this.maskedEditBox_Bishtar.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Bishtar_Validating);
            // 
            // maskedEditBox_Kamtar
            // 
            this.maskedEditBox_Kamtar.Location = new System.Drawing.Point(57, 54);
            this.maskedEditBox_Kamtar.Mask = "0000/00/00";
            this.maskedEditBox_Kamtar.Name = "maskedEditBox_Kamtar";
            this.maskedEditBox_Kamtar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Kamtar.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Kamtar.TabIndex = 6;
            this.maskedEditBox_Kamtar.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Kamtar_Validating);
            // 
            // radioButton_Mabayn
            // 
            this.radioButton_Mabayn.AutoSize = true;
            this.radioButton_Mabayn.Location = new System.Drawing.Point(188, 122);
            this.radioButton_Mabayn.Name = "radioButton_Mabayn";
            this.radioButton_Mabayn.Size = new System.Drawing.Size(56, 22);
            this.radioButton_Mabayn.TabIndex = 5;
            this.radioButton_Mabayn.Text = "مابين ";
            this.radioButton_Mabayn.UseCompatibleTextRendering = true;
            this.radioButton_Mabayn.UseVisualStyleBackColor = true;
            this.radioButton_Mabayn.CheckedChanged += new System.EventHandler(this.radioButton_Mabayn_CheckedChanged);
            // 
            // radioButton_Bishtar
            // 
            this.radioButton_Bishtar.AutoSize = true;
            this.radioButton_Bishtar.Location = new System.Drawing.Point(176, 84);
            this.radioButton_Bishtar.Name = "radioButton_Bishtar";
            this.radioButton_Bishtar.Size = new System.Drawing.Size(68, 22);
            this.radioButton_Bishtar.TabIndex = 4;
            this.radioButton_Bishtar.Text = "بيشتر از";
            this.radioButton_Bishtar.UseCompatibleTextRendering = true;
            this.radioButton_Bishtar.UseVisualStyleBackColor = true;
            this.radioButton_Bishtar.CheckedChanged += new System.EventHandler(this.radioButton_Bishtar_CheckedChanged);
            // 
            // radioButton_Kamtar
            // 
            this.radioButton_Kamtar.AutoSize = true;
            this.radioButton_Kamtar.Location = new System.Drawing.Point(184, 55);
            this.radioButton_Kamtar.Name = "radioButton_Kamtar";
            this.radioButton_Kamtar.Size = new System.Drawing.Size(60, 22);
            this.radioButton_Kamtar.TabIndex = 3;
            this.radioButton_Kamtar.Text = "كمتر از";
            this.radioButton_Kamtar.UseCompatibleTextRendering = true;
            this.radioButton_Kamtar.UseVisualStyleBackColor = true;
            this.radioButton_Kamtar.CheckedChanged += new System.EventHandler(this.radioButton_Kamtar_CheckedChanged);
            // 
            // maskedEditBox_Mosavi
            // 
            this.maskedEditBox_Mosavi.Location = new System.Drawing.Point(57, 25);
            this.maskedEditBox_Mosavi.Mask = "0000/00/00";
            this.maskedEditBox_Mosavi.Name = "maskedEditBox_Mosavi";
            this.maskedEditBox_Mosavi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mosavi.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mosavi.TabIndex = 2;
            this.maskedEditBox_Mosavi.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mosavi_Validating);
            // 
            // radioButton_Hame
            // 
            this.radioButton_Hame.AutoSize = true;
            this.radioButton_Hame.Location = new System.Drawing.Point(196, 167);
            this.radioButton_Hame.Name = "radioButton_Hame";
            this.radioButton_Hame.Size = new System.Drawing.Size(48, 22);
            this.radioButton_Hame.TabIndex = 1;
            this.radioButton_Hame.Text = "همه";
            this.radioButton_Hame.UseCompatibleTextRendering = true;
            this.radioButton_Hame.UseVisualStyleBackColor = true;
            this.radioButton_Hame.CheckedChanged += new System.EventHandler(this.radioButton_Hame_CheckedChanged);
            // 
            // radioButton_Mosavi
            // 
            this.radioButton_Mosavi.AutoSize = true;
            this.radioButton_Mosavi.Checked = true;
            this.radioButton_Mosavi.Location = new System.Drawing.Point(179, 25);
            this.radioButton_Mosavi.Name = "radioButton_Mosavi";
            this.radioButton_Mosavi.Size = new System.Drawing.Size(65, 22);
            this.radioButton_Mosavi.TabIndex = 0;
            this.radioButton_Mosavi.TabStop = true;
            this.radioButton_Mosavi.Text = "مساوي";
            this.radioButton_Mosavi.UseCompatibleTextRendering = true;
            this.radioButton_Mosavi.UseVisualStyleBackColor = true;
            this.radioButton_Mosavi.CheckedChanged += new System.EventHandler(this.radioButton_Mosavi_CheckedChanged);
            // 
            // comboBox_Customer
            // 
            this.comboBox_Customer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Customer.FormattingEnabled = true;
            this.comboBox_Customer.Location = new System.Drawing.Point(13, 408);
            this.comboBox_Customer.Name = "comboBox_Customer";
            this.comboBox_Customer.Size = new System.Drawing.Size(170, 24);
            this.comboBox_Customer.TabIndex = 10;
            this.comboBox_Customer.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Customer_SelectionChangeCommitted_1);
            // 
            // checkBox_Customer
            // 
            this.checkBox_Customer.AutoSize = true;
            this.checkBox_Customer.Location = new System.Drawing.Point(189, 410);
            this.checkBox_Customer.Name = "checkBox_Customer";
            this.checkBox_Customer.Size = new System.Drawing.Size(92, 22);
            this.checkBox_Customer.TabIndex = 11;
            this.checkBox_Customer.Text = "طرف حساب";
            this.checkBox_Customer.UseCompatibleTextRendering = true;
            this.checkBox_Customer.UseVisualStyleBackColor = true;
            this.checkBox_Customer.CheckedChanged += new System.EventHandler(this.checkBox_Customer_CheckedChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // RFIDKardexList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(815, 631);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "RFIDKardexList";
            this.Text = "گردش کارت تخفیف مشتریان ";
            this.Load += new System.EventHandler(this.RFIDKardexList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RFIDKardexList_FormClosed);
            this.Resize += new System.EventHandler(this.RFIDKardexList_Resize);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Runs in a fixed order. Controls are created, every date box is set to today, the initial
        /// date filter and grid load are built, the grid headers are renamed, and the column menu
        /// is built from those headers. Setting the headers before the menu matters, because each
        /// menu item copies its text from HeaderText.
        /// </summary>
        public RFIDKardexList()
        {
            InitializeComponent();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_CustomerRFIDDA = new Telbelor.DA.CustomerRFIDDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_CustomerDA = new CustomerDA();
            this.Text = "گردش کارت تخفیف مشتریان ";
            tabControl1.TabPages[0].Text = "ليست گردش کارت تخفیف مشتریان ";
            // All five boxes start with the same converted current date, so any mode chosen later
            // has a valid default.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            // Depends on the string form of the converted date containing a space; the text before
            // the first space is used as the date literal in the SQL.
            string InvoiceDateByLatin = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
            string LatinDate = InvoiceDateByLatin.Substring(0, InvoiceDateByLatin.IndexOf(' '));
            // Builds the starting filter as equality on today, which matches radioButton_Mosavi
            // being checked by default.
            WhereInvoiceDateSqlDataGrid = " AND ( dbo.Invoice.InvoiceDate='" + LatinDate + "') ";

            /////Customer
            DataSet DS;
            DS = new DataSet();
            // Expects the returned DataSet to hold a table named Customer; the combo displays
            // CustomerName and returns CustomerId as SelectedValue.
            DS = m_CustomerDA.FindAllCustomer(" ");
            comboBox_Customer.DataSource = DS.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";

            DS = null;
            // The "(1=1)" term lets each fragment begin with AND, whether or not other fragments
            // are present. With customer 5 chosen, the result looks like " where (1=1)  AND (
            // dbo.Invoice.InvoiceDate='D')  AND (dbo.CustomerRFID.CustomerId =5) ".
            WhereSqlDataGrid = " where (1=1) " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;

            // Only the equality controls stay enabled at start; the radio handlers switch the
            // other sets on and off later.
            radioButton_Mosavi.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            button_Hame.Enabled = false;
            ColumnSearch = "RFID";
            // The grid's columns come from the DTO returned here, so every column name used below
            // must exist in that result or the indexer returns null.
            dataGridView1.DataSource = m_CustomerRFIDDA.FindRFIDKardexDTO(WhereSqlDataGrid + " order by " + ColumnSearch + _SortMode);
            // These two key columns are hidden and are never offered in the column menu.
            dataGridView1.Columns["InvoiceId"].Visible = false;
            dataGridView1.Columns["CustomerId"].Visible = false;

            dataGridView1.Columns["RFID"].HeaderText = "شماره کارت";
            dataGridView1.Columns["TakhfifPersent"].HeaderText = "درصد تخفیف";
            dataGridView1.Columns["CustomerCode"].HeaderText = "کد طرف حساب";
            dataGridView1.Columns["FullName"].HeaderText = "طرف حساب";
            dataGridView1.Columns["InvoiceNumber"].HeaderText = "شماره فاکتور";
            dataGridView1.Columns["InvoiceDate"].HeaderText = "تاریخ فاکتور";
            dataGridView1.Columns["FNaghd"].HeaderText = "نقد";
            dataGridView1.Columns["Fcart"].HeaderText = "کارت";
            dataGridView1.Columns["FCheck"].HeaderText = "چک";
            dataGridView1.Columns["FNesieh"].HeaderText = "نسیه";
            dataGridView1.Columns["SubTotalPrice"].HeaderText = "جمع ناخالص";
            dataGridView1.Columns["TotalDiscount"].HeaderText = "جمع کسورات";
            dataGridView1.Columns["TotalCharge"].HeaderText = "جمع اضافات";
            dataGridView1.Columns["TotalPrice"].HeaderText = "جمع خالص";
            dataGridView1.Columns["IsActive"].HeaderText = "وضعیت کارت";
            dataGridView1.Columns["InActiveReason"].HeaderText = "علت غیرفعالی کارت";
            dataGridView1.Columns["DefineDate"].HeaderText = "تاریخ معرفی کارت";
            dataGridView1.Columns["UserName"].HeaderText = "کاربر تعریف کننده کارت";

            // N0 shows the amount columns with group separators and no decimals, for example
            // 1234567 as 1,234,567.
            dataGridView1.Columns["FNaghd"].DefaultCellStyle.Format = "N0";
            dataGridView1.Columns["Fcart"].DefaultCellStyle.Format = "N0";
            dataGridView1.Columns["FCheck"].DefaultCellStyle.Format = "N0";
            dataGridView1.Columns["FNesieh"].DefaultCellStyle.Format = "N0";
            dataGridView1.Columns["SubTotalPrice"].DefaultCellStyle.Format = "N0";
            dataGridView1.Columns["TotalDiscount"].DefaultCellStyle.Format = "N0";
            dataGridView1.Columns["TotalCharge"].DefaultCellStyle.Format = "N0";
            dataGridView1.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";

            // Returns the user's saved column entries; an empty list means the user has no saved
            // layout for this form yet.
            IList<ListColumnDTO> ListColumnDTO = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColRFIDKardexList");
            if (ListColumnDTO.Count == 0)
            {

                // Starts at index 2, so the first two grid columns get no menu item and never
                // change state through the menu.
                for (int i = 2; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    // RFID is the fixed column: its item is disabled so it cannot be turned off.
                    // Both branches store a visible state and a width of 100.
                    if (t1.Name == "RFID")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColRFIDKardexList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColRFIDKardexList" + t1.Name, 100);
                    }
                    else
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColRFIDKardexList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColRFIDKardexList" + t1.Name, 100);

                    }
                    this.contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                // A saved layout exists, so every column starts hidden and unchecked and only the
                // columns with a matching saved entry come back.
                for (int i = 2; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    // RFID is forced visible first, but the saved-entry loop below runs
                    // afterwards, so a matching entry decides its final state.
                    if (t1.Name == "RFID")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColRFIDKardexList" + t1.Name, true);
                    }
                    // Looks up the entry whose name equals the prefix plus the column name and
                    // applies its visibility and width. A column without an entry stays hidden.
                    for (int j = 0; j < ListColumnDTO.Count; j++)
                    {
                        if ("ColRFIDKardexList" + t1.Name == ListColumnDTO[j].Name)
                        {
                            t1.Checked = ListColumnDTO[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = ListColumnDTO[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = ListColumnDTO[j].ColWidth;
                            break;
                        }
                    }
                    this.contextMenuStrip1.Items.Add(t1);
                }
            }
            // Attaching the menu to the grid lets a right-click toggle columns through
            // contextMenuStrip1_ItemClicked.
            dataGridView1.ContextMenuStrip = this.contextMenuStrip1;

            // Shows which column the searches and sorting currently use; it must match
            // ColumnSearch.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // A per-machine setting, keyed by the trimmed, lower-cased host name, decides which
            // search box gets the initial focus.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                textBox_Contain.Select();
                // Sends a Left key press to whichever control has focus once the message loop
                // processes it.
                SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_StartWith.Select();
                SendKeys.Send("{LEFT}");
            }
        }

        /// <summary>
        /// Hides inherited controls this read-only list does not use, then restores the saved
        /// window geometry.
        /// </summary>
        private void RFIDKardexList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            
            panel1.Visible = false;

            uiButton1.Enabled = false;
            New_toolStripButton.Visible = false;
            Edit_toolStripButton.Visible = false;
            Delete_toolStripButton.Visible = false;
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator1.Visible = false;
            toolStripSeparator2.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;
            int ListLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "RFIDKardexListFormLeft");
            int ListTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "RFIDKardexListFormTop");
            int ListHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "RFIDKardexListFormHeight");
            int ListWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "RFIDKardexListFormWidth");
            // Position is applied only when a positive size was stored. A zero height or width, as
            // on first use, keeps the default placement.
            if (ListHeight > 0 && ListWidth > 0)
            {
                this.Left = ListLeft;
                this.Top = ListTop;
                this.Height = ListHeight;
                this.Width = ListWidth;
            }
        }

        /// <summary>
        /// Opens the print options form as a modal dialog; it gets no filter state from this list.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            RFIDKardexAdvancedPrintForm P = new RFIDKardexAdvancedPrintForm();
            P.ShowDialog();
        }

        private void RFIDKardexList_Resize(object sender, EventArgs e)
        {
            // Resets the splitter on every resize, so this value replaces the 309 set in
            // InitializeComponent and any position the user drags to.
            splitContainer1.SplitterDistance = 291;
        }
        /// <summary>
        /// Saves the new width of the changed column at once, under the same key the constructor
        /// reads back.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColRFIDKardexList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Stores the window's final position and size for RFIDKardexList_Load to restore on the
        /// next open.
        /// </summary>
        private void RFIDKardexList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "RFIDKardexListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "RFIDKardexListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "RFIDKardexListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "RFIDKardexListFormWidth", this.Width);
        }

        private void comboBox_Customer_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        private void comboBox_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Each date box must hold exactly 10 characters, the length of the "0000/00/00" mask, and
        /// must then pass ShamsiDateIsTrue. Setting e.Cancel keeps focus in the box until the date
        /// is corrected.
        /// </summary>
        private void maskedEditBox_Mosavi_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Mosavi.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
                return;
            }

            if (!(m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text)))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same two checks as the equality box, applied to the Kamtar date box.
        /// </summary>
        private void maskedEditBox_Kamtar_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Kamtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
                return;
            }

            if (!(m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Kamtar.Text)))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Same two checks, applied to the Bishtar date box.
        /// </summary>
        private void maskedEditBox_Bishtar_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Bishtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
                return;
            }

            if (!(m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Bishtar.Text)))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same two checks for the start of the range; the order of the two range dates is not
        /// checked here.
        /// </summary>
        private void maskedEditBox_Mabayn1_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
                return;
            }

            if (!(m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text)))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same two checks for the end of the range.
        /// </summary>
        private void maskedEditBox_Mabayn2_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
                return;
            }

            if (!(m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text)))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Radio buttons in one group fire CheckedChanged both on the button being unchecked and on
        /// the one being checked, so each handler both enables and disables its own controls. Focus
        /// returns to the starts-with box after each change.
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
            button_Mosavi.Enabled = radioButton_Mosavi.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Turns the Kamtar box and button on or off with its radio button.
        /// </summary>
        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            button_Kamtar.Enabled = radioButton_Kamtar.Checked;
            maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Turns the Bishtar box and button on or off with its radio button.
        /// </summary>
        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
            button_Bishtar.Enabled = radioButton_Bishtar.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Turns both range boxes and their button on or off together.
        /// </summary>
        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
            button_Mabayn.Enabled = radioButton_Mabayn.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// This mode has no date box, so only its button changes state.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            button_Hame.Enabled = radioButton_Hame.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Each date button rebuilds the full WHERE clause from the date and customer fragments
        /// only, so any earlier contains-search condition is dropped.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            string InvoiceDateByLatin = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
            string LatinDate = InvoiceDateByLatin.Substring(0, InvoiceDateByLatin.IndexOf(' '));
            WhereInvoiceDateSqlDataGrid = " AND ( dbo.Invoice.InvoiceDate='" + LatinDate + "') ";
            WhereSqlDataGrid = " where (1=1) " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;

            dataGridView1.DataSource = m_CustomerRFIDDA.FindRFIDKardexDTO(WhereSqlDataGrid + " order by " + ColumnSearch + _SortMode);
        }

        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            string InvoiceDateByLatin = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text).ToString();
            string LatinDate = InvoiceDateByLatin.Substring(0, InvoiceDateByLatin.IndexOf(' '));
            // Strict comparison: rows dated on the chosen day itself are excluded.
            WhereInvoiceDateSqlDataGrid = " AND ( dbo.Invoice.InvoiceDate<'" + LatinDate + "') ";
            WhereSqlDataGrid = " where (1=1) " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;

            dataGridView1.DataSource = m_CustomerRFIDDA.FindRFIDKardexDTO(WhereSqlDataGrid + " order by " + ColumnSearch + _SortMode);
        }

        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            string InvoiceDateByLatin = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text).ToString();
            string LatinDate = InvoiceDateByLatin.Substring(0, InvoiceDateByLatin.IndexOf(' '));
            // Strict comparison: rows dated on the chosen day itself are excluded.
            WhereInvoiceDateSqlDataGrid = " AND ( dbo.Invoice.InvoiceDate>'" + LatinDate + "') ";
            WhereSqlDataGrid = " where (1=1) " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;

            dataGridView1.DataSource = m_CustomerRFIDDA.FindRFIDKardexDTO(WhereSqlDataGrid + " order by " + ColumnSearch + _SortMode);
        }

        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            string InvoiceDateByLatin = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString();
            string LatinDate = InvoiceDateByLatin.Substring(0, InvoiceDateByLatin.IndexOf(' '));
            string InvoiceDateByLatin1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString();
            string LatinDate2 = InvoiceDateByLatin1.Substring(0, InvoiceDateByLatin1.IndexOf(' '));
            // Both ends are inclusive; if the first date is later than the second, no row can
            // match and the grid is empty.
            WhereInvoiceDateSqlDataGrid = " AND ( dbo.Invoice.InvoiceDate>='" + LatinDate + "')  AND ( dbo.Invoice.InvoiceDate<='" + LatinDate2 + "') ";
            WhereSqlDataGrid = " where (1=1) " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;

            dataGridView1.DataSource = m_CustomerRFIDDA.FindRFIDKardexDTO(WhereSqlDataGrid + " order by " + ColumnSearch + _SortMode);
        }

        private void button_Hame_Click(object sender, EventArgs e)
        {
            // An empty date fragment removes the date limit; the contains search tests for exactly
            // this empty value.
            WhereInvoiceDateSqlDataGrid = "";
            WhereSqlDataGrid = " where (1=1) " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;

            dataGridView1.DataSource = m_CustomerRFIDDA.FindRFIDKardexDTO(WhereSqlDataGrid + " order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// The customer limit applies only when the box is checked and a customer is selected;
        /// otherwise the fragment becomes a single space and the grid reloads without it.
        /// </summary>
        private void checkBox_Customer_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Customer.Checked)
            {
                if (comboBox_Customer.SelectedValue != null)
                {
                    WhereCustomerSqlDataGrid = " AND (dbo.CustomerRFID.CustomerId =" + Convert.ToInt32(comboBox_Customer.SelectedValue) + ") ";
                }
                else
                {
                    WhereCustomerSqlDataGrid = " ";
                }
            }
            else
            {
                WhereCustomerSqlDataGrid = " ";
            }
            WhereSqlDataGrid = " where (1=1) " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;

            dataGridView1.DataSource = m_CustomerRFIDDA.FindRFIDKardexDTO(WhereSqlDataGrid + " order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Applies the chosen customer even while the check box is unchecked, and keeps the current
        /// date fragment.
        /// </summary>
        private void comboBox_Customer_SelectionChangeCommitted_1(object sender, EventArgs e)
        {
            if (comboBox_Customer.SelectedValue != null)
            {
                WhereCustomerSqlDataGrid = " AND (dbo.CustomerRFID.CustomerId =" + Convert.ToInt32(comboBox_Customer.SelectedValue) + ") ";
                WhereSqlDataGrid = " where (1=1) " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;

                dataGridView1.DataSource = m_CustomerRFIDDA.FindRFIDKardexDTO(WhereSqlDataGrid + " order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// When this mode is turned on, it reloads the grid with the current filter and then jumps
        /// to the first row matching the starts-with text.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                dataGridView1.DataSource = m_CustomerRFIDDA.FindRFIDKardexDTO(WhereSqlDataGrid + " order by " + ColumnSearch + _SortMode);
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        // The search is a linear scan from the top, so the first match in the
                        // current sort order wins.
                        if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                            dataGridView1.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on every keystroke. With empty text StartsWith("") is true, so the first row
        /// becomes current.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    break;
                }

            }
        }
        /// <summary>
        /// Puts a LIKE test on the current search column into the filter. Quotes are doubled, so
        /// a'b becomes a''b. The date fragment is added only when it is not empty; the customer
        /// fragment is always added.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                WhereSqlDataGrid = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                if (WhereInvoiceDateSqlDataGrid != "")
                {
                    WhereSqlDataGrid += WhereInvoiceDateSqlDataGrid;
                }
                WhereSqlDataGrid += WhereCustomerSqlDataGrid;

                dataGridView1.DataSource = m_CustomerRFIDDA.FindRFIDKardexDTO(WhereSqlDataGrid + " order by " + ColumnSearch + _SortMode);
                // Moves focus to the starts-with box so the user can narrow inside the new result.
                textBox_StartWith.Select();

            }
        }

        /// <summary>
        /// Indexes 7 and 18 are shown through MiladiToShamsi and index 3 through FixedMyNumber.
        /// These are positions, not names, so they depend on the column order of the bound DTO.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 7 || e.ColumnIndex == 18)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
            else if (e.ColumnIndex == 3)
            {
                e.Value = m_CommonDA.FixedMyNumber((e.Value).ToString());
            }
        }

        /// <summary>
        /// Every header click flips the sort direction, even when a different column is clicked.
        /// The clicked column also becomes the search column, and the grid reloads with the
        /// unchanged WHERE clause.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_SortMode == " ASC ")
            {
                _SortMode = " DESC ";
            }
            else
            {
                _SortMode = " ASC ";
            }


            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            dataGridView1.DataSource = m_CustomerRFIDDA.FindRFIDKardexDTO(WhereSqlDataGrid + " order by " + ColumnSearch + _SortMode);

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Up and Down move the grid's current row while focus stays in the box; e.Handled stops
        /// the caret from moving. The move stops at the first and last rows.
        /// </summary>
        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dataGridView1.CurrentRow.Index < dataGridView1.RowCount - 1)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Cells[ColumnSearch];
                    }
                }

                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dataGridView1.CurrentRow.Index > 0)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
            }
            // Return runs the same contains search as button_Biyab_Click, but leaves focus in this
            // box.
            if (e.KeyCode == Keys.Return && textBox_Contain.Text.Length > 0)
            {
                WhereSqlDataGrid = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                if (WhereInvoiceDateSqlDataGrid != "")
                {
                    WhereSqlDataGrid += WhereInvoiceDateSqlDataGrid;
                }
                WhereSqlDataGrid += WhereCustomerSqlDataGrid;

                dataGridView1.DataSource = m_CustomerRFIDDA.FindRFIDKardexDTO(WhereSqlDataGrid + " order by " + ColumnSearch + _SortMode);

            }
        }

        /// <summary>
        /// Each menu item carries its column's name, so the switch flips that column's visibility.
        /// CheckOnClick has already toggled the item's check mark to match.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "RFID":
                    dataGridView1.Columns["RFID"].Visible = !(dataGridView1.Columns["RFID"].Visible);
                    break;
                case "TakhfifPersent":
                    dataGridView1.Columns["TakhfifPersent"].Visible = !(dataGridView1.Columns["TakhfifPersent"].Visible);
                    break;
                case "CustomerCode":
                    dataGridView1.Columns["CustomerCode"].Visible = !(dataGridView1.Columns["CustomerCode"].Visible);
                    break;
                case "FullName":
                    dataGridView1.Columns["FullName"].Visible = !(dataGridView1.Columns["FullName"].Visible);
                    break;
                case "InvoiceNumber":
                    dataGridView1.Columns["InvoiceNumber"].Visible = !(dataGridView1.Columns["InvoiceNumber"].Visible);
                    break;
                case "InvoiceDate":
                    dataGridView1.Columns["InvoiceDate"].Visible = !(dataGridView1.Columns["InvoiceDate"].Visible);
                    break;
                case "FNaghd":
                    dataGridView1.Columns["FNaghd"].Visible = !(dataGridView1.Columns["FNaghd"].Visible);
                    break;
                case "Fcart":
                    dataGridView1.Columns["Fcart"].Visible = !(dataGridView1.Columns["Fcart"].Visible);
                    break;
                case "FCheck":
                    dataGridView1.Columns["FCheck"].Visible = !(dataGridView1.Columns["FCheck"].Visible);
                    break;
                case "FNesieh":
                    dataGridView1.Columns["FNesieh"].Visible = !(dataGridView1.Columns["FNesieh"].Visible);
                    break;
                case "SubTotalPrice":
                    dataGridView1.Columns["SubTotalPrice"].Visible = !(dataGridView1.Columns["SubTotalPrice"].Visible);
                    break;
                case "TotalDiscount":
                    dataGridView1.Columns["TotalDiscount"].Visible = !(dataGridView1.Columns["TotalDiscount"].Visible);
                    break;
                case "TotalCharge":
                    dataGridView1.Columns["TotalCharge"].Visible = !(dataGridView1.Columns["TotalCharge"].Visible);
                    break;
                case "TotalPrice":
                    dataGridView1.Columns["TotalPrice"].Visible = !(dataGridView1.Columns["TotalPrice"].Visible);
                    break;
                case "IsActive":
                    dataGridView1.Columns["IsActive"].Visible = !(dataGridView1.Columns["IsActive"].Visible);
                    break;
                case "InActiveReason":
                    dataGridView1.Columns["InActiveReason"].Visible = !(dataGridView1.Columns["InActiveReason"].Visible);
                    break;
                case "DefineDate":
                    dataGridView1.Columns["DefineDate"].Visible = !(dataGridView1.Columns["DefineDate"].Visible);
                    break;
                case "UserName":
                    dataGridView1.Columns["UserName"].Visible = !(dataGridView1.Columns["UserName"].Visible);
                    break;
            }
            // Saves both the new visibility and the current width, so the constructor can restore
            // this column the same way next time.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColRFIDKardexList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColRFIDKardexList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);
        }
    }
}
