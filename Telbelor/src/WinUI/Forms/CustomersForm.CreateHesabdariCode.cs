/*
 * Fills the customer entry form with default values and sets up its account-code controls.
 * ClearMyForm resets each input, rebinds the lookup combo boxes (most with an id-0 placeholder row
 * at the top), calls CreateHesabdariCode, and then picks a default state and city.
 * CreateHesabdariCode reads software settings through m_SoftwareSettingDA to decide whether the
 * Bed/Bes panel is shown. For each side it also decides whether the Moien code is typed in or
 * chosen from Sarfasl rows under "103" (Bed) or "401" (Bes). It then fills the Moien and Tafzili
 * text boxes from m_SarfaslDA. Both methods share the form's data-access fields, and
 * CreateHesabdariCode reads the Moien combos' current values before it rebinds them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
using Commander;

namespace Telbelor.WinUI.Forms
{
    public partial class CustomersForm : BaseForm1
    {
        #region Methods
        /// <summary>
        /// Sets up the Bed and Bes account-code controls, the Bed side under Col_Code "103" first
        /// and then the Bes side under "401". Either side can end the method early with a message.
        /// When that happens, everything after that point is skipped, including the Bes setup and
        /// the final check-box rule.
        /// </summary>
        private void CreateHesabdariCode()
        {
            // The current Moien selections are read before the combos are rebound below, because
            // assigning a new DataSource replaces the list and its selection. The saved ids are
            // reapplied when each combo is rebound, and a null selection becomes 0.
            int MoienCode_Bed = 0;
            if (comboBox_MoienBed.SelectedValue != null)
            {
                MoienCode_Bed = Convert.ToInt32(comboBox_MoienBed.SelectedValue);
            }
            int MoienCode_Bes = 0;
            if (comboBox_MoienBes.SelectedValue != null)
            {
                MoienCode_Bes = Convert.ToInt32(comboBox_MoienBes.SelectedValue);
            }
            // For TAG_CODE "10", "11", "20" or "21", the setting is written false before it is
            // read just below, so those codes always take the else branch. Any other TAG_CODE
            // leaves the setting as stored.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "20":
                case "21":
                    m_SoftwareSettingDA.UpdateBool("UseBedBesForCustomer", false);
                    break;
            }

            // When the setting is on, the Bed/Bes panel is shown and each side is configured on
            // its own; otherwise only the Bed side is used.
            if (m_SoftwareSettingDA.GetBoolByName("UseBedBesForCustomer"))
            {
                panel_UseBedBesCode.Visible = true;


                // An unchecked Bed box disables its group and clears its text boxes, though the
                // branch below may still fill the Moien text box.
                if (checkBox_BedCode.Checked == false)
                {
                    uiGroupBox_Bed.Enabled = false;
                    textBox_MoienCodeBed.Text = "";
                    textBox_TafziliCodeBed.Text = "";
                }
                // A "UseMoeinTafziliBed" id of 0 means the Moien code is entered as one value. The
                // text box is prefilled from RetMaxMoienCode("103") and the combo and Tafzili
                // controls are hidden.
                if (m_SoftwareSettingDA.GetIdByName("UseMoeinTafziliBed") == 0)
                {
                    label_MoienCodeBedTXT.Text = "ورود کد معین :";
                    textBox_MoienCodeBed.Text = m_SarfaslDA.RetMaxMoienCode("103");
                    comboBox_MoienBed.Visible = false;
                    label_TafziliCodeBedTXT.Visible = false;
                    textBox_TafziliCodeBed.Visible = false;
                }
                else
                {
                    // Otherwise the Moien is picked from a combo of Sarfasl rows under "103" that
                    // have a Moien_Code but no Tafzili_Code and no Description. The combo is keyed
                    // by SarfaslId and shows SarfaslName.
                    System.Data.DataSet dsSarfasl = new System.Data.DataSet();
                    dsSarfasl = m_SarfaslDA.FindSarfaslDataSet(" Where Col_Code='103' AND Moien_Code<>'' AND Tafzili_Code='' AND Description=''");
                    comboBox_MoienBed.DataSource = dsSarfasl.Tables["Sarfasl"];
                    comboBox_MoienBed.DisplayMember = "SarfaslName";
                    comboBox_MoienBed.ValueMember = "SarfaslId";
                    comboBox_MoienBed.SelectedValue = MoienCode_Bed;

                    label_MoienCodeBedTXT.Text = "انتخاب کد معین :";
                    comboBox_MoienBed.Visible = true;
                    label_TafziliCodeBedTXT.Visible = true;
                    textBox_TafziliCodeBed.Visible = true;

                    // Guards the case where no item is selected after the saved id is reapplied;
                    // the text boxes then keep what they held.
                    if (comboBox_MoienBed.SelectedValue != null)
                    {
                        SarfaslDATA data = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_MoienBed.SelectedValue));
                        // j is compared with 9999 to decide whether the selected Moien can take
                        // another Tafzili code. Example: with Moien_Code "02" and j = 15, the
                        // Moien box shows "10302" and the Tafzili box gets
                        // RetMaxTafziliCode("103", "02"). With j = 9999, the search over the other
                        // rows runs instead.
                        int j = m_SarfaslDA.RetMaxTafziliCodeInMoienCode("103", data.Moien_Code);
                        if (j < 9999)
                        {
                            textBox_MoienCodeBed.Text = "103" + data.Moien_Code;

                            textBox_TafziliCodeBed.Text = m_SarfaslDA.RetMaxTafziliCode("103", data.Moien_Code);
                        }
                        else
                        {
                            if (dsSarfasl.Tables["Sarfasl"].Rows.Count > 1)
                            {
                                // The search starts at row index 1 and takes the first row whose j
                                // is below 9999. That row is selected in the combo and fills both
                                // text boxes. If no row qualifies, the text boxes are left as they
                                // were and the method carries on.
                                for (int i = 1; i < dsSarfasl.Tables["Sarfasl"].Rows.Count; i++)
                                {
                                    data = m_SarfaslDA.GetById(Convert.ToInt32(dsSarfasl.Tables["Sarfasl"].Rows[i]["SarfaslId"]));
                                    j = m_SarfaslDA.RetMaxTafziliCodeInMoienCode("103", data.Moien_Code);
                                    if (j < 9999)
                                    {
                                        comboBox_MoienBed.SelectedValue = Convert.ToInt32(dsSarfasl.Tables["Sarfasl"].Rows[i]["SarfaslId"]);
                                        textBox_MoienCodeBed.Text = "103" + data.Moien_Code;
                                        textBox_TafziliCodeBed.Text = m_SarfaslDA.RetMaxTafziliCode("103", data.Moien_Code);
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                // With one row or fewer there is no other Moien to try, so a
                                // message box with an OK button is shown. The method then returns
                                // before the Bes side is set up.
                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nتعداد تفضیلی های تعریف شده در معین به حد مجاز خود رسیده است \nلطفا در سرفصل حسابداری 103 معین جدید تعریف نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                dsSarfasl = null;
                                return;
                            }
                        }
                    }
                    dsSarfasl = null;
                }
                // Same treatment as the Bed side, applied to the Bes group and its text boxes.
                if (checkBox_BesCode.Checked == false)
                {
                    uiGroupBox_Bes.Enabled = false;
                    textBox_MoienCodeBes.Text = "";
                    textBox_TafziliCodeBes.Text = "";

                }
                // Mirrors the Bed check for "UseMoeinTafziliBes": an id of 0 prefills a typed
                // Moien code from RetMaxMoienCode("401") and hides the combo and Tafzili controls.
                if (m_SoftwareSettingDA.GetIdByName("UseMoeinTafziliBes") == 0)
                {
                    label_MoienCodeBesTXT.Text = "ورود کد معین :";
                    textBox_MoienCodeBes.Text = m_SarfaslDA.RetMaxMoienCode("401");
                    comboBox_MoienBes.Visible = false;
                    label_TafziliCodeBesTXT.Visible = false;
                    textBox_TafziliCodeBes.Visible = false;
                }
                else
                {
                    // Mirrors the Bed combo setup, listing Sarfasl rows under "401" and reapplying
                    // the Bes selection saved at the start.
                    System.Data.DataSet dsSarfasl = new System.Data.DataSet();
                    dsSarfasl = m_SarfaslDA.FindSarfaslDataSet(" Where Col_Code='401' AND Moien_Code<>'' AND Tafzili_Code='' AND Description=''");
                    comboBox_MoienBes.DataSource = dsSarfasl.Tables["Sarfasl"];
                    comboBox_MoienBes.DisplayMember = "SarfaslName";
                    comboBox_MoienBes.ValueMember = "SarfaslId";
                    comboBox_MoienBes.SelectedValue = MoienCode_Bes;

                    label_MoienCodeBesTXT.Text = "انتخاب کد معین :";
                    comboBox_MoienBes.Visible = true;
                    label_TafziliCodeBesTXT.Visible = true;
                    textBox_TafziliCodeBes.Visible = true;

                    if (comboBox_MoienBes.SelectedValue != null)
                    {
                        SarfaslDATA data = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_MoienBes.SelectedValue));
                        // Same 9999 test as the Bed side. For example, Moien_Code "07" with j
                        // below 9999 gives a Moien text of "40107".
                        int j = m_SarfaslDA.RetMaxTafziliCodeInMoienCode("401", data.Moien_Code);
                        if (j < 9999)
                        {
                            textBox_MoienCodeBes.Text = "401" + data.Moien_Code;

                            textBox_TafziliCodeBes.Text = m_SarfaslDA.RetMaxTafziliCode("401", data.Moien_Code);
                        }
                        else
                        {
                            if (dsSarfasl.Tables["Sarfasl"].Rows.Count > 1)
                            {
                                // Same search as the Bed side, starting at row index 1 of the
                                // "401" rows and stopping at the first Moien whose j is below
                                // 9999.
                                for (int i = 1; i < dsSarfasl.Tables["Sarfasl"].Rows.Count; i++)
                                {
                                    data = m_SarfaslDA.GetById(Convert.ToInt32(dsSarfasl.Tables["Sarfasl"].Rows[i]["SarfaslId"]));
                                    j = m_SarfaslDA.RetMaxTafziliCodeInMoienCode("401", data.Moien_Code);
                                    if (j < 9999)
                                    {
                                        comboBox_MoienBes.SelectedValue = Convert.ToInt32(dsSarfasl.Tables["Sarfasl"].Rows[i]["SarfaslId"]);
                                        textBox_MoienCodeBes.Text = "401" + data.Moien_Code;

                                        textBox_TafziliCodeBes.Text = m_SarfaslDA.RetMaxTafziliCode("401", data.Moien_Code);
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                // Returning here also skips the rule below that forces the Bed
                                // side on.
                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nتعداد تفضیلی های تعریف شده در معین به حد مجاز خود رسیده است \nلطفا در سرفصل حسابداری 401 معین جدید تعریف نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                                dsSarfasl = null;
                                return;
                            }
                        }
                    }
                    dsSarfasl = null;
                }

                // Keeps at least one side active: when Bes is unchecked, Bed is checked and its
                // group enabled.
                if (checkBox_BesCode.Checked == false)
                {
                    checkBox_BedCode.Checked = true;
                    uiGroupBox_Bed.Enabled = true;
                }
            }
            else
            {
                // With the setting off, the panel is hidden and the Bes group disabled. The Bed
                // side always uses a typed Moien code prefilled from RetMaxMoienCode("103"), with
                // the Tafzili part cleared and hidden.
                panel_UseBedBesCode.Visible = false;

                uiGroupBox_Bed.Enabled = true;
                uiGroupBox_Bes.Enabled = false;
                textBox_MoienCodeBed.Text = m_SarfaslDA.RetMaxMoienCode("103");

                textBox_TafziliCodeBed.Text = "";
                comboBox_MoienBed.Visible = false;
                label_TafziliCodeBedTXT.Visible = false;
                textBox_TafziliCodeBed.Visible = false;

                checkBox_BedCode.Checked = true;
                uiGroupBox_Bed.Enabled = true;

            }
        }
        /// <summary>
        /// Resets every input of the customer form to its default and reloads each lookup combo
        /// from its data-access object. CreateHesabdariCode runs midway and reads the Moien combos
        /// itself. The city list depends on the state chosen just before it.
        /// </summary>
        private void ClearMyForm()
        {
            pictureBox1.Image = null;
            // The customer code is prefilled from RetMaxCustomerCode rather than cleared.
            textBox_CustomerCode.Text = m_CustomerDA.RetMaxCustomerCode();
            textBox_FirstName.Text = "";
            textBox_LastName.Text = "";
            textBox_AliasName.Text = "";
            textBox_EconomicCode.Text = "";
            // The contact date defaults to today, converted with MiladiToShamsi.
            maskedEditBox_ContactDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            textBox_Address.Text = "";
            textBox_CodePosti.Text = "";
            textBox_Job.Text = "";
            textBox_NationCode.Text = "";
            textBox_OfficeTel.Text = "";
            textBox_FaxNo.Text = "";
            textBox_OfficeMobile.Text = "";
            textBox11.Text = "";
            textBox12.Text = "";
            textBox_ConnectCustName.Text = "";
            textBox_ConnectCustTel.Text = "";
            textBox_ConnectCustMobile.Text = "";
            textBox_PercentDiscount.Text = "0";
            numericEditBox_MohlatTasviyeh.Value = 0;
            numericEditBox_HaddeEtebar.Value = 0;
            numericEditBox_SumDiscount.Value = 0;
            checkBox_NoInvoice.Checked = false;
            numericEditBox5.Value = 0;
            label23.Text = "";
            checkBox2.Checked = true;
            checkBox3.Checked = true;
            checkBox4.Checked = false;
            checkBox_Vaseteh.Checked = false;
            checkBox_Vaseteh.Checked = false;
            checkBox_BlackList.Checked = false;
            checkBox_Vaseteh.Enabled = true;
            checkBox_Malek.Checked = true;
            checkBox_Saken.Checked = false;
            textBox_MalekTel.Text = "";
            // The owner and resident controls are hidden unless IndexOf finds "borj" in
            // SplashForm._Kit at a positive index.
            if (SplashForm._Kit.IndexOf("borj") <= 0)
            {
                checkBox_Malek.Visible = false;
                checkBox_Saken.Visible = false;
                label_MalekName.Visible = false;
                comboBox_Malek.Visible = false;
                label_MalekTel.Visible = false;
                textBox_MalekTel.Visible = false;
            }
            checkBox_IsActive.Checked = true;
            // These controls follow checkBox_Vaseteh, which was set false above, so they start
            // hidden.
            label24.Visible = checkBox_Vaseteh.Checked;
            textBox_SahmVaseteh.Visible = checkBox_Vaseteh.Checked;
            label_VasetehGroupTXT.Visible = checkBox_Vaseteh.Checked;
            comboBox_VasetehGroup.Visible = checkBox_Vaseteh.Checked;
            label_VasetehGroupCode.Visible = checkBox_Vaseteh.Checked;

            if (Convert.ToDecimal(numericEditBox5.Value) == 0)
            {
                label23.Text = "";
            }
            textBox_SahmVaseteh.Text = "0";
            textBox_VasetehPorsant.Text = "0";

            System.Data.DataSet dsCustomer = new System.Data.DataSet();
            if (NewMode == true)
            {
                dsCustomer = m_CustomerDA.FindAllCustomer(" Where ( Vaseteh=1 ) ");
            }
            else
            {
                dsCustomer = m_CustomerDA.FindAllCustomer(" Where ( Vaseteh=1 ) ");
            }
            // The table is bound first. A placeholder row with CustomerId 0 is then inserted at
            // index 0 of the bound table, and SelectedIndex 0 selects it, so the combo starts on
            // that row rather than on a real customer.
            comboBox_Vaseteh.DataSource = dsCustomer.Tables["Customer"];
            comboBox_Vaseteh.DisplayMember = "CustomerName";
            comboBox_Vaseteh.ValueMember = "CustomerId";
            DataRow Row1 = dsCustomer.Tables["Customer"].NewRow();
            Row1["CustomerName"] = "بدون واسطه";
            Row1["CustomerId"] = 0;
            dsCustomer.Tables["Customer"].Rows.InsertAt(Row1, 0);
            comboBox_Vaseteh.SelectedIndex = 0;
            dsCustomer = null;

            System.Data.DataSet dsVasetehGroup = new System.Data.DataSet();
            dsVasetehGroup = m_VasetehGroupDA.FindAllVasetehGroup("");
            // Each lookup below follows one pattern: load the table, insert a placeholder row with
            // id 0 at the top, bind, then read the selected id. Convert.ToInt32 turns a null
            // SelectedValue into 0. Only a positive id fetches the record to show its code in the
            // matching label; 0 clears the label.
            DataRow Row2 = dsVasetehGroup.Tables["VasetehGroup"].NewRow();
            Row2["VasetehGroupName"] = "نامشخص";
            Row2["VasetehGroupId"] = 0;
            dsVasetehGroup.Tables["VasetehGroup"].Rows.InsertAt(Row2, 0);
            comboBox_VasetehGroup.DataSource = dsVasetehGroup.Tables["VasetehGroup"];
            comboBox_VasetehGroup.DisplayMember = "VasetehGroupName";
            comboBox_VasetehGroup.ValueMember = "VasetehGroupId";
            dsVasetehGroup = null;
            int VasetehGroupId = Convert.ToInt32(comboBox_VasetehGroup.SelectedValue);
            if (VasetehGroupId > 0)
            {
                VasetehGroupDATA data = m_VasetehGroupDA.GetById(VasetehGroupId);
                label_VasetehGroupCode.Text = data.VasetehGroupCode;
            }
            else
            {
                label_VasetehGroupCode.Text = "";
            }

            System.Data.DataSet dsCustomerGroup = new System.Data.DataSet();
            dsCustomerGroup = m_CustomerGroupDA.FindAllCustomerGroup("");
            DataRow Row3 = dsCustomerGroup.Tables["CustomerGroup"].NewRow();
            Row3["CustomerGroupName"] = "نامشخص";
            Row3["CustomerGroupId"] = 0;
            dsCustomerGroup.Tables["CustomerGroup"].Rows.InsertAt(Row3, 0);
            comboBox_CustomerGroup.DataSource = dsCustomerGroup.Tables["CustomerGroup"];
            comboBox_CustomerGroup.DisplayMember = "CustomerGroupName";
            comboBox_CustomerGroup.ValueMember = "CustomerGroupId";
            dsCustomerGroup = null;
            int CustomerGroupId = Convert.ToInt32(comboBox_CustomerGroup.SelectedValue);
            if (CustomerGroupId > 0)
            {
                CustomerGroupDATA data = m_CustomerGroupDA.GetById(CustomerGroupId);
                label_CustomerGroupCode.Text = data.CustomerGroupCode;
            }
            else
            {
                label_CustomerGroupCode.Text = "";
            }

            System.Data.DataSet dsCustomerWorkType = new System.Data.DataSet();
            dsCustomerWorkType = m_CustomerWorkTypeDA.FindAllCustomerWorkType("");
            DataRow Row4 = dsCustomerWorkType.Tables["CustomerWorkType"].NewRow();
            Row4["CustomerWorkTypeName"] = "نامشخص";
            Row4["CustomerWorkTypeId"] = 0;
            dsCustomerWorkType.Tables["CustomerWorkType"].Rows.InsertAt(Row4, 0);
            comboBox_CustomerWorkType.DataSource = dsCustomerWorkType.Tables["CustomerWorkType"];
            comboBox_CustomerWorkType.DisplayMember = "CustomerWorkTypeName";
            comboBox_CustomerWorkType.ValueMember = "CustomerWorkTypeId";
            dsCustomerWorkType = null;
            int CustomerWorkTypeId = Convert.ToInt32(comboBox_CustomerWorkType.SelectedValue);
            if (CustomerWorkTypeId > 0)
            {
                CustomerWorkTypeDATA data = m_CustomerWorkTypeDA.GetById(CustomerWorkTypeId);
                label_CustomerWorkTypeCode.Text = data.CustomerWorkTypeCode;
            }
            else
            {
                label_CustomerWorkTypeCode.Text = "";
            }

            System.Data.DataSet dsCustomerWork = new System.Data.DataSet();
            dsCustomerWork = m_CustomerWorkDA.FindAllCustomerWork("");
            DataRow Row5 = dsCustomerWork.Tables["CustomerWork"].NewRow();
            Row5["CustomerWorkName"] = "نامشخص";
            Row5["CustomerWorkId"] = 0;
            dsCustomerWork.Tables["CustomerWork"].Rows.InsertAt(Row5, 0);
            comboBox_CustomerWork.DataSource = dsCustomerWork.Tables["CustomerWork"];
            comboBox_CustomerWork.DisplayMember = "CustomerWorkName";
            comboBox_CustomerWork.ValueMember = "CustomerWorkId";
            dsCustomerWork = null;
            int CustomerWorkId = Convert.ToInt32(comboBox_CustomerWork.SelectedValue);
            if (CustomerWorkId > 0)
            {
                CustomerWorkDATA data = m_CustomerWorkDA.GetById(CustomerWorkId);
                label_CustomerWorkCode.Text = data.CustomerWorkCode;
            }
            else
            {
                label_CustomerWorkCode.Text = "";
            }

            System.Data.DataSet dsPakhshCenter = new System.Data.DataSet();
            dsPakhshCenter = m_PakhshCenterDA.FindAllPakhshCenter("");
            DataRow Row6 = dsPakhshCenter.Tables["PakhshCenter"].NewRow();
            Row6["PakhshCenterName"] = "نامشخص";
            Row6["PakhshCenterId"] = 0;
            dsPakhshCenter.Tables["PakhshCenter"].Rows.InsertAt(Row6, 0);
            comboBox_PakhshCenter.DataSource = dsPakhshCenter.Tables["PakhshCenter"];
            comboBox_PakhshCenter.DisplayMember = "PakhshCenterName";
            comboBox_PakhshCenter.ValueMember = "PakhshCenterId";
            dsPakhshCenter = null;
            int PakhshCenterId = Convert.ToInt32(comboBox_PakhshCenter.SelectedValue);
            if (PakhshCenterId > 0)
            {
                PakhshCenterDATA data = m_PakhshCenterDA.GetById(PakhshCenterId);
                label_PakhshCenterCode.Text = data.PakhshCenterCode;
            }
            else
            {
                label_PakhshCenterCode.Text = "";
            }

            System.Data.DataSet dsRegionCenter = new System.Data.DataSet();
            dsRegionCenter = m_RegionDA.FindAllRegion("");
            DataRow Row7 = dsRegionCenter.Tables["Region"].NewRow();
            Row7["RegionName"] = "نامشخص";
            Row7["RegionId"] = 0;
            dsRegionCenter.Tables["Region"].Rows.InsertAt(Row7, 0);
            comboBox_Region.DataSource = dsRegionCenter.Tables["Region"];
            comboBox_Region.DisplayMember = "RegionName";
            comboBox_Region.ValueMember = "RegionId";
            dsRegionCenter = null;
            int RegionId = Convert.ToInt32(comboBox_Region.SelectedValue);
            if (RegionId > 0)
            {
                RegionDATA data = m_RegionDA.GetById(RegionId);
                label_RegionPakhshCode.Text = data.RegionCode;
            }
            else
            {
                label_RegionPakhshCode.Text = "";
            }

            // Regions are loaded a second time so that comboBox_RegionPakhsh is bound to its own
            // table and its selection does not move with comboBox_Region.
            System.Data.DataSet dsRegionPakhsh = new System.Data.DataSet();
            dsRegionPakhsh = m_RegionDA.FindAllRegion("");
            DataRow Row8 = dsRegionPakhsh.Tables["Region"].NewRow();
            Row8["RegionName"] = "نامشخص";
            Row8["RegionId"] = 0;
            dsRegionPakhsh.Tables["Region"].Rows.InsertAt(Row8, 0);
            comboBox_RegionPakhsh.DataSource = dsRegionPakhsh.Tables["Region"];
            comboBox_RegionPakhsh.DisplayMember = "RegionName";
            comboBox_RegionPakhsh.ValueMember = "RegionId";
            dsRegionPakhsh = null;
            int RegionPakhshId = Convert.ToInt32(comboBox_RegionPakhsh.SelectedValue);
            if (RegionPakhshId > 0)
            {
                RegionDATA data = m_RegionDA.GetById(RegionPakhshId);
                label_RegionPakhshCode.Text = data.RegionCode;
            }
            else
            {
                label_RegionPakhshCode.Text = "";
            }

            System.Data.DataSet dsPakhshZone = new System.Data.DataSet();
            dsPakhshZone = m_PakhshZoneDA.FindAllPakhshZone("");
            DataRow RowPakhshZone = dsPakhshZone.Tables["PakhshZone"].NewRow();
            RowPakhshZone["PakhshZoneName"] = "نامشخص";
            RowPakhshZone["PakhshZoneId"] = 0;
            dsPakhshZone.Tables["PakhshZone"].Rows.InsertAt(RowPakhshZone, 0);
            comboBox_PakhshZone.DataSource = dsPakhshZone.Tables["PakhshZone"];
            comboBox_PakhshZone.DisplayMember = "PakhshZoneName";
            comboBox_PakhshZone.ValueMember = "PakhshZoneId";
            dsPakhshZone = null;
            int PakhshZoneId = Convert.ToInt32(comboBox_PakhshZone.SelectedValue);
            if (PakhshZoneId > 0)
            {
                PakhshZoneDATA data = m_PakhshZoneDA.GetById(PakhshZoneId);
                label_PakhshZoneCode.Text = data.PakhshZoneCode;
            }
            else
            {
                label_PakhshZoneCode.Text = "";
            }

            System.Data.DataSet dsMasir = new System.Data.DataSet();
            dsMasir = m_AndroidMasirDA.FindAllMasir("");
            DataRow RowsMasir = dsMasir.Tables["AndroidMasir"].NewRow();
            RowsMasir["MasirName"] = "نامشخص";
            RowsMasir["MasirId"] = 0;
            dsMasir.Tables["AndroidMasir"].Rows.InsertAt(RowsMasir, 0);
            comboBox_Masir.DataSource = dsMasir.Tables["AndroidMasir"];
            comboBox_Masir.DisplayMember = "MasirName";
            comboBox_Masir.ValueMember = "MasirId";
            dsMasir = null;

            int MasirId = Convert.ToInt32(comboBox_Masir.SelectedValue);
            if (MasirId > 0)
            {
                AndroidMasirDATA data = m_AndroidMasirDA.GetById(MasirId);
                label_MasirCode.Text = data.MasirCode;
            }
            else
            {
                label_MasirCode.Text = "";
            }

            // Sell types are bound as loaded, with no placeholder row added.
            System.Data.DataSet dsSellType = new System.Data.DataSet();
            dsSellType = m_SellTypeDA.FindAllsellType("");
            comboBox_ForoshType.DataSource = dsSellType.Tables["SellType"];
            comboBox_ForoshType.DisplayMember = "SellTypeName";
            comboBox_ForoshType.ValueMember = "SellTypeId";
            dsSellType = null;

            textBox24.Text = "";
            // The bank-account grid is emptied by binding it to a new empty list.
            IList<BankAccountsDTO> lstBankAccounts = new List<BankAccountsDTO>();
            dataGridView1.DataSource = lstBankAccounts;

            // Runs after the other lookups are reset and uses the Moien combos' current
            // selections. If it stops early with a message, the rest of this method still runs.
            CreateHesabdariCode();

            checkBox_PriceByLastKharid.Checked = false;

            checkBox_NoNesieh.Checked = false;
            checkBox_Sms.Checked = false;
            checkBox_SmsToMobileJanebi.Checked = false;
            checkBox_IsActiveRamz.Checked = false;
            uiGroupBox_Sms.Enabled = true;
            uiGroupBox_Ramz.Enabled = true;
            // The Ramz value box and its new-value button start disabled, with the value reset to
            // "0".
            button_NewRamz.Enabled = false;
            textBox_RamzValue.Enabled = false;
            textBox_RamzValue.Text = "0";
            checkBox_SMSTankYou.Checked = false;
            textBox_RemoteOrderRamz.Text = "";

            textBox_Reserve1.Text = "";
            textBox_Reserve2.Text = "";
            textBox_Reserve3.Text = "";
            textBox_Reserve4.Text = "";


            // States come from the "City" table returned by FindAllState, keyed by StateCode.
            System.Data.DataSet dsState = new System.Data.DataSet();
            dsState = m_CityDA.FindAllState();
            comboBox_State.DataSource = dsState.Tables["City"];
            comboBox_State.DisplayMember = "StateName";
            comboBox_State.ValueMember = "StateCode";
            dsState = null;

            System.Data.DataSet dsCity = new System.Data.DataSet();
            // Cities are loaded only when a state is selected; otherwise the city combo is
            // unbound.
            if (comboBox_State.SelectedValue != null)
            {
                int stateCode = Convert.ToInt32(comboBox_State.SelectedValue);
                dsCity = m_CityDA.FindAllCityOfState(stateCode);
                comboBox_City.DataSource = dsCity.Tables["City"];
                comboBox_City.DisplayMember = "CityName";
                comboBox_City.ValueMember = "CityCode";
                // A "MyCityCode" id of 0 falls back to state 12 and city 1218400. Any other id is
                // looked up with GetByCityCode; its state is selected and that state's cities are
                // reloaded before the city is selected. Either way, the list loaded just above for
                // the first state is replaced.
                int myCity = m_SoftwareSettingDA.GetIdByName("MyCityCode");
                if (myCity == 0)
                {
                    comboBox_State.SelectedValue = 12;
                    myCity = 1218400;
                    dsCity = m_CityDA.FindAllCityOfState(12);
                    comboBox_City.DataSource = dsCity.Tables["City"];
                    comboBox_City.DisplayMember = "CityName";
                    comboBox_City.ValueMember = "CityCode";
                    comboBox_City.SelectedValue = myCity;
                }
                else
                {
                    CityDATA dataCity = m_CityDA.GetByCityCode(myCity);
                    comboBox_State.SelectedValue = dataCity.StateCode;
                    dsCity = m_CityDA.FindAllCityOfState(dataCity.StateCode);
                    comboBox_City.DataSource = dsCity.Tables["City"];
                    comboBox_City.DisplayMember = "CityName";
                    comboBox_City.ValueMember = "CityCode";
                    comboBox_City.SelectedValue = myCity;
                }
            }
            else
            {
                comboBox_City.DataSource = null;
            }
            dsCity = null;

            textBox_Mobile2.Text = "";
            textBox_Mobile2.Text = "";
            // Both type combos go back to their first item, which needs each to hold at least one
            // item.
            comboBox_KharidarType.SelectedIndex = 0;
            comboBox_ForoshandehType.SelectedIndex = 0;

            // The person-type and nationality radio groups return to their default choices.
            radioButton_ShakhsHaghighi.Checked = true;
            radioButton_Irani.Checked = true;
        }
        #endregion
    }
}
