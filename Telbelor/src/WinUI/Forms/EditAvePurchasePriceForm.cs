/*
 * Recomputes and stores the average purchase price of one product, one main group, one subgroup or
 * every product, using opening stock and invoice history, and then resets each product's purchase
 * price from its latest K invoice. The constructor fills the three pickers; uiButton1_Click copies
 * their selected values into fields and starts backgroundWorker1. DoWork chooses the product set
 * from the checked radio button, loads each product into _Mypro and runs the per-product methods
 * in a fixed order, with two of them controlled by the check boxes. ChangeAveForOneProduct takes
 * no parameter and reads _Mypro, so _Mypro must be assigned before it runs. Progress is reported
 * as a count of products against _MaxProgress, and the completion handler shows a cancel, error or
 * success result.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Telbelor.DA;
using Telbelor.Model.Data;
namespace Telbelor.WinUI.Forms
{
    public partial class EditAvePurchasePriceForm : Telbelor.WinUI.Forms.BaseForm1
    {
        /// <summary>
        /// Data-access objects created once in the constructor and reused by every lookup and
        /// update, both on the UI thread and inside DoWork.
        /// </summary>
        Telbelor.DA.ProductMainGroupDA m_MainDA;
        Telbelor.DA.ProductSubGroupDA m_SubDA;

        Telbelor.ProductDA m_ProductDA;
        Telbelor.DA.Product_AnbarDA m_Product_AnbarDA;
        /// <summary>
        /// Product being processed. It starts as the constructor argument, which preselects the
        /// pickers. DoWork then replaces it with each GetById result, and ChangeAveForOneProduct
        /// reads its ProductId, AnbarId and FirstPurchasePrice.
        /// </summary>
        ProductData _Mypro;

        Telbelor.InvoiceDA m_InvoiceDA;

        Telbelor.DA.Pro_UOMDA m_Pro_UOMDA;

        int _flag = 0;
        decimal _Nesbat = 0;

        /// <summary>
        /// Number of products in the current run. DoWork sets it before its first ReportProgress;
        /// ProgressChanged uses it as the bar maximum and RunWorkerCompleted as the final bar
        /// value.
        /// </summary>
        int _MaxProgress;

        /// <summary>
        /// Picker selections copied in uiButton1_Click so that DoWork reads these fields instead of
        /// the combo boxes. A null value means nothing was selected, and the matching mode then
        /// does nothing.
        /// </summary>
        object _ProductComboboxValue;
        object _ProductMainGroupComboValue;
        object _ProductSubGroupComboValue;

        /// <summary>
        /// Binds the pickers and preselects them from myPro, so the dialog opens on that product,
        /// its subgroup and its main group.
        /// </summary>
        public EditAvePurchasePriceForm(ProductData myPro)
        {
            InitializeComponent();
            m_MainDA = new Telbelor.DA.ProductMainGroupDA();
            m_SubDA = new Telbelor.DA.ProductSubGroupDA();

            m_ProductDA = new Telbelor.ProductDA();
            m_Product_AnbarDA = new Telbelor.DA.Product_AnbarDA();
            m_InvoiceDA = new InvoiceDA();
            m_Pro_UOMDA = new Telbelor.DA.Pro_UOMDA();

            _Mypro = myPro;

            // Progress widgets stay hidden until a run starts in uiButton1_Click.
            progressBar1.Visible = false;
            progressBar1.Update();
            label4.Visible = false;

            System.Data.DataSet m_MainDataSet = new System.Data.DataSet();
            m_MainDataSet = m_MainDA.FindAllMain();

            // Each picker is bound to a table looked up by name in the returned DataSet, showing
            // the name column and yielding the id column as SelectedValue.
            comboBox_MainGroup.DataSource = m_MainDataSet.Tables["ProductMainGroup"];
            comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
            comboBox_MainGroup.ValueMember = "ProductMainGroupId";
            m_MainDataSet = null;
            comboBox_MainGroup.SelectedValue = Convert.ToInt32(myPro.theProductSubGroup.ProductMainGroupId);


            System.Data.DataSet m_SubDataSet = new System.Data.DataSet();
            // The subgroup list is ordered by main group name and then by subgroup name, and it
            // displays the combined MainSub column.
            m_SubDataSet = m_SubDA.FindAllSubMain(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName ");
            comboBox_SubGroup.DataSource = m_SubDataSet.Tables["ProductSubGroup"];
            comboBox_SubGroup.DisplayMember = "MainSub";
            comboBox_SubGroup.ValueMember = "ProductSubGroupId";
            m_SubDataSet = null;
            comboBox_SubGroup.SelectedValue = Convert.ToInt32(myPro.theProductSubGroup.ProductSubGroupId);


            System.Data.DataSet m_ProductData = new System.Data.DataSet();
            // The argument is appended to the product query as a filter. A single space adds none,
            // while DoWork passes a Where clause to limit the list to a group.
            m_ProductData = m_ProductDA.FindAllProduct(" ");
            comboBox_Product.DataSource = m_ProductData.Tables["Product"];
            comboBox_Product.DisplayMember = "ProductName";
            comboBox_Product.ValueMember = "ProductId";
            m_ProductData = null;
            comboBox_Product.SelectedValue = Convert.ToInt32(myPro.ProductId);
        }
        /// <summary>
        /// Hides the tool strip and shrinks the form by its height. When SplashForm._Network is
        /// true, label1 shows a notice and keeps its space. Otherwise the early return is skipped,
        /// the form also shrinks by label1's height and the label is cleared.
        /// </summary>
        private void EditAvePurchasePriceForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
            if (SplashForm._Network == true)
            {
                label1.Text = "کاربر گرامی : \n انجام این عملیات ، کمی زمان بر ، می باشد . لذا توصیه می شود \nاین عملیات را زمانی انجام دهید که ترافیک کاری در سایر کامپیوتر ها \nنباشد";

                return;
            }
            this.Height = this.Height - label1.Height;
            label1.Text = "";
        }

        /// <summary>
        /// Locks the option group and the confirm button so the selection cannot change during a
        /// run. The button is enabled again only on the success path of RunWorkerCompleted.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            this.uiGroupBox3.Enabled = false;
            this.uiButton1.Enabled = false;
            this.progressBar1.Visible = true;
            this.progressBar1.Update();
            this.label4.Visible = true;
            this.label4.Update();

            _ProductComboboxValue = comboBox_Product.SelectedValue;
            _ProductMainGroupComboValue = comboBox_MainGroup.SelectedValue;
            _ProductSubGroupComboValue = comboBox_SubGroup.SelectedValue;

            // RunWorkerAsync throws InvalidOperationException while the worker is busy, so a run
            // already in progress is left alone.
            if (backgroundWorker1.IsBusy != true)
            {
                backgroundWorker1.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Rewrites the average price stored in sale invoices for one product. With no rows from
        /// FindAllInvoiceKX, the first purchase price is applied with an empty date string.
        /// Otherwise each row's date gets its own average, calculated only from history before that
        /// date and applied to invoices after it. For example, rows dated D1 and D2 lead to two
        /// updates: the average before D1 applied after D1, then the average before D2 applied
        /// after D2.
        /// </summary>
        private void ChangeAveInInvoiceForOneProductNEW(int ProductId)
        {
            decimal _FirstPurchasePrice = 0;
            decimal _FirstExist = 0;

            _FirstPurchasePrice = m_ProductDA.GetFirstPurchasePrice(ProductId);
            _FirstExist = m_ProductDA.GetFirstExist(ProductId);

            System.Data.DataSet myds = m_InvoiceDA.FindAllInvoiceKX(ProductId);
            if (myds.Tables["Invoice"].Rows.Count == 0)
            {
                m_InvoiceDA.UpdateAvePriceInForooshInvoiceAfterOnDateTimeNew(ProductId, _FirstPurchasePrice, "");
            }
            else
            {
                for (int i = 0; i < myds.Tables["Invoice"].Rows.Count; i++)
                {
                    // Convert.ToString on a DateTime formats it under the current culture, and
                    // that text is what the update call receives as its date.
                    DateTime InvoiceDate = Convert.ToDateTime(myds.Tables["Invoice"].Rows[i]["InvoiceDate"]);

                    decimal AveKX = m_Product_AnbarDA.CalcAvePurchasePriceInInvoiceKXBeforOneDate(ProductId, _FirstExist, _FirstPurchasePrice, InvoiceDate);

                    m_InvoiceDA.UpdateAvePriceInForooshInvoiceAfterOnDateTimeNew(ProductId, AveKX, Convert.ToString(InvoiceDate));

                }
            }
            myds = null;
        }
        /// <summary>
        /// Follows the same per-date pattern as ChangeAveInInvoiceForOneProductNEW, but writes a
        /// purchase price calculated from the first purchase price alone, without the opening
        /// quantity.
        /// </summary>
        private void ChangePurchasePriceInInvoiceForOneProductNEW(int ProductId)
        {
            decimal _FirstPurchasePrice = 0;

            _FirstPurchasePrice = m_ProductDA.GetFirstPurchasePrice(ProductId);

            System.Data.DataSet myds = m_InvoiceDA.FindAllInvoiceKX(ProductId);
            if (myds.Tables["Invoice"].Rows.Count == 0)
            {
                m_InvoiceDA.UpdatePurchasePriceInForooshInvoiceAfterOnDateTimeNew(ProductId, _FirstPurchasePrice, "");
            }
            else
            {
                for (int i = 0; i < myds.Tables["Invoice"].Rows.Count; i++)
                {
                    DateTime InvoiceDate = Convert.ToDateTime(myds.Tables["Invoice"].Rows[i]["InvoiceDate"]);

                    decimal ContractPrice = m_Product_AnbarDA.CalcPurchasePriceInInvoiceKXBeforOneDate(ProductId, _FirstPurchasePrice, InvoiceDate );

                    m_InvoiceDA.UpdatePurchasePriceInForooshInvoiceAfterOnDateTimeNew(ProductId, ContractPrice, Convert.ToString(InvoiceDate));

                }
            }
            myds = null;
        }
        /// <summary>
        /// Sets the product's purchase price from its latest K invoice, which is the first row of
        /// FindLastInvoiceK. The price comes from GetPriceByFewInUOMInvoiceK for that invoice and
        /// product. When no such invoice exists, the first purchase price is used. DoWork calls
        /// this for every product whatever the check boxes say.
        /// </summary>
        private void ChangePurchasePriceIfExistInvoiceKForOneProductNEW(int ProductId)
        {
            decimal _FirstPurchasePrice = 0;

            _FirstPurchasePrice = m_ProductDA.GetFirstPurchasePrice(ProductId);

            System.Data.DataSet myds = m_InvoiceDA.FindLastInvoiceK( ProductId );
            if (myds.Tables["Invoice"].Rows.Count == 0)
            {
                m_ProductDA.UpdatePurchasePrice(ProductId, _FirstPurchasePrice);
            }
            else
            {
                int InvoiceId = Convert.ToInt32(myds.Tables["Invoice"].Rows[0]["InvoiceId"]);

                decimal ContractPrice = m_InvoiceDA.GetPriceByFewInUOMInvoiceK(InvoiceId, ProductId);

                m_ProductDA.UpdatePurchasePrice(ProductId, ContractPrice);

            }

        }
        /// <summary>
        /// Calculates a weighted average. It starts from opening stock, adds the value and quantity
        /// of qualifying invoice rows, and stores total value divided by total quantity. Rows from
        /// TotalInvoiceKX_UnlimitDateTime take priority. Only when there are none are the Tolid T
        /// rows used, and the J rows only if T is also empty. With no rows of any kind, the average
        /// is FirstPurchasePrice when opening stock is positive, and 0 otherwise.
        /// </summary>
        private void ChangeAveForOneProduct()
        {

            // Opening quantity comes from the product's store row, matched by _Mypro's AnbarId and
            // ProductId.
            Telbelor.Model.Data.Product_AnbarDATA myAnbar = m_Product_AnbarDA.GetByAnbarIdProductId(_Mypro.AnbarId, _Mypro.ProductId);

            decimal _SumExist = myAnbar.FirstExist;
            // Opening value is the first purchase price times the opening quantity; for example,
            // 10 units at 100 give 1000.
            decimal _SumPrice = _Mypro.FirstPurchasePrice * _SumExist;

            System.Data.DataSet myds = m_InvoiceDA.TotalInvoiceKX_UnlimitDateTime(_Mypro.ProductId);
            if (myds.Tables["Invoice"].Rows.Count == 0)
            {
                System.Data.DataSet MyAnbardsT;
                System.Data.DataSet MyAnbardsJ;
                Telbelor.DA.Invoice_TolidDA m_Invoice_TolidDA = new Invoice_TolidDA();
                MyAnbardsT = m_Invoice_TolidDA.TotalInvoiceT_UnLimited(_Mypro.ProductId);
                MyAnbardsJ = m_Invoice_TolidDA.TotalInvoiceJ_UnLimited(_Mypro.ProductId);

                if (MyAnbardsT.Tables["Invoice_Tolid"].Rows.Count == 0 && MyAnbardsJ.Tables["Invoice_Tolid"].Rows.Count == 0)
                {
                    if (myAnbar.FirstExist > 0)
                    {
                        m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, _Mypro.FirstPurchasePrice);
                    }
                    else
                    {
                        m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, 0);
                    }
                }
                else
                {
                    if (MyAnbardsT.Tables["Invoice_Tolid"].Rows.Count > 0)
                    {
                        for (int i = 0; i < MyAnbardsT.Tables["Invoice_Tolid"].Rows.Count; i++)
                        {
                            decimal InvoicePrice = 0;
                            decimal InvoiceExist = 0;
                            decimal _MyConvertionFactor = 1;
                            Telbelor.Model.Data.Pro_UOMDATA MyPro_UOMDATA = m_Pro_UOMDA.GetByProductId_UOMId(Convert.ToInt32(MyAnbardsT.Tables["Invoice_Tolid"].Rows[i]["ProductId"])
                                                                           , Convert.ToInt32(MyAnbardsT.Tables["Invoice_Tolid"].Rows[i]["UOMId"]));

                            // A Pro_UOMId of 0 is treated as no unit row for this product and
                            // unit, so prices are not converted.
                            if (MyPro_UOMDATA.Pro_UOMId == 0)
                            {
                                _MyConvertionFactor = 1;
                            }
                            else
                            {
                                _MyConvertionFactor = MyPro_UOMDATA.ConvertionFactor;
                            }

                            // Row value is Few times price divided by the conversion factor. Tolid
                            // rows carry no discount term, so 4 units at 50 with factor 1 add 200.
                            InvoicePrice = Convert.ToDecimal(MyAnbardsT.Tables["Invoice_Tolid"].Rows[i]["Few"]) * Convert.ToDecimal(MyAnbardsT.Tables["Invoice_Tolid"].Rows[i]["price"]) / _MyConvertionFactor;
                            InvoiceExist = Convert.ToDecimal(MyAnbardsT.Tables["Invoice_Tolid"].Rows[i]["Few"]);

                            // Rows whose value is zero or negative are skipped entirely, so their
                            // quantity is not added either.
                            if (InvoicePrice > 0)
                            {
                                _SumPrice = _SumPrice + InvoicePrice;
                                _SumExist = _SumExist + InvoiceExist;
                            }
                        }
                        // A zero total quantity would make the division throw
                        // DivideByZeroException, so it becomes 1 with value 0, and the stored
                        // average is 0.
                        if (_SumExist == 0)
                        {
                            _SumExist = 1;
                            _SumPrice = 0;
                        }
                        // Absolute values keep the stored average positive even when the totals
                        // are negative.
                        _SumPrice = Math.Abs(_SumPrice);
                        _SumExist = Math.Abs(_SumExist);

                        m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, (_SumPrice / _SumExist));
                    }
                    else
                    {
                        // J rows are read only when there are no T rows, so the two sets are never
                        // combined.
                        if (MyAnbardsJ.Tables["Invoice_Tolid"].Rows.Count > 0)
                        {
                            for (int i = 0; i < MyAnbardsJ.Tables["Invoice_Tolid"].Rows.Count; i++)
                            {
                                decimal InvoicePrice = 0;
                                decimal InvoiceExist = 0;
                                decimal _MyConvertionFactor = 1;
                                Telbelor.Model.Data.Pro_UOMDATA MyPro_UOMDATA =
                                                            m_Pro_UOMDA.GetByProductId_UOMId(Convert.ToInt32(MyAnbardsJ.Tables["Invoice_Tolid"].Rows[i]["ProductId"])
                                                                                           , Convert.ToInt32(MyAnbardsJ.Tables["Invoice_Tolid"].Rows[i]["UOMId"]));

                                if (MyPro_UOMDATA.Pro_UOMId == 0)
                                {
                                    _MyConvertionFactor = 1;
                                }
                                else
                                {
                                    _MyConvertionFactor = MyPro_UOMDATA.ConvertionFactor;
                                }

                                InvoicePrice = Convert.ToDecimal(MyAnbardsJ.Tables["Invoice_Tolid"].Rows[i]["Few"])
                                                        * Convert.ToDecimal(MyAnbardsJ.Tables["Invoice_Tolid"].Rows[i]["price"]) / _MyConvertionFactor;
                                InvoiceExist = Convert.ToDecimal(MyAnbardsJ.Tables["Invoice_Tolid"].Rows[i]["Few"]);

                                if (InvoicePrice > 0)
                                {
                                    _SumPrice = _SumPrice + InvoicePrice;
                                    _SumExist = _SumExist + InvoiceExist;
                                }

                            }
                            if (_SumExist == 0)
                            {
                                _SumExist = 1;
                                _SumPrice = 0;
                            }
                            _SumPrice = Math.Abs(_SumPrice);
                            _SumExist = Math.Abs(_SumExist);
                            m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, (_SumPrice / _SumExist));
                        }
                    }
                }
            }
            else
            {
                // Each K or X row, whichever type it is, is folded into the opening totals.
                for (int i = 0; i < myds.Tables["Invoice"].Rows.Count; i++)
                {
                    decimal InvoicePrice = 0;
                    decimal InvoiceExist = 0;
                    decimal _MyConvertionFactor = 1;
                    Telbelor.Model.Data.Pro_UOMDATA MyPro_UOMDATA =
                        m_Pro_UOMDA.GetByProductId_UOMId(Convert.ToInt32(myds.Tables["Invoice"].Rows[i]["ProductId"])
                                                        , Convert.ToInt32(myds.Tables["Invoice"].Rows[i]["UOMId"]));

                    if (MyPro_UOMDATA.Pro_UOMId == 0)
                    {
                        _MyConvertionFactor = 1;
                    }
                    else
                    {
                        _MyConvertionFactor = MyPro_UOMDATA.ConvertionFactor;
                    }

                    // Unit price is reduced by the row's discount spread over its quantity. For
                    // example, Few 5, price 130, DiscountValue 50 and factor 1 give 5 × (130 − 10)
                    // = 600; with an opening of 10 units worth 1000, the average becomes 1600 / 15
                    // ≈ 106.67.
                    InvoicePrice = Convert.ToDecimal(myds.Tables["Invoice"].Rows[i]["Few"])
                                 * (Convert.ToDecimal(myds.Tables["Invoice"].Rows[i]["price"]) - (Convert.ToDecimal(myds.Tables["Invoice"].Rows[i]["DiscountValue"])
                                                                                                / Convert.ToDecimal(myds.Tables["Invoice"].Rows[i]["Few"]))) / _MyConvertionFactor;
                    InvoiceExist = Convert.ToDecimal(myds.Tables["Invoice"].Rows[i]["Few"]);

                    if (InvoicePrice > 0)
                    {
                        // Rows of type "K" add to the totals, and any other type subtracts both
                        // value and quantity.
                        if (myds.Tables["Invoice"].Rows[i]["InvoiceType"].ToString() == "K")
                        {
                            _SumPrice = _SumPrice + InvoicePrice;
                            _SumExist = _SumExist + InvoiceExist;
                        }
                        else
                        {
                            _SumPrice = _SumPrice - InvoicePrice;
                            _SumExist = _SumExist - InvoiceExist;
                        }
                    }

                }
                // Same zero-quantity guard as the Tolid branches. The absolute values below mean
                // that, for example, a value of −200 over −4 units stores 50.
                if (_SumExist == 0)
                {
                    _SumExist = 1;
                    _SumPrice = 0;
                }
                _SumPrice = Math.Abs(_SumPrice);
                _SumExist = Math.Abs(_SumExist);
                m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, (_SumPrice / _SumExist));
            }
            myds = null;
        }
        /// <summary>
        /// Enter passes through to the form, where AcceptButton can act on it. Any other key is
        /// marked handled so it does not type into the list. The key then seeds a ProductsList
        /// search dialog, provided the current selection resolves to a product.
        /// </summary>
        private void comboBox_Product_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                return;
            }
            else
            {
                e.Handled = true;
            }
            ProductData myProduct = m_ProductDA.GetById(Convert.ToInt32(comboBox_Product.SelectedValue));
            if (myProduct == null)
            {
                MessageBox.Show("کالا ندارید");
                return;
            }
            Telbelor.WinUI.Lists.ProductsList fr1 = new Telbelor.WinUI.Lists.ProductsList("ProductName", e.KeyChar, 'K', false, false);
            DialogResult res;
            res = fr1.ShowDialog();
            System.Data.DataSet m_ProductData;
            // The product list is reloaded whether the dialog returns OK or not. Only on OK is the
            // product chosen in the dialog selected.
            if (res == DialogResult.OK)
            {
                m_ProductData = new System.Data.DataSet();
                m_ProductData = m_ProductDA.FindAllProduct(" ");
                comboBox_Product.DataSource = m_ProductData.Tables["Product"];
                comboBox_Product.DisplayMember = "ProductName";
                comboBox_Product.ValueMember = "ProductId";
                comboBox_Product.SelectedValue = fr1.myProductAnbar_Data.ProductId;
                m_ProductData = null;
            }
            else
            {
                m_ProductData = new System.Data.DataSet();
                m_ProductData = m_ProductDA.FindAllProduct(" ");
                comboBox_Product.DataSource = m_ProductData.Tables["Product"];
                comboBox_Product.DisplayMember = "ProductName";
                comboBox_Product.ValueMember = "ProductId";
                m_ProductData = null;
            }
        }

        /// <summary>
        /// Runs on the worker thread. Each of the four blocks checks one radio button, and because
        /// the buttons share uiGroupBox3 only one can be checked. For each product the steps run in
        /// this order: load it into _Mypro, calculate its average, optionally rewrite invoice
        /// averages and invoice purchase prices, then reset its purchase price.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (radioButton_OneProduct.Checked == true)
            {
                if (_ProductComboboxValue != null)
                {
                    // Single-product mode counts as one step, reported before any work so the bar
                    // shows 1 of 1 while it runs.
                    _MaxProgress = 1;

                    _Mypro = m_ProductDA.GetById(Convert.ToInt32(_ProductComboboxValue));

                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    backgroundWorker1.ReportProgress(1);

                    ChangeAveForOneProduct();


                    if (checkBox_UpdateInInvoice.Checked == true)
                    {
                        ChangeAveInInvoiceForOneProductNEW(_Mypro.ProductId);
                    }
                    if (checkBox_UpdatePurchasePriceInInvoice.Checked == true)
                    {
                        ChangePurchasePriceInInvoiceForOneProductNEW(_Mypro.ProductId);
                    }
                    this.ChangePurchasePriceIfExistInvoiceKForOneProductNEW(_Mypro.ProductId);
                }
            }

            if (radioButton_AllProduct.Checked == true)
            {
                System.Data.DataSet myproductds;
                myproductds = m_ProductDA.FindAllProduct(" ");
                _MaxProgress = myproductds.Tables["Product"].Rows.Count;
                for (int i = 0; i < myproductds.Tables["Product"].Rows.Count; i++)
                {

                    // Cancellation is checked only between products, so a product already started
                    // always finishes. Setting e.Cancel makes RunWorkerCompleted see Cancelled.
                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // Progress is the 1-based number of the product about to be processed, not a
                    // percentage.
                    backgroundWorker1.ReportProgress(i + 1);

                    _Mypro = m_ProductDA.GetById(Convert.ToInt32(myproductds.Tables["Product"].Rows[i]["ProductId"]));

                    ChangeAveForOneProduct();


                    if (checkBox_UpdateInInvoice.Checked == true)
                    {
                        ChangeAveInInvoiceForOneProductNEW(_Mypro.ProductId);
                    }
                    if (checkBox_UpdatePurchasePriceInInvoice.Checked == true)
                    {
                        ChangePurchasePriceInInvoiceForOneProductNEW(_Mypro.ProductId);
                    }
                    this.ChangePurchasePriceIfExistInvoiceKForOneProductNEW(_Mypro.ProductId);
                }
            }

            if (radioButton_MainGroup.Checked == true)
            {
                if (_ProductMainGroupComboValue != null)
                {
                    System.Data.DataSet myproductds;
                    // The group id is converted to an integer before being joined into the filter,
                    // so the clause always ends with a number.
                    myproductds = m_ProductDA.FindAllProduct(" Where dbo.ProductMainGroup.ProductMainGroupId =" + Convert.ToInt32(_ProductMainGroupComboValue));
                    // An empty group leaves _MaxProgress at 0, and no progress is reported.
                    _MaxProgress = myproductds.Tables["Product"].Rows.Count;
                    for (int i = 0; i < myproductds.Tables["Product"].Rows.Count; i++)
                    {

                        if (backgroundWorker1.CancellationPending)
                        {
                            e.Cancel = true;
                            // Unlike the all-products loop, this leaves the loop with break rather
                            // than return. With e.Cancel already set, the method still ends as
                            // cancelled because no other mode's radio button is checked.
                            break;
                        }
                        backgroundWorker1.ReportProgress(i + 1);

                        _Mypro = m_ProductDA.GetById(Convert.ToInt32(myproductds.Tables["Product"].Rows[i]["ProductId"]));

                        ChangeAveForOneProduct();

                        if (checkBox_UpdateInInvoice.Checked == true)
                        {
                            ChangeAveInInvoiceForOneProductNEW(_Mypro.ProductId);
                        }
                        if (checkBox_UpdatePurchasePriceInInvoice.Checked == true)
                        {
                            ChangePurchasePriceInInvoiceForOneProductNEW(_Mypro.ProductId);
                        }
                        this.ChangePurchasePriceIfExistInvoiceKForOneProductNEW(_Mypro.ProductId);
                    }
                    myproductds = null;
                }
            }

            if (radioButton_SubGroup.Checked == true)
            {
                if (_ProductSubGroupComboValue != null)
                {
                    System.Data.DataSet myproductds;
                    myproductds = m_ProductDA.FindAllProduct(" Where dbo.ProductSubGroup.ProductSubGroupId ="
                                                                + Convert.ToInt32(_ProductSubGroupComboValue));
                    _MaxProgress = myproductds.Tables["Product"].Rows.Count;
                    for (int i = 0; i < myproductds.Tables["Product"].Rows.Count; i++)
                    {

                        if (backgroundWorker1.CancellationPending)
                        {
                            e.Cancel = true;
                            break;
                        }
                        backgroundWorker1.ReportProgress(i + 1);

                        _Mypro = m_ProductDA.GetById(Convert.ToInt32(myproductds.Tables["Product"].Rows[i]["ProductId"]));

                        ChangeAveForOneProduct();

                        if (checkBox_UpdateInInvoice.Checked == true)
                        {
                            ChangeAveInInvoiceForOneProductNEW(_Mypro.ProductId);
                        }
                        if (checkBox_UpdatePurchasePriceInInvoice.Checked == true)
                        {
                            ChangePurchasePriceInInvoiceForOneProductNEW(_Mypro.ProductId);
                        }
                        this.ChangePurchasePriceIfExistInvoiceKForOneProductNEW(_Mypro.ProductId);
                    }
                    myproductds = null;
                }
            }
        }

        /// <summary>
        /// Maximum is set before Value so the value never exceeds the range, and larger counts are
        /// clamped to _MaxProgress. The percentage is truncated: product 3 of 8 gives 0.375, shown
        /// as 37%.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            progressBar1.Maximum = _MaxProgress;
            if (e.ProgressPercentage <= _MaxProgress)
            {
                progressBar1.Value = e.ProgressPercentage;
            }
            else
            {
                progressBar1.Value = _MaxProgress;
            }
            if (e.ProgressPercentage != 0)
            {
                double x = (double)e.ProgressPercentage / (double)_MaxProgress;
                label4.Text = (int)(100 * x) + "%";
            }
            else
            {
                // Reached only for a count of zero, and then shows a processed-0-of-N text in
                // place of a percentage.
                label4.Text = "پردازش " + e.ProgressPercentage.ToString() + " از " + _MaxProgress.ToString();
            }
        }

        /// <summary>
        /// Cancel and error only update label4 and leave the options and confirm button disabled.
        /// On success the bar is filled, a completion message is shown, the controls are enabled
        /// again and the form closes.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

            if (e.Cancelled == true)
            {
                label4.Text = "لغو پردازش";
                return;
            }
            else if (e.Error != null)
            {
                label4.Text = "خطا : " + e.Error.Message;
                return;
            }
            else
            {
                progressBar1.Value = _MaxProgress;
                label4.Text = 100 + "%";

                MsgBox.ShowMessageFarsi(0, "عملیات اصلاح قیمت میانگین خرید به پایان رسید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                progressBar1.Visible = false;
                label4.Visible = false;
                this.uiButton1.Enabled = true;
                this.uiGroupBox3.Enabled = true;
                this.Close();
            }
        }

        /// <summary>
        /// The cancellation request is seen only at DoWork's next check between products, and the
        /// form closes without waiting for the worker to stop. WorkerSupportsCancellation is set to
        /// true in InitializeComponent, so CancelAsync is always called.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (backgroundWorker1.WorkerSupportsCancellation == true)
            {
                backgroundWorker1.CancelAsync();
            }
            this.Close();
        }

        /// <summary>
        /// Asks for confirmation when the box becomes checked. Answering No unchecks it, which
        /// raises this handler again with Checked false, and that call does nothing.
        /// </summary>
        private void checkBox_UpdateInInvoice_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_UpdateInInvoice.Checked == true)
            {
                if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nدر صورت انتخاب این گزینه ، با توجه به تعداد فاکتورهای صادر شده ، زمان پردازش طول میکشد \n\nآیا از انتخاب این گزینه مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    checkBox_UpdateInInvoice.Checked = false;
                    return;
                }
            }
        }
    }
}
