/*
 * Lists rooms whose RoomStatus is 1 in a drop-down and shows the selected room's customer name,
 * FewHamrah, mobile and balance. When the user confirms, it settles that room and can set its
 * RoomStatus to 0. The constructor and comboBox_Room_SelectionChangeCommitted both resolve the
 * room number first to a RoomDATA and then to a Room_CustomerDATA, and keep them in my_Room and
 * myRoomCustomer. uiButton1_Click later reads those fields, so they must be filled before the
 * button is pressed. uiButton1_Click stops if FewOfMovaghatInvoiceOfOneCustomer reports any
 * invoices; otherwise it asks for confirmation, can run AutoRestTolid_INHOTEL, and then calls
 * TaeedSandogh on the room's speed invoices.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Xml.XPath;
using System.Collections.Generic;
using System.Data.SqlClient;

using Telbelor.WinUI;
using Telbelor.DA;
using Telbelor.Model.Data;

using Janus.Windows.UI.Dock;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.CommandBars;

namespace Telbelor.WinUI.Forms
{
    public partial class RoomNumberTasviyehForm : BaseForm1
    {
        #region Member Variables
        /// <summary>
        /// Data-access objects are created once in the constructor and reused by every handler
        /// below.
        /// </summary>
        RoomDA m_RoomDA;
        Room_CustomerDA m_Room_CustomerDA;
        SpeedInvoiceDA m_SpeedInvoiceDA;
        /// <summary>
        /// Holds the room currently chosen in comboBox_Room; it is set in the constructor and on
        /// each committed selection, and uiButton1_Click reads its RoomNumber for UpdateRoomStatus.
        /// </summary>
        RoomDATA my_Room;
        /// <summary>
        /// Holds the Room_CustomerDATA reached through my_Room.Room_CustomerId; uiButton1_Click
        /// takes CustomerId and TheCustomer from here, so it has to match the room shown.
        /// </summary>
        Room_CustomerDATA myRoomCustomer;
        /// <summary>
        /// Used only to read the AutoTolidInRest flag in uiButton1_Click.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Supplies the Shamsi/Miladi date conversion and the current time for the Invoice_Tolid
        /// headers.
        /// </summary>
        CommonDA m_CommonDA;
        #endregion

        public RoomNumberTasviyehForm()
        {
            // Must run first, because comboBox_Room and the labels are created there.
            InitializeComponent();
            m_RoomDA = new RoomDA();
            m_Room_CustomerDA = new Room_CustomerDA();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();

            System.Data.DataSet ds = new System.Data.DataSet();
            // Only rooms with RoomStatus 1 are listed; uiButton1_Click sets the status to 0, so a
            // room freed that way is gone the next time the form opens.
            ds = m_RoomDA.FindAllRoom(" WHERE     ( RoomStatus = 1) ");
            // Binding a non-empty table selects its first row, so SelectedValue is non-null
            // whenever at least one room matched; both members use RoomNumber, so the value is the
            // number itself.
            comboBox_Room.DataSource = ds.Tables["Room"];
            comboBox_Room.DisplayMember = "RoomNumber";
            comboBox_Room.ValueMember = "RoomNumber";
            ds = null;

            // SelectionChangeCommitted fires only on user changes and not for the initial binding,
            // so the first room's data has to be loaded here.
            if (comboBox_Room.SelectedValue != null)
            {
                CustomerDA m_CustomerDA = new CustomerDA();

                // The room number is passed here as a string, while uiButton1_Click converts it to
                // an int for its filter.
                my_Room = m_RoomDA.GetByRoomNumber(Convert.ToString(comboBox_Room.SelectedValue));
                myRoomCustomer = m_Room_CustomerDA.GetById(my_Room.Room_CustomerId);


                label_CustomerName.Text = myRoomCustomer.TheCustomer.FullName;
                label_FewHamrah.Text = myRoomCustomer.FewHamrah.ToString();
                label_Mobile.Text = myRoomCustomer.TheCustomer.OfficeMobile;
                // N0 shows no decimal places and uses group separators, so a balance of 1234567
                // appears as 1,234,567 under a culture with comma separators.
                label_MandehHesab.Text = string.Format("{0:N0}", m_CustomerDA.RetMandehHesab(myRoomCustomer.TheCustomer.CustomerId));

            }
            else
            {
                // When no room matched, the labels are blanked, and the balance shows 0 rather
                // than staying empty.
                label_CustomerName.Text = "";
                label_FewHamrah.Text = "";
                label_Mobile.Text = "";
                label_MandehHesab.Text = "0";
            }


        }

        private void RoomNumberTasviyehForm_Load(object sender, System.EventArgs e)
        {
            // Hides toolStrip1 and shrinks the form by its height, so no empty band is left where
            // the strip was.
            toolStrip1.Visible = false; Height = Height - toolStrip1.Height;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // A null SelectedValue means no room with RoomStatus 1 was listed; the form then only
            // reports this and closes.
            if (comboBox_Room.SelectedValue != null)
            {
                // CustomerId comes from myRoomCustomer as last loaded; any positive count aborts
                // the settlement and closes the form without changing the room.
                int few = m_SpeedInvoiceDA.FewOfMovaghatInvoiceOfOneCustomer(myRoomCustomer.CustomerId, 'D');
                if (few > 0)
                {
                    MsgBox.ShowMessage(0, "کاربر گرامی : \n\n قبل از ادامه عملیات ابتدا فاکتور های موقت این طرف حساب را کامل نمایید \n\n" + "تعداد فاکتورهای موقت این طرف حساب = " + few.ToString(), " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    Close();
                    return;
                }

                // The WHERE clause is built from the selected room number, so Convert.ToInt32
                // throws FormatException if RoomNumber is not numeric; an empty result leads to
                // the else branch below.
                IList<int> m_int = m_SpeedInvoiceDA.FindSpeedInvoiceIdForRoom_Customer(" WHERE     (dbo.Room_Customer.RoomNumber = " + Convert.ToInt32(comboBox_Room.SelectedValue) + ") ");
                if (m_int.Count > 0)
                {
                    // Answering No changes nothing and leaves the form open.
                    if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\n اين اتاق ، فاکتور تایید نشده در فروش فوری دارد " + "\n" + "تعداد فاکتور تایید نشده = " + m_int.Count.ToString() + "\n" + "بعد از تایید فرم ، این فاکتورها بطور اتوماتیک توسط نرم افزار تایید می شوند  " + "\n\n\n" + "آيا از ادامه عملیات مطمئن هستيد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        //اگر تیک آزگینگ فروش رستوران برای هتل در 
                        //تنظیمات نرم افزار فعال بودند زیر تابع فراخوانی می شود
                        //در این زیر تابع تولیدها مجزایی به نام آزگینگ مهنان هتل برای 
                        //همه پرفروش ها و پر مصرف های اتاق نوشته میشوند
                        if (m_SoftwareSettingDA.GetBoolByName("AutoTolidInRest") == true)
                        {
                            // Runs only when the AutoTolidInRest setting is true, and always
                            // before TaeedSandogh, so the Invoice_Tolid records are written first.
                            AutoRestTolid_INHOTEL(myRoomCustomer.CustomerId);
                        }

                        // Only a false result frees the room and closes the form; a true result
                        // leaves the room status as it was and keeps the form open.
                        bool okTaeedSandogh = m_Room_CustomerDA.TaeedSandogh(myRoomCustomer,'D');

                        if (okTaeedSandogh == false)
                        {
                            // Status 0 takes the room out of the RoomStatus = 1 list that the
                            // constructor loads.
                            m_RoomDA.UpdateRoomStatus(my_Room.RoomNumber, 0);
                            MsgBox.ShowMessage(0, "کاربر گرامی : \n\n عملیات تایید صندوق به پایان رسید \n\n" + " مانده حساب این اتاق را می توانید از طریق منوی گزارشات/حسابداری/معین اشخاص ملاحظه نمایید" + "\n" + "نام طرف حساب مربوط به این اتاق = " + myRoomCustomer.TheCustomer.FullName + "" + " می باشد .", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            Close();
                        }
                    }
                }
                else
                {
                    // With no ids found, the user is told so and then asked whether to free the
                    // room; the form closes whichever answer is given.
                    MsgBox.ShowMessage(0, "کاربر گرامی : \n\n این اتاق فاکتور تایید نشده ندارد \n\n" + " مانده حساب این اتاق را می توانید از طریق منوی گزارشات/حسابداری/معین اشخاص ملاحظه نمایید" + "\n" + "نام طرف حساب مربوط به این اتاق = " + myRoomCustomer.TheCustomer.FullName + "" + " می باشد .", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\n آیا می خواهید این اتاق را برای اجاره بعدی آزاد نمایید ؟ ", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        m_RoomDA.UpdateRoomStatus(my_Room.RoomNumber, 0);
                    }
                    Close();
                }
            }
            else
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nهیچ اتاقی جهت تسویه حساب وجود ندارد", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                Close();
            }

        }

        /// <summary>
        /// Takes the customer's per-product sales list and, for each product that has a
        /// TolidFormula of type 'T', inserts one Invoice_Tolid of type 'T'. Its quantity is the
        /// summed sale amount and its items are the formula's components scaled to that amount;
        /// products without a formula are skipped.
        /// </summary>
        private void AutoRestTolid_INHOTEL(int CustomerId)
        {
            TolidFormulaDA m_TolidFormulaDA = new TolidFormulaDA();
            ProductDA m_ProductDA = new ProductDA();
            AnbarDA m_AnbarDA = new AnbarDA();
            UOMDA m_UOMDA = new UOMDA();
            Invoice_TolidDA m_Invoice_TolidDA = new Invoice_TolidDA();

            //شرط خالی برای این قسمت قرار داده شده چون تولیدها مجزا نوشته می شوند
            System.Data.DataSet TolidFormula_ds = m_TolidFormulaDA.FindAllFormulaId('T');


            // Each entry carries a ProductId and a SumFew for this customer, and uses the same 'D'
            // argument passed to FewOfMovaghatInvoiceOfOneCustomer and TaeedSandogh.
            var m_ForooshRoozanehDTO_B = m_SpeedInvoiceDA.FindForooshRoozanehDTO_INHOTEL(CustomerId, 'D');

            // Read once, so every header written in this run gets the same InvoiceDate, while
            // InvoiceTime is read again for each header.
            string ShamsiInvoiceDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
            
            //حلقه ای روی فروش های مهمان ثبت شده داخل فاکتور
            for (int i = 0; i < m_ForooshRoozanehDTO_B.Count; i++)
            {
                //رویه پرفروش مهمان ها 
                bool IsTolidFormula = false;
                // Scans the formula rows linearly for this ProductId; break stops at the first
                // match, so each sold product produces at most one invoice.
                for (int j = 0; j < TolidFormula_ds.Tables["TolidFormula"].Rows.Count; j++)
                {
                    if (m_ForooshRoozanehDTO_B[i].ProductId == Convert.ToInt32(TolidFormula_ds.Tables["TolidFormula"].Rows[j]["ProductId"]))
                    {
                        IsTolidFormula = true;
                        break;
                    }
                }


                //اگر این کالای فروش رفته در قسمت پر فروش های این اتاق وجود داشته باشند
                if (IsTolidFormula == true)
                {
                    //بررسی داشتن پر فروش های رستوران بابت آزگینگ فروش های هتل و اضافه کردن آنها در زیر
                    TolidFormulaDATA m_TolidFormulaDATA = m_TolidFormulaDA.GetByProductId(m_ForooshRoozanehDTO_B[i].ProductId, 'T');

                    decimal Tamam_AvePurchasePrice = 0;

                    //تغییر هدر فاکتور تولید که در زیر تنظیمات آن یک به یک انجام می گیرد
                    Invoice_TolidDATA m_Invoice_TolidDATA_H = new Invoice_TolidDATA();
                    m_Invoice_TolidDATA_H.AnbarId = m_TolidFormulaDATA.AnbarId;
                    m_Invoice_TolidDATA_H.ProductId = m_TolidFormulaDATA.ProductId;
                    m_Invoice_TolidDATA_H.ProductCode = m_TolidFormulaDATA.ProductCode;
                    m_Invoice_TolidDATA_H.InvoiceTime = m_CommonDA.CurrentTimeLong();
                    m_Invoice_TolidDATA_H.InvoiceDate = m_CommonDA.ShamsiToMiladi(ShamsiInvoiceDate);
                    m_Invoice_TolidDATA_H.InvoiceType = 'T';
                    m_Invoice_TolidDATA_H.Comment = "";
                    m_Invoice_TolidDATA_H.Few = m_ForooshRoozanehDTO_B[i].SumFew;
                    m_Invoice_TolidDATA_H.UOMId = m_TolidFormulaDATA.UOMId;
                    m_Invoice_TolidDATA_H.UserId = HomePage.CurrentUser_Data.UserId;

                    // Starts the header with an empty item list so it holds only this formula's
                    // components.
                    m_Invoice_TolidDATA_H.TheInvoice_TolidItem.Clear();
                    for (int j = 0; j < m_TolidFormulaDATA.TheTolidFormulaItem.Count; j++)
                    {

                        Invoice_TolidItemDATA m_Invoice_TolidItemDATA = new Invoice_TolidItemDATA();
                        m_Invoice_TolidItemDATA.AnbarId = m_TolidFormulaDATA.TheTolidFormulaItem[j].AnbarId;
                        // These lookups run for each component of every matching sold product,
                        // with no caching between iterations.
                        m_Invoice_TolidItemDATA.TheAnbar = m_AnbarDA.GetById(m_Invoice_TolidItemDATA.AnbarId);
                        m_Invoice_TolidItemDATA.ProductId = m_TolidFormulaDATA.TheTolidFormulaItem[j].ProductId;
                        m_Invoice_TolidItemDATA.TheProduct = m_ProductDA.GetById(m_Invoice_TolidItemDATA.ProductId);
                        m_Invoice_TolidItemDATA.ProductCode = m_TolidFormulaDATA.TheTolidFormulaItem[j].ProductCode;
                        m_Invoice_TolidItemDATA.BaseUOMId = m_TolidFormulaDATA.TheTolidFormulaItem[j].BaseUOMId;
                        m_Invoice_TolidItemDATA.UOMId = m_TolidFormulaDATA.TheTolidFormulaItem[j].UOMId;
                        m_Invoice_TolidItemDATA.TheUOM = m_UOMDA.GetById(m_Invoice_TolidItemDATA.UOMId);
                        m_Invoice_TolidItemDATA.FewInUOM = m_TolidFormulaDATA.TheTolidFormulaItem[j].FewInUOM;

                        // Component quantity scales with the sold amount: SumFew 3, item Few 0.2
                        // and FewInUOM 1000 give 3 × 0.2 × 1000 = 600.
                        m_Invoice_TolidItemDATA.Few = m_ForooshRoozanehDTO_B[i].SumFew * m_TolidFormulaDATA.TheTolidFormulaItem[j].Few * m_TolidFormulaDATA.TheTolidFormulaItem[j].FewInUOM;
                        // The cost comes from the component product's AvePurchasePrice as loaded
                        // with the formula.
                        m_Invoice_TolidItemDATA.AvePurchasePrice = m_TolidFormulaDATA.TheTolidFormulaItem[j].TheProduct.AvePurchasePrice;
                        m_Invoice_TolidItemDATA.Description = m_TolidFormulaDATA.TheTolidFormulaItem[j].Description;

                        m_Invoice_TolidDATA_H.TheInvoice_TolidItem.Add(m_Invoice_TolidItemDATA);
                        // Adds this component's Few × FewInUOM × AvePurchasePrice to
                        // Tamam_AvePurchasePrice.
                        Tamam_AvePurchasePrice = Tamam_AvePurchasePrice + (m_TolidFormulaDATA.TheTolidFormulaItem[j].Few * m_Invoice_TolidItemDATA.FewInUOM * m_Invoice_TolidItemDATA.AvePurchasePrice);

                    }

                    //بارگذاری هزینه های سرباری رستوران به دلیل سربارهای تولید
                    decimal sumHazineh = 0;
                    // Sums every HazinehValue in TheTolidFormula_HazinehSarfasl; an empty list
                    // leaves sumHazineh at 0.
                    for (int j = 0; j < m_TolidFormulaDATA.TheTolidFormula_HazinehSarfasl.Count; j++)
                    {
                        sumHazineh = sumHazineh + m_TolidFormulaDATA.TheTolidFormula_HazinehSarfasl[j].HazinehValue;
                    }

                    // Division binds tighter than addition, so sumHazineh is added after dividing;
                    // a SumFew of 0 throws DivideByZeroException and stops the remaining products.
                    decimal Phaye1 = Tamam_AvePurchasePrice / m_ForooshRoozanehDTO_B[i].SumFew + sumHazineh;//مبلغ فی هر آزگینگ 

                    m_Invoice_TolidDATA_H.Price = Phaye1;
                    // The number is fetched just before each Insert, so numbering follows the
                    // insert order of products.
                    m_Invoice_TolidDATA_H.InvoiceNumber = m_Invoice_TolidDA.MaxInvoiceTolidNumber('T');
                    m_Invoice_TolidDA.Insert(m_Invoice_TolidDATA_H, true);
                }
            }

            //پاکسازی فضای حافظه
            TolidFormula_ds = null;
        }

        /// <summary>
        /// Repeats the constructor's loading whenever the user commits a new room, so my_Room and
        /// myRoomCustomer follow the room on screen.
        /// </summary>
        private void comboBox_Room_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Room.SelectedValue != null)
            {
                my_Room = m_RoomDA.GetByRoomNumber(Convert.ToString(comboBox_Room.SelectedValue));
                myRoomCustomer = m_Room_CustomerDA.GetById(my_Room.Room_CustomerId);

                CustomerDA m_CustomerDA = new CustomerDA();

                label_CustomerName.Text = myRoomCustomer.TheCustomer.FullName;
                label_FewHamrah.Text = myRoomCustomer.FewHamrah.ToString();
                label_Mobile.Text = myRoomCustomer.TheCustomer.OfficeMobile;
                label_MandehHesab.Text = string.Format("{0:N0}", m_CustomerDA.RetMandehHesab(myRoomCustomer.TheCustomer.CustomerId));

            }
            else
            {
                label_CustomerName.Text = "";
                label_FewHamrah.Text = "";
                label_Mobile.Text = "";
                label_MandehHesab.Text = "0";
            }
        }

     


    }
}
