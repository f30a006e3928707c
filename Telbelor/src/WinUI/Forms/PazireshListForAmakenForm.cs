/*
 * Lists the receptions whose check-in day lies between two Shamsi dates and prints them. ShowList
 * checks both date boxes, reads Room_CustomerDTO rows from Room_CustomerDA (restricted in SQL to
 * unsettled rows when the checkbox is on), filters them by check-in day in memory, binds them to
 * the grid and relabels the columns. The constructor, the show button, the checkbox and the report
 * button all run ShowList. The report button then builds a Paziresh_DataSet in FillDataSet, which
 * reloads the full record behind each grid row, and opens PazireshAdvancedPrintForm on it. Grid
 * dates are displayed in Shamsi through CellFormatting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms.AdvancedPrintForm;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// لیست مسافران (برای اماکن) ، از لیست پذیرش ها باز می شود : the receptions whose check-in falls in
    /// the chosen dates (only the guests still in the hotel, or all of them), shown in the grid and
    /// printed through the travellers list print (PazireshAdvancedPrintForm).
    /// The flag is the reception list's: true from its print button (the guests in the hotel now),
    /// false from "تهیه لیست مسافران" (every traveller of the dates).
    /// </summary>
    public partial class PazireshListForAmakenForm : BaseForm1
    {
        private Room_CustomerDA m_Room_CustomerDA;
        private CommonDA m_CommonDA;
        private CountryDA m_CountryDA;
        private RoomPazireshTypeDA m_RoomPazireshTypeDA;

        public PazireshListForAmakenForm(bool InHotel)
        {
            InitializeComponent();
            m_Room_CustomerDA = new Room_CustomerDA();
            m_CommonDA = new CommonDA();
            m_CountryDA = new CountryDA();
            m_RoomPazireshTypeDA = new RoomPazireshTypeDA();
            this.Text = "لیست مسافران";
            toolStrip1.Visible = false;
            maskedEditBox_CheckInFrom.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_CheckInTo.Text = maskedEditBox_CheckInFrom.Text;
            // When InHotel is true, this change raises CheckedChanged, which already runs
            // ShowList, so the list is loaded twice on opening.
            checkBox_InHotel.Checked = InHotel;
            ShowList();
        }

        /// <summary>
        /// A rejected date gets the error mark and the focus. An accepted one has its mark cleared.
        /// </summary>
        private bool DateIsTrue(Janus.Windows.GridEX.EditControls.MaskedEditBox myDate)
        {
            // تایید تاریخ شمسی
            if (myDate.Text.Length != 10 || !m_CommonDA.ShamsiDateIsTrue(myDate.Text))
            {
                errorProvider1.SetError(myDate, "لطفا تاریخ را بطور صحیح وارد کنید");
                myDate.Select();
                return false;
            }
            errorProvider1.SetError(myDate, "");
            return true;
        }

        /// <summary>
        /// The receptions of the dates (check-in from .. to, both days included), as the reception
        /// list reads them; false when a date is wrong.
        /// </summary>
        private bool ShowList()
        {
            // The || stops at the first bad date, so To is not checked (and keeps any old mark)
            // while From is wrong.
            if (!DateIsTrue(maskedEditBox_CheckInFrom) || !DateIsTrue(maskedEditBox_CheckInTo))
                return false;
            // .Date drops the time of day, so the range below compares whole days.
            DateTime From = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckInFrom.Text).Date;
            DateTime To = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckInTo.Text).Date;
            // When checked, only rows whose TasviyehShodeh is 0 or NULL are read. Otherwise the
            // always-true 1=1 keeps a WHERE in front of the ORDER BY that is appended next.
            string myWhereStr = checkBox_InHotel.Checked
                ? " Where (ISNULL(dbo.Room_Customer.TasviyehShodeh, 0) = 0) "
                : " Where (1=1) ";
            IList<Room_CustomerDTO> lst = m_Room_CustomerDA.FindDTO(myWhereStr + " order by dbo.Room_Customer.CheckInDate, dbo.Room_Customer.PazireshNumber ");
            // The date range is applied in memory to every row the WHERE returns, with both ends
            // inclusive. For example, with From and To both today, a check-in at 23:00 today is
            // kept. ToList gives the grid an IList, which DataSource needs in order to bind.
            dataGridView1.DataSource = lst.Where(r => r.CheckInDate.Date >= From && r.CheckInDate.Date <= To).ToList();
            // The column names come from Room_CustomerDTO properties. If one is renamed, its
            // indexer returns null and that line throws.
            dataGridView1.Columns["Room_CustomerId"].Visible = false;
            dataGridView1.Columns["PazireshDate"].HeaderText = "تاریخ پذیرش";
            dataGridView1.Columns["PazireshNumber"].HeaderText = "شماره پذیرش";
            dataGridView1.Columns["CustomerName"].HeaderText = "نام مسافر";
            dataGridView1.Columns["CountryName"].HeaderText = "تابعیت";
            dataGridView1.Columns["RoomNumber"].HeaderText = "شماره اتاق";
            dataGridView1.Columns["FewHamrah"].HeaderText = "تعداد همراه";
            dataGridView1.Columns["FewEghamat"].HeaderText = "مدت اقامت";
            dataGridView1.Columns["CheckInDate"].HeaderText = "تاریخ ورود";
            dataGridView1.Columns["CheckOutDate"].HeaderText = "تاریخ خروج";
            dataGridView1.Columns["UserName"].HeaderText = "نام کاربر";
            return true;
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string col = dataGridView1.Columns[e.ColumnIndex].Name;
            // Only DateTime values in the three date columns are converted. Other cells keep their
            // default formatting.
            if ((col == "PazireshDate" || col == "CheckInDate" || col == "CheckOutDate") && e.Value is DateTime)
            {
                //نمایش تاریخ شمسی
                e.Value = m_CommonDA.MiladiToShamsi((DateTime)e.Value);
            }
        }

        private void button_Show_Click(object sender, EventArgs e)
        {
            ShowList();
        }

        private void checkBox_InHotel_CheckedChanged(object sender, EventArgs e)
        {
            ShowList();
        }

        private string Shamsi(DateTime myDate)
        {
            // DateTime.MinValue stands for an unset date and prints as an empty string.
            return (myDate == DateTime.MinValue) ? "" : m_CommonDA.MiladiToShamsi(myDate);
        }

        /// <summary>
        /// One row a reception of the grid, with every column the travellers list prints.
        /// </summary>
        public DataSet.Paziresh_DataSet FillDataSet()
        {
            DataSet.Paziresh_DataSet ds = new DataSet.Paziresh_DataSet();
            DataTable dt = ds.Tables["PazireshDT"];
            // AllowUserToAddRows is off, so every grid row is a real reception. Each row costs
            // three lookups: the record, its reception type and its country.
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                Room_CustomerDATA r = m_Room_CustomerDA.GetById(Convert.ToInt32(dataGridView1.Rows[i].Cells["Room_CustomerId"].Value));
                // A missing record is skipped, but Radif still uses i + 1, so the numbering then
                // has a gap.
                if (r == null) continue;
                // Only the document flags that are set are joined. For example, GozarNameh and
                // CarteMelli give "گذرنامه ، کارت ملی".
                string Madarek = string.Join(" ، ", new[] {
                    r.GozarNameh ? "گذرنامه" : "", r.Shenasnameh ? "شناسنامه" : "", r.Govahinameh ? "گواهینامه" : "",
                    r.CarteMelli ? "کارت ملی" : "", r.Sayer ? "سایر مدارک" : "" }.Where(m => m != ""));
                DataRow DR = dt.NewRow();
                DR["Radif"] = i + 1;
                DR["PazireshDate"] = Shamsi(r.PazireshDate);
                DR["PazireshNumber"] = r.PazireshNumber;
                DR["RoomPazireshTypeName"] = m_RoomPazireshTypeDA.GetById(r.RoomPazireshTypeId).RoomPazireshTypeName;
                DR["FullName"] = r.TheCustomer.FullName;
                DR["OfficeTel"] = r.TheCustomer.OfficeTel;
                DR["OfficeMobile"] = r.TheCustomer.OfficeMobile;
                DR["FatherName"] = r.FatherName;
                DR["Sex"] = (r.Sex == 1) ? "زن" : "مرد";
                DR["SodoorLocation"] = r.SodoorLocation;
                DR["MosaferType"] = (r.MosaferType == 1) ? "با ویزا" : "بدون ویزا";
                DR["BirthDay"] = Shamsi(r.BirthDay);
                DR["ReasonToTravel"] = r.ReasonToTravel;
                DR["Mabda"] = r.Mabda;
                DR["Maghsad"] = r.Maghsad;
                DR["CountryName"] = m_CountryDA.GetById(r.CountryId).CountryName;
                DR["RoomNumber"] = r.RoomNumber;
                DR["FewHamrah"] = r.FewHamrah;
                DR["FewEghamat"] = r.FewEghamat;
                DR["RoomPriceInOneDay"] = r.RoomPriceInOneDay;
                // The total is the daily price times the nights. For example, 500000 × 3 =
                // 1500000.
                DR["TotalPrice"] = r.RoomPriceInOneDay * r.FewEghamat;
                DR["CheckInDate"] = Shamsi(r.CheckInDate);
                DR["CheckOutDate"] = Shamsi(r.CheckOutDate);
                DR["Madarek"] = Madarek;
                DR["SayerText"] = r.SayerText;
                DR["KhodroType"] = r.KhodroType;
                DR["KhodroColor"] = r.KhodroColor;
                DR["KhodroPelak"] = r.KhodroPelak;
                DR["GozarnamehNumber"] = r.GozarnamehNumber;
                DR["GozarnamehType"] = r.GozarnamehType;
                // The passport and visa expiry dates are printed only for MosaferType 1 and are
                // left empty otherwise.
                DR["GozarnamehExpireDate"] = (r.MosaferType == 1) ? Shamsi(r.GozarnamehExpireDate) : "";
                DR["VisaNumber"] = r.VisaNumber;
                DR["VisaType"] = r.VisaType;
                DR["VisaExpireDate"] = (r.MosaferType == 1) ? Shamsi(r.VisaExpireDate) : "";
                DR["FNaghd"] = r.FNaghd;
                DR["FCart"] = r.FCart;
                DR["FNesieh"] = r.FNesieh;
                DR["Discount"] = r.Discount;
                DR["Description"] = r.Description;
                DR["UserName"] = r.TheUser.UserName;
                dt.Rows.Add(DR);
            }
            return ds;
        }

        /// <summary>
        /// تهیه گزارش : the list of the dates shown again, then its print.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // The list is rebuilt first, so the print follows the current dates and checkbox
            // rather than an older grid. A wrong date stops the report.
            if (!ShowList())
                return;
            // Any exception from FillDataSet or the print form is shown as its message, and the
            // list form stays open.
            try
            {
                PazireshAdvancedPrintForm printForm = new PazireshAdvancedPrintForm(FillDataSet());
                printForm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
