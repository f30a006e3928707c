/*
 * Builds a production or breakdown document from the stored formula of the product chosen in the
 * combo box and the quantity typed, and shows its lines in a read-only grid. Every change of
 * product or quantity runs FillLines, which reloads the formula, and BuildDocument then rewrites
 * my_Invoice_TolidDATA's header, lines, overheads and unit cost. The save button rebuilds once
 * more, checks the inputs, date, stock and price, asks for confirmation, then inserts a new
 * document or updates the edited one. InitForm must run first in both constructors, because every
 * later step uses the data-access objects it creates.
 */
using System;
using System.Data;
using System.Net;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// تولید / تجزیه طبق فرمول (Invoice_TolidList): a product that has a production ('T') or breakdown ('J')
    /// formula is chosen with the quantity, and the document's lines are the formula's lines times that
    /// quantity, with the formula's overheads (per unit). Production takes its unit cost from the lines'
    /// average purchase prices plus the overheads. Saved by Invoice_TolidDA (Insert, or Update over the
    /// rowversion) with TolidFormulaId set, after InvoiceTolidAcceptForm / InvoiceTajziyehAcceptForm.
    /// The formula's inner formulas are not carried, as ProductBuildDefineForm carries none.
    /// </summary>
    public partial class InvoiceTolidFromFormulaForm : BaseForm1
    {
        /// <summary>
        /// Data-access objects, all created in InitForm; none exist before it runs.
        /// </summary>
        private CommonDA m_CommonDA;
        private TolidFormulaDA m_TolidFormulaDA;
        private Invoice_TolidDA m_Invoice_TolidDA;
        private ProductDA m_ProductDA;
        private AnbarDA m_AnbarDA;
        private UOMDA m_UOMDA;
        private Pro_UOMDA m_Pro_UOMDA;
        private SarfaslDA m_SarfaslDA;
        private Product_AnbarDA m_Product_AnbarDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// 'T' selects production; any other value takes the breakdown branch everywhere this is
        /// tested.
        /// </summary>
        private char myInvoiceType;
        /// <summary>
        /// Chooses Insert or Update on save, where the document number comes from, and whether the
        /// stored document's stock is added back in the stock check.
        /// </summary>
        private bool NewMode;
        /// <summary>
        /// Rebuilt in place by BuildDocument on every valid FillLines. In edit mode it keeps the
        /// passed document's id and number.
        /// </summary>
        private Invoice_TolidDATA my_Invoice_TolidDATA;
        /// <summary>
        /// The stored lines of the document being edited, whose stock is given back when it is saved again.
        /// </summary>
        private Invoice_TolidDATA Stored_Invoice_TolidDATA;
        /// <summary>
        /// Formula used by the last build; null when GetByProductId found none, and left unchanged
        /// when FillLines returns before loading one.
        /// </summary>
        private TolidFormulaDATA my_TolidFormulaDATA;

        /// <summary>
        /// New-document mode. Setting textBox_Few already runs FillLines through the handler
        /// InitForm hooked, but no product is selected yet, so the grid stays empty.
        /// </summary>
        public InvoiceTolidFromFormulaForm(char _InvoiceType)
        {
            InitializeComponent();
            InitForm(_InvoiceType);
            NewMode = true;
            my_Invoice_TolidDATA = new Invoice_TolidDATA();
            maskedEditBox_Date.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            textBox_Few.Text = "1";
            // The data binding in InitForm may select a row; clearing it before hooking
            // SelectedIndexChanged leaves the form with no product and no rebuild.
            comboBox_Product.SelectedIndex = -1;
            comboBox_Product.SelectedIndexChanged += new EventHandler(this.comboBox_Product_SelectedIndexChanged);
            FillLines();
        }

        /// <summary>
        /// Edit mode for a saved document. The product is fixed, so SelectedIndexChanged is never
        /// hooked here.
        /// </summary>
        public InvoiceTolidFromFormulaForm(char _InvoiceType, Invoice_TolidDATA myInvoice_Tolid)
        {
            InitializeComponent();
            InitForm(_InvoiceType);
            NewMode = false;
            my_Invoice_TolidDATA = myInvoice_Tolid;
            // A fresh copy from the database by id, kept apart from the passed object that
            // BuildDocument overwrites.
            Stored_Invoice_TolidDATA = m_Invoice_TolidDA.GetById(myInvoice_Tolid.Invoice_TolidId);
            this.Text = this.Text + " - اصلاح شماره " + myInvoice_Tolid.InvoiceNumber;
            comboBox_Product.SelectedValue = myInvoice_Tolid.ProductId;
            comboBox_Product.Enabled = false;
            maskedEditBox_Date.Text = m_CommonDA.MiladiToShamsi(myInvoice_Tolid.InvoiceDate);
            // This runs FillLines through the TextChanged handler, so the lines are rebuilt from
            // the formula as it is now, not taken from the saved lines.
            textBox_Few.Text = m_CommonDA.FixedMyNumber(myInvoice_Tolid.Few.ToString());
            textBox_Comment.Text = myInvoice_Tolid.Comment;
            FillLines();
        }

        private void InitForm(char _InvoiceType)
        {
            m_CommonDA = new CommonDA();
            m_TolidFormulaDA = new TolidFormulaDA();
            m_Invoice_TolidDA = new Invoice_TolidDA();
            m_ProductDA = new ProductDA();
            m_AnbarDA = new AnbarDA();
            m_UOMDA = new UOMDA();
            m_Pro_UOMDA = new Pro_UOMDA();
            m_SarfaslDA = new SarfaslDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            myInvoiceType = _InvoiceType;
            // Title and quantity label follow the type.
            if (myInvoiceType == 'T')
            {
                this.Text = "تولید طبق فرمول";
                label_Few.Text = "تعداد تولیدی :";
            }
            else
            {
                this.Text = "تجزیه طبق فرمول";
                label_Few.Text = "تعداد تجزیه :";
                // The unit cost is computed only for production, so the box is hidden for
                // breakdown.
                label_TamamShodeh.Visible = false;
                textBox_TamamShodeh.Visible = false;
            }
            // Only products that have a formula of this type are listed; their ProductId is what
            // FillLines passes to GetByProductId.
            comboBox_Product.DataSource = m_TolidFormulaDA.FindAllFormulaId(myInvoiceType).Tables["TolidFormula"];
            comboBox_Product.DisplayMember = "ProductName";
            comboBox_Product.ValueMember = "ProductId";
            textBox_Few.TextChanged += new EventHandler(this.textBox_Few_TextChanged);
        }

        /// <summary>
        /// Hides the inherited toolStrip and shrinks the form by its height.
        /// </summary>
        private void InvoiceTolidFromFormulaForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
        }

        private void comboBox_Product_SelectedIndexChanged(object sender, EventArgs e)
        {
            errorProvider1.SetError(comboBox_Product, "");
            FillLines();
        }

        private void textBox_Few_TextChanged(object sender, EventArgs e)
        {
            FillLines();
        }

        private bool ReadFew(out decimal Few)
        {
            // Whitespace is trimmed and '/' read as the decimal point in invariant culture, so
            // "2/5" gives 2.5 and "1,000" gives 1000; empty or other text returns false.
            return decimal.TryParse(textBox_Few.Text.Trim().Replace('/', '.'), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out Few);
        }

        /// <summary>
        /// The document built from the chosen formula and quantity, shown in the grid with its unit cost.
        /// </summary>
        private void FillLines()
        {
            // Cleared first, so any early return leaves an empty grid and a cost of "0", while the
            // document object keeps what the last build put in it.
            dataGridView1.DataSource = null;
            textBox_TamamShodeh.Text = "0";
            decimal Few;
            // No rebuild unless an int product id is selected and the quantity parses above zero;
            // "0", "-2" or "abc" all stop here.
            if (comboBox_Product.SelectedValue == null || !(comboBox_Product.SelectedValue is int) || !ReadFew(out Few) || Few <= 0)
            {
                return;
            }
            my_TolidFormulaDATA = m_TolidFormulaDA.GetByProductId(Convert.ToInt32(comboBox_Product.SelectedValue), myInvoiceType);
            if (my_TolidFormulaDATA == null)
            {
                return;
            }
            BuildDocument(Few);

            // A display-only table: the grid shows names and quantities, while the data that is
            // saved stays in my_Invoice_TolidDATA.
            DataTable Lines = new DataTable("Invoice_TolidItem");
            Lines.Columns.Add("AnbarName", typeof(string));
            Lines.Columns.Add("ProductCode", typeof(string));
            Lines.Columns.Add("ProductName", typeof(string));
            Lines.Columns.Add("UOMName", typeof(string));
            Lines.Columns.Add("Few", typeof(decimal));
            for (int i = 0; i < my_Invoice_TolidDATA.TheInvoice_TolidItem.Count; i++)
            {
                Invoice_TolidItemDATA Item = my_Invoice_TolidDATA.TheInvoice_TolidItem[i];
                Lines.Rows.Add(Item.TheAnbar.AnbarName, Item.ProductCode, Item.TheProduct.ProductName, Item.TheUOM.UOMName, Item.Few);
            }
            dataGridView1.DataSource = Lines;
            // Headers are set after binding, because the grid generates its columns from the
            // table's column names.
            dataGridView1.Columns["AnbarName"].HeaderText = "انبار";
            dataGridView1.Columns["ProductCode"].HeaderText = "کد کالا";
            dataGridView1.Columns["ProductName"].HeaderText = "نام کالا";
            dataGridView1.Columns["UOMName"].HeaderText = "واحد";
            dataGridView1.Columns["Few"].HeaderText = "تعداد";
            textBox_TamamShodeh.Text = m_CommonDA.FixedMyNumber(my_Invoice_TolidDATA.Price.ToString());
        }

        /// <summary>
        /// Copies the formula's target store and product into the header, scales every formula line
        /// by Few, copies the overheads, and for production sets Price. Few is always above zero
        /// here, because FillLines checks it first.
        /// </summary>
        private void BuildDocument(decimal Few)
        {
            my_Invoice_TolidDATA.TolidFormulaId = my_TolidFormulaDATA.TolidFormulaId;
            my_Invoice_TolidDATA.AnbarId = my_TolidFormulaDATA.AnbarId;
            my_Invoice_TolidDATA.ProductId = my_TolidFormulaDATA.ProductId;
            my_Invoice_TolidDATA.TheProduct = m_ProductDA.GetById(my_TolidFormulaDATA.ProductId);
            my_Invoice_TolidDATA.ProductCode = my_Invoice_TolidDATA.TheProduct.ProductCode;
            my_Invoice_TolidDATA.UOMId = my_Invoice_TolidDATA.TheProduct.UOMId;
            my_Invoice_TolidDATA.TheUOM = m_UOMDA.GetById(my_Invoice_TolidDATA.UOMId);
            my_Invoice_TolidDATA.InvoiceType = myInvoiceType;
            my_Invoice_TolidDATA.Few = Few;

            decimal MablaghKolRecipe = 0;
            // Cleared so that repeated rebuilds replace the lines instead of appending to them.
            my_Invoice_TolidDATA.TheInvoice_TolidItem.Clear();
            for (int i = 0; i < my_TolidFormulaDATA.TheTolidFormulaItem.Count; i++)
            {
                TolidFormulaItemDATA FormulaItem = my_TolidFormulaDATA.TheTolidFormulaItem[i];
                Invoice_TolidItemDATA Item = new Invoice_TolidItemDATA();
                Item.AnbarId = FormulaItem.AnbarId;
                Item.TheAnbar = m_AnbarDA.GetById(Item.AnbarId);
                Item.ProductId = FormulaItem.ProductId;
                Item.TheProduct = m_ProductDA.GetById(Item.ProductId);
                Item.ProductCode = Item.TheProduct.ProductCode;
                Item.BaseUOMId = Item.TheProduct.UOMId;
                // A formula line with no unit (0 or less) uses the product's base unit.
                Item.UOMId = FormulaItem.UOMId > 0 ? FormulaItem.UOMId : Item.TheProduct.UOMId;
                Item.TheUOM = m_UOMDA.GetById(Item.UOMId);
                // The line's unit in base units, as Invoice_TolidDA converts it for the stock.
                Pro_UOMDATA Conversion = m_Pro_UOMDA.GetByProductId_UOMId(Item.ProductId, Item.UOMId);
                // With no conversion row (Pro_UOMId 0) the factor is 1. Example: a box of 12 gives
                // FewInUOM 12.
                Item.FewInUOM = Conversion.Pro_UOMId == 0 ? 1 : Conversion.ConvertionFactor;
                // Example: 3 units to build times 2 boxes per unit in the formula gives 6 boxes.
                Item.Few = Few * FormulaItem.Few;
                Item.AvePurchasePrice = Item.TheProduct.AvePurchasePrice;
                Item.Description = FormulaItem.Description == null ? "" : FormulaItem.Description;
                my_Invoice_TolidDATA.TheInvoice_TolidItem.Add(Item);
                // Cost is counted in base units, so the 6 boxes of 12 at an average purchase price
                // of 1000 add 72000.
                MablaghKolRecipe = MablaghKolRecipe + Item.Few * Item.FewInUOM * Item.AvePurchasePrice;
            }

            decimal HazinehValue = 0;
            my_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Clear();
            for (int i = 0; i < my_TolidFormulaDATA.TheTolidFormula_HazinehSarfasl.Count; i++)
            {
                Invoice_TolidHazinehSarfaslDATA Hazineh = new Invoice_TolidHazinehSarfaslDATA();
                // In edit mode this is the edited document's id; otherwise it is whatever a fresh
                // Invoice_TolidDATA holds.
                Hazineh.Invoice_TolidId = my_Invoice_TolidDATA.Invoice_TolidId;
                Hazineh.HazinehSarfaslId = my_TolidFormulaDATA.TheTolidFormula_HazinehSarfasl[i].HazinehSarfaslId;
                Hazineh.HazinehValue = my_TolidFormulaDATA.TheTolidFormula_HazinehSarfasl[i].HazinehValue;
                Hazineh.TheSarfasl = m_SarfaslDA.GetById(Hazineh.HazinehSarfaslId);
                my_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Add(Hazineh);
                // Overhead values are summed as stored, not multiplied by Few.
                HazinehValue = HazinehValue + Hazineh.HazinehValue;
            }

            // Example: lines costing 72000 for Few 3 give 24000 per unit; overheads of 500 and 300
            // make Price 24800. Breakdown leaves Price unchanged.
            if (myInvoiceType == 'T')
            {
                // The overheads are per unit, as Invoice_TolidDA posts them (quantity × overhead).
                my_Invoice_TolidDATA.Price = MablaghKolRecipe / Few + HazinehValue;
            }
        }

        /// <summary>
        /// Production only, when this machine's NegativeSale setting is off: every line's quantity (in base
        /// units) must be in its store, together with what the stored document already took.
        /// </summary>
        private bool ControlMojodiKala()
        {
            // Skipped when the type is not production, or when the NegativeSale setting for this
            // machine's lower-cased host name is true.
            if (myInvoiceType != 'T' || m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
            {
                return true;
            }
            for (int i = 0; i < my_Invoice_TolidDATA.TheInvoice_TolidItem.Count; i++)
            {
                Invoice_TolidItemDATA Item = my_Invoice_TolidDATA.TheInvoice_TolidItem[i];
                // Products whose Model is "#*Not_Article*#" are not checked for stock.
                if (Item.TheProduct.Model == "#*Not_Article*#")
                {
                    continue;
                }
                // All lines for the same store and product are summed, so lines of 5 and 3 base
                // units are checked as 8 against one stock figure.
                decimal Needed = 0;
                for (int j = 0; j < my_Invoice_TolidDATA.TheInvoice_TolidItem.Count; j++)
                {
                    Invoice_TolidItemDATA Other = my_Invoice_TolidDATA.TheInvoice_TolidItem[j];
                    if (Other.AnbarId == Item.AnbarId && Other.ProductId == Item.ProductId)
                    {
                        Needed = Needed + Other.Few * Other.FewInUOM;
                    }
                }
                // On edit, what the stored document took counts as available. Example: stock 2
                // plus 6 taken gives 8, so 8 needed passes.
                decimal Taken = 0;
                if (!NewMode && Stored_Invoice_TolidDATA != null)
                {
                    for (int j = 0; j < Stored_Invoice_TolidDATA.TheInvoice_TolidItem.Count; j++)
                    {
                        Invoice_TolidItemDATA Old = Stored_Invoice_TolidDATA.TheInvoice_TolidItem[j];
                        if (Old.AnbarId == Item.AnbarId && Old.ProductId == Item.ProductId)
                        {
                            Taken = Taken + Old.Few * Old.FewInUOM;
                        }
                    }
                }
                // The first shortage ends the check with false.
                if (Needed > m_Product_AnbarDA.GetByAnbarIdProductId(Item.AnbarId, Item.ProductId).Exist + Taken)
                {
                    return false;
                }
            }
            return true;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // SelectedValue is null while no product is chosen.
            if (comboBox_Product.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_Product, "لطفا نام محصول را انتخاب كنيد ");
                return;
            }
            errorProvider1.SetError(comboBox_Product, "");

            // A quantity of exactly "0" is saved as 1, as in ProductBuildDefineForm.
            if (textBox_Few.Text == "0")
            {
                textBox_Few.Text = "1";
            }
            decimal Few;
            if (!ReadFew(out Few) || Few <= 0)
            {
                errorProvider1.SetError(textBox_Few, "لطفا تعداد را بطور صحیح وارد کنید");
                return;
            }
            errorProvider1.SetError(textBox_Few, "");

            // The masked date must fill all ten characters and be a valid Shamsi date.
            if (maskedEditBox_Date.Text.Length != 10 || !m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Date.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Date.Select();
                return;
            }

            // Rebuilt right before saving, so the saved lines match the current product and
            // quantity.
            FillLines();
            if (my_TolidFormulaDATA == null)
            {
                return;
            }
            my_Invoice_TolidDATA.InvoiceTime = m_CommonDA.CurrentTimeLong();
            my_Invoice_TolidDATA.InvoiceDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Date.Text);
            my_Invoice_TolidDATA.Comment = textBox_Comment.Text;
            my_Invoice_TolidDATA.UserId = HomePage.CurrentUser_Data.UserId;

            // A product whose Model is "#*Not_Article*#" cannot be produced or broken down here.
            if (my_Invoice_TolidDATA.TheProduct.Model == "#*Not_Article*#")
            {
                MsgBox.ShowMessageFarsi(0, "کابر گرامی : " + "\n" + "\n" + "نام کالا نمی تواند یک کار خدماتی باشد ", " ",
                "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            Boolean IsDaemi = false;
            // Documents dated earlier than the date returned here are refused.
            DateTime FirsTime = new SanadDA().DateOfFirstDaemiSanad(ref IsDaemi);
            if (my_Invoice_TolidDATA.InvoiceDate < FirsTime)
            {
                MessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                return;
            }

            if (!ControlMojodiKala())
            {
                MessageBox.Show("موجودي كالا به حد كافي نيست");
                return;
            }

            // Refused when production costs nothing or less. Example: all lines with an average
            // price of 0 and no overheads give Price 0.
            if (myInvoiceType == 'T' && my_Invoice_TolidDATA.Price <= 0)
            {
                MessageBox.Show("قيمت تمام شده محصول مثبت نمي باشد ، لطفا بررسي فرمائيد ", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A new document takes the number from MaxInvoiceTolidNumber as returned; an edited
            // one keeps its own.
            int MaxNumbr = NewMode ? m_Invoice_TolidDA.MaxInvoiceTolidNumber(myInvoiceType) : my_Invoice_TolidDATA.InvoiceNumber;
            DialogResult Accept;
            if (myInvoiceType == 'T')
            {
                // The confirmation shows the product, quantity and number, plus the unit cost for
                // production; only OK goes on to save.
                Accept = new InvoiceTolidAcceptForm(comboBox_Product.Text, my_Invoice_TolidDATA.Price, Few, MaxNumbr).ShowDialog();
            }
            else
            {
                Accept = new InvoiceTajziyehAcceptForm(comboBox_Product.Text, Few, MaxNumbr).ShowDialog();
            }
            if (Accept != DialogResult.OK)
            {
                return;
            }

            // The number is written only after confirmation, so a cancel leaves the document as it
            // was.
            my_Invoice_TolidDATA.InvoiceNumber = MaxNumbr;
            if (NewMode)
            {
                // A result above 0 counts as saved. A fresh document is then built for the same
                // product with Few 1, and a failed insert leaves the form unchanged.
                if (m_Invoice_TolidDA.Insert(my_Invoice_TolidDATA, false) > 0)
                {
                    // Ready for the next document of the same product.
                    my_Invoice_TolidDATA = new Invoice_TolidDATA();
                    textBox_Few.Text = "1";
                    textBox_Comment.Text = "";
                    FillLines();
                }
            }
            else
            {
                int NetWorkCode = 0;
                m_Invoice_TolidDA.Update(my_Invoice_TolidDATA, out NetWorkCode);
                // A nonzero code keeps the form open with a message; zero closes it with OK.
                if (NetWorkCode != 0)
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    return;
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
