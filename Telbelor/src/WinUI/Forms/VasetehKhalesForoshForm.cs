/*
 * Builds a per-product quantity report for one customer flagged Vaseteh over a Shamsi date range,
 * then opens it in a print form. The constructor creates the data-access objects, sets default
 * dates and fills the Vaseteh list, while the radio buttons and key handlers load product or group
 * lists only when needed. Validating handlers keep focus in a date box until its text passes the
 * checks. On confirm, uiButton1_Click builds two WHERE clauses (invoice type 'F' and 'Y') and
 * passes both to FindVasetehKhalesForosh_Tedadi. It splits each result row into main and second
 * units with a conversion factor, merges rows per product into a net figure, and opens the print
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Janus.Windows.GridEX.EditControls;
using System.Linq;

namespace Telbelor.WinUI.Forms
{
    public partial class VasetehKhalesForoshForm : BaseForm1
    {
        #region DA
        /// <summary>
        /// Data-access objects are created once in the constructor and reused by every handler
        /// below; none is replaced afterwards.
        /// </summary>
        private CommonDA m_CommonDA;
        private ProductMainGroupDA m_ProductMainGroupDA;
        private ProductSubGroupDA m_ProductSubGroupDA;
        private ProductDA m_ProductDA;
        private CustomerDA m_CustomerDA;
        private InvoiceDA m_InvoiceDA;
        /// <summary>
        /// Used only in the report pass, to fetch a product's unit records and the conversion
        /// factor between the base unit and the second unit.
        /// </summary>
        private Pro_UOMDA m_Pro_UOMDA;

        public VasetehKhalesForoshForm()
        {
            // Must run first, because every later line touches controls that InitializeComponent
            // creates.
            InitializeComponent();
            this.m_CommonDA = new Telbelor.DA.CommonDA();
            this.m_ProductMainGroupDA = new ProductMainGroupDA();
            this.m_ProductSubGroupDA = new ProductSubGroupDA();
            this.m_ProductDA = new ProductDA();
            this.m_CustomerDA = new CustomerDA();
            this.m_InvoiceDA = new InvoiceDA();
            m_Pro_UOMDA = new Pro_UOMDA();
            //--------------------------------------
            comboBox_MohasebehType.SelectedIndex = 0;
            // The calculation type is fixed at index 0 and locked, so uiButton1_Click always takes
            // its quantity branch.
            comboBox_MohasebehType.Enabled = false;
            // Product and group lists start disabled and empty; the designer checks
            // radioButton_AllProduct, so the report starts with no product filter.
            comboBox_OneProduct.Enabled = false;
            comboBox_MainGroup.Enabled = false;
            comboBox_SubGroup.Enabled = false;
            //--------------------------------------
            maskedEditBox_StartDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_EndDate.Text = maskedEditBox_StartDate.Text;
            //--------------------------------------
            System.Data.DataSet ds = new System.Data.DataSet();
            // Only customers with Vaseteh=1 and IsActive=1 are listed; the table name "Customer"
            // must match the one the DA puts in its DataSet.
            ds = this.m_CustomerDA.FindAllCustomer(" Where (Vaseteh=1) AND (IsActive=1) ");
            // DisplayMember and ValueMember make SelectedValue return CustomerId, which every
            // clause built in uiButton1_Click uses as the Vaseteh id.
            comboBox_Vaseteh.DataSource = ds.Tables["Customer"];
            comboBox_Vaseteh.DisplayMember = "CustomerName";
            comboBox_Vaseteh.ValueMember = "CustomerId";
            ds = null;
            //--------------------------------------
            checkBox_VasetehKolli.Checked = true;
            checkBox_VasetehSatri.Checked = true;
            checkBox_VasetehGarm.Checked = true;
            //--------------------------------------

        }
        #endregion


        private void VasetehKhalesForoshForm_Load(object sender, EventArgs e)
        {
            // The inherited toolbar is hidden and the form shrinks by its height so no empty band
            // is left.
            toolStrip1.Visible = false;
            this.Height = this.Height - this.toolStrip1.Height;
        }

        private void maskedEditBox_StartDate_Validating(object sender, CancelEventArgs e)
        {
            // A length other than 10 means the mask is not filled; this check runs before
            // ShamsiDateIsTrue so that method only sees full-length text.
            if (maskedEditBox_StartDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_StartDate.Select();
                // Cancelling the Validating event keeps focus in this box, so the user cannot move
                // on until the date passes both checks.
                e.Cancel = true;
                return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_StartDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_StartDate.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Same two checks as the start date. Each box is checked on its own, and the two dates are
        /// not compared with each other here.
        /// </summary>
        private void maskedEditBox_EndDate_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_EndDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_EndDate.Select();
                e.Cancel = true;
                return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_EndDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_EndDate.Select();
                e.Cancel = true;
                return;
            }
        }

        private void radioButton_OneProduct_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when the button is checked and when it is unchecked, so
            // Enabled follows the current state either way.
            comboBox_OneProduct.Enabled = radioButton_OneProduct.Checked;
            if (radioButton_OneProduct.Checked == true)
            {
                System.Data.DataSet Ds_Product = new System.Data.DataSet();
                // The list is reloaded every time the option becomes checked, so an earlier choice
                // is replaced by the first row of the new list.
                Ds_Product = m_ProductDA.FindAllProductForVasetehForosh("");
                comboBox_OneProduct.DataSource = Ds_Product.Tables["Product"];
                comboBox_OneProduct.DisplayMember = "ProductName";
                comboBox_OneProduct.ValueMember = "ProductId";
                Ds_Product = null;
            }
        }

        private void radioButton_MainGroup_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the single-product option, using the main-group table and its id
            // column.
            comboBox_MainGroup.Enabled = radioButton_MainGroup.Checked;
            if (radioButton_MainGroup.Checked == true)
            {
                System.Data.DataSet Ds_ProductMainGroupName = new System.Data.DataSet();
                Ds_ProductMainGroupName = m_ProductMainGroupDA.FindAllMain();
                comboBox_MainGroup.DataSource = Ds_ProductMainGroupName.Tables["ProductMainGroup"];
                comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                Ds_ProductMainGroupName = null;
            }
        }

        private void radioButton_SubGroup_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern for subgroups; the shown text comes from the MainSub column of the
            // subgroup table.
            comboBox_SubGroup.Enabled = radioButton_SubGroup.Checked;
            if (radioButton_SubGroup.Checked == true)
            {
                System.Data.DataSet Ds_ProductSubMainGroupName = new System.Data.DataSet();
                Ds_ProductSubMainGroupName = this.m_ProductSubGroupDA.FindAllSubMain("");
                comboBox_SubGroup.DataSource = Ds_ProductSubMainGroupName.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "MainSub";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                Ds_ProductSubMainGroupName = null;
            }
        }

        /// <summary>
        /// Typing in the product list does not select by letter. The key is swallowed, and its
        /// character is passed to a ProductsList search dialog as the starting text.
        /// </summary>
        private void comboBox_OneProduct_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            Lists.ProductsList myProductsList = new Lists.ProductsList("ProductName", e.KeyChar, 'K', false, false);
            if (myProductsList.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                System.Data.DataSet Ds_Product = new System.Data.DataSet();
                // The list is reloaded before SelectedValue is set, so the id returned by the
                // dialog is looked up in fresh data with ValueMember already set to ProductId.
                Ds_Product = this.m_ProductDA.FindAllProductForVasetehForosh("");
                comboBox_OneProduct.DataSource = Ds_Product.Tables["Product"];
                comboBox_OneProduct.DisplayMember = "ProductName";
                comboBox_OneProduct.ValueMember = "ProductId";
                Ds_Product = null;

                comboBox_OneProduct.SelectedValue = myProductsList.myProductAnbar_Data.ProductId;
            }
            else
            {
                // On cancel the list is still reloaded, which resets the selection to the first
                // row instead of keeping the earlier choice.
                System.Data.DataSet Ds_Product = new System.Data.DataSet();
                Ds_Product = this.m_ProductDA.FindAllProductForVasetehForosh("");
                comboBox_OneProduct.DataSource = Ds_Product.Tables["Product"];
                comboBox_OneProduct.DisplayMember = "ProductName";
                comboBox_OneProduct.ValueMember = "ProductId";
                Ds_Product = null;
            }
        }

        private void comboBox_MainGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same search-dialog flow as comboBox_OneProduct_KeyPress, but the typed character is
            // passed as a string. comboBox_SubGroup has no such handler.
            e.Handled = true;
            Lists.ProductMainGroupList myProductMainGroupList = new Lists.ProductMainGroupList(e.KeyChar.ToString());
            if (myProductMainGroupList.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                System.Data.DataSet Ds_ProductMainGroupName = new System.Data.DataSet();
                Ds_ProductMainGroupName = m_ProductMainGroupDA.FindAllMain();
                comboBox_MainGroup.DataSource = Ds_ProductMainGroupName.Tables["ProductMainGroup"];
                comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                Ds_ProductMainGroupName = null;

                // The returned ProductMainGroupId is matched against the ValueMember column set
                // just above.
                comboBox_MainGroup.SelectedValue = myProductMainGroupList.ProMain_Data.ProductMainGroupId;
            }
            else
            {
                System.Data.DataSet Ds_ProductMainGroupName = new System.Data.DataSet();
                Ds_ProductMainGroupName = m_ProductMainGroupDA.FindAllMain();
                comboBox_MainGroup.DataSource = Ds_ProductMainGroupName.Tables["ProductMainGroup"];
                comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                Ds_ProductMainGroupName = null;
            }
        }

        private void maskedEditBox_StartDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Moving focus to the end date raises the start box's Validating event, so Enter
                // only advances once the start date passes.
                maskedEditBox_EndDate.Select();
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // With no Vaseteh selected, for example when the list is empty, the click does nothing
            // and shows no message.
            if (comboBox_Vaseteh.SelectedValue == null)
            {
                return;
            }
            // At least one link type is needed. With none, the OR chain below stays empty, and
            // trimming its last three characters would ask Substring for a negative length.
            if ((checkBox_VasetehKolli.Checked == false) && (checkBox_VasetehSatri.Checked == false) && (checkBox_VasetehGarm.Checked == false))
            {
                MessageBox.Show("نوع ویزیتور را انتخاب نکرده اید");
                return;
            }
            // Only calculation type 0 is handled, and the constructor locks the list to that
            // index.
            if (comboBox_MohasebehType.SelectedIndex == 0)//----> فروش تعدادی
            {
                //-------------------------------------------------
                string ZaribVasetehKolli = "";
                string ZaribVasetehKolli1 = "";
                string ZaribVasetehSatri = "";
                string ZaribVasetehGarm = "";
                //-------------------------------------------------
                string General = " (dbo.Invoice.InvoiceType = 'F') AND  (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_StartDate.Text).ToString().Substring(0, 10) + "') AND  (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_EndDate.Text).ToString().Substring(0, 10) + "') ";
                //----------------------------------------------------
                if (radioButton_OneProduct.Checked == true)
                {
                    // Convert.ToInt32 turns a null SelectedValue into 0. The three radio buttons
                    // share one group box, so at most one of these three filters is appended.
                    General = General + " AND (dbo.InvoiceItem.ProductId = " + Convert.ToInt32(comboBox_OneProduct.SelectedValue) + ")";
                }
                if (radioButton_MainGroup.Checked == true)
                {
                    General = General + " AND ( dbo.ProductSubGroup.ProductMainGroupId = " + Convert.ToInt32(comboBox_MainGroup.SelectedValue) + ")";
                }
                if (radioButton_SubGroup.Checked == true)
                {
                    General = General + " AND ( dbo.ProductSubGroup.ProductSubGroupId = " + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + ")";
                }
                //-----------------------------------------------------
                if (checkBox_VasetehKolli.Checked == true)
                {
                    // Each checked link type adds a full copy of General ANDed with its own
                    // condition, then OR. Because AND binds tighter than OR, every disjunct keeps
                    // the type, date and product filters.
                    ZaribVasetehKolli = General + " AND (dbo.InvoiceVaseteh.VasetehId  = " + Convert.ToInt32(comboBox_Vaseteh.SelectedValue) + ")  OR ";
                    ZaribVasetehKolli = ZaribVasetehKolli1 + ZaribVasetehKolli;
                }
                if (checkBox_VasetehSatri.Checked == true)
                {
                    ZaribVasetehSatri = General + " AND (dbo.InvoiceItem.VasetehId = " + Convert.ToInt32(comboBox_Vaseteh.SelectedValue) + ") OR ";
                    // With Kolli and Garm checked and Vaseteh 5, the chain reads "General AND
                    // (InvoiceVaseteh.VasetehId = 5) OR General AND (Invoice.CustomerId = 5) OR ".
                    ZaribVasetehKolli = ZaribVasetehKolli + ZaribVasetehSatri;
                }
                if (checkBox_VasetehGarm.Checked == true)
                {
                    ZaribVasetehGarm = General + " AND (dbo.Invoice.CustomerId = " + Convert.ToInt32(comboBox_Vaseteh.SelectedValue) + ") OR ";
                    ZaribVasetehKolli = ZaribVasetehKolli + ZaribVasetehGarm;
                }
                // Every piece ends in "OR ", so dropping the last three characters removes only
                // the final operator before WHERE is prefixed.
                ZaribVasetehKolli = " WHERE " + ZaribVasetehKolli.Substring(0, ZaribVasetehKolli.Length - 3);

                //--------------------------------------
                string G_Z_K = "";
                string Z_K_K = "";
                string Z_S_K = "";
                string Z_G_K = "";
                //--------------------------------------

                string General1 = " (dbo.Invoice.InvoiceType = 'Y') AND  (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_StartDate.Text).ToString().Substring(0, 10) + "') AND  (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_EndDate.Text).ToString().Substring(0, 10) + "') ";
                //---------------------------------------
                if (radioButton_OneProduct.Checked == true)
                {
                    General1 = General1 + " AND (dbo.InvoiceItem.ProductId = " + Convert.ToInt32(comboBox_OneProduct.SelectedValue) + ")";
                }
                if (radioButton_MainGroup.Checked == true)
                {
                    General1 = General1 + " AND ( dbo.ProductSubGroup.ProductMainGroupId = " + Convert.ToInt32(comboBox_MainGroup.SelectedValue) + ")";
                }
                if (radioButton_SubGroup.Checked == true)
                {
                    General1 = General1 + " AND ( dbo.ProductSubGroup.ProductSubGroupId = " + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + ")";
                }
                //------------------------------------
                if (checkBox_VasetehKolli.Checked == true)
                {
                    Z_K_K = General1 + " AND (dbo.InvoiceVaseteh.VasetehId  = " + Convert.ToInt32(comboBox_Vaseteh.SelectedValue) + ")  OR ";
                    Z_K_K = G_Z_K + Z_K_K;
                }
                if (checkBox_VasetehSatri.Checked == true)
                {
                    Z_S_K = General1 + " AND (dbo.InvoiceItem.VasetehId = " + Convert.ToInt32(comboBox_Vaseteh.SelectedValue) + ")  OR ";
                    Z_K_K = Z_K_K + Z_S_K;
                }
                if (checkBox_VasetehGarm.Checked == true)
                {
                    Z_G_K = General1 + " AND (dbo.Invoice.CustomerId = " + Convert.ToInt32(comboBox_Vaseteh.SelectedValue) + ")  OR ";
                    Z_K_K = Z_K_K + Z_G_K;
                }
                // Same trailing-"OR " trim as the first clause.
                Z_K_K = " WHERE " + Z_K_K.Substring(0, Z_K_K.Length - 3);

                //--------------------------------------
                System.Data.DataSet Ds_Invoice = m_InvoiceDA.FindVasetehKhalesForosh_Tedadi(ZaribVasetehKolli, Z_K_K);

                //--------------------------------------

                Telbelor.WinUI.Forms.DataSet.VasetehKhalesForosh_DataSet ds = new Telbelor.WinUI.Forms.DataSet.VasetehKhalesForosh_DataSet();
                for (int i = 0; i < Ds_Invoice.Tables["Invoice"].Rows.Count; i++)
                {
                    // Taraz starts at 1 and is replaced by the product's conversion factor only
                    // when a unit record is found.
                    decimal Taraz = new decimal(1);
                    decimal ForoshFewMainUOM = new decimal(0);
                    decimal ForoshFewSecondUOM = new decimal(0);
                    decimal BarForoshFewMainUOM = new decimal(0);
                    decimal BarForoshFewSecondUOM = new decimal(0);
                    string SecondUOMName = "";
                    int ProductId = Convert.ToInt32(Ds_Invoice.Tables["Invoice"].Rows[i]["ProductId"]);
                    int BaseUOMId = Convert.ToInt32(Ds_Invoice.Tables["Invoice"].Rows[i]["BaseUOMId"]);
                    int UOMId = Convert.ToInt32(Ds_Invoice.Tables["Invoice"].Rows[i]["UOMId"]);
                    string ProductName = Convert.ToString(Ds_Invoice.Tables["Invoice"].Rows[i]["ProductName"]);
                    decimal SumFewForosh = Convert.ToDecimal(Ds_Invoice.Tables["Invoice"].Rows[i]["SumFewForosh"]);
                    decimal SumFewBarForosh = Convert.ToDecimal(Ds_Invoice.Tables["Invoice"].Rows[i]["SumFewBarForosh"]);
                    string MainUOMName = Convert.ToString(Ds_Invoice.Tables["Invoice"].Rows[i]["UOMName"]);

                    // A row with a positive SumFewForosh fills the Forosh columns. Any other row
                    // is treated as a BarForosh row and uses SumFewBarForosh instead.
                    if (SumFewForosh > 0)
                    {
                        // All unit records of the product are fetched, but only the first one
                        // supplies the factor and the second unit's name.
                        IList<Pro_UOMDTO> ListPro_UOM = m_Pro_UOMDA.FindDTO(" Where (ProductId=" + ProductId + ")");
                        Pro_UOMDATA Pro_UOM_Data = new Pro_UOMDATA();
                        // When the row's unit is the base unit, the quantity is split into whole
                        // second units and a base-unit remainder. With no unit record, it stays
                        // wholly in the main column.
                        if (BaseUOMId == UOMId)
                        {
                            if (ListPro_UOM.Count == 0)
                            {
                                ForoshFewMainUOM = SumFewForosh;
                            }
                            else
                            {
                                Pro_UOM_Data = m_Pro_UOMDA.GetById(ListPro_UOM[0].Pro_UOMId);
                                Taraz = Pro_UOM_Data.ConvertionFactor;
                                SecondUOMName = Pro_UOM_Data.TheUOM.UOMName;
                                decimal ForoshBaghimandeF = new decimal(0);
                                decimal ForoshKarton = new decimal(0);
                                // Casting to int means a factor below 1 counts as zero, so no
                                // split happens and no division by zero can occur.
                                if ((int)Taraz > 0)
                                {
                                    // Example: SumFewForosh 25 and Taraz 12 give (int)(25/12) = 2
                                    // second units and 25 − 2×12 = 1 left in the main unit. With 7
                                    // the quotient is 0, so all 7 stay in the main unit.
                                    ForoshKarton = (int)(SumFewForosh / Taraz);
                                    ForoshBaghimandeF = SumFewForosh - (ForoshKarton * Taraz);
                                    if (ForoshKarton > 0)
                                    {
                                        ForoshFewSecondUOM = ForoshKarton;
                                        ForoshFewMainUOM = ForoshBaghimandeF;
                                    }
                                    else
                                    {
                                        ForoshFewSecondUOM = 0;
                                        ForoshFewMainUOM = SumFewForosh;
                                    }
                                }
                                else
                                {
                                    ForoshFewSecondUOM = 0;
                                    ForoshFewMainUOM = SumFewForosh;
                                }
                            }
                        }
                        else
                        {
                            // A row in a non-base unit is taken as already counted in the second
                            // unit and moved over whole; only that unit's name is looked up.
                            ForoshFewSecondUOM = SumFewForosh;
                            Pro_UOM_Data = m_Pro_UOMDA.GetById(ListPro_UOM[0].Pro_UOMId);
                            SecondUOMName = Pro_UOM_Data.TheUOM.UOMName;
                        }
                    }
                    else
                    {
                        // Mirror of the branch above, applied to SumFewBarForosh and the BarForosh
                        // fields.
                        IList<Pro_UOMDTO> ListPro_UOM = m_Pro_UOMDA.FindDTO(" Where (ProductId=" + ProductId + ")");
                        Pro_UOMDATA Pro_UOM_Data = new Pro_UOMDATA();
                        if (BaseUOMId == UOMId)
                        {
                            if (ListPro_UOM.Count == 0)
                            {
                                BarForoshFewMainUOM = SumFewBarForosh;
                            }
                            else
                            {
                                Pro_UOM_Data = m_Pro_UOMDA.GetById(ListPro_UOM[0].Pro_UOMId);
                                Taraz = Pro_UOM_Data.ConvertionFactor;
                                SecondUOMName = Pro_UOM_Data.TheUOM.UOMName;
                                decimal BarForoshBaghimandeF = new decimal(0);
                                decimal BarForoshKarton = new decimal(0);
                                if ((int)Taraz > 0)
                                {
                                    // Same split as the Forosh case. For example, 30 with Taraz 12
                                    // gives 2 second units and a remainder of 6.
                                    BarForoshKarton = (int)(SumFewBarForosh / Taraz);
                                    BarForoshBaghimandeF = SumFewBarForosh - (BarForoshKarton * Taraz);
                                    if (BarForoshKarton > 0)
                                    {
                                        BarForoshFewSecondUOM = BarForoshKarton;
                                        BarForoshFewMainUOM = BarForoshBaghimandeF;
                                    }
                                    else
                                    {
                                        BarForoshFewSecondUOM = 0;
                                        BarForoshFewMainUOM = SumFewBarForosh;
                                    }
                                }
                                else
                                {
                                    ForoshFewSecondUOM = 0;
                                    ForoshFewMainUOM = SumFewBarForosh;
                                }
                            }
                        }
                        else
                        {
                            BarForoshFewSecondUOM = SumFewBarForosh;
                            Pro_UOM_Data = m_Pro_UOMDA.GetById(ListPro_UOM[0].Pro_UOMId);
                            SecondUOMName = Pro_UOM_Data.TheUOM.UOMName;
                        }
                    }
                    // One intermediate row per result row; both Khales columns are placeholders
                    // that the merge pass below fills.
                    DataRow dr = ds.Tables["VasetehDT"].NewRow();
                    dr["ProductId"] = ProductId;
                    dr["ProductName"] = ProductName;
                    dr["MainUOMName"] = MainUOMName;
                    dr["SecondUOMName"] = SecondUOMName;
                    dr["SumFewForoshByMainUOM"] = ForoshFewMainUOM;
                    dr["SumFewForoshBySecondUOM"] = ForoshFewSecondUOM;
                    dr["SumFewBarForoshByMainUOM"] = BarForoshFewMainUOM;
                    dr["SumFewBarForoshBySecondUOM"] = BarForoshFewSecondUOM;
                    dr["KhalesForoshByMainUOM"] = 0;
                    dr["KhalesForoshBySecondUOM"] = 0;
                    dr["BaseUOMId"] = BaseUOMId;
                    dr["UOMId"] = UOMId;
                    ds.Tables["VasetehDT"].Rows.Add(dr);
                }

                Telbelor.WinUI.Forms.DataSet.VasetehKhalesForosh_DataSet Ds_1 = new Telbelor.WinUI.Forms.DataSet.VasetehKhalesForosh_DataSet();
                // The merge pass writes a row only when ProductId differs from the previous row's
                // id held in sss. A product whose rows are not consecutive gets more than one
                // output row.
                int sss = 0;
                for (int k = 0; k < ds.Tables["VasetehDT"].Rows.Count; k++)
                {
                    int ProductId = Convert.ToInt32(ds.Tables["VasetehDT"].Rows[k]["ProductId"]);
                    if (ProductId != sss)
                    {
                        sss = ProductId;
                        string ProductName = Convert.ToString(ds.Tables["VasetehDT"].Rows[k]["ProductName"]);
                        string MainUOMName = Convert.ToString(ds.Tables["VasetehDT"].Rows[k]["MainUOMName"]);
                        string SecondUOMName = Convert.ToString(ds.Tables["VasetehDT"].Rows[k]["SecondUOMName"]);

                        DataRow dr1 = Ds_1.Tables["VasetehDT"].NewRow();
                        // Compute sums over every row of the product in the intermediate table, so
                        // each merged row carries the full totals for its product.
                        object SumFewForoshByMainUOM = ds.Tables["VasetehDT"].Compute("SUM(SumFewForoshByMainUOM)", "ProductId=" + ProductId);
                        object SumFewForoshBySecondUOM = ds.Tables["VasetehDT"].Compute("SUM(SumFewForoshBySecondUOM)", "ProductId=" + ProductId);
                        object SumFewBarForoshByMainUOM = ds.Tables["VasetehDT"].Compute("SUM(SumFewBarForoshByMainUOM)", "ProductId=" + ProductId);
                        object SumFewBarForoshBySecondUOM = ds.Tables["VasetehDT"].Compute("SUM(SumFewBarForoshBySecondUOM)", "ProductId=" + ProductId);

                        // Net figures are taken per unit: Holaseh in the main unit and
                        // HolasehKarton in the second unit.
                        decimal Holaseh = Convert.ToDecimal(SumFewForoshByMainUOM) - Convert.ToDecimal(SumFewBarForoshByMainUOM);
                        decimal HolasehKarton = Convert.ToDecimal(SumFewForoshBySecondUOM) - Convert.ToDecimal(SumFewBarForoshBySecondUOM);

                        // A negative main-unit net is settled against second units, using the unit
                        // ids taken from this first row of the product.
                        if (Holaseh < 0)
                        {
                            decimal HolasehA = Math.Abs(Holaseh);
                            int BaseUOMId = Convert.ToInt32(ds.Tables["VasetehDT"].Rows[k]["BaseUOMId"]);
                            int UOMId = Convert.ToInt32(ds.Tables["VasetehDT"].Rows[k]["UOMId"]);
                            IList<Pro_UOMDTO> ListPro_UOM = m_Pro_UOMDA.FindDTO(" Where (ProductId=" + ProductId + ")");
                            Pro_UOMDATA Pro_UOM_Data = new Pro_UOMDATA();

                            // The borrow needs a base-unit row and at least one unit record;
                            // otherwise the negative main net is written as it is.
                            if ((BaseUOMId == UOMId) && (ListPro_UOM.Count > 0))
                            {
                                Pro_UOM_Data = m_Pro_UOMDA.GetById(ListPro_UOM[0].Pro_UOMId);
                                decimal Taraz = Pro_UOM_Data.ConvertionFactor;
                                decimal HolasehBaghimandeF = 0;
                                decimal HolasehKartonA = 0;
                                if ((int)Taraz > 0)
                                {
                                    // Whole second units inside the shortfall are subtracted from
                                    // the second-unit net, and the remainder stays negative in the
                                    // main unit.
                                    HolasehKartonA = (int)(HolasehA / Taraz);
                                    HolasehBaghimandeF = HolasehA - (HolasehKartonA * Taraz);
                                    if (HolasehKartonA > 0)
                                    {
                                        HolasehKarton = HolasehKarton - HolasehKartonA;
                                        Holaseh = -1 * HolasehBaghimandeF;
                                    }
                                    // If second units remain, one more is broken up. Example with
                                    // Taraz 12, main net −15 and second net 5: the first step
                                    // gives 4 and −3, then this step gives 3 and 9, since 5×12 −
                                    // 15 = 45 = 3×12 + 9.
                                    if ((HolasehKarton > 0) && (Holaseh < 0))
                                    {
                                        HolasehKarton = HolasehKarton - 1;
                                        Holaseh = (int)Taraz - Math.Abs(Holaseh);
                                    }
                                }
                            }
                        }
                        dr1["ProductId"] = ProductId;
                        dr1["ProductName"] = ProductName;
                        dr1["MainUOMName"] = MainUOMName;
                        dr1["SecondUOMName"] = SecondUOMName;
                        dr1["SumFewForoshByMainUOM"] = SumFewForoshByMainUOM;
                        dr1["SumFewForoshBySecondUOM"] = SumFewForoshBySecondUOM;
                        dr1["SumFewBarForoshByMainUOM"] = SumFewBarForoshByMainUOM;
                        dr1["SumFewBarForoshBySecondUOM"] = SumFewBarForoshBySecondUOM;
                        dr1["KhalesForoshByMainUOM"] = Holaseh;
                        dr1["KhalesForoshBySecondUOM"] = HolasehKarton;
                        {
                            // Every merged row gets the same Vaseteh id and display text from the
                            // current selection, for the print form.
                            dr1["VasetehId"] = Convert.ToInt32(comboBox_Vaseteh.SelectedValue);
                            dr1["VasetehName"] = comboBox_Vaseteh.Text;
                        }
                        Ds_1.Tables["VasetehDT"].Rows.Add(dr1);
                    }
                }
                // The print form gets the merged rows plus the raw Shamsi texts of both date
                // boxes. An empty result shows a message instead.
                if (Ds_1.Tables["VasetehDT"].Rows.Count > 0)
                {

                    Telbelor.WinUI.Forms.AdvancedPrintForm.VasetehKhaleshForoshTedadi_AdvancedPrintForm F = new Telbelor.WinUI.Forms.AdvancedPrintForm.VasetehKhaleshForoshTedadi_AdvancedPrintForm(Ds_1, maskedEditBox_StartDate.Text, maskedEditBox_EndDate.Text);
                    F.ShowDialog();
                }
                else
                {
                    MessageBox.Show("اطلاعاتی برای نمایش یافت نشد");
                }
            }
        }
    }
}
