/*
 * Loads one SefareshChapDATA record into the form's controls. Plain fields are copied into text,
 * masked and numeric boxes, and the customer, cash-account and POS bank-account combo boxes are
 * bound from data-access queries. The Tolid section is then set up according to
 * My_Invoice_TolidDATA. With a formula, the grid is rebuilt from the formula's items and every
 * control is read-only. Without one, combo boxes are filled in a cascade (Anbar, main group,
 * subgroup, product), the grid is loaded from the saved items, and editing is allowed. After the
 * fields are loaded, MohasebehPriceTamamShodeh runs, and the KeyDown handlers move focus to the
 * next field when Enter is pressed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;
namespace Telbelor.WinUI.Forms
{
    public partial class SefareshChapForm : BaseForm1
    {
        /// <summary>
        /// Fills every control from the given record and stores it in _mySefareshChapData. The
        /// order of steps matters: the date boxes are filled before the grid because one pricing
        /// path reads maskedEditBox_SefareshDate.Text, and the total is computed only after all
        /// fields and grid rows are in place.
        /// </summary>
        private void FillForm(SefareshChapDATA my_SefareshChapData)
        {
            _mySefareshChapData = my_SefareshChapData;


            // The _Old* fields hold the type, ShomarehKol, SefareshNumber and SefareshDate exactly
            // as loaded, taken before any control is bound, so they reflect the record and not
            // later user edits.
            _OldSefareshType = _mySefareshChapData.SefareshType;
            _OldShomarehKol = _mySefareshChapData.ShomarehKol;
            _OldSefareshNumber = _mySefareshChapData.SefareshNumber;
            _OldSefareshDate = _mySefareshChapData.SefareshDate;
            
            // A positive InvoiceId shows the linked invoice's number, read through TheInvoice;
            // zero or negative hides the label.
            if (_mySefareshChapData.InvoiceId > 0)
            {
                label_InvoiceF_Number.Visible = true;
                label_InvoiceF_Number.Text = "فروش شماره : " + _mySefareshChapData.TheInvoice.InvoiceNumber.ToString();
            }
            else
            {
                label_InvoiceF_Number.Visible = false;
            }


            // Only customers with Kharid = 1 and IsActive = 1 are listed; the WHERE clause is
            // passed to FindAllCustomer as raw SQL text.
            System.Data.DataSet customerDtSet = m_CustomerDA.FindAllCustomer(" WHERE ( Kharid = 1 ) AND (IsActive=1) ");



            comboBox_Customer.DataSource = customerDtSet.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            // SelectedValue is assigned after DisplayMember and ValueMember so it is matched
            // against CustomerId.
            comboBox_Customer.SelectedValue = _mySefareshChapData.CustomerId;
            // The code, address and phone boxes are filled from the record's TheCustomer object,
            // not from the row selected in the combo, so they show the stored customer even if
            // that customer is not in the filtered list.
            textBox_CustomerCode.Text = _mySefareshChapData.TheCustomer.CustomerCode  ;
            textBox_Address.Text = _mySefareshChapData.TheCustomer.Address ;
            textBox_OfficeTel.Text = _mySefareshChapData.TheCustomer.OfficeTel ;
            textBox_OfficeMobile.Text = _mySefareshChapData.TheCustomer.OfficeMobile ;


            // Stored dates go through m_CommonDA.MiladiToShamsi before reaching the masked boxes;
            // times are kept as strings and copied unchanged.
            maskedEditBox_SefareshDate.Text = m_CommonDA.MiladiToShamsi(_mySefareshChapData.SefareshDate);
            maskedEditBox_SefareshTime.Text = _mySefareshChapData.SefareshTime;
            maskedEditBox_TahvilDate.Text = m_CommonDA.MiladiToShamsi(_mySefareshChapData.TahvilDate); 
            maskedEditBox_TahvilTime.Text = _mySefareshChapData.TahvilTime;
            textBox_Description.Text = _mySefareshChapData.Description;
            textBox_SanadCommentLine.Text = _mySefareshChapData.SanadCommentLine;
            numericEditBox_ReferPrice.Value = _mySefareshChapData.ReferPrice;
            numericEditBox_FinalPrice.Value = _mySefareshChapData.FinalPrice;
            numericEditBox_BeyanehNaghd.Value = _mySefareshChapData.BeyanehNaghd;
            textBox_Comment.Text = _mySefareshChapData.Comment;
          
            // The SefareshType character picks one of four radio buttons. Any other character
            // checks none of them, so the buttons keep whatever state they already had.
            switch (_mySefareshChapData.SefareshType)
            {
                case 'C':
                    {
                        radioButton_Chap.Checked = true;
                        break;
                    }
                case 'T':
                    {
                        radioButton_Type.Checked = true;
                        break;
                    }
                case 'S':
                    {
                        radioButton_Sahhafi.Checked = true;
                        break;
                    }
                case 'M':
                    {
                        radioButton_Mohr.Checked = true;
                        break;
                    }
 
            }

            textBox_ShomarehKol.Text = _mySefareshChapData.ShomarehKol.ToString ();
            textBox_SefareshNumber.Text = _mySefareshChapData.SefareshNumber.ToString ();
            textBox_DaftarRabetNumber.Text = _mySefareshChapData.DaftarRabetNumber.ToString ();  


            // The cash combo lists Sarfasl rows with Col_Code 101 and empty Moien_Code and
            // Tafzili_Code. The empty DataSet created first is replaced at once by the query
            // result. Setting the local variable to null only drops that reference; the combo
            // still holds the bound table.
            System.Data.DataSet casTDtSet = new System.Data.DataSet();
            casTDtSet = m_SarfaslDA.FindSarfasl("WHERE  (Col_Code = 101) AND (Moien_Code = '')  AND (Tafzili_Code = '') ");
            comboBox_Cash.DataSource = casTDtSet.Tables["Sarfasl"];
            comboBox_Cash.DisplayMember = "SarfaslName";
            comboBox_Cash.ValueMember = "SarfaslId";
          
            casTDtSet = null ;
             

            // With zero or one cash account, the combo and label6 are hidden. For example, a
            // single account yields Items.Count 1, so both are hidden and that sole row stays the
            // bound selection.
            if (comboBox_Cash.Items.Count < 2)
            {
                comboBox_Cash.Visible = false;
                label6.Visible = false;
            }
          

            // Only a positive CaschId replaces the default selection; otherwise the first bound
            // row stays selected.
            if (_mySefareshChapData.CaschId > 0)
            {                 
                    comboBox_Cash.SelectedValue = _mySefareshChapData.CaschId;
                 
            }
            // The card amount is set before the account list is known, so a stored amount is still
            // shown when the box is disabled below.
            numericEditBox_BeyanehCart.Value = _mySefareshChapData.BeyanehCart;
            System.Data.DataSet bankDtSet = new System.Data.DataSet();
            // The POS account list is restricted to accounts with CustomerId 0, Pos_Connected = 1
            // and IsActive = 1.
            bankDtSet = m_BankAccountsDA.FindAllPosBank (" where CustomerId=0 AND Pos_Connected=1  "+
                               "  And IsActive = 1 ");
            comboBox_CartAccount.DataSource = bankDtSet.Tables["BankAccounts"];
            comboBox_CartAccount.DisplayMember = "AccountNumber";
            comboBox_CartAccount.ValueMember = "AccountId";
            bankDtSet = null;
         


            // A null SelectedValue after binding means the query returned no accounts, so the card
            // amount box is disabled. This also stops the Enter-key jump into it from
            // numericEditBox_BeyanehNaghd.
            if (comboBox_CartAccount.SelectedValue == null)
            {
                numericEditBox_BeyanehCart.Enabled = false;
            }


            // The saved card account is selected only when a card amount was recorded.
            if (_mySefareshChapData.BeyanehCart > 0 )
            {
                comboBox_CartAccount.SelectedValue = _mySefareshChapData.BeyanehCartAccountId;
            }

            

            // An empty count defaults to "1". When a linked Tolid record exists, the code below
            // overwrites this with that record's Few.
            if (textBox_TedadTolidi.Text.Trim() == "")
            {
                textBox_TedadTolidi.Text = "1";
            }

           


            // A positive Invoice_TolidId means My_Invoice_TolidDATA is populated and drives the
            // grid section. Its TolidFormulaId then decides between the read-only formula view and
            // the editable item view.
            if (_mySefareshChapData.Invoice_TolidId>0)
            {
                checkBox_HasProductTolidi.Checked = true;

                textBox_TedadTolidi.Text = m_CommonDA.FixedMyNumber ( _mySefareshChapData.My_Invoice_TolidDATA.Few .ToString ());

                // Formula view: the Anbar and group combos are swapped for value labels, the grid
                // loses its context menu, and every grid column is set to NoEdit.
                if (_mySefareshChapData.My_Invoice_TolidDATA.TolidFormulaId >0)
                {
                    checkBox_HasTolidFormula.Checked = true;


                    comboBox_Anbar.Visible = false;
                    comboBox_MainGroup.Visible = false;
                    comboBox_SubGroup.Visible = false;
                    label_AnbarNameValue.Visible = true;
                    label_MainGroupValue.Visible = true;
                    label_SubGroupValue.Visible = true;


                    gridEX1.ContextMenuStrip = null ;


                    gridEX1.RootTable.Columns["Invoice_TolidItemId"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["Invoice_TolidId"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["AnbarId"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["ProductId"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["BaseUOMId"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["UOMId"].EditType = Janus.Windows.GridEX.EditType.NoEdit;

                    gridEX1.RootTable.Columns["RowNumber"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["ProductCode"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["ProductName"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["Few"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["NewFew"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["UOMName"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["FewInUOM"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["BaseUOMName"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["Price"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["TotalPrice"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["Description"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["AnbarName"].EditType = Janus.Windows.GridEX.EditType.NoEdit;


                    // comboBox_Product is bound to the formulas returned for type 'T'. No explicit
                    // selection is made here, so its first row becomes selected.
                    System.Data.DataSet tolidFomRulIdDtSet = new System.Data.DataSet();
                    tolidFomRulIdDtSet = m_TolidFormulaDA.FindAllFormulaId('T');
                    comboBox_Product.DataSource = tolidFomRulIdDtSet.Tables["TolidFormula"];
                    comboBox_Product.DisplayMember = "ProductName";
                    comboBox_Product.ValueMember = "ProductId";
                    tolidFomRulIdDtSet = null;


                    // A null SelectedValue means the formula list came back empty; in that case
                    // the value labels are cleared and the grid is not touched.
                    if (comboBox_Product .SelectedValue !=null)
                    {
                        // The count is taken once, and the loop runs RowCount − 1 times. Each pass
                        // returns to row 0 and deletes it if it is a record row. For example,
                        // RowCount 4 gives three deletion attempts.
                        int rows = gridEX1.RowCount;
                        for (int i = 0; i < rows - 1; i++)
                        {
                            gridEX1.Row = 0;
                            if (gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record)
                            {
                                gridEX1.CurrentRow.Delete();
                            }

                        }


                        // The formula is read by the record's TolidFormulaId, not by the combo's
                        // value. Its ProductId and AnbarId locate the Product_Anbar entry kept in
                        // ProAnbarData_Current, which supplies the three label texts.
                        TolidFormulaDATA myTolidFormulaDATA = m_TolidFormulaDA.GetById(_mySefareshChapData.My_Invoice_TolidDATA.TolidFormulaId);


                        ProductData productData_Old = m_ProductDA.GetById(myTolidFormulaDATA .ProductId);
                        ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductId(myTolidFormulaDATA.AnbarId, productData_Old .ProductId);

                        label_AnbarNameValue.Text = ProAnbarData_Current.TheAnbar.AnbarName ;
                            label_MainGroupValue.Text = ProAnbarData_Current.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                            label_SubGroupValue.Text = ProAnbarData_Current.TheProduct.theProductSubGroup.ProductSubGroupName;



                        // One grid row is written per formula item: setting gridEX1.Row = i makes
                        // the following SetValue calls write into row i. The item and invoice ids
                        // are written as 0.
                        for (int i = 0; i < myTolidFormulaDATA.TheTolidFormulaItem.Count; i++)
                        { 
                            gridEX1.Row = i;
                            gridEX1.SetValue("Invoice_TolidItemId", 0);
                            gridEX1.SetValue("Invoice_TolidId", 0);                
                            gridEX1.SetValue("AnbarId", myTolidFormulaDATA.TheTolidFormulaItem [i].AnbarId);
                            gridEX1.SetValue("ProductId", myTolidFormulaDATA.TheTolidFormulaItem[i].ProductId);             
                            gridEX1.SetValue("BaseUOMId", myTolidFormulaDATA.TheTolidFormulaItem[i].BaseUOMId);
                            gridEX1.SetValue("UOMId", myTolidFormulaDATA.TheTolidFormulaItem[i].UOMId);
                            gridEX1.SetValue("RowNumber", i + 1);
                            gridEX1.SetValue("ProductCode", myTolidFormulaDATA.TheTolidFormulaItem[i].ProductCode);
                            gridEX1.SetValue("ProductName", myTolidFormulaDATA.TheTolidFormulaItem[i].TheProduct.ProductName);
                            // Few is the formula item's Few divided by the linked record's Few,
                            // and NewFew is the item's Few unchanged. For example, item Few 10 and
                            // record Few 5 give Few 2 and NewFew 10.
                            gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber((myTolidFormulaDATA.TheTolidFormulaItem[i].Few / _mySefareshChapData.My_Invoice_TolidDATA.Few).ToString()));
                            gridEX1.SetValue("NewFew", m_CommonDA.FixedMyNumber(((myTolidFormulaDATA.TheTolidFormulaItem[i].Few)).ToString()));
                            gridEX1.SetValue("UOMName", myTolidFormulaDATA.TheTolidFormulaItem[i].TheUOM.UOMName);
                            gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(( myTolidFormulaDATA.TheTolidFormulaItem[i].FewInUOM).ToString()));
                            gridEX1.SetValue("BaseUOMName", myTolidFormulaDATA.TheTolidFormulaItem[i].TheBaseUOM.UOMName);
                     
                            // The price source depends on comboBox_PhiMavadAvvaliyeh. Index 0 uses
                            // the product's AvePurchasePrice. Any other index asks m_InvoiceDA for
                            // the last purchase price up to the order date, passed as the Shamsi
                            // text already placed in the masked box.
                            if (comboBox_PhiMavadAvvaliyeh.SelectedIndex == 0)
                            {
                                 gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(myTolidFormulaDATA.TheTolidFormulaItem[i].TheProduct.AvePurchasePrice.ToString()));
                            }
                            else
                            {
                                decimal pricePurchase = m_InvoiceDA.RetLastPurchasePriceForInvoice(myTolidFormulaDATA.TheTolidFormulaItem[i].ProductId, maskedEditBox_SefareshDate.Text);
                                gridEX1.SetValue("Price",m_CommonDA.FixedMyNumber (pricePurchase.ToString()));
                            }

                            // TotalPrice is NewFew × Price, read back from the grid cells as text.
                            // Any '/' is turned into '.' before Convert.ToDecimal. For example,
                            // NewFew "2/5" and Price "400" give 2.5 × 400 = 1000.
                            gridEX1.SetValue("TotalPrice", m_CommonDA.FixedMyNumber((Convert.ToDecimal((gridEX1.GetValue("NewFew")).ToString().Replace('/', '.')) * Convert.ToDecimal((gridEX1.GetValue("Price")).ToString().Replace('/', '.'))).ToString()));
                            gridEX1.SetValue("Description", myTolidFormulaDATA.TheTolidFormulaItem[i].Description);
                            gridEX1.SetValue("AnbarName", myTolidFormulaDATA.TheTolidFormulaItem[i].TheAnbar .AnbarName);

                        }
                        // After the rows are written, the current row is moved past the end and
                        // then back to row 0, so the grid ends positioned on its first row.
                        gridEX1.Row = gridEX1.RowCount;
                        gridEX1.Row = 0;
                    }
                    else
                    {
                        label_AnbarNameValue.Text = "";
                        label_MainGroupValue.Text = "";
                        label_SubGroupValue.Text = "";
                    }

                }
                else
                {
                    // Item view: ProAnbarData_Current comes from the linked record's own AnbarId
                    // and ProductId. It supplies the selections for the cascade that follows.
                    ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductId(_mySefareshChapData.My_Invoice_TolidDATA.AnbarId, _mySefareshChapData.My_Invoice_TolidDATA.ProductId);
                    checkBox_HasTolidFormula.Checked = false;

                    //Anbar
                    System.Data.DataSet anbarDtSet = new System.Data.DataSet();
                    anbarDtSet = m_AnbarDA.FindAllAnbar();
                    comboBox_Anbar.DataSource = anbarDtSet.Tables["Anbar"];
                    comboBox_Anbar.DisplayMember = "AnbarName";
                    comboBox_Anbar.ValueMember = "AnbarId";
                    anbarDtSet = null;
                    // The cascade narrows step by step: Anbar, then main group, then the subgroups
                    // of the selected main group, then the products of the selected Anbar and
                    // subgroup. Each level is filled only when the level above resolved to a
                    // non-null SelectedValue.
                    comboBox_Anbar.SelectedValue = ProAnbarData_Current.AnbarId;


                    //Gorooh 
                    System.Data.DataSet mainGroupDtSet = new System.Data.DataSet();
                    mainGroupDtSet = m_ProductMainGroupDA.FindAllMain();
                    comboBox_MainGroup.DataSource = mainGroupDtSet.Tables["ProductMainGroup"];
                    comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                    comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                    mainGroupDtSet = null;
                    comboBox_MainGroup.SelectedValue = ProAnbarData_Current.TheProduct.theProductSubGroup.ProductMainGroupId;



                    //Zirgorooh
                    if (comboBox_MainGroup.SelectedValue != null)
                    {
                        System.Data.DataSet subGroupDtSet = new System.Data.DataSet();
                        // The subgroup list depends on the main-group selection made just above,
                        // so these two steps cannot be swapped.
                        subGroupDtSet = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                        comboBox_SubGroup.DataSource = subGroupDtSet.Tables["ProductSubGroup"];
                        comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                        comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                        subGroupDtSet = null;
                        comboBox_SubGroup.SelectedValue = ProAnbarData_Current.TheProduct.theProductSubGroup.ProductSubGroupId;



                        if (comboBox_SubGroup.SelectedValue != null)
                        {
                            //Product Combobox

                            System.Data.DataSet productDtSet = new System.Data.DataSet();
                            // The product filter is built as SQL text from the integer values of
                            // the Anbar and subgroup selections.
                            productDtSet = m_ProductDA.FindAllProductKolli(" Where dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                            comboBox_Product.DataSource = productDtSet.Tables["Product"];
                            comboBox_Product.DisplayMember = "ProductName";
                            comboBox_Product.ValueMember = "ProductId";
                            productDtSet = null;
                            comboBox_Product.SelectedValue = ProAnbarData_Current.ProductId;





                            // Grid rows come from the saved TheInvoice_TolidItem list, keeping
                            // their real ids. TotalPrice is computed from the record's Few ×
                            // AvePurchasePrice, not from grid text. These rows are written only
                            // when the subgroup selection resolved.
                            for (int i = 0; i < _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem.Count; i++)
                            {
                                gridEX1.Row = i;
                                gridEX1.SetValue("Invoice_TolidItemId", _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].Invoice_TolidItemId);
                                gridEX1.SetValue("Invoice_TolidId", _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].Invoice_TolidId);
                                gridEX1.SetValue("AnbarId", _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].AnbarId);
                                gridEX1.SetValue("ProductId", _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].ProductId);
                                gridEX1.SetValue("BaseUOMId", _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].BaseUOMId);
                                gridEX1.SetValue("UOMId", _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].UOMId);
                                gridEX1.SetValue("RowNumber", i + 1);
                                gridEX1.SetValue("ProductCode", _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].TheProduct.ProductCode);
                                gridEX1.SetValue("ProductName", _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].TheProduct.ProductName);
                                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(_mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].Few.ToString()));
                                gridEX1.SetValue("UOMName", _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].TheUOM.UOMName);
                                gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(_mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].FewInUOM.ToString()));
                                gridEX1.SetValue("BaseUOMName", _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].TheBaseUOM.UOMName);
                                gridEX1.SetValue("Price",m_CommonDA.FixedMyNumber( _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].AvePurchasePrice.ToString()));
                                gridEX1.SetValue("TotalPrice", m_CommonDA.FixedMyNumber((_mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].Few * _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].AvePurchasePrice).ToString()));
                                gridEX1.SetValue("Description", _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].Description);
                                gridEX1.SetValue("AnbarName", _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].TheAnbar.AnbarName);

                            }
                            gridEX1.Row = gridEX1.RowCount;
                            gridEX1.Row = 0;


                        }

                    }

                    // Editable mode restores contextMenuStrip1. Ids, RowNumber, FewInUOM,
                    // BaseUOMName and TotalPrice stay locked. Code, name, Few, Price and
                    // Description become text-editable, and UOMName and AnbarName become drop-down
                    // lists.
                    gridEX1.ContextMenuStrip = contextMenuStrip1;

                    gridEX1.RootTable.Columns["Invoice_TolidItemId"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["Invoice_TolidId"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["AnbarId"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["ProductId"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["BaseUOMId"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["UOMId"].EditType = Janus.Windows.GridEX.EditType.NoEdit;

                    gridEX1.RootTable.Columns["RowNumber"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["ProductCode"].EditType = Janus.Windows.GridEX.EditType.TextBox;
                    gridEX1.RootTable.Columns["ProductName"].EditType = Janus.Windows.GridEX.EditType.TextBox;
                    gridEX1.RootTable.Columns["Few"].EditType = Janus.Windows.GridEX.EditType.TextBox;
                    gridEX1.RootTable.Columns["UOMName"].EditType = Janus.Windows.GridEX.EditType.DropDownList;
                    gridEX1.RootTable.Columns["FewInUOM"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["BaseUOMName"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["Price"].EditType = Janus.Windows.GridEX.EditType.TextBox;
                    gridEX1.RootTable.Columns["TotalPrice"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["Description"].EditType = Janus.Windows.GridEX.EditType.TextBox;
                    gridEX1.RootTable.Columns["AnbarName"].EditType = Janus.Windows.GridEX.EditType.DropDownList;

                    // Only comboBox_Anbar is made visible again here; the three value labels are
                    // hidden.
                    comboBox_Anbar.Visible = true;
                    label_AnbarNameValue.Visible = false ;
                    label_MainGroupValue.Visible = false;
                    label_SubGroupValue.Visible = false;

                }
            }
            else
            {
                // With no linked Tolid record, the PhiMavadAvvaliyeh and TamamShodeh controls are
                // hidden. The grid and product combos are left as they were.
                checkBox_HasProductTolidi.Checked = false;
             
                label_PhiMavadAvvaliyeh.Visible = false;
                comboBox_PhiMavadAvvaliyeh.Visible = false;
                label_TamamShodeh.Visible = false;
                textBox_TamamShodehKol.Visible = false;
                button_TamamShodeh.Visible = false;
           

            }


            // checkBox_HasTolidFormula is disabled only when a linked record exists without a
            // formula (TolidFormulaId 0). It is enabled when there is a formula or no linked
            // record at all.
            if (_mySefareshChapData.Invoice_TolidId>0 )
            {
                if (_mySefareshChapData .My_Invoice_TolidDATA.TolidFormulaId ==0)
                {
                    checkBox_HasTolidFormula.Enabled = false;
                }
                else
                {
                    checkBox_HasTolidFormula.Enabled = true;
                }
 
            }

            else  
            {
                checkBox_HasTolidFormula.Enabled = true;
            }


            // Runs last, after all prices, the count and the grid rows have been loaded.
            MohasebehPriceTamamShodeh();

           
           
        }


        #region OnKeyDown


        /// <summary>
        /// Enter on numericEditBox_Avarez moves focus to the cash advance box; other keys do
        /// nothing.
        /// </summary>
        private void numericEditBox_Avarez_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericEditBox_BeyanehNaghd.Select();
            }
        }

        /// <summary>
        /// Enter moves on to the card amount box only while it is enabled, which depends on POS
        /// accounts having been found when the form was filled.
        /// </summary>
        private void numericEditBox_BeyanehNaghd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && numericEditBox_BeyanehCart.Enabled)
            {
                numericEditBox_BeyanehCart.Select();
            }
        }

        /// <summary>
        /// Empty handler: Enter on the card amount box moves focus nowhere.
        /// </summary>
        private void numericEditBox_BeyanehCart_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// These handlers form an Enter-key chain: SefareshChapId, SefareshNumber,
        /// DaftarRabetNumber, order date, order time, Tahvil date, Tahvil time, then ReferPrice.
        /// Each one checks only for Keys.Return.
        /// </summary>
        private void textBox_SefareshChapId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_SefareshNumber.Select();
            }
        }

        /// <summary>
        /// Enter moves from the order number to DaftarRabetNumber.
        /// </summary>
        private void textBox_SefareshNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_DaftarRabetNumber.Select();
            }

        }

        /// <summary>
        /// Enter moves from DaftarRabetNumber to the order date.
        /// </summary>
        private void textBox_DaftarRabetNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                maskedEditBox_SefareshDate.Select();
            }

        }

        /// <summary>
        /// Enter moves from the order date to the order time.
        /// </summary>
        private void maskedEditBox_SefareshDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                maskedEditBox_SefareshTime.Select();
            }


        }

        /// <summary>
        /// Enter moves from the order time to the Tahvil date.
        /// </summary>
        private void maskedEditBox_SefareshTime_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                maskedEditBox_TahvilDate.Select();
            }

        }

        /// <summary>
        /// Enter moves from the Tahvil date to the Tahvil time.
        /// </summary>
        private void maskedEditBox_TahvilDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                maskedEditBox_TahvilTime.Select();
            }

        }

        /// <summary>
        /// This is the end of the chain: Enter moves focus to numericEditBox_ReferPrice, and no
        /// handler in this file continues from there.
        /// </summary>
        private void maskedEditBox_TahvilTime_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericEditBox_ReferPrice.Select();
            }

        }
        #endregion

    }
}
