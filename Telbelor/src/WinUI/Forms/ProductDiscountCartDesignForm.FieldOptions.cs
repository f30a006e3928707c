/*
 * Event handlers for a designer form that lays out a product discount card, with one preview label
 * per card field. Each field's settings live in a slot of
 * ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems: slot 3 is the product name, 4
 * the product code, 5 to 8 are Text1 to Text4, 9 is the barcode and 10 is the product-exist field.
 * Each field's show checkbox, font button and alignment combo write into its slot and mirror the
 * change onto its preview label, so the data and the preview stay in step. The remaining handlers
 * copy free texts, page orientation, gaps, grid size and the Chideman choice into the same shared
 * data object and block sign characters in the numeric boxes.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
  public partial class ProductDiscountCartDesignForm : BaseForm1
  {
    #region Event Button Design Name
    /// <summary>
    /// Rebuilds a Font from slot 3's stored name, size and style text to seed the shared font
    /// dialog, then on OK writes the chosen font back into the slot, the summary text box and the
    /// preview label; Cancel leaves all three untouched.
    /// </summary>
    private void button_ProductName_Click(object sender, System.EventArgs e)
    {
      // The style text is parsed by substring, so a value such as "Bold, Italic" (the form
      // Font.Style.ToString() writes for combined flags) lowercases to "bold, italic" and yields
      // Bold | Italic; a null GhalamStyle throws at ToLower.
      FontStyle fs = FontStyle.Regular;
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamStyle.ToLower().IndexOf("bold") >= 0)
      {
        fs = FontStyle.Bold;
      }
      // A "regular" match replaces the whole value with Regular, which is zero, dropping any Bold
      // found above; Italic, Strikeout and Underline are OR-ed in afterwards and survive.
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamStyle.ToLower().IndexOf("regular") >= 0)
      {
        fs = FontStyle.Regular;
      }
      // Because Regular is zero, OR-ing a flag onto it gives just that flag, e.g. "italic,
      // underline" becomes Italic | Underline.
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamStyle.ToLower().IndexOf("italic") >= 0)
      {
        fs = fs | FontStyle.Italic;
      }
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
      {
        fs = fs | FontStyle.Strikeout;
      }
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamStyle.ToLower().IndexOf("underline") >= 0)
      {
        fs = fs | FontStyle.Underline;
      }
      // The Font constructor throws for a size of zero or less, so GhalamSize must be positive
      // before the button is pressed; an uninstalled family name falls back to a default family
      // rather than failing.
      Font tempFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamSize, fs);
      // fontDialog1 is shared by every font button, so setting Font here first keeps the previous
      // field's choice from showing up as this field's starting font.
      fontDialog1.Font = tempFont;
      if (fontDialog1.ShowDialog() == DialogResult.OK)
      {
        ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamName = fontDialog1.Font.Name;
        ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamStyle = fontDialog1.Font.Style.ToString();
        // The size is truncated to an int, so a chosen 10.5 pt is stored and later reopened as 10
        // pt, while the preview label keeps the exact 10.5 pt font until the dialog is used again.
        ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamSize = (int)fontDialog1.Font.Size;

        // Summary text has the form "name ;size ;style", e.g. a 12 pt bold italic font gives "name
        // ;12 ;Bold, Italic".
        textBox_ProductName.Text = ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamName + " ;" + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamSize.ToString() + " ;" + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamStyle;

        // The label takes the dialog's Font object itself, so the preview shows the unrounded size
        // and the full style.
        label_ProductName.Font = fontDialog1.Font;
      }
    }

    /// <summary>
    /// SelectionChangeCommitted fires only on a user choice, so setting the combo's index from code
    /// does not write JahateNamayesh back.
    /// </summary>
    private void comboBox_ProductName_SelectionChangeCommitted(object sender, System.EventArgs e)
    {
      // The raw index is stored before the switch, so an index outside 0 to 2 (such as -1 with no
      // selection) is still saved while the label's alignment stays as it was.
      ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].JahateNamayesh = comboBox_ProductName.SelectedIndex;
      // Index 0 maps to right, 1 to center and 2 to left alignment, all vertically centered; the
      // same mapping is repeated for every field below.
      switch (comboBox_ProductName.SelectedIndex)
      {
        case 0:
          label_ProductName.TextAlign = ContentAlignment.MiddleRight;
          break;
        case 1:
          label_ProductName.TextAlign = ContentAlignment.MiddleCenter;
          break;
        case 2:
          label_ProductName.TextAlign = ContentAlignment.MiddleLeft;
          break;
      }
    }

    /// <summary>
    /// Shows or hides the product-code preview label and records the flag in slot 4's Namayesh.
    /// </summary>
    private void checkBox_ProductCode_CheckedChanged(object sender, System.EventArgs e)
    {
      label_ProductCode.Visible = checkBox_ProductCode.Checked;
      ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].Namayesh = checkBox_ProductCode.Checked;
      // Raising the label keeps it drawn above any overlapping preview controls once it becomes
      // visible.
      label_ProductCode.BringToFront();
    }

    /// <summary>
    /// Same font round trip as the product-name button, reading and writing slot 4 and updating the
    /// product-code text box and label.
    /// </summary>
    private void button_ProductCode_Click(object sender, System.EventArgs e)
    {
      FontStyle fs = FontStyle.Regular;
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamStyle.ToLower().IndexOf("bold") >= 0)
      {
        fs = FontStyle.Bold;
      }
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamStyle.ToLower().IndexOf("regular") >= 0)
      {
        fs = FontStyle.Regular;
      }
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamStyle.ToLower().IndexOf("italic") >= 0)
      {
        fs = fs | FontStyle.Italic;
      }
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
      {
        fs = fs | FontStyle.Strikeout;
      }
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamStyle.ToLower().IndexOf("underline") >= 0)
      {
        fs = fs | FontStyle.Underline;
      }
      Font tempFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamSize, fs);
      fontDialog1.Font = tempFont;
      if (fontDialog1.ShowDialog() == DialogResult.OK)
      {
        ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamName = fontDialog1.Font.Name;
        ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamStyle = fontDialog1.Font.Style.ToString();
        ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamSize = (int)fontDialog1.Font.Size;

        textBox_ProductCode.Text = ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamName + " ;" + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamSize.ToString() + " ;" + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamStyle;

        label_ProductCode.Font = fontDialog1.Font;
      }
    }

    /// <summary>
    /// Stores the product-code alignment index in slot 4 and applies the 0 right, 1 center, 2 left
    /// mapping to its label.
    /// </summary>
    private void comboBox_ProductCode_SelectionChangeCommitted(object sender, System.EventArgs e)
    {
      ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].JahateNamayesh = comboBox_ProductCode.SelectedIndex;
      switch (comboBox_ProductCode.SelectedIndex)
      {
        case 0:
          label_ProductCode.TextAlign = ContentAlignment.MiddleRight;
          break;
        case 1:
          label_ProductCode.TextAlign = ContentAlignment.MiddleCenter;
          break;
        case 2:
          label_ProductCode.TextAlign = ContentAlignment.MiddleLeft;
          break;
      }
    }

    /// <summary>
    /// Visibility flag for the first free text, kept in slot 5.
    /// </summary>
    private void checkBox_Text1_CheckedChanged(object sender, System.EventArgs e)
    {
      label_Text1.Visible = checkBox_Text1.Checked;
      ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].Namayesh = checkBox_Text1.Checked;
      label_Text1.BringToFront();
    }

    /// <summary>
    /// Font round trip for the first free text, using slot 5, as described for the product-name
    /// button.
    /// </summary>
    private void button_Text1_Click(object sender, System.EventArgs e)
    {
      FontStyle fs = FontStyle.Regular;
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamStyle.ToLower().IndexOf("bold") >= 0)
      {
        fs = FontStyle.Bold;
      }
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamStyle.ToLower().IndexOf("regular") >= 0)
      {
        fs = FontStyle.Regular;
      }
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamStyle.ToLower().IndexOf("italic") >= 0)
      {
        fs = fs | FontStyle.Italic;
      }
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
      {
        fs = fs | FontStyle.Strikeout;
      }
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamStyle.ToLower().IndexOf("underline") >= 0)
      {
        fs = fs | FontStyle.Underline;
      }
      Font tempFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamSize, fs);
      fontDialog1.Font = tempFont;
      if (fontDialog1.ShowDialog() == DialogResult.OK)
      {
        ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamName = fontDialog1.Font.Name;
        ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamStyle = fontDialog1.Font.Style.ToString();
        ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamSize = (int)fontDialog1.Font.Size;

        textBox_Text1.Text = ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamName + " ;" + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamSize.ToString() + " ;" + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamStyle;

        label_Text1.Font = fontDialog1.Font;
      }
    }

    /// <summary>
    /// Alignment for the first free text: the index goes to slot 5 and the label follows the 0, 1,
    /// 2 mapping.
    /// </summary>
    private void comboBox_Text1_SelectionChangeCommitted(object sender, System.EventArgs e)
    {
      ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].JahateNamayesh = comboBox_Text1.SelectedIndex;
      switch (comboBox_Text1.SelectedIndex)
      {
        case 0:
          label_Text1.TextAlign = ContentAlignment.MiddleRight;
          break;
        case 1:
          label_Text1.TextAlign = ContentAlignment.MiddleCenter;
          break;
        case 2:
          label_Text1.TextAlign = ContentAlignment.MiddleLeft;
          break;
      }
    }

    /// <summary>
    /// Visibility flag for the second free text, kept in slot 6.
    /// </summary>
    private void checkBox_Text2_CheckedChanged(object sender, System.EventArgs e)
    {
      label_Text2.Visible = checkBox_Text2.Checked;
      ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].Namayesh = checkBox_Text2.Checked;
      label_Text2.BringToFront();
    }

    /// <summary>
    /// Font round trip for the second free text, using slot 6.
    /// </summary>
    private void button_Text2_Click(object sender, System.EventArgs e)
    {
      FontStyle fs = FontStyle.Regular;
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamStyle.ToLower().IndexOf("bold") >= 0)
      {
        fs = FontStyle.Bold;
      }
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamStyle.ToLower().IndexOf("regular") >= 0)
      {
        fs = FontStyle.Regular;
      }
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamStyle.ToLower().IndexOf("italic") >= 0)
      {
        fs = fs | FontStyle.Italic;
      }
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
      {
        fs = fs | FontStyle.Strikeout;
      }
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamStyle.ToLower().IndexOf("underline") >= 0)
      {
        fs = fs | FontStyle.Underline;
      }
      Font tempFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamSize, fs);
      fontDialog1.Font = tempFont;
      if (fontDialog1.ShowDialog() == DialogResult.OK)
      {
        ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamName = fontDialog1.Font.Name;
        ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamStyle = fontDialog1.Font.Style.ToString();
        ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamSize = (int)fontDialog1.Font.Size;

        textBox_Text2.Text = ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamName + " ;" + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamSize.ToString() + " ;" + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamStyle;

        label_Text2.Font = fontDialog1.Font;
      }
    }

    /// <summary>
    /// Alignment for the second free text, stored in slot 6.
    /// </summary>
    private void comboBox_Text2_SelectionChangeCommitted(object sender, System.EventArgs e)
    {
      ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].JahateNamayesh = comboBox_Text2.SelectedIndex;
      switch (comboBox_Text2.SelectedIndex)
      {
        case 0:
          label_Text2.TextAlign = ContentAlignment.MiddleRight;
          break;
        case 1:
          label_Text2.TextAlign = ContentAlignment.MiddleCenter;
          break;
        case 2:
          label_Text2.TextAlign = ContentAlignment.MiddleLeft;
          break;
      }
    }

    /// <summary>
    /// Visibility flag for the third free text, kept in slot 7.
    /// </summary>
    private void checkBox_Text3_CheckedChanged(object sender, System.EventArgs e)
    {
      label_Text3.Visible = checkBox_Text3.Checked;
      ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].Namayesh = checkBox_Text3.Checked;
      label_Text3.BringToFront();
    }

    /// <summary>
    /// Font round trip for the third free text, using slot 7.
    /// </summary>
    private void button_Text3_Click(object sender, System.EventArgs e)
    {
      FontStyle fs = FontStyle.Regular;
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamStyle.ToLower().IndexOf("bold") >= 0)
      {
        fs = FontStyle.Bold;
      }
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamStyle.ToLower().IndexOf("regular") >= 0)
      {
        fs = FontStyle.Regular;
      }
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamStyle.ToLower().IndexOf("italic") >= 0)
      {
        fs = fs | FontStyle.Italic;
      }
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
      {
        fs = fs | FontStyle.Strikeout;
      }
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamStyle.ToLower().IndexOf("underline") >= 0)
      {
        fs = fs | FontStyle.Underline;
      }
      Font tempFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamSize, fs);
      fontDialog1.Font = tempFont;
      if (fontDialog1.ShowDialog() == DialogResult.OK)
      {
        ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamName = fontDialog1.Font.Name;
        ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamStyle = fontDialog1.Font.Style.ToString();
        ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamSize = (int)fontDialog1.Font.Size;

        textBox_Text3.Text = ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamName + " ;" + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamSize.ToString() + " ;" + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamStyle;

        label_Text3.Font = fontDialog1.Font;
      }
    }

    /// <summary>
    /// Alignment for the third free text, stored in slot 7.
    /// </summary>
    private void comboBox_Text3_SelectionChangeCommitted(object sender, System.EventArgs e)
    {
      ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].JahateNamayesh = comboBox_Text3.SelectedIndex;
      switch (comboBox_Text3.SelectedIndex)
      {
        case 0:
          label_Text3.TextAlign = ContentAlignment.MiddleRight;
          break;
        case 1:
          label_Text3.TextAlign = ContentAlignment.MiddleCenter;
          break;
        case 2:
          label_Text3.TextAlign = ContentAlignment.MiddleLeft;
          break;
      }
    }

    /// <summary>
    /// Visibility flag for the fourth free text, kept in slot 8.
    /// </summary>
    private void checkBox_Text4_CheckedChanged(object sender, System.EventArgs e)
    {
      label_Text4.Visible = checkBox_Text4.Checked;
      ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].Namayesh = checkBox_Text4.Checked;
      label_Text4.BringToFront();
    }

    /// <summary>
    /// Font round trip for the fourth free text, using slot 8.
    /// </summary>
    private void button_Text4_Click(object sender, System.EventArgs e)
    {
      FontStyle fs = FontStyle.Regular;
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamStyle.ToLower().IndexOf("bold") >= 0)
      {
        fs = FontStyle.Bold;
      }
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamStyle.ToLower().IndexOf("regular") >= 0)
      {
        fs = FontStyle.Regular;
      }
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamStyle.ToLower().IndexOf("italic") >= 0)
      {
        fs = fs | FontStyle.Italic;
      }
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
      {
        fs = fs | FontStyle.Strikeout;
      }
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamStyle.ToLower().IndexOf("underline") >= 0)
      {
        fs = fs | FontStyle.Underline;
      }
      Font tempFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamSize, fs);
      fontDialog1.Font = tempFont;
      if (fontDialog1.ShowDialog() == DialogResult.OK)
      {
        ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamName = fontDialog1.Font.Name;
        ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamStyle = fontDialog1.Font.Style.ToString();
        ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamSize = (int)fontDialog1.Font.Size;

        textBox_Text4.Text = ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamName + " ;" + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamSize.ToString() + " ;" + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamStyle;

        label_Text4.Font = fontDialog1.Font;
      }
    }

    /// <summary>
    /// Alignment for the fourth free text, stored in slot 8; this is the last field with an
    /// alignment combo.
    /// </summary>
    private void comboBox_Text4_SelectionChangeCommitted(object sender, System.EventArgs e)
    {
      ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].JahateNamayesh = comboBox_Text4.SelectedIndex;
      switch (comboBox_Text4.SelectedIndex)
      {
        case 0:
          label_Text4.TextAlign = ContentAlignment.MiddleRight;
          break;
        case 1:
          label_Text4.TextAlign = ContentAlignment.MiddleCenter;
          break;
        case 2:
          label_Text4.TextAlign = ContentAlignment.MiddleLeft;
          break;
      }
    }
    #endregion

    #region Event TextBox Text1 ~ 4
    /// <summary>
    /// The content of each free text is copied on every keystroke into Text1 to Text4 of the data
    /// object, separate from the slot 5 to 8 font and layout settings.
    /// </summary>
    private void textBox_Text1Value_TextChanged(object sender, System.EventArgs e)
    {
      ProductDiscountCartDesign_DATA.Text1 = textBox_Text1Value.Text;
    }

    private void textBox_Text2Value_TextChanged(object sender, System.EventArgs e)
    {
      ProductDiscountCartDesign_DATA.Text2 = textBox_Text2Value.Text;
    }

    private void textBox_Text3Value_TextChanged(object sender, System.EventArgs e)
    {
      ProductDiscountCartDesign_DATA.Text3 = textBox_Text3Value.Text;
    }

    private void textBox_Text4Value_TextChanged(object sender, System.EventArgs e)
    {
      ProductDiscountCartDesign_DATA.Text4 = textBox_Text4Value.Text;
    }
    #endregion

    /// <summary>
    /// Only the flag is stored; no preview control is reoriented here.
    /// </summary>
    private void checkBox_Landscape_CheckedChanged(object sender, System.EventArgs e)
    {
      ProductDiscountCartDesign_DATA.Landscape = checkBox_Landscape.Checked;
    }

    /// <summary>
    /// Hides the settings panel while the box is checked, which leaves more of the form for the
    /// preview.
    /// </summary>
    private void checkBox_HideSetting_CheckedChanged(object sender, System.EventArgs e)
    {
      if (checkBox_HideSetting.Checked)
      {
        panel2.Visible = false;
      }
      else
      {
        panel2.Visible = true;
      }
    }

    /// <summary>
    /// Marking '-' or '+' as handled stops the key from being typed, so a sign cannot be entered
    /// from the keyboard; every other key passes through to the control.
    /// </summary>
    private void numericEditBox_TopMargin_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      if (e.KeyChar == '-' || e.KeyChar == '+')
      {
        e.Handled = true;
      }
    }

    private void numericEditBox_BottomMargin_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      if (e.KeyChar == '-' || e.KeyChar == '+')
      {
        e.Handled = true;
      }
    }

    private void numericEditBox_LeftMargin_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      if (e.KeyChar == '-' || e.KeyChar == '+')
      {
        e.Handled = true;
      }
    }

    private void numericEditBox_RightMargin_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      if (e.KeyChar == '-' || e.KeyChar == '+')
      {
        e.Handled = true;
      }
    }

    private void numericEditBox_HorizontalGap_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      if (e.KeyChar == '-' || e.KeyChar == '+')
      {
        e.Handled = true;
      }
    }

    private void numericEditBox_VerticalGap_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      if (e.KeyChar == '-' || e.KeyChar == '+')
      {
        e.Handled = true;
      }
    }

    /// <summary>
    /// Stores the row count, then shows the Chideman label and combo only when the grid holds more
    /// than one card, i.e. rows &gt; 1 or columns &gt; 1.
    /// </summary>
    private void integerUpDown_FewRow_ValueChanged(object sender, System.EventArgs e)
    {
      ProductDiscountCartDesign_DATA.FewRow = Convert.ToInt32(integerUpDown_FewRow.Value);
      // Both controls are read each time, so the result is the same whichever of rows or columns
      // changed last, e.g. 1 row by 3 columns shows the combo and 1 by 1 hides it.
      if (Convert.ToInt32(integerUpDown_FewRow.Value) > 1 || Convert.ToInt32(integerUpDown_FewCol.Value) > 1)
      {
        label_Chideman.Visible = true;
        comboBox_Chideman.Visible = true;
      }
      else
      {
        label_Chideman.Visible = false;
        comboBox_Chideman.Visible = false;
        // Resetting from code raises SelectedIndexChanged but not SelectionChangeCommitted, so
        // this reset alone does not change the Chideman value held in the data object; it also
        // needs the combo to have at least one item.
        comboBox_Chideman.SelectedIndex = 0;
      }
    }

    /// <summary>
    /// Mirror of the row handler for the column count; the same rows-or-columns rule decides
    /// whether the Chideman controls are visible.
    /// </summary>
    private void integerUpDown_FewCol_ValueChanged(object sender, System.EventArgs e)
    {
      ProductDiscountCartDesign_DATA.FewCol = Convert.ToInt32(integerUpDown_FewCol.Value);

      // Checked against both current values so that a 1 by 1 grid hides the combo no matter which
      // control changed.
      if (Convert.ToInt32(integerUpDown_FewRow.Value) > 1 || Convert.ToInt32(integerUpDown_FewCol.Value) > 1)
      {
        label_Chideman.Visible = true;
        comboBox_Chideman.Visible = true;
      }
      else
      {
        label_Chideman.Visible = false;
        comboBox_Chideman.Visible = false;
        comboBox_Chideman.SelectedIndex = 0;
      }
    }

    /// <summary>
    /// Gaps are stored as whole numbers after Convert.ToInt32 on the control's value.
    /// </summary>
    private void numericEditBox_HorizontalGap_ValueChanged(object sender, System.EventArgs e)
    {
      ProductDiscountCartDesign_DATA.HorizontalGap = Convert.ToInt32(numericEditBox_HorizontalGap.Value);
    }

    private void numericEditBox_VerticalGap_ValueChanged(object sender, System.EventArgs e)
    {
      ProductDiscountCartDesign_DATA.VerticalGap = Convert.ToInt32(numericEditBox_VerticalGap.Value);
    }

    /// <summary>
    /// Same sign-key filter as the margin and gap boxes.
    /// </summary>
    private void numericEditBox_VOffset_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      if (e.KeyChar == '-' || e.KeyChar == '+')
      {
        e.Handled = true;
      }
    }

    private void numericEditBox_VOffset_ValueChanged(object sender, System.EventArgs e)
    {

    }

    /// <summary>
    /// Only a user's pick reaches the data object; the code-driven reset in the row and column
    /// handlers does not pass through here.
    /// </summary>
    private void comboBox_Chideman_SelectionChangeCommitted(object sender, System.EventArgs e)
    {
      ProductDiscountCartDesign_DATA.Chideman = comboBox_Chideman.SelectedIndex;
    }

    private void comboBox_Chideman_SelectedIndexChanged(object sender, System.EventArgs e)
    {
    }

    /// <summary>
    /// Stores whether a box is shown, with no change to the preview.
    /// </summary>
    private void checkBox_ShowBox_CheckedChanged(object sender, System.EventArgs e)
    {
      ProductDiscountCartDesign_DATA.ShowBox = checkBox_ShowBox.Checked;
    }

    /// <summary>
    /// Visibility flag for the barcode field, kept in slot 9.
    /// </summary>
    private void checkBox_ProductBarCode_CheckedChanged(object sender, System.EventArgs e)
    {
      label_ProductBarCode.Visible = checkBox_ProductBarCode.Checked;
      ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].Namayesh = checkBox_ProductBarCode.Checked;
      label_ProductBarCode.BringToFront();
    }

    /// <summary>
    /// Visibility flag for the product-exist field, kept in slot 10.
    /// </summary>
    private void checkBox_ProductExist_CheckedChanged(object sender, System.EventArgs e)
    {
      label_ProductExist.Visible = checkBox_ProductExist.Checked;
      ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].Namayesh = checkBox_ProductExist.Checked;
      label_ProductExist.BringToFront();
    }

    /// <summary>
    /// Barcode variant of the font round trip: the dialog always opens on a fixed family with slot
    /// 9's size and style, whatever GhalamName currently holds.
    /// </summary>
    private void button_ProductBarCode_Click(object sender, System.EventArgs e)
    {
      FontStyle fs = FontStyle.Regular;
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamStyle.ToLower().IndexOf("bold") >= 0)
      {
        fs = FontStyle.Bold;
      }
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamStyle.ToLower().IndexOf("regular") >= 0)
      {
        fs = FontStyle.Regular;
      }
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamStyle.ToLower().IndexOf("italic") >= 0)
      {
        fs = fs | FontStyle.Italic;
      }
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
      {
        fs = fs | FontStyle.Strikeout;
      }
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamStyle.ToLower().IndexOf("underline") >= 0)
      {
        fs = fs | FontStyle.Underline;
      }
      // The family name is a literal rather than slot 9's GhalamName, so a stored name other than
      // this one is not used to seed the dialog.
      Font tempFont = new Font("IDAutomationHC39M", (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamSize, fs);
      fontDialog1.Font = tempFont;
      if (fontDialog1.ShowDialog() == DialogResult.OK)
      {
        // The slot stores whatever family the user confirmed in the dialog, which may differ from
        // the fixed name used to open it.
        ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamName = fontDialog1.Font.Name;
        ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamStyle = fontDialog1.Font.Style.ToString();
        ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamSize = (int)fontDialog1.Font.Size;

        // The summary always starts with the fixed family name, so it can disagree with the
        // GhalamName just saved if another family was chosen.
        textBox_ProductBarCode.Text = "IDAutomationHC39M" + " ;" + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamSize.ToString() + " ;" + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamStyle;

        label_ProductBarCode.Font = fontDialog1.Font;
      }
    }

    /// <summary>
    /// Font round trip for the product-exist field using slot 10, with the stored family name as in
    /// the other non-barcode fields.
    /// </summary>
    private void button_ProductExist_Click(object sender, System.EventArgs e)
    {
      FontStyle fs = FontStyle.Regular;
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamStyle.ToLower().IndexOf("bold") >= 0)
      {
        fs = FontStyle.Bold;
      }
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamStyle.ToLower().IndexOf("regular") >= 0)
      {
        fs = FontStyle.Regular;
      }
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamStyle.ToLower().IndexOf("italic") >= 0)
      {
        fs = fs | FontStyle.Italic;
      }
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
      {
        fs = fs | FontStyle.Strikeout;
      }
      if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamStyle.ToLower().IndexOf("underline") >= 0)
      {
        fs = fs | FontStyle.Underline;
      }
      Font tempFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamSize, fs);
      fontDialog1.Font = tempFont;
      if (fontDialog1.ShowDialog() == DialogResult.OK)
      {
        ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamName = fontDialog1.Font.Name;
        ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamStyle = fontDialog1.Font.Style.ToString();
        ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamSize = (int)fontDialog1.Font.Size;

        textBox_ProductExist.Text = ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamName + " ;" + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamSize.ToString() + " ;" + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamStyle;

        label_ProductExist.Font = fontDialog1.Font;
      }
    }
  }
}
