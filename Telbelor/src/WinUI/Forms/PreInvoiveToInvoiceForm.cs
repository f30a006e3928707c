/*
 * Fills a multi-column drop-down with pre-invoice rows, filtered by the chosen customer while the
 * checkbox is on, and shows the current row's date and its item lines in a read-only grid. On OK
 * the drop-down's current PreInvoiceId is copied into _PreInvoiceId for the caller. Per-user
 * settings go through SetupNetDA: item column visibility and widths under "PreInvoiceItemFind"
 * plus the column name, and window placement under four form keys. The constructor must build the
 * grid and the seven context menu items before the filter handlers run ApplyItemColumns, because
 * that method takes its column list from those menu items. The Load handler then restores the
 * saved placement.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// This dialog lists pre-invoices, optionally for one customer, and shows the chosen one's date
    /// and items. The user's column choices and window placement are saved per user.
    /// </summary>
    public class PreInvoiveToInvoiceForm : BaseForm1
    {
        #region _____declaration_Part_____

        /// <summary>
        /// Container created in InitializeComponent that owns the context menu, so Dispose releases
        /// that menu through it.
        /// </summary>
        private IContainer components;
        private Panel panel2;
        private Panel panel1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox1;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo multiColumnCombo1;
        private DataGridView dataGridView_Up;
        private Label label1;
        private ContextMenuStrip contextMenuStrip1;
        private Label label_Comment;
        private Label label3;
        private ComboBox comboBox_Customer;
        private CheckBox checkBox_Customer;

        /// <summary>
        /// Data access objects are created once in the constructor and used by every handler. None
        /// of them is ever replaced.
        /// </summary>
        private PreInvoiceDA m_PreInvoiceDA;
        private CommonDA m_CommonDA;
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// The constructor reassigns this on each pass of its column loop, so after construction it
        /// refers to the last menu item built. The menu itself holds every item.
        /// </summary>
        private ToolStripMenuItem t1;
        private CustomerDA m_CustomerDA;
        /// <summary>
        /// 0 is the value both filter handlers use when the customer filter is off.
        /// </summary>
        public int myCustomerId;

        /// <summary>
        /// This is the id the caller reads after OK. It is set only in the OK click handler.
        /// </summary>
        public int _PreInvoiceId;
                
        /// <summary>
        /// Assigned only in the constructor, and only when the id passed in is above 0.
        /// </summary>
        private CustomerData myCust;

        #endregion

        #region _____Dispose_Part_____

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran. The check stops a call on
            // null during early disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form disposes its own controls, including the group boxes and buttons this
            // form reuses.
            base.Dispose(disposing);
        }

        #endregion
        /// <summary>
        /// Sets up the designer layout. panel1 is docked at the top and holds the filter controls
        /// and the read-only date box. panel2 fills the rest with the grid. The base OK and cancel
        /// buttons get the OK and Cancel DialogResults, and CancelButton links Esc to the cancel
        /// button. The drop-down's column keys come from the layout string stored in the form
        /// resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PreInvoiveToInvoiceForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBox_Customer = new System.Windows.Forms.ComboBox();
            this.checkBox_Customer = new System.Windows.Forms.CheckBox();
            this.label_Comment = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.maskedEditBox1 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.multiColumnCombo1 = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridView_Up = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnCombo1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Up)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel2);
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(663, 443);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 502);
            this.uiGroupBox2.Size = new System.Drawing.Size(663, 58);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(148, 16);
            this.uiButton2.Size = new System.Drawing.Size(132, 36);
            this.uiButton2.Text = "خروج  Esc";
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Location = new System.Drawing.Point(6, 15);
            this.uiButton1.Size = new System.Drawing.Size(132, 37);
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.comboBox_Customer);
            this.panel1.Controls.Add(this.checkBox_Customer);
            this.panel1.Controls.Add(this.label_Comment);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.maskedEditBox1);
            this.panel1.Controls.Add(this.multiColumnCombo1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(657, 129);
            this.panel1.TabIndex = 0;
            // 
            // comboBox_Customer
            // 
            this.comboBox_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.comboBox_Customer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Customer.FormattingEnabled = true;
            this.comboBox_Customer.Location = new System.Drawing.Point(295, 9);
            this.comboBox_Customer.Name = "comboBox_Customer";
            this.comboBox_Customer.Size = new System.Drawing.Size(206, 24);
            this.comboBox_Customer.TabIndex = 37;
            this.comboBox_Customer.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Customer_SelectionChangeCommitted);
            // 
            // checkBox_Customer
            // 
            this.checkBox_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.checkBox_Customer.AutoSize = true;
            this.checkBox_Customer.Checked = true;
            this.checkBox_Customer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Customer.Location = new System.Drawing.Point(507, 9);
            this.checkBox_Customer.Name = "checkBox_Customer";
            this.checkBox_Customer.Size = new System.Drawing.Size(92, 22);
            this.checkBox_Customer.TabIndex = 36;
            this.checkBox_Customer.Text = "طرف حساب";
            this.checkBox_Customer.UseCompatibleTextRendering = true;
            this.checkBox_Customer.UseVisualStyleBackColor = true;
            this.checkBox_Customer.CheckedChanged += new System.EventHandler(this.checkBox_Customer_CheckedChanged);
            // 
            // label_Comment
            // 
            this.label_Comment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Comment.BackColor = System.Drawing.Color.Silver;
            this.label_Comment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Comment.Location = new System.Drawing.Point(17, 90);
            this.label_Comment.Name = "label_Comment";
            this.label_Comment.Size = new System.Drawing.Size(547, 24);
            this.label_Comment.TabIndex = 35;
            this.label_Comment.Text = "label4";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Silver;
            this.label3.Location = new System.Drawing.Point(570, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 16);
            this.label3.TabIndex = 34;
            this.label3.Text = "توضيحات :";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(507, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 21);
            this.label1.TabIndex = 33;
            this.label1.Text = "انتخاب پیش فاکتور";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.maskedEditBox1.Location = new System.Drawing.Point(178, 52);
            this.maskedEditBox1.Mask = "0000/00/00";
            this.maskedEditBox1.Name = "maskedEditBox1";
            this.maskedEditBox1.ReadOnly = true;
            this.maskedEditBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox1.Size = new System.Drawing.Size(118, 23);
            this.maskedEditBox1.TabIndex = 32;
            // 
            // multiColumnCombo1
            // 
            this.multiColumnCombo1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            gridEXLayout1.LayoutString = resources.GetString("gridEXLayout1.LayoutString");
            this.multiColumnCombo1.DesignTimeLayout = gridEXLayout1;
            this.multiColumnCombo1.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            this.multiColumnCombo1.Location = new System.Drawing.Point(295, 52);
            this.multiColumnCombo1.Name = "multiColumnCombo1";
            this.multiColumnCombo1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.multiColumnCombo1.SelectedIndex = -1;
            this.multiColumnCombo1.SelectedItem = null;
            this.multiColumnCombo1.Size = new System.Drawing.Size(206, 23);
            this.multiColumnCombo1.TabIndex = 31;
            this.multiColumnCombo1.UseCompatibleTextRendering = true;
            this.multiColumnCombo1.ValueChanged += new System.EventHandler(this.multiColumnCombo1_ValueChanged);
            this.multiColumnCombo1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.multiColumnCombo1_KeyPress);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.dataGridView_Up);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 131);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(657, 309);
            this.panel2.TabIndex = 1;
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
            this.dataGridView_Up.Size = new System.Drawing.Size(653, 305);
            this.dataGridView_Up.TabIndex = 1;
            this.dataGridView_Up.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_Up_RowPostPaint);
            this.dataGridView_Up.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_Up_CellFormatting);
            this.dataGridView_Up.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView_Up_ColumnWidthChanged);
            this.dataGridView_Up.SelectionChanged += new System.EventHandler(this.dataGridView_Up_SelectionChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // PreInvoiveToInvoiceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(663, 560);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = true;
            this.Name = "PreInvoiveToInvoiceForm";
            this.Text = "انتخاب پیش فاکتور";
            this.Load += new System.EventHandler(this.PreInvoiveToInvoiceForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PreInvoiveToInvoiceForm_FormClosed);
            this.Controls.SetChildIndex(this.uiGroupBox2, 0);
            this.Controls.SetChildIndex(this.uiGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnCombo1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Up)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        /// <summary>
        /// CustomerId above 0 preselects that customer and turns the filter on. Any other value
        /// starts with the filter off.
        /// </summary>
        public PreInvoiveToInvoiceForm(int CustomerId)
        {
            // This must run first, because every later line reads the designer-created controls.
            InitializeComponent();
            m_PreInvoiceDA = new PreInvoiceDA();
            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();
            m_CustomerDA = new CustomerDA();
            myCustomerId = CustomerId;

            System.Data.DataSet DS = new System.Data.DataSet();
            // The combo binding below expects the returned DataSet to have a table named
            // "Customer" with CustomerName and CustomerId columns.
            DS = m_CustomerDA.FindAllCustomer(" ");

            // DisplayMember and ValueMember are set after DataSource. SelectedValue then matches
            // on CustomerId, so the value 7 selects the row whose CustomerId is 7.
            this.comboBox_Customer.DataSource = DS.Tables["Customer"];
            this.comboBox_Customer.DisplayMember = "CustomerName";
            this.comboBox_Customer.ValueMember = "CustomerId";

            if (myCustomerId > 0)
            {
                // The designer starts this box checked, so setting true raises no CheckedChanged.
                // Setting false at the else branch does raise it, and that handler loads the
                // pre-invoice list with myCustomerId 0 before the constructor continues.
                this.checkBox_Customer.Checked = true;
                // Setting SelectedValue from code does not raise SelectionChangeCommitted, so the
                // combo handler does not reload the list here. The reload below does that job.
                this.comboBox_Customer.SelectedValue = myCustomerId;
                myCust = m_CustomerDA.GetById(myCustomerId);

            }
            else
            {
                this.checkBox_Customer.Checked = false;
            }

            // For example, a dialog opened with 0, or with a negative id after the else branch has
            // reset it, asks for the list with 0, the unfiltered value.
            IList<PreInvoiceToInvoiceDTO> PreInvoice = m_PreInvoiceDA.FindPreInvoiceList(myCustomerId);
            this.multiColumnCombo1.DropDownList.ClearItems();
            for (int i = 0; i < PreInvoice.Count; i++)
            {
                this.multiColumnCombo1.DropDownList.AddItem();
                // AddItem appends a row and Row moves the current row onto it. Without this,
                // SetValue would write into whichever row was current. Column keys must match the
                // layout loaded from the form resources.
                this.multiColumnCombo1.DropDownList.Row = i;
                this.multiColumnCombo1.DropDownList.SetValue("PreInvoiceId", PreInvoice[i].PreInvoiceId);
                this.multiColumnCombo1.DropDownList.SetValue("CustomerName", PreInvoice[i].CustomerName);
                this.multiColumnCombo1.DropDownList.SetValue("PreInvoiceNumber", PreInvoice[i].PreInvoiceNumber);
                // The drop-down holds display strings: the date goes through MiladiToShamsi and
                // the total through FixedMyNumber. Only PreInvoiceId is read back as a number.
                this.multiColumnCombo1.DropDownList.SetValue("PreInvoiceDate", m_CommonDA.MiladiToShamsi(PreInvoice[i].PreInvoiceDate));
                this.multiColumnCombo1.DropDownList.SetValue("TotalPrice", m_CommonDA.FixedMyNumber(PreInvoice[i].TotalPrice.ToString()));
                this.multiColumnCombo1.DropDownList.SetValue("Description", PreInvoice[i].Description);
            }


            // With one or more rows, the first row's number, date and items are shown. With none,
            // a message replaces the number and the date box is hidden.
            if (PreInvoice.Count > 0)
            {
                // Leaving row 0 current means that if the user never picks, the OK button reads
                // the first pre-invoice's id.
                this.multiColumnCombo1.DropDownList.Row = 0;
                this.multiColumnCombo1.Text = PreInvoice[0].PreInvoiceNumber.ToString();
                this.maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(PreInvoice[0].PreInvoiceDate);
                int PreinvoiceId = PreInvoice[0].PreInvoiceId;
                PreInvoiceDATA PreInvoiceItemById = m_PreInvoiceDA.GetById(PreinvoiceId);

                // The filter text is built from the id. For id 42 the call gets " WHERE
                // (dbo.PreInvoice.PreInvoiceId = 42)".
                this.dataGridView_Up.DataSource = m_PreInvoiceDA.FindPreInvoiceItemDTO(" WHERE  (dbo.PreInvoice.PreInvoiceId = " + PreinvoiceId + ")");
                this.maskedEditBox1.Visible = true;
            }
            else
            {
                this.multiColumnCombo1.Text = "پیش فاکتوری یافت نشد";
                this.maskedEditBox1.Visible = false;
                this.label_Comment.Text = "";
                // The grid is still bound when there are no pre-invoices, because the column
                // lookups below index columns by name. The -1 filter is meant to bind the item
                // column set with no rows.
                this.dataGridView_Up.DataSource = m_PreInvoiceDA.FindPreInvoiceItemDTO(" WHERE  (dbo.PreInvoice.PreInvoiceId = -1 ) ");

            }

            // These name lookups return null for a name the bound item DTO does not have, so the
            // DTO's property names must match these strings.
            this.dataGridView_Up.Columns["PreInvoiceItemId"].Visible = false;
            this.dataGridView_Up.Columns["AnbarId"].Visible = false;
            this.dataGridView_Up.Columns["ProductId"].Visible = false;
            this.dataGridView_Up.Columns["UOMId"].Visible = false;
            // Description is hidden rather than removed because the SelectionChanged handler reads
            // it from the current row for the comment label.
            this.dataGridView_Up.Columns["Description"].Visible = false;

            // Header texts are set after binding because the DataSource assignment above generates
            // the columns with property names as headers.
            this.dataGridView_Up.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            this.dataGridView_Up.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            this.dataGridView_Up.Columns["ProductName"].HeaderText = "نام كالا";
            this.dataGridView_Up.Columns["ProductCode"].HeaderText = "كد كالا";
            this.dataGridView_Up.Columns["Few"].HeaderText = "تعداد";
            this.dataGridView_Up.Columns["Price"].HeaderText = "فی";
            this.dataGridView_Up.Columns["UOMName"].HeaderText = "واحد سنجش";

            // This is an empty list on a user's first use of this dialog.
            IList<ListColumnDTO> PreInvoiceItemFind = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "PreInvoiceItemFind");

            // Settings are keyed per user as "PreInvoiceItemFind" plus the column name. An empty
            // list is treated as first use, so every menu column is shown and each is stored as
            // visible with width 100.
            if (PreInvoiceItemFind.Count == 0)
            {
                // The seven names tested here must match the cases in
                // contextMenuStrip1_ItemClicked and the columns that ApplyItemColumns later looks
                // up through the menu items.
                for (int i = 0; i < dataGridView_Up.ColumnCount; i++)
                {
                    if (dataGridView_Up.Columns[i].Name == "ProductMainGroupName" ||
                        dataGridView_Up.Columns[i].Name == "ProductSubGroupName" ||
                        dataGridView_Up.Columns[i].Name == "ProductName" ||
                        dataGridView_Up.Columns[i].Name == "ProductCode" ||
                        dataGridView_Up.Columns[i].Name == "Few" ||
                        dataGridView_Up.Columns[i].Name == "Price" ||
                        dataGridView_Up.Columns[i].Name == "UOMName")
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView_Up.Columns[i].HeaderText;
                        t1.Name = dataGridView_Up.Columns[i].Name;
                        // ProductName's item is disabled so it stays ticked. The unconditional
                        // Checked below would have ticked it anyway.
                        if (t1.Name == "ProductName")
                        {
                            t1.Enabled = false;
                            t1.Checked = true;
                        }

                        t1.Checked = true;

                        // Only the stored width is 100. The grid column keeps its generated width
                        // during this first run. Stored widths are applied only when the else
                        // branch or ApplyItemColumns reads them back.
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "PreInvoiceItemFind" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PreInvoiceItemFind" + t1.Name, 100);
                        
                        contextMenuStrip1.Items.Add(t1);
                    }
                }
            }
            else
            {
                // A stored list exists, so each of the seven columns starts hidden and unchecked
                // and is shown only when a stored entry for it says so. ProductName's menu item is
                // always checked and disabled, but its column visibility still comes from the
                // stored entry.
                for (int i = 0; i < dataGridView_Up.ColumnCount; i++)
                {
                    if (dataGridView_Up.Columns[i].Name == "ProductMainGroupName" ||
                        dataGridView_Up.Columns[i].Name == "ProductSubGroupName" ||
                         dataGridView_Up.Columns[i].Name == "ProductName" ||
                        dataGridView_Up.Columns[i].Name == "ProductCode" ||
                        dataGridView_Up.Columns[i].Name == "Few" ||
                        dataGridView_Up.Columns[i].Name == "Price" ||
                        dataGridView_Up.Columns[i].Name == "UOMName")
                    {
                        // Each column gets a new menu item whose Name equals the column Name. The
                        // click and restore code both depend on that match.
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView_Up.Columns[i].HeaderText;
                        t1.Name = dataGridView_Up.Columns[i].Name;
                        t1.Checked = false;
                        // A column with no stored entry stays hidden here, because this line hides
                        // it before the search and no match ever shows it again.
                        dataGridView_Up.Columns[t1.Name].Visible = false;

                        if (t1.Name == "ProductName")
                        {
                            t1.Checked = true;
                            t1.Enabled = false;
                        }

                        for (int j = 0; j < PreInvoiceItemFind.Count; j++)
                        {
                            // Stored names carry the prefix. For example, the ProductCode column
                            // matches the entry named "PreInvoiceItemFindProductCode".
                            if ("PreInvoiceItemFind" + t1.Name == PreInvoiceItemFind[j].Name)
                            {
                                t1.Checked = PreInvoiceItemFind[j].HasShow;
                                dataGridView_Up.Columns[t1.Name].Visible = PreInvoiceItemFind[j].HasShow;
                                // Setting Width raises ColumnWidthChanged, which writes this same
                                // width back to the settings during construction.
                                dataGridView_Up.Columns[t1.Name].Width = PreInvoiceItemFind[j].ColWidth;
                                // Only the first entry whose name matches is applied.
                                break;
                            }
                        }
                        contextMenuStrip1.Items.Add(t1);
                    }
                }
            }

            // The context menu lets the user show or hide item columns. Each toggle is saved per
            // user.
            dataGridView_Up.ContextMenuStrip = contextMenuStrip1;
        }

        /// <summary>
        /// Runs after the constructor, so the grid and menu are ready before the placement is
        /// changed.
        /// </summary>
        private void PreInvoiveToInvoiceForm_Load(object sender, EventArgs e)
        {
            // Hiding the base form's tool strip and shrinking the form by its height keeps the
            // client area unchanged. A saved placement below then overrides the size.
            this.toolStrip1.Visible = false;
            this.Height -= this.toolStrip1.Height;
            // Keys are per user. These four names must equal the ones written in the FormClosed
            // handler.
            int X = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PreInvoiveToInvoiceFormFormLeft");
            int Y = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PreInvoiveToInvoiceFormFormTop");
            int Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PreInvoiveToInvoiceFormFormHeight");
            int Wieth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PreInvoiveToInvoiceFormFormWidth");

            // A stored height or width of zero or less is treated as no saved placement. Left and
            // Top are applied only together with a usable size.
            if (Height > 0 && Wieth > 0)
            {
                // Left and Top come straight from storage. For example, stored 120, 80, 500 and
                // 700 put the form at (120, 80) with height 500 and width 700.
                this.Left = X;
                this.Top = Y;
                this.Height = Height;
                this.Width = Wieth;
            }
        }

        /// <summary>
        /// Runs for each cell painted in every column. Only the displayed value is replaced, and
        /// the bound DTO value stays numeric.
        /// </summary>
        void dataGridView_Up_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Indexes 8 and 9 count the hidden columns too, so reordering the item DTO's
            // properties changes which columns get reformatted.
            if (e.ColumnIndex == 8 || e.ColumnIndex == 9)
            {
                // The number is reformatted from its string form through FixedMyNumber.
                e.Value = this.m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// The comment label follows the grid's current item line, not the pre-invoice as a whole.
        /// </summary>
        void dataGridView_Up_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows, for example after the -1 filter
            // binding, and the label is then cleared.
            if (this.dataGridView_Up.CurrentRow != null)
                this.label_Comment.Text = Convert.ToString(this.dataGridView_Up.CurrentRow.Cells["Description"].Value);
            else
                this.label_Comment.Text = "";
        }

        /// <summary>
        /// Draws a one-based row number over each row after the default painting, because the
        /// grid's row headers have no text of their own.
        /// </summary>
        void dataGridView_Up_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The brush takes the row header foreground colour and is disposed after each row by
            // the using block.
            using (SolidBrush b = new SolidBrush(this.dataGridView_Up.RowHeadersDefaultCellStyle.ForeColor))
            {
                // The number is drawn in the rightmost 45 pixels of the row. That area matches the
                // fixed 50-pixel row header, whose resizing is disabled. Numbering is one-based,
                // so row index 0 shows 1.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), this.dataGridView_Up.DefaultCellStyle.Font, b, e.RowBounds.Location.X + this.dataGridView_Up.Width - 45, e.RowBounds.Location.Y);
            }
        }

        /// <summary>
        /// The item grid is rebound for the picked pre-invoice, and the hidden key columns and
        /// headers are set again on the new binding. Any exception leaves the previous text, date
        /// and grid in place.
        /// </summary>
        private void multiColumnCombo1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // GetValue reads the drop-down's current row, which moves when the user picks an
                // item. The id is then read fresh through GetById.
                int Id = Convert.ToInt32(this.multiColumnCombo1.DropDownList.GetValue("PreInvoiceId"));
                PreInvoiceDATA PreInvoice = m_PreInvoiceDA.GetById(Id);

                // The shown text is reset to the pre-invoice number, since picking from a
                // multi-column list can leave other text in the box.
                this.multiColumnCombo1.Text = PreInvoice.PreInvoiceNumber.ToString();
                this.maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(PreInvoice.PreInvoiceDate);
                // Rebinding builds the columns afresh, so the hidden columns and headers below
                // have to be set again.
                this.dataGridView_Up.DataSource = m_PreInvoiceDA.FindPreInvoiceItemDTO(" WHERE  (dbo.PreInvoice.PreInvoiceId = " + Id + ")");
                this.dataGridView_Up.Columns["PreInvoiceItemId"].Visible = false;
                this.dataGridView_Up.Columns["AnbarId"].Visible = false;
                this.dataGridView_Up.Columns["ProductId"].Visible = false;
                this.dataGridView_Up.Columns["UOMId"].Visible = false;
                this.dataGridView_Up.Columns["Description"].Visible = false;

                this.dataGridView_Up.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
                this.dataGridView_Up.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
                this.dataGridView_Up.Columns["ProductName"].HeaderText = "نام كالا";
                this.dataGridView_Up.Columns["ProductCode"].HeaderText = "كد كالا";
                this.dataGridView_Up.Columns["Few"].HeaderText = "تعداد";
                this.dataGridView_Up.Columns["Price"].HeaderText = "فی";
                this.dataGridView_Up.Columns["UOMName"].HeaderText = "واحد سنجش";
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Blocks keyboard entry in the drop-down box. Only a mouse pick changes the selection.
        /// </summary>
        private void multiColumnCombo1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallowing every key stops typed text from replacing the shown number, so a
            // pre-invoice can only be picked from the drop-down.
            e.Handled = true;
        }

        /// <summary>
        /// Menu items are built only for the seven column names in the cases below, and each case
        /// flips that column's Visible flag.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "ProductMainGroupName":
                    dataGridView_Up.Columns["ProductMainGroupName"].Visible = !dataGridView_Up.Columns["ProductMainGroupName"].Visible;
                    break;
                case "ProductSubGroupName":
                    dataGridView_Up.Columns["ProductSubGroupName"].Visible = !dataGridView_Up.Columns["ProductSubGroupName"].Visible;
                    break;
                case "ProductName":
                    dataGridView_Up.Columns["ProductName"].Visible = !dataGridView_Up.Columns["ProductName"].Visible;
                    break;
                case "ProductCode":
                    dataGridView_Up.Columns["ProductCode"].Visible = !dataGridView_Up.Columns["ProductCode"].Visible;
                    break;
                case "Few":
                    dataGridView_Up.Columns["Few"].Visible = !dataGridView_Up.Columns["Few"].Visible;
                    break;
                case "Price":
                    dataGridView_Up.Columns["Price"].Visible = !dataGridView_Up.Columns["Price"].Visible;
                    break;
                case "UOMName":
                    dataGridView_Up.Columns["UOMName"].Visible = !dataGridView_Up.Columns["UOMName"].Visible;
                    break;
            }

            // This relies on each menu item's Name being the grid column's Name. CheckOnClick has
            // already flipped the item's check mark to match the toggled column.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "PreInvoiceItemFind" + e.ClickedItem.Name, dataGridView_Up.Columns[e.ClickedItem.Name].Visible);
            // The current width is stored together with the new visibility, so the saved pair
            // stays in step for the next restore.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PreInvoiceItemFind" + e.ClickedItem.Name, dataGridView_Up.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Runs on user resizes and on widths set from code, including restores in the constructor
        /// and in ApplyItemColumns, so it writes back the width it was just given.
        /// </summary>
        private void dataGridView_Up_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // This fires for every width change, including ones set from code, and stores the
            // width under the same key that the constructor reads back as ColWidth.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PreInvoiceItemFind" + e.Column.Name, dataGridView_Up.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Runs on the OK button's Click before the form closes with its OK DialogResult. The value
        /// read is the drop-down's current row, which is row 0 after each reload unless the user
        /// picks another.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // _PreInvoiceId keeps its previous value, 0 unless set before, when no row value
            // exists. The OK DialogResult still closes the form.
            if (this.multiColumnCombo1.DropDownList.GetValue("PreInvoiceId") != null)
            {
                _PreInvoiceId = Convert.ToInt32(this.multiColumnCombo1.DropDownList.GetValue("PreInvoiceId"));
            }
        }

        /// <summary>
        /// Turning the filter off reloads every pre-invoice with 0. Turning it on reloads only the
        /// selected customer's.
        /// </summary>
        private void checkBox_Customer_CheckedChanged(object sender, EventArgs e)
        {
            // With the filter on but no customer selected, myCustomerId keeps its previous value
            // rather than becoming 0.
            if (checkBox_Customer.Checked)
            {
                if (comboBox_Customer.SelectedValue != null)
                {
                    myCustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
                }
            }
            else
            {
                myCustomerId = 0;
            }

            // The list is fetched with myCustomerId, which is 0 whenever the checkbox is cleared.
            IList<PreInvoiceToInvoiceDTO> PreInvoice = m_PreInvoiceDA.FindPreInvoiceList(myCustomerId);

            // Clearing first stops rows from the previous customer filter remaining in the
            // drop-down.
            this.multiColumnCombo1.DropDownList.ClearItems();
            for (int i = 0; i < PreInvoice.Count; i++)
            {
                this.multiColumnCombo1.DropDownList.AddItem();
                this.multiColumnCombo1.DropDownList.Row = i;
                this.multiColumnCombo1.DropDownList.SetValue("PreInvoiceId", PreInvoice[i].PreInvoiceId);
                this.multiColumnCombo1.DropDownList.SetValue("CustomerName", PreInvoice[i].CustomerName);
                this.multiColumnCombo1.DropDownList.SetValue("PreInvoiceNumber", PreInvoice[i].PreInvoiceNumber);
                this.multiColumnCombo1.DropDownList.SetValue("PreInvoiceDate", m_CommonDA.MiladiToShamsi(PreInvoice[i].PreInvoiceDate));
                this.multiColumnCombo1.DropDownList.SetValue("TotalPrice", m_CommonDA.FixedMyNumber(PreInvoice[i].TotalPrice.ToString()));
                this.multiColumnCombo1.DropDownList.SetValue("Description", PreInvoice[i].Description);
            }


            // This follows the same steps as the constructor: row 0 becomes current and its
            // number, date and items are shown, or the message and empty binding are used.
            if (PreInvoice.Count > 0)
            {
                this.multiColumnCombo1.DropDownList.Row = 0;
                this.multiColumnCombo1.Text = PreInvoice[0].PreInvoiceNumber.ToString();
                this.maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(PreInvoice[0].PreInvoiceDate);
                int PreinvoiceId = PreInvoice[0].PreInvoiceId;
                PreInvoiceDATA PreInvoiceItemById = m_PreInvoiceDA.GetById(PreinvoiceId);

                // For the first id 15 this builds " WHERE  (dbo.PreInvoice.PreInvoiceId = 15)".
                this.dataGridView_Up.DataSource = m_PreInvoiceDA.FindPreInvoiceItemDTO(" WHERE  (dbo.PreInvoice.PreInvoiceId = " + PreinvoiceId + ")");
                this.maskedEditBox1.Visible = true;
            }
            else
            {
                this.multiColumnCombo1.Text = "پیش فاکتوری یافت نشد";
                this.maskedEditBox1.Visible = false;
                this.label_Comment.Text = "";
                this.dataGridView_Up.DataSource = m_PreInvoiceDA.FindPreInvoiceItemDTO(" WHERE  (dbo.PreInvoice.PreInvoiceId = -1 ) ");

            }
            // After rebinding, the column setup and the user's stored visibility and widths must
            // be applied again. When this runs from the constructor's else branch, the menu is
            // still empty, so only the hidden columns and headers are set.
            ApplyItemColumns();
        }

        /// <summary>
        /// This repeats the checkbox handler's logic so that changing the customer while the filter
        /// is on reloads the list immediately.
        /// </summary>
        private void comboBox_Customer_SelectionChangeCommitted(object sender, EventArgs e)
        {

            // SelectionChangeCommitted fires only for a pick made by the user, not for
            // SelectedValue set in code.
            if (checkBox_Customer.Checked)
            {
                if (comboBox_Customer.SelectedValue != null)
                {
                    myCustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
                }
            }
            else
            {
                myCustomerId = 0;
            }

            // With the checkbox cleared, a new customer pick still reloads, but with 0, so the
            // list is the unfiltered one.
            IList<PreInvoiceToInvoiceDTO> PreInvoice = m_PreInvoiceDA.FindPreInvoiceList(myCustomerId);

            this.multiColumnCombo1.DropDownList.ClearItems();
            for (int i = 0; i < PreInvoice.Count; i++)
            {
                this.multiColumnCombo1.DropDownList.AddItem();
                this.multiColumnCombo1.DropDownList.Row = i;
                this.multiColumnCombo1.DropDownList.SetValue("PreInvoiceId", PreInvoice[i].PreInvoiceId);
                this.multiColumnCombo1.DropDownList.SetValue("CustomerName", PreInvoice[i].CustomerName);
                this.multiColumnCombo1.DropDownList.SetValue("PreInvoiceNumber", PreInvoice[i].PreInvoiceNumber);
                this.multiColumnCombo1.DropDownList.SetValue("PreInvoiceDate", m_CommonDA.MiladiToShamsi(PreInvoice[i].PreInvoiceDate));
                this.multiColumnCombo1.DropDownList.SetValue("TotalPrice", m_CommonDA.FixedMyNumber(PreInvoice[i].TotalPrice.ToString()));
                this.multiColumnCombo1.DropDownList.SetValue("Description", PreInvoice[i].Description);
            }


            if (PreInvoice.Count > 0)
            {
                // Makes row 0 current, so an OK without a new pick returns this first
                // pre-invoice's id.
                this.multiColumnCombo1.DropDownList.Row = 0;
                this.multiColumnCombo1.Text = PreInvoice[0].PreInvoiceNumber.ToString();
                this.maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(PreInvoice[0].PreInvoiceDate);
                int PreinvoiceId = PreInvoice[0].PreInvoiceId;
                PreInvoiceDATA PreInvoiceItemById = m_PreInvoiceDA.GetById(PreinvoiceId);

                this.dataGridView_Up.DataSource = m_PreInvoiceDA.FindPreInvoiceItemDTO(" WHERE  (dbo.PreInvoice.PreInvoiceId = " + PreinvoiceId + ")");
                this.maskedEditBox1.Visible = true;
            }
            else
            {
                this.multiColumnCombo1.Text = "پیش فاکتوری یافت نشد";
                this.maskedEditBox1.Visible = false;
                this.label_Comment.Text = "";
                this.dataGridView_Up.DataSource = m_PreInvoiceDA.FindPreInvoiceItemDTO(" WHERE  (dbo.PreInvoice.PreInvoiceId = -1 ) ");
            }
            // The columns generated by the rebinding get the same setup as in the checkbox
            // handler.
            ApplyItemColumns();
        }

        /// <summary>
        /// Sets up the freshly bound grid: the five key and description columns are hidden, the
        /// seven display headers are set, and the stored per-user visibility and width are restored
        /// for each column listed in the context menu.
        /// </summary>
        private void ApplyItemColumns()
        {
            this.dataGridView_Up.Columns["PreInvoiceItemId"].Visible = false;
            this.dataGridView_Up.Columns["AnbarId"].Visible = false;
            this.dataGridView_Up.Columns["ProductId"].Visible = false;
            this.dataGridView_Up.Columns["UOMId"].Visible = false;
            this.dataGridView_Up.Columns["Description"].Visible = false;

            this.dataGridView_Up.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            this.dataGridView_Up.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            this.dataGridView_Up.Columns["ProductName"].HeaderText = "نام كالا";
            this.dataGridView_Up.Columns["ProductCode"].HeaderText = "كد كالا";
            this.dataGridView_Up.Columns["Few"].HeaderText = "تعداد";
            this.dataGridView_Up.Columns["Price"].HeaderText = "فی";
            this.dataGridView_Up.Columns["UOMName"].HeaderText = "واحد سنجش";

            // Settings are read again on each call, so changes saved through the menu or by
            // resizing since construction are picked up.
            IList<ListColumnDTO> PreInvoiceItemFind = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "PreInvoiceItemFind");
            // The menu items give the list of user-controlled columns. Each item's Name is used
            // directly as the column key.
            foreach (ToolStripItem item in contextMenuStrip1.Items)
            {
                // Hidden first, so a column without a matching stored entry stays hidden.
                dataGridView_Up.Columns[item.Name].Visible = false;
                for (int j = 0; j < PreInvoiceItemFind.Count; j++)
                {
                    if ("PreInvoiceItemFind" + item.Name == PreInvoiceItemFind[j].Name)
                    {
                        dataGridView_Up.Columns[item.Name].Visible = PreInvoiceItemFind[j].HasShow;
                        // Setting Width raises ColumnWidthChanged, which saves this same width
                        // back under the same key.
                        dataGridView_Up.Columns[item.Name].Width = PreInvoiceItemFind[j].ColWidth;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// These keys must match the ones read in the Load handler for placement to be restored
        /// next time.
        /// </summary>
        private void PreInvoiveToInvoiceForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Location.X and Location.Y are the same values the Load handler puts back through
            // Left and Top.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PreInvoiveToInvoiceFormFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PreInvoiveToInvoiceFormFormTop", this.Location.Y);
            // The stored height is the full form height, and Load applies it as is after the tool
            // strip adjustment, so the saved height overrides that reduction.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PreInvoiveToInvoiceFormFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PreInvoiveToInvoiceFormFormWidth", this.Width);
        }
    }
}
