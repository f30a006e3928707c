/*
 * Validates the customer entry form, checks the database for duplicates and for conflicting ledger
 * postings, copies the fields into Cust_Data, and then either inserts a new customer or updates
 * the existing one through m_CustomerDA. A single click handler does all of this in a fixed order.
 * Each failed check shows a message, most of them also set _Error, and the handler returns, so
 * nothing is written until every earlier step has passed. The handler reads and writes state
 * shared with the rest of the form: NewMode, Cust_Data, _IsFromSarfasl, _IsFirstDoreh and the
 * static CustomersList grid. After a save outside the Sarfasl path, the form reloads that grid,
 * selects the saved row and clears itself for the next new entry; from the Sarfasl path it closes
 * instead.
 */
using System;
using Janus.Windows.EditControls;
using Telbelor.DA;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.Model;
using Telbelor.Model.Data;
using System.Collections.Generic;
using System.IO;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// از این فرم برای افزودن و ویرایش طرف حساب استفاده می شود
    /// </summary>
    public partial class CustomersForm : BaseForm1
    {
        /// <summary>
        /// Save handler: runs validation, then duplicate and ledger checks, then a permission
        /// check, then copies the controls into Cust_Data and persists it. Two flags steer the
        /// flow. _Error records a hard validation failure, and isOk records whether the user
        /// accepted a duplicate warning. A save happens only when _Error is false and isOk is true.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Cleared at the start so a failure left over from an earlier click cannot block this
            // save.
            _Error = false;

            #region MyRegion

            // An empty mobile is allowed. A non-empty one must be exactly 11 characters after
            // trimming and start with "09". For example, "09121234567" passes, "9121234567" fails
            // on length (10), and "19121234567" fails on the prefix.
            if (textBox_OfficeMobile.Text.Trim() != "")
            {
                if (textBox_OfficeMobile.Text.Trim().Length != 11)
                {
                    MessageBox.Show("تعداد ارقام شماره موبایل صحیح نیست");
                    _Error = true;
                    return;
                }
                if (textBox_OfficeMobile.Text.Trim().Substring(0, 2) != "09")
                {
                    MessageBox.Show("شماره موبایل معتبر نیست");
                    _Error = true;
                    return;
                }
            }
            // The national code is optional. When it is filled in, the radio choice picks the
            // validator: Check_NationCode when radioButton_ShakhsHaghighi is checked,
            // Check_ShenasehMelli for any other choice. The failure is shown through
            // errorProvider1 on the field rather than in a message box.
            if (radioButton_ShakhsHaghighi.Checked)
            {
                if (textBox_NationCode.Text.Trim() != "")
                {
                    if (!Check_NationCode(textBox_NationCode.Text.Trim()))
                    {
                        errorProvider1.SetError(textBox_NationCode, "کد ملی وارد شده معتبر نمی باشد");
                        _Error = true;
                        return;
                    }
                }
            }
            else
            {
                if (textBox_NationCode.Text.Trim() != "")
                {
                    if (!Check_ShenasehMelli(textBox_NationCode.Text.Trim()))
                    {
                        errorProvider1.SetError(textBox_NationCode, "شناسه ملی وارد شده معتبر نمی باشد");
                        _Error = true;
                        return;
                    }
                }
            }

            #endregion

            // At least one of first or last name must be non-blank. On failure both fields are
            // marked and tab 0 is selected so the marked fields are visible.
            if (textBox_FirstName.Text.Trim() != "" || textBox_LastName.Text.Trim() != "")
            {
                _Error = false;
            }
            else
            {
                _Error = true;
                errorProvider1.SetError(textBox_FirstName, "نام يا نام خانوادگي طرف حساب اجباري است");
                errorProvider1.SetError(textBox_LastName, "نام يا نام خانوادگي طرف حساب اجباري است");
                tabControl1.SelectedIndex = 0;
                return;
            }

            // The customer code is required, and the next step also requires it to parse as a
            // 64-bit integer.
            if (this.textBox_CustomerCode.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_CustomerCode, "کد طرف حساب اجباري است");
                return;
            }
            // The parse is used only as a check and its value is discarded. Leading zeros pass
            // ("00123"), while "12a" throws; the exception text is shown first and then the
            // digits-only hint.
            try
            {
                Convert.ToInt64(textBox_CustomerCode.Text.Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                MessageBox.Show("کد طرف حساب فقط عدد باشد");
                return;
            }

            // The sell-price type is checked by the combo's displayed text. On failure tab 2 is
            // selected so the combo is in view; its SelectedValue is converted to SellTypeId
            // later.
            if (comboBox_ForoshType.Text.Trim() == "")
            {
                errorProvider1.SetError(comboBox_ForoshType, "لطفا ، یک نوع قیمت فروش تعریف نمایید");
                _Error = true;
                tabControl1.SelectedIndex = 2;
                return;
            }

            // This strict branch runs only for a new customer when the UseBedBesForCustomer
            // setting is on. Each checked side (Bed, Bes) is validated by its own mode setting.
            // Mode 0 needs a moien code of at least 4 characters. Mode 1 needs a tafzili code of
            // at least 4 characters that is not "0000". For example, in mode 1 "0000" fails, "12"
            // fails on length, and "0012" passes.
            if (m_SoftwareSettingDA.GetBoolByName("UseBedBesForCustomer") && NewMode)
            {
                // At least one of the Bed and Bes sides must be ticked before either side's codes
                // are examined.
                if (checkBox_BedCode.Checked == false && checkBox_BesCode.Checked == false)
                {
                    MessageBox.Show("هیچ کدی برای این طرف حساب ، انتخاب نکرده اید ");
                    _Error = true;
                    return;
                }
                // Blank and too-short codes are tested separately, so the user gets the "no code
                // chosen" message for an empty box and the four-digit message for "123".
                if (checkBox_BedCode.Checked && m_SoftwareSettingDA.GetIdByName("UseMoeinTafziliBed") == 0 && textBox_MoienCodeBed.Text.Trim() == "")
                {
                    MessageBox.Show("هیچ کدی برای این طرف حساب ، انتخاب نکرده اید ");
                    _Error = true;
                    return;
                }
                if (checkBox_BedCode.Checked && m_SoftwareSettingDA.GetIdByName("UseMoeinTafziliBed") == 0 && textBox_MoienCodeBed.Text.Trim().Length < 4)
                {
                    MessageBox.Show("کد معین باید چهار رقم باشد ");
                    _Error = true;
                    return;
                }
                if (checkBox_BedCode.Checked && m_SoftwareSettingDA.GetIdByName("UseMoeinTafziliBed") == 1 && textBox_TafziliCodeBed.Text.Trim() == "")
                {
                    MessageBox.Show("هیچ کدی برای این طرف حساب ، انتخاب نکرده اید ");
                    _Error = true;
                    return;
                }
                if (checkBox_BedCode.Checked && m_SoftwareSettingDA.GetIdByName("UseMoeinTafziliBed") == 1 && textBox_TafziliCodeBed.Text.Trim().Length < 4)
                {
                    MessageBox.Show("کد تفضیلی باید چهار رقم باشد ");
                    _Error = true;
                    return;
                }
                if (checkBox_BedCode.Checked && m_SoftwareSettingDA.GetIdByName("UseMoeinTafziliBed") == 1 && textBox_TafziliCodeBed.Text.Trim() == "0000")
                {
                    MessageBox.Show("کد تفضیلی نباید 0000 باشد ");
                    _Error = true;
                    return;
                }
                // The Bes side repeats the Bed rules exactly, reading its own setting
                // UseMoeinTafziliBes and its own text boxes.
                if (checkBox_BesCode.Checked && m_SoftwareSettingDA.GetIdByName("UseMoeinTafziliBes") == 0 && textBox_MoienCodeBes.Text.Trim() == "")
                {
                    MessageBox.Show("هیچ کدی برای این طرف حساب ، انتخاب نکرده اید ");
                    _Error = true;
                    return;
                }
                if (checkBox_BesCode.Checked && m_SoftwareSettingDA.GetIdByName("UseMoeinTafziliBes") == 0 && textBox_MoienCodeBes.Text.Trim().Length < 4)
                {
                    MessageBox.Show("کد معین باید چهار رقم باشد ");
                    _Error = true;
                    return;
                }
                if (checkBox_BesCode.Checked && m_SoftwareSettingDA.GetIdByName("UseMoeinTafziliBes") == 1 && textBox_TafziliCodeBes.Text.Trim() == "")
                {
                    MessageBox.Show("هیچ کدی برای این طرف حساب ، انتخاب نکرده اید ");
                    _Error = true;
                    return;
                }
                if (checkBox_BesCode.Checked && m_SoftwareSettingDA.GetIdByName("UseMoeinTafziliBes") == 1 && textBox_TafziliCodeBes.Text.Trim().Length < 4)
                {
                    MessageBox.Show("کد تفضیلی باید چهار رقم باشد ");
                    _Error = true;
                    return;
                }
                if (checkBox_BesCode.Checked && m_SoftwareSettingDA.GetIdByName("UseMoeinTafziliBes") == 1 && textBox_TafziliCodeBes.Text.Trim() == "0000")
                {
                    MessageBox.Show("کد تفضیلی نباید 0000 باشد ");
                    _Error = true;
                    return;
                }
                // Reached only when every strict check passed.
                _Error = false;
            }
            else
            {
                // With the setting off, or in edit mode, only this looser rule applies, and it
                // also only bites for a new customer: at least one side must be ticked.
                if (!checkBox_BedCode.Checked && !checkBox_BesCode.Checked && NewMode)
                {
                    MessageBox.Show("هیچ کدی برای این طرف حساب ، انتخاب نکرده اید ");
                    _Error = true;
                    return;
                }
            }

            // isOk starts true and is cleared only by a declined confirmation. A name duplicate
            // asks the user only in new mode, so editing a customer whose name matches others goes
            // through silently.
            bool isOk = true;
            // Single quotes are doubled before the name text goes into the where clause. The raw,
            // untrimmed text is used here, unlike the trimmed checks above.
            IList<CustomerDTO> customers = m_CustomerDA.FindDTO(" where FirstName='" + textBox_FirstName.Text.Replace("'", "''") + "' AND LastName='" + textBox_LastName.Text.Replace("'", "''") + "'");
            if (customers.Count > 0 && NewMode)
            {
                string String_Question = "نام و نام خانوادگي اين شخص تكراري است . آيا ثبت شود ؟";
                DialogResult result1 = MsgBox.ShowMessage(0, String_Question, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                if (result1 == DialogResult.OK)
                {
                    isOk = true;
                }
                else
                {
                    isOk = false;
                }
            }


            // The checks below look for existing SanadDetail rows posted directly at the level the
            // new customer would be created under. Such rows block the save. These checks do not
            // look at NewMode, so they also run when editing.
            SanadDetailDA sanadDetailDA = new SanadDetailDA();
            IList<SanadDetailDTO> sanaDetail = new List<SanadDetailDTO>();
            string norecord = "";

            // Bed in mode 0: the customer would get a moien under col "103", so any rows on "103"
            // with empty moien and tafzili block it.
            if (checkBox_BedCode.Checked && m_SoftwareSettingDA.GetIdByName("UseMoeinTafziliBed") == 0)
            {
                sanaDetail = sanadDetailDA.FindDTO(" where col_Code='103' and Moien_Code='' and Tafzili_Code='' ");
                norecord = "بعلت وارد کردن سند برای حساب کل بدهکاران/ بستانکاران ، \nنمی توانید در این سطح ، طرف حسابی ایجاد نمایید ";
                if (sanaDetail.Count > 0)
                {
                    _Error = true;
                    MessageBox.Show(norecord, "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                    return;
                }
            }
            else if (checkBox_BedCode.Checked && m_SoftwareSettingDA.GetIdByName("UseMoeinTafziliBed") == 1)
            {
                // Bed in mode 1: the text box is expected to hold "103" followed by a 4-character
                // moien. When it is 7 characters long, the last four are taken, so "1030012"
                // becomes "0012"; any other length is used as it stands. Rows on that moien with
                // an empty tafzili block the save.
                string moien_Code = textBox_MoienCodeBed.Text;
                if (textBox_MoienCodeBed.Text.Length == 7)
                {
                    moien_Code = textBox_MoienCodeBed.Text.Substring(3, 4);
                }
                sanaDetail = sanadDetailDA.FindDTO(" where col_Code='103' and Moien_Code='" + moien_Code.Replace("'", "''") + "' and Tafzili_Code='' ");
                norecord = "بعلت وارد کردن سند برای حساب معین بدهکاران/ بستانکاران ، \nنمی توانید در این سطح ، طرف حسابی ایجاد نمایید ";
                if (sanaDetail.Count > 0)
                {
                    _Error = true;
                    MessageBox.Show(norecord, "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                    return;
                }
            }

            // The Bes side makes the same two checks against col "401", using the
            // UseMoeinTafziliBes setting.
            if (checkBox_BesCode.Checked && m_SoftwareSettingDA.GetIdByName("UseMoeinTafziliBes") == 0)
            {
                sanaDetail = sanadDetailDA.FindDTO(" where col_Code='401' and Moien_Code='' and Tafzili_Code='' ");
                norecord = "بعلت وارد کردن سند برای حساب کل بستانکاران ، \nنمی توانید در این سطح ، طرف حسابی ایجاد نمایید ";
                if (sanaDetail.Count > 0)
                {
                    _Error = true;
                    MessageBox.Show(norecord, "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                    return;
                }
            }
            else if (checkBox_BesCode.Checked && m_SoftwareSettingDA.GetIdByName("UseMoeinTafziliBes") == 1)
            {
                // Same extraction as on the Bed side: a 7-character "401xxxx" yields the trailing
                // 4 characters.
                string moien_Code = textBox_MoienCodeBes.Text;
                if (textBox_MoienCodeBes.Text.Length == 7)
                {
                    moien_Code = textBox_MoienCodeBes.Text.Substring(3, 4);
                }
                sanaDetail = sanadDetailDA.FindDTO(" where col_Code='401' and Moien_Code='" + moien_Code.Replace("'", "''") + "' and Tafzili_Code='' ");
                norecord = "بعلت وارد کردن سند برای حساب معین بستانکاران ، \nنمی توانید در این سطح ، طرف حسابی ایجاد نمایید ";
                if (sanaDetail.Count > 0)
                {
                    _Error = true;
                    MessageBox.Show(norecord, "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                    return;
                }
            }



            // Uniqueness checks run only if the name confirmation was accepted. A duplicate
            // customer code is a hard stop. A duplicate mobile only asks, and declining clears
            // isOk so the save is skipped without _Error being set.
            if (isOk)
            {


                if (NewMode)
                {
                    // In new mode, any existing row with the same code is a conflict.
                    IList<CustomerDTO> customers2 = m_CustomerDA.FindDTO(" where CustomerCode='" + textBox_CustomerCode.Text.Replace("'", "''") + "'");
                    if (customers2.Count > 0)
                    {
                        isOk = false;
                        string String_Quest2 = "كد اين شخص تكراري است . لطفا کد را تغییر دهید";
                        MsgBox.ShowMessage(0, String_Quest2, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return;
                    }

                    // The mobile is compared as typed (untrimmed, quotes doubled), and only when
                    // the trimmed text is non-empty.
                    if (textBox_OfficeMobile.Text.Trim() != "")
                    {
                        customers2 = m_CustomerDA.FindDTO(" where OfficeMobile='" + textBox_OfficeMobile.Text.Replace("'", "''") + "'");
                        if (customers2.Count > 0)
                        {
                            string String_Quest2 = "موبایل اين شخص تكراري است . آيا ثبت شود ؟";
                            DialogResult result1 = MsgBox.ShowMessage(0, String_Quest2, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            if (result1 == DialogResult.OK)
                            {
                                isOk = true;
                            }
                            else
                            {
                                isOk = false;
                            }
                        }
                    }
                }
                else
                {
                    // In edit mode the customer's own row is excluded by CustomerId, so keeping an
                    // unchanged code or mobile is not reported as a duplicate.
                    IList<CustomerDTO> customers2 = m_CustomerDA.FindDTO(" where CustomerId <> " + Cust_Data.CustomerId + " AND CustomerCode='" + textBox_CustomerCode.Text.Replace("'", "''") + "'");
                    if (customers2.Count > 0)
                    {
                        isOk = false;
                        string String_Quest2 = "كد اين شخص تكراري است . لطفا کد را تغییر دهید";
                        MsgBox.ShowMessage(0, String_Quest2, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return;
                    }

                    if (textBox_OfficeMobile.Text.Trim() != "")
                    {
                        customers2 = m_CustomerDA.FindDTO(" where CustomerId <> " + Cust_Data.CustomerId + " AND OfficeMobile='" + textBox_OfficeMobile.Text.Replace("'", "''") + "'");
                        if (customers2.Count > 0)
                        {
                            string String_Quest2 = "موبایل اين شخص تكراري است . آيا ثبت شود ؟";
                            DialogResult result1 = MsgBox.ShowMessage(0, String_Quest2, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            if (result1 == DialogResult.OK)
                            {
                                isOk = true;
                            }
                            else
                            {
                                isOk = false;
                            }
                        }
                    }
                }
            }

            // Even after all checks pass, an edit still needs permission. For customers flagged
            // _IsFirstDoreh the EditCustomerFirstDoreh right is required; otherwise the
            // EditCustomer right is required. A supervisor bypasses both. New customers skip this
            // check.
            if (_Error == false)
            {
                if (isOk)
                {
                    if (NewMode == false)
                    {
                        if (_IsFirstDoreh)
                        {
                            if (!HomePage.CurrentUser_Data.EditCustomerFirstDoreh && HomePage.CurrentUser_Data.SuperVisor == false)
                            {
                                MessageBox.Show("شما مجاز به اصلاح نیستید");
                                return;
                            }
                        }
                        else
                        {
                            if (!HomePage.CurrentUser_Data.EditCustomer && HomePage.CurrentUser_Data.SuperVisor == false)
                            {
                                MessageBox.Show("شما مجاز به اصلاح نیستید");
                                return;
                            }
                        }
                    }
                    // CustID keeps the current id for an edit; for a new customer it is replaced
                    // by the id that Insert returns. It is later used to find and select the saved
                    // row in the list grid.
                    int CustID = Cust_Data.CustomerId;
                    Cust_Data.CustomerCode = SafeFarsiStr(this.textBox_CustomerCode.Text);
                    Cust_Data.FirstName = SafeFarsiStr(this.textBox_FirstName.Text);
                    Cust_Data.LastName = SafeFarsiStr(this.textBox_LastName.Text);
                    // FullName is built from the two name parts. When the cleaned first name is
                    // empty it is just the last name; otherwise it is "First Last" with one space,
                    // for example "Ali" and "Ahmadi" give "Ali Ahmadi".
                    if (Cust_Data.FirstName == "")
                    {
                        Cust_Data.FullName = SafeFarsiStr(textBox_LastName.Text);
                    }
                    else
                    {
                        Cust_Data.FullName = SafeFarsiStr(textBox_FirstName.Text) + " " + SafeFarsiStr(textBox_LastName.Text);
                    }
                    Cust_Data.Address = SafeFarsiStr(this.textBox_Address.Text);
                    Cust_Data.Job = SafeFarsiStr(this.textBox_Job.Text);
                    Cust_Data.CodePosti = this.textBox_CodePosti.Text;
                    Cust_Data.OfficeTel = this.textBox_OfficeTel.Text;
                    Cust_Data.OfficeMobile = this.textBox_OfficeMobile.Text;
                    Cust_Data.Description = SafeFarsiStr(this.textBox24.Text);
                    Cust_Data.AliasName = SafeFarsiStr(this.textBox_AliasName.Text);
                    Cust_Data.EconomicCode = this.textBox_EconomicCode.Text;
                    Cust_Data.ContactDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_ContactDate.Text);
                    Cust_Data.NationCode = textBox_NationCode.Text;
                    Cust_Data.FaxNo = textBox_FaxNo.Text;
                    Cust_Data.Email = textBox11.Text;
                    Cust_Data.WebSite = textBox12.Text;
                    Cust_Data.ConnectCustName = SafeFarsiStr(textBox_ConnectCustName.Text);
                    Cust_Data.ConnectCustTel = textBox_ConnectCustTel.Text;
                    Cust_Data.ConnectCustMobile = textBox_ConnectCustMobile.Text;
                    // The discount text has '/' replaced with '.' before conversion, so "2/5" is
                    // converted from "2.5".
                    Cust_Data.TakhfifPersent = Convert.ToDecimal(this.textBox_PercentDiscount.Text.Replace('/', '.'));
                    Cust_Data.MohlatTasviyeh = Convert.ToInt32(this.numericEditBox_MohlatTasviyeh.Value);
                    Cust_Data.Etebar = Convert.ToDecimal(this.numericEditBox_HaddeEtebar.Value);
                    Cust_Data.SumTakhfif = Convert.ToDecimal(this.numericEditBox_SumDiscount.Value);
                    Cust_Data.PrintCode = this.checkBox_PrintTel.Checked;
                    Cust_Data.PrintAddress = this.checkBox_PrintAddress.Checked;
                    Cust_Data.FactOutOfEtebar = this.checkBox_NoInvoice.Checked;
                    // The opening balance sign depends on the label's text. When it reads as the
                    // Bes-side caption the entered amount is stored negated (500 becomes -500);
                    // otherwise it is stored as entered.
                    if (label23.Text == "بستانكار")
                        Cust_Data.FirstBedBes = (-1) * Convert.ToDecimal(this.numericEditBox5.Value);
                    else
                        Cust_Data.FirstBedBes = Convert.ToDecimal(this.numericEditBox5.Value);
                    Cust_Data.Kharid = this.checkBox2.Checked;
                    Cust_Data.KharidarType = this.comboBox_KharidarType.SelectedIndex;
                    Cust_Data.Foroosh = this.checkBox3.Checked;
                    Cust_Data.ForoshandehType = this.comboBox_ForoshandehType.SelectedIndex;
                    Cust_Data.Personel = this.checkBox4.Checked;
                    Cust_Data.Vaseteh = this.checkBox_Vaseteh.Checked;
                    Cust_Data.IsActive = this.checkBox_IsActive.Checked;
                    Cust_Data.IsMalek = this.checkBox_Malek.Checked;
                    Cust_Data.IsSaken = this.checkBox_Saken.Checked;
                    Cust_Data.Melliyat = this.radioButton_Khareji.Checked;

                    // The picture is written to a memory stream in its original format and the
                    // stream's buffer is stored. If saving the image throws, the user is told and
                    // Picture is set to null, but the customer save still continues.
                    if (pictureBox1.Image != null)
                    {
                        MemoryStream stream = new MemoryStream();
                        try
                        {
                            pictureBox1.Image.Save(stream, pictureBox1.Image.RawFormat);
                            Cust_Data.Picture = stream.GetBuffer();
                            stream.Close();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("لطفا تصوير مناسب انتخاب كنيد " + ex.Message);
                            Cust_Data.Picture = null;
                        }
                    }
                    else
                        Cust_Data.Picture = null;
                    // City and owner both fall back to 0 when nothing is chosen. MalekId is taken
                    // from the combo only when the Saken box is ticked; otherwise it is forced to
                    // 0.
                    if (comboBox_City.SelectedValue != null)
                    {
                        Cust_Data.CityCode = Convert.ToInt32(comboBox_City.SelectedValue);
                    }
                    else
                    {
                        Cust_Data.CityCode = 0;
                    }
                    if (checkBox_Saken.Checked == false)
                        Cust_Data.MalekId = 0;
                    else if (comboBox_Malek.SelectedValue != null)
                        Cust_Data.MalekId = Convert.ToInt32(comboBox_Malek.SelectedValue);
                    else
                        Cust_Data.MalekId = 0;

                    //اگر بازاریاب را تیک بازاریاب بودن را برداریم برای تمامی اسناد،رکورد های موجود در جدول VASETEH_DETAIL را حذف می شوند
                    if (NewMode == false)
                    {
                        // This runs before Insert or Update is called, so the Vaseteh rows are
                        // removed even if the later update reports a conflict.
                        if (checkBox_Vaseteh.Checked == false)
                        {
                            m_CustomerDA.DelVaseteh(Cust_Data.CustomerId);
                        }
                    }

                    // Same '/' to '.' handling as the discount percent.
                    Cust_Data.Porsant = Convert.ToDecimal(textBox_SahmVaseteh.Text.Replace('/', '.'));
                    Cust_Data.InBlackList = checkBox_BlackList.Checked;

                    // For these combos a null selection leaves the earlier Cust_Data value
                    // unchanged instead of resetting it, unlike CityCode and VasetehCode, which
                    // are set to 0.
                    if (comboBox_VasetehGroup.SelectedValue != null)
                        Cust_Data.VasetehGroupId = Convert.ToInt32(comboBox_VasetehGroup.SelectedValue);

                    if (comboBox_CustomerGroup.SelectedValue != null)
                        Cust_Data.CustomerGroupId = Convert.ToInt32(comboBox_CustomerGroup.SelectedValue);

                    if (comboBox_CustomerWorkType.SelectedValue != null)
                        Cust_Data.CustomerWorkTypeId = Convert.ToInt32(comboBox_CustomerWorkType.SelectedValue);

                    if (comboBox_CustomerWork.SelectedValue != null)
                        Cust_Data.CustomerWorkId = Convert.ToInt32(comboBox_CustomerWork.SelectedValue);

                    if (comboBox_PakhshCenter.SelectedValue != null)
                        Cust_Data.PakhshCenterId = Convert.ToInt32(comboBox_PakhshCenter.SelectedValue);

                    // The region combo is chosen by the kit string. If _Kit contains
                    // "PakhsheSard", comboBox_RegionPakhsh supplies RegionId; otherwise
                    // comboBox_Region does.
                    if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
                    {
                        if (comboBox_Region.SelectedValue != null)
                            Cust_Data.RegionId = Convert.ToInt32(comboBox_Region.SelectedValue);
                    }
                    else
                    {
                        if (comboBox_RegionPakhsh.SelectedValue != null)
                            Cust_Data.RegionId = Convert.ToInt32(comboBox_RegionPakhsh.SelectedValue);
                    }

                    if (comboBox_PakhshZone.SelectedValue != null)
                        Cust_Data.PakhshZoneId = Convert.ToInt32(comboBox_PakhshZone.SelectedValue);

                    if (comboBox_Masir.SelectedValue != null)
                        Cust_Data.MasirId = Convert.ToInt32(comboBox_Masir.SelectedValue);

                    // The Vaseteh code and its porsant are set or cleared together, so a porsant
                    // is never kept without a code.
                    if (comboBox_Vaseteh.SelectedValue != null)
                    {
                        Cust_Data.VasetehCode = Convert.ToInt32(comboBox_Vaseteh.SelectedValue);
                        Cust_Data.VasetehPorsant = Convert.ToDecimal(textBox_VasetehPorsant.Text.Replace('/', '.'));
                    }
                    else
                    {
                        Cust_Data.VasetehCode = 0;
                        Cust_Data.VasetehPorsant = 0;
                    }
                    // Convert.ToInt32 turns a null SelectedValue into 0. The earlier check only
                    // confirmed that the combo's text was non-blank.
                    Cust_Data.SellTypeId = Convert.ToInt32(comboBox_ForoshType.SelectedValue);

                    // The bank account list is rebuilt from the grid on every save, so removing
                    // grid rows removes those accounts. Jari_Hasaneh is true only when the cell
                    // text equals the "جاري" literal exactly.
                    Cust_Data.CustBankAccount.Clear();
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        BankAccountsDATA bankAccounts = new BankAccountsDATA();
                        bankAccounts.BankId = Convert.ToInt32(dataGridView1.Rows[i].Cells["BankId"].Value);
                        bankAccounts.AccountNumber = dataGridView1.Rows[i].Cells["AccountNumber"].Value.ToString();
                        bankAccounts.BranchName = dataGridView1.Rows[i].Cells["BranchName"].Value.ToString();
                        bankAccounts.BranchNumber = dataGridView1.Rows[i].Cells["BranchNumber"].Value.ToString();
                        if (dataGridView1.Rows[i].Cells["Jari_Hasaneh"].Value.ToString() == "جاري")
                        {
                            bankAccounts.Jari_Hasaneh = true;
                        }
                        else
                        {
                            bankAccounts.Jari_Hasaneh = false;
                        }
                        bankAccounts.CartNumber = dataGridView1.Rows[i].Cells["CartNumber"].Value.ToString();
                        bankAccounts.SahebHesab = dataGridView1.Rows[i].Cells["SahebHesab"].Value.ToString();

                        Cust_Data.CustBankAccount.Add(bankAccounts);
                    }

                    Cust_Data.PriceByLastKharid = checkBox_PriceByLastKharid.Checked;

                    Cust_Data.NoNesieh = checkBox_NoNesieh.Checked;

                    Cust_Data.SendSms = checkBox_Sms.Checked;

                    Cust_Data.SmsToMobileJanebi = checkBox_SmsToMobileJanebi.Checked;

                    Cust_Data.ActiveRamz = checkBox_IsActiveRamz.Checked;

                    // The password value is parsed as an integer with Int32.Parse, so the text box
                    // must hold digits.
                    Cust_Data.CustomerRamz = Int32.Parse(textBox_RamzValue.Text);

                    Cust_Data.UseSMSTankYou = checkBox_SMSTankYou.Checked;

                    Cust_Data.RemoteOrderRamz = SafeFarsiStr(textBox_RemoteOrderRamz.Text);
                    Cust_Data.Mobile2 = SafeFarsiStr(textBox_Mobile2.Text);
                    Cust_Data.Mobile3 = SafeFarsiStr(textBox_Mobile3.Text);

                    Cust_Data.Reserve1 = SafeFarsiStr(textBox_Reserve1.Text);
                    Cust_Data.Reserve2 = SafeFarsiStr(textBox_Reserve2.Text);
                    Cust_Data.Reserve3 = SafeFarsiStr(textBox_Reserve3.Text);
                    Cust_Data.Reserve4 = SafeFarsiStr(textBox_Reserve4.Text);

                    // These three codes are reset to empty strings on every save, whatever they
                    // held before.
                    Cust_Data.Col_Code_BesInMarkaz = "";
                    Cust_Data.Moien_Code_BesInMarkaz = "";
                    Cust_Data.Tafzili_Code_BesInMarkaz = "";

                    // ShakhsType is 0 for Haghighi, 1 for Hoghoghi and 2 when neither radio is
                    // checked.
                    if (radioButton_ShakhsHaghighi.Checked)
                        Cust_Data.ShakhsType = 0;
                    else if (radioButton_ShakhsHoghoghi.Checked)
                        Cust_Data.ShakhsType = 1;
                    else
                        Cust_Data.ShakhsType = 2;
                    // Tab 0 is selected before persisting so the form shows its first page
                    // afterwards.
                    this.tabControl1.SelectedIndex = 0;

                    // Ledger codes are assigned only for a new customer. An enabled side gets its
                    // col code ("103" for Bed, "401" for Bes). When the moien combo is visible,
                    // the text box holds the col prefix plus moien, and Substring(3) strips the
                    // prefix ("1030012" becomes "0012"), with tafzili taken from its box.
                    // Otherwise the moien text is used as it stands and tafzili is empty. A
                    // disabled side gets three empty codes.
                    if (NewMode)
                    {
                        if (uiGroupBox_Bed.Enabled == true)
                        {
                            Cust_Data.Col_Code_Bed = "103";
                            if (comboBox_MoienBed.Visible == true)
                            {
                                Cust_Data.Moien_Code_Bed = textBox_MoienCodeBed.Text.Substring(3);
                                Cust_Data.Tafzili_Code_Bed = textBox_TafziliCodeBed.Text;
                            }
                            else
                            {
                                Cust_Data.Moien_Code_Bed = textBox_MoienCodeBed.Text;
                                Cust_Data.Tafzili_Code_Bed = "";
                            }
                        }
                        else
                        {
                            Cust_Data.Col_Code_Bed = "";
                            Cust_Data.Moien_Code_Bed = "";
                            Cust_Data.Tafzili_Code_Bed = "";
                        }

                        if (uiGroupBox_Bes.Enabled == true)
                        {
                            Cust_Data.Col_Code_Bes = "401";
                            if (comboBox_MoienBes.Visible == true)
                            {
                                Cust_Data.Moien_Code_Bes = textBox_MoienCodeBes.Text.Substring(3);
                                Cust_Data.Tafzili_Code_Bes = textBox_TafziliCodeBes.Text;
                            }
                            else
                            {
                                Cust_Data.Moien_Code_Bes = textBox_MoienCodeBes.Text;
                                Cust_Data.Tafzili_Code_Bes = "";
                            }
                        }
                        else
                        {
                            Cust_Data.Col_Code_Bes = "";
                            Cust_Data.Moien_Code_Bes = "";
                            Cust_Data.Tafzili_Code_Bes = "";
                        }
                        
                        // Insert returns the new customer's id, which replaces CustID for the list
                        // lookup below.
                        CustID = m_CustomerDA.Insert(Cust_Data);
                    }
                    else
                    {
                        // Update reports a conflict through Error. -1 means the row was deleted by
                        // another user; any other nonzero value means another user changed it.
                        // Both cases only show a message, and the flow below still runs.
                        int Error = 0;
                        m_CustomerDA.Update(Cust_Data, out Error);
                        if (Error == -1)
                            MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        else if (Error != 0)
                            MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح طرف حساب ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");



                        // After an edit outside the Sarfasl path, the form switches to new mode
                        // for the next entry while CustID keeps the edited id for reselection.
                        if (_IsFromSarfasl == false)
                        {
                            CustID = Cust_Data.CustomerId;
                            NewMode = true;
                        }
                        // This setup runs only after an update, since it sits in the edit branch.
                        // It prepares the Bed and Bes code controls for a fresh entry. In mode 0
                        // the moien box is prefilled with the next moien code and the combo and
                        // tafzili controls are hidden. In mode 1 the combo is bound to the moien
                        // rows of the col code, and the boxes are filled from the selected moien.
                        if (m_SoftwareSettingDA.GetBoolByName("UseBedBesForCustomer"))
                        {
                            uiGroupBox_Bed.Enabled = false;
                            textBox_MoienCodeBed.Text = "";
                            textBox_TafziliCodeBed.Text = "";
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
                                System.Data.DataSet dsSarasl2 = new System.Data.DataSet();
                                // Rows with a moien, no tafzili and an empty description are the
                                // moien headings the user can choose from.
                                dsSarasl2 = m_SarfaslDA.FindSarfaslDataSet(" Where Col_Code='103' AND Moien_Code<>'' AND Tafzili_Code='' AND " +
                                    "Description=''");
                                comboBox_MoienBed.DataSource = dsSarasl2.Tables["Sarfasl"];
                                comboBox_MoienBed.DisplayMember = "SarfaslName";
                                comboBox_MoienBed.ValueMember = "SarfaslId";
                                label_MoienCodeBedTXT.Text = "انتخاب کد معین :";
                                textBox_MoienCodeBed.Enabled = false;
                                comboBox_MoienBed.Visible = true;
                                label_TafziliCodeBedTXT.Visible = true;
                                textBox_TafziliCodeBed.Visible = true;
                                if (comboBox_MoienBed.SelectedValue != null)
                                {
                                    Telbelor.Model.Data.SarfaslDATA sarfasl2 = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_MoienBed.SelectedValue));

                                    // A maximum below 9999 means the selected moien still has
                                    // room. The boxes then get "103" plus the moien and the next
                                    // tafzili code.
                                    int i = m_SarfaslDA.RetMaxTafziliCodeInMoienCode("103", sarfasl2.Moien_Code);
                                    if (i < 9999)
                                    {
                                        textBox_MoienCodeBed.Text = "103" + sarfasl2.Moien_Code;
                                        textBox_TafziliCodeBed.Text = m_SarfaslDA.RetMaxTafziliCode("103", sarfasl2.Moien_Code);
                                    }
                                    else
                                    {
                                        // When the selected moien is full, the rows from index 1
                                        // onward are scanned, and the first moien with room is
                                        // selected and used. If none has room, the boxes stay
                                        // empty. With only one row the user is told and the form
                                        // closes.
                                        if (dsSarasl2.Tables["Sarfasl"].Rows.Count > 1)
                                        {
                                            for (int j = 1; j < dsSarasl2.Tables["Sarfasl"].Rows.Count; j++)
                                            {
                                                sarfasl2 = m_SarfaslDA.GetById(Convert.ToInt32(dsSarasl2.Tables["Sarfasl"].Rows[j]["SarfaslId"]));
                                                i = m_SarfaslDA.RetMaxTafziliCodeInMoienCode("103", sarfasl2.Moien_Code);
                                                if (i < 9999)
                                                {
                                                    comboBox_MoienBed.SelectedValue = Convert.ToInt32(dsSarasl2.Tables["Sarfasl"].Rows[j]["SarfaslId"]);
                                                    textBox_MoienCodeBed.Text = "103" + sarfasl2.Moien_Code;
                                                    textBox_TafziliCodeBed.Text = m_SarfaslDA.RetMaxTafziliCode("103", sarfasl2.Moien_Code);
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nتعداد تفضیلی های تعریف شده در معین به حد مجاز خود رسیده است \n" +
                                                "لطفا در سرفصل حسابداری 103 معین جدید تعریف نمایید", " ", "تایید", "", "",
                                            MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                                            dsSarasl2 = null;
                                            this.Close();
                                        }
                                    }
                                }
                                dsSarasl2 = null;
                            }

                            // The Bes side repeats the same preparation under col "401", using the
                            // UseMoeinTafziliBes setting.
                            uiGroupBox_Bes.Enabled = false;
                            textBox_MoienCodeBes.Text = "";
                            textBox_TafziliCodeBes.Text = "";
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
                                System.Data.DataSet dsSarasl2 = new System.Data.DataSet();
                                dsSarasl2 = m_SarfaslDA.FindSarfaslDataSet(" Where Col_Code='401' AND Moien_Code<>'' AND Tafzili_Code='' AND " +
                                    "Description=''");
                                comboBox_MoienBes.DataSource = dsSarasl2.Tables["Sarfasl"];
                                comboBox_MoienBes.DisplayMember = "SarfaslName";
                                comboBox_MoienBes.ValueMember = "SarfaslId";
                                label_MoienCodeBesTXT.Text = "انتخاب کد معین :";
                                textBox_MoienCodeBes.Enabled = false;
                                comboBox_MoienBes.Visible = true;
                                label_TafziliCodeBesTXT.Visible = true;
                                textBox_TafziliCodeBes.Visible = true;
                                if (comboBox_MoienBes.SelectedValue != null)
                                {
                                    Telbelor.Model.Data.SarfaslDATA sarfasl2 = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_MoienBes.SelectedValue));

                                    int i = m_SarfaslDA.RetMaxTafziliCodeInMoienCode("401", sarfasl2.Moien_Code);
                                    if (i < 9999)
                                    {
                                        textBox_MoienCodeBes.Text = "401" + sarfasl2.Moien_Code;
                                        textBox_TafziliCodeBes.Text = m_SarfaslDA.RetMaxTafziliCode("401", sarfasl2.Moien_Code);
                                    }
                                    else
                                    {
                                        if (dsSarasl2.Tables["Sarfasl"].Rows.Count > 1)
                                        {
                                            for (int j = 1; j < dsSarasl2.Tables["Sarfasl"].Rows.Count; j++)
                                            {
                                                sarfasl2 = m_SarfaslDA.GetById(Convert.ToInt32(dsSarasl2.Tables["Sarfasl"].Rows[j]["SarfaslId"]));
                                                i = m_SarfaslDA.RetMaxTafziliCodeInMoienCode("401", sarfasl2.Moien_Code);
                                                if (i < 9999)
                                                {
                                                    comboBox_MoienBes.SelectedValue = Convert.ToInt32(dsSarasl2.Tables["Sarfasl"].Rows[j]["SarfaslId"]);
                                                    textBox_MoienCodeBes.Text = "401" + sarfasl2.Moien_Code;
                                                    textBox_TafziliCodeBes.Text = m_SarfaslDA.RetMaxTafziliCode("401", sarfasl2.Moien_Code);
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nتعداد تفضیلی های تعریف شده در معین به حد مجاز خود رسیده است \n" +
                                                "لطفا در سرفصل حسابداری 401 معین جدید تعریف نمایید", " ", "تایید", "", "",
                                            MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                                            dsSarasl2 = null;
                                            this.Close();
                                        }
                                    }
                                }
                                dsSarasl2 = null;
                            }


                            // The form ends ready for a Bed-side entry, with the Bed box ticked
                            // and its group enabled; the Bes group stays disabled.
                            checkBox_BedCode.Checked = true;
                            uiGroupBox_Bed.Enabled = true;
                        }
                        else
                        {
                            // With the setting off, the Bed/Bes panel is hidden and only the Bed
                            // side is used, in the plain moien form with the next "103" moien
                            // prefilled.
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

                    // Outside the Sarfasl path, the shared list grid is reloaded with its current
                    // filters and sort order. The row whose CustomerId equals CustID is then made
                    // current and scrolled to the top. If no row matches, for example because the
                    // filters exclude it, the selection is left as the reload set it.
                    if (_IsFromSarfasl == false)
                    {
                        CustomersList.dv.DataSource = m_CustomerDA.
                        FindDTO(CustomersList.myWhereStr + CustomersList.WhereSqlIsActive + CustomersList.WhereSqlMalek + CustomersList.WhereSqlSaken + " Order by " + CustomersList.ColumnSearch + CustomersList._SortMode);

                        for (int i = 0; i < CustomersList.dv.RowCount; i++)
                        {
                            if (Convert.ToInt32(CustomersList.dv.Rows[i].Cells["CustomerId"].Value) == CustID)
                            {
                                CustomersList.dv.CurrentCell = CustomersList.dv.Rows[i].Cells[CustomersList.ColumnSearch];
                                CustomersList.dv.FirstDisplayedScrollingRowIndex = i;
                                break;
                            }
                        }

                        // The form is reset for another entry: fields are cleared, a fresh
                        // CustomerData replaces Cust_Data, tabPage4 is removed and focus moves to
                        // the first name box.
                        ClearMyForm();
                        Cust_Data = new CustomerData();
                        this.tabControl1.TabPages.Remove(tabPage4);
                        this.tabControl1.SelectedIndex = 0;
                        textBox_FirstName.Select();
                    }
                    else
                    {
                        // When opened from Sarfasl, the form closes after a single save.
                        Close();
                    }
                }
            }
        }
    }
}
