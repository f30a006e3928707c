/*
 * Edits the Eshantion setup for one product in one Anbar. That setup is a quantity typed in
 * textBox_Few plus a grid of item lines, each with its own Anbar, product and quantity. The
 * constructor fills the read-only header fields and loads the stored item lines into the grid. The
 * New and Delete buttons change only the grid. The confirm button checks the input, copies the
 * grid into the ProductEshantionDATA and inserts or updates it, depending on whether a record was
 * passed in. _Error connects confirm to FormClosing so that a failed check keeps the dialog open.
 * The window's position and size are loaded and saved per user through SetupNetDA under four fixed
 * keys.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    public partial class ProductEshantionForm : BaseForm1
    {
        ProductDA m_ProductDA;
        IList<ProductEshantionItemsDTO> myProductEshantionItemsList;
        readonly Telbelor.DA.ProductEshantionItemsDA m_ProductEshantionItemsDA;
        readonly Telbelor.DA.ProductEshantionDA m_ProductEshantionDA;
        /// <summary>
        /// Supplies the Anbar and product ids, the names shown in the header, and the ids used in
        /// the grid query and in the saved record.
        /// </summary>
        readonly Telbelor.Model.Data.Product_AnbarDATA myProduct;
        /// <summary>
        /// Either the record passed in, or a new empty one when none was given; confirm fills it,
        /// and the delete button uses its ProductEshantionId.
        /// </summary>
        readonly Telbelor.Model.Data.ProductEshantionDATA my_ProductEshantionData;
        readonly Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Set to true when a check in uiButton1_Click fails. FormClosing then cancels the close
        /// that the confirm button's DialogResult.OK would otherwise start. The cancel and delete
        /// handlers clear it so that the form can close.
        /// </summary>
        bool _Error;
        /// <summary>
        /// Chooses Insert or Update in uiButton1_Click and is fixed for the life of the form.
        /// </summary>
        bool _NewMode;
        public ProductEshantionForm(Telbelor.Model.Data.Product_AnbarDATA _MyProduct, Telbelor.Model.Data.ProductEshantionDATA _my_ProductEshantionData)
        {
            InitializeComponent();
            m_ProductDA = new ProductDA();
            m_ProductEshantionItemsDA = new Telbelor.DA.ProductEshantionItemsDA();
            m_ProductEshantionDA = new Telbelor.DA.ProductEshantionDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            myProduct = _MyProduct;
            // A null record means a new setup. The quantity box starts empty, and the delete
            // button is hidden because there is no stored record to delete.
            if (_my_ProductEshantionData == null)
            {
                my_ProductEshantionData = new Telbelor.Model.Data.ProductEshantionDATA();
                _NewMode = true;
                textBox_Few.Text = "";
                button_DeleteEshantion.Visible = false;
            }
            else
            {
                my_ProductEshantionData = _my_ProductEshantionData;
                textBox_Few.Text = my_ProductEshantionData.Few.ToString() ;
                _NewMode = false;
            }
            textBox_AnbarName.Text = myProduct.TheAnbar.AnbarName;
            textBox_ProductName.Text = myProduct.TheProduct.ProductName;
            textBox_ProductCode.Text = myProduct.TheProduct.ProductCode;
            label_UOMName.Text = myProduct.TheProduct.theUOM.UOMName;

            // AnbarId and ProductId are hidden key columns. button_New_Click and uiButton1_Click
            // read them back, so every row needs both filled.
            dataGridView_ProductEshantionItems.Columns.Add("AnbarId", "AnbarId");
            dataGridView_ProductEshantionItems.Columns.Add("ProductId", "ProductId");
            dataGridView_ProductEshantionItems.Columns.Add("AnbarName", "نام انبار");
            dataGridView_ProductEshantionItems.Columns.Add("ProductCode", "کد کالا");
            dataGridView_ProductEshantionItems.Columns.Add("ProductName", "نام کالا");
            dataGridView_ProductEshantionItems.Columns.Add("Few", "تعداد اشانتیون");
            dataGridView_ProductEshantionItems.Columns.Add("UOMName", "واحد سنجش");

            dataGridView_ProductEshantionItems.Columns["AnbarId"].Visible = false;
            dataGridView_ProductEshantionItems.Columns["ProductId"].Visible = false;
            // "N0" shows whole numbers with group separators, for example 1500 as "1,500",
            // according to the current culture.
            dataGridView_ProductEshantionItems.Columns["Few"].DefaultCellStyle.Format = "N0";

            dataGridView_ProductEshantionItems.Columns["AnbarName"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView_ProductEshantionItems.Columns["ProductCode"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView_ProductEshantionItems.Columns["ProductName"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView_ProductEshantionItems.Columns["Few"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView_ProductEshantionItems.Columns["UOMName"].SortMode = DataGridViewColumnSortMode.NotSortable;

            // Loads the item lines stored for this product's Anbar and product ids by putting both
            // ids into the WHERE text.
            myProductEshantionItemsList = m_ProductEshantionItemsDA.FindDTO(" WHERE (dbo.ProductEshantion.AnbarId = " + myProduct.AnbarId + ")  AND (dbo.ProductEshantion.ProductId = " + myProduct.ProductId + ") ");
    
            // Setting CurrentCell on row i makes that row the CurrentRow, so the writes that
            // follow go to row i. When the loop ends, the last row is selected.
            for (int i = 0; i < myProductEshantionItemsList.Count; i++)
            {
                dataGridView_ProductEshantionItems.Rows.Add();
                dataGridView_ProductEshantionItems.CurrentCell = dataGridView_ProductEshantionItems.Rows[i].Cells["ProductCode"];
                dataGridView_ProductEshantionItems.CurrentRow.Cells["AnbarId"].Value = myProductEshantionItemsList[i].AnbarId;
                dataGridView_ProductEshantionItems.CurrentRow.Cells["ProductId"].Value = myProductEshantionItemsList[i].ProductId;
                dataGridView_ProductEshantionItems.CurrentRow.Cells["AnbarName"].Value = myProductEshantionItemsList[i].AnbarName;
                dataGridView_ProductEshantionItems.CurrentRow.Cells["ProductCode"].Value = myProductEshantionItemsList[i].ProductCode;
                dataGridView_ProductEshantionItems.CurrentRow.Cells["ProductName"].Value = myProductEshantionItemsList[i].ProductName;
                dataGridView_ProductEshantionItems.CurrentRow.Cells["Few"].Value = myProductEshantionItemsList[i].Few;
                dataGridView_ProductEshantionItems.CurrentRow.Cells["UOMName"].Value = myProductEshantionItemsList[i].UOMName;

            }
            textBox_Few.Select();
        }

        private void ProductEshantionForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Removes the hidden toolStrip's height so the form has no empty band. A saved size
            // below replaces this height.
            Height = Height - toolStrip1.Height;
            int left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductEshantionFormLeft");
            int top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductEshantionFormTop");
            int height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductEshantionFormHeight");
            int width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductEshantionFormWidth");
            // Saved bounds are used only when both the stored height and width are positive;
            // otherwise the form keeps the designer's size and position.
            if (height > 0 && width > 0)
            {
                Left = left; Top = top; Height = height; Width = width;
            }
        }

        private void textBox_Few_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only the digits 0–9 and backspace (char 8). Together with MaxLength 4,
            // typed input can reach at most 9999.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != (char)8))
                e.Handled = true;
        }

        private void button_New_Click(object sender, EventArgs e)
        {
            // Rebuilds the list from the grid, not from the list that was loaded, because
            // button_Delete_Click removes rows only from the grid. The grid is the current state.
            myProductEshantionItemsList = new List<ProductEshantionItemsDTO>();
            for (int j = 0; j < dataGridView_ProductEshantionItems.RowCount; j++)
            {
                ProductEshantionItemsDTO pe = new ProductEshantionItemsDTO();
                pe.AnbarId = Convert.ToInt32(dataGridView_ProductEshantionItems.Rows[j].Cells["AnbarId"].Value);
                pe.ProductId = Convert.ToInt32(dataGridView_ProductEshantionItems.Rows[j].Cells["ProductId"].Value);
                pe.AnbarName = Convert.ToString(dataGridView_ProductEshantionItems.Rows[j].Cells["AnbarName"].Value);
                pe.ProductCode = Convert.ToString(dataGridView_ProductEshantionItems.Rows[j].Cells["ProductCode"].Value);
                pe.ProductName = Convert.ToString(dataGridView_ProductEshantionItems.Rows[j].Cells["ProductName"].Value);
                pe.Few = Convert.ToInt32(dataGridView_ProductEshantionItems.Rows[j].Cells["Few"].Value);
                pe.UOMName = Convert.ToString(dataGridView_ProductEshantionItems.Rows[j].Cells["UOMName"].Value);

                myProductEshantionItemsList.Add(pe);
            }
          
            // The picker dialog receives this product's AnbarId and returns its choice through
            // my_ProductEshantionItems.
            ProductEshantionItemsForm rf = new ProductEshantionItemsForm(myProduct.AnbarId);

            if (rf.ShowDialog() == DialogResult.OK)
            {
                Telbelor.Model.Data.ProductEshantionItemsDATA pd = rf.my_ProductEshantionItems;
                Telbelor.Model.DTO.ProductEshantionItemsDTO pe = new ProductEshantionItemsDTO();
                pe.AnbarId = pd.AnbarId;
                pe.ProductId = pd.ProductId;
                pe.AnbarName = pd.TheAnbar.AnbarName;
                pe.ProductCode = pd.TheProduct.ProductCode;
                pe.ProductName = pd.TheProduct.ProductName;
                pe.Few = pd.Few;
                pe.UOMName = pd.TheProduct.theUOM.UOMName;

                // The new line goes at the end. Adding the same product twice gives two rows,
                // because nothing here merges them.
                myProductEshantionItemsList.Add(pe);

                // Clears the grid and refills it from the list. For example, two existing rows
                // plus one picked line become three rows, with the last one selected.
                dataGridView_ProductEshantionItems.Rows.Clear();
                for (int i = 0; i < myProductEshantionItemsList.Count; i++)
                {
                    dataGridView_ProductEshantionItems.Rows.Add();
                    dataGridView_ProductEshantionItems.CurrentCell = dataGridView_ProductEshantionItems.Rows[i].Cells["ProductCode"];
                    dataGridView_ProductEshantionItems.CurrentRow.Cells["AnbarId"].Value = myProductEshantionItemsList[i].AnbarId;
                    dataGridView_ProductEshantionItems.CurrentRow.Cells["ProductId"].Value = myProductEshantionItemsList[i].ProductId;
                    dataGridView_ProductEshantionItems.CurrentRow.Cells["AnbarName"].Value = myProductEshantionItemsList[i].AnbarName;
                    dataGridView_ProductEshantionItems.CurrentRow.Cells["ProductCode"].Value = myProductEshantionItemsList[i].ProductCode;
                    dataGridView_ProductEshantionItems.CurrentRow.Cells["ProductName"].Value = myProductEshantionItemsList[i].ProductName;
                    dataGridView_ProductEshantionItems.CurrentRow.Cells["Few"].Value = myProductEshantionItemsList[i].Few;
                    dataGridView_ProductEshantionItems.CurrentRow.Cells["UOMName"].Value = myProductEshantionItemsList[i].UOMName;

                }
            }
        }

        private void button_Delete_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is current, as in an empty grid. A confirmed delete is
            // saved only when the confirm button succeeds.
            if (dataGridView_ProductEshantionItems.CurrentRow != null)
            {
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    dataGridView_ProductEshantionItems.Rows.RemoveAt(dataGridView_ProductEshantionItems.CurrentRow.Index);
                }
            }

        }

        /// <summary>
        /// Draws each row's 1-based number at the row's top edge, 60 pixels left of the grid's
        /// right edge, in the row header's text colour.
        /// </summary>
        private void dataGridView_ProductEshantionItems_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(dataGridView_ProductEshantionItems.RowHeadersDefaultCellStyle.ForeColor))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView_ProductEshantionItems.DefaultCellStyle.Font, b, e.RowBounds.Location.X + dataGridView_ProductEshantionItems.Width - 60, e.RowBounds.Location.Y);
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            _Error = false;
            // Rejects an empty quantity or a plain "0" and shows the error next to the box.
            // textBox_Few_TextChanged clears that error once the text is valid.
            if (textBox_Few.Text.Trim() == "" || textBox_Few.Text.Trim() == "0")
            {
                errorProvider1.SetError(textBox_Few, "لطفا تعداد اشانتیون را وارد نمایید");
                _Error = true;
                return;
            }
            // A setup with no item lines is not allowed to be saved.
            if (dataGridView_ProductEshantionItems.RowCount == 0)
            {
                MessageBox.Show("اقلامی برای اشانتیون کالا ثبت نشده است");
                _Error = true;
                return;
            }
            // Header fields come from the product that was passed in, not from the grid. The user
            // id marks who saved the record.
            my_ProductEshantionData.AnbarId = myProduct.AnbarId;
            my_ProductEshantionData.ProductId = myProduct.ProductId;
            my_ProductEshantionData.Few = Convert.ToInt32(textBox_Few.Text);
            my_ProductEshantionData.UserId = HomePage.CurrentUser_Data.UserId;
            my_ProductEshantionData.TheProductEshantionItems.Clear();

            // Each grid row becomes a data item that carries only AnbarId, ProductId and Few; the
            // name columns are for display only.
            IList<Telbelor.Model.Data.ProductEshantionItemsDATA> _teps = new List<Telbelor.Model.Data.ProductEshantionItemsDATA>();
            for (int i = 0; i < dataGridView_ProductEshantionItems.RowCount; i++)
            {
                Telbelor.Model.Data.ProductEshantionItemsDATA tep = new ProductEshantionItemsDATA();
                tep.AnbarId = Convert.ToInt32(dataGridView_ProductEshantionItems.Rows[i].Cells["AnbarId"].Value);
                tep.ProductId = Convert.ToInt32(dataGridView_ProductEshantionItems.Rows[i].Cells["ProductId"].Value);
                tep.Few = Convert.ToInt32(dataGridView_ProductEshantionItems.Rows[i].Cells["Few"].Value);
                _teps.Add(tep);
            }
            my_ProductEshantionData.TheProductEshantionItems = _teps;
            if (_NewMode)
            {
                  m_ProductEshantionDA.Insert(my_ProductEshantionData);
            }
            else
            {
                // A non-zero RowAffected from Update is treated as a change made by another user
                // and is only reported. _Error stays false, so the dialog still closes.
                int RowAffected = 0;
                m_ProductEshantionDA.Update(my_ProductEshantionData, out RowAffected);
                if (RowAffected != 0)
                {
                    MessageBox.Show("اشانتیون های مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح اشانتیون ها ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }

            }
        }

        private void ProductEshantionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Keeps the dialog open after a failed check on confirm.
            e.Cancel = _Error;
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Resets the flag so that cancel, or ESC through CancelButton, can close the dialog
            // after a failed confirm.
            _Error = false;
        }

        private void textBox_Few_TextChanged(object sender, EventArgs e)
        {
            // Removes the error mark only when the text passes the same empty-or-"0" rule that
            // confirm uses.
            if (textBox_Few.Text.Trim() != "" && textBox_Few.Text.Trim() != "0")
                errorProvider1.SetError(textBox_Few, "");
        }

        void ProductEshantionForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the final position and size under the same four keys that
            // ProductEshantionForm_Load reads, so the next opening restores them.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductEshantionFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductEshantionFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductEshantionFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductEshantionFormWidth", this.Width);       
        }

        private void button_DeleteEshantion_Click(object sender, EventArgs e)
        {
            if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
            {
                // Deletes the stored record by its id. The button is shown only when a record was
                // passed in, and _Error is cleared first so that Close is not cancelled.
                m_ProductEshantionDA.Delete(my_ProductEshantionData.ProductEshantionId);
                _Error = false;
                Close();
            }
        }

 

    }
}
