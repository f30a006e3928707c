/*
 * Shows every store in a grid, ticks the stores that already hold a Product_Anbar row for the
 * product, shows their stock and locks those ticks. On confirm, each newly ticked store gets a new
 * row for the product with zero stock. The dialog returns OK only when at least one row was
 * inserted.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Defines a product in other stores: the stores it is already defined in are ticked (with their stock) and
    /// stay so; each store ticked here gets the product with zero stock, as CheckedProductList defines a group of
    /// products in another store.
    /// </summary>
    public partial class ProductInOtherAnbarForm : BaseForm1
    {
        /// <summary>
        /// The row the form was opened for; only its ProductId and TheProduct are read.
        /// </summary>
        private Product_AnbarDATA Product_Anbar_Data;
        private AnbarDA m_AnbarDA;
        private Product_AnbarDA m_Product_AnbarDA;
        private CommonDA m_CommonDA;

        public ProductInOtherAnbarForm(Product_AnbarDATA product_Anbar_Data)
        {
            InitializeComponent();
            m_AnbarDA = new AnbarDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_CommonDA = new CommonDA();
            Product_Anbar_Data = product_Anbar_Data;

            this.Text = "تعریف کالا در سایر انبارها";
            label_ProductValue.Text = product_Anbar_Data.TheProduct.ProductCode + "   " + product_Anbar_Data.TheProduct.ProductName;

            foreach (DataRow r in m_AnbarDA.FindAllAnbar().Tables["Anbar"].Rows)
            {
                int anbarId = Convert.ToInt32(r["AnbarId"]);
                Product_AnbarDATA pa = m_Product_AnbarDA.GetByAnbarIdProductId(anbarId, product_Anbar_Data.ProductId);
                // Values go in column order AnbarId, AnbarName, IsSelect, Exist; a store without a
                // row gets an empty stock cell. Rows.Add returns the new row's index.
                int i = dataGridView1.Rows.Add(anbarId, Convert.ToString(r["AnbarName"]), pa != null,
                    pa != null ? m_CommonDA.FixedMyNumber(pa.Exist.ToString()) : "");
                // A store the product is defined in stays so.
                dataGridView1.Rows[i].Cells["IsSelect"].ReadOnly = pa != null;
                // Tag keeps the original defined state, so confirm can tell pre-ticked rows from
                // new ticks.
                dataGridView1.Rows[i].Cells["IsSelect"].Tag = pa != null;
            }
        }

        private void ProductInOtherAnbarForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                uiButton1_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still in edit mode; without this the last click would not be in
            // the cell's Value.
            dataGridView1.EndEdit();

            int count = 0;
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                // Skips unticked rows and stores that were defined on load; a null Value converts
                // to false.
                if (!Convert.ToBoolean(r.Cells["IsSelect"].Value) || Convert.ToBoolean(r.Cells["IsSelect"].Tag)) continue;
                int anbarId = Convert.ToInt32(r.Cells["AnbarId"].Value);
                // Looks in the database again, so a row added since loading is not inserted twice.
                if (m_Product_AnbarDA.GetByAnbarIdProductId(anbarId, Product_Anbar_Data.ProductId) != null) continue;

                Product_AnbarDATA pa = new Product_AnbarDATA();
                pa.AnbarId = anbarId;
                pa.ProductId = Product_Anbar_Data.ProductId;
                // FirstDate is the current time passed through MiladiToShamsi and then back
                // through ShamsiToMiladi.
                pa.FirstDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
                pa.Exist = 0;
                pa.FirstExist = 0;
                m_Product_AnbarDA.Insert(pa);
                count++;
            }

            // Zero means no new store was ticked, even if some were defined already. The form
            // stays open for another try.
            if (count == 0)
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nهیچ انباری انتخاب نشده است ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
