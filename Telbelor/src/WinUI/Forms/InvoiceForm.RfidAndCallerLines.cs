/*
 * Fills the invoice form from three inputs: an InvoiceData picked in a HavalehAnbarList dialog, a
 * card number typed into textBox_RFID, and the caller-id line buttons. Grid work goes through
 * gridEX1 row by row. The code sets the current row with gridEX1.Row and then calls SetValue or
 * GetValue, so any step that reads a cell needs that cell already written in the same row. The
 * char field mych selects the invoice mode. It decides which data object (my_InvoiceDATA,
 * my_PreInvoiceDATA or my_SpeedInvoiceDATA) receives the customer and which extra columns are
 * filled. Customers come from m_CustomerDA, program settings from m_SoftwareSettingDA and
 * per-machine defaults from m_MyPcDefaultDA keyed by host name, while the line buttons share the
 * fields TelCustomer and _ActiveCallerIdLodId, which each click overwrites.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.Model.Data;
using Telbelor.DA;
using Commander;
using System.IO.Ports;
using Janus.Windows.GridEX.EditControls;
using Telbelor.WinUI.Lists;
using System.Drawing.Printing;
using System.Net;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Copies every item of an InvoiceData chosen in HavalehAnbarList into the grid, one item
        /// per row starting at row 0. For each row it recomputes line totals, serial text, the unit
        /// factor, the intermediary list and, in modes 'Z' and 'Q', an account column. A cancelled
        /// dialog or a null result leaves the grid untouched.
        /// </summary>
        private void SelectProductFromHavaleh_Click(object sender, EventArgs e)
        {
            // The true argument goes to the list's constructor; what it changes is decided inside
            // HavalehAnbarList.
            Telbelor.WinUI.Lists.HavalehAnbarList ShowForm = new Telbelor.WinUI.Lists.HavalehAnbarList(true);

            // The dialog is modal, so the copy below runs only after the picker has closed.
            if (ShowForm.ShowDialog() == DialogResult.OK)
            {
                if (ShowForm.MyDestInvoice_Data != null)
                {
                    // MyDestInvoice_Data is read once into a local, and every item below is taken
                    // from that object.
                    InvoiceData TempInvoice_Data = ShowForm.MyDestInvoice_Data;

                    // The loop count is the number of items on the picked record, not the number
                    // of rows the grid already holds.
                    for (int i = 0; i < TempInvoice_Data.InvoiceItem.Count; i++)
                    {
                        // Item i is written into grid row i, so rows already present at those
                        // indexes are overwritten instead of being appended after them.
                        gridEX1.Row = i;

                        // Ids are copied as they are, so the grid row keeps the same
                        // InvoiceItemId, AnbarId and ProductId as the picked item.
                        gridEX1.SetValue("InvoiceItemId", TempInvoice_Data.InvoiceItem[i].InvoiceItemId);
                        gridEX1.SetValue("InvoiceId", TempInvoice_Data.InvoiceItem[i].InvoiceId);
                        gridEX1.SetValue("AnbarId", TempInvoice_Data.InvoiceItem[i].AnbarId);
                        gridEX1.SetValue("ProductId", TempInvoice_Data.InvoiceItem[i].ProductId);
                        gridEX1.SetValue("BaseUOMId", TempInvoice_Data.InvoiceItem[i].BaseUOMId);
                        gridEX1.SetValue("UOMId", TempInvoice_Data.InvoiceItem[i].UOMId);
                        // RowNumber is 1-based: the first item gets 1, the second 2.
                        gridEX1.SetValue("RowNumber", i + 1);
                        // These chained reads assume each item carries its product, sub group and
                        // main group objects; if any link is null an exception stops the copy part
                        // way, leaving earlier rows already written.
                        gridEX1.SetValue("ProductMainGroupName", TempInvoice_Data.InvoiceItem[i].TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                        gridEX1.SetValue("ProductSubGroupName", TempInvoice_Data.InvoiceItem[i].TheProduct.theProductSubGroup.ProductSubGroupName);
                        gridEX1.SetValue("ProductCode", TempInvoice_Data.InvoiceItem[i].ProductCode);
                        gridEX1.SetValue("ProductFanniCode", TempInvoice_Data.InvoiceItem[i].TheProduct.ProductFanniCode);
                        gridEX1.SetValue("ProductName", TempInvoice_Data.InvoiceItem[i].TheProduct.ProductName);
                        // Numeric values go through m_CommonDA.FixedMyNumber on their string form
                        // before storage, and later reads of these cells parse that stored text
                        // back.
                        gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(TempInvoice_Data.InvoiceItem[i].Few.ToString()));
                        gridEX1.SetValue("UOM2Value", m_CommonDA.FixedMyNumber(TempInvoice_Data.InvoiceItem[i].UOM2Value.ToString()));
                        gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(TempInvoice_Data.InvoiceItem[i].ProductArea.ToString()));
                        gridEX1.SetValue("UOMId2", TempInvoice_Data.InvoiceItem[i].UOMId2);
                        gridEX1.SetValue("UOMName", TempInvoice_Data.InvoiceItem[i].theUOM.UOMName);
                        gridEX1.SetValue("BaseUOMName", TempInvoice_Data.InvoiceItem[i].TheProduct.theUOM.UOMName);
                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(TempInvoice_Data.InvoiceItem[i].price.ToString()));
                        // SubTotalPrice is read back from the Few and Price cells just written,
                        // with any '/' in the text turned into '.' before Convert.ToDecimal. Few 3
                        // and Price 1200 give 3600.
                        gridEX1.SetValue("SubTotalPrice", (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'))));
                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(TempInvoice_Data.InvoiceItem[i].DiscountPercent.ToString()));
                        gridEX1.SetValue("DiscountValue", TempInvoice_Data.InvoiceItem[i].DiscountValue);
                        gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(TempInvoice_Data.InvoiceItem[i].Maliat.ToString()));
                        gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(TempInvoice_Data.InvoiceItem[i].Avarez.ToString()));
                        // The pre-tax total is the subtotal minus DiscountValue: 3600 - 100 gives
                        // 3500.
                        gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                        // TotalPrice adds Maliat and Avarez to the subtotal and subtracts the
                        // discount, so 3600 + 315 + 0 - 100 gives 3815. All four cells must
                        // already hold parsable text in this row.
                        gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                        gridEX1.SetValue("Description", TempInvoice_Data.InvoiceItem[i].Description);

                        // Builds a comma-separated serial text for this item from
                        // my_InvoiceDATA.TheProduct_SerialList. Each inner list there is
                        // identified by the AnbarId and ProductId of its first entry.
                        string ProductSerial = "";

                        int j, k, m, n;

                        for (j = 0; j < my_InvoiceDATA.TheProduct_SerialList.Count; j++)
                        {
                            // Empty inner lists are skipped, since they have no first entry to
                            // read the pair from.
                            if (my_InvoiceDATA.TheProduct_SerialList[j].Count > 0)
                            {
                                // k and m hold the pair of the inner list's first entry. A list
                                // matches the current item only when both equal the item's AnbarId
                                // and ProductId, and then every entry of that list is appended.
                                k = my_InvoiceDATA.TheProduct_SerialList[j][0].AnbarId;
                                m = my_InvoiceDATA.TheProduct_SerialList[j][0].ProductId;

                                for (n = 0; n < my_InvoiceDATA.TheProduct_SerialList[j].Count; n++)
                                {   
                                    if(k== TempInvoice_Data.InvoiceItem[i].AnbarId && m== TempInvoice_Data.InvoiceItem[i].ProductId)
                                    {
                                        // Each serial is followed by ' - ' plus its description
                                        // and ' , ' when the description is non-blank, otherwise
                                        // by ' , ' alone.
                                        ProductSerial = ProductSerial + my_InvoiceDATA.TheProduct_SerialList[j][n].ProductSerial;

                                        if (my_InvoiceDATA.TheProduct_SerialList[j][n].Description.Trim() != "")
                                        {
                                            ProductSerial = ProductSerial + " - " + my_InvoiceDATA.TheProduct_SerialList[j][n].Description + " , ";
                                        }
                                        else
                                        {
                                            ProductSerial = ProductSerial + " , ";
                                        }
                                    }

                                }//for (n = 0; n < my_InvoiceDATA.TheProduct_SerialList[j].Count; n++)


                            }//if(my_InvoiceDATA.TheProduct_SerialList[j].Count>0)

                        }//for (j = 0; j < my_InvoiceDATA.TheProduct_SerialList.Count; j++)

                        // Drops the last two characters of the trailing separator. Serials A1 and
                        // B2 without descriptions give 'A1 , B2 , ', which becomes 'A1 , B2 ' with
                        // one space left.
                        if (ProductSerial.Length > 0)
                        {
                            ProductSerial = ProductSerial.Substring(0, ProductSerial.Length - 2);
                        }

                        // Caps the text at 500 characters, cutting through a serial if the limit
                        // falls inside one.
                        if (ProductSerial.Length > 500)
                        {
                            ProductSerial = ProductSerial.Substring(0, 500);
                        }


                        gridEX1.SetValue("ProductSerial", ProductSerial);

                        // The expiry date is passed through m_CommonDA.MiladiToShamsi before it is
                        // stored in the cell.
                        gridEX1.SetValue("PExpireDate", m_CommonDA.MiladiToShamsi(TempInvoice_Data.InvoiceItem[i].PExpireDate));

                        //version 2
                        if (SplashForm._Kit.IndexOf("SerisakhtExpireDate") > 0)
                        {
                            // SeriSakht is copied only when SplashForm._Kit contains
                            // SerisakhtExpireDate at an index above 0; otherwise the cell keeps
                            // whatever it held.
                            gridEX1.SetValue("SeriSakht", TempInvoice_Data.InvoiceItem[i].SeriSakht);
                        }

                        // The unit factor shows how many base units one item unit stands for. It
                        // is 1 when the item's unit is the product's own unit, and otherwise it is
                        // the ConvertionFactor stored for that product and unit pair.
                        int HavalehUOMId = TempInvoice_Data.InvoiceItem[i].UOMId;

                        // The product is fetched again from m_ProductDA so its base UOMId can be
                        // compared with the item's unit.
                        ProductData _ProductData = m_ProductDA.GetById(TempInvoice_Data.InvoiceItem[i].ProductId);

                        if (_ProductData.UOMId == HavalehUOMId)
                        {
                            gridEX1.SetValue("FewINUOM", 1);
                        }
                        else
                        {
                            Pro_UOMDATA _Pro_UOMDATA = null;
                            // The lookup result is assumed non-null. Its UOMId is compared again,
                            // so a record for a different unit still falls back to factor 1.
                            _Pro_UOMDATA = m_ProUOMDA.GetByProductId_UOMId(TempInvoice_Data.InvoiceItem[i].ProductId, HavalehUOMId);

                            if (_Pro_UOMDATA.UOMId == HavalehUOMId)
                            {
                                gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(_Pro_UOMDATA.ConvertionFactor.ToString()));
                            }
                            else
                            {
                                gridEX1.SetValue("FewINUOM", 1);
                            }

                        }

                        // Tool, Arz and ProductArea are set to 1, replacing the ProductArea value
                        // written from the item earlier in this same iteration.
                        gridEX1.SetValue("Tool", 1);
                        gridEX1.SetValue("Arz", 1);
                        gridEX1.SetValue("ProductArea", 1);

                        //نحوه نمايش واحد اصلي
                        decimal FewINUOMTemp = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));

                        decimal FewTemp = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                        // BaseUOMName was filled above from the product's own unit, so the display
                        // text below always names the base unit.
                        string BaseUOMName = System.Convert.ToString(gridEX1.GetValue("BaseUOMName"));

                        // UnitMoadel shows the quantity in base units. Few 2 with a factor of 12
                        // gives 24, passed through FixedMyNumber, then a space and the base unit
                        // name.
                        gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((FewTemp * FewINUOMTemp).ToString()) + " " + BaseUOMName);

                        // CheckMazadKasriColumn runs with row i current, so whatever it reads or
                        // writes in the grid applies to that row.
                        CheckMazadKasriColumn();

                        // The purchase price comes from RetLastPurchasePriceForSoodLIFO for this
                        // product, given the raw text of maskedEditBox_InvoiceDate as the date.
                        gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(RetLastPurchasePriceForSoodLIFO(TempInvoice_Data.InvoiceItem[i].ProductId, maskedEditBox_InvoiceDate.Text).ToString()));


                        //fill vaseteh column
                        System.Data.DataSet ds = new System.Data.DataSet();
                        // The Vaseteh value list is cleared and rebuilt for every item. The query
                        // returns active customers flagged Vaseteh, so each item costs one query
                        // and the list ends up matching the database at the last item.
                        ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 )  AND (IsActive=1) ");

                        gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
                        // Entry 0 is a placeholder with value 0 used for items without an
                        // intermediary; customer entries follow with CustomerName as text and
                        // CustomerId as value.
                        gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);

                        for (int v = 0; v < ds.Tables["Customer"].Rows.Count; v++)
                        {
                            gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(Convert.ToString(ds.Tables["Customer"].Rows[v]["CustomerName"]), Convert.ToString(ds.Tables["Customer"].Rows[v]["CustomerName"]), Convert.ToInt32(ds.Tables["Customer"].Rows[v]["CustomerId"]));
                        }

                        ds = null;

                        // VasetehId is copied as is; 0 or less selects the placeholder branch
                        // below.
                        gridEX1.SetValue("VasetehId", TempInvoice_Data.InvoiceItem[i].VasetehId);

                        // With a positive VasetehId the cell shows the customer's first and last
                        // name joined by a space. That text is built separately from the
                        // CustomerName used in the value list.
                        if (TempInvoice_Data.InvoiceItem[i].VasetehId > 0)
                        {
                            CustomerData cus = m_CustomerDA.GetById(TempInvoice_Data.InvoiceItem[i].VasetehId);
                            gridEX1.SetValue("Vaseteh", cus.FirstName + " " + cus.LastName);

                        }
                        else
                        {
                            // Index 0 is always the placeholder, because it is added right after
                            // the list is cleared.
                            gridEX1.SetValue("Vaseteh", gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
                        }

                        // SahmVaseteh is normalised with FixedMyNumber, while Porsant is copied as
                        // it is.
                        gridEX1.SetValue("SahmVaseteh", m_CommonDA.FixedMyNumber(TempInvoice_Data.InvoiceItem[i].SahmVaseteh.ToString()));
                        gridEX1.SetValue("Porsant", TempInvoice_Data.InvoiceItem[i].Porsant);

                        // TheAnbar must be loaded on the item, since its name is read directly.
                        gridEX1.SetValue("AnbarName", TempInvoice_Data.InvoiceItem[i].TheAnbar.AnbarName);
                        gridEX1.SetValue("AvePurchasePrice", TempInvoice_Data.InvoiceItem[i].AvePurchasePrice);

                        //version2 
                        if (mych == 'Z')  //hazineh zayeat
                        {
                            // In mode 'Z' the account columns take the product's own
                            // SarfaslIdForHazinehZayeat when it is non-zero. Otherwise they take
                            // the account found by the fixed code, which the comment beside it
                            // names.
                            SarfaslDA m_SarfaslDA = new SarfaslDA();

                            if (TempInvoice_Data.InvoiceItem[i].TheProduct.SarfaslIdForHazinehZayeat == 0)
                            {
                                SarfaslDATA theSarfaslDATAForHazinehZayeat = m_SarfaslDA.GetSarfaslByCode("6010006"); //هزينه هاي سربار متفرقه صنعتي

                                // Both the account id and its name are written, so the row carries
                                // the name without another lookup.
                                gridEX1.SetValue("SarfaslIdForHazinehZayeat", theSarfaslDATAForHazinehZayeat.SarfaslId);
                                gridEX1.SetValue("SarfaslNameForHazinehZayeat", theSarfaslDATAForHazinehZayeat.SarfaslName);

                            }
                            else
                            {
                                SarfaslDATA theSarfaslDATAForHazinehZayeat = m_SarfaslDA.GetById(TempInvoice_Data.InvoiceItem[i].TheProduct.SarfaslIdForHazinehZayeat);

                                gridEX1.SetValue("SarfaslIdForHazinehZayeat", theSarfaslDATAForHazinehZayeat.SarfaslId);
                                gridEX1.SetValue("SarfaslNameForHazinehZayeat", theSarfaslDATAForHazinehZayeat.SarfaslName);

                            }
                        }//if(mych=='Z')  //هزينه زائه

                        //version2 
                        if (mych == 'Q')  //هزينه مصرفي
                        {
                            // Mode 'Q' repeats the 'Z' choice using the product's
                            // SarfaslIdForMasrafi and the Masrafi columns. Both branches assume
                            // the lookup returns an object.
                            SarfaslDA m_SarfaslDA = new SarfaslDA();

                            if (TempInvoice_Data.InvoiceItem[i].TheProduct.SarfaslIdForMasrafi == 0)
                            {
                                SarfaslDATA theSarfaslDATAForMasrafi = m_SarfaslDA.GetSarfaslByCode("6010006"); //هزينه هاي سربار متفرقه صنعتي

                                gridEX1.SetValue("SarfaslIdForMasrafi", theSarfaslDATAForMasrafi.SarfaslId);
                                gridEX1.SetValue("SarfaslNameForMasrafi", theSarfaslDATAForMasrafi.SarfaslName);

                            }
                            else
                            {
                                SarfaslDATA theSarfaslDATAForMasrafi = m_SarfaslDA.GetById(TempInvoice_Data.InvoiceItem[i].TheProduct.SarfaslIdForMasrafi);

                                gridEX1.SetValue("SarfaslIdForMasrafi", theSarfaslDATAForMasrafi.SarfaslId);
                                gridEX1.SetValue("SarfaslNameForMasrafi", theSarfaslDATAForMasrafi.SarfaslName);

                            }
                        }//هزينه مصرفي

                    }//for (int i = 0; i < TempInvoice_Data.InvoiceItem.Count; i++)

                    //انتخاب آخرين سطر
                    gridEX1.Row = gridEX1.RowCount - 1;

                }//if (ShowForm.MyDestInvoice_Data != null)

            }//if (ShowForm.ShowDialog() == DialogResult.OK)

        }//SelectProductFromHavaleh_Click

        private void button_EnteghlVajhNaghd_MouseHover(object sender, EventArgs e)
        {
        }

        private void button_EnteghlVajhNaghd_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lets through only digits and backspace (character code 8). char.IsNumber also counts
        /// digits from other scripts as numbers, so those keys pass as well.
        /// </summary>
        private void textBox_RFID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the key handled stops it from reaching the text box.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// On Return, resolves the typed card number to a customer and loads that customer into the
        /// form. The card must exist and be active, and a customer must be linked to it, and each
        /// failed check writes its own message to label_RFID_Message. The three failure branches
        /// and the success path then put focus in gridEX1. They use the ProductCode column of the
        /// last row when this machine's FewOneAtInvoice default is on, and otherwise the Few column
        /// of the current row.
        /// </summary>
        private void textBox_RFID_KeyDown(object sender, KeyEventArgs e)
        {


            // Keys other than Return are ignored, so typing alone never triggers a lookup.
            if (e.KeyCode == Keys.Return)
            {

                CustomerRFIDDA MycustomerRFIDDA = new CustomerRFIDDA();

                // An empty or '0' entry clears the box and returns without touching the message
                // label or focus.
                if (textBox_RFID.Text == "0" || textBox_RFID.Text.Trim() == "")
                {
                    textBox_RFID.Text = "";
                    return;
                }

                // The trimmed text is the key both for this card lookup and for the customer
                // lookup below.
                CustomerRFIDDATA mycustomerRFIDDATA = MycustomerRFIDDA.GetById(textBox_RFID.Text.Trim());
                if (mycustomerRFIDDATA != null)
                {
                    if (mycustomerRFIDDATA.IsActive)
                    {
                        //rfid is active
                        int CustomerId = m_CustomerDA.GetCustomerIdByRFID(textBox_RFID.Text.Trim());

                        // A customer id of 0 or less means no customer is linked to the card and
                        // leads to the not-found branch.
                        if (CustomerId > 0)
                        {
                            CustomerData CustomerData = m_CustomerDA.GetById(CustomerId);

                            // If the customer record comes back null, nothing else happens: no
                            // message, no focus move, no field change.
                            if (CustomerData != null)
                            {
                                label_RFID_Message.Text = "کارت شناسایی شد ";
                                // Update() repaints the label at once, before the slower database
                                // calls that follow.
                                label_RFID_Message.Update();

                                // Setting SelectedValue selects the customer in the combo box, and
                                // any change handlers on it run before the code continues.
                                comboBox_Customer.SelectedValue = CustomerData.CustomerId;

                                // The balance sign picks the side label: empty for zero, one word
                                // for positive, another for negative. The numeric box gets the
                                // absolute value, so -250 shows as 250 with the negative-side
                                // word.
                                decimal MandehHesab = m_CustomerDA.RetMandehHesabWithForiNesiyeh(CustomerData.CustomerId);

                                if (MandehHesab == 0)
                                {
                                    this.label_BedBesMandehHesab.Text = "";
                                }

                                if (MandehHesab > 0)
                                {
                                    this.label_BedBesMandehHesab.Text = "بدهكار";
                                }

                                if (MandehHesab < 0)
                                {
                                    this.label_BedBesMandehHesab.Text = "بستانكار";
                                }

                                this.numericEditBox_MandehHesab.Value = Math.Abs(MandehHesab);

                                // Code, address, office phone and mobile are copied straight from
                                // the customer record, replacing whatever the boxes held.
                                this.textBox_CustomerCode.Text = CustomerData.CustomerCode;
                                this.textBox_Address.Text = CustomerData.Address;
                                this.textBox_OfficeTel.Text = CustomerData.OfficeTel;
                                this.textBox_OfficeMobile.Text = CustomerData.OfficeMobile;


                                //version2
                                int RFIDDiscountPercentKolliType;
                                // Only modes 'S' and 'D' set the discount percent from the card.
                                if (mych == 'S' || mych == 'D')
                                {
                                    
                                    // A setting of 0 uses the shared RFIDHedyehPercentDiscount
                                    // value; any other value uses the card's own TakhfifPersent.
                                    RFIDDiscountPercentKolliType = m_SoftwareSettingDA.GetIdByName("RFIDDiscountPercentKolliType");

                                    if (RFIDDiscountPercentKolliType == 0)  //درصد تخفيف برچسب هديه بر مبناي تنظيمات بخش تنظيمات بخش فروش
                                    {
                                        decimal Temp = m_SoftwareSettingDA.GetDecimalByName("RFIDHedyehPercentDiscount");
                                        textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber(Temp.ToString());
                                    }
                                    else
                                    {
                                        textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber(mycustomerRFIDDATA.TakhfifPersent.ToString());

                                    }
                                }

                                // _DiscountWithRFID is set for every mode once a customer is
                                // loaded, including modes that skipped the discount box above.
                                this._DiscountWithRFID = true;

                                // The per-machine default is looked up by the trimmed, lowercased
                                // name from Dns.GetHostName, so each workstation keeps its own
                                // choice.
                                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") == true)
                                {
                                    gridEX1.Select();
                                    // Moving to the last row and the ProductCode column readies
                                    // the grid for entering a new product code.
                                    gridEX1.Row = gridEX1.RowCount - 1;
                                    gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;

                                }
                                else
                                {
                                    gridEX1.Select();
                                    // Without that default only the column changes and the current
                                    // row is kept.
                                    gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;
                                }


                                // The grid, date and description stay disabled while the combo box
                                // shows no customer text, except in modes 'Z' and 'Q', which work
                                // without one.
                                if (comboBox_Customer.Text.Trim() == "" && mych != 'Z' && mych != 'Q') //  هزينه زايد يا هزينه مصرفي
                                {
                                    gridEX1.Enabled = false;
                                    maskedEditBox_InvoiceDate.Enabled = false;
                                    textBox_InvoiceDescription.Enabled = false;
                                }
                                else
                                {
                                    gridEX1.Enabled = true;
                                    maskedEditBox_InvoiceDate.Enabled = true;
                                    textBox_InvoiceDescription.Enabled = true;
                                }

                                decimal LastPhiForosh;
                                // In edit mode (myeditType 1) the grid and header fields are
                                // locked, overriding the enabling done just above.
                                if (myeditType == 1)//Edit
                                {
                                    gridEX1.Enabled = false;
                                    toolStripTextBox1.ReadOnly = true;
                                    maskedEditBox_InvoiceDate.ReadOnly = true;
                                    textBox_InvoiceDescription.ReadOnly = true;
                                    checkBox_Vaseteh.Enabled = false;
                                    comboBox_Shift.Enabled = false;

                                }
                                else if (m_SoftwareSettingDA.GetBoolByName("LastPhiForoshProInvoice") == true && mych == 'F')
                                {
                                    // In mode 'F' with LastPhiForoshProInvoice on, each row except
                                    // the last gets the last sale price of its warehouse and
                                    // product to this customer. The current row is saved because
                                    // the loop moves gridEX1.Row.
                                    int PreRow = gridEX1.Row;

                                    for (int i = 0; i < gridEX1.RowCount - 1; i++)
                                    {
                                        gridEX1.Row = i;

                                        // Rows whose AnbarId or ProductId cell is null are
                                        // skipped.
                                        if (gridEX1.GetValue("AnbarId") != null && gridEX1.GetValue("ProductId") != null)
                                        {
                                            int AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                                            int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));

                                            //version 2
                                            LastPhiForosh = m_InvoiceDA.FindLastPhiForoshForCustomer(AnbarId, ProductId, Convert.ToInt32(comboBox_Customer.SelectedValue));
                                            gridEX1.SetValue("LastPhiForosh", m_CommonDA.FixedMyNumber(LastPhiForosh.ToString()));

                                        }

                                    }

                                    // Restoring the saved row puts the selection back where the
                                    // user left it.
                                    gridEX1.Row = PreRow;
                                }


                                // Attaches the customer to the data object for the current mode:
                                // my_PreInvoiceDATA for 'A' and 'P', my_SpeedInvoiceDATA for 'S'
                                // and 'D', and my_InvoiceDATA for 'F', 'K', 'R', 'X' and 'Y'.
                                // Modes 'Z' and 'Q' attach none, and letters not listed do
                                // nothing.
                                switch (mych)
                                {
                                    case 'A':
                                        {
                                            my_PreInvoiceDATA.theCustomer = CustomerData;
                                            break;
                                        }
                                    case 'F':
                                        {
                                            my_InvoiceDATA.theCustomer = CustomerData;
                                            break;
                                        }
                                    case 'P':
                                        {
                                            my_PreInvoiceDATA.theCustomer = CustomerData;
                                            break;
                                        }
                                    case 'S':
                                        {
                                            my_SpeedInvoiceDATA.theCustomer = CustomerData;
                                            break;
                                        }
                                    //version2: ثبت فاکتور برچسب هديه و آسيب ديده
                                    case 'K':
                                        {
                                            my_InvoiceDATA.theCustomer = CustomerData;
                                            break;
                                        }
                                    //version2: ثبت فاکتور برچسب هديه و آسيب ديده
                                    case 'D':
                                        {
                                            my_SpeedInvoiceDATA.theCustomer = CustomerData;
                                            break;
                                        }
                                    case 'R':  //تبديل بصورت نقد
                                        {
                                            my_InvoiceDATA.theCustomer = CustomerData;
                                            break;
                                        }
                                    case 'Z':  //هزينه زايد
                                        {
                                            break;
                                        }
                                    case 'Q':  //هزينه مصرفي
                                        {
                                            break;
                                        }
                                    // In mode 'X', when the kit includes ProductSerial, the serial
                                    // list is emptied and the serial cell of every row except the
                                    // last is blanked. No serial selection is left behind after
                                    // the customer changes, and the current row is restored
                                    // afterwards.
                                    case 'X':  //برگشت از فروش
                                        {
                                            my_InvoiceDATA.theCustomer = CustomerData;

                                            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                                            {
                                                my_InvoiceDATA.TheProduct_SerialList.Clear();

                                                int PreRowSerial = gridEX1.Row;

                                                for (int r = 0; r < gridEX1.RowCount - 1; r++)
                                                {
                                                    gridEX1.Row = r;
                                                    gridEX1.SetValue("ProductSerial", "");
                                                }

                                                gridEX1.Row = PreRowSerial;
                                            }
                                            break;
                                        }
                                    // Mode 'Y' repeats the 'X' handling step for step.
                                    case 'Y':  //برگشت از فروش
                                        {
                                            my_InvoiceDATA.theCustomer = CustomerData;

                                            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                                            {
                                                my_InvoiceDATA.TheProduct_SerialList.Clear();

                                                int PreRowSerial = gridEX1.Row;

                                                for (int r = 0; r < gridEX1.RowCount - 1; r++)
                                                {
                                                    gridEX1.Row = r;
                                                    gridEX1.SetValue("ProductSerial", "");
                                                }

                                                gridEX1.Row = PreRowSerial;
                                            }
                                            break;
                                        }

                                }//switch (mych)

                            }//if(CustomerData!=null)

                        }//if(CustomerId>0)
                        else
                        {
                            // Reached when the card is active but no customer id above 0 is linked
                            // to it; the customer fields keep their previous values.
                            label_RFID_Message.Text = "طرف حساب مرتبط با این کارت یافت نشد ";
                            label_RFID_Message.Update();

                            // Same focus rule as the success path, so the cashier can keep
                            // entering items.
                            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") == true)
                            {
                                gridEX1.Select();
                                gridEX1.Row = gridEX1.RowCount - 1;
                                gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                            }
                            else
                            {
                                gridEX1.Select();
                                gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;
                            }

                        }
                    }//if (mycustomerRFIDDATA.IsActive)
                    else
                    {
                        // An inactive card gets only the message and the focus move, and no
                        // customer data is loaded.
                        label_RFID_Message.Text = "کارت غیر فعال است ";
                        label_RFID_Message.Update();

                        if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") == true)
                        {
                            gridEX1.Select();
                            gridEX1.Row = gridEX1.RowCount - 1;
                            gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                        }
                        else
                        {
                            gridEX1.Select();
                            gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;
                        }
                    }

                }
                else
                {
                    // The card lookup returned null, so the typed number matches no stored card.
                    label_RFID_Message.Text = "کارت شناسایی نشد ";
                    label_RFID_Message.Update();

                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") == true)
                    {
                        gridEX1.Select();
                        gridEX1.Row = gridEX1.RowCount - 1;
                        gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                    }
                    else
                    {
                        gridEX1.Select();
                        gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;
                    }
                }
            }
        }//private void textBox_RFID_KeyDown(object sender, KeyEventArgs e)

        /// <summary>
        /// Shows the caller-id log list modally; nothing is read back from it after it closes.
        /// </summary>
        private void CallerIdReport_Click(object sender, EventArgs e)
        {
            CallerIdLogList CallerIdLogListForm = new CallerIdLogList();

            CallerIdLogListForm.ShowDialog();

            return;



        }

        private void button_Line1_Click(object sender, EventArgs e)
        {
            if (Line1NumbersOfCallerId > 0 && Line1CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line1CallerIdLodId;

                // TelCustomer is shared by all the line handlers, so it holds the customer of
                // whichever line was clicked last.
                TelCustomer = m_CustomerDA.GetById(Line1CustomerId);

                // The first assignment replaces the label text, and the next two append with a
                // newline, giving three lines.
                label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                label_CustomerCallerId.Text += "\n" + "آدرس : " + TelCustomer.Address;
                label_CustomerCallerId.Text += "\n" + "کد اشتراک : " + TelCustomer.CustomerCode;
            }

        }

        /// <summary>
        /// Same steps as button_Line1_Click, reading the Line2 fields.
        /// </summary>
        private void button_Line2_Click(object sender, EventArgs e)
        {
            if (Line2NumbersOfCallerId > 0 && Line2CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line2CallerIdLodId;

                TelCustomer = m_CustomerDA.GetById(Line2CustomerId);

                label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                label_CustomerCallerId.Text += "\n" + "آدرس : " + TelCustomer.Address;
                label_CustomerCallerId.Text += "\n" + "کد اشتراک : " + TelCustomer.CustomerCode;
            }
        }

        /// <summary>
        /// Same steps for the Line3 fields; a click replaces whichever line was active before.
        /// </summary>
        private void button_Line3_Click(object sender, EventArgs e)
        {
            if (Line3NumbersOfCallerId > 0 && Line3CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line3CallerIdLodId;

                TelCustomer = m_CustomerDA.GetById(Line3CustomerId);

                label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                label_CustomerCallerId.Text += "\n" + "آدرس : " + TelCustomer.Address;
                label_CustomerCallerId.Text += "\n" + "کد اشتراک : " + TelCustomer.CustomerCode;
            }
        }

        /// <summary>
        /// Same steps for the Line4 fields, again guarded by both values being above 0.
        /// </summary>
        private void button_Line4_Click(object sender, EventArgs e)
        {
            if (Line4NumbersOfCallerId > 0 && Line4CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line4CallerIdLodId;

                TelCustomer = m_CustomerDA.GetById(Line4CustomerId);

                label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                label_CustomerCallerId.Text += "\n" + "آدرس : " + TelCustomer.Address;
                label_CustomerCallerId.Text += "\n" + "کد اشتراک : " + TelCustomer.CustomerCode;
            }
        }

        /// <summary>
        /// Same steps for the Line5 fields, resetting TelCustomer and the label.
        /// </summary>
        private void button_Line5_Click(object sender, EventArgs e)
        {
            if (Line5NumbersOfCallerId > 0 && Line5CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line5CallerIdLodId;

                TelCustomer = m_CustomerDA.GetById(Line5CustomerId);

                label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                label_CustomerCallerId.Text += "\n" + "آدرس : " + TelCustomer.Address;
                label_CustomerCallerId.Text += "\n" + "کد اشتراک : " + TelCustomer.CustomerCode;
            }
        }

        /// <summary>
        /// Same steps for the Line6 fields.
        /// </summary>
        private void button_Line6_Click(object sender, EventArgs e)
        {
            if (Line6NumbersOfCallerId > 0 && Line6CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line6CallerIdLodId;

                TelCustomer = m_CustomerDA.GetById(Line6CustomerId);

                label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                label_CustomerCallerId.Text += "\n" + "آدرس : " + TelCustomer.Address;
                label_CustomerCallerId.Text += "\n" + "کد اشتراک : " + TelCustomer.CustomerCode;
            }
        }

        /// <summary>
        /// Same steps for the Line7 fields.
        /// </summary>
        private void button_Line7_Click(object sender, EventArgs e)
        {
            if (Line7NumbersOfCallerId > 0 && Line7CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line7CallerIdLodId;

                TelCustomer = m_CustomerDA.GetById(Line7CustomerId);

                label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                label_CustomerCallerId.Text += "\n" + "آدرس : " + TelCustomer.Address;
                label_CustomerCallerId.Text += "\n" + "کد اشتراک : " + TelCustomer.CustomerCode;
            }
        }

        /// <summary>
        /// Same steps for the Line8 fields, the last of the eight line handlers.
        /// </summary>
        private void button_Line8_Click(object sender, EventArgs e)
        {
            if (Line8NumbersOfCallerId > 0 && Line8CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line8CallerIdLodId;

                TelCustomer = m_CustomerDA.GetById(Line8CustomerId);

                label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                label_CustomerCallerId.Text += "\n" + "آدرس : " + TelCustomer.Address;
                label_CustomerCallerId.Text += "\n" + "کد اشتراک : " + TelCustomer.CustomerCode;
            }
        }
    }
}
