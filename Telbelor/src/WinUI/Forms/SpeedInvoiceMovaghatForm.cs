/*
 * Looks up saved invoices of one invoice type, either by invoice id or by location plus desk
 * number. An on-screen digit pad and the numeric box supply the number. Every change to the
 * number, mode, checkbox or location reruns one of the two Refreshmy methods, which rebind the
 * upper grid. Entering a row there loads its items into the lower grid. Confirming copies the full
 * record of the entered row into MySpeedInvoiceDATA and the print choice into IsFishPrint for the
 * caller. The two static fields carry the lookup mode and the checkbox state from one instance of
 * the form to the next.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    public partial class SpeedInvoiceMovaghatForm : BaseForm1
    {
        /// <summary>
        /// InvoiceType is kept in mych and is added to every invoice query. ISInvoice only decides
        /// whether the print-type group is shown.
        /// </summary>
        public SpeedInvoiceMovaghatForm(Char InvoiceType, bool ISInvoice)
        {
            InitializeComponent();
            m_RestInvoiceLocationDA = new RestInvoiceLocationDA();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();
            m_SpeedInvoiceItemDA = new SpeedInvoiceItemDA();
            m_CommonDA = new CommonDA();

            // The location list is bound here, before Load, so comboBox_Location.SelectedValue can
            // already be read by the desk-number lookups.
            System.Data.DataSet m_Data = new System.Data.DataSet();
            m_Data = m_RestInvoiceLocationDA.FindAllLocation();
            comboBox_Location.DataSource = m_Data.Tables["RestInvoiceLocation"];
            comboBox_Location.DisplayMember = "LocationName";
            comboBox_Location.ValueMember = "LocationId";
            m_Data = null;
            // While the group is hidden, radioButton_FishPrint keeps its designer default of
            // Checked, so IsFishPrint still comes out true on confirm.
            if(!ISInvoice)
                uiGroupBox_PrintType.Visible = false;
            mych = InvoiceType;
        }
        /// <summary>
        /// Static, so the value is shared by every instance of the form; Load reads it to choose
        /// the starting lookup mode.
        /// </summary>
        public static bool InvoiceNumberSelect = true;
        /// <summary>
        /// Static, so the checkbox state survives between openings;
        /// checkBox_NoTasviyeh_CheckedChanged writes it back.
        /// </summary>
        public static bool _TasviyehNashodeh = true;
        /// <summary>
        /// Output read by the caller after the dialog closes; null when confirm was pressed with an
        /// empty grid.
        /// </summary>
        public SpeedInvoiceDATA MySpeedInvoiceDATA;
        RestInvoiceLocationDA m_RestInvoiceLocationDA;
        SpeedInvoiceDA m_SpeedInvoiceDA;
        SpeedInvoiceItemDA m_SpeedInvoiceItemDA;
        CommonDA m_CommonDA;
        /// <summary>
        /// Index of the last row entered in dataGridView_SpeedInvoice; it stays 0 until RowEnter
        /// sets it.
        /// </summary>
        int myRowIndex;
        Char mych;
        /// <summary>
        /// Output set on confirm from the print-type radio buttons.
        /// </summary>
        public Boolean IsFishPrint = true;
        private void SpeedInvoiceMovaghatForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Setting Checked here fires the CheckedChanged handlers. The box still holds 0 at
            // this point, so their value > 0 guards skip any query.
            radioButton_InvoiceNumber.Checked = InvoiceNumberSelect;
            radioButton_DeskNumber.Checked = !InvoiceNumberSelect;
            comboBox_Location.Enabled = radioButton_DeskNumber.Checked;
            checkBox_NoTasviyeh.Checked = _TasviyehNashodeh;

            // Binding an empty typed list makes the grid generate one column per DTO property. The
            // Columns["..."] lookups below depend on those property names.
            IList<SpeedInvoiceDTO> m_SpeedInvoiceData = new List<SpeedInvoiceDTO>();
            dataGridView_SpeedInvoice.DataSource = m_SpeedInvoiceData;
            dataGridView_SpeedInvoice.Columns["SpeedInvoiceId"].HeaderText = "شماره فاكتور";
            dataGridView_SpeedInvoice.Columns["LocationName"].HeaderText = "مکان سرو";
            dataGridView_SpeedInvoice.Columns["DeskNumber"].HeaderText = "شماره مکان";
            dataGridView_SpeedInvoice.Columns["TotalPrice"].HeaderText = "جمع خالص";
            dataGridView_SpeedInvoice.Columns["FNaghd"].HeaderText = "نقد";
            dataGridView_SpeedInvoice.Columns["FNesieh"].HeaderText = "نسیه";
            dataGridView_SpeedInvoice.Columns["Fcart"].HeaderText = "کارت";
            dataGridView_SpeedInvoice.Columns["BankAccountName"].HeaderText = "حساب متصل";
            dataGridView_SpeedInvoice.Columns["StatusName"].HeaderText = "وضعیت";
            dataGridView_SpeedInvoice.Columns["UserName"].HeaderText = "کاربر";
            dataGridView_SpeedInvoice.Columns["FewGuest"].HeaderText = "تعداد مهمان";
            dataGridView_SpeedInvoice.Columns["CustomerName"].Visible = false;
            dataGridView_SpeedInvoice.Columns["StartDate"].Visible = false;
            dataGridView_SpeedInvoice.Columns["StartTime"].Visible = false;
            dataGridView_SpeedInvoice.Columns["SubTotalPrice"].Visible = false;
            dataGridView_SpeedInvoice.Columns["Bon"].Visible = false;
            dataGridView_SpeedInvoice.Columns["TotalDiscount"].Visible = false;
            dataGridView_SpeedInvoice.Columns["TotalCharge"].Visible = false;
            dataGridView_SpeedInvoice.Columns["Outer_Order"].Visible = false;

            // For type 'S' the FewGuest column is hidden even though its header text was just set.
            if (mych == 'S')
                dataGridView_SpeedInvoice.Columns["FewGuest"].Visible = false;

            IList<SpeedInvoiceItemDTO> m_SpeedInvoiceItemData = new List<SpeedInvoiceItemDTO>();
            dataGridView_SpeedInvoiceItem.DataSource = m_SpeedInvoiceItemData;
            dataGridView_SpeedInvoiceItem.Columns["ProductCode"].HeaderText = "کد کالا";
            dataGridView_SpeedInvoiceItem.Columns["ProductName"].HeaderText = "نام کالا";
            dataGridView_SpeedInvoiceItem.Columns["Few"].HeaderText = "تعداد";
            dataGridView_SpeedInvoiceItem.Columns["Price"].HeaderText = "قیمت";
            dataGridView_SpeedInvoiceItem.Columns["TotalPrice"].HeaderText = "جمع";
            dataGridView_SpeedInvoiceItem.Columns["UOM2Value"].HeaderText = "مقدار در واحد دوم";
            dataGridView_SpeedInvoiceItem.Columns["UOMName2"].HeaderText = "واحد دوم";
            dataGridView_SpeedInvoiceItem.Columns["Description"].HeaderText = "توضیحات";

            dataGridView_SpeedInvoiceItem.Columns["AnbarName"].Visible = false;
            dataGridView_SpeedInvoiceItem.Columns["ProductMainGroupName"].Visible = false;
            dataGridView_SpeedInvoiceItem.Columns["ProductSubGroupName"].Visible = false;
            dataGridView_SpeedInvoiceItem.Columns["UOMName"].Visible = false;
            dataGridView_SpeedInvoiceItem.Columns["SubTotalPrice"].Visible = false;
            dataGridView_SpeedInvoiceItem.Columns["DiscountPercent"].Visible = false;
            dataGridView_SpeedInvoiceItem.Columns["DiscountValue"].Visible = false;
            dataGridView_SpeedInvoiceItem.Columns["Maliat"].Visible = false;
            dataGridView_SpeedInvoiceItem.Columns["Avarez"].Visible = false;
            // Users who are not supervisors do not see who created an invoice, and they do not see
            // item prices.
            if (!HomePage.CurrentUser_Data.SuperVisor)
            {
                dataGridView_SpeedInvoice.Columns["UserName"].Visible = false;
                dataGridView_SpeedInvoiceItem.Columns["Price"].Visible = false;
                dataGridView_SpeedInvoiceItem.Columns["TotalPrice"].Visible = false;
            }

            // Only type 'D' can be searched by desk. Every other type is forced into
            // invoice-number mode, and its location columns are hidden.
            if (mych != 'D')
            {
                radioButton_DeskNumber.Visible = false;
                comboBox_Location.Visible = false;
                radioButton_InvoiceNumber.Checked = true;
                dataGridView_SpeedInvoice.Columns["LocationName"].Visible = false;
                dataGridView_SpeedInvoice.Columns["DeskNumber"].Visible = false;
            }

            // The second-unit item columns stay visible only when _Kit contains "dovahedi";
            // IndexOf returns a negative value when it does not.
            int VKHKSh = SplashForm._Kit.IndexOf("dovahedi");
            if (VKHKSh < 0)
            {
                dataGridView_SpeedInvoiceItem.Columns["UOM2Value"].Visible = false;
                dataGridView_SpeedInvoiceItem.Columns["UOMName2"].Visible = false;
            }

        }

        #region Control Click
        /// <summary>
        /// The designer gives this button DialogResult.OK, so the form closes after this handler
        /// has run.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView_SpeedInvoice.Rows.Count > 0)
            {
                // The local named InvoiceType actually holds the SpeedInvoiceId read from the row
                // recorded by RowEnter.
                Int32 InvoiceType = Convert.ToInt32(dataGridView_SpeedInvoice.Rows[myRowIndex].Cells["SpeedInvoiceId"].Value);
                MySpeedInvoiceDATA = m_SpeedInvoiceDA.GetById(InvoiceType);
                IsFishPrint = radioButton_FishPrint.Checked ;
            }
            else
            {
                MySpeedInvoiceDATA = null;
            }
        }

        /// <summary>
        /// Appends one digit to the box's current value. Setting Value raises ValueChanged, which
        /// reruns the lookup. For example, a value of 12 with Digit "3" gives "123", which becomes
        /// 123.
        /// </summary>
        private void SetNumber(string Digit)
        {
            String MyNumber = "";
            // A value of 0 is replaced rather than extended, so starting from 0, pressing "0"
            // leaves the value at 0 and pressing "7" gives 7.
            if (Convert.ToDecimal(numericEditBox1.Value) == 0)
            {
                MyNumber = Digit;
            }
            else
            {
                MyNumber = Convert.ToString(numericEditBox1.Value);
                MyNumber = MyNumber + Digit;
            }
            // Nine digits matches the box's MaxLength. The largest value this allows, 999,999,999,
            // still fits the Int32 ValueType. A tenth digit is ignored and leaves the value
            // unchanged.
            if (MyNumber.Length <= 9)
            {
                numericEditBox1.Value = Convert.ToDecimal(MyNumber);
            }
            // Focus goes back to the numeric box after each pad press, so typing can continue from
            // the keyboard.
            numericEditBox1.Select();
        }

        /// <summary>
        /// Removes the last digit. For example, 123 becomes 12, and a single digit such as 7
        /// becomes 0.
        /// </summary>
        private void BackNumber()
        {
            String MyNumber = "";
            MyNumber = Convert.ToString(numericEditBox1.Value);
            if (MyNumber.Length > 1)
            {
                MyNumber = MyNumber.Substring(0, MyNumber.Length - 1);
            }
            else
            {
                MyNumber = "0";
            }
            numericEditBox1.Value = Convert.ToDecimal(MyNumber);
            numericEditBox1.Select();
        }

        private void button_1_Click(object sender, EventArgs e)
        {
            SetNumber("1");
        }

        /// <summary>
        /// Resetting to 0 raises ValueChanged, but the value &gt; 0 guards skip the refresh, so
        /// both grids keep their last results.
        /// </summary>
        private void button_Del_Click(object sender, EventArgs e)
        {
            numericEditBox1.Value = 0;
        }

        private void button_2_Click(object sender, EventArgs e)
        {
            SetNumber("2");
        }

        private void button_3_Click(object sender, EventArgs e)
        {
            SetNumber("3");
        }

        private void button_4_Click(object sender, EventArgs e)
        {
            SetNumber("4");
        }

        private void button_5_Click(object sender, EventArgs e)
        {
            SetNumber("5");
        }

        private void button_6_Click(object sender, EventArgs e)
        {
            SetNumber("6");
        }

        private void button_7_Click(object sender, EventArgs e)
        {
            SetNumber("7");
        }

        private void button_8_Click(object sender, EventArgs e)
        {
            SetNumber("8");
        }

        private void button_9_Click(object sender, EventArgs e)
        {
            SetNumber("9");
        }

        private void button_0_Click(object sender, EventArgs e)
        {
            SetNumber("0");
        }

        private void button_Back_Click(object sender, EventArgs e)
        {
            BackNumber();
        }
        #endregion

        /// <summary>
        /// Both radio buttons share one container, so a switch fires this handler and the
        /// invoice-number one. Each handler acts only for the button that became checked.
        /// </summary>
        private void radioButton_DeskNumber_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_Location.Enabled = radioButton_DeskNumber.Checked;
            if (radioButton_DeskNumber.Checked == true)
            {
                Decimal DeskNumber = Convert.ToDecimal(numericEditBox1.Value);
                if (DeskNumber > 0 && comboBox_Location.SelectedValue != null)
                    RefreshmyGridByDeskNumber(Convert.ToInt32(comboBox_Location.SelectedValue), DeskNumber);
            }
        }
        /// <summary>
        /// The filter text is passed to FindDTO. For example, location 3, desk 12, checkbox clear
        /// and mych 'D' give " where dbo.SpeedInvoice.StatusId=1 AND dbo.SpeedInvoice.LocationId=3
        /// AND DeskNumber=12 AND dbo.SpeedInvoice.InvoiceType='D'".
        /// </summary>
        void RefreshmyGridByDeskNumber(Int32 _Locationid, Decimal _DeskNumber)
        {
            IList<SpeedInvoiceDTO> m_SpeedInvoiceData = new List<SpeedInvoiceDTO>();
            // StatusId 1 is searched when checkBox_NoTasviyeh is clear, and 2 when it is checked.
            Int32 StatusValue = 1;        
            if (checkBox_NoTasviyeh.Checked==true)
            {
                StatusValue = 2;
            }

            // Supervisors and users with UserMiani set see invoices from every user. Everyone else
            // gets an extra UserId condition limiting results to their own invoices.
            if (HomePage.CurrentUser_Data.SuperVisor == true ||
                HomePage.CurrentUser_Data.UserMiani == true)
            {
                m_SpeedInvoiceData =
                m_SpeedInvoiceDA.FindDTO(" where dbo.SpeedInvoice.StatusId=" + StatusValue
                    + " AND dbo.SpeedInvoice.LocationId=" + _Locationid + " AND DeskNumber=" + _DeskNumber + " AND dbo.SpeedInvoice.InvoiceType='" + mych + "'");
            }
            else
            {
                m_SpeedInvoiceData =
                    m_SpeedInvoiceDA.FindDTO(" where dbo.SpeedInvoice.StatusId=" + StatusValue
                        + " AND dbo.SpeedInvoice.LocationId=" + _Locationid + " AND DeskNumber=" + _DeskNumber + " AND dbo.SpeedInvoice.InvoiceType='" + mych + "'"
                        + " AND dbo.SpeedInvoice.UserId=" + HomePage.CurrentUser_Data.UserId);
            }
            // When rows come back, the item grid is filled through RowEnter as a row becomes
            // current, not here.
            dataGridView_SpeedInvoice.DataSource = m_SpeedInvoiceData;
            // With no invoices found, the item grid is rebound to a query for id -1. This empties
            // it while it keeps its generated columns.
            if (m_SpeedInvoiceData.Count == 0)
            {
                dataGridView_SpeedInvoiceItem.DataSource = m_SpeedInvoiceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceItem.SpeedInvoiceId = -1 )");
            }
        }
        /// <summary>
        /// Same status and user rules as RefreshmyGridByDeskNumber, but the search matches a single
        /// SpeedInvoiceId, so at most the invoice with that id is shown.
        /// </summary>
        void RefreshmyGridById(Int32 codgrid)
        {
            IList<SpeedInvoiceDTO> m_SpeedInvoiceData = new List<SpeedInvoiceDTO>();

            Int32 StatusValue = 1;
            if (checkBox_NoTasviyeh.Checked == true)
            {
                StatusValue = 2;
            }

            if (HomePage.CurrentUser_Data.SuperVisor == true ||
                HomePage.CurrentUser_Data.UserMiani == true)
            {
                m_SpeedInvoiceData =
                    m_SpeedInvoiceDA.FindDTO(" where dbo.SpeedInvoice.StatusId=" + StatusValue
                        + " AND dbo.SpeedInvoice.SpeedInvoiceId=" + codgrid + " AND dbo.SpeedInvoice.InvoiceType='" + mych + "'");
            }
            else
            {
                m_SpeedInvoiceData =
                    m_SpeedInvoiceDA.FindDTO(" where dbo.SpeedInvoice.StatusId=" + StatusValue
                        + " AND dbo.SpeedInvoice.SpeedInvoiceId=" + codgrid + " AND dbo.SpeedInvoice.InvoiceType='" + mych + "'"
                        + " AND dbo.SpeedInvoice.UserId=" + HomePage.CurrentUser_Data.UserId);
            }
            dataGridView_SpeedInvoice.DataSource = m_SpeedInvoiceData;
            if (m_SpeedInvoiceData.Count == 0)
            {
                dataGridView_SpeedInvoiceItem.DataSource = m_SpeedInvoiceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceItem.SpeedInvoiceId = -1 )");
            }
        }
        /// <summary>
        /// Switching into invoice-number mode searches at once with the number already in the box,
        /// as long as it is above 0.
        /// </summary>
        private void radioButton_InvoiceNumber_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_InvoiceNumber.Checked == true)
            {
                int codgrid = Convert.ToInt32(numericEditBox1.Value);
                if (codgrid > 0)
                    RefreshmyGridById(codgrid);
            }
        }



        /// <summary>
        /// Records the entered row for uiButton1_Click and loads that invoice's items. A negative
        /// row index clears the item grid with the -1 query.
        /// </summary>
        private void dataGridView_SpeedInvoice_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                myRowIndex = e.RowIndex;
                Int32 InvoiceType = Convert.ToInt32(dataGridView_SpeedInvoice.Rows[e.RowIndex].Cells["SpeedInvoiceId"].Value);
                dataGridView_SpeedInvoiceItem.DataSource = m_SpeedInvoiceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceItem.SpeedInvoiceId = " + InvoiceType + ")");
            }
            else
            {
                dataGridView_SpeedInvoiceItem.DataSource = m_SpeedInvoiceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceItem.SpeedInvoiceId = -1 )");
            }
        }

        /// <summary>
        /// Fires for pad presses, for typing and for BackNumber. The current mode decides which
        /// lookup runs. Desk mode also needs a selected location.
        /// </summary>
        private void numericEditBox1_ValueChanged(object sender, EventArgs e)
        {
            if (radioButton_InvoiceNumber.Checked == true)
            {
                int codgrid = Convert.ToInt32(numericEditBox1.Value);
                if (codgrid > 0)
                    RefreshmyGridById(codgrid);
            }
            else
            {
                Decimal DeskNumber = Convert.ToDecimal(numericEditBox1.Value);
                if (DeskNumber > 0 && comboBox_Location.SelectedValue != null)
                    RefreshmyGridByDeskNumber(Convert.ToInt32(comboBox_Location.SelectedValue), DeskNumber);
            }
        }

        /// <summary>
        /// Stores the new state in the static field first, so the next opening of the form starts
        /// with it, and then reruns the active lookup with the other StatusId.
        /// </summary>
        private void checkBox_NoTasviyeh_CheckedChanged(object sender, EventArgs e)
        {
            _TasviyehNashodeh = checkBox_NoTasviyeh.Checked;
            if (radioButton_InvoiceNumber.Checked == true)
            {
                int codgrid = Convert.ToInt32(numericEditBox1.Value);
                if (codgrid > 0)
                    RefreshmyGridById(codgrid);
            }
            else
            {
                Decimal DeskNumber = Convert.ToDecimal(numericEditBox1.Value);
                if (DeskNumber > 0 && comboBox_Location.SelectedValue != null)
                    RefreshmyGridByDeskNumber(Convert.ToInt32(comboBox_Location.SelectedValue), DeskNumber);
            }
        }

        /// <summary>
        /// SelectionChangeCommitted is raised only by a user choice, so binding the DataSource in
        /// the constructor does not run a lookup.
        /// </summary>
        private void comboBox_Location_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (radioButton_InvoiceNumber.Checked == true)
            {
                int codgrid = Convert.ToInt32(numericEditBox1.Value);
                if (codgrid > 0)
                    RefreshmyGridById(codgrid);
            }
            else
            {
                Decimal DeskNumber = Convert.ToDecimal(numericEditBox1.Value);
                if (DeskNumber > 0 && comboBox_Location.SelectedValue != null)
                    RefreshmyGridByDeskNumber(Convert.ToInt32(comboBox_Location.SelectedValue), DeskNumber);
            }
        }

        private void dataGridView_SpeedInvoiceItem_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 5 || e.ColumnIndex == 7 || e.ColumnIndex == 9 || e.ColumnIndex == 10)
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
        }

        /// <summary>
        /// Columns 2 and 7 are positions in the SpeedInvoiceDTO property order, so they also depend
        /// on how that DTO is laid out.
        /// </summary>
        private void dataGridView_SpeedInvoice_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 2 || e.ColumnIndex == 7)
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
        }

        /// <summary>
        /// Row index -1 is the header row, so double-clicks there are ignored.
        /// </summary>
        private void dataGridView_SpeedInvoice_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView_SpeedInvoice.CurrentRow != null && e.RowIndex != -1)
            {
                uiButton1.Select();
                // The row is already entered, so myRowIndex points at it. Enter on the focused
                // confirm button clicks it, which runs uiButton1_Click and closes the form with
                // OK.
                SendKeys.Send("{ENTER}");
            }
        }

    }
} 
