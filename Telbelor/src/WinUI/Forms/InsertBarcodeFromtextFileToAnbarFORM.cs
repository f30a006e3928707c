/*
 * Loads a comma-separated text file of barcodes into a grid of product rows for one anbar and
 * hands the chosen rows back through the public myList. The constructor binds the anbar combo and
 * an empty list so the grid's columns exist before any file is read. button_SelectTextFile_Click
 * parses each line into barcode, Few and Shenaseh, then resolves the barcode through ProductDA,
 * then ProductCodeDA and Product_AnbarDA, adding a placeholder row with zero ids when nothing
 * matches. FilterKon narrows the displayed rows by Shenaseh without changing myList. On OK,
 * uiButton1_Click rebuilds myList from whatever rows the grid is showing at that moment.
 */
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace Telbelor.WinUI.Forms
{
    public partial class InsertBarcodeFromtextFileToAnbarFORM : BaseForm1
    {
        #region Fields
        AnbarDA m_AnbarDA;
        ProductDA m_ProductDA;
        ProductCodeDA m_ProductCodeDA;
        Product_AnbarDA m_Product_AnbarDA;
        /// <summary>
        /// Holds the most recent Product_AnbarDA lookup; it is only read inside the same loop
        /// iteration that sets it.
        /// </summary>
        Product_AnbarDATA ProductAnbar_Data;
        string _FileName = "";
        /// <summary>
        /// Public list of rows. During import it holds every parsed row that passed the Shenaseh
        /// choice; after OK it holds exactly the rows the grid was showing.
        /// </summary>
        public IList<ProductFromTextfileBarcodeDTO> myList;
        /// <summary>
        /// Anbar used for every lookup and row. It stays 0 when the combo has no selection, and the
        /// file button refuses to import in that case.
        /// </summary>
        int _AnbarId;
        CommonDA m_CommonDA;
        #endregion Fields

        #region Constructors

        /// <summary>
        /// IsFromInvoice only decides whether label_AddRepeat is shown; the rest of the setup is
        /// the same for both callers.
        /// </summary>
        public InsertBarcodeFromtextFileToAnbarFORM(bool IsFromInvoice)
        {
            InitializeComponent();

            m_AnbarDA = new AnbarDA();

            m_ProductDA = new ProductDA();

            m_ProductCodeDA = new ProductCodeDA();

            m_Product_AnbarDA = new Product_AnbarDA();


            m_CommonDA = new CommonDA();


         

            myList = new List<ProductFromTextfileBarcodeDTO>();

            System.Data.DataSet db = new System.Data.DataSet();
            // FindAllAnbar must return a DataSet with a table named "Anbar" that has AnbarName and
            // AnbarId columns, or the combo binding below has nothing to show.
            db = m_AnbarDA.FindAllAnbar();

            comboBox_Anbar.DataSource = db.Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";

            // Takes the combo's initial selection as the anbar. The designer hides the combo, so
            // the user cannot commit another choice and this value is the one the import uses.
            if (comboBox_Anbar.SelectedValue != null) { _AnbarId = Convert.ToInt32(comboBox_Anbar.SelectedValue); }

            // Binding the empty typed list still makes the grid generate one column per DTO
            // property, which lets the column lookups below work before any file is loaded.
            dataGridView1.DataSource = myList;
            dataGridView1.Columns["ProductId"].Visible = false;
            dataGridView1.Columns["AnbarId"].Visible = false;
            dataGridView1.Columns["AnbarName"].Visible = false;
            dataGridView1.Columns["AnbarName"].HeaderText = "نام انبار";
            dataGridView1.Columns["ProductCode"].HeaderText = "كد كالا";
            dataGridView1.Columns["ProductName"].HeaderText = "نام كالا";
            dataGridView1.Columns["Few"].HeaderText = "تعداد";
            dataGridView1.Columns["Shenaseh"].HeaderText = "شناسه";

            db = null;

            if (IsFromInvoice == true)
            {
                this.label_AddRepeat.Visible = false;
            }
            else
            {
                this.label_AddRepeat.Visible = true;
            }
            // Filtering is only enabled after a file has produced at least one row.
            button_Filter.Enabled = false;
        }
        #endregion Constructors



        #region Overridden Methods

        private void InsertBarcodeFromtextFileToAnbarFORM_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            // The inherited toolStrip1 is hidden, and the form shrinks by the strip's height so no
            // empty band is left where it was.
            this.Height -= this.toolStrip1.Height  ; 
        }



        #endregion Overridden Methods
        #region Event Methods

        /// <summary>
        /// Runs before the dialog closes with OK and copies the grid's rows into a fresh myList.
        /// When a Shenaseh filter is applied, the rows hidden by it are dropped from the result.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            myList = new List<ProductFromTextfileBarcodeDTO>();

            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                ProductFromTextfileBarcodeDTO m_productFromTextfileBarcodeDTO = new ProductFromTextfileBarcodeDTO();

                m_productFromTextfileBarcodeDTO.AnbarId = Convert.ToInt32(dataGridView1.Rows[i].Cells["AnbarId"].Value);
                m_productFromTextfileBarcodeDTO.ProductId = Convert.ToInt32(dataGridView1.Rows[i].Cells["ProductId"].Value);
                m_productFromTextfileBarcodeDTO.AnbarName = Convert.ToString(dataGridView1.Rows[i].Cells["AnbarName"].Value);
                m_productFromTextfileBarcodeDTO.ProductCode = Convert.ToString(dataGridView1.Rows[i].Cells["ProductCode"].Value);
                m_productFromTextfileBarcodeDTO.ProductName = Convert.ToString(dataGridView1.Rows[i].Cells["ProductName"].Value);
                // The same '/'-to-'.' replacement is applied here as when the file was parsed,
                // before the text is converted back to decimal.
                m_productFromTextfileBarcodeDTO.Few = Convert.ToDecimal(dataGridView1.Rows[i].Cells["Few"].Value.ToString().Replace('/', '.'));
                m_productFromTextfileBarcodeDTO.Shenaseh = Convert.ToInt32(dataGridView1.Rows[i].Cells["Shenaseh"].Value);

                myList.Add(m_productFromTextfileBarcodeDTO);

            }
        }
        private void button_SelectTextFile_Click(object sender, EventArgs e)
        {
            // The list is replaced before the checks, so an earlier import is never mixed into a
            // new one.
            myList = new List<ProductFromTextfileBarcodeDTO>();

            if (_AnbarId == 0)
            {
                MessageBox.Show("کاربر گرامی \n\nابتدا انبار مورد نظر را انتخاب فرمایید");
                return;
            }

            openFileDialog1.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            openFileDialog1.Filter = "TEXT Files(*.txt)|*.txt";
            openFileDialog1.FileName = "";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The anbar is locked once a file is chosen, so rows from one import cannot refer
                // to different anbars.
                comboBox_Anbar.Enabled = false;

                _FileName = openFileDialog1.FileName;
                textBox_FileName.Text = _FileName;
                if (_FileName != "")
                {
                    // Counts every line read, including blank lines, so the number shown in the
                    // error box matches the line's position in the file.
                    int index = 0;
                    try
                    {
                        StreamReader sr = File.OpenText(_FileName);
                        while (sr.Peek() != -1)
                        {
                            index++;
                            String line = sr.ReadLine();
                            // Blank or whitespace-only lines are skipped. A line with no comma, or
                            // one that starts with a comma (istr is 0), is also skipped by the
                            // check below.
                            if (line.Trim().Length == 0) continue;

                            // Expected format is barcode,Few[,Shenaseh[,anything]]. For example,
                            // "123,5,2" gives BarCode "123", Tedad "5" and Shenaseh 2, while
                            // "123,4/5" gives Tedad "4/5" and Shenaseh 0.
                            int istr = line.IndexOf(',');
                            if (istr > 0)
                            {
                                string BarCode = line.Substring(0, istr);
                                string TedadShenaseh = line.Substring(BarCode.Length + 1);

                                int BEfterpart_istr = TedadShenaseh.IndexOf(',');
                                string Tedad = "0";
                                int Shenaseh = 0;

                                // With no second comma, the whole remainder is the quantity.
                                // "123," leaves an empty remainder, so Tedad stays "0".
                                if (BEfterpart_istr < 0)
                                {
                                    if (TedadShenaseh.Length > 0)
                                    {
                                        Tedad = TedadShenaseh.Substring(0);
                                    }
                                    else
                                    {
                                        Tedad = "0";
                                    }
                                    Shenaseh = 0;
                                }
                                else
                                {
                                    Tedad = TedadShenaseh.Substring(0, BEfterpart_istr);

                                    // Everything after the second comma. Only the text up to a
                                    // third comma is used, so "123,5,2,x" still yields Shenaseh 2.
                                    // Non-numeric text throws, and the catch below reports it.
                                    string afterpart = TedadShenaseh.Substring(Tedad.ToString().Length + 1);
                                    int TEndofLine = afterpart.IndexOf(',');
                                    if (TEndofLine < 0)
                                    {
                                        if (afterpart.Length > 0)
                                        {
                                            Shenaseh = Convert.ToInt32(afterpart.Substring(0));
                                        }
                                        else
                                        {
                                            Shenaseh = 0;
                                        }
                                    }
                                    else
                                    {
                                        Shenaseh = Convert.ToInt32(afterpart.Substring(0, TEndofLine));
                                    }
                                }
                                // The barcode is first tried as a main product code. If that
                                // fails, it is tried as an alternate code, which must also be
                                // stocked in the selected anbar to count as found.
                                ProductData productData = m_ProductDA.GetByCode(BarCode);
                                if (productData == null)
                                {
                                    ProductCodeDATA productCodeData = m_ProductCodeDA.GetByCode(BarCode);
                                    if (productCodeData.ProductId > 0)
                                    {
                                        ProductAnbar_Data = m_Product_AnbarDA.GetByAnbarIdProductId(_AnbarId, productCodeData.ProductId);
                                        if (ProductAnbar_Data != null)
                                        {
                                            // Sets the product's code on the returned object to
                                            // the scanned alternate barcode, so productData
                                            // reports the barcode that was read rather than the
                                            // product's main code.
                                            ProductAnbar_Data.TheProduct.ProductCode = BarCode;
                                            productData = ProductAnbar_Data.TheProduct;


                                            ProductFromTextfileBarcodeDTO m_productFromTextfileBarcodeDTO = new ProductFromTextfileBarcodeDTO();
                                            m_productFromTextfileBarcodeDTO.AnbarId = _AnbarId;

                                            m_productFromTextfileBarcodeDTO.ProductId = productData.ProductId;
                                            m_productFromTextfileBarcodeDTO.AnbarName = m_AnbarDA.GetById(_AnbarId).AnbarName;
                                            m_productFromTextfileBarcodeDTO.ProductCode = BarCode;
                                            m_productFromTextfileBarcodeDTO.ProductName = productData.ProductName;
                                            m_productFromTextfileBarcodeDTO.Few = Convert.ToDecimal(Tedad.Replace('/', '.'));
                                            m_productFromTextfileBarcodeDTO.Shenaseh = Shenaseh;
                                            // The Shenaseh choice is applied while reading. If a
                                            // specific Shenaseh is selected, rows with other
                                            // values never enter myList, and switching back to all
                                            // in FilterKon cannot bring them back.
                                            if (radioButton_AllShenaseh.Checked == true)
                                            {
                                                myList.Add(m_productFromTextfileBarcodeDTO);
                                            }
                                            else
                                            {
                                                if (Convert.ToInt32(this.numericEditBox_Shenaseh.Value) == Shenaseh)
                                                {
                                                    myList.Add(m_productFromTextfileBarcodeDTO);
                                                }

                                            }

                                          


                                        }
                                        else
                                        {
                                            // The alternate code exists but the product is not
                                            // stocked in this anbar. The row is still listed, with
                                            // zero ids and empty names, so the user sees it.
                                            ProductFromTextfileBarcodeDTO m_productFromTextfileBarcodeDTO = new ProductFromTextfileBarcodeDTO();
                                            m_productFromTextfileBarcodeDTO.AnbarId = 0;
                                            m_productFromTextfileBarcodeDTO.ProductId = 0;
                                            m_productFromTextfileBarcodeDTO.AnbarName = "";
                                            m_productFromTextfileBarcodeDTO.ProductCode = BarCode;
                                            m_productFromTextfileBarcodeDTO.ProductName = "";
                                            m_productFromTextfileBarcodeDTO.Few = Convert.ToDecimal(Tedad.Replace('/', '.'));
                                            m_productFromTextfileBarcodeDTO.Shenaseh = Shenaseh;


                                            if (radioButton_AllShenaseh.Checked == true)
                                            {
                                                myList.Add(m_productFromTextfileBarcodeDTO);
                                            }
                                            else
                                            {
                                                if (Convert.ToInt32(this.numericEditBox_Shenaseh.Value) == Shenaseh)
                                                {
                                                    myList.Add(m_productFromTextfileBarcodeDTO);
                                                }

                                            }
                                            // One message box is shown per unmatched line, so a
                                            // file with many unknown barcodes produces that many
                                            // boxes.
                                            MessageBox.Show("کاربر گرامی : \n\nبارکد " + BarCode + " در " + comboBox_Anbar.Text + " یافت نشد ");

                                        }
                                    }
                                    else
                                    {
                                        // The barcode matched neither table, and it is handled
                                        // like the not-in-anbar case: a placeholder row plus a
                                        // message.
                                        ProductFromTextfileBarcodeDTO m_productFromTextfileBarcodeDTO = new ProductFromTextfileBarcodeDTO();
                                        m_productFromTextfileBarcodeDTO.AnbarId = 0;
                                        m_productFromTextfileBarcodeDTO.ProductId = 0;
                                        m_productFromTextfileBarcodeDTO.AnbarName = "";
                                        m_productFromTextfileBarcodeDTO.ProductCode = BarCode;
                                        m_productFromTextfileBarcodeDTO.ProductName = "";
                                        m_productFromTextfileBarcodeDTO.Few = Convert.ToDecimal(Tedad.Replace('/', '.'));
                                        m_productFromTextfileBarcodeDTO.Shenaseh = Shenaseh;

                                        if (radioButton_AllShenaseh.Checked == true)
                                        {
                                            myList.Add(m_productFromTextfileBarcodeDTO);
                                        }
                                        else
                                        {
                                            if (Convert.ToInt32(this.numericEditBox_Shenaseh.Value) == Shenaseh)
                                            {
                                                myList.Add(m_productFromTextfileBarcodeDTO);
                                            }
                                        }

                                        
                                        MessageBox.Show("کاربر گرامی : \n\nبارکد " + BarCode + " در " + comboBox_Anbar.Text + " یافت نشد ");

                                    }

                                }
                                else
                                {
                                    // The barcode is a main product code. Its name comes straight
                                    // from productData, without checking that the product is
                                    // stocked in the anbar.
                                    ProductFromTextfileBarcodeDTO m_productFromTextfileBarcodeDTO = new ProductFromTextfileBarcodeDTO();
                                    m_productFromTextfileBarcodeDTO.AnbarId = _AnbarId;

                                    m_productFromTextfileBarcodeDTO.ProductId = productData.ProductId;
                                    m_productFromTextfileBarcodeDTO.AnbarName = m_AnbarDA.GetById(_AnbarId).AnbarName;
                                    m_productFromTextfileBarcodeDTO.ProductCode = BarCode;
                                    m_productFromTextfileBarcodeDTO.ProductName = productData.ProductName;
                                    m_productFromTextfileBarcodeDTO.Few = Convert.ToDecimal(Tedad.Replace('/', '.'));
                                    m_productFromTextfileBarcodeDTO.Shenaseh = Shenaseh;

                                    if (radioButton_AllShenaseh.Checked == true)
                                    {
                                        myList.Add(m_productFromTextfileBarcodeDTO);
                                    }
                                    else
                                    {
                                        if (Convert.ToInt32(this.numericEditBox_Shenaseh.Value) == Shenaseh)
                                        {
                                            myList.Add(m_productFromTextfileBarcodeDTO);
                                        }
                                    }
                                }


                            }
                        }
                        sr.Close();




                        // The grid is rebound only after the whole file is read. If a line throws,
                        // the catch skips this step and the grid keeps its previous contents.
                        dataGridView1.DataSource = myList;
                        dataGridView1.Columns["ProductId"].Visible = false;
                        dataGridView1.Columns["AnbarId"].Visible = false;
                        dataGridView1.Columns["AnbarName"].Visible = false;
                        dataGridView1.Columns["AnbarName"].HeaderText = "نام انبار";
                        dataGridView1.Columns["ProductCode"].HeaderText = "كد كالا";
                        dataGridView1.Columns["ProductName"].HeaderText = "نام كالا";
                        dataGridView1.Columns["Few"].HeaderText = "تعداد";
                        dataGridView1.Columns["Shenaseh"].HeaderText = "شناسه";

                        // Rows.Count reflects the freshly bound list, so an import that produced
                        // no rows leaves the filter button disabled.
                        if (dataGridView1.Rows.Count > 0)
                        {
                            button_Filter.Enabled = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Shows the counter of the line that failed together with the exception
                        // text. Rows parsed before that line stay in myList.
                        MessageBox.Show(index.ToString() + "\n" + ex.Message);
                    }

                }
            }
            else
            {
                _FileName = "";
            }
        }
        private void comboBox_Anbar_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Only fires on a user-committed change; programmatic selection does not update
            // _AnbarId.
            if (comboBox_Anbar.SelectedValue != null) { _AnbarId = Convert.ToInt32(comboBox_Anbar.SelectedValue); }
        }
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(this.dataGridView1.RowHeadersDefaultCellStyle.ForeColor))
            {
                // Prints the 1-based row number, so row index 0 shows "1". The x offset of grid
                // width minus 60 matches the 60-pixel row-header width set in the designer,
                // placing the number in the rightmost 60 pixels of the row.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView1.DefaultCellStyle.Font, b, e.RowBounds.Location.X + this.dataGridView1.Width - 60, e.RowBounds.Location.Y);
            }
        }
        private void radioButton_AllShenaseh_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void button_Filter_Click(object sender, EventArgs e)
        {
            FilterKon();
        }
        /// <summary>
        /// Rebinds the grid rather than changing myList. Any selected Shenaseh produces a new list
        /// of matches, and choosing all rebinds myList itself, so filters can be changed repeatedly
        /// without losing rows already loaded.
        /// </summary>
        private void FilterKon()
        {
            if (radioButton_AllShenaseh.Checked == true)
            {
                dataGridView1.DataSource = myList;
            }
            else
            {
                IList<ProductFromTextfileBarcodeDTO> FilteredList = new List<ProductFromTextfileBarcodeDTO>();

                for (int i = 0; i < myList.Count; i++)
                {
                    // The box has zero decimal digits and is compared as an integer. For example,
                    // with the box at 3, only rows whose Shenaseh is 3 are kept.
                    if (Convert.ToInt32(myList[i].Shenaseh) == Convert.ToInt32(numericEditBox_Shenaseh.Value))
                    {
                        FilteredList.Add(myList[i]);
                    }
                }

                dataGridView1.DataSource = FilteredList;
            }
        }
        private void numericEditBox_Shenaseh_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the Shenaseh box applies the filter without having to click the
            // button.
            if (e.KeyCode == Keys.Return)
            {
                FilterKon();

            }
        }
        private void radioButton_ShenasehKhas_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ShenasehKhas.Checked == true)
            {
                // Moves focus into the number box so a value can be typed right after choosing the
                // specific-Shenaseh option.
                this.numericEditBox_Shenaseh.Select();
            }
        }
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 5)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }


        #endregion Event Methods
    }
}
