/*
 * Lists one store's products with their stock and value, and keeps totals at three levels (whole
 * store, main group, sub group) for printing. The constructor fills the store combo, the
 * main-group combo with an "all" row, and a sub-group combo that holds only its "all" row. Picking
 * a main group refills the sub groups. The show button (or F3) runs the queries, stores the rows
 * and all six totals in fields, and binds the grid. Print reads only those fields, so it starts
 * disabled and works only after a show run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms.AdvancedPrintForm;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// The real stock of a store (HomePage's and the report menu's "موجودی واقعی انبارها"): each product of the
    /// store, of a main or sub group when one is chosen, with its stock, average purchase price and their
    /// product, and the totals of the store, the main group and the sub group, which the print form shows.
    /// </summary>
    public partial class StatusAnbarForm : BaseForm1
    {
        private AnbarDA m_AnbarDA;
        private ProductMainGroupDA m_ProductMainGroupDA;
        private ProductSubGroupDA m_ProductSubGroupDA;
        private Product_AnbarDA m_Product_AnbarDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Rows of the last show run at its narrowest level. Null until the first run, and read
        /// again by the print button.
        /// </summary>
        private IList<AnbarStatusDTO> MyList;
        /// <summary>
        /// Totals from the last show run: each Few field sums Exist and each Price field sums
        /// SubTotalPrice, at store, main-group and sub-group level.
        /// </summary>
        private decimal AnbarFew, AnbarPrice, MainGroupFew, MainGroupPrice, SubGroupFew, SubGroupPrice;

        public StatusAnbarForm()
        {
            InitializeComponent();
            m_AnbarDA = new AnbarDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_CommonDA = new CommonDA();
            this.Text = "موجودی واقعی انبارها";

            // No "all" row is added here, so every run is tied to exactly one store.
            comboBox_Anbar.DataSource = m_AnbarDA.FindAllAnbar().Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";

            DataTable main = m_ProductMainGroupDA.FindAllMain().Tables["ProductMainGroup"];
            // The row with id -1 stands for "all groups". Every later check tests the id for > 0,
            // so -1 applies no filter.
            DataRow all = main.NewRow();
            all["ProductMainGroupName"] = "همه گروه ها";
            all["ProductMainGroupId"] = -1;
            main.Rows.InsertAt(all, 0);
            comboBox_MainGroup.DataSource = main;
            comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
            comboBox_MainGroup.ValueMember = "ProductMainGroupId";
            // Starts with the "all" row alone and the combo disabled, because no main group is
            // chosen yet.
            FillSubGroup(-1);
            button_Print.Enabled = false;
        }

        private void StatusAnbarForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
        }

        private void FillSubGroup(int mainGroupId)
        {
            // With no main group no query runs. A new DataTable has no columns, so they are added
            // here so that the "all" row can be filled and the display and value members can bind.
            DataTable sub = mainGroupId > 0 ? m_ProductSubGroupDA.FindAllSub(mainGroupId).Tables["ProductSubGroup"] : new DataTable();
            if (sub.Columns.Count == 0)
            {
                sub.Columns.Add("ProductSubGroupName", typeof(string));
                sub.Columns.Add("ProductSubGroupId", typeof(int));
            }
            DataRow all = sub.NewRow();
            all["ProductSubGroupName"] = "همه گروه ها";
            all["ProductSubGroupId"] = -1;
            sub.Rows.InsertAt(all, 0);
            comboBox_SubGroup.DataSource = sub;
            comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
            comboBox_SubGroup.ValueMember = "ProductSubGroupId";
            // While disabled, the show and print handlers ignore this combo's value, so a stale
            // sub group never filters.
            comboBox_SubGroup.Enabled = mainGroupId > 0;
        }

        private void comboBox_MainGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires on a user's choice, not when the constructor sets
            // DataSource, so the sub groups start from -1.
            FillSubGroup(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
        }

        /// <summary>
        /// The products of the store, of a main group and of a sub group when their ids are above 0 (ids only
        /// reach the SQL text as integers).
        /// </summary>
        private IList<AnbarStatusDTO> Find(int anbarId, int mainGroupId, int subGroupId)
        {
            string criteria = " AND (dbo.Product_Anbar.AnbarId = " + anbarId + ") ";
            if (mainGroupId > 0) criteria += " AND (dbo.ProductMainGroup.ProductMainGroupId = " + mainGroupId + ") ";
            if (subGroupId > 0) criteria += " AND (dbo.ProductSubGroup.ProductSubGroupId = " + subGroupId + ") ";
            // ORDER BY is appended after every filter, so any new condition must be added to
            // criteria before this line.
            return m_Product_AnbarDA.FindAnbarStatusDTO(criteria + " ORDER BY dbo.Product.ProductCode ");
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (comboBox_Anbar.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_Anbar, "لطفا انبار را انتخاب کنید");
                return;
            }
            errorProvider1.SetError(comboBox_Anbar, "");
            int anbarId = Convert.ToInt32(comboBox_Anbar.SelectedValue);
            int mainGroupId = Convert.ToInt32(comboBox_MainGroup.SelectedValue);
            // A disabled sub combo counts as -1, the same as choosing "all".
            int subGroupId = comboBox_SubGroup.Enabled ? Convert.ToInt32(comboBox_SubGroup.SelectedValue) : -1;

            // The store list is always queried. A narrower level reuses the wider list when its id
            // is not above 0. Example: main 5 with sub -1 runs two queries, MyList is the same
            // list as main, and the sub-group totals equal the main-group totals.
            IList<AnbarStatusDTO> anbar = Find(anbarId, -1, -1);
            IList<AnbarStatusDTO> main = mainGroupId > 0 ? Find(anbarId, mainGroupId, -1) : anbar;
            MyList = subGroupId > 0 ? Find(anbarId, mainGroupId, subGroupId) : main;

            AnbarFew = anbar.Sum(x => x.Exist);
            AnbarPrice = anbar.Sum(x => x.SubTotalPrice);
            MainGroupFew = main.Sum(x => x.Exist);
            MainGroupPrice = main.Sum(x => x.SubTotalPrice);
            SubGroupFew = MyList.Sum(x => x.Exist);
            SubGroupPrice = MyList.Sum(x => x.SubTotalPrice);

            // Grid columns are generated from the DTO properties, so these names must match the
            // AnbarStatusDTO properties.
            dataGridView1.DataSource = MyList;
            dataGridView1.Columns["ProductId"].Visible = false;
            dataGridView1.Columns["ProductCode"].HeaderText = "کد کالا";
            dataGridView1.Columns["ProductName"].HeaderText = "نام کالا";
            dataGridView1.Columns["Exist"].HeaderText = "موجودی";
            dataGridView1.Columns["AvePurchasePrice"].HeaderText = "میانگین قیمت خرید";
            dataGridView1.Columns["SubTotalPrice"].HeaderText = "مبلغ";

            // The labels show the narrowest level, which is the list shown in the grid.
            label_SumFewValue.Text = m_CommonDA.FixedMyNumber(SubGroupFew.ToString());
            label_SumPriceValue.Text = m_CommonDA.FixedMyNumber(SubGroupPrice.ToString());
            button_Print.Enabled = MyList.Count > 0;
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string name = dataGridView1.Columns[e.ColumnIndex].Name;
            // Only the three numeric columns are reformatted, and null cells are skipped. Setting
            // FormattingApplied makes the grid show the string as it is.
            if ((name == "Exist" || name == "AvePurchasePrice" || name == "SubTotalPrice") && e.Value != null)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
                e.FormattingApplied = true;
            }
        }

        private void button_Print_Click(object sender, EventArgs e)
        {
            if (MyList == null || MyList.Count == 0) return;
            // An empty name tells the print form that no group filter was used. The arguments
            // after the names are the prices of the three levels, then their Few totals.
            string mainName = Convert.ToInt32(comboBox_MainGroup.SelectedValue) > 0 ? comboBox_MainGroup.Text : "";
            string subName = comboBox_SubGroup.Enabled && Convert.ToInt32(comboBox_SubGroup.SelectedValue) > 0 ? comboBox_SubGroup.Text : "";
            AnbarStatusAdvancedPrintForm frm = new AnbarStatusAdvancedPrintForm(MyList, comboBox_Anbar.Text, mainName, subName,
                m_CommonDA.FixedMyNumber(AnbarPrice.ToString()), m_CommonDA.FixedMyNumber(MainGroupPrice.ToString()), m_CommonDA.FixedMyNumber(SubGroupPrice.ToString()),
                m_CommonDA.FixedMyNumber(AnbarFew.ToString()), m_CommonDA.FixedMyNumber(MainGroupFew.ToString()), m_CommonDA.FixedMyNumber(SubGroupFew.ToString()));
            frm.ShowDialog();
        }

        private void StatusAnbarForm_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 runs the same path as the show button, validation included.
            if (e.KeyCode == Keys.F3)
            {
                uiButton1_Click(sender, e);
            }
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
