/*
 * Sets up the home form for one edition code and one set of kit tokens. A string switch on
 * TAG_CODE first sets the window title and hides or disables menu items, toolbar buttons and
 * panels for that code. A run of substring tests on the shared SplashForm._Kit string then adjusts
 * the result, and some of them re-show items the switch hid, so the final state depends on this
 * order. Several steps also append tokens to _Kit or write settings through m_SoftwareSettingDA
 * and m_SetupNetDA, so the method changes more than the screen. An unrecognised code ends the
 * application instead.
 */
using System;
using System.Windows.Forms;

using Telbelor.WinUI.Forms;

namespace Telbelor
{
    public partial class HomePage : Form
    {
        /// <summary>
        /// Takes no parameters and returns nothing. It reads the TAG_CODE field and
        /// SplashForm._Kit, and it writes control states, the form title, _Kit itself, the _Error
        /// and _UnknownError flags and stored settings. Inside the switch, controls are only ever
        /// turned off, so any control a case does not name keeps whatever Visible and Enabled state
        /// it had before the call.
        /// </summary>
        private void SetMenuByWelvevikCode()
        {
            // Everything runs inside one try. Any exception, such as one from a null _Kit or from
            // a failing settings call, is shown in a message box and does not escape. The method
            // stops at the failing step: controls changed before it keep their new state, and
            // every later step, title suffixes included, is skipped.
            try
            {
                // A C# string switch compares TAG_CODE exactly and ordinally with the labels, so
                // "10 " with a trailing space, "010" or a null value all fall to default. Each
                // known case assigns this.Text rather than appending to it. This resets the title
                // on every call, so the suffixes added after the switch do not pile up when the
                // method runs again.
                switch (TAG_CODE)
                {
                    #region code 10 - نسخه پایه
                    // Code 10 hides the widest set of items of any case. AmariReports,
                    // ColMoienTafzili, AzmayeshiTaraz and toolStripMenuItem6 are switched off here
                    // and in no other case. Compared with code 11, this case also hides
                    // ABPInvoice, the Amani kardex and Mandeh items, and AnbarGardani.
                    case "10":
                        {
                            // The title is a fixed literal naming this code. Every case does the
                            // same with its own literal, and only the += steps after the switch
                            // add to it.
                            this.Text = "نرم افزار کهکشان - کد 10 - نسخه پایه ";
                            // PublicPrinter is hidden and disabled in every case except 23 and 29.
                            PublicPrinter.Visible = false;
                            PublicPrinter.Enabled = false;
                            RemoteOrder.Visible = false;
                            RemoteOrder.Enabled = false;
                            ProductOrder.Visible = false;
                            ProductOrder.Enabled = false;
                            SelectDefaultGroup.Visible = false;
                            AdjustmentFirstDoreh.Visible = false;
                            AdjustmentFirstDoreh.Enabled = false;
                            KitchenFirstDoreh.Visible = false;
                            KitchenFirstDoreh.Enabled = false;
                            Adjustment.Visible = false;
                            Adjustment.Enabled = false;
                            Kitchen.Visible = false; Kitchen.Enabled = false;
                            // Location here is the form's own control field, which hides the
                            // inherited Form.Location property. That property is a Point and has
                            // no Visible, so these statements compile only because the field
                            // exists.
                            Location.Visible = false; Location.Enabled = false;
                            RemotePrinter.Visible = false;
                            RemotePrinter.Enabled = false;
                            DigiScale.Visible = false;
                            DigiScale.Enabled = false;
                            SabaScale.Visible = false;
                            SabaScale.Enabled = false;
                            DigiScaleAvvaleDoreh.Visible = false;
                            DigiScaleAvvaleDoreh.Enabled = false;
                            MHazineh.Visible = false;
                            MHazineh.Enabled = false;
                            ErsalEmail.Visible = false;
                            ErsalEmail.Enabled = false;
                            // These three numbered menu items only have Visible cleared, never
                            // Enabled. The same holds in every case that touches them: 10, 11, 20,
                            // 21 and 22.
                            toolStripMenuItem16.Visible = false;
                            toolStripMenuItem17.Visible = false;
                            toolStripMenuItem28.Visible = false;
                            ABPInvoice.Visible = false;
                            ABPInvoice.Enabled = false;
                            ForiInvoice.Visible = false;
                            ForiInvoice.Enabled = false;
                            ForiArshiveS.Visible = false;
                            ForiArshiveS.Enabled = false;

                            // Tolid is hidden and disabled, while Tolid1 and TolidFormula are only
                            // disabled. After the switch, the "tolid" kit block sets Enabled back
                            // to true on all three and shows Tolid. For codes 10, 11, 12, 13 and
                            // 19, that one token therefore brings these items back.
                            Tolid.Visible = false;
                            Tolid.Enabled = false;
                            Tolid1.Enabled = false;
                            TolidFormula.Enabled = false;

                            // Restoran is hidden and its related entries are only disabled. No
                            // step after the switch touches any of them, so for this code they
                            // stay off whatever the kit holds.
                            Restoran.Visible = false;
                            Restoran.Enabled = false;
                            RestoranInvoice.Enabled = false;
                            RestForiInvoice.Enabled = false;
                            RestoranSefareshi.Enabled = false;
                            RestInvoiceComment.Enabled = false;
                            // In code 10, ForiArshiveD is only disabled and keeps its Visible
                            // state. Codes 11, 12, 13 and 19 clear both properties.
                            ForiArshiveD.Enabled = false;

                            // Havaleh, SodorSanad and the check items down to Aghsat stay off for
                            // the rest of the method. The exception is Aghsat, whose state the
                            // "Aghsat" kit test at the end sets again.
                            Havaleh.Visible = false;
                            Havaleh.Enabled = false;
                            SodorSanad.Visible = false;
                            SodorSanad.Enabled = false;
                            AmaniCheck.Visible = false;
                            AmaniCheck.Enabled = false;
                            PrintCheck.Visible = false;
                            PrintCheck.Enabled = false;
                            CheckDesign.Visible = false;
                            CheckDesign.Enabled = false;
                            Aghsat.Visible = false;
                            Aghsat.Enabled = false;
                            RestoranPrintSetting.Visible = false;
                            RestoranPrintSetting.Enabled = false;
                            FishPrinterSetting.Visible = false;
                            FishPrinterSetting.Enabled = false;
                            AmariReports.Visible = false;
                            AmariReports.Enabled = false;
                            MororeHesabha.Visible = false;
                            MororeHesabha.Enabled = false;
                            ColMoienTafzili.Visible = false;
                            ColMoienTafzili.Enabled = false;
                            AzmayeshiTaraz.Visible = false;
                            AzmayeshiTaraz.Enabled = false;
                            TarazNameh.Visible = false;
                            TarazNameh.Enabled = false;
                            MoienProducts.Visible = false;
                            MoienProducts.Enabled = false;
                            UsersForosh.Visible = false;
                            UsersForosh.Enabled = false;
                            AmaniOutKardex.Visible = false;
                            AmaniOutKardex.Enabled = false;
                            AmaniInKardex.Visible = false;
                            AmaniInKardex.Enabled = false;
                            MandehAmaniIn.Visible = false;
                            MandehAmaniIn.Enabled = false;
                            MandehAmaniOut.Visible = false;
                            MandehAmaniOut.Enabled = false;
                            toolStripMenuItem6.Visible = false;
                            GardeshKoliKala.Visible = false;
                            GardeshKoliKala.Enabled = false;
                            ShowProductKardexGroup.Visible = false;
                            ShowProductKardexGroup.Enabled = false;
                            KholaseFY.Visible = false;
                            KholaseFY.Enabled = false;
                            RaasCheck.Enabled = false; RaasCheck.Visible = false;
                            // toolBar1.Buttons is looked up by its key string on each access, so
                            // the key has to match a button in that collection. ManualSanadBTN is
                            // never turned back on later, while TolidBTN can be, by the "tolid"
                            // kit token.
                            toolBar1.Buttons["ManualSanadBTN"].Visible = false;
                            toolBar1.Buttons["ManualSanadBTN"].Enabled = false;
                            toolBar1.Buttons["TolidBTN"].Visible = false;
                            toolBar1.Buttons["TolidBTN"].Enabled = false;
                            // Two statements share this line: the row-comment button and
                            // panel_Fori are hidden but not disabled. Codes 12, 13 and 19 hide
                            // only the button. The restaurant codes 20 to 29 touch neither.
                            button_InvoiceRowComment.Visible = false; panel_Fori.Visible = false;
                            // Here TolidFormulaFirstDoreh is hidden unconditionally. Codes 13 and
                            // 19 hide it only when _Kit lacks "tolid".
                            TolidFormulaFirstDoreh.Visible = false; TolidFormulaFirstDoreh.Enabled = false;
                            GroupCheck.Visible = false; GroupCheck.Enabled = false;
                            ChartReports.Visible = false; ChartReports.Enabled = false;
                            MahanehChartReport.Visible = false; MahanehChartReport.Enabled = false;
                            DailyChartReport.Visible = false; DailyChartReport.Enabled = false;
                            HourlyChartReport.Visible = false; HourlyChartReport.Enabled = false;
                            ProductSumTedadi.Visible = false;ProductSumTedadi.Enabled = false;
                            ProductEditList.Visible = false;ProductEditList.Enabled = false;
                            DesignDiscountCart.Visible = false; DesignDiscountCart.Enabled = false;
                            PrintBarcodeListi.Visible = false; PrintBarcodeListi.Enabled = false;
                            MandehRialiAnbarByAve.Visible = false; MandehRialiAnbarByAve.Enabled = false;
                            AnbarGardani.Visible = false; AnbarGardani.Enabled = false;
                            ImportPakhshCustomerFromExcelFirstDoreh.Visible = false; ImportPakhshCustomerFromExcelFirstDoreh.Enabled = false;
                            ImportPakhshCustomerFromExcel.Visible = false; ImportPakhshCustomerFromExcel.Enabled = false;
                            ImportProductFromExcelFirstDoreh.Visible = false; ImportProductFromExcelFirstDoreh.Enabled = false;
                            ImportProductFromExcel.Visible = false; ImportProductFromExcel.Enabled = false;
                            UserForoshByProductGrouped.Enabled = false; UserForoshByProductGrouped.Visible = false;
                            // MizaneKoleSoodProductGroup is cleared here, as in every case except
                            // code 19 with a "PakhsheSard" kit. After the switch, the
                            // "ProductGroupedSood" test is the only step that turns it back on.
                            MizaneKoleSoodProductGroup.Enabled = false; MizaneKoleSoodProductGroup.Visible = false;

                            // Each case ends in break, and C# does not allow falling into the next
                            // label, so the item lists of two codes never combine.
                            break;
                        }
                    #endregion
                    #region code 11 -نسخه فروشگاهی - ساده
                    // Code 11 repeats code 10's list with two differences. It leaves ABPInvoice,
                    // AmariReports, ColMoienTafzili, AzmayeshiTaraz, toolStripMenuItem6,
                    // AnbarGardani and the Amani kardex and Mandeh items as they were. It also
                    // hides ForiArshiveD instead of only disabling it.
                    case "11":
                        {
                            this.Text = "نرم افزار کهکشان - کد 11 - نسخه فروشگاهی - شرکتی  ساده ";
                            PublicPrinter.Visible = false;
                            PublicPrinter.Enabled = false;
                            RemoteOrder.Visible = false;
                            RemoteOrder.Enabled = false;
                            ProductOrder.Visible = false;
                            ProductOrder.Enabled = false;
                            SelectDefaultGroup.Visible = false;
                            AdjustmentFirstDoreh.Visible = false;
                            AdjustmentFirstDoreh.Enabled = false;
                            KitchenFirstDoreh.Visible = false;
                            KitchenFirstDoreh.Enabled = false;
                            Adjustment.Visible = false;
                            Adjustment.Enabled = false;
                            Kitchen.Visible = false; Kitchen.Enabled = false;
                            Location.Visible = false; Location.Enabled = false;
                            RemotePrinter.Visible = false;
                            RemotePrinter.Enabled = false;
                            DigiScale.Visible = false;
                            DigiScale.Enabled = false;
                            SabaScale.Visible = false;
                            SabaScale.Enabled = false;
                            DigiScaleAvvaleDoreh.Visible = false;
                            DigiScaleAvvaleDoreh.Enabled = false;
                            MHazineh.Visible = false;
                            MHazineh.Enabled = false;
                            ErsalEmail.Visible = false;
                            ErsalEmail.Enabled = false;
                            toolStripMenuItem16.Visible = false;
                            toolStripMenuItem17.Visible = false;
                            toolStripMenuItem28.Visible = false;
                            ForiInvoice.Visible = false;
                            ForiInvoice.Enabled = false;
                            ForiArshiveS.Visible = false;
                            ForiArshiveS.Enabled = false;

                            Tolid.Visible = false;
                            Tolid.Enabled = false;
                            Tolid1.Enabled = false;
                            TolidFormula.Enabled = false;

                            Restoran.Visible = false;
                            Restoran.Enabled = false;
                            RestoranInvoice.Enabled = false;
                            RestForiInvoice.Enabled = false;
                            RestoranSefareshi.Enabled = false;
                            RestInvoiceComment.Enabled = false;
                            ForiArshiveD.Visible = false;
                            ForiArshiveD.Enabled = false;

                            Havaleh.Visible = false;
                            Havaleh.Enabled = false;
                            SodorSanad.Visible = false;
                            SodorSanad.Enabled = false;
                            AmaniCheck.Visible = false;
                            AmaniCheck.Enabled = false;
                            PrintCheck.Visible = false;
                            PrintCheck.Enabled = false;
                            CheckDesign.Visible = false;
                            CheckDesign.Enabled = false;
                            Aghsat.Visible = false;
                            Aghsat.Enabled = false;
                            RestoranPrintSetting.Visible = false;
                            RestoranPrintSetting.Enabled = false;
                            FishPrinterSetting.Visible = false;
                            FishPrinterSetting.Enabled = false;
                            MororeHesabha.Visible = false;
                            MororeHesabha.Enabled = false;
                            TarazNameh.Visible = false;
                            TarazNameh.Enabled = false;
                            MoienProducts.Visible = false;
                            MoienProducts.Enabled = false;
                            UsersForosh.Visible = false;
                            UsersForosh.Enabled = false;
                            GardeshKoliKala.Visible = false;
                            GardeshKoliKala.Enabled = false;
                            ShowProductKardexGroup.Visible = false;
                            ShowProductKardexGroup.Enabled = false;
                            KholaseFY.Visible = false;
                            KholaseFY.Enabled = false;
                            RaasCheck.Enabled = false; RaasCheck.Visible = false;
                            toolBar1.Buttons["ManualSanadBTN"].Visible = false;
                            toolBar1.Buttons["ManualSanadBTN"].Enabled = false;
                            toolBar1.Buttons["TolidBTN"].Visible = false;
                            toolBar1.Buttons["TolidBTN"].Enabled = false;
                            button_InvoiceRowComment.Visible = false; panel_Fori.Visible = false;
                            TolidFormulaFirstDoreh.Visible = false; TolidFormulaFirstDoreh.Enabled = false;
                            GroupCheck.Visible = false; GroupCheck.Enabled = false;
                            ChartReports.Visible = false; ChartReports.Enabled = false;
                            MahanehChartReport.Visible = false; MahanehChartReport.Enabled = false;
                            DailyChartReport.Visible = false; DailyChartReport.Enabled = false;
                            HourlyChartReport.Visible = false; HourlyChartReport.Enabled = false;
                            ProductSumTedadi.Visible = false; ProductSumTedadi.Enabled = false;
                            ProductEditList.Visible = false; ProductEditList.Enabled = false;
                            DesignDiscountCart.Visible = false; DesignDiscountCart.Enabled = false;
                            PrintBarcodeListi.Visible = false; PrintBarcodeListi.Enabled = false;
                            MandehRialiAnbarByAve.Visible = false; MandehRialiAnbarByAve.Enabled = false;
                            ImportPakhshCustomerFromExcelFirstDoreh.Visible = false; ImportPakhshCustomerFromExcelFirstDoreh.Enabled = false;
                            ImportPakhshCustomerFromExcel.Visible = false; ImportPakhshCustomerFromExcel.Enabled = false;
                            ImportProductFromExcelFirstDoreh.Visible = false; ImportProductFromExcelFirstDoreh.Enabled = false;
                            ImportProductFromExcel.Visible = false; ImportProductFromExcel.Enabled = false;
                            UserForoshByProductGrouped.Enabled = false; UserForoshByProductGrouped.Visible = false;
                            MizaneKoleSoodProductGroup.Enabled = false; MizaneKoleSoodProductGroup.Visible = false;

                            break;
                        }
                    #endregion
                    #region code 12
                    // Code 12 hides a much shorter list. It leaves the scale items, the Adjustment
                    // items, Havaleh, SodorSanad, AmaniCheck, TarazNameh, UsersForosh,
                    // FishPrinterSetting and ManualSanadBTN as they were. It also hides
                    // RestShortCut, which codes 10 and 11 do not touch.
                    case "12":
                        {
                            this.Text = "نرم افزار کهکشان - کد 12 - نسخه فروشگاهی - شرکتی  متوسط ";
                            PublicPrinter.Visible = false;
                            PublicPrinter.Enabled = false;
                            RemoteOrder.Visible = false;
                            RemoteOrder.Enabled = false;
                            ProductOrder.Visible = false;
                            ProductOrder.Enabled = false;
                            ErsalEmail.Visible = false;
                            ErsalEmail.Enabled = false;

                            MororeHesabha.Visible = false;
                            MororeHesabha.Enabled = false;
                            MoienProducts.Visible = false;
                            MoienProducts.Enabled = false;

                            PrintCheck.Visible = false;
                            PrintCheck.Enabled = false;
                            CheckDesign.Visible = false;
                            CheckDesign.Enabled = false;
                            Aghsat.Visible = false;
                            Aghsat.Enabled = false;


                            // Only TolidBTN is hidden on the toolbar here; ManualSanadBTN keeps
                            // its state for this code.
                            toolBar1.Buttons["TolidBTN"].Visible = false;
                            toolBar1.Buttons["TolidBTN"].Enabled = false;

                            // RestShortCut is hidden in codes 12, 13 and 19. Every restaurant code
                            // from 20 to 29 hides NoRestShortCut instead.
                            RestShortCut.Visible = false;
                            RestShortCut.Enabled = false;
                            RestoranPrintSetting.Visible = false;
                            RestoranPrintSetting.Enabled = false;
                            KitchenFirstDoreh.Visible = false;
                            KitchenFirstDoreh.Enabled = false;
                            Kitchen.Visible = false; Kitchen.Enabled = false;
                            Location.Visible = false; Location.Enabled = false;
                            RemotePrinter.Visible = false;
                            RemotePrinter.Enabled = false;
                            Restoran.Visible = false;
                            Restoran.Enabled = false;
                            RestoranInvoice.Enabled = false;
                            RestForiInvoice.Enabled = false;
                            RestoranSefareshi.Enabled = false;
                            RestInvoiceComment.Enabled = false;
                            ForiArshiveD.Visible = false;
                            ForiArshiveD.Enabled = false;
                            GardeshKoliKala.Visible = false;
                            GardeshKoliKala.Enabled = false;
                            Tolid.Visible = false;
                            Tolid.Enabled = false;
                            Tolid1.Enabled = false;
                            TolidFormula.Enabled = false;
                            ShowProductKardexGroup.Visible = false;
                            ShowProductKardexGroup.Enabled = false;
                            KholaseFY.Visible = false;
                            KholaseFY.Enabled = false;
                            RaasCheck.Enabled = false; RaasCheck.Visible = false;
                            button_InvoiceRowComment.Visible = false; 
                            TolidFormulaFirstDoreh.Visible = false; TolidFormulaFirstDoreh.Enabled = false;
                            GroupCheck.Visible = false; GroupCheck.Enabled = false;
                            ChartReports.Visible = false; ChartReports.Enabled = false;
                            MahanehChartReport.Visible = false; MahanehChartReport.Enabled = false;
                            DailyChartReport.Visible = false; DailyChartReport.Enabled = false;
                            HourlyChartReport.Visible = false; HourlyChartReport.Enabled = false;
                            ProductSumTedadi.Visible = false; ProductSumTedadi.Enabled = false;
                            ProductEditList.Visible = false; ProductEditList.Enabled = false;
                            DesignDiscountCart.Visible = false; DesignDiscountCart.Enabled = false;
                            PrintBarcodeListi.Visible = false; PrintBarcodeListi.Enabled = false;
                            MandehRialiAnbarByAve.Visible = false; MandehRialiAnbarByAve.Enabled = false;
                            ImportPakhshCustomerFromExcelFirstDoreh.Visible = false; ImportPakhshCustomerFromExcelFirstDoreh.Enabled = false;
                            ImportPakhshCustomerFromExcel.Visible = false; ImportPakhshCustomerFromExcel.Enabled = false;
                            ImportProductFromExcelFirstDoreh.Visible = false; ImportProductFromExcelFirstDoreh.Enabled = false;
                            ImportProductFromExcel.Visible = false; ImportProductFromExcel.Enabled = false;
                            UserForoshByProductGrouped.Enabled = false; UserForoshByProductGrouped.Visible = false;
                            MizaneKoleSoodProductGroup.Enabled = false; MizaneKoleSoodProductGroup.Visible = false;
                            break;
                        }
                    #endregion
                    #region 13. نسخه فروشگاهی
                    // Code 13 hides little beyond the restaurant, kitchen and Tolid items,
                    // PublicPrinter, TolidBTN and MizaneKoleSoodProductGroup. Two items depend on
                    // the kit: RemotePrinter and TolidFormulaFirstDoreh keep their state only when
                    // their token is present in _Kit.
                    case "13":
                        {
                            this.Text = "نرم افزار کهکشان - کد 13 - نسخه فروشگاهی - شرکتی  پیشرفته ";
                            PublicPrinter.Visible = false;
                            PublicPrinter.Enabled = false;
                            toolBar1.Buttons["TolidBTN"].Visible = false;
                            toolBar1.Buttons["TolidBTN"].Enabled = false;

                            RestShortCut.Visible = false;
                            RestShortCut.Enabled = false;
                            RestoranPrintSetting.Visible = false;
                            RestoranPrintSetting.Enabled = false;
                            KitchenFirstDoreh.Visible = false;
                            KitchenFirstDoreh.Enabled = false;
                            Kitchen.Visible = false; Kitchen.Enabled = false;
                            Location.Visible = false; Location.Enabled = false;
                            // IndexOf returns -1 when the text is absent, so < 0 means the token
                            // is missing, and a match at any position, 0 included, counts as
                            // present. For example, _Kit "a%RemotePrinter" gives 2 and leaves the
                            // item alone, while "a%Scale" gives -1 and hides it.
                            if (SplashForm._Kit.IndexOf("RemotePrinter") < 0)
                            {
                                RemotePrinter.Visible = false;
                                RemotePrinter.Enabled = false;
                            }
                            Restoran.Visible = false;
                            Restoran.Enabled = false;
                            RestoranInvoice.Enabled = false;
                            RestForiInvoice.Enabled = false;
                            RestoranSefareshi.Enabled = false;
                            RestInvoiceComment.Enabled = false;
                            ForiArshiveD.Visible = false;
                            ForiArshiveD.Enabled = false;

                            Tolid.Visible = false;
                            Tolid.Enabled = false;
                            Tolid1.Enabled = false;
                            TolidFormula.Enabled = false;
                            button_InvoiceRowComment.Visible = false;
                            // This test uses < 0, while the later "tolid" block uses > 0. If _Kit
                            // began with "tolid" at index 0, this test would leave
                            // TolidFormulaFirstDoreh shown, but the later block would not re-show
                            // Tolid or TolidBTN. Tokens this method appends always follow a '%',
                            // so they sit at index 1 or later.
                            if (SplashForm._Kit.IndexOf("tolid") < 0)
                            {
                                TolidFormulaFirstDoreh.Visible = false;
                                TolidFormulaFirstDoreh.Enabled = false;
                            }
                            MizaneKoleSoodProductGroup.Enabled = false; MizaneKoleSoodProductGroup.Visible = false;
                            break;
                        }
                    #endregion
                    #region 19.فروشگاهی نسخه شبکه
                    // Code 19 matches code 13 with three differences. RemotePrinter is left as it
                    // was whatever the kit holds. "SimilarSarfasl" is added to _Kit.
                    // MizaneKoleSoodProductGroup is hidden only when "PakhsheSard" is absent.
                    case "19":
                        {
                            this.Text = "نرم افزار کهکشان - کد 19 - نسخه فروشگاهی - شرکتی  شبکه ";
                            PublicPrinter.Visible = false;
                            PublicPrinter.Enabled = false;
                            toolBar1.Buttons["TolidBTN"].Visible = false;
                            toolBar1.Buttons["TolidBTN"].Enabled = false;

                            RestShortCut.Visible = false;
                            RestShortCut.Enabled = false;
                            RestoranPrintSetting.Visible = false;
                            RestoranPrintSetting.Enabled = false;
                            KitchenFirstDoreh.Visible = false;
                            KitchenFirstDoreh.Enabled = false;
                            Kitchen.Visible = false; Kitchen.Enabled = false;
                            Location.Visible = false; Location.Enabled = false;
                            Restoran.Visible = false;
                            Restoran.Enabled = false;
                            RestoranInvoice.Enabled = false;
                            RestForiInvoice.Enabled = false;
                            RestoranSefareshi.Enabled = false;
                            RestInvoiceComment.Enabled = false;
                            ForiArshiveD.Visible = false;
                            ForiArshiveD.Enabled = false;

                            Tolid.Visible = false;
                            Tolid.Enabled = false;
                            Tolid1.Enabled = false;
                            TolidFormula.Enabled = false;
                            button_InvoiceRowComment.Visible = false;
                            if (SplashForm._Kit.IndexOf("tolid") < 0)
                            {
                                TolidFormulaFirstDoreh.Visible = false;
                                TolidFormulaFirstDoreh.Enabled = false;
                            }
                            // The guard means a _Kit that already contains the token is not
                            // extended again when the method reruns. The leading '%' separates the
                            // new token from the existing text, so "abc" becomes
                            // "abc%SimilarSarfasl", with the name found at index 4.
                            if (SplashForm._Kit.IndexOf("SimilarSarfasl") < 0)
                                SplashForm._Kit += "%SimilarSarfasl";
                            // When "PakhsheSard" is present, this case leaves
                            // MizaneKoleSoodProductGroup as it was; no other case can skip hiding
                            // it. The same token also drives the ResidVaseteh and visitor steps
                            // after the switch.
                            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
                            {
                                MizaneKoleSoodProductGroup.Enabled = false; MizaneKoleSoodProductGroup.Visible = false;
                            }
                            break;
                        }
                    #endregion
                    // Code 20 leaves Restoran, RestoranInvoice, RestForiInvoice, Tolid, Tolid1,
                    // TolidBTN and the Adjustment items as they were. It hides most stock,
                    // accounting and report items and collapses the side panel. It also hides
                    // MizaneKoleSood, which only codes 20 and 21 touch.
                    case "20":
                        #region code 20 رستورانی پایه
                        {
                            this.Text = "نرم افزار کهکشان - کد 20 - نسخه رستورانی  پایه ";
                            PublicPrinter.Visible = false;
                            PublicPrinter.Enabled = false;
                            // The menu item is hidden and Panel1 of splitContainer1 is collapsed
                            // in the same step. Only codes 20 and 21 change either of them.
                            ToolStripMenuItem_RightMenu.Visible = false;
                            splitContainer1.Panel1Collapsed = true;
                            // The same false value goes to m_SetupNetDA.UpdateBool, together with
                            // the current user's id and the key "RightMenu", so the change reaches
                            // beyond this form's controls. It runs on every call, so the value is
                            // written again each time code 20 or 21 is active.
                            m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "RightMenu", false);
                            MizaneKoleSood.Visible = false;
                            MizaneKoleSood.Enabled = false;
                            RemoteOrder.Visible = false;
                            RemoteOrder.Enabled = false;
                            ProductOrder.Visible = false;
                            ProductOrder.Enabled = false;
                            AmaniOutKardex.Visible = false;
                            AmaniOutKardex.Enabled = false;
                            AmaniInKardex.Visible = false;
                            AmaniInKardex.Enabled = false;
                            MandehAmaniOut.Visible = false;
                            MandehAmaniOut.Enabled = false;
                            MandehAmaniIn.Visible = false;
                            MandehAmaniIn.Enabled = false;
                            NoRestShortCut.Visible = false;
                            NoRestShortCut.Enabled = false;
                            KitchenFirstDoreh.Visible = false;
                            KitchenFirstDoreh.Enabled = false;
                            Kitchen.Visible = false; Kitchen.Enabled = false;
                            Location.Visible = false; Location.Enabled = false;
                            RemotePrinter.Visible = false;
                            RemotePrinter.Enabled = false;
                            DigiScale.Visible = false;
                            DigiScale.Enabled = false;
                            SabaScale.Visible = false;
                            SabaScale.Enabled = false;
                            DigiScaleAvvaleDoreh.Visible = false;
                            DigiScaleAvvaleDoreh.Enabled = false;
                            ABPInvoice.Visible = false;
                            ABPInvoice.Enabled = false;
                            MHazineh.Visible = false;
                            MHazineh.Enabled = false;
                            ErsalEmail.Visible = false;
                            ErsalEmail.Enabled = false;
                            toolStripMenuItem16.Visible = false;
                            toolStripMenuItem17.Visible = false;
                            toolStripMenuItem28.Visible = false;
                            ForiInvoice.Visible = false;
                            ForiInvoice.Enabled = false;
                            ForiArshiveS.Visible = false;
                            ForiArshiveS.Enabled = false;
                            // Here TolidFormula is hidden as well as disabled. The later "tolid"
                            // block sets only Enabled back to true, so under code 20, 21 or 22
                            // with a "tolid" token the item ends up enabled but still hidden.
                            TolidFormula.Visible = false;
                            TolidFormula.Enabled = false;

                            // Codes 20, 21 and 22 hide RestoranSefareshi and RestInvoiceComment
                            // outright. Codes 10 to 19 only disable them and hide Restoran.
                            RestoranSefareshi.Visible = false;
                            RestoranSefareshi.Enabled = false;
                            RestInvoiceComment.Visible = false;
                            RestInvoiceComment.Enabled = false;

                            Havaleh.Visible = false;
                            Havaleh.Enabled = false;
                            SodorSanad.Visible = false;
                            SodorSanad.Enabled = false;
                            AmaniCheck.Visible = false;
                            AmaniCheck.Enabled = false;
                            PrintCheck.Visible = false;
                            PrintCheck.Enabled = false;
                            CheckDesign.Visible = false;
                            CheckDesign.Enabled = false;
                            Aghsat.Visible = false;
                            Aghsat.Enabled = false;

                            MororeHesabha.Visible = false;
                            MororeHesabha.Enabled = false;
                            TarazNameh.Visible = false;
                            TarazNameh.Enabled = false;
                            MoienProducts.Visible = false;
                            MoienProducts.Enabled = false;
                            GardeshKoliKala.Visible = false;
                            GardeshKoliKala.Enabled = false;
                            ShowProductKardexGroup.Visible = false;
                            ShowProductKardexGroup.Enabled = false;
                            KholaseFY.Visible = false;
                            KholaseFY.Enabled = false;
                            RaasCheck.Enabled = false; RaasCheck.Visible = false;
                            // ManualSanadBTN is hidden here, but TolidBTN is left as it was,
                            // unlike codes 10 to 19, which all hide it.
                            toolBar1.Buttons["ManualSanadBTN"].Visible = false;
                            toolBar1.Buttons["ManualSanadBTN"].Enabled = false;
                            TolidFormulaFirstDoreh.Visible = false; TolidFormulaFirstDoreh.Enabled = false;
                            GroupCheck.Visible = false; GroupCheck.Enabled = false;
                            ChartReports.Visible = false; ChartReports.Enabled = false;
                            MahanehChartReport.Visible = false; MahanehChartReport.Enabled = false;
                            DailyChartReport.Visible = false; DailyChartReport.Enabled = false;
                            HourlyChartReport.Visible = false; HourlyChartReport.Enabled = false;
                            ProductSumTedadi.Visible = false; ProductSumTedadi.Enabled = false;
                            ProductEditList.Visible = false; ProductEditList.Enabled = false;
                            DesignDiscountCart.Visible = false; DesignDiscountCart.Enabled = false;
                            PrintBarcodeListi.Visible = false; PrintBarcodeListi.Enabled = false;
                            MandehRialiAnbarByAve.Visible = false; MandehRialiAnbarByAve.Enabled = false;
                            AnbarGardani.Visible = false; AnbarGardani.Enabled = false;
                            ImportPakhshCustomerFromExcelFirstDoreh.Visible = false; ImportPakhshCustomerFromExcelFirstDoreh.Enabled = false;
                            ImportPakhshCustomerFromExcel.Visible = false; ImportPakhshCustomerFromExcel.Enabled = false;
                            ImportProductFromExcelFirstDoreh.Visible = false; ImportProductFromExcelFirstDoreh.Enabled = false;
                            ImportProductFromExcel.Visible = false; ImportProductFromExcel.Enabled = false;
                            UserForoshByProductGrouped.Enabled = false; UserForoshByProductGrouped.Visible = false;
                            MizaneKoleSoodProductGroup.Enabled = false; MizaneKoleSoodProductGroup.Visible = false;

                            break;
                        }
                    #endregion
                    #region code 21 رستورانی ساده
                    // Code 21 repeats code 20 with two differences. KitchenFirstDoreh, Kitchen and
                    // Location are left as they were. RemotePrinter is hidden only when _Kit lacks
                    // "RemotePrinter".
                    case "21":
                        {
                            this.Text = "نرم افزار کهکشان - کد 21 - نسخه تولیدی - رستورانی  ساده ";
                            PublicPrinter.Visible = false;
                            PublicPrinter.Enabled = false;
                            ToolStripMenuItem_RightMenu.Visible = false;
                            splitContainer1.Panel1Collapsed = true;
                            m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "RightMenu", false);
                            MizaneKoleSood.Visible = false;
                            MizaneKoleSood.Enabled = false;
                            RemoteOrder.Visible = false;
                            RemoteOrder.Enabled = false;
                            ProductOrder.Visible = false;
                            ProductOrder.Enabled = false;
                            AmaniOutKardex.Visible = false;
                            AmaniOutKardex.Enabled = false;
                            AmaniInKardex.Visible = false;
                            AmaniInKardex.Enabled = false;
                            MandehAmaniOut.Visible = false;
                            MandehAmaniOut.Enabled = false;
                            MandehAmaniIn.Visible = false;
                            MandehAmaniIn.Enabled = false;
                            NoRestShortCut.Visible = false;
                            NoRestShortCut.Enabled = false;
                            // This is the same token test as in codes 13 and 22. Codes 10, 11, 12
                            // and 20 hide RemotePrinter unconditionally, and codes 19, 23 and 29
                            // never touch it.
                            if (SplashForm._Kit.IndexOf("RemotePrinter") < 0)
                            {
                                RemotePrinter.Visible = false;
                                RemotePrinter.Enabled = false;
                            }
                            DigiScale.Visible = false;
                            DigiScale.Enabled = false;
                            SabaScale.Visible = false;
                            SabaScale.Enabled = false;
                            DigiScaleAvvaleDoreh.Visible = false;
                            DigiScaleAvvaleDoreh.Enabled = false;
                            ABPInvoice.Visible = false;
                            ABPInvoice.Enabled = false;
                            MHazineh.Visible = false;
                            MHazineh.Enabled = false;
                            ErsalEmail.Visible = false;
                            ErsalEmail.Enabled = false;
                            toolStripMenuItem16.Visible = false;
                            toolStripMenuItem17.Visible = false;
                            toolStripMenuItem28.Visible = false;
                            ForiInvoice.Visible = false;
                            ForiInvoice.Enabled = false;
                            ForiArshiveS.Visible = false;
                            ForiArshiveS.Enabled = false;

                            TolidFormula.Visible = false;
                            TolidFormula.Enabled = false;

                            RestoranSefareshi.Visible = false;
                            RestoranSefareshi.Enabled = false;
                            RestInvoiceComment.Visible = false;
                            RestInvoiceComment.Enabled = false;

                            Havaleh.Visible = false;
                            Havaleh.Enabled = false;
                            SodorSanad.Visible = false;
                            SodorSanad.Enabled = false;
                            AmaniCheck.Visible = false;
                            AmaniCheck.Enabled = false;
                            PrintCheck.Visible = false;
                            PrintCheck.Enabled = false;
                            CheckDesign.Visible = false;
                            CheckDesign.Enabled = false;
                            Aghsat.Visible = false;
                            Aghsat.Enabled = false;
                            MororeHesabha.Visible = false;
                            MororeHesabha.Enabled = false;
                            TarazNameh.Visible = false;
                            TarazNameh.Enabled = false;
                            MoienProducts.Visible = false;
                            MoienProducts.Enabled = false;
                            GardeshKoliKala.Visible = false;
                            GardeshKoliKala.Enabled = false;
                            ShowProductKardexGroup.Visible = false;
                            ShowProductKardexGroup.Enabled = false;
                            KholaseFY.Visible = false;
                            KholaseFY.Enabled = false;
                            RaasCheck.Enabled = false; RaasCheck.Visible = false;
                            toolBar1.Buttons["ManualSanadBTN"].Visible = false;
                            toolBar1.Buttons["ManualSanadBTN"].Enabled = false;
                            TolidFormulaFirstDoreh.Visible = false; TolidFormulaFirstDoreh.Enabled = false;
                            GroupCheck.Visible = false; GroupCheck.Enabled = false;
                            ChartReports.Visible = false; ChartReports.Enabled = false;
                            MahanehChartReport.Visible = false; MahanehChartReport.Enabled = false;
                            DailyChartReport.Visible = false; DailyChartReport.Enabled = false;
                            HourlyChartReport.Visible = false; HourlyChartReport.Enabled = false;
                            ProductSumTedadi.Visible = false; ProductSumTedadi.Enabled = false;
                            ProductEditList.Visible = false; ProductEditList.Enabled = false;
                            DesignDiscountCart.Visible = false; DesignDiscountCart.Enabled = false;
                            PrintBarcodeListi.Visible = false; PrintBarcodeListi.Enabled = false;
                            MandehRialiAnbarByAve.Visible = false; MandehRialiAnbarByAve.Enabled = false;
                            AnbarGardani.Visible = false; AnbarGardani.Enabled = false;
                            ImportPakhshCustomerFromExcelFirstDoreh.Visible = false; ImportPakhshCustomerFromExcelFirstDoreh.Enabled = false;
                            ImportPakhshCustomerFromExcel.Visible = false; ImportPakhshCustomerFromExcel.Enabled = false;
                            ImportProductFromExcelFirstDoreh.Visible = false; ImportProductFromExcelFirstDoreh.Enabled = false;
                            ImportProductFromExcel.Visible = false; ImportProductFromExcel.Enabled = false;
                            UserForoshByProductGrouped.Enabled = false; UserForoshByProductGrouped.Visible = false;
                            MizaneKoleSoodProductGroup.Enabled = false; MizaneKoleSoodProductGroup.Visible = false;

                            break;
                        }
                    #endregion
                    #region code 22  رستورانی متوسط
                    // Code 22 leaves the side panel, MizaneKoleSood, ABPInvoice, AmaniCheck, the
                    // Amani kardex and Mandeh items, MHazineh and ManualSanadBTN as they were. It
                    // hides AdjustmentFirstDoreh, KitchenFirstDoreh, Kitchen and Location, which
                    // code 21 leaves alone. Otherwise it follows code 21.
                    case "22":
                        {
                            this.Text = "نرم افزار کهکشان - کد 22 - نسخه تولیدی - رستورانی  متوسط ";
                            PublicPrinter.Visible = false;
                            PublicPrinter.Enabled = false;
                            RemoteOrder.Visible = false;
                            RemoteOrder.Enabled = false;
                            ProductOrder.Visible = false;
                            ProductOrder.Enabled = false;
                            NoRestShortCut.Visible = false;
                            NoRestShortCut.Enabled = false;
                            AdjustmentFirstDoreh.Visible = false;
                            AdjustmentFirstDoreh.Enabled = false;
                            KitchenFirstDoreh.Visible = false;
                            KitchenFirstDoreh.Enabled = false;
                            Kitchen.Visible = false; Kitchen.Enabled = false;
                            Location.Visible = false; Location.Enabled = false;
                            // As in codes 13 and 21, RemotePrinter survives only when the token
                            // appears somewhere in _Kit.
                            if (SplashForm._Kit.IndexOf("RemotePrinter") < 0)
                            {
                                RemotePrinter.Visible = false;
                                RemotePrinter.Enabled = false;
                            }
                            DigiScale.Visible = false;
                            DigiScale.Enabled = false;
                            SabaScale.Visible = false;
                            SabaScale.Enabled = false;
                            DigiScaleAvvaleDoreh.Visible = false;
                            DigiScaleAvvaleDoreh.Enabled = false;
                            ErsalEmail.Visible = false;
                            ErsalEmail.Enabled = false;
                            toolStripMenuItem16.Visible = false;
                            toolStripMenuItem17.Visible = false;
                            toolStripMenuItem28.Visible = false;
                            ForiInvoice.Visible = false;
                            ForiInvoice.Enabled = false;
                            ForiArshiveS.Visible = false;
                            ForiArshiveS.Enabled = false;

                            TolidFormula.Visible = false;
                            TolidFormula.Enabled = false;

                            RestoranSefareshi.Visible = false;
                            RestoranSefareshi.Enabled = false;
                            RestInvoiceComment.Visible = false;
                            RestInvoiceComment.Enabled = false;

                            Havaleh.Visible = false;
                            Havaleh.Enabled = false;
                            SodorSanad.Visible = false;
                            SodorSanad.Enabled = false;
                            PrintCheck.Visible = false;
                            PrintCheck.Enabled = false;
                            CheckDesign.Visible = false;
                            CheckDesign.Enabled = false;
                            Aghsat.Visible = false;
                            Aghsat.Enabled = false;
                            MororeHesabha.Visible = false;
                            MororeHesabha.Enabled = false;
                            TarazNameh.Visible = false;
                            TarazNameh.Enabled = false;
                            MoienProducts.Visible = false;
                            MoienProducts.Enabled = false;
                            GardeshKoliKala.Visible = false;
                            GardeshKoliKala.Enabled = false;
                            ShowProductKardexGroup.Visible = false;
                            ShowProductKardexGroup.Enabled = false;
                            KholaseFY.Visible = false;
                            KholaseFY.Enabled = false;
                            RaasCheck.Enabled = false; RaasCheck.Visible = false;
                            TolidFormulaFirstDoreh.Visible = false; TolidFormulaFirstDoreh.Enabled = false;
                            GroupCheck.Visible = false; GroupCheck.Enabled = false;
                            ChartReports.Visible = false; ChartReports.Enabled = false;
                            MahanehChartReport.Visible = false; MahanehChartReport.Enabled = false;
                            DailyChartReport.Visible = false; DailyChartReport.Enabled = false;
                            HourlyChartReport.Visible = false; HourlyChartReport.Enabled = false;
                            ProductSumTedadi.Visible = false; ProductSumTedadi.Enabled = false;
                            ProductEditList.Visible = false; ProductEditList.Enabled = false;
                            DesignDiscountCart.Visible = false; DesignDiscountCart.Enabled = false;
                            PrintBarcodeListi.Visible = false; PrintBarcodeListi.Enabled = false;
                            MandehRialiAnbarByAve.Visible = false; MandehRialiAnbarByAve.Enabled = false;
                            AnbarGardani.Visible = false; AnbarGardani.Enabled = false;
                            ImportPakhshCustomerFromExcelFirstDoreh.Visible = false; ImportPakhshCustomerFromExcelFirstDoreh.Enabled = false;
                            ImportPakhshCustomerFromExcel.Visible = false; ImportPakhshCustomerFromExcel.Enabled = false;
                            ImportProductFromExcelFirstDoreh.Visible = false; ImportProductFromExcelFirstDoreh.Enabled = false;
                            ImportProductFromExcel.Visible = false; ImportProductFromExcel.Enabled = false;
                            UserForoshByProductGrouped.Enabled = false; UserForoshByProductGrouped.Visible = false;
                            MizaneKoleSoodProductGroup.Enabled = false; MizaneKoleSoodProductGroup.Visible = false;

                            break;
                        }
                    #endregion
                    #region code 23 رستورانی پیشرفته
                    // Code 23 hides only RemoteOrder, NoRestShortCut, the two Fori invoice items,
                    // DesignDiscountCart, PrintBarcodeListi and MizaneKoleSoodProductGroup.
                    // Everything else keeps its prior state and is left to the kit steps. It is
                    // also one of the codes that gain "CallerId" after the switch.
                    case "23":
                        {
                            this.Text = "نرم افزار کهکشان - کد 23 - نسخه تولیدی - رستورانی  پیشرفته ";
                            RemoteOrder.Visible = false;
                            RemoteOrder.Enabled = false;
                            NoRestShortCut.Visible = false;
                            NoRestShortCut.Enabled = false;

                            ForiInvoice.Visible = false;
                            ForiInvoice.Enabled = false;
                            ForiArshiveS.Visible = false;
                            ForiArshiveS.Enabled = false;

                            DesignDiscountCart.Visible = false; DesignDiscountCart.Enabled = false;
                            PrintBarcodeListi.Visible = false; PrintBarcodeListi.Enabled = false;
                            MizaneKoleSoodProductGroup.Enabled = false; MizaneKoleSoodProductGroup.Visible = false;

                            break;
                        }
                    #endregion
                    #region 29. تولیدی نسخه شبکه
                    // Code 29 uses code 23's list plus the same guarded "SimilarSarfasl" append
                    // that code 19 does.
                    case "29":
                        {
                            this.Text = "نرم افزار کهکشان - کد 29 - نسخه تولیدی - رستورانی  شبکه ";
                            RemoteOrder.Visible = false;
                            RemoteOrder.Enabled = false;
                            NoRestShortCut.Visible = false;
                            NoRestShortCut.Enabled = false;

                            ForiInvoice.Visible = false;
                            ForiInvoice.Enabled = false;
                            ForiArshiveS.Visible = false;
                            ForiArshiveS.Enabled = false;

                            DesignDiscountCart.Visible = false; DesignDiscountCart.Enabled = false;
                            PrintBarcodeListi.Visible = false; PrintBarcodeListi.Enabled = false;
                            MizaneKoleSoodProductGroup.Enabled = false; MizaneKoleSoodProductGroup.Visible = false;
                            // The guard stops a second copy of the token from being appended to a
                            // _Kit that already has one.
                            if (SplashForm._Kit.IndexOf("SimilarSarfasl") < 0)
                                SplashForm._Kit += "%SimilarSarfasl";
                            break;
                        }
                    #endregion

                    // This branch is reached for any TAG_CODE other than the ten labels above,
                    // including null. It raises both flags, shows an error box, asks the
                    // application to exit and closes this form.
                    default:
                        {
                            // The check right after the switch reads _UnknownError; _Error is set
                            // alongside it and is not read anywhere in this method.
                            _Error = true;
                            _UnknownError = true;
                            // MessageBox.Show blocks until the user dismisses the box, so the exit
                            // request follows that dismissal.
                            MessageBox.Show("**** خطای ورود به نرم افزار *****");
                            // Application.Exit asks the message loops to end and closes the open
                            // forms, but it returns to its caller. Execution therefore carries on
                            // to this.Close and out of the switch, and the _UnknownError check is
                            // what stops the remaining steps.
                            Application.Exit();
                            this.Close();
                            break;
                        }
                }
                // Without this return, the kit steps would still run after an unknown code,
                // writing the MainServer setting and appending to the title of a closing form. It
                // also returns when _UnknownError was already true before this call, even for a
                // known code.
                if (_UnknownError)
                    return;
                #region ویژه بُن
                // Both markers use > 0, so a token found at index 0 does not count. With _Kit
                // "x%bon", IndexOf returns 2 and the bon marker is appended after the edition
                // title. The two tests are independent, so a kit holding both tokens gets both
                // markers, borj first.
                if (SplashForm._Kit.IndexOf("borj") > 0)
                    this.Text += " ***    ویژه مجتمع مسکونی   ***  ";
                if (SplashForm._Kit.IndexOf("bon") > 0)
                    this.Text += " ***    کیت بُن   ***  ";
                #endregion
                #region ویژه مهندسین هزینه
                // This hides MHazineh and HavalehForMHazineh when "mhaz" is absent, and it never
                // shows them. For codes 10, 11, 20 and 21, which hide MHazineh in the switch, the
                // token therefore changes nothing. For the other codes, it decides whether
                // MHazineh keeps its prior state.
                if (SplashForm._Kit.IndexOf("mhaz") < 0)
                {
                    HavalehForMHazineh.Visible = false;
                    HavalehForMHazineh.Enabled = false;
                    MHazineh.Visible = false;
                    MHazineh.Enabled = false;
                }
                #endregion
                #region ویژه سرور اصلی در شبکه
                // Any position counts here. The stored MainServer setting is written on every
                // call, true or false, so afterwards it matches whether _Kit holds the token.
                // Branches is hidden only in the false branch, and nothing here shows it again.
                if (SplashForm._Kit.IndexOf("MainServer") < 0)
                {
                    m_SoftwareSettingDA.UpdateBool("MainServer", false);
                    Branches.Visible = false;
                    Branches.Enabled = false;
                }
                else
                { m_SoftwareSettingDA.UpdateBool("MainServer", true); }
                #endregion
                #region ویژه شماره گیر
                // A second switch adds "CallerId" to _Kit for codes 22, 23 and 29 only. It has no
                // default, so every other code passes through unchanged. It runs after the title
                // and MainServer steps, so those steps never see the appended token, but the token
                // stays in _Kit for anything that reads it afterwards.
                switch (TAG_CODE)
                {
                    case "22":
                    case "23":
                    case "29":
                        {
                            // The presence check means a kit that already has the token is left as
                            // it is.
                            if (SplashForm._Kit.IndexOf("CallerId") < 0)
                                SplashForm._Kit += "%CallerId";
                            break;
                        }

                }
                #endregion
                #region  بدهکاران وصیط

