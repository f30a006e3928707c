using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// قیمت اجاره یک اتاق برای یک نوع پذیرش ، از صفحه قیمتگذاری فرم اتاق باز می شود.
    /// RoomForm saves: on OK it reads my_RoomPazireshPricingData and inserts (new) or updates (edit) it.
    /// </summary>
    public partial class RoomPazireshPricingForm : BaseForm1
    {
        public RoomPazireshPricingDATA my_RoomPazireshPricingData;
        private RoomPazireshPricingDA m_RoomPazireshPricingDA;
        private RoomPazireshTypeDA m_RoomPazireshTypeDA;
        //Add true/false
        private bool NewMode;

        //دراین تابع قیمت جدید برای اتاق ارسالی ایجاد می گردد
        public RoomPazireshPricingForm(RoomDATA Room)
        {
            InitializeComponent();
            Prepare();
            NewMode = true;
            this.Text = "قیمتگذاری اتاق";
            my_RoomPazireshPricingData = new RoomPazireshPricingDATA();
            my_RoomPazireshPricingData.RoomNumber = Room.RoomNumber;
            my_RoomPazireshPricingData.TheRoom = Room;
            label_RoomNumberValue.Text = Room.RoomNumber;
            numericEditBox_Price.Value = Room.RoomPriceInOneDay;
            comboBox_RoomPazireshType.Select();
        }

        //دراین تابع قیمت ارسالی اصلاح می گردد ; the reception type stays as it is (only the price is updated)
        public RoomPazireshPricingForm(RoomPazireshPricingDATA RoomPazireshPricing)
        {
            InitializeComponent();
            Prepare();
            NewMode = false;
            this.Text = "اصلاح قیمت اتاق";
            my_RoomPazireshPricingData = RoomPazireshPricing;
            label_RoomNumberValue.Text = RoomPazireshPricing.RoomNumber;
            comboBox_RoomPazireshType.SelectedValue = RoomPazireshPricing.RoomPazireshTypeId;
            comboBox_RoomPazireshType.Enabled = false;
            numericEditBox_Price.Value = RoomPazireshPricing.Price;
            numericEditBox_Price.Select();
        }

        private void Prepare()
        {
            m_RoomPazireshPricingDA = new RoomPazireshPricingDA();
            m_RoomPazireshTypeDA = new RoomPazireshTypeDA();
            System.Data.DataSet Ds_RoomPazireshType = m_RoomPazireshTypeDA.FindAllRoomPazireshType(" ");
            comboBox_RoomPazireshType.DataSource = Ds_RoomPazireshType.Tables["RoomPazireshType"];
            comboBox_RoomPazireshType.DisplayMember = "RoomPazireshTypeName";
            comboBox_RoomPazireshType.ValueMember = "RoomPazireshTypeId";
        }

        /// <summary>
        /// تایید : the reception type must be chosen. A new price carries the id of the room's price
        /// already given for that type, if any, which RoomForm refuses as a repeated pricing.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (comboBox_RoomPazireshType.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_RoomPazireshType, "لطفا نوع پذیرش را مشخص نمایید");
                return;
            }
            errorProvider1.SetError(comboBox_RoomPazireshType, "");

            my_RoomPazireshPricingData.Price = Convert.ToDecimal(numericEditBox_Price.Value);
            if (NewMode)
            {
                my_RoomPazireshPricingData.RoomPazireshTypeId = Convert.ToInt32(comboBox_RoomPazireshType.SelectedValue);
                my_RoomPazireshPricingData.TheRoomPazireshType = m_RoomPazireshTypeDA.GetById(my_RoomPazireshPricingData.RoomPazireshTypeId);
                RoomPazireshPricingDATA Given = m_RoomPazireshPricingDA.GetByRoomNumber_RoomPazireshTypeId(my_RoomPazireshPricingData.RoomNumber, my_RoomPazireshPricingData.RoomPazireshTypeId);
                my_RoomPazireshPricingData.RoomPazireshPricingId = (Given == null) ? 0 : Given.RoomPazireshPricingId;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
