/*
 * Collects the line items of one invoice in a dialog. The constructor fills an upper source grid
 * according to myInvoiceData.InvoiceType and copies the invoice's existing lines into a lower
 * grid, which then serves as the only working copy. In stock modes three chained combos filter the
 * source grid. In X and Y modes a multi-column combo picks an earlier invoice. InsertToDownGrid
 * and the two delete methods rebuild and rebind the lower grid's list, and the OK handler rewrites
 * the caller's InvoiceItem list from it. Column layouts and window bounds persist per user, and
 * two switches are read per workstation.
 */
using System;
using System.Net;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Telbelor;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Summary description for SelectProductFromList.
    /// </summary>
    public class SelectProductFromListForm : BaseForm1
    {

        /// <summary>
        /// Dialog that fills an invoice's lines, in one of two modes set by
        /// myInvoiceData.InvoiceType. R, F, K, Q and Z list the stock of one anbar and subgroup in
        /// the upper grid. X and Y list the lines of an earlier invoice of the same customer,
        /// chosen in multiColumnCombo1. Chosen lines collect in the lower grid until
        /// uiButton1_Click writes them back.
        /// </summary>
        private CheckBox checkBox_IsRepeatProduct;
        /// <summary>
        /// This panel is docked to the top and holds the filter combos, the invoice picker, the
        /// date box, the new-product button and the repeat box. Together with panel4, which is
        /// docked to the bottom, it fixes the space left for panel2, the filled area that holds the
        /// upper grid.
        /// </summary>
        private Panel panel1;
        private Panel panel3;
        /// <summary>
        /// The designer wires this button to button5_Click, which empties the lower grid. F4
        /// pressed on the form calls the same DellAllProductFromDown method.
        /// </summary>
        private Button button_DellAllProduct;
        /// <summary>
        /// The designer wires this button to button4_Click, which removes the lower grid's current
        /// row. F11 pressed on the form reaches the same DelOneProductFromDown method.
        /// </summary>
        private Button button_DelOneProduct;
        /// <summary>
        /// The designer wires this button to button3_Click, which calls InsertToDownGrid. F10,
        /// Enter on the upper grid and a double click on a data row take the same path, so all four
        /// ways of adding a line behave the same.
        /// </summary>
        private Button button_AddProduct;
        /// <summary>
        /// This label shows the Description cell of the upper grid's current row. The constructor
        /// clears it, and dataGridView1_SelectionChanged refills it on every selection change,
        /// including the changes that a rebind or a programmatic CurrentCell move causes.
        /// </summary>
        private Label label_Comment;
        private Label label3;
        private Panel panel2;
        /// <summary>
        /// This is the source grid. In stock modes it is bound to FindDTO results for one anbar and
        /// subgroup, and in X and Y modes to FindInvoiceFKFromXYDTO rows of one earlier invoice. It
        /// is read-only, and MultiSelect is off with full-row selection, so CurrentRow is the
        /// single row that InsertToDownGrid reads.
        /// </summary>
        private DataGridView dataGridView_Up;
        private Label label5;
        /// <summary>
        /// This is the target grid. Its bound rows are the only place chosen lines live until the
        /// OK button copies them into myInvoiceData. It is always bound to a list of
        /// InvoiceItemDTO, and it is read-only, so quantities and prices cannot be edited in it.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView_Down;
        /// <summary>
        /// Holds only the subgroups of the selected main group. Its list is rebuilt whenever the
        /// main group or the anbar changes, and its SelectedValue is the ProductSubGroupId that
        /// every stock query filters on.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_SubGroup;
        /// <summary>
        /// Lists all main groups returned by FindAllMain. Its value is used only to fetch the
        /// subgroup list; the stock query itself filters on the anbar and the subgroup, not on the
        /// main group.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_MainGroup;
        /// <summary>
        /// Lists every anbar from FindAllAnbar. Its SelectedValue is the AnbarId in every stock
        /// query, and a null value stops all dependent binding, both in the constructor and in the
        /// key handlers of the other combos.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_Anbar;
        private System.Windows.Forms.Label label_Anbar;
        private System.Windows.Forms.Label label_SubGroup;
        private System.Windows.Forms.Label label_MainGroup;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        /// <summary>
        /// This is the column menu of the upper grid. The constructor builds its items from the
        /// stored layout, and contextMenuStrip1_ItemClicked toggles the matching column and saves
        /// the new state under the prefix of the current mode.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// This invoice picker is used only in X and Y modes. The constructor fills its drop-down
        /// list row by row with InvoiceId, InvoiceNumber, InvoiceDate and TotalPrice.
        /// multiColumnCombo1_ValueChanged rebinds the upper grid to the lines of the invoice the
        /// user picks.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo multiColumnCombo1;
        private Label label_Multi2;
        private Label label_Multi1;
        /// <summary>
        /// This read-only box shows the picked invoice's date as MiladiToShamsi text, under the
        /// designer mask of four, two and two digits. It is hidden in stock modes, and in X and Y
        /// modes when no earlier invoice exists.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox1;
        private Button button_NewProduct;
        /// <summary>
        /// This is the column menu of the lower grid. The constructor fills it and
        /// contextMenuStrip2_ItemClicked handles it, under the single prefix the lower grid uses in
        /// every mode.
        /// </summary>
        private ContextMenuStrip contextMenuStrip2;
        private Panel panel4;
        private Panel panel5;
        /// <summary>
        /// Supplies the subgroup DataSet for one main-group id through FindAllSub. Every binding of
        /// comboBox_SubGroup goes through this call.
        /// </summary>
        private  Telbelor.DA.ProductSubGroupDA m_SubDA;
        /// <summary>
        /// Supplies the main-group DataSet, and the GetById lookup that comboBox_SubGroup_KeyPress
        /// makes before it opens the subgroup list.
        /// </summary>
        private  Telbelor.DA.ProductMainGroupDA m_MainDA;
        private Telbelor.Model.Data.ProductMainGroupDATA MainData;
        private ProductData Product_Data;
        /// <summary>
        /// Serves the X and Y paths (FindInvoiceList, GetById and FindInvoiceFKFromXYDTO) and also
        /// FindLastPrice, which RetLastPurchasePriceForSoodLIFO uses to price new stock lines.
        /// </summary>
        private InvoiceDA m_InvoiceDA;
        /// <summary>
        /// Loads one earlier invoice line by its id when a row is added in X or Y mode, so the new
        /// lower line can copy the old values.
        /// </summary>
        private InvoiceItemDA m_InvoiceItemDA;
        /// <summary>
        /// uiButton1_Click uses this to load the full product of every committed line.
        /// RetLastPurchasePriceForSoodLIFO makes its own local instance instead.
        /// </summary>
        private ProductDA m_ProductDA;
        /// <summary>
        /// Reads stock rows in two ways. FindDTO with a where clause fills the upper grid, and
        /// GetByAnbarIdProductId gives the product and stock record of the row being added.
        /// </summary>
        private Telbelor.DA.Product_AnbarDA m_Product_AnbarDA;
        /// <summary>
        /// Loads both unit objects, the base unit and the line unit, that uiButton1_Click attaches
        /// to each committed line.
        /// </summary>
        private UOMDA m_UOMDA;
        /// <summary>
        /// Global settings, not per user or per machine. The only one read here is PhiTypeInKharid,
        /// and it is read when a K line is added.
        /// </summary>
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// This is the caller's invoice, and InvoiceType on it picks the mode for every switch in
        /// this form. The dialog never returns a separate result. uiButton1_Click clears and
        /// refills this object's InvoiceItem list in place, so the caller reads the chosen lines
        /// back from the same instance it passed in.
        /// </summary>
        private InvoiceData myInvoiceData;
        /// <summary>
        /// Backs the anbar combo, and the TheAnbar lookup for each line that uiButton1_Click writes
        /// back.
        /// </summary>
        private Telbelor.DA.AnbarDA m_AnbarDA;
        /// <summary>
        /// Date and number helpers. MiladiToShamsi and ShamsiToMiladi turn dates into text and
        /// back, and FixedMyNumber formats numeric cells for display in both grids and the invoice
        /// drop-down.
        /// </summary>
        private Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Per-user store of named bool and int entries. Column visibility and width, keyed by a
        /// grid prefix plus the column name, and the four form bounds all live here, under the
        /// current user's id.
        /// </summary>
        private Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// This scratch reference is reused for every menu item built in the constructor.
        /// Afterwards it holds only the last item created; the items themselves live on in the two
        /// context menus.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem t1;

        /// <summary>
        /// Per-machine store of named switches, keyed by the lower-cased host name. NegativeSale
        /// and CommentProductAtInvoice are read from it when they are needed, so a change there
        /// shows on the next reload or add without reopening the dialog.
        /// </summary>
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components owns the two context menus and the error provider, which were created
            // with it, so disposing it disposes them.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // base.Dispose runs whether or not disposing is true, so the base form's own cleanup
            // runs whether Dispose was called directly or from the finalizer.
            base.Dispose( disposing );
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectProductFromListForm));
            System.Windows.Forms.DataGridViewCellStyle dbg1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dbg2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_NewProduct = new System.Windows.Forms.Button();
            this.maskedEditBox1 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.multiColumnCombo1 = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label_Multi2 = new System.Windows.Forms.Label();
            this.label_Multi1 = new System.Windows.Forms.Label();
            this.comboBox_SubGroup = new System.Windows.Forms.ComboBox();
            this.comboBox_MainGroup = new System.Windows.Forms.ComboBox();
            this.comboBox_Anbar = new System.Windows.Forms.ComboBox();
            this.label_Anbar = new System.Windows.Forms.Label();
            this.label_SubGroup = new System.Windows.Forms.Label();
            this.label_MainGroup = new System.Windows.Forms.Label();
            this.checkBox_IsRepeatProduct = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridView_Up = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label_Comment = new System.Windows.Forms.Label();
            this.button_AddProduct = new System.Windows.Forms.Button();
            this.button_DelOneProduct = new System.Windows.Forms.Button();
            this.button_DellAllProduct = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dataGridView_Down = new System.Windows.Forms.DataGridView();
            this.label5 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnCombo1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Up)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel2);
            this.uiGroupBox1.Controls.Add(this.panel4);
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(787, 549);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.statusStrip1);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 608);
            this.uiGroupBox2.Size = new System.Drawing.Size(787, 74);
            this.uiGroupBox2.Controls.SetChildIndex(this.statusStrip1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(148, 13);
            this.uiButton2.Size = new System.Drawing.Size(132, 32);
            this.uiButton2.Text = "انصراف Esc";
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Location = new System.Drawing.Point(12, 13);
            this.uiButton1.Size = new System.Drawing.Size(132, 32);
            this.uiButton1.Text = "تائید F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.button_NewProduct);
            this.panel1.Controls.Add(this.maskedEditBox1);
            this.panel1.Controls.Add(this.multiColumnCombo1);
            this.panel1.Controls.Add(this.label_Multi2);
            this.panel1.Controls.Add(this.label_Multi1);
            this.panel1.Controls.Add(this.comboBox_SubGroup);
            this.panel1.Controls.Add(this.comboBox_MainGroup);
            this.panel1.Controls.Add(this.comboBox_Anbar);
            this.panel1.Controls.Add(this.label_Anbar);
            this.panel1.Controls.Add(this.label_SubGroup);
            this.panel1.Controls.Add(this.label_MainGroup);
            this.panel1.Controls.Add(this.checkBox_IsRepeatProduct);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(781, 95);
            this.panel1.TabIndex = 0;
            // 
            // button_NewProduct
            // 
            this.button_NewProduct.Location = new System.Drawing.Point(7, 6);
            this.button_NewProduct.Name = "button_NewProduct";
            this.button_NewProduct.Size = new System.Drawing.Size(170, 41);
            this.button_NewProduct.TabIndex = 31;
            this.button_NewProduct.Text = "معرفی کالای جدید  Ctrl+F6";
            this.button_NewProduct.UseCompatibleTextRendering = true;
            this.button_NewProduct.UseVisualStyleBackColor = true;
            this.button_NewProduct.Click += new System.EventHandler(this.button_NewProduct_Click);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedEditBox1.Location = new System.Drawing.Point(307, 24);
            this.maskedEditBox1.Mask = "0000/00/00";
            this.maskedEditBox1.Name = "maskedEditBox1";
            this.maskedEditBox1.ReadOnly = true;
            this.maskedEditBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox1.Size = new System.Drawing.Size(118, 23);
            this.maskedEditBox1.TabIndex = 30;
            // 
            // multiColumnCombo1
            // 
            this.multiColumnCombo1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            gridEXLayout1.LayoutString = resources.GetString("gridEXLayout1.LayoutString");
            this.multiColumnCombo1.DesignTimeLayout = gridEXLayout1;
            this.multiColumnCombo1.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            this.multiColumnCombo1.Location = new System.Drawing.Point(425, 24);
            this.multiColumnCombo1.Name = "multiColumnCombo1";
            this.multiColumnCombo1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.multiColumnCombo1.SelectedIndex = -1;
            this.multiColumnCombo1.SelectedItem = null;
            this.multiColumnCombo1.Size = new System.Drawing.Size(206, 23);
            this.multiColumnCombo1.TabIndex = 29;
            this.multiColumnCombo1.UseCompatibleTextRendering = true;
            this.multiColumnCombo1.ValueChanged += new System.EventHandler(this.multiColumnCombo1_ValueChanged);
            this.multiColumnCombo1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.multiColumnCombo1_KeyPress);
            this.multiColumnCombo1.DropDown += new System.EventHandler(this.multiColumnCombo1_DropDown);
            this.multiColumnCombo1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.multiColumnCombo1_KeyDown);
            // 
            // label_Multi2
            // 
            this.label_Multi2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Multi2.AutoSize = true;
            this.label_Multi2.Location = new System.Drawing.Point(671, 45);
            this.label_Multi2.Name = "label_Multi2";
            this.label_Multi2.Size = new System.Drawing.Size(56, 21);
            this.label_Multi2.TabIndex = 28;
            this.label_Multi2.Text = "( فروش )";
            this.label_Multi2.UseCompatibleTextRendering = true;
            // 
            // label_Multi1
            // 
            this.label_Multi1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Multi1.AutoSize = true;
            this.label_Multi1.Location = new System.Drawing.Point(637, 24);
            this.label_Multi1.Name = "label_Multi1";
            this.label_Multi1.Size = new System.Drawing.Size(121, 21);
            this.label_Multi1.TabIndex = 27;
            this.label_Multi1.Text = "انتخاب شماره فاکتور ";
            this.label_Multi1.UseCompatibleTextRendering = true;
            // 
            // comboBox_SubGroup
            // 
            this.comboBox_SubGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_SubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SubGroup.FormattingEnabled = true;
            this.comboBox_SubGroup.Location = new System.Drawing.Point(528, 59);
            this.comboBox_SubGroup.Name = "comboBox_SubGroup";
            this.comboBox_SubGroup.Size = new System.Drawing.Size(160, 24);
            this.comboBox_SubGroup.TabIndex = 26;
            this.comboBox_SubGroup.SelectionChangeCommitted += new System.EventHandler(this.comboBox_SubGroup_SelectionChangeCommitted);
            this.comboBox_SubGroup.TextChanged += new System.EventHandler(this.comboBox_SubGroup_TextChanged);
            this.comboBox_SubGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SubGroup_KeyDown);
            this.comboBox_SubGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SubGroup_KeyPress);
            // 
            // comboBox_MainGroup
            // 
            this.comboBox_MainGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_MainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MainGroup.FormattingEnabled = true;
            this.comboBox_MainGroup.Location = new System.Drawing.Point(528, 30);
            this.comboBox_MainGroup.Name = "comboBox_MainGroup";
            this.comboBox_MainGroup.Size = new System.Drawing.Size(160, 24);
            this.comboBox_MainGroup.TabIndex = 25;
            this.comboBox_MainGroup.SelectionChangeCommitted += new System.EventHandler(this.comboBox_MainGroup_SelectionChangeCommitted);
            this.comboBox_MainGroup.TextChanged += new System.EventHandler(this.comboBox_MainGroup_TextChanged);
            this.comboBox_MainGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_MainGroup_KeyDown);
            this.comboBox_MainGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_MainGroup_KeyPress);
            // 
            // comboBox_Anbar
            // 
            this.comboBox_Anbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Anbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Anbar.FormattingEnabled = true;
            this.comboBox_Anbar.Location = new System.Drawing.Point(528, 3);
            this.comboBox_Anbar.Name = "comboBox_Anbar";
            this.comboBox_Anbar.Size = new System.Drawing.Size(160, 24);
            this.comboBox_Anbar.TabIndex = 24;
            this.comboBox_Anbar.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Anbar_SelectionChangeCommitted);
            this.comboBox_Anbar.TextChanged += new System.EventHandler(this.comboBox_Anbar_TextChanged);
            this.comboBox_Anbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_Anbar_KeyDown);
            this.comboBox_Anbar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Anbar_KeyPress);
            // 
            // label_Anbar
            // 
            this.label_Anbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Anbar.AutoSize = true;
            this.label_Anbar.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_Anbar.Location = new System.Drawing.Point(736, 6);
            this.label_Anbar.Name = "label_Anbar";
            this.label_Anbar.Size = new System.Drawing.Size(34, 16);
            this.label_Anbar.TabIndex = 23;
            this.label_Anbar.Text = "انبار";
            // 
            // label_SubGroup
            // 
            this.label_SubGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_SubGroup.AutoSize = true;
            this.label_SubGroup.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SubGroup.Location = new System.Drawing.Point(699, 60);
            this.label_SubGroup.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_SubGroup.Name = "label_SubGroup";
            this.label_SubGroup.Size = new System.Drawing.Size(68, 21);
            this.label_SubGroup.TabIndex = 22;
            this.label_SubGroup.Text = "گروه فرعي";
            this.label_SubGroup.UseCompatibleTextRendering = true;
            // 
            // label_MainGroup
            // 
            this.label_MainGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_MainGroup.AutoSize = true;
            this.label_MainGroup.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_MainGroup.Location = new System.Drawing.Point(699, 32);
            this.label_MainGroup.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_MainGroup.Name = "label_MainGroup";
            this.label_MainGroup.Size = new System.Drawing.Size(67, 21);
            this.label_MainGroup.TabIndex = 21;
            this.label_MainGroup.Text = "گروه اصلي";
            this.label_MainGroup.UseCompatibleTextRendering = true;
            // 
            // checkBox_IsRepeatProduct
            // 
            this.checkBox_IsRepeatProduct.AutoSize = true;
            this.checkBox_IsRepeatProduct.Location = new System.Drawing.Point(22, 61);
            this.checkBox_IsRepeatProduct.Name = "checkBox_IsRepeatProduct";
            this.checkBox_IsRepeatProduct.Size = new System.Drawing.Size(146, 20);
            this.checkBox_IsRepeatProduct.TabIndex = 4;
            this.checkBox_IsRepeatProduct.Text = "ورود كالاي تكراري   F9";
            this.checkBox_IsRepeatProduct.UseVisualStyleBackColor = true;
            this.checkBox_IsRepeatProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBox_IsRepeatProduct_KeyDown);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.dataGridView_Up);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 97);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(781, 169);
            this.panel2.TabIndex = 1;
            // 
            // dataGridView_Up
            // 
            this.dataGridView_Up.AllowUserToAddRows = false;
            this.dataGridView_Up.AllowUserToDeleteRows = false;
            dbg1.BackColor = System.Drawing.Color.Silver;
            dbg1.ForeColor = System.Drawing.Color.Black;
            this.dataGridView_Up.AlternatingRowsDefaultCellStyle = dbg1;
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
            this.dataGridView_Up.Size = new System.Drawing.Size(777, 165);
            this.dataGridView_Up.TabIndex = 0;
            this.dataGridView_Up.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView_Up.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentDoubleClick);
            this.dataGridView_Up.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView_Up.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
            this.dataGridView_Up.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_Up_RowPostPaint);
            this.dataGridView_Up.KeyDown += new KeyEventHandler(this.dataGridView_Up_KeyDown);
            this.dataGridView_Up.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridView_Up_KeyPress);
            this.dataGridView_Up.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            this.dataGridView_Up.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dataGridView_Up_ColumnWidthChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Silver;
            this.label3.Location = new System.Drawing.Point(707, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 21);
            this.label3.TabIndex = 2;
            this.label3.Text = "توضيحات :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label_Comment
            // 
            this.label_Comment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Comment.BackColor = System.Drawing.Color.Silver;
            this.label_Comment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Comment.Location = new System.Drawing.Point(5, 8);
            this.label_Comment.Name = "label_Comment";
            this.label_Comment.Size = new System.Drawing.Size(700, 24);
            this.label_Comment.TabIndex = 3;
            this.label_Comment.Text = "label4";
            this.label_Comment.UseCompatibleTextRendering = true;
            // 
            // button_AddProduct
            // 
            this.button_AddProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_AddProduct.BackColor = System.Drawing.Color.Transparent;
            this.button_AddProduct.Location = new System.Drawing.Point(420, 35);
            this.button_AddProduct.Name = "button_AddProduct";
            this.button_AddProduct.Size = new System.Drawing.Size(200, 32);
            this.button_AddProduct.TabIndex = 4;
            this.button_AddProduct.Text = "افزودن كالا به ليست زير  F10";
            this.button_AddProduct.UseVisualStyleBackColor = false;
            this.button_AddProduct.Click += new System.EventHandler(this.button3_Click);
            // 
            // button_DelOneProduct
            // 
            this.button_DelOneProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_DelOneProduct.BackColor = System.Drawing.Color.Transparent;
            this.button_DelOneProduct.Location = new System.Drawing.Point(222, 35);
            this.button_DelOneProduct.Name = "button_DelOneProduct";
            this.button_DelOneProduct.Size = new System.Drawing.Size(192, 32);
            this.button_DelOneProduct.TabIndex = 5;
            this.button_DelOneProduct.Text = "حذف كالا از ليست زير  F11";
            this.button_DelOneProduct.UseVisualStyleBackColor = false;
            this.button_DelOneProduct.Click += new System.EventHandler(this.button4_Click);
            // 
            // button_DellAllProduct
            // 
            this.button_DellAllProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_DellAllProduct.BackColor = System.Drawing.Color.Transparent;
            this.button_DellAllProduct.Location = new System.Drawing.Point(46, 35);
            this.button_DellAllProduct.Name = "button_DellAllProduct";
            this.button_DellAllProduct.Size = new System.Drawing.Size(170, 32);
            this.button_DellAllProduct.TabIndex = 6;
            this.button_DellAllProduct.Text = "حذف همه كالاها   F4";
            this.button_DellAllProduct.UseVisualStyleBackColor = false;
            this.button_DellAllProduct.Click += new System.EventHandler(this.button5_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.dataGridView_Down);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 76);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(777, 200);
            this.panel3.TabIndex = 7;
            // 
            // dataGridView_Down
            // 
            this.dataGridView_Down.AllowUserToAddRows = false;
            this.dataGridView_Down.AllowUserToDeleteRows = false;
            dbg2.BackColor = System.Drawing.Color.Silver;
            dbg2.ForeColor = System.Drawing.Color.Black;
            this.dataGridView_Down.AlternatingRowsDefaultCellStyle = dbg2;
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
            this.dataGridView_Down.Size = new System.Drawing.Size(773, 196);
            this.dataGridView_Down.TabIndex = 0;
            this.dataGridView_Down.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_Down_CellFormatting);
            this.dataGridView_Down.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_Down_RowPostPaint);
            this.dataGridView_Down.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dataGridView_Down_ColumnWidthChanged);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label5.Location = new System.Drawing.Point(626, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(142, 21);
            this.label5.TabIndex = 8;
            this.label5.Text = "ليست كالاهاي انتخابي :";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(3, 49);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(781, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(116, 17);
            this.toolStripStatusLabel1.Text = "راهنمایی :              ";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(456, 17);
            this.toolStripStatusLabel2.Text = "جهت تعریف کالای جدید از دکمه Ctrl+F6 و یا زدن هر کلید روی لیست اول استفاده نمایید" 
                + " .";
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip2.Size = new System.Drawing.Size(153, 26);
            this.contextMenuStrip2.ItemClicked += new ToolStripItemClickedEventHandler(this.contextMenuStrip2_ItemClicked);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.panel3);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(3, 266);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(781, 280);
            this.panel4.TabIndex = 9;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.button_DelOneProduct);
            this.panel5.Controls.Add(this.label_Comment);
            this.panel5.Controls.Add(this.button_AddProduct);
            this.panel5.Controls.Add(this.button_DellAllProduct);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(777, 76);
            this.panel5.TabIndex = 9;
            // 
            // SelectProductFromListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(787, 682);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = true;
            this.Name = "SelectProductFromListForm";
            this.Text = "   انتخاب  كالا";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SelectProductFromListForm_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectProductFromListForm_KeyDown);
            this.Load += new System.EventHandler(this.SelectProductFromListForm_Load);
            this.Resize += new System.EventHandler(this.SelectProductFromListForm_Resize);
            this.ResizeBegin += new System.EventHandler(this.SelectProductFromListForm_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.SelectProductFromListForm_ResizeEnd);
            this.Controls.SetChildIndex(this.uiGroupBox2, 0);
            this.Controls.SetChildIndex(this.uiGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnCombo1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Up)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        /// <summary>
        /// Builds the dialog for one invoice. Invoice_Data must not be null. Each of its
        /// InvoiceItem entries must have TheAnbar, TheProduct with its subgroup and main group, and
        /// theUOM loaded, because the copy below reads through them. HomePage.CurrentUser_Data must
        /// be set, because the saved layouts are read per user.
        /// </summary>
        public SelectProductFromListForm(InvoiceData Invoice_Data)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
           

            // This is stored before anything else, because both switches below and every later
            // handler branch on its InvoiceType.
            myInvoiceData = Invoice_Data;
            // The designer text is cleared. dataGridView1_SelectionChanged fills the label once
            // the upper grid has a current row.
            label_Comment.Text = "";
            // Each data-access object is created once here and is shared by all handlers for the
            // life of the dialog.
            m_SubDA = new Telbelor.DA.ProductSubGroupDA();
            MainData = new Telbelor.Model.Data.ProductMainGroupDATA();
            Product_Data = new ProductData();
            m_InvoiceDA = new InvoiceDA();
            m_ProductDA = new ProductDA();
            m_Product_AnbarDA = new Telbelor.DA.Product_AnbarDA();
            m_AnbarDA = new Telbelor.DA.AnbarDA();
            m_UOMDA = new UOMDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_MainDA = new Telbelor.DA.ProductMainGroupDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_InvoiceItemDA = new InvoiceItemDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            

            // Only R, F, K, Q, Z and X, Y are handled. Any other type leaves the upper grid
            // unbound and without a column menu, while the lower grid is still set up.
            switch (myInvoiceData.InvoiceType)
            {
                // These are the stock modes. The upper grid lists Product_Anbar rows for the
                // selected anbar and subgroup, and the invoice-picker controls are hidden.
                case 'R':
                case 'F':
                case 'K':
                case 'Q':
                case 'Z':


                    this.Text = "   انتخاب کالا  ";
                    // The invoice-number labels, the picker and the date box belong to the X and Y
                    // modes only.
                    label_Multi1.Visible = false;
                    label_Multi2.Visible = false;
                    multiColumnCombo1.Visible = false;
                    maskedEditBox1.Visible = false;


                    // DataSource is set before DisplayMember and ValueMember, as in every rebind
                    // in this form. Clearing DS6 drops only the local reference; the combo keeps
                    // the table.
                    System.Data.DataSet DS6 = new System.Data.DataSet();
                    DS6 = m_AnbarDA.FindAllAnbar();
                    // Binding a table with rows selects its first row. That is why the first
                    // anbar, the first main group and that group's first subgroup are the filters
                    // the grid opens with.
                    comboBox_Anbar.DataSource = DS6.Tables["Anbar"];
                    comboBox_Anbar.DisplayMember = "AnbarName";
                    // The null test below runs after ValueMember is set, so SelectedValue there is
                    // an AnbarId value and not the row object.
                    comboBox_Anbar.ValueMember = "AnbarId";
                    DS6 = null;

                    // An empty anbar table leaves SelectedValue null. The dependent combos then
                    // stay unbound and the grid gets the placeholder query.
                    if (comboBox_Anbar.SelectedValue != null)
                    {
                        System.Data.DataSet DS5 = new System.Data.DataSet();
                        // Main groups are not filtered by anbar, so every anbar offers the same
                        // main-group list.
                        DS5 = m_MainDA.FindAllMain();
                        comboBox_MainGroup.DataSource = DS5.Tables["ProductMainGroup"];
                        comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                        comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                        DS5 = null;

                        if (comboBox_MainGroup.SelectedValue != null)
                        {
                            System.Data.DataSet DS4 = new System.Data.DataSet();
                            // The subgroup list depends on the main group selected at this moment,
                            // so the main group has to be bound first.
                            DS4 =m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                            // FindAllSub has to return a table named ProductSubGroup. Otherwise
                            // Tables returns null, the combo gets no data source, and
                            // SelectedValue stays null.
                            comboBox_SubGroup.DataSource = DS4.Tables["ProductSubGroup"];
                            comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                            comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                            DS4 = null;

                            if (comboBox_SubGroup.SelectedValue != null)
                            {

                                IList<Telbelor.Model.DTO.Product_AnbarDTO> Prod1;
                                IList<Telbelor.Model.DTO.Product_AnbarDTO> Prod2;
                                IList<Telbelor.Model.DTO.Product_AnbarDTO> Prod3;
                                // R is treated exactly like F here and in every reload handler, so
                                // the two types always see the same stock list.
                                if (myInvoiceData.InvoiceType == 'F' || myInvoiceData.InvoiceType == 'R') //فاکتور فروش
                                {
                                    // NegativeSale is looked up by this machine's host name,
                                    // trimmed and lower-cased, so the setting is per workstation,
                                    // not per user. When it is on, products with Exist of zero or
                                    // less are listed too; when it is off, only Exist > 0. Every
                                    // handler that reloads this grid repeats the same test.
                                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                                        dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                    else
                                        dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                                }
                                else if (myInvoiceData.InvoiceType == 'Z' || myInvoiceData.InvoiceType == 'Q')
                                //فاکتور هزینه
                                {
                                    // Q and Z apply the same NegativeSale rule as F and R, so on a
                                    // machine with the switch off they also hide products with no
                                    // stock.
                                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                                        dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                    else
                                        dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                                }
                                else  //فاکتور خرید
                                {
                                    // Within this case only K reaches this branch. It lists every
                                    // product of the subgroup whatever its stock.
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                }
                            }
                            else
                            {
                                // This placeholder binding is used when a combo has no selection.
                                // It keeps the grid bound to a Product_AnbarDTO result, so the
                                // columns looked up by name further down exist.
                                dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId= -1 ");
                            }
                        }
                        else
                        {
                            // This placeholder covers the case of no main group. The subgroup
                            // combo then stays unbound, so the typing and new-product paths, which
                            // need all three combos, stay inactive.
                            dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId= -1 ");
                        }
                    }
                    else
                    {
                        // This placeholder covers an empty anbar list. Neither group combo is
                        // bound, so typing on the grid later opens no product list.
                        dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId= -1 ");
                    }

                    break;
               

                // These are the history modes. The upper grid shows the lines of one earlier
                // invoice of the same customer, and the three filter combos are hidden and never
                // bound.
                case 'X':
                case 'Y':

                    this.Text = "  بازیابی کالا از فاکتورهای صادره قبل  ";
                    // Only the label text differs between X and Y. The data comes from the same
                    // calls, with InvoiceType passed through.
                    if (myInvoiceData.InvoiceType == 'X')
                    {
                        label_Multi2.Text = "( خرید )";
                    }
                    else
                    {
                        label_Multi2.Text = "( فروش )";

                    }
                    label_Anbar.Visible = false;
                    label_MainGroup.Visible = false;
                    label_SubGroup.Visible = false;


                    comboBox_Anbar.Visible = false;
                    comboBox_MainGroup.Visible = false;
                    comboBox_SubGroup.Visible = false;

                    // The second switch below assigns contextMenuStrip1 again for X and Y, so in
                    // this mode the upper grid ends up with the column menu as well.
                    dataGridView_Up.ContextMenuStrip = null;
                    toolStripStatusLabel2.Text = "F10: افزودن به لیست  F11: حذف از لیست  F4: حذف همه ";


                    IList<InvoiceXYDTO> Customer_XYList;
                    // FindInvoiceList is given the customer id and this invoice's own type. Which
                    // earlier invoices come back, and in what order, is decided there.
                    Customer_XYList = m_InvoiceDA.FindInvoiceList(myInvoiceData.CustomerId, myInvoiceData.InvoiceType);
                    for (int i = 0; i < Customer_XYList.Count; i++)
                    {
                        // Each AddItem appends one row, and Row then points at it so the SetValue
                        // calls write into that row. The four column keys must exist in the
                        // designer layout loaded from the resources.
                        multiColumnCombo1.DropDownList.AddItem();
                        multiColumnCombo1.DropDownList.Row = i;
                        multiColumnCombo1.DropDownList.SetValue("InvoiceId", Customer_XYList[i].InvoiceId);
                        multiColumnCombo1.DropDownList.SetValue("InvoiceNumber", Customer_XYList[i].InvoiceNumber);
                        // The date is kept in the drop-down as MiladiToShamsi text and the total
                        // as FixedMyNumber text. These two cells are for display only; only
                        // InvoiceId is read back, by multiColumnCombo1_ValueChanged.
                        multiColumnCombo1.DropDownList.SetValue("InvoiceDate", m_CommonDA.MiladiToShamsi(Customer_XYList[i].InvoiceDate));
                        multiColumnCombo1.DropDownList.SetValue("TotalPrice", m_CommonDA.FixedMyNumber(Customer_XYList[i].TotalPrice.ToString()));
                    }
                    int InvoiceId;
                    // The first invoice in the list is preselected and its lines are shown. The
                    // order is whatever FindInvoiceList returns.
                    if (Customer_XYList.Count > 0)
                    {
                        // Row 0 makes the first entry the current row of the drop-down, so it
                        // matches the number and date shown next to it.
                        multiColumnCombo1.DropDownList.Row = 0;
                        // The displayed number and date are set by hand here. For later picks,
                        // multiColumnCombo1_ValueChanged sets them again from the invoice it
                        // loads.
                        multiColumnCombo1.Text = Customer_XYList[0].InvoiceNumber.ToString();
                        maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(Customer_XYList[0].InvoiceDate);
                        InvoiceId = Customer_XYList[0].InvoiceId;

                        InvoiceData Customer_Invoice = m_InvoiceDA.GetById(InvoiceId);
                        // The where clause selects the lines of this one invoice. The result gives
                        // the grid the column names that the X/Y layout code below and
                        // InsertToDownGrid expect.
                        dataGridView_Up.DataSource = m_InvoiceDA.FindInvoiceFKFromXYDTO(" WHERE  (dbo.Invoice.InvoiceId = " + InvoiceId + ")");
                    }
                    else
                    {
                        // With no earlier invoice, the date box is hidden and the grid is bound to
                        // the XY result for InvoiceId -1. This keeps the columns that the layout
                        // code below looks up by name.
                        multiColumnCombo1.Text = "از قبل فاکتوری یافت نشد";
                        // With no earlier invoice the picker shows only the message. Its drop-down
                        // has no rows, so there is nothing for ValueChanged to load.
                        maskedEditBox1.Visible = false;
                        dataGridView_Up.DataSource = m_InvoiceDA.FindInvoiceFKFromXYDTO(" WHERE  (dbo.Invoice.InvoiceId = -1 ) ");
                    }
                    break;

            }

            #region forCopyInvoice
            // Lines already on the invoice are copied into the lower grid, so reopening the dialog
            // continues from the current list rather than starting empty.
            IList<InvoiceItemDTO> InvoiceItemDTOList = new List<InvoiceItemDTO>();
            // An empty InvoiceItem list gives an empty lower grid. The loop needs only a list that
            // is not null.
            for (int i = 0; i < myInvoiceData.InvoiceItem.Count; i++)
            {
                InvoiceItemDTO myInvoiceItemDTO = new InvoiceItemDTO();
                
                // The stored InvoiceItemId is kept. uiButton1_Click hands existing lines back with
                // their own ids, while lines added later carry 0 from stock or the source line's
                // id in X and Y.
                myInvoiceItemDTO.InvoiceItemId = myInvoiceData.InvoiceItem[i].InvoiceItemId;
                myInvoiceItemDTO.AnbarId = myInvoiceData.InvoiceItem[i].AnbarId;
                myInvoiceItemDTO.ProductId = myInvoiceData.InvoiceItem[i].ProductId;
                myInvoiceItemDTO.UOMId = myInvoiceData.InvoiceItem[i].UOMId;
                // Display names are read through the loaded navigation objects, which is why the
                // constructor needs them. A null one throws here, before the dialog is ever shown.
                myInvoiceItemDTO.AnbarDefName = myInvoiceData.InvoiceItem[i].TheAnbar.AnbarName;
                myInvoiceItemDTO.ProductMaingroupName = myInvoiceData.InvoiceItem[i].TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                myInvoiceItemDTO.ProductSubGroupName = myInvoiceData.InvoiceItem[i].TheProduct.theProductSubGroup.ProductSubGroupName;
                myInvoiceItemDTO.ProductName = myInvoiceData.InvoiceItem[i].TheProduct.ProductName;
                // ProductCode comes from the line itself, not from TheProduct, unlike the names
                // just above it.
                myInvoiceItemDTO.ProductCode = myInvoiceData.InvoiceItem[i].ProductCode;
                // Few, price and the discount pair are copied as stored, so reopening the dialog
                // keeps the quantities and discounts already on the invoice.
                myInvoiceItemDTO.Few = myInvoiceData.InvoiceItem[i].Few;
                myInvoiceItemDTO.UOMName = myInvoiceData.InvoiceItem[i].theUOM.UOMName;

                // PercentFromKharid is copied for every type and read back by every rebuild. Lines
                // added in this dialog never set it.
                myInvoiceItemDTO.PercentFromKharid=myInvoiceData.InvoiceItem[i].PercentFromKharid;
                // LastPhiForosh is copied only for F invoices, matching the rebuilds in
                // InsertToDownGrid and uiButton1_Click.
                if (myInvoiceData.InvoiceType == 'F')
                    myInvoiceItemDTO.LastPhiForosh = myInvoiceData.InvoiceItem[i].LastPhiForosh;
                myInvoiceItemDTO.price = myInvoiceData.InvoiceItem[i].price;
                myInvoiceItemDTO.DiscountPercent = myInvoiceData.InvoiceItem[i].DiscountPercent;
                myInvoiceItemDTO.DiscountValue = myInvoiceData.InvoiceItem[i].DiscountValue;
                myInvoiceItemDTO.Description = myInvoiceData.InvoiceItem[i].Description;
                // The three commission fields pass through unchanged. Lines added from stock set
                // them to zero, and lines added in X or Y copy them from the source line.
                myInvoiceItemDTO.VasetehId = myInvoiceData.InvoiceItem[i].VasetehId;
                myInvoiceItemDTO.SahmVaseteh = myInvoiceData.InvoiceItem[i].SahmVaseteh;
                myInvoiceItemDTO.Porsant = myInvoiceData.InvoiceItem[i].Porsant;
                // Both cost figures are carried along, so the OK handler writes them back without
                // working them out again. Only a newly added stock line gets a fresh
                // PurchasePrice, from RetLastPurchasePriceForSoodLIFO.
                myInvoiceItemDTO.AvePurchasePrice = myInvoiceData.InvoiceItem[i].AvePurchasePrice;
                myInvoiceItemDTO.PurchasePrice = myInvoiceData.InvoiceItem[i].PurchasePrice;

                // Each DTO is appended in the invoice's own order, so the lower grid opens with
                // the lines in the same sequence as InvoiceItem.
                InvoiceItemDTOList.Add(myInvoiceItemDTO);
            }
            // From here on, the rows of the lower grid are the working copy of the chosen lines.
            // Every add or delete reads all rows back into a new list and binds that list again.
            // Nothing in this form edits the bound list in place.
            dataGridView_Down.DataSource = InvoiceItemDTOList;
            #endregion

            // This second pass runs after both grids are bound. The header texts, visibility flags
            // and menu items all need the generated columns to exist.
            switch (myInvoiceData.InvoiceType)
            {
                case 'R':
                case 'F':
                case 'K':
                case 'Q':
                case 'Z':
                    // Columns are looked up by the bound DTO's property names. A name that no
                    // longer exists makes the collection return null, and the member access then
                    // throws.
                    dataGridView_Up.Columns["ProductCode"].HeaderText = "كد كالا";
                    // Headers are set before the menu loops below, because each menu item copies
                    // its column's HeaderText as its caption.
                    dataGridView_Up.Columns["ProductName"].HeaderText = "نام كالا";
                    dataGridView_Up.Columns["Model"].HeaderText = "مدل";
                    dataGridView_Up.Columns["Exist"].HeaderText = "موجودي";
                    dataGridView_Up.Columns["SalePrice"].HeaderText = "قيمت فروش";
                    dataGridView_Up.Columns["AvePurchasePrice"].HeaderText = "ميانگين خريد";
                    dataGridView_Up.Columns["UOMName"].HeaderText = "واحد سنجش";

                    // The id, group and cost columns stay in the bound rows even while hidden.
                    // InsertToDownGrid reads AnbarId and ProductId from them by name, and the
                    // comment label reads Description.
                    dataGridView_Up.Columns["Product_AnbarId"].Visible = false;
                    dataGridView_Up.Columns["AnbarId"].Visible = false;
                    dataGridView_Up.Columns["ProductId"].Visible = false;
                    dataGridView_Up.Columns["UOMId"].Visible = false;
                    dataGridView_Up.Columns["ProductSubGroupId"].Visible = false;
                    dataGridView_Up.Columns["AnbarName"].Visible = false;
                    dataGridView_Up.Columns["ProductMainGroupName"].Visible = false;
                    dataGridView_Up.Columns["ProductSubGroupName"].Visible = false;
                    dataGridView_Up.Columns["PurchasePrice"].Visible = false;
                    dataGridView_Up.Columns["FirstExist"].Visible = false;
                    dataGridView_Up.Columns["ReorderPoint"].Visible = false;
                    dataGridView_Up.Columns["MinValue"].Visible = false;
                    dataGridView_Up.Columns["MaxValue"].Visible = false;
                    dataGridView_Up.Columns["IsActive"].Visible = false;
                    dataGridView_Up.Columns["FirstDate"].Visible = false;
                    dataGridView_Up.Columns["P_Country"].Visible = false;
                    dataGridView_Up.Columns["Description"].Visible = false;
                    dataGridView_Up.Columns["AnbarAddress"].Visible = false;
                    dataGridView_Up.Columns["AnbarDesc"].Visible = false;
                    dataGridView_Up.Columns["SarfaslName"].Visible = false;
                    dataGridView_Up.Columns["Exist2"].Visible = false;
                    dataGridView_Up.Columns["FirstExist2"].Visible = false;





                    // A stored layout key is the prefix plus the column name.
                    // "SelectProductListUpF" is shared by all five types of this case, so R, F, K,
                    // Q and Z invoices see the same saved columns. X and Y use
                    // "SelectProductListUpXY", and the lower grid uses "SelectProductListDown".
                    // The click and width handlers write with the same prefixes, so renaming one
                    // here means renaming it there too.
                    IList<ListColumnDTO> ListColumnDTOF = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "SelectProductListUpF");

                    // No entries under this prefix means this user has never opened a stock-mode
                    // dialog. The defaults are written, and every menu column stays visible.
                    if (ListColumnDTOF.Count == 0)
                    {
                        // Columns are visited in grid order, so the menu items appear in the DTO's
                        // property order, not in the order of the name list.
                        for (int i = 0; i < dataGridView_Up.ColumnCount; i++)
                        {
                            // Only these seven columns get menu items and saved visibility
                            // entries. Every other column keeps the fixed visibility set above on
                            // every opening.
                            if (dataGridView_Up.Columns[i].Name == "ProductCode" || dataGridView_Up.Columns[i].Name == "ProductName" || dataGridView_Up.Columns[i].Name == "Model" ||
                                dataGridView_Up.Columns[i].Name == "Exist" || dataGridView_Up.Columns[i].Name == "SalePrice" || dataGridView_Up.Columns[i].Name == "AvePurchasePrice" ||
                                dataGridView_Up.Columns[i].Name == "UOMName")
                            {
                                t1 = new ToolStripMenuItem();
                                t1.CheckOnClick = true;
                                // The item's Name is the column name, and the click handler uses
                                // it to find the column again. Text is only the caption shown in
                                // the menu.
                                t1.Text = dataGridView_Up.Columns[i].HeaderText;
                                t1.Name = dataGridView_Up.Columns[i].Name;
                                // ProductName is stored as shown like the others. Its item is
                                // disabled, so the column cannot be hidden from the menu.
                                if (t1.Name == "ProductName")
                                {
                                    t1.Enabled = false;
                                    t1.Checked = true;
                                }
                                t1.Checked = true;
                                // The defaults are stored as shown with width 100. The next
                                // opening reads them back through the else branch and applies that
                                // width to each menu column.
                                m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SelectProductListUpF" + t1.Name, true);
                                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SelectProductListUpF" + t1.Name, 100);
                                contextMenuStrip1.Items.Add(t1);
                            }
                        }
                    }
                    else
                    {
                        // For a returning user, each menu column gets its visibility, check mark
                        // and width from the stored entries.
                        for (int i = 0; i < dataGridView_Up.ColumnCount; i++)
                        {
                            if (dataGridView_Up.Columns[i].Name == "ProductCode" || dataGridView_Up.Columns[i].Name == "ProductName" || dataGridView_Up.Columns[i].Name == "Model" ||
                                dataGridView_Up.Columns[i].Name == "Exist" || dataGridView_Up.Columns[i].Name == "SalePrice" || dataGridView_Up.Columns[i].Name == "AvePurchasePrice" ||
                                dataGridView_Up.Columns[i].Name == "UOMName")
                            {
                                t1 = new ToolStripMenuItem();
                                t1.CheckOnClick = true;
                                t1.Text = dataGridView_Up.Columns[i].HeaderText;
                                t1.Name = dataGridView_Up.Columns[i].Name;
                                // Every menu column starts hidden and unchecked, and only a
                                // matching stored entry turns it on. A column with no entry under
                                // this prefix stays hidden even when entries for other columns
                                // exist.
                                t1.Checked = false;
                                dataGridView_Up.Columns[t1.Name].Visible = false;
                                // The ProductName item is disabled so it cannot be clicked. Its
                                // check mark and visibility still follow the stored HasShow when
                                // an entry is found below.
                                if (t1.Name == "ProductName")
                                {
                                    t1.Checked = true;
                                    t1.Enabled = false;
                                }
                                // The search is linear for each column. Entries under this prefix
                                // include the seven menu columns and any width-only entries that
                                // ColumnWidthChanged wrote for other columns.
                                for (int j = 0; j < ListColumnDTOF.Count; j++)
                                {
                                    if ("SelectProductListUpF" + t1.Name == ListColumnDTOF[j].Name)
                                    {
                                        t1.Checked = ListColumnDTOF[j].HasShow;
                                        dataGridView_Up.Columns[t1.Name].Visible = ListColumnDTOF[j].HasShow;
                                        // Setting Width raises ColumnWidthChanged when the value
                                        // differs. That handler then stores the same width again
                                        // under the same key.
                                        dataGridView_Up.Columns[t1.Name].Width = ListColumnDTOF[j].ColWidth;
                                        break;
                                    }
                                }
                                // Items are added whether or not an entry was found, so the menu
                                // always lists all seven columns, and a hidden column can be
                                // turned back on from it.
                                contextMenuStrip1.Items.Add(t1);
                            }
                        }
                    }
                    // The menu is attached only after all its items exist.
                    dataGridView_Up.ContextMenuStrip = contextMenuStrip1;
                    break;

                case 'X':
                case 'Y':

                    // X/Y rows come from FindInvoiceFKFromXYDTO. The ids and Description stay in
                    // each row, hidden, for InsertToDownGrid and the comment label.
                    dataGridView_Up.Columns["InvoiceItemId"].Visible = false;
                    dataGridView_Up.Columns["AnbarId"].Visible = false;
                    dataGridView_Up.Columns["ProductId"].Visible = false;
                    dataGridView_Up.Columns["UOMId"].Visible = false;
                    dataGridView_Up.Columns["Description"].Visible = false;


                    // These headers must be in place before the menu loop below copies them into
                    // item captions.
                    dataGridView_Up.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
                    dataGridView_Up.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
                    dataGridView_Up.Columns["ProductName"].HeaderText = "نام كالا";
                    dataGridView_Up.Columns["ProductCode"].HeaderText = "كد كالا";
                    dataGridView_Up.Columns["Few"].HeaderText = "تعداد";
                    dataGridView_Up.Columns["Price"].HeaderText = "فی";
                    dataGridView_Up.Columns["UOMName"].HeaderText = "واحد سنجش";

                    // This uses the same scheme as the stock case with its own prefix, so the
                    // history grid keeps a layout separate from the stock grid's.
                    IList<ListColumnDTO> ListColumnDTOXY = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "SelectProductListUpXY");

                    // No XY entries yet for this user. The seven menu columns are written as shown
                    // with width 100, and they stay visible.
                    if (ListColumnDTOXY.Count == 0)
                    {
                        for (int i = 0; i < dataGridView_Up.ColumnCount; i++)
                        {
                            if (dataGridView_Up.Columns[i].Name == "ProductMainGroupName" || dataGridView_Up.Columns[i].Name == "ProductSubGroupName" || dataGridView_Up.Columns[i].Name == "ProductName" ||
                                dataGridView_Up.Columns[i].Name == "ProductCode" || dataGridView_Up.Columns[i].Name == "Few" || dataGridView_Up.Columns[i].Name == "Price" ||
                                dataGridView_Up.Columns[i].Name == "UOMName")
                            {
                                t1 = new ToolStripMenuItem();
                                t1.CheckOnClick = true;
                                t1.Text = dataGridView_Up.Columns[i].HeaderText;
                                t1.Name = dataGridView_Up.Columns[i].Name;
                                if (t1.Name == "ProductName")
                                {
                                    t1.Enabled = false;
                                    t1.Checked = true;
                                }
                                t1.Checked = true;
                                m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SelectProductListUpXY" + t1.Name, true);
                                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SelectProductListUpXY" + t1.Name, 100);
                                contextMenuStrip1.Items.Add(t1);
                            }
                        }
                    }
                    else
                    {
                        // For a returning user, each menu column of the history grid is restored
                        // from its stored entry.
                        for (int i = 0; i < dataGridView_Up.ColumnCount; i++)
                        {
                            if (dataGridView_Up.Columns[i].Name == "ProductMainGroupName" || dataGridView_Up.Columns[i].Name == "ProductSubGroupName" || dataGridView_Up.Columns[i].Name == "ProductName" ||
                                dataGridView_Up.Columns[i].Name == "ProductCode" || dataGridView_Up.Columns[i].Name == "Few" || dataGridView_Up.Columns[i].Name == "Price" ||
                                dataGridView_Up.Columns[i].Name == "UOMName")
                            {
                                t1 = new ToolStripMenuItem();
                                t1.CheckOnClick = true;
                                t1.Text = dataGridView_Up.Columns[i].HeaderText;
                                t1.Name = dataGridView_Up.Columns[i].Name;
                                t1.Checked = false;
                                dataGridView_Up.Columns[t1.Name].Visible = false;
                                if (t1.Name == "ProductName")
                                {
                                    t1.Checked = true;
                                    t1.Enabled = false;
                                }
                                for (int j = 0; j < ListColumnDTOXY.Count; j++)
                                {
                                    if ("SelectProductListUpXY" + t1.Name == ListColumnDTOXY[j].Name)
                                    {
                                        t1.Checked = ListColumnDTOXY[j].HasShow;
                                        dataGridView_Up.Columns[t1.Name].Visible = ListColumnDTOXY[j].HasShow;
                                        dataGridView_Up.Columns[t1.Name].Width = ListColumnDTOXY[j].ColWidth;
                                        break;
                                    }
                                }
                                contextMenuStrip1.Items.Add(t1);
                            }
                        }
                    }
                    // X and Y also get the column menu, and contextMenuStrip1_ItemClicked tells
                    // the two prefixes apart by InvoiceType.
                    dataGridView_Up.ContextMenuStrip = contextMenuStrip1;
                    break;
            }




            // The lower grid is always bound to InvoiceItemDTO, so these names are that type's
            // property names.
            dataGridView_Down.Columns["InvoiceItemId"].Visible = false;
            // The id, unit, discount, commission and cost columns are hidden but stay bound. Every
            // rebuild and the OK handler read them back by name.
            dataGridView_Down.Columns["AnbarId"].Visible = false;
            dataGridView_Down.Columns["ProductId"].Visible = false;
            dataGridView_Down.Columns["UOMId"].Visible = false;
            dataGridView_Down.Columns["UOMName"].Visible = false;
            dataGridView_Down.Columns["DiscountPercent"].Visible = false;
            dataGridView_Down.Columns["DiscountValue"].Visible = false;
            dataGridView_Down.Columns["Description"].Visible = false;
            dataGridView_Down.Columns["VasetehId"].Visible = false;
            dataGridView_Down.Columns["SahmVaseteh"].Visible = false;
            dataGridView_Down.Columns["Porsant"].Visible = false;
            dataGridView_Down.Columns["AvePurchasePrice"].Visible = false;
            dataGridView_Down.Columns["PurchasePrice"].Visible = false;
            dataGridView_Down.Columns["PercentFromKharid"].Visible = false;
            dataGridView_Down.Columns["LastPhiForosh"].Visible = false;

            // Headers are set before the menu loop below copies them into item captions.
            dataGridView_Down.Columns["AnbarDefName"].HeaderText = "انبار";
            dataGridView_Down.Columns["ProductMaingroupName"].HeaderText = "گروه اصلی";
            dataGridView_Down.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            dataGridView_Down.Columns["ProductName"].HeaderText = "نام كالا";
            dataGridView_Down.Columns["ProductCode"].HeaderText = "كد كالا";
            dataGridView_Down.Columns["Few"].HeaderText = "تعداد";
            dataGridView_Down.Columns["price"].HeaderText = "فی";









            // Uses the same stored-layout scheme as the upper grid, under "SelectProductListDown".
            IList<ListColumnDTO> ListColumnDTODown = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "SelectProductListDown");

            // On a first opening for this user, defaults are written under the lower grid's
            // prefix, which is the same for every invoice type.
            if (ListColumnDTODown.Count == 0)
            {
                for (int i = 0; i < dataGridView_Down.ColumnCount; i++)
                {
                    // Seven names are offered on this menu. The test is an exact string
                    // comparison, so a column's Name must match the spelling here to get an item.
                    if (dataGridView_Down.Columns[i].Name == "AnbarDefName" || dataGridView_Down.Columns[i].Name == "ProductMaingroupName" || dataGridView_Down.Columns[i].Name == "ProductSubGroupName" ||
                        dataGridView_Down.Columns[i].Name == "ProductName" || dataGridView_Down.Columns[i].Name == "ProductCode" || dataGridView_Down.Columns[i].Name == "Few" ||
                        dataGridView_Down.Columns[i].Name == "Price")
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView_Down.Columns[i].HeaderText;
                        t1.Name = dataGridView_Down.Columns[i].Name;

                        if (t1.Name == "ProductName")
                        {
                            t1.Enabled = false;
                            t1.Checked = true;
                        }
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SelectProductListDown" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SelectProductListDown" + t1.Name, 100);
                        contextMenuStrip2.Items.Add(t1);
                    }
                }
            }
            else
            {
                // This restores the lower grid's layout the same way the upper grid's is restored.
                for (int i = 0; i < dataGridView_Down.ColumnCount; i++)
                {
                    if (dataGridView_Down.Columns[i].Name == "AnbarDefName" || dataGridView_Down.Columns[i].Name == "ProductMaingroupName" || dataGridView_Down.Columns[i].Name == "ProductSubGroupName" ||
                        dataGridView_Down.Columns[i].Name == "ProductName" || dataGridView_Down.Columns[i].Name == "ProductCode" || dataGridView_Down.Columns[i].Name == "Few" ||
                        dataGridView_Down.Columns[i].Name == "Price")
                    {

                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView_Down.Columns[i].HeaderText;
                        t1.Name = dataGridView_Down.Columns[i].Name;
                        t1.Checked = false;
                        dataGridView_Down.Columns[t1.Name].Visible = false;

                        if (t1.Name == "ProductName")
                        {
                            t1.Checked = true;
                            t1.Enabled = false;
                        }

                        for (int j = 0; j < ListColumnDTODown.Count; j++)
                        {
                            if ("SelectProductListDown" + t1.Name == ListColumnDTODown[j].Name)
                            {
                                t1.Checked = ListColumnDTODown[j].HasShow;
                                dataGridView_Down.Columns[t1.Name].Visible = ListColumnDTODown[j].HasShow;
                                dataGridView_Down.Columns[t1.Name].Width = ListColumnDTODown[j].ColWidth;
                                break;
                            }
                        }
                        contextMenuStrip2.Items.Add(t1);
                    }
                }
            }
            // The menu is attached after it is filled. It is the only column menu the lower grid
            // has in any mode.
            dataGridView_Down.ContextMenuStrip = contextMenuStrip2;

            // Focus starts on the upper grid, so Enter, F10 and typing act on it straight away.
            dataGridView_Up.Select();
        }

        /// <summary>
        /// Load runs after the constructor and before the form is first shown, so InvoiceType is
        /// already fixed and both grids are bound.
        /// </summary>
        private void SelectProductFromListForm_Load(object sender, System.EventArgs e)
        {

            // toolStrip1 is declared in BaseForm1, and this dialog hides it.
            toolStrip1.Visible = false;
            // Hiding the inherited tool strip does not shrink the form by itself, so its height is
            // taken off here. A stored Height applied below replaces this value.
            this.Height = this.Height - toolStrip1.Height;

            // Both history modes hide the new-product button and the status strip together.
            if (myInvoiceData.InvoiceType == 'X' || myInvoiceData.InvoiceType == 'Y')
            {
                // Ctrl+F6 still reaches NewProduct through the form's KeyDown handler, but
                // NewProduct needs bound filter combos, so nothing happens in X or Y.
                button_NewProduct.Visible = false;
                // In X/Y mode the filter combos are never bound, so NewProduct has no effect
                // there; its button and the status strip are hidden.
                statusStrip1.Visible = false;
            }

            // The locals Left, Top, Height and Width hide the form's properties of the same names,
            // which is why the assignments below go through this.
            int Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SelectProductFromListFormFormLeft");
            // GetIdByName returns this user's stored int under the key. FormClosed wrote these
            // four keys at the last close.
            int Top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SelectProductFromListFormFormTop");
            int Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SelectProductFromListFormFormHeight");
            int Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SelectProductFromListFormFormWidth");
            // Stored bounds are applied only when both the stored Height and Width are above zero,
            // and Left and Top are then taken as stored too. Otherwise the designer bounds stay.
            if (Height > 0 && Width > 0)
            {
                this.Left = Left;
                this.Top = Top;
                // Example: a stored Height of 650 and Width of 900 replace the height set above
                // and the designer width. A stored Height of 0 leaves the form at its designer
                // size less the tool strip.
                this.Height = Height;
                this.Width = Width;
            }


        }

        private void label1_Click(object sender, System.EventArgs e)
        {
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Formats numeric cells of the upper grid by column position. The cell value must be
        /// non-null, because ToString is called on it.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
            switch (myInvoiceData.InvoiceType)
            {
                case 'R':
                case 'F':
                case 'K':
                case 'Q':
                case 'Z':
                    // Columns 12, 13 and 14 are positions in the Product_AnbarDTO column order.
                    // Adding or moving a property in that type changes which cells FixedMyNumber
                    // formats.
                    if (e.ColumnIndex == 12 || e.ColumnIndex == 13 || e.ColumnIndex == 14)
                        e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
                    break;
                case 'X':
                case 'Y':
                    // In X/Y mode the grid is bound to the result of FindInvoiceFKFromXYDTO, so
                    // these two indexes follow that DTO's property order instead.
                    if (e.ColumnIndex == 8 || e.ColumnIndex == 9)
                        e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
                    break;
            }
        }

        private void dataGridView1_RowEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Both DTOs bound to this grid have a Description column. The cell value must be non-null,
        /// because ToString is called on it.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, System.EventArgs e)
        {
            // CurrentRow is null while the grid has no rows, for example right after a placeholder
            // binding, and the label is then cleared.
            if (dataGridView_Up.CurrentRow != null)
                label_Comment.Text = dataGridView_Up.CurrentRow.Cells["Description"].Value.ToString();
            else
                label_Comment.Text = "";
        }

        /// <summary>
        /// This handles the add button and takes the same path as F10, Enter and a double click.
        /// </summary>
        private void button3_Click(object sender, System.EventArgs e)
        {
            InsertToDownGrid();
        }

        /// <summary>
        /// Removes the current row of the lower grid by rebuilding the list without it. Does
        /// nothing when no row is current.
        /// </summary>
        private void DelOneProductFromDown()
        {
            if (dataGridView_Down.CurrentRow != null)
            {
                IList<InvoiceItemDTO> InvoiceItemDTOList = new List<InvoiceItemDTO>();
                // RowCount counts only data rows, because AllowUserToAddRows is false in the
                // designer, so no blank new row is read back.
                for (int i = 0; i < dataGridView_Down.RowCount; i++)
                {
                    // Rows are skipped by index, so exactly one row goes, even when the same
                    // product appears on several lines in repeat mode.
                    if (dataGridView_Down.CurrentRow.Index != i)
                    {
                        InvoiceItemDTO myInvoiceItemDTO = new InvoiceItemDTO();
                        // Hidden cells are read like visible ones. Convert.ToInt64 and
                        // Convert.ToInt32 turn a null cell into 0.
                        myInvoiceItemDTO.InvoiceItemId = Convert.ToInt64(dataGridView_Down.Rows[i].Cells["InvoiceItemId"].Value);
                        myInvoiceItemDTO.AnbarId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["AnbarId"].Value);
                        myInvoiceItemDTO.ProductId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["ProductId"].Value);
                        myInvoiceItemDTO.UOMId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["UOMId"].Value);
                        myInvoiceItemDTO.AnbarDefName = Convert.ToString(dataGridView_Down.Rows[i].Cells["AnbarDefName"].Value);
                        myInvoiceItemDTO.ProductMaingroupName = Convert.ToString(dataGridView_Down.Rows[i].Cells["ProductMaingroupName"].Value);
                        myInvoiceItemDTO.ProductSubGroupName = Convert.ToString(dataGridView_Down.Rows[i].Cells["ProductSubGroupName"].Value);
                        myInvoiceItemDTO.ProductName = Convert.ToString(dataGridView_Down.Rows[i].Cells["ProductName"].Value);
                        // ProductCode calls ToString directly, so its cell must hold a value. The
                        // other text cells go through Convert.ToString, which turns null into an
                        // empty string.
                        myInvoiceItemDTO.ProductCode = dataGridView_Down.Rows[i].Cells["ProductCode"].Value.ToString();
                        myInvoiceItemDTO.Few = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["Few"].Value);
                        myInvoiceItemDTO.UOMName = Convert.ToString(dataGridView_Down.Rows[i].Cells["UOMName"].Value);

                        // Price and the other numeric cells go through Convert.ToDecimal, so a
                        // null cell becomes 0.
                        myInvoiceItemDTO.price = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["Price"].Value);
                        myInvoiceItemDTO.PercentFromKharid = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["PercentFromKharid"].Value);
                        // Only F keeps LastPhiForosh across a rebuild. For every other type the
                        // field falls back to the new DTO's value on each delete.
                        if (myInvoiceData.InvoiceType == 'F')
                            myInvoiceItemDTO.LastPhiForosh = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["LastPhiForosh"].Value);
                        myInvoiceItemDTO.DiscountPercent = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["DiscountPercent"].Value);
                        myInvoiceItemDTO.DiscountValue = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["DiscountValue"].Value);

                        // Kept rows follow the per-machine CommentProductAtInvoice setting that is
                        // also used when lines are added. With the setting off, the Description of
                        // every kept row becomes empty.
                        if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                        {
                            myInvoiceItemDTO.Description = Convert.ToString(dataGridView_Down.Rows[i].Cells["Description"].Value);
                        }
                        else
                        {
                            myInvoiceItemDTO.Description = "";
                        }

                        // The intermediary id and the commission figures are carried through
                        // unchanged, whether they are zero from a stock add or copied from an
                        // earlier invoice.
                        myInvoiceItemDTO.VasetehId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["VasetehId"].Value);
                        myInvoiceItemDTO.SahmVaseteh = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["SahmVaseteh"].Value);
                        myInvoiceItemDTO.Porsant = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["Porsant"].Value);
                        myInvoiceItemDTO.AvePurchasePrice = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["AvePurchasePrice"].Value);
                        myInvoiceItemDTO.PurchasePrice = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["PurchasePrice"].Value);
                        InvoiceItemDTOList.Add(myInvoiceItemDTO);
                    }
                }
                // A plain List<T> raises no change events. The grid shows the new contents only
                // because a new list is bound.
                dataGridView_Down.DataSource = InvoiceItemDTOList;
                // After a delete the last row is selected, not the neighbour of the removed one.
                // With no rows left, nothing is selected.
                if (dataGridView_Down.RowCount > 0)
                {
                    // CurrentCell accepts only a visible cell. This line and every other move to a
                    // "ProductName" cell rely on that column being visible; its menu item is
                    // disabled, so the user cannot hide it from the menu.
                    dataGridView_Down.CurrentCell = dataGridView_Down.Rows[dataGridView_Down.RowCount - 1].Cells["ProductName"];
                    // Scrolling the last row to the top keeps the selected row in view after rows
                    // above it are removed.
                    dataGridView_Down.FirstDisplayedScrollingRowIndex = dataGridView_Down.RowCount - 1;
                }

            }
        }

        /// <summary>
        /// This handles the delete-one button, and F11 reaches the same method.
        /// </summary>
        private void button4_Click(object sender, System.EventArgs e)
        {
            DelOneProductFromDown();
        }

        /// <summary>
        /// Binding a new empty list clears every chosen line at once.
        /// </summary>
        private void DellAllProductFromDown()
        {
            // An empty List<InvoiceItemDTO> still gives the grid the DTO's columns, so the next
            // add finds every cell it reads by name.
            IList<InvoiceItemDTO> InvoiceItemDTOList = new List<InvoiceItemDTO>();
            dataGridView_Down.DataSource = InvoiceItemDTOList;
        }

        /// <summary>
        /// This handles the delete-all button, and F4 reaches the same method.
        /// </summary>
        private void button5_Click(object sender, System.EventArgs e)
        {
            DellAllProductFromDown();
        }

        /// <summary>
        /// Adds the current upper row to the lower grid. Stock modes build the line from current
        /// product data, and X/Y modes copy it from the earlier invoice line. The repeat box
        /// decides whether a pair already present may be added again. Does nothing when no upper
        /// row is current.
        /// </summary>
        private void InsertToDownGrid()
        {
            if (dataGridView_Up.CurrentRow != null)
            {
                #region
                // Both modes read AnbarId and ProductId from hidden cells of the current upper
                // row. The stock DTO and the X/Y DTO both carry these names.
                int AnbarId = Convert.ToInt32(dataGridView_Up.CurrentRow.Cells["AnbarId"].Value);
                int ProductId = Convert.ToInt32(dataGridView_Up.CurrentRow.Cells["ProductId"].Value);

                // The product-and-stock record is loaded in X and Y modes as well. There only its
                // active flag is used; the line itself is built from the earlier invoice line.
                Product_AnbarDATA myProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductId(AnbarId, ProductId);

                // This check runs before the lower grid is touched, in stock and X/Y modes alike,
                // so an inactive product is never added. The message shows the product's name.
                if (myProduct_AnbarData.TheProduct.IsActive == false)
                {
                    // The message is shown with right-aligned, right-to-left reading options and a
                    // single OK button, and the return below leaves both grids untouched.
                    MsgBox.ShowMessage(0, "کالای وارد شده غیر فعال می باشد\n" + myProduct_AnbarData.TheProduct.ProductName, "اخطار", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;

                }


                

                // The rows of the lower grid are read back into a fresh list, the new line is
                // appended, and the list is bound again. Because the grid is the only store of
                // chosen lines, a field not read here does not survive the next add.
                IList<InvoiceItemDTO> InvoiceItemDTOList = new List<InvoiceItemDTO>();
                // Rebuilding starts from every current row, so the new line is appended after the
                // existing ones.
                for (int i = 0; i < dataGridView_Down.RowCount; i++)
                {
                    InvoiceItemDTO myInvoiceItemDTO = new InvoiceItemDTO();
                    myInvoiceItemDTO.InvoiceItemId = Convert.ToInt64(dataGridView_Down.Rows[i].Cells["InvoiceItemId"].Value);
                    myInvoiceItemDTO.AnbarId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["AnbarId"].Value);
                    myInvoiceItemDTO.ProductId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["ProductId"].Value);
                    myInvoiceItemDTO.UOMId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["UOMId"].Value);
                    myInvoiceItemDTO.AnbarDefName = Convert.ToString(dataGridView_Down.Rows[i].Cells["AnbarDefName"].Value);
                    myInvoiceItemDTO.ProductMaingroupName = Convert.ToString(dataGridView_Down.Rows[i].Cells["ProductMaingroupName"].Value);
                    myInvoiceItemDTO.ProductSubGroupName = Convert.ToString(dataGridView_Down.Rows[i].Cells["ProductSubGroupName"].Value);
                    myInvoiceItemDTO.ProductName = Convert.ToString(dataGridView_Down.Rows[i].Cells["ProductName"].Value);
                    myInvoiceItemDTO.ProductCode = dataGridView_Down.Rows[i].Cells["ProductCode"].Value.ToString();
                    myInvoiceItemDTO.Few = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["Few"].Value);
                    myInvoiceItemDTO.UOMName = Convert.ToString(dataGridView_Down.Rows[i].Cells["UOMName"].Value);

                    myInvoiceItemDTO.price = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["Price"].Value);
                    myInvoiceItemDTO.PercentFromKharid = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["PercentFromKharid"].Value);
                    // LastPhiForosh is carried only on F invoices; for other types it stays as the
                    // new DTO has it.
                    if (myInvoiceData.InvoiceType == 'F')
                        myInvoiceItemDTO.LastPhiForosh = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["LastPhiForosh"].Value);
                    myInvoiceItemDTO.DiscountPercent = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["DiscountPercent"].Value);
                    myInvoiceItemDTO.DiscountValue = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["DiscountValue"].Value);
                    // Description is copied as it stands here. Only the single-row delete applies
                    // the CommentProductAtInvoice switch to the rows it keeps.
                    myInvoiceItemDTO.Description = Convert.ToString(dataGridView_Down.Rows[i].Cells["Description"].Value);
                    myInvoiceItemDTO.VasetehId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["VasetehId"].Value);
                    myInvoiceItemDTO.SahmVaseteh = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["SahmVaseteh"].Value);
                    myInvoiceItemDTO.Porsant = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["Porsant"].Value);
                    myInvoiceItemDTO.AvePurchasePrice = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["AvePurchasePrice"].Value);
                    myInvoiceItemDTO.PurchasePrice = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["PurchasePrice"].Value);
                    InvoiceItemDTOList.Add(myInvoiceItemDTO);
                }
                #endregion
                // The mode decides where a new line's values come from: current product and stock
                // data for the five stock types, the earlier invoice line for X and Y.
                switch (myInvoiceData.InvoiceType)
                {
                    case 'R':
                    case 'F':
                    case 'K':
                    case 'Q':
                    case 'Z':

                        // When checked, the same anbar and product may be added again as a
                        // separate line. When unchecked, adding a pair already in the lower grid
                        // is ignored with no message, and the upper selection does not move. F9
                        // toggles this box from the form's KeyDown handler.
                        if (checkBox_IsRepeatProduct.Checked)
                        {
                            #region
                            // The new DTO starts from its defaults. Every field the OK handler
                            // reads back is then set explicitly, except PercentFromKharid and
                            // LastPhiForosh.
                            InvoiceItemDTO myInvoiceItemDTO = new InvoiceItemDTO();

                            // A line that does not exist yet gets 0. Rows copied from the invoice
                            // when the dialog opened keep their stored InvoiceItemId, and every
                            // rebuild of the list copies the id through.
                            myInvoiceItemDTO.InvoiceItemId = 0;
                            myInvoiceItemDTO.AnbarId = AnbarId;
                            myInvoiceItemDTO.ProductId = ProductId;
                            myInvoiceItemDTO.UOMId = myProduct_AnbarData.TheProduct.UOMId;
                            myInvoiceItemDTO.AnbarDefName = myProduct_AnbarData.TheAnbar.AnbarName;
                            myInvoiceItemDTO.ProductMaingroupName = myProduct_AnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                            myInvoiceItemDTO.ProductSubGroupName = myProduct_AnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;
                            myInvoiceItemDTO.ProductName = myProduct_AnbarData.TheProduct.ProductName;
                            myInvoiceItemDTO.ProductCode = myProduct_AnbarData.TheProduct.ProductCode;
                            // Few starts at the product's whole stock quantity in this anbar.
                            // Products whose Model is the "#*Not_Article*#" marker start at 1
                            // instead. When rows with Exist of zero or less are listed
                            // (NegativeSale on, or any K invoice), Few can start at zero or below.
                            if (myProduct_AnbarData.TheProduct.Model != "#*Not_Article*#")
                            {
                                // Example: Exist 12 gives Few 12. Both grids are read-only, so the
                                // lower grid offers no way to change this quantity before OK.
                                myInvoiceItemDTO.Few = myProduct_AnbarData.Exist;
                            }
                            else
                            {
                                myInvoiceItemDTO.Few = 1;
                            }
                            // The unit name comes from the product's own unit, which matches the
                            // UOMId set a few lines above.
                            myInvoiceItemDTO.UOMName = myProduct_AnbarData.TheProduct.theUOM.UOMName;

                            // The discount is zeroed first. Only R and F set it from the product;
                            // the other types keep zero.
                            myInvoiceItemDTO.DiscountPercent = 0;
                            myInvoiceItemDTO.DiscountValue = 0;
                            switch (myInvoiceData.InvoiceType)
                            {
                                case 'R':
                                case 'F':

                                    // R and F sell at the product's current SalePrice, whatever
                                    // price any earlier invoice used.
                                    myInvoiceItemDTO.price = myProduct_AnbarData.TheProduct.SalePrice;
                                    myInvoiceItemDTO.DiscountPercent = myProduct_AnbarData.TheProduct.PercentDiscount;
                                    // The discount value covers the whole line, Few units at the
                                    // sale price. Example: Few 3, SalePrice 250000 and
                                    // PercentDiscount 10 give DiscountValue 75000. At commit it is
                                    // subtracted once from Few * price.
                                    myInvoiceItemDTO.DiscountValue = myInvoiceItemDTO.Few * myProduct_AnbarData.TheProduct.PercentDiscount * myProduct_AnbarData.TheProduct.SalePrice / 100;
                                    break;
                                case 'K':

                                    // This is read from the global software settings on every
                                    // insert, not per machine. 1, 2 and 3 pick PurchasePrice,
                                    // AvePurchasePrice and SalePrice. Any other value leaves price
                                    // as the new DTO has it.
                                    int PhiTypeInKharid = m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid");
                                    // Example: a setting of 2 prices a K line at the product's
                                    // AvePurchasePrice, and 3 at its SalePrice, so a K line can
                                    // carry a sale price.
                                    switch (PhiTypeInKharid)
                                    {
                                        case 1: myInvoiceItemDTO.price = myProduct_AnbarData.TheProduct.PurchasePrice; break;
                                        case 2: myInvoiceItemDTO.price = myProduct_AnbarData.TheProduct.AvePurchasePrice; break;
                                        case 3: myInvoiceItemDTO.price = myProduct_AnbarData.TheProduct.SalePrice; break;
                                    }
                                    myInvoiceItemDTO.DiscountPercent = 0;
                                    myInvoiceItemDTO.DiscountValue = 0;

                                    break;

                                case 'Q':
                                case 'Z':

                                    // Q and Z lines are priced at the product's average purchase
                                    // price, with no discount.
                                    myInvoiceItemDTO.price = myProduct_AnbarData.TheProduct.AvePurchasePrice;
                                    myInvoiceItemDTO.DiscountPercent = 0;
                                    myInvoiceItemDTO.DiscountValue = 0;
                                    break;
                            }


                            // Whether the product's Description goes onto the line is a
                            // per-machine setting, looked up by host name.
                            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                            {
                                myInvoiceItemDTO.Description = myProduct_AnbarData.TheProduct.Description;
                            }
                            else
                            {
                                myInvoiceItemDTO.Description = "";
                            }

                            // Lines added from stock carry no intermediary and no commission.
                            myInvoiceItemDTO.VasetehId =0;
                            myInvoiceItemDTO.SahmVaseteh = 0;
                            myInvoiceItemDTO.Porsant=0;
                            // AvePurchasePrice is taken as it is when the line is added, and the
                            // OK handler writes this value, not a fresh one.
                            myInvoiceItemDTO.AvePurchasePrice = myProduct_AnbarData.TheProduct.AvePurchasePrice;
                            // Year 1 is the year of default(DateTime). An invoice whose date was
                            // never set is priced as of today; otherwise it is priced as of its
                            // own date.
                            if (myInvoiceData.InvoiceDate.Year == 1)
                            {
                                // The date is turned into MiladiToShamsi text here only so that
                                // RetLastPurchasePriceForSoodLIFO can convert it back.
                                myInvoiceItemDTO.PurchasePrice = RetLastPurchasePriceForSoodLIFO(ProductId, m_CommonDA.MiladiToShamsi(System.DateTime.Now));
                            }
                            else
                            {
                                myInvoiceItemDTO.PurchasePrice = RetLastPurchasePriceForSoodLIFO(ProductId, m_CommonDA.MiladiToShamsi(myInvoiceData.InvoiceDate));
                            }

                            // The new line is appended last, so the selection and scrolling below
                            // point at it.
                            InvoiceItemDTOList.Add(myInvoiceItemDTO);
                            dataGridView_Down.DataSource = InvoiceItemDTOList;
                            // This moves the upper selection one row down, so repeated F10 or
                            // Enter presses walk through the list. On the last row the selection
                            // stays put.
                            if (dataGridView_Up.CurrentRow.Index < dataGridView_Up.RowCount - 1)
                                dataGridView_Up.CurrentCell = dataGridView_Up.Rows[dataGridView_Up.CurrentRow.Index + 1].Cells["ProductName"];
                            // Scrolls so that the current upper row is the first one shown.
                            dataGridView_Up.FirstDisplayedScrollingRowIndex = dataGridView_Up.CurrentRow.Index;

                            // The new line is the last row, so it is selected and scrolled to.
                            dataGridView_Down.CurrentCell = dataGridView_Down.Rows[dataGridView_Down.RowCount - 1].Cells["ProductName"];
                            // Scrolling the new last row to the top keeps it in view, however long
                            // the list grows.
                            dataGridView_Down.FirstDisplayedScrollingRowIndex = dataGridView_Down.RowCount - 1;

                            #endregion
                        }
                        else
                        {
                            #region
                            // A duplicate is judged by AnbarId and ProductId together, so the same
                            // product from two anbars counts as two separate lines.
                            bool HasBefor = false;
                            // The scan covers the lower grid's current rows, including lines
                            // copied from the invoice when the dialog opened.
                            for (int i = 0; i < dataGridView_Down.RowCount; i++)
                            {
                                if (AnbarId == Convert.ToInt32(dataGridView_Down.Rows[i].Cells["AnbarId"].Value) && ProductId == Convert.ToInt32(dataGridView_Down.Rows[i].Cells["ProductId"].Value))
                                {
                                    HasBefor = true;
                                    break;
                                }
                            }

                            // The block below repeats the repeat branch line for line, and only
                            // the guard differs. A change to how a line is built has to be made in
                            // both copies.
                            if (!HasBefor)
                            {
                                InvoiceItemDTO myInvoiceItemDTO = new InvoiceItemDTO();

                                // As in the repeat branch, a line built from stock gets id 0.
                                myInvoiceItemDTO.InvoiceItemId = 0;
                                myInvoiceItemDTO.AnbarId = AnbarId;
                                myInvoiceItemDTO.ProductId = ProductId;
                                myInvoiceItemDTO.UOMId = myProduct_AnbarData.TheProduct.UOMId;
                                myInvoiceItemDTO.AnbarDefName = myProduct_AnbarData.TheAnbar.AnbarName;
                                myInvoiceItemDTO.ProductMaingroupName = myProduct_AnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                                myInvoiceItemDTO.ProductSubGroupName = myProduct_AnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;
                                myInvoiceItemDTO.ProductName = myProduct_AnbarData.TheProduct.ProductName;
                                myInvoiceItemDTO.ProductCode = myProduct_AnbarData.TheProduct.ProductCode;

                                if (myProduct_AnbarData.TheProduct.Model != "#*Not_Article*#")
                                {
                                    myInvoiceItemDTO.Few = myProduct_AnbarData.Exist;
                                }
                                else
                                {
                                    myInvoiceItemDTO.Few = 1;
                                }
                                myInvoiceItemDTO.UOMName = myProduct_AnbarData.TheProduct.theUOM.UOMName;

                                myInvoiceItemDTO.DiscountPercent = 0;
                                myInvoiceItemDTO.DiscountValue = 0;
                                switch (myInvoiceData.InvoiceType)
                                {
                                    case 'R':
                                    case 'F':
                                        myInvoiceItemDTO.price = myProduct_AnbarData.TheProduct.SalePrice;
                                        myInvoiceItemDTO.DiscountPercent = myProduct_AnbarData.TheProduct.PercentDiscount;
                                        myInvoiceItemDTO.DiscountValue = myInvoiceItemDTO.Few * myProduct_AnbarData.TheProduct.PercentDiscount * myProduct_AnbarData.TheProduct.SalePrice / 100;
                                        break;
                                    case 'K':
                                        // The setting is read here as well, on every add, just as
                                        // in the repeat branch.
                                        int PhiTypeInKharid = m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid");
                                        switch (PhiTypeInKharid)
                                        {
                                            case 1: myInvoiceItemDTO.price = myProduct_AnbarData.TheProduct.PurchasePrice; break;
                                            case 2: myInvoiceItemDTO.price = myProduct_AnbarData.TheProduct.AvePurchasePrice; break;
                                            case 3: myInvoiceItemDTO.price = myProduct_AnbarData.TheProduct.SalePrice; break;
                                        }
                                        myInvoiceItemDTO.DiscountPercent = 0;
                                        myInvoiceItemDTO.DiscountValue = 0;

                                        break;

                                    case 'Q':
                                    case 'Z':
                                        myInvoiceItemDTO.price = myProduct_AnbarData.TheProduct.AvePurchasePrice;
                                        myInvoiceItemDTO.DiscountPercent = 0;
                                        myInvoiceItemDTO.DiscountValue = 0;
                                        break;
                                }


                                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                                {
                                    myInvoiceItemDTO.Description = myProduct_AnbarData.TheProduct.Description;
                                }
                                else
                                {
                                    myInvoiceItemDTO.Description = "";
                                }

                                myInvoiceItemDTO.VasetehId = 0;
                                myInvoiceItemDTO.SahmVaseteh = 0;
                                myInvoiceItemDTO.Porsant = 0;
                                myInvoiceItemDTO.AvePurchasePrice = myProduct_AnbarData.TheProduct.AvePurchasePrice;
                                // As in the repeat branch, an unset invoice date is priced as of
                                // today.
                                if (myInvoiceData.InvoiceDate.Year == 1)
                                {
                                    myInvoiceItemDTO.PurchasePrice = RetLastPurchasePriceForSoodLIFO(ProductId, m_CommonDA.MiladiToShamsi(System.DateTime.Now));
                                }
                                else
                                {
                                    myInvoiceItemDTO.PurchasePrice = RetLastPurchasePriceForSoodLIFO(ProductId, m_CommonDA.MiladiToShamsi(myInvoiceData.InvoiceDate));
                                }

                                InvoiceItemDTOList.Add(myInvoiceItemDTO);
                                // The new list is bound, and the selection then moves exactly as
                                // in the repeat branch.
                                dataGridView_Down.DataSource = InvoiceItemDTOList;
                                if (dataGridView_Up.CurrentRow.Index < dataGridView_Up.RowCount - 1)
                                    dataGridView_Up.CurrentCell = dataGridView_Up.Rows[dataGridView_Up.CurrentRow.Index + 1].Cells["ProductName"];
                                dataGridView_Up.FirstDisplayedScrollingRowIndex = dataGridView_Up.CurrentRow.Index;

                                dataGridView_Down.CurrentCell = dataGridView_Down.Rows[dataGridView_Down.RowCount - 1].Cells["ProductName"];
                                dataGridView_Down.FirstDisplayedScrollingRowIndex = dataGridView_Down.RowCount - 1;

                            }
                            #endregion
                        }
                        break;

                    case 'X':
                    case 'Y':
                        // In X/Y mode the line is loaded from the earlier invoice by the hidden
                        // InvoiceItemId of the upper row. Quantity, price, discounts, description
                        // and the commission fields are copied as they were, and nothing is
                        // repriced from current product data.
                        InvoiceItemData myInvoiceItemData = m_InvoiceItemDA.GetById(Convert.ToInt64(dataGridView_Up.CurrentRow.Cells["InvoiceItemId"].Value));
                        if (checkBox_IsRepeatProduct.Checked)
                        {
                            #region
                            InvoiceItemDTO myInvoiceItemDTO = new InvoiceItemDTO();
                            // The source line's InvoiceItemId is carried over. Lines added from
                            // stock get 0, and lines already on this invoice keep their own id.
                            // uiButton1_Click passes the id on unchanged, together with this
                            // invoice's InvoiceId.
                            myInvoiceItemDTO.InvoiceItemId = myInvoiceItemData.InvoiceItemId;
                            myInvoiceItemDTO.AnbarId = AnbarId;
                            myInvoiceItemDTO.ProductId = ProductId;
                            // UOMId comes from the source line, while UOMName below is read from
                            // the product's own unit. The two can name different units when the
                            // earlier line used another unit.
                            myInvoiceItemDTO.UOMId = myInvoiceItemData.UOMId;
                            myInvoiceItemDTO.AnbarDefName = myInvoiceItemData.TheAnbar.AnbarName;
                            myInvoiceItemDTO.ProductMaingroupName = myInvoiceItemData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                            myInvoiceItemDTO.ProductSubGroupName = myInvoiceItemData.TheProduct.theProductSubGroup.ProductSubGroupName;
                            myInvoiceItemDTO.ProductName = myInvoiceItemData.TheProduct.ProductName;
                            myInvoiceItemDTO.ProductCode = myInvoiceItemData.TheProduct.ProductCode;
                            // Few and price are the source line's values. Exist and current prices
                            // play no part in X and Y.
                            myInvoiceItemDTO.Few = myInvoiceItemData.Few;
                            myInvoiceItemDTO.UOMName = myInvoiceItemData.TheProduct.theUOM.UOMName;

                            myInvoiceItemDTO.price = myInvoiceItemData.price;
                            myInvoiceItemDTO.DiscountPercent = myInvoiceItemData.DiscountPercent;
                            myInvoiceItemDTO.DiscountValue = myInvoiceItemData.DiscountValue;
                            myInvoiceItemDTO.Description = myInvoiceItemData.Description;
                            myInvoiceItemDTO.VasetehId = myInvoiceItemData.VasetehId;
                            myInvoiceItemDTO.SahmVaseteh = myInvoiceItemData.SahmVaseteh;
                            myInvoiceItemDTO.Porsant = myInvoiceItemData.Porsant;
                            myInvoiceItemDTO.AvePurchasePrice = myInvoiceItemData.AvePurchasePrice;
                            myInvoiceItemDTO.PurchasePrice = myInvoiceItemData.PurchasePrice;
                            // The copied line is appended last, and the selection moves as in
                            // stock mode.
                            InvoiceItemDTOList.Add(myInvoiceItemDTO);
                            dataGridView_Down.DataSource = InvoiceItemDTOList;
                            if (dataGridView_Up.CurrentRow.Index < dataGridView_Up.RowCount - 1)
                                dataGridView_Up.CurrentCell = dataGridView_Up.Rows[dataGridView_Up.CurrentRow.Index + 1].Cells["ProductName"];
                            dataGridView_Up.FirstDisplayedScrollingRowIndex = dataGridView_Up.CurrentRow.Index;

                            dataGridView_Down.CurrentCell = dataGridView_Down.Rows[dataGridView_Down.RowCount - 1].Cells["ProductName"];
                            dataGridView_Down.FirstDisplayedScrollingRowIndex = dataGridView_Down.RowCount - 1;
                            #endregion
                        }
                        else
                        {
                            #region
                            // The duplicate test starts false and becomes true on the first row
                            // with the same anbar and product.
                            bool HasBefor = false;
                            for (int i = 0; i < dataGridView_Down.RowCount; i++)
                            {
                                // As in stock mode, the check is on AnbarId and ProductId, not on
                                // the source InvoiceItemId. While the box is unchecked, two lines
                                // of the same product from the earlier invoice cannot both be
                                // taken.
                                if (AnbarId == Convert.ToInt32(dataGridView_Down.Rows[i].Cells["AnbarId"].Value) && ProductId == Convert.ToInt32(dataGridView_Down.Rows[i].Cells["ProductId"].Value))
                                {
                                    HasBefor = true;
                                    break;
                                }
                            }
                            // As in stock mode, the block below repeats the repeat branch, so the
                            // two copies have to change together.
                            if (!HasBefor)
                            {
                                InvoiceItemDTO myInvoiceItemDTO = new InvoiceItemDTO();
                                // The source line's id is carried here too, the same as in the
                                // repeat branch.
                                myInvoiceItemDTO.InvoiceItemId = myInvoiceItemData.InvoiceItemId;
                                myInvoiceItemDTO.AnbarId = AnbarId;
                                myInvoiceItemDTO.ProductId = ProductId;
                                myInvoiceItemDTO.UOMId = myInvoiceItemData.UOMId;
                                myInvoiceItemDTO.AnbarDefName = myInvoiceItemData.TheAnbar.AnbarName;
                                myInvoiceItemDTO.ProductMaingroupName = myInvoiceItemData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                                myInvoiceItemDTO.ProductSubGroupName = myInvoiceItemData.TheProduct.theProductSubGroup.ProductSubGroupName;
                                myInvoiceItemDTO.ProductName = myInvoiceItemData.TheProduct.ProductName;
                                myInvoiceItemDTO.ProductCode = myInvoiceItemData.TheProduct.ProductCode;
                                myInvoiceItemDTO.Few = myInvoiceItemData.Few;
                                myInvoiceItemDTO.UOMName = myInvoiceItemData.TheProduct.theUOM.UOMName;

                                myInvoiceItemDTO.price = myInvoiceItemData.price;
                                myInvoiceItemDTO.DiscountPercent = myInvoiceItemData.DiscountPercent;
                                myInvoiceItemDTO.DiscountValue = myInvoiceItemData.DiscountValue;
                                myInvoiceItemDTO.Description = myInvoiceItemData.Description;
                                myInvoiceItemDTO.VasetehId = myInvoiceItemData.VasetehId;
                                myInvoiceItemDTO.SahmVaseteh = myInvoiceItemData.SahmVaseteh;
                                myInvoiceItemDTO.Porsant = myInvoiceItemData.Porsant;
                                myInvoiceItemDTO.AvePurchasePrice = myInvoiceItemData.AvePurchasePrice;
                                myInvoiceItemDTO.PurchasePrice = myInvoiceItemData.PurchasePrice;
                                InvoiceItemDTOList.Add(myInvoiceItemDTO);
                                dataGridView_Down.DataSource = InvoiceItemDTOList;

                                if (dataGridView_Up.CurrentRow.Index < dataGridView_Up.RowCount - 1)
                                    dataGridView_Up.CurrentCell = dataGridView_Up.Rows[dataGridView_Up.CurrentRow.Index + 1].Cells["ProductName"];
                                dataGridView_Up.FirstDisplayedScrollingRowIndex = dataGridView_Up.CurrentRow.Index;

                                dataGridView_Down.CurrentCell = dataGridView_Down.Rows[dataGridView_Down.RowCount - 1].Cells["ProductName"];
                                dataGridView_Down.FirstDisplayedScrollingRowIndex = dataGridView_Down.RowCount - 1;

                            }
                            #endregion
                        }
                        break;
                }




            }
        }

        /// <summary>
        /// Gives the PurchasePrice of a new line. It takes the price from the first row
        /// FindLastPrice returns for this product among K invoices up to _Date, or the product's
        /// stored PurchasePrice when there is none. _Date is text in the form MiladiToShamsi
        /// produces.
        /// </summary>
        private decimal RetLastPurchasePriceForSoodLIFO(int ProductId, string _Date)
        {
            // myPrice starts at 0, but both paths below overwrite it.
            decimal myPrice = 0;
            if (m_InvoiceDA == null)
                m_InvoiceDA = new InvoiceDA();
            // The date arrives as MiladiToShamsi text and is turned back with ShamsiToMiladi. The
            // date part of that value goes into the SQL text as yyyyMMdd, whatever the current
            // culture. Only lines of type 'K' invoices dated on or
            // before that day are considered.
            IList<LastProductPriceDTO> LastProductPriceDTOList = m_InvoiceDA.FindLastPrice(" Where (dbo.InvoiceItem.ProductId = " + ProductId + ") AND (dbo.Invoice.InvoiceType = 'K' ) AND (dbo.Invoice.InvoiceDate<= '" + m_CommonDA.ShamsiToMiladi(_Date).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "')");
            if (LastProductPriceDTOList.Count > 0)
            {
                // The first row wins. Which K line counts as the last one therefore depends on the
                // order FindLastPrice returns.
                myPrice = LastProductPriceDTOList[0].Price;
            }
            else
                if (LastProductPriceDTOList.Count == 0)
                {
                    // This local shadows the m_ProductDA field for the rest of the block; both are
                    // plain ProductDA instances.
                    ProductDA m_ProductDA = new ProductDA();

                    // This is the fallback when no K line qualifies.
                    myPrice = m_ProductDA.GetById(ProductId).PurchasePrice;
                }


            // The value returned becomes the new line's PurchasePrice, and it is kept unchanged
            // through every later rebuild and the commit.
            return myPrice;

        }

        /// <summary>
        /// A double click on cell content also raises CellDoubleClick. Only that handler adds a
        /// row, so one double click adds one line.
        /// </summary>
        private void dataGridView1_CellContentDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// This handler belongs to the OK button (DialogResult.OK), so the form closes with OK
        /// after it runs. It is the only place that writes the picked lines back to the invoice, in
        /// the display order of the lower grid. Closing with Esc or the cancel button skips it and
        /// leaves the caller's list as it was when the dialog opened.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            #region
            // The list is emptied before the loop, so afterwards it holds exactly the grid's rows.
            // A line removed in the dialog disappears from the invoice.
            myInvoiceData.InvoiceItem.Clear();
            // Each grid row becomes a new InvoiceItemData. No object from the old list is reused,
            // so the caller gets fresh instances.
            for (int i = 0; i < dataGridView_Down.RowCount; i++)
            {
                InvoiceItemData myInvoiceItemData = new InvoiceItemData();
                // 0 marks a line created in this dialog from stock. Any other value is passed on
                // unchanged.
                myInvoiceItemData.InvoiceItemId = Convert.ToInt64(dataGridView_Down.Rows[i].Cells["InvoiceItemId"].Value);
                // Every line is tied to this invoice's InvoiceId, whatever invoice the line was
                // copied from in X or Y mode.
                myInvoiceItemData.InvoiceId = myInvoiceData.InvoiceId;
                myInvoiceItemData.AnbarId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["AnbarId"].Value);
                // Each row costs four GetById lookups (anbar, product, base unit, line unit), so
                // commit time grows with the number of lines.
                myInvoiceItemData.TheAnbar = m_AnbarDA.GetById(myInvoiceItemData.AnbarId);
                myInvoiceItemData.ProductId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["ProductId"].Value);
                // The full product is needed for BaseUOMId and for the Z and Q account fields
                // below.
                myInvoiceItemData.TheProduct = m_ProductDA.GetById(myInvoiceItemData.ProductId);
                myInvoiceItemData.ProductCode = dataGridView_Down.Rows[i].Cells["ProductCode"].Value.ToString();
                // Few is read back as shown. For a stock line it is still the quantity set in
                // InsertToDownGrid.
                myInvoiceItemData.Few = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["Few"].Value);

                // BaseUOMId always comes from the product's own unit, while UOMId keeps what the
                // row carries. For lines added in this dialog both are the product's unit; lines
                // copied from an invoice can differ.
                myInvoiceItemData.BaseUOMId = myInvoiceItemData.TheProduct.UOMId;
                // The base unit object is loaded by its own id, separately from the line unit
                // below, even when the two ids are the same.
                myInvoiceItemData.TheBaseUOM = m_UOMDA.GetById(myInvoiceItemData.BaseUOMId);
                myInvoiceItemData.UOMId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["UOMId"].Value);
                myInvoiceItemData.theUOM = m_UOMDA.GetById(myInvoiceItemData.UOMId);



                myInvoiceItemData.PercentFromKharid = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["PercentFromKharid"].Value);
                if (myInvoiceData.InvoiceType == 'F')
                    myInvoiceItemData.LastPhiForosh = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["LastPhiForosh"].Value);
                // Price is read back under the Price column name, as in every rebuild.
                myInvoiceItemData.price = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["Price"].Value);
                // Price is per unit. Example: Few 3 and price 250000 give SubTotalPrice 750000.
                myInvoiceItemData.SubTotalPrice = myInvoiceItemData.Few * myInvoiceItemData.price;
                // DiscountPercent is stored as given and plays no part in the total. Only
                // DiscountValue reduces it.
                myInvoiceItemData.DiscountPercent = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["DiscountPercent"].Value);
                myInvoiceItemData.DiscountValue = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["DiscountValue"].Value);
                // DiscountValue is subtracted once from the line subtotal. Continuing the example,
                // DiscountValue 75000 gives TotalPrice 750000 - 75000 = 675000.
                myInvoiceItemData.TotalPrice = myInvoiceItemData.SubTotalPrice - myInvoiceItemData.DiscountValue;
                // Description is written back exactly as the lower grid holds it, so the
                // CommentProductAtInvoice choice made when the line was added carries through.
                myInvoiceItemData.Description = Convert.ToString(dataGridView_Down.Rows[i].Cells["Description"].Value);
                myInvoiceItemData.VasetehId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["VasetehId"].Value);
                myInvoiceItemData.SahmVaseteh = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["SahmVaseteh"].Value);
                myInvoiceItemData.Porsant = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["Porsant"].Value);
                myInvoiceItemData.AvePurchasePrice = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["AvePurchasePrice"].Value);
                // Both cost figures go back unchanged from the grid. None is recomputed at commit.
                myInvoiceItemData.PurchasePrice = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["PurchasePrice"].Value);

                // For Z and Q invoices the SarfaslIdForHazinehZayeat pair is copied from the
                // product.
                if (myInvoiceData.InvoiceType == 'Z' || myInvoiceData.InvoiceType == 'Q')
                {
                    // Both the id and the loaded object are copied, so the caller gets the account
                    // without another lookup.
                    myInvoiceItemData.SarfaslIdForHazinehZayeat = myInvoiceItemData.TheProduct.SarfaslIdForHazinehZayeat;
                    myInvoiceItemData.TheSarfaslForHazinehZayeat = myInvoiceItemData.TheProduct.TheSarfaslForHazinehZayeat;
                }
                // Q also takes the SarfaslIdForMasrafi pair, in addition to the pair copied just
                // above.
                if (myInvoiceData.InvoiceType == 'Q')
                {
                    myInvoiceItemData.SarfaslIdForMasrafi = myInvoiceItemData.TheProduct.SarfaslIdForMasrafi;
                    myInvoiceItemData.TheSarfaslForMasrafi = myInvoiceItemData.TheProduct.TheSarfaslForMasrafi;
                }

                // The line is added in grid order, so InvoiceItem ends up in the same order as the
                // lower grid.
                myInvoiceData.InvoiceItem.Add(myInvoiceItemData);

            }
            #endregion
        }

        /// <summary>
        /// RowIndex -1 is the column header row, so a double click on a header adds nothing.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // A data row's double click adds that row, which is already current, so the line added
            // is the one that was clicked.
            if (e.RowIndex != -1)
                InsertToDownGrid();
        }


        private void comboBox_Anbar_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Enter moves focus from anbar to main group to subgroup to the repeat box to the upper
        /// grid, with each control's KeyDown handler passing it one step on.
        /// </summary>
        private void comboBox_Anbar_KeyDown(object sender, KeyEventArgs e)
        {
            // This is the first link of the Enter chain that moves focus toward the upper grid.
            if (e.KeyCode == Keys.Return)
                this.comboBox_MainGroup.Select();
        }

        /// <summary>
        /// Any key other than Enter opens AnbarList seeded with the typed character, and Handled
        /// stops the combo's own type-ahead. Enter falls through to KeyDown, which moves focus on.
        /// </summary>
        private void comboBox_Anbar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter returns early without Handled, so the focus move in KeyDown is its only
            // effect.
            if (e.KeyChar == '\r')
                return;

            // Handled is set before the dialog opens, so the typed character never reaches the
            // combo, whatever the dialog returns.
            e.Handled = true;

            // AnbarList is opened with the typed character as its seed. Its Anbar_Data is read
            // only after OK.
            Telbelor.WinUI.Lists.AnbarList myAnbarList = new Telbelor.WinUI.Lists.AnbarList(e.KeyChar);
            if (myAnbarList.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet DS6 = new System.Data.DataSet();
                DS6 = m_AnbarDA.FindAllAnbar();
                comboBox_Anbar.DataSource = DS6.Tables["Anbar"];
                comboBox_Anbar.DisplayMember = "AnbarName";
                comboBox_Anbar.ValueMember = "AnbarId";
                DS6 = null;
                // Rebinding put the combo on its first row, so the chosen anbar is set again here.
                // The main group and subgroup below start from their first entries.
                comboBox_Anbar.SelectedValue = myAnbarList.Anbar_Data.AnbarId;

                // This is tested after the chosen anbar is set, and the group combos and the grid
                // are then rebuilt for it.
                if (comboBox_Anbar.SelectedValue != null)
                {
                    System.Data.DataSet DS5 = new System.Data.DataSet();
                    DS5 = m_MainDA.FindAllMain();
                    comboBox_MainGroup.DataSource = DS5.Tables["ProductMainGroup"];
                    comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                    comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                    DS5 = null;

                    if (comboBox_MainGroup.SelectedValue != null)
                    {
                        System.Data.DataSet DS4 = new System.Data.DataSet();
                        DS4 = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                        comboBox_SubGroup.DataSource = DS4.Tables["ProductSubGroup"];
                        comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                        comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                        DS4 = null;

                        if (comboBox_SubGroup.SelectedValue != null)
                        {
                            // The switch has no default. A type outside these five binds nothing
                            // new, and the hides below act on the grid's previous source.
                            switch (myInvoiceData.InvoiceType)
                            {
                                case 'F':
                                case 'R':

                                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                                        dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                    else
                                        dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                                    break;
                                case 'K':
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                    break;

                                case 'Q':
                                case 'Z':
                                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                                        dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                    else
                                        dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                                    break;

                            }
                            // After each reload the fixed hides and headers are applied again. The
                            // stored per-user layout from the constructor is not reapplied here.
                            dataGridView_Up.Columns["Product_AnbarId"].Visible = false;
                            // The hide list here matches the constructor's, with Exist2 and
                            // FirstExist2 moved after the headers. A column added to the DTO has
                            // to be hidden in every reload handler, or it shows after the next
                            // reload.
                            dataGridView_Up.Columns["AnbarId"].Visible = false;
                            dataGridView_Up.Columns["ProductId"].Visible = false;
                            dataGridView_Up.Columns["UOMId"].Visible = false;
                            dataGridView_Up.Columns["ProductSubGroupId"].Visible = false;
                            dataGridView_Up.Columns["AnbarName"].Visible = false;
                            dataGridView_Up.Columns["ProductMainGroupName"].Visible = false;
                            dataGridView_Up.Columns["ProductSubGroupName"].Visible = false;
                            dataGridView_Up.Columns["PurchasePrice"].Visible = false;
                            dataGridView_Up.Columns["FirstExist"].Visible = false;
                            dataGridView_Up.Columns["ReorderPoint"].Visible = false;
                            dataGridView_Up.Columns["MinValue"].Visible = false;
                            dataGridView_Up.Columns["MaxValue"].Visible = false;
                            dataGridView_Up.Columns["IsActive"].Visible = false;
                            dataGridView_Up.Columns["FirstDate"].Visible = false;
                            dataGridView_Up.Columns["P_Country"].Visible = false;
                            dataGridView_Up.Columns["Description"].Visible = false;
                            dataGridView_Up.Columns["AnbarAddress"].Visible = false;
                            dataGridView_Up.Columns["AnbarDesc"].Visible = false;
                            dataGridView_Up.Columns["SarfaslName"].Visible = false;

                            // Headers are reapplied because the rebind can replace the grid's
                            // generated columns and their texts.
                            dataGridView_Up.Columns["ProductCode"].HeaderText = "كد كالا";
                            dataGridView_Up.Columns["ProductName"].HeaderText = "نام كالا";
                            dataGridView_Up.Columns["Model"].HeaderText = "مدل";
                            dataGridView_Up.Columns["Exist"].HeaderText = "موجودي";
                            dataGridView_Up.Columns["SalePrice"].HeaderText = "قيمت فروش";
                            dataGridView_Up.Columns["AvePurchasePrice"].HeaderText = "ميانگين خريد";
                            dataGridView_Up.Columns["UOMName"].HeaderText = "واحد سنجش";
                            dataGridView_Up.Columns["Exist2"].Visible = false;
                            dataGridView_Up.Columns["FirstExist2"].Visible = false;
                        }
                    }
                }

            }
            else
            {
                // A cancelled list still rebinds the anbar combo. That returns it to the first
                // anbar and resets both group combos and the grid.
                System.Data.DataSet DS6 = new System.Data.DataSet();
                DS6 = m_AnbarDA.FindAllAnbar();
                comboBox_Anbar.DataSource = DS6.Tables["Anbar"];
                comboBox_Anbar.DisplayMember = "AnbarName";
                comboBox_Anbar.ValueMember = "AnbarId";
                DS6 = null;

                // From here the cancel path repeats the OK path's rebuild, starting from the first
                // anbar instead of the chosen one.
                if (comboBox_Anbar.SelectedValue != null)
                {
                    System.Data.DataSet DS5 = new System.Data.DataSet();
                    DS5 = m_MainDA.FindAllMain();
                    comboBox_MainGroup.DataSource = DS5.Tables["ProductMainGroup"];
                    comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                    comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                    DS5 = null;

                    if (comboBox_MainGroup.SelectedValue != null)
                    {
                        System.Data.DataSet DS4 = new System.Data.DataSet();
                        DS4 = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                        comboBox_SubGroup.DataSource = DS4.Tables["ProductSubGroup"];
                        comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                        comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                        DS4 = null;

                        if (comboBox_SubGroup.SelectedValue != null)
                        {
                            switch (myInvoiceData.InvoiceType)
                            {
                                case 'F':
                                case 'R':

                                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                                        dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                    else
                                        dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                                    break;
                                case 'K':
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                    break;

                                case 'Q':
                                case 'Z':
                                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                                        dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                    else
                                        dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                                    break;

                            }
                            dataGridView_Up.Columns["Product_AnbarId"].Visible = false;
                            dataGridView_Up.Columns["AnbarId"].Visible = false;
                            dataGridView_Up.Columns["ProductId"].Visible = false;
                            dataGridView_Up.Columns["UOMId"].Visible = false;
                            dataGridView_Up.Columns["ProductSubGroupId"].Visible = false;
                            dataGridView_Up.Columns["AnbarName"].Visible = false;
                            dataGridView_Up.Columns["ProductMainGroupName"].Visible = false;
                            dataGridView_Up.Columns["ProductSubGroupName"].Visible = false;
                            dataGridView_Up.Columns["PurchasePrice"].Visible = false;
                            dataGridView_Up.Columns["FirstExist"].Visible = false;
                            dataGridView_Up.Columns["ReorderPoint"].Visible = false;
                            dataGridView_Up.Columns["MinValue"].Visible = false;
                            dataGridView_Up.Columns["MaxValue"].Visible = false;
                            dataGridView_Up.Columns["IsActive"].Visible = false;
                            dataGridView_Up.Columns["FirstDate"].Visible = false;
                            dataGridView_Up.Columns["P_Country"].Visible = false;
                            dataGridView_Up.Columns["Description"].Visible = false;
                            dataGridView_Up.Columns["AnbarAddress"].Visible = false;
                            dataGridView_Up.Columns["AnbarDesc"].Visible = false;
                            dataGridView_Up.Columns["SarfaslName"].Visible = false;

                            dataGridView_Up.Columns["ProductCode"].HeaderText = "كد كالا";
                            dataGridView_Up.Columns["ProductName"].HeaderText = "نام كالا";
                            dataGridView_Up.Columns["Model"].HeaderText = "مدل";
                            dataGridView_Up.Columns["Exist"].HeaderText = "موجودي";
                            dataGridView_Up.Columns["SalePrice"].HeaderText = "قيمت فروش";
                            dataGridView_Up.Columns["AvePurchasePrice"].HeaderText = "ميانگين خريد";
                            dataGridView_Up.Columns["UOMName"].HeaderText = "واحد سنجش";
                            dataGridView_Up.Columns["Exist2"].Visible = false;
                            dataGridView_Up.Columns["FirstExist2"].Visible = false;
                        }
                    }
                }
            }
        }

        private void comboBox_MainGroup_KeyDown(object sender, KeyEventArgs e)
        {
            // The second link of the Enter chain: Enter in the main group moves focus to the
            // subgroup.
            if (e.KeyCode == Keys.Return)
                this.comboBox_SubGroup.Select();
        }

        /// <summary>
        /// Opens ProductMainGroupList seeded with the typed key. The subgroup list is rebuilt for
        /// the main group then selected, and the grid is reloaded.
        /// </summary>
        private void comboBox_MainGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                return;

            e.Handled = true;

            // The keystroke is already swallowed, so with no anbar the key does nothing beyond
            // this message.
            if (comboBox_Anbar.SelectedValue == null)
            {
                // The message appears only when the anbar combo has no value, which happens when
                // no anbar was found.
                MessageBox.Show("انبار ندارید");
                return;
            }

            // ProductMainGroupList takes the seed as a string, where AnbarList took the raw
            // character.
            Telbelor.WinUI.Lists.ProductMainGroupList myProductMainGroupList = new Telbelor.WinUI.Lists.ProductMainGroupList(e.KeyChar.ToString());
            if (myProductMainGroupList.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet DS5 = new System.Data.DataSet();
                DS5 = m_MainDA.FindAllMain();
                comboBox_MainGroup.DataSource = DS5.Tables["ProductMainGroup"];
                comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                DS5 = null;
                // The chosen group is selected again after the rebind, because binding moved the
                // combo back to its first row.
                comboBox_MainGroup.SelectedValue = myProductMainGroupList.ProMain_Data.ProductMainGroupId;

                // The subgroup list is rebuilt for the group just chosen, and its first subgroup
                // drives the grid reload.
                if (comboBox_MainGroup.SelectedValue != null)
                {
                    System.Data.DataSet DS4 = new System.Data.DataSet();
                    DS4 = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                    comboBox_SubGroup.DataSource = DS4.Tables["ProductSubGroup"];
                    comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                    comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                    DS4 = null;

                    if (comboBox_SubGroup.SelectedValue != null)
                    {
                        switch (myInvoiceData.InvoiceType)
                        {
                            case 'F':
                            case 'R':

                                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                else
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                                break;
                            case 'K':
                                dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                break;

                            case 'Q':
                            case 'Z':
                                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                else
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                                break;
                        }
                        dataGridView_Up.Columns["Product_AnbarId"].Visible = false;
                        dataGridView_Up.Columns["AnbarId"].Visible = false;
                        dataGridView_Up.Columns["ProductId"].Visible = false;
                        dataGridView_Up.Columns["UOMId"].Visible = false;
                        dataGridView_Up.Columns["ProductSubGroupId"].Visible = false;
                        dataGridView_Up.Columns["AnbarName"].Visible = false;
                        dataGridView_Up.Columns["ProductMainGroupName"].Visible = false;
                        dataGridView_Up.Columns["ProductSubGroupName"].Visible = false;
                        dataGridView_Up.Columns["PurchasePrice"].Visible = false;
                        dataGridView_Up.Columns["FirstExist"].Visible = false;
                        dataGridView_Up.Columns["ReorderPoint"].Visible = false;
                        dataGridView_Up.Columns["MinValue"].Visible = false;
                        dataGridView_Up.Columns["MaxValue"].Visible = false;
                        dataGridView_Up.Columns["IsActive"].Visible = false;
                        dataGridView_Up.Columns["FirstDate"].Visible = false;
                        dataGridView_Up.Columns["P_Country"].Visible = false;
                        dataGridView_Up.Columns["Description"].Visible = false;
                        dataGridView_Up.Columns["AnbarAddress"].Visible = false;
                        dataGridView_Up.Columns["AnbarDesc"].Visible = false;
                        dataGridView_Up.Columns["SarfaslName"].Visible = false;

                        dataGridView_Up.Columns["ProductCode"].HeaderText = "كد كالا";
                        dataGridView_Up.Columns["ProductName"].HeaderText = "نام كالا";
                        dataGridView_Up.Columns["Model"].HeaderText = "مدل";
                        dataGridView_Up.Columns["Exist"].HeaderText = "موجودي";
                        dataGridView_Up.Columns["SalePrice"].HeaderText = "قيمت فروش";
                        dataGridView_Up.Columns["AvePurchasePrice"].HeaderText = "ميانگين خريد";
                        dataGridView_Up.Columns["UOMName"].HeaderText = "واحد سنجش";
                        dataGridView_Up.Columns["Exist2"].Visible = false;
                        dataGridView_Up.Columns["FirstExist2"].Visible = false;
                    }
                }
            }
            else
            {
                // Cancelling still rebinds the main groups. That moves the selection to the first
                // main group and reloads the subgroups and the grid, while the anbar keeps its
                // value.
                System.Data.DataSet DS5 = new System.Data.DataSet();
                DS5 = m_MainDA.FindAllMain();
                comboBox_MainGroup.DataSource = DS5.Tables["ProductMainGroup"];
                comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                DS5 = null;

                if (comboBox_MainGroup.SelectedValue != null)
                {
                    System.Data.DataSet DS4 = new System.Data.DataSet();
                    DS4 = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                    comboBox_SubGroup.DataSource = DS4.Tables["ProductSubGroup"];
                    comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                    comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                    DS4 = null;

                    if (comboBox_SubGroup.SelectedValue != null)
                    {
                        switch (myInvoiceData.InvoiceType)
                        {
                            case 'F':
                            case 'R':
                                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                else
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                                break;
                            case 'K':
                                dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                break;

                            case 'Q':
                            case 'Z':
                                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                else
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                                break;
                        }
                        dataGridView_Up.Columns["Product_AnbarId"].Visible = false;
                        dataGridView_Up.Columns["AnbarId"].Visible = false;
                        dataGridView_Up.Columns["ProductId"].Visible = false;
                        dataGridView_Up.Columns["UOMId"].Visible = false;
                        dataGridView_Up.Columns["ProductSubGroupId"].Visible = false;
                        dataGridView_Up.Columns["AnbarName"].Visible = false;
                        dataGridView_Up.Columns["ProductMainGroupName"].Visible = false;
                        dataGridView_Up.Columns["ProductSubGroupName"].Visible = false;
                        dataGridView_Up.Columns["PurchasePrice"].Visible = false;
                        dataGridView_Up.Columns["FirstExist"].Visible = false;
                        dataGridView_Up.Columns["ReorderPoint"].Visible = false;
                        dataGridView_Up.Columns["MinValue"].Visible = false;
                        dataGridView_Up.Columns["MaxValue"].Visible = false;
                        dataGridView_Up.Columns["IsActive"].Visible = false;
                        dataGridView_Up.Columns["FirstDate"].Visible = false;
                        dataGridView_Up.Columns["P_Country"].Visible = false;
                        dataGridView_Up.Columns["Description"].Visible = false;
                        dataGridView_Up.Columns["AnbarAddress"].Visible = false;
                        dataGridView_Up.Columns["AnbarDesc"].Visible = false;
                        dataGridView_Up.Columns["SarfaslName"].Visible = false;

                        dataGridView_Up.Columns["ProductCode"].HeaderText = "كد كالا";
                        dataGridView_Up.Columns["ProductName"].HeaderText = "نام كالا";
                        dataGridView_Up.Columns["Model"].HeaderText = "مدل";
                        dataGridView_Up.Columns["Exist"].HeaderText = "موجودي";
                        dataGridView_Up.Columns["SalePrice"].HeaderText = "قيمت فروش";
                        dataGridView_Up.Columns["AvePurchasePrice"].HeaderText = "ميانگين خريد";
                        dataGridView_Up.Columns["UOMName"].HeaderText = "واحد سنجش";
                        dataGridView_Up.Columns["Exist2"].Visible = false;
                        dataGridView_Up.Columns["FirstExist2"].Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// SelectionChangeCommitted is raised only for a change made by the user, never when code
        /// sets DataSource or SelectedValue. That is why rebinding the subgroup list below does not
        /// run comboBox_SubGroup_SelectionChangeCommitted. It is also why every code path that
        /// changes a combo reloads the dependent lists and the grid itself.
        /// </summary>
        private void comboBox_MainGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Only a user's pick in the main-group combo lands here. The subgroup list and the
            // grid are rebuilt for the new group.
            if (comboBox_MainGroup.SelectedValue != null)
            {
                System.Data.DataSet DS4 = new System.Data.DataSet();
                DS4 = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = DS4.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                DS4 = null;

                if (comboBox_SubGroup.SelectedValue != null)
                {

                    switch (myInvoiceData.InvoiceType)
                    {
                        case 'F':
                        case 'R':
                            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                                dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                            else
                                dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                            break;
                        case 'K':
                            dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                            break;

                        case 'Q':
                        case 'Z':
                            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                                dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                            else
                                dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                            break;
                    }
                    dataGridView_Up.Columns["Product_AnbarId"].Visible = false;
                    dataGridView_Up.Columns["AnbarId"].Visible = false;
                    dataGridView_Up.Columns["ProductId"].Visible = false;
                    dataGridView_Up.Columns["UOMId"].Visible = false;
                    dataGridView_Up.Columns["ProductSubGroupId"].Visible = false;
                    dataGridView_Up.Columns["AnbarName"].Visible = false;
                    dataGridView_Up.Columns["ProductMainGroupName"].Visible = false;
                    dataGridView_Up.Columns["ProductSubGroupName"].Visible = false;
                    dataGridView_Up.Columns["PurchasePrice"].Visible = false;
                    dataGridView_Up.Columns["FirstExist"].Visible = false;
                    dataGridView_Up.Columns["ReorderPoint"].Visible = false;
                    dataGridView_Up.Columns["MinValue"].Visible = false;
                    dataGridView_Up.Columns["MaxValue"].Visible = false;
                    dataGridView_Up.Columns["IsActive"].Visible = false;
                    dataGridView_Up.Columns["FirstDate"].Visible = false;
                    dataGridView_Up.Columns["P_Country"].Visible = false;
                    dataGridView_Up.Columns["Description"].Visible = false;
                    dataGridView_Up.Columns["AnbarAddress"].Visible = false;
                    dataGridView_Up.Columns["AnbarDesc"].Visible = false;
                    dataGridView_Up.Columns["SarfaslName"].Visible = false;

                    dataGridView_Up.Columns["ProductCode"].HeaderText = "كد كالا";
                    dataGridView_Up.Columns["ProductName"].HeaderText = "نام كالا";
                    dataGridView_Up.Columns["Model"].HeaderText = "مدل";
                    dataGridView_Up.Columns["Exist"].HeaderText = "موجودي";
                    dataGridView_Up.Columns["SalePrice"].HeaderText = "قيمت فروش";
                    dataGridView_Up.Columns["AvePurchasePrice"].HeaderText = "ميانگين خريد";
                    dataGridView_Up.Columns["UOMName"].HeaderText = "واحد سنجش";
                    dataGridView_Up.Columns["Exist2"].Visible = false;
                    dataGridView_Up.Columns["FirstExist2"].Visible = false;
                }
                else
                {
                    // A main group with no subgroups leaves the grid on the empty placeholder
                    // result.
                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId= -1 ");
                }
            }
            else
            {
                // A null main group gives the placeholder result as well.
                dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId= -1 ");
            }
        }

        private void comboBox_MainGroup_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void comboBox_SubGroup_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Follows the same pattern as the main-group handler, but seeds ProductSubGroupList with
        /// the current main group.
        /// </summary>
        private void comboBox_SubGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                return;

            e.Handled = true;

            // With no anbar the key does nothing beyond the message, because Handled is already
            // set.
            if (comboBox_Anbar.SelectedValue == null)
            {
                MessageBox.Show("انبار ندارید");
                return;
            }

            // Convert.ToInt32 of a null SelectedValue is 0, so an empty main-group combo asks
            // GetById for id 0. Only a null result stops the handler here.
            Telbelor.Model.Data.ProductMainGroupDATA myProMain = m_MainDA.GetById(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
            if (myProMain == null)
            {
                MessageBox.Show("گروه اصلی ندارید");
                return;
            }

            if (comboBox_Anbar.SelectedValue == null)
            {
                MessageBox.Show("انبار ندارید");
                return;
            }

            // The subgroup list is opened with the loaded main-group object and the typed key.
            Telbelor.WinUI.Lists.ProductSubGroupList myProductSubGroupList = new Telbelor.WinUI.Lists.ProductSubGroupList(myProMain, e.KeyChar.ToString());
            if (myProductSubGroupList.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet DS4 = new System.Data.DataSet();
                // The rebind uses the current main group, the same one the subgroup list was
                // opened with.
                DS4 = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = DS4.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                // On OK, the picked subgroup is selected after the rebind. The list was opened for
                // the current main group, so the pick is looked up among that group's subgroups.
                comboBox_SubGroup.SelectedValue = myProductSubGroupList.ProSub_Data.ProductSubGroupId;
                DS4 = null;
            }
            else
            {
                // On cancel, the subgroup list is rebuilt and its first entry selected.
                System.Data.DataSet DS4 = new System.Data.DataSet();
                DS4 = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = DS4.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                DS4 = null;
            }

            // The grid is reloaded whether the list dialog returned OK or not.
            if (comboBox_SubGroup.SelectedValue != null)
            {

                // Both outcomes then reload the grid through the same switch.
                switch (myInvoiceData.InvoiceType)
                {
                    case 'F':
                    case 'R':

                        if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                            dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                        else
                            dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                        break;
                    case 'K':
                        dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                        break;

                    case 'Q':
                    case 'Z':
                        if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                            dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                        else
                            dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                        break;
                }
                dataGridView_Up.Columns["Product_AnbarId"].Visible = false;
                dataGridView_Up.Columns["AnbarId"].Visible = false;
                dataGridView_Up.Columns["ProductId"].Visible = false;
                dataGridView_Up.Columns["UOMId"].Visible = false;
                dataGridView_Up.Columns["ProductSubGroupId"].Visible = false;
                dataGridView_Up.Columns["AnbarName"].Visible = false;
                dataGridView_Up.Columns["ProductMainGroupName"].Visible = false;
                dataGridView_Up.Columns["ProductSubGroupName"].Visible = false;
                dataGridView_Up.Columns["PurchasePrice"].Visible = false;
                dataGridView_Up.Columns["FirstExist"].Visible = false;
                dataGridView_Up.Columns["ReorderPoint"].Visible = false;
                dataGridView_Up.Columns["MinValue"].Visible = false;
                dataGridView_Up.Columns["MaxValue"].Visible = false;
                dataGridView_Up.Columns["IsActive"].Visible = false;
                dataGridView_Up.Columns["FirstDate"].Visible = false;
                dataGridView_Up.Columns["P_Country"].Visible = false;
                dataGridView_Up.Columns["Description"].Visible = false;
                dataGridView_Up.Columns["AnbarAddress"].Visible = false;
                dataGridView_Up.Columns["AnbarDesc"].Visible = false;
                dataGridView_Up.Columns["SarfaslName"].Visible = false;

                dataGridView_Up.Columns["ProductCode"].HeaderText = "كد كالا";
                dataGridView_Up.Columns["ProductName"].HeaderText = "نام كالا";
                dataGridView_Up.Columns["Model"].HeaderText = "مدل";
                dataGridView_Up.Columns["Exist"].HeaderText = "موجودي";
                dataGridView_Up.Columns["SalePrice"].HeaderText = "قيمت فروش";
                dataGridView_Up.Columns["AvePurchasePrice"].HeaderText = "ميانگين خريد";
                dataGridView_Up.Columns["UOMName"].HeaderText = "واحد سنجش";
                dataGridView_Up.Columns["Exist2"].Visible = false;
                dataGridView_Up.Columns["FirstExist2"].Visible = false;
            }

        }

        /// <summary>
        /// The main-group list does not depend on the anbar, but it is rebound anyway. Changing the
        /// anbar therefore resets the main group and subgroup to their first entries.
        /// </summary>
        private void comboBox_Anbar_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // Only a user's pick in the anbar combo lands here, and it rebuilds everything below
            // the anbar.
            if (comboBox_Anbar.SelectedValue != null)
            {
                System.Data.DataSet DS3 = new System.Data.DataSet();
                DS3 = m_MainDA.FindAllMain();
                comboBox_MainGroup.DataSource = DS3.Tables["ProductMainGroup"];
                comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                DS3 = null;

                if (comboBox_MainGroup.SelectedValue != null)
                {
                    System.Data.DataSet DS4 = new System.Data.DataSet();
                    DS4 = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                    comboBox_SubGroup.DataSource = DS4.Tables["ProductSubGroup"];
                    comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                    comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                    DS4 = null;

                    if (comboBox_SubGroup.SelectedValue != null)
                    {

                        switch (myInvoiceData.InvoiceType)
                        {
                            case 'F':
                            case 'R':
                                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                else
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                                break;
                            case 'K':
                                dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                break;

                            case 'Q':
                            case 'Z':
                                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                else
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                                break;

                        }
                        dataGridView_Up.Columns["Product_AnbarId"].Visible = false;
                        dataGridView_Up.Columns["AnbarId"].Visible = false;
                        dataGridView_Up.Columns["ProductId"].Visible = false;
                        dataGridView_Up.Columns["UOMId"].Visible = false;
                        dataGridView_Up.Columns["ProductSubGroupId"].Visible = false;
                        dataGridView_Up.Columns["AnbarName"].Visible = false;
                        dataGridView_Up.Columns["ProductMainGroupName"].Visible = false;
                        dataGridView_Up.Columns["ProductSubGroupName"].Visible = false;
                        dataGridView_Up.Columns["PurchasePrice"].Visible = false;
                        dataGridView_Up.Columns["FirstExist"].Visible = false;
                        dataGridView_Up.Columns["ReorderPoint"].Visible = false;
                        dataGridView_Up.Columns["MinValue"].Visible = false;
                        dataGridView_Up.Columns["MaxValue"].Visible = false;
                        dataGridView_Up.Columns["IsActive"].Visible = false;
                        dataGridView_Up.Columns["FirstDate"].Visible = false;
                        dataGridView_Up.Columns["P_Country"].Visible = false;
                        dataGridView_Up.Columns["Description"].Visible = false;
                        dataGridView_Up.Columns["AnbarAddress"].Visible = false;
                        dataGridView_Up.Columns["AnbarDesc"].Visible = false;
                        dataGridView_Up.Columns["SarfaslName"].Visible = false;

                        dataGridView_Up.Columns["ProductCode"].HeaderText = "كد كالا";
                        dataGridView_Up.Columns["ProductName"].HeaderText = "نام كالا";
                        dataGridView_Up.Columns["Model"].HeaderText = "مدل";
                        dataGridView_Up.Columns["Exist"].HeaderText = "موجودي";
                        dataGridView_Up.Columns["SalePrice"].HeaderText = "قيمت فروش";
                        dataGridView_Up.Columns["AvePurchasePrice"].HeaderText = "ميانگين خريد";
                        dataGridView_Up.Columns["UOMName"].HeaderText = "واحد سنجش";
                        dataGridView_Up.Columns["Exist2"].Visible = false;
                        dataGridView_Up.Columns["FirstExist2"].Visible = false;
                    }
                    else
                    {
                        // An empty subgroup list after the rebuild leaves the grid on the
                        // placeholder result.
                        dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId= -1 ");
                    }
                }
                else
                {
                    // A null main group also gives the placeholder result.
                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId= -1 ");
                }
            }
            else
            {
                // A null anbar gives the placeholder result too.
                dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId= -1 ");
            }
        }

        /// <summary>
        /// Reloads the grid for the subgroup the user picked. The anbar and main group keep their
        /// current selection.
        /// </summary>
        private void comboBox_SubGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Only the grid is reloaded here. Neither the anbar nor the main group combo is
            // touched.
            if (comboBox_SubGroup.SelectedValue != null)
            {

                switch (myInvoiceData.InvoiceType)
                {
                    case 'F':
                    case 'R':

                        if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                            dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                        else
                            dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                        break;
                    case 'K':
                        dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                        break;

                    case 'Q':
                    case 'Z':
                        if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                            dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                        else
                            dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                        break;

                }
                dataGridView_Up.Columns["Product_AnbarId"].Visible = false;
                dataGridView_Up.Columns["AnbarId"].Visible = false;
                dataGridView_Up.Columns["ProductId"].Visible = false;
                dataGridView_Up.Columns["UOMId"].Visible = false;
                dataGridView_Up.Columns["ProductSubGroupId"].Visible = false;
                dataGridView_Up.Columns["AnbarName"].Visible = false;
                dataGridView_Up.Columns["ProductMainGroupName"].Visible = false;
                dataGridView_Up.Columns["ProductSubGroupName"].Visible = false;
                dataGridView_Up.Columns["PurchasePrice"].Visible = false;
                dataGridView_Up.Columns["FirstExist"].Visible = false;
                dataGridView_Up.Columns["ReorderPoint"].Visible = false;
                dataGridView_Up.Columns["MinValue"].Visible = false;
                dataGridView_Up.Columns["MaxValue"].Visible = false;
                dataGridView_Up.Columns["IsActive"].Visible = false;
                dataGridView_Up.Columns["FirstDate"].Visible = false;
                dataGridView_Up.Columns["P_Country"].Visible = false;
                dataGridView_Up.Columns["Description"].Visible = false;
                dataGridView_Up.Columns["AnbarAddress"].Visible = false;
                dataGridView_Up.Columns["AnbarDesc"].Visible = false;
                dataGridView_Up.Columns["SarfaslName"].Visible = false;

                dataGridView_Up.Columns["ProductCode"].HeaderText = "كد كالا";
                dataGridView_Up.Columns["ProductName"].HeaderText = "نام كالا";
                dataGridView_Up.Columns["Model"].HeaderText = "مدل";
                dataGridView_Up.Columns["Exist"].HeaderText = "موجودي";
                dataGridView_Up.Columns["SalePrice"].HeaderText = "قيمت فروش";
                dataGridView_Up.Columns["AvePurchasePrice"].HeaderText = "ميانگين خريد";
                dataGridView_Up.Columns["UOMName"].HeaderText = "واحد سنجش";
                dataGridView_Up.Columns["Exist2"].Visible = false;
                dataGridView_Up.Columns["FirstExist2"].Visible = false;
            }
            else
            {
                // This is reached only when the subgroup combo has no value after a user change,
                // and it leaves the placeholder result.
                dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId= -1 ");
            }
        }

        /// <summary>
        /// Row numbers are painted, not stored, so they match display order after any rebind. The x
        /// position is a fixed offset from the grid's right edge.
        /// </summary>
        private void dataGridView_Up_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {

            // A brush is created for each painted row and disposed by using. Its colour follows
            // the row-header style.
            using (SolidBrush b = new SolidBrush(dataGridView_Up.RowHeadersDefaultCellStyle.ForeColor))
            {
                // Example: with the designer width of 777 and a row whose bounds start at X 0, the
                // number is drawn at X 732. Row index 0 is shown as 1.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView_Up.DefaultCellStyle.Font, b, e.RowBounds.Location.X + dataGridView_Up.Width - 45, e.RowBounds.Location.Y);
            }
        }

        private void dataGridView_Down_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The lower grid draws its numbers the same way as the upper grid.
            using (SolidBrush b = new SolidBrush(dataGridView_Down.RowHeadersDefaultCellStyle.ForeColor))
            {
                // The offset is the same 45 pixels from the grid's right edge, measured from the
                // row's left bound.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView_Down.DefaultCellStyle.Font, b, e.RowBounds.Location.X + dataGridView_Down.Width - 45, e.RowBounds.Location.Y);
            }
        }

        /// <summary>
        /// Formats the lower grid's numeric cells by position. e.Value must be non-null in those
        /// columns, because ToString is called on it.
        /// </summary>
        private void dataGridView_Down_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // These indexes are also positional. 9 and 11 follow the property order of
            // InvoiceItemDTO, which is the only type this grid is ever bound to.
            if (e.ColumnIndex == 9 || e.ColumnIndex == 11)
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
        }

        /// <summary>
        /// Enter adds the current row and is marked handled, so the grid does not process the key
        /// further. InsertToDownGrid already moves the selection.
        /// </summary>
        private void dataGridView_Up_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the upper grid adds the current row, the same as F10.
            if (e.KeyCode == Keys.Return)
            {
                InsertToDownGrid();
                // Handled stops the grid's own Enter behaviour, so only the selection move made by
                // InsertToDownGrid applies.
                e.Handled = true;
            }
        }

        /// <summary>
        /// These keys reach this handler while a child control has focus only if the form previews
        /// key events. The Control check comes last, so Ctrl together with F9, F10, F11 or F4 still
        /// runs those actions.
        /// </summary>
        private void SelectProductFromListForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Each key runs one action. Because of the else-if chain, only the first matching key
            // is handled.
            if (e.KeyCode == Keys.F9)
            {
                // Flipping the box works like a click, and InsertToDownGrid reads its state on the
                // next add.
                checkBox_IsRepeatProduct.Checked = !checkBox_IsRepeatProduct.Checked;
            }
            else if (e.KeyCode == Keys.F10)
            {
                // F10 adds the upper grid's current row, as the add button does.
                InsertToDownGrid();
            }
            else if (e.KeyCode == Keys.F11)
            {
                // F11 removes the lower grid's current row.
                DelOneProductFromDown();
            }
            else if (e.KeyCode == Keys.F4)
            {
                // F4 clears the whole lower grid at once, and no confirmation is asked.
                DellAllProductFromDown();
            }
            else if (e.Control && e.KeyCode == Keys.F6)
            {
                // Ctrl+F6 is the only key here that needs a modifier.
                NewProduct();
            }

        }

        private void comboBox_SubGroup_KeyDown(object sender, KeyEventArgs e)
        {
            // The third link of the Enter chain: Enter in the subgroup moves focus to the repeat
            // box.
            if (e.KeyCode == Keys.Return)
                checkBox_IsRepeatProduct.Select();
        }

        private void checkBox_IsRepeatProduct_KeyDown(object sender, KeyEventArgs e)
        {
            // The last link: Enter on the repeat box hands focus to the upper grid, where Enter
            // adds rows.
            if (e.KeyCode == Keys.Return)
                dataGridView_Up.Select();
        }

        /// <summary>
        /// Typing a character on the upper grid opens a product search seeded with it. Enter is
        /// left to KeyDown, which adds the row.
        /// </summary>
        private void dataGridView_Up_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                return;

            // Handled is set first, so the grid's own type-ahead never sees the key.
            e.Handled = true;

            // In X/Y mode the filter combos are never bound, so their SelectedValue stays null.
            // Typed keys are then swallowed and no dialog opens.
            if (comboBox_Anbar.SelectedValue != null && comboBox_MainGroup.SelectedValue != null && comboBox_SubGroup.SelectedValue != null)
            {
                // ProductsList gets the search column, the typed seed, this invoice's type and two
                // false flags. The product it returns is read from myProductAnbar_Data.
                Telbelor.WinUI.Lists.ProductsList myProductsList = new Telbelor.WinUI.Lists.ProductsList("ProductName", e.KeyChar, myInvoiceData.InvoiceType, false, false);
                if (myProductsList.ShowDialog() == DialogResult.OK)
                {
                    Telbelor.Model.Data.Product_AnbarDATA myProductAnbar_Data = myProductsList.myProductAnbar_Data;

                    // A null result means nothing was chosen, and the grid keeps its current rows.
                    if (myProductAnbar_Data != null)
                    {

                        // The reload ignores which product was picked. It rebinds the current
                        // anbar and subgroup so that the search below can select the product if it
                        // is listed there.
                        switch (myInvoiceData.InvoiceType)
                        {
                            case 'F':
                            case 'R':
                                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                else
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                                break;
                            case 'K':
                                dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                break;

                            case 'Q':
                            case 'Z':
                                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                else
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                                break;
                        }

                        for (int i = 0; i < dataGridView_Up.RowCount; i++)
                        {
                            // The chosen pair is looked for only in the reloaded list for the
                            // current anbar and subgroup. A product from another subgroup, or one
                            // removed by the stock test, finds no row, and the selection stays
                            // where the rebind left it.
                            if (myProductAnbar_Data.AnbarId == Convert.ToInt32(dataGridView_Up.Rows[i].Cells["AnbarId"].Value) && myProductAnbar_Data.ProductId == Convert.ToInt32(dataGridView_Up.Rows[i].Cells["ProductId"].Value))
                            {
                                // Setting CurrentCell raises SelectionChanged, so the comment
                                // label follows the found row.
                                dataGridView_Up.CurrentCell = dataGridView_Up.Rows[i].Cells["ProductName"];
                                dataGridView_Up.FirstDisplayedScrollingRowIndex = i;
                                break;
                            }
                        }
                    }
                }
            }
        }

        private void کالایجدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reads InvoiceId from the drop-down's current row and shows that invoice's lines. Any
        /// exception in the block is swallowed, so a failed lookup leaves the previous rows in the
        /// grid with no message. Only the fixed hides and headers are applied here, not the stored
        /// column layout.
        /// </summary>
        private void multiColumnCombo1_ValueChanged(object sender, EventArgs e)
        {
            // Everything from the lookup to the column setup runs inside this try.
            try
            {
                int InvoiceId;
                InvoiceId = Convert.ToInt32(multiColumnCombo1.DropDownList.GetValue("InvoiceId"));
                InvoiceData Customer_Invoice = m_InvoiceDA.GetById(InvoiceId);
                // The combo text is set back to the invoice number after each pick, and the date
                // box shows that invoice's date.
                multiColumnCombo1.Text = Customer_Invoice.InvoiceNumber.ToString();
                maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(Customer_Invoice.InvoiceDate);
                // The grid is rebound to the picked invoice's lines. Rows of the previous invoice
                // already added to the lower grid stay there.
                dataGridView_Up.DataSource = m_InvoiceDA.FindInvoiceFKFromXYDTO(" WHERE  (dbo.Invoice.InvoiceId = " + InvoiceId + ")");

                dataGridView_Up.Columns["InvoiceItemId"].Visible = false;
                dataGridView_Up.Columns["AnbarId"].Visible = false;
                dataGridView_Up.Columns["ProductId"].Visible = false;
                dataGridView_Up.Columns["UOMId"].Visible = false;
                
                dataGridView_Up.Columns["Description"].Visible = false;


                dataGridView_Up.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
                dataGridView_Up.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
                dataGridView_Up.Columns["ProductName"].HeaderText = "نام كالا";
                dataGridView_Up.Columns["ProductCode"].HeaderText = "كد كالا";
                dataGridView_Up.Columns["Few"].HeaderText = "تعداد";
                dataGridView_Up.Columns["Price"].HeaderText = "فی";
                dataGridView_Up.Columns["UOMName"].HeaderText = "واحد سنجش";

            }
            catch (Exception)
            {


            }
        }

        private void multiColumnCombo1_DropDown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every typed key is swallowed, so an invoice can be chosen only from the drop-down list.
        /// </summary>
        private void multiColumnCombo1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typed keys are swallowed, but Enter still reaches KeyDown, which moves focus on.
            e.Handled = true;
        }

        private void multiColumnCombo1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the invoice picker jumps to the repeat box, which then passes Enter on to
            // the upper grid.
            if (e.KeyCode == Keys.Return)
                checkBox_IsRepeatProduct.Select();
        }

        /// <summary>
        /// Opens ProductsList with a blank seed character. On OK it reloads the upper grid and
        /// moves to the returned row, as the typing path does. It needs all three filter combos
        /// set, so it does nothing in X/Y mode.
        /// </summary>
        private void NewProduct()
        {
            // All three filter combos must have a value, which holds only in stock modes with a
            // bound subgroup.
            if (comboBox_Anbar.SelectedValue != null && comboBox_MainGroup.SelectedValue != null && comboBox_SubGroup.SelectedValue != null)
            {
                // A space is the seed character here, where the typing path passes the typed key.
                Telbelor.WinUI.Lists.ProductsList myProductsList = new Telbelor.WinUI.Lists.ProductsList("ProductName", ' ', myInvoiceData.InvoiceType, false, false);
                if (myProductsList.ShowDialog() == DialogResult.OK)
                {
                    Telbelor.Model.Data.Product_AnbarDATA myProductAnbar_Data = myProductsList.myProductAnbar_Data;

                    // A null result leaves the grid as it was.
                    if (myProductAnbar_Data != null)
                    {

                        // As in the typing path, the grid is reloaded for the current filters
                        // before the returned product is looked up.
                        switch (myInvoiceData.InvoiceType)
                        {
                            case 'F':
                            case 'R':
                                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                else
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                                break;
                            case 'K':
                                dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                break;

                            case 'Q':
                            case 'Z':
                                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                else
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                                break;
                        }

                        for (int i = 0; i < dataGridView_Up.RowCount; i++)
                        {
                            if (myProductAnbar_Data.AnbarId == Convert.ToInt32(dataGridView_Up.Rows[i].Cells["AnbarId"].Value) && myProductAnbar_Data.ProductId == Convert.ToInt32(dataGridView_Up.Rows[i].Cells["ProductId"].Value))
                            {
                                dataGridView_Up.CurrentCell = dataGridView_Up.Rows[i].Cells["ProductName"];
                                dataGridView_Up.FirstDisplayedScrollingRowIndex = i;
                                break;
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Both the button and Ctrl+F6 reach NewProduct.
        /// </summary>
        private void button_NewProduct_Click(object sender, EventArgs e)
        {
            NewProduct();
        }

        /// <summary>
        /// CheckOnClick flips the menu item's check mark by itself, and this handler flips the
        /// column separately. Mark and column agree after the click only if they agreed before it.
        /// The new visibility and the current width are stored under this mode's prefix.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Which prefix the change is saved under follows the mode, the same split the
            // constructor used to build the menu.
            switch (myInvoiceData.InvoiceType)
            {
                case 'R':
                case 'F':
                case 'K':
                case 'Q':
                case 'Z':
                    switch (e.ClickedItem.Name)
                    {
                        // Each case flips the column whose name matches the clicked item. A name
                        // outside these seven changes nothing, but the two saves below still run
                        // for it.
                        case "ProductName": dataGridView_Up.Columns["ProductName"].Visible = !dataGridView_Up.Columns["ProductName"].Visible; break;
                        case "ProductCode": dataGridView_Up.Columns["ProductCode"].Visible = !dataGridView_Up.Columns["ProductCode"].Visible; break;
                        case "Model": dataGridView_Up.Columns["Model"].Visible = !dataGridView_Up.Columns["Model"].Visible; break;
                        case "Exist": dataGridView_Up.Columns["Exist"].Visible = !dataGridView_Up.Columns["Exist"].Visible; break;
                        case "SalePrice": dataGridView_Up.Columns["SalePrice"].Visible = !dataGridView_Up.Columns["SalePrice"].Visible; break;
                        case "AvePurchasePrice": dataGridView_Up.Columns["AvePurchasePrice"].Visible = !dataGridView_Up.Columns["AvePurchasePrice"].Visible; break;
                        case "UOMName": dataGridView_Up.Columns["UOMName"].Visible = !dataGridView_Up.Columns["UOMName"].Visible; break;
                    }
                    // Visibility is read back after the flip, so the stored bool is the column's
                    // new state.
                    m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SelectProductListUpF" + e.ClickedItem.Name, dataGridView_Up.Columns[e.ClickedItem.Name].Visible);
                    // The width is saved with it, so a click also records a width not yet stored.
                    m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SelectProductListUpF" + e.ClickedItem.Name, dataGridView_Up.Columns[e.ClickedItem.Name].Width);
                    break;
                case 'X':
                case 'Y':
                    switch (e.ClickedItem.Name)
                    {
                        case "ProductMainGroupName": dataGridView_Up.Columns["ProductMainGroupName"].Visible = !dataGridView_Up.Columns["ProductMainGroupName"].Visible; break;
                        case "ProductSubGroupName": dataGridView_Up.Columns["ProductSubGroupName"].Visible = !dataGridView_Up.Columns["ProductSubGroupName"].Visible; break;
                        case "ProductName": dataGridView_Up.Columns["ProductName"].Visible = !dataGridView_Up.Columns["ProductName"].Visible; break;
                        case "ProductCode": dataGridView_Up.Columns["ProductCode"].Visible = !dataGridView_Up.Columns["ProductCode"].Visible; break;
                        case "Few": dataGridView_Up.Columns["Few"].Visible = !dataGridView_Up.Columns["Few"].Visible; break;
                        case "Price": dataGridView_Up.Columns["Price"].Visible = !dataGridView_Up.Columns["Price"].Visible; break;
                        case "UOMName": dataGridView_Up.Columns["UOMName"].Visible = !dataGridView_Up.Columns["UOMName"].Visible; break;
                    }
                    m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SelectProductListUpXY" + e.ClickedItem.Name, dataGridView_Up.Columns[e.ClickedItem.Name].Visible);
                    m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SelectProductListUpXY" + e.ClickedItem.Name, dataGridView_Up.Columns[e.ClickedItem.Name].Width);
                    break;
            }
        }

        /// <summary>
        /// Raised for any column of the upper grid, including hidden and unlisted ones, and also
        /// while the constructor restores widths. The store can therefore gain entries for columns
        /// that have no menu item.
        /// </summary>
        private void dataGridView_Up_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // The prefix follows the mode, matching the key the constructor reads the width back
            // from.
            switch (myInvoiceData.InvoiceType)
            {
                case 'R':
                case 'F':
                case 'K':
                case 'Q':
                case 'Z':
                   
                    // Every width change is written at once; nothing holds these calls until the
                    // form closes.
                    m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SelectProductListUpF" + e.Column.Name, dataGridView_Up.Columns[e.Column.Name].Width);
                    break;
                case 'X':
                case 'Y':
                    m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SelectProductListUpXY" + e.Column.Name, dataGridView_Up.Columns[e.Column.Name].Width);
                    break;
            }
        }
        
        
        /// <summary>
        /// Pairs menu items and columns the same way as contextMenuStrip1_ItemClicked, stored under
        /// "SelectProductListDown".
        /// </summary>
        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Every case flips one column of the lower grid, matched by the clicked item's Name.
            switch (e.ClickedItem.Name)
            {
                case "AnbarDefName": dataGridView_Down.Columns["AnbarDefName"].Visible = !dataGridView_Down.Columns["AnbarDefName"].Visible; break;
                case "ProductMaingroupName": dataGridView_Down.Columns["ProductMaingroupName"].Visible = !dataGridView_Down.Columns["ProductMaingroupName"].Visible; break;
                case "ProductSubGroupName":dataGridView_Down.Columns["ProductSubGroupName"].Visible = !dataGridView_Down.Columns["ProductSubGroupName"].Visible; break;
                case "ProductName": dataGridView_Down.Columns["ProductName"].Visible = !dataGridView_Down.Columns["ProductName"].Visible; break;
                case "ProductCode": dataGridView_Down.Columns["ProductCode"].Visible = !dataGridView_Down.Columns["ProductCode"].Visible; break;
                case "Few": dataGridView_Down.Columns["Few"].Visible = !dataGridView_Down.Columns["Few"].Visible; break;
                case"Price": dataGridView_Down.Columns["Price"].Visible = !dataGridView_Down.Columns["Price"].Visible; break;
            }
            // The change is saved under the lower grid's prefix, which the constructor reads back
            // into ListColumnDTODown.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SelectProductListDown" + e.ClickedItem.Name, dataGridView_Down.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SelectProductListDown" + e.ClickedItem.Name, dataGridView_Down.Columns[e.ClickedItem.Name].Width);
        }
        
        /// <summary>
        /// Stores every width change of the lower grid under its column name, including columns
        /// with no menu item.
        /// </summary>
        private void dataGridView_Down_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // The width is read back through the column's name, which gives the same value as
            // e.Column.Width.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SelectProductListDown" + e.Column.Name, dataGridView_Down.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Stores the bounds at closing, per user. SelectProductFromListForm_Load reads them back
        /// under the same four keys.
        /// </summary>
        private void SelectProductFromListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Location is read at close, after any moves. Load applies it only together with a
            // stored Height and Width above zero.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SelectProductFromListFormFormLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SelectProductFromListFormFormTop", Location.Y);
            // Height and Width are the outer window size, the same properties Load sets.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SelectProductFromListFormFormHeight", Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SelectProductFromListFormFormWidth", Width);

        }

        private void SelectProductFromListForm_Resize(object sender, EventArgs e)
        {
             
        }

        private void SelectProductFromListForm_ResizeBegin(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ResizeEnd is raised after a move as well as after a resize. Every drag of the window
        /// therefore sets the height back to the fixed value less the inherited tool strip's
        /// height, and widens the window to the minimum if it is narrower. A different height
        /// restored by Load lasts only until the first move or resize.
        /// </summary>
        private void SelectProductFromListForm_ResizeEnd(object sender, EventArgs e)
        {
            // Example: a tool strip 25 pixels high gives a fixed height of 695. The hidden strip's
            // height is still subtracted.
            if (Height != 720-toolStrip1.Height)
            {
                Height = 720-toolStrip1.Height;
            }
            // 757 is the smallest width kept after a drag. Wider windows are left as they are.
            if (Width < 757)
            {
                Width = 757;
            }
            
        }

    }
}
