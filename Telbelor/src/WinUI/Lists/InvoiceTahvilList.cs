/*
 * Shows delivery receipts filtered by date and delivering user in the upper grid, and the items of
 * the current receipt in the lower grid. It also lets the user add, edit, delete and print a
 * receipt, and opens a delivery status form. Each filter action builds a WHERE fragment from
 * WhereTahvilDate and WhereUserTahvilDahandeh. The find buttons and header clicks can add a Like
 * or equality clause on ColumnSearch. The list is then queried again through m_InvoiceTahvilDA,
 * ordered by ColumnSearch and _SortMode. Entering a row reloads the lower grid through
 * RefreshDataGridViewDown. Column visibility and width for both grids, and the form's position and
 * size, are read from and written to per-user settings through m_SetupNetDA.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.AdvancedPrintForm;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// Lists delivery receipts in the upper grid, and the items of the current receipt in the lower
    /// grid. The grids, search boxes and toolbar are inherited from BaseList1. The date and user
    /// filters are combined into WhereSqlDataGrid.
    /// </summary>
    public class InvoiceTahvilList : BaseList1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Owns the three context menus, which are created with it, so Dispose releases them along
        /// with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the five date options. Each radio enables only its own date box or boxes and its
        /// own find button.
        /// </summary>
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        /// <summary>
        /// Each find button in the group rebuilds WhereTahvilDate from its own box. Mosavi uses =,
        /// Kamtar uses &lt;, Bishtar uses &gt;, Mabayn uses &gt;= with &lt;=, and Hame adds no date
        /// clause.
        /// </summary>
        private System.Windows.Forms.Button button_Bishtar;
        private System.Windows.Forms.Button button_Kamtar;
        private System.Windows.Forms.Button button_Mabayn;
        private System.Windows.Forms.Button button_Hame;
        private System.Windows.Forms.Button button_Mosavi;
        /// <summary>
        /// Mabayn1 supplies the &gt;= bound and Mabayn2 the &lt;= bound in button_Mabayn_Click.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn2;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn1;
        /// <summary>
        /// Every masked box uses the 0000/00/00 mask and has a Validating handler that can keep
        /// focus in it.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Bishtar;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Kamtar;
        /// <summary>
        /// All five radios sit in uiGroupBox1, which makes them a single exclusive group.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_Mabayn;
        private System.Windows.Forms.RadioButton radioButton_Bishtar;
        private System.Windows.Forms.RadioButton radioButton_Kamtar;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mosavi;
        private System.Windows.Forms.RadioButton radioButton_Hame;
        private System.Windows.Forms.RadioButton radioButton_Mosavi;
        /// <summary>
        /// Bound in the constructor to the active users plus an extra row with UserId 0. A
        /// committed selection rebuilds WhereUserTahvilDahandeh.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_User;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Column chooser for the upper grid. The constructor fills it once, with one checkable
        /// item per column after the first.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Column chooser for the lower grid. It is emptied and refilled on every call to
        /// RefreshDataGridViewDown.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        /// <summary>
        /// Row menu holding EditResid and PrintResid. A double click on a data row shows it.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        /// <summary>
        /// Ctrl+E runs the same MyEdit path as the toolbar edit button.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem EditResid;
        /// <summary>
        /// Ctrl+P builds the print dataset for the current receipt.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem PrintResid;

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base class dispose
        /// the rest.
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
        /// Designer layout. It puts the date group, user combo and label into the upper panel of
        /// splitContainer1, and wires the inherited search boxes, radios and buttons to handlers in
        /// this class. Layout stays suspended until every control is placed.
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
            this.comboBox_User = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.EditResid = new System.Windows.Forms.ToolStripMenuItem();
            this.PrintResid = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 591);
            this.panel1.Size = new System.Drawing.Size(773, 59);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.comboBox_User);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(773, 532);
            this.splitContainer1.SplitterDistance = 293;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(463, 496);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(471, 528);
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
            // button_BiyabEqual
            // 
            this.button_BiyabEqual.Click += new System.EventHandler(this.button_BiyabEqual_Click);
            // 
            // textBox_EqualTo
            // 
            this.textBox_EqualTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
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
            this.uiGroupBox1.Location = new System.Drawing.Point(13, 194);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(261, 193);
            this.uiGroupBox1.TabIndex = 9;
            this.uiGroupBox1.Text = "محدوده تاريخ تحویل  ";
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
            // comboBox_User
            // 
            this.comboBox_User.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_User.FormattingEnabled = true;
            this.comboBox_User.Location = new System.Drawing.Point(13, 393);
            this.comboBox_User.Name = "comboBox_User";
            this.comboBox_User.Size = new System.Drawing.Size(157, 24);
            this.comboBox_User.TabIndex = 42;
            this.comboBox_User.SelectionChangeCommitted += new System.EventHandler(this.comboBox_User_SelectionChangeCommitted);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(175, 393);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 21);
            this.label4.TabIndex = 41;
            this.label4.Text = "کاربر تحویل دهنده";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip2.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip2.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip2_ItemClicked);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EditResid,
            this.PrintResid});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip3.Size = new System.Drawing.Size(174, 48);
            // 
            // EditResid
            // 
            this.EditResid.Name = "EditResid";
            this.EditResid.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E;
            this.EditResid.Size = new System.Drawing.Size(173, 22);
            this.EditResid.Text = "اصلاح رسید";
            this.EditResid.Click += new System.EventHandler(this.EditResid_Click);
            // 
            // PrintResid
            // 
            this.PrintResid.Name = "PrintResid";
            this.PrintResid.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P;
            this.PrintResid.Size = new System.Drawing.Size(173, 22);
            this.PrintResid.Text = "چاپ رسید";
            this.PrintResid.Click += new System.EventHandler(this.PrintResid_Click);
            // 
            // InvoiceTahvilList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(773, 672);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "InvoiceTahvilList";
            this.Text = "InvoiceTahvilList";
            this.Load += new System.EventHandler(this.InvoiceTahvilList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoiceTahvilList_FormClosed);
            this.Resize += new System.EventHandler(this.InvoiceTahvilList_Resize);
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
            this.contextMenuStrip3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region ClassDefine

        /// <summary>
        /// Used only in the constructor, to load active users for comboBox_User.
        /// </summary>
        private DA.UserDA m_UserDA;
        /// <summary>
        /// Converts between Shamsi text and dates, checks Shamsi dates and formats numbers for the
        /// grids.
        /// </summary>
        private DA.CommonDA m_CommonDA;
        /// <summary>
        /// Runs every receipt list query. It also does the by-id reads and the delete used by edit,
        /// print and delete.
        /// </summary>
        private DA.InvoiceTahvilDA m_InvoiceTahvilDA;
        /// <summary>
        /// Loads the item rows shown in the lower grid for one receipt id.
        /// </summary>
        private DA.InvoiceTahvilItemDA m_InvoiceTahvilItemDA;
        /// <summary>
        /// Reads and writes per-user settings: column visibility and width for both grids, and the
        /// form's position and size.
        /// </summary>
        private DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Reads per-machine flags. Here that is the flag choosing which search box gets focus on
        /// open.
        /// </summary>
        private DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Used only by PrintResid_Click, to look up each item's invoice number and customer.
        /// </summary>
        private InvoiceDA m_InvoiceDA;
        /// <summary>
        /// Used only by PrintResid_Click, to look up each item's product code, name and groups.
        /// </summary>
        private ProductDA m_ProductDA;

        #endregion

        /// <summary>
        /// Both clauses start with " AND ", so they can be appended after " where (1=1) " in any
        /// combination, including when one or both are empty.
        /// </summary>
        private string WhereTahvilDate = "";
        /// <summary>
        /// Empty means no user restriction. Choosing the combo's row with UserId 0 produces that.
        /// </summary>
        private string WhereUserTahvilDahandeh = "";
        /// <summary>
        /// Holds the last full filter. Add, edit, delete and the StartWith radio requery with it,
        /// so they keep whatever filter was last applied.
        /// </summary>
        private string WhereSqlDataGrid = "";
        /// <summary>
        /// Used both as the ORDER BY column and as the grid column searched. It must match a grid
        /// column Name and a column the SQL accepts.
        /// </summary>
        private string ColumnSearch = "InvoiceTahvilNumber";
        /// <summary>
        /// Compared literally against " ASC ", spaces included.
        /// </summary>
        string _SortMode = " ASC ";
        /// <summary>
        /// Set by dataGridView1_CellDoubleClick and read by dataGridView1_MouseDoubleClick.
        /// </summary>
        bool _TitleClick = false;
        /// <summary>
        /// Scratch reference reused while building menu items in the constructor and in
        /// RefreshDataGridViewDown. Each item is added to its menu before the next one is created.
        /// </summary>
        ToolStripMenuItem t1;

        public InvoiceTahvilList()
        {
            // Must run first, because every later step reads or sets designer controls.
            InitializeComponent();

            #region Define Objects

            // Every data object is created before any query. m_CommonDA is needed right below for
            // the date boxes.
            m_UserDA = new DA.UserDA();
            m_CommonDA = new DA.CommonDA();
            m_InvoiceTahvilDA = new DA.InvoiceTahvilDA();
            m_SetupNetDA = new DA.SetupNetDA();
            m_MyPcDefaultDA = new DA.MyPcDefaultDA();
            m_InvoiceTahvilItemDA = new DA.InvoiceTahvilItemDA();
            m_InvoiceDA = new InvoiceDA();
            m_ProductDA = new ProductDA();
            #endregion

            // Replaces the caption set in the designer.
            Text = "رسیدهای اقلام فاکتور";

            tabControl1.TabPages[0].Text = "ليست رسیدها";


            // uiButton1 starts disabled and is enabled below only when the first query returns
            // rows.
            panel1.Visible = false;
            uiButton1.Enabled = false;

            // Every date box starts at today's Shamsi date, so each option works without typing.
            // MiladiToShamsi must return text that fills the 10-character mask, or the Validating
            // handlers reject it.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);

            // The text up to the first space is taken as the date part. For a value rendered as
            // "3/21/2024 12:00:00 AM" the filter compares against '3/21/2024'. With no space,
            // IndexOf returns -1 and Substring throws ArgumentOutOfRangeException.
            string FirstDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
            string FirstSubString = FirstDate.Substring(0, FirstDate.IndexOf(' '));
            // Matches the clause button_Mosavi_Click builds, so the list opens as if the checked
            // Mosavi option had been applied.
            WhereTahvilDate = " AND ( dbo.InvoiceTahvil.TahvilDate='" + FirstSubString + "') ";


            // A synthetic row with UserId 0 is added to the active users, so the combo can offer
            // "all users". comboBox_User_SelectionChangeCommitted treats 0 as no user filter.
            DataSet users = new DataSet();
            // Only users with IsActive = 1 are listed. The result must have a Users table with
            // UserName and UserId columns, which the lines below use.
            users = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) ");
            // The extra row is added after the loaded users, so it comes last in the table.
            DataRow drUser = users.Tables["Users"].NewRow();
            drUser["UserName"] = "همه کاربران";
            drUser["UserId"] = 0;
            users.Tables["Users"].Rows.Add(drUser);
            // With DisplayMember and ValueMember set, SelectedValue returns the UserId of the
            // chosen row.
            comboBox_User.DataSource = users.Tables["Users"];
            comboBox_User.DisplayMember = "UserName";
            comboBox_User.ValueMember = "UserId";
            // This only drops the local reference. The table stays bound as the combo's
            // DataSource.
            users = null;
            // Preselects the logged-in user. The user clause below reads the value back from the
            // combo.
            comboBox_User.SelectedValue = HomePage.CurrentUser_Data.UserId;

            // The list opens filtered to the current user and to today's date.
            WhereUserTahvilDahandeh = " AND (dbo.InvoiceTahvil.UserTahvilDahandeh = " + Convert.ToInt32(comboBox_User.SelectedValue) + ") ";

            // Example: with date part D and user 5 this is " where (1=1)  AND (
            // dbo.InvoiceTahvil.TahvilDate='D')  AND (dbo.InvoiceTahvil.UserTahvilDahandeh = 5) ".
            WhereSqlDataGrid = " where (1=1) " + WhereTahvilDate + WhereUserTahvilDahandeh;

            // radioButton_Mosavi is already checked in the designer before its CheckedChanged
            // handler is attached, so this assignment raises no event. The Enabled lines below
            // therefore set the other date options' initial state themselves.
            radioButton_Mosavi.Checked = true;

            // No CheckedChanged has run for the four unchecked options, so their inputs are
            // disabled here.
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            button_Hame.Enabled = false;

            // ORDER BY is appended after the WHERE fragment, so the first load is by
            // InvoiceTahvilNumber ASC. Every later query is built the same way.
            dataGridView1.DataSource = m_InvoiceTahvilDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);


            // From here on, every query keeps the rule that uiButton1 is enabled only while the
            // grid has rows.
            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
                uiButton1.Enabled = false;


            // Columns are addressed by DTO property name. If one of these properties is renamed,
            // the lookup finds no column and the assignment fails.
            dataGridView1.Columns["InvoiceTahvilId"].Visible = false;
            dataGridView1.Columns["InvoiceTahvilNumber"].HeaderText = "شماره رسید تحویل";
            dataGridView1.Columns["TahvilDate"].HeaderText = "تاريخ تحویل";
            dataGridView1.Columns["TahvilTime"].HeaderText = "ساعت تحویل";
            dataGridView1.Columns["UserName"].HeaderText = "کاربر تحویل دهنده";
            dataGridView1.Columns["TahvilGirandeh"].HeaderText = "تحویل گیرنده";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات";

            // Shows the sort direction that was in effect when the form was built.
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";



            // Saved upper-grid entries for this user, all named with the ColInvoiceTahvilList
            // prefix. An empty list means nothing has been saved yet.
            IList<ListColumnDTO> CurrentUserListColumn_InvoiceTahvilList = new List<ListColumnDTO>();
            CurrentUserListColumn_InvoiceTahvilList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColInvoiceTahvilList");

            // First run for this user: the menu is built and a default layout is saved. The grid
            // keeps the visibility it got from binding.
            if (CurrentUserListColumn_InvoiceTahvilList.Count == 0)
            {
                // Index 0 is skipped, so the first DTO column never gets a menu item. This assumes
                // that column is the hidden InvoiceTahvilId.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {

                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    // InvoiceTahvilNumber can't be unchecked, because its menu item is disabled.
                    // It is also the default ColumnSearch.
                    if (t1.Name == "InvoiceTahvilNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        // Saved as shown here. The next block writes it again together with a
                        // width.
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColInvoiceTahvilList" + t1.Name, true);
                    }
                    // With no saved layout, these six columns are stored as shown at width 100.
                    // Any other column gets a menu item but no saved entry.
                    if (t1.Name == "InvoiceTahvilNumber" || t1.Name == "TahvilDate" || t1.Name == "TahvilTime" || t1.Name == "UserName" || t1.Name == "TahvilGirandeh" || t1.Name == "Description")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColInvoiceTahvilList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColInvoiceTahvilList" + t1.Name, 100);
                    }


                    // Items are added in grid column order, so the menu lists the columns in the
                    // same order as the grid.
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                // A saved layout exists, so each column's visibility and width come from its saved
                // entry.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;

                    // Every column is hidden first. Only a saved entry with HasShow true brings it
                    // back, so a column with no saved entry stays hidden.
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;

                    // The saved list was read before this write. A matching entry found below
                    // therefore still applies its own HasShow to this column.
                    if (t1.Name == "InvoiceTahvilNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColInvoiceTahvilList" + t1.Name, true);
                    }

                    // Saved names are the prefix "ColInvoiceTahvilList" followed by the grid
                    // column Name. Renaming a DTO property orphans that user's saved setting.
                    for (int j = 0; j < CurrentUserListColumn_InvoiceTahvilList.Count; j++)
                    {
                        if ("ColInvoiceTahvilList" + t1.Name == CurrentUserListColumn_InvoiceTahvilList[j].Name)
                        {

                            t1.Checked = CurrentUserListColumn_InvoiceTahvilList[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = CurrentUserListColumn_InvoiceTahvilList[j].HasShow;
                            // Setting Width to a different value raises the grid's
                            // ColumnWidthChanged event, and its handler stores the width again.
                            dataGridView1.Columns[t1.Name].Width = CurrentUserListColumn_InvoiceTahvilList[j].ColWidth;

                            // The first entry with the matching name decides. Any later duplicate
                            // is ignored.
                            break;
                        }
                    }

                    contextMenuStrip1.Items.Add(t1);
                }
            }
            // Attached only after every item exists, so a right click on the grid shows the whole
            // chooser.
            dataGridView1.ContextMenuStrip = contextMenuStrip1;



            // -1 matches no receipt, so the lower grid is emptied while its columns and menu are
            // still set up.
            if (dataGridView1.Rows.Count > 0)
            {
                // The lower grid is filled for the first row here, without waiting for a RowEnter.
                int Selectedcodgrid = Convert.ToInt32(dataGridView1.Rows[0].Cells["InvoiceTahvilId"].Value);
                RefreshDataGridViewDown(Selectedcodgrid);
            }
            else
                RefreshDataGridViewDown(-1);


            // Shows which column the search boxes act on. Header clicks change both ColumnSearch
            // and this label.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            // This is a per-machine setting, keyed by the lowercased host name. It picks which
            // search box gets focus on open.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                textBox_Contain.Select();
                // SendKeys queues the key for whichever control has focus when the key is
                // processed.
                SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_StartWith.Select();
                SendKeys.Send("{LEFT}");
            }

        }

        /// <summary>
        /// Doubles single quotes so the text can sit inside a '...' SQL literal. For example, it's
        /// becomes it''s. A null value is returned as null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// A RowIndex of -1 is skipped. Every other row entered reloads the lower grid and rebuilds
        /// its column menu.
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // InvoiceTahvilId is hidden but still bound, so its cell holds the receipt id.
                int Selectedcodgrid = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["InvoiceTahvilId"].Value);
                RefreshDataGridViewDown(Selectedcodgrid);
            }
        }

        /// <summary>
        /// Runs after the constructor. It only restores the saved geometry and adjusts the
        /// inherited toolbar.
        /// </summary>
        private void InvoiceTahvilList_Load(object sender, EventArgs e)
        {
            #region Left, Top, Height, Width
            // These four names must match the ones InvoiceTahvilList_FormClosed writes.
            int FormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilListFormLeft");
            int FormTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilListFormTop");
            int FormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilListFormHeight");
            int FormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilListFormWidth");

            // A saved height or width of 0 means no geometry has been stored yet, so the designer
            // size is kept. Left and Top are applied as saved, even when 0.
            if (FormHeight > 0 & FormWidth > 0)
            {
                // Position is applied before size, and all four values are taken exactly as
                // stored.
                Left = FormLeft;
                Top = FormTop;
                Height = FormHeight;
                Width = FormWidth;
            }

            #endregion

            // The base toolbar's print button opens the delivery status form here (see
            // Print_toolStripButton_Click), and Sayer is hidden.
            Print_toolStripButton.Text = "وضعیت اقلام تحویلی فاکتور  F9";
            Print_toolStripButton.Width = 200;
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;
        }

        /// <summary>
        /// Runs on every row change. The headers are set before the menu is built, because each
        /// menu item copies its column's HeaderText.
        /// </summary>
        private void RefreshDataGridViewDown(int codGrid)
        {
            // The id is concatenated into the WHERE, so id 42 gives "InvoiceTahvilId = 42". -1
            // matches no receipt and leaves the grid empty. Items are ordered by
            // InvoiceTahvilItemId.
            dataGridView2.DataSource = m_InvoiceTahvilItemDA.FindDTO(" WHERE     (dbo.InvoiceTahvil.InvoiceTahvilId = " + codGrid + ") Order By dbo.InvoiceTahvilItem.InvoiceTahvilItemId ");

            // These settings run after every rebind, so each receipt's items get the same headers
            // and hidden ids.
            dataGridView2.Columns["InvoiceTahvilId"].Visible = false;
            dataGridView2.Columns["InvoiceTahvilItemId"].Visible = false;
            dataGridView2.Columns["FullName"].HeaderText = "طرف حساب فاکتور";
            dataGridView2.Columns["InvoiceNumber"].HeaderText = "شماره فاکتور";
            dataGridView2.Columns["InvoiceDate"].HeaderText = "تاریخ فاکتور";
            dataGridView2.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            dataGridView2.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            dataGridView2.Columns["ProductCode"].HeaderText = "کد کالا";
            dataGridView2.Columns["ProductName"].HeaderText = "نام کالا";
            dataGridView2.Columns["FewTahvil"].HeaderText = "تعداد تحویلی";
            dataGridView2.Columns["Description"].HeaderText = "توضیحات";

            #region Col
            // Cleared first because this method runs on each row enter. Without it the items would
            // pile up.
            contextMenuStrip2.Items.Clear();
            // Read again on every row change, so changes saved from contextMenuStrip2 apply to the
            // next receipt shown.
            IList<ListColumnDTO> CurrentUserListColumn_InvoiceTahvilListDown = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilListDown");
            // No saved entries yet: each listed column is saved as shown at width 100, and the
            // grid keeps the visibility it got from binding.
            if (CurrentUserListColumn_InvoiceTahvilListDown.Count == 0)
            {
                // Starts at 2 to skip the two hidden id columns. This depends on the DTO's column
                // order.
                for (int i = 2; i < dataGridView2.ColumnCount; i++)
                {
                    // Only these nine columns get menu items. Any other column after index 1 stays
                    // out of the menu and keeps its visibility.
                    if (dataGridView2.Columns[i].Name == "FullName" ||
                        dataGridView2.Columns[i].Name == "ProductMainGroupName" ||
                        dataGridView2.Columns[i].Name == "ProductSubGroupName" ||
                        dataGridView2.Columns[i].Name == "ProductCode" ||
                        dataGridView2.Columns[i].Name == "ProductName" ||
                        dataGridView2.Columns[i].Name == "InvoiceNumber" ||
                        dataGridView2.Columns[i].Name == "InvoiceDate" ||
                        dataGridView2.Columns[i].Name == "FewTahvil" ||
                        dataGridView2.Columns[i].Name == "Description")
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView2.Columns[i].HeaderText;
                        t1.Name = dataGridView2.Columns[i].Name;

                        // Every listed column is seeded as shown at width 100. ProductName is also
                        // disabled in the menu, so it can't be unchecked.
                        if (t1.Name == "ProductName")
                        {
                            t1.Enabled = false;
                            t1.Checked = true;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilListDown" + t1.Name, true);
                        }

                        // Runs for every listed column, ProductName included, so ProductName's
                        // flag is written twice.
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilListDown" + t1.Name, true);
                        // Writes width 100 to the settings only. The grid column's actual width is
                        // not changed here.
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilListDown" + t1.Name, 100);

                        if (dataGridView2.Columns[i].Name == "FullName" ||
                            dataGridView2.Columns[i].Name == "ProductMainGroupName" ||
                            dataGridView2.Columns[i].Name == "ProductSubGroupName" ||
                            dataGridView2.Columns[i].Name == "ProductCode" ||
                            dataGridView2.Columns[i].Name == "ProductName" ||
                            dataGridView2.Columns[i].Name == "InvoiceNumber" ||
                            dataGridView2.Columns[i].Name == "InvoiceDate" ||
                            dataGridView2.Columns[i].Name == "FewTahvil" ||
                            dataGridView2.Columns[i].Name == "Description")
                        {
                            contextMenuStrip2.Items.Add(t1);
                        }
                    }
                }
            }
            else
            {
                // Saved entries exist: the same nine columns, each decided by the list read above.
                for (int i = 2; i < dataGridView2.ColumnCount; i++)
                {
                    if (dataGridView2.Columns[i].Name == "FullName" ||
                        dataGridView2.Columns[i].Name == "ProductMainGroupName" ||
                        dataGridView2.Columns[i].Name == "ProductSubGroupName" ||
                        dataGridView2.Columns[i].Name == "ProductCode" ||
                        dataGridView2.Columns[i].Name == "ProductName" ||
                        dataGridView2.Columns[i].Name == "InvoiceNumber" ||
                        dataGridView2.Columns[i].Name == "InvoiceDate" ||
                        dataGridView2.Columns[i].Name == "FewTahvil" ||
                        dataGridView2.Columns[i].Name == "Description")
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView2.Columns[i].HeaderText;
                        t1.Name = dataGridView2.Columns[i].Name;
                        t1.Checked = false;
                        // Hidden first. Only a matching saved entry below shows it again and
                        // restores its width.
                        dataGridView2.Columns[t1.Name].Visible = false;

                        // ProductName is saved and checked as shown here. The loop below still
                        // applies its stored HasShow to the grid and to the item.
                        if (t1.Name == "ProductName")
                        {
                            t1.Checked = true;
                            t1.Enabled = false;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilListDown" + t1.Name, true);
                        }

                        for (int j = 0; j < CurrentUserListColumn_InvoiceTahvilListDown.Count; j++)
                        {
                            // Entry names are the prefix InvoiceTahvilListDown plus the column
                            // Name, the same form UpdateBool and UpdateId write.
                            if ("InvoiceTahvilListDown" + t1.Name == CurrentUserListColumn_InvoiceTahvilListDown[j].Name)
                            {
                                t1.Checked = CurrentUserListColumn_InvoiceTahvilListDown[j].HasShow;
                                dataGridView2.Columns[t1.Name].Visible = CurrentUserListColumn_InvoiceTahvilListDown[j].HasShow;
                                // Restoring a width here can raise ColumnWidthChanged. Its handler
                                // stores the width, because saved entries now exist.
                                dataGridView2.Columns[t1.Name].Width = CurrentUserListColumn_InvoiceTahvilListDown[j].ColWidth;
                                break;
                            }
                        }

                        if (dataGridView2.Columns[i].Name == "FullName" ||
                            dataGridView2.Columns[i].Name == "ProductMainGroupName" ||
                            dataGridView2.Columns[i].Name == "ProductSubGroupName" ||
                            dataGridView2.Columns[i].Name == "ProductCode" ||
                            dataGridView2.Columns[i].Name == "ProductName" ||
                            dataGridView2.Columns[i].Name == "InvoiceNumber" ||
                            dataGridView2.Columns[i].Name == "InvoiceDate" ||
                            dataGridView2.Columns[i].Name == "FewTahvil" ||
                            dataGridView2.Columns[i].Name == "Description")
                        {
                            contextMenuStrip2.Items.Add(t1);
                        }
                    }
                }
            }
            // The same strip instance is attached again, now holding the freshly built items.
            dataGridView2.ContextMenuStrip = contextMenuStrip2;
            #endregion
        }

        #region dataGridView1_State
        #region dataGridView1_StateAction

        /// <summary>
        /// Formatting is by position: index 2 is shown as a Shamsi date. Only the displayed text
        /// changes, and reordering the DTO's properties moves this format to another column.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The cell value must convert with Convert.ToDateTime. MiladiToShamsi turns it into
            // the displayed Shamsi text.
            if (e.ColumnIndex == 2)
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
        }
        /// <summary>
        /// The ColInvoiceTahvilList prefix lets the constructor's restore loop find this entry on
        /// the next open.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Stores the width on every change, including changes made in code.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColInvoiceTahvilList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }
        #endregion
        #region dataGridView2_StateAction

        /// <summary>
        /// The number format at index 9 and the date at index 4 are by position. They follow the
        /// DTO's column order.
        /// </summary>
        protected override void dataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // FixedMyNumber receives the value's text. ToString is called on the value, so it must
            // not be null.
            if (e.ColumnIndex == 9)
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());

            else if (e.ColumnIndex == 4)//InvoiceDate
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));

        }
        /// <summary>
        /// The width is written only after the user has saved lower-grid settings. Before that,
        /// width changes are not stored. The settings are read again on every change.
        /// </summary>
        protected override void dataGridView2_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // The whole saved list is read only to test whether any entry exists.
            IList<ListColumnDTO> CurrentUserListColumn = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilListDown");
            if (CurrentUserListColumn.Count > 0)
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilListDown" + e.Column.Name, dataGridView2.Columns[e.Column.Name].Width);
        }
        #endregion
        #endregion

        /// <summary>
        /// The item's check mark toggles through CheckOnClick, and the column's visibility toggles
        /// here. The two stay in step only because both start from the same value. The new state
        /// and width are then saved.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(Object sender, ToolStripItemClickedEventArgs e)
        {
            // Only the six named columns have cases. Any other item leaves its column unchanged,
            // but its current state is still saved below.
            switch (e.ClickedItem.Name)
            {
                case "InvoiceTahvilNumber":
                    dataGridView1.Columns["InvoiceTahvilNumber"].Visible = !dataGridView1.Columns["InvoiceTahvilNumber"].Visible;
                    break;
                case "TahvilDate":
                    dataGridView1.Columns["TahvilDate"].Visible = !dataGridView1.Columns["TahvilDate"].Visible;
                    break;
                case "TahvilTime":
                    dataGridView1.Columns["TahvilTime"].Visible = !dataGridView1.Columns["TahvilTime"].Visible;
                    break;
                case "UserName":
                    dataGridView1.Columns["UserName"].Visible = !dataGridView1.Columns["UserName"].Visible;
                    break;
                case "TahvilGirandeh":
                    dataGridView1.Columns["TahvilGirandeh"].Visible = !dataGridView1.Columns["TahvilGirandeh"].Visible;
                    break;
                case "Description":
                    dataGridView1.Columns["Description"].Visible = !dataGridView1.Columns["Description"].Visible;
                    break;
            }
            // Every item was created from a grid column's Name, so this lookup finds a column.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColInvoiceTahvilList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            // Width is saved along with visibility, so a column shown again keeps its width on the
            // next open.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColInvoiceTahvilList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Saved here and restored in InvoiceTahvilList_Load. A height or width of 0 would make the
        /// next open ignore the saved geometry.
        /// </summary>
        private void InvoiceTahvilList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Written on every close under the same four names InvoiceTahvilList_Load reads.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilListFormLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilListFormTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilListFormHeight", Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilListFormWidth", Width);
        }

        /// <summary>
        /// Requeries with the current filter and sort after the dialog closes, whatever the dialog
        /// result.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            // No argument means a new receipt. MyEdit passes an existing receipt to the same form.
            InvoiceTahvilForm frm = new InvoiceTahvilForm();
            frm.ShowDialog();

            // The active filter is kept, so a new receipt appears only if it matches. For example,
            // with the date filter set to today, a receipt dated another day is not listed.
            dataGridView1.DataSource = m_InvoiceTahvilDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                // With no rows, no row can be entered, so the lower grid is cleared here.
                RefreshDataGridViewDown(-1);
                uiButton1.Enabled = false;
            }
        }

        /// <summary>
        /// The receipt is read again by id before editing. Null means it was removed after the list
        /// was loaded. Callers must make sure CurrentRow is not null.
        /// </summary>
        private void MyEdit()
        {
            int codTahvilId = 0;

            codTahvilId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceTahvilId"].Value);
            Telbelor.Model.Data.InvoiceTahvilDATA theDta = m_InvoiceTahvilDA.GetById(codTahvilId);

            if (theDta == null)
            {
                MessageBox.Show("رسید مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }


            // The edit form receives the data just read, not the values in the grid row.
            InvoiceTahvilForm frm = new InvoiceTahvilForm(theDta);
            frm.ShowDialog();

            // Requery with the same filter and sort. The edited receipt drops out of the list if
            // it no longer matches.
            dataGridView1.DataSource = m_InvoiceTahvilDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                RefreshDataGridViewDown(-1);
                uiButton1.Enabled = false;
            }

        }

        /// <summary>
        /// Nothing happens when the grid has no current row.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
                MyEdit();
        }

        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            // Returns with no message when myDataBase contains "_" anywhere after its first
            // character.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }

            if (dataGridView1.CurrentRow != null)
            {
                // Only users with DeleteInvoice or SuperVisor may delete. Anyone else gets a
                // silent return.
                if (HomePage.CurrentUser_Data.DeleteInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    return;
                }
                int codTahvilId = 0;

                codTahvilId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceTahvilId"].Value);
                // Read again, so a receipt removed elsewhere shows a message instead of reaching
                // Delete.
                Telbelor.Model.Data.InvoiceTahvilDATA theDta = m_InvoiceTahvilDA.GetById(codTahvilId);

                if (theDta == null)
                {
                    MessageBox.Show("رسید مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                // OK is the "yes" button, and only OK deletes.
                if (MsgBox.ShowMessage(0, " آیا از حذف رسید مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.OK)
                {
                    m_InvoiceTahvilDA.Delete(codTahvilId);
                    // The list is reloaded with the current filter and sort, without the deleted
                    // receipt.
                    dataGridView1.DataSource = m_InvoiceTahvilDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount > 0)
                    {
                        uiButton1.Enabled = true;
                    }
                    else
                    {
                        RefreshDataGridViewDown(-1);
                        uiButton1.Enabled = false;
                    }
                }

            }
        }

        /// <summary>
        /// Opens the delivery status form modally. The list is not queried again afterwards.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            InvoiceTahvilStatusForm frm = new InvoiceTahvilStatusForm();
            frm.ShowDialog();
        }

        /// <summary>
        /// The filter panel keeps a fixed splitter distance at every resize.
        /// </summary>
        private void InvoiceTahvilList_Resize(object sender, EventArgs e)
        {
            // Set on every resize, so a splitter the user moved is reset by the next resize.
            splitContainer1.SplitterDistance = 291;
        }

        #region textbox date_Event

        /// <summary>
        /// The text must be 10 characters long, the length of the 0000/00/00 mask, and must pass
        /// the Shamsi calendar check. Cancelling keeps focus in the box, so the adjacent find
        /// button does not run with this text.
        /// </summary>
        private void maskedEditBox_Mosavi_Validating(object sender, CancelEventArgs e)
        {
            // Length is checked first, so ShamsiDateIsTrue only ever sees 10-character text.
            if (maskedEditBox_Mosavi.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
            }
            else if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Same two checks as the Mosavi box, for the date used with &lt;.
        /// </summary>
        private void maskedEditBox_Kamtar_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Kamtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
            }
            else if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Kamtar.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Same two checks, for the date used with &gt;.
        /// </summary>
        private void maskedEditBox_Bishtar_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Bishtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
            }
            else if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Bishtar.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Same two checks, for the lower bound of the range.
        /// </summary>
        private void maskedEditBox_Mabayn1_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }
            else if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Same two checks, for the upper bound. Each range box is validated on its own, so their
        /// order is not checked.
        /// </summary>
        private void maskedEditBox_Mabayn2_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }
            else if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// CheckedChanged fires for both the radio being cleared and the one being checked. Each
        /// handler therefore enables or disables only its own inputs.
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            // Focus moves to the StartWith box after every change, for the radio being cleared and
            // for the one being checked.
            maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
            button_Mosavi.Enabled = radioButton_Mosavi.Checked;
            textBox_StartWith.Focus();
        }
        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            // The < inputs are enabled only while this radio is checked.
            button_Kamtar.Enabled = radioButton_Kamtar.Checked;
            maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
            textBox_StartWith.Focus();
        }
        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            // The > inputs are enabled only while this radio is checked.
            maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
            button_Bishtar.Enabled = radioButton_Bishtar.Checked;
            textBox_StartWith.Focus();
        }
        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            // Both range boxes and their button follow this radio together.
            maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
            button_Mabayn.Enabled = radioButton_Mabayn.Checked;
            textBox_StartWith.Focus();
        }
        /// <summary>
        /// "All" has no date box, only its button.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            button_Hame.Enabled = radioButton_Hame.Checked;
            textBox_StartWith.Focus();
        }

        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            // The date part's format is whatever ToString produces for the value ShamsiToMiladi
            // returns. The line below cuts it at the first space.
            string FirstDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
            string FirstSubString = FirstDate.Substring(0, FirstDate.IndexOf(' '));
            // Replaces any earlier date clause, so only one date option applies at a time.
            WhereTahvilDate = " AND ( dbo.InvoiceTahvil.TahvilDate='" + FirstSubString + "') ";

            // Example: with the all-users choice, the user clause is empty and this is " where
            // (1=1)  AND ( dbo.InvoiceTahvil.TahvilDate='D') ".
            WhereSqlDataGrid = " where (1=1) " + WhereTahvilDate + WhereUserTahvilDahandeh;

            // Sort column and direction stay as the last header click left them.
            dataGridView1.DataSource = m_InvoiceTahvilDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
            {
                RefreshDataGridViewDown(-1);
                uiButton1.Enabled = false;
            }

        }
        /// <summary>
        /// A strict "less than": the entered day itself is excluded.
        /// </summary>
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            // Same conversion and cut as button_Mosavi_Click.
            string FirstDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text).ToString();
            string FirstSubString = FirstDate.Substring(0, FirstDate.IndexOf(' '));
            WhereTahvilDate = " AND ( dbo.InvoiceTahvil.TahvilDate<'" + FirstSubString + "') ";

            // The new date clause is combined with the current user clause.
            WhereSqlDataGrid = " where (1=1) " + WhereTahvilDate + WhereUserTahvilDahandeh;

            dataGridView1.DataSource = m_InvoiceTahvilDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
            {
                RefreshDataGridViewDown(-1);
                uiButton1.Enabled = false;
            }
        }
        /// <summary>
        /// A strict "greater than": the entered day itself is excluded.
        /// </summary>
        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            // Same conversion and cut as button_Mosavi_Click.
            string FirstDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text).ToString();
            string FirstSubString = FirstDate.Substring(0, FirstDate.IndexOf(' '));
            WhereTahvilDate = " AND ( dbo.InvoiceTahvil.TahvilDate>'" + FirstSubString + "') ";

            // The new date clause is combined with the current user clause.
            WhereSqlDataGrid = " where (1=1) " + WhereTahvilDate + WhereUserTahvilDahandeh;

            dataGridView1.DataSource = m_InvoiceTahvilDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
                uiButton1.Enabled = false;
        }
        /// <summary>
        /// Inclusive at both ends. The same date in both boxes gives that single day, and a first
        /// date after the second gives no rows.
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            // Each bound is converted and cut at its first space separately.
            string FirstDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString();
            string FirstSubString = FirstDate.Substring(0, FirstDate.IndexOf(' '));

            string SecondDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString();
            string SecondSubString = SecondDate.Substring(0, SecondDate.IndexOf(' '));

            // Example: bounds D1 and D2 give " AND ( dbo.InvoiceTahvil.TahvilDate>='D1')  AND (
            // dbo.InvoiceTahvil.TahvilDate<='D2') ".
            WhereTahvilDate = " AND ( dbo.InvoiceTahvil.TahvilDate>='" + FirstSubString + "') " +
                              " AND ( dbo.InvoiceTahvil.TahvilDate<='" + SecondSubString + "') ";

            WhereSqlDataGrid = " where (1=1) " + WhereTahvilDate + WhereUserTahvilDahandeh;

            dataGridView1.DataSource = m_InvoiceTahvilDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
            {
                RefreshDataGridViewDown(-1);
                uiButton1.Enabled = false;
            }
        }
        /// <summary>
        /// Removes only the date clause. The user clause stays.
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {
            // With an empty date clause, only " where (1=1) " and the user clause remain, so every
            // date is listed for the chosen user.
            WhereTahvilDate = "";

            WhereSqlDataGrid = " where (1=1) " + WhereTahvilDate + WhereUserTahvilDahandeh;

            dataGridView1.DataSource = m_InvoiceTahvilDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
            {
                RefreshDataGridViewDown(-1);
                uiButton1.Enabled = false;
            }
        }
        #endregion

        /// <summary>
        /// Rebuilding WhereSqlDataGrid from the date and user clauses drops any Like or equality
        /// text filter applied by the find buttons. The date buttons below do the same.
        /// </summary>
        private void comboBox_User_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectedValue is null when nothing is selected. Then the filter and the grid stay as
            // they were.
            if (comboBox_User.SelectedValue != null)
            {
                // The "all users" row added in the constructor has UserId 0, so any value of 0 or
                // less removes the user clause. The date clause is kept.
                if (Convert.ToInt32(comboBox_User.SelectedValue) > 0)
                    WhereUserTahvilDahandeh = " AND (dbo.InvoiceTahvil.UserTahvilDahandeh = " + Convert.ToInt32(comboBox_User.SelectedValue) + ") ";
                else
                    WhereUserTahvilDahandeh = "";

                WhereSqlDataGrid = " where (1=1) " + WhereTahvilDate + WhereUserTahvilDahandeh;

                // Sort column and direction are kept.
                dataGridView1.DataSource = m_InvoiceTahvilDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

                if (dataGridView1.RowCount <= 0)
                {
                    RefreshDataGridViewDown(-1);
                    uiButton1.Enabled = false;
                }
            }
        }

        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Same pattern as contextMenuStrip1_ItemClicked, for the nine lower-grid columns. A
            // name with no case leaves its column unchanged.
            switch (e.ClickedItem.Name)
            {
                case "FullName":
                    dataGridView2.Columns["FullName"].Visible = !dataGridView2.Columns["FullName"].Visible;
                    break;
                case "InvoiceNumber":
                    dataGridView2.Columns["InvoiceNumber"].Visible = !dataGridView2.Columns["InvoiceNumber"].Visible;
                    break;
                case "InvoiceDate":
                    dataGridView2.Columns["InvoiceDate"].Visible = !dataGridView2.Columns["InvoiceDate"].Visible;
                    break;
                case "ProductMainGroupName":
                    dataGridView2.Columns["ProductMainGroupName"].Visible = !dataGridView2.Columns["ProductMainGroupName"].Visible;
                    break;
                case "ProductSubGroupName":
                    dataGridView2.Columns["ProductSubGroupName"].Visible = !dataGridView2.Columns["ProductSubGroupName"].Visible;
                    break;
                case "ProductCode":
                    dataGridView2.Columns["ProductCode"].Visible = !dataGridView2.Columns["ProductCode"].Visible;
                    break;
                case "ProductName":
                    dataGridView2.Columns["ProductName"].Visible = !dataGridView2.Columns["ProductName"].Visible;
                    break;
                case "FewTahvil":
                    dataGridView2.Columns["FewTahvil"].Visible = !dataGridView2.Columns["FewTahvil"].Visible;
                    break;
                case "Description":
                    dataGridView2.Columns["Description"].Visible = !dataGridView2.Columns["Description"].Visible;
                    break;
            }
            // Saved under the InvoiceTahvilListDown prefix, which RefreshDataGridViewDown reads on
            // the next row change.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Width);

        }

        /// <summary>
        /// A double click on the header row sets _TitleClick, so dataGridView1_MouseDoubleClick
        /// does not open the row menu. This depends on CellDoubleClick being raised before
        /// MouseDoubleClick for the same double click.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row.
            if (e.RowIndex == -1)
            {
                _TitleClick = true;
                return;
            }
            // Cleared on any double click on a data cell, so an earlier header double click does
            // not block the row menu.
            _TitleClick = false;
        }
        /// <summary>
        /// The direction flips on every header click, even when moving to another column. For
        /// example, after column A has been sorted DESC, clicking column B sorts B ASC. The clicked
        /// column also becomes the search column for the StartWith, Like and equality searches.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_SortMode == " ASC ")
                _SortMode = " DESC ";
            else
                _SortMode = " ASC ";

            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            // The grid column Name goes into the SQL unqualified, both in WHERE and in ORDER BY.
            // It must therefore also be a column name the query behind FindDTO accepts.
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            // The active search mode decides the new filter. Contain gives Like, EqualTo gives =,
            // and any other mode gives only the date and user clauses.
            if (radioButton_Contain.Checked == true)
            {
                // Example: if SafeFarsiStr returns 12 unchanged, clicking InvoiceTahvilNumber
                // gives " Where (1=1) AND (InvoiceTahvilNumber Like '%12%') " followed by the date
                // and user clauses.
                WhereSqlDataGrid = " Where (1=1) AND (" + ColumnSearch + " Like '%" + EscapeSqlText(SafeFarsiStr(textBox_Contain.Text)) + "%') ";
                WhereSqlDataGrid += WhereTahvilDate + WhereUserTahvilDahandeh;
            }
            else if (radioButton_EqualTo.Checked == true)
            {
                // The column is compared with a quoted text literal, whatever the column's type.
                WhereSqlDataGrid = " Where (1=1) AND (" + ColumnSearch + " = '" + EscapeSqlText(SafeFarsiStr(textBox_EqualTo.Text)) + "') ";
                WhereSqlDataGrid += WhereTahvilDate + WhereUserTahvilDahandeh;
            }
            else
            {

                WhereSqlDataGrid = " where (1=1) " + WhereTahvilDate + WhereUserTahvilDahandeh;
            }


            // The same column now drives both the filter and the ORDER BY.
            dataGridView1.DataSource = m_InvoiceTahvilDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

            if (dataGridView1.RowCount <= 0)
            {
                RefreshDataGridViewDown(-1);
                uiButton1.Enabled = false;
            }

            // Focus returns to the StartWith box after each header click.
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// The receipt is read again first, so the Edit/Print menu is not offered for a removed
        /// receipt. e.X and e.Y are grid coordinates, but the menu is positioned relative to the
        /// form.
        /// </summary>
        protected override void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Nothing happens when there is no current row, or when the double click was on the
            // header.
            if (dataGridView1.CurrentRow != null)
            {
                if (_TitleClick == false)
                {
                    int codTahvilId = 0;

                    // The id comes from the hidden InvoiceTahvilId cell of the current row.
                    codTahvilId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceTahvilId"].Value);
                    Telbelor.Model.Data.InvoiceTahvilDATA theDta = m_InvoiceTahvilDA.GetById(codTahvilId);

                    if (theDta == null)
                    {
                        MessageBox.Show("رسید مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    // Shown at the click coordinates shifted down by 100, with the form as the
                    // reference control.
                    contextMenuStrip3.Show(this, e.X, e.Y + 100);

                }
            }
        }

        /// <summary>
        /// Builds a typed dataset for the print form: one header row, plus one item row per
        /// delivered item. Each item needs an invoice lookup and a product lookup.
        /// </summary>
        private void PrintResid_Click(object sender, EventArgs e)
        {
            // Nothing happens when there is no current row.
            if (dataGridView1.CurrentRow != null)
            {
                int codTahvilId = 0;

                codTahvilId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceTahvilId"].Value);
                Telbelor.Model.Data.InvoiceTahvilDATA theData = m_InvoiceTahvilDA.GetById(codTahvilId);

                if (theData == null)
                {
                    MessageBox.Show("رسید مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }


                // Typed dataset with InvoiceTahvilDT and InvoiceTahvilItemDT tables. Their column
                // names must match the assignments below.
                InvoiceTahvil_DataSet theInvoiceTahvilDataSet = new InvoiceTahvil_DataSet();
                DataRow drInvoiceTahvilDT = theInvoiceTahvilDataSet.Tables["InvoiceTahvilDT"].NewRow();


                drInvoiceTahvilDT["InvoiceTahvilId"] = theData.InvoiceTahvilId;
                drInvoiceTahvilDT["InvoiceTahvilNumber"] = theData.InvoiceTahvilNumber;
                drInvoiceTahvilDT["TahvilDate"] = theData.TahvilDate;
                drInvoiceTahvilDT["TahvilTime"] = theData.TahvilTime;
                // TheUserTahvilDahandeh, each item's invoice and customer, and each product's
                // subgroup and main group must all be present. Otherwise these lines throw
                // NullReferenceException.
                drInvoiceTahvilDT["UserName"] = theData.TheUserTahvilDahandeh.UserName;
                drInvoiceTahvilDT["TahvilGirandeh"] = theData.TahvilGirandeh;
                drInvoiceTahvilDT["Description"] = theData.Description;

                // The header table gets exactly one row, for the current receipt.
                theInvoiceTahvilDataSet.Tables["InvoiceTahvilDT"].Rows.Add(drInvoiceTahvilDT);


                // Items come from the receipt just read, not from the lower grid, so hidden
                // columns and grid order do not change the print.
                for (int i = 0; i < theData.TheInvoiceTahvilItem.Count; i++)
                {
                    DataRow drInvoiceTahvilItemDT = theInvoiceTahvilDataSet.Tables["InvoiceTahvilItemDT"].NewRow();

                    // Each item makes two lookups, so a receipt with 10 items makes 20 extra
                    // reads.
                    InvoiceData theInvoiceData = m_InvoiceDA.GetById(theData.TheInvoiceTahvilItem[i].InvoiceId);

                    ProductData theProductData = m_ProductDA.GetById(theData.TheInvoiceTahvilItem[i].ProductId);

                    // The ids are copied from the item itself. Invoice number and customer come
                    // from the invoice lookup, and the product fields from the product lookup.
                    drInvoiceTahvilItemDT["InvoiceTahvilItemId"] = theData.TheInvoiceTahvilItem[i].InvoiceTahvilItemId;
                    drInvoiceTahvilItemDT["InvoiceTahvilId"] = theData.TheInvoiceTahvilItem[i].InvoiceTahvilId;
                    drInvoiceTahvilItemDT["InvoiceNumber"] = theInvoiceData.InvoiceNumber;
                    drInvoiceTahvilItemDT["ProductMainGroupName"] = theProductData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                    drInvoiceTahvilItemDT["ProductSubGroupName"] = theProductData.theProductSubGroup.ProductSubGroupName;
                    drInvoiceTahvilItemDT["ProductCode"] = theProductData.ProductCode;
                    drInvoiceTahvilItemDT["ProductName"] = theProductData.ProductName;
                    drInvoiceTahvilItemDT["FewTahvil"] = theData.TheInvoiceTahvilItem[i].FewTahvil;
                    drInvoiceTahvilItemDT["Description"] = theData.TheInvoiceTahvilItem[i].Description;
                    drInvoiceTahvilItemDT["FullName"] = theInvoiceData.theCustomer.FullName;

                    // Rows are added in the receipt's item order. They are sorted by name only
                    // below.
                    theInvoiceTahvilDataSet.Tables["InvoiceTahvilItemDT"].Rows.Add(drInvoiceTahvilItemDT);

                }

                // DataView.ToTable keeps the source table's name, so the sorted copy is also
                // called InvoiceTahvilItemDT.
                DataView theDataView = new DataView(theInvoiceTahvilDataSet.Tables["InvoiceTahvilItemDT"]);
                DataTable theDataTable = new DataTable("InvoiceTahvilItemDT");
                // Sorted by ProductName ascending, so the printed items follow name order, not the
                // order they were added.
                theDataView.Sort = " ProductName  ASC  ";
                // ToTable copies the view's rows in sorted order into a new table.
                theDataTable = theDataView.ToTable().Copy();
                // The old table is removed before the sorted one is added, because a DataSet
                // rejects two tables with the same name.
                if (theInvoiceTahvilDataSet.Tables.Contains("InvoiceTahvilItemDT"))
                {
                    theInvoiceTahvilDataSet.Tables.Remove("InvoiceTahvilItemDT");
                }
                // The sorted table takes the removed table's place under the same name.
                theInvoiceTahvilDataSet.Tables.Add(theDataTable);

                // The print form receives the whole dataset and is shown modally.
                InvoiceTahvil_AdvancedPrintForm frm = new InvoiceTahvil_AdvancedPrintForm(theInvoiceTahvilDataSet);
                frm.ShowDialog();
            }

        }

        /// <summary>
        /// Same guard as Edit_toolStripButton_Click before calling MyEdit.
        /// </summary>
        private void EditResid_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
                MyEdit();
        }


        /// <summary>
        /// Requeries with WhereSqlDataGrid, which may still hold a Like or equality filter from a
        /// find button. After that it only moves the current cell and does not filter.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            // Only the radio being checked acts. Clearing it does nothing.
            if (radioButton_StartWith.Checked == true)
            {
                // The list is reloaded with the current filter and sort before the text is
                // matched.
                dataGridView1.DataSource = m_InvoiceTahvilDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

                if (dataGridView1.RowCount <= 0)
                {
                    RefreshDataGridViewDown(-1);
                    uiButton1.Enabled = false;
                }
                // With empty text, nothing is selected after the reload.
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        // StartsWith(string) compares with the current culture and is
                        // case-sensitive.
                        if (Convert.ToString(dataGridView1.Rows[i].Cells[ColumnSearch].Value).StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            // Making a cell in another row current raises RowEnter, which reloads
                            // the lower grid for that receipt.
                            dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                            // Scrolls so the matching row is the first one visible.
                            dataGridView1.FirstDisplayedScrollingRowIndex = i;

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves to the first row whose search column starts with the text. Empty text matches
        /// every value, so the first row is selected.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            // Rows are searched in their displayed order and the first match wins. ColumnSearch
            // must name a column in the grid.
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                // Only the typed text is trimmed. Leading spaces in a cell value still count.
                if (Convert.ToString(dataGridView1.Rows[i].Cells[ColumnSearch].Value).StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;

                    break;
                }
            }
        }

        /// <summary>
        /// Empty text does nothing. For example, "12" matches "312" and "1200". The filter stays in
        /// WhereSqlDataGrid until a date, user or header action rebuilds it.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            // Nothing happens when the box is empty.
            if (textBox_Contain.Text.Length > 0)
            {
                // ColumnSearch is the column last clicked in the header, or InvoiceTahvilNumber if
                // none has been clicked.
                WhereSqlDataGrid = " Where (1=1) AND (" + ColumnSearch + " Like '%" + EscapeSqlText(SafeFarsiStr(textBox_Contain.Text)) + "%') ";
                WhereSqlDataGrid += WhereTahvilDate + WhereUserTahvilDahandeh;

                dataGridView1.DataSource = m_InvoiceTahvilDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount <= 0)
                {
                    RefreshDataGridViewDown(-1);
                    uiButton1.Enabled = false;
                }
                // Focus goes back to the StartWith box after the search.
                textBox_StartWith.Select();
            }
        }

        /// <summary>
        /// Exact match on the search column, combined with the current date and user clauses. Empty
        /// text does nothing.
        /// </summary>
        private void button_BiyabEqual_Click(object sender, EventArgs e)
        {
            if (textBox_EqualTo.Text.Length > 0)
            {
                // Example: if SafeFarsiStr returns 100 unchanged, the default column gives " Where
                // (1=1) AND (InvoiceTahvilNumber = '100') " followed by the date and user clauses.
                WhereSqlDataGrid = " Where (1=1) AND (" + ColumnSearch + " = '" + EscapeSqlText(SafeFarsiStr(textBox_EqualTo.Text)) + "') ";
                WhereSqlDataGrid += WhereTahvilDate + WhereUserTahvilDahandeh;

                dataGridView1.DataSource = m_InvoiceTahvilDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

                if (dataGridView1.RowCount <= 0)
                {
                    RefreshDataGridViewDown(-1);
                    uiButton1.Enabled = false;
                }
                // Focus goes back to the StartWith box after the search.
                textBox_StartWith.Select();
            }
        }

    }
}
