/*
 * Pushes each edit made in the barcode print settings panel straight into the shared static list
 * BarcodeSetting_DATA.TheBarcodeSettingItems. Entries 7 to 13 are each fed by one group of
 * controls: SubGroupName, MainGroupName, ProductSize, ProductColor, WithDiscountPrice,
 * ProductFanniCode and ProductFanniCodeNumber. Check boxes set Namayesh, combo boxes set
 * JahateNamayesh from the selected index, and numeric boxes set Witdh, Height, FromLeft and
 * FromTop. Font buttons round-trip GhalamName, GhalamSize and GhalamStyle through the shared
 * fontDialog1 and echo the result into a text box. No handler keeps state of its own, so the list
 * is the only store and anything reading it later sees each change at once; because entries are
 * addressed by fixed index, the list must hold at least 14 items before any handler runs.
 */
using Telbelor.Model;
using Telbelor.Model.Data;
using System;
using System.Windows.Forms;

namespace Telbelor.WinUI
{
    /// <summary>
    /// برای تنظیمات چاپ بارکد
    /// </summary>
    public partial class BarcodeSetting_UserControl : UserControl
    {
        //_________________________________________________________
        #region [--    Events     --]

        private void checkBox_SubGroupName_CheckedChanged(object sender, EventArgs e)
        {
            // Namayesh follows the box exactly. CheckedChanged also fires when code sets Checked,
            // so filling the box from entry 7 writes the same value straight back.
            BarcodeSetting_DATA.TheBarcodeSettingItems[7].Namayesh = checkBox_SubGroupName.Checked;
        }

        private void checkBox_MainGroupName_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the SubGroupName box, but it writes to entry 8.
            BarcodeSetting_DATA.TheBarcodeSettingItems[8].Namayesh = checkBox_MainGroupName.Checked;
        }

