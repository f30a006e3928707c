/*
 * Configures the invoice form on load for the invoice type held in mych, deciding which menu
 * items, buttons, panels and grid columns appear and which can be edited. The choices come from
 * software-wide settings, per-PC settings keyed by the lower-cased host name, per-user settings
 * keyed by the user id, the licence string in SplashForm._Kit, HomePage.TAG_CODE and the current
 * user's rights. Steps run in order and many set the same control, so later steps override earlier
 * ones. It also fills lookup combos, builds the restaurant menu and comment tabs, opens the
 * caller-ID and customer-display ports, and applies stored column widths and fonts last.
 */
using System;
using System.Collections.Generic;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs once when the form loads. It has no return statement and no overall try, so an
        /// exception from any unguarded step stops the handler and leaves every later step undone.
        /// It reads mych, NewMode, myeditType, _ForceClose, _IsBargashti and
        /// _LastCustomeridForKharidInvoice, so these must be set before the form is shown. It also
        /// uses m_SoftwareSettingDA, m_MyPcDefaultDA, m_SetupNetDA, m_InvoiceDA and the other
        /// data-access fields as they exist when the form opens.
        /// </summary>
        private void InvoiceForm_Load(object sender, System.EventArgs e)
        {
                // The PC-POS factory result event is wired before any payment can be sent, so no
                // result is missed.
                _PcPosFactory = new SSP1126.PcPos.BaseClasses.PcPosFactory();
                // The subscription belongs to this factory instance. If _PcPosFactory were
                // replaced elsewhere, the handler would need to be attached again for results to
                // reach _PcPosFactory_PosResultReceived.
                _PcPosFactory.PosResultReceived += new SSP1126.PcPos.Infrastructure.SSPPosResultReceivedDelegate(_PcPosFactory_PosResultReceived);
                // Created just before ParsianTimer is enabled, so the field is already set by the
                // time that timer can tick.
                Parsian_PCPOS = new Intek.PcPosLibrary.PCPOS();
                // Starts polling for the second card terminal as soon as the form loads.
                ParsianTimer.Enabled = true;

                // These tag codes always hide the Excel import and compare items. Codes 13, 19, 23
                // and 29 keep them only for types F and K.
                if (HomePage.TAG_CODE == "10" || HomePage.TAG_CODE == "11" || HomePage.TAG_CODE == "12" || HomePage.TAG_CODE == "20" || HomePage.TAG_CODE == "21" || HomePage.TAG_CODE == "22")
                {
                    // Visible and Enabled are cleared together here and in every similar block
                    // below, so a hidden item cannot be invoked either.
                    this.GetProductListFromExcellFile.Visible = false;
                    this.GetProductListFromExcellFile.Enabled = false;

                    this.CompareInvoiceItemWithExcellFile.Visible = false;
                    this.CompareInvoiceItemWithExcellFile.Enabled = false;
                }

                // For example, TAG_CODE "13" with mych 'S' hides both items, while "13" with 'F'
                // or 'K' leaves them as the designer set them. Codes outside both lists reach
                // neither block.
                if ((HomePage.TAG_CODE == "13" || HomePage.TAG_CODE == "19" || HomePage.TAG_CODE == "23" || HomePage.TAG_CODE == "29") && (mych != 'F' && mych != 'K'))
                {
                    this.GetProductListFromExcellFile.Visible = false;
                    this.GetProductListFromExcellFile.Enabled = false;

                    this.CompareInvoiceItemWithExcellFile.Visible = false;
                    this.CompareInvoiceItemWithExcellFile.Enabled = false;
                }





                // PrintBonPaperInFori is kept in a field for use after load. Here it is combined
                // with type S and the bon module to lock the row discount cells.
                this.PrintBonPaperInFori = m_SoftwareSettingDA.GetBoolByName("PrintBonPaperInFori");
                // The bon amount box starts disabled on every type. No later step in this method
                // enables it; the bon check near the end only hides it and zeroes its value.
                this.numericEditBox_Bon.Enabled = false;
                // The test is IndexOf(...) > 0, so a module name at the very start of _Kit counts
                // as absent. The same applies to every other "> 0" kit test in this method; the
                // ">= 0" and "< 0" tests treat position 0 as present.
                if (mych == 'S' && this.PrintBonPaperInFori && SplashForm._Kit.ToLower().IndexOf("bon") > 0)
                {
                    // Only editability changes here. Whether the discount columns are visible is
                    // decided later by DiscountPercentInvoice and ForiDiscountPercentShow.
                    gridEX1.RootTable.Columns["DiscountPercent"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["DiscountValue"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                }

                // PC-specific settings are keyed by the lower-cased host name; the same key is
                // used for every per-PC read below.
                FewInvoiceOfCustomerInInvoiceForm = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewInvoiceOfCustomerInInvoiceForm");
                // The label ends hidden in three cases: the per-PC flag is off, the type is not F,
                // Y, K or X, or no customer is selected. Only the remaining case shows it with a
                // count.
                if (FewInvoiceOfCustomerInInvoiceForm)
                {
                    if (mych == 'F' || mych == 'Y' || mych == 'K' || mych == 'X')
                    {
                        // SelectedValue is null when nothing is selected in the customer combo. A
                        // non-null value is converted with Convert.ToInt32 below, so the combo's
                        // value member must hold a number.
                        if (this.comboBox_Customer.SelectedValue != null)
                        {
                            this.label_FewInvoiceOfCustomerInInvoiceForm.Visible = true;
                            string tag = "";
                            // The caption prefix names the count by type: sales for F, sales
                            // return for Y, purchase for K and purchase return for X. The four
                            // cases match the outer type test, so tag is always replaced before it
                            // is used.
                            switch (mych)
                            {
                                case 'F':
                                    tag = "تعداد فاکتور فروش طرف حساب : ";
                                    break;
                                case 'Y':
                                    tag = "تعداد فاکتور برگشت از فروش طرف حساب : ";
                                    break;
                                case 'K':
                                    tag = "تعداد فاکتور خرید طرف حساب : ";
                                    break;
                                case 'X':
                                    tag = "تعداد فاکتور برگشت از خرید طرف حساب : ";
                                    break;
                            }
                            // The count is only fetched when a customer is already selected, and
                            // only for the four sales and purchase types.
                            int few = m_InvoiceDA.RETFewInvoiceOfCustomer(mych, System.Convert.ToInt32(this.comboBox_Customer.SelectedValue));
                            string aStr = few.ToString();
                            // For example, on type F a customer whose count comes back as 7 shows
                            // the sales prefix followed by 7.
                            this.label_FewInvoiceOfCustomerInInvoiceForm.Text = tag + aStr;
                        }
                        else
                        {
                            // On F, Y, K or X with no customer selected, the label is hidden
                            // rather than left as the designer set it.
                            this.label_FewInvoiceOfCustomerInInvoiceForm.Visible = false;
                        }
                    }
                    else
                    {
                        this.label_FewInvoiceOfCustomerInInvoiceForm.Visible = false;
                    }
                }
                else
                {
                    this.label_FewInvoiceOfCustomerInInvoiceForm.Visible = false;
                }

                //عوض کردن رنگ نوع فاکتور
                bool aBool; int iR; int iG; int iB;
                // A new settings instance is created here; the call that reads the bon setting
                // above used the instance that existed before.
                m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
                aBool = m_SoftwareSettingDA.GetBoolByName("ChangeInvoiceFormColor");
                // With ChangeInvoiceFormColor off, every type keeps the designer colour of
                // panel_Top and no colour keys are read.
                if (aBool == true)
                {
                    // Types D and S share one colour set. Other types keep the designer colour.
                    switch (mych)
                    {
                        // Each type reads its own three keys, named by the type letter followed by
                        // ColorR, ColorG and ColorB; for example, F reads FColorR, FColorG and
                        // FColorB.
                        case 'F':
                            iR = m_SoftwareSettingDA.GetIdByName("FColorR");
                            iG = m_SoftwareSettingDA.GetIdByName("FColorG");
                            iB = m_SoftwareSettingDA.GetIdByName("FColorB");
                            // FromArgb throws when any stored component is outside 0 to 255, and
                            // nothing here catches it.
                            this.panel_Top.BackColor = System.Drawing.Color.FromArgb(iR, iG, iB);
                            break;
                        case 'K':
                            iR = m_SoftwareSettingDA.GetIdByName("KColorR");
                            iG = m_SoftwareSettingDA.GetIdByName("KColorG");
                            iB = m_SoftwareSettingDA.GetIdByName("KColorB");
                            this.panel_Top.BackColor = System.Drawing.Color.FromArgb(iR, iG, iB);
                            break;
                        case 'Y':
                            iR = m_SoftwareSettingDA.GetIdByName("YColorR");
                            iG = m_SoftwareSettingDA.GetIdByName("YColorG");
                            iB = m_SoftwareSettingDA.GetIdByName("YColorB");
                            this.panel_Top.BackColor = System.Drawing.Color.FromArgb(iR, iG, iB);
                            break;
                        case 'X':
                            iR = m_SoftwareSettingDA.GetIdByName("XColorR");
                            iG = m_SoftwareSettingDA.GetIdByName("XColorG");
                            iB = m_SoftwareSettingDA.GetIdByName("XColorB");
                            this.panel_Top.BackColor = System.Drawing.Color.FromArgb(iR, iG, iB);
                            break;
                        case 'Z':
                            iR = m_SoftwareSettingDA.GetIdByName("ZColorR");
                            iG = m_SoftwareSettingDA.GetIdByName("ZColorG");
                            iB = m_SoftwareSettingDA.GetIdByName("ZColorB");
                            this.panel_Top.BackColor = System.Drawing.Color.FromArgb(iR, iG, iB);
                            break;
                        case 'Q':
                            iR = m_SoftwareSettingDA.GetIdByName("QColorR");
                            iG = m_SoftwareSettingDA.GetIdByName("QColorG");
                            iB = m_SoftwareSettingDA.GetIdByName("QColorB");
                            this.panel_Top.BackColor = System.Drawing.Color.FromArgb(iR, iG, iB);
                            break;
                        case 'P':
                            iR = m_SoftwareSettingDA.GetIdByName("PColorR");
                            iG = m_SoftwareSettingDA.GetIdByName("PColorG");
                            iB = m_SoftwareSettingDA.GetIdByName("PColorB");
                            this.panel_Top.BackColor = System.Drawing.Color.FromArgb(iR, iG, iB);
                            break;
                        // D and S fall through to one case, which reads keys with the SD prefix
                        // rather than either letter's own prefix.
                        case 'D':
                        case 'S':
                            iR = m_SoftwareSettingDA.GetIdByName("SDColorR");
                            iG = m_SoftwareSettingDA.GetIdByName("SDColorG");
                            iB = m_SoftwareSettingDA.GetIdByName("SDColorB");
                            this.panel_Top.BackColor = System.Drawing.Color.FromArgb(iR, iG, iB);
                            break;
                    }
                }

                // Only a new pre-invoice is prefilled, so opening an existing P invoice does not
                // overwrite its description here. The text comes from the print-settings store,
                // not from the software settings.
                if (mych == 'P' && NewMode)
                {
                    // A new pre-invoice starts with the fixed description text from the print
                    // settings.
                    textBox_InvoiceDescription.Text = m_InvoicePrintSettingDA.GetStringBigByName("TozihatSabetPreIncoice");
                }



                // The return button follows NewYInvoice or supervisor. D and R hide and disable it
                // again further down, whatever this gives.
                bool success = (HomePage.CurrentUser_Data.NewYInvoice || HomePage.CurrentUser_Data.SuperVisor);
                button_Bargashti.Enabled = success;
                button_Bargashti.Visible = success;




                // An empty setting falls back to the default gift caption.
                _EshantionText = m_SoftwareSettingDA.GetStringByName("EshantionText");
                if (_EshantionText == "")
                {
                    _EshantionText = "اشانتیون";
                }

                // Sabegheh is offered on F, R, D and S and removed on every other type, with
                // Visible and Enabled set together in both directions.
                if (mych == 'F' || mych == 'R' || mych == 'D' || mych == 'S')
                {
                    this.Sabegheh.Visible = true;
                    this.Sabegheh.Enabled = true;
                }
                else
                {
                    this.Sabegheh.Visible = false;
                    this.Sabegheh.Enabled = false;
                }



                // Both values are kept in fields, not locals, so they outlive this handler. One is
                // a per-PC setting and the other a software-wide one.
                ShowImageOfProductInInvoice = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShowImageOfProductInInvoice");
                SetAvarezMaliatInFori = m_SoftwareSettingDA.GetBoolByName("SetAvarezMaliatInFori");
                // GardeshMazadKasriItem and the Mazad, Kasri, MandehOfMazadKasri and OrderNumber
                // columns are hidden on every type, and nothing later in this method shows them
                // again.
                this.GardeshMazadKasriItem.Visible = false;

                this.gridEX1.RootTable.Columns["Mazad"].Visible = false;
                this.gridEX1.RootTable.Columns["Kasri"].Visible = false;
                this.gridEX1.RootTable.Columns["MandehOfMazadKasri"].Visible = false;
                this.gridEX1.RootTable.Columns["OrderNumber"].Visible = false;
                // GetInvoiceItemFromProductOrder is kept only for S, F, K, X, Y and P.
                if (mych != 'S' && mych != 'F' && mych != 'K' && mych != 'X' && mych != 'Y' && mych != 'P')
                {
                    this.GetInvoiceItemFromProductOrder.Visible = false;
                    this.GetInvoiceItemFromProductOrder.Enabled = false;
                }



                // SetExistByZeroByKharidInvoice is kept only for type K.
                if (mych != 'K')
                {
                    this.SetExistByZeroByKharidInvoice.Visible = false;
                    this.SetExistByZeroByKharidInvoice.Enabled = false;
                }

                // The list barcode printing item is hidden for every tag code except 13 and 19.
                if (HomePage.TAG_CODE == "10" || HomePage.TAG_CODE == "11" || HomePage.TAG_CODE == "12" || HomePage.TAG_CODE == "20" || HomePage.TAG_CODE == "21" || HomePage.TAG_CODE == "22" || HomePage.TAG_CODE == "23" || HomePage.TAG_CODE == "29")
                {
                    // The tag-code section near the end hides PrintBarcodeListi again for 10, 11,
                    // 20 and 21, so for those codes the result does not rest on this block alone.
                    this.PrintBarcodeListi.Visible = false;
                    this.PrintBarcodeListi.Enabled = false;
                }

                // LoadFromInvoiceK is removed for every type other than Z and Q.
                if (mych != 'Z' && mych != 'Q')
                {
                    this.LoadFromInvoiceK.Visible = false;
                    this.LoadFromInvoiceK.Enabled = false;
                }

                // For tag codes 10 and 11, loading from a purchase invoice is hidden even for
                // types Z and Q.
                if (HomePage.TAG_CODE == "10" || HomePage.TAG_CODE == "11")
                {
                    this.LoadFromInvoiceK.Visible = false;
                    this.LoadFromInvoiceK.Enabled = false;
                }




                // A pending forced close is requested here, but the rest of this method still
                // runs.
                if (_ForceClose)
                {
                    this.Close();
                }

                // Size columns need both the ProductArea module and a type in F, Y, K, X, Z or Q.
                if (SplashForm._Kit.IndexOf("ProductArea") < 0)
                {
                    this.gridEX1.RootTable.Columns["ArzBoresh"].Visible = false;
                    this.gridEX1.RootTable.Columns["Arz"].Visible = false;
                    this.gridEX1.RootTable.Columns["Tool"].Visible = false;
                    this.gridEX1.RootTable.Columns["ProductArea"].Visible = false;
                }
                else if (mych != 'F' && mych != 'Y' && mych != 'K' && mych != 'X' && mych != 'Z' && mych != 'Q')
                {
                    this.gridEX1.RootTable.Columns["ArzBoresh"].Visible = false;
                    this.gridEX1.RootTable.Columns["Arz"].Visible = false;
                    this.gridEX1.RootTable.Columns["Tool"].Visible = false;
                    this.gridEX1.RootTable.Columns["ProductArea"].Visible = false;
                }

                // Loading items from the central server needs the SubServer module and is offered
                // only on purchase invoices.
                if (SplashForm._Kit.IndexOf("SubServer") < 0)
                {
                    this.GetInvoiceItemFromMarkaz.Visible = false;
                    this.GetInvoiceItemFromMarkaz.Enabled = false;
                }
                else if (mych != 'K')
                {
                    this.GetInvoiceItemFromMarkaz.Visible = false;
                    this.GetInvoiceItemFromMarkaz.Enabled = false;
                }

                // All four driver controls start hidden, so that only the type F branch below can
                // show them.
                this.label_DriverName.Visible = false;
                this.label_DriverCode.Visible = false;
                this.comboBox_Driver.Visible = false;
                this.textBox_DriverCode.Visible = false;
                // Driver fields appear only on type F with the PakhsheSard module past index 0;
                // view mode hides them again below.
                if (mych == 'F' && SplashForm._Kit.IndexOf("PakhsheSard") > 0)
                {
                    // The controls are shown and the combo is filled in the same branch, so the
                    // driver combo is never visible without its list.
                    this.label_DriverName.Visible = true;
                    this.label_DriverCode.Visible = true;
                    this.comboBox_Driver.Visible = true;
                    this.textBox_DriverCode.Visible = true;

                    // The driver list is every customer row matching Personel=1. The filter is
                    // passed to FindAllCustomer as literal WHERE text.
                    System.Data.DataSet dsAllCustomerDriver = new System.Data.DataSet();
                    dsAllCustomerDriver = m_CustomerDA.FindAllCustomer(" Where (Personel=1) ");
                    // NewRow gives a detached row with the Customer table's schema. It joins the
                    // table only through InsertAt, and columns other than the two set here keep
                    // their defaults.
                    System.Data.DataRow aRowCustomerDriver = dsAllCustomerDriver.Tables["Customer"].NewRow();
                    aRowCustomerDriver["CustomerName"] = "نامشخص";
                    aRowCustomerDriver["CustomerId"] = 0;
                    // The placeholder driver "unknown" with id 0 is inserted at index 0 so that it
                    // is the default selection.
                    dsAllCustomerDriver.Tables["Customer"].Rows.InsertAt(aRowCustomerDriver, 0);
                    // DisplayMember and ValueMember name Customer columns, so the combo shows
                    // CustomerName and reports CustomerId as SelectedValue, which is 0 for the
                    // placeholder.
                    this.comboBox_Driver.DataSource = dsAllCustomerDriver.Tables["Customer"];
                    this.comboBox_Driver.DisplayMember = "CustomerName";
                    this.comboBox_Driver.ValueMember = "CustomerId";
                    // Clearing the local does not release the table, which stays alive as the
                    // combo's DataSource.
                    dsAllCustomerDriver = null;
                }


                // View mode hides the driver fields again, even on type F with the module present.
                if (this.myeditType == 1)
                {
                    this.comboBox_Driver.Visible = false;
                    this.label_DriverName.Visible = false;
                    this.textBox_DriverCode.Visible = false;
                    this.label_DriverCode.Visible = false;
                }



                // The FewBox caption is set whenever the module exists, but the column shows only
                // on type F when ShowFewBox is on.
                if (SplashForm._Kit.IndexOf("FewBox") > 0)
                {
                    // Both settings are read whenever the module is present, even on types where
                    // only the caption ends up being used.
                    bool bShowFew = m_SoftwareSettingDA.GetBoolByName("ShowFewBox");
                    string strCaptini = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                    this.gridEX1.RootTable.Columns["FewBox"].Caption = strCaptini;
                    // Only type F can show the column, and then only with ShowFewBox on; every
                    // other type hides it.
                    if (mych == 'F')
                    {
                        if (bShowFew == true)
                        {
                            this.gridEX1.RootTable.Columns["FewBox"].Visible = true;
                        }
                        else
                        {
                            this.gridEX1.RootTable.Columns["FewBox"].Visible = false;
                        }
                    }
                    else
                    {
                        this.gridEX1.RootTable.Columns["FewBox"].Visible = false;
                    }

                }
                else
                {
                    // Without the FewBox module past position 0, the column is hidden on every
                    // type.
                    this.gridEX1.RootTable.Columns["FewBox"].Visible = false;
                }




                // Without either distribution module, the weight, payment-term and consumer-price
                // columns and the auto-print box are removed for every type.
                if (SplashForm._Kit.IndexOf("PakhsheSard") < 0 && SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
                {
                    this.gridEX1.RootTable.Columns["Vazn"].Visible = false;
                    this.gridEX1.RootTable.Columns["MohlatTasviyeh"].Visible = false;
                    this.gridEX1.RootTable.Columns["MasrafkonandehPrice"].Visible = false;

                    // The box is unchecked before it is hidden, so a hidden auto-print box never
                    // stays checked from the designer.
                    this.checkBox_PrintInvoiceInPakhshJustNesieh.Checked = false;
                    this.checkBox_PrintInvoiceInPakhshJustNesieh.Visible = false;



                    // ViewExistWithPreInvoice also needs a distribution module, on any type.
                    this.ViewExistWithPreInvoice.Visible = false;
                    this.ViewExistWithPreInvoice.Enabled = false;
                }
                else
                {
                    // With a distribution module, the MasrafkonandehPrice column stays only on F,
                    // and ViewExistWithPreInvoice only on P.
                    if (mych != 'F')
                    {
                        this.gridEX1.RootTable.Columns["MasrafkonandehPrice"].Visible = false;
                    }

                    if (mych != 'P')
                    {
                        this.ViewExistWithPreInvoice.Visible = false;
                        this.ViewExistWithPreInvoice.Enabled = false;
                    }
                    // S, D and R always lose Vazn and MohlatTasviyeh. Other types keep
                    // MohlatTasviyeh and keep Vazn only when ShowVaznInInvoice is on.
                    if (mych == 'S' || mych == 'D' || mych == 'R')
                    {
                        this.gridEX1.RootTable.Columns["Vazn"].Visible = false;
                        this.gridEX1.RootTable.Columns["MohlatTasviyeh"].Visible = false;
                    }
                    else
                    {
                        bool bShowVazn = m_SoftwareSettingDA.GetBoolByName("ShowVaznInInvoice");
                        if (!bShowVazn)
                        {
                            this.gridEX1.RootTable.Columns["Vazn"].Visible = false;
                        }
                    }

                    // Only F, R, K, X and Y can keep the auto-print box. All other types uncheck
                    // and hide it in the else branch.
                    if (mych == 'F' || mych == 'R' || mych == 'K' || mych == 'X' || mych == 'Y')
                    {
                        // The auto-print box starts from the invoice print setting for the
                        // matching type; type R reads the sales setting.
                        if (HomePage.CurrentUser_Data.ForoshJustNesieh == true)
                        {
                            // The box is left as designed only for users with ForoshJustNesieh.
                            // Its starting state follows the print setting for the type; for
                            // example, on K it mirrors AutoPrintKharid and on Y it mirrors
                            // AutoPrintBarForosh.
                            switch (mych)
                            {
                                case 'F':
                                case 'R':
                                    this.checkBox_PrintInvoiceInPakhshJustNesieh.Checked = (m_InvoicePrintSettingDA.GetBoolByName("AutoPrintForosh"));
                                    break;
                                case 'K':
                                    this.checkBox_PrintInvoiceInPakhshJustNesieh.Checked = (m_InvoicePrintSettingDA.GetBoolByName("AutoPrintKharid"));
                                    break;
                                case 'X':
                                    this.checkBox_PrintInvoiceInPakhshJustNesieh.Checked = (m_InvoicePrintSettingDA.GetBoolByName("AutoPrintBarKharid"));
                                    break;
                                case 'Y':
                                    this.checkBox_PrintInvoiceInPakhshJustNesieh.Checked = (m_InvoicePrintSettingDA.GetBoolByName("AutoPrintBarForosh"));
                                    break;
                            }
                        }
                        else
                        {
                            // Users without ForoshJustNesieh get the box unchecked and then
                            // hidden, in the same order as in the no-module branch.
                            this.checkBox_PrintInvoiceInPakhshJustNesieh.Checked = false;
                            this.checkBox_PrintInvoiceInPakhshJustNesieh.Visible = false;
                        }
                    }
                    else
                    {
                        this.checkBox_PrintInvoiceInPakhshJustNesieh.Checked = false;
                        this.checkBox_PrintInvoiceInPakhshJustNesieh.Visible = false;
                    }




                }



                // Re-shows the weight column when the Vazn module is present, even if the
                // distribution branch above hid it.
                if (SplashForm._Kit.IndexOf("Vazn") > 0)
                {
                    if (mych != 'S' && mych != 'D' && mych != 'R')
                    {
                        // The setting is read again rather than reused, because the earlier read
                        // happens only inside the distribution branch and only for some types.
                        bool bShowVazn = m_SoftwareSettingDA.GetBoolByName("ShowVaznInInvoice");
                        if (bShowVazn)
                        {
                            this.gridEX1.RootTable.Columns["Vazn"].Visible = true;
                        }
                    }
                }


                // LoadFromSefareshChap needs the PrintingHouse module and type F; if either
                // condition is missing, the item is hidden and disabled.
                if (SplashForm._Kit.IndexOf("PrintingHouse") < 0)
                {
                    this.LoadFromSefareshChap.Visible = false;
                    this.LoadFromSefareshChap.Enabled = false;
                }
                else if (mych != 'F')
                {
                    this.LoadFromSefareshChap.Visible = false;
                    this.LoadFromSefareshChap.Enabled = false;
                }




                // Without the RFID module, all four RFID controls are hidden. The type test below
                // leaves checkBox_GetRFIDSharj alone, so with the module present that box keeps
                // its designer visibility on every type.
                if (SplashForm._Kit.IndexOf("RFID") < 0)
                {
                    this.label_RFID.Visible = false;
                    this.textBox_RFID.Visible = false;
                    this.label_RFID_Message.Visible = false;
                    this.checkBox_GetRFIDSharj.Visible = false;
                }
                // RFID fields are hidden for every type but S and D, even when the module is
                // licensed.
                if (mych != 'S' && mych != 'D')
                {
                    // This test only hides; S and D keep the RFID fields exactly as the module
                    // test above left them.
                    this.label_RFID.Visible = false;
                    this.textBox_RFID.Visible = false;
                    this.label_RFID_Message.Visible = false;
                }

                // Z and Q hide checkBox_Room here. The Hotel test further down hides it for every
                // type when that module is missing.
                if (mych == 'Z' || mych == 'Q')
                {
                    this.checkBox_Room.Visible = false;
                }


                // SelectProductFromHavaleh stays only on Z and Q.
                if (mych != 'Z' && mych != 'Q')
                {
                    this.SelectProductFromHavaleh.Visible = false;
                    this.SelectProductFromHavaleh.Enabled = false;
                }




                // Top navigation buttons exist only for speed invoices S and D. They can also be
                // turned off per PC, and using them needs the matching edit right, supervisor or
                // UserMiani.
                if (mych != 'S' && mych != 'D')
                {
                    set_TopEditButtons(false);
                }
                else
                {
                    // This per-PC opt-out is read only for S and D. With it on, the buttons are
                    // off whatever the user's rights.
                    bool bDontShowNavigatorSpeedInvoice = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowNavigatorSpeedInvoice");
                    if (bDontShowNavigatorSpeedInvoice == true)
                    {
                        set_TopEditButtons(false);
                    }
                    else
                    {
                        if (mych == 'S')
                        {
                            // S is governed by EditForiInvoice and D by EditRestForiInvoice; being
                            // a supervisor or UserMiani passes either check.
                            bool bEditSuccess = (HomePage.CurrentUser_Data.EditForiInvoice || HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani);
                            set_TopEditButtons(bEditSuccess);
                        }
                        else if (mych == 'D')
                        {
                            bool bEditSuccess = (HomePage.CurrentUser_Data.EditRestForiInvoice || HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani);
                            set_TopEditButtons(bEditSuccess);
                        }
                    }
                }

                // The kitchen button needs type D, tag code 21, 22, 23 or 29, and the kitchen
                // right or supervisor.
                if (mych == 'D')
                {
                    // Tag code 22 passes this test, but the tag-code section near the end hides
                    // the kitchen button again for 22. On type D, therefore, only 21, 23 and 29
                    // can keep it.
                    if (HomePage.TAG_CODE != "21" && HomePage.TAG_CODE != "22" && HomePage.TAG_CODE != "23" && HomePage.TAG_CODE != "29")
                    {
                        this.toolStripButton_Kitchen.Visible = false;
                    }
                    else if (HomePage.CurrentUser_Data.Kitchen == false && HomePage.CurrentUser_Data.SuperVisor == false)
                    {
                        this.toolStripButton_Kitchen.Visible = false;
                    }
                }
                else
                {
                    this.toolStripButton_Kitchen.Visible = false;
                }

                // An empty rename text falls back to the default quantity caption rather than
                // leaving a blank header.
                if (m_SoftwareSettingDA.GetBoolByName("RenameFewInvoice") == true)
                {
                    // The stored text is read only when RenameFewInvoice is on. A non-blank value
                    // is used untrimmed, so " Qty " keeps its spaces, while a blank value becomes
                    // the default caption.
                    string strFewInInvoice = m_SoftwareSettingDA.GetStringByName("FewInvoiceText");
                    if (strFewInInvoice.Trim() == "")
                    {
                        strFewInInvoice = "تعداد";
                    }
                    // Only the caption changes. The column key stays Few, so the per-user width
                    // and font settings keyed by Few still apply.
                    this.gridEX1.RootTable.Columns["Few"].Caption = strFewInInvoice;
                }

                if (mych != 'Z' && mych != 'Q')
                {
                    // Expense heading selection exists only on waste and consumption invoices.
                    this.checkBox_SarfaslZayeatMasrafi.Visible = false;
                    this.comboBox_SarfaslForZayeatMasrafi.Visible = false;
                }
                else
                {
                    // The heading combo is filled for both new and existing Z and Q invoices, but
                    // it stays disabled unless the new-invoice branch below enables it.
                    Telbelor.DA.SarfaslDA m_SarfaslDA = new Telbelor.DA.SarfaslDA();
                    // The list is limited to top-level headings of group 6: a ledger code with
                    // empty sub-ledger and detail codes.
                    System.Data.DataSet dsSarfasl = m_SarfaslDA.FindSarfasl(" where dbo.Groups.GroupsId=6 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
                    // The combo shows SarfaslName and reports SarfaslId, so the last-used values
                    // restored below are SarfaslId values.
                    this.comboBox_SarfaslForZayeatMasrafi.DataSource = dsSarfasl.Tables["Sarfasl"];
                    this.comboBox_SarfaslForZayeatMasrafi.DisplayMember = "SarfaslName";
                    this.comboBox_SarfaslForZayeatMasrafi.ValueMember = "SarfaslId";
                    dsSarfasl = null;
                    this.comboBox_SarfaslForZayeatMasrafi.Enabled = false;
                    // The heading combo is enabled only for a new invoice and only when the user's
                    // setting allows it.
                    bool bSarfaslForCustomer = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "UseSarfaslZayeatMasrafi");
                    // The user setting is read on every load but matters only for a new invoice.
                    // An existing invoice keeps the combo disabled and the check box as designed.
                    if (NewMode == true)
                    {
                        if (bSarfaslForCustomer == true)
                        {
                            this.comboBox_SarfaslForZayeatMasrafi.Enabled = true;
                            // The check box is ticked at the same time the combo is enabled, so a
                            // new invoice starts with the two in step.
                            this.checkBox_SarfaslZayeatMasrafi.Checked = true;
                            if (mych == 'Z')
                            {
                                // Z restores LastSarfaslIdForHazinehZayeat and Q restores
                                // LastSarfaslIdForMasrafi, both read from the current user's
                                // settings.
                                int iLastSarfaslIdForHazinehZayeat = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "LastSarfaslIdForHazinehZayeat");
                                // Restores the last expense heading this user picked, stored per
                                // user and separately for types Z and Q.
                                this.comboBox_SarfaslForZayeatMasrafi.SelectedValue = iLastSarfaslIdForHazinehZayeat;
                            }
                            else
                            {
                                int iLastSarfaslIdForMasrafi = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "LastSarfaslIdForMasrafi");
                                this.comboBox_SarfaslForZayeatMasrafi.SelectedValue = iLastSarfaslIdForMasrafi;
                            }
                        }
                    }
                }




                // button_SayerButton is kept only for D.
                if (mych != 'D')
                {
                    this.button_SayerButton.Visible = false;
                }

                // Without the Hotel module, both room controls are hidden on every type. With the
                // module, Z and Q have already lost the check box above.
                if (SplashForm._Kit.IndexOf("Hotel") < 0)
                {
                    this.checkBox_Room.Visible = false;
                    this.comboBox_Room.Visible = false;
                }

                // The FirstTime, EndTime and TimeWork columns need the ShahreBazi module and type
                // S or D; if either condition is missing, all three are hidden.
                if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
                {
                    this.gridEX1.RootTable.Columns["FirstTime"].Visible = false;
                    this.gridEX1.RootTable.Columns["EndTime"].Visible = false;
                    this.gridEX1.RootTable.Columns["TimeWork"].Visible = false;
                }
                else if (mych != 'S' && mych != 'D')
                {
                    this.gridEX1.RootTable.Columns["FirstTime"].Visible = false;
                    this.gridEX1.RootTable.Columns["EndTime"].Visible = false;
                    this.gridEX1.RootTable.Columns["TimeWork"].Visible = false;
                }

                // Without the ProductSerial module, the serial column is hidden on every type.
                // With it, the switch below only hides, so the remaining types keep the designer
                // visibility.
                if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
                {
                    this.gridEX1.RootTable.Columns["ProductSerial"].Visible = false;
                }
                else
                {
                    // Serial columns stay hidden for speed, restaurant, pre-invoice and A and B
                    // types even with the module.
                    switch (mych)
                    {
                        case 'A':
                        case 'B':
                        case 'D':
                        case 'P':
                        case 'R':
                        case 'S':
                            this.gridEX1.RootTable.Columns["ProductSerial"].Visible = false;
                            break;

                    }
                }

                // The Android conversion item and its parent submenu need a distribution module.
                // Without one, both are removed whatever the type.
                if (SplashForm._Kit.IndexOf("PakhsheSard") < 0 && SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
                {
                    this.ConvertAndroidInvoiceToInvoice.Visible = false;
                    this.ConvertAndroidInvoiceToInvoice.Enabled = false;
                    this.toolStripMenuItem_UnderAndroid.Visible = false;
                }
                else
                {
                    // The Android conversion item text follows the type; for any type other than F
                    // and Y the item is hidden.
                    if (mych == 'F')
                    {
                        // On F the caption describes turning a tablet order into a sales invoice;
                        // Y gets the sales-return wording. Any other type keeps the designer
                        // caption but loses the item.
                        this.ConvertAndroidInvoiceToInvoice.Text = "تبدیل سفارش تبلت به فاکتور فروش";
                    }
                    else if (mych == 'Y')
                    {
                        this.ConvertAndroidInvoiceToInvoice.Text = "تبدیل سفارش تبلت به فاکتور برگشت از فروش";
                    }

                    if (mych != 'F' && mych != 'Y')
                    {
                        this.ConvertAndroidInvoiceToInvoice.Visible = false;
                        this.ConvertAndroidInvoiceToInvoice.Enabled = false;
                        this.toolStripMenuItem_UnderAndroid.Visible = false;
                    }
                }

                // The dated-discount item needs both the setting and supervisor rights.
                if (m_SoftwareSettingDA.GetBoolByName("IsDiscountDate") == false || HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    this.DiscountSatriForooshInAyyam.Visible = false;
                    this.DiscountSatriForooshInAyyam.Enabled = false;
                }

                m_SMSCenterDA = new Telbelor.DA.SMSCenterDA();
                // RoundingType 0 hides the rounded-amount label and box; any non-zero type keeps
                // them.
                if (m_SoftwareSettingDA.GetIdByName("RoundingType") == 0)
                {
                    this.label_GerdShodeh.Visible = false;
                    this.numericEditBox_GerdShodeh.Visible = false;
                }

                // The profit box shows only to supervisors and only on type S.
                if (HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    this.button_Sood.Visible = false;
                    this.numericEditBox_Sood.Visible = false;
                }
                if (mych != 'S')
                {
                    this.button_Sood.Visible = false;
                    this.numericEditBox_Sood.Visible = false;
                }


                string _Tarikh;
                // The date text comes from m_CommonDA.MiladiToShamsi applied to DateTime.Now. It
                // is set once at load and is not refreshed while the form stays open.
                _Tarikh = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                this.toolStripLabel_MyDate.Text = "امروز :  " + _Tarikh;

                // button_SefareshCake and button_TahvilCake need the SefareshCake module on every
                // type; the invoice type plays no part.
                if (SplashForm._Kit.IndexOf("SefareshCake") < 0)
                {
                    this.button_SefareshCake.Visible = false;
                    this.button_TahvilCake.Visible = false;
                }

                // PExpireDate is only ever shown here, on K with ShowEnghezaKharidInvoice on.
                // Otherwise it keeps its designer visibility.
                if (m_SoftwareSettingDA.GetBoolByName("ShowEnghezaKharidInvoice") == true && mych == 'K')
                {
                    this.gridEX1.RootTable.Columns["PExpireDate"].Visible = true;
                }

                // SeriSakht needs SerisakhtExpireDate past position 0 and one of the types F, X,
                // K, Y, Z or Q. This block can only show the column, never hide it.
                if (SplashForm._Kit.IndexOf("SerisakhtExpireDate") > 0)
                {
                    if (mych == 'F' || mych == 'X' || mych == 'K' || mych == 'Y' || mych == 'Z' || mych == 'Q')
                    {
                        this.gridEX1.RootTable.Columns["SeriSakht"].Visible = true;
                    }
                }

                // D and R lose the return button even when the user's rights enabled it above.
                if (mych == 'D' || mych == 'R')
                {
                    this.button_Bargashti.Visible = false;
                    this.button_Bargashti.Enabled = false;
                }


                // ProductFanniCode is hidden without its module. A per-user list entry near the
                // end can also hide it, but nothing in this method shows it.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    this.gridEX1.RootTable.Columns["ProductFanniCode"].Visible = false;
                }

                // Each expense-heading column appears only on its own type:
                // SarfaslNameForHazinehZayeat on Z and SarfaslNameForMasrafi on Q.
                if (mych != 'Z')
                {
                    this.gridEX1.RootTable.Columns["SarfaslNameForHazinehZayeat"].Visible = false;
                }
                if (mych != 'Q')
                {
                    this.gridEX1.RootTable.Columns["SarfaslNameForMasrafi"].Visible = false;
                }

                // The pre-invoice conversion appears only on a new type F invoice. This overrides
                // the Android submenu visibility set above.
                if (mych == 'F' && NewMode == true)
                {
                    this.PreInvoiceToInvoice.Visible = true;
                    this.PreInvoiceToInvoice.Enabled = true;
                    this.toolStripMenuItem_UnderAndroid.Visible = true;
                }
                else
                {
                    this.PreInvoiceToInvoice.Visible = false;
                    this.PreInvoiceToInvoice.Enabled = false;
                    this.toolStripMenuItem_UnderAndroid.Visible = false;
                }

                // The null check must come before the printer-queue reads below, which use this
                // instance.
                if (m_MyPcDefaultDA == null)
                {
                    m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
                }
                // CheckForPrinterQueue and PrinterQueueTimer are both per-PC values, read with the
                // same host key.
                bool bCheckForPrinterQueue = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CheckForPrinterQueue");
                if (bCheckForPrinterQueue == true)
                {
                    int aInteval = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrinterQueueTimer");
                    // The setting is in seconds; 5 becomes an interval of 5000 ms. The Windows
                    // Forms timer throws when Interval is below 1, so a stored 0 makes this throw,
                    // and the throw is not caught here.
                    this.timer_PrinterQueue.Interval = aInteval * 1000;
                    this.timer_PrinterQueue.Enabled = true;
                }
                else
                {
                    // The timer is disabled explicitly, so a PC without the setting never runs it,
                    // whatever the designer set.
                    this.timer_PrinterQueue.Enabled = false;
                }


                // EditAvePrice is for supervisors only, on every type.
                if (HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    this.EditAvePrice.Visible = false;
                    this.EditAvePrice.Enabled = false;
                }







                // OtherSalePrice is a per-user setting kept in a field, so the choice made here is
                // the one the form uses after load.
                _OtherSalePrice = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "OtherSalePrice");
                // With OtherSalePrice, the price cell on sales types becomes a drop-down of
                // DropDown1 instead of free text.
                if (_OtherSalePrice == true)
                {
                    // Only D, F, R and S switch the price cell. Other types keep the designer edit
                    // type for Price.
                    switch (mych)
                    {
                        case 'D':
                        case 'F':
                        case 'R':
                        case 'S':
                            this.gridEX1.RootTable.Columns["Price"].EditButtonDisplayMode = Janus.Windows.GridEX.CellButtonDisplayMode.Always;
                            this.gridEX1.RootTable.Columns["Price"].EditType = Janus.Windows.GridEX.EditType.DropDownList;
                            this.gridEX1.RootTable.Columns["Price"].DropDown = this.gridEX1.DropDowns["DropDown1"];
                            break;
                    }
                }

                // A fresh PC-defaults instance is made here, replacing the one created under the
                // null check above.
                m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
                // A, B, D, P, R and S hide ReplaceRow and disable the first, last and custom row
                // items. C and Q match an empty case and any other type matches none, so all of
                // these keep the designer state.
                switch (mych)
                {
                    case 'A':
                    case 'B':
                    case 'D':
                    case 'P':
                    case 'R':
                    case 'S':
                        this.ReplaceRow.Visible = false;
                        this.GotoFirstRow.Enabled = false;
                        this.GotoLastRow.Enabled = false;
                        this.GotoCustomRow.Enabled = false;
                        if (mych == 'D' || mych == 'R')
                        {
                            // A fresh UserDA is created for the user combo, which only D and R
                            // fill.
                            m_UserDA = new Telbelor.DA.UserDA();
                            System.Data.DataSet dsAllUser = new System.Data.DataSet();
                            // Only users with IsActive = 1 are listed.
                            dsAllUser = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) ");
                            System.Data.DataRow aRowUser = dsAllUser.Tables["Users"].NewRow();
                            aRowUser["UserName"] = "همه کاربران";
                            aRowUser["UserId"] = 0;
                            // The "all users" entry with id 0 is appended last; the current user
                            // is then selected explicitly.
                            dsAllUser.Tables["Users"].Rows.Add(aRowUser);

                            // The combo is bound after the placeholder row is added, so its list
                            // already contains the all-users entry.
                            this.comboBox_UserForMovaghat.DataSource = dsAllUser.Tables["Users"];
                            this.comboBox_UserForMovaghat.DisplayMember = "UserName";
                            this.comboBox_UserForMovaghat.ValueMember = "UserId";
                            dsAllUser = null;
                            // Runs after DataSource is set, because SelectedValue needs the bound
                            // list.
                            this.comboBox_UserForMovaghat.SelectedValue = HomePage.CurrentUser_Data.UserId;
                        }
                        else
                        {
                            // A, B, P and S hide the user combo instead of filling it.
                            this.comboBox_UserForMovaghat.Visible = false;
                        }
                        break;
                    case 'C':
                    case 'Q':
                        break;
                }





                // Z and Q disable the two customer price-inquiry items. For tag codes 12, 13, 19,
                // 22, 23 and 29, the tag-code section re-enables them when the user holds the
                // matching right or is a supervisor.
                if (mych == 'Z' || mych == 'Q')
                {
                    this.EstelamPriceFCustomer.Enabled = false;
                    this.EstelamPriceKCustomer.Enabled = false;
                }





                // The tax columns start hidden and are shown per setting. For S, D and R, a PC
                // setting can hide them again, and the price-hiding rights further down hide them
                // last.
                this.gridEX1.RootTable.Columns["TotalBeforMaliatAvarez"].Visible = false;
                this.gridEX1.RootTable.Columns["Maliat"].Visible = false;
                // ShowMaliatInvoice shows Maliat and the pre-tax total, and ShowAvarezInvoice
                // shows Avarez and the same pre-tax total, each on F, K, R, S, X, Y, D and P.
                // Either setting alone is enough to show the pre-tax total.
                if (m_SoftwareSettingDA.GetBoolByName("ShowMaliatInvoice") == true)
                {
                    switch (mych)
                    {
                        case 'F':
                        case 'K':
                        case 'R':
                        case 'S':
                        case 'X':
                        case 'Y':
                        case 'D':
                        case 'P':
                            this.gridEX1.RootTable.Columns["TotalBeforMaliatAvarez"].Visible = true;
                            this.gridEX1.RootTable.Columns["Maliat"].Visible = true;
                            break;
                    }
                }

                this.gridEX1.RootTable.Columns["Avarez"].Visible = false;
                if (m_SoftwareSettingDA.GetBoolByName("ShowAvarezInvoice") == true)
                {
                    switch (mych)
                    {
                        case 'F':
                        case 'K':
                        case 'R':
                        case 'S':
                        case 'X':
                        case 'Y':
                        case 'D':
                        case 'P':
                            this.gridEX1.RootTable.Columns["TotalBeforMaliatAvarez"].Visible = true;
                            this.gridEX1.RootTable.Columns["Avarez"].Visible = true;
                            break;
                    }
                }

                // The cost-after-tax column applies only to purchase invoices, when either tax
                // column setting is on.
                this.gridEX1.RootTable.Columns["PhiTamamShodehAfterMaliatAvarez"].Visible = false;
                if (mych == 'K')
                {
                    if (m_SoftwareSettingDA.GetBoolByName("ShowAvarezInvoice") == true || m_SoftwareSettingDA.GetBoolByName("ShowMaliatInvoice") == true)
                    {
                        this.gridEX1.RootTable.Columns["PhiTamamShodehAfterMaliatAvarez"].Visible = true;
                    }
                }

                if (mych == 'S' || mych == 'D' || mych == 'R')
                {
                    bool bShowMaliatAvarezInFori = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShowMaliatAvarezInFori");
                    if (bShowMaliatAvarezInFori == false)
                    {
                        this.gridEX1.RootTable.Columns["TotalBeforMaliatAvarez"].Visible = false;
                        this.gridEX1.RootTable.Columns["Avarez"].Visible = false;
                        this.gridEX1.RootTable.Columns["Maliat"].Visible = false;
                    }
                }

                // A, F, X, Z and R are labelled as goods-out slips, and B, K and Y as goods-in
                // receipts. All other types lose the menu item.
                switch (mych)
                {
                    // The tag-code section hides HavalehInOut again for 10, 11, 20 and 21,
                    // whatever caption it gets here.
                    case 'A':
                    case 'F':
                    case 'X':
                    case 'Z':
                    case 'R':
                        this.HavalehInOut.Text = "حواله خروج کالا";
                        break;
                    case 'B':
                    case 'K':
                    case 'Y':
                        this.HavalehInOut.Text = "رسید ورود کالا";
                        break;
                    default:
                        // Types that get no caption also lose toolStripMenuItem8 along with the
                        // item.
                        this.HavalehInOut.Visible = false;
                        this.HavalehInOut.Enabled = false;
                        this.toolStripMenuItem8.Visible = false;
                        break;
                }

                if (mych == 'R' || mych == 'D')
                {
                    // With UseCommentMenuInRestInvoice on, the Description cell on R and D always
                    // shows a text-box button.
                    if (m_SoftwareSettingDA.GetBoolByName("UseCommentMenuInRestInvoice") == true)
                    {
                        this.gridEX1.RootTable.Columns["Description"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.TextBox;
                        this.gridEX1.RootTable.Columns["Description"].ButtonDisplayMode = Janus.Windows.GridEX.CellButtonDisplayMode.Always;
                    }
                }

                // Non-speed types drop the side panel and redock the top panel and the split
                // container to fill the form.
                if (mych != 'D' && mych != 'S' && mych != 'R')
                {
                    this.panel6.Visible = false;
                    // Docking panel_Top to Top and splitContainer1 to Fill lets the grid area take
                    // the space the hidden side panel leaves.
                    this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
                    this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
                    // Hiding uiGroupBox_LastSpeedInvoice here also makes the later font step skip
                    // these types, because that step tests its Visible. OpenCash is removed along
                    // with it.
                    this.uiGroupBox_LastSpeedInvoice.Visible = false;
                    this.OpenCash.Visible = false;
                    this.OpenCash.Enabled = false;
                }

                RefreshPanelMovaghat();
                if (m_SoftwareSettingDA.GetBoolByName("DontShowDescriptionCol") == true)
                {
                    // The Description column can be made visible again further down when the
                    // restaurant menu is off, so this hide does not always hold.
                    this.gridEX1.RootTable.Columns["Description"].Visible = false;
                }

                try
                {
                    // The stored value is used directly as SplitterDistance in pixels, and it is
                    // read and written under the same host key.
                    int iMenuProductWitdh = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "MenuProductWitdh");
                    if (iMenuProductWitdh == 0)
                    {
                        // The default width of 250 is written back for this PC, so later openings
                        // read a non-zero value. Any failure here, including an out-of-range
                        // splitter distance, falls back to 250.
                        m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "MenuProductWitdh", 250);
                        this.splitContainer1.SplitterDistance = 250;
                    }
                    else
                    {
                        this.splitContainer1.SplitterDistance = iMenuProductWitdh;
                    }
                }
                catch (System.Exception)
                {
                    // SplitterDistance throws when the value does not fit the container, which is
                    // why the stored width is guarded.
                    this.splitContainer1.SplitterDistance = 250;
                }

                // P, D, S, A and B lose SelectFromListMenu, SelectVaseteh and toolStripMenuItem4.
                // Tag codes 10, 11, 20 and 21 hide SelectVaseteh again later for every type.
                if (mych == 'P' || mych == 'D' || mych == 'S' || mych == 'A' || mych == 'B')
                {
                    this.SelectFromListMenu.Visible = false;
                    this.SelectVaseteh.Visible = false;
                    this.toolStripMenuItem4.Visible = false;
                }

                // The balance is hidden without the right, and also when the branch selector is
                // shown. Types Z and Q never load it.
                if (HomePage.CurrentUser_Data.CustomerMandehInInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    // Lacking the balance right without being a supervisor, or having the branch
                    // selector shown, hides both balance controls, and the balance is then never
                    // fetched.
                    this.numericEditBox_MandehHesab.Visible = false;
                    this.label_BedBesMandehHesab.Visible = false;
                }
                else if (SplashForm._ShowShobeSelect == true)
                {
                    this.numericEditBox_MandehHesab.Visible = false;
                    this.label_BedBesMandehHesab.Visible = false;
                }
                else
                {
                    if (mych != 'Z' && mych != 'Q')
                    {
                        // The balance is fetched only for a selected customer. Otherwise the box
                        // and label keep whatever they held.
                        if (this.comboBox_Customer.SelectedValue != null)
                        {
                            int _Customerid = System.Convert.ToInt32(this.comboBox_Customer.SelectedValue);
                            decimal _Mandeh = m_CustomerDA.RetMandehHesabWithForiNesiyeh(_Customerid);
                            // The box always shows the magnitude of the balance, and the label
                            // below carries the sign. A positive balance is labelled debtor, a
                            // negative one creditor, and zero gets an empty label.
                            this.numericEditBox_MandehHesab.Value = System.Math.Abs(_Mandeh);
                            // For example, -1500 shows 1500 labelled creditor, 1500 shows 1500
                            // labelled debtor, and 0 shows 0 with an empty label.
                            if (_Mandeh == 0)
                            {
                                this.label_BedBesMandehHesab.Text = "";
                            }
                            if (_Mandeh > 0)
                            {
                                this.label_BedBesMandehHesab.Text = "بدهكار";
                            }
                            if (_Mandeh < 0)
                            {
                                this.label_BedBesMandehHesab.Text = "بستانكار";
                            }
                        }
                    }
                }

                // button_ReprintKitchen is kept only for D.
                if (mych != 'D')
                {
                    this.button_ReprintKitchen.Visible = false;
                }


                // D and R drop FewOfPrint and the single-agent check box, and show the shift
                // controls and checkBox_PersoneliFood. Tag codes 20 and 21 hide
                // checkBox_PersoneliFood again later.
                if (mych == 'D' || mych == 'R')
                {
                    this.FewOfPrint.Visible = false;
                    this.FewOfPrint.Enabled = false;
                    this.checkBox_Vaseteh.Visible = false;
                    this.label_Shift.Visible = true;
                    this.comboBox_Shift.Visible = true;

                    this.checkBox_PersoneliFood.Visible = true;
                }
                else
                {
                    // All types other than D and R hide the shift controls and
                    // checkBox_PersoneliFood here.
                    this.label_Shift.Visible = false;
                    this.comboBox_Shift.Visible = false;
                    this.checkBox_PersoneliFood.Visible = false;
                }






                if (mych != 'S' && mych != 'D' && mych != 'R')
                {
                    // Hiding menuStrip1 goes together with disabling its items one by one,
                    // including all seven print-count options.
                    this.menuStrip1.Hide();

                    this.ZakhirehFori.Enabled = false;
                    this.ZakhirehMali.Enabled = false;
                    this.ZakhireMovaghat.Enabled = false;
                    this.FarakhaniAghlam.Enabled = false;
                    this.Khoroj.Enabled = false;
                    this.TanzimePrinter.Enabled = false;

                    this.ZeroPrint.Enabled = false;
                    this.OnePrint.Enabled = false;
                    this.TwoPrint.Enabled = false;
                    this.ThreePrint.Enabled = false;
                    this.FourPrint.Enabled = false;
                    this.FivePrint.Enabled = false;
                    this.SixPrint.Enabled = false;
                }
                else
                {
                    // The last speed invoice panel can be turned off per PC; its font is only set
                    // further down when it is visible.
                    this.uiGroupBox_LastSpeedInvoice.Visible = (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowLastSpeedInvoice"));
                    this.panel3.Visible = false;
                    // A new speed invoice hides toolStripTextBox1 and its label. An existing one
                    // only disables the box, and view mode later makes it read-only as well.
                    if (NewMode == true)
                    {
                        this.toolStripTextBox1.Visible = false;
                        this.toolStripLabel1.Visible = false;
                    }
                    else
                    {
                        this.toolStripTextBox1.Enabled = false;
                    }

                    // The null check is needed because this instance is also used below for fonts
                    // and the row height.
                    if (m_SetupNetDA == null)
                    {
                        m_SetupNetDA = new Telbelor.DA.SetupNetDA();
                    }
                    // The print count is per user. For example, a stored 3 checks ThreePrint and
                    // clears the other six options.
                    int iFewOfSpeedInvoicePrint = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FewOfSpeedInvoicePrint");
                    // Exactly one print-count option is checked. Values outside 0 to 6 fall back
                    // to zero copies.
                    switch (iFewOfSpeedInvoicePrint)
                    {
                        case 0:
                            this.ZeroPrint.Checked = true;
                            this.OnePrint.Checked = false;
                            this.TwoPrint.Checked = false;
                            this.ThreePrint.Checked = false;
                            this.FourPrint.Checked = false;
                            this.FivePrint.Checked = false;
                            this.SixPrint.Checked = false;
                            break;
                        case 1:
                            this.ZeroPrint.Checked = false;
                            this.OnePrint.Checked = true;
                            this.TwoPrint.Checked = false;
                            this.ThreePrint.Checked = false;
                            this.FourPrint.Checked = false;
                            this.FivePrint.Checked = false;
                            this.SixPrint.Checked = false;
                            break;
                        case 2:
                            this.ZeroPrint.Checked = false;
                            this.OnePrint.Checked = false;
                            this.TwoPrint.Checked = true;
                            this.ThreePrint.Checked = false;
                            this.FourPrint.Checked = false;
                            this.FivePrint.Checked = false;
                            this.SixPrint.Checked = false;
                            break;
                        case 3:
                            this.ZeroPrint.Checked = false;
                            this.OnePrint.Checked = false;
                            this.TwoPrint.Checked = false;
                            this.ThreePrint.Checked = true;
                            this.FourPrint.Checked = false;
                            this.FivePrint.Checked = false;
                            this.SixPrint.Checked = false;
                            break;
                        case 4:
                            this.ZeroPrint.Checked = false;
                            this.OnePrint.Checked = false;
                            this.TwoPrint.Checked = false;
                            this.ThreePrint.Checked = false;
                            this.FourPrint.Checked = true;
                            this.FivePrint.Checked = false;
                            this.SixPrint.Checked = false;
                            break;
                        case 5:
                            this.ZeroPrint.Checked = false;
                            this.OnePrint.Checked = false;
                            this.TwoPrint.Checked = false;
                            this.ThreePrint.Checked = false;
                            this.FourPrint.Checked = false;
                            this.FivePrint.Checked = true;
                            this.SixPrint.Checked = false;
                            break;
                        case 6:
                            this.ZeroPrint.Checked = false;
                            this.OnePrint.Checked = false;
                            this.TwoPrint.Checked = false;
                            this.ThreePrint.Checked = false;
                            this.FourPrint.Checked = false;
                            this.FivePrint.Checked = false;
                            this.SixPrint.Checked = true;
                            break;
                        default:
                            this.ZeroPrint.Checked = true;
                            this.OnePrint.Checked = false;
                            this.TwoPrint.Checked = false;
                            this.ThreePrint.Checked = false;
                            this.FourPrint.Checked = false;
                            this.FivePrint.Checked = false;
                            this.SixPrint.Checked = false;
                            break;
                    }
                }


                // The font step runs only while the last-invoice box is visible and the branch
                // selector is hidden, so non-speed types and PCs with DontShowLastSpeedInvoice
                // skip it.
                if (this.uiGroupBox_LastSpeedInvoice.Visible == true && SplashForm._ShowShobeSelect == false)
                {
                    //تنطیم فونت اطلاعات آخرین فاکتور سریع
                    string LastSpeedInvoiceFontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "LastSpeedInvoiceFontName");

                    System.Drawing.FontStyle aStyle = System.Drawing.FontStyle.Regular;
                    string strFontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "LastSpeedInvoiceFontStyle");
                    // The style text is matched by substring. "bold" sets Bold, and a later
                    // "regular" clears it back to Regular. Italic, strikeout and underline are
                    // then added on top, so "Bold, Italic" gives Bold|Italic, while "Bold Regular"
                    // gives Regular.
                    if (strFontStyle.ToLower().IndexOf("bold") >= 0)
                    {
                        aStyle = System.Drawing.FontStyle.Bold;
                    }
                    if (strFontStyle.ToLower().IndexOf("regular") >= 0)
                    {
                        aStyle = System.Drawing.FontStyle.Regular;
                    }
                    if (strFontStyle.ToLower().IndexOf("italic") >= 0)
                    {
                        aStyle = aStyle | System.Drawing.FontStyle.Italic;
                    }
                    if (strFontStyle.ToLower().IndexOf("strikeout") >= 0)
                    {
                        aStyle = aStyle | System.Drawing.FontStyle.Strikeout;
                    }
                    if (strFontStyle.ToLower().IndexOf("underline") >= 0)
                    {
                        aStyle = aStyle | System.Drawing.FontStyle.Underline;
                    }

                    decimal _LastSpeedInvoiceFontSize = m_SetupNetDA.GetDecimalByName(HomePage.CurrentUser_Data.UserId, "LastSpeedInvoiceFontSize");


                    System.Drawing.Font LastSpeedInvoiceFont;
                    LastSpeedInvoiceFont = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
                    // Tahoma 20 bold is used unless the font name, the style and the size are all
                    // set; a single missing value falls back to the whole default.
                    if (LastSpeedInvoiceFontName != "" && strFontStyle != "" && _LastSpeedInvoiceFontSize != 0)
                    {
                        // The decimal size is narrowed to float for the Font constructor.
                        LastSpeedInvoiceFont = new System.Drawing.Font(LastSpeedInvoiceFontName, (float)_LastSpeedInvoiceFontSize, aStyle);
                    }
                    // One Font instance is shared by the three boxes, including the profit box
                    // that only supervisors on S can see.
                    this.numericEditBox_LastSpeedInvoiceTotalPrice.Font = LastSpeedInvoiceFont;
                    this.numericEditBox_LastSpeedInvoiceNumber.Font = LastSpeedInvoiceFont;
                    this.numericEditBox_Sood.Font = LastSpeedInvoiceFont;
                }





                // Each of the four price-reference columns below is hidden first and then shown
                // for a single type when its setting is on: PercentFromKharid, PurcachPrice and
                // LastPhiForosh on F, and PhiForoshInKharidInvoice on K. Because they are hidden
                // first, the designer visibility never decides.
                this.gridEX1.RootTable.Columns["PercentFromKharid"].Visible = false;
                if (m_SoftwareSettingDA.GetBoolByName("PercentFromKharid") == true && mych == 'F')
                {
                    this.gridEX1.RootTable.Columns["PercentFromKharid"].Visible = true;
                }



                this.gridEX1.RootTable.Columns["PurcachPrice"].Visible = false;
                if (m_SoftwareSettingDA.GetBoolByName("UsePhiKharid") == true && mych == 'F')
                {
                    this.gridEX1.RootTable.Columns["PurcachPrice"].Visible = true;
                }



                this.gridEX1.RootTable.Columns["PhiForoshInKharidInvoice"].Visible = false;
                // PhiForoshInKharidInvoice is the only one of the four shown on K. Whether it can
                // be edited is decided later by EditPriceInFK.
                if (m_SoftwareSettingDA.GetBoolByName("PhiForoshInKharidInvoice") == true && mych == 'K')
                {
                    this.gridEX1.RootTable.Columns["PhiForoshInKharidInvoice"].Visible = true;
                }


                this.gridEX1.RootTable.Columns["LastPhiForosh"].Visible = false;
                // LastPhiForosh follows the setting LastPhiForoshProInvoice, whose name differs
                // from the column key.
                if (m_SoftwareSettingDA.GetBoolByName("LastPhiForoshProInvoice") == true && mych == 'F')
                {
                    this.gridEX1.RootTable.Columns["LastPhiForosh"].Visible = true;
                }









                // Row discounts are never shown on type R. S and D also need the speed-invoice
                // setting, and editing them needs the row-discount right or supervisor.
                if (m_SoftwareSettingDA.GetBoolByName("DiscountPercentInvoice") == false || mych == 'R')
                {
                    this.gridEX1.RootTable.Columns["DiscountPercent"].Visible = false;
                    this.gridEX1.RootTable.Columns["DiscountValue"].Visible = false;
                    this.gridEX1.RootTable.Columns["SubTotalPrice"].Visible = false;
                }
                else
                {
                    if (mych == 'S' || mych == 'D')
                    {
                        // For S and D, once DiscountPercentInvoice is on, ForiDiscountPercentShow
                        // decides visibility in both directions.
                        if (m_SoftwareSettingDA.GetBoolByName("ForiDiscountPercentShow") == false)
                        {
                            this.gridEX1.RootTable.Columns["DiscountPercent"].Visible = false;
                            this.gridEX1.RootTable.Columns["DiscountValue"].Visible = false;
                            this.gridEX1.RootTable.Columns["SubTotalPrice"].Visible = false;
                        }
                        else
                        {
                            this.gridEX1.RootTable.Columns["DiscountPercent"].Visible = true;
                            this.gridEX1.RootTable.Columns["DiscountValue"].Visible = true;
                            this.gridEX1.RootTable.Columns["SubTotalPrice"].Visible = true;
                            // Users who are neither supervisors nor holders of ChangeRowDiscount
                            // see the two discount cells as read-only and unselectable, while
                            // SubTotalPrice stays visible.
                            if (HomePage.CurrentUser_Data.SuperVisor == false && HomePage.CurrentUser_Data.ChangeRowDiscount == false)
                            {
                                this.gridEX1.RootTable.Columns["DiscountPercent"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                                this.gridEX1.RootTable.Columns["DiscountPercent"].Selectable = false;
                                this.gridEX1.RootTable.Columns["DiscountValue"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                                this.gridEX1.RootTable.Columns["DiscountValue"].Selectable = false;
                            }
                        }
                    }
                    else
                    {
                        // Every other type, Z and Q included, shows the three columns here. Z and
                        // Q are handled just after, and the price-hiding rights near the end can
                        // hide the columns again.
                        this.gridEX1.RootTable.Columns["DiscountPercent"].Visible = true;
                        this.gridEX1.RootTable.Columns["DiscountValue"].Visible = true;
                        this.gridEX1.RootTable.Columns["SubTotalPrice"].Visible = true;
                        if (HomePage.CurrentUser_Data.SuperVisor == false && HomePage.CurrentUser_Data.ChangeRowDiscount == false)
                        {
                            this.gridEX1.RootTable.Columns["DiscountPercent"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                            this.gridEX1.RootTable.Columns["DiscountPercent"].Selectable = false;
                            this.gridEX1.RootTable.Columns["DiscountValue"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                            this.gridEX1.RootTable.Columns["DiscountValue"].Selectable = false;
                        }
                    }
                }






                // Waste and consumption types always drop discount columns, whatever the settings
                // above decided.
                if (mych == 'Z' || mych == 'Q')
                {
                    this.gridEX1.RootTable.Columns["DiscountPercent"].Visible = false;
                    this.gridEX1.RootTable.Columns["DiscountValue"].Visible = false;
                    this.gridEX1.RootTable.Columns["SubTotalPrice"].Visible = false;
                }





                // ShowMainGroupInvoice, ShowSubGroupInvoice and ShowUOMInvoice each set visibility
                // in both directions, so the designer setting never decides these columns.
                if (m_SoftwareSettingDA.GetBoolByName("ShowMainGroupInvoice") == false)
                {
                    this.gridEX1.RootTable.Columns["ProductMainGroupName"].Visible = false;
                }
                else
                {
                    this.gridEX1.RootTable.Columns["ProductMainGroupName"].Visible = true;
                }

                if (m_SoftwareSettingDA.GetBoolByName("ShowSubGroupInvoice") == false)
                {
                    this.gridEX1.RootTable.Columns["ProductSubGroupName"].Visible = false;
                }
                else
                {
                    this.gridEX1.RootTable.Columns["ProductSubGroupName"].Visible = true;
                }

                if (m_SoftwareSettingDA.GetBoolByName("ShowUOMInvoice") == false)
                {
                    // The four unit columns move as one group under ShowUOMInvoice.
                    this.gridEX1.RootTable.Columns["UOMName"].Visible = false;
                    this.gridEX1.RootTable.Columns["FewInUOM"].Visible = false;
                    this.gridEX1.RootTable.Columns["BaseUOMName"].Visible = false;
                    this.gridEX1.RootTable.Columns["UnitMoadel"].Visible = false;
                }
                else
                {
                    this.gridEX1.RootTable.Columns["UOMName"].Visible = true;
                    this.gridEX1.RootTable.Columns["FewInUOM"].Visible = true;
                    this.gridEX1.RootTable.Columns["BaseUOMName"].Visible = true;
                    this.gridEX1.RootTable.Columns["UnitMoadel"].Visible = true;
                }





                // Hiding all per-row agent controls first means no type other than F and Y can
                // keep them from the designer.
                this.gridEX1.RootTable.Columns["Vaseteh"].Visible = false;
                this.gridEX1.RootTable.Columns["SahmVaseteh"].Visible = false;
                this.gridEX1.RootTable.Columns["Porsant"].Visible = false;
                this.checkBox_VasetehSatriForAllRow.Visible = false;
                this.comboBox_VasetehSatri.Visible = false;
                this.textBox_VasetehSatriCode.Visible = false;
                this.button_VasetehSatriForAllRow.Visible = false;
                this.label_VasetehSatriCode.Visible = false;
                // Per-row agent columns exist only on F and Y; the per-row combo and code box
                // start enabled only if the all-rows box is checked.
                if (m_SoftwareSettingDA.GetBoolByName("RowVaseteh") == true)
                {
                    if (mych == 'F' || mych == 'Y')
                    {
                        this.gridEX1.RootTable.Columns["Vaseteh"].Visible = true;
                        this.gridEX1.RootTable.Columns["SahmVaseteh"].Visible = true;
                        this.gridEX1.RootTable.Columns["Porsant"].Visible = true;
                        this.checkBox_VasetehSatriForAllRow.Visible = true;
                        this.comboBox_VasetehSatri.Visible = true;
                        this.comboBox_VasetehSatri.Enabled = this.checkBox_VasetehSatriForAllRow.Checked;
                        this.textBox_VasetehSatriCode.Visible = true;
                        this.textBox_VasetehSatriCode.Enabled = this.checkBox_VasetehSatriForAllRow.Checked;
                        this.button_VasetehSatriForAllRow.Visible = true;
                        this.label_VasetehSatriCode.Visible = true;
                    }
                }


                // View mode hides the per-row agent inputs again but does not touch the three grid
                // columns, so existing values stay readable.
                if (this.myeditType == 1)
                {
                    this.button_VasetehSatriForAllRow.Visible = false;
                    this.checkBox_VasetehSatriForAllRow.Visible = false;
                    this.comboBox_VasetehSatri.Visible = false;
                    this.textBox_VasetehSatriCode.Visible = false;
                    this.label_VasetehSatriCode.Visible = false;
                }

                //'نمایش انبار در سطر
                if (m_SoftwareSettingDA.GetBoolByName("AnbarInvoiceShow") == false)
                {
                    // AnbarInvoiceShow sets the warehouse column in both directions before the
                    // type override below.
                    this.gridEX1.RootTable.Columns["AnbarName"].Visible = false;
                }
                else
                {
                    this.gridEX1.RootTable.Columns["AnbarName"].Visible = true;
                }
                // Speed and restaurant types never show the warehouse column, whatever the setting
                // says.
                if (mych == 'S' || mych == 'D' || mych == 'R')
                {
                    this.gridEX1.RootTable.Columns["AnbarName"].Visible = false;
                }
                // The warehouse of an existing invoice's rows cannot be changed.
                if (NewMode == false)
                {
                    this.gridEX1.RootTable.Columns["AnbarName"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    this.gridEX1.RootTable.Columns["AnbarName"].Selectable = false;
                }




                // The grid, the date and the description stay locked until a customer is chosen,
                // except for types Z and Q, which do not need a customer.
                if (this.comboBox_Customer.Text.Trim() == "" && mych != 'Z' && mych != 'Q')
                {
                    this.gridEX1.Enabled = false;
                    this.maskedEditBox_InvoiceDate.Enabled = false;
                    this.textBox_InvoiceDescription.Enabled = false;
                }
                else
                {
                    // Otherwise the grid, date and description are enabled and the grid takes
                    // focus. View mode below disables the grid again, and the distribution-module
                    // step near the end moves focus to the customer code box.
                    this.gridEX1.Enabled = true;
                    this.maskedEditBox_InvoiceDate.Enabled = true;
                    this.textBox_InvoiceDescription.Enabled = true;
                    this.gridEX1.Select();
                    // Moves focus to column index 4 of the grid so entry starts there.
                    this.gridEX1.Col = 4;
                }


                // View mode (myeditType 1) locks editing regardless of what the steps above
                // enabled.
                if (myeditType == 1)
                {
                    gridEX1.Enabled = false;
                    toolStripTextBox1.ReadOnly = true;
                    maskedEditBox_InvoiceDate.ReadOnly = true;
                    textBox_InvoiceDescription.ReadOnly = true;
                    // In view mode the agent check box and the shift combo are disabled too, so
                    // none of these inputs on the loaded invoice can change.
                    checkBox_Vaseteh.Enabled = false;
                    comboBox_Shift.Enabled = false;
                }


                // The invoice-level agent controls are removed for S, Z, Q, D and R. With
                // MoreVaseteh they are hidden but the check box stays.
                if (mych == 'S' || mych == 'Z' || mych == 'Q' || mych == 'D' || mych == 'R')
                {
                    this.checkBox_Vaseteh.Checked = false;
                    this.checkBox_Vaseteh.Visible = false;
                    this.comboBox_Vaseteh.Visible = false;
                    this.label_Porsant.Visible = false;
                    this.numericEditBox_Porsant.Visible = false;
                    this.textBox_VasetehKolli.Visible = false;
                    this.label_VasetehKolliCode.Visible = false;
                }
                else if (m_SoftwareSettingDA.GetBoolByName("MoreVaseteh") == true)
                {
                    this.checkBox_Vaseteh.Checked = false;
                    this.comboBox_Vaseteh.Visible = false;
                    this.label_Porsant.Visible = false;
                    this.numericEditBox_Porsant.Visible = false;
                    this.textBox_VasetehKolli.Visible = false;
                    this.label_VasetehKolliCode.Visible = false;
                }
                else if (this.checkBox_Vaseteh.Checked == false)
                {
                    // Otherwise the agent combo, commission and code controls show only when the
                    // single-agent box is already ticked at load.
                    this.comboBox_Vaseteh.Visible = false;
                    this.label_Porsant.Visible = false;
                    this.numericEditBox_Porsant.Visible = false;
                    this.textBox_VasetehKolli.Visible = false;
                    this.label_VasetehKolliCode.Visible = false;
                }

                if (mych == 'K')
                {
                    // On K, the sales-price cell is read-only and unselectable unless the user
                    // holds EditPriceInFK or is a supervisor.
                    if (HomePage.CurrentUser_Data.EditPriceInFK == false && HomePage.CurrentUser_Data.SuperVisor == false)
                    {
                        this.gridEX1.RootTable.Columns["PhiForoshInKharidInvoice"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                        this.gridEX1.RootTable.Columns["PhiForoshInKharidInvoice"].Selectable = false;
                    }
                }
                // Total columns are computed, so they are never selectable.
                this.gridEX1.RootTable.Columns["SubTotalPrice"].Selectable = false;
                this.gridEX1.RootTable.Columns["TotalPrice"].Selectable = false;

                if (mych == 'S' || mych == 'D')
                {
                    int iLastSpeedInvoiceNumber = 0;
                    decimal dLastSpeedInvoicePrice = 0;
                    // Fills the last-invoice display from this user's most recent speed invoice of
                    // the same type.
                    m_SpeedInvoiceDA.LastSpeedInvoiceOfUserId(HomePage.CurrentUser_Data.UserId, mych, out iLastSpeedInvoiceNumber, out dLastSpeedInvoicePrice);
                    this.numericEditBox_LastSpeedInvoiceNumber.Value = iLastSpeedInvoiceNumber;
                    this.numericEditBox_LastSpeedInvoiceTotalPrice.Value = dLastSpeedInvoicePrice;


                    if (NewMode == false)
                    {
                        // The reprint lock is the same for S, D and R. R repeats it in its own
                        // branch because it reads its last invoice from m_InvoiceDA instead of
                        // m_SpeedInvoiceDA.
                        if (HomePage.CurrentUser_Data.RePrintInFori == false && HomePage.CurrentUser_Data.SuperVisor == false)
                        {
                            this.FewOfPrint.Enabled = false;
                            this.ZeroPrint.Enabled = false;
                            this.OnePrint.Enabled = false;
                            this.TwoPrint.Enabled = false;
                            this.ThreePrint.Enabled = false;
                            this.FourPrint.Enabled = false;
                            this.FivePrint.Enabled = false;
                            this.SixPrint.Enabled = false;
                            // Without the reprint right, an existing speed invoice is locked to
                            // zero copies, so reopening it cannot print again.
                            this.ZeroPrint.Checked = true;
                        }
                    }
                }
                else if (mych == 'R')
                {
                    int iLastInvoiceNumber = 0;
                    decimal dLastInvoicePrice = 0;
                    // R fills the same two last-invoice boxes as S and D, using
                    // LastInvoiceOfUserId on m_InvoiceDA.
                    m_InvoiceDA.LastInvoiceOfUserId(HomePage.CurrentUser_Data.UserId, mych, out iLastInvoiceNumber, out dLastInvoicePrice);
                    this.numericEditBox_LastSpeedInvoiceNumber.Value = iLastInvoiceNumber;
                    this.numericEditBox_LastSpeedInvoiceTotalPrice.Value = dLastInvoicePrice;


                    if (NewMode == false)
                    {
                        if (HomePage.CurrentUser_Data.RePrintInFori == false && HomePage.CurrentUser_Data.SuperVisor == false)
                        {
                            this.FewOfPrint.Enabled = false;
                            this.ZeroPrint.Enabled = false;
                            this.OnePrint.Enabled = false;
                            this.TwoPrint.Enabled = false;
                            this.ThreePrint.Enabled = false;
                            this.FourPrint.Enabled = false;
                            this.FivePrint.Enabled = false;
                            this.SixPrint.Enabled = false;
                            this.ZeroPrint.Checked = true;
                        }
                    }
                }






                // Without the right, agent share and commission cells are read-only on every type.
                if (HomePage.CurrentUser_Data.EditSahmeVasetehInInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    this.gridEX1.RootTable.Columns["SahmVaseteh"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    this.gridEX1.RootTable.Columns["SahmVaseteh"].Selectable = false;
                    this.gridEX1.RootTable.Columns["Porsant"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    this.gridEX1.RootTable.Columns["Porsant"].Selectable = false;
                }



                m_Rest_ProductMenuDA = new Telbelor.DA.Rest_ProductMenuDA();
                m_Rest_ProductMenuItemDA = new Telbelor.DA.Rest_ProductMenuItemDA();
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice") == false)
                {
                    // With the restaurant menu off, the menu panel is collapsed and the
                    // Description column is forced visible. The later hide for type S still
                    // overrides this.
                    this.splitContainer1.Panel1Collapsed = true;
                    this.gridEX1.RootTable.Columns["Description"].Visible = true;
                }
                else
                {
                    // The category and product tab setup shares one try block. Anything that
                    // throws keeps the work done so far and silently skips the rest of the setup.
                    try
                    {
                        //تنظیم فونت نام دسته بندی منو
                        int _FontSize = m_SoftwareSettingDA.GetIdByName("FontSizeCategory");
                        string _FontName = m_SoftwareSettingDA.GetStringByName("FontNameCategory");
                        string _FontStyle = m_SoftwareSettingDA.GetStringByName("FontStyleCategory");
                        // An empty category font name resets the style and size as well, so a
                        // stored size or style without a name is ignored.
                        if (_FontName.ToString().Trim() == "")
                        {
                            _FontName = "B Nazanin";
                            _FontStyle = "Bold";
                            _FontSize = 12;
                        }
                        // The style text is parsed the same way as for the last speed invoice
                        // font, so the fallback "Bold" gives FontStyle.Bold.
                        System.Drawing.FontStyle aStyle;
                        aStyle = System.Drawing.FontStyle.Regular;
                        if (_FontStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            aStyle = System.Drawing.FontStyle.Bold;
                        }
                        if (_FontStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            aStyle = System.Drawing.FontStyle.Regular;
                        }
                        if (_FontStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            aStyle = aStyle | System.Drawing.FontStyle.Italic;
                        }
                        if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            aStyle = aStyle | System.Drawing.FontStyle.Strikeout;
                        }
                        if (_FontStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            aStyle = aStyle | System.Drawing.FontStyle.Underline;
                        }
                        // The int size goes to the float overload. An unknown family name is
                        // replaced by a default family without throwing, but a size of 0 or less
                        // throws and sends control to the empty catch.
                        System.Drawing.Font Myfont = new System.Drawing.Font(_FontName, _FontSize, aStyle);
                        this.tabControl_Category.Font = Myfont;

                        //تنظیم فونت محصولات منو
                        _FontSize = m_SoftwareSettingDA.GetIdByName("FontSizeSarbarg");
                        _FontName = m_SoftwareSettingDA.GetStringByName("FontNameSarbarg");
                        _FontStyle = m_SoftwareSettingDA.GetStringByName("FontStyleSarbarg");
                        if (_FontName.ToString().Trim() == "")
                        {
                            // This is the same fallback as for the category font: B Nazanin, Bold,
                            // 12.
                            _FontName = "B Nazanin";
                            _FontStyle = "Bold";
                            _FontSize = 12;
                        }
                        aStyle = System.Drawing.FontStyle.Regular;
                        if (_FontStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            aStyle = System.Drawing.FontStyle.Bold;
                        }
                        if (_FontStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            aStyle = System.Drawing.FontStyle.Regular;
                        }
                        if (_FontStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            aStyle = aStyle | System.Drawing.FontStyle.Italic;
                        }
                        if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            aStyle = aStyle | System.Drawing.FontStyle.Strikeout;
                        }
                        if (_FontStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            aStyle = aStyle | System.Drawing.FontStyle.Underline;
                        }
                        Myfont = new System.Drawing.Font(_FontName, _FontSize, aStyle);
                        this.tabControl1.Font = Myfont;



                        Telbelor.DA.PPC_ProductMenuCategoryDA m_PPC_ProductMenuCategoryDA = new Telbelor.DA.PPC_ProductMenuCategoryDA();
                        // The host name is lower-cased and its single quotes are doubled, because
                        // it is pasted straight into the SQL filter text.
                        System.Collections.Generic.IList<Telbelor.Model.DTO.PPC_ProductMenuCategoryDTO> _Dto2 = m_PPC_ProductMenuCategoryDA.FindPcCategoryDTO(" Where (dbo.PPC_ProductMenuCategory.IsActive=1) AND  ( dbo.PcCategory.PcName ='" + System.Net.Dns.GetHostName().Trim().ToLower().Replace("'", "''") + "') Order By dbo.PPC_ProductMenuCategory.CategoryOrder ");
                        // Each active category for this PC becomes a tab, in CategoryOrder. The
                        // key is the category id as text, and TabPages.Add sets it as the page
                        // Name that TabControl1TabChanged receives.
                        for (int i = 0; i < _Dto2.Count; i++)
                        {
                            this.tabControl_Category.TabPages.Add(_Dto2[i].PPC_ProductMenuCategoryId.ToString(), _Dto2[i].CategoryName);
                            // Pages are looked up by that key right after they are added. With
                            // duplicate ids, the string indexer returns the first page with that
                            // key.
                            this.tabControl_Category.TabPages[_Dto2[i].PPC_ProductMenuCategoryId.ToString()].AutoScroll = true;
                        }
                        // TabPages[0] throws when no active category matches this PC. The empty
                        // catch then silently skips the product font and tab setup.
                        this.tabControl_Category.SelectedTab = this.tabControl_Category.TabPages[0];
                        // Loads the items of the first category, because setting SelectedTab here
                        // may not raise the change handler for the first page.
                        TabControl1TabChanged(this.tabControl_Category.TabPages[0].Name);
                        // With a single category the tab strip is hidden, since there is nothing
                        // to switch between.
                        if (this.tabControl_Category.TabPages.Count == 1)
                        {
                            this.tabControl_Category.Visible = false;
                        }
                    }
                    catch (System.Exception)
                    {
                    }
                }




                // Comment tabs are built in their own try block, so a failure in the product menu
                // above does not stop them.
                try
                {
                    Telbelor.DA.RestInvoiceCommentMenuDA m_RestInvoiceCommentMenuDA = new Telbelor.DA.RestInvoiceCommentMenuDA();
                    Telbelor.DA.RestInvoiceCommentMenuItemDA m_RestInvoiceCommentMenuItemDA = new Telbelor.DA.RestInvoiceCommentMenuItemDA();
                    new Telbelor.DA.RestInvoiceCommentDA();

                    // For example, PCMenuCommentShenaseh 2 gives the filter ISNULL(Shenaseh, 0)
                    // =2, while an unset value of 0 matches rows whose Shenaseh is NULL or 0.
                    int PCMenuCommentShenaseh = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PCMenuCommentShenaseh");
                    // Comment tabs are filtered by this PC's PCMenuCommentShenaseh, and a NULL
                    // Shenaseh in the table counts as 0.
                    IList<Telbelor.Model.DTO.RestInvoiceCommentMenuDTO> _Dto2 = m_RestInvoiceCommentMenuDA.FindDTO(" Where (IsActive=1) AND ( ISNULL(Shenaseh, 0) =" + PCMenuCommentShenaseh + ") Order By TabOrder");

                    // The comment panel is collapsed when this PC has no active comment tabs, and
                    // separately for every invoice type other than D and R.
                    if (_Dto2.Count == 0)
                    {
                        this.splitContainer2.Panel2Collapsed = true;
                    }
                    if (mych != 'D' && mych != 'R')
                    {
                        this.splitContainer2.Panel2Collapsed = true;
                    }

                    // Tabs and buttons are still built for types other than D and R, even though
                    // their panel stays collapsed.
                    for (int i = 0; i < _Dto2.Count; i++)
                    {
                        // Each comment tab is keyed by its RestInvoiceCommentMenuId as text, and
                        // every later lookup in this pass uses that key.
                        this.tabControl2.TabPages.Add(_Dto2[i].RestInvoiceCommentMenuId.ToString(), _Dto2[i].TabName);
                        this.tabControl2.TabPages[_Dto2[i].RestInvoiceCommentMenuId.ToString()].AutoScroll = true;
                        // Every comment tab page gets a new B Nazanin 16 regular font, independent
                        // of the button font settings read below.
                        this.tabControl2.TabPages[_Dto2[i].RestInvoiceCommentMenuId.ToString()].Font = new System.Drawing.Font("B Nazanin", 16, System.Drawing.FontStyle.Regular);

                        // Items are fetched per tab by concatenating the menu id into the filter.
                        // Only active items are returned, ordered by ButtonNo.
                        IList<Telbelor.Model.DTO.RestInvoiceCommentMenuItemDTO> _Dto3 = m_RestInvoiceCommentMenuItemDA.FindDTO(" Where ( RestInvoiceCommentMenuId=" + _Dto2[i].RestInvoiceCommentMenuId + " AND IsActive=1 ) Order By ButtonNo ");
                        // These seven settings are the same for every tab, but they are read again
                        // on each pass of the outer loop.
                        int _FontSize = m_SoftwareSettingDA.GetIdByName("CommentFontSizeInRestMenu");
                        string _FontName = m_SoftwareSettingDA.GetStringByName("CommentFontNameInRestMenu");
                        int _FontColor = m_SoftwareSettingDA.GetIdByName("CommentFontColorInRestMenu");
                        string _FontStyle = m_SoftwareSettingDA.GetStringByName("CommentFontStyleInRestMenu");
                        // The width and height become the size of every button, and
                        // FewCommentColInRestMenu sets how many buttons go in a row before the
                        // wrap below.
                        int iButtonCommentWitdh = m_SoftwareSettingDA.GetIdByName("ButtonCommentWitdhInRestMenu");
                        int iButtonCommentHeight = m_SoftwareSettingDA.GetIdByName("HeightCommentButtonInRestMenu");
                        int iButtonCommentRow = m_SoftwareSettingDA.GetIdByName("FewCommentColInRestMenu");

                        // Buttons start at the tab page's own Left and Top offsets rather than at
                        // 0, and every row restarts at that Left.
                        int _LeftPoint = this.tabControl2.TabPages[_Dto2[i].RestInvoiceCommentMenuId.ToString()].Left;
                        int _TopPoint = this.tabControl2.TabPages[_Dto2[i].RestInvoiceCommentMenuId.ToString()].Top;

                        for (int j = 0; j < _Dto3.Count; j++)
                        {
                            // A new button is created for each comment item; the SatriComment
                            // field ends up referring only to the last one.
                            this.SatriComment = new System.Windows.Forms.Button();
                            // The button name carries the item's ButtonNo, so the click handler
                            // can tell which comment was pressed.
                            this.SatriComment.Name = _Dto3[j].ButtonNo.ToString();
                            this.SatriComment.Click += new System.EventHandler(this.SatriComment_Click);

                            System.Drawing.FontStyle aStyle;
                            aStyle = System.Drawing.FontStyle.Regular;
                            if (_FontStyle.ToLower().IndexOf("bold") >= 0)
                            {
                                aStyle = System.Drawing.FontStyle.Bold;
                            }
                            if (_FontStyle.ToLower().IndexOf("regular") >= 0)
                            {
                                aStyle = System.Drawing.FontStyle.Regular;
                            }
                            if (_FontStyle.ToLower().IndexOf("italic") >= 0)
                            {
                                aStyle = aStyle | System.Drawing.FontStyle.Italic;
                            }
                            if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
                            {
                                aStyle = aStyle | System.Drawing.FontStyle.Strikeout;
                            }
                            if (_FontStyle.ToLower().IndexOf("underline") >= 0)
                            {
                                aStyle = aStyle | System.Drawing.FontStyle.Underline;
                            }
                            // The font is rebuilt for every button, so each button holds its own
                            // Font object. The same size rules apply as for the menu fonts.
                            System.Drawing.Font Myfont = new System.Drawing.Font(_FontName, _FontSize, aStyle);
                            this.SatriComment.Font = Myfont;

                            // FromArgb(int) reads the full 32-bit ARGB value, so the stored colour
                            // must include the alpha byte. A value with alpha 0 gives fully
                            // transparent text.
                            this.SatriComment.ForeColor = System.Drawing.Color.FromArgb(_FontColor);
                            // Each button is placed at the running position before that position
                            // advances.
                            this.SatriComment.Size = new System.Drawing.Size(iButtonCommentWitdh, iButtonCommentHeight);
                            this.SatriComment.Location = new System.Drawing.Point(_LeftPoint, _TopPoint);
                            // UseCompatibleTextRendering makes the button draw its caption with
                            // GDI+ rather than GDI.
                            this.SatriComment.UseCompatibleTextRendering = true;
                            this.SatriComment.Text = _Dto3[j].CommentMinName;
                            this.SatriComment.UseVisualStyleBackColor = true;
                            this.tabControl2.TabPages[_Dto2[i].RestInvoiceCommentMenuId.ToString()].Controls.Add(this.SatriComment);

                            // Buttons are laid out left to right with a 3-pixel gap, for example
                            // widths of 80 give x = L, L+83, L+166.
                            _LeftPoint = _LeftPoint + this.SatriComment.Size.Width + 3;
                            int resultRow;
                            // Math.DivRem returns the quotient and puts the remainder in its out
                            // argument, so `remainder` holds the quotient and `resultRow` holds
                            // the remainder. The row wraps when (j + 1) is a multiple of
                            // iButtonCommentRow. With 4 per row, the wrap happens after j = 3, 7,
                            // 11 and so on. A stored value of 0 throws DivideByZeroException,
                            // which the catch below swallows and which stops the comment buttons
                            // being built.
                            int remainder = Math.DivRem(j + 1, iButtonCommentRow, out resultRow);
                            if (resultRow == 0)
                            {
                                _LeftPoint = this.tabControl2.TabPages[_Dto2[i].RestInvoiceCommentMenuId.ToString()].Left;
                                // For example, with a height of 40 and 4 buttons per row, rows
                                // start at y = T, T+43 and T+86, where T is the page's Top.
                                _TopPoint = _TopPoint + this.SatriComment.Size.Height + 3;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                }










                // panel_Tel starts hidden on every load, and nothing later in this method shows
                // it.
                this.panel_Tel.Visible = false;
                if (HomePage.TAG_CODE == "22" || HomePage.TAG_CODE == "23" || HomePage.TAG_CODE == "29")
                {
                    // Without this, tag codes 22, 23 and 29 always count as having the CallerId
                    // module, whatever the licence string says.
                    if (SplashForm._Kit.IndexOf("CallerId") < 0)
                    {
                        // This appends to the shared static kit string, so every later kit test in
                        // this method, and anywhere else that reads _Kit, sees CallerId for these
                        // tag codes.
                        SplashForm._Kit += "#CallerId";
                    }
                }

                // This test runs after the append above, so for tag codes 22, 23 and 29 it never
                // hides Report or CallerIdReport.
                if (SplashForm._Kit.IndexOf("CallerId") < 0)
                {
                    this.Report.Visible = false;
                    this.CallerIdReport.Visible = false;
                    this.CallerIdReport.Enabled = false;
                }
                // The second test is the exact opposite of the first, so exactly one of the two
                // blocks runs.
                if (SplashForm._Kit.IndexOf("CallerId") >= 0)
                {
                    // Hardware setup runs only when this PC has UseCallerId. Otherwise the report
                    // items stay, but no port or library is touched.
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseCallerId") == true)
                    {
                        // label_CustomerCallerId is cleared before any caller data can arrive.
                        this.label_CustomerCallerId.Text = "";

                        // UsePosCallerIdDLL chooses between opening serialPort1 with timer1 and
                        // registering a callback with the CIDR library.
                        if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UsePosCallerIdDLL") == false)
                        {
                            // The stored value is an index into the standard rates, not the rate
                            // itself: 5 means 9600 and 9 means 115200. Anything outside 0 to 12
                            // uses 115200.
                            int _indexBaudRate = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CallerIdBaudRate");
                            switch (_indexBaudRate)
                            {
                                case 0:
                                    myBaudrate = 110;
                                    break;
                                case 1:
                                    myBaudrate = 300;
                                    break;
                                case 2:
                                    myBaudrate = 1200;
                                    break;
                                case 3:
                                    myBaudrate = 2400;
                                    break;
                                case 4:
                                    myBaudrate = 4800;
                                    break;
                                case 5:
                                    myBaudrate = 9600;
                                    break;
                                case 6:
                                    myBaudrate = 19200;
                                    break;
                                case 7:
                                    myBaudrate = 38400;
                                    break;
                                case 8:
                                    myBaudrate = 57600;
                                    break;
                                case 9:
                                    myBaudrate = 115200;
                                    break;
                                case 10:
                                    myBaudrate = 230400;
                                    break;
                                case 11:
                                    myBaudrate = 460800;
                                    break;
                                case 12:
                                    myBaudrate = 921600;
                                    break;
                                default:
                                    myBaudrate = 115200;
                                    break;
                            }

                            // The parity index order is Even, Mark, None, Odd, Space. Unknown
                            // values use None.
                            int _indexParity = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CallerIdParity");
                            switch (_indexParity)
                            {
                                case 0:
                                    myParity = System.IO.Ports.Parity.Even;
                                    break;
                                case 1:
                                    myParity = System.IO.Ports.Parity.Mark;
                                    break;
                                case 2:
                                    myParity = System.IO.Ports.Parity.None;
                                    break;
                                case 3:
                                    myParity = System.IO.Ports.Parity.Odd;
                                    break;
                                case 4:
                                    myParity = System.IO.Ports.Parity.Space;
                                    break;
                                default:
                                    myParity = System.IO.Ports.Parity.None;
                                    break;
                            }

                            // Index 0 to 3 maps to 5 to 8 data bits, and the default is 8.
                            int _indexDatabits = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CallerIdDatabits");
                            switch (_indexDatabits)
                            {
                                case 0:
                                    myDatabits = 5;
                                    break;
                                case 1:
                                    myDatabits = 6;
                                    break;
                                case 2:
                                    myDatabits = 7;
                                    break;
                                case 3:
                                    myDatabits = 8;
                                    break;
                                default:
                                    myDatabits = 8;
                                    break;
                            }

                            // Index 0 to 2 maps to One, OnePointFive and Two stop bits, and the
                            // default is One.
                            int _indexStopbits = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CallerIdStopbits");
                            switch (_indexStopbits)
                            {
                                case 0:
                                    myStopbits = System.IO.Ports.StopBits.One;
                                    break;
                                case 1:
                                    myStopbits = System.IO.Ports.StopBits.OnePointFive;
                                    break;
                                case 2:
                                    myStopbits = System.IO.Ports.StopBits.Two;
                                    break;
                                default:
                                    myStopbits = System.IO.Ports.StopBits.One;
                                    break;
                            }

                            try
                            {
                                // An empty port name makes the SerialPort constructor throw, and
                                // an unknown one makes Open throw. Both cases are reported by the
                                // catches below.
                                myPortName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CallerIdPortName");
                                // Port errors such as a busy or missing port are only shown to the
                                // user. The form goes on loading without the caller-ID timer
                                // running.
                                this.serialPort1 = new System.IO.Ports.SerialPort(myPortName, myBaudrate, myParity, myDatabits, myStopbits);
                                // A newly constructed SerialPort is never open, so Open is always
                                // called here.
                                if (!this.serialPort1.IsOpen)
                                    this.serialPort1.Open();
                                // IsTimer is set only after the port opened, so it shows whether
                                // caller-ID polling is active.
                                this.timer1.Start();
                                IsTimer = true;
                            }
                            catch (System.UnauthorizedAccessException UnauthorizedAccess)
                            {
                                // UnauthorizedAccessException, which Open raises when access to
                                // the port is denied, is caught separately from other errors,
                                // though both only show the message.
                                System.Windows.Forms.MessageBox.Show(UnauthorizedAccess.Message);
                            }
                            catch (Exception challadim)
                            {
                                // Any other failure is shown in the same way; timer1 is then not
                                // started and IsTimer is not set.
                                System.Windows.Forms.MessageBox.Show(challadim.Message);
                            }
                        }
                        else
                        {
                            string version;
                            int id;
                            // If the native caller-ID library cannot report its info, a message is
                            // shown and Close is requested. Close does not return from this
                            // method, so the lines after it still run in this call.
                            if (!Telbelor.Model.Data.CIDR.CIDR_GetInfo(out version, out id))
                            {
                                System.Windows.Forms.MessageBox.Show("Failed to load POS_CIDR.DLL!");
                                this.Close();
                            }

                            callback_pin = new Telbelor.Model.Data.CIDR.Callback(CIDR_Event);
                            // The delegate is kept in a field so it stays reachable for as long as
                            // the form lives. The native library keeps only an unmanaged pointer,
                            // which does not stop the delegate being collected.
                            GC.KeepAlive(callback_pin);
                            // The callback has to be pinned in callback_pin before it is
                            // registered with the native library.
                            Telbelor.Model.Data.CIDR.CIDR_RegisterEvent(callback_pin, 5);
                        }
                    }
                }






                // The customer display is set up independently of the caller ID and is configured
                // even when the CallerId module is absent.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseCustomerDisplay") == true)
                {
                    // The customer display uses the same index-to-rate table as the caller ID.
                    int _indexBaudRate = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CustomerDisplayBaudRate");
                    switch (_indexBaudRate)
                    {
                        case 0:
                            myCustomerDisplayBaudrate = 110;
                            break;
                        case 1:
                            myCustomerDisplayBaudrate = 300;
                            break;
                        case 2:
                            myCustomerDisplayBaudrate = 1200;
                            break;
                        case 3:
                            myCustomerDisplayBaudrate = 2400;
                            break;
                        case 4:
                            myCustomerDisplayBaudrate = 4800;
                            break;
                        case 5:
                            myCustomerDisplayBaudrate = 9600;
                            break;
                        case 6:
                            myCustomerDisplayBaudrate = 19200;
                            break;
                        case 7:
                            myCustomerDisplayBaudrate = 38400;
                            break;
                        case 8:
                            myCustomerDisplayBaudrate = 57600;
                            break;
                        case 9:
                            myCustomerDisplayBaudrate = 115200;
                            break;
                        case 10:
                            myCustomerDisplayBaudrate = 230400;
                            break;
                        case 11:
                            myCustomerDisplayBaudrate = 460800;
                            break;
                        case 12:
                            myCustomerDisplayBaudrate = 921600;
                            break;
                        // Indices outside the table fall back to 115200, as for the caller ID.
                        default:
                            myCustomerDisplayBaudrate = 115200;
                            break;
                    }

                    // Parity, data bits and stop bits use the same index tables as the caller ID,
                    // stored under CustomerDisplay keys.
                    int _indexParity = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CustomerDisplayParity");
                    switch (_indexParity)
                    {
                        case 0:
                            myCustomerDisplayParity = System.IO.Ports.Parity.Even;
                            break;
                        case 1:
                            myCustomerDisplayParity = System.IO.Ports.Parity.Mark;
                            break;
                        case 2:
                            myCustomerDisplayParity = System.IO.Ports.Parity.None;
                            break;
                        case 3:
                            myCustomerDisplayParity = System.IO.Ports.Parity.Odd;
                            break;
                        case 4:
                            myCustomerDisplayParity = System.IO.Ports.Parity.Space;
                            break;
                        default:
                            myCustomerDisplayParity = System.IO.Ports.Parity.None;
                            break;
                    }

                    int _indexDatabits = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CustomerDisplayDatabits");
                    switch (_indexDatabits)
                    {
                        case 0:
                            myCustomerDisplayDatabits = 5;
                            break;
                        case 1:
                            myCustomerDisplayDatabits = 6;
                            break;
                        case 2:
                            myCustomerDisplayDatabits = 7;
                            break;
                        case 3:
                            myCustomerDisplayDatabits = 8;
                            break;
                        default:
                            myCustomerDisplayDatabits = 8;
                            break;
                    }

                    int _indexStopbits = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CustomerDisplayStopbits");
                    switch (_indexStopbits)
                    {
                        case 0:
                            myCustomerDisplayStopbits = System.IO.Ports.StopBits.One;
                            break;
                        case 1:
                            myCustomerDisplayStopbits = System.IO.Ports.StopBits.OnePointFive;
                            break;
                        case 2:
                            myCustomerDisplayStopbits = System.IO.Ports.StopBits.Two;
                            break;
                        default:
                            myCustomerDisplayStopbits = System.IO.Ports.StopBits.One;
                            break;
                    }

                    try
                    {
                        // The title and closing texts are read inside the try, so a failure while
                        // reading or sizing them is reported like a port error.
                        _CustomerDispalyTitle = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DisplayCustomerTitle");
                        // The display title is forced to exactly 20 characters. Longer text is
                        // cut, shorter text is padded with spaces; for example "Shop" becomes
                        // "Shop" followed by 16 spaces.
                        if (_CustomerDispalyTitle.Length >= 20)
                        {
                            // For example, a 25-character title keeps its first 20 characters and
                            // loses the last 5.
                            _CustomerDispalyTitle = _CustomerDispalyTitle.Substring(0, 20);
                        }
                        else
                        {
                            // A null setting value would throw here, and the exception is reported
                            // by the catch below.
                            _CustomerDispalyTitle = _CustomerDispalyTitle + new String(' ', 20 - _CustomerDispalyTitle.Length);
                        }
                        // The closing line is normalised to 20 characters the same way as the
                        // title.
                        _CustomerDispalyEnd = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DisplayCustomerEnd");
                        if (_CustomerDispalyEnd.Length >= 20)
                        {
                            _CustomerDispalyEnd = _CustomerDispalyEnd.Substring(0, 20);
                        }
                        else
                        {
                            // For example, "Bye" becomes "Bye" followed by 17 spaces.
                            _CustomerDispalyEnd = _CustomerDispalyEnd + new String(' ', 20 - _CustomerDispalyEnd.Length);
                        }

                        // The port name is read after both texts, so a failure while preparing
                        // them means no port is created.
                        myCustomerDisplayPortName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CustomerDisplayPortName");
                        // A failure to open the customer display port is reported and loading goes
                        // on; serialPort2 may then be left unopened.
                        this.serialPort2 = new System.IO.Ports.SerialPort(myCustomerDisplayPortName, myCustomerDisplayBaudrate, myCustomerDisplayParity, myCustomerDisplayDatabits, myCustomerDisplayStopbits);
                        // As with serialPort1, a newly created port is never open, so Open is
                        // always attempted.
                        if (!this.serialPort2.IsOpen)
                            this.serialPort2.Open();
                    }
                    catch (System.UnauthorizedAccessException UnauthorizedAccess)
                    {
                        // Both catch blocks only display the message, so loading continues in
                        // either case.
                        System.Windows.Forms.MessageBox.Show(UnauthorizedAccess.Message);
                    }
                    catch (Exception challadim)
                    {
                        System.Windows.Forms.MessageBox.Show(challadim.Message);
                    }
                }





                if (mych != 'R')
                {
                    // Shift controls shown earlier for D are hidden again here, so in the end only
                    // R shows them.
                    label_Shift.Visible = false;
                    comboBox_Shift.Visible = false;
                }





                // Per-user product list settings can only hide the code, name and technical code
                // columns; they never show them.
                var _Dto = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductList");
                // The ProductList entries are walked once, and an entry whose Name is none of the
                // three is ignored.
                for (int i = 0; i < _Dto.Count; i++)
                {
                    if (_Dto[i].Name == "ProductListProductCode")
                    {
                        if (_Dto[i].HasShow == false)
                        {
                            // Hiding ProductCode here also keeps it out of the width and font
                            // loops below, which only touch visible columns.
                            this.gridEX1.RootTable.Columns["ProductCode"].Visible = false;
                        }
                    }
                    if (_Dto[i].Name == "ProductListProductName")
                    {
                        if (_Dto[i].HasShow == false)
                        {
                            this.gridEX1.RootTable.Columns["ProductName"].Visible = false;
                        }
                    }
                    if (_Dto[i].Name == "ProductListProductFanniCode")
                    {
                        if (_Dto[i].HasShow == false)
                        {
                            this.gridEX1.RootTable.Columns["ProductFanniCode"].Visible = false;
                        }
                    }
                }


                // Placed after every other Description visibility change so that type S always
                // ends without the column.
                if (mych == 'S')
                {
                    this.gridEX1.RootTable.Columns["Description"].Visible = false;
                }




                // Another fresh MyPcDefaultDA is created; the per-PC reads for ForiFewTempButton
                // and the menu panel further down use this instance.
                m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();

                //اگر اندازه ارتفاع سطر ها کوتاه تر از 15 پیکسل بود مقدار پیش فرض قرار گیرد
                int FatView = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceRowHeight");
                // A stored height below 15 pixels, including an unset value of 0, is replaced by
                // 30. For example, 10 becomes 30 and 22 is kept.
                if (FatView < 15)
                {
                    FatView = 30;
                }
                gridEX1.RootTable.RowHeight = FatView;



                // Only visible columns are sized, so this loop must stay after every step that
                // changes column visibility. Moving it earlier leaves columns that become visible
                // later at the designer width.
                for (int i = 0; i < gridEX1.RootTable.Columns.Count; i++)
                {
                    if (gridEX1.RootTable.Columns[i].Visible == true)
                    {
                        // The per-user width key is "InvoiceForm" + invoice type + column key, for
                        // example "InvoiceFormFPrice". A stored 0 keeps the designer width.
                        int colWitdh = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceForm" + mych + gridEX1.RootTable.Columns[i].Key);
                        if (colWitdh != 0)
                        {
                            this.gridEX1.RootTable.Columns[i].Width = colWitdh;
                        }
                    }
                }





                // Column fonts are skipped entirely when the branch selector is shown; the break
                // leaves the loop on its first pass.
                for (int i = 0; i < gridEX1.RootTable.Columns.Count; i++)
                {
                    if (SplashForm._ShowShobeSelect == true)
                    {
                        break;
                    }
                    if (gridEX1.RootTable.Columns[i].Visible == true)
                    {
                        string aColumnName = gridEX1.RootTable.Columns[i].Key;
                        // Font keys are "Invoice" plus the column key plus FontName, FontStyle or
                        // FontSize, for example InvoicePriceFontName. Unlike the width keys they
                        // do not include the invoice type, so one stored font applies to a column
                        // on every type.
                        string _FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "Invoice" + aColumnName + "FontName");
                        System.Drawing.FontStyle aStyle = System.Drawing.FontStyle.Regular;
                        string _FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "Invoice" + aColumnName + "FontStyle");
                        // This uses the same substring parsing as the other fonts; for example,
                        // "Italic, Underline" gives Italic|Underline on a Regular base.
                        if (_FontStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            aStyle = System.Drawing.FontStyle.Bold;
                        }
                        if (_FontStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            aStyle = System.Drawing.FontStyle.Regular;
                        }
                        if (_FontStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            aStyle = aStyle | System.Drawing.FontStyle.Italic;
                        }
                        if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            aStyle = aStyle | System.Drawing.FontStyle.Strikeout;
                        }
                        if (_FontStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            aStyle = aStyle | System.Drawing.FontStyle.Underline;
                        }

                        // The size is a per-user decimal, and 0 means unset, which selects the
                        // fallback font.
                        decimal _FontSize = m_SetupNetDA.GetDecimalByName(HomePage.CurrentUser_Data.UserId, "Invoice" + aColumnName + "FontSize");

                        System.Drawing.Font MyColumnFont;
                        // The fallback is B Nazanin 12 bold. A stored font applies only when its
                        // name and style are non-empty and its size is non-zero.
                        MyColumnFont = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
                        if (_FontName != "" && _FontStyle != "" && _FontSize != 0)
                        {
                            MyColumnFont = new System.Drawing.Font(_FontName, (float)_FontSize, aStyle);
                        }

                        // Each visible column gets its own Font object, including the fallback
                        // one.
                        gridEX1.RootTable.Columns[i].CellStyle.Font = MyColumnFont;
                    }
                }



                if (_LastCustomeridForKharidInvoice > 0 && mych == 'K' && NewMode)
                {
                    // This runs after the grid-enable test on the customer text, so picking the
                    // last purchase customer here does not re-enable the grid by itself.
                    this.comboBox_Customer.SelectedValue = _LastCustomeridForKharidInvoice;
                }



                // Without MovaghatSpeedInvoice, the temporary panel is hidden and the top panel
                // and split container are redocked the same way as for non-speed types.
                if (HomePage.CurrentUser_Data.MovaghatSpeedInvoice == false)
                {
                    // For a return invoice the temporary-save button stays available even without
                    // the temporary speed-invoice right.
                    if (_IsBargashti == false)
                    {
                        button_ZakhirehMovaghat.Enabled = false;
                        button_ZakhirehMovaghat.Visible = false;
                    }


                    this.panel_SpeedInvoiceMovaghat.Visible = false;
                    this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
                    this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
                }
                else
                {
                    int iType = 0;
                    iType = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiFewTempButton");
                    // The setting N keeps temporary buttons up to N visible and hides numbers N+1
                    // to 20. For example, 15 hides buttons 16 to 20. Values outside 10 to 19,
                    // including 20, hide none of them.
                    switch (iType)
                    {
                        case 10:
                            this.button_Movaghat11.Visible = false;
                            this.button_DelMovaghat11.Visible = false;
                            this.button_Movaghat12.Visible = false;
                            this.button_DelMovaghat12.Visible = false;
                            this.button_Movaghat13.Visible = false;
                            this.button_DelMovaghat13.Visible = false;
                            this.button_Movaghat14.Visible = false;
                            this.button_DelMovaghat14.Visible = false;
                            this.button_Movaghat15.Visible = false;
                            this.button_DelMovaghat15.Visible = false;
                            this.button_Movaghat16.Visible = false;
                            this.button_DelMovaghat16.Visible = false;
                            this.button_Movaghat17.Visible = false;
                            this.button_DelMovaghat17.Visible = false;
                            this.button_Movaghat18.Visible = false;
                            this.button_DelMovaghat18.Visible = false;
                            this.button_Movaghat19.Visible = false;
                            this.button_DelMovaghat19.Visible = false;
                            this.button_Movaghat20.Visible = false;
                            this.button_DelMovaghat20.Visible = false;
                            break;
                        case 11:
                            this.button_Movaghat12.Visible = false;
                            this.button_DelMovaghat12.Visible = false;
                            this.button_Movaghat13.Visible = false;
                            this.button_DelMovaghat13.Visible = false;
                            this.button_Movaghat14.Visible = false;
                            this.button_DelMovaghat14.Visible = false;
                            this.button_Movaghat15.Visible = false;
                            this.button_DelMovaghat15.Visible = false;
                            this.button_Movaghat16.Visible = false;
                            this.button_DelMovaghat16.Visible = false;
                            this.button_Movaghat17.Visible = false;
                            this.button_DelMovaghat17.Visible = false;
                            this.button_Movaghat18.Visible = false;
                            this.button_DelMovaghat18.Visible = false;
                            this.button_Movaghat19.Visible = false;
                            this.button_DelMovaghat19.Visible = false;
                            this.button_Movaghat20.Visible = false;
                            this.button_DelMovaghat20.Visible = false;
                            break;
                        case 12:
                            this.button_Movaghat13.Visible = false;
                            this.button_DelMovaghat13.Visible = false;
                            this.button_Movaghat14.Visible = false;
                            this.button_DelMovaghat14.Visible = false;
                            this.button_Movaghat15.Visible = false;
                            this.button_DelMovaghat15.Visible = false;
                            this.button_Movaghat16.Visible = false;
                            this.button_DelMovaghat16.Visible = false;
                            this.button_Movaghat17.Visible = false;
                            this.button_DelMovaghat17.Visible = false;
                            this.button_Movaghat18.Visible = false;
                            this.button_DelMovaghat18.Visible = false;
                            this.button_Movaghat19.Visible = false;
                            this.button_DelMovaghat19.Visible = false;
                            this.button_Movaghat20.Visible = false;
                            this.button_DelMovaghat20.Visible = false;
                            break;
                        case 13:
                            this.button_Movaghat14.Visible = false;
                            this.button_DelMovaghat14.Visible = false;
                            this.button_Movaghat15.Visible = false;
                            this.button_DelMovaghat15.Visible = false;
                            this.button_Movaghat16.Visible = false;
                            this.button_DelMovaghat16.Visible = false;
                            this.button_Movaghat17.Visible = false;
                            this.button_DelMovaghat17.Visible = false;
                            this.button_Movaghat18.Visible = false;
                            this.button_DelMovaghat18.Visible = false;
                            this.button_Movaghat19.Visible = false;
                            this.button_DelMovaghat19.Visible = false;
                            this.button_Movaghat20.Visible = false;
                            this.button_DelMovaghat20.Visible = false;
                            break;
                        case 14:
                            this.button_Movaghat15.Visible = false;
                            this.button_DelMovaghat15.Visible = false;
                            this.button_Movaghat16.Visible = false;
                            this.button_DelMovaghat16.Visible = false;
                            this.button_Movaghat17.Visible = false;
                            this.button_DelMovaghat17.Visible = false;
                            this.button_Movaghat18.Visible = false;
                            this.button_DelMovaghat18.Visible = false;
                            this.button_Movaghat19.Visible = false;
                            this.button_DelMovaghat19.Visible = false;
                            this.button_Movaghat20.Visible = false;
                            this.button_DelMovaghat20.Visible = false;
                            break;
                        case 15:
                            this.button_Movaghat16.Visible = false;
                            this.button_DelMovaghat16.Visible = false;
                            this.button_Movaghat17.Visible = false;
                            this.button_DelMovaghat17.Visible = false;
                            this.button_Movaghat18.Visible = false;
                            this.button_DelMovaghat18.Visible = false;
                            this.button_Movaghat19.Visible = false;
                            this.button_DelMovaghat19.Visible = false;
                            this.button_Movaghat20.Visible = false;
                            this.button_DelMovaghat20.Visible = false;
                            break;
                        case 16:
                            this.button_Movaghat17.Visible = false;
                            this.button_DelMovaghat17.Visible = false;
                            this.button_Movaghat18.Visible = false;
                            this.button_DelMovaghat18.Visible = false;
                            this.button_Movaghat19.Visible = false;
                            this.button_DelMovaghat19.Visible = false;
                            this.button_Movaghat20.Visible = false;
                            this.button_DelMovaghat20.Visible = false;
                            break;
                        case 17:
                            this.button_Movaghat18.Visible = false;
                            this.button_DelMovaghat18.Visible = false;
                            this.button_Movaghat19.Visible = false;
                            this.button_DelMovaghat19.Visible = false;
                            this.button_Movaghat20.Visible = false;
                            this.button_DelMovaghat20.Visible = false;
                            break;
                        case 18:
                            this.button_Movaghat19.Visible = false;
                            this.button_DelMovaghat19.Visible = false;
                            this.button_Movaghat20.Visible = false;
                            this.button_DelMovaghat20.Visible = false;
                            break;
                        case 19:
                            this.button_Movaghat20.Visible = false;
                            this.button_DelMovaghat20.Visible = false;
                            break;
                    }
                }


                if (mych == 'R')
                {
                    // Receipt entry is not offered on type R.
                    this.button_SabteFish.Visible = false;
                    this.button_SabteFish.Enabled = false;
                }


                // RemoteOrderToInvoice stays only for D, S, R and F.
                if (mych != 'D' && mych != 'S' && mych != 'R' && mych != 'F')
                {
                    this.RemoteOrderToInvoice.Visible = false;
                    this.RemoteOrderToInvoice.Enabled = false;
                }



                // Tag codes 10, 11, 20 and 21 remove price inquiry, barcode and agent features.
                // 12, 13, 19, 22, 23 and 29 show each price inquiry item by the user's matching
                // right or supervisor.
                if (HomePage.TAG_CODE == "10" || HomePage.TAG_CODE == "11" || HomePage.TAG_CODE == "12" || HomePage.TAG_CODE == "13" || HomePage.TAG_CODE == "20" || HomePage.TAG_CODE == "21" || HomePage.TAG_CODE == "22" || HomePage.TAG_CODE == "23" || HomePage.TAG_CODE == "19" || HomePage.TAG_CODE == "29")
                {
                    switch (HomePage.TAG_CODE)
                    {
                        // Tag codes 10 and 11 remove price inquiry, both barcode items,
                        // HavalehInOut, the agent controls, DefineInOtherAnbar,
                        // GetProductCodeFromTextFile, the kitchen button and
                        // PrintOfTicketDiscountList.
                        case "10":
                        case "11":
                            this.EstelamPrice.Visible = false;
                            this.EstelamPrice.Enabled = false;
                            this.EstelamPriceF.Enabled = false;
                            this.EstelamPriceK.Enabled = false;
                            this.EstelamPriceFCustomer.Enabled = false;
                            this.EstelamPriceKCustomer.Enabled = false;
                            this.PrintBarcode.Visible = false;
                            this.PrintBarcode.Enabled = false;
                            this.PrintBarcodeListi.Visible = false;
                            this.PrintBarcodeListi.Enabled = false;
                            this.HavalehInOut.Visible = false;
                            this.HavalehInOut.Enabled = false;

                            this.SelectVaseteh.Visible = false;
                            this.SelectVaseteh.Enabled = false;
                            this.checkBox_Vaseteh.Visible = false;
                            this.comboBox_Vaseteh.Visible = false;
                            this.label_Porsant.Visible = false;
                            this.numericEditBox_Porsant.Visible = false;

                            // Tag codes 10 and 11 collapse the product menu panel; the menu check
                            // further down can reopen it.
                            this.splitContainer1.Panel1Collapsed = true;
                            this.DefineInOtherAnbar.Visible = false;
                            this.DefineInOtherAnbar.Enabled = false;
                            this.GetProductCodeFromTextFile.Visible = false;
                            this.GetProductCodeFromTextFile.Enabled = false;
                            this.toolStripButton_Kitchen.Visible = false;
                            this.toolStripButton_Kitchen.Enabled = false;
                            this.PrintOfTicketDiscountList.Visible = false;
                            this.PrintOfTicketDiscountList.Enabled = false;
                            break;
                        // Tag code 12 drops GetProductCodeFromTextFile, the kitchen button and
                        // PrintOfTicketDiscountList, and shows price inquiry according to rights.
                        case "12":
                            this.GetProductCodeFromTextFile.Visible = false;
                            this.GetProductCodeFromTextFile.Enabled = false;
                            this.toolStripButton_Kitchen.Visible = false;
                            this.toolStripButton_Kitchen.Enabled = false;
                            // The parent item shows when the user holds any of the four inquiry
                            // rights or is a supervisor, and each sub-item follows its own right.
                            // For example, a user with only EstelamPriceK sees the parent and just
                            // EstelamPriceK.
                            this.EstelamPrice.Visible = (HomePage.CurrentUser_Data.EstelamPriceF == true || HomePage.CurrentUser_Data.EstelamPriceK == true || HomePage.CurrentUser_Data.EstelamPriceFCustomer == true || HomePage.CurrentUser_Data.EstelamPriceKCustomer == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.EstelamPriceF.Visible = (HomePage.CurrentUser_Data.EstelamPriceF == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.EstelamPriceK.Visible = (HomePage.CurrentUser_Data.EstelamPriceK == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.EstelamPriceFCustomer.Visible = (HomePage.CurrentUser_Data.EstelamPriceFCustomer == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.EstelamPriceKCustomer.Visible = (HomePage.CurrentUser_Data.EstelamPriceKCustomer == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.EstelamPriceF.Enabled = (HomePage.CurrentUser_Data.EstelamPriceF == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.EstelamPriceK.Enabled = (HomePage.CurrentUser_Data.EstelamPriceK == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.EstelamPriceFCustomer.Enabled = (HomePage.CurrentUser_Data.EstelamPriceFCustomer == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.EstelamPriceKCustomer.Enabled = (HomePage.CurrentUser_Data.EstelamPriceKCustomer == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.PrintOfTicketDiscountList.Visible = false;
                            this.PrintOfTicketDiscountList.Enabled = false;
                            break;
                        // Tag code 13 applies the same right-based inquiry rules as 12 without
                        // hiding anything else.
                        case "13":
                            this.EstelamPrice.Visible = (HomePage.CurrentUser_Data.EstelamPriceF == true || HomePage.CurrentUser_Data.EstelamPriceK == true || HomePage.CurrentUser_Data.EstelamPriceFCustomer == true || HomePage.CurrentUser_Data.EstelamPriceKCustomer == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.EstelamPriceF.Visible = (HomePage.CurrentUser_Data.EstelamPriceF == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.EstelamPriceK.Visible = (HomePage.CurrentUser_Data.EstelamPriceK == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.EstelamPriceFCustomer.Visible = (HomePage.CurrentUser_Data.EstelamPriceFCustomer == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.EstelamPriceKCustomer.Visible = (HomePage.CurrentUser_Data.EstelamPriceKCustomer == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.EstelamPriceF.Enabled = (HomePage.CurrentUser_Data.EstelamPriceF == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.EstelamPriceK.Enabled = (HomePage.CurrentUser_Data.EstelamPriceK == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.EstelamPriceFCustomer.Enabled = (HomePage.CurrentUser_Data.EstelamPriceFCustomer == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.EstelamPriceKCustomer.Enabled = (HomePage.CurrentUser_Data.EstelamPriceKCustomer == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            break;
                        // Tag code 20 hides the same set as 10 and 11 plus checkBox_PersoneliFood,
                        // but leaves the product menu panel as it is.
                        case "20":
                            this.EstelamPrice.Visible = false;
                            this.EstelamPrice.Enabled = false;
                            this.EstelamPriceF.Enabled = false;
                            this.EstelamPriceK.Enabled = false;
                            this.EstelamPriceFCustomer.Enabled = false;
                            this.EstelamPriceKCustomer.Enabled = false;
                            this.PrintBarcode.Visible = false;
                            this.PrintBarcode.Enabled = false;
                            this.PrintBarcodeListi.Visible = false;
                            this.PrintBarcodeListi.Enabled = false;
                            this.HavalehInOut.Visible = false;
                            this.HavalehInOut.Enabled = false;
                            this.SelectVaseteh.Visible = false;
                            this.SelectVaseteh.Enabled = false;
                            this.checkBox_Vaseteh.Visible = false;
                            this.comboBox_Vaseteh.Visible = false;
                            this.label_Porsant.Visible = false;
                            this.numericEditBox_Porsant.Visible = false;
                            this.checkBox_PersoneliFood.Visible = false;
                            this.DefineInOtherAnbar.Visible = false;
                            this.DefineInOtherAnbar.Enabled = false;
                            this.GetProductCodeFromTextFile.Visible = false;
                            this.GetProductCodeFromTextFile.Enabled = false;



                            this.toolStripButton_Kitchen.Visible = false;
                            this.toolStripButton_Kitchen.Enabled = false;
                            this.PrintOfTicketDiscountList.Visible = false;
                            this.PrintOfTicketDiscountList.Enabled = false;
                            break;
                        // Tag code 21 is like 20 but keeps the kitchen button.
                        case "21":
                            this.EstelamPrice.Visible = false;
                            this.EstelamPrice.Enabled = false;
                            this.EstelamPriceF.Enabled = false;
                            this.EstelamPriceK.Enabled = false;
                            this.EstelamPriceFCustomer.Enabled = false;
                            this.EstelamPriceKCustomer.Enabled = false;
                            this.PrintBarcode.Visible = false;
                            this.PrintBarcode.Enabled = false;
                            this.PrintBarcodeListi.Visible = false;
                            this.PrintBarcodeListi.Enabled = false;
                            this.HavalehInOut.Visible = false;
                            this.HavalehInOut.Enabled = false;
                            this.SelectVaseteh.Visible = false;
                            this.SelectVaseteh.Enabled = false;
                            this.checkBox_Vaseteh.Visible = false;
                            this.comboBox_Vaseteh.Visible = false;
                            this.label_Porsant.Visible = false;
                            this.numericEditBox_Porsant.Visible = false;
                            this.checkBox_PersoneliFood.Visible = false;
                            this.DefineInOtherAnbar.Visible = false;
                            this.DefineInOtherAnbar.Enabled = false;
                            this.GetProductCodeFromTextFile.Visible = false;
                            this.GetProductCodeFromTextFile.Enabled = false;

                            this.PrintOfTicketDiscountList.Visible = false;
                            this.PrintOfTicketDiscountList.Enabled = false;
                            break;
                        // Tag code 22 hides both barcode items, the text-file import, the kitchen
                        // button and PrintOfTicketDiscountList, and shows price inquiry according
                        // to rights, as for 12.
                        case "22":
                            this.PrintBarcode.Visible = false;
                            this.PrintBarcode.Enabled = false;
                            this.PrintBarcodeListi.Visible = false;
                            this.PrintBarcodeListi.Enabled = false;
                            this.GetProductCodeFromTextFile.Visible = false;
                            this.GetProductCodeFromTextFile.Enabled = false;
                            this.toolStripButton_Kitchen.Visible = false;
                            this.toolStripButton_Kitchen.Enabled = false;

                            this.EstelamPrice.Visible = (HomePage.CurrentUser_Data.EstelamPriceF == true || HomePage.CurrentUser_Data.EstelamPriceK == true || HomePage.CurrentUser_Data.EstelamPriceFCustomer == true || HomePage.CurrentUser_Data.EstelamPriceKCustomer == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.EstelamPriceF.Visible = (HomePage.CurrentUser_Data.EstelamPriceF == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.EstelamPriceK.Visible = (HomePage.CurrentUser_Data.EstelamPriceK == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.EstelamPriceFCustomer.Visible = (HomePage.CurrentUser_Data.EstelamPriceFCustomer == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.EstelamPriceKCustomer.Visible = (HomePage.CurrentUser_Data.EstelamPriceKCustomer == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.EstelamPriceF.Enabled = (HomePage.CurrentUser_Data.EstelamPriceF == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.EstelamPriceK.Enabled = (HomePage.CurrentUser_Data.EstelamPriceK == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.EstelamPriceFCustomer.Enabled = (HomePage.CurrentUser_Data.EstelamPriceFCustomer == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.EstelamPriceKCustomer.Enabled = (HomePage.CurrentUser_Data.EstelamPriceKCustomer == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.PrintOfTicketDiscountList.Visible = false;
                            this.PrintOfTicketDiscountList.Enabled = false;
                            break;
                        // Tag codes 23, 19 and 29 only apply the right-based inquiry rules.
                        case "23":
                        case "19":
                        case "29":
                            this.EstelamPrice.Visible = (HomePage.CurrentUser_Data.EstelamPriceF == true || HomePage.CurrentUser_Data.EstelamPriceK == true || HomePage.CurrentUser_Data.EstelamPriceFCustomer == true || HomePage.CurrentUser_Data.EstelamPriceKCustomer == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.EstelamPriceF.Visible = (HomePage.CurrentUser_Data.EstelamPriceF == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.EstelamPriceK.Visible = (HomePage.CurrentUser_Data.EstelamPriceK == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.EstelamPriceFCustomer.Visible = (HomePage.CurrentUser_Data.EstelamPriceFCustomer == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.EstelamPriceKCustomer.Visible = (HomePage.CurrentUser_Data.EstelamPriceKCustomer == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.EstelamPriceF.Enabled = (HomePage.CurrentUser_Data.EstelamPriceF == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.EstelamPriceK.Enabled = (HomePage.CurrentUser_Data.EstelamPriceK == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.EstelamPriceFCustomer.Enabled = (HomePage.CurrentUser_Data.EstelamPriceFCustomer == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            this.EstelamPriceKCustomer.Enabled = (HomePage.CurrentUser_Data.EstelamPriceKCustomer == true || HomePage.CurrentUser_Data.SuperVisor == true);
                            break;
                    }
                }

                // With "<= 0", a "bon" found at index 0 of the lowered kit string is treated as
                // absent, which matches the "> 0" test used earlier.
                if (mych != 'S' || SplashForm._Kit.ToLower().IndexOf("bon") <= 0)
                {
                    // Only type S with the bon module keeps the transfer button, the use check box
                    // and the amount box.
                    this.button_EnteghlVajhBon.Visible = false;
                    this.button_EnteghlVajhBon.Enabled = false;
                    this.checkBox_UseBon.Visible = false;
                    this.numericEditBox_Bon.Visible = false;
                    // The value is set to 0 when the feature is off, so the hidden box never holds
                    // a non-zero amount.
                    this.numericEditBox_Bon.Value = 0;
                    this.numericEditBox_Bon.Enabled = false;
                }

                // This runs after the collapse at the menu setting and after the collapse for tag
                // codes 10 and 11, so it can re-expand the product menu panel. It only opens it
                // when the menu setting is on and "menu" is found past index 0 of _Kit.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice") == true && SplashForm._Kit.IndexOf("menu") > 0)
                {
                    this.splitContainer1.Panel1Collapsed = false;
                }

                // checkBox_Mhazineh is shown only here, for F and Y with the mhaz module, and
                // nothing in this method hides it.
                if (SplashForm._Kit.IndexOf("mhaz") >= 0)
                {
                    if (mych == 'F' || mych == 'Y')
                    {
                        this.checkBox_Mhazineh.Visible = true;
                    }
                }


                // UOM2Value needs the dovahedi module and is hidden on D, R and S even when the
                // module is present.
                if (SplashForm._Kit.IndexOf("dovahedi") < 0)
                {
                    this.gridEX1.RootTable.Columns["UOM2Value"].Visible = false;
                }
                else
                {
                    switch (mych)
                    {
                        case 'D':
                        case 'R':
                        case 'S':
                            this.gridEX1.RootTable.Columns["UOM2Value"].Visible = false;
                            break;
                    }
                }

                // The delivery and courier options exist only on speed and restaurant types.
                switch (mych)
                {
                    // Types with no case here, such as S, D and R, keep the designer visibility of
                    // these controls.
                    case 'A':
                    case 'B':
                    case 'F':
                    case 'K':
                    case 'P':
                    case 'Q':
                    case 'X':
                    case 'Y':
                    case 'Z':
                        this.checkBox_BiroonBar.Visible = false;
                        this.checkBox_Peik.Visible = false;
                        this.comboBox_Peik.Visible = false;
                        this.comboBox_Peik.Enabled = false;
                        break;
                }

                // With a distribution module, focus starts in the customer code box rather than in
                // the grid.
                if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                {
                    // This is the last focus change in the handler, so it takes over from the grid
                    // focus given in the customer step.
                    this.textBox_CustomerCode.Select();
                }


                if (mych == 'K' || mych == 'Y')
                {
                    // Placed late so that, for a user without supervisor rights who has the
                    // hide-price right, price and total columns stay hidden whatever the earlier
                    // settings showed.
                    if (HomePage.CurrentUser_Data.SuperVisor == false && HomePage.CurrentUser_Data.DontShowPriceInKharidInvoice == true)
                    {
                        this.gridEX1.RootTable.Columns["Price"].Visible = false;
                        this.gridEX1.RootTable.Columns["SubTotalPrice"].Visible = false;
                        this.gridEX1.RootTable.Columns["DiscountPercent"].Visible = false;
                        this.gridEX1.RootTable.Columns["DiscountValue"].Visible = false;
                        this.gridEX1.RootTable.Columns["TotalBeforMaliatAvarez"].Visible = false;
                        this.gridEX1.RootTable.Columns["Maliat"].Visible = false;
                        this.gridEX1.RootTable.Columns["Avarez"].Visible = false;
                        this.gridEX1.RootTable.Columns["TotalPrice"].Visible = false;
                        this.gridEX1.RootTable.Columns["PhiTamamShodehAfterMaliatAvarez"].Visible = false;
                    }
                }

                if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                {
                    // Empty stored captions fall back to the default wording for length and width.
                    string strToolCaption = m_SoftwareSettingDA.GetStringByName("ToolCaptionValue");
                    if (strToolCaption == "")
                    {
                        strToolCaption = "طول";
                    }
                    this.gridEX1.RootTable.Columns["Tool"].Caption = strToolCaption;

                    string strArzCaption = m_SoftwareSettingDA.GetStringByName("ArzCaptionValue");
                    if (strArzCaption == "")
                    {
                        strArzCaption = "عرض";
                    }
                    this.gridEX1.RootTable.Columns["Arz"].Caption = strArzCaption;
                }

                // The same hiding applies to sales and purchase-return invoices under the
                // sales-price right.
                if (mych == 'F' || mych == 'X')
                {
                    if (HomePage.CurrentUser_Data.SuperVisor == false && HomePage.CurrentUser_Data.DontShowPriceInForoshInvoice == true)
                    {
                        this.gridEX1.RootTable.Columns["Price"].Visible = false;
                        this.gridEX1.RootTable.Columns["SubTotalPrice"].Visible = false;
                        this.gridEX1.RootTable.Columns["DiscountPercent"].Visible = false;
                        this.gridEX1.RootTable.Columns["DiscountValue"].Visible = false;
                        this.gridEX1.RootTable.Columns["TotalBeforMaliatAvarez"].Visible = false;
                        this.gridEX1.RootTable.Columns["Maliat"].Visible = false;
                        this.gridEX1.RootTable.Columns["Avarez"].Visible = false;
                        this.gridEX1.RootTable.Columns["TotalPrice"].Visible = false;
                        this.gridEX1.RootTable.Columns["PhiTamamShodehAfterMaliatAvarez"].Visible = false;
                    }
                }





                if (mych == 'S' || mych == 'D' || mych == 'R')
                {
                    bool bTakhfifKolli = HomePage.CurrentUser_Data.TakhfifKolli;
                    // Users with the invoice-wide discount right get the discount fields locked on
                    // speed and restaurant types.
                    this.textBox_DiscountDarsad.Enabled = !bTakhfifKolli;
                    // The percent box and the amount box follow the same flag. Other types leave
                    // them as the designer set them.
                    this.numericEditBox_Discount.Enabled = !bTakhfifKolli;
                }
        }
    }
}
