/*
 * Event handlers for the barcode label settings page. Each one copies a control's value into the
 * shared BarcodeSetting_DATA object as soon as it changes, so that object always reflects the
 * form. Sheet-wide numbers (label height, margins, gaps, rows, columns, barcode size) go into the
 * object's own properties. Per-element settings go into TheBarcodeSettingItems at fixed indexes: 0
 * for the Onvan controls, then 1 ProductCode, 2 ProductName, 3 Price, 4 UnitPrice and 5 Barcode.
 * Switching tabs replaces that object with a fresh one or with a stored layout, and every handler
 * then writes into whatever object the field holds at that moment.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

using System.Drawing.Imaging;
using System.Drawing.Printing;
using Janus.Windows.GridEX;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Printing;

namespace Telbelor.WinUI
{
    public partial class BarcodeSetting_UserControl : UserControl
    {

        /// <summary>
        /// If Value holds a fractional decimal or double, Convert.ToInt32 rounds to the nearest
        /// integer with halves going to the even number, so 2.5 stores 2 and 3.5 stores 4; the
        /// other numeric handlers below convert the same way.
        /// </summary>
        private void numericEditBox_LableHeight_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.LableHeight = Convert.ToInt32(numericEditBox_LableHeight.Value);

        }

        /// <summary>
        /// Despite the handler's name, this writes only the horizontal gap from
        /// numericEditBox_HorGap; the vertical gap is handled by
        /// numericEditBox_VerGap_ValueChanged.
        /// </summary>
        private void numericEditBox_Gap_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.HorGap = Convert.ToInt32(numericEditBox_HorGap.Value);
        }

        private void numericEditBox_TopMargin_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TopMargin = Convert.ToInt32(numericEditBox_TopMargin.Value);
        }

        private void numericEditBox_LeftMargin_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.LeftMargin = Convert.ToInt32(numericEditBox_LeftMargin.Value);
        }

        private void numericEditBox_BottomMargin_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.BottomMargin = Convert.ToInt32(numericEditBox_BottomMargin.Value);
        }

        private void numericEditBox_RightMargin_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.RightMargin = Convert.ToInt32(numericEditBox_RightMargin.Value);
        }

        private void checkBox_Onvan_CheckedChanged(object sender, EventArgs e)
        {
            // The fixed indexes here and below require TheBarcodeSettingItems to hold at least six
            // entries (0 to 5); a shorter collection makes these handlers throw an out-of-range
            // exception.
            BarcodeSetting_DATA.TheBarcodeSettingItems[0].Namayesh = checkBox_Onvan.Checked;

        }

        /// <summary>
        /// The title text is kept on the settings object itself, not on item 0, and is updated on
        /// every keystroke; clearing the box stores an empty string.
        /// </summary>
        private void textBox_OnvanValue_TextChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TopLableText = textBox_OnvanValue.Text;
        }

        /// <summary>
        /// The check boxes for indexes 1 to 4 follow the same pattern as index 0 and set only the
        /// Namayesh flag of their item.
        /// </summary>
        private void checkBox_ProductCode_CheckedChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[1].Namayesh = checkBox_ProductCode.Checked;
        }

        private void checkBox_ProductName_CheckedChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[2].Namayesh = checkBox_ProductName.Checked;
        }

        private void checkBox_Price_CheckedChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[3].Namayesh = checkBox_Price.Checked;
        }

        private void checkBox_UnitPrice_CheckedChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[4].Namayesh = checkBox_UnitPrice.Checked;
        }

        private void numericEditBox_FewRow_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.FewRow = Convert.ToInt32(numericEditBox_FewRow.Value);
       
        }

        /// <summary>
        /// Opens the print dialog on the stored printer, or on the system default when none is
        /// stored, and saves the user's choice of printer and paper.
        /// </summary>
        private void button_PrinterSetting_Click(object sender, EventArgs e)
        {
            string aString;

            aString = BarcodeSetting_DATA.PrinterName;

            // UseEXDialog false requests the classic print dialog rather than the newer style one.
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;

            // Only an empty string triggers the fallback; a null PrinterName fails this test and
            // is passed on to the dialog unchanged.
            if (aString == "")
            {
                // A new PrinterSettings starts out bound to the system default printer, and
                // DefaultPageSettings.PrinterSettings refers back to that same object, so this
                // reads the default printer's name.
                PrinterSettings apssetting = new PrinterSettings();
                aString = apssetting.DefaultPageSettings.PrinterSettings.PrinterName;
            }
            // Preselecting the printer makes the dialog open on the current choice rather than on
            // whatever it showed last.
            printDialog1.PrinterSettings.PrinterName = aString;
            try
            {
                // Cancelling the dialog changes nothing: the stored names and both text boxes keep
                // their previous values.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {

                    // The printer is stored before the paper is read; if reading the paper size
                    // throws, the catch block runs after PrinterName has already changed, while
                    // PaperName and the text boxes still hold the old values.
                    BarcodeSetting_DATA.PrinterName = printDialog1.PrinterSettings.PrinterName;
                    // The paper saved is the default page size of the printer chosen in the
                    // dialog, not a size the user picks separately.
                    BarcodeSetting_DATA.PaperName = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;

                    textBox_BarcodePrinterName.Text = BarcodeSetting_DATA.PrinterName;
                    textBox_BarcodePaperName.Text = BarcodeSetting_DATA.PaperName;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the dialog or from reading its settings is shown to the user
                // as a message box and goes no further.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// FromLeft and FromTop place each item on the label; indexes 0 to 4 get their offsets from
        /// the matching numeric boxes below.
        /// </summary>
        private void numericEditBox_OnvanLeftMargin_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[0].FromLeft = Convert.ToInt32(numericEditBox_OnvanLeftMargin.Value);
        }

        private void numericEditBox_OnvanTopMargin_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[0].FromTop = Convert.ToInt32(numericEditBox_OnvanTopMargin.Value);
        }

        private void numericEditBox_ProductCodeLeftMargin_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[1].FromLeft = Convert.ToInt32(numericEditBox_ProductCodeLeftMargin.Value);
        }

        private void numericEditBox_ProductCodeTopMargin_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[1].FromTop = Convert.ToInt32(numericEditBox_ProductCodeTopMargin.Value);
        }

        private void numericEditBox_ProductNameLeftMargin_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[2].FromLeft = Convert.ToInt32(numericEditBox_ProductNameLeftMargin.Value);

        }

        private void numericEditBox_ProductNameTopMargin_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[2].FromTop = Convert.ToInt32(numericEditBox_ProductNameTopMargin.Value);

        }

        private void numericEditBox_PriceLeftMargin_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[3].FromLeft = Convert.ToInt32(numericEditBox_PriceLeftMargin.Value);

        }

        private void numericEditBox_PriceTopMargin_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[3].FromTop = Convert.ToInt32(numericEditBox_PriceTopMargin.Value);

        }

        private void numericEditBox_UnitPriceLeftMargin_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[4].FromLeft = Convert.ToInt32(numericEditBox_UnitPriceLeftMargin.Value);

        }

        private void numericEditBox_UnitPriceTopMargin_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[4].FromTop = Convert.ToInt32(numericEditBox_UnitPriceTopMargin.Value);
        }

        /// <summary>
        /// Index 5 only gets position handlers in this file, so its visibility flag and size keep
        /// whatever values they already had.
        /// </summary>
        private void numericEditBox_BarcodeLeftMargin_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[5].FromLeft = Convert.ToInt32(numericEditBox_BarcodeLeftMargin.Value);

        }

        private void numericEditBox_BarcodeTopMargin_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[5].FromTop = Convert.ToInt32(numericEditBox_BarcodeTopMargin.Value);

        }

        private void comboBox_BarcodeFontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's text must be an integer string; any other text, including an empty one,
            // makes Convert.ToInt32 throw a FormatException, which this handler does not catch.
            BarcodeSetting_DATA.BarcodeSize  = Convert.ToInt32(comboBox_BarcodeFontSize.Text);
        }

        private void textBox_UnitPriceValue_TextChanged(object sender, EventArgs e)
        {
            // The unit price is stored as the raw text without being parsed, so any string is
            // accepted.
            BarcodeSetting_DATA.UnitPrice = textBox_UnitPriceValue.Text;
        }

        private void comboBox_FewColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // As with the barcode size, the column count is parsed from the combo's text and needs
            // an integer string to avoid a FormatException.
            BarcodeSetting_DATA.FewCol = Convert.ToInt32(comboBox_FewColumn.Text);

        }

        private void numericEditBox2_Click(object sender, EventArgs e)
        {

        }

        private void numericEditBox_OnvanWidth_ValueChanged(object sender, EventArgs e)
        {
            // Width and height per item are written to the Witdh and Height properties, one
            // handler per control, using the same index mapping as the visibility check boxes.
            BarcodeSetting_DATA.TheBarcodeSettingItems[0].Witdh = Convert.ToInt32(numericEditBox_OnvanWidth.Value);
        }

        private void numericEditBox_OnvanHeight_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[0].Height = Convert.ToInt32(numericEditBox_OnvanHeight.Value);

        }

        private void numericEditBox_ProductCodeWidth_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[1].Witdh = Convert.ToInt32(numericEditBox_ProductCodeWidth.Value);

        }

        private void numericEditBox_ProductCodeHeight_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[1].Height = Convert.ToInt32(numericEditBox_ProductCodeHeight.Value);

        }

        private void numericEditBox_ProductNameWidth_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[2].Witdh = Convert.ToInt32(numericEditBox_ProductNameWidth.Value);

        }

        private void numericEditBox_ProductNameHeight_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[2].Height = Convert.ToInt32(numericEditBox_ProductNameHeight.Value);

        }

        private void numericEditBox_PriceWidth_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[3].Witdh = Convert.ToInt32(numericEditBox_PriceWidth.Value);

        }

        private void numericEditBox_PriceHeight_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[3].Height = Convert.ToInt32(numericEditBox_PriceHeight.Value);

        }

        private void numericEditBox_UnitPriceWidth_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[4].Witdh = Convert.ToInt32(numericEditBox_UnitPriceWidth.Value);

        }

        private void numericEditBox_UnitPriceHeight_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[4].Height = Convert.ToInt32(numericEditBox_UnitPriceHeight.Value);

        }

        private void numericEditBox_BarcodeTopMargin_Click(object sender, EventArgs e)
        {

        }

        private void numericEditBox_VerGap_ValueChanged(object sender, EventArgs e)
        {
            // The vertical gap is kept separate from HorGap, so the spacing between labels can
            // differ in the two directions.
            BarcodeSetting_DATA.VerGap = Convert.ToInt32(numericEditBox_VerGap.Value);
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBox_OnvanTaraz_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBox_ProductNameTaraz_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBox_PriceTaraz_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBox_UnitPriceTaraz_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBox_BarcodeTaraz_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void checkBox_LableBorder_CheckedChanged(object sender, EventArgs e)
        {
            // Only stores the border flag; nothing here redraws the form.
            BarcodeSetting_DATA.LableBorder = checkBox_LableBorder.Checked;
        }

        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The chosen print layout is stored in the software settings as soon as the user
            // commits a choice, not when Save is pressed. SelectionChangeCommitted fires only for
            // user picks, so setting the combo from code does not overwrite the stored default.
            // The name is the picked item's: while this event runs, Text can still show the old one.
            m_SoftwareSettingDA.UpdateString("BarcodeSettingRepDefaultName", comboBox_TarhPrint.GetItemText(comboBox_TarhPrint.SelectedItem));
        }

        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // A null TabPage makes the handler do nothing, so the buttons and the current data
            // object stay as they were.
            if (e.TabPage != null)
            {
                // The default tab works on a new, unsaved BarcodeSettingDATA, so the form shows
                // its initial values and later edits go into that throwaway object; Save, Edit and
                // Delete are disabled so it cannot be stored.
                if (e.TabPage.Name == "tabPage_Default")
                {
                    button_Save.Enabled = false;
                    button_Edit.Enabled = false;
                    button_Delete.Enabled = false;
                    // The field is replaced before FillForm, so any handler that fires while the
                    // controls are refilled writes into the new object and not into the previous
                    // layout.
                    BarcodeSetting_DATA = new BarcodeSettingDATA();
                    FillForm(BarcodeSetting_DATA);
                }
                else
                {
                    // The buttons are enabled before the lookup runs, so they stay enabled even
                    // when no stored layout matches the tab name.
                    button_Save.Enabled = true;
                    button_Edit.Enabled = true;
                    button_Delete.Enabled = true;
                    // Other tabs are named after a saved layout, so the tab's Name is the lookup
                    // key. Renaming a tab page breaks the lookup. When no layout matches, the form
                    // is not refilled and keeps the previous values and their data object.
                    BarcodeSettingDATA barcodeSetting = m_BarcodeSettingDA.GetByReportName(e.TabPage.Name);
                    if (barcodeSetting != null)
                    {
                        // As with the default tab, the field is assigned before FillForm, so
                        // change handlers that fire during the refill update the loaded layout.
                        BarcodeSetting_DATA = barcodeSetting;
                        // The layout read from storage is the page's value to save, as the one Load chose.
                        BarcodeSetting_DATA.Entered = true;
                        FillForm(BarcodeSetting_DATA);
                    }
                }
            }
        }



    }
}