        private void button__SubGroupNameFont_Click(object sender, EventArgs e)
        {
            // Rebuilds a FontStyle from the stored GhalamStyle text so the dialog opens on the
            // current font. The text is searched case-insensitively for each style word rather
            // than parsed. The checks below read back the form that FontStyle.ToString() writes,
            // which joins flags with commas: Bold | Italic gives "Bold, Italic".
            System.Drawing.FontStyle theStyle = System.Drawing.FontStyle.Regular;

            // GhalamStyle must be non-null here, or ToLower throws before the dialog opens. Bold
            // replaces the starting value instead of OR-ing onto it, and the "regular" check after
            // it can reset it again. With text from FontStyle.ToString() the two never clash,
            // because Regular is zero and is printed only when no other flag is set.
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[7].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                theStyle = System.Drawing.FontStyle.Bold;
            }
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[7].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                theStyle = System.Drawing.FontStyle.Regular;
            }
            // Italic, Strikeout and Underline are OR-ed on top of what came before. For "bold,
            // italic, underline" the steps give Bold, then Bold|Italic, then
            // Bold|Italic|Underline.
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[7].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                theStyle = theStyle | System.Drawing.FontStyle.Italic;
            }
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[7].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                theStyle = theStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[7].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                theStyle = theStyle | System.Drawing.FontStyle.Underline;
            }


            // GhalamSize is passed as the em size, and the System.Drawing.Font constructor throws
            // ArgumentException if it is zero or negative. A stored size must therefore be
            // positive before this button is used.
            System.Drawing.Font theFont = new System.Drawing.Font(BarcodeSetting_DATA.TheBarcodeSettingItems[7].GhalamName,
                                                                    BarcodeSetting_DATA.TheBarcodeSettingItems[7].GhalamSize,
                                                                    theStyle);

            // fontDialog1 is shared by every font button in this file, so its Font is reset on
            // each click. Without this the dialog would open on whichever font was last chosen for
            // another entry.
            fontDialog1.Font = theFont;

            // Only OK stores anything. Cancel or closing the dialog leaves the entry and the text
            // box unchanged.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {

                BarcodeSetting_DATA.TheBarcodeSettingItems[7].GhalamName = fontDialog1.Font.Name;
                // The style is saved as FontStyle.ToString() text, the same form the substring
                // checks above read back on the next click.
                BarcodeSetting_DATA.TheBarcodeSettingItems[7].GhalamStyle = fontDialog1.Font.Style.ToString();
                // The cast drops the fractional part of the point size: picking 10.5 stores 10, so
                // the next time the dialog opens it shows 10, not 10.5.
                BarcodeSetting_DATA.TheBarcodeSettingItems[7].GhalamSize = (int)fontDialog1.Font.Size;

                // Shows the stored values as name, size and style separated by " ;". For example,
                // a 12-point bold italic choice reads "name ;12 ;Bold, Italic". The text is built
                // from the entry after saving, so it shows the truncated size.
                textBox_SubGroupName.Text = BarcodeSetting_DATA.TheBarcodeSettingItems[7].GhalamName + " ;" +
                                BarcodeSetting_DATA.TheBarcodeSettingItems[7].GhalamSize.ToString() + " ;" +
                                BarcodeSetting_DATA.TheBarcodeSettingItems[7].GhalamStyle; ;


            }
        }

        /// <summary>
        /// Same round trip as the SubGroupName font button, but against entry 8 and
        /// textBox_MainGroupName.
        /// </summary>
        private void button_MainGroupNameFont_Click(object sender, EventArgs e)
        {
            System.Drawing.FontStyle theStyle = System.Drawing.FontStyle.Regular;

            if (BarcodeSetting_DATA.TheBarcodeSettingItems[8].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                theStyle = System.Drawing.FontStyle.Bold;
            }
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[8].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                theStyle = System.Drawing.FontStyle.Regular;
            }
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[8].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                theStyle = theStyle | System.Drawing.FontStyle.Italic;
            }
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[8].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                theStyle = theStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[8].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                theStyle = theStyle | System.Drawing.FontStyle.Underline;
            }


            System.Drawing.Font theFont = new System.Drawing.Font(BarcodeSetting_DATA.TheBarcodeSettingItems[8].GhalamName,
                                                                    BarcodeSetting_DATA.TheBarcodeSettingItems[8].GhalamSize,
                                                                    theStyle);

            fontDialog1.Font = theFont;

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {

                BarcodeSetting_DATA.TheBarcodeSettingItems[8].GhalamName = fontDialog1.Font.Name;
                BarcodeSetting_DATA.TheBarcodeSettingItems[8].GhalamStyle = fontDialog1.Font.Style.ToString();
                BarcodeSetting_DATA.TheBarcodeSettingItems[8].GhalamSize = (int)fontDialog1.Font.Size;

                textBox_MainGroupName.Text = BarcodeSetting_DATA.TheBarcodeSettingItems[8].GhalamName + " ;" +
                                BarcodeSetting_DATA.TheBarcodeSettingItems[8].GhalamSize.ToString() + " ;" +
                                BarcodeSetting_DATA.TheBarcodeSettingItems[8].GhalamStyle; ;


            }
        }

        private void comboBox_SubGroupNameTaraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only when the user commits a choice, not when code
            // sets SelectedIndex, so loading this combo from entry 7 does not write back. The raw
            // index is stored as JahateNamayesh, including -1 when nothing is selected.
            BarcodeSetting_DATA.TheBarcodeSettingItems[7].JahateNamayesh = comboBox_SubGroupNameTaraz.SelectedIndex;

        }

        private void comboBox_MainGroupNameTaraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Same as the SubGroupName combo, for entry 8; the index order of the two combos'
            // items must match whatever reads JahateNamayesh.
            BarcodeSetting_DATA.TheBarcodeSettingItems[8].JahateNamayesh = comboBox_MainGroupNameTaraz.SelectedIndex;

        }


        private void numericEditBox_SubGroupNameWidth_ValueChanged(object sender, EventArgs e)
        {
            // If Value is fractional, Convert.ToInt32 rounds to the nearest integer, with halves
            // going to the even one: 2.5 gives 2 and 3.5 gives 4. This differs from the truncating
            // cast used for font sizes.
            BarcodeSetting_DATA.TheBarcodeSettingItems[7].Witdh = Convert.ToInt32(numericEditBox_SubGroupNameWidth.Value);
        }

        private void numericEditBox_MainGroupNameWidth_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[8].Witdh = Convert.ToInt32(numericEditBox_MainGroupNameWidth.Value);
        }

        private void numericEditBox_SubGroupNameHeight_ValueChanged(object sender, EventArgs e)
        {
            // Height, FromLeft and FromTop below use the same conversion. Each value lands on its
            // entry as soon as the box changes, with no separate apply step in this file.
            BarcodeSetting_DATA.TheBarcodeSettingItems[7].Height = Convert.ToInt32(numericEditBox_SubGroupNameHeight.Value);
        }

        private void numericEditBox_MainGroupNameHeight_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[8].Height = Convert.ToInt32(numericEditBox_MainGroupNameHeight.Value);
        }


        private void numericEditBox_SubGroupNameLeftMargin_ValueChanged(object sender, EventArgs e)
        {
            // Writes only entry 7; the matching MainGroupName box below sets entry 8 the same way,
            // so the two groups never share a value.
            BarcodeSetting_DATA.TheBarcodeSettingItems[7].FromLeft = Convert.ToInt32(numericEditBox_SubGroupNameLeftMargin.Value);
        }

        private void numericEditBox_MainGroupNameLeftMargin_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[8].FromLeft = Convert.ToInt32(numericEditBox_MainGroupNameLeftMargin.Value);
        }

        private void numericEditBox_SubGroupNameTopMargin_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[7].FromTop = Convert.ToInt32(numericEditBox_SubGroupNameTopMargin.Value);
        }

        private void numericEditBox_MainGroupNameTopMargin_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[8].FromTop = Convert.ToInt32(numericEditBox_MainGroupNameTopMargin.Value);
        }

        //--------------------------------
        private void checkBox_ProductSize_CheckedChanged(object sender, EventArgs e)
        {
            // Entries 9 and 10 follow the same per-control pattern as 7 and 8, driven by the
            // ProductSize and ProductColor controls.
            BarcodeSetting_DATA.TheBarcodeSettingItems[9].Namayesh = checkBox_ProductSize.Checked;
        }

        private void checkBox_ProductColor_CheckedChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[10].Namayesh = checkBox_ProductColor.Checked;
        }

        /// <summary>
        /// Same font round trip as above, for entry 9 and textBox_ProductSize.
        /// </summary>
        private void button_ProductSizeFont_Click(object sender, EventArgs e)
        {
            System.Drawing.FontStyle theStyle = System.Drawing.FontStyle.Regular;

            if (BarcodeSetting_DATA.TheBarcodeSettingItems[9].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                theStyle = System.Drawing.FontStyle.Bold;
            }
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[9].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                theStyle = System.Drawing.FontStyle.Regular;
            }
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[9].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                theStyle = theStyle | System.Drawing.FontStyle.Italic;
            }
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[9].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                theStyle = theStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[9].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                theStyle = theStyle | System.Drawing.FontStyle.Underline;
            }


            System.Drawing.Font theFont = new System.Drawing.Font(BarcodeSetting_DATA.TheBarcodeSettingItems[9].GhalamName,
                                                                    BarcodeSetting_DATA.TheBarcodeSettingItems[9].GhalamSize,
                                                                    theStyle);

            fontDialog1.Font = theFont;

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {

                BarcodeSetting_DATA.TheBarcodeSettingItems[9].GhalamName = fontDialog1.Font.Name;
                BarcodeSetting_DATA.TheBarcodeSettingItems[9].GhalamStyle = fontDialog1.Font.Style.ToString();
                BarcodeSetting_DATA.TheBarcodeSettingItems[9].GhalamSize = (int)fontDialog1.Font.Size;

                textBox_ProductSize.Text = BarcodeSetting_DATA.TheBarcodeSettingItems[9].GhalamName + " ;" +
                                BarcodeSetting_DATA.TheBarcodeSettingItems[9].GhalamSize.ToString() + " ;" +
                                BarcodeSetting_DATA.TheBarcodeSettingItems[9].GhalamStyle; ;


            }
        }

        /// <summary>
        /// Same font round trip, for entry 10 and textBox_ProductColor.
        /// </summary>
        private void button_ProductColorFont_Click(object sender, EventArgs e)
        {
            System.Drawing.FontStyle theStyle = System.Drawing.FontStyle.Regular;

            if (BarcodeSetting_DATA.TheBarcodeSettingItems[10].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                theStyle = System.Drawing.FontStyle.Bold;
            }
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[10].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                theStyle = System.Drawing.FontStyle.Regular;
            }
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[10].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                theStyle = theStyle | System.Drawing.FontStyle.Italic;
            }
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[10].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                theStyle = theStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[10].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                theStyle = theStyle | System.Drawing.FontStyle.Underline;
            }


            System.Drawing.Font theFont = new System.Drawing.Font(BarcodeSetting_DATA.TheBarcodeSettingItems[10].GhalamName,
                                                                    BarcodeSetting_DATA.TheBarcodeSettingItems[10].GhalamSize,
                                                                    theStyle);

            fontDialog1.Font = theFont;

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {

                BarcodeSetting_DATA.TheBarcodeSettingItems[10].GhalamName = fontDialog1.Font.Name;
                BarcodeSetting_DATA.TheBarcodeSettingItems[10].GhalamStyle = fontDialog1.Font.Style.ToString();
                BarcodeSetting_DATA.TheBarcodeSettingItems[10].GhalamSize = (int)fontDialog1.Font.Size;

                textBox_ProductColor.Text = BarcodeSetting_DATA.TheBarcodeSettingItems[10].GhalamName + " ;" +
                                BarcodeSetting_DATA.TheBarcodeSettingItems[10].GhalamSize.ToString() + " ;" +
                                BarcodeSetting_DATA.TheBarcodeSettingItems[10].GhalamStyle; ;


            }
        }

        /// <summary>
        /// Unlike the group-name combos, this uses SelectedIndexChanged, which also fires when code
        /// changes SelectedIndex. Filling the combo from entry 9 therefore writes the same index
        /// straight back, and clearing the selection stores -1.
        /// </summary>
        private void comboBox_ProductSizeTaraz_SelectedIndexChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[9].JahateNamayesh = comboBox_ProductSizeTaraz.SelectedIndex;

        }

        private void comboBox_ProductColorTaraz_SelectedIndexChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[10].JahateNamayesh = comboBox_ProductColorTaraz.SelectedIndex;

        }

        private void numericEditBox_ProductSizeWidth_ValueChanged(object sender, EventArgs e)
        {
            // Same rounding conversion as the group-name boxes; a fractional width of 4.5 would
            // store 4.
            BarcodeSetting_DATA.TheBarcodeSettingItems[9].Witdh = Convert.ToInt32(numericEditBox_ProductSizeWidth.Value);
        }

        private void numericEditBox_ProductColorWidth_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[10].Witdh = Convert.ToInt32(numericEditBox_ProductColorWidth.Value);
        }

        private void numericEditBox_ProductSizeHeight_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[9].Height = Convert.ToInt32(numericEditBox_ProductSizeHeight.Value);
        }

        private void numericEditBox_ProductColorHeight_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[10].Height = Convert.ToInt32(numericEditBox_ProductColorHeight.Value);
        }


        private void numericEditBox_ProductSizeLeftMargin_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[9].FromLeft = Convert.ToInt32(numericEditBox_ProductSizeLeftMargin.Value);
        }

        private void numericEditBox_ProductColorLeftMargin_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[10].FromLeft = Convert.ToInt32(numericEditBox_ProductColorLeftMargin.Value);
        }

        private void numericEditBox_ProductSizeTopMargin_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[9].FromTop = Convert.ToInt32(numericEditBox_ProductSizeTopMargin.Value);
        }

        private void numericEditBox_ProductColorTopMargin_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[10].FromTop = Convert.ToInt32(numericEditBox_ProductColorTopMargin.Value);
        }

        private void checkBox_WithDiscountPrice_CheckedChanged(object sender, EventArgs e)
        {
            // Entry 11 is driven by the WithDiscountPrice controls, with the full set of handlers
            // including a font button.
            BarcodeSetting_DATA.TheBarcodeSettingItems[11].Namayesh = checkBox_WithDiscountPrice.Checked;

        }

        /// <summary>
        /// Same font round trip, for entry 11 and textBox_WithDiscountPrice.
        /// </summary>
        private void button_WithDiscountPriceFont_Click(object sender, EventArgs e)
        {
            System.Drawing.FontStyle theStyle = System.Drawing.FontStyle.Regular;

            if (BarcodeSetting_DATA.TheBarcodeSettingItems[11].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                theStyle = System.Drawing.FontStyle.Bold;
            }
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[11].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                theStyle = System.Drawing.FontStyle.Regular;
            }
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[11].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                theStyle = theStyle | System.Drawing.FontStyle.Italic;
            }
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[11].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                theStyle = theStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[11].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                theStyle = theStyle | System.Drawing.FontStyle.Underline;
            }


            System.Drawing.Font theFont = new System.Drawing.Font(BarcodeSetting_DATA.TheBarcodeSettingItems[11].GhalamName,
                                                                    BarcodeSetting_DATA.TheBarcodeSettingItems[11].GhalamSize,
                                                                    theStyle);

            fontDialog1.Font = theFont;

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {

                BarcodeSetting_DATA.TheBarcodeSettingItems[11].GhalamName = fontDialog1.Font.Name;
                BarcodeSetting_DATA.TheBarcodeSettingItems[11].GhalamStyle = fontDialog1.Font.Style.ToString();
                BarcodeSetting_DATA.TheBarcodeSettingItems[11].GhalamSize = (int)fontDialog1.Font.Size;

                textBox_WithDiscountPrice.Text = BarcodeSetting_DATA.TheBarcodeSettingItems[11].GhalamName + " ;" +
                                BarcodeSetting_DATA.TheBarcodeSettingItems[11].GhalamSize.ToString() + " ;" +
                                BarcodeSetting_DATA.TheBarcodeSettingItems[11].GhalamStyle; ;


            }
        }

        private void comboBox_WithDiscountPriceTaraz_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses SelectedIndexChanged like the product combos, so programmatic selection also
            // updates entry 11.
            BarcodeSetting_DATA.TheBarcodeSettingItems[11].JahateNamayesh = comboBox_WithDiscountPriceTaraz.SelectedIndex;

        }


        private void numericEditBox_WithDiscountPriceWidth_ValueChanged(object sender, EventArgs e)
        {
            // Width for entry 11; Height, FromLeft and FromTop follow the same conversion and
            // write to the same entry.
            BarcodeSetting_DATA.TheBarcodeSettingItems[11].Witdh = Convert.ToInt32(numericEditBox_WithDiscountPriceWidth.Value);

        }

        private void numericEditBox_WithDiscountPriceHeight_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[11].Height = Convert.ToInt32(numericEditBox_WithDiscountPriceHeight.Value);
        }

        private void numericEditBox_WithDiscountPriceLeftMargin_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[11].FromLeft = Convert.ToInt32(numericEditBox_WithDiscountPriceLeftMargin.Value);
        }

        private void numericEditBox_WithDiscountPriceTopMargin_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[11].FromTop = Convert.ToInt32(numericEditBox_WithDiscountPriceTopMargin.Value);
        }
        //-------------------------------------
        private void checkBox_ProductFanniCode_CheckedChanged(object sender, EventArgs e)
        {
            // Entry 12 gets Namayesh, JahateNamayesh and the four size and position fields from
            // the ProductFanniCode controls. No handler in this file writes its Ghalam fields.
            BarcodeSetting_DATA.TheBarcodeSettingItems[12].Namayesh = checkBox_ProductFanniCode.Checked;

        }

        private void comboBox_ProductFanniCodeTaraz_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the raw index as JahateNamayesh; as with the other SelectedIndexChanged
            // combos, code-driven changes write here too.
            BarcodeSetting_DATA.TheBarcodeSettingItems[12].JahateNamayesh = comboBox_ProductFanniCodeTaraz.SelectedIndex;

        }


        private void numericEditBox_ProductFanniCodeWidth_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[12].Witdh = Convert.ToInt32(numericEditBox_ProductFanniCodeWidth.Value);

        }

        private void numericEditBox_ProductFanniCodeHeight_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[12].Height = Convert.ToInt32(numericEditBox_ProductFanniCodeHeight.Value);
        }

        private void numericEditBox_ProductFanniCodeLeftMargin_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[12].FromLeft = Convert.ToInt32(numericEditBox_ProductFanniCodeLeftMargin.Value);
        }

        private void numericEditBox_ProductFanniCodeTopMargin_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[12].FromTop = Convert.ToInt32(numericEditBox_ProductFanniCodeTopMargin.Value);

        }

        private void checkBox_ProductFanniCodeNumber_CheckedChanged(object sender, EventArgs e)
        {
            // Entry 13 is driven by the ProductFanniCodeNumber controls, including its own font
            // button.
            BarcodeSetting_DATA.TheBarcodeSettingItems[13].Namayesh = checkBox_ProductFanniCodeNumber.Checked;

        }

        /// <summary>
        /// Same font round trip, for entry 13 and textBox_ProductFanniCodeNumber. Its GhalamStyle
        /// must be non-null and its GhalamSize positive before the click.
        /// </summary>
        private void button_ProductFanniCodeNumberFont_Click(object sender, EventArgs e)
        {
            System.Drawing.FontStyle theStyle = System.Drawing.FontStyle.Regular;

            if (BarcodeSetting_DATA.TheBarcodeSettingItems[13].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                theStyle = System.Drawing.FontStyle.Bold;
            }
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[13].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                theStyle = System.Drawing.FontStyle.Regular;
            }
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[13].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                theStyle = theStyle | System.Drawing.FontStyle.Italic;
            }
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[13].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                theStyle = theStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[13].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                theStyle = theStyle | System.Drawing.FontStyle.Underline;
            }


            System.Drawing.Font theFont = new System.Drawing.Font(BarcodeSetting_DATA.TheBarcodeSettingItems[13].GhalamName,
                                                                    BarcodeSetting_DATA.TheBarcodeSettingItems[13].GhalamSize,
                                                                    theStyle);

            fontDialog1.Font = theFont;

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {

                BarcodeSetting_DATA.TheBarcodeSettingItems[13].GhalamName = fontDialog1.Font.Name;
                BarcodeSetting_DATA.TheBarcodeSettingItems[13].GhalamStyle = fontDialog1.Font.Style.ToString();
                BarcodeSetting_DATA.TheBarcodeSettingItems[13].GhalamSize = (int)fontDialog1.Font.Size;

                textBox_ProductFanniCodeNumber.Text = BarcodeSetting_DATA.TheBarcodeSettingItems[13].GhalamName + " ;" +
                                BarcodeSetting_DATA.TheBarcodeSettingItems[13].GhalamSize.ToString() + " ;" +
                                BarcodeSetting_DATA.TheBarcodeSettingItems[13].GhalamStyle; ;


            }
        }

        private void comboBox_ProductFanniCodeNumberTaraz_SelectedIndexChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[13].JahateNamayesh = comboBox_ProductFanniCodeNumberTaraz.SelectedIndex;

        }


        private void numericEditBox_ProductFanniCodeNumberWidth_ValueChanged(object sender, EventArgs e)
        {
            // Same rounding conversion as the other width boxes, targeting entry 13.
            BarcodeSetting_DATA.TheBarcodeSettingItems[13].Witdh = Convert.ToInt32(numericEditBox_ProductFanniCodeNumberWidth.Value);

        }

        private void numericEditBox_ProductFanniCodeNumberHeight_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[13].Height = Convert.ToInt32(numericEditBox_ProductFanniCodeNumberHeight.Value);
        }

        private void numericEditBox_ProductFanniCodeNumberLeftMargin_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[13].FromLeft = Convert.ToInt32(numericEditBox_ProductFanniCodeNumberLeftMargin.Value);
        }

        private void numericEditBox_ProductFanniCodeNumberTopMargin_ValueChanged(object sender, EventArgs e)
        {
            // Last of the position handlers; FromTop for entry 13 changes the moment the box value
            // changes.
            BarcodeSetting_DATA.TheBarcodeSettingItems[13].FromTop = Convert.ToInt32(numericEditBox_ProductFanniCodeNumberTopMargin.Value);

        }

        #endregion

        //_________________________________________________________

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created non-control components and is null when there are
            // none, so it is checked first. It is released only on an explicit Dispose, when
            // disposing is true, and not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in both cases so the UserControl also releases its window handle
            // and child controls.
            base.Dispose(disposing);
        }
    }
}
