using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// A product's picture shown large, with the product's name as the title (ProductForm, ProductKhadamatForm
    /// and InvoiceForm open it from the small picture).
    /// </summary>
    public partial class ProductPictureLargerForm : BaseForm1
    {
        public ProductPictureLargerForm(byte[] picture, string productName)
        {
            InitializeComponent();
            this.Text = productName;
            if (picture != null && picture.Length > 0)
            {
                using (MemoryStream ms = new MemoryStream(picture))
                {
                    // A copy, so the picture does not hold on to the closed stream.
                    pictureBox1.Image = new Bitmap(Image.FromStream(ms));
                }
            }
        }

        private void ProductPictureLargerForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            uiButton1.Visible = false;
        }

        private void ProductPictureLargerForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
