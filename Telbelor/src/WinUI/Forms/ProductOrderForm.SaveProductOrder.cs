/*
 * Saves the order being edited in the product order form when uiButton1 is clicked. It checks the
 * grid and the chosen customer, copies the grid rows into my_ProductOrderDATA, then inserts or
 * updates the order through m_ProductOrderDA depending on _NewMode. Rows are read by setting
 * gridEX1.Row and then reading the current row, and every loop over grid rows runs RowCount - 1
 * times, so the last grid row is never read or saved. After a successful insert the form prints,
 * emails and may clear the grid before starting a fresh order with a new number; after a
 * successful update it prints, emails and closes.
 */
#region using directives

using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Resources;
using System.Windows.Forms.Design;
using System.Windows.Forms.Layout;
using System.Security.Cryptography;


using System.Linq.Expressions;
using Telbelor.DA;

using Janus.Windows.GridEX;
using Newtonsoft.Json;
using Commander;
using System.IO.Ports;
using System.ServiceProcess;
using System.IO.Compression;

#endregion

namespace Telbelor.WinUI.Forms
{
    public partial class ProductOrderForm : Telbelor.WinUI.Forms.BaseForm1
    {

        #region Methods


        #region uiButton1_Click
        /// <summary>
        /// Each failed check returns early and leaves the form open; fields already copied into
        /// my_ProductOrderDATA before such a return stay set on it.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {

            #region اگر فاکتور خالی باشه و با کلیک روی دکمه ذخیره سازی

            // A count of one means the grid holds only the row that every loop below skips, so
            // there is nothing to save.
            if (gridEX1.RowCount == 1)
            {
                return;
            }
            #endregion

            #region چنانچه طرف حساب انتخاب نشده است
            if (comboBox_Customer.SelectedValue == null)
            {
                MessageBox.Show("لطفا یک طرف حساب انتخاب نمایید");
                return;
            }
            #endregion

            #region گرفتن مشخصات طرف حساب
            CustomerData viewCustomerData = new CustomerData();
            // The customer is reloaded by id instead of relying on the combo; a null result means
            // the record no longer exists and the save stops.
            viewCustomerData = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
            if (viewCustomerData == null)
            {
                MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            #endregion

            #region مشخصات فاکتور

            my_ProductOrderDATA.CustomerId = viewCustomerData.CustomerId;
            my_ProductOrderDATA.TheCustomer = viewCustomerData;
            my_ProductOrderDATA.OrderType = _OrderType;
            // The masked date text is converted by m_CommonDA.ShamsiToMiladi before it is compared
            // with the sanad date below.
            my_ProductOrderDATA.OrderDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_OrderDate.Text);
            bool IsOk = false;
            // DateOfFirstDaemiSanad runs before the comparison and sets IsOk through ref. An order
            // dated before the returned date is refused with a message; otherwise a true IsOk
            // still stops the save, with no message.
            if (my_ProductOrderDATA.OrderDate < m_SanadDA.DateOfFirstDaemiSanad(ref IsOk))
            {
                MessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                return;
            }
            else if (IsOk)
            {
                return;
            }


