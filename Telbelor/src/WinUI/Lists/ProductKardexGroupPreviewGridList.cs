/*
 * Shows a group stock-ledger summary held in a supplied dataset in a grid and lets the user open
 * the detail ledger of one row or settle negative balances. The constructor arranges the grid in
 * one of two layouts chosen by NoeKardex, ordering, titling, hiding and sizing columns from the
 * print customization list. A right-click, a row double-click or Enter opens a context menu whose
 * only item gathers that row's detail lines from the second dataset and opens the detail print
 * form. Mouse handlers share the last right-click position and a header-click flag. The form's
 * bounds are stored per user when it closes and restored when it loads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms.AdvancedPrintForm;

namespace Telbelor.WinUI.Lists
{
    public partial class ProductKardexGroupPreviewGridList : Telbelor.WinUI.Lists.BaseList1
    {

        /// <summary>
        /// Detail lines for every group, read only by ShowDetailKardex_Click; a group's rows are
        /// matched through their GroupFlag value.
        /// </summary>
        ProductGroupKardex_DataSet ds;
        /// <summary>
        /// Summary rows bound to dataGridView1; the constructor reorders its columns in place, and
        /// the negative-balance button reads MandehKol, AnbarId and ProductId from it.
        /// </summary>
        ProductGroupKardexMain_DataSet dsMain;
        SetupNetDA m_SetupNetDA;
        CommonDA m_CommonDA;
        InvoiceDA m_InvoiceDA;
        SanadDA m_SanadDA;
        SanadIndexDA m_SanadIndexDA;
        Product_AnbarDA m_Product_AnbarDA;
        Telbelor.Model.PrintDATA.AdvancedPrintDATA theData;

        /// <summary>
        /// Last right-click position inside the grid, written by dataGridView1_MouseClick and used
        /// to place the context menu; both stay 0 until the first right-click.
        /// </summary>
        private int X_Click;
        private int Y_Click;
        /// <summary>
        /// Grid column that becomes CurrentCell on a right-click: the last column passed to
        /// SetSpeificationGridCol with its visible flag set.
        /// </summary>
        private string _ActiveCell = "";
        /// <summary>
        /// Set by dataGridView1_CellDoubleClick when the header row was double-clicked, so
        /// dataGridView1_MouseDoubleClick can skip the menu for that double-click.
        /// </summary>
        bool _TitleClick;
        /// <summary>
        /// Picks the column layout in the constructor: 0 shows the quantity columns, 1 shows the
        /// price-total columns and hides the negative-balance button.
        /// </summary>
        int _NoeKardex = 0;
        /// <summary>
        /// These report settings are stored only to be handed unchanged to the detail print form;
        /// _ReportAll and _DateTo also choose the invoice date for the negative-balance button.
        /// </summary>
        int _RavesheMohasebeh = 0;
        int _NoeReport = 0;
        bool _ReportAll = true;
        DateTime _DateFrom;
        DateTime _DateTo;
        
       
        public ProductKardexGroupPreviewGridList(ProductGroupKardexMain_DataSet _dsMain, ProductGroupKardex_DataSet _ds, Telbelor.Model.PrintDATA.AdvancedPrintDATA myAdvancedPrintData,
            int NoeKardex,int NoeReport,bool ReportAll,DateTime DateFrom,DateTime DateTo
            ,int RavesheMohasebeh)
        {
            InitializeComponent();
            
            dsMain = _dsMain;
            ds = _ds;
            theData = myAdvancedPrintData;
              _NoeKardex = NoeKardex;
              _RavesheMohasebeh = RavesheMohasebeh;
              _NoeReport = NoeReport;
              _ReportAll = ReportAll;
              _DateFrom = DateFrom;
              _DateTo = DateTo;
            m_SetupNetDA = new SetupNetDA();
            m_CommonDA = new CommonDA();
            m_InvoiceDA = new InvoiceDA();
            m_SanadDA = new SanadDA();
            m_SanadIndexDA = new SanadIndexDA();
            m_Product_AnbarDA = new Product_AnbarDA();


            // Any value other than 0 or 1 leaves the grid unbound, and the loop at the end then
            // finds no columns.
            switch (_NoeKardex)
            {
                case 0:

                    // Each lookup returns the item's index k in Cust_Print, and the column ordinal
                    // becomes k - 1; if ProductCode sits at index 4, the column moves to ordinal 3
                    // and its settings are later read back from Cust_Print[4].
                    int iAnbarName = GetOrdinalColName(myAdvancedPrintData.Cust_Print, "AnbarName")-1;
                    int iProductMainGroupName = GetOrdinalColName(myAdvancedPrintData.Cust_Print, "ProductMainGroupName") - 1;
                    int iProductSubGroupName = GetOrdinalColName(myAdvancedPrintData.Cust_Print, "ProductSubGroupName") - 1;
                    int iProductCode = GetOrdinalColName(myAdvancedPrintData.Cust_Print, "ProductCode") - 1;
                    int iProductName = GetOrdinalColName(myAdvancedPrintData.Cust_Print, "ProductName") - 1;
                    int iAvvaleDoreh = GetOrdinalColName(myAdvancedPrintData.Cust_Print, "AvvaleDoreh") - 1;
                    int iTayeDoreh = GetOrdinalColName(myAdvancedPrintData.Cust_Print, "TayeDoreh") - 1;
                    int iVaredehKol = GetOrdinalColName(myAdvancedPrintData.Cust_Print, "VaredehKol") - 1;
                    int iSaderehKol = GetOrdinalColName(myAdvancedPrintData.Cust_Print, "SaderehKol") - 1;
                    int iMandehKol = GetOrdinalColName(myAdvancedPrintData.Cust_Print, "MandehKol") - 1;
                    

                    // SetOrdinal moves one column and shifts the others, so these calls run in
                    // sequence and a later move can push an earlier-placed column along by one
                    // position.
                    dsMain.Tables["ProductGroupKardexMainDT"].Columns["AnbarName"].SetOrdinal(iAnbarName);
                    dsMain.Tables["ProductGroupKardexMainDT"].Columns["ProductMainGroupName"].SetOrdinal(iProductMainGroupName);
                    dsMain.Tables["ProductGroupKardexMainDT"].Columns["ProductSubGroupName"].SetOrdinal(iProductSubGroupName);
                    dsMain.Tables["ProductGroupKardexMainDT"].Columns["ProductCode"].SetOrdinal(iProductCode);
                    dsMain.Tables["ProductGroupKardexMainDT"].Columns["ProductName"].SetOrdinal(iProductName);
                    dsMain.Tables["ProductGroupKardexMainDT"].Columns["AvvaleDoreh"].SetOrdinal(iAvvaleDoreh);
                    dsMain.Tables["ProductGroupKardexMainDT"].Columns["TayeDoreh"].SetOrdinal(iTayeDoreh);
                    dsMain.Tables["ProductGroupKardexMainDT"].Columns["VaredehKol"].SetOrdinal(iVaredehKol);
                    dsMain.Tables["ProductGroupKardexMainDT"].Columns["SaderehKol"].SetOrdinal(iSaderehKol);
                    dsMain.Tables["ProductGroupKardexMainDT"].Columns["MandehKol"].SetOrdinal(iMandehKol);
         
                    dataGridView1.DataSource = dsMain.Tables["ProductGroupKardexMainDT"];
             
                    // Ids and grouping values stay in hidden columns because a hidden cell still
                    // holds its value; ShowDetailKardex_Click reads GroupFlag and SarGrooh from
                    // the current row.
                    dataGridView1.Columns["AnbarId"].Visible = false;
                    dataGridView1.Columns["ProductId"].Visible = false;              
                    dataGridView1.Columns["PhiKolVaredeh"].Visible = false;
                    dataGridView1.Columns["PhiKolSadereh"].Visible = false;
                    dataGridView1.Columns["PhiKolMandeh"].Visible = false;
                    dataGridView1.Columns["GroupFlag"].Visible = false;
                    dataGridView1.Columns["SarGrooh"].Visible = false;


                    //------------Hide Fields---
                    dataGridView1.Columns["BackNumberR"].Visible = false;
                    dataGridView1.Columns["BackNumberG"].Visible = false;
                    dataGridView1.Columns["BackNumberB"].Visible = false;
                    dataGridView1.Columns["ForeColorR"].Visible = false;
                    dataGridView1.Columns["ForeColorG"].Visible = false;
                    dataGridView1.Columns["ForeColorB"].Visible = false;

                    //-----Set speification HeaderText & Visible & Width in CustomisationForm--------
                    SetSpeificationGridCol("AnbarName", myAdvancedPrintData.Cust_Print[iAnbarName + 1].ColName, myAdvancedPrintData.Cust_Print[iAnbarName + 1].Namayesh, myAdvancedPrintData.Cust_Print[iAnbarName + 1].Pahna);
                    SetSpeificationGridCol("ProductMainGroupName", myAdvancedPrintData.Cust_Print[iProductMainGroupName + 1].ColName, myAdvancedPrintData.Cust_Print[iProductMainGroupName + 1].Namayesh, myAdvancedPrintData.Cust_Print[iProductMainGroupName + 1].Pahna);
                    SetSpeificationGridCol("ProductSubGroupName", myAdvancedPrintData.Cust_Print[iProductSubGroupName + 1].ColName, myAdvancedPrintData.Cust_Print[iProductSubGroupName + 1].Namayesh, myAdvancedPrintData.Cust_Print[iProductSubGroupName + 1].Pahna);
                    SetSpeificationGridCol("ProductCode", myAdvancedPrintData.Cust_Print[iProductCode + 1].ColName, myAdvancedPrintData.Cust_Print[iProductCode + 1].Namayesh, myAdvancedPrintData.Cust_Print[iProductCode + 1].Pahna);
                    SetSpeificationGridCol("ProductName", myAdvancedPrintData.Cust_Print[iProductName + 1].ColName, myAdvancedPrintData.Cust_Print[iProductName + 1].Namayesh, myAdvancedPrintData.Cust_Print[iProductName + 1].Pahna);
                    SetSpeificationGridCol("AvvaleDoreh", myAdvancedPrintData.Cust_Print[iAvvaleDoreh + 1].ColName, myAdvancedPrintData.Cust_Print[iAvvaleDoreh + 1].Namayesh, myAdvancedPrintData.Cust_Print[iAvvaleDoreh + 1].Pahna);
                    SetSpeificationGridCol("TayeDoreh", myAdvancedPrintData.Cust_Print[iTayeDoreh + 1].ColName, myAdvancedPrintData.Cust_Print[iTayeDoreh + 1].Namayesh, myAdvancedPrintData.Cust_Print[iTayeDoreh + 1].Pahna);
                    SetSpeificationGridCol("VaredehKol", myAdvancedPrintData.Cust_Print[iVaredehKol + 1].ColName, myAdvancedPrintData.Cust_Print[iVaredehKol + 1].Namayesh, myAdvancedPrintData.Cust_Print[iVaredehKol + 1].Pahna);
                    SetSpeificationGridCol("SaderehKol", myAdvancedPrintData.Cust_Print[iSaderehKol + 1].ColName, myAdvancedPrintData.Cust_Print[iSaderehKol + 1].Namayesh, myAdvancedPrintData.Cust_Print[iSaderehKol + 1].Pahna);
                    SetSpeificationGridCol("MandehKol", myAdvancedPrintData.Cust_Print[iMandehKol + 1].ColName, myAdvancedPrintData.Cust_Print[iMandehKol + 1].Namayesh, myAdvancedPrintData.Cust_Print[iMandehKol + 1].Pahna);
             
          

                    break;
                // The index variables declared in case 0 share the switch's scope, so this case
                // reassigns them instead of declaring new ones.
                case 1:
                    // The negative-balance button is hidden in this layout, so its handler can
                    // only run in layout 0.
                    button_SefrkardaneMojodiyeManfi.Visible = false;
                    iAnbarName = GetOrdinalColName(myAdvancedPrintData.Cust_Print, "AnbarName") - 1;
                    iProductMainGroupName = GetOrdinalColName(myAdvancedPrintData.Cust_Print, "ProductMainGroupName") - 1;
                    iProductSubGroupName = GetOrdinalColName(myAdvancedPrintData.Cust_Print, "ProductSubGroupName") - 1;
                    iProductCode = GetOrdinalColName(myAdvancedPrintData.Cust_Print, "ProductCode") - 1;
                    iProductName = GetOrdinalColName(myAdvancedPrintData.Cust_Print, "ProductName") - 1;
                    int iPhiKolVaredeh = GetOrdinalColName(myAdvancedPrintData.Cust_Print, "PhiKolVaredeh") - 1;
                    int iPhiKolSadereh = GetOrdinalColName(myAdvancedPrintData.Cust_Print, "PhiKolSadereh") - 1;
                    int iPhiKolMandeh = GetOrdinalColName(myAdvancedPrintData.Cust_Print, "PhiKolMandeh") - 1;
        

                    dsMain.Tables["ProductGroupKardexMainDT"].Columns["AnbarName"].SetOrdinal(iAnbarName);
                    dsMain.Tables["ProductGroupKardexMainDT"].Columns["ProductMainGroupName"].SetOrdinal(iProductMainGroupName);
                    dsMain.Tables["ProductGroupKardexMainDT"].Columns["ProductSubGroupName"].SetOrdinal(iProductSubGroupName);
                    dsMain.Tables["ProductGroupKardexMainDT"].Columns["ProductCode"].SetOrdinal(iProductCode);
                    dsMain.Tables["ProductGroupKardexMainDT"].Columns["ProductName"].SetOrdinal(iProductName);
                    dsMain.Tables["ProductGroupKardexMainDT"].Columns["PhiKolVaredeh"].SetOrdinal(iPhiKolVaredeh);
                    dsMain.Tables["ProductGroupKardexMainDT"].Columns["PhiKolSadereh"].SetOrdinal(iPhiKolSadereh);
                    dsMain.Tables["ProductGroupKardexMainDT"].Columns["PhiKolMandeh"].SetOrdinal(iPhiKolMandeh);
     

                dataGridView1.DataSource = dsMain.Tables["ProductGroupKardexMainDT"];
             
                // This layout hides the quantity columns, while its SetSpeificationGridCol calls
                // apply the customization to the three price-total columns.
                dataGridView1.Columns["AnbarId"].Visible = false;
                dataGridView1.Columns["ProductId"].Visible = false;              
                dataGridView1.Columns["AvvaleDoreh"].Visible = false;
                dataGridView1.Columns["TayeDoreh"].Visible = false;
                dataGridView1.Columns["VaredehKol"].Visible = false;
                dataGridView1.Columns["SaderehKol"].Visible = false;
                dataGridView1.Columns["MandehKol"].Visible = false;
                dataGridView1.Columns["GroupFlag"].Visible = false;
                dataGridView1.Columns["SarGrooh"].Visible = false;
              
                //------------Hide Fields---
                dataGridView1.Columns["BackNumberR"].Visible = false;
                dataGridView1.Columns["BackNumberG"].Visible = false;
                dataGridView1.Columns["BackNumberB"].Visible = false;
                dataGridView1.Columns["ForeColorR"].Visible = false;
                dataGridView1.Columns["ForeColorG"].Visible = false;
                dataGridView1.Columns["ForeColorB"].Visible = false;

                //-----Set speification HeaderText & Visible & Width in CustomisationForm--------
                SetSpeificationGridCol("AnbarName", myAdvancedPrintData.Cust_Print[iAnbarName + 1].ColName, myAdvancedPrintData.Cust_Print[iAnbarName + 1].Namayesh, myAdvancedPrintData.Cust_Print[iAnbarName + 1].Pahna);
                SetSpeificationGridCol("ProductMainGroupName", myAdvancedPrintData.Cust_Print[iProductMainGroupName + 1].ColName, myAdvancedPrintData.Cust_Print[iProductMainGroupName + 1].Namayesh, myAdvancedPrintData.Cust_Print[iProductMainGroupName + 1].Pahna);
                SetSpeificationGridCol("ProductSubGroupName", myAdvancedPrintData.Cust_Print[iProductSubGroupName + 1].ColName, myAdvancedPrintData.Cust_Print[iProductSubGroupName + 1].Namayesh, myAdvancedPrintData.Cust_Print[iProductSubGroupName + 1].Pahna);
                SetSpeificationGridCol("ProductCode", myAdvancedPrintData.Cust_Print[iProductCode + 1].ColName, myAdvancedPrintData.Cust_Print[iProductCode + 1].Namayesh, myAdvancedPrintData.Cust_Print[iProductCode + 1].Pahna);
                SetSpeificationGridCol("ProductName", myAdvancedPrintData.Cust_Print[iProductName + 1].ColName, myAdvancedPrintData.Cust_Print[iProductName + 1].Namayesh, myAdvancedPrintData.Cust_Print[iProductName + 1].Pahna);
                SetSpeificationGridCol("PhiKolVaredeh", myAdvancedPrintData.Cust_Print[iPhiKolVaredeh + 1].ColName, myAdvancedPrintData.Cust_Print[iPhiKolVaredeh + 1].Namayesh, myAdvancedPrintData.Cust_Print[iPhiKolVaredeh + 1].Pahna);
                SetSpeificationGridCol("PhiKolSadereh", myAdvancedPrintData.Cust_Print[iPhiKolSadereh + 1].ColName, myAdvancedPrintData.Cust_Print[iPhiKolSadereh + 1].Namayesh, myAdvancedPrintData.Cust_Print[iPhiKolSadereh + 1].Pahna);
                SetSpeificationGridCol("PhiKolMandeh", myAdvancedPrintData.Cust_Print[iPhiKolMandeh + 1].ColName, myAdvancedPrintData.Cust_Print[iPhiKolMandeh + 1].Namayesh, myAdvancedPrintData.Cust_Print[iPhiKolMandeh + 1].Pahna);
                   
                    break;
            }


            // The second grid from the base list has no use in this form and is hidden.
            dataGridView2.Visible = false;
          
            // Every column, hidden ones included, is made non-sortable, so clicking a header never
            // reorders the bound rows.
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            
        }

        /// <summary>
        /// Case-insensitive search of the customization list for a field name, returning the index
        /// of the first match, or 0 when none matches, which cannot be told apart from a match at
        /// index 0.
        /// </summary>
        private int GetOrdinalColName(IList<Telbelor.Model.PrintDTO.AdvancedTablePrintDTO> myData, string _FieldName)
        {
            int myOrdinal = 0;
            for (int k = 0; k < myData.Count; k++)
            {
                if (myData[k].FieldName.ToLower() == _FieldName.ToLower())
                {
                    myOrdinal = k;
                    break;
                }
            }
            return myOrdinal;
        }
        /// <summary>
        /// Applies one customization item to a grid column: its title, its visibility and its width
        /// scaled by 5, so a stored width of 20 becomes 100 pixels; each visible field also
        /// replaces _ActiveCell.
        /// </summary>
        private void SetSpeificationGridCol(string _FieldName, string _HeaderText, bool _Visible, int _Width)
        {
            dataGridView1.Columns[_FieldName].Name = _FieldName;
            dataGridView1.Columns[_FieldName].HeaderText = _HeaderText;
            dataGridView1.Columns[_FieldName].Visible = _Visible;
            dataGridView1.Columns[_FieldName].Width = _Width * 5;

            if (_Visible)
            {
                _ActiveCell = _FieldName;
            }
        }

       

        /// <summary>
        /// Only the eight quantity and price-total columns go through FixedMyNumber, which receives
        /// the cell's value as a string; all other cells keep their default formatting.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            
                          
            if (dataGridView1.Columns[e.ColumnIndex].Name == "AvvaleDoreh"
                || dataGridView1.Columns[e.ColumnIndex].Name == "TayeDoreh"
                || dataGridView1.Columns[e.ColumnIndex].Name == "VaredehKol"
                || dataGridView1.Columns[e.ColumnIndex].Name == "SaderehKol"
                || dataGridView1.Columns[e.ColumnIndex].Name == "MandehKol"
                || dataGridView1.Columns[e.ColumnIndex].Name == "PhiKolVaredeh"
                || dataGridView1.Columns[e.ColumnIndex].Name == "PhiKolSadereh"
                || dataGridView1.Columns[e.ColumnIndex].Name == "PhiKolMandeh"
                


                )
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        private void ProductKardexGroupPreviewGridList_Load(object sender, EventArgs e)
        {
            // The hidden toolstrip's height is taken off the form so no empty band is left at the
            // top.
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
            tabControl1.TabPages[0].Text = "کاردکس گروهی کالا";
            this.Text = "کاردکس گروهی کالا ";
            // These four per-user keys are the same ones written in
            // ProductKardexGroupPreviewGridList_FormClosed.
            int _Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KardexGroupGridFormLeft");
            int _Top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KardexGroupGridFormTop");
            int _FormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KardexGroupGridFormHeight");
            int _FormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KardexGroupGridFormWidth");
            // Stored bounds are applied only when both the height and the width are positive;
            // otherwise the designer size, less the toolstrip, stays in place.
            if (_FormHeight > 0 && _FormWidth >0)
            {
                this.Left = _Left;
                this.Top = _Top;
                this.Height = _FormHeight;
                this.Width = _FormWidth;
            }
        }

        private void ProductKardexGroupPreviewGridList_FormClosed(object sender, FormClosedEventArgs e)
        {

            // These keys must match the ones read in ProductKardexGroupPreviewGridList_Load. A
            // minimized form stores its normal-state location and size.
            System.Drawing.Rectangle _Bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
            // Only the minimized state uses RestoreBounds; a maximized form stores its maximized
            // bounds, which Load then applies as a normal size and position.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "KardexGroupGridFormLeft", _Bounds.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "KardexGroupGridFormTop", _Bounds.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "KardexGroupGridFormHeight", _Bounds.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "KardexGroupGridFormWidth", _Bounds.Width);
        }

        /// <summary>
        /// Row index -1 is the header row, so right-clicking a title never opens the menu.
        /// </summary>
        protected override void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (e.Button == MouseButtons.Right)
                {
                    // Selecting the row and moving CurrentCell into it makes CurrentRow the
                    // clicked row, which is the row ShowDetailKardex_Click reads.
                    dataGridView1.Rows[e.RowIndex].Selected = true;
                    dataGridView1.CurrentCell = dataGridView1.Rows[e.RowIndex].Cells[_ActiveCell];
                    // The stored position is relative to the grid but is used here relative to the
                    // form, with 100 added to Y.
                    contextMenuStrip1.Show(this, this.X_Click, this.Y_Click + 100);
                }
            }
        }

        /// <summary>
        /// Records the position of a right-click for the context menu; left clicks leave the stored
        /// position unchanged.
        /// </summary>
        protected override void dataGridView1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                X_Click = e.X;
                Y_Click = e.Y;
            }
        }

        /// <summary>
        /// Records only whether the double-click landed on the header row;
        /// dataGridView1_MouseDoubleClick depends on this having run for the same double-click.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                _TitleClick = true;
            else
                _TitleClick = false;
        }


        /// <summary>
        /// Opens the menu at the pointer, 100 pixels lower, for a double-click on a data row; a
        /// header double-click or an empty grid shows nothing.
        /// </summary>
        protected override void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (dataGridView1.CurrentRow != null && !_TitleClick)
                contextMenuStrip1.Show(this, e.X, e.Y + 100);
        }


        /// <summary>
        /// Enter is marked handled so the grid does not move to the next row, and the menu then
        /// opens at the last right-click position with no offset, at 0,0 if no right-click has
        /// happened yet.
        /// </summary>
        protected override void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                e.Handled = true;
                if (dataGridView1.CurrentRow != null)
                {
                    contextMenuStrip1.Show(this, this.X_Click, this.Y_Click);
                }
            }
        }

    
        #region --ShowDetailKardex_Click------

        private void ShowDetailKardex_Click(object sender, EventArgs e)
        {
           
            if (dataGridView1.CurrentRow != null)
            {
                
                // _Group is read here but is not used again in this method.
                int _Group = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SarGrooh"].Value);
                int _GroupFlag = Convert.ToInt32(dataGridView1.CurrentRow.Cells["GroupFlag"].Value);


                Telbelor.WinUI.Forms.DataSet.ProductKardex_DataSet _Ds = new Telbelor.WinUI.Forms.DataSet.ProductKardex_DataSet();
                // Finds the first detail row carrying the selected GroupFlag and then copies rows
                // from there until the flag changes, so a group must be contiguous: with flags
                // 1,1,2,2,1 and GroupFlag 1, only rows 0 and 1 are copied.
                for (int i = 0; i < ds.Tables["ProductGroupKardexDT"].Rows.Count; i++)
                {
                    int _GF = Convert.ToInt32(ds.Tables["ProductGroupKardexDT"].Rows[i]["GroupFlag"]);
                    if (_GroupFlag == _GF)
                    {
                        for (int j = i; j < ds.Tables["ProductGroupKardexDT"].Rows.Count; j++)
                        {
                            _GF = Convert.ToInt32(ds.Tables["ProductGroupKardexDT"].Rows[j]["GroupFlag"]);
                            if (_GroupFlag != _GF)
                                break;
                            // Each matching detail row is copied field by field into a new
                            // ProductKardex_DataSet row, including the six colour columns.
                            System.Data.DataRow dtr = _Ds.Tables["ProductKardexDT"].NewRow();
                            dtr["SanadId"] = ds.Tables["ProductGroupKardexDT"].Rows[j]["SanadId"];
                            dtr["AnbarId"] = ds.Tables["ProductGroupKardexDT"].Rows[j]["AnbarId"];
                            dtr["ProductId"] = ds.Tables["ProductGroupKardexDT"].Rows[j]["ProductId"];
                            dtr["InvoiceDate"] = ds.Tables["ProductGroupKardexDT"].Rows[j]["InvoiceDate"];
                            dtr["TimeUser"] = ds.Tables["ProductGroupKardexDT"].Rows[j]["TimeUser"];
                            dtr["Varedeh"] = ds.Tables["ProductGroupKardexDT"].Rows[j]["Varedeh"];
                            dtr["PhiVaredeh"] = ds.Tables["ProductGroupKardexDT"].Rows[j]["PhiVaredeh"];
                            dtr["PhiKolVaredeh"] = ds.Tables["ProductGroupKardexDT"].Rows[j]["PhiKolVaredeh"];
                            dtr["Sadereh"] = ds.Tables["ProductGroupKardexDT"].Rows[j]["Sadereh"];
                            dtr["PhiSadereh"] = ds.Tables["ProductGroupKardexDT"].Rows[j]["PhiSadereh"];
                            dtr["PhiKolSadereh"] = ds.Tables["ProductGroupKardexDT"].Rows[j]["PhiKolSadereh"];
                            dtr["Mandeh"] = ds.Tables["ProductGroupKardexDT"].Rows[j]["Mandeh"];
                            dtr["PhiMandeh"] = ds.Tables["ProductGroupKardexDT"].Rows[j]["PhiMandeh"];
                            dtr["PhiKolMandeh"] = ds.Tables["ProductGroupKardexDT"].Rows[j]["PhiKolMandeh"];
                            dtr["Description"] = ds.Tables["ProductGroupKardexDT"].Rows[j]["Description"];
                            dtr["InvoiceDescription"] = ds.Tables["ProductGroupKardexDT"].Rows[j]["InvoiceDescription"];
                            dtr["CustomerName"] = ds.Tables["ProductGroupKardexDT"].Rows[j]["CustomerName"];
                            dtr["ProductCode"] = ds.Tables["ProductGroupKardexDT"].Rows[j]["ProductCode"];
                            dtr["UserName"] = ds.Tables["ProductGroupKardexDT"].Rows[j]["UserName"];
                            dtr["NoeSanad"] = ds.Tables["ProductGroupKardexDT"].Rows[j]["NoeSanad"];
                            dtr["ProductName"] = ds.Tables["ProductGroupKardexDT"].Rows[j]["ProductName"];
                            dtr["AnbarName"] = ds.Tables["ProductGroupKardexDT"].Rows[j]["AnbarName"];
                            dtr["BackNumberR"] = ds.Tables["ProductGroupKardexDT"].Rows[j]["BackNumberR"];
                            dtr["BackNumberG"] = ds.Tables["ProductGroupKardexDT"].Rows[j]["BackNumberG"];
                            dtr["BackNumberB"] = ds.Tables["ProductGroupKardexDT"].Rows[j]["BackNumberB"];
                            dtr["ForeColorR"] = ds.Tables["ProductGroupKardexDT"].Rows[j]["ForeColorR"];
                            dtr["ForeColorG"] = ds.Tables["ProductGroupKardexDT"].Rows[j]["ForeColorG"];
                            dtr["ForeColorB"] = ds.Tables["ProductGroupKardexDT"].Rows[j]["ForeColorB"];
                            _Ds.Tables["ProductKardexDT"].Rows.Add(dtr);
                        }
                        // Stops the outer scan after the first contiguous block, so a later block
                        // with the same flag is never reached.
                        break;
                    }
                }
                // With no matching detail rows the detail form is not opened and nothing is shown.
                if (_Ds.Tables["ProductKardexDT"].Rows.Count > 0)
                {
                    // The warehouse and product ids come from the first copied row; together with
                    // the stored report settings they are what the detail print form receives.
                    int _AnbarId = Convert.ToInt32(_Ds.Tables["ProductKardexDT"].Rows[0]["AnbarId"]);
                    int _ProductId = Convert.ToInt32(_Ds.Tables["ProductKardexDT"].Rows[0]["ProductId"]);
                    // The stock record supplies the opening quantity and the product's first
                    // purchase price passed to the print form.
                    Product_AnbarDATA _Product_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductId(_AnbarId, _ProductId);
                    Telbelor.WinUI.Forms.AdvancedPrintForm.ProductKardexAdvancedPrintForm frmProductKardexAdvancedPrintForm = new ProductKardexAdvancedPrintForm
                        (_NoeKardex, _NoeReport, _AnbarId, _ProductId, _Product_AnbarData.FirstExist, _Product_AnbarData.TheProduct.FirstPurchasePrice,
                        _ReportAll, _DateFrom, _DateTo, _RavesheMohasebeh,0);
                    frmProductKardexAdvancedPrintForm.ShowDialog();
                }
                _Ds = null;

            }
        }
        #endregion

        private void uiButton1_Click(object sender, EventArgs e)
        {

        }

        private void button_SefrkardaneMojodiyeManfi_Click(object sender, EventArgs e)
        {
            // Gathers a stock record for every summary row whose MandehKol is below zero, to be
            // passed to the purchase invoice form.
            IList<Product_AnbarDATA> laList = new List<Product_AnbarDATA>();
            for (int i = 0; i < dsMain.Tables["ProductGroupKardexMainDT"].Rows.Count; i++)
            {
                decimal _Mandeh = Convert.ToDecimal(dsMain.Tables["ProductGroupKardexMainDT"].Rows[i]["MandehKol"]);
                if (_Mandeh < 0)
                {
                    Product_AnbarDATA _Product_AnbarDATA = new Product_AnbarDATA();
                    int _AnbarId = Convert.ToInt32(dsMain.Tables["ProductGroupKardexMainDT"].Rows[i]["AnbarId"]);
                    int _ProductId = Convert.ToInt32(dsMain.Tables["ProductGroupKardexMainDT"].Rows[i]["ProductId"]);
                    _Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(_AnbarId, _ProductId);
                    // Products whose Model equals this marker string are left out, so if every
                    // negative row is one of them the list stays empty and the message below is
                    // shown.
                    if (_Product_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                    {
                        // Exist is set to the size of the shortfall: a MandehKol of -7.5 gives an
                        // Exist of 7.5.
                        _Product_AnbarDATA.Exist = Math.Abs(_Mandeh);
                        laList.Add(_Product_AnbarDATA);
                    }
                }
            }
            if (laList.Count > 0)
            {
                // The invoice is dated now when the report covered all dates, and otherwise on the
                // report's end date.
                DateTime _DateInvoice = DateTime.Now;
                if (!_ReportAll)
                {
                    _DateInvoice = _DateTo;
                }
                GroupkardexInvoiceKharidForm myForm = new GroupkardexInvoiceKharidForm(laList, _DateInvoice);
                myForm.ShowDialog();
                // The list form closes only when the invoice form reports success; otherwise it
                // stays open and its summary rows are unchanged.
                if (myForm._Succecfull)
                {
                    this.Close();
                }
            }
            else
            {
                // Shown when no row qualified, either because no balance is negative or because
                // every negative row carries the marker model.
                MsgBox.ShowMessageFarsi(0,
                        "کاربر گرامی : \n\n" +
                        "کالای با موجودی منفی در لیست وجود ندارد"
                        , " ", "تایید", "", "", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }

        }

    }
}
