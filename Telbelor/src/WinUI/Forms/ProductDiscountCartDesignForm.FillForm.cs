/*
 * Copies a stored card layout into the designer form's controls so it can be viewed and edited.
 * FillForm first applies sheet-level settings: orientation checkbox, preview canvas size, row and
 * column counts, gaps, the box checkbox and the comboBox_Chideman choice. It then handles item
 * indices 0 through 10 of the settings' item list, each tied to one element's checkbox, font text
 * box, alignment combo and preview label. For each element, visibility, font description,
 * alignment, size and position come from the passed settings, while the label's actual Font is
 * built from the ProductDiscountCartDesign_DATA member. Margins and the four free-text values also
 * come from the settings, but printer and paper names are read per machine, keyed by host name.
 */
using System;
using System.Drawing.Printing;
using System.Printing;



namespace Telbelor.WinUI.Forms
{
    public partial class ProductDiscountCartDesignForm : BaseForm1
    {

        /// <summary>
        /// Fills every design control from mySetting. It requires mySetting and
        /// ProductDiscountCartDesign_DATA to be non-null, both item lists to have at least 11
        /// entries (indices 0 to 10), and every GhalamStyle read below to be non-null, because
        /// ToLower is called on it. If any of these fails, an exception stops the method partway,
        /// leaving the controls before that point filled and the rest unchanged.
        /// </summary>
        private void FillForm (Telbelor.Model.Data.ProductDiscountCartDesignDATA mySetting)
        {
            // The landscape flag only sets the checkbox here; the preview size on the next lines
            // is taken as stored and is not swapped for orientation.
            checkBox_Landscape.Checked = mySetting.Landscape;
            // BackWidth and BackHeight size the preview picture box, whose Width and Height are
            // pixel counts; the element labels placed later use the same pixel units for their
            // size and offsets.
            pictureBox.Width = mySetting.BackWidth;
            pictureBox.Height = mySetting.BackHeight;
            integerUpDown_FewRow.Value = mySetting.FewRow;
            integerUpDown_FewCol.Value = mySetting.FewCol;
            numericEditBox_HorizontalGap.Value = mySetting.HorizontalGap;
            numericEditBox_VerticalGap.Value = mySetting.VerticalGap;
            checkBox_ShowBox.Checked = mySetting.ShowBox;

            // Reads the two controls just set rather than mySetting, so the test sees whatever
            // value the up-down controls actually hold. Example: 1 row and 3 columns shows the
            // combo; 1 row and 1 column hides it.
            if (Convert.ToInt32(integerUpDown_FewRow.Value) > 1 || Convert.ToInt32(integerUpDown_FewCol.Value) > 1)
            {
                label_Chideman.Visible = true;
                comboBox_Chideman.Visible = true;
            }
            else
            {
                label_Chideman.Visible = false;
                comboBox_Chideman.Visible = false;
                // Resets the hidden combo to its first entry, but the switch below assigns
                // SelectedIndex again from mySetting.Chideman. So a stored 1 or 2 still ends up
                // selected even when the combo is hidden.
                comboBox_Chideman.SelectedIndex = 0;
            }

            // Maps the stored value onto the combo's first three entries, which requires the combo
            // to hold at least three items.
            switch (mySetting.Chideman)
            {
                case 0:
                    {
                        comboBox_Chideman.SelectedIndex = 0;
                        break;
                    }
                case 1:
                    {
                        comboBox_Chideman.SelectedIndex = 1;
                        break;
                    }
                case 2:
                    {
                        comboBox_Chideman.SelectedIndex = 2;
                        break;
                    }
                // Any stored value other than 0, 1 or 2, such as 5 or -1, falls back to the first
                // entry, so an odd stored value never reaches SelectedIndex.
                default:
                    {
                        comboBox_Chideman.SelectedIndex = 0;
                        break;
                    }
            }

            // Item 0 of the list always drives the discount-percent controls; each element has a
            // fixed index, and the save side must use the same index order.
            checkBox_DiscountPercent.Checked = mySetting.TheProductDiscountCartDesignItems[0].Namayesh;
            // The preview label is shown only when the element's Namayesh flag is set, because the
            // label copies the checkbox just assigned.
            label_DiscountPercent.Visible = checkBox_DiscountPercent.Checked;
            // Builds the font description text as name, size and style joined by " ;". Example:
            // name "X", size 12 and style "Bold" give "X ;12 ;Bold".
            textBox_DiscountPercent.Text = mySetting.TheProductDiscountCartDesignItems[0].GhalamName
                + " ;" + mySetting.TheProductDiscountCartDesignItems[0].GhalamSize
                + " ;" + mySetting.TheProductDiscountCartDesignItems[0].GhalamStyle;
            // JahateNamayesh is assigned straight to SelectedIndex. A WinForms ComboBox throws
            // ArgumentOutOfRangeException for values below -1 or at least its item count, and -1
            // clears the selection.
            comboBox_DiscountPercentTaraz.SelectedIndex = mySetting.TheProductDiscountCartDesignItems[0].JahateNamayesh;
            // Maps alignment index to label text alignment: 0 gives MiddleRight, 1 gives
            // MiddleCenter and 2 gives MiddleLeft. Any other index, including -1, leaves the
            // label's current TextAlign unchanged.
            switch (comboBox_DiscountPercentTaraz.SelectedIndex)
            {
                case 0:
                    {

                        label_DiscountPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        break;
                    }
                case 1:
                    {

                        label_DiscountPercent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        break;
                    }
                case 2:
                    {

                        label_DiscountPercent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                        break;
                    }

            }
            // Size and offsets come straight from the item. Left and Top are pixel offsets inside
            // the label's parent control, so the preview shows each element where it is stored.
            label_DiscountPercent.Width = mySetting.TheProductDiscountCartDesignItems[0].Witdh;
            label_DiscountPercent.Height = mySetting.TheProductDiscountCartDesignItems[0].Height;
            label_DiscountPercent.Left = mySetting.TheProductDiscountCartDesignItems[0].FromLeft;
            label_DiscountPercent.Top = mySetting.TheProductDiscountCartDesignItems[0].FromTop;

            // Starts from Regular, the zero value of the flags enum, so the checks below only add
            // or replace flags.
            System.Drawing.FontStyle aFontStyle = new System.Drawing.FontStyle();
            aFontStyle = System.Drawing.FontStyle.Regular;
            // The style is lowercased and searched for a substring, so the match ignores case and
            // also hits longer words that contain "bold". This reads
            // ProductDiscountCartDesign_DATA, not mySetting, so when the two differ the label's
            // style and font come from the member, not from the text box filled above.
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                // Bold is assigned with a plain assignment, not ORed in, so this check must stay
                // before the italic, strikeout and underline checks; moved after them, it would
                // wipe those flags.
                aFontStyle = System.Drawing.FontStyle.Bold;
            }
            // A "regular" substring overrides an earlier bold match. Example: "Bold Regular" gives
            // Regular, while "Regular Italic" still gives Italic, because the italic check runs
            // afterwards.
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                aFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                // Italic, strikeout and underline are ORed onto whatever is already set. Example:
                // "Bold, Italic, Underline" gives Bold | Italic | Underline.
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Underline;
            }

