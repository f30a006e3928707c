/*
 * Keeps the invoice line grid consistent while the user moves between rows and edits prices. When
 * the current row changes, a row with a product gets defaults for any empty numeric cell.
 * SahmVaseteh and Porsant are locked or unlocked from the row's VasetehId and the current user's
 * rights. A row without a product is deleted, and a product or customer picture is shown in the
 * side panel. CellsChangesAfterChangePrice rebuilds a row's money cells in a fixed order:
 * sub-total, discount, Maliat and Avarez, totals, per-unit cost and commission, branching on the
 * form-level character mych and on settings. Every numeric read maps '/' to '.' before conversion.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Janus.Windows.GridEX;
using Kiccc.Ing.PcPos;
using Telbelor.DA;
using System.IO;
using Telbelor.Model.Data;
using System.Drawing.Printing;
using System.Xml.XPath;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Only forwards to mySetting; the button has no other handling in this handler.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            mySetting();
        }
        private void gridEX1_SelectionChanged(object sender, EventArgs e)
        {

            // Defaults are filled only on rows that already hold a product. Later arithmetic calls
            // ToString on these cells, so an empty one would throw and end the recalculation in
            // its catch, leaving the totals part-done.
            if (gridEX1.GetValue("ProductId") != null)
            {


                // Few is empty only on a row not yet filled in, so CheckMazadKasriColumn runs just
                // on that first visit and not on every selection change.
                if (gridEX1.GetValue("Few") == null)
                {

                    gridEX1.SetValue("Few", 0);
                    CheckMazadKasriColumn();
                }
                if (gridEX1.GetValue("UOM2Value") == null)
                {

                    gridEX1.SetValue("UOM2Value", 0);
                }
                if (gridEX1.GetValue("Price") == null)
                {

                    gridEX1.SetValue("Price", 0);
                }


                if (gridEX1.GetValue("PhiForoshInKharidInvoice") == null)
                {

                    gridEX1.SetValue("PhiForoshInKharidInvoice", 0);
                }

                if (gridEX1.GetValue("DiscountPercent") == null)
                {

                    gridEX1.SetValue("DiscountPercent", 0);

                }


                if (gridEX1.GetValue("DiscountValue") == null)
                {

                    gridEX1.SetValue("DiscountValue", 0);
                }


                if (gridEX1.GetValue("SahmVaseteh") == null)
                {

                    gridEX1.SetValue("SahmVaseteh", 0);
                }


                if (gridEX1.GetValue("Maliat") == null)
                {

                    gridEX1.SetValue("Maliat", 0);
                }
                if (gridEX1.GetValue("Avarez") == null)
                {

                    gridEX1.SetValue("Avarez", 0);
                }
                if (gridEX1.GetValue("MohlatTasviyeh") == null)
                {

                    gridEX1.SetValue("MohlatTasviyeh", 0);
                }
                if (gridEX1.GetValue("Vazn") == null)
                {

                    gridEX1.SetValue("Vazn", 0);
                }
                if (gridEX1.GetValue("FewBox") == null)
                {

                    gridEX1.SetValue("FewBox", 0);
                }
                if (gridEX1.GetValue("ArzBoresh") == null)
                {

                    gridEX1.SetValue("ArzBoresh", 0);
                }
                // Arz, Tool and ProductArea default to 1 rather than 0 because they multiply the
                // quantity. With Few 3, Tool 1 and Arz 1 the area is 3 and the sub-total is 3 ×
                // Price, while a zero would wipe the sub-total.
                if (gridEX1.GetValue("Arz") == null)
                {

                    gridEX1.SetValue("Arz", 1);
                }
                if (gridEX1.GetValue("Tool") == null)
                {

                    gridEX1.SetValue("Tool", 1);
                }
                if (gridEX1.GetValue("ProductArea") == null)
                {

                    gridEX1.SetValue("ProductArea", 1);
                }
            }


            // A VasetehId of 0 locks both share columns. A nonzero id unlocks them only for users
            // with EditSahmeVasetehInInvoice or SuperVisor, and for anyone else the columns keep
            // whatever EditType the previous row left.
            if (gridEX1.GetValue("VasetehId") != null)
            {
                if (Convert.ToDecimal(gridEX1.GetValue("VasetehId")) == 0)
                {
                    gridEX1.RootTable.Columns["SahmVaseteh"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["Porsant"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                }
                else
                {
                    if (HomePage.CurrentUser_Data.EditSahmeVasetehInInvoice || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        gridEX1.RootTable.Columns["SahmVaseteh"].EditType = Janus.Windows.GridEX.EditType.Default;
                        gridEX1.RootTable.Columns["Porsant"].EditType = Janus.Windows.GridEX.EditType.Default;
                    }
                }

            }


            // A row with no product counts as empty. It is removed, and the cursor jumps to the
            // ProductCode cell of the last remaining row so entry resumes there, while the unit
            // list and the picture are cleared.
            if (gridEX1.GetValue("ProductId") == null)
            {

                // Only record rows are deleted; other row types are left alone, and no row is
                // deleted when there is no current row.
                if (gridEX1.CurrentRow != null && gridEX1.CurrentRow.RowType == RowType.Record)
                {
                    gridEX1.CurrentRow.Delete();
                    // RowCount is read after the delete, so RowCount - 1 points at the last row
                    // that still exists.
                    gridEX1.Row = gridEX1.RowCount - 1;
                    gridEX1.Col = gridEX1.CurrentRow.Cells["ProductCode"].Column.Index;
                    gridEX1.Select();
                }

                gridEX1.RootTable.Columns["UOMName"].ValueList.Clear();
                panel_ProductImage.Visible = false;
                
            }

            // Created on the first selection change if the field is still null, and reused
            // afterwards.
            if (m_MyPcDefaultDA == null)
            {
                m_MyPcDefaultDA = new MyPcDefaultDA();
            }
            // The picture lookup tries the product's own picture first. Without one it falls back
            // to the picture of the customer whose id is in VasetehId. The panel is hidden when
            // neither exists or the feature is off.
            if (ShowImageOfProductInInvoice)
            {
                if (gridEX1.GetValue("ProductId") != null)
                {
                    byte[] TheProductPicture = m_ProductDA.GetProductPictureById(Convert.ToInt32(gridEX1.GetValue("ProductId")));
                    if (TheProductPicture != null)
                    {
                        panel_ProductImage.Visible = true;
                        // Image.FromStream needs its stream kept open for the lifetime of the
                        // image, so mStream is not disposed here.
                        MemoryStream mStream = new MemoryStream(TheProductPicture);
                        pictureBox_ProductImage.Image = System.Drawing.Image.FromStream(mStream);

                    }
                    else
                    {
                        // Convert.ToInt32 returns 0 for a null cell, so a row with no VasetehId
                        // falls into the hidden-panel branch.
                        int CustomerId = Convert.ToInt32(gridEX1.GetValue("VasetehId"));
                        if (CustomerId > 0)
                        {
                            byte[] ThecustomerPicture = m_CustomerDA.GetCustomerPicture(CustomerId);
                            if (ThecustomerPicture != null)
                            {
                                panel_ProductImage.Visible = true;
                                MemoryStream mStream = new MemoryStream(ThecustomerPicture);
                                pictureBox_ProductImage.Image = System.Drawing.Image.FromStream(mStream);
                            }
                            else
                            {
                                panel_ProductImage.Visible = false;
                            }
                        }
                        else
                        {
                            panel_ProductImage.Visible = false;
                        }
                    }

                }
            }
            else
            {
                panel_ProductImage.Visible = false;
            }
        }
        /// <summary>
        /// Recomputes every derived money cell of the current row after its price, quantity or size
        /// changes. myProduct_Anbar is used only for the product's VasetehPercent. Any exception is
        /// swallowed, so cells already written before the failure keep their new values and later
        /// ones keep their old values.
        /// </summary>
        private void CellsChangesAfterChangePrice(Product_AnbarDATA myProduct_Anbar)
        {
            try
            {
                object ObjPrice = gridEX1.GetValue("Price");
                // An empty price zeroes only the three totals and returns. SubTotalPrice,
                // DiscountValue, Maliat and Avarez keep their previous values.
                if (ObjPrice == null)
                {
                    gridEX1.SetValue("TotalBeforMaliatAvarez",0);
                    gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", 0);
                    gridEX1.SetValue("TotalPrice", 0);
                    return;
                }
                if (ObjPrice.ToString() == "")
                {
                    gridEX1.SetValue("TotalBeforMaliatAvarez", 0);
                    gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", 0);
                    gridEX1.SetValue("TotalPrice", 0);
                    return;
                }
                // The result is discarded; the call only checks the price. A non-numeric price
                // throws here and reaches the catch before any cell has been changed.
                Convert.ToDecimal(ObjPrice.ToString().Replace('/', '.'));
                int TheProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                // The product is re-read on every call and kept in ProData_Current. The tax,
                // discount and per-unit steps below read their rates from it, and an unknown id
                // returns without touching the row.
                ProData_Current = m_ProductDA.GetById(TheProductId);
                if (ProData_Current == null)
                {

                    return;
                }
               // A price above MaxPriceInvoice asks for confirmation; any answer but Yes sets it
               // back to MaxPriceInvoice.
               if( m_SoftwareSettingDA.GetBoolByName("MaxPriceInvoiceCheck") && Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'))> m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice"))
               {
                   if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\n قیمت کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟"," ","بله", "خیر", "", MessageBoxButtons.YesNo,MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)!=DialogResult.Yes)
                       gridEX1.SetValue("Price", m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice"));

               }

                // In this branch the quantity is billed by time: sub-total = hours × Few × Price,
                // with the hours taken from the FirstTime and EndTime cells in "HH:mm" form.
                if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                {
                    // This starts at 1 so that a missing or malformed time string, caught below,
                    // still bills Few × Price as if one hour had passed.
                    decimal HourMajaziParking = 1;
                    #region HourMajaziParking
                    try
                    {
                        string FirstTime_Str = Convert.ToString(gridEX1.GetValue("FirstTime"));
                        decimal Hour1 = Convert.ToDecimal(FirstTime_Str.Substring(0, 2));
                        decimal Min1 = Convert.ToDecimal(FirstTime_Str.Substring(3, 2));

                        // An hour above 23 resets the whole time to "00:00", while a minute above
                        // 59 keeps the hour and zeroes the minutes. For example, "25:30" becomes
                        // "00:00" and "10:75" becomes "10:00", and the cell is rewritten with the
                        // corrected text.
                        if (Hour1 > 23)
                        {
                            FirstTime_Str = "00:00";
                            gridEX1.SetValue("FirstTime", FirstTime_Str);
                        }

                        if (Min1 > 59)
                        {
                            FirstTime_Str = FirstTime_Str.Substring(0, 2) + ":00";
                            gridEX1.SetValue("FirstTime", FirstTime_Str);
                        }

                        string EndTime_Str = Convert.ToString(gridEX1.GetValue("EndTime"));
                        decimal Hour2 = Convert.ToDecimal(EndTime_Str.Substring(0, 2));
                        decimal Min2 = Convert.ToDecimal(EndTime_Str.Substring(3, 2));

                        if (Hour2 > 23)
                        {
                            EndTime_Str = "00:00";
                            gridEX1.SetValue("EndTime", EndTime_Str);
                        }

                        if (Min2 > 59)
                        {
                            EndTime_Str = EndTime_Str.Substring(0, 2) + ":00";
                            gridEX1.SetValue("EndTime", EndTime_Str);
                        }


                        TimeSpan time1 = TimeSpan.Parse(FirstTime_Str);
                        TimeSpan time2 = TimeSpan.Parse(EndTime_Str);
                        HourMajaziParking = Convert.ToDecimal((time2 - time1).TotalHours);
                        // A negative span means the end time is past midnight. The start is then
                        // placed on today and the end on tomorrow, so 22:00 to 02:00 gives 4 hours
                        // instead of -20.
                        if (HourMajaziParking < 0)
                        {
                            DateTime Today = DateTime.Now;
                            DateTime Tommorow = Today.AddDays(1);
                            DateTime Firstdate = new DateTime(Today.Year, Today.Month, Today.Day, Convert.ToInt32(FirstTime_Str.Substring(0, 2)), Convert.ToInt32(FirstTime_Str.Substring(3, 2)), 0);
                            DateTime EndDate = new DateTime(Tommorow.Year, Tommorow.Month, Tommorow.Day, Convert.ToInt32(EndTime_Str.Substring(0, 2)), Convert.ToInt32(EndTime_Str.Substring(3, 2)), 0);
                            HourMajaziParking = Convert.ToDecimal(EndDate.Subtract(Firstdate).TotalHours);
                        }
                        // TimeWork shows the total minutes for all units with a minute label
                        // appended. For example, 1.5 hours with Few 2 gives 60 × 1.5 × 2 = 180.
                        gridEX1.SetValue("TimeWork",m_CommonDA.FixedMyNumber( (60 * HourMajaziParking * Convert.ToDecimal(gridEX1.GetValue("Few"))).ToString()) + " دقیقه");
                    }
                    catch (Exception)
                    {    }
                    #endregion

                    // This line sits outside the inner try, so an empty Few or Price here throws
                    // to the outer catch and stops the recalculation.
                    gridEX1.SetValue("SubTotalPrice", HourMajaziParking * Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));



                }
                else//others
                {
                    // In this branch the quantity is an area, Few × Tool × Arz. With Few 2, Tool 3
                    // and Arz 0.5 the area is 3, and a Price of 1000 gives a sub-total of 3000.
                    // The sub-total uses the unformatted product, not the value written to
                    // ProductArea.
                    decimal ProAre = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                    gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(ProAre.ToString()));
                    gridEX1.SetValue("SubTotalPrice", ProAre * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                }
                // The default discount is DiscountPercent of the sub-total, so 10% of 3000 gives
                // 300. Only a row with FewInUOM of 1, mych of F, S or D, and a product with
                // ForceDiscountByValue replaces it with Few × the product's fixed DiscountValue.
                // For example, 2 units at 50 each give 100.
                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                decimal x1 = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                if (x1 == 1)
                {
                    if (mych == 'F' || mych == 'S' || mych == 'D')
                    {
                        if (ProData_Current.ForceDiscountByValue)
                        {
                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * ProData_Current.DiscountValue);
                        }
                        else
                        {
                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                        }

                    }
                    else
                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                }
                else
                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);

                // Maliat and Avarez are each a percent of the sub-total minus the discount. With
                // 3000 − 300 = 2700 and Maliat 9, Maliat becomes 243. They are forced to zero for
                // mych Z or Q and for products without Include_MaliatAvarez. For S, D and R they
                // are charged only when SetAvarezMaliatInFori is set.
                if (mych=='Z' || mych=='Q')
                {
                    gridEX1.SetValue("Maliat", 0);
                    gridEX1.SetValue("Avarez", 0);
                }
                else if (ProData_Current.Include_MaliatAvarez)
                {
                    if (mych == 'S' || mych == 'D' || mych == 'R')
                    {
                        if (SetAvarezMaliatInFori)
                        {
                            gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((ProData_Current.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                            gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((ProData_Current.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                         
                        }
                        else
                        {
                            gridEX1.SetValue("Maliat", 0);
                            gridEX1.SetValue("Avarez", 0);
                         
                        }
                    }
                    else
                    {
                        gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((ProData_Current.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                        gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((ProData_Current.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                       
                    }
                }
                else
                {
                    gridEX1.SetValue("Maliat", 0);
                    gridEX1.SetValue("Avarez", 0);
                 
                }

                // TotalPrice re-reads Maliat and Avarez from the grid, so it adds the values as
                // formatted by FixedMyNumber. With the figures above and Avarez 0 it is 3000 + 243
                // − 300 = 2943.
                gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                
                #region Set PhiTamamShodeh ATfterMaliat
                // Only for mych K, the cost per base unit after tax is computed as TotalPrice ÷
                // (Few × Tool × Arz) ÷ FewINUOM. For example, 2943 ÷ 2 ÷ 1 gives 1471.5. It is 0
                // when Few or FewINUOM is not positive, and a zero Tool or Arz throws, which skips
                // the display and commission steps that follow.
                if (mych == 'K')
                {
                    decimal PhiTamamShodeh = 0;
                    if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                    {
                        decimal FewInDesireUOM = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                        PhiTamamShodeh = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / FewInDesireUOM / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                    }
                    gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(PhiTamamShodeh.ToString()));
                }
                #endregion


                // The display receives whatever numericEditBox_GhabelePardakht currently holds;
                // this method does not update that box.
                WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
              
                #region Set Vaseteh And Porsant
                // An ImageIndex above 0 on the Vaseteh cell marks the row as carrying a broker
                // share. SahmVaseteh is then the product's VasetehPercent and Porsant is that
                // percent of TotalPrice, so 5% of 2943 is 147.15. Otherwise both are zeroed.
                if (gridEX1.CurrentRow.Cells["Vaseteh"].ImageIndex > 0)
                {
                    //گذاشتن سهم وساطت
                    gridEX1.SetValue("SahmVaseteh", m_CommonDA.FixedMyNumber(myProduct_Anbar.TheProduct.VasetehPercent.ToString()));
                    gridEX1.SetValue("Porsant", Convert.ToDecimal(gridEX1.GetValue("SahmVaseteh").ToString().Replace('/', '.')) / 100 * Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')));
                }
                else
                {
                    gridEX1.SetValue("SahmVaseteh", 0);
                    gridEX1.SetValue("Porsant", 0);
                }
                #endregion



            }
            catch (Exception)
            { }

        }
    }
}
