/*
 * Shows, filters and edits the EdariReportErjaToKarmand rows that belong to one EdariReportDATA or
 * to one UserDailyNoteDATA, depending on which constructor built the form. Every grid load
 * concatenates three shared text fragments: myWhereStr (the owner condition plus an optional Like
 * search), myWhereDate (a date comparison) and myWhereKarmand (one KarmandId). An order clause
 * built from ColumnSearch and _SortMode goes last, and the whole text is passed to FindDTO, whose
 * result becomes dataGridView1.DataSource. Each filter control rewrites only its own fragment and
 * reloads, so the other fragments carry over between actions. Column visibility and widths, and
 * the window bounds, are stored per user through SetupNetDA. Double-clicking a row opens
 * EdariReportErjaPasokhList for it.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using System.Data;
using Telbelor.DA;
using Telbelor.WinUI.Forms;
using Janus.Windows.GridEX.EditControls;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Globalization;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// Uses dataGridView1, the toolbar and the search boxes without declaring them, so they come
    /// from BaseList1 along with the handlers overridden here. Exactly one of _EdariReport_Data and
    /// _UserDailyNote_Data is non-null. Nearly every handler tests _EdariReport_Data against null
    /// to choose the owner column, EdariReportId or UserDailyNoteId, for filters and new records.
    /// </summary>
    public class EdariReportErjaToKarmandList : BaseList1
    {

        #region Defination
        
        /// <summary>
        /// Container passed to the ContextMenuStrip constructor, so disposing it also releases
        /// contextMenuStrip1.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Holds the date filter. comboBox_DateType picks which column is compared, and each radio
        /// button enables only its own masked box or boxes and its button.
        /// </summary>
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        /// <summary>
        /// Each of these five buttons sets one kind of date condition. Mosavi gives equality,
        /// Kamtar strictly less, Bishtar strictly greater, Mabayn an inclusive range read from two
        /// boxes, and Hame no date condition at all.
        /// </summary>
        private Button button_Bishtar;
        private Button button_Kamtar;
        private Button button_Mabayn;
        private Button button_Hame;
        private Button button_Mosavi;
        /// <summary>
        /// All five date boxes use the mask 0000/00/00 and share one Validating rule: the text must
        /// be exactly ten characters long and ShamsiDateIsTrue must accept it.
        /// </summary>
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
        private Label label1;
        /// <summary>
        /// Item order matters. Index 0 makes every date button compare ErjaDate, and any other
        /// index makes it compare SabtDate.
        /// </summary>
        private ComboBox comboBox_DateType;
        /// <summary>
        /// Switches the KarmandId condition on or off, and loads or clears the items of
        /// comboBox_Karmand.
        /// </summary>
        private CheckBox checkBox_Karmand;
        private ComboBox comboBox_Karmand;
        /// <summary>
        /// Shows the number of EdariReportErjaPasokh rows for the row last entered in the grid; it
        /// is reset to 0 when the row index is negative.
        /// </summary>
        private Label label_TotalPasokhOfErjaValue;
        private Label label2;
        /// <summary>
        /// Status text chosen in dataGridView1_RowEnter from IsFinishedEdariReportErjaToKarmand and
        /// the Pasokh count.
        /// </summary>
        private Label label_StatusValue;
        private Label label_Status;

        /// <summary>
        /// Per-user settings store, read and written with the current UserId and a string key. It
        /// holds column visibility and width under the list key plus the column name, and the
        /// form's position and size.
        /// </summary>
        SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Per-computer settings, looked up by the trimmed, lowercased host name.
        /// </summary>
        MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Supplies the date and time helpers used throughout: MiladiToShamsi, ShamsiToMiladi,
        /// ShamsiDateIsTrue, RetDayOfWeak and CurrentTimeLong.
        /// </summary>
        CommonDA m_CommonDA;
        /// <summary>
        /// Reads and writes EdariReportErjaToKarmand rows. FindDTO receives the complete
        /// where-plus-order text that this form assembles.
        /// </summary>
        EdariReportErjaToKarmandDA m_EdariReportErjaToKarmandDA;
        /// <summary>
        /// Used only to fill comboBox_Karmand with active personnel.
        /// </summary>
        CustomerDA m_CustomerDA;
        /// <summary>
        /// Counts and lists EdariReportErjaPasokh rows for one EdariReportErjaToKarmandId. RowEnter
        /// uses it for the labels and Delete uses it to refuse rows that already have Pasokh
        /// entries.
        /// </summary>
        EdariReportErjaPasokhDA m_EdariReportErjaPasokhDA;
        /// <summary>
        /// Right-click menu of the grid with one checkable item per column. Each item is named
        /// after its column so that ItemClicked can find the column again.
        /// </summary>
        ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Scratch reference reassigned for each menu item while a constructor builds
        /// contextMenuStrip1; only the constructors use it.
        /// </summary>
        ToolStripMenuItem t1;
        /// <summary>
        /// Grid column name used by the StartWith jump, the Contain filter and the order clause; a
        /// header click changes it. In most queries, FullName and Description are replaced by the
        /// table-qualified names dbo.Customer.FullName and
        /// dbo.EdariReportErjaToKarmand.Description.
        /// </summary>
        string ColumnSearch = "FullName";
        /// <summary>
        /// Keeps its surrounding spaces so it can be appended directly after a column name. It is
        /// compared as the exact text " ASC " to decide which sort label to show and which way to
        /// flip.
        /// </summary>
        string _SortMode = " ASC ";
        /// <summary>
        /// Base where clause. Both constructors replace the (1=1) default with the owner condition,
        /// and handlers rebuild it from the owner id before adding an optional Like condition. For
        /// EdariReportId 42 the base reads " where
        /// (dbo.EdariReportErjaToKarmand.EdariReportId=42)".
        /// </summary>
        string myWhereStr = " Where (1=1)";
        /// <summary>
        /// Date condition that always starts with AND, or empty after button_Hame. Both
        /// constructors start it as equality with today on ErjaDate.
        /// </summary>
        string myWhereDate = "";
        /// <summary>
        /// Either empty or " AND (KarmandId=n)" built from comboBox_Karmand. It is appended after
        /// myWhereDate in every query.
        /// </summary>
        string myWhereKarmand = "";
        /// <summary>
        /// Suffix added to the window title and passed on to EdariReportErjaPasokhList, so the
        /// child form shows the same owner description.
        /// </summary>
        string _Caption = "";

        /// <summary>
        /// Set only by the EdariReportDATA constructor. Its null test tells each handler which
        /// owner the form is showing.
        /// </summary>
        EdariReportDATA _EdariReport_Data;
        /// <summary>
        /// Set only by the UserDailyNoteDATA constructor, and read only on the branches where
        /// _EdariReport_Data is null.
        /// </summary>
        UserDailyNoteDATA _UserDailyNote_Data;
        

        #endregion


        #region Functions

        /// <summary>
        /// Releases components, and with it contextMenuStrip1, only when disposing explicitly, then
        /// lets the base form dispose the rest.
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
        /// Creates and positions the date-filter group, the Karmand controls and the two status
        /// labels inside splitContainer1.Panel1. It also wires every handler in this class,
        /// including handlers on inherited controls such as textBox_StartWith,
        /// radioButton_StartWith and button_Biyab. It must run first in each constructor because
        /// everything after it reads or sets these controls. Layout is suspended during setup and
        /// resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_DateType = new System.Windows.Forms.ComboBox();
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
            this.checkBox_Karmand = new System.Windows.Forms.CheckBox();
            this.comboBox_Karmand = new System.Windows.Forms.ComboBox();
            this.label_TotalPasokhOfErjaValue = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_StatusValue = new System.Windows.Forms.Label();
            this.label_Status = new System.Windows.Forms.Label();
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
            this.panel1.Location = new System.Drawing.Point(0, 657);
            this.panel1.Size = new System.Drawing.Size(758, 59);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Panel1.Controls.Add(this.label_StatusValue);
            this.splitContainer1.Panel1.Controls.Add(this.label_Status);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox_Karmand);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_Karmand);
            this.splitContainer1.Panel1.Controls.Add(this.label_TotalPasokhOfErjaValue);
            this.splitContainer1.Size = new System.Drawing.Size(758, 598);
            this.splitContainer1.SplitterDistance = 286;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(455, 562);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(463, 594);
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
            // textBox_EqualTo
            // 
            this.textBox_EqualTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.comboBox_DateType);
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
            this.uiGroupBox1.Location = new System.Drawing.Point(13, 194);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(261, 230);
            this.uiGroupBox1.TabIndex = 45;
            this.uiGroupBox1.Text = "محدوده تاريخ  ";
            this.uiGroupBox1.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(168, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 21);
            this.label1.TabIndex = 15;
            this.label1.Text = "بر حسب :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // comboBox_DateType
            // 
            this.comboBox_DateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DateType.FormattingEnabled = true;
            this.comboBox_DateType.Items.AddRange(new object[] {
            "تاریخ ارجاع",
            "تاریخ ثبت"});
            this.comboBox_DateType.Location = new System.Drawing.Point(7, 22);
            this.comboBox_DateType.Name = "comboBox_DateType";
            this.comboBox_DateType.Size = new System.Drawing.Size(142, 24);
            this.comboBox_DateType.TabIndex = 14;
            // 
            // button_Bishtar
            // 
            this.button_Bishtar.Location = new System.Drawing.Point(7, 113);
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
            this.button_Kamtar.Location = new System.Drawing.Point(7, 84);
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
            this.button_Mabayn.Location = new System.Drawing.Point(7, 152);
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
            this.button_Hame.Location = new System.Drawing.Point(7, 193);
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
            this.button_Mosavi.Location = new System.Drawing.Point(7, 55);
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
            this.maskedEditBox_Mabayn2.Location = new System.Drawing.Point(49, 167);
            this.maskedEditBox_Mabayn2.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn2.Name = "maskedEditBox_Mabayn2";
            this.maskedEditBox_Mabayn2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn2.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn2.TabIndex = 9;
            this.maskedEditBox_Mabayn2.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn2_Validating);
            // 
            // maskedEditBox_Mabayn1
            // 
            this.maskedEditBox_Mabayn1.Location = new System.Drawing.Point(49, 140);
            this.maskedEditBox_Mabayn1.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn1.Name = "maskedEditBox_Mabayn1";
            this.maskedEditBox_Mabayn1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn1.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn1.TabIndex = 8;
            this.maskedEditBox_Mabayn1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn1_Validating);
            // 
            // maskedEditBox_Bishtar
            // 
            this.maskedEditBox_Bishtar.Location = new System.Drawing.Point(49, 112);
            this.maskedEditBox_Bishtar.Mask = "0000/00/00";
            this.maskedEditBox_Bishtar.Name = "maskedEditBox_Bishtar";
            this.maskedEditBox_Bishtar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Bishtar.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Bishtar.TabIndex = 7;
            this.maskedEditBox_Bishtar.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Bishtar_Validating);
            // 
            // maskedEditBox_Kamtar
            // 
            this.maskedEditBox_Kamtar.Location = new System.Drawing.Point(49, 83);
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
            this.radioButton_Mabayn.Location = new System.Drawing.Point(180, 151);
            this.radioButton_Mabayn.Name = "radioButton_Mabayn";
            this.radioButton_Mabayn.Size = new System.Drawing.Size(56, 22);
            this.radioButton_Mabayn.TabIndex = 5;
            this.radioButton_Mabayn.TabStop = true;
            this.radioButton_Mabayn.Text = "مابين ";
            this.radioButton_Mabayn.UseCompatibleTextRendering = true;
            this.radioButton_Mabayn.UseVisualStyleBackColor = true;
            this.radioButton_Mabayn.CheckedChanged += new System.EventHandler(this.radioButton_Mabayn_CheckedChanged);
            // 
            // radioButton_Bishtar
            // 
            this.radioButton_Bishtar.AutoSize = true;
            this.radioButton_Bishtar.Location = new System.Drawing.Point(168, 113);
            this.radioButton_Bishtar.Name = "radioButton_Bishtar";
            this.radioButton_Bishtar.Size = new System.Drawing.Size(68, 22);
            this.radioButton_Bishtar.TabIndex = 4;
            this.radioButton_Bishtar.TabStop = true;
            this.radioButton_Bishtar.Text = "بيشتر از";
            this.radioButton_Bishtar.UseCompatibleTextRendering = true;
            this.radioButton_Bishtar.UseVisualStyleBackColor = true;
            this.radioButton_Bishtar.CheckedChanged += new System.EventHandler(this.radioButton_Bishtar_CheckedChanged);
            // 
            // radioButton_Kamtar
            // 
            this.radioButton_Kamtar.AutoSize = true;
            this.radioButton_Kamtar.Location = new System.Drawing.Point(176, 84);
            this.radioButton_Kamtar.Name = "radioButton_Kamtar";
            this.radioButton_Kamtar.Size = new System.Drawing.Size(60, 22);
            this.radioButton_Kamtar.TabIndex = 3;
            this.radioButton_Kamtar.TabStop = true;
            this.radioButton_Kamtar.Text = "كمتر از";
            this.radioButton_Kamtar.UseCompatibleTextRendering = true;
            this.radioButton_Kamtar.UseVisualStyleBackColor = true;
            this.radioButton_Kamtar.CheckedChanged += new System.EventHandler(this.radioButton_Kamtar_CheckedChanged);
            // 
            // maskedEditBox_Mosavi
            // 
            this.maskedEditBox_Mosavi.Location = new System.Drawing.Point(49, 54);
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
            this.radioButton_Hame.Location = new System.Drawing.Point(188, 196);
            this.radioButton_Hame.Name = "radioButton_Hame";
            this.radioButton_Hame.Size = new System.Drawing.Size(48, 22);
            this.radioButton_Hame.TabIndex = 1;
            this.radioButton_Hame.TabStop = true;
            this.radioButton_Hame.Text = "همه";
            this.radioButton_Hame.UseCompatibleTextRendering = true;
            this.radioButton_Hame.UseVisualStyleBackColor = true;
            this.radioButton_Hame.CheckedChanged += new System.EventHandler(this.radioButton_Hame_CheckedChanged);
            // 
            // radioButton_Mosavi
            // 
            this.radioButton_Mosavi.AutoSize = true;
            this.radioButton_Mosavi.Location = new System.Drawing.Point(171, 54);
            this.radioButton_Mosavi.Name = "radioButton_Mosavi";
            this.radioButton_Mosavi.Size = new System.Drawing.Size(65, 22);
            this.radioButton_Mosavi.TabIndex = 0;
            this.radioButton_Mosavi.TabStop = true;
            this.radioButton_Mosavi.Text = "مساوي";
            this.radioButton_Mosavi.UseCompatibleTextRendering = true;
            this.radioButton_Mosavi.UseVisualStyleBackColor = true;
            this.radioButton_Mosavi.CheckedChanged += new System.EventHandler(this.radioButton_Mosavi_CheckedChanged);
            // 
            // checkBox_Karmand
            // 
            this.checkBox_Karmand.AutoSize = true;
            this.checkBox_Karmand.Location = new System.Drawing.Point(142, 432);
            this.checkBox_Karmand.Name = "checkBox_Karmand";
            this.checkBox_Karmand.Size = new System.Drawing.Size(126, 22);
            this.checkBox_Karmand.TabIndex = 46;
            this.checkBox_Karmand.Text = "ارجاع شونده خاص";
            this.checkBox_Karmand.UseCompatibleTextRendering = true;
            this.checkBox_Karmand.UseVisualStyleBackColor = true;
            this.checkBox_Karmand.CheckedChanged += new System.EventHandler(this.checkBox_Karmand_CheckedChanged);
            // 
            // comboBox_Karmand
            // 
            this.comboBox_Karmand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Karmand.FormattingEnabled = true;
            this.comboBox_Karmand.Location = new System.Drawing.Point(18, 460);
            this.comboBox_Karmand.Name = "comboBox_Karmand";
            this.comboBox_Karmand.Size = new System.Drawing.Size(250, 24);
            this.comboBox_Karmand.TabIndex = 47;
            this.comboBox_Karmand.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Karmand_SelectionChangeCommitted);
            // 
            // label_TotalPasokhOfErjaValue
            // 
            this.label_TotalPasokhOfErjaValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_TotalPasokhOfErjaValue.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_TotalPasokhOfErjaValue.Location = new System.Drawing.Point(18, 487);
            this.label_TotalPasokhOfErjaValue.Name = "label_TotalPasokhOfErjaValue";
            this.label_TotalPasokhOfErjaValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_TotalPasokhOfErjaValue.Size = new System.Drawing.Size(121, 29);
            this.label_TotalPasokhOfErjaValue.TabIndex = 49;
            this.label_TotalPasokhOfErjaValue.Text = "0";
            this.label_TotalPasokhOfErjaValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_TotalPasokhOfErjaValue.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(145, 493);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 16);
            this.label2.TabIndex = 48;
            this.label2.Text = "تعداد کل پاسخها :";
            // 
            // label_StatusValue
            // 
            this.label_StatusValue.BackColor = System.Drawing.Color.Yellow;
            this.label_StatusValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_StatusValue.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_StatusValue.Location = new System.Drawing.Point(18, 533);
            this.label_StatusValue.Name = "label_StatusValue";
            this.label_StatusValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_StatusValue.Size = new System.Drawing.Size(127, 29);
            this.label_StatusValue.TabIndex = 51;
            this.label_StatusValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_StatusValue.UseCompatibleTextRendering = true;
            // 
            // label_Status
            // 
            this.label_Status.AutoSize = true;
            this.label_Status.Location = new System.Drawing.Point(152, 540);
            this.label_Status.Name = "label_Status";
            this.label_Status.Size = new System.Drawing.Size(88, 16);
            this.label_Status.TabIndex = 50;
            this.label_Status.Text = "وضعیت ارجاع :";
            // 
            // EdariReportErjaToKarmandList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(758, 738);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "EdariReportErjaToKarmandList";
            this.Text = "EdariReportErjaToKarmandList";
            this.Load += new System.EventHandler(this.EdariReportErjaToKarmandList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EdariReportErjaToKarmandList_FormClosed);
            this.Resize += new System.EventHandler(this.EdariReportErjaToKarmandList_Resize);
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
        /// Opens the list for one EdariReportDATA. It filters on EdariReportId, starts with the
        /// rows whose ErjaDate is today, sets the column headers, builds the column menu from saved
        /// settings and focuses a search box. The grid is loaded here, before Load runs.
        /// </summary>
        public EdariReportErjaToKarmandList(EdariReportDATA EdariReport_Data)
        {
            InitializeComponent();


            // Each instance creates its own data-access objects and keeps them for its whole
            // lifetime.
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_EdariReportErjaToKarmandDA = new EdariReportErjaToKarmandDA();
            m_EdariReportErjaPasokhDA = new EdariReportErjaPasokhDA();
            m_CustomerDA = new CustomerDA();

            _EdariReport_Data = EdariReport_Data;
            

            this.Text = "ارجاع های فرم اداری";

            // The caption combines the base report name, the creator's FullName, the registration
            // number and DaftarNumber.
            _Caption = " - فرم " + _EdariReport_Data.TheEdariReportBase.EdariReportBaseName;
            _Caption = _Caption + " - " + _EdariReport_Data.TheCreator.FullName;
            string _NumberInfo = _EdariReport_Data.Number1.ToString();
            // Number2 is shown only when it is positive. Number1 12 with Number2 3 gives "12/3";
            // with Number2 0 it gives just "12".
            if (_EdariReport_Data.Number2 > 0)
            {
                _NumberInfo += "/" + _EdariReport_Data.Number2.ToString();
            }
            _Caption = _Caption + " - شماره ثبت " + _NumberInfo;
            _Caption = _Caption + " - شماره فرم " + _EdariReport_Data.DaftarNumber;

            this.Text += _Caption;

            tabControl1.TabPages[0].Text = "ليست ارجاع های فرم اداری";


            // Only dataGridView1 is filled by this form, so the second grid is hidden.
            dataGridView2.Visible = false;
            // Index 0 is the first item, so the date buttons compare ErjaDate until the user picks
            // the other item.
            comboBox_DateType.SelectedIndex = 0;
            // The Karmand combo stays disabled until checkBox_Karmand is checked.
            comboBox_Karmand.Enabled = false;



            // Owner condition. Every later rebuild of myWhereStr reproduces exactly this text.
            myWhereStr = @" where (dbo.EdariReportErjaToKarmand.EdariReportId=" + _EdariReport_Data.EdariReportId + ")";

            // All five boxes start with today's date as the text MiladiToShamsi produces.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            // The box text is converted back with ShamsiToMiladi so that the SQL literal uses the
            // other date form.
            DateTime newDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text);
            // The yyyy format always writes four digits, so the text always has eight characters
            // before the first space and Substring keeps exactly yyyyMMdd. InvariantCulture keeps
            // the digits and the calendar independent of the machine's culture.
            string dateTimeMiladi = newDate.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            String dateMiladi = dateTimeMiladi.Substring(0, dateTimeMiladi.IndexOf(' '));
            // Matches what button_Mosavi builds for today while comboBox_DateType is at index 0,
            // so the first load shows only rows whose ErjaDate is today.
            myWhereDate = " AND (  dbo.EdariReportErjaToKarmand.ErjaDate=" + "'" + dateMiladi + "') ";



            // Checking this fires radioButton_Mosavi_CheckedChanged, which enables its box and
            // button. The other radio buttons were never checked, so their handlers do not run,
            // and their controls are disabled explicitly below.
            radioButton_Mosavi.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;

            // button_Hame stays disabled until radioButton_Hame is checked.
            button_Hame.Enabled = false;


            // The first load orders by the table-qualified FullName, matching the default value of
            // ColumnSearch.
            dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate +
                       myWhereKarmand +
                       " order by dbo.Customer.FullName " + _SortMode);



            // Headers are set by column name, so FindDTO's result must expose every one of these
            // names for the assignments to succeed.
            dataGridView1.Columns["EdariReportErjaToKarmandId"].HeaderText = "شماره ثابت ارجاع";
            // EdariReportId is hidden. In the first-run branch below, its menu item starts
            // unchecked and no setting is saved for it.
            dataGridView1.Columns["EdariReportId"].Visible = false;
            dataGridView1.Columns["FullName"].HeaderText = "نام ارجاع شونده";
            dataGridView1.Columns["ErjaDay"].HeaderText = "روز ارجاع";
            dataGridView1.Columns["ErjaTime"].HeaderText = "زمان ارجاع";
            dataGridView1.Columns["ErjaDate"].HeaderText = "تاریخ ارجاع";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات";
            dataGridView1.Columns["UserName"].HeaderText = "نام کاربر";
            dataGridView1.Columns["SabtDay"].HeaderText = "روز ثبت";
            dataGridView1.Columns["SabtTime"].HeaderText = "زمان ثبت";
            dataGridView1.Columns["SabtDate"].HeaderText = "تاریخ ثبت";


            dataGridView1.Columns["ErjaNumber"].HeaderText = "شماره ارجاع";


            // Stored column settings for this user under the list key. An empty result means
            // nothing is stored yet, and the first branch writes defaults.
            IList<ListColumnDTO> DTO1 =
                m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColEdariReportErjaToKarmandList");
            if (DTO1.Count == 0)
            {
                // The loop starts at index 1, so column 0 gets no menu item and keeps whatever
                // visibility it already has.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    // The id and FullName columns are always shown. Their items are checked and
                    // disabled so the user cannot turn them off.
                    if ((t1.Name == "EdariReportErjaToKarmandId") || (t1.Name == "FullName"))
                    {
                        t1.Enabled = false;
                        t1.Checked = true;


                        // Saves a default for each column under the list key plus the column name:
                        // visibility true and width 100. The grid's actual width is left unchanged
                        // here.
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariReportErjaToKarmandList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariReportErjaToKarmandList" + t1.Name, 100);
                    }

                    // The remaining known columns also default to checked and are saved as visible
                    // with width 100.
                    if ((t1.Name == "ErjaDate") || (t1.Name == "ErjaTime") || (t1.Name == "ErjaDay") || (t1.Name == "Description") ||
                                        (t1.Name == "SabtDate") || (t1.Name == "SabtTime") || (t1.Name == "SabtDay") || (t1.Name == "UserName") ||
                                        (t1.Name == "ErjaNumber"))
                    {
                        t1.Checked = true;


                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariReportErjaToKarmandList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariReportErjaToKarmandList" + t1.Name, 100);

                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }

            else
            {
                // Saved-settings branch. Each column is hidden first and shown again only if its
                // stored HasShow is true, so a column with no stored entry stays hidden unless it
                // is the id or FullName column.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;


                    dataGridView1.Columns[t1.Name].Visible = false;

                    if ((t1.Name == "EdariReportErjaToKarmandId") || (t1.Name == "FullName"))
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;

                        // Rewrites the stored visibility of the fixed columns as true. Their width
                        // still comes from the stored record below when one exists.
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariReportErjaToKarmandList" + t1.Name, true);
                    }

                    // Linear search of DTO1 for the entry whose Name equals the key. The first
                    // match sets the check mark, the visibility and the width, then the search
                    // stops.
                    for (int index = 0; index < DTO1.Count; index++)
                    {
                        if ("ColEdariReportErjaToKarmandList" + t1.Name == DTO1[index].Name)
                        // پیدا کردن نام ستون جستجو در جدول تنظیمات نت
                        {
                            t1.Checked = (DTO1[index].HasShow);
                            dataGridView1.Columns[t1.Name].Visible = DTO1[index].HasShow;
                            dataGridView1.Columns[t1.Name].Width = DTO1[index].ColWidth;
                            break;
                        }
                    }

                    contextMenuStrip1.Items.Add(t1);
                }
            }

            dataGridView1.ContextMenuStrip = contextMenuStrip1;


            // _SortMode starts as " ASC ", so the sort label starts with the first of its two
            // texts.
            if (_SortMode == " ASC ") label_NoeSortValue.Text = "صعودی";
            else label_NoeSortValue.Text = "نزولی";

            // panel1 is hidden and uiButton1 disabled when the form opens. Later handlers only
            // disable uiButton1 again when a reload returns no rows.
            panel1.Visible = false;
            uiButton1.Enabled = false;

            // The search label shows the header of the ColumnSearch column, FullName at first.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            // The host-name setting ShamelActiveInProductSearch chooses the search box. For
            // anything other than true, focus goes to textBox_StartWith, otherwise to
            // textBox_Contain. A Left arrow keystroke is then sent to the focused box.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch") != true)
            {
                textBox_StartWith.Select();
                SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_Contain.Select();
                SendKeys.Send("{LEFT}");
            }

        }




        /// <summary>
        /// Same setup as the EdariReportDATA constructor, but for one UserDailyNoteDATA. It filters
        /// on UserDailyNoteId, builds the caption from the Karmand's FullName and the two note
        /// numbers, and leaves _EdariReport_Data null, which sends every later handler down the
        /// UserDailyNoteId branches.
        /// </summary>
        public EdariReportErjaToKarmandList(UserDailyNoteDATA UserDailyNote_Data)
        {
            InitializeComponent();

            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_EdariReportErjaToKarmandDA = new EdariReportErjaToKarmandDA();
            m_EdariReportErjaPasokhDA = new EdariReportErjaPasokhDA();
            m_CustomerDA = new CustomerDA();

            _UserDailyNote_Data = UserDailyNote_Data;


            this.Text = "ارجاع های فرم اداری";

            // The caption uses the Karmand's FullName, NoteNumberKol and DailyNoteNumber.
            _Caption = " - فرم یادداشت روزانه ";

            _Caption = _Caption + " - " + _UserDailyNote_Data.TheKarmand.FullName;                        
            
            _Caption = _Caption + " - شماره کل : " + _UserDailyNote_Data.NoteNumberKol.ToString();
            _Caption = _Caption + " - شماره روزانه : " + _UserDailyNote_Data.DailyNoteNumber.ToString();
                                    

            this.Text += _Caption;

            tabControl1.TabPages[0].Text = "ليست ارجاع های فرم اداری";


            dataGridView2.Visible = false;
            comboBox_DateType.SelectedIndex = 0;
            comboBox_Karmand.Enabled = false;



            // Owner condition for this constructor. Handlers rebuild exactly this text whenever
            // _EdariReport_Data is null.
            myWhereStr = @" where (dbo.EdariReportErjaToKarmand.UserDailyNoteId=" + _UserDailyNote_Data.UserDailyNoteId + ")";

            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            // Same conversion as the other constructor: the formatted text is cut to its eight
            // yyyyMMdd characters.
            DateTime newDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text);
            string dateTimeMiladi = newDate.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            String dateMiladi = dateTimeMiladi.Substring(0, dateTimeMiladi.IndexOf(' '));
            myWhereDate = " AND (  dbo.EdariReportErjaToKarmand.ErjaDate=" + "'" + dateMiladi + "') ";



            // Checking Mosavi runs its handler; the other radio buttons' controls are disabled
            // explicitly because their handlers never fire.
            radioButton_Mosavi.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;

            button_Hame.Enabled = false;


            // The first load is ordered by the table-qualified FullName, as in the other
            // constructor.
            dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate +
                       myWhereKarmand +
                       " order by dbo.Customer.FullName " + _SortMode);



            dataGridView1.Columns["EdariReportErjaToKarmandId"].HeaderText = "شماره ثابت ارجاع";
            dataGridView1.Columns["EdariReportId"].Visible = false;
            dataGridView1.Columns["FullName"].HeaderText = "نام ارجاع شونده";
            dataGridView1.Columns["ErjaDay"].HeaderText = "روز ارجاع";
            dataGridView1.Columns["ErjaTime"].HeaderText = "زمان ارجاع";
            dataGridView1.Columns["ErjaDate"].HeaderText = "تاریخ ارجاع";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات";
            dataGridView1.Columns["UserName"].HeaderText = "نام کاربر";
            dataGridView1.Columns["SabtDay"].HeaderText = "روز ثبت";
            dataGridView1.Columns["SabtTime"].HeaderText = "زمان ثبت";
            dataGridView1.Columns["SabtDate"].HeaderText = "تاریخ ثبت";


            dataGridView1.Columns["ErjaNumber"].HeaderText = "شماره ارجاع";
                        

            // Uses the same settings key as the EdariReportDATA constructor, so both owner kinds
            // share one saved column layout per user.
            IList<ListColumnDTO> DTO1 =
                m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColEdariReportErjaToKarmandList");
            if (DTO1.Count == 0)
            {
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    if ((t1.Name == "EdariReportErjaToKarmandId") || (t1.Name == "FullName"))
                    {
                        t1.Enabled = false;
                        t1.Checked = true;


                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariReportErjaToKarmandList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariReportErjaToKarmandList" + t1.Name, 100);
                    }

                    if ((t1.Name == "ErjaDate") || (t1.Name == "ErjaTime") || (t1.Name == "ErjaDay") || (t1.Name == "Description") ||
                                        (t1.Name == "SabtDate") || (t1.Name == "SabtTime") || (t1.Name == "SabtDay") || (t1.Name == "UserName") ||
                                        (t1.Name == "ErjaNumber"))
                    {
                        t1.Checked = true;


                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariReportErjaToKarmandList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariReportErjaToKarmandList" + t1.Name, 100);

                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }

            else
            {
                // Each column is hidden first and restored only from a matching stored entry; the
                // id and FullName columns are forced visible.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;


                    dataGridView1.Columns[t1.Name].Visible = false;

                    if ((t1.Name == "EdariReportErjaToKarmandId") || (t1.Name == "FullName"))
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;

                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariReportErjaToKarmandList" + t1.Name, true);
                    }

                    // The first stored entry whose name matches sets the check mark, the
                    // visibility and the width.
                    for (int index = 0; index < DTO1.Count; index++)
                    {
                        if ("ColEdariReportErjaToKarmandList" + t1.Name == DTO1[index].Name)
                        // پیدا کردن نام ستون جستجو در جدول تنظیمات نت
                        {
                            t1.Checked = (DTO1[index].HasShow);
                            dataGridView1.Columns[t1.Name].Visible = DTO1[index].HasShow;
                            dataGridView1.Columns[t1.Name].Width = DTO1[index].ColWidth;
                            break;
                        }
                    }

                    contextMenuStrip1.Items.Add(t1);
                }
            }

            dataGridView1.ContextMenuStrip = contextMenuStrip1;


            if (_SortMode == " ASC ") label_NoeSortValue.Text = "صعودی";
            else label_NoeSortValue.Text = "نزولی";

            panel1.Visible = false;
            uiButton1.Enabled = false;

            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            // Focus goes to textBox_StartWith unless the per-computer setting is true, and then a
            // Left arrow keystroke is sent.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch") != true)
            {
                textBox_StartWith.Select();
                SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_Contain.Select();
                SendKeys.Send("{LEFT}");
            }

        }
        

        /// <summary>
        /// Hides the inherited controls this list does not use and relabels
        /// ToolStripMenuItem_Sayer1, whose click opens the Pasokh list. It then restores the saved
        /// window bounds.
        /// </summary>
        private void EdariReportErjaToKarmandList_Load(object sender, EventArgs e)
        {
            radioButton_EqualTo.Visible = false;
            textBox_EqualTo.Visible = false;
            button_BiyabEqual.Visible = false;

            Print_toolStripButton.Visible = false;
            toolStripSeparator5.Visible = false;

            ToolStripMenuItem_Sayer2.Visible = false;
            ToolStripMenuItem_Sayer3.Visible = false;
            ToolStripMenuItem_Sayer4.Visible = false;
            ToolStripMenuItem_Sayer5.Visible = false;


            ToolStripMenuItem_Sayer1.Text = "پاسخ های فرم اداری ";


            int Left, Top, Height, Width;
            // Reads the four bounds values under the keys that FormClosed writes.
            Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariReportErjaToKarmandListFormLeft");
            Top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariReportErjaToKarmandListFormTop");
            Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariReportErjaToKarmandListFormHeight");
            Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariReportErjaToKarmandListFormWidth");

            // The stored bounds are applied only when both height and width are positive;
            // otherwise the designed size and default position stay. Changing the size raises
            // Resize, which resets the splitter.
            if ((Height > 0) && (Width > 0))
            {
                this.Left = Left;
                this.Top = Top;
                this.Height = Height;
                this.Width = Width;
            }


        }


        /// <summary>
        /// Saves position and size under the same four keys that Load reads, so the next opening
        /// reuses them.
        /// </summary>
        private void EdariReportErjaToKarmandList_FormClosed(Object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariReportErjaToKarmandListFormLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariReportErjaToKarmandListFormTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariReportErjaToKarmandListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariReportErjaToKarmandListFormWidth", this.Width);
        }


        /// <summary>
        /// Forces SplitterDistance to 291 on every resize, including the one caused by Load's
        /// bounds. InitializeComponent sets 286, so the first resize moves the splitter by 5
        /// pixels.
        /// </summary>
        private void EdariReportErjaToKarmandList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;// گاهی سایز دستی تغییر می کند
        }

        /// <summary>
        /// Converts the values of the columns at positions 5 and 10 for display only, through
        /// Convert.ToDateTime and then MiladiToShamsi; the bound data keeps its DateTime. The check
        /// depends on column order in FindDTO's result, so reordering columns would format
        /// different cells.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender,
                                                             DataGridViewCellFormattingEventArgs e)
        {
            if ((e.ColumnIndex == 5) || (e.ColumnIndex == 10))
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }




        /// <summary>
        /// Opens EdariReportErjaToKarmandForm. On OK, every entry in its
        /// myEdariReportErjaToKarmandList is stamped with the owner id, the current user and the
        /// registration date, day and time. Each entry is then numbered and inserted one at a time,
        /// and finally the grid reloads with the current fragments.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            EdariReportErjaToKarmandForm myEdariReportErjaToKarmandForm = new EdariReportErjaToKarmandForm();

            if (myEdariReportErjaToKarmandForm.ShowDialog() == DialogResult.OK)
            {

                IList<EdariReportErjaToKarmandDATA> myEdariReportErjaToKarmandList = myEdariReportErjaToKarmandForm.myEdariReportErjaToKarmandList;

                for (int i = 0; i < myEdariReportErjaToKarmandList.Count; i++)
                {
                    // The owner id goes into EdariReportId or UserDailyNoteId, whichever matches
                    // the constructor that was used.
                    if (_EdariReport_Data != null)
                    {
                        myEdariReportErjaToKarmandList[i].EdariReportId = _EdariReport_Data.EdariReportId;
                    }
                    else
                    {
                        myEdariReportErjaToKarmandList[i].UserDailyNoteId = _UserDailyNote_Data.UserDailyNoteId;
                    }


                    myEdariReportErjaToKarmandList[i].UserId = HomePage.CurrentUser_Data.UserId;
                    // SabtDate is built from today's text form through both conversions, so it
                    // holds what ShamsiToMiladi returns for that text. The time of day is stored
                    // separately in SabtTime.
                    String todayShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    myEdariReportErjaToKarmandList[i].SabtDate = m_CommonDA.ShamsiToMiladi(todayShamsi);
                    myEdariReportErjaToKarmandList[i].SabtDay = m_CommonDA.RetDayOfWeak(myEdariReportErjaToKarmandList[i].SabtDate);
                    myEdariReportErjaToKarmandList[i].SabtTime = m_CommonDA.CurrentTimeLong();




                    int Number;

                    // Counts the existing rows for this KarmandId under the same owner. Each entry
                    // is inserted before the next one is counted, so two entries for one
                    // KarmandId, with 2 rows already present, get ErjaNumber 3 and 4.
                    if (_EdariReport_Data != null)
                    {
                        Number = m_EdariReportErjaToKarmandDA.GetTotalErjaOfEdariReportIdByKarmandId(myEdariReportErjaToKarmandList[i].EdariReportId,
                            myEdariReportErjaToKarmandList[i].KarmandId);
                    }

                    else
                    {
                        Number = m_EdariReportErjaToKarmandDA.GetTotalErjaOfUserDailyNoteIdByKarmandId(myEdariReportErjaToKarmandList[i].UserDailyNoteId,
                            myEdariReportErjaToKarmandList[i].KarmandId);
                    }


                    
                    myEdariReportErjaToKarmandList[i].ErjaNumber = Number + 1;


                    m_EdariReportErjaToKarmandDA.Insert(myEdariReportErjaToKarmandList[i]);
                }



                // The reload uses ColumnSearch directly except for FullName and Description, which
                // need their table-qualified names. The same three-way choice repeats in every
                // reload below.
                if ((ColumnSearch != "FullName") && (ColumnSearch != "Description"))
                {
                    dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                       " order by " + ColumnSearch + _SortMode);
                }
                else if (ColumnSearch == "Description")
                {
                    dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                        " order by dbo.EdariReportErjaToKarmand.Description " + _SortMode);
                }
                else
                {
                    dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                       " order by dbo.Customer.FullName " + _SortMode);
                }


            }
        }

        /// <summary>
        /// Reads the current row again by id before editing so that a row removed elsewhere is
        /// caught. In that case the user is told, the grid reloads and uiButton1 is disabled if no
        /// rows remain. Otherwise the edit dialog runs, the owner, user and registration stamp are
        /// refreshed, and Update reports through Number whether the write was blocked.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {

                int EdariReportErjaToKarmandId = 0;
                // The id cell is read even when its column is hidden, so the grid must contain
                // EdariReportErjaToKarmandId.
                EdariReportErjaToKarmandId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["EdariReportErjaToKarmandId"].Value);


                EdariReportErjaToKarmandDATA myEdariReportErjaToKarmandDATA = m_EdariReportErjaToKarmandDA.GetById(EdariReportErjaToKarmandId);


                // A null from GetById means the row no longer exists.
                if (myEdariReportErjaToKarmandDATA == null)
                {
                    MessageBox.Show("سطر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                    if ((ColumnSearch != "FullName") && (ColumnSearch != "Description"))
                    {
                        dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                            " order by " + ColumnSearch + _SortMode);
                    }
                    else if (ColumnSearch == "Description")
                    {
                        dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                             " order by dbo.EdariReportErjaToKarmand.Description " + _SortMode);
                    }
                    else
                    {
                        dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                            " order by dbo.Customer.FullName " + _SortMode);
                    }


                    // uiButton1 is disabled when the reload returns no rows.
                    if (dataGridView1.Rows.Count == 0)
                    {
                        uiButton1.Enabled = false;
                    }


                    return;
                }


                // The dialog receives the freshly read record, not the grid row, so it starts from
                // the stored values.
                EdariReportErjaToKarmandAfterSelectedForm myEdariReportErjaToKarmandForm = new EdariReportErjaToKarmandAfterSelectedForm(myEdariReportErjaToKarmandDATA);

                if (myEdariReportErjaToKarmandForm.ShowDialog() == DialogResult.OK)
                {
                    EdariReportErjaToKarmandDATA myEdariReportErjaToKarmand = myEdariReportErjaToKarmandForm.myEdariReportErjaToKarmand;

                    if (_EdariReport_Data != null)
                    {
                        myEdariReportErjaToKarmand.EdariReportId = _EdariReport_Data.EdariReportId;
                    }
                    else
                    {
                        myEdariReportErjaToKarmand.UserDailyNoteId = _UserDailyNote_Data.UserDailyNoteId;
                    }


                    myEdariReportErjaToKarmand.UserId = HomePage.CurrentUser_Data.UserId;
                    String todayShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    myEdariReportErjaToKarmand.SabtDate = m_CommonDA.ShamsiToMiladi(todayShamsi);
                    myEdariReportErjaToKarmand.SabtDay = m_CommonDA.RetDayOfWeak(myEdariReportErjaToKarmand.SabtDate);
                    myEdariReportErjaToKarmand.SabtTime = m_CommonDA.CurrentTimeLong();



                    int Number = 0;

                    // A non-zero Number leads to the concurrent-change message. The grid reloads
                    // in either case so it shows what is stored.
                    m_EdariReportErjaToKarmandDA.Update(myEdariReportErjaToKarmand, out Number);

                    if (Number != 0)
                    {
                        MessageBox.Show("سطر مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح سطر ، " +
                                        "فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }


                    if ((ColumnSearch != "FullName") && (ColumnSearch != "Description"))
                    {
                        dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                            " order by " + ColumnSearch + _SortMode);
                    }
                    else if (ColumnSearch == "Description")
                    {
                        dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                        " order by dbo.EdariReportErjaToKarmand.Description " + _SortMode);
                    }
                    else
                    {
                        dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                            " order by dbo.Customer.FullName " + _SortMode);
                    }

                }
            }
        }

        /// <summary>
        /// Checks three guards before removing a row: no Pasokh rows may exist for it, it must
        /// still exist, and it must still exist after the confirmation dialog closes.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {

                int EdariReportErjaToKarmandId = 0;
                EdariReportErjaToKarmandId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["EdariReportErjaToKarmandId"].Value);



                String myWherePasokh;
                // Where clause for the Pasokh lookup. Id 17 gives " where
                // (dbo.EdariReportErjaPasokh.EdariReportErjaToKarmandId=17)".
                myWherePasokh = " where (dbo.EdariReportErjaPasokh.EdariReportErjaToKarmandId=" +
                            EdariReportErjaToKarmandId + ")";

                IList<EdariReportErjaPasokhDTO> DTO1 =
                     m_EdariReportErjaPasokhDA.FindDTO(myWherePasokh);

                // Any Pasokh row for this referral stops the delete before the user is asked to
                // confirm.
                if (DTO1.Count > 0)
                {
                    MsgBox.ShowMessage(0, "کاربر گرامی : \n\n" +
                                         "بدلیل وجود پاسخ برای این ارجاع ، قادر به حذف نمی باشید",
                                    " ", "تایید", "",
                                    "", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign |
                                    MessageBoxOptions.RtlReading);

                    return;
                }




                EdariReportErjaToKarmandDATA myEdariReportErjaToKarmandDATA = m_EdariReportErjaToKarmandDA.GetById(EdariReportErjaToKarmandId);


                if (myEdariReportErjaToKarmandDATA == null)
                {
                    MessageBox.Show("سطر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                    if ((ColumnSearch != "FullName") && (ColumnSearch != "Description"))
                    {
                        dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                            " order by " + ColumnSearch + _SortMode);
                    }
                    else if (ColumnSearch == "Description")
                    {
                        dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                            " order by dbo.EdariReportErjaToKarmand.Description " + _SortMode);
                    }
                    else
                    {
                        dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                            " order by dbo.Customer.FullName " + _SortMode);
                    }


                    if (dataGridView1.Rows.Count == 0)
                    {
                        uiButton1.Enabled = false;
                    }

                    return;
                }



                // Only the OK result proceeds; Cancel leaves the row and the grid untouched.
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر",
                    "", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign |
                    MessageBoxOptions.RtlReading) == DialogResult.OK)
                {

                    // Read again because another user can delete the row while the confirmation
                    // dialog is open.
                    myEdariReportErjaToKarmandDATA = m_EdariReportErjaToKarmandDA.GetById(EdariReportErjaToKarmandId);
                    if (myEdariReportErjaToKarmandDATA == null)
                    {
                        MessageBox.Show("سطر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");


                        if ((ColumnSearch != "FullName") && (ColumnSearch != "Description"))
                        {
                            dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                                " order by " + ColumnSearch + _SortMode);
                        }
                        else if (ColumnSearch == "Description")
                        {
                            dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                            " order by dbo.EdariReportErjaToKarmand.Description " + _SortMode);
                        }
                        else
                        {
                            dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                                " order by dbo.Customer.FullName " + _SortMode);
                        }

                        return;
                    }

                    // A false result from Delete shows the message about existing Pasokh rows, and
                    // the grid is not reloaded.
                    if (m_EdariReportErjaToKarmandDA.Delete(EdariReportErjaToKarmandId) == true)
                    {

                        // The row index is captured before the reload replaces the rows.
                        int CurrentRowIndex = dataGridView1.CurrentRow.Index;

                        if ((ColumnSearch != "FullName") && (ColumnSearch != "Description"))
                        {
                            dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                                " order by " + ColumnSearch + _SortMode);
                        }
                        else if (ColumnSearch == "Description")
                        {
                            dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                            " order by dbo.EdariReportErjaToKarmand.Description " + _SortMode);
                        }
                        else
                        {
                            dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                                " order by dbo.Customer.FullName " + _SortMode);
                        }


                        int RowCount = dataGridView1.RowCount;

                        if (RowCount != 0)
                        {
                            // Keeps the cursor at the same position. With 5 rows, deleting index 4
                            // leaves 4 rows; index 4 then equals RowCount, so the cursor moves to
                            // index 3. Deleting index 2 leaves the cursor at index 2 on the former
                            // next row. ColumnSearch must name an existing column for the Cells
                            // lookup.
                            if (CurrentRowIndex == RowCount)
                            {
                                dataGridView1.CurrentCell =
                                    dataGridView1.Rows[CurrentRowIndex - 1].Cells[ColumnSearch];
                            }
                            else
                            {
                                dataGridView1.CurrentCell =
                                    dataGridView1.Rows[CurrentRowIndex].Cells[ColumnSearch];
                            }


                        }


                    }

                    else
                    {
                        MessageBox.Show("این ردیف را به دلیل داشتن پاسخ نمیتوانید حذف نمایید  ", "خطای شبکه ");
                    }



                }
            }
        }

        /// <summary>
        /// Flips the visibility of the column whose name equals the clicked item's name.
        /// CheckOnClick flips the item's check mark by itself, so check mark and visibility stay in
        /// step as long as they started equal.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {

                case "EdariReportErjaToKarmandId":
                    dataGridView1.Columns["EdariReportErjaToKarmandId"].Visible = !dataGridView1.Columns["EdariReportErjaToKarmandId"].Visible;
                    break;

                case "FullName":
                    dataGridView1.Columns["FullName"].Visible = !dataGridView1.Columns["FullName"].Visible;
                    break;

                case "ErjaDate":
                    dataGridView1.Columns["ErjaDate"].Visible = !dataGridView1.Columns["ErjaDate"].Visible;
                    break;

                case "ErjaTime":
                    dataGridView1.Columns["ErjaTime"].Visible = !dataGridView1.Columns["ErjaTime"].Visible;
                    break;

                case "ErjaDay":
                    dataGridView1.Columns["ErjaDay"].Visible = !dataGridView1.Columns["ErjaDay"].Visible;
                    break;


                case "Description":
                    dataGridView1.Columns["Description"].Visible = !dataGridView1.Columns["Description"].Visible;
                    break;


                case "SabtDate":
                    dataGridView1.Columns["SabtDate"].Visible = !dataGridView1.Columns["SabtDate"].Visible;
                    break;

                case "SabtTime":
                    dataGridView1.Columns["SabtTime"].Visible = !dataGridView1.Columns["SabtTime"].Visible;
                    break;

                case "SabtDay":
                    dataGridView1.Columns["SabtDay"].Visible = !dataGridView1.Columns["SabtDay"].Visible;
                    break;

                case "UserName":
                    dataGridView1.Columns["UserName"].Visible = !dataGridView1.Columns["UserName"].Visible;
                    break;

                case "ErjaNumber":
                    dataGridView1.Columns["ErjaNumber"].Visible = !dataGridView1.Columns["ErjaNumber"].Visible;
                    break;

            }


            // Stores the new visibility and the current width under the list key plus the column
            // name, so the next opening restores them.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariReportErjaToKarmandList" + e.ClickedItem.Name,
                                    dataGridView1.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariReportErjaToKarmandList" + e.ClickedItem.Name,
                                    dataGridView1.Columns[e.ClickedItem.Name].Width);

        }


        /// <summary>
        /// Stores each width change at once under the list key plus the column name.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariReportErjaToKarmandList" + e.Column.Name,
                                    dataGridView1.Columns[e.Column.Name].Width);
        }




        /// <summary>
        /// Fills the two labels for the entered row. The first status text is used whenever
        /// IsFinishedEdariReportErjaToKarmand is true, whatever the count. Otherwise the second
        /// text is used when at least one Pasokh exists, and the third when none does. Each row
        /// change makes two data calls.
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index resets the labels to 0 and to empty text.
            if (e.RowIndex >= 0)
            {


                int EdariReportErjaToKarmandId = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["EdariReportErjaToKarmandId"].Value);


                int TotalPasokhOfErja = m_EdariReportErjaPasokhDA.GetTotalPasokhOfErja(EdariReportErjaToKarmandId);
                label_TotalPasokhOfErjaValue.Text = TotalPasokhOfErja.ToString();


                bool IsFinishedEdariReportErjaToKarmand =
                    m_EdariReportErjaToKarmandDA.IsFinishedEdariReportErjaToKarmand(EdariReportErjaToKarmandId);
                if (IsFinishedEdariReportErjaToKarmand == true)
                {
                    label_StatusValue.Text = "به اتمام رسیده";

                }
                else if (TotalPasokhOfErja > 0)
                {
                    label_StatusValue.Text = "در دست اقدام";
                }
                else
                {
                    label_StatusValue.Text = "اقدام نشده";

                }
               




            }
            else
            {
                label_TotalPasokhOfErjaValue.Text = "0";
                label_StatusValue.Text = "";
            }
        }




        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row, so double-clicking a header does not open the
            // list.
            if ((dataGridView1.CurrentRow != null) && ((e.RowIndex != -1)))
            {
                PasokhList();
            }
        }






        /// <summary>
        /// Reads the current row again by id, so a row deleted elsewhere is reported and the grid
        /// reloaded instead of opening. Otherwise it opens EdariReportErjaPasokhList modally with
        /// the fresh record and _Caption. Callers must ensure dataGridView1.CurrentRow is not null.
        /// </summary>
        private void PasokhList()
        {

            int EdariReportErjaToKarmandId = 0;
            EdariReportErjaToKarmandId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["EdariReportErjaToKarmandId"].Value);

            EdariReportErjaToKarmandDATA myEdariReportErjaToKarmand = m_EdariReportErjaToKarmandDA.GetById(EdariReportErjaToKarmandId);


            if (myEdariReportErjaToKarmand == null)
            {
                MessageBox.Show("سطر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");


                if ((ColumnSearch != "FullName") && (ColumnSearch != "Description"))
                {
                    dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                        " order by " + ColumnSearch + _SortMode);
                }
                else if (ColumnSearch == "Description")
                {
                    dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                          " order by dbo.EdariReportErjaToKarmand.Description " + _SortMode);
                }
                else
                {
                    dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                        " order by dbo.Customer.FullName " + _SortMode);
                }


                if (dataGridView1.Rows.Count == 0)
                {
                    uiButton1.Enabled = false;

                }


                return;
            }


            // The child form gets the same caption suffix as this window.
            EdariReportErjaPasokhList myEdariReportErjaPasokhList =
                new EdariReportErjaPasokhList(myEdariReportErjaToKarmand, _Caption);
            myEdariReportErjaPasokhList.ShowDialog();
        }





        /// <summary>
        /// Sayer1 was relabeled in Load to open the Pasokh list; without a current row the click
        /// does nothing.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {

                PasokhList();
            }
        }











        /// <summary>
        /// Moves the cursor to the first row, in the grid's current order, whose ColumnSearch text
        /// starts with the trimmed box text after SafeFarsiStr, and scrolls that row to the top.
        /// Rows are only located, never filtered out, and the scan stops at the first match.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {


            for (Int32 i = 0; i < dataGridView1.RowCount; i++)
            {
                if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().
                               StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Runs both when this radio button is checked and when it is cleared; the guard acts only
        /// on checking. It reloads ordered by ColumnSearch as given, disables uiButton1 on an empty
        /// result and, when the box has text, repeats the StartWith jump.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked == true)
            {
                dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                       " order by " + ColumnSearch + _SortMode);


                if (dataGridView1.Rows.Count == 0) uiButton1.Enabled = false;

                if (textBox_StartWith.Text.Length > 0)
                {

                    for (Int32 i = 0; i < dataGridView1.RowCount; i++)
                    {
                        if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().
                            StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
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
        /// Every header click flips _SortMode, even when a different column is clicked. If column A
        /// was ascending, a click on column B sorts B descending. The clicked column becomes
        /// ColumnSearch, and the search label shows its header.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender,
                                                                    DataGridViewCellMouseEventArgs e)
        {
            if (_SortMode == " ASC ") _SortMode = " DESC ";
            else _SortMode = " ASC ";

            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;

            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            // myWhereStr is rebuilt from the owner id, which removes any earlier Like condition.
            if (_EdariReport_Data != null)
            {
                myWhereStr = @" where (dbo.EdariReportErjaToKarmand.EdariReportId=" + _EdariReport_Data.EdariReportId + ")";
            }

            else
            {
                myWhereStr = @" where (dbo.EdariReportErjaToKarmand.UserDailyNoteId=" + _UserDailyNote_Data.UserDailyNoteId + ")";
            }

            
            

            // In Contain mode the box text becomes a Like condition on the clicked column,
            // table-qualified for FullName and Description.
            if (radioButton_Contain.Checked == true)
            {
                if ((ColumnSearch != "FullName") && (ColumnSearch != "Description"))
                {
                    // Single quotes are doubled so the text stays inside the literal: a'b becomes
                    // a''b between the %...% wildcards.
                    myWhereStr += "  AND  (" + ColumnSearch + " Like '%"
                                               + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";

                }
                else if (ColumnSearch == "Description")
                {
                    myWhereStr +=
                        " AND ( dbo.EdariReportErjaToKarmand.Description Like '%" +
                        SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                }

                else
                {
                    myWhereStr +=
                        " AND ( dbo.Customer.FullName Like '%" +
                        SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                }



            }


            if ((ColumnSearch != "FullName") && (ColumnSearch != "Description"))
            {
                dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                        " order by " + ColumnSearch + _SortMode);
            }
            else if (ColumnSearch == "Description")
            {
                dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                    " order by dbo.EdariReportErjaToKarmand.Description " + _SortMode);
            }
            else
            {
                dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                    " order by dbo.Customer.FullName " + _SortMode);
            }


            // ColumnSearch is assigned the same value again, and myWhereStr goes back to the bare
            // owner condition. The Like condition therefore affects only this load, and the next
            // reload from any other handler leaves it out.
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            if (_EdariReport_Data != null)
            {
                myWhereStr = @" where (dbo.EdariReportErjaToKarmand.EdariReportId=" + _EdariReport_Data.EdariReportId + ")";
            }

            else
            {
                myWhereStr = @" where (dbo.EdariReportErjaToKarmand.UserDailyNoteId=" + _UserDailyNote_Data.UserDailyNoteId + ")";
            }

            if (_SortMode == " ASC ") label_NoeSortValue.Text = "صعودی";
            else label_NoeSortValue.Text = "نزولی";

        }

        /// <summary>
        /// Applies the Contain search only when textBox_Contain has text. myWhereStr becomes the
        /// owner condition plus a Like on ColumnSearch, and it keeps that text for later reloads
        /// until another handler rebuilds it. If Contain is not selected, only the owner condition
        /// is used. An empty box leaves the grid as it is.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {

                if (_EdariReport_Data != null)
                {
                    myWhereStr = @" where (dbo.EdariReportErjaToKarmand.EdariReportId=" + _EdariReport_Data.EdariReportId + ")";
                }

                else
                {
                    myWhereStr = @" where (dbo.EdariReportErjaToKarmand.UserDailyNoteId=" + _UserDailyNote_Data.UserDailyNoteId + ")";
                }

                if (radioButton_Contain.Checked == true)
                {
                    

                    if ((ColumnSearch != "FullName") && (ColumnSearch != "Description"))
                    {
                        myWhereStr += "  AND  (" + ColumnSearch + " Like '%"
                                                   + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                    }
                    else if (ColumnSearch == "Description")
                    {
                        myWhereStr +=
                            " AND ( dbo.EdariReportErjaToKarmand.Description Like '%" +
                            SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                    }

                    else
                    {
                        myWhereStr +=
                            " AND ( dbo.Customer.FullName Like '%" +
                            SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                    }
                }

                else
                {
                    if (_EdariReport_Data != null)
                    {
                        myWhereStr = @" where (dbo.EdariReportErjaToKarmand.EdariReportId=" + _EdariReport_Data.EdariReportId + ")";
                    }

                    else
                    {
                        myWhereStr = @" where (dbo.EdariReportErjaToKarmand.UserDailyNoteId=" + _UserDailyNote_Data.UserDailyNoteId + ")";
                    }
                }


                if ((ColumnSearch != "FullName") && (ColumnSearch != "Description"))
                {
                    dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                        " order by " + ColumnSearch + _SortMode);
                }
                else if (ColumnSearch == "Description")
                {
                    dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                        " order by dbo.EdariReportErjaToKarmand.Description " + _SortMode);
                }
                else
                {
                    dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                        " order by dbo.Customer.FullName " + _SortMode);
                }
            }

        }











        /// <summary>
        /// Ten is the full length of the mask 0000/00/00 (4+1+2+1+2). A shorter text, or one that
        /// ShamsiDateIsTrue rejects, shows the message and cancels Validating, which keeps focus in
        /// the box.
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

            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
                return;
            }


        }

        /// <summary>
        /// Same ten-character and ShamsiDateIsTrue rule as the Mosavi box.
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

            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Kamtar.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Same ten-character and ShamsiDateIsTrue rule as the Mosavi box.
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

            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Bishtar.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Same rule, applied to the start of the range.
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

            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Same rule, applied to the end of the range.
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

            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
                return;
            }
        }






        /// <summary>
        /// Runs for both the radio button being checked and the one being cleared, so the old
        /// controls are disabled and the new ones enabled. Focus then returns to textBox_StartWith.
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
            button_Mosavi.Enabled = radioButton_Mosavi.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Enables the Kamtar box and button only while this radio button is checked.
        /// </summary>
        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            button_Kamtar.Enabled = radioButton_Kamtar.Checked;
            maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Enables the Bishtar box and button only while this radio button is checked.
        /// </summary>
        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
            button_Bishtar.Enabled = radioButton_Bishtar.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Enables both range boxes and button_Mabayn only while this radio button is checked.
        /// </summary>
        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
            button_Mabayn.Enabled = radioButton_Mabayn.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Hame has no date box, so only its button follows the check state.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            button_Hame.Enabled = (radioButton_Hame.Checked);
            textBox_StartWith.Focus();
        }





        /// <summary>
        /// Rebuilds myWhereStr as the bare owner condition, which removes any Contain filter.
        /// myWhereDate becomes equality on ErjaDate or SabtDate, depending on comboBox_DateType,
        /// with the yyyyMMdd text compared as a string literal. The reload orders by ColumnSearch
        /// as given.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {

            DateTime newDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text);
            string dateTimeMiladi = newDate.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            String dateMiladi = dateTimeMiladi.Substring(0, dateTimeMiladi.IndexOf(' '));

            if (_EdariReport_Data != null)
            {
                myWhereStr = @" where (dbo.EdariReportErjaToKarmand.EdariReportId=" + _EdariReport_Data.EdariReportId + ")";
            }

            else
            {
                myWhereStr = @" where (dbo.EdariReportErjaToKarmand.UserDailyNoteId=" + _UserDailyNote_Data.UserDailyNoteId + ")";
            }


            if (comboBox_DateType.SelectedIndex == 0)
            {
                myWhereDate = " AND (  dbo.EdariReportErjaToKarmand.ErjaDate="
                                          + "'" + dateMiladi + "') ";
            }
            else
            {
                myWhereDate = " AND (  dbo.EdariReportErjaToKarmand.SabtDate="
                                          + "'" + dateMiladi + "') ";
            }




            dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                                   " order by " + ColumnSearch + _SortMode);

        }

        /// <summary>
        /// Strictly less than: rows on the entered day itself are excluded. The column is ErjaDate
        /// at index 0 and SabtDate otherwise.
        /// </summary>
        private void button_Kamtar_Click(object sender, EventArgs e)
        {

            DateTime newDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text);
            string dateTimeMiladi = newDate.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            String dateMiladi = dateTimeMiladi.Substring(0, dateTimeMiladi.IndexOf(' '));

            
            if (_EdariReport_Data != null)
            {
                myWhereStr = @" where (dbo.EdariReportErjaToKarmand.EdariReportId=" + _EdariReport_Data.EdariReportId + ")";
            }

            else
            {
                myWhereStr = @" where (dbo.EdariReportErjaToKarmand.UserDailyNoteId=" + _UserDailyNote_Data.UserDailyNoteId + ")";
            }

            
            
            if (comboBox_DateType.SelectedIndex == 0)
            {
                myWhereDate = " AND (  dbo.EdariReportErjaToKarmand.ErjaDate<"
                                          + "'" + dateMiladi + "') ";
            }
            else
            {
                myWhereDate = " AND (  dbo.EdariReportErjaToKarmand.SabtDate<"
                                          + "'" + dateMiladi + "') ";
            }




            dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                                   " order by " + ColumnSearch + _SortMode);

        }

        /// <summary>
        /// Strictly greater than, so the entered day itself is excluded; the column choice follows
        /// comboBox_DateType as in the other buttons.
        /// </summary>
        private void button_Bishtar_Click(object sender, EventArgs e)
        {

            DateTime newDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text);
            string dateTimeMiladi = newDate.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            String dateMiladi = dateTimeMiladi.Substring(0, dateTimeMiladi.IndexOf(' '));

            if (_EdariReport_Data != null)
            {
                myWhereStr = @" where (dbo.EdariReportErjaToKarmand.EdariReportId=" + _EdariReport_Data.EdariReportId + ")";
            }

            else
            {
                myWhereStr = @" where (dbo.EdariReportErjaToKarmand.UserDailyNoteId=" + _UserDailyNote_Data.UserDailyNoteId + ")";
            }

            


            if (comboBox_DateType.SelectedIndex == 0)
            {
                myWhereDate = " AND (  dbo.EdariReportErjaToKarmand.ErjaDate>"
                                          + "'" + dateMiladi + "') ";
            }
            else
            {
                myWhereDate = " AND (  dbo.EdariReportErjaToKarmand.SabtDate>"
                                          + "'" + dateMiladi + "') ";
            }




            dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                                   " order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Inclusive range on both ends, read from the two boxes. If the first date is later than
        /// the second, no row can satisfy both conditions and the grid comes back empty.
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            DateTime newDate1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text);
            string firstDateTimeMiladi = newDate1.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            String firstDateMiladi = firstDateTimeMiladi.Substring(0, firstDateTimeMiladi.IndexOf(' '));

            DateTime newDate2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text);
            string endDateTimeMiladi = newDate2.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            String endDateMiladi = endDateTimeMiladi.Substring(0, endDateTimeMiladi.IndexOf(' '));


            if (_EdariReport_Data != null)
            {
                myWhereStr = @" where (dbo.EdariReportErjaToKarmand.EdariReportId=" + _EdariReport_Data.EdariReportId + ")";
            }

            else
            {
                myWhereStr = @" where (dbo.EdariReportErjaToKarmand.UserDailyNoteId=" + _UserDailyNote_Data.UserDailyNoteId + ")";
            }


            if (comboBox_DateType.SelectedIndex == 0)
            {
                myWhereDate = " AND (  dbo.EdariReportErjaToKarmand.ErjaDate>=" + "'" + firstDateMiladi + "')" +
                    "  AND (  dbo.EdariReportErjaToKarmand.ErjaDate<=" + "'" + endDateMiladi + "') ";
            }
            else
            {
                myWhereDate = " AND (  dbo.EdariReportErjaToKarmand.SabtDate>=" + "'" + firstDateMiladi + "')" +
                    "  AND (  dbo.EdariReportErjaToKarmand.SabtDate<=" + "'" + endDateMiladi + "') ";
            }




            dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                                   " order by " + ColumnSearch + _SortMode);

        }

        /// <summary>
        /// Clears myWhereDate, so this load and later ones have no date condition until a date
        /// button sets one again. myWhereKarmand still applies.
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {
            if (_EdariReport_Data != null)
            {
                myWhereStr = @" where (dbo.EdariReportErjaToKarmand.EdariReportId=" + _EdariReport_Data.EdariReportId + ")";
            }

            else
            {
                myWhereStr = @" where (dbo.EdariReportErjaToKarmand.UserDailyNoteId=" + _UserDailyNote_Data.UserDailyNoteId + ")";
            }



            myWhereDate = "";

            dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereKarmand +
                                   " order by " + ColumnSearch + _SortMode);

        }











        /// <summary>
        /// Checking loads the rows with Personel = 1 and IsActive = 1 from the DataSet's Customer
        /// table into comboBox_Karmand, showing CustomerName and using CustomerId as the value.
        /// Binding a non-empty table selects its first row, so the KarmandId condition starts with
        /// that person; with no rows SelectedValue is null and no condition is added. Unchecking
        /// unbinds the combo and clears the condition. The grid reloads in both cases.
        /// </summary>
        private void checkBox_Karmand_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_Karmand.Enabled = checkBox_Karmand.Checked;
            if (checkBox_Karmand.Checked == true)
            {
                DataSet myDataSet = new DataSet();
                myDataSet = m_CustomerDA.FindAllCustomer(" WHERE ( Personel = 1 ) AND (IsActive=1) ");
                comboBox_Karmand.DataSource = myDataSet.Tables["Customer"];
                comboBox_Karmand.DisplayMember = "CustomerName";
                comboBox_Karmand.ValueMember = "CustomerId";
                myDataSet = null;

                if (comboBox_Karmand.SelectedValue != null)
                {
                    myWhereKarmand = " AND (KarmandId=" + Convert.ToInt32(comboBox_Karmand.SelectedValue) +
                                      ")";
                }

                else
                {
                    myWhereKarmand = "";
                }
            }

            else
            {
                comboBox_Karmand.DataSource = null;
                myWhereKarmand = "";
            }




            dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                                   " order by " + ColumnSearch + _SortMode);


        }

        /// <summary>
        /// Raised only when the user commits a selection, not by the DataSource binding in
        /// checkBox_Karmand_CheckedChanged, which sets the condition itself. A null SelectedValue
        /// keeps the previous condition, and the grid reloads either way.
        /// </summary>
        private void comboBox_Karmand_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Karmand.SelectedValue != null)
            {
                myWhereKarmand = " AND (KarmandId=" + Convert.ToInt32(comboBox_Karmand.SelectedValue) +
                                  ")";
            }


            dataGridView1.DataSource = m_EdariReportErjaToKarmandDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand +
                                   " order by " + ColumnSearch + _SortMode);
        }























        #endregion


    }
}
