/*
 * Shows a summary report in a Crystal Reports viewer, and can queue its totals as text messages to
 * the managers' mobile numbers. The constructor does all of the layout work first. It reads
 * printer, margin, colour, font and column settings from AdvancedPrint_Data and moves named
 * objects in sections Section2 and Section3. Then it binds the data set, sets the report
 * parameters, and only after that hands the report to the viewer. The data set, print data and
 * header strings are kept in fields because the send button later builds its message from rows 0
 * to 2 of KholasehFYWithDetailDT and from the Cust_Print headings. Sending only inserts one
 * SMSCenter row per number, and closing the form disposes the viewer and then the report.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using Telbelor.WinUI.Forms.ReportsForm;
using CrystalDecisions.Shared;
using System.Drawing.Printing;
using System.Reflection;
using Telbelor.DA;
using CrystalDecisions.CrystalReports.Engine;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class KholasehFYWithDetailPreviewForm : BasePrintPreviewForm
    {       

        /// <summary>
        /// InitializeComponent never assigns this container, so it keeps its null value and Dispose
        /// goes straight to the base call.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The report object rpt is not released here; that happens in the FormClosed handler,
        /// which closes and disposes it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check is needed because nothing in this class assigns components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This call stays last so the base Form tears down its own handle and child controls
            // after this class's cleanup.
            base.Dispose(disposing);
        }

        /// <summary>
        /// It receives rpt as its ReportSource at the end of the constructor. Its toolbar and
        /// panels are trimmed in Load, and it is disposed in FormClosed before the report.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// The constructor hides this button when the SendSMS setting is false. Its click runs
        /// SmsOfExitFromWelvevik.
        /// </summary>
        private Button button_SendSMSToModiran;
        /// <summary>
        /// This button opens the SMS text settings. Unlike the send button, it is never hidden.
        /// </summary>
        private Button button_SMSSetting;

        #region Initialize & loading

        /// <summary>
        /// The buttons are added before the viewer, so they sit above the docked, fill-sized viewer
        /// in z-order and stay visible at the top right.
        /// </summary>
        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.button_SendSMSToModiran = new System.Windows.Forms.Button();
            this.button_SMSSetting = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(680, 528);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // button_SendSMSToModiran
            // 
            this.button_SendSMSToModiran.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_SendSMSToModiran.Location = new System.Drawing.Point(552, 0);
            this.button_SendSMSToModiran.Name = "button_SendSMSToModiran";
            this.button_SendSMSToModiran.Size = new System.Drawing.Size(127, 23);
            this.button_SendSMSToModiran.TabIndex = 1;
            this.button_SendSMSToModiran.Text = "ارسال پیامک به مدیران";
            this.button_SendSMSToModiran.UseCompatibleTextRendering = true;
            this.button_SendSMSToModiran.UseVisualStyleBackColor = true;
            this.button_SendSMSToModiran.Click += new System.EventHandler(this.button_SendSMSToModiran_Click);
            // 
            // button_SMSSetting
            // 
            this.button_SMSSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_SMSSetting.Location = new System.Drawing.Point(440, 0);
            this.button_SMSSetting.Name = "button_SMSSetting";
            this.button_SMSSetting.Size = new System.Drawing.Size(106, 23);
            this.button_SMSSetting.TabIndex = 2;
            this.button_SMSSetting.Text = "تنظیمات متن پیامک";
            this.button_SMSSetting.UseCompatibleTextRendering = true;
            this.button_SMSSetting.UseVisualStyleBackColor = true;
            this.button_SMSSetting.Click += new System.EventHandler(this.button_SMSSetting_Click);
            // 
            // KholasehFYWithDetailPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 528);
            this.Controls.Add(this.button_SMSSetting);
            this.Controls.Add(this.button_SendSMSToModiran);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "KholasehFYWithDetailPreviewForm";
            this.Load += new System.EventHandler(this.KholasehFYWithDetailPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.KholasehFYWithDetailPreviewForm_FormClosed);
            this.ResumeLayout(false);

        }
        #endregion

        #region Waiting For Dispose
        /// <summary>
        /// Created in the constructor and closed and disposed in FormClosed.
        /// </summary>
        KholasehFYWithDetail_CrystalReport rpt;      
        #endregion

        #region DA

        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Its only use here is to supply the SarTitrOne string for the Sarbarg1 report parameter.
        /// </summary>
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// It provides the date for the ReportDate parameter, the date and time stored with each
        /// queued message, and the FixedMyNumber formatting of every total in the SMS text.
        /// </summary>
        private CommonDA m_CommonDA;               

        #endregion

        #region _

        /// <summary>
        /// Stored only for the SMS title line; the report receives TitleText through its own
        /// parameter instead.
        /// </summary>
        private string _TitleText;
        /// <summary>
        /// The start and end strings are copied into the SMS conditions line exactly as the caller
        /// passed them.
        /// </summary>
        private string _StartDate;
        private string _EndDate;
        /// <summary>
        /// Used only in the user line of the SMS conditions block.
        /// </summary>
        private string _UserName;
        /// <summary>
        /// Kept for the SMS text, which reads rows 0, 1 and 2 of KholasehFYWithDetailDT long after
        /// the constructor has finished.
        /// </summary>
        private DataSet.KholasehFYWithDetail_DataSet _myDS;
        /// <summary>
        /// Its Cust_Print list is used twice: the constructor lays out the columns from it, and the
        /// SMS code looks up each total's heading (OnvaneTitr) by FieldName.
        /// </summary>
        private Telbelor.Model.PrintDATA.AdvancedPrintDATA _AdvancedPrint_Data;

        #endregion

        #region Costructor

        /// <summary>
        /// Builds the whole report layout from AdvancedPrint_Data before showing it: paper,
        /// margins, title positions, colours, fonts, and a right-to-left row of columns. Every
        /// layout setting is multiplied by 55 to get report units.
        /// </summary>
        public KholasehFYWithDetailPreviewForm(DataSet.KholasehFYWithDetail_DataSet myDS,
                                    Telbelor.Model.PrintDATA.AdvancedPrintDATA AdvancedPrint_Data,
                                    string StartDate,string EndDate,
                                    string UserName,
                                    string VasetehName,
                                    string TitleText)
        {
            // This must come first, because every control used below, such as
            // button_SendSMSToModiran, is created inside it.
            InitializeComponent();

            // All data-access objects are created first, because the SMS setting check right below
            // already needs m_SoftwareSettingDA.
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            // These three SMS access objects are fields declared in the SMS region. They live as
            // long as the form, so every click of the send button reuses the same instances.
            m_SMSCenterDA = new SMSCenterDA();
            m_MobileNumberDA = new MobileNumberDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            // Only the send button is hidden when SendSMS is off; the settings button always stays
            // visible.
            if (m_SoftwareSettingDA.GetBoolByName("SendSMS") == false)
            {
                // Visibility is decided only once, here. Turning SendSMS on later does not show
                // the button in a preview that is already open.
                button_SendSMSToModiran.Visible = false;
            }

            // All later layout code works on this one report instance, which FormClosed closes and
            // disposes.
            rpt = new KholasehFYWithDetail_CrystalReport();
            // These copies outlive the constructor and feed only the SMS text. The report itself
            // gets the same values through SetParameterValue further down.
            _TitleText= TitleText;
            _StartDate = StartDate;
            _EndDate = EndDate;
            _UserName = UserName;
            // _myDS keeps a reference to the caller's data set, not a copy. Any later change to
            // that data set therefore shows up in the SMS totals.
            _myDS = myDS;
            _AdvancedPrint_Data = AdvancedPrint_Data;

            // Objects are found by their names in the report design. If a name changes there, the
            // as-cast yields null and the first use throws NullReferenceException.
            Section detailSection = rpt.ReportDefinition.Sections["Section2"];
            // Section3 holds the column area: its height, boxDetail, the horizontal line, and
            // every Cust_Print field together with its label.
            Section PageHeaderSection = rpt.ReportDefinition.Sections["Section3"];

            // Example: ReportRow_Height 5 gives 5 * 55 - 20 = 255. Every shown column later takes
            // this height.
            PageHeaderSection.Height = AdvancedPrint_Data.ReportRow_Height* 55-20;


            // Titr points to several objects in turn: Sarbarg1, then TozihateTitr, then each
            // column field. Later steps depend on which object it holds at that moment.
            FieldObject Titr;
            LineObject hline;
            TextObject TAR;

            // boxTitr frames the column labels in Section2, while boxDetail spans the column area
            // in Section3.
            BoxObject boxTitr, boxDetail;
            

            // pd is used only to list the paper sizes of the chosen printer, so the names can be
            // matched against PaperName.
            PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            // The paper-size list searched below comes from the printer named here.
            pd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            

            // The report is bound to the same printer, so the paper size picked from pd's list
            // belongs to the printer that will print it.
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

            // The left margin is always 275, and the right margin is 275 plus the setting.
            // Example: RigthMargin 2 gives 385, and UpMargin 3 gives a top margin of 165.
            PageMargins myPageMargins1new = new PageMargins();
            // None of the four margin values is clamped. A setting of 0 gives a margin of 0,
            // except on the right, where the fixed 275 remains.
            myPageMargins1new.topMargin = AdvancedPrint_Data.UpMargin * 55;
            myPageMargins1new.rightMargin = 275+AdvancedPrint_Data.RigthMargin * 55;
            myPageMargins1new.leftMargin = 275;
            myPageMargins1new.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            // Margins are applied before the paper size and orientation are set. PageContentWidth
            // is read only after all three are in place.
            rpt.PrintOptions.ApplyPageMargins(myPageMargins1new);

            // PC is the loop index and PCn is the number of paper sizes the chosen printer
            // reports. If there are none, the loop does not run and the design's paper size stays.
            int PC = 0;
            int PCn = pd.PrinterSettings.PaperSizes.Count;
            for (; PC < PCn; PC++)
            {
                // rawKind is reset for every paper size but is only used inside the matching
                // branch.
                int rawKind = 0;
                // The first paper size whose name equals the saved PaperName is used. If none
                // matches, the report keeps the paper size from its own design.
                if (pd.PrinterSettings.PaperSizes[PC].PaperName == AdvancedPrint_Data.PaperName)
                {
                    //GetRawKind Method
                    rawKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[PC].RawKind);

                    // The paper number (RawKind) is cast straight to Crystal's PaperSize, so both
                    // sides must share the same numbers.
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    // Breaking at the first match means a later size with the same name can never
                    // override it.
                    break;
                }
            }

            // The paper source is always left on Auto, whatever the saved settings contain.
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;

            // Orientation is set before AR is read, since it changes which page dimension counts
            // as the content width.
            if (AdvancedPrint_Data.IsLandScape)
            {
                rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            }
            // Read only after paper, margins and orientation are applied, so the width reflects
            // them. From here on AR also serves as the running right edge that the column loop
            // below moves leftwards.
            int AR = rpt.PrintOptions.PageContentWidth;
            // Sarbarg1 lives in the detail section, Section2. Its width comes from the report
            // design, and only its Left is changed here.
            Titr = detailSection.ReportObjects["Sarbarg1"] as FieldObject;
            // Centres the object within the content width, or pins it to 0 when it is wider.
            // Example: AR 10000 and Width 4000 give Left 3000.
            if (AR- Titr.Width >= 0)
            {
                // Integer division rounds down. For example, AR 10001 and Width 4000 give (6001) /
                // 2 = 3000.
                Titr.Left = (AR - Titr.Width) / 2;
            }
            else
            {
                // Example: AR 3000 and Width 4000 give a negative difference, so the title starts
                // at 0 and runs past the right edge of the content area.
                Titr.Left = 0;
            }
            // The text is also centred inside the object, so the title is centred both as an
            // object on the page and within its own box.
            Titr.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            // The second title gets the same centring rule, followed by its own colour, font and
            // height.
            Titr = detailSection.ReportObjects["TozihateTitr"] as FieldObject;
            if ( AR - Titr.Width>= 0)
            {
                Titr.Left = (AR - Titr.Width) / 2;
            }
            else
            {
                Titr.Left = 0;
            }
            Titr.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            // Color.FromArgb(int) takes alpha from the high byte, so a stored code with alpha 0
            // gives an invisible colour. Example: -16776961 is opaque blue.
            Titr.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
            FontStyle TozihateTitrfontStyle = FontStyle.Regular;
            // The match is a case-insensitive substring test. Because "regular" is checked after
            // "bold", a style containing both words ends up without Bold. Italic, strikeout and
            // underline are added on top, so "Bold, Italic" gives Bold | Italic.
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                TozihateTitrfontStyle = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                TozihateTitrfontStyle = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                TozihateTitrfontStyle |= FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                TozihateTitrfontStyle |= FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                TozihateTitrfontStyle |= FontStyle.Underline;
            }
            // The three-argument System.Drawing.Font constructor measures the size in points. If
            // the named family is not installed, GDI+ falls back to a default family rather than
            // failing.
            System.Drawing.Font myFontTozihateTitr = new System.Drawing.Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, TozihateTitrfontStyle);
            Titr.ApplyFont(myFontTozihateTitr);
            // The height is set after the font is applied.
            Titr.Height = AdvancedPrint_Data.ReportTitle_Height*55;

            // The box belongs to Section2 along with the titles, so its Top is measured in the
            // same coordinates as TozihateTitr.
            boxTitr = detailSection.ReportObjects["TitleBox"] as BoxObject;

            // At this point Titr is TozihateTitr, not Sarbarg1, so the box starts 55 below the
            // bottom of TozihateTitr. Example: Top 200 and ReportTitle_Height 3 give Height 165,
            // so boxTitr.Top is 420. A ReportColTitleHeight of 4 then puts Bottom at 640.
            boxTitr.Top = Titr.Top + Titr.Height + 55;
            boxTitr.Bottom = boxTitr.Top + AdvancedPrint_Data.ReportColTitleHeight * 55;
            // The box spans from 0 to the full content width, before AR starts being moved as the
            // running column edge.
            boxTitr.Left = 0;
            boxTitr.Right = AR;
            // The box stretches to the bottom of the detail section, whatever its own Bottom says.
            boxTitr.EnableExtendToBottomOfSection = true;
            // The same ARGB rule as the title colour applies here: a code whose alpha byte is 0
            // gives a transparent fill.
            boxTitr.FillColor = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
            boxTitr.LineThickness = 30;

            // TitrFontStyle is parsed the same way as the TozihateTitr style: Bold and Regular
            // replace each other, and the other three words add their flags.
            FontStyle TitrfontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                TitrfontStyle = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                TitrfontStyle = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                TitrfontStyle |= FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                TitrfontStyle |= FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                TitrfontStyle |= FontStyle.Underline;
            }
            // This font is used only for the column labels in the loop below, not for the field
            // values.
            System.Drawing.Font myFontTitr = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, TitrfontStyle);

            // Found by name in Section3. Its horizontal span follows the same 0-to-AR range as the
            // title box.
            boxDetail = PageHeaderSection.ReportObjects["BoxDetail"] as BoxObject;

            // Top and Bottom are both 0, so only the horizontal span of this box follows the
            // content width.
            boxDetail.Left = 0;
            boxDetail.Right = AR;
            boxDetail.Top = 0;
            boxDetail.Bottom = 0;
            boxDetail.LineThickness = 30;



            // This as-cast also yields null if the design has no object named LineHorDetail, and
            // then either branch below throws.
            hline = PageHeaderSection.ReportObjects["LineHorDetail"] as LineObject;
            // When HorizentalLine is off, the line is suppressed rather than resized.
            if (AdvancedPrint_Data.HorizentalLine == true)
            {

                // Left 0 and Right at PageContentWidth make the line span the whole content width.
                hline.Left = 0;
                // PageContentWidth is read again here instead of using AR; both still hold the
                // same value because the column loop has not moved AR yet.
                hline.Right = rpt.PrintOptions.PageContentWidth;
                hline.EnableExtendToBottomOfSection = true;

            }
            else
            {

                hline.ObjectFormat.EnableSuppress = true;

            }

            // ii is declared outside the loop because, after a break, it keeps the index of the
            // first column that did not fit, and the cleanup loop starts from that index.
            int ii;
            // ii1 starts at 0. If no column is placed, the first Cust_Print entry still has its
            // left border cleared after the loop.
            int ii1 = 0;
            // Columns are laid out from the right edge towards the left, in Cust_Print order. Each
            // placed column moves AR left by its width plus a gap of 40. Example: AR 10000 and
            // Pahna 20 give Width 1100 and a new AR of 10000 - 1100 - 40 = 8860, which becomes
            // that column's Left.
            for (ii = 0; ii < AdvancedPrint_Data.Cust_Print.Count; ii++)
            {
                // The lookup is by FieldName; a name with no matching object in Section3 gives
                // null here.
                Titr = PageHeaderSection.ReportObjects[AdvancedPrint_Data.Cust_Print[ii].FieldName] as FieldObject;
                TAR = PageHeaderSection.ReportObjects[AdvancedPrint_Data.Cust_Print[ii].FieldName + "1"] as TextObject;
                // Whenever the field object is found, its label object (FieldName + "1") is used
                // without a null check, so both objects must exist together in Section3.
                if (AdvancedPrint_Data.Cust_Print[ii].Namayesh == true)
                {
                    // A shown entry whose field object is missing is skipped without changing AR.
                    // It takes no space, and its label is left as the design has it.
                    if (Titr != null)
                    {
                        FontStyle fontStyle1 = FontStyle.Regular;
                        // The column's own GhalamStyle is parsed with the same rules as the title
                        // styles.
                        if (AdvancedPrint_Data.Cust_Print[ii].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            fontStyle1 = FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[ii].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            fontStyle1 = FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[ii].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            fontStyle1 |= FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[ii].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            fontStyle1 |= FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[ii].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            fontStyle1 |= FontStyle.Underline;
                        }
                        // GhalamSize is in points. Column values use this font, while their labels
                        // get myFontTitr.
                        System.Drawing.Font myFont = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[ii].GhalamName, AdvancedPrint_Data.Cust_Print[ii].GhalamSize, fontStyle1);
                        Titr.ApplyFont(myFont);

                        // 1, 2 and 3 map to left, centre and right. Any other value keeps the
                        // alignment from the report design.
                        switch (AdvancedPrint_Data.Cust_Print[ii].JahateNamayesh)
                        {
                            case 1:
                                Titr.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2:
                                Titr.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                Titr.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                        }

                        // Relies on the section height set from ReportRow_Height near the top of
                        // the constructor, so that assignment has to stay before this loop.
                        Titr.Height = PageHeaderSection.Height;
                        // Pahna times 55 gives the width in report units. For example, Pahna 12
                        // gives 660.
                        Titr.Width = AdvancedPrint_Data.Cust_Print[ii].Pahna * 55;
                        // The 40-unit gap is subtracted for the first column as well, so the
                        // rightmost column ends 40 units inside the content width rather than at
                        // its edge.
                        AR = AR - Titr.Width - 40;
                        // A column fits only if its Left would be 0 or more, so a column ending
                        // exactly at 0 still fits. Example: AR 700 and Pahna 12 give 700 - 660 -
                        // 40 = 0, and the column is placed at Left 0.
                        if (AR >= 0)
                        {
                            Titr.Left = AR;

                            // Top 0 places every column value at the top of Section3, whose height
                            // the field has just taken.
                            Titr.Top = 0;

                            // Labels take the title font and TitrColorCode, not the column's own
                            // font.
                            TAR.ApplyFont(myFontTitr);
                            // TitrColorCode is an ARGB integer like the other colour codes, so
                            // alpha 0 makes the labels invisible.
                            TAR.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            TAR.Left = AR;
                            TAR.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            // OnvaneTitr becomes the printed heading. The SMS code later reuses
                            // the same string as the heading of each total.
                            TAR.Text = AdvancedPrint_Data.Cust_Print[ii].OnvaneTitr;
                            // The label and the field share Left and Width, so each heading sits
                            // exactly above its column.
                            TAR.Width = Titr.Width;
                            TAR.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // Labels start at the vertical middle of the title box. Example: Top
                            // 420 and Bottom 640 give a label Top of 420 + 110 = 530.
                            TAR.Top = boxTitr.Top + (boxTitr.Bottom - boxTitr.Top) / 2;
                            // This is updated for every placed column, so after the loop it names
                            // the leftmost one placed.
                            ii1 = ii;
                        }
                        else
                        {
                            // The first shown column that does not fit is hidden together with its
                            // label, and the loop stops. ii keeps this index, so the loop further
                            // down hides every entry from here on.
                            Titr.ObjectFormat.EnableSuppress = true;
                            TAR.ObjectFormat.EnableSuppress = true;
                            break;
                        }

                        // Only the field gets a left border. The last placed column has it removed
                        // again after the loop.
                        if (AdvancedPrint_Data.VerticalLine == true)
                        {
                            // Left borders are set only on placed columns. Whichever column ends
                            // up leftmost loses its border again after the loop.
                            Titr.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    // Hidden entries are dereferenced without a null check. Every Cust_Print
                    // FieldName must therefore name a field object and its "1" text object in the
                    // header section.
                    Titr.ObjectFormat.EnableSuppress = true;
                    TAR.ObjectFormat.EnableSuppress = true;
                }
            }
            // ii1 holds the last column that was placed, or 0 if none was placed. Its left border
            // is removed so no vertical line is drawn after the leftmost column. Cust_Print must
            // not be empty, or this index throws.
            Titr = PageHeaderSection.ReportObjects[AdvancedPrint_Data.Cust_Print[ii1].FieldName] as FieldObject;
            TAR = PageHeaderSection.ReportObjects[AdvancedPrint_Data.Cust_Print[ii1].FieldName + "1"] as TextObject;

            // The label's left border is cleared too, which removes any left border the label
            // carries from the report design.
            Titr.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            TAR.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            // If every column fitted, ii equals Cust_Print.Count and this loop does not run.
            for (int i = ii; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                // Entries from ii onwards are hidden whether or not they are marked as shown. The
                // entry at ii was already suppressed by the break branch, so hiding it again
                // changes nothing.
                Titr = PageHeaderSection.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;
                TAR = PageHeaderSection.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as TextObject;

                // Unlike the hidden branch of the main loop, this loop skips entries whose field
                // object is missing.
                if (Titr != null)
                {
                    Titr.ObjectFormat.EnableSuppress = true;
                    TAR.ObjectFormat.EnableSuppress = true;
                }
            }
            // The data set is bound only after the layout is finished. The same data set object
            // later feeds the SMS totals through _myDS.
            rpt.SetDataSource(myDS);  
            
            // The Sarbarg1 text comes from the stored print setting, not from AdvancedPrint_Data,
            // and ReportDate is the moment the form is built.
            rpt.SetParameterValue("Sarbarg1", m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOne"));
            // The text of the second title comes from AdvancedPrint_Data, while its position, font
            // and colour were set above.
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            // ReportDate is computed each time a preview form is built, so reopening the preview
            // refreshes it.
            rpt.SetParameterValue("ReportDate", m_CommonDA.MiladiToShamsi(DateTime.Now));

            // The start, end, user and title strings are passed through unchanged. No parsing or
            // checking of their format happens here.
            rpt.SetParameterValue("StartDate", StartDate);
            rpt.SetParameterValue("EndDate", EndDate);
            rpt.SetParameterValue("UserName", UserName);
            // VasetehName goes only to the report and is not kept for the SMS text.
            rpt.SetParameterValue("VasetehName", VasetehName);
            rpt.SetParameterValue("TitleText", TitleText);

            // This clears only the constructor parameter. _myDS still refers to the same data set,
            // which the SMS code reads later.
            myDS = null;

            // The viewer gets the report only after layout and parameters are complete.
            crystalReportViewer1.ReportSource = rpt;
            // A zoom of 100 shows the page at full size when the form opens.
            crystalReportViewer1.Zoom(100);
        }

        #endregion

        /// <summary>
        /// Hides the viewer's close, group tree and refresh controls. The report is built once in
        /// the constructor and has no refresh path here.
        /// </summary>
        private void KholasehFYWithDetailPreviewForm_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor, so the viewer already holds its report when these
            // options change.
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            // This replaces the designer's FixedSingle border with Fixed3D; the dock stays Fill.
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;

            // The window title is fixed text and does not depend on TitleText.
            this.Text = "صورت وضعيت ";
        }

        /// <summary>
        /// The viewer is disposed before the report it shows is closed and disposed.
        /// </summary>
        private void KholasehFYWithDetailPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // rpt is assigned only in the constructor, so it is set whenever this handler runs.
            this.crystalReportViewer1.Dispose();
            // Close comes before Dispose, and both come after the viewer that showed the report is
            // gone.
            this.rpt.Close();
            this.rpt.Dispose();

            // The forced collection and the wait let the finalizers of the released report objects
            // run before the form goes.
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }



        #region SMS

        /// <summary>
        /// Used here only to insert one message row per recipient.
        /// </summary>
        private SMSCenterDA m_SMSCenterDA;
        /// <summary>
        /// FindDTO("") supplies the list of manager numbers each time the send runs.
        /// </summary>
        private MobileNumberDA m_MobileNumberDA;
        /// <summary>
        /// This object is read on every send: for the on/off switches, the sender number, the name,
        /// and every per-total flag.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;

        /// <summary>
        /// Builds one message from the totals that are switched on in rows 0, 1 and 2 and queues it
        /// for every manager number. The checks run in this order: SendSMS, at least one number, a
        /// sender number, and finally at least one chosen total. The text runs in this order: name,
        /// title, conditions, then blocks F, Y and E, each with an optional ColType line followed
        /// by its totals in a fixed order. Every flag is read with its own call, so a send that
        /// gets past the sender check makes 58 GetBoolByName calls.
        /// </summary>
        private void SmsOfExitFromWelvevik()
        {
            // The setting is read again on each click. When it is off, the method returns without
            // showing anything, even if the button is somehow reachable.
            if (m_SoftwareSettingDA.GetBoolByName("SendSMS") == true)
            {

                // Numbers are fetched before the sender is checked, so when both are missing the
                // user sees the missing-numbers message.
                IList<Telbelor.Model.DTO.MobileNumberDTO> RecXS =
                                    m_MobileNumberDA.FindDTO("");
                // With no numbers in RecXS, nothing is built, and the else branch prompts the user
                // to register manager numbers.
                if (RecXS.Count > 0)
                {
                    // Only the exact empty string counts as missing; a sender made only of spaces
                    // passes this check.
                    string ShomarehFerestandeh = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
                    // When no sender number is set, the user is prompted and the method returns
                    // before any text is built or queued.
                    if (ShomarehFerestandeh == "")
                    {
                        MessageBox.Show("کاربر گرامی :\nلطفا در تنظیمات نرم افزار ، شماره فرستنده را مشخص نمایید");
                        return;
                    }

                    // txt collects the whole message. name is shared by every total and is
                    // overwritten only when a matching Cust_Print entry is found.
                    string txt = "";
                    string name = "";

                    // colExist becomes true as soon as any total is switched on, before that
                    // total's value is read.
                    bool colExist = false;
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSMyName") == true)
                    {
                        // The first piece is assigned with = rather than appended. When this
                        // setting is off, txt stays empty and the later pieces start the text.
                        txt = "*" + m_SoftwareSettingDA.GetStringByName("MyName") + "*\n";
                    }

                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSTitle") == true)
                    {
                        // Example: with MyName and Title both on, txt so far is '*' + MyName +
                        // '*', a newline, the title, and another newline.
                        txt += _TitleText + "\n";
                    }

                    // Both lines come from the values the constructor stored, not from the report
                    // parameters.
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSConditions") == true)
                    {
                        // The conditions line uses the start and end strings exactly as the
                        // constructor received them.
                        txt += "از تاریخ " + _StartDate + " تا تاریخ : " + _EndDate + "\n";
                        txt += "کاربر : " + _UserName + "\n";
                    }

                    // i is shared by every Cust_Print lookup loop in the three blocks.
                    int i;

                    #region F
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSColTypeF") == true)
                    {
                        // Block F reads row 0, block Y row 1 and block E row 2. The table must
                        // have as many rows as the highest block that has a setting switched on,
                        // or the row indexer throws IndexOutOfRangeException.
                        txt += Convert.ToString(_myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["ColType"])+":\n";
                    }

                    // Every total follows one pattern: a setting named KholasehFYSMS plus the
                    // column plus F switches it on, the heading is looked up in Cust_Print, and
                    // the row 0 value is appended as heading, colon, formatted number and newline.
                    // Example: heading H and value 1500 give 'H:' followed by
                    // FixedMyNumber("1500") and a newline.
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFewF") == true)
                    {
                        colExist = true;
                        // The label is the OnvaneTitr of the first Cust_Print entry with this
                        // FieldName, so the message uses the same heading the user chose for the
                        // printed column.
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumFew")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        // If no entry matches, the loop ends without assigning, and name keeps
                        // whatever it held before.
                        txt = txt + name + ":";
                        // A null total throws InvalidCastException from Convert.ToDecimal and ends
                        // the whole send, so nothing is queued for any recipient.
                        decimal SumFew = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFew"]);
                        // decimal.ToString keeps the value's scale and uses the current culture,
                        // so a stored 1500.00 reaches FixedMyNumber as "1500.00".
                        txt = txt + m_CommonDA.FixedMyNumber(SumFew.ToString())+"\n";
                    }
                    // The order of these checks sets the order of lines in the message, so moving
                    // a block moves its line.
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumSubTotalPriceF") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumSubTotalPrice")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        // If SumSubTotalPrice is not a column of KholasehFYWithDetailDT, the
                        // DataRow indexer throws ArgumentException and nothing is queued.
                        decimal SumSubTotalPrice = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumSubTotalPrice"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumSubTotalPrice.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumTakhfifSatriF") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumTakhfifSatri")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumTakhfifSatri = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumTakhfifSatri"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumTakhfifSatri.ToString()) + "\n";
                    }
                    // The F, Y and E flags are independent. Turning on
                    // SumFewInvoiceWithRowDiscountF alone reads only row 0.
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFewInvoiceWithRowDiscountF") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumFewInvoiceWithRowDiscount")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumFewInvoiceWithRowDiscount = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFewInvoiceWithRowDiscount"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumFewInvoiceWithRowDiscount.ToString()) + "\n";
                    }
                    // The heading lookups compare FieldName with ==, which is case-sensitive. An
                    // entry spelled sumMaliati would not match, and the previous heading stays in
                    // name.
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumMaliatiF") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumMaliati")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumMaliati = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumMaliati"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumMaliati.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumAvarezF") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumAvarez")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumAvarez = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumAvarez"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumAvarez.ToString()) + "\n";
                    }
                    // The value is read from the data set, not from the printed report, so the SMS
                    // shows the row 0 total even when the column was hidden or did not fit on the
                    // page.
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumTotalPriceF") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumTotalPrice")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumTotalPrice = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumTotalPrice"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumTotalPrice.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSTakhfifKolliF") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "TakhfifKolli")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal TakhfifKolli = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["TakhfifKolli"]);
                        txt = txt + m_CommonDA.FixedMyNumber(TakhfifKolli.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFewInvoiceWithTotalDiscountF") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumFewInvoiceWithTotalDiscount")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumFewInvoiceWithTotalDiscount = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFewInvoiceWithTotalDiscount"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumFewInvoiceWithTotalDiscount.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSEzafatKolliF") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "EzafatKolli")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal EzafatKolli = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["EzafatKolli"]);
                        txt = txt + m_CommonDA.FixedMyNumber(EzafatKolli.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSKhalesKolliF") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "KhalesKolli")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal KhalesKolli = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["KhalesKolli"]);
                        txt = txt + m_CommonDA.FixedMyNumber(KhalesKolli.ToString()) + "\n";
                    }
                    // None of the heading lookups checks Namayesh, so a column marked hidden still
                    // lends its OnvaneTitr to the message.
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFNaghdF") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumFNaghd")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumFNaghd = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFNaghd"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumFNaghd.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFcartF") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumFcart")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumFcart = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFcart"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumFcart.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFCheckF") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumFCheck")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumFCheck = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFCheck"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumFCheck.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFNesiehF") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumFNesieh")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumFNesieh = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFNesieh"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumFNesieh.ToString()) + "\n";
                    }
                    // Up to this line block F can add seventeen total lines and one ColType line,
                    // so with several blocks on the text can approach the 2000-character cap.
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumGerdShodehF") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumGerdShodeh")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumGerdShodeh = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumGerdShodeh"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumGerdShodeh.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumTotalPriceAfterGerdshodehF") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumTotalPriceAfterGerdshodeh")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumTotalPriceAfterGerdshodeh = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumTotalPriceAfterGerdshodeh"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumTotalPriceAfterGerdshodeh.ToString()) + "\n";
                    }
                    #endregion

                    #region Y
                    // Same totals as block F, read from row 1 and switched by the settings ending
                    // in Y.
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSColTypeY") == true)
                    {
                        // Convert.ToString turns a DBNull ColType into an empty string. The line
                        // is then only a colon and a newline.
                        txt += Convert.ToString(_myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["ColType"]) + ":\n";
                    }

                    // The Y totals reuse the same headings as F. A message with both blocks on
                    // shows each heading twice, separated by the ColType lines.
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFewY") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumFew")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        // Row 1 is the second row, so any Y flag needs at least two rows in
                        // KholasehFYWithDetailDT.
                        decimal SumFew = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFew"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumFew.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumSubTotalPriceY") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumSubTotalPrice")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumSubTotalPrice = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumSubTotalPrice"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumSubTotalPrice.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumTakhfifSatriY") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumTakhfifSatri")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumTakhfifSatri = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumTakhfifSatri"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumTakhfifSatri.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFewInvoiceWithRowDiscountY") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumFewInvoiceWithRowDiscount")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumFewInvoiceWithRowDiscount = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFewInvoiceWithRowDiscount"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumFewInvoiceWithRowDiscount.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumMaliatiY") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumMaliati")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumMaliati = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumMaliati"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumMaliati.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumAvarezY") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumAvarez")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumAvarez = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumAvarez"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumAvarez.ToString()) + "\n";
                    }
                    // Example: SumTotalPriceY on with a heading T and a row 1 value of 2500 adds
                    // 'T:' followed by FixedMyNumber("2500") and a newline after the F lines.
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumTotalPriceY") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumTotalPrice")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumTotalPrice = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumTotalPrice"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumTotalPrice.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSTakhfifKolliY") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "TakhfifKolli")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal TakhfifKolli = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["TakhfifKolli"]);
                        txt = txt + m_CommonDA.FixedMyNumber(TakhfifKolli.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFewInvoiceWithTotalDiscountY") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumFewInvoiceWithTotalDiscount")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumFewInvoiceWithTotalDiscount = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFewInvoiceWithTotalDiscount"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumFewInvoiceWithTotalDiscount.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSEzafatKolliY") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "EzafatKolli")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal EzafatKolli = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["EzafatKolli"]);
                        txt = txt + m_CommonDA.FixedMyNumber(EzafatKolli.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSKhalesKolliY") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "KhalesKolli")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal KhalesKolli = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["KhalesKolli"]);
                        txt = txt + m_CommonDA.FixedMyNumber(KhalesKolli.ToString()) + "\n";
                    }
                    // Like every Y total, this reads row 1 and sets colExist before the read, so a
                    // failing read ends the send after colExist is already true.
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFNaghdY") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumFNaghd")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumFNaghd = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFNaghd"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumFNaghd.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFcartY") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumFcart")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumFcart = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFcart"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumFcart.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFCheckY") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumFCheck")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumFCheck = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFCheck"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumFCheck.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFNesiehY") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumFNesieh")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumFNesieh = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFNesieh"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumFNesieh.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumGerdShodehY") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumGerdShodeh")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumGerdShodeh = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumGerdShodeh"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumGerdShodeh.ToString()) + "\n";
                    }
                    // This is the last Y total, so its line comes right before block E starts.
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumTotalPriceAfterGerdshodehY") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumTotalPriceAfterGerdshodeh")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumTotalPriceAfterGerdshodeh = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumTotalPriceAfterGerdshodeh"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumTotalPriceAfterGerdshodeh.ToString()) + "\n";
                    }
                    #endregion

                    #region E
                    // Same totals again, read from row 2 and switched by the settings ending in E.
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSColTypeE") == true)
                    {
                        // Row 2 is the third row. With only two rows in the table, this line
                        // throws before anything is queued.
                        txt += Convert.ToString(_myDS.Tables["KholasehFYWithDetailDT"].Rows[2]["ColType"]) + ":\n";
                    }

                    // The E totals use the same headings and the same order as F and Y, and read
                    // their values from row 2.
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFewE") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumFew")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumFew = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[2]["SumFew"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumFew.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumSubTotalPriceE") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumSubTotalPrice")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumSubTotalPrice = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[2]["SumSubTotalPrice"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumSubTotalPrice.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumTakhfifSatriE") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumTakhfifSatri")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumTakhfifSatri = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[2]["SumTakhfifSatri"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumTakhfifSatri.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFewInvoiceWithRowDiscountE") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumFewInvoiceWithRowDiscount")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumFewInvoiceWithRowDiscount = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[2]["SumFewInvoiceWithRowDiscount"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumFewInvoiceWithRowDiscount.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumMaliatiE") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumMaliati")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumMaliati = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[2]["SumMaliati"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumMaliati.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumAvarezE") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumAvarez")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumAvarez = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[2]["SumAvarez"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumAvarez.ToString()) + "\n";
                    }
                    // Example: if only SumTotalPriceE is on, the message holds just the optional
                    // name, title and conditions lines, the optional ColType lines, and this one
                    // total.
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumTotalPriceE") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumTotalPrice")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumTotalPrice = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[2]["SumTotalPrice"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumTotalPrice.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSTakhfifKolliE") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "TakhfifKolli")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal TakhfifKolli = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[2]["TakhfifKolli"]);
                        txt = txt + m_CommonDA.FixedMyNumber(TakhfifKolli.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFewInvoiceWithTotalDiscountE") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumFewInvoiceWithTotalDiscount")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumFewInvoiceWithTotalDiscount = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[2]["SumFewInvoiceWithTotalDiscount"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumFewInvoiceWithTotalDiscount.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSEzafatKolliE") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "EzafatKolli")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal EzafatKolli = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[2]["EzafatKolli"]);
                        txt = txt + m_CommonDA.FixedMyNumber(EzafatKolli.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSKhalesKolliE") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "KhalesKolli")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal KhalesKolli = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[2]["KhalesKolli"]);
                        txt = txt + m_CommonDA.FixedMyNumber(KhalesKolli.ToString()) + "\n";
                    }
                    // As in the other blocks, the heading lookup for SumFNaghd runs again even
                    // though an earlier block may have found it already.
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFNaghdE") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumFNaghd")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumFNaghd = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[2]["SumFNaghd"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumFNaghd.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFcartE") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumFcart")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumFcart = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[2]["SumFcart"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumFcart.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFCheckE") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumFCheck")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumFCheck = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[2]["SumFCheck"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumFCheck.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFNesiehE") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumFNesieh")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumFNesieh = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[2]["SumFNesieh"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumFNesieh.ToString()) + "\n";
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumGerdShodehE") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumGerdShodeh")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumGerdShodeh = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[2]["SumGerdShodeh"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumGerdShodeh.ToString()) + "\n";
                    }
                    // This is the last total checked, so its line is always the final line of the
                    // message before the cap is applied.
                    if (m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumTotalPriceAfterGerdshodehE") == true)
                    {
                        colExist = true;
                        for (i = 0; i < _AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (_AdvancedPrint_Data.Cust_Print[i].FieldName == "SumTotalPriceAfterGerdshodeh")
                            {
                                name = _AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                break;
                            }
                        }
                        txt = txt + name + ":";
                        decimal SumTotalPriceAfterGerdshodeh = Convert.ToDecimal(_myDS.Tables["KholasehFYWithDetailDT"].Rows[2]["SumTotalPriceAfterGerdshodeh"]);
                        txt = txt + m_CommonDA.FixedMyNumber(SumTotalPriceAfterGerdshodeh.ToString()) + "\n";
                    }

                    #endregion
                    // Only the total lines set colExist. A message made only of the name, title,
                    // conditions or ColType lines is never queued; the user is told to choose
                    // columns instead.
                    if (colExist == true)
                    {
                        // The text is capped at 2000 characters before queueing. A 2100-character
                        // text keeps its first 2000, which may cut a total line in half.
                        if (txt.Length > 2000)
                        {
                            txt = txt.Substring(0, 2000);
                        }

                        // Both arrays are sized to the number of recipients and filled in the same
                        // loop that inserts the rows.
                        string[] mlist = new string[RecXS.Count];
                        // Every recipient receives the same text; the two arrays only pair each
                        // number with that text.
                        string[] m = new string[RecXS.Count];
                        for (int i1 = 0; i1 < RecXS.Count; i1++)
                        {
                            // Numbers are used as stored; a number listed twice in RecXS gets two
                            // rows.
                            mlist[i1] = RecXS[i1].MobileNumber;
                            m[i1] = txt;

                            Telbelor.Model.Data.SMSCenterDATA myDataSms = new Telbelor.Model.Data.SMSCenterDATA();

                            // The user id is read from HomePage.CurrentUser_Data at the moment of
                            // sending, once for each row.
                            myDataSms.UserId = HomePage.CurrentUser_Data.UserId;
                            myDataSms.Number = mlist[i1];
                            myDataSms.Message = m[i1];
                            // Each recipient gets one row stored with SendSMS false; this method
                            // only inserts rows and sends nothing itself.
                            myDataSms.SendSMS = false;
                            // The current moment is converted to the Shamsi string and back with
                            // ShamsiToMiladi, so InsertDate holds that method's result for today's
                            // string rather than DateTime.Now itself.
                            string t_MDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            myDataSms.InsertDate = m_CommonDA.ShamsiToMiladi(t_MDate);
                            myDataSms.InsertTime = m_CommonDA.CurrentTimeLong();
                            // Every row written here gets CustomerId 0.
                            myDataSms.CustomerId = 0;

                            // If an Insert throws, the rows already inserted for earlier numbers
                            // stay, and the confirmation below is not shown.
                            m_SMSCenterDA.Insert(myDataSms);
                        }
                        // Shown once, after rows for every number in RecXS have been inserted.
                        MessageBox.Show("پیامک ارسال شد");
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی : \nدر تنظیمات پیامک ، هیچ ستونی را انتخاب نکرده اید");
                    }
                }
                else
                {
                    // Reached when FindDTO returns no numbers. No other setting is read in this
                    // case.
                    MessageBox.Show("لطفا از قسمت تنظیمات مدیریتی - امنیتی ، شماره موبایل مدیر یا مدیران را معرفی نمایید");
                }
            }
        }

        /// <summary>
        /// All checks and messages live in the method this calls.
        /// </summary>
        private void button_SendSMSToModiran_Click(object sender, EventArgs e)
        {
            SmsOfExitFromWelvevik();
        }

        /// <summary>
        /// Modal. The send method reads every setting again on each click, so changes made here
        /// apply to the next send without reopening the preview.
        /// </summary>
        private void button_SMSSetting_Click(object sender, EventArgs e)
        {
            // A new settings form is created on every click, and the preview stays open behind it.
            KholasehFYWithDetailSMSSettingForm frm = new KholasehFYWithDetailSMSSettingForm();
            // ShowDialog blocks until the settings form closes, so the preview cannot be used for
            // a send meanwhile.
            frm.ShowDialog();
        }

        #endregion
    }
}