            // System.Drawing.Font throws ArgumentException when the size is zero or negative. The
            // family name and size also come from ProductDiscountCartDesign_DATA, not from
            // mySetting.
            System.Drawing.Font aFont = new System.Drawing.Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamName,
                                               ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamSize, aFontStyle);
            
            // Each element gets its own new Font object; the local aFont is reused only as a
            // variable in the blocks that follow.
            label_DiscountPercent.Font = aFont;
            // Item 1 drives the first-price controls, following the same steps as item 0:
            // visibility, font text, alignment, size and position, then font.
            checkBox_FirstPrice.Checked = mySetting.TheProductDiscountCartDesignItems[1].Namayesh;
            label_FirstPrice.Visible = checkBox_FirstPrice.Checked;
            // Same three-part description. Example: name "X", size 9 and style "Italic" give "X ;9
            // ;Italic".
            textBox_FirstPrice.Text = mySetting.TheProductDiscountCartDesignItems[1].GhalamName
                                        + " ;" + mySetting.TheProductDiscountCartDesignItems[1].GhalamSize
                                        + " ;" + mySetting.TheProductDiscountCartDesignItems[1].GhalamStyle;
            comboBox_FirstPrice.SelectedIndex = mySetting.TheProductDiscountCartDesignItems[1].JahateNamayesh;
            // The same index-to-alignment mapping as the discount-percent label; the three cases
            // must stay in step across all eleven blocks so the preview matches the combos.
            switch (comboBox_FirstPrice.SelectedIndex)
            {
                case 0:
                    {

                        label_FirstPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        break;
                    }
                case 1:
                    {

                        label_FirstPrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        break;
                    }
                case 2:
                    {

                        label_FirstPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                        break;
                    }

            }
            // Bounds come from item 1 of mySetting.
            label_FirstPrice.Width = mySetting.TheProductDiscountCartDesignItems[1].Witdh;
            label_FirstPrice.Height = mySetting.TheProductDiscountCartDesignItems[1].Height;
            label_FirstPrice.Left = mySetting.TheProductDiscountCartDesignItems[1].FromLeft;
            label_FirstPrice.Top = mySetting.TheProductDiscountCartDesignItems[1].FromTop;

            // aFontStyle is shared by all blocks, so it must be reset here. Without this, a style
            // with no "bold" or "regular" would keep the previous element's italic, strikeout or
            // underline flags, because those are only ORed in.
            aFontStyle = System.Drawing.FontStyle.Regular;
            // Same parse on item 1 of ProductDiscountCartDesign_DATA. Example: "underline bold"
            // gives Bold from this check and then Underline from the last one.
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                aFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                aFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Underline;
            }

            // A new Font is built for item 1; the previous element's label keeps its own Font
            // object.
            aFont = new System.Drawing.Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamName,
                                               ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamSize, aFontStyle);

            label_FirstPrice.Font = aFont;
            // Item 2 drives the store-price controls.
            checkBox_StorePrice.Checked = mySetting.TheProductDiscountCartDesignItems[2].Namayesh;
            label_StorePrice.Visible = checkBox_StorePrice.Checked;
            textBox_StorePrice.Text = mySetting.TheProductDiscountCartDesignItems[2].GhalamName
                                        + " ;" + mySetting.TheProductDiscountCartDesignItems[2].GhalamSize
                                        + " ;" + mySetting.TheProductDiscountCartDesignItems[2].GhalamStyle;
            // The same range rule applies: SelectedIndex throws for JahateNamayesh values outside
            // -1 to the item count minus one.
            comboBox_StorePrice.SelectedIndex = mySetting.TheProductDiscountCartDesignItems[2].JahateNamayesh;
            switch (comboBox_StorePrice.SelectedIndex)
            {
                case 0:
                    {

                        label_StorePrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        break;
                    }
                case 1:
                    {

                        label_StorePrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        break;
                    }
                case 2:
                    {

                        label_StorePrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                        break;
                    }

            }
            // Bounds come from item 2 of mySetting.
            label_StorePrice.Width = mySetting.TheProductDiscountCartDesignItems[2].Witdh;
            label_StorePrice.Height = mySetting.TheProductDiscountCartDesignItems[2].Height;
            label_StorePrice.Left = mySetting.TheProductDiscountCartDesignItems[2].FromLeft;
            label_StorePrice.Top = mySetting.TheProductDiscountCartDesignItems[2].FromTop;

            // Resets the shared style before parsing item 2.
            aFontStyle = System.Drawing.FontStyle.Regular;
            // Example for item 2: "Strikeout" alone gives Strikeout, and "Bold Strikeout" gives
            // Bold | Strikeout.
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                aFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                aFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Underline;
            }

            // Font for item 2, built from ProductDiscountCartDesign_DATA.
            aFont = new System.Drawing.Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamName,
                                               ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamSize, aFontStyle);

            label_StorePrice.Font = aFont;
            // Item 3 drives the product-name controls.
            checkBox_ProductName.Checked = mySetting.TheProductDiscountCartDesignItems[3].Namayesh;
            label_ProductName.Visible = checkBox_ProductName.Checked;
            // Name, size and style text for item 3 in the same " ;" format.
            textBox_ProductName.Text = mySetting.TheProductDiscountCartDesignItems[3].GhalamName
                                        + " ;" + mySetting.TheProductDiscountCartDesignItems[3].GhalamSize
                                        + " ;" + mySetting.TheProductDiscountCartDesignItems[3].GhalamStyle;
            comboBox_ProductName.SelectedIndex = mySetting.TheProductDiscountCartDesignItems[3].JahateNamayesh;
            // The same 0/1/2 alignment mapping; unknown indices leave the label's alignment as it
            // was.
            switch (comboBox_ProductName.SelectedIndex)
            {
                case 0:
                    {

                        label_ProductName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        break;
                    }
                case 1:
                    {

                        label_ProductName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        break;
                    }
                case 2:
                    {

                        label_ProductName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                        break;
                    }

            }
            // Bounds come from item 3 of mySetting.
            label_ProductName.Width = mySetting.TheProductDiscountCartDesignItems[3].Witdh;
            label_ProductName.Height = mySetting.TheProductDiscountCartDesignItems[3].Height;
            label_ProductName.Left = mySetting.TheProductDiscountCartDesignItems[3].FromLeft;
            label_ProductName.Top = mySetting.TheProductDiscountCartDesignItems[3].FromTop;

            // Resets the shared style for item 3.
            aFontStyle = System.Drawing.FontStyle.Regular;
            // Example for item 3: "BOLD ITALIC" is lowercased first, so it gives Bold | Italic.
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                aFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                aFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Underline;
            }

            // Font for item 3.
            aFont = new System.Drawing.Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamName,
                                               ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamSize, aFontStyle);

            label_ProductName.Font = aFont;
            // Item 4 drives the product-code controls.
            checkBox_ProductCode.Checked = mySetting.TheProductDiscountCartDesignItems[4].Namayesh;
            label_ProductCode.Visible = checkBox_ProductCode.Checked;
            // Font description text for item 4.
            textBox_ProductCode.Text = mySetting.TheProductDiscountCartDesignItems[4].GhalamName
                                        + " ;" + mySetting.TheProductDiscountCartDesignItems[4].GhalamSize
                                        + " ;" + mySetting.TheProductDiscountCartDesignItems[4].GhalamStyle;
            comboBox_ProductCode.SelectedIndex = mySetting.TheProductDiscountCartDesignItems[4].JahateNamayesh;
            // The alignment mapping for item 4 follows the combo index just set.
            switch (comboBox_ProductCode.SelectedIndex)
            {
                case 0:
                    {

                        label_ProductCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        break;
                    }
                case 1:
                    {

                        label_ProductCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        break;
                    }
                case 2:
                    {

                        label_ProductCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                        break;
                    }

            }
            // Bounds come from item 4 of mySetting.
            label_ProductCode.Width = mySetting.TheProductDiscountCartDesignItems[4].Witdh;
            label_ProductCode.Height = mySetting.TheProductDiscountCartDesignItems[4].Height;
            label_ProductCode.Left = mySetting.TheProductDiscountCartDesignItems[4].FromLeft;
            label_ProductCode.Top = mySetting.TheProductDiscountCartDesignItems[4].FromTop;

            // Resets the shared style for item 4.
            aFontStyle = System.Drawing.FontStyle.Regular;
            // Example for item 4: "Italic Regular" gives Italic, because the regular check only
            // replaces earlier flags (here none) and italic is ORed on afterwards.
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                aFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                aFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Underline;
            }

            // Font for item 4.
            aFont = new System.Drawing.Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamName,
                                               ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamSize, aFontStyle);

            label_ProductCode.Font = aFont;
            // Items 5 through 8 drive the four free-text elements Text1 to Text4 in order. Their
            // displayed strings are filled at the end of the method from mySetting.Text1 to Text4.
            checkBox_Text1.Checked = mySetting.TheProductDiscountCartDesignItems[5].Namayesh;
            label_Text1.Visible = checkBox_Text1.Checked;
            // Font description text for item 5.
            textBox_Text1.Text = mySetting.TheProductDiscountCartDesignItems[5].GhalamName
                                        + " ;" + mySetting.TheProductDiscountCartDesignItems[5].GhalamSize
                                        + " ;" + mySetting.TheProductDiscountCartDesignItems[5].GhalamStyle;
            comboBox_Text1.SelectedIndex = mySetting.TheProductDiscountCartDesignItems[5].JahateNamayesh;
            // Alignment mapping for Text1.
            switch (comboBox_Text1.SelectedIndex)
            {
                case 0:
                    {

                        label_Text1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        break;
                    }
                case 1:
                    {

                        label_Text1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        break;
                    }
                case 2:
                    {

                        label_Text1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                        break;
                    }

            }
            // Bounds come from item 5 of mySetting.
            label_Text1.Width = mySetting.TheProductDiscountCartDesignItems[5].Witdh;
            label_Text1.Height = mySetting.TheProductDiscountCartDesignItems[5].Height;
            label_Text1.Left = mySetting.TheProductDiscountCartDesignItems[5].FromLeft;
            label_Text1.Top = mySetting.TheProductDiscountCartDesignItems[5].FromTop;

            // Resets the shared style for item 5.
            aFontStyle = System.Drawing.FontStyle.Regular;
            // Example for item 5: an empty style string matches none of the checks and leaves
            // Regular.
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                aFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                aFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Underline;
            }

            // Font for item 5.
            aFont = new System.Drawing.Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamName,
                                               ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamSize, aFontStyle);

            label_Text1.Font = aFont;
            // Item 6 drives Text2.
            checkBox_Text2.Checked = mySetting.TheProductDiscountCartDesignItems[6].Namayesh;
            label_Text2.Visible = checkBox_Text2.Checked;
            // Font description text for item 6.
            textBox_Text2.Text = mySetting.TheProductDiscountCartDesignItems[6].GhalamName
                                        + " ;" + mySetting.TheProductDiscountCartDesignItems[6].GhalamSize
                                        + " ;" + mySetting.TheProductDiscountCartDesignItems[6].GhalamStyle;
            comboBox_Text2.SelectedIndex = mySetting.TheProductDiscountCartDesignItems[6].JahateNamayesh;
            // Alignment mapping for Text2.
            switch (comboBox_Text2.SelectedIndex)
            {
                case 0:
                    {

                        label_Text2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        break;
                    }
                case 1:
                    {

                        label_Text2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        break;
                    }
                case 2:
                    {

                        label_Text2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                        break;
                    }

            }
            // Bounds come from item 6 of mySetting.
            label_Text2.Width = mySetting.TheProductDiscountCartDesignItems[6].Witdh;
            label_Text2.Height = mySetting.TheProductDiscountCartDesignItems[6].Height;
            label_Text2.Left = mySetting.TheProductDiscountCartDesignItems[6].FromLeft;
            label_Text2.Top = mySetting.TheProductDiscountCartDesignItems[6].FromTop;

            // Resets the shared style for item 6.
            aFontStyle = System.Drawing.FontStyle.Regular;
            // Example for item 6: "Bold, Underline" gives Bold | Underline.
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                aFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                aFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Underline;
            }

            // Font for item 6.
            aFont = new System.Drawing.Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamName,
                                               ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamSize, aFontStyle);

            label_Text2.Font = aFont;
            // Item 7 drives Text3.
            checkBox_Text3.Checked = mySetting.TheProductDiscountCartDesignItems[7].Namayesh;
            label_Text3.Visible = checkBox_Text3.Checked;
            // Font description text for item 7.
            textBox_Text3.Text = mySetting.TheProductDiscountCartDesignItems[7].GhalamName
                                        + " ;" + mySetting.TheProductDiscountCartDesignItems[7].GhalamSize
                                        + " ;" + mySetting.TheProductDiscountCartDesignItems[7].GhalamStyle;
            comboBox_Text3.SelectedIndex = mySetting.TheProductDiscountCartDesignItems[7].JahateNamayesh;
            // Alignment mapping for Text3.
            switch (comboBox_Text3.SelectedIndex)
            {
                case 0:
                    {

                        label_Text3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        break;
                    }
                case 1:
                    {

                        label_Text3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        break;
                    }
                case 2:
                    {

                        label_Text3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                        break;
                    }

            }
            // Bounds come from item 7 of mySetting.
            label_Text3.Width = mySetting.TheProductDiscountCartDesignItems[7].Witdh;
            label_Text3.Height = mySetting.TheProductDiscountCartDesignItems[7].Height;
            label_Text3.Left = mySetting.TheProductDiscountCartDesignItems[7].FromLeft;
            label_Text3.Top = mySetting.TheProductDiscountCartDesignItems[7].FromTop;

            // Resets the shared style for item 7.
            aFontStyle = System.Drawing.FontStyle.Regular;
            // Example for item 7: "Italic" alone gives Italic on top of Regular.
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                aFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                aFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Underline;
            }

            // Font for item 7.
            aFont = new System.Drawing.Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamName,
                                               ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamSize, aFontStyle);

            label_Text3.Font = aFont;
            // Item 8 drives Text4, the last of the free-text elements.
            checkBox_Text4.Checked = mySetting.TheProductDiscountCartDesignItems[8].Namayesh;
            label_Text4.Visible = checkBox_Text4.Checked;
            // Font description text for item 8.
            textBox_Text4.Text = mySetting.TheProductDiscountCartDesignItems[8].GhalamName
                                        + " ;" + mySetting.TheProductDiscountCartDesignItems[8].GhalamSize
                                        + " ;" + mySetting.TheProductDiscountCartDesignItems[8].GhalamStyle;
            comboBox_Text4.SelectedIndex = mySetting.TheProductDiscountCartDesignItems[8].JahateNamayesh;
            // Alignment mapping for Text4.
            switch (comboBox_Text4.SelectedIndex)
            {
                case 0:
                    {

                        label_Text4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        break;
                    }
                case 1:
                    {

                        label_Text4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        break;
                    }
                case 2:
                    {

                        label_Text4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                        break;
                    }

            }
            // Bounds come from item 8 of mySetting.
            label_Text4.Width = mySetting.TheProductDiscountCartDesignItems[8].Witdh;
            label_Text4.Height = mySetting.TheProductDiscountCartDesignItems[8].Height;
            label_Text4.Left = mySetting.TheProductDiscountCartDesignItems[8].FromLeft;
            label_Text4.Top = mySetting.TheProductDiscountCartDesignItems[8].FromTop;

            // Resets the shared style for item 8.
            aFontStyle = System.Drawing.FontStyle.Regular;
            // Example for item 8: "Bold Italic Strikeout Underline" gives all four flags together.
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                aFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                aFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Underline;
            }

            // Font for item 8.
            aFont = new System.Drawing.Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamName,
                                               ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamSize, aFontStyle);

            label_Text4.Font = aFont;

            // Item 9 drives the barcode element. Unlike the other items, its GhalamName is ignored
            // and a fixed family name is used both in the text box and for the label font.
            checkBox_ProductBarCode.Checked = mySetting.TheProductDiscountCartDesignItems[9].Namayesh;
            label_ProductBarCode.Visible = checkBox_ProductBarCode.Checked;
            // The description keeps the same three-part " ;" shape but starts with the fixed
            // family name. Example: size 24 and style "Regular" give the fixed name followed by "
            // ;24 ;Regular".
            textBox_ProductBarCode.Text = "IDAutomationHC39M ;"
                                        + mySetting.TheProductDiscountCartDesignItems[9].GhalamSize
                                        + " ;" + mySetting.TheProductDiscountCartDesignItems[9].GhalamStyle;
            comboBox_ProductBarCode.SelectedIndex = mySetting.TheProductDiscountCartDesignItems[9].JahateNamayesh;
            // Alignment mapping for the barcode label.
            switch (comboBox_ProductBarCode.SelectedIndex)
            {
                case 0:
                    {

                        label_ProductBarCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        break;
                    }
                case 1:
                    {

                        label_ProductBarCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        break;
                    }
                case 2:
                    {

                        label_ProductBarCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                        break;
                    }

            }
            // Bounds come from item 9 of mySetting.
            label_ProductBarCode.Width = mySetting.TheProductDiscountCartDesignItems[9].Witdh;
            label_ProductBarCode.Height = mySetting.TheProductDiscountCartDesignItems[9].Height;
            label_ProductBarCode.Left = mySetting.TheProductDiscountCartDesignItems[9].FromLeft;
            label_ProductBarCode.Top = mySetting.TheProductDiscountCartDesignItems[9].FromTop;

            // Resets the shared style for item 9; style flags still apply to the barcode font.
            aFontStyle = System.Drawing.FontStyle.Regular;
            // Example for item 9: "Regular" gives Regular.
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                aFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                aFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Underline;
            }

            // Only the size and style come from item 9; the family is the same fixed name as in
            // the text box above.
            aFont = new System.Drawing.Font("IDAutomationHC39M",
                                               ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamSize, aFontStyle);

            label_ProductBarCode.Font = aFont;
            // Item 10 is the highest index read, which is why both item lists need at least 11
            // entries.
            checkBox_ProductExist.Checked = mySetting.TheProductDiscountCartDesignItems[10].Namayesh;
            label_ProductExist.Visible = checkBox_ProductExist.Checked;
            // Font description text for item 10.
            textBox_ProductExist.Text =
                                        mySetting.TheProductDiscountCartDesignItems[10].GhalamName
                                        + " ;" + mySetting.TheProductDiscountCartDesignItems[10].GhalamSize
                                        + " ;" + mySetting.TheProductDiscountCartDesignItems[10].GhalamStyle;
            comboBox_ProductExist.SelectedIndex = mySetting.TheProductDiscountCartDesignItems[10].JahateNamayesh;
            // Alignment mapping for the product-exist label.
            switch (comboBox_ProductExist.SelectedIndex)
            {
                case 0:
                    {

                        label_ProductExist.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        break;
                    }
                case 1:
                    {

                        label_ProductExist.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        break;
                    }
                case 2:
                    {

                        label_ProductExist.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                        break;
                    }

            }
            // Bounds come from item 10 of mySetting.
            label_ProductExist.Width = mySetting.TheProductDiscountCartDesignItems[10].Witdh;
            label_ProductExist.Height = mySetting.TheProductDiscountCartDesignItems[10].Height;
            label_ProductExist.Left = mySetting.TheProductDiscountCartDesignItems[10].FromLeft;
            label_ProductExist.Top = mySetting.TheProductDiscountCartDesignItems[10].FromTop;

            // Resets the shared style for item 10.
            aFontStyle = System.Drawing.FontStyle.Regular;
            // Example for item 10: "bold regular underline" gives Regular | Underline, because
            // regular replaces bold before underline is added.
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                aFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                aFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                aFontStyle = aFontStyle | System.Drawing.FontStyle.Underline;
            }

            // Font for item 10, the last element.
            aFont = new System.Drawing.Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamName,
                                               ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamSize, aFontStyle);

            label_ProductExist.Font = aFont;
            // Page margins come from mySetting and are assigned to the four margin boxes in top,
            // right, left, bottom order.
            numericEditBox_TopMargin.Value = mySetting.TopMargin;
            numericEditBox_RightMargin.Value = mySetting.RightMargin;
            numericEditBox_LeftMargin.Value = mySetting.LeftMargin;
            numericEditBox_BottomMargin.Value = mySetting.BottomMargin;
            // Printer and paper names are not part of mySetting. They are read from per-machine
            // defaults keyed by the local host name, trimmed and lowercased, so "PC1" and "pc1"
            // read the same entry. Each name is looked up by its own key string.
            textBox_ProductDiscountCartDesignPrinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ProductDiscountCartDesignPrinterName");
            textBox_ProductDiscountCartDesignPaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ProductDiscountCartDesignPaperName");
            // The four free-text values shown by the Text1 to Text4 elements come last, after
            // those elements' labels have been styled and placed.
            textBox_Text1Value.Text = mySetting.Text1;
            textBox_Text2Value.Text = mySetting.Text2;
            textBox_Text3Value.Text = mySetting.Text3;
            textBox_Text4Value.Text = mySetting.Text4;

        }


    }
}
