/*
 * Keeps the bar code and stock-existence fields of a discount cart design in step with their
 * alignment combo boxes. Each handler writes the chosen index into a fixed slot of the shared
 * TheProductDiscountCartDesignItems collection, then aligns the matching preview label to match.
 */
using Telbelor.Model.Data;
using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class ProductDiscountCartDesignForm : BaseForm1
    {
        #region Form Event Handlers
        /// <summary>
        /// SelectionChangeCommitted is raised by user choices, not by code setting SelectedIndex,
        /// so loading saved values does not re-enter here.
        /// </summary>
        private void comboBox_ProductBarCode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Slot 9 holds the bar code item; the raw index is stored even when the switch leaves
            // the label unchanged.
            ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].JahateNamayesh = comboBox_ProductBarCode.SelectedIndex;
            switch (comboBox_ProductBarCode.SelectedIndex)
            {
                // Index 0 gives right, 1 center, 2 left; for example, choosing the second entry
                // centers the label.
                case 0:
                    label_ProductBarCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    break;
                case 1:
                    label_ProductBarCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    break;
                case 2:
                    label_ProductBarCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    break;
                // Any other index, such as -1 with no selection, keeps the current alignment.
                default:
                    break;
            }
        }
        private void comboBox_ProductExist_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Slot 10 holds the existence item, using the same index-to-alignment mapping as the
            // bar code handler.
            ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].JahateNamayesh = comboBox_ProductExist.SelectedIndex;
            switch (comboBox_ProductExist.SelectedIndex)
            {
                case 0:
                    label_ProductExist.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    break;
                case 1:
                    label_ProductExist.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    break;
                case 2:
                    label_ProductExist.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    break;
                default:
                    break;
            }
        }
        #endregion
    }
}
