/*
 * Loads every invoice print setting by name from InvoicePrintSettingDA into the form's controls
 * when the form is built. The user edits them with nothing written, and uiButton1 writes them all
 * back under the same names. Most values pass directly between a named setting and a text box or
 * check box, and the header ones are mirrored into UpSettingInvoicePrint_Data. The four fonts on
 * this form live in PrintFont objects; the font buttons change them through ChooseFont and the
 * save writes them back. A logo picked with button_Arm waits in _ArmBuffer until the save, which
 * refuses to go on when HasArm is ticked and no logo exists; footer values are written only when
 * that page was entered, and uiButton2 closes without writing anything.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// The invoice print settings (InvoicePrintSetup, through InvoicePrintSettingDA) under the names the invoice
    /// prints read them: the header (logo, titles, what of the invoice and the customer is shown), the footer
    /// (BottomSettingInvoicePrint_UserControl) and the general page (printing after save, currency, the custom print).
    /// A font is kept as its name, size, style and colour under the setting's name with FontName, FontSize,
    /// FontStyle and ColorCode or ForeColor after it.
    /// </summary>
    public partial class InvoicePrintSettingForm : BaseForm1
    {
        /// <summary>
        /// The one data-access object for the form's lifetime. Every read in the constructor and
        /// every write on save goes through it, and each setting is addressed by its name string.
        /// </summary>
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Holds a copy of the header values as loaded and as saved. Its Buffer1 is what the save
        /// checks to decide whether a logo exists, whether that logo is the stored one or a newly
        /// picked file.
        /// </summary>
        private UpSettingInvoicePrintDATA UpSettingInvoicePrint_Data;
        // The logo chosen on this screen, saved with the settings; null keeps the stored one.
        private byte[] _ArmBuffer;

        /// <summary>A font setting as the prints read it.</summary>
        private class PrintFont
        {
            /// <summary>
            /// Key is the setting name the font parts are built from. ColorKey is the full name of
            /// the colour setting, because the colour suffix differs between settings: ColorCode
            /// for the header fonts and ForeColor for EndCommentPrintHavaleh.
            /// </summary>
            private string Key, ColorKey;
            /// <summary>
            /// Name and Style are stored as plain strings. Style holds a FontStyle written by its
            /// ToString, such as "Bold, Italic", so ChooseFont can parse it back into flags.
            /// </summary>
            public string Name, Style;
            /// <summary>
            /// Size as the font dialog returns it. ChooseFont treats zero or less as unset and
            /// opens the dialog at 10.
            /// </summary>
            public float Size;
            /// <summary>
            /// Colour as a packed ARGB int from Color.ToArgb. 0 counts as unset and opens the
            /// dialog on black.
            /// </summary>
            public int Color;

            /// <summary>
            /// Reads the four parts together, so the object always starts from the stored values.
            /// Example: key "SarTitrOne" with suffix "ColorCode" reads SarTitrOneFontName,
            /// SarTitrOneFontSize, SarTitrOneFontStyle and SarTitrOneColorCode.
            /// </summary>
            public PrintFont(InvoicePrintSettingDA da, string key, string colorSuffix)
            {
                Key = key;
                ColorKey = key + colorSuffix;
                // Each part is read with the accessor of its kind, and Save writes the same name
                // with the matching Update call (StringLow, Float, Id). Keep the pairs matched
                // when a part is added.
                Name = da.GetStringLowByName(Key + "FontName");
                Size = da.GetFloatByName(Key + "FontSize");
                Style = da.GetStringLowByName(Key + "FontStyle");
                Color = da.GetIdByName(ColorKey);
            }

            /// <summary>
            /// Writes back whatever the object holds under exactly the names the constructor read,
            /// whether or not ChooseFont changed it. An untouched font is therefore rewritten with
            /// its own stored values.
            /// </summary>
            public void Save(InvoicePrintSettingDA da)
            {
                da.UpdateStringLow(Key + "FontName", Name);
                da.UpdateFloat(Key + "FontSize", Size);
                da.UpdateStringLow(Key + "FontStyle", Style);
                da.UpdateId(ColorKey, Color);
            }
        }

        /// <summary>
        /// Fills every control from the stored settings. InitializeComponent has to run first
        /// because the loads below set properties on controls it creates.
        /// </summary>
        public InvoicePrintSettingForm()
        {
            InitializeComponent();
            // The caption is set here in code after InitializeComponent, so it replaces any title
            // the designer gave.
            this.Text = "تنظيمات چاپ فاکتور";
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            UpSettingInvoicePrint_Data = new UpSettingInvoicePrintDATA();

            // Header values follow one pattern: read by name into UpSettingInvoicePrint_Data, then
            // copied from there into the control. The save reverses it, from control to data
            // object to store.
            UpSettingInvoicePrint_Data.HasArm = m_InvoicePrintSettingDA.GetBoolByName("HasArm");
            checkBox_HasArm.Checked = UpSettingInvoicePrint_Data.HasArm;
            UpSettingInvoicePrint_Data.SarTitrOne = m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOne");
            textBox_SarTitrOne.Text = UpSettingInvoicePrint_Data.SarTitrOne;
            // The font objects are built right after their title text. Their fields are declared
            // further down, but these assignments must happen here, because both the font buttons
            // and the save dereference them.
            _SarTitrOne = new PrintFont(m_InvoicePrintSettingDA, "SarTitrOne", "ColorCode");
            UpSettingInvoicePrint_Data.SarTitrTwo = m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwo");
            textBox_SarTitrTwo.Text = UpSettingInvoicePrint_Data.SarTitrTwo;
            _SarTitrTwo = new PrintFont(m_InvoicePrintSettingDA, "SarTitrTwo", "ColorCode");
            // InvoiceText has a font but no text box on this form, so only its font is loaded and
            // saved.
            _InvoiceText = new PrintFont(m_InvoicePrintSettingDA, "InvoiceText", "ColorCode");
            UpSettingInvoicePrint_Data.TitleOfForosh = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfForosh");
            textBox_TitleOfForosh.Text = UpSettingInvoicePrint_Data.TitleOfForosh;
            UpSettingInvoicePrint_Data.TitleOfKharid = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfKharid");
            textBox_TitleOfKharid.Text = UpSettingInvoicePrint_Data.TitleOfKharid;
            UpSettingInvoicePrint_Data.TitleOfBarForosh = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfBarForosh");
            textBox_TitleOfBarForosh.Text = UpSettingInvoicePrint_Data.TitleOfBarForosh;
            UpSettingInvoicePrint_Data.TitleOfBarKharid = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfBarKharid");
            textBox_TitleOfBarKharid.Text = UpSettingInvoicePrint_Data.TitleOfBarKharid;
            UpSettingInvoicePrint_Data.TitleOfPish = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfPish");
            textBox_TitleOfPish.Text = UpSettingInvoicePrint_Data.TitleOfPish;
            UpSettingInvoicePrint_Data.TitleOfZaye = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfZaye");
            textBox_TitleOfZaye.Text = UpSettingInvoicePrint_Data.TitleOfZaye;
            UpSettingInvoicePrint_Data.TitleOfRest = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfRest");
            textBox_TitleOfRest.Text = UpSettingInvoicePrint_Data.TitleOfRest;
            UpSettingInvoicePrint_Data.TitleOfMasrafi = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfMasrafi");
            textBox_TitleOfMasrafi.Text = UpSettingInvoicePrint_Data.TitleOfMasrafi;
            UpSettingInvoicePrint_Data.TitleOfCustomer = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
            textBox_TitleOfCustomer.Text = UpSettingInvoicePrint_Data.TitleOfCustomer;
            // TileOfAliasName is the setting's name as stored, and the save writes it under the
            // same spelling.
            UpSettingInvoicePrint_Data.TileOfAliasName = m_InvoicePrintSettingDA.GetStringLowByName("TileOfAliasName");
            textBox_TileOfAliasName.Text = UpSettingInvoicePrint_Data.TileOfAliasName;
            UpSettingInvoicePrint_Data.InvoiceNumberShow = m_InvoicePrintSettingDA.GetBoolByName("InvoiceNumberShow");
            checkBox_InvoiceNumberShow.Checked = UpSettingInvoicePrint_Data.InvoiceNumberShow;
            UpSettingInvoicePrint_Data.InvoiceDateShow = m_InvoicePrintSettingDA.GetBoolByName("InvoiceDateShow");
            checkBox_InvoiceDateShow.Checked = UpSettingInvoicePrint_Data.InvoiceDateShow;
            UpSettingInvoicePrint_Data.InvoiceHourShow = m_InvoicePrintSettingDA.GetBoolByName("InvoiceHourShow");
            checkBox_InvoiceHourShow.Checked = UpSettingInvoicePrint_Data.InvoiceHourShow;
            UpSettingInvoicePrint_Data.InvoiceSanadShow = m_InvoicePrintSettingDA.GetBoolByName("InvoiceSanadShow");
            checkBox_InvoiceSanadShow.Checked = UpSettingInvoicePrint_Data.InvoiceSanadShow;
            UpSettingInvoicePrint_Data.MohlatTasviyeh = m_InvoicePrintSettingDA.GetBoolByName("MohlatTasviyeh");
            checkBox_MohlatTasviyeh.Checked = UpSettingInvoicePrint_Data.MohlatTasviyeh;
            UpSettingInvoicePrint_Data.CustomerCodeShow = m_InvoicePrintSettingDA.GetBoolByName("CustomerCodeShow");
            checkBox_CustomerCodeShow.Checked = UpSettingInvoicePrint_Data.CustomerCodeShow;
            UpSettingInvoicePrint_Data.CustomerAliasShow = m_InvoicePrintSettingDA.GetBoolByName("CustomerAliasShow");
            checkBox_CustomerAliasShow.Checked = UpSettingInvoicePrint_Data.CustomerAliasShow;
            UpSettingInvoicePrint_Data.CustomerTelShow = m_InvoicePrintSettingDA.GetBoolByName("CustomerTelShow");
            checkBox_CustomerTelShow.Checked = UpSettingInvoicePrint_Data.CustomerTelShow;
            UpSettingInvoicePrint_Data.CustomerMobileShow = m_InvoicePrintSettingDA.GetBoolByName("CustomerMobileShow");
            checkBox_CustomerMobileShow.Checked = UpSettingInvoicePrint_Data.CustomerMobileShow;
            UpSettingInvoicePrint_Data.CustomerFaxNoShow = m_InvoicePrintSettingDA.GetBoolByName("CustomerFaxNoShow");
            checkBox_CustomerFaxNoShow.Checked = UpSettingInvoicePrint_Data.CustomerFaxNoShow;
            UpSettingInvoicePrint_Data.CustomerAddressShow = m_InvoicePrintSettingDA.GetBoolByName("CustomerAddressShow");
            checkBox_CustomerAddressShow.Checked = UpSettingInvoicePrint_Data.CustomerAddressShow;
            UpSettingInvoicePrint_Data.CustomerEconomicShow = m_InvoicePrintSettingDA.GetBoolByName("CustomerEconomicShow");
            checkBox_CustomerEconomicShow.Checked = UpSettingInvoicePrint_Data.CustomerEconomicShow;
            UpSettingInvoicePrint_Data.CustomerNationCodeShow = m_InvoicePrintSettingDA.GetBoolByName("CustomerNationCodeShow");
            checkBox_CustomerNationCodeShow.Checked = UpSettingInvoicePrint_Data.CustomerNationCodeShow;
            UpSettingInvoicePrint_Data.CustomerWebsiteShow = m_InvoicePrintSettingDA.GetBoolByName("CustomerWebsiteShow");
            checkBox_CustomerWebsiteShow.Checked = UpSettingInvoicePrint_Data.CustomerWebsiteShow;
            UpSettingInvoicePrint_Data.CustomerEmailShow = m_InvoicePrintSettingDA.GetBoolByName("CustomerEmailShow");
            checkBox_CustomerEmailShow.Checked = UpSettingInvoicePrint_Data.CustomerEmailShow;
            // The general page's check boxes are filled directly from the store, without going
            // through the data object. The save reads them back from the same controls.
            checkBox_AutoPrintForosh.Checked = m_InvoicePrintSettingDA.GetBoolByName("AutoPrintForosh");
            checkBox_AutoPrintKharid.Checked = m_InvoicePrintSettingDA.GetBoolByName("AutoPrintKharid");
            checkBox_AutoPrintBarForosh.Checked = m_InvoicePrintSettingDA.GetBoolByName("AutoPrintBarForosh");
            checkBox_AutoPrintBarKharid.Checked = m_InvoicePrintSettingDA.GetBoolByName("AutoPrintBarKharid");
            checkBox_AutoPrintPish.Checked = m_InvoicePrintSettingDA.GetBoolByName("AutoPrintPish");
            checkBox_AutoPrintAmani.Checked = m_InvoicePrintSettingDA.GetBoolByName("AutoPrintAmani");
            checkBox_AutoPrintZaye.Checked = m_InvoicePrintSettingDA.GetBoolByName("AutoPrintZaye");
            checkBox_AutoPrintHavaleh.Checked = m_InvoicePrintSettingDA.GetBoolByName("AutoPrintHavaleh");
            checkBox_UseSampleInvoice.Checked = m_InvoicePrintSettingDA.GetBoolByName("UseSampleInvoice");
            checkBox_FactorByPishFactor.Checked = m_InvoicePrintSettingDA.GetBoolByName("FactorByPishFactor");
            checkBox_PrintInvoiceOnFishPrinter.Checked = m_InvoicePrintSettingDA.GetBoolByName("PrintInvoiceOnFishPrinter");
            checkBox_SeparateProductByVasetehSatriInPrint.Checked = m_InvoicePrintSettingDA.GetBoolByName("SeparateProductByVasetehSatriInPrint");
            textBox_UnitMali.Text = m_InvoicePrintSettingDA.GetStringLowByName("UnitMali");
            // Clamps the stored index into the combo's range, so a value that no longer fits the
            // item list still selects an item. Example with three items: stored 5 gives Min(2, 5)
            // = 2, stored -1 gives Max(0, -1) = 0, and stored 1 stays 1.
            comboBox_PrintCustom.SelectedIndex = Math.Max(0, Math.Min(comboBox_PrintCustom.Items.Count - 1, m_InvoicePrintSettingDA.GetIdByName("PrintCustom")));
            textBox_InvoiceTitle1InCustomPrint.Text = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTitle1InCustomPrint");
            textBox_InvoiceSubTitle1InCustomPrint.Text = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceSubTitle1InCustomPrint");
            // These two long texts are read with GetStringBigByName and saved with
            // UpdateStringBig. The short titles above use the Low pair instead.
            textBox_InvoiceEndComment1InCustomPrint.Text = m_InvoicePrintSettingDA.GetStringBigByName("InvoiceEndComment1InCustomPrint");
            textBox_EndCommentPrintHavaleh.Text = m_InvoicePrintSettingDA.GetStringBigByName("EndCommentPrintHavaleh");
            // This font's colour lives under EndCommentPrintHavalehForeColor, hence the ForeColor
            // suffix instead of ColorCode.
            _EndCommentPrintHavaleh = new PrintFont(m_InvoicePrintSettingDA, "EndCommentPrintHavaleh", "ForeColor");
            // Buffer1 starts as the stored logo bytes, or null when none is stored. _ArmBuffer
            // stays null, so a save without a newly picked file leaves the stored logo untouched.
            UpSettingInvoicePrint_Data.Buffer1 = m_InvoicePrintSettingDA.GetArm();
            // The label only reports whether a logo is stored. After a file is picked, button_Arm
            // replaces this with that file's name.
            label_ArmFile.Text = UpSettingInvoicePrint_Data.Buffer1 == null ? "آرم انتخاب نشده است" : "آرم ذخيره شده است";
        }

        /// <summary>
        /// Runs when the form first shows, after the constructor has filled the controls.
        /// </summary>
        private void InvoicePrintSettingForm_Load(object sender, EventArgs e)
        {
            // The tool strip is hidden and the form shortened by the strip's height, so the hidden
            // strip leaves no empty band. Example: a 25-pixel strip on a 500-pixel form leaves a
            // 475-pixel form.
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }

        /// <summary>
        /// The four fonts edited on this form. They are created in the constructor, changed in
        /// memory by ChooseFont and written to the store only by the save.
        /// </summary>
        private PrintFont _SarTitrOne;
        private PrintFont _SarTitrTwo;
        private PrintFont _InvoiceText;
        private PrintFont _EndCommentPrintHavaleh;

        /// <summary>
        /// Each font button passes its own PrintFont, so the dialog edits that object in place.
        /// </summary>
        private void button_SarTitrOneFont_Click(object sender, EventArgs e) { ChooseFont(_SarTitrOne); }
        private void button_SarTitrTwoFont_Click(object sender, EventArgs e) { ChooseFont(_SarTitrTwo); }
        private void button_InvoiceTextFont_Click(object sender, EventArgs e) { ChooseFont(_InvoiceText); }
        private void button_EndCommentPrintHavalehFont_Click(object sender, EventArgs e) { ChooseFont(_EndCommentPrintHavaleh); }

        /// <summary>Opens the font dialog on a font setting and keeps what is chosen.</summary>
        private void ChooseFont(PrintFont myFont)
        {
            // Starts from Regular, so a style that fails to parse below still gives a usable font.
            FontStyle style = FontStyle.Regular;
            // Enum.Parse accepts the comma list that FontStyle.ToString writes, so "Bold,
            // Underline" comes back as both flags. A null, empty or unknown string throws, the
            // catch ignores it, and Regular is kept.
            try { style = (FontStyle)Enum.Parse(typeof(FontStyle), myFont.Style); } catch (Exception) { }
            // An empty name falls back to Tahoma and a size of zero or less to 10. If the Font
            // still can't be made, the exception is swallowed and the shared dialog keeps the font
            // it already had, which can be the one last chosen for another setting.
            try { fontDialog1.Font = new Font(myFont.Name == "" ? "Tahoma" : myFont.Name, myFont.Size > 0 ? myFont.Size : 10, style); } catch (Exception) { }
            // A stored 0 opens on black; any other value is unpacked as ARGB. Example: Color.Blue
            // saved by ToArgb as -16776961 (0xFF0000FF) comes back as opaque blue.
            fontDialog1.Color = myFont.Color == 0 ? Color.Black : Color.FromArgb(myFont.Color);
            // Only OK changes the PrintFont; Cancel leaves it as it was. In either case nothing
            // reaches the store until the save button.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myFont.Name = fontDialog1.Font.Name;
                myFont.Size = fontDialog1.Font.Size;
                // Style is kept as its enum text, the same form that the parse above reads back.
                myFont.Style = fontDialog1.Font.Style.ToString();
                // An opaque colour has alpha 255 in the high byte, so it is stored as a negative
                // int and never as 0.
                myFont.Color = fontDialog1.Color.ToArgb();
            }
        }

        /// <summary>
        /// Picks a logo image and keeps its bytes in memory. Nothing is written until the save.
        /// </summary>
        private void button_Arm_Click(object sender, EventArgs e)
        {
            // The filter only limits what the dialog lists. The file's bytes are read as they are,
            // without being decoded as an image.
            openFileDialog1.Filter = "Image Files|*.jpg;*.jpeg;*.bmp;*.png;*.gif";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The whole file is read at once. If the read throws, it does so before either
                // field is assigned, so _ArmBuffer and Buffer1 keep their earlier values.
                _ArmBuffer = File.ReadAllBytes(openFileDialog1.FileName);
                // Buffer1 is set too, so the save's HasArm check sees a logo even when none was
                // stored before.
                UpSettingInvoicePrint_Data.Buffer1 = _ArmBuffer;
                label_ArmFile.Text = Path.GetFileName(openFileDialog1.FileName);
                // Clears any error left by a blocked save, since a logo now exists.
                errorProvider1.SetError(button_Arm, "");
            }
        }

        /// <summary>
        /// Saves every setting in this order: the logo check, the logo, the header, the general
        /// page, the end-comment font and the footer, then closes with OK. Each value is written by
        /// its own call, so if one call throws, the values written before it stay stored and the
        /// dialog stays open.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // The check runs before any write, so a blocked save changes nothing in the store.
            // Buffer1 is non-null when a logo was stored at load or picked since.
            if (checkBox_HasArm.Checked && UpSettingInvoicePrint_Data.Buffer1 == null)
            {
                // Switches to the header page so the error beside button_Arm can be seen.
                tabControl1.SelectedTab = tabPage_Up;
                errorProvider1.SetError(button_Arm, "لطفا فايل آرم را انتخاب کنید");
                return;
            }
            // The logo is written only when a new file was picked while this form was open.
            // Otherwise the stored logo is left as it is.
            if (_ArmBuffer != null)
            {
                m_InvoicePrintSettingDA.UpdateArm(_ArmBuffer, 1);
            }
            // HasArm is saved from the check box whether or not the logo was rewritten.
            UpSettingInvoicePrint_Data.HasArm = checkBox_HasArm.Checked;
            m_InvoicePrintSettingDA.UpdateBool("HasArm", UpSettingInvoicePrint_Data.HasArm);
            UpSettingInvoicePrint_Data.SarTitrOne = textBox_SarTitrOne.Text;
            m_InvoicePrintSettingDA.UpdateStringLow("SarTitrOne", UpSettingInvoicePrint_Data.SarTitrOne);
            // Each header font is saved right after its title. _InvoiceText has no title on this
            // form, so only its font is written.
            _SarTitrOne.Save(m_InvoicePrintSettingDA);
            UpSettingInvoicePrint_Data.SarTitrTwo = textBox_SarTitrTwo.Text;
            m_InvoicePrintSettingDA.UpdateStringLow("SarTitrTwo", UpSettingInvoicePrint_Data.SarTitrTwo);
            _SarTitrTwo.Save(m_InvoicePrintSettingDA);
            _InvoiceText.Save(m_InvoicePrintSettingDA);
            UpSettingInvoicePrint_Data.TitleOfForosh = textBox_TitleOfForosh.Text;
            m_InvoicePrintSettingDA.UpdateStringLow("TitleOfForosh", UpSettingInvoicePrint_Data.TitleOfForosh);
            UpSettingInvoicePrint_Data.TitleOfKharid = textBox_TitleOfKharid.Text;
            m_InvoicePrintSettingDA.UpdateStringLow("TitleOfKharid", UpSettingInvoicePrint_Data.TitleOfKharid);
            UpSettingInvoicePrint_Data.TitleOfBarForosh = textBox_TitleOfBarForosh.Text;
            m_InvoicePrintSettingDA.UpdateStringLow("TitleOfBarForosh", UpSettingInvoicePrint_Data.TitleOfBarForosh);
            UpSettingInvoicePrint_Data.TitleOfBarKharid = textBox_TitleOfBarKharid.Text;
            m_InvoicePrintSettingDA.UpdateStringLow("TitleOfBarKharid", UpSettingInvoicePrint_Data.TitleOfBarKharid);
            UpSettingInvoicePrint_Data.TitleOfPish = textBox_TitleOfPish.Text;
            m_InvoicePrintSettingDA.UpdateStringLow("TitleOfPish", UpSettingInvoicePrint_Data.TitleOfPish);
            UpSettingInvoicePrint_Data.TitleOfZaye = textBox_TitleOfZaye.Text;
            m_InvoicePrintSettingDA.UpdateStringLow("TitleOfZaye", UpSettingInvoicePrint_Data.TitleOfZaye);
            UpSettingInvoicePrint_Data.TitleOfRest = textBox_TitleOfRest.Text;
            m_InvoicePrintSettingDA.UpdateStringLow("TitleOfRest", UpSettingInvoicePrint_Data.TitleOfRest);
            UpSettingInvoicePrint_Data.TitleOfMasrafi = textBox_TitleOfMasrafi.Text;
            m_InvoicePrintSettingDA.UpdateStringLow("TitleOfMasrafi", UpSettingInvoicePrint_Data.TitleOfMasrafi);
            UpSettingInvoicePrint_Data.TitleOfCustomer = textBox_TitleOfCustomer.Text;
            m_InvoicePrintSettingDA.UpdateStringLow("TitleOfCustomer", UpSettingInvoicePrint_Data.TitleOfCustomer);
            UpSettingInvoicePrint_Data.TileOfAliasName = textBox_TileOfAliasName.Text;
            m_InvoicePrintSettingDA.UpdateStringLow("TileOfAliasName", UpSettingInvoicePrint_Data.TileOfAliasName);
            UpSettingInvoicePrint_Data.InvoiceNumberShow = checkBox_InvoiceNumberShow.Checked;
            m_InvoicePrintSettingDA.UpdateBool("InvoiceNumberShow", UpSettingInvoicePrint_Data.InvoiceNumberShow);
            UpSettingInvoicePrint_Data.InvoiceDateShow = checkBox_InvoiceDateShow.Checked;
            m_InvoicePrintSettingDA.UpdateBool("InvoiceDateShow", UpSettingInvoicePrint_Data.InvoiceDateShow);
            UpSettingInvoicePrint_Data.InvoiceHourShow = checkBox_InvoiceHourShow.Checked;
            m_InvoicePrintSettingDA.UpdateBool("InvoiceHourShow", UpSettingInvoicePrint_Data.InvoiceHourShow);
            UpSettingInvoicePrint_Data.InvoiceSanadShow = checkBox_InvoiceSanadShow.Checked;
            m_InvoicePrintSettingDA.UpdateBool("InvoiceSanadShow", UpSettingInvoicePrint_Data.InvoiceSanadShow);
            UpSettingInvoicePrint_Data.MohlatTasviyeh = checkBox_MohlatTasviyeh.Checked;
            m_InvoicePrintSettingDA.UpdateBool("MohlatTasviyeh", UpSettingInvoicePrint_Data.MohlatTasviyeh);
            UpSettingInvoicePrint_Data.CustomerCodeShow = checkBox_CustomerCodeShow.Checked;
            m_InvoicePrintSettingDA.UpdateBool("CustomerCodeShow", UpSettingInvoicePrint_Data.CustomerCodeShow);
            UpSettingInvoicePrint_Data.CustomerAliasShow = checkBox_CustomerAliasShow.Checked;
            m_InvoicePrintSettingDA.UpdateBool("CustomerAliasShow", UpSettingInvoicePrint_Data.CustomerAliasShow);
            UpSettingInvoicePrint_Data.CustomerTelShow = checkBox_CustomerTelShow.Checked;
            m_InvoicePrintSettingDA.UpdateBool("CustomerTelShow", UpSettingInvoicePrint_Data.CustomerTelShow);
            UpSettingInvoicePrint_Data.CustomerMobileShow = checkBox_CustomerMobileShow.Checked;
            m_InvoicePrintSettingDA.UpdateBool("CustomerMobileShow", UpSettingInvoicePrint_Data.CustomerMobileShow);
            UpSettingInvoicePrint_Data.CustomerFaxNoShow = checkBox_CustomerFaxNoShow.Checked;
            m_InvoicePrintSettingDA.UpdateBool("CustomerFaxNoShow", UpSettingInvoicePrint_Data.CustomerFaxNoShow);
            UpSettingInvoicePrint_Data.CustomerAddressShow = checkBox_CustomerAddressShow.Checked;
            m_InvoicePrintSettingDA.UpdateBool("CustomerAddressShow", UpSettingInvoicePrint_Data.CustomerAddressShow);
            UpSettingInvoicePrint_Data.CustomerEconomicShow = checkBox_CustomerEconomicShow.Checked;
            m_InvoicePrintSettingDA.UpdateBool("CustomerEconomicShow", UpSettingInvoicePrint_Data.CustomerEconomicShow);
            UpSettingInvoicePrint_Data.CustomerNationCodeShow = checkBox_CustomerNationCodeShow.Checked;
            m_InvoicePrintSettingDA.UpdateBool("CustomerNationCodeShow", UpSettingInvoicePrint_Data.CustomerNationCodeShow);
            UpSettingInvoicePrint_Data.CustomerWebsiteShow = checkBox_CustomerWebsiteShow.Checked;
            m_InvoicePrintSettingDA.UpdateBool("CustomerWebsiteShow", UpSettingInvoicePrint_Data.CustomerWebsiteShow);
            UpSettingInvoicePrint_Data.CustomerEmailShow = checkBox_CustomerEmailShow.Checked;
            m_InvoicePrintSettingDA.UpdateBool("CustomerEmailShow", UpSettingInvoicePrint_Data.CustomerEmailShow);
            // The general page's values are written directly from their controls, using the same
            // names and accessor kinds the constructor read them with.
            m_InvoicePrintSettingDA.UpdateBool("AutoPrintForosh", checkBox_AutoPrintForosh.Checked);
            m_InvoicePrintSettingDA.UpdateBool("AutoPrintKharid", checkBox_AutoPrintKharid.Checked);
            m_InvoicePrintSettingDA.UpdateBool("AutoPrintBarForosh", checkBox_AutoPrintBarForosh.Checked);
            m_InvoicePrintSettingDA.UpdateBool("AutoPrintBarKharid", checkBox_AutoPrintBarKharid.Checked);
            m_InvoicePrintSettingDA.UpdateBool("AutoPrintPish", checkBox_AutoPrintPish.Checked);
            m_InvoicePrintSettingDA.UpdateBool("AutoPrintAmani", checkBox_AutoPrintAmani.Checked);
            m_InvoicePrintSettingDA.UpdateBool("AutoPrintZaye", checkBox_AutoPrintZaye.Checked);
            m_InvoicePrintSettingDA.UpdateBool("AutoPrintHavaleh", checkBox_AutoPrintHavaleh.Checked);
            m_InvoicePrintSettingDA.UpdateBool("UseSampleInvoice", checkBox_UseSampleInvoice.Checked);
            m_InvoicePrintSettingDA.UpdateBool("FactorByPishFactor", checkBox_FactorByPishFactor.Checked);
            m_InvoicePrintSettingDA.UpdateBool("PrintInvoiceOnFishPrinter", checkBox_PrintInvoiceOnFishPrinter.Checked);
            m_InvoicePrintSettingDA.UpdateBool("SeparateProductByVasetehSatriInPrint", checkBox_SeparateProductByVasetehSatriInPrint.Checked);
            m_InvoicePrintSettingDA.UpdateStringLow("UnitMali", textBox_UnitMali.Text);
            // The combo's index is stored as the PrintCustom id, and the constructor clamps it
            // when reading it back.
            m_InvoicePrintSettingDA.UpdateId("PrintCustom", comboBox_PrintCustom.SelectedIndex);
            m_InvoicePrintSettingDA.UpdateStringLow("InvoiceTitle1InCustomPrint", textBox_InvoiceTitle1InCustomPrint.Text);
            m_InvoicePrintSettingDA.UpdateStringLow("InvoiceSubTitle1InCustomPrint", textBox_InvoiceSubTitle1InCustomPrint.Text);
            // The two long texts go through UpdateStringBig, matching their GetStringBigByName
            // reads.
            m_InvoicePrintSettingDA.UpdateStringBig("InvoiceEndComment1InCustomPrint", textBox_InvoiceEndComment1InCustomPrint.Text);
            m_InvoicePrintSettingDA.UpdateStringBig("EndCommentPrintHavaleh", textBox_EndCommentPrintHavaleh.Text);
            // Written right after the end-comment text, so that text and its font are saved
            // together.
            _EndCommentPrintHavaleh.Save(m_InvoicePrintSettingDA);
            // The footer is saved once its page has been opened (its Load read the stored values).
            if (m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.Entered)
            {
                // Each footer value is written under its own name from the footer control's data,
                // using the Low, Big, Float, Id or Bool call for its kind. The footer fonts are
                // stored as separate name, size, style and ForeColor settings rather than through
                // PrintFont.
                m_InvoicePrintSettingDA.UpdateBool("UserNameShow", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.UserNameShow);
                m_InvoicePrintSettingDA.UpdateBool("InvoiceDescriptionShow", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.InvoiceDescriptionShow);
                m_InvoicePrintSettingDA.UpdateBool("VasetehNameShow", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.VasetehNameShow);
                m_InvoicePrintSettingDA.UpdateStringLow("TitleOfVaseteh", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.TitleOfVaseteh);
                m_InvoicePrintSettingDA.UpdateBool("DriverNameShow", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.DriverNameShow);
                m_InvoicePrintSettingDA.UpdateStringLow("TitleOfDriver", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.TitleOfDriver);
                m_InvoicePrintSettingDA.UpdateStringLow("TitleOfUser", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.TitleOfUser);
                m_InvoicePrintSettingDA.UpdateBool("OutCheckShow", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.OutCheckShow);
                m_InvoicePrintSettingDA.UpdateBool("NahveTasviyeh", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.NahveTasviyeh);
                m_InvoicePrintSettingDA.UpdateBool("MandehHesabShow", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.MandehHesabShow);
                m_InvoicePrintSettingDA.UpdateBool("MandehHesabTafkik", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.MandehHesabTafkik);
                m_InvoicePrintSettingDA.UpdateBool("ShowNoVosoolCheck", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.ShowNoVosoolCheck);
                // PishCommentOne is written with UpdateStringLow and PishCommentTwo with
                // UpdateStringBig, so the two texts go through different accessor kinds.
                m_InvoicePrintSettingDA.UpdateStringLow("PishCommentOne", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.PishCommentOne);
                m_InvoicePrintSettingDA.UpdateStringLow("PishCommentOneFontName", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.PishCommentOneFontName);
                m_InvoicePrintSettingDA.UpdateFloat("PishCommentOneFontSize", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.PishCommentOneFontSize);
                // Footer colours are written as ints with UpdateId, the same packed form PrintFont
                // uses for its colour.
                m_InvoicePrintSettingDA.UpdateId("PishCommentOneForeColor", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.PishCommentOneForeColor);
                m_InvoicePrintSettingDA.UpdateStringBig("PishCommentTwo", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.PishCommentTwo);
                m_InvoicePrintSettingDA.UpdateStringLow("PishCommentTwoFontName", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.PishCommentTwoFontName);
                m_InvoicePrintSettingDA.UpdateFloat("PishCommentTwoFontSize", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.PishCommentTwoFontSize);
                m_InvoicePrintSettingDA.UpdateId("PishCommentTwoForeColor", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.PishCommentTwoForeColor);
                m_InvoicePrintSettingDA.UpdateStringLow("TitleOfKharidEmza", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.TitleOfKharidEmza);
                m_InvoicePrintSettingDA.UpdateStringLow("TitleOfForoshEmza", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.TitleOfForoshEmza);
                m_InvoicePrintSettingDA.UpdateStringLow("InvoiceCommentOne", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.InvoiceCommentOne);
                m_InvoicePrintSettingDA.UpdateStringLow("InvoiceCommentOneFontName", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.InvoiceCommentOneFontName);
                m_InvoicePrintSettingDA.UpdateStringLow("InvoiceCommentOneFontStyle", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.InvoiceCommentOneFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("InvoiceCommentOneFontSize", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.InvoiceCommentOneFontSize);
                m_InvoicePrintSettingDA.UpdateId("InvoiceCommentOneForeColor", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.InvoiceCommentOneForeColor);
                m_InvoicePrintSettingDA.UpdateStringBig("InvoiceCommentTwo", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.InvoiceCommentTwo);
                m_InvoicePrintSettingDA.UpdateStringLow("InvoiceCommentTwoFontName", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.InvoiceCommentTwoFontName);
                m_InvoicePrintSettingDA.UpdateStringLow("InvoiceCommentTwoFontStyle", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.InvoiceCommentTwoFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("InvoiceCommentTwoFontSize", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.InvoiceCommentTwoFontSize);
                m_InvoicePrintSettingDA.UpdateId("InvoiceCommentTwoForeColor", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.InvoiceCommentTwoForeColor);
                m_InvoicePrintSettingDA.UpdateStringBig("InvoiceComment3", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.InvoiceComment3);
                m_InvoicePrintSettingDA.UpdateStringLow("InvoiceComment3FontName", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.InvoiceComment3FontName);
                m_InvoicePrintSettingDA.UpdateStringLow("InvoiceComment3FontStyle", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.InvoiceComment3FontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("InvoiceComment3FontSize", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.InvoiceComment3FontSize);
                m_InvoicePrintSettingDA.UpdateId("InvoiceComment3ForeColor", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.InvoiceComment3ForeColor);
                m_InvoicePrintSettingDA.UpdateBool("InvoiceEzafatShow", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.InvoiceEzafatShow);
                m_InvoicePrintSettingDA.UpdateBool("InvoiceKosooratShow", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.InvoiceKosooratShow);
                m_InvoicePrintSettingDA.UpdateStringLow("InvoiceDescriptionFontName", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.InvoiceDescriptionFontName);
                m_InvoicePrintSettingDA.UpdateStringLow("InvoiceDescriptionFontStyle", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.InvoiceDescriptionFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("InvoiceDescriptionFontSize", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.InvoiceDescriptionFontSize);
                m_InvoicePrintSettingDA.UpdateId("InvoiceDescriptionForeColor", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.InvoiceDescriptionForeColor);
                m_InvoicePrintSettingDA.UpdateStringLow("InvoiceButtomVasetehFontName", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.InvoiceButtomVasetehFontName);
                m_InvoicePrintSettingDA.UpdateStringLow("InvoiceButtomVasetehFontStyle", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.InvoiceButtomVasetehFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("InvoiceButtomVasetehFontSize", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.InvoiceButtomVasetehFontSize);
                m_InvoicePrintSettingDA.UpdateId("InvoiceButtomVasetehForeColor", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.InvoiceButtomVasetehForeColor);
                m_InvoicePrintSettingDA.UpdateStringLow("InvoiceButtomDriverFontName", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.InvoiceButtomDriverFontName);
                m_InvoicePrintSettingDA.UpdateStringLow("InvoiceButtomDriverFontStyle", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.InvoiceButtomDriverFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("InvoiceButtomDriverFontSize", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.InvoiceButtomDriverFontSize);
                m_InvoicePrintSettingDA.UpdateId("InvoiceButtomDriverForeColor", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.InvoiceButtomDriverForeColor);
                m_InvoicePrintSettingDA.UpdateStringLow("MohrFontName", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.MohrFontName);
                m_InvoicePrintSettingDA.UpdateStringLow("MohrFontStyle", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.MohrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("MohrFontSize", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.MohrFontSize);
                m_InvoicePrintSettingDA.UpdateId("MohrForeColor", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.MohrForeColor);
                m_InvoicePrintSettingDA.UpdateBool("NahveTasviyehPakhshEntehaee", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.NahveTasviyehPakhshEntehaee);
                m_InvoicePrintSettingDA.UpdateBool("ShowEndMandehInInvoicePrint", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.ShowEndMandehInInvoicePrint);
                m_InvoicePrintSettingDA.UpdateStringLow("DiscountTextInPreInvoice", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.DiscountTextInPreInvoice);
                m_InvoicePrintSettingDA.UpdateBool("ShowCustomerPercentDiscountInPreInvoice", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.ShowCustomerPercentDiscountInPreInvoice);
                m_InvoicePrintSettingDA.UpdateBool("UseDiscountHajmiInPreInvoice", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.UseDiscountHajmiInPreInvoice);
                m_InvoicePrintSettingDA.UpdateStringLow("DiscountHajmiInPreInvoice", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.DiscountHajmiInPreInvoice);
                m_InvoicePrintSettingDA.UpdateStringBig("TozihatSabetPreIncoice", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.TozihatSabetPreIncoice);
                // The two PishComment font styles are written only when set. With a null style, no
                // write is made and the stored value is left as it was; the InvoiceComment styles
                // above are written in every case.
                if (m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.PishCommentOneFontStyle != null)
                    m_InvoicePrintSettingDA.UpdateStringLow("PishCommentOneFontStyle", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.PishCommentOneFontStyle);
                if (m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.PishCommentTwoFontStyle != null)
                    m_InvoicePrintSettingDA.UpdateStringLow("PishCommentTwoFontStyle", m_BottomSettingInvoicePrint_UserControl.BottomSettingInvoicePrint_Data.PishCommentTwoFontStyle);
            }
            // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to the
            // caller. This line is reached only after every write above has run.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Closes with Cancel and writes nothing. Font choices and a picked logo held in memory are
        /// dropped with the form.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
