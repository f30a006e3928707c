/*
 * Lets the user pick a comma-separated text file of invoice items and a warehouse, shows the
 * matched items in a read-only grid, and on confirmation rebuilds the public myList from the grid
 * rows. The constructor binds the warehouse combo and an empty list, so the grid's columns exist
 * before any file is read. button_SelectTextFile_Click splits each line into code, count, price,
 * name and a last integer field, and looks the code up as a product code, then as an alternate
 * product code, then as a unit-of-measure barcode. uiButton1_Click reads every grid row back,
 * stamps the selected warehouse on it, and keeps it only if the product is linked to that
 * warehouse. _AnbarId is the shared state: it is set in the constructor and on each committed
 * combo change, and both handlers read it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using Telbelor.DA;
namespace Telbelor.WinUI.Forms
{
    public partial class InsertBarcodeFromtextFileToInvoiceFORM : BaseForm1
    {

        public InsertBarcodeFromtextFileToInvoiceFORM()
        {
            // InitializeComponent must run first, because the combo and grid set up below are
            // created there.
            InitializeComponent();
            m_ProductDA = new ProductDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_CommonDA = new CommonDA();
            m_AnbarDA = new AnbarDA();
            m_Pro_UOMDA = new Pro_UOMDA();
            myList = new List<ProductFromTextfileInvoiceDTO>();
            System.Data.DataSet _DataSet = new System.Data.DataSet();
            // The warehouse list comes from the "Anbar" table of the returned DataSet. The combo
            // shows AnbarName and yields AnbarId as its value.
            _DataSet = m_AnbarDA.FindAllAnbar();
            comboBox_Anbar.DataSource = _DataSet.Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";
            // Binding the DataSource selects the first row, so _AnbarId starts as the first
            // warehouse's id. If the table is empty, SelectedValue stays null and _AnbarId keeps
            // its default of 0.
            if (comboBox_Anbar.SelectedValue != null)
            {
                _AnbarId = Convert.ToInt32(comboBox_Anbar.SelectedValue);
            }
            _DataSet = null;
            // Binding an empty List<ProductFromTextfileInvoiceDTO> still makes the grid generate
            // one column per DTO property. That is why the columns can be looked up by name on the
            // next lines before any file is loaded.
            dataGridView1.DataSource = myList;
            dataGridView1.Columns["ProductId"].Visible = false;
            dataGridView1.Columns["AnbarId"].Visible = false;
            dataGridView1.Columns["ProductCode"].HeaderText = "كد كالا";
            dataGridView1.Columns["ProductName"].HeaderText = "نام كالا";
            dataGridView1.Columns["Few"].HeaderText = "تعداد";
            dataGridView1.Columns["FewBox"].HeaderText = "تعداد جعبه";
            dataGridView1.Columns["Price"].HeaderText = "قیمت";
            dataGridView1.Columns["UOMId"].Visible = false;
            dataGridView1.Columns["FewInUOM"].HeaderText = "تعداد در واحد";

            // The box-count column stays visible only when SplashForm._Kit contains one of these
            // four substrings. IndexOf is case-sensitive here, so "Dibal" would not match "dibal".
            if (SplashForm._Kit.IndexOf("dibal") < 0 && SplashForm._Kit.IndexOf("diji") < 0 && SplashForm._Kit.IndexOf("SadrLSG") < 0 && SplashForm._Kit.IndexOf("radin") < 0)
            {
                dataGridView1.Columns["FewBox"].Visible = false;
            }

        }
        ProductDA m_ProductDA;
        ProductCodeDA m_ProductCodeDA;
        Pro_UOMDA m_Pro_UOMDA;
        Product_AnbarDA m_Product_AnbarDA;
        CommonDA m_CommonDA;
        AnbarDA m_AnbarDA;
        /// <summary>
        /// The warehouse id stamped on rows. It changes only through the constructor and
        /// comboBox_Anbar_SelectionChangeCommitted, never when a file is read.
        /// </summary>
        int _AnbarId = 0;

        private string _FileName="";
        /// <summary>
        /// Holds the parsed rows after a file is read and, after the confirm button, the rows that
        /// passed the warehouse check. Each handler replaces it with a new list rather than
        /// clearing it.
        /// </summary>
        public IList<ProductFromTextfileInvoiceDTO> myList;
        /// <summary>
        /// Hides the inherited toolStrip1 and shrinks the form by its height, so the bottom group
        /// box keeps its place with no empty strip above the grid.
        /// </summary>
        private void InsertBarcodeFromtextFileToInvoiceFORM_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            this.Height -= this.toolStrip1.Height;
        }

        /// <summary>
        /// Reads the chosen file line by line and builds one DTO per usable line. The grid is
        /// rebound to the new list only once the whole file has been read.
        /// </summary>
        private void button_SelectTextFile_Click(object sender, EventArgs e)
        {
            myList = new List<ProductFromTextfileInvoiceDTO>();
            openFileDialog1.InitialDirectory = Application.StartupPath;
            // The third filter entry accepts both .txt and .csv. Either way the content is parsed
            // with the same comma rules.
            openFileDialog1.Filter = "TEXT Files(*.txt)|*.txt|CSV Files(*.csv)|*.csv|ALL Files(*.txt;*.csv)|*.txt;*.csv";
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                _FileName = openFileDialog1.FileName;
                textBox_FileName.Text = _FileName;
                if (_FileName != "")
                {
                    // LineNo counts every physical line, including the blank and skipped ones, so
                    // the number shown by the catch block matches the line's position in the file.
                    int LineNo = 0;
                    try
                    {
                        System.IO.StreamReader ts = System.IO.File.OpenText(_FileName);
                        int Pos = 0;
                        while (ts.Peek() != -1)
                        {
                            LineNo++;
                            string Line = ts.ReadLine();
                            // A line that is empty or only whitespace is skipped, but it still
                            // counts toward LineNo.
                            if (Line.Trim().Length == 0)  // خط خالی
                            {
                                continue;
                            }
                            Pos = Line.IndexOf(',');
                            // Each field must be followed by a comma at a position above 0. A line
                            // with fewer than four commas, or with an empty field before one of
                            // them, is skipped without a message.
                            if (Pos <= 0)
                            {
                                continue;
                            }
                            string ProductCode = Line.Substring(0, Pos); 
                            // Cutting off the field plus its comma leaves the rest of the line.
                            // For example, "1234,2/5,15000,Soap,3" becomes "2/5,15000,Soap,3"
                            // after the code "1234" is taken.
                            Line = Line.Substring(ProductCode.Length + 1);

                            Pos = Line.IndexOf(',');
                            if (Pos <= 0)
                            {
                                continue;
                            }
                            String Few = Line.Substring(0, Pos); //تعداد
                            Line = Line.Substring(Few.Length + 1);

                            Pos = Line.IndexOf(',');
                            if (Pos <= 0)
                            {
                                continue;
                            }
                            String Price = Line.Substring(0, Pos); // قیمت
                            Line = Line.Substring(Price.Length + 1);

                            Pos = Line.IndexOf(',');
                            if (Pos <= 0)
                            {
                                continue;
                            }
                            string ProductName = Line.Substring(0, Pos);//نام
                            Line = Line.Substring(ProductName.Length + 1);

                            // Everything after the fourth comma is the last field and is later
                            // converted with Convert.ToInt32 into FewBox. In the example above it
                            // is "3". Any further commas stay in this string.
                            String Tell2 = Line.Substring(0);

                            // The first lookup is the product's own code. Only when it returns
                            // null do the alternate code table and then the unit-of-measure table
                            // get tried.
                            ProductData _ProductData = m_ProductDA.GetByCode(ProductCode);
                            if (_ProductData == null)
                            {
                                Telbelor.Model.Data.ProductCodeDATA _ProductCodeDATA = m_ProductCodeDA.GetByCode(ProductCode);
                                if (_ProductCodeDATA.ProductId == 0)
                                {   // این کد بارکد بسته بندی می باشد
                                    // This branch runs when the alternate code table gives
                                    // ProductId 0. Here the code is looked up as a packaging
                                    // barcode in the unit-of-measure table.
                                    Telbelor.Model.Data.Pro_UOMDATA _Pro_UOMDATA = m_Pro_UOMDA.GetByCode(ProductCode);
                                    if (_Pro_UOMDATA.ProductId > 0)
                                    {
                                        _ProductData = m_ProductDA.GetById(_Pro_UOMDATA.ProductId);
                                        if (_ProductData != null)
                                        {
                                            Telbelor.Model.DTO.ProductFromTextfileInvoiceDTO _DTO = new Telbelor.Model.DTO.ProductFromTextfileInvoiceDTO();
                                            _DTO.AnbarId = _AnbarId;
                                            _DTO.ProductId = _ProductData.ProductId;
                                            _DTO.ProductCode = ProductCode;
                                            _DTO.ProductName = _ProductData.ProductName;
                                            _DTO.UOMId = _Pro_UOMDATA.UOMId;
                                            // A packaging barcode carries its own unit. UOMId and
                                            // FewInUOM come from the unit-of-measure record's
                                            // conversion factor instead of the product's base unit
                                            // with factor 1.
                                            _DTO.FewInUOM = _Pro_UOMDATA.ConvertionFactor;
                                            // Names are compared after SafeFarsiStr and Trim on
                                            // both sides. A difference asks the user, with No as
                                            // the default button. Answering No leaves the line out
                                            // of the list entirely.
                                            if (SafeFarsiStr(_DTO.ProductName).Trim() != SafeFarsiStr(ProductName).Trim())
                                            {
                                                if (MsgBox.ShowMessage(0, "کاربر گرامی : " + "\n\n" + "نام کالای مربوط به بارکد " + ProductCode + " در فایل متنی = " + ProductName.Trim()
                              + "\n" + "نام کالای مربوط به بارکد " + ProductCode + " در نرم افزار = " + _DTO.ProductName.Trim() + "\n" + "این دو نام با هم برابر نمی باشد "
                              + "\n\n" + "این بارکد برای این دو کالا تکراری ثبت شده است " + "\n\n" + "آیا ادامه می دهید؟", " ",
                                  "بله", "خیر", "",
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                                  MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign) == DialogResult.Yes)
                                                {
                                                    // Counts and prices in the file may use '/' as the
                                                    // decimal mark. It is replaced with '.' before
                                                    // conversion, so "2/5" becomes "2.5". A value that
                                                    // still fails to convert throws and ends the whole
                                                    // read in the catch block.
                                                    _DTO.Few = Convert.ToDecimal(Few.Replace('/', '.'));
                                                    _DTO.FewBox = Convert.ToInt32(Tell2);
                                                    _DTO.Price = Convert.ToDecimal(Price.Replace('/', '.'));
                                                    myList.Add(_DTO);
                                                }
                                            }
                                            else
                                            {
                                                _DTO.Few = Convert.ToDecimal(Few.Replace('/', '.'));
                                                _DTO.FewBox = Convert.ToInt32(Tell2);
                                                _DTO.Price = Convert.ToDecimal(Price.Replace('/', '.'));
                                                myList.Add(_DTO);
                                            }
                                        }
                                        else
                                        {
                                            // An unknown code is still added, with ProductId 0,
                                            // AnbarId 0, an empty name and FewInUOM 1. The user is
                                            // told, and the line stays visible in the grid.
                                            Telbelor.Model.DTO.ProductFromTextfileInvoiceDTO _DTO = new Telbelor.Model.DTO.ProductFromTextfileInvoiceDTO();
                                            _DTO.AnbarId = 0;
                                            _DTO.ProductId = 0;
                                            _DTO.ProductCode = ProductCode;
                                            _DTO.ProductName = "";
                                            _DTO.Few = Convert.ToDecimal(Few.Replace('/', '.'));
                                            _DTO.FewBox = Convert.ToInt32(Tell2);
                                            _DTO.Price = Convert.ToDecimal(Price.Replace('/', '.'));
                                            _DTO.UOMId = 0;
                                            _DTO.FewInUOM = 1;
                                            myList.Add(_DTO);
                                            MessageBox.Show("کاربر گرامی : " + "\n\n" + "بارکد " + ProductCode + "  یافت نشد ");
                                        }
                                    }
                                    else
                                    {
                                        Telbelor.Model.DTO.ProductFromTextfileInvoiceDTO _DTO = new Telbelor.Model.DTO.ProductFromTextfileInvoiceDTO();
                                        _DTO.AnbarId = 0;
                                        _DTO.ProductId = 0;
                                        _DTO.ProductCode = ProductCode;
                                        _DTO.ProductName = "";
                                        _DTO.Few = Convert.ToDecimal(Few.Replace('/', '.'));
                                        _DTO.FewBox = Convert.ToInt32(Tell2);
                                        _DTO.Price = Convert.ToDecimal(Price.Replace('/', '.'));
                                        _DTO.UOMId = 0;
                                        _DTO.FewInUOM = 1;
                                        myList.Add(_DTO);
                                        MessageBox.Show("کاربر گرامی : " + "\n\n" + "بارکد " + ProductCode + "  یافت نشد ");
                                    }
                                }
                                else
                                {
                                    // An alternate code maps to a product id. The product is then
                                    // loaded by id and uses its own base UOMId with FewInUOM 1.
                                    _ProductData = m_ProductDA.GetById(_ProductCodeDATA.ProductId);
                                    if (_ProductData != null)
                                    {
                                        Telbelor.Model.DTO.ProductFromTextfileInvoiceDTO _DTO = new Telbelor.Model.DTO.ProductFromTextfileInvoiceDTO();
                                        _DTO.AnbarId = _AnbarId;
                                        _DTO.ProductId = _ProductData.ProductId;
                                        _DTO.ProductCode = ProductCode;
                                        _DTO.ProductName = _ProductData.ProductName;
                                        _DTO.UOMId = _ProductData.UOMId;
                                        _DTO.FewInUOM = 1;
                                        if (SafeFarsiStr(_DTO.ProductName).Trim() != SafeFarsiStr(ProductName).Trim())
                                        {
                                            if (MsgBox.ShowMessage(0, "کاربر گرامی : " + "\n\n" + "نام کالای مربوط به بارکد " + ProductCode + " در فایل متنی = " + ProductName.Trim()
                          + "\n" + "نام کالای مربوط به بارکد " + ProductCode + " در نرم افزار = " + _DTO.ProductName.Trim() + "\n" + "این دو نام با هم برابر نمی باشد "
                          + "\n\n" + "این بارکد برای این دو کالا تکراری ثبت شده است " + "\n\n" + "آیا ادامه می دهید؟", " ",
                              "بله", "خیر", "",
                             MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                              MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign) == DialogResult.Yes)
                                            {
                                                _DTO.Few = Convert.ToDecimal(Few.Replace('/', '.'));
                                                _DTO.FewBox = Convert.ToInt32(Tell2);
                                                _DTO.Price = Convert.ToDecimal(Price.Replace('/', '.'));
                                                myList.Add(_DTO);
                                            }
                                        }
                                        else
                                        {
                                            _DTO.Few = Convert.ToDecimal(Few.Replace('/', '.'));
                                            _DTO.FewBox = Convert.ToInt32(Tell2);
                                            _DTO.Price = Convert.ToDecimal(Price.Replace('/', '.'));
                                            myList.Add(_DTO);
                                        }
                                    }
                                    else
                                    {
                                        Telbelor.Model.DTO.ProductFromTextfileInvoiceDTO _DTO = new Telbelor.Model.DTO.ProductFromTextfileInvoiceDTO();
                                        _DTO.AnbarId = 0;
                                        _DTO.ProductId = 0;
                                        _DTO.ProductCode = ProductCode;
                                        _DTO.ProductName = "";
                                        _DTO.Few = Convert.ToDecimal(Few.Replace('/', '.'));
                                        _DTO.FewBox = Convert.ToInt32(Tell2);
                                        _DTO.Price = Convert.ToDecimal(Price.Replace('/', '.'));
                                        _DTO.UOMId = 0;
                                        _DTO.FewInUOM = 1;
                                        myList.Add(_DTO);
                                        MessageBox.Show("کاربر گرامی : " + "\n\n" + "بارکد " + ProductCode + "  یافت نشد ");
                                    }
                                }
                            }
                            else
                            {
                                // The direct-code match builds the row the same way as the
                                // alternate-code match: the current warehouse, the product's base
                                // unit and factor 1.
                                Telbelor.Model.DTO.ProductFromTextfileInvoiceDTO _DTO = new Telbelor.Model.DTO.ProductFromTextfileInvoiceDTO();
                                _DTO.AnbarId = _AnbarId;
                                _DTO.ProductId = _ProductData.ProductId;
                                _DTO.ProductCode = ProductCode;
                                _DTO.ProductName = _ProductData.ProductName;
                                _DTO.UOMId = _ProductData.UOMId;
                                _DTO.FewInUOM = 1;
                                if (SafeFarsiStr(_DTO.ProductName).Trim() != SafeFarsiStr(ProductName).Trim())
                                {
                                    if (MsgBox.ShowMessage(0, "کاربر گرامی : " + "\n\n" + "نام کالای مربوط به بارکد " + ProductCode + " در فایل متنی = " + ProductName.Trim()
                                + "\n" + "نام کالای مربوط به بارکد " + ProductCode + " در نرم افزار = " + _DTO.ProductName.Trim() + "\n" + "این دو نام با هم برابر نمی باشد "
                                + "\n\n" + "این بارکد برای این دو کالا تکراری ثبت شده است " + "\n\n" + "آیا ادامه می دهید؟", " ",
                                    "بله", "خیر", "",
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                                    MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign) == DialogResult.Yes)
                                    {
                                        _DTO.Few = Convert.ToDecimal(Few.Replace('/', '.'));
                                        _DTO.FewBox = Convert.ToInt32(Tell2);
                                        _DTO.Price = Convert.ToDecimal(Price.Replace('/', '.'));
                                        myList.Add(_DTO);
                                    }
                                }
                                else
                                {
                                    _DTO.Few = Convert.ToDecimal(Few.Replace('/', '.'));
                                    _DTO.FewBox = Convert.ToInt32(Tell2);
                                    _DTO.Price = Convert.ToDecimal(Price.Replace('/', '.'));
                                    myList.Add(_DTO);
                                }
                                continue;
                            }
                        }
                        ts.Close();
                        // Rebinding to the new list object is what makes the grid show the rows.
                        // Adding to myList alone does not refresh a grid bound to a plain List.
                        dataGridView1.DataSource = myList;

                    }
                    catch (Exception ex)
                    {
                        // The message starts with LineNo, the line being read when the exception
                        // was thrown. Rows added before that line remain in myList.
                        MessageBox.Show(LineNo.ToString() + "\n" + ex.Message);
                    }
                }
            }
            else
            {
                // Cancelling the dialog only clears the stored file name.
                _FileName = "";
            }

        }


  
        /// <summary>
        /// Paints the 1-based row number, for example "1" for RowIndex 0. It is drawn starting 60
        /// pixels before the grid's full width, which matches the RowHeadersWidth of 60 set in the
        /// designer, using the row header's fore color and the grid's default font.
        /// </summary>
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(dataGridView1.RowHeadersDefaultCellStyle.ForeColor))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView1.DefaultCellStyle.Font,
                    b, e.RowBounds.Location.X + dataGridView1.Width - 60, e.RowBounds.Location.Y);
            }
        }
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 4 ||
                e.ColumnIndex == 5 ||
                e.ColumnIndex == 6 ||
                e.ColumnIndex == 8)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on a user selection, not on programmatic changes.
        /// Rows already loaded keep their old AnbarId until the confirm button overwrites it.
        /// </summary>
        private void  comboBox_Anbar_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Anbar.SelectedValue != null)
            {
                _AnbarId = Convert.ToInt32(comboBox_Anbar.SelectedValue);
               
            }
        }

        /// <summary>
        /// Runs before the form closes with DialogResult.OK. It rebuilds myList from the grid rows,
        /// so the result reflects what the grid shows at that moment.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            myList = new List<ProductFromTextfileInvoiceDTO>();
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                ProductFromTextfileInvoiceDTO _DTO = new ProductFromTextfileInvoiceDTO();
                // Every row, including ones read before the warehouse was changed, takes the
                // currently selected warehouse. Rows with ProductId 0 then still carry that id
                // instead of the 0 they were given at read time.
                _DTO.AnbarId = _AnbarId;
                _DTO.ProductId = Convert.ToInt32(dataGridView1.Rows[i].Cells["ProductId"].Value);
                _DTO.ProductCode = Convert.ToString(dataGridView1.Rows[i].Cells["ProductCode"].Value);
                _DTO.ProductName = Convert.ToString(dataGridView1.Rows[i].Cells["ProductName"].Value);
                // Cell values are turned back into strings and go through the same '/' to '.'
                // replacement as the file parser before numeric conversion.
                _DTO.Few = Convert.ToDecimal(dataGridView1.Rows[i].Cells["Few"].Value.ToString().Replace('/', '.'));
                _DTO.FewBox = Convert.ToInt32(dataGridView1.Rows[i].Cells["FewBox"].Value.ToString().Replace('/', '.'));
                _DTO.Price = Convert.ToDecimal(dataGridView1.Rows[i].Cells["Price"].Value.ToString().Replace('/', '.'));
                _DTO.UOMId = Convert.ToInt32(dataGridView1.Rows[i].Cells["UOMId"].Value);
                _DTO.FewInUOM = Convert.ToDecimal(dataGridView1.Rows[i].Cells["FewInUOM"].Value.ToString().Replace('/', '.'));

                bool bool_Exist = false;
                // A row is kept only if its product is already defined in the chosen warehouse or
                // the user agrees to define it there. Declining drops just that row. An unknown
                // barcode (ProductId 0) is passed on as it is, for the caller to define its product.
                if (_DTO.ProductId == 0)
                {
                    myList.Add(_DTO);
                    continue;
                }
                // Asks whether the product already has a link row for this warehouse. Without one
                // the user decides whether to create it, with No as the default button.
                bool _Flag = m_Product_AnbarDA.IsDefineProductIdInAnbarId(_DTO.AnbarId, _DTO.ProductId);
                if (_Flag == false)
                {
                    if (MsgBox.ShowMessage(0, "کاربر گرامی : " + "\n\n" + "نام کالای " + _DTO.ProductName + " در انبار " + comboBox_Anbar.Text + " تعریف نشده است " + "\n\n"
                     + "آیا این کالا در انبار فوق تعریف گردد ؟",
                                  " ", "بله", "خیر", "",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                                 MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        // A new link starts with every stock figure, first-stock figure, minimum,
                        // maximum and reorder point at 0.
                        Telbelor.Model.Data.Product_AnbarDATA _Product_AnbarDATA = new Product_AnbarDATA();
                        _Product_AnbarDATA.AnbarId = _DTO.AnbarId;
                        _Product_AnbarDATA.ProductId = _DTO.ProductId;
                        _Product_AnbarDATA.Exist = 0;
                        _Product_AnbarDATA.FirstExist = 0;
                        _Product_AnbarDATA.Exist2 = 0;
                        _Product_AnbarDATA.FirstExist2 = 0;
                        _Product_AnbarDATA.MinValue = 0;
                        _Product_AnbarDATA.MaxValue = 0;
                        _Product_AnbarDATA.ReorderPoint = 0;
                        // FirstDate is today's date converted to a Shamsi string and back with
                        // CommonDA. It holds whatever ShamsiToMiladi returns for that string.
                        string ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        _Product_AnbarDATA.FirstDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                        m_Product_AnbarDA.Insert(_Product_AnbarDATA);
                        bool_Exist = true;
                    }
                    else
                    {
                        MessageBox.Show("کالای " + _DTO.ProductName + " به لیست اضافه نشد ");
                    }
                }
                else
                {
                    bool_Exist = true;
                }
                // A row reaches myList only if the link existed or was just inserted. When the
                // user declines, they are told and that row alone is dropped.
                if (bool_Exist)
                {
                    myList.Add(_DTO);
                }
            }
        }
    }
}
