using System;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// InvoiceForm's search by all product codes: the products of the
    /// given warehouse (every warehouse for -1); OK hands back the chosen row as myProductAnbar_Data
    /// (no sub-unit is offered, so MyProSelect_UOM stays empty).
    /// </summary>
    public class ProductListByAllProductCodeList : BaseList1
    {
        public Product_AnbarDATA myProductAnbar_Data;
        public Pro_UOMDATA MyProSelect_UOM = new Pro_UOMDATA();
        private Product_AnbarDA m_Product_AnbarDA = new Product_AnbarDA();

        public ProductListByAllProductCodeList(int AnbarId, char FacType, bool IsBargashti)
        {
            this.Text = "کالاها";
            this.dataGridView2.Visible = false;
            this.dataGridView1.DataSource = m_Product_AnbarDA.FindDTO(" ORDER BY dbo.Product.ProductCode").Where(p => AnbarId < 0 || p.AnbarId == AnbarId).ToList();
            this.dataGridView1.Columns["Product_AnbarId"].Visible = false;
            this.dataGridView1.Columns["ProductId"].Visible = false;
            this.dataGridView1.Columns["AnbarId"].Visible = false;
            this.dataGridView1.Columns["ProductSubGroupId"].Visible = false;
            this.dataGridView1.Columns["UOMId"].Visible = false;
            this.uiButton1.Click += (s, e) => myProductAnbar_Data = dataGridView1.CurrentRow == null ? null : m_Product_AnbarDA.GetByAnbarIdProductId(Convert.ToInt32(dataGridView1.CurrentRow.Cells["AnbarId"].Value), Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductId"].Value));
        }
    }
}
