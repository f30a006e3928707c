/*
 * Runs a forward, resumable substring search over ProductListiEditForm's product grid, moving that
 * grid's current row as it scans. Enter in the text box, F3 and the search button all end in
 * uiButton1_Click. That handler passes both the typed text and each cell through SafeFarsiStr
 * before comparing them, so both sides are normalised the same way.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Finds a product in ProductListiEditForm's grid (ProductListiEditForm.ProductListGridEXStatic) by a part of
    /// its name or code; each search goes on after the row found last. _LastIndex is the 1-based row found, 0
    /// when none, which the caller selects when this form closes.
    /// </summary>
    public partial class SearchInProductListiEditForm : BaseForm1
    {
        public int _LastIndex;

        public SearchInProductListiEditForm()
        {
            InitializeComponent();
            this.Text = "جستجو در جدول";
            _LastIndex = 0;
            radioButton_ProductName.Checked = true;
        }

        private void SearchInProductListiEditForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            textBox_Search.Select();
        }

        private void textBox_Search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                uiButton1_Click(sender, e);
            }
        }

        private void SearchInProductListiEditForm_KeyDown(object sender, KeyEventArgs e)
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
            string searchText = SafeFarsiStr(textBox_Search.Text.Trim());
            if (searchText == "")
            {
                errorProvider1.SetError(textBox_Search, "لطفا عبارت جستجو را وارد کنید");
                return;
            }
            errorProvider1.SetError(textBox_Search, "");

            // The grid is reached through a static field of ProductListiEditForm, so when that
            // field is null the click does nothing and shows no message.
            GridEX grid = ProductListiEditForm.ProductListGridEXStatic;
            if (grid == null) return;
            string column = radioButton_ProductCode.Checked ? "ProductCode" : "ProductName";
            int current = grid.Row;
            // Each hit stores i + 1 so the next click starts just past it. With rows 1 and 3
            // matching, clicks find row 1 (_LastIndex 2), then row 3 (_LastIndex 4), then nothing.
            // Changing the text or the column leaves _LastIndex as it is.
            for (int i = _LastIndex; i < grid.RowCount; i++)
            {
                grid.Row = i;
                if (SafeFarsiStr(Convert.ToString(grid.GetValue(column))).IndexOf(searchText) >= 0)
                {
                    _LastIndex = i + 1;
                    label_FoundValue.Text = Convert.ToString(grid.GetValue("ProductName"));
                    return;
                }
            }
            // On a miss the caller's row goes back to where it was before this search, and
            // _LastIndex returns to 0, so the next click starts again from the top.
            grid.Row = current;
            _LastIndex = 0;
            label_FoundValue.Text = "";
            MessageBox.Show("موردی یافت نشد");
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
