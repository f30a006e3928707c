/*
 * Builds a printable receipt and shows it in a Crystal report viewer, either for an accounting
 * voucher (AutomaliFormDATA with SanadDATA) or for an invoice payment (InvoiceData). Each data
 * constructor creates a ResidMali_Report and applies this machine's stored paper size and fixed
 * margins. It then binds the given Resid_DataSet, fills the report parameters, hides or moves
 * layout objects, and last assigns the report to the viewer. The report and the counterparty
 * customer are kept in fields so the e-mail button can export that same report to PDF and address
 * it, and the close handler can release it. The Load handler then tunes the viewer and hides the
 * e-mail and export buttons for some HomePage.TAG_CODE values.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI.Forms.DataSet;
using System.Printing;
using CrystalDecisions.Shared;
using Telbelor.WinUI.Forms.ReportsForm;
using CrystalDecisions.CrystalReports.Engine;
using System.Net;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class ResidPrintFormCrystal : Form
    {
        /// <summary>
        /// Voucher data from the first data constructor. Its SanadType chooses the receipt wording,
        /// and its amounts fill the value parameters.
        /// </summary>
        private AutomaliFormDATA myData;
        private Telbelor.DA.BanksDA m_BankDA;
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private Telbelor.DA.SetupNetDA m_SetupNetDA;
        private Telbelor.DA.CommonDA m_CommonDA;
        private Telbelor.DA.UserDA m_UserDA;

        /// <summary>
        /// Per-machine settings store, read with the local host name as key to get the default
        /// printer and paper names.
        /// </summary>
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Counterparty whose Email the e-mail button uses. Both data constructors assign it, from
        /// the voucher's or the invoice's customer.
        /// </summary>
        CustomerData _customer;
        /// <summary>
        /// Report built in a data constructor and used by the viewer, by the PDF export in
        /// button_Email_Click and by the disposal in the FormClosed handler.
        /// </summary>
        private Telbelor.WinUI.Forms.ReportsForm.ResidMali_Report rpt1;

        /// <summary>
        /// Only creates the controls and assigns neither rpt1 nor _customer. The e-mail and close
        /// handlers read both, so those fields hold values only when one of the two data
        /// constructors is used.
        /// </summary>
        public ResidPrintFormCrystal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Voucher receipt. The steps run in this order: create the report, set up printing, bind
        /// data, set the common parameters, optionally collapse the check area, hide the balance
        /// objects by default, write the SanadType wording, and set Mandeh last, because only some
        /// cases compute it.
        /// </summary>
        public ResidPrintFormCrystal(AutomaliFormDATA myFormData, SanadDATA Sanad_Data, Resid_DataSet ds)
        {
            InitializeComponent();
            myData = myFormData;
            m_BankDA = new BanksDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SetupNetDA = new SetupNetDA();
            m_CommonDA = new CommonDA();
            m_UserDA = new UserDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            // Default counterparty. Cases 4, 5, 6 and 12 below assign the same value again.
            _customer = myData.theCustomer;

            rpt1 =
               new Telbelor.WinUI.Forms.ReportsForm.ResidMali_Report();

            // The layout objects used below are looked up by name inside these three sections, so
            // renaming a section or object in the report design makes those lookups fail at run
            // time.
            Section SectionH = rpt1.ReportDefinition.Sections["Section2"];
            Section SectionFB = rpt1.ReportDefinition.Sections["Section3"];
            Section SectionN = rpt1.ReportDefinition.Sections["Section4"];


            // The PrintDocument is used only to reach the named printer's list of paper sizes;
            // nothing is printed through it.
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();

            // The host name is trimmed and lowercased so both per-machine lookups use the same
            // key; e.g. " PC-01 " becomes "pc-01".
            pd.PrinterSettings.PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");

            // This paper name is compared as an exact string with each printer paper's PaperName
            // in the loop below.
            string DefaultPaperSize = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");


            PageMargins pgMarg;
            pgMarg = new PageMargins();

            // The same margin goes on all four sides and is applied before the paper size is
            // chosen.
            pgMarg.topMargin = 275;
            pgMarg.rightMargin = 275;
            pgMarg.leftMargin = 275;
            pgMarg.bottomMargin = 275;

            rpt1.PrintOptions.ApplyPageMargins(pgMarg);

            // If no paper of the chosen printer has exactly this name, the loop ends without a
            // match and the report keeps the paper size it already had.
            for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind;
                if (pd.PrinterSettings.PaperSizes[i].PaperName == DefaultPaperSize)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size.
                    rawKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                    rpt1.PrintOptions.PaperSize = (PaperSize)rawKind;
                    break;

                }
            }

            // Paper source is set to automatic and orientation to portrait, whichever paper was
            // matched.
            rpt1.PrintOptions.PaperSource = PaperSource.Auto;
            rpt1.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            double w = rpt1.PrintOptions.PageContentWidth;


            // Data is bound before the parameters are set. Every parameter name used below must
            // exist in the report definition.
            rpt1.SetDataSource(ds);
            string Tempstring = "";
            // The voucher number is the first number alone, or "first/second" when the second is
            // positive; e.g. 125 and 3 give "125/3", while 125 and 0 give "125".
            Tempstring = "" + Sanad_Data.SanadNumber1.ToString();
            if (Sanad_Data.SanadNumber2 > 0)
            {
                Tempstring += "/" + Sanad_Data.SanadNumber2.ToString();
            }
            rpt1.SetParameterValue("SanadNumber", Tempstring);
            // The voucher date goes through m_CommonDA.MiladiToShamsi before display. Time and
            // comment pass unchanged.
            rpt1.SetParameterValue("SanadDate", m_CommonDA.MiladiToShamsi(Sanad_Data.SanadDate));
            rpt1.SetParameterValue("SanadTime", Sanad_Data.SanadTime);
            // The user name comes from a lookup of the voucher's UserId, which is one more data
            // access during construction.
            rpt1.SetParameterValue("UserName", m_UserDA.GetById(Sanad_Data.UserId).UserName);
            rpt1.SetParameterValue("Comment", Sanad_Data.Comment);
            rpt1.SetParameterValue("MyspecShow", m_SoftwareSettingDA.GetBoolByName("InsertMySpecInMali"));
            // IsFromInvoice is false here and true in the invoice constructor, so the report can
            // tell the two kinds apart. The next line writes Text11 directly as the UnitMali
            // setting plus a fixed phrase that differs from the one the invoice constructor
            // appends.
            rpt1.SetParameterValue("IsFromInvoice", false);
            ((TextObject)SectionH.ReportObjects["Text11"]).Text = m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بصورت تخفیف";

            // Bon, MNaghd and MCart are passed through from myData unchanged.
            rpt1.SetParameterValue("BonValue", myData.Bon);
            rpt1.SetParameterValue("NaghdValue", myData.MNaghd);

            rpt1.SetParameterValue("CartValue", myData.MCart);
            // The two check amounts are summed into one CheckValue. The same sum decides below
            // whether the check list is shown.
            rpt1.SetParameterValue("CheckValue", myData.MCheck + myData.CheckKharji);
            rpt1.SetParameterValue("TakhfifValue", myData.MDiscount);
            // Voucher receipts pass 0 as EzafatValue, whereas the invoice constructor passes
            // TotalCharge.
            rpt1.SetParameterValue("EzafatValue", 0);

            // With no check amount the check list is turned off even if myData asked for it. The
            // changed flag also drives the layout collapse further down.
            if (myData.MCheck + myData.CheckKharji == 0)
            {
                myData.PhiOrCheckNumber = false;
            }
            // PhiOrCheckNumber, possibly cleared just above, feeds this parameter and the collapse
            // check at the later if.
            rpt1.SetParameterValue("CheckListShow", myData.PhiOrCheckNumber);
            // Company details and signature captions and texts are read from software settings by
            // name and passed on as they are.
            rpt1.SetParameterValue("MyName", m_SoftwareSettingDA.GetStringByName("MyName"));
            rpt1.SetParameterValue("MyAliasName", m_SoftwareSettingDA.GetStringByName("MyAliasName"));
            rpt1.SetParameterValue("MyTel", m_SoftwareSettingDA.GetStringByName("MyTel"));
            rpt1.SetParameterValue("MyFax", m_SoftwareSettingDA.GetStringByName("MyFax"));
            rpt1.SetParameterValue("MyAddress", m_SoftwareSettingDA.GetStringByName("MyAddress"));
            rpt1.SetParameterValue("ModirAmelCaption", m_SoftwareSettingDA.GetStringByName("ModirAmelCaption"));
            rpt1.SetParameterValue("ModirAmelText", m_SoftwareSettingDA.GetStringByName("ModirAmelText"));
            rpt1.SetParameterValue("ModirMaliCaption", m_SoftwareSettingDA.GetStringByName("ModirMaliCaption"));
            rpt1.SetParameterValue("ModirMaliText", m_SoftwareSettingDA.GetStringByName("ModirMaliText"));
            rpt1.SetParameterValue("TanzimKonandeCaption", m_SoftwareSettingDA.GetStringByName("TanzimKonandeCaption"));
            rpt1.SetParameterValue("TanzimKonandeText", m_SoftwareSettingDA.GetStringByName("TanzimKonandeText"));

            // Collapses the check area. It hides the title box, the detail box, seven top lines
            // and the horizontal detail line, then pulls the affected objects up to the bottom
            // edge of boxMid.
            if (myData.PhiOrCheckNumber == false)
            {
                // boxMid is only read, as the reference bottom edge, and stays visible.
                BoxObject boxMid = SectionH.ReportObjects["Box1"] as BoxObject;

                BoxObject CheckTitleBox = SectionH.ReportObjects["Box_CheckTitle"] as BoxObject;
                CheckTitleBox.ObjectFormat.EnableSuppress = true;

                BoxObject BoxDetail = SectionFB.ReportObjects["BoxDetail"] as BoxObject;
                BoxDetail.ObjectFormat.EnableSuppress = true;

                LineObject MyLine1 = SectionH.ReportObjects["LineTop1"] as LineObject;
                MyLine1.ObjectFormat.EnableSuppress = true;

                LineObject MyLine2 = SectionH.ReportObjects["LineTop2"] as LineObject;
                MyLine2.ObjectFormat.EnableSuppress = true;

                LineObject MyLine3 = SectionH.ReportObjects["LineTop3"] as LineObject;
                MyLine3.ObjectFormat.EnableSuppress = true;

                LineObject MyLine4 = SectionH.ReportObjects["LineTop4"] as LineObject;
                MyLine4.ObjectFormat.EnableSuppress = true;

                LineObject MyLine5 = SectionH.ReportObjects["LineTop5"] as LineObject;
                MyLine5.ObjectFormat.EnableSuppress = true;

                LineObject MyLine6 = SectionH.ReportObjects["LineTop6"] as LineObject;
                MyLine6.ObjectFormat.EnableSuppress = true;

                LineObject MyLine7 = SectionH.ReportObjects["LineTop7"] as LineObject;
                MyLine7.ObjectFormat.EnableSuppress = true;

                LineObject HorDetail = SectionFB.ReportObjects["Line_HorDetail"] as LineObject;
                HorDetail.ObjectFormat.EnableSuppress = true;

                // BoxDetail is moved to start 10 units above the bottom of boxMid.
                BoxDetail.Top = boxMid.Bottom - 10;
                // CheckTitleBox.Bottom must change before the seven lines copy it, so the lines
                // also end at the bottom of boxMid.
                CheckTitleBox.Bottom = boxMid.Bottom;
                MyLine1.Bottom = CheckTitleBox.Bottom;
                MyLine2.Bottom = CheckTitleBox.Bottom;
                MyLine3.Bottom = CheckTitleBox.Bottom;
                MyLine4.Bottom = CheckTitleBox.Bottom;
                MyLine5.Bottom = CheckTitleBox.Bottom;
                MyLine6.Bottom = CheckTitleBox.Bottom;
                MyLine7.Bottom = CheckTitleBox.Bottom;

                // This uses CheckTitleBox.Bottom after it was moved, so the height changes by the
                // box's new Bottom minus its Top.
                SectionH.Height = SectionH.Height - (CheckTitleBox.Top - CheckTitleBox.Bottom);
            }


            // This setting decides whether the balance-related objects appear. In this constructor
            // only the customer cases 4 and 5 apply it.
            bool ShowMandehInResid = m_SoftwareSettingDA.GetBoolByName("ShowMandehInResid");
            TextObject TextObject1;
            // Of the five objects, two are field objects and three are text objects; all are in
            // the third section fetched above.
            TextObject1 = (TextObject)SectionN.ReportObjects["Text1_JamAzGhabl"] as TextObject;
            TextObject TextObject1_1;
            TextObject1_1 = (TextObject)SectionN.ReportObjects["Text2_JamAzGhabl"] as TextObject;
            TextObject TextObject1_2;
            TextObject1_2 = (TextObject)SectionN.ReportObjects["Text3_JamFeli"] as TextObject;
            FieldObject TextObject1_3;
            TextObject1_3 = (FieldObject)SectionN.ReportObjects["BedBesMandehText1"] as FieldObject;
            FieldObject TextObject1_4;
            TextObject1_4 = (FieldObject)SectionN.ReportObjects["ABSMandeh1"] as FieldObject;

            // They are hidden by default, so every SanadType other than 4 and 5 prints no balance.
            TextObject1.ObjectFormat.EnableSuppress = true;
            TextObject1_1.ObjectFormat.EnableSuppress = true;
            TextObject1_2.ObjectFormat.EnableSuppress = true;
            TextObject1_3.ObjectFormat.EnableSuppress = true;
            TextObject1_4.ObjectFormat.EnableSuppress = true;

            CustomerDA m_cusomterDA = new CustomerDA();
            // Stays 0 unless case 4 or 5 reads the customer's balance. It is passed to the report
            // after the switch in every case.
            decimal Mandeh = 0;

            string Str = "";
            // Each SanadType builds a TextValue1 phrase naming source and destination, and a
            // TextValue2 closing phrase. Bank accounts add the bank name, a label chosen by
            // Jari_Hasaneh and the account number. Types with no customer hide the e-mail button.
            // A type outside 1 to 12 sets neither text parameter.
            switch (myData.SanadType)
            {
                // Both the from-account and the to-account are spelled out, each labelled by its
                // own Jari_Hasaneh flag.
                case 1: //Bank-Bank

                    Str = "از بانك ";
                    Str += myData.theFromBankAccount.theBank.BankName + " ";
                    if (myData.theFromBankAccount.Jari_Hasaneh)
                    {
                        Str += "جاري ";
                    }
                    else
                    {
                        Str += "پس انداز ";
                    }
                    Str += myData.theFromBankAccount.AccountNumber + " ";
                    Str += "به بانك ";
                    Str += myData.theToBankAccount.theBank.BankName + " ";
                    if (myData.theToBankAccount.Jari_Hasaneh)
                    {
                        Str += "جاري ";
                    }
                    else
                    {
                        Str += "پس انداز ";
                    }
                    Str += myData.theToBankAccount.AccountNumber;


                    rpt1.SetParameterValue("TextValue1", Str);

                    Str = "";
                    Str = "به شرح زير واريز شد .";
                    rpt1.SetParameterValue("TextValue2", Str);
                    button_Email.Visible = false;
                    break;
                // The single account named here is read from theFromBankAccount.
                case 2: //Sanadogh-Bank
                    Str = "از صندوق به بانك ";
                    Str += myData.theFromBankAccount.theBank.BankName + " ";
                    if (myData.theFromBankAccount.Jari_Hasaneh)
                    {
                        Str += "جاري ";
                    }
                    else
                    {
                        Str += "پس انداز ";
                    }
                    Str += myData.theFromBankAccount.AccountNumber;

                    rpt1.SetParameterValue("TextValue1", Str);

                    Str = "";
                    Str = "به شرح زير واريز شد .";
                    rpt1.SetParameterValue("TextValue2", Str);
                    button_Email.Visible = false;
                    break;
                // The wording ends with the destination word and no further name. The e-mail
                // button is hidden.
                case 3: //Bank-Sandogh
                    Str = "از بانك ";
                    Str += myData.theFromBankAccount.theBank.BankName + " ";
                    if (myData.theFromBankAccount.Jari_Hasaneh)
                    {
                        Str += "جاري ";
                    }
                    else
                    {
                        Str += "پس انداز ";
                    }
                    Str += myData.theFromBankAccount.AccountNumber + " ";
                    Str += "به صندوق ";

                    rpt1.SetParameterValue("TextValue1", Str);

                    Str = "";
                    Str = "به شرح زير واريز شد .";
                    rpt1.SetParameterValue("TextValue2", Str);
                    button_Email.Visible = false;
                    break;
                // For a customer receipt, the balance objects follow ShowMandehInResid and Mandeh
                // is read for myData.CustomerId. The customer title setting goes between the fixed
                // lead word and the full name.
                case 4: //Customer-Sandogh
                    TextObject1.ObjectFormat.EnableSuppress = !ShowMandehInResid;
                    TextObject1_1.ObjectFormat.EnableSuppress = !ShowMandehInResid;
                    TextObject1_2.ObjectFormat.EnableSuppress = !ShowMandehInResid;
                    TextObject1_3.ObjectFormat.EnableSuppress = !ShowMandehInResid;
                    TextObject1_4.ObjectFormat.EnableSuppress = !ShowMandehInResid;

                    Str = "از ";
                    Str += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                    Str += " ";
                    Str += myData.theCustomer.FirstName + " " + myData.theCustomer.LastName;

                    rpt1.SetParameterValue("TextValue1", Str);
                    Str = "";
                    Str = "به شرح زير دريافت شد .";
                    rpt1.SetParameterValue("TextValue2", Str);
                    Mandeh = m_cusomterDA.RetMandehHesab(myData.CustomerId);

                    _customer = myData.theCustomer;
                    break;
                // Same as case 4 but with the opposite lead word and a different closing phrase;
                // the balance handling is identical.
                case 5: //Sanadogh-Customer
                    TextObject1.ObjectFormat.EnableSuppress = !ShowMandehInResid;
                    TextObject1_1.ObjectFormat.EnableSuppress = !ShowMandehInResid;
                    TextObject1_2.ObjectFormat.EnableSuppress = !ShowMandehInResid;
                    TextObject1_3.ObjectFormat.EnableSuppress = !ShowMandehInResid;
                    TextObject1_4.ObjectFormat.EnableSuppress = !ShowMandehInResid;
                    Str = "به ";
                    Str += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                    Str += " ";
                    Str += myData.theCustomer.FirstName + " " + myData.theCustomer.LastName;

                    rpt1.SetParameterValue("TextValue1", Str);
                    Str = "";
                    Str = "به شرح زير پرداخت شد .";
                    rpt1.SetParameterValue("TextValue2", Str);
                    Mandeh = m_cusomterDA.RetMandehHesab(myData.CustomerId);

                    _customer = myData.theCustomer;
                    break;
                // The e-mail button stays visible here. No balance is read, so Mandeh stays 0 and
                // the balance objects stay hidden.
                case 6: //Customer-Bank
                    Str = "از ";
                    Str += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                    Str += " ";
                    Str += myData.theCustomer.FirstName + " " + myData.theCustomer.LastName;

                    rpt1.SetParameterValue("TextValue1", Str);

                    Str = "";
                    Str = "طي حواله دريافت و به بانك ";
                    Str += myData.theToBankAccount.theBank.BankName + " ";
                    if (myData.theToBankAccount.Jari_Hasaneh)
                    {
                        Str += "جاري ";
                    }
                    else
                    {
                        Str += "پس انداز ";
                    }
                    Str += myData.theToBankAccount.AccountNumber + " ";
                    Str += "واريز گرديد . ";
                    rpt1.SetParameterValue("TextValue2", Str);
                    _customer = myData.theCustomer;
                    break;
                // Cases 7 to 9 name only theFromSarfasl and hide the e-mail button; they differ in
                // lead word and closing phrase.
                case 7: //Sarfasl-Sandogh
                    Str = "بابت  ";
                    Str += myData.theFromSarfasl.SarfaslName;

                    rpt1.SetParameterValue("TextValue1", Str);

                    Str = "";
                    Str = "به شرح زير پرداخت شد .";
                    rpt1.SetParameterValue("TextValue2", Str);
                    button_Email.Visible = false;
                    break;
                case 8: //sandogh-Sarfasl
                    Str = "بابت  ";
                    Str += myData.theFromSarfasl.SarfaslName;

                    rpt1.SetParameterValue("TextValue1", Str);

                    Str = "";
                    Str = "به شرح زير دريافت شد .";
                    rpt1.SetParameterValue("TextValue2", Str);
                    button_Email.Visible = false;
                    break;
                case 9: //sandogh-VajhMasraf
                    Str = "توسط ";
                    Str += myData.theFromSarfasl.SarfaslName;

                    rpt1.SetParameterValue("TextValue1", Str);

                    Str = "";
                    Str = "به شرح زير برداشت شد .";
                    rpt1.SetParameterValue("TextValue2", Str);
                    button_Email.Visible = false;
                    break;
                // Names the source bank account and then theToSarfasl.
                case 10: //Bank-Sarfasl
                    Str = "از بانك ";
                    Str += myData.theFromBankAccount.theBank.BankName + " ";
                    if (myData.theFromBankAccount.Jari_Hasaneh)
                    {
                        Str += "جاري ";
                    }
                    else
                    {
                        Str += "پس انداز ";
                    }
                    Str += myData.theFromBankAccount.AccountNumber + " ";
                    Str += "بابت ";
                    Str += myData.theToSarfasl.SarfaslName;

                    rpt1.SetParameterValue("TextValue1", Str);
                    Str = "";
                    Str = "به شرح زير پرداخت شد .";
                    rpt1.SetParameterValue("TextValue2", Str);
                    button_Email.Visible = false;
                    break;
                // Joins the customer title setting with the name of theToSarfasl, not a customer
                // name. The e-mail button is hidden.
                case 11: //sandogh-Sarfasl
                    Str = "از ";

                    Str += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                    Str += " ";
                    Str += myData.theToSarfasl.SarfaslName;

                    rpt1.SetParameterValue("TextValue1", Str);
                    Str = "";
                    Str = "به شرح زير سرمايه گذاري شد .";
                    rpt1.SetParameterValue("TextValue2", Str);
                    button_Email.Visible = false;
                    break;
                // Like case 6, this keeps the e-mail button and reads no balance.
                case 12: //Bank-Customer
                    Str = "از بانك ";
                    Str += myData.theFromBankAccount.theBank.BankName + " ";
                    if (myData.theFromBankAccount.Jari_Hasaneh)
                    {
                        Str += "جاري ";
                    }
                    else
                    {
                        Str += "پس انداز ";
                    }
                    Str += myData.theFromBankAccount.AccountNumber + " ";
                    Str += "به ";
                    Str += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                    Str += " ";
                    Str += myData.theCustomer.FirstName + " " + myData.theCustomer.LastName;

                    rpt1.SetParameterValue("TextValue1", Str);
                    Str = "";
                    Str = "به شرح زير حواله شد .";
                    rpt1.SetParameterValue("TextValue2", Str);
                    _customer = myData.theCustomer;
                    break;
            }

            // Set after the switch so every SanadType passes a value, which is 0 for those that
            // read no balance.
            rpt1.SetParameterValue("Mandeh", Mandeh);

            // Assigned last, after all parameters and layout changes are in place.
            crystalReportViewer1.ReportSource = rpt1;
        }

        /// <summary>
        /// Invoice receipt. It repeats the print setup, common parameters and check-area collapse
        /// of the voucher constructor. Amounts come from the invoice and wording from InvoiceType.
        /// The customer balance is always read, and the balance objects show only when
        /// ShowMandehInResid is true.
        /// </summary>
        public ResidPrintFormCrystal(InvoiceData myInvoice, SanadDATA Sanad_Data, Resid_DataSet ds, bool ChecklistShow)
        {
            InitializeComponent();

            // The customer is taken from the invoice first, for the e-mail button.
            _customer = myInvoice.theCustomer;
            m_BankDA = new BanksDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SetupNetDA = new SetupNetDA();

            m_CommonDA = new CommonDA();
            m_UserDA = new UserDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            rpt1 =
                new Telbelor.WinUI.Forms.ReportsForm.ResidMali_Report();

            Section SectionH = rpt1.ReportDefinition.Sections["Section2"];
            Section SectionFB = rpt1.ReportDefinition.Sections["Section3"];
            Section SectionN = rpt1.ReportDefinition.Sections["Section4"];


            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();

            pd.PrinterSettings.PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            string DefaultPaperSize = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");



            PageMargins pgMarg;
            pgMarg = new PageMargins();

            pgMarg.topMargin = 275;
            pgMarg.rightMargin = 275;
            pgMarg.leftMargin = 275;
            pgMarg.bottomMargin = 275;

            rpt1.PrintOptions.ApplyPageMargins(pgMarg);

            // Same paper-size lookup as in the voucher constructor. The matched paper's raw
            // kind (RawKind) is cast straight to the Crystal paper size.
            for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind;
                if (pd.PrinterSettings.PaperSizes[i].PaperName == DefaultPaperSize)
                {
                    rawKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                    rpt1.PrintOptions.PaperSize = (PaperSize)rawKind;
                    break;
                }
            }

            rpt1.PrintOptions.PaperSource = PaperSource.Auto;
            rpt1.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            double w = rpt1.PrintOptions.PageContentWidth;


            rpt1.SetDataSource(ds);
            string Tempstring = "";
            // Number, date, time and comment come from the invoice's own theSanad, not from the
            // Sanad_Data argument; e.g. 40 and 2 give "40/2".
            Tempstring = "" + myInvoice.theSanad.SanadNumber1.ToString();
            if (myInvoice.theSanad.SanadNumber2 > 0)
            {
                Tempstring += "/" + myInvoice.theSanad.SanadNumber2.ToString();
            }
            rpt1.SetParameterValue("SanadNumber", Tempstring);
            rpt1.SetParameterValue("SanadDate", m_CommonDA.MiladiToShamsi(myInvoice.theSanad.SanadDate));
            rpt1.SetParameterValue("SanadTime", myInvoice.theSanad.SanadTime);
            // The user comes from the invoice's UserId.
            rpt1.SetParameterValue("UserName", m_UserDA.GetById(myInvoice.UserId).UserName);
            rpt1.SetParameterValue("Comment", myInvoice.theSanad.Comment);
            rpt1.SetParameterValue("MyspecShow", m_SoftwareSettingDA.GetBoolByName("InsertMySpecInMali"));
            // Marks the receipt as invoice-based. The next line gives Text11 a different fixed
            // suffix than the voucher constructor uses.
            rpt1.SetParameterValue("IsFromInvoice", true);
            ((TextObject)SectionH.ReportObjects["Text11"]).Text = m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بصورت کسورات";

            rpt1.SetParameterValue("BonValue", myInvoice.Bon);
            rpt1.SetParameterValue("NaghdValue", myInvoice.FNaghd);
            rpt1.SetParameterValue("CartValue", myInvoice.FCart);
            // The two invoice check amounts are summed the same way as in the voucher receipt.
            rpt1.SetParameterValue("CheckValue", myInvoice.FCheck + myInvoice.FCheckKharji);
            rpt1.SetParameterValue("TakhfifValue", myInvoice.TotalDiscount);
            // Invoice receipts pass TotalDiscount as the discount and TotalCharge as the
            // additions.
            rpt1.SetParameterValue("EzafatValue", myInvoice.TotalCharge);


            // Only the local ChecklistShow is cleared. The caller's value is unaffected because a
            // bool argument is passed by value.
            if ((myInvoice.FCheck + myInvoice.FCheckKharji) == 0)
            {
                ChecklistShow = false;
            }

            // ChecklistShow, possibly cleared above, feeds both this parameter and the collapse
            // check that follows.
            rpt1.SetParameterValue("CheckListShow", ChecklistShow);

            rpt1.SetParameterValue("MyName", m_SoftwareSettingDA.GetStringByName("MyName"));
            rpt1.SetParameterValue("MyAliasName", m_SoftwareSettingDA.GetStringByName("MyAliasName"));
            rpt1.SetParameterValue("MyTel", m_SoftwareSettingDA.GetStringByName("MyTel"));
            rpt1.SetParameterValue("MyFax", m_SoftwareSettingDA.GetStringByName("MyFax"));
            rpt1.SetParameterValue("MyAddress", m_SoftwareSettingDA.GetStringByName("MyAddress"));
            rpt1.SetParameterValue("ModirAmelCaption", m_SoftwareSettingDA.GetStringByName("ModirAmelCaption"));
            rpt1.SetParameterValue("ModirAmelText", m_SoftwareSettingDA.GetStringByName("ModirAmelText"));
            rpt1.SetParameterValue("ModirMaliCaption", m_SoftwareSettingDA.GetStringByName("ModirMaliCaption"));
            rpt1.SetParameterValue("ModirMaliText", m_SoftwareSettingDA.GetStringByName("ModirMaliText"));
            rpt1.SetParameterValue("TanzimKonandeCaption", m_SoftwareSettingDA.GetStringByName("TanzimKonandeCaption"));
            rpt1.SetParameterValue("TanzimKonandeText", m_SoftwareSettingDA.GetStringByName("TanzimKonandeText"));

            // Collapses the check area the same way as the voucher constructor, but driven by
            // ChecklistShow.
            if (ChecklistShow == false)
            {
                BoxObject boxMid = SectionH.ReportObjects["Box1"] as BoxObject;

                BoxObject CheckTitleBox = SectionH.ReportObjects["Box_CheckTitle"] as BoxObject;
                CheckTitleBox.ObjectFormat.EnableSuppress = true;

                BoxObject BoxDetail = SectionFB.ReportObjects["BoxDetail"] as BoxObject;
                BoxDetail.ObjectFormat.EnableSuppress = true;

                LineObject MyLine1 = SectionH.ReportObjects["LineTop1"] as LineObject;
                MyLine1.ObjectFormat.EnableSuppress = true;

                LineObject MyLine2 = SectionH.ReportObjects["LineTop2"] as LineObject;
                MyLine2.ObjectFormat.EnableSuppress = true;

                LineObject MyLine3 = SectionH.ReportObjects["LineTop3"] as LineObject;
                MyLine3.ObjectFormat.EnableSuppress = true;

                LineObject MyLine4 = SectionH.ReportObjects["LineTop4"] as LineObject;
                MyLine4.ObjectFormat.EnableSuppress = true;

                LineObject MyLine5 = SectionH.ReportObjects["LineTop5"] as LineObject;
                MyLine5.ObjectFormat.EnableSuppress = true;

                LineObject MyLine6 = SectionH.ReportObjects["LineTop6"] as LineObject;
                MyLine6.ObjectFormat.EnableSuppress = true;

                LineObject MyLine7 = SectionH.ReportObjects["LineTop7"] as LineObject;
                MyLine7.ObjectFormat.EnableSuppress = true;

                LineObject HorDetail = SectionFB.ReportObjects["Line_HorDetail"] as LineObject;
                HorDetail.ObjectFormat.EnableSuppress = true;

                BoxDetail.Top = boxMid.Bottom - 10;
                CheckTitleBox.Bottom = boxMid.Bottom;
                MyLine1.Bottom = CheckTitleBox.Bottom;
                MyLine2.Bottom = CheckTitleBox.Bottom;
                MyLine3.Bottom = CheckTitleBox.Bottom;
                MyLine4.Bottom = CheckTitleBox.Bottom;
                MyLine5.Bottom = CheckTitleBox.Bottom;
                MyLine6.Bottom = CheckTitleBox.Bottom;
                MyLine7.Bottom = CheckTitleBox.Bottom;

                SectionH.Height = SectionH.Height - (CheckTitleBox.Top - CheckTitleBox.Bottom);
            }

            string Str = "";

            // InvoiceType selects the lead word and closing phrase, and each phrase includes
            // InvoiceNumber. 'F', 'R' and 'X' use the receiving wording; 'K' and 'Y' use the
            // paying wording. Any other letter sets neither text parameter.
            switch (myInvoice.InvoiceType)
            {
                case 'F':

                    Str = "از ";
                    Str += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                    Str += " ";
                    Str += myInvoice.theCustomer.FirstName + " " + myInvoice.theCustomer.LastName;

                    rpt1.SetParameterValue("TextValue1", Str);
                    Str = "";

                    Str = "بابت فاکتور فروش شماره " + myInvoice.InvoiceNumber.ToString() + " به شرح زیر دریافت شد";

                    rpt1.SetParameterValue("TextValue2", Str);


                    break;

                case 'K':

                    Str = "به ";
                    Str += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                    Str += " ";
                    Str += myInvoice.theCustomer.FirstName + " " + myInvoice.theCustomer.LastName;

                    rpt1.SetParameterValue("TextValue1", Str);
                    Str = "";

                    Str = "بابت فاکتور خرید شماره " + myInvoice.InvoiceNumber.ToString() + " به شرح زیر پرداخت شد";

                    rpt1.SetParameterValue("TextValue2", Str);
                    break;

                case 'R':
                    Str = "از ";
                    Str += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                    Str += " ";
                    Str += myInvoice.theCustomer.FirstName + " " + myInvoice.theCustomer.LastName;

                    rpt1.SetParameterValue("TextValue1", Str);
                    Str = "";
                    Str = "بابت فاکتور فروش رستوران شماره " + myInvoice.InvoiceNumber.ToString() + " به شرح زیر دریافت شد";

                    rpt1.SetParameterValue("TextValue2", Str);
                    break;

                case 'X':
                    Str = "از ";
                    Str += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                    Str += " ";
                    Str += myInvoice.theCustomer.FirstName + " " + myInvoice.theCustomer.LastName;

                    rpt1.SetParameterValue("TextValue1", Str);
                    Str = "";
                    Str = "بابت فاکتور برگشت از خرید شماره " + myInvoice.InvoiceNumber.ToString() + " به شرح زیر دریافت شد";

                    rpt1.SetParameterValue("TextValue2", Str);
                    break;
                case 'Y':
                    Str = "به ";
                    Str += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                    Str += " ";
                    Str += myInvoice.theCustomer.FirstName + " " + myInvoice.theCustomer.LastName;

                    rpt1.SetParameterValue("TextValue1", Str);
                    Str = "";
                    Str = "بابت فاکتور برگشت از فروش شماره " + myInvoice.InvoiceNumber.ToString() + " به شرح زیر پرداخت شد";

                    rpt1.SetParameterValue("TextValue2", Str);
                    break;
            }

            // Unlike the voucher constructor, the balance objects follow ShowMandehInResid for
            // every invoice type.
            bool ShowMandehInResid = m_SoftwareSettingDA.GetBoolByName("ShowMandehInResid");
            TextObject TextObject1;
            TextObject1 = (TextObject)SectionN.ReportObjects["Text1_JamAzGhabl"] as TextObject;
            TextObject TextObject1_1;
            TextObject1_1 = (TextObject)SectionN.ReportObjects["Text2_JamAzGhabl"] as TextObject;
            TextObject TextObject1_2;
            TextObject1_2 = (TextObject)SectionN.ReportObjects["Text3_JamFeli"] as TextObject;
            FieldObject TextObject1_3;
            TextObject1_3 = (FieldObject)SectionN.ReportObjects["BedBesMandehText1"] as FieldObject;
            FieldObject TextObject1_4;
            TextObject1_4 = (FieldObject)SectionN.ReportObjects["ABSMandeh1"] as FieldObject;

            TextObject1.ObjectFormat.EnableSuppress = !ShowMandehInResid;
            TextObject1_1.ObjectFormat.EnableSuppress = !ShowMandehInResid;
            TextObject1_2.ObjectFormat.EnableSuppress = !ShowMandehInResid;
            TextObject1_3.ObjectFormat.EnableSuppress = !ShowMandehInResid;
            TextObject1_4.ObjectFormat.EnableSuppress = !ShowMandehInResid;
            CustomerDA m_cusomterDA = new CustomerDA();
            // The balance is read for myInvoice.CustomerId whatever the invoice type.
            decimal Mandeh = m_cusomterDA.RetMandehHesab(myInvoice.CustomerId);
            rpt1.SetParameterValue("Mandeh", Mandeh);

            // Assigned last, after all parameters and layout changes are in place.
            crystalReportViewer1.ReportSource = rpt1;

        }

        /// <summary>
        /// Repeats the viewer settings from the designer and replaces the window caption set in
        /// InitializeComponent. Both switches on HomePage.TAG_CODE only ever hide buttons. A button
        /// hidden by a constructor therefore stays hidden, and codes other than 10, 11, 12, 21 and
        /// 22 leave both buttons as they were.
        /// </summary>
        private void ResidPrintFormCrystal_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;

            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Text = "چاپ رسید ";

            // Both groups of codes hide the e-mail button.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                    this.button_Email.Visible = false;
                    break;
                case "21":
                case "22":
                    this.button_Email.Visible = false;
                    break;
            }

            // The same five codes hide the viewer's export button.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                    crystalReportViewer1.ShowExportButton = false;
                    break;

                case "21":
                case "22":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
            }
        }

        /// <summary>
        /// Exports rpt1 as a PDF and opens EmailMessageForm addressed to _customer.Email with that
        /// file. An empty address shows a message instead. It relies on rpt1 and _customer having
        /// been set by a data constructor.
        /// </summary>
        private void button_Email_Click(object sender, EventArgs e)
        {
            if (_customer.Email != "")
            {
                try
                {
                    // The file name is a random number from 1 to 999 plus ".pdf", e.g. "437.pdf".
                    // It is a relative path, so it resolves against the process's current
                    // directory.
                    Random R = new Random();
                    int Number = R.Next(1, 1000);
                    string FileName = Number.ToString() + ".pdf";


                    // The disk-file destination and the PDF format options are attached to one
                    // ExportOptions object, which is passed to Export.
                    ExportOptions exportOpts = new ExportOptions();
                    DiskFileDestinationOptions diskOpts = new DiskFileDestinationOptions();
                    PdfRtfWordFormatOptions pdfFormatOpts = new PdfRtfWordFormatOptions();
                    diskOpts.DiskFileName = FileName;
                    exportOpts.ExportDestinationType = ExportDestinationType.DiskFile;
                    exportOpts.ExportFormatType = ExportFormatType.PortableDocFormat;
                    exportOpts.DestinationOptions = diskOpts;
                    exportOpts.FormatOptions = pdfFormatOpts;
                    // Export the report
                    rpt1.Export(exportOpts);

                    // The subject joins a fixed phrase with the MyName setting. ShowDialog is
                    // modal, so this handler returns only after the e-mail form closes.
                    EmailMessageForm ObjEmailMessageForm = new EmailMessageForm(_customer.Email, " رسید امو مالی از طرف " + m_SoftwareSettingDA.GetStringByName("MyName"), FileName);
                    ObjEmailMessageForm.ShowDialog();
                }
                catch (Exception ex)
                {
                    // Any failure in the export or the e-mail form shows the full exception text
                    // and leaves this form open.
                    MessageBox.Show(ex.ToString());
                }
            }
            else
            {
                MessageBox.Show("برای این طرف حساب آدرس ایمیل تعریف نکرده اید");
            }
        }

        /// <summary>
        /// The viewer is disposed before the report it displays is closed and disposed. The handler
        /// then forces a garbage collection and waits for pending finalizers.
        /// </summary>
        private void ResidPrintFormCrystal_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt1.Close();
            rpt1.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

    }
}
