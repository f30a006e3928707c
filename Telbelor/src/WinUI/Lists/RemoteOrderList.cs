/*
 * Shows a filtered, sortable grid of remote orders, with a second grid listing the items of
 * whichever order row is entered. The current WHERE clause, sort direction and sort column live in
 * three string fields. Every reload concatenates them into one query for m_RemoteOrderDA.FindDTO.
 * The date buttons, the contains search and "all" each replace the WHERE clause, while header
 * clicks and the starts-with radio reuse it. Window bounds are read per user on load and written
 * back on close through SetupNetDA. Supervisors can delete the selected order after a recheck that
 * it still exists.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// Inherits the toolbar, grids, search boxes and split layout from BaseList1 and overrides
    /// several of its grid and toolbar handlers.
    /// </summary>
    public class RemoteOrderList : BaseList1
    {
        private IContainer components;
        private UIGroupBox uiGroupBox1;
        private Button button_Bishtar;
        private Button button_Kamtar;
        private Button button_Mabayn;
        private Button button_Hame;
        private Button button_Mosavi;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn2;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Bishtar;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Kamtar;
        private RadioButton radioButton_Mabayn;
        private RadioButton radioButton_Bishtar;
        private RadioButton radioButton_Kamtar;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mosavi;
        private RadioButton radioButton_Hame;
        private RadioButton radioButton_Mosavi;

        /// <summary>
        /// Used both for the date conversions that build filters and for formatting grid cells.
        /// </summary>
        private CommonDA m_CommonDA;
        private RemoteOrderDA m_RemoteOrderDA;
        private RemoteOrderItemDA m_RemoteOrderItemDA;
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Public so that code holding this form can read the order that uiButton1_Click loads; the
        /// second constructor gives it a fresh instance to start from.
        /// </summary>
        public RemoteOrderDATA my_RemoteOrderDATA;

        /// <summary>
        /// The WHERE clause shared by every reload, including the leading keyword, or empty for no
        /// filter; FindDTO receives it followed by " Order by " plus ColumnSearch plus _SortMode.
        /// </summary>
        private string WhereSqlDataGrid = "";
        /// <summary>
        /// Only the date condition, without the WHERE keyword; the date buttons build it and then
        /// wrap it into WhereSqlDataGrid.
        /// </summary>
        private string WhereInvoiceDateSqlDataGrid = "";
        /// <summary>
        /// Holds " ASC " or " DESC " with surrounding spaces so it can be appended straight after
        /// the column name; comparisons elsewhere test this exact padded text.
        /// </summary>
        private string _SortMode = " ASC ";
        /// <summary>
        /// Serves both as the ORDER BY column and as the cell column used by the starts-with
        /// lookup, the contains filter and Up/Down navigation, so it must always be a column name
        /// present in dataGridView1.
        /// </summary>
        private string ColumnSearch = "RemoteOrderId";

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds a date-range group box of five radio/button/masked-box rows to the base layout and
        /// wires each control to its handler below. Every date box uses the mask 0000/00/00, which
        /// the MiladiToShamsi text written into it must fit.
        /// </summary>
        private void InitializeComponent()
        {
            uiGroupBox1 = new UIGroupBox();
            button_Bishtar = new Button();
            button_Kamtar = new Button();
            button_Mabayn = new Button();
            button_Hame = new Button();
            button_Mosavi = new Button();
            maskedEditBox_Mabayn2 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            maskedEditBox_Mabayn1 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            maskedEditBox_Bishtar = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            maskedEditBox_Kamtar = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            radioButton_Mabayn = new RadioButton();
            radioButton_Bishtar = new RadioButton();
            radioButton_Kamtar = new RadioButton();
            maskedEditBox_Mosavi = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            radioButton_Hame = new RadioButton();
            radioButton_Mosavi = new RadioButton();
            panel1.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            tabControl1.SuspendLayout();
            ((ISupportInitialize)uiGroupBox_SearchType).BeginInit();
            uiGroupBox_SearchType.SuspendLayout();
            ((ISupportInitialize)uiGroupBox1).BeginInit();
            uiGroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Location = new Point(0, 490);
            panel1.Size = new Size(832, 55);
            // 
            // uiButton1
            // 
            uiButton1.Click += new EventHandler(uiButton1_Click);
            // 
            // splitContainer1
            // 
            splitContainer1.Location = new Point(0, 59);
            splitContainer1.Panel1.Controls.Add(uiGroupBox1);
            splitContainer1.Size = new Size(832, 431);
            splitContainer1.SplitterDistance = 293;
            // 
            // textBox_StartWith
            // 
            textBox_StartWith.TextChanged += new EventHandler(textBox_StartWith_TextChanged);
            textBox_StartWith.KeyDown += new KeyEventHandler(textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            tabPage1.Size = new Size(522, 395);
            // 
            // tabControl1
            // 
            tabControl1.Size = new Size(530, 427);
            // 
            // textBox_Contain
            // 
            textBox_Contain.Margin = new Padding(3, 4, 3, 4);
            textBox_Contain.KeyDown += new KeyEventHandler(textBox_Contain_KeyDown);
            // 
            // radioButton_StartWith
            // 
            radioButton_StartWith.Checked = true;
            radioButton_StartWith.TabStop = true;
            radioButton_StartWith.CheckedChanged += new EventHandler(radioButton_StartWith_CheckedChanged);
            // 
            // button_Biyab
            // 
            button_Biyab.Click += new EventHandler(button_Biyab_Click);
            // 
            // uiGroupBox1
            // 
            uiGroupBox1.Controls.Add(button_Bishtar);
            uiGroupBox1.Controls.Add(button_Kamtar);
            uiGroupBox1.Controls.Add(button_Mabayn);
            uiGroupBox1.Controls.Add(button_Hame);
            uiGroupBox1.Controls.Add(button_Mosavi);
            uiGroupBox1.Controls.Add(maskedEditBox_Mabayn2);
            uiGroupBox1.Controls.Add(maskedEditBox_Mabayn1);
            uiGroupBox1.Controls.Add(maskedEditBox_Bishtar);
            uiGroupBox1.Controls.Add(maskedEditBox_Kamtar);
            uiGroupBox1.Controls.Add(radioButton_Mabayn);
            uiGroupBox1.Controls.Add(radioButton_Bishtar);
            uiGroupBox1.Controls.Add(radioButton_Kamtar);
            uiGroupBox1.Controls.Add(maskedEditBox_Mosavi);
            uiGroupBox1.Controls.Add(radioButton_Hame);
            uiGroupBox1.Controls.Add(radioButton_Mosavi);
            uiGroupBox1.Location = new Point(13, 195);
            uiGroupBox1.Name = "uiGroupBox1";
            uiGroupBox1.Size = new Size(261, 193);
            uiGroupBox1.TabIndex = 9;
            uiGroupBox1.Text = "محدوده تاريخ  ";
            uiGroupBox1.UseCompatibleTextRendering = true;
            // 
            // button_Bishtar
            // 
            button_Bishtar.Location = new Point(15, 84);
            button_Bishtar.Name = "button_Bishtar";
            button_Bishtar.Size = new Size(36, 23);
            button_Bishtar.TabIndex = 13;
            button_Bishtar.Text = "بیاب";
            button_Bishtar.UseCompatibleTextRendering = true;
            button_Bishtar.UseVisualStyleBackColor = true;
            button_Bishtar.Click += new EventHandler(button_Bishtar_Click);
            // 
            // button_Kamtar
            // 
            button_Kamtar.Location = new Point(15, 55);
            button_Kamtar.Name = "button_Kamtar";
            button_Kamtar.Size = new Size(36, 23);
            button_Kamtar.TabIndex = 12;
            button_Kamtar.Text = "بیاب";
            button_Kamtar.UseCompatibleTextRendering = true;
            button_Kamtar.UseVisualStyleBackColor = true;
            button_Kamtar.Click += new EventHandler(button_Kamtar_Click);
            // 
            // button_Mabayn
            // 
            button_Mabayn.Location = new Point(15, 123);
            button_Mabayn.Name = "button_Mabayn";
            button_Mabayn.Size = new Size(36, 23);
            button_Mabayn.TabIndex = 11;
            button_Mabayn.Text = "بیاب";
            button_Mabayn.UseCompatibleTextRendering = true;
            button_Mabayn.UseVisualStyleBackColor = true;
            button_Mabayn.Click += new EventHandler(button_Mabayn_Click);
            // 
            // button_Hame
            // 
            button_Hame.Location = new Point(15, 164);
            button_Hame.Name = "button_Hame";
            button_Hame.Size = new Size(36, 23);
            button_Hame.TabIndex = 11;
            button_Hame.Text = "بیاب";
            button_Hame.UseCompatibleTextRendering = true;
            button_Hame.UseVisualStyleBackColor = true;
            button_Hame.Click += new EventHandler(button_Hame_Click);
            // 
            // button_Mosavi
            // 
            button_Mosavi.Location = new Point(15, 26);
            button_Mosavi.Name = "button_Mosavi";
            button_Mosavi.Size = new Size(36, 23);
            button_Mosavi.TabIndex = 10;
            button_Mosavi.Text = "بیاب";
            button_Mosavi.UseCompatibleTextRendering = true;
            button_Mosavi.UseVisualStyleBackColor = true;
            button_Mosavi.Click += new EventHandler(button_Mosavi_Click);
            // 
            // maskedEditBox_Mabayn2
            // 
            maskedEditBox_Mabayn2.Location = new Point(57, 138);
            maskedEditBox_Mabayn2.Mask = "0000/00/00";
            maskedEditBox_Mabayn2.Name = "maskedEditBox_Mabayn2";
            maskedEditBox_Mabayn2.RightToLeft = RightToLeft.No;
            maskedEditBox_Mabayn2.Size = new Size(100, 23);
            maskedEditBox_Mabayn2.TabIndex = 9;
            // 
            // maskedEditBox_Mabayn1
            // 
            maskedEditBox_Mabayn1.Location = new Point(57, 111);
            maskedEditBox_Mabayn1.Mask = "0000/00/00";
            maskedEditBox_Mabayn1.Name = "maskedEditBox_Mabayn1";
            maskedEditBox_Mabayn1.RightToLeft = RightToLeft.No;
            maskedEditBox_Mabayn1.Size = new Size(100, 23);
            maskedEditBox_Mabayn1.TabIndex = 8;
            // 
            // maskedEditBox_Bishtar
            // 
            maskedEditBox_Bishtar.Location = new Point(57, 83);
            maskedEditBox_Bishtar.Mask = "0000/00/00";
            maskedEditBox_Bishtar.Name = "maskedEditBox_Bishtar";
            maskedEditBox_Bishtar.RightToLeft = RightToLeft.No;
            maskedEditBox_Bishtar.Size = new Size(100, 23);
            maskedEditBox_Bishtar.TabIndex = 7;
            // 
            // maskedEditBox_Kamtar
            // 
            maskedEditBox_Kamtar.Location = new Point(57, 54);
            maskedEditBox_Kamtar.Mask = "0000/00/00";
            maskedEditBox_Kamtar.Name = "maskedEditBox_Kamtar";
            maskedEditBox_Kamtar.RightToLeft = RightToLeft.No;
            maskedEditBox_Kamtar.Size = new Size(100, 23);
            maskedEditBox_Kamtar.TabIndex = 6;
            // 
            // radioButton_Mabayn
            // 
            radioButton_Mabayn.AutoSize = true;
            radioButton_Mabayn.Location = new Point(188, 122);
            radioButton_Mabayn.Name = "radioButton_Mabayn";
            radioButton_Mabayn.Size = new Size(56, 22);
            radioButton_Mabayn.TabIndex = 5;
            radioButton_Mabayn.TabStop = true;
            radioButton_Mabayn.Text = "مابين ";
            radioButton_Mabayn.UseCompatibleTextRendering = true;
            radioButton_Mabayn.UseVisualStyleBackColor = true;
            radioButton_Mabayn.CheckedChanged += new EventHandler(radioButton_Mabayn_CheckedChanged);
            // 
            // radioButton_Bishtar
            // 
            radioButton_Bishtar.AutoSize = true;
            radioButton_Bishtar.Location = new Point(176, 84);
            radioButton_Bishtar.Name = "radioButton_Bishtar";
            radioButton_Bishtar.Size = new Size(68, 22);
            radioButton_Bishtar.TabIndex = 4;
            radioButton_Bishtar.TabStop = true;
            radioButton_Bishtar.Text = "بيشتر از";
            radioButton_Bishtar.UseCompatibleTextRendering = true;
            radioButton_Bishtar.UseVisualStyleBackColor = true;
            radioButton_Bishtar.CheckedChanged += new EventHandler(radioButton_Bishtar_CheckedChanged);
            // 
            // radioButton_Kamtar
            // 
            radioButton_Kamtar.AutoSize = true;
            radioButton_Kamtar.Location = new Point(184, 55);
            radioButton_Kamtar.Name = "radioButton_Kamtar";
            radioButton_Kamtar.Size = new Size(60, 22);
            radioButton_Kamtar.TabIndex = 3;
            radioButton_Kamtar.TabStop = true;
            radioButton_Kamtar.Text = "كمتر از";
            radioButton_Kamtar.UseCompatibleTextRendering = true;
            radioButton_Kamtar.UseVisualStyleBackColor = true;
            radioButton_Kamtar.CheckedChanged += new EventHandler(radioButton_Kamtar_CheckedChanged);
            // 
            // maskedEditBox_Mosavi
            // 
            maskedEditBox_Mosavi.Location = new Point(57, 25);
            maskedEditBox_Mosavi.Mask = "0000/00/00";
            maskedEditBox_Mosavi.Name = "maskedEditBox_Mosavi";
            maskedEditBox_Mosavi.RightToLeft = RightToLeft.No;
            maskedEditBox_Mosavi.Size = new Size(100, 23);
            maskedEditBox_Mosavi.TabIndex = 2;
            // 
            // radioButton_Hame
            // 
            radioButton_Hame.AutoSize = true;
            radioButton_Hame.Location = new Point(196, 167);
            radioButton_Hame.Name = "radioButton_Hame";
            radioButton_Hame.Size = new Size(48, 22);
            radioButton_Hame.TabIndex = 1;
            radioButton_Hame.TabStop = true;
            radioButton_Hame.Text = "همه";
            radioButton_Hame.UseCompatibleTextRendering = true;
            radioButton_Hame.UseVisualStyleBackColor = true;
            radioButton_Hame.CheckedChanged += new EventHandler(radioButton_Hame_CheckedChanged);
            // 
            // radioButton_Mosavi
            // 
            radioButton_Mosavi.AutoSize = true;
            radioButton_Mosavi.Location = new Point(179, 25);
            radioButton_Mosavi.Name = "radioButton_Mosavi";
            radioButton_Mosavi.Size = new Size(65, 22);
            radioButton_Mosavi.TabIndex = 0;
            radioButton_Mosavi.TabStop = true;
            radioButton_Mosavi.Text = "مساوي";
            radioButton_Mosavi.UseCompatibleTextRendering = true;
            radioButton_Mosavi.UseVisualStyleBackColor = true;
            radioButton_Mosavi.CheckedChanged += new EventHandler(radioButton_Mosavi_CheckedChanged);
            // 
            // RemoteOrderList
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(832, 567);
            Margin = new Padding(6);
            Name = "RemoteOrderList";
            Text = "لیست سفارشات اینترنتی";
            Load += new EventHandler(RemoteOrderList_Load);
            FormClosed += new FormClosedEventHandler(RemoteOrderList_FormClosed);
            Resize += new EventHandler(RemoteOrderList_Resize);
            panel1.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            ((ISupportInitialize)uiGroupBox_SearchType).EndInit();
            uiGroupBox_SearchType.ResumeLayout(false);
            uiGroupBox_SearchType.PerformLayout();
            ((ISupportInitialize)uiGroupBox1).EndInit();
            uiGroupBox1.ResumeLayout(false);
            uiGroupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Builds the list with panel1 hidden and shows the orders dated today before the user
        /// picks any filter.
        /// </summary>
        public RemoteOrderList()
        {
            InitializeComponent();
            Text = "سفارشات اینترنتی";
            tabControl1.TabPages[0].Text = "ليست سفارشات";
            panel1.Visible = false;
            // The DA objects must exist before the masked boxes are filled and the first query
            // runs below.
            m_CommonDA = new CommonDA();
            m_RemoteOrderDA = new RemoteOrderDA();
            m_SetupNetDA = new SetupNetDA();
            m_RemoteOrderItemDA = new RemoteOrderItemDA();

            // All five date boxes start at today's date so whichever filter is chosen has a usable
            // default.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            // The converted value's text is cut at its first space to keep only the date part; for
            // text like "D T", only "D" goes into the quoted SQL literal, so the text must contain
            // a space.
            var TempStr1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
            var TempStr2 = TempStr1.Substring(0, TempStr1.IndexOf(' '));
            WhereInvoiceDateSqlDataGrid = " ( dbo.RemoteOrder.OrderDate='" + TempStr2 + "') ";

            WhereSqlDataGrid = " where " + WhereInvoiceDateSqlDataGrid;

            // Checking this radio fires its CheckedChanged handler, which enables the equal-date
            // box and button; the lines after it disable the controls of every other date filter.
            radioButton_Mosavi.Checked = true;

            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            button_Hame.Enabled = false;

            // The first query uses the equal-to-today clause with the default sort on
            // RemoteOrderId ascending.
            dataGridView1.DataSource =
                m_RemoteOrderDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

            // Headers are assigned by column name after binding, so these names must match the
            // columns FindDTO returns.
            dataGridView1.Columns["RemoteOrderId"].HeaderText = "شماره سفارش";
            dataGridView1.Columns["CustomerCode"].HeaderText = "کد طرف حساب";
            dataGridView1.Columns["CustomerName"].HeaderText = "نام طرف حساب";
            dataGridView1.Columns["OrderDate"].HeaderText = "تاریخ سفارش";
            dataGridView1.Columns["OrderTime"].HeaderText = "زمان سفارش";
            dataGridView1.Columns["TotalPrice"].HeaderText = "جمع ریالی";
            dataGridView1.Columns["TotalProduct"].HeaderText = "جمع تعدادی";

            int TempInt;

            // With no orders for the date there is no first row to read an id from, so the item
            // grid stays unbound.
            if (dataGridView1.Rows.Count > 0)
            {
                TempInt = Convert.ToInt32(dataGridView1.Rows[0].Cells["RemoteOrderId"].Value);

                // Items are ordered by main group, subgroup and product name so lines of one group
                // appear together.
                dataGridView2.DataSource =
                    m_RemoteOrderItemDA.FindDTO(" WHERE     (dbo.RemoteOrderItem.RemoteOrderId = " + TempInt +
                                                ") Order By dbo.ProductMainGroup.ProductMainGroupName ,dbo.ProductSubGroup.ProductSubGroupName,dbo.Product.ProductName ");

                dataGridView2.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
                dataGridView2.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
                dataGridView2.Columns["ProductCode"].HeaderText = "کد کالا";
                dataGridView2.Columns["ProductName"].HeaderText = "نام کالا";
                dataGridView2.Columns["Few"].HeaderText = "تعداد";
                dataGridView2.Columns["UOMName"].HeaderText = "واحد";
                dataGridView2.Columns["Price"].HeaderText = "قیمت";
                dataGridView2.Columns["SubTotalPrice"].HeaderText = "جمع کل";
                // N0 shows the subtotal with group separators and no decimals.
                dataGridView2.Columns["SubTotalPrice"].DefaultCellStyle.Format = "N0";
            }

            // The sort label is derived from _SortMode rather than hardcoded, matching what the
            // header click handler does later.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            label_SearchValue.Text = "شماره سفارش";

            // Focus starts in the starts-with box so typing immediately jumps to a matching row.
            textBox_StartWith.Select();
        }

        /// <summary>
        /// Same setup as the parameterless constructor except that panel1 stays visible, which
        /// exposes uiButton1, and my_RemoteOrderDATA is created; the ShowPanel value itself is not
        /// read.
        /// </summary>
        public RemoteOrderList(bool ShowPanel)
        {
            InitializeComponent();
            Text = "سفارشات اینترنتی";
            tabControl1.TabPages[0].Text = "ليست سفارشات";
            m_CommonDA = new CommonDA();
            m_RemoteOrderDA = new RemoteOrderDA();
            m_SetupNetDA = new SetupNetDA();
            m_RemoteOrderItemDA = new RemoteOrderItemDA();
            my_RemoteOrderDATA = new RemoteOrderDATA();
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            var TempStr1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
            var TempStr2 = TempStr1.Substring(0, TempStr1.IndexOf(' '));
            WhereInvoiceDateSqlDataGrid = " ( dbo.RemoteOrder.OrderDate='" + TempStr2 + "') ";

            WhereSqlDataGrid = " where " + WhereInvoiceDateSqlDataGrid;

            radioButton_Mosavi.Checked = true;

            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            button_Hame.Enabled = false;

            dataGridView1.DataSource =
                m_RemoteOrderDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

            dataGridView1.Columns["RemoteOrderId"].HeaderText = "شماره سفارش";
            dataGridView1.Columns["CustomerCode"].HeaderText = "کد طرف حساب";
            dataGridView1.Columns["CustomerName"].HeaderText = "نام طرف حساب";
            dataGridView1.Columns["OrderDate"].HeaderText = "تاریخ سفارش";
            dataGridView1.Columns["OrderTime"].HeaderText = "زمان سفارش";
            dataGridView1.Columns["TotalPrice"].HeaderText = "جمع ریالی";
            dataGridView1.Columns["TotalProduct"].HeaderText = "جمع تعدادی";

            int TempInt;

            if (dataGridView1.Rows.Count > 0)
            {
                TempInt = Convert.ToInt32(dataGridView1.Rows[0].Cells["RemoteOrderId"].Value);

                dataGridView2.DataSource =
                    m_RemoteOrderItemDA.FindDTO(" WHERE     (dbo.RemoteOrderItem.RemoteOrderId = " + TempInt +
                                                ") Order By dbo.ProductMainGroup.ProductMainGroupName ,dbo.ProductSubGroup.ProductSubGroupName,dbo.Product.ProductName ");

                dataGridView2.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
                dataGridView2.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
                dataGridView2.Columns["ProductCode"].HeaderText = "کد کالا";
                dataGridView2.Columns["ProductName"].HeaderText = "نام کالا";
                dataGridView2.Columns["Few"].HeaderText = "تعداد";
                dataGridView2.Columns["UOMName"].HeaderText = "واحد";
                dataGridView2.Columns["Price"].HeaderText = "قیمت";
                dataGridView2.Columns["SubTotalPrice"].HeaderText = "جمع کل";
                dataGridView2.Columns["SubTotalPrice"].DefaultCellStyle.Format = "N0";
            }

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            label_SearchValue.Text = "شماره سفارش";

            textBox_StartWith.Select();
        }

        /// <summary>
        /// Hides the base toolbar actions this list does not offer, leaving delete in place, then
        /// restores the saved window bounds.
        /// </summary>
        private void RemoteOrderList_Load(object sender, EventArgs e)
        {
            New_toolStripButton.Visible = false;
            New_toolStripButton.Enabled = false;
            Edit_toolStripButton.Visible = false;
            Edit_toolStripButton.Enabled = false;
            Print_toolStripButton.Visible = false;
            Print_toolStripButton.Enabled = false;
            Sayer_toolStripButton.Visible = false;
            Sayer_toolStripButton.Enabled = false;

            toolStripSeparator1.Visible = false;
            toolStripSeparator2.Visible = false;
            toolStripSeparator3.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;

            // Each of the four stored bounds is looked up by the current user id and a fixed
            // setting name.
            int L = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "RemoteOrderListFormLeft");
            int T = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "RemoteOrderListFormTop");
            int H = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "RemoteOrderListFormHeight");
            int W = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "RemoteOrderListFormWidth");

            // Bounds are applied only when both stored height and width are positive, so a user
            // with no saved size keeps the designer size; Left and Top may be zero or negative and
            // are still applied.
            if (H > 0 && W > 0)
            {
                Left = L;
                Top = T;
                Height = H;
                Width = W;
            }
        }

        /// <summary>
        /// Formats by column position, not name: position 3 is parsed as a date and shown through
        /// MiladiToShamsi, positions 5 and 6 go through FixedMyNumber. These positions depend on
        /// the column order FindDTO returns.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 3)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
            else if (e.ColumnIndex == 5 || e.ColumnIndex == 6)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// Pins the splitter on every resize so the left filter panel keeps a fixed width instead
        /// of scaling with the form.
        /// </summary>
        private void RemoteOrderList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Writes the current position and size under the same four setting names
        /// RemoteOrderList_Load reads, so the next open restores them.
        /// </summary>
        private void RemoteOrderList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "RemoteOrderListFormLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "RemoteOrderListFormTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "RemoteOrderListFormHeight", Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "RemoteOrderListFormWidth", Width);
        }

        /// <summary>
        /// Filters to orders on exactly the entered date, replacing any earlier filter including a
        /// contains search, and keeps the current sort.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            var TempStr1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
            var TempStr2 = TempStr1.Substring(0, TempStr1.IndexOf(' '));
            WhereInvoiceDateSqlDataGrid = " ( dbo.RemoteOrder.OrderDate='" + TempStr2 + "') ";

            WhereSqlDataGrid = " where   " + WhereInvoiceDateSqlDataGrid;

            dataGridView1.DataSource =
                m_RemoteOrderDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Same steps as the equal-date filter but with a strict less-than, so orders on the
        /// entered date itself are excluded.
        /// </summary>
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            var TempStr1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text).ToString();
            var TempStr2 = TempStr1.Substring(0, TempStr1.IndexOf(' '));
            WhereInvoiceDateSqlDataGrid = " ( dbo.RemoteOrder.OrderDate<'" + TempStr2 + "') ";

            WhereSqlDataGrid = " where   " + WhereInvoiceDateSqlDataGrid;

            dataGridView1.DataSource =
                m_RemoteOrderDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Strict greater-than: orders on the entered date are excluded.
        /// </summary>
        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            var TempStr1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text).ToString();
            var TempStr2 = TempStr1.Substring(0, TempStr1.IndexOf(' '));
            WhereInvoiceDateSqlDataGrid = " ( dbo.RemoteOrder.OrderDate>'" + TempStr2 + "') ";

            WhereSqlDataGrid = " where   " + WhereInvoiceDateSqlDataGrid;

            dataGridView1.DataSource =
                m_RemoteOrderDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Both ends are inclusive; if the first date is after the second the condition matches
        /// nothing, so the grid comes back empty.
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            var TempStr1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString();
            var TempStr2 = TempStr1.Substring(0, TempStr1.IndexOf(' '));

            var TempStr3 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString();
            var TempStr4 = TempStr3.Substring(0, TempStr3.IndexOf(' '));

            // The two conditions are ANDed inside one clause, so WhereSqlDataGrid still starts
            // with a single where keyword.
            WhereInvoiceDateSqlDataGrid = " ( dbo.RemoteOrder.OrderDate>='" + TempStr2 +
                                          "')  AND ( dbo.RemoteOrder.OrderDate<='" + TempStr4 + "') ";

            WhereSqlDataGrid = " where   " + WhereInvoiceDateSqlDataGrid;

            dataGridView1.DataSource =
                m_RemoteOrderDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Clearing both clauses leaves only the ORDER BY text, so every order is listed.
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {
            WhereInvoiceDateSqlDataGrid = "";

            WhereSqlDataGrid = "";

            dataGridView1.DataSource =
                m_RemoteOrderDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Each date radio handler enables only its own inputs; since the radios share a group box,
        /// unchecking one fires its handler too and disables its controls.
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
            button_Mosavi.Enabled = radioButton_Mosavi.Checked;
            textBox_StartWith.Focus();
        }

        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            button_Kamtar.Enabled = radioButton_Kamtar.Checked;
            maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
            textBox_StartWith.Focus();
        }

        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
            button_Bishtar.Enabled = radioButton_Bishtar.Checked;
            textBox_StartWith.Focus();
        }

        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
            button_Mabayn.Enabled = radioButton_Mabayn.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// This option has no date box, so only its button is toggled.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            button_Hame.Enabled = radioButton_Hame.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Also fires when this radio is unchecked, so the early return keeps the grid from
        /// reloading twice when switching between search modes.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (!radioButton_StartWith.Checked)
            {
                return;
            }
            // Reloads with the current filter and sort before searching, so the lookup runs over
            // fresh data.
            dataGridView1.DataSource =
                m_RemoteOrderDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (textBox_StartWith.Text.Length <= 0)
            {
                return;
            }
            // Selects and scrolls to the first row whose ColumnSearch value starts with the
            // trimmed typed text after SafeFarsiStr, then stops at that first match.
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (
                    dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(
                        SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// With an empty box nothing changes; otherwise the grid is refiltered to rows whose
        /// ColumnSearch value contains the text.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length <= 0)
            {
                return;
            }
            else
            {
                // This replaces the whole WHERE clause, so an active date filter is dropped.
                // Single quotes in the text are doubled, so typing O'K yields the pattern %O''K%.
                WhereSqlDataGrid = " Where (1=1) AND (" + ColumnSearch + " Like '%" +
                                   SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource =
                    m_RemoteOrderDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

                // Returns focus to the starts-with box so the user can narrow within the new
                // results.
                textBox_StartWith.Select();
            }
        }

        /// <summary>
        /// Lets the contains box steer the grid: Up and Down move the selection one row, and Enter
        /// runs the same contains filter as the find button.
        /// </summary>
        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    // Marking the arrow keys handled keeps them from also being processed by the
                    // text box itself.
                    e.Handled = true;
                    // The bounds check keeps Down on the last row and Up on the first row from
                    // indexing outside the grid.
                    if (dataGridView1.CurrentRow.Index < dataGridView1.RowCount - 1)
                    {
                        dataGridView1.CurrentCell =
                            dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Cells[ColumnSearch];
                    }
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dataGridView1.CurrentRow.Index > 0)
                    {
                        dataGridView1.CurrentCell =
                            dataGridView1.Rows[dataGridView1.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
            }
            // Every key other than Enter stops here, after any row movement has been applied.
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            // An empty box on Enter leaves the current filter and results untouched.
            if (textBox_Contain.Text.Length > 0)
            {
                WhereSqlDataGrid = " Where (1=1) AND (" + ColumnSearch + " Like '%" +
                                   SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";

                dataGridView1.DataSource =
                    m_RemoteOrderDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Up and Down move the grid selection one row within bounds; Handled is set for every key,
        /// arrows or not.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if (dataGridView1.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    if (dataGridView1.CurrentRow.Index < dataGridView1.RowCount - 1)
                    {
                        dataGridView1.CurrentCell =
                            dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Cells[ColumnSearch];
                    }
                }
                if (e.KeyCode == Keys.Up)
                {
                    if (dataGridView1.CurrentRow.Index > 0)
                    {
                        dataGridView1.CurrentCell =
                            dataGridView1.Rows[dataGridView1.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the selected order after several guards: nothing happens if the database name
        /// holds an underscore after its first character, if no row is selected, or if the user is
        /// not a supervisor.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            if (dataGridView1.CurrentRow != null)
            {
                if (!HomePage.CurrentUser_Data.SuperVisor)
                {
                    return;
                }
                int TempInt = 0;
                TempInt = Convert.ToInt32(dataGridView1.CurrentRow.Cells["RemoteOrderId"].Value);

                // Checks the order still exists before asking; if it is gone, the user is told and
                // the grid is reloaded so the stale row disappears.
                RemoteOrderDATA TempRemoteOrderDATA = m_RemoteOrderDA.GetById(TempInt);
                if (TempRemoteOrderDATA == null)
                {
                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource =
                        m_RemoteOrderDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    return;
                }
                if (
                    MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "",
                                       MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                                       MessageBoxDefaultButton.Button1,
                                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // Checked again after confirmation because the dialog can stay open while the
                    // order is removed elsewhere.
                    TempRemoteOrderDATA = m_RemoteOrderDA.GetById(TempInt);
                    if (TempRemoteOrderDATA == null)
                    {
                        MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource =
                            m_RemoteOrderDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                        return;
                    }
                    // Deletes by id and then reloads with the unchanged filter and sort.
                    m_RemoteOrderDA.Delete(TempInt);

                    dataGridView1.DataSource =
                        m_RemoteOrderDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                }
            }
        }

        /// <summary>
        /// Each header click flips the direction and sorts by the clicked column. The flip happens
        /// even when a different column is clicked: if the list is ascending by RemoteOrderId,
        /// clicking CustomerName sorts by CustomerName descending.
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

            // The label shows the column's display header while ColumnSearch takes its Name,
            // because the SQL and cell lookups need the underlying column name.
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;

            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            dataGridView1.DataSource =
                m_RemoteOrderDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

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
        /// Like the order grid, formats by position; positions 4 and 6 go through FixedMyNumber,
        /// which depends on the column order of the item query.
        /// </summary>
        protected override void dataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 4 || e.ColumnIndex == 6)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// Reloads the item grid each time a row is entered; a negative RowIndex is skipped.
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                int TempInt;
                TempInt = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["RemoteOrderId"].Value);
                dataGridView2.DataSource =
                    m_RemoteOrderItemDA.FindDTO(" WHERE     (dbo.RemoteOrderItem.RemoteOrderId = " + TempInt +
                                                ") Order By dbo.ProductMainGroup.ProductMainGroupName ,dbo.ProductSubGroup.ProductSubGroupName,dbo.Product.ProductName ");

                // Headers and the N0 format are applied after every rebinding, since each new data
                // source brings its own columns.
                dataGridView2.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
                dataGridView2.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
                dataGridView2.Columns["ProductCode"].HeaderText = "کد کالا";
                dataGridView2.Columns["ProductName"].HeaderText = "نام کالا";
                dataGridView2.Columns["Few"].HeaderText = "تعداد";
                dataGridView2.Columns["UOMName"].HeaderText = "واحد";
                dataGridView2.Columns["Price"].HeaderText = "قیمت";
                dataGridView2.Columns["SubTotalPrice"].HeaderText = "جمع کل";
                dataGridView2.Columns["SubTotalPrice"].DefaultCellStyle.Format = "N0";
            }
        }

        /// <summary>
        /// Jumps live to the first row whose ColumnSearch value starts with the trimmed text. An
        /// empty box matches the first row, because every string starts with the empty string.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (
                    dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(
                        SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Loads the selected order into my_RemoteOrderDATA. If it no longer exists, the field is
        /// left null and a message is shown.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int TempInt = 0;
                TempInt = Convert.ToInt32(dataGridView1.CurrentRow.Cells["RemoteOrderId"].Value);

                my_RemoteOrderDATA = m_RemoteOrderDA.GetById(TempInt);
                if (my_RemoteOrderDATA == null)
                {
                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
            }
        }

    }
}
