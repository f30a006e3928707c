/*
 * Shows the products returned by ProductDA in a grid where the user ticks the IsSelect cell of
 * each row to send, then checks every ticked product and passes those that pass to Radin scales.
 * The constructor binds the grid and builds a right-click column menu from the per-user entries
 * that SetupNetDA keeps under the colProductUpdateForRadin prefix. Load then restores the saved
 * form bounds, and the width, menu and close handlers write changes back under the same user id.
 * On confirm, uiButton1_Click reloads each ticked product by id, stops at the first one that fails
 * a check, and reads from SelectRadinScaleForm which send path to take. Path 0 rewrites
 * c:\ArvinData\plu.txt with scale addresses and product lines. Any other value inserts request,
 * PLU, request-scale and optional memory-map rows through RadinScaleDA for each scale whose Model
 * is 1, and the Tooman checkbox changes the price on both paths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Lists products with a per-user column layout and form bounds, and sends ticked weighable
    /// products to scales, either as a plu.txt file or as queued request rows.
    /// </summary>
    public class ProductUpdateForRadinForm : Telbelor.WinUI.Forms.BaseForm1
    {
        /// <summary>
        /// Container that owns the designer components created with it, such as contextMenuStrip1,
        /// so Dispose can release them together with the form.
        /// </summary>
        IContainer components = null;

        private RadioButton radioButton_ReverseSelect;
        /// <summary>
        /// Checked in the designer before its CheckedChanged handler is attached, so opening the
        /// form unticks nothing, and clicking this button first does nothing until another button
        /// has been chosen.
        /// </summary>
        private RadioButton radioButton_NoSelectAll;
        private RadioButton radioButton_SelectAll;
        private DataGridView dataGridView1;
        private ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Read at send time: when ticked, both the file path and the request path divide SalePrice
        /// by 10 before using it.
        /// </summary>
        private CheckBox checkBox_SendPriceByTooman;
        /// <summary>
        /// Frees the designer container only on an explicit dispose, not from the finalizer path,
        /// then lets BaseForm1 release its own resources.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.radioButton_ReverseSelect = new System.Windows.Forms.RadioButton();
            this.radioButton_NoSelectAll = new System.Windows.Forms.RadioButton();
            this.radioButton_SelectAll = new System.Windows.Forms.RadioButton();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.checkBox_SendPriceByTooman = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.dataGridView1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(739, 373);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.checkBox_SendPriceByTooman);
            this.uiGroupBox2.Controls.Add(this.radioButton_ReverseSelect);
            this.uiGroupBox2.Controls.Add(this.radioButton_NoSelectAll);
            this.uiGroupBox2.Controls.Add(this.radioButton_SelectAll);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 432);
            this.uiGroupBox2.Size = new System.Drawing.Size(739, 106);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.radioButton_SelectAll, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.radioButton_NoSelectAll, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.radioButton_ReverseSelect, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.checkBox_SendPriceByTooman, 0);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Size = new System.Drawing.Size(132, 72);
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Size = new System.Drawing.Size(132, 73);
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click+=new System.EventHandler(this.uiButton1_Click);
            // 
            // radioButton_ReverseSelect
            // 
            this.radioButton_ReverseSelect.AutoSize = true;
            this.radioButton_ReverseSelect.Location = new System.Drawing.Point(294, 65);
            this.radioButton_ReverseSelect.Name = "radioButton_ReverseSelect";
            this.radioButton_ReverseSelect.Size = new System.Drawing.Size(105, 22);
            this.radioButton_ReverseSelect.TabIndex = 8;
            this.radioButton_ReverseSelect.Text = "انتخاب معکوس";
            this.radioButton_ReverseSelect.UseCompatibleTextRendering = true;
            this.radioButton_ReverseSelect.UseVisualStyleBackColor = true;
            this.radioButton_ReverseSelect.CheckedChanged += new System.EventHandler(this.radioButton_ReverseSelect_CheckedChanged);
            // 
            // radioButton_NoSelectAll
            // 
            this.radioButton_NoSelectAll.AutoSize = true;
            this.radioButton_NoSelectAll.Checked = true;
            this.radioButton_NoSelectAll.Location = new System.Drawing.Point(285, 40);
            this.radioButton_NoSelectAll.Name = "radioButton_NoSelectAll";
            this.radioButton_NoSelectAll.Size = new System.Drawing.Size(115, 22);
            this.radioButton_NoSelectAll.TabIndex = 7;
            this.radioButton_NoSelectAll.TabStop = true;
            this.radioButton_NoSelectAll.Text = "عدم انتخاب همه";
            this.radioButton_NoSelectAll.UseCompatibleTextRendering = true;
            this.radioButton_NoSelectAll.UseVisualStyleBackColor = true;
            this.radioButton_NoSelectAll.CheckedChanged += new System.EventHandler(this.radioButton_NoSelectAll_CheckedChanged);
            // 
            // radioButton_SelectAll
            // 
            this.radioButton_SelectAll.AutoSize = true;
            this.radioButton_SelectAll.Location = new System.Drawing.Point(312, 18);
            this.radioButton_SelectAll.Name = "radioButton_SelectAll";
            this.radioButton_SelectAll.Size = new System.Drawing.Size(87, 22);
            this.radioButton_SelectAll.TabIndex = 6;
            this.radioButton_SelectAll.Text = "انتخاب همه";
            this.radioButton_SelectAll.UseCompatibleTextRendering = true;
            this.radioButton_SelectAll.UseVisualStyleBackColor = true;
            this.radioButton_SelectAll.CheckedChanged += new System.EventHandler(this.radioButton_SelectAll_CheckedChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeight = 40;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SpringGreen;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 2);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 60;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dataGridView1.RowTemplate.Height = 30;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(733, 368);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView1_ColumnWidthChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // checkBox_SendPriceByTooman
            // 
            this.checkBox_SendPriceByTooman.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_SendPriceByTooman.AutoSize = true;
            this.checkBox_SendPriceByTooman.Location = new System.Drawing.Point(446, 40);
            this.checkBox_SendPriceByTooman.Name = "checkBox_SendPriceByTooman";
            this.checkBox_SendPriceByTooman.Size = new System.Drawing.Size(281, 20);
            this.checkBox_SendPriceByTooman.TabIndex = 10;
            this.checkBox_SendPriceByTooman.Text = "قیمتها بر اساس واحد تومان به ترازو ارسال گردد";
            this.checkBox_SendPriceByTooman.UseVisualStyleBackColor = true;
            // 
            // ProductUpdateForRadinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(739, 538);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = true;
            this.Name = "ProductUpdateForRadinForm";
            this.Text = "اصلاح کالاها در ترازوی رادین";
            this.Load += new System.EventHandler(this.ProductUpdateForRadinForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductUpdateForRadinForm_FormClosed);
            this.Controls.SetChildIndex(this.uiGroupBox2, 0);
            this.Controls.SetChildIndex(this.uiGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
        


        /// <summary>
        /// Supplies the grid rows and, at send time, the full product record reloaded by ProductId,
        /// which is what both send paths use.
        /// </summary>
        ProductDA m_ProductDA;
        /// <summary>
        /// Used only by CellFormatting, to turn one column's value into display text.
        /// </summary>
        Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Per-user settings store: UpdateBool and UpdateId write a visible flag and a number (a
        /// column width or a form bound) under a name, while FindDTO and GetIdByName read them back
        /// for the current user.
        /// </summary>
        Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Reassigned for each menu item the constructor builds, so once construction ends it
        /// refers only to the last item added.
        /// </summary>
        private ToolStripMenuItem t1;
        Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Reads the defined scales and writes the request, PLU, request-scale and memory-map rows
        /// of the second send path.
        /// </summary>
        Telbelor.DA.RadinScaleDA m_RadinScaleDA;


        /// <summary>
        /// Builds everything the handlers rely on, namely the bound grid, its header texts, the
        /// read-only cells and the column menu, all before Load runs.
        /// </summary>
        public ProductUpdateForRadinForm()
        {
            // Must come first, because the grid and the menu that the rest of the constructor uses
            // are created there.
            InitializeComponent();

            m_ProductDA = new ProductDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_RadinScaleDA = new Telbelor.DA.RadinScaleDA();

            //*********fill datagrid view *******
            IList<Telbelor.Model.DTO.ProductForDibalDTO> list = m_ProductDA.FindProductForDibalDTO("");
            // Columns are generated from the DTO's property names, and every later lookup such as
            // Columns["IsSelect"] or Cells["ProductId"] depends on those names.
            dataGridView1.DataSource = list;

            // Hidden but still bound, so uiButton1_Click can still read ProductId from each row.
            dataGridView1.Columns["AnbarId"].Visible = false;
            dataGridView1.Columns["ProductId"].Visible = false;

            // Headers are set before the menu is built, because each menu item copies its column's
            // HeaderText.
            dataGridView1.Columns["AnbarName"].HeaderText = "نام انبار";
            dataGridView1.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            dataGridView1.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            dataGridView1.Columns["ProductCode"].HeaderText = "كد كالا";
            dataGridView1.Columns["BarcodeForScale"].HeaderText = "بارکد کالا";
            dataGridView1.Columns["ProductType"].HeaderText = "نوع كالا";
            dataGridView1.Columns["ProductName"].HeaderText = "نام كالا";
            dataGridView1.Columns["SalePrice"].HeaderText = "قيمت فروش";
            dataGridView1.Columns["IsSelect"].HeaderText = "انتخاب";

            // Stops one short of the last column so that only the last column stays editable. This
            // relies on IsSelect being the final DTO property, since it is the only cell users
            // tick.
            for (int i = 0; i < dataGridView1.ColumnCount - 1; i++)
            {
                dataGridView1.Columns[i].ReadOnly = true;
            }

            //*************************

            IList<Telbelor.Model.DTO.ListColumnDTO> listColumn = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "colProductUpdateForRadin");

            // No saved column settings exist for this user, so defaults are written: the listed
            // columns are shown and stored with width 100.
            if (listColumn.Count == 0)
            {
                // Starts at 2 on the assumption that AnbarId and ProductId are the first two
                // columns. Those stay hidden and get no menu item.
                for (int i = 2; i < dataGridView1.ColumnCount; i++)
                {
                    // Each item's Name is the column name, which is both the case label in
                    // contextMenuStrip1_ItemClicked and the suffix of the stored setting key.
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;

                    // The next if is a separate test, not an else, so ProductName also matches the
                    // list below and gets a stored entry there.
                    if (t1.Name == "ProductName" || t1.Name == "IsSelect")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        dataGridView1.Columns[t1.Name].Visible = true;                        
                    }if (t1.Name == "AnbarName" || 
                        t1.Name == "ProductMainGroupName" ||
                        t1.Name == "ProductSubGroupName" || 
                        t1.Name == "ProductCode" ||
                        t1.Name == "PLUKey" || 
                        t1.Name == "PluNo" ||
                        t1.Name == "BarcodeForScale" ||
                        t1.Name == "ProductType" ||
                        t1.Name == "ProductName" || 
                        t1.Name == "SalePrice")
                    {
                        t1.Checked = true;
                        dataGridView1.Columns[t1.Name].Visible = true;

                        // Stores the default entry under the prefixed name, for example
                        // colProductUpdateForRadinAnbarName with true and 100. The else branch
                        // below looks entries up by this same prefixed name on later openings.
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "colProductUpdateForRadin" + t1.Name , true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "colProductUpdateForRadin" + t1.Name, 100);
                    }
                    else
                    {
                        t1.Checked = false;
                    }

                    // Items are added in column order from index 2, so the menu lists the columns
                    // in the order the grid holds them.
                    contextMenuStrip1.Items.Add(t1);
                }

            }
            else
            {
                // Saved entries exist for this user, so each column's visibility and width come
                // from them instead of from the default list.
                for (int i = 2; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;

                    // Every column starts hidden and unchecked here. Only a matching saved entry,
                    // or the rule below for the two fixed columns, shows it again.
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                   
                    // Saved entries are keyed by prefix plus column name. A column with no saved
                    // entry stays hidden.
                    for (int j = 0; j < listColumn.Count; j++)
                    {
                        // A linear scan for each column, so the work grows with columns times
                        // saved entries. The break stops at the first match, so a duplicate entry
                        // later in the list is ignored.
                        if ("colProductUpdateForRadin"+ t1.Name == listColumn[j].Name)
                        {
                            t1.Checked = listColumn[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = listColumn[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = listColumn[j].ColWidth;
                            break;
                        }
                    }

                    // Applied after the saved values, so ProductName and IsSelect are always
                    // shown, and their disabled menu items keep them from being hidden.
                    if (t1.Name == "ProductName" || t1.Name == "IsSelect")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }

            // Attaching the menu to the grid makes a right-click anywhere on the grid open it.
            dataGridView1.ContextMenuStrip = contextMenuStrip1;
        }
        private void ProductUpdateForRadinForm_Load(object sender, System.EventArgs e)
        {
            // toolStrip1 is inherited from BaseForm1, and this form only hides it.
            toolStrip1.Visible = false;
            // The toolbar is hidden and its height removed first. Saved bounds, if any, then
            // replace this size.
            this.Height = this.Height - toolStrip1.Height;
            // restroe preveus size
            int Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductUpdateForRadinFormLeft");
            // The locals Left, Top, Height and Width shadow the form's own properties of the same
            // names, so only the this.-qualified assignments below change the form.
            int Top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductUpdateForRadinFormTop");
            int Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductUpdateForRadinFormHeight");
            int Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductUpdateForRadinFormWidth");
            // A stored height or width of zero or less leaves the designer size and position.
            if (Height > 0 && Width > 0)
            {
                // Position is restored only together with a valid size. A stored Left or Top is
                // ignored when the stored height or width is zero or less.
                this.Left = Left;
                this.Top = Top;
                this.Height = Height;
                this.Width = Width;

            }

            // ApplyStyle copies the properties set on this new style into the grid's existing
            // alternating-row style, so every second row gets the light steel blue background and
            // black text.
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            cellStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            cellStyle.ForeColor = System.Drawing.Color.Black;

            this.dataGridView1.AlternatingRowsDefaultCellStyle.ApplyStyle(cellStyle);

        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Picks the column by position, not by name, so reordering DTO properties changes
            // which cell goes through FixedMyNumber. A null value or any exception leaves the cell
            // showing its raw value.
            if (e.ColumnIndex == 9)
            {
                try
                {
                    // Changing e.Value alters only the text shown in the cell. The bound DTO value
                    // stays as it was.
                    e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// When the form is closed maximized or minimized, RestoreBounds gives its normal-state
        /// rectangle, so that rectangle is what gets stored and the form reopens in the normal
        /// state at that size.
        /// </summary>
        private void ProductUpdateForRadinForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            //save frm size
            Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductUpdateForRadinFormLeft", bounds.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductUpdateForRadinFormTop", bounds.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductUpdateForRadinFormHeight", bounds.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductUpdateForRadinFormWidth", bounds.Width);
        }

        private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Fires on every width change, including the widths the constructor applies from saved
            // settings, so loading the form also rewrites those stored widths.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "colProductUpdateForRadin" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Each case flips the column with the item's own name. A name with no case keeps its
            // visibility, yet the two writes below still run for it.
            switch (e.ClickedItem.Name)
            {
                case "AnbarName":
                    dataGridView1.Columns["AnbarName"].Visible = !dataGridView1.Columns["AnbarName"].Visible;
                    break;
                case "ProductMainGroupName":
                    dataGridView1.Columns["ProductMainGroupName"].Visible = !dataGridView1.Columns["ProductMainGroupName"].Visible;
                    break;
                case "ProductSubGroupName":
                    dataGridView1.Columns["ProductSubGroupName"].Visible = !dataGridView1.Columns["ProductSubGroupName"].Visible;
                    break;
                case "ProductCode":
                    dataGridView1.Columns["ProductCode"].Visible = !dataGridView1.Columns["ProductCode"].Visible;
                    break;
                case "PLUKey":
                    dataGridView1.Columns["PLUKey"].Visible = !dataGridView1.Columns["PLUKey"].Visible;
                    break;
                case "PluNo":
                    dataGridView1.Columns["PluNo"].Visible = !dataGridView1.Columns["PluNo"].Visible;
                    break;
                case "BarcodeForScale":
                    dataGridView1.Columns["BarcodeForScale"].Visible = !dataGridView1.Columns["BarcodeForScale"].Visible;
                    break;
                case "ProductType":
                    dataGridView1.Columns["ProductType"].Visible = !dataGridView1.Columns["ProductType"].Visible;
                    break;
                case "ProductName":
                    dataGridView1.Columns["ProductName"].Visible = !dataGridView1.Columns["ProductName"].Visible;
                    break;
                case "SalePrice":
                    dataGridView1.Columns["SalePrice"].Visible = !dataGridView1.Columns["SalePrice"].Visible;
                    break;
                case "IsSelect":
                    dataGridView1.Columns["IsSelect"].Visible = !dataGridView1.Columns["IsSelect"].Visible;
                    break;
            }

            // Stores visibility and current width under the same key, one as a bool and one as an
            // id.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "colProductUpdateForRadin" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "colProductUpdateForRadin" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Numbers rows from 1, since RowIndex starts at 0. Drawing after the row is painted keeps
        /// the text on top of it.
        /// </summary>
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            //draw item's number row
            using (SolidBrush b = new SolidBrush(dataGridView1.RowHeadersDefaultCellStyle.ForeColor))
            {
                // Draws the number at row X + grid width − header width. With the designer width
                // 733 and header 60, that is 673 pixels in.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView1.DefaultCellStyle.Font, b,
                    e.RowBounds.Location.X + (float)dataGridView1.Width - dataGridView1.RowHeadersWidth, e.RowBounds.Location.Y);
            }

        }

        private void radioButton_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires when a button is unchecked, so each loop runs only for the
            // newly checked button.
            if (radioButton_SelectAll.Checked)
            {
                // AllowUserToAddRows is off, so RowCount covers only bound product rows and the
                // loop meets no empty new-row line.
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    dataGridView1.Rows[i].Cells["IsSelect"].Value = true;
                }
            }
        }

        private void radioButton_ReverseSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Inverts only on becoming checked, so choosing it again while it is checked does
            // nothing. Null cells count as unticked and become ticked.
            if (radioButton_ReverseSelect.Checked)
            {
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    dataGridView1.Rows[i].Cells["IsSelect"].Value = !Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value);
                }
            }
        }

        private void radioButton_NoSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_NoSelectAll.Checked)
            {
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    dataGridView1.Rows[i].Cells["IsSelect"].Value = false;
                }
            }
        }

        /// <summary>
        /// Every ticked row must have a non-empty code, be marked Tarazoee, and have a
        /// five-character code that converts to Int32, e.g. "01234". The first row that fails shows
        /// a message and returns, so nothing is sent for any row.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // _IsValid becomes true once any ticked row passes every check. _IsNull becomes false
            // as soon as any row is ticked, whether or not that row passes.
            bool _IsValid = false;
            bool _IsNull = true;
            // Collects the reloaded products that passed, in grid row order. Both send paths read
            // only this list.
            IList<ProductData> listProduct = new List<ProductData>();
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                // Convert.ToBoolean treats a null cell as false, so rows that were never ticked
                // are skipped.
                if (Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value) == true)
                {
                    _IsNull = false;
                    int ProductId = Convert.ToInt32(dataGridView1.Rows[i].Cells["ProductId"].Value);
                    // The checks and the data sent come from the product reloaded by ProductId,
                    // not from the grid cells.
                    Telbelor.ProductData product = m_ProductDA.GetById(ProductId);
                    // An empty code is rejected first, before the Tarazoee flag and the length
                    // test are looked at.
                    if (product.ProductCode != "")
                    {
                        if (product.Tarazoee)
                        {

                            // Length is counted in characters, so "1234" or "123456" is rejected
                            // here with the five-digit message.
                            if (product.ProductCode.Length == 5)
                            {

                                try
                                {
                                    // The parsed number is discarded, because the call only tests
                                    // the code. For example "01234" passes, while "12A45" throws,
                                    // which shows the exception message with the product name and
                                    // stops.
                                    Convert.ToInt32(product.ProductCode);
                                    // Added only after every check has passed. A later failing row
                                    // still returns before anything is sent, and the list is then
                                    // dropped.
                                    listProduct.Add(product);
                                    _IsValid = true;
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message + " " + "\n" + " " + "\n" + "نام کالا = " + product.ProductName + "\n" + "توجه نمایید که کد کالا فقط باید عدد باشد" + "\n" + " لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید");
                                    return;
                                }
                            }
                            else
                            {
                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : " + "\n" + "\n" + "تعداد ارقام کد کالا برای ترازو 5 رقم باید باشد" + "\n" + "نام کالا = " + product.ProductName +"\n" + " لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                        else
                        {
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : " + "\n" + "\n" + "این کالا بصورت ترازویی تعریف نشده است" + "\n" + "نام کالا = " + product.ProductName +"\n" + " لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            return;
                        }

                    }
                    else
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : " + "\n" + "\n" + "برای کالای مورد نظر ،هیچ کدی وارد نشده است" + "\n" + "نام کالا = " + product.ProductName + "\n" + " لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
            }

            // Reached only when no ticked row failed, so listProduct holds every ticked row.
            // _IsValid stays false only when nothing was ticked.
            if (_IsValid == true)
            {
                // The dialog's _RadinSelected, Radin6700ScaleIpSelectedList and _SendPluKey are
                // read only after it returns OK. Any other result skips sending and leaves the
                // form open.
                SelectRadinScaleForm frm = new SelectRadinScaleForm();
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    //*********************
                    IList<Telbelor.Model.DTO.RadinScaleDTO> listRadinScale = m_RadinScaleDA.FindDTO("");
                    // With no scale defined at all, nothing is written or queued on either path.
                    if (listRadinScale.Count == 0)
                    {
                        MessageBox.Show("کاربر گرامی : " + "\n" + "\n" + "در نرم افزار هیچ ترازویی تعریف نشده است ");
                        return;
                    }
                    //**************************
                    if (frm._RadinSelected == 0)// 6700
                    {

                        //*********************
                        IList<string> list = frm.Radin6700ScaleIpSelectedList;
                        //*********************
                        string path = @"c:\ArvinData";

                        // The old plu.txt is deleted first because the writer below opens in
                        // append mode. Without the delete, lines from earlier runs would remain
                        // ahead of this run's.
                        try
                        {
                            // Determine whether the directory exists.
                            if (!Directory.Exists(path))
                            {
                                // Create the directory it does not exist.
                                Directory.CreateDirectory(path);
                            }

                            // Determine whether the file exists.
                            if (File.Exists(path + "\\plu.txt"))
                            {
                                // Delete the file if it exists.
                                File.Delete(path + "\\plu.txt");
                            }
                            // Create the file.
                            using (StreamWriter file = new StreamWriter(path + "\\plu.txt", true, Encoding.UTF8))
                            {

                                // File layout is "[IP]", then one line per chosen scale address,
                                // then "[DATA]", then one line per product, then "[END]".
                                file.WriteLine("[IP]");
                                // Each chosen address goes on its own line. With none chosen, [IP]
                                // is followed straight by [DATA].
                                for (int i = 0; i < list.Count; i++)
                                {
                                    file.WriteLine(list[i]);
                                }
                                file.WriteLine("[DATA]");

                                // Products are written in the order they appear in the grid, from
                                // top to bottom.
                                for (int j = 0; j < listProduct.Count; j++)
                                {
                                    Telbelor.ProductData product = listProduct[j];
                                    // A WeightUnit of 0 writes W, and any other value writes Q.
                                    string _WeightUnit = "";
                                    if (product.WeightUnit == 0)
                                        _WeightUnit = "W";
                                    else
                                        _WeightUnit = "Q";

                                    string productName = "";
                                    // Substring(0, 29) keeps the first 29 characters, so a
                                    // 35-character name loses its last 6. Commas inside the name
                                    // are turned into spaces below so that they cannot split a
                                    // field.
                                    if (product.ProductName.Length>29) //***& && کالا به نوشتاری بیش از 29 نویسه نباید داشته باشد
	                                    productName = product.ProductName.Substring(0,29);
                                    else
                                        productName = product.ProductName;

                                    decimal _SalePrice = product.SalePrice;
                                    // Decimal division keeps the fraction, so 125005 becomes
                                    // 12500.5 and is written that way.
                                    if (checkBox_SendPriceByTooman.Checked) //***& && چنانچه گزینه تومانی فعال شود قیمتها بر حسب تومان ارسال گردد
	                                    _SalePrice = product.SalePrice / 10;

                                    // Field order is PLUKey, PluNo, name, code, price, four zeros,
                                    // TRUE, unit letter, e.g.
                                    // 12,3,Apple,01234,12500,0,0,0,0,TRUE,W.
                                    string strPlu = product.PLUKey + "," + product.PluNo + "," + productName.Replace(',', ' ') + "," + product.ProductCode + "," + _SalePrice
                                    + ",0,0,0,0,TRUE," + _WeightUnit;

                                    file.WriteLine(strPlu);
                                }
                                file.WriteLine("[END]");

                            }
                            // Reached only after the using block has closed the file, so the
                            // message follows a completed write.
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : " + "\n" + "\n" + "کالاهایی که برای آنها پیغام خطایی صادر نشد ، در حافظه ترازو تعریف شد" + "\n" + "\n", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                        catch (Exception ex)
                        {
                            // The error goes both to the console and to a message box.
                            Console.WriteLine("The process failed: {0}", ex.Message);
                            MessageBox.Show(ex.Message);
                        }
                        // The form closes whether the file was written or the write failed. A
                        // failure shows its message first.
                        this.Close();
                    }
                    else// 6800
                    {

                        // Only scales whose Model is 1 get requests. A null Model counts as 0 and
                        // is skipped. Each such scale gets its own request with a full copy of the
                        // product rows.
                        IList<Telbelor.Model.DTO.RadinScaleDTO> listRadin = m_RadinScaleDA.FindDTO(" Where ISNULL(Model,0)=1 ");
                        for (int i = 0; i < listRadin.Count; i++)
                        {
                            //********** insert request
                            RadinScale_MKIIRequestDATA r = new RadinScale_MKIIRequestDATA();
                            r.RequestTypeId = 2; //**&& تعریف کالا
                            // The insert returns the new request's id, and that id ties the PLU
                            // and request-scale rows below to this request.
                            r.Id = m_RadinScaleDA.InsertTo_RadinScale_MKIIRequest(r);

                            // An Id of zero or less means the request row was not stored. That
                            // scale then gets no product rows, only a message.
                            if (r.Id > 0)
                            {
                                //*********** insert plu
                                //*********** insert memory map
                                IList<RadinScale_MKIIPluDATA> listPlu = new List<RadinScale_MKIIPluDATA>();
                                // listMap stays empty unless the dialog asked for key mappings to
                                // be sent.
                                IList<RadinScale_MKIIMemoryMapDATA> listMap = new List<RadinScale_MKIIMemoryMapDATA>();
                                for (int j = 0; j < listProduct.Count; j++)
                                {
                                    RadinScale_MKIIPluDATA p = new RadinScale_MKIIPluDATA();
                                    ProductData s = listProduct[j];

                                    string productName = "";
                                    // Uses the same 29-character cut as the file path, so a
                                    // 40-character name keeps characters 0 to 28.
                                    if (s.ProductName.Length > 29) //**&&**نام کالا حداکثر تا بیست و نه نویسه
                                        productName = s.ProductName.Substring(0, 29);
                                    else
                                        productName = s.ProductName;

                                    string productCode = "";
                                    if (s.ProductCode.Length > 21) //**&&** بارکد کالا نباید بیش از 21 نویسه داشته باشد
                                        productCode = s.ProductCode.Substring(0, 21);
                                    else
                                        productCode = s.ProductCode;

                                    decimal _SalePrice = s.SalePrice;
                                    if (checkBox_SendPriceByTooman.Checked) //**&&** قیمتها برحسب تومان روی ترازو آپدیت میشوند
                                        _SalePrice = s.SalePrice / 10;

                                    #region - insert plu entity-
                                    // Every PLU row built for this scale carries the same request
                                    // id, r.Id.
                                    p.RequestId = r.Id;
                                    // PluNo is used as both PluId and Memory for the row.
                                    p.PluId = s.PluNo;
                                    p.Name = productName;
                                    p.Barcode = productCode;
                                    p.DiscountType = 1;

                                    // A WeightUnit of 0 maps to 87 and any other value to 81, the
                                    // same split as W and Q in the file path.
                                    if (s.WeightUnit == 0)
                                        p.Unit = 87;
                                    else
                                        p.Unit = 81;

                                    p.Discount = 0;
                                    // The cast drops any fraction, so a Tooman price of 12500.5 is
                                    // stored as 12500.
                                    p.UnitPrice = (int)_SalePrice;
                                    p.Memory = s.PluNo;

                                    listPlu.Add(p);
                                    #endregion
                                    //******** insert to memory map *****
                                    if (frm._SendPluKey == true) //**&&** تعاریف شماره و منوی از جدول کالاها برای بروزرسانی در ترازو را بفرست
                                    {
                                        #region - insert to RadinScale_MKIIMemoryMap -
                                        RadinScale_MKIIMemoryMapDATA m = new RadinScale_MKIIMemoryMapDATA();
                                        m.Keyboard = s.PLUKey;
                                        // Each mapping pairs PLUKey with PluNo, the same number
                                        // that the PLU row uses as its Memory.
                                        m.Memory = s.PluNo;
                                        // Placeholder. The real id is set below once the memory
                                        // request has been stored.
                                        m.RequestId = 0;
                                        listMap.Add(m);
                                        #endregion
                                    }

                                }

                                // All PLU rows for this request are inserted in one call, after
                                // the product loop has finished.
                                m_RadinScaleDA.InsertTo_RadinScale_MKIIPlu(listPlu);

                                //*********** insert request scale
                                RadinScale_MKIIRequestScaleDATA rs = new RadinScale_MKIIRequestScaleDATA();
                                // ScaleId takes RadinMKII_Id from the stored scale record, not the
                                // RadinId from the list.
                                RadinScaleDATA rdins = m_RadinScaleDA.GetById(listRadin[i].RadinId);
                                // The request-scale row links request r.Id to this scale, so each
                                // scale gets its own request and its own link.
                                rs.RequestId = r.Id;
                                rs.ScaleId = rdins.RadinMKII_Id;
                                rs.RequestStatusId = 2;
                                m_RadinScaleDA.InsertTo_RadinScale_MKIIRequestScale(rs);



                                //*********** insert memory map
                                if (frm._SendPluKey == true)
                                {
                                    //******** insert request for Memory -> set memory
                                    RadinScale_MKIIRequestDATA rq = new RadinScale_MKIIRequestDATA();
                                    // The key mappings go under a second request with its own id,
                                    // kept apart from the PLU request above.
                                    rq.RequestTypeId = 7;
                                    // Each sleep blocks the UI thread for two seconds. Sending key
                                    // mappings to three scales therefore freezes the form for at
                                    // least twelve seconds.
                                    System.Threading.Thread.Sleep(2000);
                                    rq.Id = m_RadinScaleDA.InsertTo_RadinScale_MKIIRequest(rq);
                                    // If this request was not stored, the PLU request for the
                                    // scale still stands. Only the key mappings are left out, and
                                    // a message says so.
                                    if (rq.Id > 0)
                                    {

                                        // listMap is created anew for each scale, so these ids
                                        // never mix between scales.
                                        for (int x = 0; x < listMap.Count; x++)
                                        {
                                            // Replaces the placeholder 0 set earlier with the id
                                            // of the stored memory request.
                                            listMap[x].RequestId = rq.Id;
                                        }
                                        m_RadinScaleDA.InsertTo_RadinScale_MKIIMemoryMap(listMap);



                                        //*********** insert request scale
                                        rs = new RadinScale_MKIIRequestScaleDATA();
                                        // A second request-scale row links the memory request to
                                        // the same scale record read above.
                                        rs.RequestId = rq.Id;
                                        rs.ScaleId = rdins.RadinMKII_Id;
                                        rs.RequestStatusId = 2;
                                        System.Threading.Thread.Sleep(2000);
                                        m_RadinScaleDA.InsertTo_RadinScale_MKIIRequestScale(rs);
                                    }
                                    else
                                    {
                                        MessageBox.Show("درخواست مورد نظر ، در جدول درخواست حافظه و کیبورد ثبت نشد");
                                    }
                                }

                                // Shown once for every scale whose first request was stored.
                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : " + "\n" + "\n" + "کالاهایی که برای آنها پیغام خطایی صادر نشد ، در حافظه ترازو تعریف شد" + "\n" + "\n", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                this.Close();
                            }
                            else
                            {
                                // After this message the loop goes on to the next scale.
                                MessageBox.Show("درخواست مورد نظر ، در جدول درخواستها ثبت نشد");
                            }
                        }
                    }

                }
            }

            // Only true when nothing was ticked. If rows were valid but the scale dialog was
            // cancelled, the form stays open without a message.
            if (_IsNull == true)
            {
                // Yes closes the form. No leaves it open with every row still unticked.
                if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : " + "\n" + "\n" + "هیچ سطری انتخاب نشده است" + "\n" + "\n" + "آیا می خواهید خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.Close();
                }
            }
        }
    }
}