                // When "PakhsheSard" is found after index 0, "%ResidVaseteh" is appended to _Kit;
                // otherwise VasetehBedehkaranReport is hidden and disabled. This append runs on
                // every call where the test passes, with no check for an earlier copy.
                if (SplashForm._Kit.IndexOf("PakhsheSard")>0)
                    SplashForm._Kit += "%ResidVaseteh";
                else
                {
                    VasetehBedehkaranReport.Enabled = false;
                    VasetehBedehkaranReport.Visible = false;
                }
                #endregion

                #region بازاریابی
                // The visitor reports keep their state if either "PakhsheSard" or "PakhsheGarm"
                // appears anywhere in _Kit, index 0 included. Only a kit with neither token hides
                // both. For example, "a%PakhsheGarm" keeps them, even though the step above hid
                // VasetehBedehkaranReport for that kit.
                if ((SplashForm._Kit.IndexOf("PakhsheSard") < 0) && (SplashForm._Kit.IndexOf("PakhsheGarm") < 0))
                {
                    NoSefareshCustomerByVisitor.Enabled = false;
                    NoSefareshCustomerByVisitor.Visible = false;
                    NovisitCustomerByVisitor.Enabled = false;
                    NovisitCustomerByVisitor.Visible = false;

                }
                #endregion
                #region مبنا محور کالا
                // This is the only step that can undo the switch's hiding of
                // MizaneKoleSoodProductGroup, and it needs the token after index 0. With code 12
                // and _Kit "a%ProductGroupedSood", the case hides the item and this block shows
                // and enables it again.
                if (SplashForm._Kit.IndexOf("ProductGroupedSood") > 0)
                {
                    MizaneKoleSoodProductGroup.Enabled = true;
                    MizaneKoleSoodProductGroup.Visible = true;
                }
                #endregion
                #region تولیدی
                // This turns Tolid, Tolid1, TolidFormula's Enabled and TolidBTN back on whatever
                // the switch did, so here the token overrides the edition code.
                // TolidFormula.Visible and TolidFormulaFirstDoreh are not touched and stay as the
                // switch left them.
                if (SplashForm._Kit.IndexOf("tolid") > 0)
                {
                    Tolid.Visible = true;
                    Tolid.Enabled = true;
                    Tolid1.Enabled = true;
                    TolidFormula.Enabled = true;
                    toolBar1.Buttons["TolidBTN"].Visible = true;
                    toolBar1.Buttons["TolidBTN"].Enabled = true;
                    // This also adds "productWithOwnSarfasl" when it is missing, so every kit that
                    // passes the "tolid" test leaves the method carrying that token too.
                    if (SplashForm._Kit.IndexOf("productWithOwnSarfasl") < 0)
                        SplashForm._Kit += "%productWithOwnSarfasl";
                }
                // This marker is appended after the borj and bon markers and before the MyName
                // part, so the title reads edition text, then kit markers, then the stored name.
                if (SplashForm._Kit.IndexOf("Amoozeshgahi") > 0)
                    this.Text += " $$$ نسخه آموزشگاهی $$$ ";
                #endregion
                // The MyName setting is read on every call. If it comes back null, string
                // concatenation treats it as empty, and the title gets the two separators with
                // nothing between them.
                string _MyName = m_SoftwareSettingDA.GetStringByName("MyName");
                this.Text += " ***  " + _MyName + " ***  ";
                // MergeSanad is hidden unless "merge" appears at any position in _Kit; no case in
                // the switch touches it.
                if (SplashForm._Kit.IndexOf("merge") < 0)
                {
                    MergeSanad.Enabled = false;
                    MergeSanad.Visible = false;
                }
                // Both branches assign Aghsat, so its final state depends only on _Kit and
                // overrides every case. With "Aghsat" anywhere in the kit, the item is shown and
                // enabled even under codes 10, 11, 12, 20, 21 and 22, which hide it in the switch.
                if (SplashForm._Kit.IndexOf("Aghsat") < 0)
                {
                    Aghsat.Visible = false;
                    Aghsat.Enabled = false;
                }
                else
                {
                    Aghsat.Visible = true;
                    Aghsat.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is shown. Afterwards the method returns normally
                // without setting _Error or _UnknownError, so a caller cannot tell that the setup
                // stopped partway.
                MessageBox.Show(ex.Message);
            }

        }
    }
}
