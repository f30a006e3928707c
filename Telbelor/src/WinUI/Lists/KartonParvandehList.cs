/*
 * Shows a filterable, sortable grid of KartonParvandeh records on a list form inherited from
 * BaseList1, and lets the user add, edit, delete, import and pick records. Every grid load passes
 * one SQL fragment to KartonParvandehDA.FindDTO, built from static fields. myWhereStr holds a date
 * condition, sometimes with a Like on the sort column. WhereMozoId holds an OR list of the MozoIds
 * checked in the combo, and ColumnSearch with _SortMode forms the ORDER BY clause. Because these
 * fields and the grid reference dv are static, every instance shares them, and ColumnSearch,
 * _SortMode and WhereMozoId carry over to the next instance. Per-user column visibility, column
 * widths and window bounds are stored through SetupNetDA. A caller reads the chosen record from
 * KartonParvandeh_Data once uiButton1 has been clicked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms;
using Telbelor.Model.DTO;
using Telbelor.DA;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// Reuses the grid, search boxes, sort labels, toolbar buttons and uiButton1 declared in
    /// BaseList1, and overrides several of its grid and toolbar handlers. Only the date-filter
    /// group, the Mozo combo and the Excel import button are added here.
    /// </summary>
    public class KartonParvandehList : BaseList1
    {
        /// <summary>
        /// Grid column name used both for ORDER BY and for the Like and StartsWith searches. It is
        /// static, so a column chosen by a header click stays in effect for later instances.
        /// </summary>
        public static string ColumnSearch = "MozoName";
        /// <summary>
        /// Kept with surrounding spaces so it can be concatenated straight after the column name in
        /// ORDER BY. The header-click handler flips it between " ASC " and " DESC ", and
        /// label_NoeSortValue is chosen by comparing it to " ASC ".
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// Starts with the always-true (1=1) so that every added condition can begin with AND. The
        /// constructors reset it because, being static, it would otherwise still hold the previous
        /// instance's conditions.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";
        /// <summary>
        /// Either empty, meaning no Mozo filter, or a complete " AND (...)" clause built in
        /// checkedComboBox1_CheckedValuesChanged. It is appended after myWhereStr in every query.
        /// </summary>
        public static string WhereMozoId = "";

        private System.ComponentModel.IContainer components;
        private ContextMenuStrip contextMenuStrip1;
        private Janus.Windows.GridEX.EditControls.CheckedComboBox checkedComboBox1;
        private System.Windows.Forms.Label label1;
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
        private Button button1;
        private KartonParvandehDA m_KartonParvandehDA;
        private MozoDA m_MozoDA;
        /// <summary>
        /// Record picked by uiButton1_Click and read by whoever opened this list. Until uiButton1
        /// is clicked it holds the empty instance created in the constructor.
        /// </summary>
        public Model.Data.KartonParvandehDATA KartonParvandeh_Data;
        /// <summary>
        /// Points to the grid of the most recently constructed instance. The StartWith and Contain
        /// key and text handlers navigate through this reference rather than through dataGridView1.
        /// </summary>
        public static DataGridView dv;
        private CommonDA m_CommonDA;
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Scratch variable reused for each context-menu item while the constructor builds the
        /// column menu.
        /// </summary>
        private ToolStripMenuItem t1;
        
        /// <summary>
        /// Standard designer disposal: components owns contextMenuStrip1, so disposing it frees the
        /// menu before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KartonParvandehList));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.checkedComboBox1 = new Janus.Windows.GridEX.EditControls.CheckedComboBox();
            this.label1 = new System.Windows.Forms.Label();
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
            this.button1 = new System.Windows.Forms.Button();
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
            this.panel1.Location = new System.Drawing.Point(0, 533);
            this.panel1.Size = new System.Drawing.Size(780, 59);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.button1);
            this.splitContainer1.Panel1.Controls.Add(this.checkedComboBox1);
            this.splitContainer1.Size = new System.Drawing.Size(780, 474);
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(468, 438);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(476, 470);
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
            // uiGroupBox_SearchType
            // 
            this.uiGroupBox_SearchType.Location = new System.Drawing.Point(10, 76);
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
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // checkedComboBox1
            // 
            this.checkedComboBox1.ButtonCancelText = "انصراف";
            this.checkedComboBox1.ButtonOKText = "تایید";
            this.checkedComboBox1.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            gridEXLayout1.LayoutString = resources.GetString("gridEXLayout1.LayoutString");
            this.checkedComboBox1.DesignTimeLayout = gridEXLayout1;
            this.checkedComboBox1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkedComboBox1.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            this.checkedComboBox1.Location = new System.Drawing.Point(13, 218);
            this.checkedComboBox1.Name = "checkedComboBox1";
            this.checkedComboBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkedComboBox1.SaveSettings = false;
            this.checkedComboBox1.Size = new System.Drawing.Size(250, 27);
            this.checkedComboBox1.TabIndex = 33;
            this.checkedComboBox1.UseCompatibleTextRendering = true;
            this.checkedComboBox1.ValuesDataMember = null;
            this.checkedComboBox1.CheckedValuesChanged += new System.EventHandler(this.checkedComboBox1_CheckedValuesChanged);
            this.checkedComboBox1.Click += new System.EventHandler(this.checkedComboBox1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(123, 194);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(145, 21);
            this.label1.TabIndex = 34;
            this.label1.Text = "نمایش کارتن های خاص :";
            this.label1.UseCompatibleTextRendering = true;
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
            this.uiGroupBox1.Location = new System.Drawing.Point(11, 251);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(261, 193);
            this.uiGroupBox1.TabIndex = 45;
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
            this.radioButton_Mabayn.TabStop = true;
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
            this.radioButton_Bishtar.TabStop = true;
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
            this.radioButton_Kamtar.TabStop = true;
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
            this.radioButton_Hame.TabStop = true;
            this.radioButton_Hame.Text = "همه";
            this.radioButton_Hame.UseCompatibleTextRendering = true;
            this.radioButton_Hame.UseVisualStyleBackColor = true;
            this.radioButton_Hame.CheckedChanged += new System.EventHandler(this.radioButton_Hame_CheckedChanged);
            // 
            // radioButton_Mosavi
            // 
            this.radioButton_Mosavi.AutoSize = true;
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
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(46, 450);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(147, 32);
            this.button1.TabIndex = 46;
            this.button1.Text = "ورود از فایل اکسل";
            this.button1.UseCompatibleTextRendering = true;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // KartonParvandehList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 614);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "KartonParvandehList";
            this.Text = "KartonParvandehList";
            this.Load += new System.EventHandler(this.KartonParvandehList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.KartonParvandehList_FormClosed);
            this.Resize += new System.EventHandler(this.KartonParvandehList_Resize);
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

        #endregion
        /// <summary>
        /// Builds the data-access objects and seeds all five date boxes with today's Shamsi date.
        /// It then runs the first query, filtered on today's SabtDate, and builds the
        /// column-visibility menu from the user's stored settings. Finally it fills the Mozo combo
        /// and puts focus in the StartWith box.
        /// </summary>
        public KartonParvandehList()
        {
            InitializeComponent();
            // Clears the static filter left by an earlier instance before today's date condition
            // is appended.
            myWhereStr = " Where (1=1) ";
            m_KartonParvandehDA = new KartonParvandehDA();
            KartonParvandeh_Data = new Model.Data.KartonParvandehDATA();
            m_SetupNetDA = new SetupNetDA();
            m_CommonDA = new CommonDA();
            m_MozoDA = new MozoDA();

            tabControl1.TabPages[0].Text = "ليست کارتن و پوشه";
            this.Text = "کارتن و پوشه";
            // MiladiToShamsi(DateTime.Now) turns today into text for the 0000/00/00 masks, so
            // every date mode starts on the current day.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            string sabtDate1, sabtDate2;
            // Round-trips the Shamsi text back to a DateTime so that the SQL compares against a
            // Gregorian value.
            DateTime ds1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text);
            sabtDate1 = ds1.ToString();
            // DateTime.ToString() follows the current culture's pattern of date, space, time.
            // Cutting at the first space keeps only the date, so a value shaped like d/M/yyyy
            // h:mm:ss becomes d/M/yyyy. If the text had no space, IndexOf would return -1 and
            // Substring would throw.
            sabtDate2 = sabtDate1.Substring(0, sabtDate1.IndexOf(' '));
            // Matches the default selection of radioButton_Mosavi, so the first load shows only
            // records whose SabtDate equals today's date.
            myWhereStr += " AND (  dbo.KartonParvandeh.SabtDate='" + sabtDate2 + "') ";
            
            // Checking this radio fires radioButton_Mosavi_CheckedChanged, which enables the
            // equality box and button. The lines after it disable the controls of the other date
            // modes, including button_Hame.
            radioButton_Mosavi.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;maskedEditBox_Mabayn2.Enabled = false;button_Mabayn.Enabled = false;
            button_Hame.Enabled = false;
            // The query is the date condition, then the Mozo clause, then ORDER BY with the static
            // sort column and direction.
            dataGridView1.DataSource= m_KartonParvandehDA.FindDTO(myWhereStr + WhereMozoId + " Order by " + ColumnSearch + _SortMode);
            // uiButton1 returns a selected record, so it is disabled when the query finds no rows.
            if (dataGridView1.Rows.Count == 0) { uiButton1.Enabled = false; }

            // These indexers need the DTO returned by FindDTO to expose these property names as
            // grid columns. A missing name would make the indexer return null and the assignment
            // throw.
            dataGridView1.Columns["KartonParvandehId"].HeaderText = "شماره ثابت";
            dataGridView1.Columns["Radif"].HeaderText = "ردیف";
            dataGridView1.Columns["MozoName"].HeaderText = "نام کارتن";
            dataGridView1.Columns["KartonNumber"].HeaderText = "شماره کارتن";
            dataGridView1.Columns["PooshehNo"].HeaderText = "شماره پوشه";
            dataGridView1.Columns["Sharh"].HeaderText = "نام پوشه";
            dataGridView1.Columns["PooshehItems"].HeaderText = "محتویات پوشه";
            dataGridView1.Columns["SabtDate"].HeaderText = "تاریخ ثبت";
            dataGridView1.Columns["SabtTime"].HeaderText = "زمان ثبت";
            dataGridView1.Columns["SabtDay"].HeaderText = "روز ثبت";
            dataGridView1.Columns["UserName"].HeaderText = "نام کاربر";

            // Loads this user's stored column settings. Their names are "ColKartonParvandehList"
            // followed by the grid column name.
            IList<Model.DTO.ListColumnDTO> ListColumnDTO_Result = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColKartonParvandehList");
            // With no stored settings, the columns keep the grid's default visibility. Only the
            // menu checks are set, and defaults are written back through UpdateBool and UpdateId
            // with a width of 100.
            if (ListColumnDTO_Result.Count == 0)
            {
                for (int i = 0; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;

                    // KartonParvandehId and MozoName are locked on: their menu items are disabled
                    // so the user cannot hide them. MozoName also matches the list below, so it is
                    // written twice with the same values.
                    if (t1.Name == "KartonParvandehId" || t1.Name == "MozoName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColKartonParvandehList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColKartonParvandehList" + t1.Name, 100);
                    }

                    // Names in this list that are not grid columns never match, because the loop
                    // runs only over existing columns. Columns outside both lists get an unchecked
                    // item but stay visible in the grid.
                    if (t1.Name == "Radif" || t1.Name == "MozoName" || t1.Name == "KartonNumber" || t1.Name == "PooshehNo" || t1.Name == "BossName" || t1.Name == "MonshiName" || t1.Name == "Sharh" || t1.Name == "PooshehItems" || t1.Name == "SabtDate" || t1.Name == "SabtTime" || t1.Name == "SabtDay" || t1.Name == "UserName")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColKartonParvandehList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColKartonParvandehList" + t1.Name, 100);
                    }

                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                // With stored settings, each column starts hidden and unchecked. The two locked
                // columns are turned back on, and then any stored entry sets the final visibility
                // and width.
                for (int i = 0; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;

                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;

                    // The locked columns are forced visible here, but a stored entry for them is
                    // applied afterwards in the inner loop and can still change their visibility.
                    if (t1.Name == "KartonParvandehId" || t1.Name == "MozoName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColKartonParvandehList" + t1.Name, true);
                    }

                    // Linear search of the stored list. The first entry whose name matches
                    // supplies HasShow and ColWidth, and the break stops any later duplicates from
                    // being applied.
                    for (int j = 0; j < ListColumnDTO_Result.Count; j++)
                    {
                        if ("ColKartonParvandehList" + t1.Name == ListColumnDTO_Result[j].Name)
                        {
                            t1.Checked = ListColumnDTO_Result[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = ListColumnDTO_Result[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = ListColumnDTO_Result[j].ColWidth;
                            break;
                        }
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            // Attaching the menu to the grid lets a right-click show the column toggles handled in
            // contextMenuStrip1_ItemClicked.
            dataGridView1.ContextMenuStrip = contextMenuStrip1;
            if (_SortMode == " ASC ") { label_NoeSortValue.Text = "صعودی"; }
            else { label_NoeSortValue.Text = "نزولی"; }
            // Every column is made read-only because editing happens only in KartonParvandehForm,
            // which MyEdit opens.
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                dataGridView1.Columns[i].ReadOnly = true;
            }

            if (dataGridView1.RowCount == 0)
            { uiButton1.Enabled = false; }
            else
            {
                // DataGridView rejects an invisible cell as the current cell, so the first row's
                // search-column cell is selected only when that column is shown.
                if (dataGridView1.Columns[ColumnSearch].Visible) { dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[ColumnSearch]; }
                dataGridView1.Select();
                uiButton1.Enabled = true;
            }
            // Must be set before anything triggers the StartWith or Contain handlers, since they
            // work on dv.
            dv = dataGridView1;
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            checkedComboBox1.Text = "";
            // The Mozo table fills the combo rows with MozoId and MozoName. The MozoId is later
            // read back to build WhereMozoId.
            DataSet ds = m_MozoDA.FindAllMozo();
            for (int i = 0; i < ds.Tables["Mozo"].Rows.Count; i++)
            {
                checkedComboBox1.DropDownList.AddItem();
                checkedComboBox1.DropDownList.Row = i;
                checkedComboBox1.DropDownList.SetValue("MozoId", Convert.ToInt32(ds.Tables["Mozo"].Rows[i]["MozoId"]));
                checkedComboBox1.DropDownList.SetValue("MozoName", Convert.ToString(ds.Tables["Mozo"].Rows[i]["MozoName"]));
            }
            // Leaves the combo's row cursor on the first item when there are any rows, because the
            // loop above moved it to the last.
            if (checkedComboBox1.DropDownList.RowCount > 0) { checkedComboBox1.DropDownList.Row = 0; }
            textBox_StartWith.Select();
        }
        /// <summary>
        /// Same setup as the parameterless constructor. It also types myChar into the StartWith
        /// box, so the list opens already positioned on the first matching row.
        /// </summary>
        public KartonParvandehList(string myChar)
        {
            InitializeComponent();
            // The static filter is reset here too, before today's date condition is appended.
            myWhereStr = " Where (1=1) ";
            tabControl1.TabPages[0].Text = "ليست کارتن و پوشه";
            this.Text = "کارتن و پوشه";

            m_KartonParvandehDA = new KartonParvandehDA();
            KartonParvandeh_Data = new Model.Data.KartonParvandehDATA();
            m_SetupNetDA = new SetupNetDA();
            m_CommonDA = new CommonDA();
            m_MozoDA = new MozoDA();

            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            string sabtDate1, sabtDate2;
            DateTime ds1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text);
            sabtDate1 = ds1.ToString();
            sabtDate2 = sabtDate1.Substring(0, sabtDate1.IndexOf(' '));
            myWhereStr += " AND (  dbo.KartonParvandeh.SabtDate='" + sabtDate2 + "') ";

            radioButton_Mosavi.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;maskedEditBox_Mabayn2.Enabled = false;button_Mabayn.Enabled = false;
            button_Hame.Enabled = false;
            dataGridView1.DataSource = m_KartonParvandehDA.FindDTO(myWhereStr + WhereMozoId + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count == 0) { uiButton1.Enabled = false; }

            dataGridView1.Columns["KartonParvandehId"].HeaderText = "شماره ثابت";
            dataGridView1.Columns["Radif"].HeaderText = "ردیف";
            dataGridView1.Columns["MozoName"].HeaderText = "نام کارتن";
            dataGridView1.Columns["KartonNumber"].HeaderText = "شماره کارتن";
            dataGridView1.Columns["PooshehNo"].HeaderText = "شماره پوشه";
            dataGridView1.Columns["Sharh"].HeaderText = "نام پوشه";
            dataGridView1.Columns["PooshehItems"].HeaderText = "محتویات پوشه";
            dataGridView1.Columns["SabtDate"].HeaderText = "تاریخ ثبت";
            dataGridView1.Columns["SabtTime"].HeaderText = "زمان ثبت";
            dataGridView1.Columns["SabtDay"].HeaderText = "روز ثبت";
            dataGridView1.Columns["UserName"].HeaderText = "نام کاربر";

            IList<Model.DTO.ListColumnDTO> ListColumnDTO_Result = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColKartonParvandehList");
            if (ListColumnDTO_Result.Count == 0)
            {
                for (int i = 0; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;

                    if (t1.Name == "KartonParvandehId" || t1.Name == "MozoName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColKartonParvandehList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColKartonParvandehList" + t1.Name, 100);
                    }

                    if (t1.Name == "Radif" || t1.Name == "MozoName" || t1.Name == "KartonNumber" || t1.Name == "PooshehNo" || t1.Name == "BossName" || t1.Name == "MonshiName" || t1.Name == "Sharh" || t1.Name == "PooshehItems" || t1.Name == "SabtDate" || t1.Name == "SabtTime" || t1.Name == "SabtDay" || t1.Name == "UserName")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColKartonParvandehList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColKartonParvandehList" + t1.Name, 100);
                    }
                    
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                for (int i = 0; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;

                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;

                    if (t1.Name == "KartonParvandehId" || t1.Name == "MozoName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColKartonParvandehList" + t1.Name, true);
                    }

                    for (int j = 0; j < ListColumnDTO_Result.Count; j++)
                    {
                        if ("ColKartonParvandehList" + t1.Name == ListColumnDTO_Result[j].Name)
                        {
                            t1.Checked = ListColumnDTO_Result[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = ListColumnDTO_Result[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = ListColumnDTO_Result[j].ColWidth;
                            break;
                        }
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            dataGridView1.ContextMenuStrip = contextMenuStrip1;
            if (_SortMode == " ASC ") { label_NoeSortValue.Text = "صعودی"; }
            else { label_NoeSortValue.Text = "نزولی"; }
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                dataGridView1.Columns[i].ReadOnly = true;
            }

            if (dataGridView1.RowCount == 0)
            { uiButton1.Enabled = false; }
            else
            {
                if (dataGridView1.Columns[ColumnSearch].Visible) { dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[ColumnSearch]; }
                dataGridView1.Select();
                uiButton1.Enabled = true;
            }
            dv = dataGridView1;
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            // Placed after dv is assigned, because AppendText raises TextChanged, and that handler
            // scans dv for the first value starting with the text.
            textBox_StartWith.AppendText(myChar);

            checkedComboBox1.Text = "";
            DataSet ds = m_MozoDA.FindAllMozo();
            for (int i = 0; i < ds.Tables["Mozo"].Rows.Count; i++)
            {
                checkedComboBox1.DropDownList.AddItem();
                checkedComboBox1.DropDownList.Row = i;
                checkedComboBox1.DropDownList.SetValue("MozoId", Convert.ToInt32(ds.Tables["Mozo"].Rows[i]["MozoId"]));
                checkedComboBox1.DropDownList.SetValue("MozoName", Convert.ToString(ds.Tables["Mozo"].Rows[i]["MozoName"]));
            }
            if (checkedComboBox1.DropDownList.RowCount > 0) { checkedComboBox1.DropDownList.Row = 0; }
            textBox_StartWith.Select();
        }

        /// <summary>
        /// Hides the inherited equal-to search, the second grid, the bottom panel and some toolbar
        /// items that this list does not use. It then restores the window bounds saved in
        /// KartonParvandehList_FormClosed.
        /// </summary>
        private void KartonParvandehList_Load(object sender, EventArgs e)
        {
            radioButton_EqualTo.Visible = false;
            textBox_EqualTo.Visible = false;
            button_BiyabEqual.Visible = false;
            dataGridView2.Visible = false;
            panel1.Visible = false;
            Print_toolStripButton.Visible = false;
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;
            int x = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KartonParvandehListFormLeft");
            int y = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KartonParvandehListFormTop");
            int h = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KartonParvandehListFormHeight");
            int w = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KartonParvandehListFormWidth");
            // Bounds are applied only when both the stored height and width are positive.
            // Otherwise the designer size and position stay, and the stored left and top are
            // ignored as well.
            if (h > 0 && w > 0)
            {
                this.Left = x;
                this.Top = y;
                this.Height = h;
                this.Width = w;
            }
        }

        /// <summary>
        /// Each header click flips the sort direction and makes the clicked column the search and
        /// sort column. Clicking twice on the same column therefore toggles between ascending and
        /// descending. The current date mode is rebuilt from its boxes, the Contain text is
        /// re-applied if that mode is selected, and the grid is reloaded.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The direction flips on every click, even when a different column is clicked, so a
            // new column can start in descending order.
            if (_SortMode == " ASC ") { _SortMode = " DESC "; }
            else { _SortMode = " ASC "; }
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            string where1 = "";
            string sabtDate1, sabtDate2;
            // Builds the same fragment as DateRangeWhere for the checked date mode. When
            // radioButton_Hame is checked, where1 stays empty and no date condition applies.
            if (radioButton_Mosavi.Checked)
            {
                DateTime ds1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text);
                sabtDate1 = ds1.ToString();
                sabtDate2 = sabtDate1.Substring(0, sabtDate1.IndexOf(' '));
                where1 += " AND (  dbo.KartonParvandeh.SabtDate='" + sabtDate2 + "') ";
            }
            else if (radioButton_Kamtar.Checked)
            {
                DateTime ds1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text);
                sabtDate1 = ds1.ToString();
                sabtDate2 = sabtDate1.Substring(0, sabtDate1.IndexOf(' '));
                where1 += " AND (  dbo.KartonParvandeh.SabtDate<'" + sabtDate2 + "') ";
            }
            else if (radioButton_Bishtar.Checked)
            {
                DateTime ds1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text);
                sabtDate1 = ds1.ToString();
                sabtDate2 = sabtDate1.Substring(0, sabtDate1.IndexOf(' '));
                where1 += " AND (  dbo.KartonParvandeh.SabtDate>'" + sabtDate2 + "') ";
            }
            else if (radioButton_Mabayn.Checked)
            {
                string sabtDate3, sabtDate4;
                DateTime ds1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text);
                sabtDate1 = ds1.ToString();
                sabtDate3 = sabtDate1.Substring(0, sabtDate1.IndexOf(' '));
                DateTime ds2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text);
                sabtDate2 = ds2.ToString();
                sabtDate4 = sabtDate2.Substring(0, sabtDate2.IndexOf(' '));
                // The between mode includes both end dates, whereas the less-than and greater-than
                // modes exclude the boundary date.
                where1 += " AND (  dbo.KartonParvandeh.SabtDate>='" + sabtDate3 + "')  AND (  dbo.KartonParvandeh.SabtDate<='" + sabtDate4 + "') ";
            }

            // In Contain mode the typed text is re-applied to the new search column. In any other
            // mode only the date condition remains, which drops any earlier Like filter.
            if (radioButton_Contain.Checked)
            {
                // KartonNumber is handled separately because the query filters and orders on
                // KartonNumber1 and KartonNumber2 instead of a column by that name.
                if (ColumnSearch != "KartonNumber")
                {
                    myWhereStr = " Where (1=1) " + where1 + " AND (" + ColumnSearch + " Like '%" + SafeSqlText(textBox_Contain.Text) + "%') ";
                }
                else
                {
                    // Matches the text against either number on its own, so typing 12 finds rows
                    // where either part contains 12.
                    myWhereStr = " Where (1=1) " + where1 + "  AND ( KartonNumber1 Like '%" + SafeSqlText(textBox_Contain.Text) + "%' OR  KartonNumber2 Like '%" + SafeSqlText(textBox_Contain.Text) + "%')";
                }
            }
            else { myWhereStr = " Where (1=1)  " + where1; }
            
            if (ColumnSearch != "KartonNumber")
            {
                dataGridView1.DataSource = m_KartonParvandehDA.FindDTO(myWhereStr + WhereMozoId + " Order by " + ColumnSearch + _SortMode);
            }
            else
            {
                // Both number parts are sorted in the same direction, so rows are ordered by
                // KartonNumber1 and then by KartonNumber2 among equal first numbers.
                dataGridView1.DataSource = m_KartonParvandehDA.FindDTO(myWhereStr + WhereMozoId + " Order by  KartonNumber1 " + _SortMode + " , KartonNumber2 " + _SortMode);
            }
            // uiButton1 is disabled when no rows are found. It is not re-enabled here when rows
            // return, unlike in the constructor and New_toolStripButton_Click.
            if (dataGridView1.Rows.Count == 0) { uiButton1.Enabled = false; }
            if (_SortMode == " ASC ") { label_NoeSortValue.Text = "صعودی"; }
            else { label_NoeSortValue.Text = "نزولی"; }
            // Returns focus to the StartWith box so that typing and the Up and Down keys keep
            // navigating the grid.
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Opens the entry form modally. The grid is not reloaded afterwards, so uiButton1 is only
        /// re-enabled or disabled from the current row count.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            KartonParvandehForm f = new KartonParvandehForm();
            f.ShowDialog();
            if (dataGridView1.RowCount > 0) { uiButton1.Enabled = true; }
            else { uiButton1.Enabled = false; }
        }

        /// <summary>
        /// Reloads the selected record by its id before editing, so that a record removed by
        /// someone else is reported instead of opened. The caller must make sure CurrentRow is not
        /// null.
        /// </summary>
        private void MyEdit()
        {
            int myId = 0;
            myId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["KartonParvandehId"].Value);
            Model.Data.KartonParvandehDATA data = m_KartonParvandehDA.GetById(myId);
            // When GetById returns null, the grid is re-queried with the current filters so the
            // vanished row disappears. The method then returns without opening the form.
            if (data == null)
            {
                MessageBox.Show("کارتن پرونده مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                dataGridView1.DataSource = m_KartonParvandehDA.FindDTO(myWhereStr + WhereMozoId + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.Rows.Count == 0) { uiButton1.Enabled = false; }
                return;
            }

            // The form receives the freshly loaded data object. The grid is not refreshed after
            // the dialog closes.
            KartonParvandehForm f = new KartonParvandehForm(data);
            f.ShowDialog();
        }

        /// <summary>
        /// Editing is ignored when no row is current, for example when the grid is empty.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                MyEdit();
            }
        }

        /// <summary>
        /// Deletes the current record after a confirmation dialog. It then reloads the grid and
        /// keeps the selection at the same position, or on the new last row.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            // Deletion is skipped whenever the name in SplashForm.myDataBase contains an
            // underscore after its first character.
            if (SplashForm.myDataBase.IndexOf("_") > 0) { return; }
            if (dataGridView1.CurrentRow != null)
            {
                int myId = 0;
                myId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["KartonParvandehId"].Value);
                // The first existence check happens before the confirmation dialog appears.
                Model.Data.KartonParvandehDATA data = m_KartonParvandehDA.GetById(myId);
                if (data == null)
                {
                    MessageBox.Show("کارتن پرونده مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_KartonParvandehDA.FindDTO(myWhereStr + WhereMozoId + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.Rows.Count == 0) { uiButton1.Enabled = false; }
                    return;
                }

                // MsgBox.ShowMessage returns OK only when the user confirms. Any other result
                // leaves the record untouched.
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // The record is read again after the dialog, because it may have been removed
                    // while the confirmation was open.
                    data = m_KartonParvandehDA.GetById(myId);
                    if (data == null)
                    {
                        MessageBox.Show("کارتن پرونده مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_KartonParvandehDA.FindDTO(myWhereStr + WhereMozoId + " Order by " + ColumnSearch + _SortMode);
                        if (dataGridView1.Rows.Count == 0) { uiButton1.Enabled = false; }
                        return;
                    }
                    m_KartonParvandehDA.Delete(myId);

                    // The index is taken before the grid is reloaded, so it points at where the
                    // deleted row was.
                    int currentRow = dataGridView1.CurrentRow.Index;
                    dataGridView1.DataSource = m_KartonParvandehDA.FindDTO(myWhereStr + WhereMozoId + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.Rows.Count == 0) { uiButton1.Enabled = false; }
                    if (_SortMode == " ASC ") { label_NoeSortValue.Text = "صعودی"; }
                    else { label_NoeSortValue.Text = "نزولی"; }
                    // For example, with five rows and the last one (index 4) deleted, the reload
                    // leaves four rows. Because currentRow equals rowCount, selection moves to
                    // index 3. Deleting index 2 instead keeps index 2, which now holds the row
                    // that followed.
                    int rowCount = dataGridView1.RowCount;
                    if (rowCount != 0)
                    {
                        if (currentRow == rowCount)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[currentRow - 1].Cells[ColumnSearch];
                        }
                        else
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[currentRow].Cells[ColumnSearch];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A double-click on a data cell edits that record. A RowIndex of -1 means the header row
        /// was clicked, which is ignored.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                MyEdit();
            }
        }

        /// <summary>
        /// The column at index 9 is converted with Convert.ToDateTime and displayed as Shamsi text
        /// through MiladiToShamsi. All other columns keep the grid's default formatting.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 9)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }

        /// <summary>
        /// Stores the full record for the selected row in KartonParvandeh_Data, which is where the
        /// opener reads the pick from. With no current row, the field keeps its previous value.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                KartonParvandeh_Data = m_KartonParvandehDA.GetById(Convert.ToInt32(dataGridView1.CurrentRow.Cells["KartonParvandehId"].Value));
            }
        }

        /// <summary>
        /// Up and Down move the selection one row at a time and stop at the first and last rows.
        /// The selection is placed in the search column.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key is marked handled before the checks, including keys other than Up and
            // Down.
            e.Handled = true;
            if (dv.CurrentRow == null) { return; }
            if (e.KeyCode == Keys.Down && dv.CurrentRow.Index < dv.RowCount - 1)
            {
                dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
            }
            if (e.KeyCode == Keys.Up && dv.CurrentRow.Index > 0)
            {
                dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
            }
        }

        /// <summary>
        /// Jumps to the first row, in grid order, whose search-column text starts with the typed
        /// text. For example, with rows Ab and Ac, typing Ac selects the second row and scrolls it
        /// to the top. Empty text matches the first row, and text with no match leaves the
        /// selection where it was.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dv.RowCount; i++)
            {
                // The typed text is trimmed and passed through SafeFarsiStr before the comparison.
                // StartsWith compares using the current culture and is case-sensitive.
                if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Switching to StartWith mode drops any Contain filter. The grid is reloaded with only the
        /// date and Mozo conditions, and the current prefix is then searched again.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires when the radio is cleared, so the work is done only when
            // it becomes checked.
            if (radioButton_StartWith.Checked == true)
            {
                string where1 = "";
                string sabtDate1, sabtDate2;
                if (radioButton_Mosavi.Checked)
                {
                    DateTime ds1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text);
                    sabtDate1 = ds1.ToString();
                    sabtDate2 = sabtDate1.Substring(0, sabtDate1.IndexOf(' '));
                    where1 += " AND (  dbo.KartonParvandeh.SabtDate='" + sabtDate2 + "') ";
                }
                else if (radioButton_Kamtar.Checked)
                {
                    DateTime ds1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text);
                    sabtDate1 = ds1.ToString();
                    sabtDate2 = sabtDate1.Substring(0, sabtDate1.IndexOf(' '));
                    where1 += " AND (  dbo.KartonParvandeh.SabtDate<'" + sabtDate2 + "') ";
                }
                else if (radioButton_Bishtar.Checked)
                {
                    DateTime ds1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text);
                    sabtDate1 = ds1.ToString();
                    sabtDate2 = sabtDate1.Substring(0, sabtDate1.IndexOf(' '));
                    where1 += " AND (  dbo.KartonParvandeh.SabtDate>'" + sabtDate2 + "') ";
                }
                else if (radioButton_Mabayn.Checked)
                {
                    string sabtDate3, sabtDate4;
                    DateTime ds1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text);
                    sabtDate1 = ds1.ToString();
                    sabtDate3 = sabtDate1.Substring(0, sabtDate1.IndexOf(' '));
                    DateTime ds2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text);
                    sabtDate2 = ds2.ToString();
                    sabtDate4 = sabtDate2.Substring(0, sabtDate2.IndexOf(' '));
                    where1 += " AND (  dbo.KartonParvandeh.SabtDate>='" + sabtDate3 + "')  AND (  dbo.KartonParvandeh.SabtDate<='" + sabtDate4 + "') ";
                }
                // Unlike the Contain path, this always orders by ColumnSearch directly, with no
                // KartonNumber1 and KartonNumber2 split.
                myWhereStr = " Where (1=1) " + where1;
                 

                dataGridView1.DataSource = m_KartonParvandehDA.FindDTO(myWhereStr + WhereMozoId + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.Rows.Count == 0) { uiButton1.Enabled = false; }
                // The prefix jump is repeated here because the reload replaces the rows, and
                // TextChanged does not fire again on its own.
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dv.RowCount; i++)
                    {
                        if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs a Contain search for the text in textBox_Contain on the current search column,
        /// combined with the current date mode. An empty box does nothing.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                string where1 = "";
                string sabtDate1, sabtDate2;
                if (radioButton_Mosavi.Checked)
                {
                    DateTime ds1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text);
                    sabtDate1 = ds1.ToString();
                    sabtDate2 = sabtDate1.Substring(0, sabtDate1.IndexOf(' '));
                    where1 += " AND (  dbo.KartonParvandeh.SabtDate='" + sabtDate2 + "') ";
                }
                else if (radioButton_Kamtar.Checked)
                {
                    DateTime ds1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text);
                    sabtDate1 = ds1.ToString();
                    sabtDate2 = sabtDate1.Substring(0, sabtDate1.IndexOf(' '));
                    where1 += " AND (  dbo.KartonParvandeh.SabtDate<'" + sabtDate2 + "') ";
                }
                else if (radioButton_Bishtar.Checked)
                {
                    DateTime ds1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text);
                    sabtDate1 = ds1.ToString();
                    sabtDate2 = sabtDate1.Substring(0, sabtDate1.IndexOf(' '));
                    where1 += " AND (  dbo.KartonParvandeh.SabtDate>'" + sabtDate2 + "') ";
                }
                else if (radioButton_Mabayn.Checked)
                {
                    string sabtDate3, sabtDate4;
                    DateTime ds1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text);
                    sabtDate1 = ds1.ToString();
                    sabtDate3 = sabtDate1.Substring(0, sabtDate1.IndexOf(' '));
                    DateTime ds2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text);
                    sabtDate2 = ds2.ToString();
                    sabtDate4 = sabtDate2.Substring(0, sabtDate2.IndexOf(' '));
                    where1 += " AND (  dbo.KartonParvandeh.SabtDate>='" + sabtDate3 + "')  AND (  dbo.KartonParvandeh.SabtDate<='" + sabtDate4 + "') ";
                }

                if (ColumnSearch != "KartonNumber")
                {
                    myWhereStr = " Where (1=1) " + where1 + " AND (" + ColumnSearch + " Like '%" + SafeSqlText(textBox_Contain.Text) + "%') ";
                }
                else
                {
                    // Matches against KartonNumber1 and KartonNumber2 joined with a slash, so
                    // typing 12/3 finds rows whose numbers are 12 and 3. The Enter-key path in
                    // textBox_Contain_KeyDown instead matches each number on its own.
                    myWhereStr = " Where (1=1) " + where1 + "  AND ( CAST(dbo.KartonParvandeh.KartonNumber1 AS varchar(10))   + '/' + CAST(dbo.KartonParvandeh.KartonNumber2 AS varchar(5)) Like '%" + SafeSqlText(textBox_Contain.Text) + "%')";
                }


                if (ColumnSearch != "KartonNumber")
                {
                    dataGridView1.DataSource = m_KartonParvandehDA.FindDTO(myWhereStr + WhereMozoId + " Order by " + ColumnSearch + _SortMode);
                }
                else
                {
                    dataGridView1.DataSource = m_KartonParvandehDA.FindDTO(myWhereStr + WhereMozoId + " Order by  KartonNumber1 " + _SortMode + " , KartonNumber2 " + _SortMode);
                }
                if (dataGridView1.Rows.Count == 0) { uiButton1.Enabled = false; }
            }
        }

        /// <summary>
        /// Resets the splitter to a fixed 291-pixel left panel whenever the form is resized.
        /// </summary>
        private void KartonParvandehList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Each width change is saved straight away under the column's settings name. Restored
        /// widths come back through the constructor's stored-settings loop.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColKartonParvandehList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Saves the window position and size, which KartonParvandehList_Load restores the next
        /// time the form opens.
        /// </summary>
        private void KartonParvandehList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "KartonParvandehListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "KartonParvandehListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "KartonParvandehListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "KartonParvandehListFormWidth", this.Width);
        }

        /// <summary>
        /// Toggles the clicked column's visibility and then saves its visibility and width. Because
        /// the menu items use CheckOnClick, their check marks toggle themselves and stay in step
        /// with the grid.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                // Names without a case keep their visibility, but their current state is still
                // written below. The disabled KartonParvandehId item cannot be clicked, so it
                // never reaches here.
                case "Radif":
                    dataGridView1.Columns["Radif"].Visible = !dataGridView1.Columns["Radif"].Visible;
                    break;
                case "MozoName":
                    dataGridView1.Columns["MozoName"].Visible = !dataGridView1.Columns["MozoName"].Visible;
                    break;
                case "KartonNumber":
                    dataGridView1.Columns["KartonNumber"].Visible = !dataGridView1.Columns["KartonNumber"].Visible;
                    break;
                case "PooshehNo":
                    dataGridView1.Columns["PooshehNo"].Visible = !dataGridView1.Columns["PooshehNo"].Visible;
                    break;
                case "Sharh":
                    dataGridView1.Columns["Sharh"].Visible = !dataGridView1.Columns["Sharh"].Visible;
                    break;
                case "PooshehItems":
                    dataGridView1.Columns["PooshehItems"].Visible = !dataGridView1.Columns["PooshehItems"].Visible;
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
            }
            // Uses the item's Name, which the constructor set to the grid column name, so the
            // lookup must find a matching column.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColKartonParvandehList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColKartonParvandehList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Up and Down move the grid selection just as in the StartWith box. Enter runs a Contain
        /// search, filtered by the date range from DateRangeWhere.
        /// </summary>
        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
            if (dv.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    // Only the arrow keys are marked handled here, so normal typing still reaches
                    // the text box.
                    e.Handled = true;
                    if (dv.CurrentRow.Index < dv.RowCount - 1)
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                    }
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index > 0)
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
            }
            
            // Enter with an empty box does nothing, leaving the current filter in place.
            if (e.KeyCode == Keys.Return && textBox_Contain.Text.Length > 0)
            {
                if (ColumnSearch != "KartonNumber")
                {
                    // SafeSqlText doubles any apostrophes so the typed text fits inside the quoted
                    // Like pattern.
                    myWhereStr = " Where (1=1) " + DateRangeWhere() + " AND (" + ColumnSearch + " Like '%" + SafeSqlText(textBox_Contain.Text) + "%') ";
                }
                else
                {
                    // Each number is tested on its own with Like, unlike the joined number/number
                    // form used by button_Biyab_Click.
                    myWhereStr = " Where (1=1) " + DateRangeWhere() + " AND ( KartonNumber1 Like '%" + SafeSqlText(textBox_Contain.Text) + "%' OR  KartonNumber2 Like '%" + SafeSqlText(textBox_Contain.Text) + "%')";
                }

                if (ColumnSearch != "KartonNumber")
                {
                    dataGridView1.DataSource = m_KartonParvandehDA.FindDTO(myWhereStr + WhereMozoId + " Order by " + ColumnSearch + _SortMode);
                }
                else
                {
                    dataGridView1.DataSource = m_KartonParvandehDA.FindDTO(myWhereStr + WhereMozoId + " Order by  KartonNumber1 " + _SortMode + " , KartonNumber2 " + _SortMode);
                }
                if (dataGridView1.Rows.Count == 0) { uiButton1.Enabled = false; }
            }
        }

        /// <summary>
        /// Rebuilds WhereMozoId from all checked combo rows and the combo's display text from their
        /// names, then reloads the grid. For example, with MozoIds 3 and 7 checked, the loop
        /// produces "dbo.KartonParvandeh.MozoId =3 OR  dbo.KartonParvandeh.MozoId =7 OR ", and the
        /// trim and wrap turn that into " AND ( ... =3 OR ... =7 )".
        /// </summary>
        private void checkedComboBox1_CheckedValuesChanged(object sender, EventArgs e)
        {
            checkedComboBox1.Text = "";
            WhereMozoId = "";
            for (int i = 0; i < checkedComboBox1.DropDownList.RowCount; i++)
            {
                checkedComboBox1.DropDownList.Row = i;
                // The drop-down is walked by moving its Row cursor. GetValue then reads the
                // IsSelected flag of the row under the cursor.
                object myBool = checkedComboBox1.DropDownList.GetValue("IsSelected");
                bool bl = Convert.ToBoolean(myBool);

                int myId = Convert.ToInt32(checkedComboBox1.DropDownList.GetValue("MozoId"));
                string myShahrStr = Convert.ToString(checkedComboBox1.DropDownList.GetValue("MozoName"));
                // Unchecked rows add nothing, so with nothing checked WhereMozoId stays empty and
                // no Mozo filter is applied.
                if (bl)
                {
                    WhereMozoId = WhereMozoId + @" dbo.KartonParvandeh.MozoId =" + myId + " OR ";
                    checkedComboBox1.Text = checkedComboBox1.Text + myShahrStr + ", ";
                }
            }
            if (WhereMozoId.Length > 0)
            {
                // Removes the trailing "OR " and leaves a single space before the closing
                // parenthesis added on the next line.
                WhereMozoId = WhereMozoId.Substring(0, WhereMozoId.Length - 3);
                WhereMozoId = " AND (" + WhereMozoId + ")";
            }

            // Always orders by ColumnSearch as it stands, with no KartonNumber split, and keeps
            // the current myWhereStr.
            dataGridView1.DataSource = m_KartonParvandehDA.FindDTO(myWhereStr + WhereMozoId + " Order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Reloads the Mozo list on every click so that newly added Mozo rows appear. It also
        /// clears all checks and the Mozo filter, but the grid is not re-queried here.
        /// </summary>
        private void checkedComboBox1_Click(object sender, EventArgs e)
        {
            checkedComboBox1.DropDownList.ClearItems();
            checkedComboBox1.Text = "";
            WhereMozoId = "";
            DataSet ds = m_MozoDA.FindAllMozo();
            for (int i = 0; i < ds.Tables["Mozo"].Rows.Count; i++)
            {
                checkedComboBox1.DropDownList.AddItem();
                checkedComboBox1.DropDownList.Row = i;
                checkedComboBox1.DropDownList.SetValue("MozoId", Convert.ToInt32(ds.Tables["Mozo"].Rows[i]["MozoId"]));
                checkedComboBox1.DropDownList.SetValue("MozoName", Convert.ToString(ds.Tables["Mozo"].Rows[i]["MozoName"]));
            }
            if (checkedComboBox1.DropDownList.RowCount > 0) { checkedComboBox1.DropDownList.Row = 0; }
        }

        /// <summary>
        /// A date that is not ten characters long, or that ShamsiDateIsTrue rejects, shows a
        /// message. Focus is put back in the box, and e.Cancel stops it from being left.
        /// </summary>
        private void maskedEditBox_Mosavi_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Ten characters matches the full 0000/00/00 mask, that is eight digits and two
            // slashes.
            if (maskedEditBox_Mosavi.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
            }
            else
            {
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mosavi.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same length and ShamsiDateIsTrue checks as the equality box, applied to the less-than
        /// date.
        /// </summary>
        private void maskedEditBox_Kamtar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Kamtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
            }
            else
            {
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Kamtar.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Kamtar.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same checks, applied to the greater-than date.
        /// </summary>
        private void maskedEditBox_Bishtar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Bishtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
            }
            else
            {
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Bishtar.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Bishtar.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same checks, applied to the start of the between range.
        /// </summary>
        private void maskedEditBox_Mabayn1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }
            else
            {
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mabayn1.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same checks, applied to the end of the between range. Nothing checks that the end falls
        /// on or after the start.
        /// </summary>
        private void maskedEditBox_Mabayn2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }
            else
            {
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mabayn2.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Each date-mode radio enables its own date box and search button. Because the radios are
        /// exclusive, the handler also runs when its radio is cleared, which disables those
        /// controls again.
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
        /// The all-dates mode has no date box, so only its button is toggled.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            button_Hame.Enabled = radioButton_Hame.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Replaces myWhereStr with only the equality date condition, which drops any Contain text
        /// filter. The Mozo filter, sort column and direction are kept.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            string sabtDate1, sabtDate2;
            DateTime ds1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text);
            sabtDate1 = ds1.ToString();
            sabtDate2 = sabtDate1.Substring(0, sabtDate1.IndexOf(' '));
            // Written with uppercase WHERE, unlike the other builders. SQL keywords are not
            // case-sensitive.
            myWhereStr = " WHERE (1=1) " ;
            myWhereStr += " AND (  dbo.KartonParvandeh.SabtDate='" + sabtDate2 + "') ";
           
            dataGridView1.DataSource = m_KartonParvandehDA.FindDTO(myWhereStr + WhereMozoId + " Order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Same as button_Mosavi_Click, but keeps records whose SabtDate is strictly before the
        /// chosen date.
        /// </summary>
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            string sabtDate1, sabtDate2;
            DateTime ds1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text);
            sabtDate1 = ds1.ToString();
            sabtDate2 = sabtDate1.Substring(0, sabtDate1.IndexOf(' '));
            myWhereStr = " WHERE (1=1) ";
            myWhereStr += " AND (  dbo.KartonParvandeh.SabtDate<'" + sabtDate2 + "') ";
           
            dataGridView1.DataSource = m_KartonParvandehDA.FindDTO(myWhereStr + WhereMozoId + " Order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Keeps records whose SabtDate is strictly after the chosen date.
        /// </summary>
        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            string sabtDate1, sabtDate2;
            DateTime ds1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text);
            sabtDate1 = ds1.ToString();
            sabtDate2 = sabtDate1.Substring(0, sabtDate1.IndexOf(' '));
            myWhereStr = " WHERE (1=1) ";
            myWhereStr += " AND (  dbo.KartonParvandeh.SabtDate>'" + sabtDate2 + "') ";
            dataGridView1.DataSource = m_KartonParvandehDA.FindDTO(myWhereStr + WhereMozoId + " Order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Both ends come from the two between boxes. Both bounds are inclusive, so choosing the
        /// same date twice behaves like the equality mode.
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            string sabtDate1, sabtDate2;
            string sabtDate3, sabtDate4;
            DateTime ds1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text);
            sabtDate1 = ds1.ToString();
            sabtDate3 = sabtDate1.Substring(0, sabtDate1.IndexOf(' '));
            DateTime ds2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text);
            sabtDate2 = ds2.ToString();
            sabtDate4 = sabtDate2.Substring(0, sabtDate2.IndexOf(' '));
            myWhereStr = " WHERE (1=1) ";
            myWhereStr += " AND (  dbo.KartonParvandeh.SabtDate>='" + sabtDate3 + "')  AND (  dbo.KartonParvandeh.SabtDate<='" + sabtDate4 + "') ";
            
            dataGridView1.DataSource = m_KartonParvandehDA.FindDTO(myWhereStr + WhereMozoId + " Order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Removes every date condition and keeps only the Mozo filter, so all records are listed.
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {
            myWhereStr = " WHERE (1=1) ";
            dataGridView1.DataSource = m_KartonParvandehDA.FindDTO(myWhereStr + WhereMozoId + " Order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Inserts each row that the import form prepared, one Insert call per row. The grid is not
        /// reloaded afterwards.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ImportKartonParvandehFromExcelForm f = new ImportKartonParvandehFromExcelForm();
            if (f.ShowDialog() == DialogResult.OK)
            {
                KartonParvandeh_DataSet my_KartonParvandeh_DS = f.my_KartonParvandeh_DS;
                // The date, time and weekday are computed once before the loop, so every imported
                // row shares the same SabtDate, SabtTime and SabtDay.
                string myShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                DateTime ds1 = m_CommonDA.ShamsiToMiladi(myShamsi);
                string myTimelong = m_CommonDA.CurrentTimeLong();
                string rozItem = m_CommonDA.RetDayOfWeak(ds1);
                // If a conversion throws partway through, the rows before it have already been
                // passed to Insert.
                for (int i = 0; i < my_KartonParvandeh_DS.Tables["KartonParvandehDT"].Rows.Count; i++)
                {
                    Model.Data.KartonParvandehDATA KartonParvandehData = new Model.Data.KartonParvandehDATA();

                    KartonParvandehData.Radif = Convert.ToInt32(my_KartonParvandeh_DS.Tables["KartonParvandehDT"].Rows[i]["Radif"]);
                    KartonParvandehData.KartonNumber1 = Convert.ToInt32(my_KartonParvandeh_DS.Tables["KartonParvandehDT"].Rows[i]["KartonNumber1"]);
                    // The KartonNumber1 value is used as the Mozo code to find the MozoId.
                    Model.Data.MozoDATA d = m_MozoDA.GetByMozoCode(KartonParvandehData.KartonNumber1.ToString());

                    if (d != null)
                    {
                        KartonParvandehData.MozoId = d.MozoId;

                    }
                    else
                    {
                        // When no Mozo matches, the row is still inserted with MozoId 1, and a
                        // message names its one-based row number.
                        KartonParvandehData.MozoId = 1;
                        MessageBox.Show("نام کارتن ردیف شماره " + (i + 1).ToString() + " یافت نشد");
                    }

                    // Imported rows always get KartonNumber2 1 and empty PooshehItems, whatever
                    // the source sheet holds.
                    KartonParvandehData.KartonNumber2 = 1;
                    KartonParvandehData.PooshehNo = Convert.ToInt32(my_KartonParvandeh_DS.Tables["KartonParvandehDT"].Rows[i]["PooshehNo"]);
                    KartonParvandehData.Sharh = SafeFarsiStr(Convert.ToString(my_KartonParvandeh_DS.Tables["KartonParvandehDT"].Rows[i]["Sharh"]));
                    KartonParvandehData.PooshehItems = "";
                    KartonParvandehData.SabtDate = ds1;
                    KartonParvandehData.SabtTime = myTimelong;
                    KartonParvandehData.SabtDay = rozItem;
                    KartonParvandehData.UserId = HomePage.CurrentUser_Data.UserId;
                    // Each record carries the current user's id.
                    m_KartonParvandehDA.Insert(KartonParvandehData);
                }
            }
        }

        /// <summary>
        /// Returns the SabtDate condition for the checked date mode, in the same format that the
        /// header-click, StartWith and Biyab handlers build inline. Keep all four in step when the
        /// SQL changes.
        /// </summary>
        private string DateRangeWhere()
        {
            if (radioButton_Mosavi.Checked)
            {
                string d = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
                return " AND (  dbo.KartonParvandeh.SabtDate='" + d.Substring(0, d.IndexOf(' ')) + "') ";
            }
            if (radioButton_Kamtar.Checked)
            {
                string d = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text).ToString();
                return " AND (  dbo.KartonParvandeh.SabtDate<'" + d.Substring(0, d.IndexOf(' ')) + "') ";
            }
            if (radioButton_Bishtar.Checked)
            {
                string d = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text).ToString();
                return " AND (  dbo.KartonParvandeh.SabtDate>'" + d.Substring(0, d.IndexOf(' ')) + "') ";
            }
            if (radioButton_Mabayn.Checked)
            {
                string d1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString();
                string d2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString();
                return " AND (  dbo.KartonParvandeh.SabtDate>='" + d1.Substring(0, d1.IndexOf(' ')) + "')  AND (  dbo.KartonParvandeh.SabtDate<='" + d2.Substring(0, d2.IndexOf(' ')) + "') ";
            }
            // With radioButton_Hame checked, or no date radio checked, no date condition is added.
            return "";
        }

        /// <summary>
        /// Applies SafeFarsiStr and then doubles each single quote, so that the result can sit
        /// inside a quoted SQL literal. For example, O'Neil becomes O''Neil.
        /// </summary>
        private string SafeSqlText(string text)
        {
            return SafeFarsiStr(text).Replace("'", "''");
        }
    }
}
