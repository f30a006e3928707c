/*
 * A product tile that fills with a zoomed picture and stacks three centred labels along its bottom
 * edge. Its controls are public fields, so the owning form sets the picture and the texts
 * directly.
 */
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// One product tile of KioskForoshForm: picture, name, price and price after discount.
    /// </summary>
    public class KioskForoshItem_UserControl : UserControl
    {
        public PictureBox pictureBox1 = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        public Label label_ProductName = new Label { Dock = DockStyle.Bottom, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
        public Label label_SalePrice = new Label { Dock = DockStyle.Bottom, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
        public Label label_SalePriceAfterDiscount = new Label { Dock = DockStyle.Bottom, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };

        public KioskForoshItem_UserControl()
        {
            // Docking is laid out from the last-added control back to the first. The discounted
            // price therefore sits lowest, then the price, then the name, and the picture fills
            // whatever space is left above them.
            Controls.AddRange(new Control[] { pictureBox1, label_ProductName, label_SalePrice, label_SalePriceAfterDiscount });
        }
    }
}
