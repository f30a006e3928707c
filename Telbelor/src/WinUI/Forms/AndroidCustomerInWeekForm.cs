/*
 * Lets the user choose which customers a visitor calls on for each weekday, and saves the whole
 * week at once. The constructor loads the active customers into the picker and the visitor's
 * stored days into _Week, an in-memory map from day index to customer list. The add and delete
 * buttons only change that map and redraw the grid through ShowDay. Nothing reaches the database
 * until uiButton1_Click sends every non-empty day. The day combo's selected index is the key into
 * _Week, so the order of DayNames and the stored DayIndex values must agree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// مشتریان روزهای هفته واسطه (ویزیتور) ، از لیست طرف حسابها باز می شود
    /// برای هر روز هفته ، طرف حسابهایی که واسطه در آن روز به آنها سر می زند تعیین و با تایید ثبت می شود
    /// </summary>
    public partial class AndroidCustomerInWeekForm : BaseForm1
    {
        /// <summary>
        /// The position in this array is the day index used as the key in _Week and stored as
        /// DayIndex, with Saturday at 0; its seven entries give keys 0 to 6.
        /// </summary>
        private static readonly string[] DayNames = { "شنبه", "یکشنبه", "دوشنبه", "سه شنبه", "چهارشنبه", "پنجشنبه", "جمعه" };

        /// <summary>
        /// Set once from the visitor passed to the constructor and used both to load and to save
        /// that visitor's schedule.
        /// </summary>
        private int _VisitorId = 0;
        private CustomerDA m_CustomerDA;
        private AndroidCustomerInWeekDA m_AndroidCustomerInWeekDA;
        /// <summary>
        /// طرف حسابهای هر روز هفته (کلید : شماره روز ، شنبه = 0)
        /// </summary>
        private Dictionary<int, List<CustomerData>> _Week;

        public AndroidCustomerInWeekForm(CustomerData myVisitor)
        {
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            m_AndroidCustomerInWeekDA = new AndroidCustomerInWeekDA();

            _VisitorId = myVisitor.CustomerId;
            textBox_VasetehName.Text = myVisitor.FullName;

            // Only active customers are offered, through the where clause passed in. Setting
            // SelectedIndex to -1 leaves nothing chosen, so the add button asks for a choice
            // before anything else.
            System.Data.DataSet ds = m_CustomerDA.FindAllCustomer(" where IsActive=1 ");
            comboBox_Customer.DataSource = ds.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            comboBox_Customer.SelectedIndex = -1;
            ds = null;

            // Every day gets an empty list first, so a lookup by the day combo's index never
            // misses a key, even for a day with nothing stored.
            _Week = new Dictionary<int, List<CustomerData>>();
            for (int i = 0; i < DayNames.Length; i++)
                _Week[i] = new List<CustomerData>();
            foreach (AndroidCustomerInWeekDATA Day in m_AndroidCustomerInWeekDA.FindAllAndroidCustomerInWeekForVisitor(_VisitorId))
            {
                // A stored day outside 0 to 6 is dropped rather than added as a new key.
                if (!_Week.ContainsKey(Day.DayIndex)) continue;
                foreach (AndroidCustomerInWeekItemsDATA Item in Day.TheAndroidCustomerInWeekItems)
                {
                    // Items whose customer is not loaded, or whose id is 0 or less, are skipped.
                    if (Item.TheCustomer != null && Item.TheCustomer.CustomerId > 0)
                        _Week[Day.DayIndex].Add(Item.TheCustomer);
                }
            }

            comboBox_Day.Items.AddRange(DayNames);
            // Setting SelectedIndex to 0 raises SelectedIndexChanged, which draws Saturday's list,
            // so _Week must already be filled at this point.
            comboBox_Day.SelectedIndex = 0;
        }

        private void AndroidCustomerInWeekForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // The hidden toolbar's height is taken off the form so no empty band is left.
            this.Height = this.Height - toolStrip1.Height;
        }

        /// <summary>
        /// طرف حسابهای روز انتخاب شده در لیست نمایش داده می شوند
        /// </summary>
        private void ShowDay()
        {
            // The grid is rebuilt from the list on every call. The first cell is a 1-based row
            // number, so the third customer shows 3. The CustomerId cell is the one the delete
            // button reads back.
            dataGridView1.Rows.Clear();
            if (comboBox_Day.SelectedIndex < 0) return;
            List<CustomerData> lst = _Week[comboBox_Day.SelectedIndex];
            for (int i = 0; i < lst.Count; i++)
                dataGridView1.Rows.Add(i + 1, lst[i].CustomerId, lst[i].CustomerCode, lst[i].FullName, lst[i].Address);
        }

        private void comboBox_Day_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowDay();
        }

        private void comboBox_Customer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_Customer.SelectedValue != null)
                errorProvider1.SetError(comboBox_Customer, "");
        }

        private void button_Add_Click(object sender, EventArgs e)
        {
            if (comboBox_Customer.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_Customer, "لطفا طرف حساب را انتخاب کنید");
                return;
            }
            int CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
            List<CustomerData> lst = _Week[comboBox_Day.SelectedIndex];
            // Duplicates are checked by id within the selected day only, so the same customer may
            // appear on several days.
            if (lst.Any(c => c.CustomerId == CustomerId))
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی \n\nطرف حساب انتخاب شده در لیست این روز وجود دارد ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }
            // The customer is read again from the database. A null result means the customer was
            // removed after the picker was filled.
            CustomerData myCustomer = m_CustomerDA.GetById(CustomerId);
            if (myCustomer == null)
            {
                MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            lst.Add(myCustomer);
            ShowDay();
            // Focus returns to the customer picker, ready for the next choice.
            comboBox_Customer.Select();
        }

        private void button_DelRow_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            if (MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.OK)
                return;
            int CustomerId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerId"].Value);
            // Removes every entry with that id from the current day; there is at most one, because
            // adding refuses duplicates.
            _Week[comboBox_Day.SelectedIndex].RemoveAll(c => c.CustomerId == CustomerId);
            ShowDay();
        }

        /// <summary>
        /// برنامه هفته واسطه با روزهایی که طرف حساب دارند جایگزین می شود
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            IList<AndroidCustomerInWeekDATA> MyList = new List<AndroidCustomerInWeekDATA>();
            // Days are sent in key order, 0 to 6, and an empty day gets no record. For example,
            // Saturday with two customers and Monday with one give two day records, with DayIndex
            // 0 and 2.
            foreach (KeyValuePair<int, List<CustomerData>> Day in _Week.OrderBy(d => d.Key))
            {
                if (Day.Value.Count == 0) continue;
                AndroidCustomerInWeekDATA myDay = new AndroidCustomerInWeekDATA();
                myDay.VisitorId = _VisitorId;
                myDay.DayIndex = Day.Key;
                foreach (CustomerData c in Day.Value)
                    myDay.TheAndroidCustomerInWeekItems.Add(new AndroidCustomerInWeekItemsDATA { CustomerId = c.CustomerId, TheCustomer = c });
                MyList.Add(myDay);
            }
            // The whole week goes in one call with the visitor id; when every day is empty, the
            // list passed is empty.
            m_AndroidCustomerInWeekDA.InsertWithDeleteOld(_VisitorId, MyList);
        }
    }
}
