/*
 * Declares the customer form's non-visual state: one data-access object for each table or lookup
 * the form works with, two public CustomerData records and several boolean flags. Field
 * initializers run before the constructor body, so every data-access object already exists when
 * the form's own code first runs.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    public partial class CustomersForm : BaseForm1
    {
        CustomerDA m_CustomerDA = new CustomerDA();
        BankAccountsDA m_BankAccountsDA = new BankAccountsDA();
        SellTypeDA m_SellTypeDA = new SellTypeDA();
        /// <summary>
        /// Both records are public, so other code can read or replace them, and each starts as a
        /// new CustomerData rather than null.
        /// </summary>
        public CustomerData custvaseteh = new CustomerData();
        public CustomerData Cust_Data = new CustomerData();

        SanadDA m_SanadDA= new SanadDA();

        Boolean _Error = false;
        Boolean NewMode = false;
        Boolean _IsFromSarfasl = false;


        CommonDA m_CommonDA = new CommonDA();
        SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
        Boolean _IsFirstDoreh = false;

        SarfaslDA m_SarfaslDA = new SarfaslDA();


        MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();




        /// <summary>
        /// Static, so one value is shared by every CustomersForm instance and keeps its value from
        /// one opening of the form to the next.
        /// </summary>
        public static bool _NoSag = false;



        CustomerRFIDDA m_CustomerRFIDDA = new CustomerRFIDDA();



        CityDA m_CityDA = new CityDA();


        CustomerGroupDA m_CustomerGroupDA = new CustomerGroupDA();



        CustomerWorkTypeDA m_CustomerWorkTypeDA = new CustomerWorkTypeDA();


        CustomerWorkDA m_CustomerWorkDA = new CustomerWorkDA();



        PakhshCenterDA m_PakhshCenterDA = new PakhshCenterDA();



        RegionDA m_RegionDA = new RegionDA();


        PakhshZoneDA m_PakhshZoneDA = new PakhshZoneDA();




        AndroidMasirDA m_AndroidMasirDA = new AndroidMasirDA();




        VasetehGroupDA m_VasetehGroupDA = new VasetehGroupDA();

        private bool _ForceClose;
    }
}