            #region فاکتور جايش تغيير پيدا كرده
            bool hasRowNegative = false;
            // Finds the first row with a negative total, a negative price or a quantity of zero or
            // less. Only whether such a row exists matters here; the rows themselves are removed
            // in the next block.
            for (int i = 0; i < gridEX1.RowCount - 1; i++)
            {
                gridEX1.Row = i;

                // TotalPrice is read from the cell and parsed as it is, while Price and Few are
                // read as text with each '/' turned into '.' before parsing, e.g. 12/5 becomes
                // 12.5.
                if (Convert.ToDecimal(gridEX1.CurrentRow.Cells["TotalPrice"].Value) < 0 ||
                    Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) < 0 ||
                    Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) <= 0)
                {
                    hasRowNegative = true;
                    break;
                }
            }
            if (hasRowNegative)
            {
                String Msg;
                Msg = "سطرهايي كه جمع مبلغ آنها منفی ميباشد ، حذف ميگردد.\n";
                Msg += "آيا ادامه ميدهيد؟";
                // OK deletes every offending row; any other answer cancels the whole save.
                if (MsgBox.ShowMessage(0, Msg, " ", "بله", "خیر", "",
                                                             MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                                                             MessageBoxDefaultButton.Button1,
                                                             MessageBoxOptions.RightAlign |
                                                             MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    for (int i = 0; i < gridEX1.RowCount - 1; i++)
                    {
                        gridEX1.Row = i;
                        if (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) < 0 ||
                            Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) < 0 ||
                            Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) <= 0)
                        {
                            gridEX1.CurrentRow.Delete();
                            // Deleting shifts the next row into index i, so i is stepped back to
                            // check that row too. For example, with rows 0 to 3 and row 1 deleted,
                            // the former row 2 is checked next as row 1.
                            i--;
                        }
                    }
                    gridEX1.Select();
                    // After the clean-up the grid is selected and moved to its last row before the
                    // focus column is chosen.
                    gridEX1.Row = gridEX1.RowCount - 1;

                    #region ستونی که فوکوس روي خواهد رفت
                    IList<Telbelor.Model.DTO.ListColumnDTO> ListColumnDTO =
                                            m_SetupNetDA.FindDTO(Telbelor.HomePage.CurrentUser_Data.UserId,
                                                                 "ProductList");
                    // The current user's first ProductList setting that is ProductCode or
                    // ProductName with HasShow false decides the column. A list with no match
                    // leaves the column unchanged, and an empty list falls back to ProductCode.
                    for (int j = 0; j < ListColumnDTO.Count; j++)
                    {
                        if (ListColumnDTO[j].Name == "ProductListProductCode" && ListColumnDTO[j].HasShow == false)
                        {
                            gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                            break;
                        }
                        if (ListColumnDTO[j].Name == "ProductListProductName" && ListColumnDTO[j].HasShow == false)
                        {
                            gridEX1.Col = gridEX1.RootTable.Columns["ProductName"].Index;
                            break;
                        }
                    }
                    if (ListColumnDTO.Count == 0)
                    {
                        gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                    }
                    #endregion

                   
                }
                else
                {
                    return;
                }

            }

          
            

            #endregion
            #endregion


			// اگر فاکتور خالی بود چيزي ذخير نميشود
            if (gridEX1.RowCount == 1)
            {
                // This check is needed again because the clean-up above may have deleted every row
                // that would be saved.
                return;
            }
            #region مشخصات فاکتور
            // Convert.ToInt32 throws if the order number box is empty or not numeric.
            my_ProductOrderDATA.OrderNumber = Convert.ToInt32(textBox_OrderNumber.Text);
            if (_NewMode)
            {
                // OrderTime is stamped only for a new order; an edited order keeps the time it
                // already has.
                my_ProductOrderDATA.OrderTime = m_CommonDA.CurrentTimeLong();
            }

            my_ProductOrderDATA.Description = textBox_Description.Text;
            #endregion


            #region پر کردن ليست فاکتور
            // The item list and both sums are reset so that a repeated save rebuilds them from the
            // grid instead of adding to an earlier result.
            my_ProductOrderDATA.TheProductOrderItem.Clear();
            my_ProductOrderDATA.SumMaliat = 0;
            my_ProductOrderDATA.SumAvarez = 0;
            my_ProductOrderDATA.TheProductOrderItem.Clear();

            for (int i = 0; i < gridEX1.RowCount - 1; i++)
            {
                gridEX1.Row = i;
                Telbelor.Model.Data.ProductOrderItemDATA ProductOrderItemData = new Telbelor.Model.Data.ProductOrderItemDATA();
                ProductOrderItemData.AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                // Each row makes two lookups, one for the anbar and one for the product, using the
                // ids stored in the grid row.
                ProductOrderItemData.TheAnbar = m_AnbarDA.GetById(ProductOrderItemData.AnbarId);
                ProductOrderItemData.ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                ProductOrderItemData.TheProduct = m_ProductDA.GetById(ProductOrderItemData.ProductId);
                // A null grid value becomes an empty string, so ToString is never called on null.
                if (gridEX1.GetValue("ProductCode") == null)
                {
                    ProductOrderItemData.ProductCode = "";
                }
                else
                {
                    ProductOrderItemData.ProductCode = gridEX1.GetValue("ProductCode").ToString();
                }
                ProductOrderItemData.BaseUOMId = Convert.ToInt32(gridEX1.GetValue("BaseUOMId"));
                ProductOrderItemData.UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                // TheUOM is written into without being created here; only its id and name come
                // from the grid.
                ProductOrderItemData.TheUOM.UOMId = ProductOrderItemData.UOMId;
                ProductOrderItemData.TheUOM.UOMName = gridEX1.GetValue("UOMName").ToString();
                ProductOrderItemData.FewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                ProductOrderItemData.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));

               



                ProductOrderItemData.Maliat = Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.'));
                // Formatting with N0 and parsing the result back rounds the value to a whole
                // number under the current culture, e.g. 1234.4 becomes "1,234" and then 1234. The
                // sums below add these rounded values.
                ProductOrderItemData.Maliat = Convert.ToDecimal(string.Format("{0:N0}", ProductOrderItemData.Maliat));
                ProductOrderItemData.Avarez = Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.'));
                ProductOrderItemData.Avarez = Convert.ToDecimal(string.Format("{0:N0}", ProductOrderItemData.Avarez));
                
                
                my_ProductOrderDATA.SumMaliat += ProductOrderItemData.Maliat;
                my_ProductOrderDATA.SumAvarez += ProductOrderItemData.Avarez;



            

                #region NEW MEDTHOD
                m_Product_AnbarDA.GetByAnbarIdProductId(ProductOrderItemData.AnbarId,ProductOrderItemData.ProductId);
                #endregion

                // Price and DiscountPercent keep their fractions, while SubTotalPrice,
                // DiscountValue and TotalPrice get the same N0 rounding as Maliat.
                ProductOrderItemData.Price = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                ProductOrderItemData.SubTotalPrice = Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.'));
                ProductOrderItemData.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", ProductOrderItemData.SubTotalPrice));
                ProductOrderItemData.DiscountPercent = Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'));
                ProductOrderItemData.DiscountValue = Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'));
                ProductOrderItemData.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", ProductOrderItemData.DiscountValue));
                ProductOrderItemData.TotalPrice = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
                ProductOrderItemData.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", ProductOrderItemData.TotalPrice));
                if (gridEX1.GetValue("Description") == null)
                {
                    ProductOrderItemData.Description = "";
                }
                else
                {
                    ProductOrderItemData.Description = gridEX1.GetValue("Description").ToString();
                }
                my_ProductOrderDATA.TheProductOrderItem.Add(ProductOrderItemData);
                
            }
            #endregion


            #region در حالت جديد بودن کد فاکتور عددی بزرگتر از فاکتور هاي قبلی
            // For an edit this is the id of the loaded order, and printing and email use it. For a
            // new order it is replaced by the id that Insert returns.
            int Id = my_ProductOrderDATA.ProductOrderId;
            #endregion
            if (_NewMode)
            {
                #region ثبت اطلاعات فاکتور جديد و صدور چاپ فاکتور
                // Insert returns the new id. A value of zero or less skips every step below with
                // no message and leaves the grid unchanged.
                Id = m_ProductOrderDA.Insert(my_ProductOrderDATA);
				// چنانچه فاکتور با موفقيت ذخيره شده
                if (Id > 0)
                {
					#region فرم صدور چاپ فاکتور و چاپ آن
                    my_ProductOrderDATA.ProductOrderId = Id;
                    // The result form is shown modally, so printing and email wait until it is
                    // closed.
                    InvoiceResultForm frm = new InvoiceResultForm(my_ProductOrderDATA);
                    frm.ShowDialog();
					
                    // The order is printed once per copy set in integerUpDown1, e.g. a value of 3
                    // calls PrintMyProductOrder three times.
                    int PrintNumber = Convert.ToInt32(integerUpDown1.Value);
                    if (checkBox_Print.Checked && PrintNumber > 0)
                    {
                        // فاکتور به تعداد خواسته شده چاپ مي شود
                        for (int i = 0; i < PrintNumber; i++)
                        {
                            PrintMyProductOrder(Id);
                        }
                    }
                    #endregion

					
					#region چنانچه کادر جمع برگزيده باشد فاکتور با ايميل ارسال مي گردد
                    if (checkBox_SendEmail.Checked)
                    {
                        // An empty email only brings up a warning; the order is already saved
                        // either way.
                        if (my_ProductOrderDATA.TheCustomer.Email != "")
                        {
							// فاکتور به ايميل ارسال مي گردد
                            EmailMyProductOrder(Id);
                        }
                        else
                        {
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n ایمیل طرف حساب فاکتور تنظیم نشده است ، جهت ارسال ایمیل باید \nدر قسمت مشخصات شخصی طرف حساب ، ایمیل را وارد نمایید"
                                                    , " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                    }
                    #endregion


					#region درج نکردن درصد و مبلغ تخفيف و سطرها در فاکتور
                    try
                    {
                        // The per-machine setting is looked up by the trimmed, lower-case host
                        // name. When DellInvoiceRows is false the saved rows are removed from the
                        // grid; when it is true they stay in the grid for the next order.
                        if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows") == false)
                        {
                            int rowS = gridEX1.RowCount - 1;

                            for (int i = 0; i < rowS; i++)
                            {
                                // Row 0 is deleted each time because every delete moves the next
                                // row up. rowS is taken before the loop because RowCount shrinks
                                // as rows are removed.
                                gridEX1.Row = 0;
                                if (gridEX1.CurrentRow.RowType == RowType.Record)
                                {
                                    gridEX1.CurrentRow.Delete();
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure while clearing is only shown to the user, and the form reset
                        // below still runs.
                        MessageBox.Show(ex.Message);
                    }
                    #endregion

                    // Customer, order type and user are carried over to a fresh ProductOrderDATA,
                    // so the next order starts with the same values.
                    int CustomerId = my_ProductOrderDATA.CustomerId;
                    char OrderType = my_ProductOrderDATA.OrderType;
                    int UserId = my_ProductOrderDATA.UserId;
                    Telbelor.Model.Data.UserDATA TheUser = my_ProductOrderDATA.TheUser;
                    CustomerData TheCustomerData = my_ProductOrderDATA.TheCustomer;
                    my_ProductOrderDATA = new Telbelor.Model.Data.ProductOrderDATA();
                    
                    // When the DefaulCutomerForAll setting is on, the next order's CustomerId is
                    // replaced by the DefaultCustIdForFac id, and the combo below then shows that
                    // customer.
                    if(m_SoftwareSettingDA.GetBoolByName("DefaulCutomerForAll")==true)
                    {
                        CustomerId=m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                    }

                    my_ProductOrderDATA.CustomerId = CustomerId;
                    my_ProductOrderDATA.OrderType = OrderType;
                    my_ProductOrderDATA.UserId = UserId;
                    my_ProductOrderDATA.TheUser = TheUser;
                    my_ProductOrderDATA.TheCustomer = TheCustomerData;
                    #region Detail
                    comboBox_Customer.SelectedValue = my_ProductOrderDATA.CustomerId;
                    textBox_Description.Text = "";
                    // The next order number comes from MaxOrderNumber for the same order type.
                    textBox_OrderNumber.Text = m_ProductOrderDA.MaxOrderNumber(my_ProductOrderDATA.OrderType).ToString();
                    gridEX1.Enabled = true;
                    gridEX1.Select();
                    #region ستونی که فوکوس روي خواهد رفت
                    // Column 4 is the focus that remains when the user's ProductList settings have
                    // entries but none of them match in the loop below.
                    gridEX1.Col = 4;
                    gridEX1.Select();
                    gridEX1.Row = 0;
                    IList<Telbelor.Model.DTO.ListColumnDTO> ListColumnDTO =
                                            m_SetupNetDA.FindDTO(Telbelor.HomePage.CurrentUser_Data.UserId,
                                                                 "ProductList");
                    for (int j = 0; j < ListColumnDTO.Count; j++)
                    {
                        if (ListColumnDTO[j].Name == "ProductListProductCode" && ListColumnDTO[j].HasShow == false)
                        {
                            gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                            break;
                        }
                        if (ListColumnDTO[j].Name == "ProductListProductName" && ListColumnDTO[j].HasShow == false)
                        {
                            gridEX1.Col = gridEX1.RootTable.Columns["ProductName"].Index;
                            break;
                        }
                    }
                    if (ListColumnDTO.Count == 0)
                    {
                        gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                    }
                    #endregion
                    #endregion
                }

                #endregion
            }
            else
            {
                #region ویرایش فاکتور

                #region آپدیت در فاكتور
                int updateRes = 0;
                // Update reports its outcome through updateRes; only zero lets printing, email and
                // closing go ahead.
                m_ProductOrderDA.Update(my_ProductOrderDATA, out updateRes);
                #endregion

                #region خطای شبکه در صورت وجود
                if (updateRes != 0)
                {
                    // After this warning nothing is printed or emailed and the form stays open.
                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح سفارش ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    return;
                }
                #endregion

				#region صدور چاپ فاکتور
				int PrintNumber = Convert.ToInt32(integerUpDown1.Value);
                if (checkBox_Print.Checked && PrintNumber > 0)
                {
					// فاکتور به سفارش كاربر چاپ ميگردد
                    for (int i = 0; i < PrintNumber; i++)
                    {
                        // Id still holds the ProductOrderId of the loaded order, because it is
                        // never reassigned in edit mode.
                        PrintMyProductOrder(Id);
                    }
                }
                #endregion


                #region چنانچه کادر جمع برگزيده باشد فاکتور با ايميل ارسال مي گردد
                if (checkBox_SendEmail.Checked)
                {
                    if (my_ProductOrderDATA.TheCustomer.Email != "")
                    {
						// فاکتور به ايميل ارسال مي شود
                        EmailMyProductOrder(Id);
                    }
                    else
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n ایمیل طرف حساب فاکتور تنظیم نشده است ، جهت ارسال ایمیل باید \nدر قسمت مشخصات شخصی طرف حساب ، ایمیل را وارد نمایید"
                                                , " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                #endregion
               // Unlike a new order, a successful edit closes the form instead of resetting it for
               // another order.
               this.Close();
                #endregion
            }
        }
        #endregion

        #endregion



    }

}
