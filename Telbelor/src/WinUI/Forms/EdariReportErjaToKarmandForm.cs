/*
 * Shows two grids: the upper one lists staff records from MeetingAazaDA filtered on Personel = 1,
 * and the lower one holds the referrals the user builds from them. InsertToDownGrid is the single
 * add path. It looks up the chosen customer, asks for day, time, date and description in a
 * sub-dialog, then copies the lower grid's rows into a new list, appends the new item and rebinds.
 * Removing rows also rebuilds and rebinds the lower grid. Column visibility and widths are stored
 * per user through SetupNetDA, and the form's bounds are saved on close and restored on load. The
 * OK button copies the lower rows into the public myEdariReportErjaToKarmandList.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections;
using System.IO.Ports;
using Telbelor.DA;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using PcPosClassLibrary;
using System.Drawing.Printing;
using Commander;



namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Builds on BaseForm1, whose uiGroupBox1, uiGroupBox2, uiButton1, uiButton2 and toolStrip1 are
    /// used here as shown members. Both grids are bound entirely in the constructor, so every
    /// handler below assumes their columns already exist.
    /// </summary>
    public class EdariReportErjaToKarmandForm : BaseForm1
    {
        /// <summary>
        /// Designer container that both context menus are created with, so disposing it in Dispose
        /// also releases the menus.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Read-only, single-select, full-row grid that is the source of every add. Its hidden
        /// CustomerId column supplies the id that InsertToDownGrid looks up.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView_Up;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Bound to a List of EdariReportErjaToKarmandSelectedDTO that is never edited in place.
        /// Every change builds a new list from the current rows and assigns it to DataSource.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView_Down;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button button_DelOneOzv;
        private System.Windows.Forms.Button button_AddOzv;
        private System.Windows.Forms.Button button_DellAllOzv;
        private System.Windows.Forms.Label label5;
        private ContextMenuStrip contextMenuStrip1;
        private ContextMenuStrip contextMenuStrip2;
        /// <summary>
        /// Scratch reference reused for each menu item built in the constructor. Each new item
        /// replaces it, and the earlier items remain only in the two menus' Items collections.
        /// </summary>
        private ToolStripMenuItem t1;

        /// <summary>
        /// Supplies the upper grid's rows in the constructor.
        /// </summary>
        private Telbelor.DA.MeetingAazaDA m_MeetingAazaDA;
        /// <summary>
        /// Per-user settings store. The constructor reads column entries from it, the width, menu
        /// and close handlers write to it, and Load reads the form bounds back.
        /// </summary>
        private Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Used only by InsertToDownGrid to load the selected person by id.
        /// </summary>
        private CustomerDA m_CustomerDA;
        /// <summary>
        /// Used only by the lower grid's CellFormatting handler to turn ErjaDate into display text.
        /// </summary>
        private Telbelor.DA.CommonDA m_CommonDA;
        
        /// <summary>
        /// Public result list. The constructor replaces it with a new empty list, and
        /// uiButton1_Click clears and refills it. Its element type differs from the lower grid's,
        /// so values are copied field by field in both directions.
        /// </summary>
        public IList<EdariReportErjaToKarmandDATA> myEdariReportErjaToKarmandList;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can be null if InitializeComponent never created the container, so it is
            // checked before disposing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs whether disposing is true or false.
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridView_Up = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dataGridView_Down = new System.Windows.Forms.DataGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.button_DelOneOzv = new System.Windows.Forms.Button();
            this.button_AddOzv = new System.Windows.Forms.Button();
            this.button_DellAllOzv = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Up)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Down)).BeginInit();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel2);
            this.uiGroupBox1.Controls.Add(this.panel4);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(726, 356);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 415);
            this.uiGroupBox2.Size = new System.Drawing.Size(726, 67);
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
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.dataGridView_Up);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(720, 105);
            this.panel2.TabIndex = 11;
            // 
            // dataGridView_Up
            // 
            this.dataGridView_Up.AllowUserToAddRows = false;
            this.dataGridView_Up.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.dataGridView_Up.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_Up.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_Up.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView_Up.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Up.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Up.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_Up.MultiSelect = false;
            this.dataGridView_Up.Name = "dataGridView_Up";
            this.dataGridView_Up.ReadOnly = true;
            this.dataGridView_Up.RowHeadersWidth = 50;
            this.dataGridView_Up.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_Up.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Up.Size = new System.Drawing.Size(716, 101);
            this.dataGridView_Up.TabIndex = 0;
            this.dataGridView_Up.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Up_CellDoubleClick);
            this.dataGridView_Up.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_Up_RowPostPaint);
            this.dataGridView_Up.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView_Up_KeyDown);
            this.dataGridView_Up.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView_Up_ColumnWidthChanged);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.panel3);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(3, 107);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(720, 246);
            this.panel4.TabIndex = 12;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.dataGridView_Down);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 48);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(716, 194);
            this.panel3.TabIndex = 7;
            // 
            // dataGridView_Down
            // 
            this.dataGridView_Down.AllowUserToAddRows = false;
            this.dataGridView_Down.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            this.dataGridView_Down.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_Down.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_Down.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView_Down.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Down.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Down.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_Down.Name = "dataGridView_Down";
            this.dataGridView_Down.ReadOnly = true;
            this.dataGridView_Down.RowHeadersWidth = 50;
            this.dataGridView_Down.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_Down.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Down.Size = new System.Drawing.Size(712, 190);
            this.dataGridView_Down.TabIndex = 0;
            this.dataGridView_Down.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_Down_RowPostPaint);
            this.dataGridView_Down.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_Down_CellFormatting);
            this.dataGridView_Down.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView_Down_ColumnWidthChanged);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.button_DelOneOzv);
            this.panel5.Controls.Add(this.button_AddOzv);
            this.panel5.Controls.Add(this.button_DellAllOzv);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(716, 48);
            this.panel5.TabIndex = 9;
            // 
            // button_DelOneOzv
            // 
            this.button_DelOneOzv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_DelOneOzv.BackColor = System.Drawing.Color.Transparent;
            this.button_DelOneOzv.Location = new System.Drawing.Point(163, 3);
            this.button_DelOneOzv.Name = "button_DelOneOzv";
            this.button_DelOneOzv.Size = new System.Drawing.Size(192, 32);
            this.button_DelOneOzv.TabIndex = 5;
            this.button_DelOneOzv.Text = "حذف از ليست زير  F11";
            this.button_DelOneOzv.UseVisualStyleBackColor = false;
            this.button_DelOneOzv.Click += new System.EventHandler(this.button_DelOneOzv_Click);
            // 
            // button_AddOzv
            // 
            this.button_AddOzv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_AddOzv.BackColor = System.Drawing.Color.Transparent;
            this.button_AddOzv.Location = new System.Drawing.Point(361, 3);
            this.button_AddOzv.Name = "button_AddOzv";
            this.button_AddOzv.Size = new System.Drawing.Size(200, 32);
            this.button_AddOzv.TabIndex = 4;
            this.button_AddOzv.Text = "افزودن به ليست زير  F10";
            this.button_AddOzv.UseVisualStyleBackColor = false;
            this.button_AddOzv.Click += new System.EventHandler(this.button_AddOzv_Click);
            // 
            // button_DellAllOzv
            // 
            this.button_DellAllOzv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_DellAllOzv.BackColor = System.Drawing.Color.Transparent;
            this.button_DellAllOzv.Location = new System.Drawing.Point(-13, 3);
            this.button_DellAllOzv.Name = "button_DellAllOzv";
            this.button_DellAllOzv.Size = new System.Drawing.Size(170, 32);
            this.button_DellAllOzv.TabIndex = 6;
            this.button_DellAllOzv.Text = "حذف همه    F4";
            this.button_DellAllOzv.UseVisualStyleBackColor = false;
            this.button_DellAllOzv.Click += new System.EventHandler(this.button_DellAllOzv_Click);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label5.Location = new System.Drawing.Point(567, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 21);
            this.label5.TabIndex = 8;
            this.label5.Text = "ليست انتخابي :";
            this.label5.UseCompatibleTextRendering = true;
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
            // EdariReportErjaToKarmandForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(726, 482);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = true;
            this.Name = "EdariReportErjaToKarmandForm";
            this.Text = "EdariReportErjaToKarmandForm";
            this.Load += new System.EventHandler(this.EdariReportErjaToKarmandForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EdariReportErjaToKarmandForm_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EdariReportErjaToKarmandForm_KeyDown);
            this.Controls.SetChildIndex(this.uiGroupBox2, 0);
            this.Controls.SetChildIndex(this.uiGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Up)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Down)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// All binding and column setup runs here, before Load. Per-user settings are therefore
        /// applied to the grids before the form's bounds are restored.
        /// </summary>
        public EdariReportErjaToKarmandForm()
        {
            // Must run first: the grids, panels and context menus used below exist only after it.
            InitializeComponent();

            // The data-access objects are created before any call below needs them.
            m_MeetingAazaDA = new MeetingAazaDA();
            m_SetupNetDA = new SetupNetDA();
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();

            
            // Replaces the designer's placeholder title.
            this.Text = "لیست کارمندان";
            // This list is empty here, so the loop below adds nothing and the lower grid starts
            // with no rows. Binding the empty typed list still produces its columns.
            myEdariReportErjaToKarmandList = new List<EdariReportErjaToKarmandDATA>();


            // Only records with Personel = 1 are listed. The column lookups below need
            // CustomerCode, FullName, OfficeTel, OfficeMobile, CustomerId and ReasonOfGhayeb to
            // exist in the result.
            dataGridView_Up.DataSource = m_MeetingAazaDA.FindDTO(@"WHERE (Personel = " + "1" + ") ");

            // Indexing Columns by a name that is not bound yields no column, so each of these
            // lines needs its named property to be present in FindDTO's result.
            dataGridView_Up.Columns["CustomerCode"].HeaderText = "كد";
            dataGridView_Up.Columns["FullName"].HeaderText = "نام";
            dataGridView_Up.Columns["OfficeTel"].HeaderText = "تلفن";
            dataGridView_Up.Columns["OfficeMobile"].HeaderText = "موبایل";

            // CustomerId stays in the grid even though hidden, because InsertToDownGrid reads it
            // from the current row.
            dataGridView_Up.Columns["CustomerId"].Visible = false;
            dataGridView_Up.Columns["ReasonOfGhayeb"].Visible = false;
            
            
            // Settings are stored per user under the prefix plus the column name, e.g.
            // "EdariReportErjaToKarmandFormUp" + "FullName" gives
            // "EdariReportErjaToKarmandFormUpFullName".
            IList<ListColumnDTO> myResult = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "EdariReportErjaToKarmandFormUp");
            // A single saved entry under this prefix, for any column, is enough to send the code
            // to the restore branch instead.
            if (myResult.Count == 0)//اگر قبلا ستونهای این جدول ذخیره نشده بودند
            {
                // Starts at 1, so the first column never gets a menu item; the name check decides
                // which of the rest do.
                for (int ColCount1 = 1; ColCount1 < dataGridView_Up.ColumnCount; ColCount1++)
                {

                    if (dataGridView_Up.Columns[ColCount1].Name != "ReasonOfGhayeb")
                    {
                        if (dataGridView_Up.Columns[ColCount1].Name == "CustomerCode"
                                                   || dataGridView_Up.Columns[ColCount1].Name == "FullName"
                                                   || dataGridView_Up.Columns[ColCount1].Name == "OfficeTel"
                                                   || dataGridView_Up.Columns[ColCount1].Name == "OfficeMobile")
                        {

                            // The item's Name is set to the column name, because
                            // contextMenuStrip1_ItemClicked uses it both as a column key and as a
                            // storage key.
                            t1 = new ToolStripMenuItem();
                            t1.CheckOnClick = true;
                            t1.Text = dataGridView_Up.Columns[ColCount1].HeaderText;
                            t1.Name = dataGridView_Up.Columns[ColCount1].Name;
                            // The FullName item is disabled so the name column cannot be hidden
                            // from the menu.
                            if (t1.Name == "FullName")
                            {
                                t1.Enabled = false;
                                t1.Checked = true;
                            }

                            // Every item in this branch ends checked, matching the columns, which
                            // are all still visible at this point.
                            t1.Checked = true;

                            // First run for this user: each listed column is stored as visible
                            // with width 100. The grid itself keeps its current widths during this
                            // run.
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "EdariReportErjaToKarmandFormUp" + t1.Name, true);
                            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariReportErjaToKarmandFormUp" + t1.Name, 100);

                            // Items are added in the grid's column order, so the menu lists them
                            // in the same order.
                            this.contextMenuStrip1.Items.Add(t1);
                        }
                    }
                }
            }
            else
            {
                // Restore branch: the same four columns are offered, and each column's state comes
                // from the saved entries rather than from defaults.
                for (int ColCount2 = 1; ColCount2 < dataGridView_Up.ColumnCount; ColCount2++)
                {
                    if (dataGridView_Up.Columns[ColCount2].Name == "CustomerCode"
                                                || dataGridView_Up.Columns[ColCount2].Name == "FullName"
                                                || dataGridView_Up.Columns[ColCount2].Name == "OfficeTel"
                                                || dataGridView_Up.Columns[ColCount2].Name == "OfficeMobile")
                    {

                        // A fresh item per column. Its name must again equal the column name for
                        // the click handler to find the column.
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView_Up.Columns[ColCount2].HeaderText;
                        t1.Name = dataGridView_Up.Columns[ColCount2].Name;
                        t1.Checked = false;
                        // Each listed column starts hidden and is shown only if a saved entry says
                        // so. A column with no saved entry stays hidden.
                        dataGridView_Up.Columns[t1.Name].Visible = false;
                        // A saved entry matched in the loop below can still overwrite this check
                        // mark.
                        if (t1.Name == "FullName")
                        {
                            t1.Checked = true;
                            t1.Enabled = false;
                        }

                        // Linear search over the saved entries, stopping at the first match. For
                        // example, with entries for CustomerCode and FullName and t1.Name of
                        // "FullName", the second entry is used and the loop breaks.
                        for (int CountResult = 0; CountResult < myResult.Count; CountResult++)
                        {
                            // Keys are compared with ordinal, case-sensitive string equality, so
                            // the stored name must match prefix plus column name exactly.
                            if ("EdariReportErjaToKarmandFormUp" + t1.Name == myResult[CountResult].Name)
                            {
                                t1.Checked = myResult[CountResult].HasShow;
                                dataGridView_Up.Columns[t1.Name].Visible = myResult[CountResult].HasShow;
                                // Setting Width raises ColumnWidthChanged, whose handler writes
                                // the same width back to storage.
                                dataGridView_Up.Columns[t1.Name].Width = myResult[CountResult].ColWidth;
                                break;
                            }
                        }

                        // Added whether or not a saved entry was found, so the menu always offers
                        // the same four columns.
                        this.contextMenuStrip1.Items.Add(t1);
                    }
                }
            }


            // Attaching the menu to the grid makes it open on a right-click over the upper grid.
            dataGridView_Up.ContextMenuStrip = this.contextMenuStrip1;

            // Maps each EdariReportErjaToKarmandDATA to the flat DTO shape the lower grid binds
            // to. FullName comes from the TheKarmand navigation object.
            IList<EdariReportErjaToKarmandSelectedDTO> myEdariReportErjaToKarmandSelectedList = new List<EdariReportErjaToKarmandSelectedDTO>();
            for (int Count = 0; Count < myEdariReportErjaToKarmandList.Count; Count++)
            {
                EdariReportErjaToKarmandSelectedDTO myItem = new EdariReportErjaToKarmandSelectedDTO();
                myItem.EdariReportErjaToKarmandId = myEdariReportErjaToKarmandList[Count].EdariReportErjaToKarmandId;
                myItem.EdariReportId = myEdariReportErjaToKarmandList[Count].EdariReportId;
                myItem.KarmandId = myEdariReportErjaToKarmandList[Count].KarmandId;
                // Needs TheKarmand to be set on every list item, since its FullName is read
                // directly.
                myItem.FullName = myEdariReportErjaToKarmandList[Count].TheKarmand.FullName;
                myItem.ErjaDay = myEdariReportErjaToKarmandList[Count].ErjaDay;
                myItem.ErjaTime = myEdariReportErjaToKarmandList[Count].ErjaTime;
                myItem.ErjaDate = myEdariReportErjaToKarmandList[Count].ErjaDate;
                myItem.Description = myEdariReportErjaToKarmandList[Count].Description;

                myEdariReportErjaToKarmandSelectedList.Add(myItem);
            }


            // Binding a typed List generates one column per public property of
            // EdariReportErjaToKarmandSelectedDTO. That property order fixes the column indexes
            // used by the loop start of 3 below and by CellFormatting's index 6.
            dataGridView_Down.DataSource = myEdariReportErjaToKarmandSelectedList;

            dataGridView_Down.Columns["FullName"].HeaderText = "نام";
            dataGridView_Down.Columns["ErjaDay"].HeaderText = "روز ارجاع";
            dataGridView_Down.Columns["ErjaTime"].HeaderText = "زمان ارجاع";
            dataGridView_Down.Columns["ErjaDate"].HeaderText = "تاریخ ارجاع";
            dataGridView_Down.Columns["Description"].HeaderText = "شرح";

            // The id columns are hidden but still hold values in their cells, which the rebuild
            // loops read back with Convert.ToInt32.
            dataGridView_Down.Columns["EdariReportErjaToKarmandId"].Visible = false;
            dataGridView_Down.Columns["EdariReportId"].Visible = false;
            dataGridView_Down.Columns["KarmandId"].Visible = false;

            // Separate prefix, so the lower grid's settings never collide with the upper grid's
            // even where column names match, such as FullName.
            IList<ListColumnDTO> myResult1 = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "EdariReportErjaToKarmandFormDown");
            // Same first-run test as the upper grid, applied to the lower grid's own entries.
            if (myResult1.Count == 0)//اگر قبلا ستونهای این جدول ذخیره نشده بودند
            {
                // Starts at 3, so the first three columns never get a menu item; the name check
                // still filters the rest.
                for (int ColCount = 3; ColCount < dataGridView_Down.ColumnCount; ColCount++)
                {

                    // Only these five columns get menu items; the three id columns are never
                    // offered.
                    if (dataGridView_Down.Columns[ColCount].Name == "FullName"
                                                || dataGridView_Down.Columns[ColCount].Name == "ErjaDay"
                                                || dataGridView_Down.Columns[ColCount].Name == "ErjaTime"
                                                || dataGridView_Down.Columns[ColCount].Name == "ErjaDate"
                                                || dataGridView_Down.Columns[ColCount].Name == "Description")
                    {

                        // Item name equals column name, which contextMenuStrip2_ItemClicked relies
                        // on.
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView_Down.Columns[ColCount].HeaderText;
                        t1.Name = dataGridView_Down.Columns[ColCount].Name;
                        if (t1.Name == "FullName")
                        {
                            t1.Enabled = false;
                            t1.Checked = true;
                        }
                        t1.Checked = true;

                        // Same first-run defaults as the upper grid, under the
                        // "EdariReportErjaToKarmandFormDown" prefix.
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "EdariReportErjaToKarmandFormDown" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariReportErjaToKarmandFormDown" + t1.Name, 100);

                        // Added in column order, so the menu follows the grid's column order.
                        this.contextMenuStrip2.Items.Add(t1);
                    }
                }
            }
            else
            {
                // Restore branch for the lower grid, mirroring the upper grid's restore logic.
                for (int ColCount = 3; ColCount < dataGridView_Down.ColumnCount; ColCount++)
                {
                    if (dataGridView_Down.Columns[ColCount].Name == "FullName"
                                                || dataGridView_Down.Columns[ColCount].Name == "ErjaDay"
                                                || dataGridView_Down.Columns[ColCount].Name == "ErjaTime"
                                                || dataGridView_Down.Columns[ColCount].Name == "ErjaDate"
                                                || dataGridView_Down.Columns[ColCount].Name == "Description")
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView_Down.Columns[ColCount].HeaderText;
                        t1.Name = dataGridView_Down.Columns[ColCount].Name;
                        t1.Checked = false;
                        // Same restore rule as the upper grid: hidden unless a saved entry shows
                        // it.
                        dataGridView_Down.Columns[t1.Name].Visible = false;
                        if (t1.Name == "FullName")
                        {
                            t1.Checked = true;
                            t1.Enabled = false;
                        }

                        // First matching saved entry wins, as in the upper grid's search.
                        for (int CountResult = 0; CountResult < myResult1.Count; CountResult++)
                        {

                            if ("EdariReportErjaToKarmandFormDown" + t1.Name == myResult1[CountResult].Name)
                            {
                                t1.Checked = myResult1[CountResult].HasShow;
                                dataGridView_Down.Columns[t1.Name].Visible = myResult1[CountResult].HasShow;
                                // Setting Width raises ColumnWidthChanged here too, so the same
                                // width is written back under the Down prefix.
                                dataGridView_Down.Columns[t1.Name].Width = myResult1[CountResult].ColWidth;
                                break;
                            }
                        }

                        this.contextMenuStrip2.Items.Add(t1);
                    }
                }
            }


            // Right-clicking the lower grid opens its own menu, separate from the upper one.
            dataGridView_Down.ContextMenuStrip = this.contextMenuStrip2;

        }

        /// <summary>
        /// Runs after the constructor, so the saved bounds are applied once both grids are already
        /// configured.
        /// </summary>
        private void EdariReportErjaToKarmandForm_Load(object sender, EventArgs e)
        {
            // The inherited tool strip is not used here, so it is hidden and the form is shortened
            // by its height.
            toolStrip1.Visible = false;
            // For example, a form height of 482 with a 25-pixel tool strip becomes 457.
            this.Height -= toolStrip1.Height;

            // These four keys use the form's prefix with no column name, so they are stored
            // separately from the per-column grid entries.
            int tmpLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariReportErjaToKarmandFormLeft");
            int tmpTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariReportErjaToKarmandFormTop");
            int tmpHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariReportErjaToKarmandFormHeight");
            int tmpWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariReportErjaToKarmandFormWidth");
            // A stored height or width of 0 is taken as "nothing saved", and the default placement
            // is kept. A restored height replaces the shortened height set above.
            if (tmpHeight > 0 && tmpWidth > 0)
            {
                // Left and Top are applied only when a height and width were also saved, so a
                // saved position without a size is ignored.
                this.Left = tmpLeft;
                this.Top = tmpTop;
                this.Height = tmpHeight;
                this.Width = tmpWidth;
            }

        }

        /// <summary>
        /// Also fires while the constructor applies saved widths, not only on user drags.
        /// </summary>
        private void dataGridView_Up_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // The key is prefix plus column name, the same key the constructor reads back, so a
            // width dragged now is applied the next time the form opens.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariReportErjaToKarmandFormUp" + e.Column.Name, dataGridView_Up.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Draws a 1-based row number, e.g. row index 0 shows "1", 45 px in from the grid's right
        /// edge.
        /// </summary>
        private void dataGridView_Up_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // A new brush in the row-header text colour is created and disposed on every row
            // paint.
            using (SolidBrush b = new SolidBrush(dataGridView_Up.RowHeadersDefaultCellStyle.ForeColor))
            {
                // For example, with RowBounds.X at 0 and a grid width of 716, the number is drawn
                // at x = 671 on the row's top edge.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView_Up.DefaultCellStyle.Font, b, e.RowBounds.Location.X + dataGridView_Up.Width - 45, e.RowBounds.Location.Y);
            }
        }

        /// <summary>
        /// The height stored here is measured after the tool strip was removed, so restoring it in
        /// Load gives back the same size.
        /// </summary>
        private void EdariReportErjaToKarmandForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Location.X and Location.Y are the same values Load assigns back through Left and
            // Top.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariReportErjaToKarmandFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariReportErjaToKarmandFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariReportErjaToKarmandFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariReportErjaToKarmandFormWidth", this.Width);
        }

        private void dataGridView_Up_KeyDown(object sender, KeyEventArgs e)
        {
            // Handled is set so Enter does not also move to the next row; InsertToDownGrid does
            // its own move.
            if (e.KeyCode == Keys.Return)
            {
                // Enter adds the current staff row, like F10, the add button and a double-click.
                InsertToDownGrid();
                e.Handled = true;
            }
        }

        private void dataGridView_Up_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header row, so header double-clicks are ignored.
            if (e.RowIndex != -1)
            {
                // Any double-clicked data cell adds the current row, which FullRowSelect has
                // already made the clicked row.
                InsertToDownGrid();
            }
        }

        private void button_AddOzv_Click(object sender, EventArgs e)
        {
            // Same add path as Enter, F10 and a double-click.
            InsertToDownGrid();
        }

        /// <summary>
        /// Adds the current staff row to the lower grid after asking for day, time, date and
        /// description in a sub-dialog. Nothing happens if no row is current, if the customer is
        /// not found, or if the sub-dialog is not confirmed. The same person can be added more than
        /// once, because no existing row is checked.
        /// </summary>
        private void InsertToDownGrid()
        {
            // CurrentRow is null when the upper grid has no rows, and then nothing happens.
            if (dataGridView_Up.CurrentRow != null)
            {
                // Reads the hidden id cell. Convert.ToInt32 turns a null value into 0.
                int CustomerId = Convert.ToInt32(dataGridView_Up.CurrentRow.Cells["CustomerId"].Value);
                // The person is reloaded by id rather than read from the grid, and this record's
                // FullName is what the sub-dialog and the new row receive.
                CustomerData tmpCustomerData = m_CustomerDA.GetById(CustomerId);

                if (tmpCustomerData != null)
                {
                    // The lower grid is always bound to a freshly built list, so its current rows
                    // are copied out first and the new item is appended to that copy.
                    IList<EdariReportErjaToKarmandSelectedDTO>  myEdariReportErjaToKarmandSelectedList = new List<EdariReportErjaToKarmandSelectedDTO>();
                    // AllowUserToAddRows is false, so RowCount counts only bound items, with no
                    // trailing new-row placeholder.
                    for (int i = 0; i < dataGridView_Down.RowCount; i++)
                    {
                        EdariReportErjaToKarmandSelectedDTO myItem = new EdariReportErjaToKarmandSelectedDTO();
                        myItem.EdariReportErjaToKarmandId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["EdariReportErjaToKarmandId"].Value);
                        myItem.EdariReportId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["EdariReportId"].Value);
                        myItem.KarmandId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["KarmandId"].Value);
                        myItem.FullName = Convert.ToString(dataGridView_Down.Rows[i].Cells["FullName"].Value);
                        myItem.ErjaDay = Convert.ToString(dataGridView_Down.Rows[i].Cells["ErjaDay"].Value);
                        myItem.ErjaTime = Convert.ToString(dataGridView_Down.Rows[i].Cells["ErjaTime"].Value);
                        // Convert.ToDateTime turns a null cell into DateTime.MinValue.
                        myItem.ErjaDate = Convert.ToDateTime(dataGridView_Down.Rows[i].Cells["ErjaDate"].Value);
                        myItem.Description = Convert.ToString(dataGridView_Down.Rows[i].Cells["Description"].Value);
                        
                        myEdariReportErjaToKarmandSelectedList.Add(myItem);
                    }

                    // The sub-dialog is given only the person's name. The day, time, date and
                    // description come back from it.
                    EdariReportErjaToKarmandAfterSelectedForm theEdariReportErjaToKarmandAfterSelectedForm = new EdariReportErjaToKarmandAfterSelectedForm(tmpCustomerData.FullName);
                    // The copy was built before the dialog. If the dialog is cancelled, the copy
                    // is discarded and the grid is left unchanged.
                    if (theEdariReportErjaToKarmandAfterSelectedForm.ShowDialog() == DialogResult.OK)
                    {
                        // Only ErjaDay, ErjaTime, ErjaDate and Description are taken from the
                        // dialog's object.
                        EdariReportErjaToKarmandDATA myEdariReportErjaToKarmandData = theEdariReportErjaToKarmandAfterSelectedForm.myEdariReportErjaToKarmand;

                        // EdariReportErjaToKarmandId and EdariReportId are left at their default
                        // of 0 for a newly added referral.
                        EdariReportErjaToKarmandSelectedDTO myItem = new EdariReportErjaToKarmandSelectedDTO();
                        // The upper grid's CustomerId becomes the lower row's KarmandId, which
                        // uiButton1_Click later returns.
                        myItem.KarmandId = CustomerId;
                        myItem.FullName = tmpCustomerData.FullName;
                        myItem.ErjaDay = myEdariReportErjaToKarmandData.ErjaDay;
                        myItem.ErjaTime = myEdariReportErjaToKarmandData.ErjaTime;
                        myItem.ErjaDate = myEdariReportErjaToKarmandData.ErjaDate;
                        myItem.Description = myEdariReportErjaToKarmandData.Description;

                        myEdariReportErjaToKarmandSelectedList.Add(myItem);

                        // Rebinding replaces every row and resets the lower grid's current cell,
                        // so the selection is set again below.
                        dataGridView_Down.DataSource = myEdariReportErjaToKarmandSelectedList;
                        // Moves the selection to the next staff row so Enter can be pressed
                        // repeatedly down the list. On the last row the selection stays put.
                        if (dataGridView_Up.CurrentRow.Index < (dataGridView_Up.RowCount - 1))
                        {
                            dataGridView_Up.CurrentCell = dataGridView_Up.Rows[dataGridView_Up.CurrentRow.Index + 1].Cells["FullName"];
                        }
                        // Scrolls the upper grid so the current row, moved or not, is the first
                        // visible row.
                        dataGridView_Up.FirstDisplayedScrollingRowIndex = dataGridView_Up.CurrentRow.Index;
                        // RowCount is at least 1 here because an item was just appended.
                        dataGridView_Down.CurrentCell = dataGridView_Down.Rows[dataGridView_Down.RowCount - 1].Cells["FullName"];
                        // Scrolls so the newly added last row is the first visible row.
                        dataGridView_Down.FirstDisplayedScrollingRowIndex = dataGridView_Down.RowCount - 1;
                    }
                }
            }
        }

        /// <summary>
        /// Same row numbering as the upper grid, in this grid's own colours and font.
        /// </summary>
        private void dataGridView_Down_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(dataGridView_Down.RowHeadersDefaultCellStyle.ForeColor))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView_Down.DefaultCellStyle.Font, b, e.RowBounds.Location.X + dataGridView_Down.Width - 45, e.RowBounds.Location.Y);
            }
        }

        private void dataGridView_Down_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Writes under the Down prefix, which the constructor's restore branch reads.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariReportErjaToKarmandFormDown" + e.Column.Name, dataGridView_Down.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// The index is positional and is meant to hit the ErjaDate column. Reordering the DTO
        /// properties or the bound columns changes which column gets converted. Only the displayed
        /// text changes: Cells["ErjaDate"].Value still returns the bound DateTime, which the
        /// rebuild loops and uiButton1_Click read back.
        /// </summary>
        private void dataGridView_Down_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 6)
            {
                // Convert.ToDateTime turns a null value into DateTime.MinValue before
                // MiladiToShamsi is called.
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }

        /// <summary>
        /// F10 adds, F11 removes one and F4 removes all, matching the button captions.
        /// </summary>
        private void EdariReportErjaToKarmandForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The three keys are handled independently of focus within the form's grids, on the
            // same paths as the buttons.
            if (e.KeyCode == Keys.F10)
            {
                InsertToDownGrid();
            }
            else if (e.KeyCode == Keys.F11)
            {
                DelOneErjaFromDown();
            }
            else if (e.KeyCode == Keys.F4)
            {
                DellAllErjaFromDown();
            }
        }

        /// <summary>
        /// Clears the selection by binding an empty list. Columns stay in place because they come
        /// from the element type.
        /// </summary>
        private void DellAllErjaFromDown()
        {
            IList<EdariReportErjaToKarmandSelectedDTO> myEdariReportErjaToKarmandSelectedList = new List<EdariReportErjaToKarmandSelectedDTO>();
            // Replaces the binding instead of clearing rows, following the same rebind approach
            // used everywhere else for the lower grid.
            dataGridView_Down.DataSource = myEdariReportErjaToKarmandSelectedList;
        }
        
        /// <summary>
        /// Removes the row at the current index by rebuilding the list without it. Afterwards the
        /// last remaining row is selected, not the neighbour of the removed one. With zero rows the
        /// loop does not run and an empty list is bound.
        /// </summary>
        private void DelOneErjaFromDown()
        {
            IList<EdariReportErjaToKarmandSelectedDTO> myEdariReportErjaToKarmandSelectedList = new List<EdariReportErjaToKarmandSelectedDTO>();
            // Every row is read before the new list is bound, because rebinding discards the old
            // rows.
            for (int i = 0; i < dataGridView_Down.RowCount; i++)
            {
                // Reads CurrentRow, which is non-null whenever the grid has rows for this loop to
                // visit.
                if (dataGridView_Down.CurrentRow.Index != i)
                {
                    EdariReportErjaToKarmandSelectedDTO myItem = new EdariReportErjaToKarmandSelectedDTO();
                    myItem.EdariReportErjaToKarmandId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["EdariReportErjaToKarmandId"].Value);
                    myItem.EdariReportId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["EdariReportId"].Value);
                    myItem.KarmandId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["KarmandId"].Value);
                    myItem.FullName = Convert.ToString(dataGridView_Down.Rows[i].Cells["FullName"].Value);
                    myItem.ErjaDay = Convert.ToString(dataGridView_Down.Rows[i].Cells["ErjaDay"].Value);
                    myItem.ErjaTime = Convert.ToString(dataGridView_Down.Rows[i].Cells["ErjaTime"].Value);
                    myItem.ErjaDate = Convert.ToDateTime(dataGridView_Down.Rows[i].Cells["ErjaDate"].Value);
                    myItem.Description = Convert.ToString(dataGridView_Down.Rows[i].Cells["Description"].Value);

                    myEdariReportErjaToKarmandSelectedList.Add(myItem);
                }
            }
            // Binding the rebuilt list resets the current cell, which is why it is set again
            // below.
            dataGridView_Down.DataSource = myEdariReportErjaToKarmandSelectedList;
            // Guard needed because Rows[RowCount - 1] would throw when the list is now empty.
            if (dataGridView_Down.RowCount > 0)
            {
                dataGridView_Down.CurrentCell = dataGridView_Down.Rows[dataGridView_Down.RowCount - 1].Cells["FullName"];
                dataGridView_Down.FirstDisplayedScrollingRowIndex = dataGridView_Down.RowCount - 1;
            }
            
        }

        private void button_DelOneOzv_Click(object sender, EventArgs e)
        {
            // Same removal as F11.
            DelOneErjaFromDown();
        }

        private void button_DellAllOzv_Click(object sender, EventArgs e)
        {
            // Same as F4: the whole selection is cleared.
            DellAllErjaFromDown();
        }

        /// <summary>
        /// CheckOnClick has already flipped the item's check mark; this flips the matching column
        /// to follow it. Visibility and width are then stored under the item's name, so item names
        /// must equal column names.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The item's name picks the column. CheckOnClick flipped the check mark first, so the
            // column's new visibility follows the check mark only while the two were in step.
            switch (e.ClickedItem.Name)
            {
                case "CustomerCode":
                    dataGridView_Up.Columns["CustomerCode"].Visible = !dataGridView_Up.Columns["CustomerCode"].Visible;
                    break;
                case "FullName":
                    dataGridView_Up.Columns["FullName"].Visible = !dataGridView_Up.Columns["FullName"].Visible;
                    break;
                case "OfficeTel":
                    dataGridView_Up.Columns["OfficeTel"].Visible = !dataGridView_Up.Columns["OfficeTel"].Visible;
                    break;
                case "OfficeMobile":
                    dataGridView_Up.Columns["OfficeMobile"].Visible = !dataGridView_Up.Columns["OfficeMobile"].Visible;
                    break;
            }

            
            
            // Visibility is read back from the column after the toggle, and its current width is
            // stored alongside it.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "EdariReportErjaToKarmandFormUp" + e.ClickedItem.Name, dataGridView_Up.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariReportErjaToKarmandFormUp" + e.ClickedItem.Name, dataGridView_Up.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Same toggle-and-store rule as the upper menu, with the
        /// "EdariReportErjaToKarmandFormDown" prefix.
        /// </summary>
        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Lower-grid menu item names are the five columns offered in the constructor.
            switch (e.ClickedItem.Name)
            {
                case "FullName":
                    dataGridView_Down.Columns["FullName"].Visible = !dataGridView_Down.Columns["FullName"].Visible;
                    break;
                case "ErjaDay":
                    dataGridView_Down.Columns["ErjaDay"].Visible = !dataGridView_Down.Columns["ErjaDay"].Visible;
                    break;
                case "ErjaTime":
                    dataGridView_Down.Columns["ErjaTime"].Visible = !dataGridView_Down.Columns["ErjaTime"].Visible;
                    break;
                case "ErjaDate":
                    dataGridView_Down.Columns["ErjaDate"].Visible = !dataGridView_Down.Columns["ErjaDate"].Visible;
                    break;
                case "Description":
                    dataGridView_Down.Columns["Description"].Visible = !dataGridView_Down.Columns["Description"].Visible;
                    break;
            }

            // Keys use the Down prefix, matching what the constructor's restore branch reads back.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "EdariReportErjaToKarmandFormDown" + e.ClickedItem.Name, dataGridView_Down.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariReportErjaToKarmandFormDown" + e.ClickedItem.Name, dataGridView_Down.Columns[e.ClickedItem.Name].Width);

        }

        /// <summary>
        /// Runs before the form closes, because this button carries DialogResult.OK. The list is
        /// cleared first so a second click does not duplicate entries. Only KarmandId, day, time,
        /// date and description are handed back; the two id columns are not.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // The list object itself is kept, so any reference to it held outside this form sees
            // the new contents.
            myEdariReportErjaToKarmandList.Clear();
            // One EdariReportErjaToKarmandDATA per lower-grid row, in the grid's current row
            // order.
            for (int i = 0; i < dataGridView_Down.RowCount; i++)
            {
                EdariReportErjaToKarmandDATA myItem = new EdariReportErjaToKarmandDATA();
                // Reads the hidden KarmandId cell, which holds the upper grid's CustomerId for
                // rows added in this session.
                myItem.KarmandId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["KarmandId"].Value);
                myItem.ErjaDay = Convert.ToString(dataGridView_Down.Rows[i].Cells["ErjaDay"].Value);
                myItem.ErjaTime = Convert.ToString(dataGridView_Down.Rows[i].Cells["ErjaTime"].Value);
                // Reads the cell's bound DateTime, not the converted display text produced by
                // CellFormatting.
                myItem.ErjaDate = Convert.ToDateTime(dataGridView_Down.Rows[i].Cells["ErjaDate"].Value);
                myItem.Description = Convert.ToString(dataGridView_Down.Rows[i].Cells["Description"].Value);

                myEdariReportErjaToKarmandList.Add(myItem);
            }
        }
    }
}
