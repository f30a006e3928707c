/*
 * Prints a product's discount card as a grid of identical cells and keeps the on-screen designer
 * in step with the stored print design. Each design tab maps to a saved design: selecting a tab
 * loads its data into the shared ProductDiscountCartDesign_DATA, and RefreshComboboxTarh picks the
 * starting tab from a software setting. The check box, font button and alignment combo handlers
 * each write into one indexed entry of TheProductDiscountCartDesignItems and mirror the change on
 * a preview label. The PrintPage handler later reads those same entries and draws with the labels'
 * fonts, so anything changed in the designer goes straight to the printout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;

namespace Telbelor.WinUI.Forms
{
    public partial class ProductDiscountCartDesignForm : BaseForm1
    {
        #region => این تابع برای تابع دهی کمبوباکس هایی هست که مربوط به طرح های چاپ هستند

        /// <summary>
        /// Rebuilds the design combo from the tab titles, then selects the tab named by the stored
        /// default setting.
        /// </summary>
        private void RefreshComboboxTarh()
        {
            // Clearing first keeps repeated refreshes from adding duplicate titles.
            comboBox_TarhPrint.Items.Clear();
            // The combo has one entry per tab, in tab order, so combo index i and tab index i
            // refer to the same design.
            for (int i = 0; i < this.tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(this.tabControl1.TabPages[i].Text);
            }
            // Starts on the first entry before the stored default is applied, so the combo has a
            // selection even when the default branch below does not set its text.
            comboBox_TarhPrint.SelectedIndex = 0;

            // The setting holds either the default-design label or the Name of the tab to open.
            string _tarhrep = m_SoftwareSettingDA.GetStringByName("ProductDiscountCartDesignFormTarhRepDefaultName");
            // The value is trimmed and Arabic yeh is turned into Persian yeh first, so a stored
            // value typed with either keyboard form still matches the default label.
            if (_tarhrep.Trim().Replace('ي', 'ی') == "پیش فرض")
            {
                // Changing SelectedTab raises the tab control's Selected event when the selection
                // actually changes, so tabControl1_Selected loads the matching design data.
                tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
            }
            else
            {
                // Tabs are looked up by their Name key, which is the same string
                // tabControl1_Selected later passes to GetByReportName.
                tabControl1.SelectedTab = tabControl1.TabPages[_tarhrep.Trim()];
                // The combo text takes the untrimmed setting value, while the tab lookup above
                // uses the trimmed one.
                comboBox_TarhPrint.Text = _tarhrep;
            }
        }

        #endregion

        #region => تابع زیر برای تغییر طرح جاری استفاده می شود

        /// <summary>
        /// Loads the design that belongs to the selected tab into ProductDiscountCartDesign_DATA
        /// and shows it in the form through FillForm. Every other handler in this class indexes
        /// into that object, so it has to be loaded before they run.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // The event can come with no page, and there is nothing to load then.
            if (e.TabPage == null) return;

            // The built-in default design is not a stored row, so save, edit and delete are turned
            // off and a freshly constructed design object is shown instead.
            if (e.TabPage.Name == "tabPage_Default")
            {
                button_Save.Enabled = false;
                button_Edit.Enabled = false;
                button_DeleteTitle.Enabled = false;
                ProductDiscountCartDesign_DATA = new ProductDiscountCartDesignDATA();
                FillForm(ProductDiscountCartDesign_DATA);
            }
            else
            {
                button_Save.Enabled = true;
                button_Edit.Enabled = true;
                button_DeleteTitle.Enabled = true;
                // Any other tab is loaded by its Name; save, edit and delete are enabled because
                // this design exists in storage.
                ProductDiscountCartDesign_DATA = m_ProductDiscountCartDesignDA.GetByReportName(e.TabPage.Name);
                // PrintPage and the handlers read item indexes 0 through 10. A stored design with
                // exactly 9 items gets two entries appended (Radif 9 and 10) so those indexes
                // exist. Any other count is left untouched.
                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems.Count == 9)
                {
                    // First appended entry (index 9): hidden by default, centred (JahateNamayesh
                    // 1), in the IDAutomationHC39M barcode font at size 10. PrintPage draws the
                    // product code here wrapped in asterisks.
                    ProductDiscountCartDesignItemsDATA theProductDiscountCartDesignItemsDATA = new ProductDiscountCartDesignItemsDATA();
                    theProductDiscountCartDesignItemsDATA.Radif = 9;
                    theProductDiscountCartDesignItemsDATA.Namayesh = false;
                    theProductDiscountCartDesignItemsDATA.JahateNamayesh = 1;
                    theProductDiscountCartDesignItemsDATA.GhalamName = "IDAutomationHC39M";
                    theProductDiscountCartDesignItemsDATA.GhalamSize = 10;
                    theProductDiscountCartDesignItemsDATA.GhalamStyle = "Regular";
                    // Offsets and size are measured from the cell's top-left corner, in the same
                    // units PrintPage adds to the cell origin.
                    theProductDiscountCartDesignItemsDATA.FromLeft = 30;
                    theProductDiscountCartDesignItemsDATA.FromTop = 238;
                    theProductDiscountCartDesignItemsDATA.Witdh = 125;
                    theProductDiscountCartDesignItemsDATA.Height = 33;
                    ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems.Add(theProductDiscountCartDesignItemsDATA);

                    // Second appended entry (index 10): hidden, centred, Tahoma Bold 10, at the
                    // same position and size as index 9. PrintPage draws the stock quantity here.
                    theProductDiscountCartDesignItemsDATA = new ProductDiscountCartDesignItemsDATA();
                    theProductDiscountCartDesignItemsDATA.Radif = 10;
                    theProductDiscountCartDesignItemsDATA.Namayesh = false;
                    theProductDiscountCartDesignItemsDATA.JahateNamayesh = 1;
                    theProductDiscountCartDesignItemsDATA.GhalamName = "Tahoma";
                    theProductDiscountCartDesignItemsDATA.GhalamSize = 10;
                    theProductDiscountCartDesignItemsDATA.GhalamStyle = "Bold";
                    theProductDiscountCartDesignItemsDATA.FromLeft = 30;
                    theProductDiscountCartDesignItemsDATA.FromTop = 238;
                    theProductDiscountCartDesignItemsDATA.Witdh = 125;
                    theProductDiscountCartDesignItemsDATA.Height = 33;
                    ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems.Add(theProductDiscountCartDesignItemsDATA);
                }
                // Runs for both the patched and the untouched design, so the form always shows
                // what was just loaded.
                FillForm(ProductDiscountCartDesign_DATA);
            }
        }

        #endregion

        #region => تابع دستور چاپ

        /// <summary>
        /// Draws a single page of FewRow × FewCol cells. Every cell repeats the same product fields
        /// at the offsets stored in the design items. HasMorePages is never set, so one print job
        /// produces one page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The document name and orientation are reassigned on every page event from the
            // current design.
            printDocument1.DocumentName = "چاپ تخفیف کالا روی برگه";
            printDocument1.DefaultPageSettings.Landscape = ProductDiscountCartDesign_DATA.Landscape;
            // One StringFormat object is reused for every field. A JahateNamayesh value outside
            // 0–2 leaves whatever alignment the previous field set.
            StringFormat stringFormat = new StringFormat();
            // Text that does not fit its rectangle is cut at a word boundary.
            stringFormat.Trimming = StringTrimming.Word;

            // Gaps and the grid size come from the loaded design. A row or column count of zero
            // draws nothing.
            int _verticalgap = ProductDiscountCartDesign_DATA.VerticalGap;
            int _horizontalgap = ProductDiscountCartDesign_DATA.HorizontalGap;
            int _fewcol = ProductDiscountCartDesign_DATA.FewCol;
            int _fewrow = ProductDiscountCartDesign_DATA.FewRow;


            // Margins come from the document's default page settings, not from the event's page
            // bounds.
            Margins margins = printDocument1.DefaultPageSettings.Margins;

            // The cell size equals the on-screen design surface (pictureBox), so the printed
            // layout matches the preview pixel-for-pixel in drawing units.
            int boxwidth = pictureBox.Width;
            int boxheight = pictureBox.Height;
            for (int i = 0; i < _fewrow; i++)
            {
                for (int j = 0; j < _fewcol; j++)
                {
                    // Left edge of column j. Example: margin 100, gap 10, width 200, j = 2 gives
                    // 100 + 2×10 + 2×200 = 520.
                    float aa = margins.Left + j * _horizontalgap + (j * boxwidth);//طول بین دوخونه به علاوه طول ستون فعلی به علاوه حاشیه سمت چپ
                    // Top edge of row i, by the same rule. Example: margin 100, gap 5, height 150,
                    // i = 1 gives 100 + 5 + 150 = 255.
                    float bb = margins.Top + i * _verticalgap + (i * boxheight);//ارتفاع بین دوسطر به علاوه ارتفاع سطر جاری به علاوه حاشیه بالای
                    float cc = boxwidth;
                    float dd = boxheight;

                    // The cell outline is drawn only while the ShowBox check box is ticked. The
                    // fields are drawn either way.
                    if (checkBox_ShowBox.Checked)
                        e.Graphics.DrawRectangle(new Pen(Color.Black), aa, bb, cc, dd);
                    //--------------------------------
                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].Namayesh == true)
                    {
                        // Each field's rectangle is the cell origin (aa, bb) plus the item's
                        // FromLeft and FromTop, sized by the item's Witdh and Height.
                        RectangleF R1 = new RectangleF(aa + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].FromLeft, bb + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].FromTop, ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].Witdh, ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].Height);
                        // Alignment codes match the designer combos: 0 gives Far, which is
                        // right-aligned with a default left-to-right StringFormat; 1 centres; 2
                        // gives Near, which is left-aligned.
                        switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].JahateNamayesh)
                        {
                            case 0: stringFormat.Alignment = StringAlignment.Far; //راست
                                break;
                            case 1: stringFormat.Alignment = StringAlignment.Center; //وسط
                                break;
                            case 2: stringFormat.Alignment = StringAlignment.Near; //چپ
                                break;

                        }
                        // Item 0 prints the discount percent with a "%" sign in front, after
                        // FixedMyNumber. The font comes from the preview label, not from the
                        // stored GhalamName.
                        e.Graphics.DrawString("%" + m_CommonDA.FixedMyNumber(_theProduct_Anbar.TheProduct.PercentDiscount.ToString()), label_DiscountPercent.Font, Brushes.Black, R1, stringFormat);
                    }
                    //----------------------------
                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].Namayesh == true)
                    {
                        RectangleF R1 = new RectangleF(aa + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].FromLeft, bb + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].FromTop, ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].Witdh, ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].Height);
                        switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].JahateNamayesh)
                        {
                            case 0: stringFormat.Alignment = StringAlignment.Far; //راست
                                break;
                            case 1: stringFormat.Alignment = StringAlignment.Center; //وسط
                                break;
                            case 2: stringFormat.Alignment = StringAlignment.Near; //چپ
                                break;

                        }
                        // Item 1 prints the undiscounted sale price.
                        e.Graphics.DrawString(m_CommonDA.FixedMyNumber(_theProduct_Anbar.TheProduct.SalePrice.ToString()), label_FirstPrice.Font, Brushes.Black, R1, stringFormat);
                    }
                    //------------------------------------
                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].Namayesh == true)
                    {
                        RectangleF R1 = new RectangleF(aa + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].FromLeft, bb + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].FromTop, ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].Witdh, ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].Height);
                        switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].JahateNamayesh)
                        {
                            case 0: stringFormat.Alignment = StringAlignment.Far; //راست
                                break;
                            case 1: stringFormat.Alignment = StringAlignment.Center; //وسط
                                break;
                            case 2: stringFormat.Alignment = StringAlignment.Near; //چپ
                                break;

                        }
                        // Item 2 prints the price after discount, computed in decimal. Example:
                        // 150000 at 20 percent gives 150000 − 150000×20/100 = 120000.
                        decimal _finalprice = _theProduct_Anbar.TheProduct.SalePrice - (_theProduct_Anbar.TheProduct.SalePrice * _theProduct_Anbar.TheProduct.PercentDiscount / 100);
                        e.Graphics.DrawString(m_CommonDA.FixedMyNumber(_finalprice.ToString()), label_StorePrice.Font, Brushes.Black, R1, stringFormat);
                    }
                    //-------------------------------------------------
                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].Namayesh == true)
                    {
                        RectangleF R1 = new RectangleF(aa + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].FromLeft, bb + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].FromTop, ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].Witdh, ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].Height);
                        switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].JahateNamayesh)
                        {
                            case 0: stringFormat.Alignment = StringAlignment.Far; //راست
                                break;
                            case 1: stringFormat.Alignment = StringAlignment.Center; //وسط
                                break;
                            case 2: stringFormat.Alignment = StringAlignment.Near; //چپ
                                break;

                        }
                        // Item 3 prints the product name as stored, without FixedMyNumber.
                        e.Graphics.DrawString(_theProduct_Anbar.TheProduct.ProductName, label_ProductName.Font, Brushes.Black, R1, stringFormat);
                    }
                    //-------------------------------------
                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].Namayesh == true)
                    {
                        RectangleF R1 = new RectangleF(aa + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].FromLeft, bb + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].FromTop, ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].Witdh, ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].Height);
                        switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].JahateNamayesh)
                        {
                            case 0: stringFormat.Alignment = StringAlignment.Far; //راست
                                break;
                            case 1: stringFormat.Alignment = StringAlignment.Center; //وسط
                                break;
                            case 2: stringFormat.Alignment = StringAlignment.Near; //چپ
                                break;

                        }
                        // Item 4 prints the product code as plain text.
                        e.Graphics.DrawString(_theProduct_Anbar.TheProduct.ProductCode, label_ProductCode.Font, Brushes.Black, R1, stringFormat);
                    }
                    //----------------------------------------
                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].Namayesh == true)
                    {
                        RectangleF R1 = new RectangleF(aa + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].FromLeft, bb + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].FromTop, ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].Witdh, ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].Height);
                        switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].JahateNamayesh)
                        {
                            case 0: stringFormat.Alignment = StringAlignment.Far; //راست
                                break;
                            case 1: stringFormat.Alignment = StringAlignment.Center; //وسط
                                break;
                            case 2: stringFormat.Alignment = StringAlignment.Near; //چپ
                                break;

                        }
                        // Items 5 to 8 print the four free-text boxes as they currently read on
                        // the form. Item 5 is text box 1.
                        e.Graphics.DrawString(textBox_Text1Value.Text, label_Text1.Font, Brushes.Black, R1, stringFormat);
                    }
                    //------------------------------------
                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].Namayesh == true)
                    {
                        RectangleF R1 = new RectangleF(aa + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].FromLeft, bb + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].FromTop, ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].Witdh, ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].Height);
                        switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].JahateNamayesh)
                        {
                            case 0: stringFormat.Alignment = StringAlignment.Far; //راست
                                break;
                            case 1: stringFormat.Alignment = StringAlignment.Center; //وسط
                                break;
                            case 2: stringFormat.Alignment = StringAlignment.Near; //چپ
                                break;

                        }
                        // Item 6 is free-text box 2.
                        e.Graphics.DrawString(textBox_Text2Value.Text, label_Text2.Font, Brushes.Black, R1, stringFormat);
                    }
                    //------------------------------------
                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].Namayesh == true)
                    {
                        RectangleF R1 = new RectangleF(aa + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].FromLeft, bb + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].FromTop, ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].Witdh, ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].Height);
                        switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].JahateNamayesh)
                        {
                            case 0: stringFormat.Alignment = StringAlignment.Far; //راست
                                break;
                            case 1: stringFormat.Alignment = StringAlignment.Center; //وسط
                                break;
                            case 2: stringFormat.Alignment = StringAlignment.Near; //چپ
                                break;
                        }
                        // Item 7 is free-text box 3.
                        e.Graphics.DrawString(textBox_Text3Value.Text, label_Text3.Font, Brushes.Black, R1, stringFormat);
                    }
                    //------------------------------------
                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].Namayesh == true)
                    {
                        RectangleF R1 = new RectangleF(aa + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].FromLeft, bb + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].FromTop, ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].Witdh, ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].Height);
                        switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].JahateNamayesh)
                        {
                            case 0: stringFormat.Alignment = StringAlignment.Far; //راست
                                break;
                            case 1: stringFormat.Alignment = StringAlignment.Center; //وسط
                                break;
                            case 2: stringFormat.Alignment = StringAlignment.Near; //چپ
                                break;
                        }
                        // Item 8 is free-text box 4.
                        e.Graphics.DrawString(textBox_Text4Value.Text, label_Text4.Font, Brushes.Black, R1, stringFormat);
                    }
                    //------------------------------------
                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].Namayesh == true)
                    {
                        RectangleF R1 = new RectangleF(aa + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].FromLeft, bb + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].FromTop, ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].Witdh, ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].Height);
                        switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].JahateNamayesh)
                        {
                            case 0: stringFormat.Alignment = StringAlignment.Far; //راست
                                break;
                            case 1: stringFormat.Alignment = StringAlignment.Center; //وسط
                                break;
                            case 2: stringFormat.Alignment = StringAlignment.Near; //چپ
                                break;
                        }
                        // Item 9 wraps the product code in asterisks, the start and stop character
                        // that Code 39 barcode fonts expect, and draws it with the barcode label's
                        // font.
                        e.Graphics.DrawString("*" + _theProduct_Anbar.TheProduct.ProductCode + "*", label_ProductBarCode.Font, Brushes.Black, R1, stringFormat);
                    }
                    //------------------------------------
                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].Namayesh == true)
                    {
                        RectangleF R1 = new RectangleF(aa + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].FromLeft, bb + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].FromTop, ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].Witdh, ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].Height);
                        switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].JahateNamayesh)
                        {
                            case 0: stringFormat.Alignment = StringAlignment.Far; //راست
                                break;
                            case 1: stringFormat.Alignment = StringAlignment.Center; //وسط
                                break;
                            case 2: stringFormat.Alignment = StringAlignment.Near; //چپ
                                break;
                        }
                        // Item 10 prints the stock quantity (Exist) of the current product record.
                        e.Graphics.DrawString(m_CommonDA.FixedMyNumber(_theProduct_Anbar.Exist.ToString()), label_ProductExist.Font, Brushes.Black, R1, stringFormat);
                    }
                    //--------------------------
                }
            }

        }

        #endregion

        /// <summary>
        /// Shows or hides the discount-percent preview label and stores the same flag in item 0,
        /// which PrintPage checks before drawing that field.
        /// </summary>
        private void checkBox_DiscountPercent_CheckedChanged(object sender, EventArgs e)
        {
            label_DiscountPercent.Visible = checkBox_DiscountPercent.Checked;
            ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].Namayesh = checkBox_DiscountPercent.Checked;
            // Brings the label to the top so it is not hidden behind overlapping labels on the
            // design surface.
            label_DiscountPercent.BringToFront();

        }

        /// <summary>
        /// Opens a font dialog for item 0, starting from the stored font. On OK it writes the new
        /// font back to the item, the summary text box and the preview label.
        /// </summary>
        private void button_DiscountPercentFont_Click(object sender, EventArgs e)
        {
            // The stored style string is parsed back into FontStyle flags. A "bold" match replaces
            // the starting Regular, and a later "regular" match resets it. Italic, strikeout and
            // underline are OR-ed on, so "Bold, Italic" gives Bold | Italic.
            FontStyle fs = FontStyle.Regular;

            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs = (FontStyle.Bold);
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs = (FontStyle.Regular);
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs |= (FontStyle.Italic);
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs |= (FontStyle.Strikeout);
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs |= (FontStyle.Underline);
            }
            // The stored size is an int, so the dialog starts at a whole point size.
            Font _basicfont = new Font
                (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamName,
                ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamSize, fs);
            fontDialog1.Font = _basicfont;
            // Cancelling the dialog leaves the item, the text box and the label unchanged.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamName = fontDialog1.Font.Name;
                // The style is stored as the enum's text, for example "Bold, Italic", which is the
                // form the parser above reads back.
                ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamStyle = fontDialog1.Font.Style.ToString();
                // The size is cut to an int, so 10.5 is stored as 10, while the label below keeps
                // the exact dialog font.
                ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamSize = (int)fontDialog1.Font.Size;
                // The summary shows name, size and style separated by " ;", for example "Tahoma
                // ;10 ;Bold".
                this.textBox_DiscountPercent.Text = ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamName +
                    " ;" + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamSize.ToString() + " ;" + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamStyle;
                // PrintPage draws this field with this label's font, so the dialog's exact choice
                // is what gets printed.
                label_DiscountPercent.Font = fontDialog1.Font;
            }
        }

        /// <summary>
        /// Stores the chosen alignment code for item 0 and aligns the preview label to match.
        /// </summary>
        private void comboBox_DiscountPercentTaraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The combo index is stored directly as the code, so the combo's items must stay in
            // the order right, centre, left to agree with PrintPage. If nothing is selected, -1 is
            // stored and the label keeps its alignment.
            ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].JahateNamayesh = (int)comboBox_DiscountPercentTaraz.SelectedIndex;
            // SelectionChangeCommitted fires only for user changes, so filling the combo in code
            // does not reach this handler.
            switch (comboBox_DiscountPercentTaraz.SelectedIndex)
            {
                case 0:
                    label_DiscountPercent.TextAlign = ContentAlignment.MiddleRight;
                    break;
                case 1:
                    label_DiscountPercent.TextAlign = ContentAlignment.MiddleCenter;
                    break;
                case 2:
                    label_DiscountPercent.TextAlign = ContentAlignment.MiddleLeft;
                    break;
            }
        }

        /// <summary>
        /// Saves the window's position and size for the current user when the form closes, under
        /// four separate setting keys.
        /// </summary>
        private void ProductDiscountCartDesignForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Location is stored in screen pixels as X and Y, and Height and Width as the outer
            // window size.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductDiscountCartDesignFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductDiscountCartDesignFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductDiscountCartDesignFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductDiscountCartDesignFormWidth", this.Width);
        }

        /// <summary>
        /// Same as the discount-percent toggle, for item 1, the sale price.
        /// </summary>
        private void checkBox_FirstPrice_CheckedChanged(object sender, EventArgs e)
        {
            label_FirstPrice.Visible = checkBox_FirstPrice.Checked;
            ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].Namayesh = checkBox_FirstPrice.Checked;
            label_FirstPrice.BringToFront();
        }

        /// <summary>
        /// Same font round-trip as the discount-percent button, for item 1. Style parsing, int size
        /// truncation and the label font all behave the same way.
        /// </summary>
        private void button_FirstPrice_Click(object sender, EventArgs e)
        {
            FontStyle fs = FontStyle.Regular;

            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs = (FontStyle.Bold);
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs = (FontStyle.Regular);
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs |= (FontStyle.Italic);
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs |= (FontStyle.Strikeout);
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs |= (FontStyle.Underline);
            }
            Font _basicfont = new Font
                (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamName,
                ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamSize, fs);
            fontDialog1.Font = _basicfont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamName = fontDialog1.Font.Name;
                ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamStyle = fontDialog1.Font.Style.ToString();
                ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamSize = (int)fontDialog1.Font.Size;
                this.textBox_FirstPrice.Text = ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamName +
                    " ;" + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamSize.ToString() + " ;" + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamStyle;
                label_FirstPrice.Font = fontDialog1.Font;
            }
        }

        /// <summary>
        /// Stores the alignment code for item 1 and aligns the sale-price preview label, using the
        /// same 0 right, 1 centre, 2 left mapping.
        /// </summary>
        private void comboBox_FirstPrice_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].JahateNamayesh = (int)comboBox_FirstPrice.SelectedIndex;
            switch (comboBox_FirstPrice.SelectedIndex)
            {
                case 0:
                    label_FirstPrice.TextAlign = ContentAlignment.MiddleRight;
                    break;
                case 1:
                    label_FirstPrice.TextAlign = ContentAlignment.MiddleCenter;
                    break;
                case 2:
                    label_FirstPrice.TextAlign = ContentAlignment.MiddleLeft;
                    break;
            }
        }

        /// <summary>
        /// Same as the other toggles, for item 2, the discounted price.
        /// </summary>
        private void checkBox_StorePrice_CheckedChanged(object sender, EventArgs e)
        {
            label_StorePrice.Visible = checkBox_StorePrice.Checked;
            ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].Namayesh = checkBox_StorePrice.Checked;
            label_StorePrice.BringToFront();
        }

        /// <summary>
        /// Same font round-trip as the other buttons, for item 2. The chosen font reaches the
        /// printout through label_StorePrice.
        /// </summary>
        private void button_StorePrice_Click(object sender, EventArgs e)
        {
            FontStyle fs = FontStyle.Regular;

            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs = (FontStyle.Bold);
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs = (FontStyle.Regular);
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs |= (FontStyle.Italic);
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs |= (FontStyle.Strikeout);
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs |= (FontStyle.Underline);
            }
            Font _basicfont = new Font
                (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamName,
                ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamSize, fs);
            fontDialog1.Font = _basicfont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamName = fontDialog1.Font.Name;
                ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamStyle = fontDialog1.Font.Style.ToString();
                ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamSize = (int)fontDialog1.Font.Size;
                this.textBox_StorePrice.Text = ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamName +
                    " ;" + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamSize.ToString() + " ;" + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamStyle;
                label_StorePrice.Font = fontDialog1.Font;
            }
        }

        /// <summary>
        /// Stores the alignment code for item 2 and aligns the discounted-price preview label,
        /// using the same mapping.
        /// </summary>
        private void comboBox_StorePrice_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].JahateNamayesh = (int)comboBox_StorePrice.SelectedIndex;
            switch (comboBox_StorePrice.SelectedIndex)
            {
                case 0:
                    label_StorePrice.TextAlign = ContentAlignment.MiddleRight;
                    break;
                case 1:
                    label_StorePrice.TextAlign = ContentAlignment.MiddleCenter;
                    break;
                case 2:
                    label_StorePrice.TextAlign = ContentAlignment.MiddleLeft;
                    break;
            }
        }

        /// <summary>
        /// Same as the other toggles, for item 3, the product name: shows or hides the label,
        /// stores the flag, and brings the label to the top.
        /// </summary>
        private void checkBox_ProductName_CheckedChanged(object sender, EventArgs e)
        {
            label_ProductName.Visible = checkBox_ProductName.Checked;
            ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].Namayesh = checkBox_ProductName.Checked;
            label_ProductName.BringToFront();
        }
    }
}
