/*
 * Prints one customer's address block on an envelope, using a layout ("design") chosen in a combo
 * box. The constructor and the design-form button both fill the combo with a fixed default entry
 * followed by the saved design names. They then pick the design named by a stored software
 * setting, load it into the shared CustomerPakatSetting_DATA field, and let FillForm copy its
 * sender and comment text into the text boxes. The preview button writes the text boxes back into
 * that design, saves it unless the default entry is selected, asks for a printer and opens a print
 * preview. The preview raises printDocument1_PrintPage, which draws up to ten values, each placed,
 * styled and aligned by the design item with the same index.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using System.Drawing.Printing;

#endregion

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// فرم چاپ آدرس روی پاکت
    /// </summary>
    public partial class CustomerPakatPrintForm : BaseForm1
    {
        #region Fileds

        private CommonDA m_CommonDA;
        /// <summary>
        /// Reads the stored name of the design the form should open with.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Supplies the saved design names, loads a design by name, and saves the current design
        /// back under its name.
        /// </summary>
        private CustomerPakatSettingDA m_CustomerPakatSettingDA;
        /// <summary>
        /// The design in effect. The constructor, button1_Click and the combo handler replace it;
        /// the preview button edits and saves it; the print handler reads its margins and per-field
        /// layout from it.
        /// </summary>
        private CustomerPakatSettingDATA CustomerPakatSetting_DATA;
        private MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// The customer whose fields are printed. It is also passed to the design form.
        /// </summary>
        private CustomerData _theCustomer;

        #endregion

        #region Constructors
        /// <summary>
        /// The print handler reads properties of myCustomer directly while drawing, so the caller
        /// is expected to pass a real customer object.
        /// </summary>
        public CustomerPakatPrintForm(CustomerData myCustomer)
        {
            // The designer controls must exist before the combo box and text boxes below are
            // filled.
            InitializeComponent();
          
            m_CommonDA = new CommonDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CustomerPakatSettingDA = new CustomerPakatSettingDA();
            _theCustomer = myCustomer;

            //اطلاعات کاربر روی فرم پر شود
            IList<string> aFilterName = m_CustomerPakatSettingDA.GetListOfReportName();
            // Index 0 is always the built-in default entry. Saved designs follow in the order
            // GetListOfReportName returns them, so the saved design at position N sits at combo
            // index N+1. For example, the third saved name is at index 3.
            comboBox_TarhPrint.Items.Add("پیش فرض");
            for (int i = 0; i < aFilterName.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(aFilterName[i]);
            }

            // An empty value means no default was stored, which is treated the same as the default
            // entry.
            string strFilterDefaultName = m_SoftwareSettingDA.GetStringByName("CustomerPakatPrintTarhRepDefaultName");
            // Replace turns the Arabic letter yeh into the Persian yeh, so the default entry's
            // text matches whichever of the two letters was stored.
            if (strFilterDefaultName == "" || strFilterDefaultName.Replace("ي", "ی") == "پیش فرض")
            {
                // Default entry: a freshly constructed settings object is used instead of one read
                // by name from storage.
                comboBox_TarhPrint.SelectedIndex = 0;
                //اطلاعات کاربر روی فرم پر شود
                CustomerPakatSetting_DATA = new CustomerPakatSettingDATA();
            }
            else
            {
                // With the DropDownList style, assigning Text selects the list item that has that
                // text. The design itself is loaded by name on the next line.
                comboBox_TarhPrint.Text = strFilterDefaultName;
                //اطلاعات کاربر روی فرم پر شود
                CustomerPakatSetting_DATA = m_CustomerPakatSettingDA.GetByReportName(strFilterDefaultName);
            }

            // Shows the design's sender and comment text. The user may edit both before
            // previewing.
            FillForm(CustomerPakatSetting_DATA);
        }
        #endregion
        
        #region Methods

        #region Events

        //--------------------------------------------------------------------
        private void CustomerPakatPrintForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Hides toolStrip1 and then shrinks the form by the strip's height, so the form does
            // not keep the empty space the strip took up.
            Height -= toolStrip1.Height;
        }

        //--------------------------------------------------------------------
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // *** ابتدا تغییرات در فایل نمونه ذخیره کردم تا هنگام گزارش گیری
            // *** اگر کاربر اسم فایل را تغییر نداده بود   

            CustomerPakatSetting_DATA.Ferestandeh = textBox_Ferestandeh.Text;
            // Together with the line above, copies the edited text boxes into the current design
            // so that the saved copy matches what is about to be previewed.
            CustomerPakatSetting_DATA.Comment = textBox_Comment.Text;

            // The default entry is never written to storage; any other selection is saved under
            // the combo text before printing. Trimming and yeh normalization make the default text
            // still count as default even with surrounding spaces or an Arabic yeh.
            if (comboBox_TarhPrint.Text.Trim().Replace("ي", "ی") != "پیش فرض")
                m_CustomerPakatSettingDA.Update(comboBox_TarhPrint.Text, CustomerPakatSetting_DATA, false);

            //----------------------------------------انتخاب پرینتر--------
            PrinterSettings Obj = new PrinterSettings();
            // Starts the dialog from a new PrinterSettings, which reflects the system default
            // printer, instead of from the previous choice.
            printDialog1.PrinterSettings = Obj.DefaultPageSettings.PrinterSettings;
            // Lets network printers appear in the dialog as well as local ones.
            printDialog1.ShowNetwork = true;
            printDialog1.UseEXDialog = true;
            // Cancelling the printer dialog skips the preview entirely. Any save on the line above
            // has already happened by then.
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
				
                // The printer the user picked, and that printer's default page settings, become
                // the document's settings.
                printDocument1.PrinterSettings = printDialog1.PrinterSettings;
                printDocument1.DefaultPageSettings = printDialog1.PrinterSettings.DefaultPageSettings;
                // With OriginAtMargins, the Graphics origin in PrintPage is the top-left margin
                // corner. Each item's FromLeft and FromTop are therefore measured from the
                // margins, not from the paper edge.
                printDocument1.OriginAtMargins = true;
                // Margins takes left, right, top and bottom in hundredths of an inch. For example,
                // LeftMargin 50 and TopMargin 100 put the drawing origin half an inch in from the
                // left and one inch down.
                Margins m = new Margins(CustomerPakatSetting_DATA.LeftMargin, CustomerPakatSetting_DATA.RightMargin, CustomerPakatSetting_DATA.TopMargin, CustomerPakatSetting_DATA.BottomMargin);
                // Set only after DefaultPageSettings was replaced two lines above; assigning the
                // margins earlier would have them discarded by that replacement.
                printDocument1.DefaultPageSettings.Margins = m;

                // The preview control renders the page by raising printDocument1_PrintPage.
                // Printing from the preview raises it again against the printer.
                PrintPreviewDialog p = new InheritedPrintPreviewDialog("جاپ آدرس روی پاکت");
                p.Document = printDocument1;
                // Zoom 1.0 shows the page at actual size, and maximizing gives room for a whole
                // envelope.
                p.PrintPreviewControl.Zoom = 1.0;
                p.WindowState = FormWindowState.Maximized;
                // Modal, so the design and the text boxes cannot change while the preview renders.
                p.ShowDialog();
            }
            //--------------------------------------------------------
        }

        //--------------------------------------------------------------------
        private void FillForm(CustomerPakatSettingDATA CustomerPakatSetting_DATA)
        {
            // Only the sender and comment text are shown on the form. The rest of the design is
            // used only when drawing the page.
            textBox_Ferestandeh.Text = CustomerPakatSetting_DATA.Ferestandeh;
            textBox_Comment.Text = CustomerPakatSetting_DATA.Comment;
        }

        //--------------------------------------------------------------------
        private void button1_Click(object sender, EventArgs e)
        {
            // Modal: the code below runs only after the design form closes. It then rebuilds the
            // list and reloads the default design, so the combo reflects whatever was stored while
            // that form was open.
            CustomerPakatDesignForm frmCustomerPakatDesignForm = new CustomerPakatDesignForm(_theCustomer);
            frmCustomerPakatDesignForm.ShowDialog();

            // Cleared first so that re-adding the default entry and the saved names does not
            // duplicate items.
            comboBox_TarhPrint.Items.Clear();
            IList<string> aFilterName = m_CustomerPakatSettingDA.GetListOfReportName();
            // Same layout as in the constructor: the default entry at index 0, saved names from
            // index 1.
            comboBox_TarhPrint.Items.Add("پیش فرض");
            for (int i = 0; i < aFilterName.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(aFilterName[i]);
            }

            // The stored default is read again instead of keeping the earlier selection. A design
            // the user picked before opening the design form is therefore replaced by the stored
            // default.
            string strFilterDefaultName = m_SoftwareSettingDA.GetStringByName("CustomerPakatPrintTarhRepDefaultName");
            if (strFilterDefaultName == "" || strFilterDefaultName.Replace("ي", "ی") == "پیش فرض")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
                //اطلاعات کاربر روی فرم پر شود
                CustomerPakatSetting_DATA = new CustomerPakatSettingDATA();
            }
            else
            {
                comboBox_TarhPrint.Text = strFilterDefaultName;
                //اطلاعات کاربر روی فرم پر شود
                CustomerPakatSetting_DATA = m_CustomerPakatSettingDA.GetByReportName(strFilterDefaultName);
            }

            // Overwrites any unsaved sender or comment edits with the values from the reloaded
            // design.
            FillForm(CustomerPakatSetting_DATA);
        }
       
        //---------------------------------------------------------------------
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Draws one page. Each design item at index 0 to 9 is checked for Namayesh, and when
            // it is set one value is drawn in that item's rectangle. For each item the style comes
            // from GhalamStyle, the Font from GhalamName and GhalamSize, and the alignment from
            // JahateNamayesh. HasMorePages is left false, so exactly one page is produced.
            printDocument1.DocumentName = "چاپ آدرس روی پاکت";

            // One StringFormat is shared by all items. An item whose JahateNamayesh is not 0, 1 or
            // 2 keeps the alignment set by the previously drawn item, or the default Near if no
            // earlier item set one.
            StringFormat SToLeft = new StringFormat();
            // Text too long for its rectangle is cut at a word boundary instead of mid-word.
            SToLeft.Trimming = StringTrimming.Word;

            // Item 0 is the customer code. Items are read by fixed index, so the design must carry
            // at least ten items in this order.
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].Namayesh)
            {
                FontStyle mFontStyle = FontStyle.Regular;

                // Style words are found by substring in the lowercased GhalamStyle and checked in
                // this order. "bold" sets Bold, then "regular" resets to Regular and so drops
                // Bold, while italic, strikeout and underline are added with OR. For example,
                // "Bold, Italic" gives Bold|Italic, but "Regular, Bold" gives Regular only.
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    mFontStyle = FontStyle.Bold;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    mFontStyle = FontStyle.Regular;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    mFontStyle |= FontStyle.Italic;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    mFontStyle |= FontStyle.Strikeout;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    mFontStyle |= FontStyle.Underline;

                // GhalamSize is the em size in points, the Font constructor's default unit when no
                // unit is given.
                Font mFont = new Font(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].GhalamName, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].GhalamSize, mFontStyle);
                // The rectangle is x = FromLeft, y = FromTop, width = Witdh, height = Height,
                // relative to the margin origin. Text that does not fit inside it is clipped.
                RectangleF LayOutRectangle = new RectangleF(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].FromLeft, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].FromTop, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].Witdh, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].Height);

                // 0 maps to StringAlignment.Far, 1 to Center and 2 to Near.
                switch (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].JahateNamayesh)
                {
                    case 0://چپ چین
                        SToLeft.Alignment = StringAlignment.Far;
                        break;
                    case 1://وسط چین
                        SToLeft.Alignment = StringAlignment.Center;
                        break;
                    case 2://راست چین
                        SToLeft.Alignment = StringAlignment.Near;
                        break;
                }

                e.Graphics.DrawString(_theCustomer.CustomerCode, mFont, Brushes.Black, LayOutRectangle, SToLeft);
            }


            // Item 1 is the full name. It uses the same style, font and alignment steps as item 0.
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].Namayesh)
            {
                FontStyle mFontStyle = FontStyle.Regular;

                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    mFontStyle = FontStyle.Bold;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    mFontStyle = FontStyle.Regular;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    mFontStyle |= FontStyle.Italic;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    mFontStyle |= FontStyle.Strikeout;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    mFontStyle |= FontStyle.Underline;

                Font mFont = new Font(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].GhalamName, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].GhalamSize, mFontStyle);
                RectangleF LayOutRectangle = new RectangleF(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].FromLeft, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].FromTop, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].Witdh, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].Height);

                switch (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].JahateNamayesh)
                {
                    case 0://چپ چین
                        SToLeft.Alignment = StringAlignment.Far;
                        break;
                    case 1://وسط چین
                        SToLeft.Alignment = StringAlignment.Center;
                        break;
                    case 2://راست چین
                        SToLeft.Alignment = StringAlignment.Near;
                        break;
                }

                // First and last name are joined with one space, so an empty FirstName makes the
                // drawn text start with that space.
                e.Graphics.DrawString(_theCustomer.FirstName + " " + _theCustomer.LastName, mFont, Brushes.Black, LayOutRectangle, SToLeft);
            }


            // Item 2 is the address, drawn after a fixed receiver label.
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].Namayesh)
            {
                FontStyle mFontStyle = FontStyle.Regular;

                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    mFontStyle = FontStyle.Bold;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    mFontStyle = FontStyle.Regular;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    mFontStyle |= FontStyle.Italic;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    mFontStyle |= FontStyle.Strikeout;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    mFontStyle |= FontStyle.Underline;

                // A long or multi-line address wraps inside the rectangle; DrawString keeps its
                // line breaks.
                Font mFont = new Font(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].GhalamName, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].GhalamSize, mFontStyle);
                RectangleF LayOutRectangle = new RectangleF(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].FromLeft, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].FromTop, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].Witdh, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].Height);

                switch (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].JahateNamayesh)
                {
                    case 0://چپ چین
                        SToLeft.Alignment = StringAlignment.Far;
                        break;
                    case 1://وسط چین
                        SToLeft.Alignment = StringAlignment.Center;
                        break;
                    case 2://راست چین
                        SToLeft.Alignment = StringAlignment.Near;
                        break;
                }

                // The label is part of the drawn string, so it shares the item's font and
                // rectangle and counts toward word trimming.
                e.Graphics.DrawString("گیرنده : " + _theCustomer.Address, mFont, Brushes.Black, LayOutRectangle, SToLeft);
            }


            // Item 3 is the office telephone.
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].Namayesh)
            {
                FontStyle mFontStyle = FontStyle.Regular;

                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    mFontStyle = FontStyle.Bold;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    mFontStyle = FontStyle.Regular;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    mFontStyle |= FontStyle.Italic;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    mFontStyle |= FontStyle.Strikeout;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    mFontStyle |= FontStyle.Underline;

                Font mFont = new Font(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].GhalamName, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].GhalamSize, mFontStyle);
                RectangleF LayOutRectangle = new RectangleF(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].FromLeft, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].FromTop, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].Witdh, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].Height);

                switch (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].JahateNamayesh)
                {
                    case 0://چپ چین
                        SToLeft.Alignment = StringAlignment.Far;
                        break;
                    case 1://وسط چین
                        SToLeft.Alignment = StringAlignment.Center;
                        break;
                    case 2://راست چین
                        SToLeft.Alignment = StringAlignment.Near;
                        break;
                }

                e.Graphics.DrawString(_theCustomer.OfficeTel, mFont, Brushes.Black, LayOutRectangle, SToLeft);
            }


            // Item 4 is the office mobile number.
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].Namayesh)
            {
                FontStyle mFontStyle = FontStyle.Regular;

                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    mFontStyle = FontStyle.Bold;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    mFontStyle = FontStyle.Regular;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    mFontStyle |= FontStyle.Italic;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    mFontStyle |= FontStyle.Strikeout;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    mFontStyle |= FontStyle.Underline;

                Font mFont = new Font(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].GhalamName, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].GhalamSize, mFontStyle);
                RectangleF LayOutRectangle = new RectangleF(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].FromLeft, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].FromTop, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].Witdh, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].Height);

                switch (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].JahateNamayesh)
                {
                    case 0://چپ چین
                        SToLeft.Alignment = StringAlignment.Far;
                        break;
                    case 1://وسط چین
                        SToLeft.Alignment = StringAlignment.Center;
                        break;
                    case 2://راست چین
                        SToLeft.Alignment = StringAlignment.Near;
                        break;
                }

                e.Graphics.DrawString(_theCustomer.OfficeMobile, mFont, Brushes.Black, LayOutRectangle, SToLeft);
            }


            // Item 5 is the fax number.
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].Namayesh)
            {
                FontStyle mFontStyle = FontStyle.Regular;

                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    mFontStyle = FontStyle.Bold;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    mFontStyle = FontStyle.Regular;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    mFontStyle |= FontStyle.Italic;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    mFontStyle |= FontStyle.Strikeout;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    mFontStyle |= FontStyle.Underline;

                Font mFont = new Font(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].GhalamName, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].GhalamSize, mFontStyle);
                RectangleF LayOutRectangle = new RectangleF(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].FromLeft, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].FromTop, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].Witdh, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].Height);

                switch (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].JahateNamayesh)
                {
                    case 0://چپ چین
                        SToLeft.Alignment = StringAlignment.Far;
                        break;
                    case 1://وسط چین
                        SToLeft.Alignment = StringAlignment.Center;
                        break;
                    case 2://راست چین
                        SToLeft.Alignment = StringAlignment.Near;
                        break;
                }

                e.Graphics.DrawString(_theCustomer.FaxNo, mFont, Brushes.Black, LayOutRectangle, SToLeft);
            }


            // Item 6 is AliasName.
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].Namayesh)
            {
                FontStyle mFontStyle = FontStyle.Regular;

                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    mFontStyle = FontStyle.Bold;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    mFontStyle = FontStyle.Regular;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    mFontStyle |= FontStyle.Italic;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    mFontStyle |= FontStyle.Strikeout;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    mFontStyle |= FontStyle.Underline;

                Font mFont = new Font(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].GhalamName, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].GhalamSize, mFontStyle);
                RectangleF LayOutRectangle = new RectangleF(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].FromLeft, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].FromTop, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].Witdh, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].Height);

                switch (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].JahateNamayesh)
                {
                    case 0://چپ چین
                        SToLeft.Alignment = StringAlignment.Far;
                        break;
                    case 1://وسط چین
                        SToLeft.Alignment = StringAlignment.Center;
                        break;
                    case 2://راست چین
                        SToLeft.Alignment = StringAlignment.Near;
                        break;
                }

                e.Graphics.DrawString(_theCustomer.AliasName, mFont, Brushes.Black, LayOutRectangle, SToLeft);
            }


            // Item 7 is EconomicCode.
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].Namayesh)
            {
                FontStyle mFontStyle = FontStyle.Regular;

                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    mFontStyle = FontStyle.Bold;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    mFontStyle = FontStyle.Regular;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    mFontStyle |= FontStyle.Italic;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    mFontStyle |= FontStyle.Strikeout;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    mFontStyle |= FontStyle.Underline;

                Font mFont = new Font(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].GhalamName, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].GhalamSize, mFontStyle);
                RectangleF LayOutRectangle = new RectangleF(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].FromLeft, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].FromTop, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].Witdh, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].Height);

                switch (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].JahateNamayesh)
                {
                    case 0://چپ چین
                        SToLeft.Alignment = StringAlignment.Far;
                        break;
                    case 1://وسط چین
                        SToLeft.Alignment = StringAlignment.Center;
                        break;
                    case 2://راست چین
                        SToLeft.Alignment = StringAlignment.Near;
                        break;
                }

                e.Graphics.DrawString(_theCustomer.EconomicCode, mFont, Brushes.Black, LayOutRectangle, SToLeft);
            }


            // Item 8 is the comment. It is taken from the text box at draw time rather than from
            // the design, so edits show even for the default entry, which is never saved.
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].Namayesh)
            {
                FontStyle mFontStyle = FontStyle.Regular;

                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    mFontStyle = FontStyle.Bold;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    mFontStyle = FontStyle.Regular;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    mFontStyle |= FontStyle.Italic;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    mFontStyle |= FontStyle.Strikeout;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    mFontStyle |= FontStyle.Underline;

                Font mFont = new Font(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].GhalamName, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].GhalamSize, mFontStyle);
                RectangleF LayOutRectangle = new RectangleF(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].FromLeft, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].FromTop, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].Witdh, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].Height);

                switch (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].JahateNamayesh)
                {
                    case 0://چپ چین
                        SToLeft.Alignment = StringAlignment.Far;
                        break;
                    case 1://وسط چین
                        SToLeft.Alignment = StringAlignment.Center;
                        break;
                    case 2://راست چین
                        SToLeft.Alignment = StringAlignment.Near;
                        break;
                }

                // An empty comment draws nothing visible, but the item's Font is still created.
                e.Graphics.DrawString(textBox_Comment.Text, mFont, Brushes.Black, LayOutRectangle, SToLeft);
            }

            // Item 9 is the sender, likewise read live from textBox_Ferestandeh.
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].Namayesh)
            {
                FontStyle mFontStyle = FontStyle.Regular;

                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    mFontStyle = FontStyle.Bold;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    mFontStyle = FontStyle.Regular;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    mFontStyle |= FontStyle.Italic;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    mFontStyle |= FontStyle.Strikeout;
                if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    mFontStyle |= FontStyle.Underline;

                Font mFont = new Font(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].GhalamName, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].GhalamSize, mFontStyle);
                RectangleF LayOutRectangle = new RectangleF(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].FromLeft, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].FromTop, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].Witdh, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].Height);

                switch (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].JahateNamayesh)
                {
                    case 0://چپ چین
                        SToLeft.Alignment = StringAlignment.Far;
                        break;
                    case 1://وسط چین
                        SToLeft.Alignment = StringAlignment.Center;
                        break;
                    case 2://راست چین
                        SToLeft.Alignment = StringAlignment.Near;
                        break;
                }

                // A fixed sender label is prepended, so it is drawn even when the sender text box
                // is empty.
                e.Graphics.DrawString("فرستنده : " + textBox_Ferestandeh.Text, mFont, Brushes.Black, LayOutRectangle, SToLeft);
            }
        }

        //--------------------------------------------------------------------
        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Nothing is saved here, so sender or comment edits that were not previewed are
            // dropped.
            Close();
        }

        //--------------------------------------------------------------------
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only when the user picks an item, not when code sets
            // the selection. That is why the constructor and button1_Click load the design
            // themselves. Index 0 is the default entry.
            if (comboBox_TarhPrint.SelectedIndex == 0)
            {
                //اطلاعات کاربر روی فرم پر شود
                CustomerPakatSetting_DATA = new CustomerPakatSettingDATA();
            }
            else
            {
                //اطلاعات کاربر روی فرم پر شود
                CustomerPakatSetting_DATA = m_CustomerPakatSettingDA.GetByReportName(comboBox_TarhPrint.Text);
            }
            // Switching design replaces the sender and comment text with the newly loaded design's
            // values, discarding edits that were not previewed.
            FillForm(CustomerPakatSetting_DATA);
        }
        #endregion
        
        #endregion
    }
}
