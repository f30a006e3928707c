/*
 * Builds the customer entry window in two ways. The parameterless constructor prepares a blank
 * record for adding a new customer. The other constructor takes an existing CustomerData and hands
 * it to FillForm. The add path first creates its data-access objects, then seeds defaults and
 * proposes the next customer code. It then fills the Vaseteh list, the Bed and Bes Moien and
 * Tafzili code fields, the lookup combo boxes, the sell types and the state and city lists.
 * Software settings read through m_SoftwareSettingDA decide how the code fields behave, and one of
 * those checks can end construction early with _ForceClose set. Both constructors set NewMode,
 * Cust_Data and the DA fields that the rest of the partial class works with.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Telbelor.DA;
using Telbelor.Model.Data;
namespace Telbelor.WinUI.Forms
{
    public partial class CustomersForm : BaseForm1
    {
        // for add new 
        public CustomersForm()
        {
            // InitializeComponent has to run first, because every statement below reads or writes
            // designer-created controls, and those controls would still be null before it.
            InitializeComponent();
            // NewMode is set before the Vaseteh query below, which branches on it. It remains true
            // afterwards, so other members of the partial class can tell adding apart from
            // editing.
            NewMode = true;

            // A fresh CustomerData becomes the blank record for the new customer. Each DA object
            // below must exist before its first query further down, so this block has to stay
            // ahead of all the lookups.
            Cust_Data = new CustomerData();
            m_CustomerDA = new CustomerDA();
            m_SellTypeDA = new SellTypeDA();
            m_CommonDA = new CommonDA();
            m_SarfaslDA = new SarfaslDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CustomerRFIDDA = new CustomerRFIDDA();
            m_CityDA = new CityDA();
            m_CustomerGroupDA = new CustomerGroupDA();
            m_CustomerWorkTypeDA = new CustomerWorkTypeDA();
            m_CustomerWorkDA = new CustomerWorkDA();
            m_PakhshCenterDA = new PakhshCenterDA();
            m_RegionDA = new RegionDA();
            m_PakhshZoneDA = new PakhshZoneDA();
            m_AndroidMasirDA = new AndroidMasirDA();
            m_VasetehGroupDA = new VasetehGroupDA();


            // The proposed customer code comes from m_CustomerDA.RetMaxCustomerCode. When that
            // call returns an empty string, the text box falls back to "1" so the field never
            // starts blank.
            textBox_CustomerCode.Text = m_CustomerDA.RetMaxCustomerCode();
            if (textBox_CustomerCode.Text == "")
            {
                textBox_CustomerCode.Text = "1";
            }
            checkBox2.Checked = true;
            checkBox3.Checked = true;
            checkBox4.Checked = false;

            checkBox_Vaseteh.Checked = true;

            checkBox_Vaseteh.Checked = false;
            checkBox_BlackList.Checked = false;
            checkBox_Malek.Checked = true;
            checkBox_Saken.Checked = false;
            // While checkBox_Malek starts checked, the Malek name combo and the Malek phone label
            // and text box start hidden, and the phone text starts empty.
            label_MalekName.Visible = false;
            comboBox_Malek.Visible = false;
            label_MalekTel.Visible = false;
            textBox_MalekTel.Visible = false;
            textBox_MalekTel.Text = "";
            checkBox_PrintTel.Checked = true;
            checkBox_PrintAddress.Checked = true;

            textBox_PercentDiscount.Text = "0";

            checkBox_IsActive.Checked = true;
            // The contact date defaults to the current moment, passed through
            // m_CommonDA.MiladiToShamsi so the masked box receives that method's string form of
            // today.
            maskedEditBox_ContactDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            this.Text = "ثبت طرف حساب جدید";
            label23.Text = "";

            // The Vaseteh share and Porsant boxes start at "0", as the discount percent does,
            // rather than empty.
            textBox_SahmVaseteh.Text = "0";
            textBox_VasetehPorsant.Text = "0";

            System.Data.DataSet MyData = new System.Data.DataSet();

            // The query keeps only customers whose Vaseteh column is 1. NewMode was set to true
            // above, so the first branch is the one that runs here.
            if (NewMode == true)
            {
                MyData = m_CustomerDA.FindAllCustomer(" Where ( Vaseteh=1 ) ");
            }
            else
            {
                MyData = m_CustomerDA.FindAllCustomer(" Where ( Vaseteh=1 ) ");

            }
            // The combo is bound to the Customer table of the returned DataSet, showing
            // CustomerName and yielding CustomerId as its value.
            comboBox_Vaseteh.DataSource = MyData.Tables["Customer"];
            comboBox_Vaseteh.DisplayMember = "CustomerName";
            comboBox_Vaseteh.ValueMember = "CustomerId";
            // After binding, a row with CustomerId 0 is inserted at position 0 of the bound table,
            // and SelectedIndex 0 makes it the default. Code that reads SelectedValue therefore
            // gets 0 rather than a real customer id until the user picks one.
            DataRow dr_Vaseteh = MyData.Tables["Customer"].NewRow();
            dr_Vaseteh["CustomerName"] = "بدون واسطه";
            dr_Vaseteh["CustomerId"] = 0;
            MyData.Tables["Customer"].Rows.InsertAt(dr_Vaseteh, 0);
            comboBox_Vaseteh.SelectedIndex = 0;
            // Clearing MyData only drops the local reference; the combo keeps the table alive
            // through its DataSource.
            MyData = null;

            // For TAG_CODE values "10", "11", "20" and "21", UseBedBesForCustomer is written back
            // as false just before it is read. Those values therefore always take the else branch
            // below. Any other value leaves the stored setting as it is.
            string TT = HomePage.TAG_CODE;
            switch (TT)
            {
                case "10":
                case "11":
                case "20":
                case "21":
                    {
                        m_SoftwareSettingDA.UpdateBool("UseBedBesForCustomer", false);
                        break;
                    }
            }

            Boolean UseBedBesForCustomer = m_SoftwareSettingDA.GetBoolByName("UseBedBesForCustomer");
            // When UseBedBesForCustomer is true, both the Bed and Bes groups start disabled with
            // cleared codes. Each side then gets a Moien code, either proposed for typing (setting
            // value 0) or picked from a Moien combo, in which case the next Tafzili code is also
            // proposed.
            if (UseBedBesForCustomer == true)
            {
                this.uiGroupBox_Bed.Enabled = false;
                textBox_MoienCodeBed.Text = "";
                textBox_TafziliCodeBed.Text = "";
                // A UseMoeinTafziliBed value of 0 proposes the Moien code straight from
                // RetMaxMoienCode under column "103" and hides the combo and Tafzili controls. Any
                // other value switches to choosing an existing Moien row.
                Int32 UseMoeinTafziliBed = m_SoftwareSettingDA.GetIdByName("UseMoeinTafziliBed");
                if (UseMoeinTafziliBed == 0)
                {
                    label_MoienCodeBedTXT.Text = "ورود کد معین :";
                    textBox_MoienCodeBed.Text = m_SarfaslDA.RetMaxMoienCode("103");
                    comboBox_MoienBed.Visible = false;
                    label_TafziliCodeBedTXT.Visible = false;
                    textBox_TafziliCodeBed.Visible = false;
                }
                else
                {
                    System.Data.DataSet MM = new System.Data.DataSet();
                    // The filter keeps Sarfasl rows under Col_Code '103' that have a Moien_Code
                    // while both Tafzili_Code and Description are empty, and those rows fill the
                    // Moien combo.
                    MM = m_SarfaslDA.FindSarfaslDataSet(" Where Col_Code='103' AND Moien_Code<>'' AND Tafzili_Code='' AND Description=''");
                    comboBox_MoienBed.DataSource = MM.Tables["Sarfasl"];
                    comboBox_MoienBed.DisplayMember = "SarfaslName";
                    comboBox_MoienBed.ValueMember = "SarfaslId";

                    label_MoienCodeBedTXT.Text = "انتخاب کد معین :";
                    // The Moien text box is disabled in this mode because its text is derived from
                    // the selected combo row, not typed.
                    textBox_MoienCodeBed.Enabled = false;
                    comboBox_MoienBed.Visible = true;
                    label_TafziliCodeBedTXT.Visible = true;
                    textBox_TafziliCodeBed.Visible = true;
                    // SelectedValue is null when the filter matched no rows. In that case no codes
                    // are proposed, and the boxes keep the empty text set above.
                    if (comboBox_MoienBed.SelectedValue != null)
                    {
                        SarfaslDATA MSSSarfasl = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_MoienBed.SelectedValue));
                        // A Moien row is used only while RetMaxTafziliCodeInMoienCode returns less
                        // than 9999. The Moien text is then "103" followed by Moien_Code, so a
                        // Moien_Code of "05" gives "10305", and the Tafzili box gets
                        // RetMaxTafziliCode for that column and Moien.
                        Int32 MaxMoien = m_SarfaslDA.RetMaxTafziliCodeInMoienCode("103", MSSSarfasl.Moien_Code);
                        if (MaxMoien < 9999)
                        {
                            textBox_MoienCodeBed.Text = ("103" + MSSSarfasl.Moien_Code);
                            textBox_TafziliCodeBed.Text = m_SarfaslDA.RetMaxTafziliCode("103", MSSSarfasl.Moien_Code);
                        }
                        else
                        {
                            // When the selected Moien has reached 9999, the loop checks the rows
                            // from index 1 onward. The first row still below 9999 becomes the
                            // combo selection and fills both boxes, and the loop stops there. With
                            // only one row there is nothing else to try, so the user gets an error
                            // message and the form is flagged to close.
                            if (MM.Tables["Sarfasl"].Rows.Count > 1)
                            {
                                for (int i = 1; i < MM.Tables["Sarfasl"].Rows.Count; i++)
                                {
                                    MSSSarfasl = m_SarfaslDA.GetById(Convert.ToInt32(MM.Tables["Sarfasl"].Rows[i]["SarfaslId"]));
                                    MaxMoien = m_SarfaslDA.RetMaxTafziliCodeInMoienCode("103", MSSSarfasl.Moien_Code);
                                    if (MaxMoien < 9999)
                                    {
                                        comboBox_MoienBed.SelectedValue = Convert.ToInt32(MM.Tables["Sarfasl"].Rows[i]["SarfaslId"]);
                                        textBox_MoienCodeBed.Text = ("103" + MSSSarfasl.Moien_Code);
                                        textBox_TafziliCodeBed.Text = m_SarfaslDA.RetMaxTafziliCode("103", MSSSarfasl.Moien_Code);
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                //تعداد تفضیلی های تعریف شده در معین به حد مجاز خود رسیده است لطفا در سرفصل حسابداری 103 معین جدید تعریف نمایید
                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nتعداد تفضیلی های تعریف شده در معین به حد مجاز خود رسیده است \nلطفا در سرفصل حسابداری 103 معین جدید تعریف نمایید", " ",
                                "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                // Returning here leaves the Bes codes and every lookup combo below
                                // unfilled. _ForceClose is the only mark the constructor leaves
                                // that setup stopped early.
                                MM = null;
                                _ForceClose = true;
                                return;
                            }
                        }
                    }
                    MM = null;
                }
                // The Bes side repeats the Bed steps with column "401", the UseMoeinTafziliBes
                // setting and the Bes controls. For example, a Moien_Code of "02" gives the Moien
                // text "40102", and reaching 9999 again triggers the search over the later rows.
                this.uiGroupBox_Bes.Enabled = false;
                textBox_MoienCodeBes.Text = "";
                textBox_TafziliCodeBes.Text = "";
                Int32 UseMoeinTafziliBes = m_SoftwareSettingDA.GetIdByName("UseMoeinTafziliBes");
                if (UseMoeinTafziliBes == 0)
                {
                    label_MoienCodeBesTXT.Text = "ورود کد معین :";
                    textBox_MoienCodeBes.Text = m_SarfaslDA.RetMaxMoienCode("401");
                    comboBox_MoienBes.Visible = false;
                    label_TafziliCodeBesTXT.Visible = false;
                    textBox_TafziliCodeBes.Visible = false;
                }
                else
                {
                    System.Data.DataSet MM = new System.Data.DataSet();
                    MM = m_SarfaslDA.FindSarfaslDataSet(" Where Col_Code='401' AND Moien_Code<>'' AND Tafzili_Code='' AND Description=''");
                    comboBox_MoienBes.DataSource = MM.Tables["Sarfasl"];
                    comboBox_MoienBes.DisplayMember = "SarfaslName";
                    comboBox_MoienBes.ValueMember = "SarfaslId";

                    label_MoienCodeBesTXT.Text = "انتخاب کد معین :";
                    textBox_MoienCodeBes.Enabled = false;
                    comboBox_MoienBes.Visible = true;
                    label_TafziliCodeBesTXT.Visible = true;
                    textBox_TafziliCodeBes.Visible = true;
                    if (comboBox_MoienBes.SelectedValue != null)
                    {
                        SarfaslDATA MSSSarfasl = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_MoienBes.SelectedValue));
                        Int32 MaxMoien = m_SarfaslDA.RetMaxTafziliCodeInMoienCode("401", MSSSarfasl.Moien_Code);
                        if (MaxMoien < 9999)
                        {
                            textBox_MoienCodeBes.Text = ("401" + MSSSarfasl.Moien_Code);
                            textBox_TafziliCodeBes.Text = m_SarfaslDA.RetMaxTafziliCode("401", MSSSarfasl.Moien_Code);
                        }
                        else
                        {
                            if (MM.Tables["Sarfasl"].Rows.Count > 1)
                            {
                                for (int i = 1; i < MM.Tables["Sarfasl"].Rows.Count; i++)
                                {
                                    MSSSarfasl = m_SarfaslDA.GetById(Convert.ToInt32(MM.Tables["Sarfasl"].Rows[i]["SarfaslId"]));
                                    MaxMoien = m_SarfaslDA.RetMaxTafziliCodeInMoienCode("401", MSSSarfasl.Moien_Code);
                                    if (MaxMoien < 9999)
                                    {
                                        comboBox_MoienBes.SelectedValue = Convert.ToInt32(MM.Tables["Sarfasl"].Rows[i]["SarfaslId"]);
                                        textBox_MoienCodeBes.Text = ("401" + MSSSarfasl.Moien_Code);
                                        textBox_TafziliCodeBes.Text = m_SarfaslDA.RetMaxTafziliCode("401", MSSSarfasl.Moien_Code);
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                //تعداد تفضیلی های تعریف شده در معین به حد مجاز خود رسیده است لطفا در سرفصل حسابداری 401 معین جدید تعریف نمایید
                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nتعداد تفضیلی های تعریف شده در معین به حد مجاز خود رسیده است \nلطفا در سرفصل حسابداری 401 معین جدید تعریف نمایید", " ",
                                "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                MM = null;
                                _ForceClose = true;
                                return;
                            }
                        }
                    }
                    MM = null;
                }

                // Unless NotCheckedBedBesInDefineCustomer is true, checkBox_BedCode is ticked and
                // the Bed group, disabled above, is enabled again. The Bes group stays disabled
                // either way.
                Boolean NotCheckedBedBesInDefineCustomer = m_SoftwareSettingDA.GetBoolByName("NotCheckedBedBesInDefineCustomer");
                if (NotCheckedBedBesInDefineCustomer == false)
                {
                    checkBox_BedCode.Checked = true;
                    this.uiGroupBox_Bed.Enabled = true;
                }
            }
            else
            {
                // Without UseBedBesForCustomer, the code-choice panel is hidden and the Bes group
                // stays disabled. Only a Bed Moien code under "103" is proposed, the Tafzili
                // controls are hidden, and checkBox_BedCode is always ticked.
                panel_UseBedBesCode.Visible = false;
                this.uiGroupBox_Bed.Enabled = true;
                this.uiGroupBox_Bes.Enabled = false;
                textBox_MoienCodeBed.Text = m_SarfaslDA.RetMaxMoienCode("103");
                textBox_TafziliCodeBed.Text = "";
                comboBox_MoienBed.Visible = false;
                label_TafziliCodeBedTXT.Visible = false;
                textBox_TafziliCodeBed.Visible = false;
                checkBox_BedCode.Checked = true;
                this.uiGroupBox_Bed.Enabled = true;
            }

            // Each lookup combo from here on follows one pattern: load the table, insert a row
            // with id 0 at the top, bind, then read SelectedValue and fill the code label only for
            // a positive id. Because the id 0 row comes first, the default value is normally 0 and
            // the label is cleared.
            System.Data.DataSet DT = new System.Data.DataSet();
            DT = m_VasetehGroupDA.FindAllVasetehGroup("");
            DataRow dr1 = DT.Tables["VasetehGroup"].NewRow();
            dr1["VasetehGroupName"] = "نامشخص";
            dr1["VasetehGroupId"] = 0;
            DT.Tables["VasetehGroup"].Rows.InsertAt(dr1, 0);
            comboBox_VasetehGroup.DataSource = DT.Tables["VasetehGroup"];
            comboBox_VasetehGroup.DisplayMember = "VasetehGroupName";
            comboBox_VasetehGroup.ValueMember = "VasetehGroupId";
            // Convert.ToInt32 turns a null SelectedValue into 0, so an unbound or empty combo also
            // lands in the branch that clears the label.
            Int32 VasetehGroupId = Convert.ToInt32(comboBox_VasetehGroup.SelectedValue);
            if (VasetehGroupId > 0)
            {
                VasetehGroupDATA GG = m_VasetehGroupDA.GetById(VasetehGroupId);
                label_VasetehGroupCode.Text = GG.VasetehGroupCode;
            }
            else
            {
                label_VasetehGroupCode.Text = "";
            }
            DT = null;

            System.Data.DataSet DTS1 = new System.Data.DataSet();
            // Customer groups use the same placeholder pattern, and a positive id would show that
            // group's CustomerGroupCode from GetById.
            DTS1 = m_CustomerGroupDA.FindAllCustomerGroup("");
            DataRow dr11 = DTS1.Tables["CustomerGroup"].NewRow();
            dr11["CustomerGroupName"] = "نامشخص";
            dr11["CustomerGroupId"] = 0;
            DTS1.Tables["CustomerGroup"].Rows.InsertAt(dr11, 0);
            comboBox_CustomerGroup.DataSource = DTS1.Tables["CustomerGroup"];
            comboBox_CustomerGroup.DisplayMember = "CustomerGroupName";
            comboBox_CustomerGroup.ValueMember = "CustomerGroupId";
            Int32 CustomerGroupId = Convert.ToInt32(comboBox_CustomerGroup.SelectedValue);
            if (CustomerGroupId > 0)
            {
                CustomerGroupDATA GG = m_CustomerGroupDA.GetById(CustomerGroupId);
                label_CustomerGroupCode.Text = GG.CustomerGroupCode;
            }
            else
            {
                label_CustomerGroupCode.Text = "";
            }
            DTS1 = null;

            System.Data.DataSet DTSS21 = new System.Data.DataSet();
            // Work types and, below, works both bind before the local DataSet reference is
            // cleared. The combo still holds the table, so reading SelectedValue afterwards works.
            DTSS21 = m_CustomerWorkTypeDA.FindAllCustomerWorkType("");
            DataRow dr21 = DTSS21.Tables["CustomerWorkType"].NewRow();
            dr21["CustomerWorkTypeName"] = "نامشخص";
            dr21["CustomerWorkTypeId"] = 0;
            DTSS21.Tables["CustomerWorkType"].Rows.InsertAt(dr21, 0);
            comboBox_CustomerWorkType.DataSource = DTSS21.Tables["CustomerWorkType"];
            comboBox_CustomerWorkType.DisplayMember = "CustomerWorkTypeName";
            comboBox_CustomerWorkType.ValueMember = "CustomerWorkTypeId";
            DTSS21 = null;
            Int32 CustomerWorkTypeId = Convert.ToInt32(comboBox_CustomerWorkType.SelectedValue);
            if (CustomerWorkTypeId > 0)
            {
                CustomerWorkTypeDATA GG = m_CustomerWorkTypeDA.GetById(CustomerWorkTypeId);
                label_CustomerWorkTypeCode.Text = GG.CustomerWorkTypeCode;
            }
            else
            {
                label_CustomerWorkTypeCode.Text = "";
            }

            System.Data.DataSet DTSS2 = new System.Data.DataSet();
            DTSS2 = m_CustomerWorkDA.FindAllCustomerWork("");
            DataRow dr2 = DTSS2.Tables["CustomerWork"].NewRow();
            dr2["CustomerWorkName"] = "نامشخص";
            dr2["CustomerWorkId"] = 0;
            DTSS2.Tables["CustomerWork"].Rows.InsertAt(dr2, 0);
            comboBox_CustomerWork.DataSource = DTSS2.Tables["CustomerWork"];
            comboBox_CustomerWork.DisplayMember = "CustomerWorkName";
            comboBox_CustomerWork.ValueMember = "CustomerWorkId";
            DTSS2 = null;
            Int32 CustomerWorkId = Convert.ToInt32(comboBox_CustomerWork.SelectedValue);
            if (CustomerWorkId > 0)
            {
                CustomerWorkDATA GG = m_CustomerWorkDA.GetById(CustomerWorkId);
                label_CustomerWorkCode.Text = GG.CustomerWorkCode;
            }
            else
            {
                label_CustomerWorkCode.Text = "";
            }

            System.Data.DataSet DTSSDL = new System.Data.DataSet();
            // Pakhsh centers follow the same pattern. A positive id would fetch the
            // PakhshCenterDATA record only to show its code.
            DTSSDL = m_PakhshCenterDA.FindAllPakhshCenter("");
            DataRow dr23 = DTSSDL.Tables["PakhshCenter"].NewRow();
            dr23["PakhshCenterName"] = "نامشخص";
            dr23["PakhshCenterId"] = 0;
            DTSSDL.Tables["PakhshCenter"].Rows.InsertAt(dr23, 0);
            comboBox_PakhshCenter.DataSource = DTSSDL.Tables["PakhshCenter"];
            comboBox_PakhshCenter.DisplayMember = "PakhshCenterName";
            comboBox_PakhshCenter.ValueMember = "PakhshCenterId";
            DTSSDL = null;
            Int32 PakhshCenterId = Convert.ToInt32(comboBox_PakhshCenter.SelectedValue);
            if (PakhshCenterId > 0)
            {
                PakhshCenterDATA GG = m_PakhshCenterDA.GetById(PakhshCenterId);
                label_PakhshCenterCode.Text = GG.PakhshCenterCode;
            }
            else
            {
                label_PakhshCenterCode.Text = "";
            }

            System.Data.DataSet DTSSD = new System.Data.DataSet();
            // The Region table is loaded into its own DataSet for comboBox_Region.
            DTSSD = m_RegionDA.FindAllRegion("");
            DataRow dr24 = DTSSD.Tables["Region"].NewRow();
            dr24["RegionName"] = "نامشخص";
            dr24["RegionId"] = 0;
            DTSSD.Tables["Region"].Rows.InsertAt(dr24, 0);
            comboBox_Region.DataSource = DTSSD.Tables["Region"];
            comboBox_Region.DisplayMember = "RegionName";
            comboBox_Region.ValueMember = "RegionId";
            DTSSD = null;
            Int32 RegionId = Convert.ToInt32(comboBox_Region.SelectedValue);
            if (RegionId > 0)
            {
                RegionDATA GG = m_RegionDA.GetById(RegionId);
                label_RegionPakhshCode.Text = GG.RegionCode;
            }
            else
            {
                label_RegionPakhshCode.Text = "";
            }

            System.Data.DataSet DTSSD5 = new System.Data.DataSet();
            // comboBox_RegionPakhsh gets a second, freshly loaded Region table instead of sharing
            // the one above. Two combo boxes bound to the same DataTable on one form share a
            // binding position, so picking a region in one would move the other.
            DTSSD5 = m_RegionDA.FindAllRegion("");
            DataRow dr26 = DTSSD5.Tables["Region"].NewRow();
            dr26["RegionName"] = "نامشخص";
            dr26["RegionId"] = 0;
            DTSSD5.Tables["Region"].Rows.InsertAt(dr26, 0);
            comboBox_RegionPakhsh.DataSource = DTSSD5.Tables["Region"];
            comboBox_RegionPakhsh.DisplayMember = "RegionName";
            comboBox_RegionPakhsh.ValueMember = "RegionId";
            DTSSD5 = null;
            Int32 RegionPakhshId = Convert.ToInt32(comboBox_RegionPakhsh.SelectedValue);
            if (RegionPakhshId > 0)
            {
                RegionDATA GG = m_RegionDA.GetById(RegionPakhshId);
                label_RegionPakhshCode.Text = GG.RegionCode;
            }
            else
            {
                label_RegionPakhshCode.Text = "";
            }

            System.Data.DataSet DTSSD2 = new System.Data.DataSet();
            // Pakhsh zones and, below, AndroidMasir rows repeat the placeholder pattern. The Masir
            // table uses MasirName and MasirId as its display and value columns.
            DTSSD2 = m_PakhshZoneDA.FindAllPakhshZone("");
            DataRow dr234 = DTSSD2.Tables["PakhshZone"].NewRow();
            dr234["PakhshZoneName"] = "نامشخص";
            dr234["PakhshZoneId"] = 0;
            DTSSD2.Tables["PakhshZone"].Rows.InsertAt(dr234, 0);
            comboBox_PakhshZone.DataSource = DTSSD2.Tables["PakhshZone"];
            comboBox_PakhshZone.DisplayMember = "PakhshZoneName";
            comboBox_PakhshZone.ValueMember = "PakhshZoneId";
            DTSSD2 = null;
            Int32 PakhshZoneId = Convert.ToInt32(comboBox_PakhshZone.SelectedValue);
            if (PakhshZoneId > 0)
            {
                PakhshZoneDATA GG = m_PakhshZoneDA.GetById(PakhshZoneId);
                label_PakhshZoneCode.Text = GG.PakhshZoneCode;
            }
            else
            {
                label_PakhshZoneCode.Text = "";
            }

            System.Data.DataSet DTSSD23 = new System.Data.DataSet();
            DTSSD23 = m_AndroidMasirDA.FindAllMasir("");
            DataRow dr2345 = DTSSD23.Tables["AndroidMasir"].NewRow();
            dr2345["MasirName"] = "نامشخص";
            dr2345["MasirId"] = 0;
            DTSSD23.Tables["AndroidMasir"].Rows.InsertAt(dr2345, 0);
            comboBox_Masir.DataSource = DTSSD23.Tables["AndroidMasir"];
            comboBox_Masir.DisplayMember = "MasirName";
            comboBox_Masir.ValueMember = "MasirId";
            DTSSD23 = null;
            Int32 MasirId = Convert.ToInt32(comboBox_Masir.SelectedValue);
            if (MasirId > 0)
            {
                AndroidMasirDATA GG = m_AndroidMasirDA.GetById(MasirId);
                label_MasirCode.Text = GG.MasirCode;
            }
            else
            {
                label_MasirCode.Text = "";
            }

            System.Data.DataSet DT1 = new System.Data.DataSet();
            // Sell types are bound without a placeholder row, so whichever row the query returns
            // first is the default selection.
            DT1 = m_SellTypeDA.FindAllsellType("");
            comboBox_ForoshType.DataSource = DT1.Tables["SellType"];
            comboBox_ForoshType.DisplayMember = "SellTypeName";
            comboBox_ForoshType.ValueMember = "SellTypeId";
            DT1 = null;

            // In add mode, tabPage4 and the RFID tab are removed from the tab control, and the
            // Ramz button and text box are disabled. The edit constructor does not touch them.
            tabControl1.TabPages.Remove(tabPage4);
            tabControl1.TabPages.Remove(tabPage_RFID);
            button_NewRamz.Enabled = false;
            textBox_RamzValue.Enabled = false;
            System.Data.DataSet DTSS = new System.Data.DataSet();
            // States are bound first. If a state ends up selected, its cities fill comboBox_City,
            // and that list is then rebound to the state of the configured city. If the state
            // table is empty, the city combo stays unbound.
            DTSS = m_CityDA.FindAllState();
            comboBox_State.DataSource = DTSS.Tables["City"];
            comboBox_State.DisplayMember = "StateName";
            comboBox_State.ValueMember = "StateCode";
            DTSS = null;
            System.Data.DataSet DTSS1 = new System.Data.DataSet();

            if (comboBox_State.SelectedValue != null)
            {
                Int32 StateCode = Convert.ToInt32(comboBox_State.SelectedValue);
                //
                // بر اساس استان شهر ها بدست می آیم
                //
                DTSS1 = m_CityDA.FindAllCityOfState(StateCode);
                comboBox_City.DataSource = DTSS1.Tables["City"];
                comboBox_City.DisplayMember = "CityName";
                comboBox_City.ValueMember = "CityCode";
                //
                // شهر خودمان وقتی که اصلن صفر است کدام شهر باید باشد 
                //
                Int32 CC = m_SoftwareSettingDA.GetIdByName("MyCityCode");
                if (CC == 0)
                {
                    comboBox_State.SelectedValue = 12;
                    CC = 1218400;
                    DTSS1 = m_CityDA.FindAllCityOfState(12);
                    comboBox_City.DataSource = DTSS1.Tables["City"];
                    comboBox_City.DisplayMember = "CityName";
                    comboBox_City.ValueMember = "CityCode";
                    comboBox_City.SelectedValue = CC;
                }
                else
                {
                    CityDATA CITY = m_CityDA.GetByCityCode(CC);
                    comboBox_State.SelectedValue = CITY.StateCode;
                    DTSS1 = m_CityDA.FindAllCityOfState(CITY.StateCode);
                    comboBox_City.DataSource = DTSS1.Tables["City"];
                    comboBox_City.DisplayMember = "CityName";
                    comboBox_City.ValueMember = "CityCode";
                    comboBox_City.SelectedValue = CC;
                }
                DTSS1 = null;
            }

            // The Kharidar and Foroshandeh type combos start at their first item, and
            // radioButton_Irani starts checked. Focus is then requested for textBox_FirstName as
            // the first field to fill.
            comboBox_KharidarType.SelectedIndex = 0;
            comboBox_ForoshandehType.SelectedIndex = 0;
            radioButton_Irani.Checked = true;

            textBox_FirstName.Select();
        }

        // for edit/view/delete
        public CustomersForm(CustomerData mycustomerdata)
        {
            // This constructor serves editing, viewing and deleting. It skips all the add-mode
            // setup above, and NewMode false tells the rest of the partial class which mode it is
            // in.
            InitializeComponent();

            NewMode = false;
            // Besides the same DA objects as the parameterless constructor, this one also creates
            // m_BankAccountsDA.
            m_CustomerDA = new CustomerDA();
            m_BankAccountsDA = new BankAccountsDA();
            m_SellTypeDA = new SellTypeDA();
            m_CommonDA = new CommonDA();
            m_SarfaslDA = new SarfaslDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CustomerRFIDDA = new CustomerRFIDDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CityDA = new CityDA();
            m_CustomerGroupDA = new CustomerGroupDA();
            m_CustomerWorkTypeDA = new CustomerWorkTypeDA();
            m_CustomerWorkDA = new CustomerWorkDA();
            m_PakhshCenterDA = new PakhshCenterDA();
            m_RegionDA = new RegionDA();
            m_PakhshZoneDA = new PakhshZoneDA();
            m_AndroidMasirDA = new AndroidMasirDA();
            m_VasetehGroupDA = new VasetehGroupDA();
            this.Text = "طرف حساب";
            // The passed CustomerData becomes Cust_Data, and FillForm receives that same instance.
            // None of the defaults, lookup lists or proposed codes built by the other constructor
            // are set up here before FillForm runs.
            Cust_Data = mycustomerdata;
            this.FillForm(Cust_Data);
        }
    }
}
