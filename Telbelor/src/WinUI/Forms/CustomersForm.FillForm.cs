/*
 * Loads one customer record into the editing controls of the customer form, and sets which
 * controls the form shows for the current install. FillForm takes a CustomerData and copies its
 * fields into text boxes, check boxes and numeric boxes. It binds each lookup combo box to a
 * freshly queried DataSet and selects the customer's stored id in it, then reads that selection
 * back to fill the matching code label. The Load handler runs once per form and hides, removes or
 * disables parts of the form based on the SplashForm._Kit string, HomePage.TAG_CODE, the current
 * user's rights and software settings. The toolbar's last-record handler moves the shared
 * CustomersList grid to its final row and calls FillForm for that customer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;
using Telbelor.DA;

using Bitmap = System.Drawing.Bitmap;
using Properties = Telbelor.Properties;

namespace Telbelor.WinUI.Forms
{
    public partial class CustomersForm : BaseForm1
    {
        #region Method ------------------------------------------------------



        /// <summary>
        /// Rebuilds every lookup list from the data layer on each call, so one navigation step runs
        /// many queries. It also writes the fetched owner back into customer_Data.TheMalek, so the
        /// caller's object changes.
        /// </summary>
        private void FillForm(CustomerData customer_Data)
        {
            // A null Picture clears the picture box, so the previous customer's image does not
            // stay on screen.
            if (customer_Data.Picture != null)
            {
                // The stream is handed to Bitmap.FromStream and kept open, because the decoded
                // image can still read from it.
                MemoryStream memStream = new MemoryStream((customer_Data.Picture));
                pictureBox1.Image = Bitmap.FromStream(memStream);
            }
            else
            {
                pictureBox1.Image = null;
            }

            textBox_CustomerCode.Text = (customer_Data.CustomerCode);
            textBox_FirstName.Text = customer_Data.FirstName;
            textBox_LastName.Text = customer_Data.LastName;
            textBox_AliasName.Text = customer_Data.AliasName;
            textBox_EconomicCode.Text = customer_Data.EconomicCode;
            // The stored ContactDate goes through m_CommonDA.MiladiToShamsi before it reaches the
            // masked box, so the box shows the converted text and not the raw stored value.
            maskedEditBox_ContactDate.Text = m_CommonDA.MiladiToShamsi(customer_Data.ContactDate);
            textBox_Address.Text = customer_Data.Address;
            textBox_Job.Text = customer_Data.Job;
            textBox_CodePosti.Text = customer_Data.CodePosti;
            textBox_NationCode.Text = customer_Data.NationCode;
            textBox_OfficeTel.Text = customer_Data.OfficeTel;
            textBox_FaxNo.Text = customer_Data.FaxNo;
            textBox_OfficeMobile.Text = customer_Data.OfficeMobile;
            textBox11.Text = customer_Data.Email;
            textBox12.Text = customer_Data.WebSite;
            textBox_ConnectCustName.Text = customer_Data.ConnectCustName;
            textBox_ConnectCustTel.Text = customer_Data.ConnectCustTel;
            textBox_ConnectCustMobile.Text = customer_Data.ConnectCustMobile;
            // The discount percent is turned into a string and passed through
            // m_CommonDA.FixedMyNumber before display; the commission fields further down use the
            // same path.
            textBox_PercentDiscount.Text = m_CommonDA.FixedMyNumber(customer_Data.TakhfifPersent.ToString());
            numericEditBox_MohlatTasviyeh.Value = customer_Data.MohlatTasviyeh;
            numericEditBox_HaddeEtebar.Value = customer_Data.Etebar;
            numericEditBox_SumDiscount.Value = customer_Data.SumTakhfif;
            checkBox_NoInvoice.Checked = customer_Data.FactOutOfEtebar;
            // The box shows only the size of FirstBedBes, and the sign goes into label23 below.
            // For example, -2500 shows as 2500 with the negative-case label, and 2500 shows as
            // 2500 with the positive-case label.
            numericEditBox5.Value = Math.Abs(customer_Data.FirstBedBes);

            // The three checks cover every sign of FirstBedBes, so label23 always ends up set,
            // even though they are separate ifs and not an else chain.
            if (customer_Data.FirstBedBes == 0)
            {
                label23.Text = "";
            }
            if (customer_Data.FirstBedBes > 0)
            {
                label23.Text = "بدهكار";
            }
            if (customer_Data.FirstBedBes < 0)
            {
                label23.Text = "بستانكار";
            }


            checkBox2.Checked = customer_Data.Kharid;
            checkBox3.Checked = customer_Data.Foroosh;
            checkBox4.Checked = customer_Data.Personel;
            checkBox_Vaseteh.Checked = customer_Data.Vaseteh;
            checkBox_IsActive.Checked = customer_Data.IsActive;
            checkBox_Malek.Checked = customer_Data.IsMalek;
            checkBox_Saken.Checked = customer_Data.IsSaken;
            // An owner id above zero selects that owner in the combo and loads the owner's record
            // to show its office phone and mobile, joined by a space.
            if (customer_Data.MalekId > 0)
            {
                comboBox_Malek.SelectedValue = customer_Data.MalekId;
                customer_Data.TheMalek = m_CustomerDA.GetById(customer_Data.MalekId);
                textBox_MalekTel.Text = customer_Data.TheMalek.OfficeTel + " " + customer_Data.TheMalek.OfficeMobile;
            }
            else
            {
                // The owner list is queried and bound only while the combo is still empty, so
                // later FillForm calls reuse the list that is already bound and skip the query.
                if (comboBox_Malek.Items.Count == 0)
                {
                    // The argument is a raw WHERE fragment passed to FindAllCustomer, and it
                    // limits the list to customers flagged as owners.
                    System.Data.DataSet m_DataSetMalek = m_CustomerDA.FindAllCustomer(" WHERE     ( IsMalek = 1 ) ");

                    comboBox_Malek.DataSource = m_DataSetMalek.Tables["Customer"];
                    comboBox_Malek.DisplayMember = "CustomerName";
                    comboBox_Malek.ValueMember = "CustomerId";

                    // A placeholder row with id 0 goes in at index 0, so selecting index 0 below
                    // means that no owner is chosen.
                    DataRow r = m_DataSetMalek.Tables["Customer"].NewRow();
                    r["CustomerName"] = "بدون مالک";
                    r["CustomerId"] = 0;
                    m_DataSetMalek.Tables["Customer"].Rows.InsertAt(r, 0);
                    m_DataSetMalek = null;
                }
                comboBox_Malek.SelectedIndex = 0;
                textBox_MalekTel.Text = "";

            }
            // The owner controls follow the IsSaken check box as FillForm sets it. Each later
            // change to that box must be handled elsewhere.
            label_MalekName.Visible = checkBox_Saken.Checked;
            comboBox_Malek.Visible = checkBox_Saken.Checked;
            label_MalekTel.Visible = checkBox_Saken.Checked;
            textBox_MalekTel.Visible = checkBox_Saken.Checked;

            // The intermediary controls follow the Vaseteh flag at this point. The block below can
            // hide the group controls again, so this order must stay.
            label24.Visible = checkBox_Vaseteh.Checked;
            textBox_SahmVaseteh.Visible = checkBox_Vaseteh.Checked;
            label_VasetehGroupTXT.Visible = checkBox_Vaseteh.Checked;
            comboBox_VasetehGroup.Visible = checkBox_Vaseteh.Checked;
            label_VasetehGroupCode.Visible = checkBox_Vaseteh.Checked;
            // IndexOf below zero means the kit string does not contain that word. When it contains
            // neither word, the group controls are hidden even for an intermediary customer.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0
                    && SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
            {
                label_VasetehGroupTXT.Visible = false;
                comboBox_VasetehGroup.Visible = false;
                label_VasetehGroupCode.Visible = false;
            }

            // The numeric box's text is checked after the sign labels are set, so a box that shows
            // "0" clears label23 whatever FirstBedBes held.
            if (numericEditBox5.Text == "0")
            {
                label23.Text = "";
            }


            textBox_SahmVaseteh.Text = m_CommonDA.FixedMyNumber(customer_Data.Porsant.ToString());
            checkBox_BlackList.Checked = customer_Data.InBlackList;

            System.Data.DataSet m_DataSetper = new System.Data.DataSet();
            // Both branches run the same query, so NewMode has no effect on the intermediary list.
            if (NewMode == true)
            {
                m_DataSetper = m_CustomerDA.FindAllCustomer(" Where ( Vaseteh=1 ) ");
            }
            else
            {
                m_DataSetper = m_CustomerDA.FindAllCustomer(" Where ( Vaseteh=1 ) ");
            }

            comboBox_Vaseteh.DataSource = m_DataSetper.Tables["Customer"];
            comboBox_Vaseteh.DisplayMember = "CustomerName";
            comboBox_Vaseteh.ValueMember = "CustomerId";

            // The id-0 placeholder row is added to the same table the combo is already bound to,
            // and index 0 is then selected as the default before the customer's own intermediary
            // is applied.
            DataRow r1 = m_DataSetper.Tables["Customer"].NewRow();
            r1["CustomerName"] = "بدون واسطه";
            r1["CustomerId"] = 0;
            m_DataSetper.Tables["Customer"].Rows.InsertAt(r1, 0);
            comboBox_Vaseteh.SelectedIndex = 0;
            m_DataSetper = null;
            // A VasetehCode above zero selects that intermediary and shows its commission.
            // Otherwise the placeholder stays selected and the commission shows "0".
            if (customer_Data.VasetehCode > 0)
            {
                comboBox_Vaseteh.SelectedValue = customer_Data.VasetehCode;
                textBox_VasetehPorsant.Text = m_CommonDA.FixedMyNumber(customer_Data.VasetehPorsant.ToString());
            }
            else
            {
                comboBox_Vaseteh.SelectedIndex = 0;
                textBox_VasetehPorsant.Text = "0";
            }

            textBox24.Text = customer_Data.Description;

            // The blocks that follow share one pattern: query the table, insert a placeholder row
            // with id 0 at index 0, bind the combo, select the customer's stored id, then read
            // SelectedValue back to decide whether to look up the record's code.
            System.Data.DataSet m_DataSet1 = new System.Data.DataSet();
            m_DataSet1 = m_VasetehGroupDA.FindAllVasetehGroup("");
            DataRow r2 = m_DataSet1.Tables["VasetehGroup"].NewRow();
            r2["VasetehGroupName"] = "نامشخص";
            r2["VasetehGroupId"] = 0;
            m_DataSet1.Tables["VasetehGroup"].Rows.InsertAt(r2, 0);
            comboBox_VasetehGroup.DataSource = m_DataSet1.Tables["VasetehGroup"];
            comboBox_VasetehGroup.DisplayMember = "VasetehGroupName";
            comboBox_VasetehGroup.ValueMember = "VasetehGroupId";
            comboBox_VasetehGroup.SelectedValue = customer_Data.VasetehGroupId;
            m_DataSet1 = null;

            // Convert.ToInt32 turns a null SelectedValue into 0, so an empty selection takes the
            // else branch and clears the code label. It does not throw.
            int VasetehGroupId = Convert.ToInt32(comboBox_VasetehGroup.SelectedValue);
            VasetehGroupDATA theVasetehGroup_Data1;
            // GetById runs only for a positive id, so the id-0 placeholder never reaches the data
            // layer.
            if (VasetehGroupId > 0)
            {
                theVasetehGroup_Data1 = m_VasetehGroupDA.GetById(VasetehGroupId);
                label_VasetehGroupCode.Text = theVasetehGroup_Data1.VasetehGroupCode;

            }
            else
            {
                label_VasetehGroupCode.Text = "";
            }



            // Customer groups use the same placeholder-and-select pattern, and the group code
            // fills label_CustomerGroupCode.
            System.Data.DataSet m_DataSet2 = new System.Data.DataSet();
            m_DataSet2 = m_CustomerGroupDA.FindAllCustomerGroup("");
            DataRow r3 = m_DataSet2.Tables["CustomerGroup"].NewRow();
            r3["CustomerGroupName"] = "نامشخص";
            r3["CustomerGroupId"] = 0;
            m_DataSet2.Tables["CustomerGroup"].Rows.InsertAt(r3, 0);
            comboBox_CustomerGroup.DataSource = m_DataSet2.Tables["CustomerGroup"];
            comboBox_CustomerGroup.DisplayMember = "CustomerGroupName";
            comboBox_CustomerGroup.ValueMember = "CustomerGroupId";
            comboBox_CustomerGroup.SelectedValue = customer_Data.CustomerGroupId;
            m_DataSet2 = null;


            int CustomerGroupId = Convert.ToInt32(comboBox_CustomerGroup.SelectedValue);
            CustomerGroupDATA theCustomerGroup_Data1;
            if (CustomerGroupId > 0)
            {
                theCustomerGroup_Data1 = m_CustomerGroupDA.GetById(CustomerGroupId);
                label_CustomerGroupCode.Text = theCustomerGroup_Data1.CustomerGroupCode;
            }
            else
            {
                label_CustomerGroupCode.Text = "";
            }

            // Work types follow the same pattern, and the chosen type's code goes into
            // label_CustomerWorkTypeCode.
            System.Data.DataSet m_DataSet3 = new System.Data.DataSet();
            m_DataSet3 = m_CustomerWorkTypeDA.FindAllCustomerWorkType("");
            DataRow r4 = m_DataSet3.Tables["CustomerWorkType"].NewRow();
            r4["CustomerWorkTypeName"] = "نامشخص";
            r4["CustomerWorkTypeId"] = 0;
            m_DataSet3.Tables["CustomerWorkType"].Rows.InsertAt(r4, 0);
            comboBox_CustomerWorkType.DataSource = m_DataSet3.Tables["CustomerWorkType"];
            comboBox_CustomerWorkType.DisplayMember = "CustomerWorkTypeName";
            comboBox_CustomerWorkType.ValueMember = "CustomerWorkTypeId";
            comboBox_CustomerWorkType.SelectedValue = customer_Data.CustomerWorkTypeId;
            m_DataSet3 = null;



            int CustomerWorkTypeId = Convert.ToInt32(comboBox_CustomerWorkType.SelectedValue);
            CustomerWorkTypeDATA theCustomerWorkType_Data1;
            if (CustomerWorkTypeId > 0)
            {
                theCustomerWorkType_Data1 = m_CustomerWorkTypeDA.GetById(CustomerWorkTypeId);
                label_CustomerWorkTypeCode.Text = theCustomerWorkType_Data1.CustomerWorkTypeCode;
            }
            else
            {
                label_CustomerWorkTypeCode.Text = "";
            }

            // Customer works follow the same pattern, and the chosen record's code goes into
            // label_CustomerWorkCode.
            System.Data.DataSet m_DataSet4 = new System.Data.DataSet();
            m_DataSet4 = m_CustomerWorkDA.FindAllCustomerWork("");
            DataRow r5 = m_DataSet4.Tables["CustomerWork"].NewRow();
            r5["CustomerWorkName"] = "نامشخص";
            r5["CustomerWorkId"] = 0;
            m_DataSet4.Tables["CustomerWork"].Rows.InsertAt(r5, 0);
            comboBox_CustomerWork.DataSource = m_DataSet4.Tables["CustomerWork"];
            comboBox_CustomerWork.DisplayMember = "CustomerWorkName";
            comboBox_CustomerWork.ValueMember = "CustomerWorkId";
            comboBox_CustomerWork.SelectedValue = customer_Data.CustomerWorkId;
            m_DataSet4 = null;


            int CustomerWorkId = Convert.ToInt32(comboBox_CustomerWork.SelectedValue);
            CustomerWorkDATA theCustomerWork_Data1;
            if (CustomerWorkId > 0)
            {
                theCustomerWork_Data1 = m_CustomerWorkDA.GetById(CustomerWorkId);
                label_CustomerWorkCode.Text = theCustomerWork_Data1.CustomerWorkCode;
            }
            else
            {
                label_CustomerWorkCode.Text = "";
            }

            // Distribution centers follow the same pattern, and the center code goes into
            // label_PakhshCenterCode.
            System.Data.DataSet m_DataSetPakhshCenter = new System.Data.DataSet();
            m_DataSetPakhshCenter = m_PakhshCenterDA.FindAllPakhshCenter("");
            DataRow r6 = m_DataSetPakhshCenter.Tables["PakhshCenter"].NewRow();
            r6["PakhshCenterName"] = "نامشخص";
            r6["PakhshCenterId"] = 0;
            m_DataSetPakhshCenter.Tables["PakhshCenter"].Rows.InsertAt(r6, 0);
            comboBox_PakhshCenter.DataSource = m_DataSetPakhshCenter.Tables["PakhshCenter"];
            comboBox_PakhshCenter.DisplayMember = "PakhshCenterName";
            comboBox_PakhshCenter.ValueMember = "PakhshCenterId";
            comboBox_PakhshCenter.SelectedValue = customer_Data.PakhshCenterId;
            m_DataSetPakhshCenter = null;

            int PakhshCenterId = Convert.ToInt32(comboBox_PakhshCenter.SelectedValue);
            PakhshCenterDATA thePakhshCenter_Data;
            if (PakhshCenterId > 0)
            {
                thePakhshCenter_Data = m_PakhshCenterDA.GetById(PakhshCenterId);
                label_PakhshCenterCode.Text = thePakhshCenter_Data.PakhshCenterCode;
            }
            else
            {
                label_PakhshCenterCode.Text = "";
            }

            // Regions are bound to comboBox_Region, and the region code is written into
            // label_RegionPakhshCode.
            System.Data.DataSet m_DataSet5 = new System.Data.DataSet();
            m_DataSet5 = m_RegionDA.FindAllRegion("");
            DataRow r7 = m_DataSet5.Tables["Region"].NewRow();
            r7["RegionName"] = "نامشخص";
            r7["RegionId"] = 0;
            m_DataSet5.Tables["Region"].Rows.InsertAt(r7, 0);
            comboBox_Region.DataSource = m_DataSet5.Tables["Region"];
            comboBox_Region.DisplayMember = "RegionName";
            comboBox_Region.ValueMember = "RegionId";
            comboBox_Region.SelectedValue = customer_Data.RegionId;
            m_DataSet5 = null;

            int RegionId = Convert.ToInt32(comboBox_Region.SelectedValue);
            RegionDATA theRegion_Data;
            if (RegionId > 0)
            {
                theRegion_Data = m_RegionDA.GetById(RegionId);
                label_RegionPakhshCode.Text = theRegion_Data.RegionCode;
            }
            else
            {
                label_RegionPakhshCode.Text = "";
            }




            // The region table is queried a second time for comboBox_RegionPakhsh, which selects
            // the same customer RegionId. This block writes label_RegionPakhshCode again, so its
            // result is the one left on screen.
            System.Data.DataSet m_DataSet6 = new System.Data.DataSet();
            m_DataSet6 = m_RegionDA.FindAllRegion("");
            DataRow r71 = m_DataSet6.Tables["Region"].NewRow();
            r71["RegionName"] = "نامشخص";
            r71["RegionId"] = 0;
            m_DataSet6.Tables["Region"].Rows.InsertAt(r71, 0);
            comboBox_RegionPakhsh.DataSource = m_DataSet6.Tables["Region"];
            comboBox_RegionPakhsh.DisplayMember = "RegionName";
            comboBox_RegionPakhsh.ValueMember = "RegionId";
            comboBox_RegionPakhsh.SelectedValue = customer_Data.RegionId;
            m_DataSet6 = null;

            int RegionPakhshId = Convert.ToInt32(comboBox_RegionPakhsh.SelectedValue);
            RegionDATA theRegionPakhsh_Data;
            if (RegionPakhshId > 0)
            {
                theRegionPakhsh_Data = m_RegionDA.GetById(RegionPakhshId);
                label_RegionPakhshCode.Text = theRegionPakhsh_Data.RegionCode;
            }
            else
            {
                label_RegionPakhshCode.Text = "";
            }

            // Distribution zones follow the same pattern, and the zone code goes into
            // label_PakhshZoneCode.
            System.Data.DataSet m_DataSet7 = new System.Data.DataSet();
            m_DataSet7 = m_PakhshZoneDA.FindAllPakhshZone("");
            DataRow r8 = m_DataSet7.Tables["PakhshZone"].NewRow();
            r8["PakhshZoneName"] = "نامشخص";
            r8["PakhshZoneId"] = 0;
            m_DataSet7.Tables["PakhshZone"].Rows.InsertAt(r8, 0);
            comboBox_PakhshZone.DataSource = m_DataSet7.Tables["PakhshZone"];
            comboBox_PakhshZone.DisplayMember = "PakhshZoneName";
            comboBox_PakhshZone.ValueMember = "PakhshZoneId";
            comboBox_PakhshZone.SelectedValue = customer_Data.PakhshZoneId;
            m_DataSet7 = null;

            int PakhshZoneId = Convert.ToInt32(comboBox_PakhshZone.SelectedValue);
            PakhshZoneDATA thePakhshZone_Data;
            if (PakhshZoneId > 0)
            {
                thePakhshZone_Data = m_PakhshZoneDA.GetById(PakhshZoneId);
                label_PakhshZoneCode.Text = thePakhshZone_Data.PakhshZoneCode;
            }
            else
            {
                label_PakhshZoneCode.Text = "";
            }

            // Routes come from m_AndroidMasirDA and its AndroidMasir table, with the same id-0
            // placeholder row. The route code goes into label_MasirCode.
            System.Data.DataSet m_DataSet8 = new System.Data.DataSet();
            m_DataSet8 = m_AndroidMasirDA.FindAllMasir("");
            DataRow r81 = m_DataSet8.Tables["AndroidMasir"].NewRow();
            r81["MasirName"] = "نامشخص";
            r81["MasirId"] = 0;
            m_DataSet8.Tables["AndroidMasir"].Rows.InsertAt(r81, 0);
            comboBox_Masir.DataSource = m_DataSet8.Tables["AndroidMasir"];
            comboBox_Masir.DisplayMember = "MasirName";
            comboBox_Masir.ValueMember = "MasirId";
            comboBox_Masir.SelectedValue = customer_Data.MasirId;
            m_DataSet8 = null;
            int MasirId = Convert.ToInt32(comboBox_Masir.SelectedValue);
            AndroidMasirDATA theMasir_Data;
            if (MasirId > 0)
            {
                theMasir_Data = m_AndroidMasirDA.GetById(MasirId);
                label_MasirCode.Text = theMasir_Data.MasirCode;
            }
            else
            {
                label_MasirCode.Text = "";
            }







            // The sell-type list gets no placeholder row, so the combo shows only real sell types,
            // and the customer's SellTypeId picks one of them.
            System.Data.DataSet m_DataSet9 = new System.Data.DataSet();
            m_DataSet9 = m_SellTypeDA.FindAllsellType("");
            comboBox_ForoshType.DataSource = m_DataSet9.Tables["SellType"];
            comboBox_ForoshType.DisplayMember = "SellTypeName";
            comboBox_ForoshType.ValueMember = "SellTypeId";
            comboBox_ForoshType.SelectedValue = customer_Data.SellTypeId;
            m_DataSet9 = null;


            checkBox_PrintTel.Checked = customer_Data.PrintCode;
            checkBox_PrintAddress.Checked = customer_Data.PrintAddress;
            checkBox_PriceByLastKharid.Checked = customer_Data.PriceByLastKharid;
            checkBox_NoNesieh.Checked = customer_Data.NoNesieh;
            checkBox_Sms.Checked = customer_Data.SendSms;
            checkBox_SmsToMobileJanebi.Checked = customer_Data.SmsToMobileJanebi;
            checkBox_IsActiveRamz.Checked = customer_Data.ActiveRamz;
            // The password value box is always reset to "0" here, and is never loaded from the
            // customer record.
            textBox_RamzValue.Text = "0";

            // When NoNesieh is checked, the password group is disabled. If the SendSMS setting is
            // on, the two SMS check boxes are disabled too. If the setting is off, the whole SMS
            // group is disabled, whatever NoNesieh holds.
            uiGroupBox_Ramz.Enabled = !checkBox_NoNesieh.Checked;
            if (m_SoftwareSettingDA.GetBoolByName("SendSMS"))
            {
                checkBox_Sms.Enabled = !checkBox_NoNesieh.Checked;
                checkBox_SmsToMobileJanebi.Enabled = !checkBox_NoNesieh.Checked;
            }
            else
            {
                uiGroupBox_Sms.Enabled = false;
            }

            // The new-password button and the value box are enabled only while ActiveRamz is
            // checked.
            button_NewRamz.Enabled = checkBox_IsActiveRamz.Checked;
            textBox_RamzValue.Enabled = checkBox_IsActiveRamz.Checked;

            checkBox_SMSTankYou.Checked = customer_Data.UseSMSTankYou;
            textBox_RemoteOrderRamz.Text = customer_Data.RemoteOrderRamz;
            // The bank-account data access object is created on first use and then reused by later
            // fills.
            if (m_BankAccountsDA == null)
            {
                m_BankAccountsDA = new DA.BankAccountsDA();
            }
            // The customer id is joined straight into the WHERE text, and the grid binds to the
            // DTO list that comes back. The column set-up below needs these exact column names to
            // exist.
            dataGridView1.DataSource = m_BankAccountsDA.FindDTO(" where CustomerId=" + customer_Data.CustomerId);
            dataGridView1.Columns["AccountId"].Visible = false;
            dataGridView1.Columns["BankId"].Visible = false;
            dataGridView1.Columns["BankName"].HeaderText = "نام بانك";
            dataGridView1.Columns["AccountNumber"].HeaderText = "شماره حساب";
            dataGridView1.Columns["BranchName"].HeaderText = "نام شعبه";
            dataGridView1.Columns["BranchNumber"].HeaderText = "كد شعبه";
            dataGridView1.Columns["Jari_Hasaneh"].HeaderText = "نوع حساب";
            dataGridView1.Columns["CartNumber"].HeaderText = "شماره کارت";
            dataGridView1.Columns["SahebHesab"].HeaderText = "صاحب حساب";

            // If any invoice lists this customer as its intermediary, the Vaseteh box is forced on
            // and locked, so the flag cannot be cleared while invoices refer to it. The lookup
            // uses the form's Cust_Data field, not the parameter.
            InvoiceVasetehDA m_InvoiceVasetehDA = new InvoiceVasetehDA();
            IList<InvoiceVasetehDTO> m_InvoiceVasetehDTO = m_InvoiceVasetehDA.FindDTO(" Where VasetehId=" + Cust_Data.CustomerId);
            if (m_InvoiceVasetehDTO.Count > 0)
            {
                checkBox_Vaseteh.Checked = true;
                checkBox_Vaseteh.Enabled = false;
            }
            else
            {
                checkBox_Vaseteh.Enabled = true;
            }

            // The RFID grid is loaded only when "RFID" appears after the first character of the
            // kit string. Its rows are sorted by IsActive and then by RFID.
            if (SplashForm._Kit.IndexOf("RFID") > 0)
            {
                dataGridView_RFID.DataSource = m_CustomerRFIDDA.FindDTO(" Where CustomerId=" + customer_Data.CustomerId + " order by IsActive,RFID ");
                dataGridView_RFID.Columns["RFID"].HeaderText = "شماره کارت تخفیف";
                dataGridView_RFID.Columns["TakhfifPersent"].HeaderText = "درصد تخفیف";
                dataGridView_RFID.Columns["IsActive"].HeaderText = "وضعیت";
            }

            // The panel is hidden on every fill. The Load handler can also hide it based on the
            // UseBedBesForCustomer setting.
            panel_UseBedBesCode.Visible = false;
            textBox_Reserve1.Text = customer_Data.Reserve1;
            textBox_Reserve2.Text = customer_Data.Reserve2;
            textBox_Reserve3.Text = customer_Data.Reserve3;
            textBox_Reserve4.Text = customer_Data.Reserve4;
            // ShakhsType 0, 1 and 2 each pick a radio button and set the national-id label's text.
            // Any other value is shown the same way as 0.
            switch (customer_Data.ShakhsType)
            {
                case 0:
                    radioButton_ShakhsHaghighi.Checked = true;
                    label_CodeMelli.Text = "کد ملی";
                    break;
                case 1:
                    radioButton_ShakhsHoghoghi.Checked = true;
                    label_CodeMelli.Text = "شناسه ملی";
                    break;
                case 2:
                    radioButton_ShakhsHoghoghiDolati.Checked = true;
                    label_CodeMelli.Text = "شناسه ملی";
                    break;
                default:
                    radioButton_ShakhsHaghighi.Checked = true;
                    label_CodeMelli.Text = "کد ملی";
                    break;
            }

            // The state combo is bound first and set from the customer's city, because the city
            // list is loaded only for the state that ends up selected.
            System.Data.DataSet m_DataSetState = new System.Data.DataSet();
            m_DataSetState = m_CityDA.FindAllState();
            comboBox_State.DataSource = m_DataSetState.Tables["City"];
            comboBox_State.DisplayMember = "StateName";
            comboBox_State.ValueMember = "StateCode";
            comboBox_State.SelectedValue = customer_Data.TheCity.StateCode;
            m_DataSetState = null;

            System.Data.DataSet m_DataSet = new System.Data.DataSet();
            // With no state selected, the city combo is unbound, so no stale list from an earlier
            // customer stays on screen.
            if (comboBox_State.SelectedValue != null)
            {
                int StateCode = Convert.ToInt32(comboBox_State.SelectedValue);
                m_DataSet = m_CityDA.FindAllCityOfState(StateCode);
                comboBox_City.DataSource = m_DataSet.Tables["City"];
                comboBox_City.DisplayMember = "CityName";
                comboBox_City.ValueMember = "CityCode";
                comboBox_City.SelectedValue = customer_Data.TheCity.CityCode;
            }
            else
            {
                comboBox_City.DataSource = null;
            }

            // A CityCode of 0 means the customer has no city, so the form falls back to the
            // MyCityCode setting for both state and city.
            if (customer_Data.TheCity.CityCode == 0)
            {
                int MyCityCode = m_SoftwareSettingDA.GetIdByName("MyCityCode");

                // If the setting is also 0, fixed state and city values are selected, and the city
                // list is reloaded for that state.
                if (MyCityCode == 0)
                {
                    comboBox_State.SelectedValue = 12;
                    MyCityCode = 1218400;
                    m_DataSet = m_CityDA.FindAllCityOfState(12);
                    comboBox_City.DataSource = m_DataSet.Tables["City"];
                    comboBox_City.DisplayMember = "CityName";
                    comboBox_City.ValueMember = "CityCode";
                    comboBox_City.SelectedValue = MyCityCode;
                }
                else
                {
                    // If the setting holds a city, its record gives the state to select and the
                    // city list to load before the city itself is selected.
                    CityDATA m_CityDATA = m_CityDA.GetByCityCode(MyCityCode);
                    comboBox_State.SelectedValue = m_CityDATA.StateCode;
                    m_DataSet = m_CityDA.FindAllCityOfState(m_CityDATA.StateCode);
                    comboBox_City.DataSource = m_DataSet.Tables["City"];
                    comboBox_City.DisplayMember = "CityName";
                    comboBox_City.ValueMember = "CityCode";
                    comboBox_City.SelectedValue = MyCityCode;
                }
            }
            m_DataSet = null;

            // Both stored type numbers are used directly as item positions, so a value outside the
            // combo's item range throws when it is assigned.
            comboBox_KharidarType.SelectedIndex = customer_Data.KharidarType;
            comboBox_ForoshandehType.SelectedIndex = customer_Data.ForoshandehType;
            textBox_Mobile2.Text = customer_Data.Mobile2;
            textBox_Mobile3.Text = customer_Data.Mobile3;

            // Melliyat true checks radioButton_Khareji. A false value only clears this button, and
            // nothing here checks any other button.
            radioButton_Khareji.Checked = customer_Data.Melliyat;

        }
        #endregion

        #region Event -------------------------------------------------------


        /// <summary>
        /// Runs once when the form loads, and shapes the form by product, user and settings before
        /// any record is shown.
        /// </summary>
        private void CustomersForm_Load(object sender, EventArgs e)
        {
            // Close is called when _ForceClose is set, and the rest of the handler still runs
            // afterwards.
            if (_ForceClose)
            {
                this.Close();
            }
            #region ----    نام و نام خانوادگی
            // Empty name-title settings get a default text, which is also saved back, so later
            // loads find a value already stored.
            var tnam = m_SoftwareSettingDA.GetStringByName("DefaultNameTitle");
            var tnamkh = m_SoftwareSettingDA.GetStringByName("DefaultLastNameTitle");
            if (tnam == "")
            {
                tnam = "نام";
                m_SoftwareSettingDA.UpdateString("DefaultNameTitle", tnam);
            }
            if (tnamkh == "")
            {
                tnamkh = "نام خانوادگی";
                m_SoftwareSettingDA.UpdateString("DefaultLastNameTitle", tnamkh);
            }

            label_FirstName.Text = tnam;
            label_LastName.Text = tnamkh;

            #endregion
            // The kit check uses "<= 0", so a kit string that starts with "RFID" still removes the
            // RFID tab. When the tab stays, each RFID button needs its own right or supervisor
            // rights.
            if (SplashForm._Kit.IndexOf("RFID") <= 0)
            {
                tabControl1.TabPages.Remove(tabPage_RFID);
            }
            else
            {
                button_NewRFID.Enabled = (HomePage.CurrentUser_Data.CustomerRFIDNew) || (HomePage.CurrentUser_Data.SuperVisor);
                button_EditRFID.Enabled = (HomePage.CurrentUser_Data.CustomerRFIDEdit) || (HomePage.CurrentUser_Data.SuperVisor);
                button_DeleteRFID.Enabled = (HomePage.CurrentUser_Data.CustomerRFIDDelete) || (HomePage.CurrentUser_Data.SuperVisor);
            }
            // The first matching kit word wins. PakhsheSard hides only the plain region combo,
            // PakhsheGarm hides the distribution group, and any other kit also hides the group and
            // route controls.
            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0)
            {
                label_Region.Visible = false;
                comboBox_Region.Visible = false;
            }
            else if (SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
            {
                uiGroupBox_Pakhsh.Visible = false;
            }
            else
            {
                uiGroupBox_Pakhsh.Visible = false;
                label_VasetehGroupTXT.Visible = false;
                comboBox_VasetehGroup.Visible = false;
                label_VasetehGroupCode.Visible = false;
                label_Masir.Visible = false;
                comboBox_Masir.Visible = false;
                label_MasirCode.Visible = false;
            }

            // Without "borj" in the kit, the code label gets a different caption and all owner and
            // resident controls are hidden. With it, the owner controls stay and FillForm shows or
            // hides them.
            if (SplashForm._Kit.IndexOf("borj") <= 0)
            {
                label_CustomerCode.Text = "کد اشتراک";
                checkBox_Malek.Visible = false;
                checkBox_Saken.Visible = false;
                label_MalekName.Visible = false;
                label_MalekTel.Visible = false;
                textBox_MalekTel.Visible = false;
                comboBox_Malek.Visible = false;
                label_MalekName.Visible = false;
            }
            else
            {
                label_CustomerCode.Text = "واحد";
            }
            // Only supervisors see the last-purchase-price option.
            if (!HomePage.CurrentUser_Data.SuperVisor)
            {
                checkBox_PriceByLastKharid.Visible = false;
            }

            // A database name with "_" after its first character hides and disables the two extra
            // buttons and every bank-account control.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                uiButton1.Visible = false;
                uiButton1.Enabled = false;
                uiButton2.Visible = false;
                uiButton2.Enabled = false;
                panel_BankAccount.Visible = false;
                button_NewBankAccount.Enabled = false;
                button_EditBankAccount.Enabled = false;
                button_DeleteBankAccount.Enabled = false;
            }
            // The first-period check decides whether the opening-balance controls that FillForm
            // fills are shown, and the flag is kept in _IsFirstDoreh.
            if (m_SanadDA == null)
            {
                m_SanadDA = new DA.SanadDA();
            }
            bool _isFirstDoreh = m_SanadDA.IsFirstDoreh();
            _IsFirstDoreh = _isFirstDoreh;
            button1.Visible = _isFirstDoreh;
            label22.Visible = _isFirstDoreh;
            numericEditBox5.Visible = _isFirstDoreh;
            label23.Visible = _isFirstDoreh;
            // label30 takes whatever the name boxes hold at load time, joined by a space.
            label30.Text = textBox_FirstName.Text + " " + textBox_LastName.Text;

            // A new settings object replaces the existing one before the remaining setting reads.
            m_SoftwareSettingDA = new DA.SoftwareSettingDA();
            if (!m_SoftwareSettingDA.GetBoolByName("TippeGhaymat"))
            {
                label_NoeForosh.Visible = false;
                comboBox_ForoshType.Visible = false;
            }
            if (!m_SoftwareSettingDA.GetBoolByName("WarningEtebar"))
            {
                checkBox_NoInvoice.Visible = false;
            }
            // For these tag codes, UseBedBesForCustomer is saved as false before it is read below,
            // so the panel ends up hidden and the stored setting stays off.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "20":
                case "21":
                    m_SoftwareSettingDA.UpdateBool("UseBedBesForCustomer", false);
                    break;
                default:
                    break;
            }

            if (!m_SoftwareSettingDA.GetBoolByName("UseBedBesForCustomer"))
            {
                panel_UseBedBesCode.Visible = false;
            }

            // Non-supervisors lose the no-credit option and the password group.
            if (!HomePage.CurrentUser_Data.SuperVisor)
            {
                checkBox_NoNesieh.Visible = false;
                uiGroupBox_Ramz.Visible = false;
            }

            if (!m_SoftwareSettingDA.GetBoolByName("SendSMS"))
            {
                uiGroupBox_Sms.Enabled = false;
            }
            // Tag codes 10, 11, 20 and 21 hide the financial and intermediary sections and remove
            // tabPage4. Codes 12 and 22 hide only the sell-type controls, and other codes change
            // nothing here.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                    panel_UseBedBesCode.Visible = false;
                    uiGroupBox_Ramz.Visible = false;
                    uiGroupBox_Mali.Visible = false;
                    uiGroupBox_Vaseteh.Visible = false;
                    uiGroupBox_PrintInSpeedInvoice.Visible = false;
                    checkBox_IsActive.Visible = false;
                    tabControl1.TabPages.RemoveByKey("tabPage4");
                    break;
                case "12":
                    label_NoeForosh.Visible = false;
                    comboBox_ForoshType.Visible = false;
                    label29.Visible = false;
                    break;
                case "20":
                case "21":
                    panel_UseBedBesCode.Visible = false;
                    uiGroupBox_Ramz.Visible = false;
                    uiGroupBox_Mali.Visible = false;
                    label_VasetehGroupTXT.Visible = false;
                    comboBox_VasetehGroup.Visible = false;
                    label_VasetehGroupCode.Visible = false;
                    checkBox_BlackList.Visible = false;
                    label_VasetehName.Visible = false;
                    comboBox_Vaseteh.Visible = false;
                    label_DarsadPorsant.Visible = false;
                    textBox_VasetehPorsant.Visible = false;
                    label_NoeForosh.Visible = false;
                    comboBox_ForoshType.Visible = false;
                    label29.Visible = false;
                    checkBox_PriceByLastKharid.Visible = false;
                    checkBox_IsActive.Visible = false;
                    tabControl1.TabPages.RemoveByKey("tabPage4");
                    break;
                case "22":
                    label_NoeForosh.Visible = false;
                    comboBox_ForoshType.Visible = false;
                    break;
                default:
                    break;
            }

        }


        /// <summary>
        /// Jumps to the last row of the shared customer list and shows that customer. It does
        /// nothing when the list is empty.
        /// </summary>
        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (CustomersList.dv.RowCount > 0)
            {
                // tabPage4 is put back at position 3 only when the form is leaving new mode, so
                // repeated clicks do not insert it twice.
                if (NewMode)
                {
                    tabControl1.TabPages.Insert(3, tabPage4);
                }
                NewMode = false;
                int currentIndex = CustomersList.dv.CurrentRow.Index;
                // The cell is set in the CustomersList.ColumnSearch column, which makes that row
                // current, so the next line reads the id from the last row.
                CustomersList.dv.CurrentCell = CustomersList.dv.Rows[CustomersList.dv.RowCount - 1].Cells[CustomersList.ColumnSearch];
                int theCustomerId = Convert.ToInt32(CustomersList.dv.CurrentRow.Cells["CustomerId"].Value);


                // The record is fetched again by id and not read from the grid, and it becomes the
                // form's Cust_Data before FillForm shows it.
                Cust_Data = m_CustomerDA.GetById(theCustomerId);
                FillForm(Cust_Data);
            }
        }
        /// <summary>
        /// Only forwards the double-click to the base form's handler.
        /// </summary>
        protected override void notifyIcon1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            base.notifyIcon1_MouseDoubleClick(sender, e);
        }
        #endregion



    }
}
