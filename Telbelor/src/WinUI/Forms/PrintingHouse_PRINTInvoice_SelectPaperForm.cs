using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model.DTO;
using Telbelor.DA;
using System.ComponentModel;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Dialog that picks a paper product and works out its per-piece price and total from the
    /// bundle price, band count, pieces per sheet and needed count. The first constructor starts a
    /// new selection; the second preloads a saved one.
    /// </summary>
    public class PrintingHouse_PRINTInvoice_SelectPaperForm : BaseForm1
    {
        public PrintingHouse_PRINTInvoice_SelectPaperDTO mySelectPaper;
        /// <summary>
        /// True only after a failed OK check; FormClosing reads it.
        /// </summary>
        bool _Error;
        ProductDA m_ProductDA;
        Telbelor.DA.CommonDA m_CommonDA;
        Telbelor.DA.Pro_UOMDA m_Pro_UOMDA;
        /// <summary>
        /// The needed-sheet count from the caller. It is shown by default and restored when the
        /// cover box is cleared.
        /// </summary>
        decimal _FewNeedBarg;
        /// <summary>
        /// Doubled to give the needed count while the cover box is checked.
        /// </summary>
        int _FewBasteh;
        /// <summary>
        /// _Tool and _Arz come from the caller and are passed to CalcFewInSheetForm along with the
        /// product's own dimensions.
        /// </summary>
        decimal _Tool;
        decimal _Arz;
        private IContainer components;
        private ComboBox comboBox_Product;
        private Label label1;
        private Label label_SantArz;
        private Label label_SantTool;
        private TextBox textBox_Arz;
        private Label label_Arz;
        private TextBox textBox_Tool;
        private Label label_Tool;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewPaperInBand;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_BandiPrice;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewInSheet;
        private Label label8;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_PaperNeedPrice;
        private Label label7;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewNeedBarg;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private TextBox textBox_Jens;
        private Label label_Jens;
        private TextBox textBox_Model;
        private Label label11;
        private TextBox textBox_Brand;
        private Label label9;
        private TextBox textBox_ProductColor;
        private Label label_ProductColor;
        private TextBox textBox_ProductSize;
        private Label label_ProductSize;
        private Label label_VaznName;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Vazn;
        private Label label_Vazn;
        private Label label_ProductCode;
        private Label label10;
        private Button button_CalcFewInSheet;
        private TextBox textBox_OnePaperBandiPrice;
        private TextBox textBox_BargPrice;
        private CheckBox checkBox_Jeld;
        private ErrorProvider errorProvider1;

        public PrintingHouse_PRINTInvoice_SelectPaperForm(int FewBasteh,decimal FewNeedBarg, decimal Tool, decimal Arz)
        {
            InitializeComponent();
            m_ProductDA = new ProductDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_Pro_UOMDA = new Telbelor.DA.Pro_UOMDA();
            mySelectPaper = new PrintingHouse_PRINTInvoice_SelectPaperDTO();
            _FewBasteh = FewBasteh;
            _FewNeedBarg = FewNeedBarg;
            _Tool = Tool;
            _Arz = Arz;
            System.Data.DataSet m_Data = new System.Data.DataSet();

            // Only products with PaperOfChap = 1 are listed. A NULL flag counts as 0, so unflagged
            // products never appear.
            m_Data = m_ProductDA.FindAllProductSimple(" WHERE ISNULL(PaperOfChap,0) = 1 ");
            comboBox_Product.DataSource = m_Data.Tables["Product"];
            comboBox_Product.DisplayMember = "ProductName";
            comboBox_Product.ValueMember = "ProductId";
            m_Data = null;

            label_ProductCode.Text = "";
            // SelectedValue is null when no paper product exists, and then the fields stay empty.
            if (comboBox_Product.SelectedValue != null)
            {
                ProductData m_ProductData = m_ProductDA.GetById(Convert.ToInt32(comboBox_Product.SelectedValue));
                label_ProductCode.Text = m_ProductData.ProductCode;
                IList<Pro_UOMDTO> uomdto = m_Pro_UOMDA.FindDTO(" WHERE ProductId=" + m_ProductData.ProductId);
                if (uomdto.Count > 0)
                {
                    // Both values must be positive because ConvertionFactor is the divisor below.
                    // When either is not, only a message is shown, and the spec and price fields
                    // keep whatever they held.
                    if (uomdto[0].ConvertionFactor > 0 && uomdto[0].SalePrice > 0)
                    {
                        try
                        {
                            numericEditBox_FewNeedBarg.Value = _FewNeedBarg;
                            textBox_Arz.Text = m_CommonDA.FixedMyNumber(m_ProductData.Arz.ToString());
                            textBox_Tool.Text = m_CommonDA.FixedMyNumber(m_ProductData.Tool.ToString());
                            textBox_Jens.Text = m_ProductData.Jens;
                            textBox_ProductSize.Text = m_ProductData.ProductSize;
                            textBox_ProductColor.Text = m_ProductData.ProductColor;
                            numericEditBox_Vazn.Value = m_ProductData.Vazn;
                            textBox_Brand.Text = m_ProductData.TheBrand.BrandName;
                            textBox_Model.Text = m_ProductData.Model;

                            // FewPaperInBand is set before BandiPrice so anything reacting to the
                            // new price already divides by the new band count.
                            numericEditBox_FewPaperInBand.Value = uomdto[0].ConvertionFactor;
                            numericEditBox_BandiPrice.Value = uomdto[0].SalePrice;

                            // Worked example: a bundle price of 500,000 over 500 papers in a
                            // bundle gives 1,000 each. With 4 in a sheet Pbarg is 250, and a
                            // FewNeedBarg of 300 gives a total of 75,000.
                            decimal BPaperBandi = Convert.ToDecimal(numericEditBox_BandiPrice.Value) / Convert.ToDecimal(numericEditBox_FewPaperInBand.Value);
                            textBox_OnePaperBandiPrice.Text = m_CommonDA.FixedMyNumber(BPaperBandi.ToString());
                            // The per-sheet price is parsed back from its formatted text, so
                            // whatever FixedMyNumber does to that text carries into Pbarg and the
                            // total. While pieces per sheet is still 0 this division throws, and
                            // the empty catch leaves Pbarg's box and the total as they were.
                            decimal Pbarg = Convert.ToDecimal(textBox_OnePaperBandiPrice.Text.Replace('/','.')) / Convert.ToDecimal(numericEditBox_FewInSheet.Value);
                            textBox_BargPrice.Text = m_CommonDA.FixedMyNumber(Pbarg.ToString());

                            numericEditBox_PaperNeedPrice.Value = Pbarg * Convert.ToDecimal(numericEditBox_FewNeedBarg.Value);
                        }
                        catch (Exception) { }
                    }
                    else
                    {
                        MessageBox.Show("تعداد در واحد و یا قیمت فروش واحد دوم را مشخصی ننموده اید");
                    }
                }
            }
        }
        public PrintingHouse_PRINTInvoice_SelectPaperForm(PrintingHouse_PRINTInvoice_SelectPaperDTO _mySelectPaper,int FewBasteh, decimal FewNeedBarg, decimal Tool, decimal Arz)
        {
            InitializeComponent();
            m_ProductDA = new ProductDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_Pro_UOMDA = new Telbelor.DA.Pro_UOMDA();
            mySelectPaper = _mySelectPaper;
            _FewBasteh = FewBasteh;
            _FewNeedBarg = FewNeedBarg;
            _Tool = Tool;
            _Arz = Arz;
            System.Data.DataSet m_Data = new System.Data.DataSet();

            m_Data = m_ProductDA.FindAllProductSimple(" WHERE ISNULL(PaperOfChap,0) = 1 ");
            comboBox_Product.DataSource = m_Data.Tables["Product"];
            comboBox_Product.DisplayMember = "ProductName";
            comboBox_Product.ValueMember = "ProductId";
            m_Data = null;

            // Setting SelectedValue in code does not raise SelectionChangeCommitted, so the
            // product details and prices are loaded again below instead of by that handler.
            comboBox_Product.SelectedValue = _mySelectPaper .ProductId ;
            // The saved pieces-per-sheet count is restored before the price block so the per-piece
            // division uses it rather than the designer default of 0.
            numericEditBox_FewInSheet.Value = mySelectPaper.FewInSheet;

            label_ProductCode.Text = "";
            if (comboBox_Product.SelectedValue != null)
            {
                ProductData m_ProductData = m_ProductDA.GetById(Convert.ToInt32(comboBox_Product.SelectedValue));
                label_ProductCode.Text = m_ProductData.ProductCode;
                IList<Pro_UOMDTO> uomdto = m_Pro_UOMDA.FindDTO(" WHERE ProductId=" + m_ProductData.ProductId);
                if (uomdto.Count > 0)
                {
                    if (uomdto[0].ConvertionFactor > 0 && uomdto[0].SalePrice > 0)
                    {
                        try
                        {
                            numericEditBox_FewNeedBarg.Value = _FewNeedBarg;
                            textBox_Arz.Text = m_CommonDA.FixedMyNumber(m_ProductData.Arz.ToString());
                            textBox_Tool.Text = m_CommonDA.FixedMyNumber(m_ProductData.Tool.ToString());
                            textBox_Jens.Text = m_ProductData.Jens;
                            textBox_ProductSize.Text = m_ProductData.ProductSize;
                            textBox_ProductColor.Text = m_ProductData.ProductColor;
                            numericEditBox_Vazn.Value = m_ProductData.Vazn;
                            textBox_Brand.Text = m_ProductData.TheBrand.BrandName;
                            textBox_Model.Text = m_ProductData.Model;

                            numericEditBox_FewPaperInBand.Value = uomdto[0].ConvertionFactor;
                            numericEditBox_BandiPrice.Value = uomdto[0].SalePrice;

                            decimal BPaperBandi = Convert.ToDecimal(numericEditBox_BandiPrice.Value) / Convert.ToDecimal(numericEditBox_FewPaperInBand.Value);
                            textBox_OnePaperBandiPrice.Text = m_CommonDA.FixedMyNumber(BPaperBandi.ToString());
                            decimal Pbarg = Convert.ToDecimal(textBox_OnePaperBandiPrice.Text.Replace('/', '.')) / Convert.ToDecimal(numericEditBox_FewInSheet.Value);
                            textBox_BargPrice.Text = m_CommonDA.FixedMyNumber(Pbarg.ToString());

                            numericEditBox_PaperNeedPrice.Value = Pbarg * Convert.ToDecimal(numericEditBox_FewNeedBarg.Value);
                        }
                        catch (Exception) { }
                    }
                    else
                    {
                        MessageBox.Show("تعداد در واحد و یا قیمت فروش واحد دوم را مشخصی ننموده اید");
                    }
                }
            }
            checkBox_Jeld.Checked = mySelectPaper.IsJeld;
        }

        /// <summary>
        /// The tool strip is hidden and the height reduced by its height so no empty band is left.
        /// </summary>
        private void PrintingHouse_PRINTInvoice_SelectPaperForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }

        /// <summary>
        /// This keeps the dialog open after a failed OK check. uiButton1 carries DialogResult.OK,
        /// so without it the form would close with the selection unfilled.
        /// </summary>
        private void PrintingHouse_PRINTInvoice_SelectPaperForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
        }

        /// <summary>
        /// Cancel clears the flag, so a failed OK earlier never blocks leaving.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e) { _Error = false; }

        private void Calc_Price()
        {
        }
        
        /// <summary>
        /// Recomputes the per-piece price and the total from the shown per-sheet price. A zero or
        /// empty pieces count, or per-sheet text that does not parse, lands in the catch, which
        /// shows both as 0.
        /// </summary>
        private void numericEditBox_FewInSheet_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                decimal Pbarg = Convert.ToDecimal(textBox_OnePaperBandiPrice.Text.Replace('/','.')) / Convert.ToDecimal(numericEditBox_FewInSheet.Value);
                textBox_BargPrice.Text = m_CommonDA.FixedMyNumber(Pbarg.ToString());

                numericEditBox_PaperNeedPrice.Value = Pbarg * Convert.ToDecimal(numericEditBox_FewNeedBarg.Value);
            }
            catch (Exception) {
                textBox_BargPrice.Text = "0";
                numericEditBox_PaperNeedPrice.Value = 0;
            }
        }

        /// <summary>
        /// Recomputes the whole chain from the bundle price. Any failure, such as a zero band
        /// count, shows the derived values as 0, but a per-paper price already worked out is kept.
        /// </summary>
        private void numericEditBox_BandiPrice_ValueChanged(object sender, EventArgs e)
        {
            bool bandiDone = false;
            try
            {
                decimal BPaperBandi = Convert.ToDecimal(numericEditBox_BandiPrice.Value) / Convert.ToDecimal(numericEditBox_FewPaperInBand.Value);
                textBox_OnePaperBandiPrice.Text = m_CommonDA.FixedMyNumber(BPaperBandi.ToString());
                bandiDone = true;

                decimal Pbarg = Convert.ToDecimal(textBox_OnePaperBandiPrice.Text.Replace('/','.')) / Convert.ToDecimal(numericEditBox_FewInSheet.Value);
                textBox_BargPrice.Text = m_CommonDA.FixedMyNumber(Pbarg.ToString());

                numericEditBox_PaperNeedPrice.Value = Pbarg * Convert.ToDecimal(numericEditBox_FewNeedBarg.Value);
            }
            catch (Exception) {
                if (!bandiDone) textBox_OnePaperBandiPrice.Text = "0";
                textBox_BargPrice.Text = "0";
                numericEditBox_PaperNeedPrice.Value = 0;
            }
        }

        /// <summary>
        /// This is raised only for a choice made by the user, not when SelectedValue is set in
        /// code. That is why the constructors and the key handler repeat this loading.
        /// </summary>
        private void comboBox_Product_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Product.SelectedValue != null)
            {
                ProductData m_ProductData = m_ProductDA.GetById(Convert.ToInt32(comboBox_Product.SelectedValue));
                label_ProductCode.Text = m_ProductData.ProductCode;
                IList<Pro_UOMDTO> uomdto = m_Pro_UOMDA.FindDTO(" WHERE ProductId=" + m_ProductData.ProductId);
                if (uomdto.Count > 0)
                {
                    if (uomdto[0].ConvertionFactor > 0 && uomdto[0].SalePrice > 0)
                    {
                        try
                        {
                            numericEditBox_FewNeedBarg.Value = checkBox_Jeld.Checked ? _FewBasteh * 2 : _FewNeedBarg;
                            textBox_Arz.Text = m_CommonDA.FixedMyNumber(m_ProductData.Arz.ToString());
                            textBox_Tool.Text = m_CommonDA.FixedMyNumber(m_ProductData.Tool.ToString());
                            textBox_Jens.Text = m_ProductData.Jens;
                            textBox_ProductSize.Text = m_ProductData.ProductSize;
                            textBox_ProductColor.Text = m_ProductData.ProductColor;
                            numericEditBox_Vazn.Value = m_ProductData.Vazn;
                            textBox_Brand.Text = m_ProductData.TheBrand.BrandName;
                            textBox_Model.Text = m_ProductData.Model;

                            numericEditBox_FewPaperInBand.Value = uomdto[0].ConvertionFactor;
                            numericEditBox_BandiPrice.Value = uomdto[0].SalePrice;

                            decimal BPaperBandi = Convert.ToDecimal(numericEditBox_BandiPrice.Value) / Convert.ToDecimal(numericEditBox_FewPaperInBand.Value);
                            textBox_OnePaperBandiPrice.Text = m_CommonDA.FixedMyNumber(BPaperBandi.ToString());
                            decimal Pbarg = Convert.ToDecimal(textBox_OnePaperBandiPrice.Text.Replace('/', '.')) / Convert.ToDecimal(numericEditBox_FewInSheet.Value);
                            textBox_BargPrice.Text = m_CommonDA.FixedMyNumber(Pbarg.ToString());

                            numericEditBox_PaperNeedPrice.Value = Pbarg * Convert.ToDecimal(numericEditBox_FewNeedBarg.Value);
                        }
                        catch (Exception) { }
                    }
                    else
                    {
                        MessageBox.Show("تعداد در واحد و یا قیمت فروش واحد دوم را مشخصی ننموده اید");
                    }
                }
            }
        }

        /// <summary>
        /// Any key except Enter (13) is swallowed and opens the product search seeded with that
        /// character. The combo is rebound on either outcome, which resets its selection to the
        /// first row unless a paper product is picked.
        /// </summary>
        private void comboBox_Product_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13)
            {
                e.Handled = true;
                ProductsList lst = new ProductsList("ProductName",e.KeyChar, 'K', false, false);
                if (lst.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    System.Data.DataSet m_ProductData = new System.Data.DataSet();
                    m_ProductData = m_ProductDA.FindAllProductSimple(" WHERE ISNULL(PaperOfChap,0) = 1 ");
                    comboBox_Product.DataSource = m_ProductData.Tables["Product"];
                    comboBox_Product.DisplayMember = "ProductName";
                    comboBox_Product.ValueMember = "ProductId";
                    m_ProductData = null;

                    if (lst.myProductAnbar_Data != null)
                    {
                        ProductData p = m_ProductDA.GetById(lst.myProductAnbar_Data.ProductId);
                        // A product without the PaperOfChap flag is refused, since the rebound
                        // combo lists only flagged products and could not select it.
                        if (p.PaperOfChap)
                        {
                            comboBox_Product.SelectedValue = lst.myProductAnbar_Data.ProductId;
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("این کالا بعنوان کاغذ چاپ معرفی نشده است");
                        }
                    }
                }
                else
                {
                    System.Data.DataSet m_ProductData = new System.Data.DataSet();
                    m_ProductData = m_ProductDA.FindAllProductSimple(" WHERE ISNULL(PaperOfChap,0) = 1 ");
                    comboBox_Product.DataSource = m_ProductData.Tables["Product"];
                    comboBox_Product.DisplayMember = "ProductName";
                    comboBox_Product.ValueMember = "ProductId";
                    m_ProductData = null;
                }
                // The details are reloaded here because the SelectedValue set above does not raise
                // SelectionChangeCommitted.
                label_ProductCode.Text = "";
                if (comboBox_Product.SelectedValue != null)
                {
                    ProductData m_ProductData = m_ProductDA.GetById(Convert.ToInt32(comboBox_Product.SelectedValue));
                    label_ProductCode.Text = m_ProductData.ProductCode;
                    IList<Pro_UOMDTO> uomdto = m_Pro_UOMDA.FindDTO(" WHERE ProductId=" + m_ProductData.ProductId);
                    if (uomdto.Count > 0)
                    {
                        if (uomdto[0].ConvertionFactor > 0 && uomdto[0].SalePrice > 0)
                        {
                            try
                            {
                                numericEditBox_FewNeedBarg.Value = checkBox_Jeld.Checked ? _FewBasteh * 2 : _FewNeedBarg;
                                textBox_Arz.Text = m_CommonDA.FixedMyNumber(m_ProductData.Arz.ToString());
                                textBox_Tool.Text = m_CommonDA.FixedMyNumber(m_ProductData.Tool.ToString());
                                textBox_Jens.Text = m_ProductData.Jens;
                                textBox_ProductSize.Text = m_ProductData.ProductSize;
                                textBox_ProductColor.Text = m_ProductData.ProductColor;
                                numericEditBox_Vazn.Value = m_ProductData.Vazn;
                                textBox_Brand.Text = m_ProductData.TheBrand.BrandName;
                                textBox_Model.Text = m_ProductData.Model;

                                numericEditBox_FewPaperInBand.Value = uomdto[0].ConvertionFactor;
                                numericEditBox_BandiPrice.Value = uomdto[0].SalePrice;

                                decimal BPaperBandi = Convert.ToDecimal(numericEditBox_BandiPrice.Value) / Convert.ToDecimal(numericEditBox_FewPaperInBand.Value);
                                textBox_OnePaperBandiPrice.Text = m_CommonDA.FixedMyNumber(BPaperBandi.ToString());
                                decimal Pbarg = Convert.ToDecimal(textBox_OnePaperBandiPrice.Text.Replace('/', '.')) / Convert.ToDecimal(numericEditBox_FewInSheet.Value);
                                textBox_BargPrice.Text = m_CommonDA.FixedMyNumber(Pbarg.ToString());

                                numericEditBox_PaperNeedPrice.Value = Pbarg * Convert.ToDecimal(numericEditBox_FewNeedBarg.Value);
                            }
                            catch (Exception) { }
                        }
                        else
                        {
                            MessageBox.Show("تعداد در واحد و یا قیمت فروش واحد دوم را مشخصی ننموده اید");
                        }
                    }
                }
            }
        }

        private void CalcFewInSheet()
        {
        }

        private void button_CalcFewInSheet_Click(object sender, EventArgs e)
        {
            // Displayed numbers may use '/' as the decimal mark, so it is turned into '.' before
            // parsing.
            if (string.IsNullOrEmpty(textBox_Tool.Text) || string.IsNullOrEmpty(textBox_Arz.Text)) return;
            decimal Tool = Convert.ToDecimal(textBox_Tool.Text.Replace("/","."));
            decimal Eragh = Convert.ToDecimal(textBox_Arz.Text.Replace("/", "."));
            decimal BT = _Tool;
            decimal BE = _Arz;
            CalcFewInSheetForm frm = new CalcFewInSheetForm(Tool,Eragh,BT,BE);
            // The pieces count changes only when the calculator is confirmed.
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                numericEditBox_FewInSheet.Value = frm.FewInSheet;
            }
        }

        /// <summary>
        /// Checking the cover box sets the needed count to twice _FewBasteh (150 gives 300) and
        /// ignores _FewNeedBarg. Clearing the box restores _FewNeedBarg.
        /// </summary>
        private void checkBox_Jeld_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Jeld.Checked)
            {
                // The box is refused while pieces per sheet is 0. Unchecking it here raises this
                // handler again, and its else branch restores _FewNeedBarg before the return.
                if (Convert.ToDecimal(numericEditBox_FewInSheet.Value) == 0)
                {
                    MessageBox.Show("لطفا ابتدا محاسبه تعداد در شیت را انجام دهید");
                    checkBox_Jeld.Checked = false;
                    return;
                }

                numericEditBox_FewNeedBarg.Value = _FewBasteh * 2;
            }
            else
            {
                numericEditBox_FewNeedBarg.Value = _FewNeedBarg;

            }

            // The total is recomputed only for a positive pieces count, which keeps the division
            // off zero. The per-piece text is left alone because it does not depend on the needed
            // count.
            if (Convert.ToDecimal(numericEditBox_FewInSheet.Value) > 0)
            {
                decimal Pbarg = Convert.ToDecimal(textBox_OnePaperBandiPrice.Text.Replace('/','.')) / Convert.ToDecimal(numericEditBox_FewInSheet.Value);
                numericEditBox_PaperNeedPrice.Value = Pbarg * Convert.ToDecimal(numericEditBox_FewNeedBarg.Value);
            }
        }

        /// <summary>
        /// The checks run in order and stop at the first failure. A failure leaves mySelectPaper
        /// untouched and _Error set, so FormClosing keeps the dialog open.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (comboBox_Product.SelectedValue == null) { errorProvider1.SetError(comboBox_Product, "لطفا نام کاغذ را مشخص نمایید"); _Error = true; return; }
            // A total of 0 or less means the price or the pieces count is missing, so the
            // selection is refused.
            if (Convert.ToDecimal(numericEditBox_PaperNeedPrice.Value) <= 0) { errorProvider1.SetError(numericEditBox_PaperNeedPrice, "لطفا قیمت کاغذ مورد نیاز را مشخص نمایید"); _Error = true; return; }

            // Counts go through Convert.ToInt32 and are stored as whole numbers; their boxes show
            // no decimals.
            mySelectPaper.ProductId = Convert.ToInt32(comboBox_Product.SelectedValue);
            mySelectPaper.ProductName = comboBox_Product.Text;
            mySelectPaper.PaperTool = Convert.ToDecimal(textBox_Tool.Text.Replace("/","."));
            mySelectPaper.PaperArz = Convert.ToDecimal(textBox_Arz.Text.Replace("/","."));
            mySelectPaper.FewInSheet = Convert.ToInt32(numericEditBox_FewInSheet.Value);
            mySelectPaper.BandiPrice = Convert.ToDecimal(numericEditBox_BandiPrice.Value);
            mySelectPaper.FewPaperInBand = Convert.ToInt32(numericEditBox_FewPaperInBand.Value);
            mySelectPaper.OnePaperBandiPrice = Convert.ToDecimal(textBox_OnePaperBandiPrice.Text.Replace("/", "."));
            mySelectPaper.BargPrice = Convert.ToDecimal(textBox_BargPrice.Text.Replace("/","."));
            mySelectPaper.FewNeedBarg = Convert.ToInt32(numericEditBox_FewNeedBarg.Value);
            mySelectPaper.PaperNeedPrice = Convert.ToDecimal(numericEditBox_PaperNeedPrice.Value);
            mySelectPaper.IsJeld = checkBox_Jeld.Checked;
            
        }

        /// <summary>
        /// The total's error mark is cleared as soon as a positive price appears.
        /// </summary>
        private void numericEditBox_PaperNeedPrice_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(numericEditBox_PaperNeedPrice.Value) > 0)
            {
                errorProvider1.SetError(numericEditBox_PaperNeedPrice, "");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.comboBox_Product = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label_SantArz = new System.Windows.Forms.Label();
            this.label_SantTool = new System.Windows.Forms.Label();
            this.textBox_Arz = new System.Windows.Forms.TextBox();
            this.label_Arz = new System.Windows.Forms.Label();
            this.textBox_Tool = new System.Windows.Forms.TextBox();
            this.label_Tool = new System.Windows.Forms.Label();
            this.numericEditBox_FewInSheet = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_BandiPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_FewPaperInBand = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.numericEditBox_FewNeedBarg = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label8 = new System.Windows.Forms.Label();
            this.numericEditBox_PaperNeedPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.textBox_Jens = new System.Windows.Forms.TextBox();
            this.label_Jens = new System.Windows.Forms.Label();
            this.textBox_ProductColor = new System.Windows.Forms.TextBox();
            this.label_ProductColor = new System.Windows.Forms.Label();
            this.textBox_ProductSize = new System.Windows.Forms.TextBox();
            this.label_ProductSize = new System.Windows.Forms.Label();
            this.textBox_Brand = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_Model = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label_VaznName = new System.Windows.Forms.Label();
            this.numericEditBox_Vazn = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Vazn = new System.Windows.Forms.Label();
            this.label_ProductCode = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.button_CalcFewInSheet = new System.Windows.Forms.Button();
            this.textBox_BargPrice = new System.Windows.Forms.TextBox();
            this.textBox_OnePaperBandiPrice = new System.Windows.Forms.TextBox();
            this.checkBox_Jeld = new System.Windows.Forms.CheckBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.checkBox_Jeld);
            this.uiGroupBox1.Controls.Add(this.textBox_OnePaperBandiPrice);
            this.uiGroupBox1.Controls.Add(this.textBox_BargPrice);
            this.uiGroupBox1.Controls.Add(this.button_CalcFewInSheet);
            this.uiGroupBox1.Controls.Add(this.label_ProductCode);
            this.uiGroupBox1.Controls.Add(this.label10);
            this.uiGroupBox1.Controls.Add(this.label_VaznName);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Vazn);
            this.uiGroupBox1.Controls.Add(this.label_Vazn);
            this.uiGroupBox1.Controls.Add(this.textBox_Model);
            this.uiGroupBox1.Controls.Add(this.label11);
            this.uiGroupBox1.Controls.Add(this.textBox_Brand);
            this.uiGroupBox1.Controls.Add(this.label9);
            this.uiGroupBox1.Controls.Add(this.textBox_ProductColor);
            this.uiGroupBox1.Controls.Add(this.label_ProductColor);
            this.uiGroupBox1.Controls.Add(this.textBox_ProductSize);
            this.uiGroupBox1.Controls.Add(this.label_ProductSize);
            this.uiGroupBox1.Controls.Add(this.textBox_Jens);
            this.uiGroupBox1.Controls.Add(this.label_Jens);
            this.uiGroupBox1.Controls.Add(this.label8);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_PaperNeedPrice);
            this.uiGroupBox1.Controls.Add(this.label7);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_FewNeedBarg);
            this.uiGroupBox1.Controls.Add(this.label6);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_FewPaperInBand);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_BandiPrice);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_FewInSheet);
            this.uiGroupBox1.Controls.Add(this.label_SantArz);
            this.uiGroupBox1.Controls.Add(this.label_SantTool);
            this.uiGroupBox1.Controls.Add(this.textBox_Arz);
            this.uiGroupBox1.Controls.Add(this.label_Arz);
            this.uiGroupBox1.Controls.Add(this.textBox_Tool);
            this.uiGroupBox1.Controls.Add(this.label_Tool);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.comboBox_Product);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(609, 316);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 375);
            this.uiGroupBox2.Size = new System.Drawing.Size(609, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // comboBox_Product
            // 
            this.comboBox_Product.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Product.FormattingEnabled = true;
            this.comboBox_Product.Location = new System.Drawing.Point(228, 15);
            this.comboBox_Product.Name = "comboBox_Product";
            this.comboBox_Product.Size = new System.Drawing.Size(273, 24);
            this.comboBox_Product.TabIndex = 0;
            this.comboBox_Product.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Product_SelectionChangeCommitted);
            this.comboBox_Product.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Product_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(504, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 21);
            this.label1.TabIndex = 1;
            this.label1.Text = "انتخاب کاغذ :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label_SantArz
            // 
            this.label_SantArz.AutoSize = true;
            this.label_SantArz.Location = new System.Drawing.Point(340, 102);
            this.label_SantArz.Name = "label_SantArz";
            this.label_SantArz.Size = new System.Drawing.Size(65, 21);
            this.label_SantArz.TabIndex = 84;
            this.label_SantArz.Text = "سانتی متر";
            this.label_SantArz.UseCompatibleTextRendering = true;
            // 
            // label_SantTool
            // 
            this.label_SantTool.AutoSize = true;
            this.label_SantTool.Location = new System.Drawing.Point(340, 75);
            this.label_SantTool.Name = "label_SantTool";
            this.label_SantTool.Size = new System.Drawing.Size(65, 21);
            this.label_SantTool.TabIndex = 83;
            this.label_SantTool.Text = "سانتی متر";
            this.label_SantTool.UseCompatibleTextRendering = true;
            // 
            // textBox_Arz
            // 
            this.textBox_Arz.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Arz.Location = new System.Drawing.Point(414, 101);
            this.textBox_Arz.MaxLength = 13;
            this.textBox_Arz.Name = "textBox_Arz";
            this.textBox_Arz.ReadOnly = true;
            this.textBox_Arz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Arz.Size = new System.Drawing.Size(87, 23);
            this.textBox_Arz.TabIndex = 81;
            // 
            // label_Arz
            // 
            this.label_Arz.AutoSize = true;
            this.label_Arz.Location = new System.Drawing.Point(503, 102);
            this.label_Arz.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Arz.Name = "label_Arz";
            this.label_Arz.Size = new System.Drawing.Size(43, 21);
            this.label_Arz.TabIndex = 82;
            this.label_Arz.Text = "عرض :";
            this.label_Arz.UseCompatibleTextRendering = true;
            // 
            // textBox_Tool
            // 
            this.textBox_Tool.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Tool.Location = new System.Drawing.Point(414, 74);
            this.textBox_Tool.MaxLength = 13;
            this.textBox_Tool.Name = "textBox_Tool";
            this.textBox_Tool.ReadOnly = true;
            this.textBox_Tool.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Tool.Size = new System.Drawing.Size(87, 23);
            this.textBox_Tool.TabIndex = 79;
            // 
            // label_Tool
            // 
            this.label_Tool.AutoSize = true;
            this.label_Tool.Location = new System.Drawing.Point(503, 75);
            this.label_Tool.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Tool.Name = "label_Tool";
            this.label_Tool.Size = new System.Drawing.Size(37, 21);
            this.label_Tool.TabIndex = 80;
            this.label_Tool.Text = "طول :";
            this.label_Tool.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FewInSheet
            // 
            this.numericEditBox_FewInSheet.DecimalDigits = 0;
            this.numericEditBox_FewInSheet.Location = new System.Drawing.Point(13, 74);
            this.numericEditBox_FewInSheet.MaxLength = 3;
            this.numericEditBox_FewInSheet.Name = "numericEditBox_FewInSheet";
            this.numericEditBox_FewInSheet.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_FewInSheet.TabIndex = 114;
            this.numericEditBox_FewInSheet.Text = "0";
            this.numericEditBox_FewInSheet.UseCompatibleTextRendering = true;
            this.numericEditBox_FewInSheet.ValueChanged += new System.EventHandler(this.numericEditBox_FewInSheet_ValueChanged);
            // 
            // numericEditBox_BandiPrice
            // 
            this.numericEditBox_BandiPrice.DecimalDigits = 0;
            this.numericEditBox_BandiPrice.Location = new System.Drawing.Point(13, 101);
            this.numericEditBox_BandiPrice.MaxLength = 13;
            this.numericEditBox_BandiPrice.Name = "numericEditBox_BandiPrice";
            this.numericEditBox_BandiPrice.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_BandiPrice.TabIndex = 115;
            this.numericEditBox_BandiPrice.Text = "0";
            this.numericEditBox_BandiPrice.UseCompatibleTextRendering = true;
            this.numericEditBox_BandiPrice.ValueChanged += new System.EventHandler(this.numericEditBox_BandiPrice_ValueChanged);
            // 
            // numericEditBox_FewPaperInBand
            // 
            this.numericEditBox_FewPaperInBand.DecimalDigits = 0;
            this.numericEditBox_FewPaperInBand.Location = new System.Drawing.Point(13, 128);
            this.numericEditBox_FewPaperInBand.MaxLength = 3;
            this.numericEditBox_FewPaperInBand.Name = "numericEditBox_FewPaperInBand";
            this.numericEditBox_FewPaperInBand.ReadOnly = true;
            this.numericEditBox_FewPaperInBand.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_FewPaperInBand.TabIndex = 116;
            this.numericEditBox_FewPaperInBand.Text = "0";
            this.numericEditBox_FewPaperInBand.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(119, 75);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 21);
            this.label2.TabIndex = 119;
            this.label2.Text = "تعداد در شیت :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(119, 102);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(143, 21);
            this.label3.TabIndex = 120;
            this.label3.Text = "قیمت فروش کاغذ بندی :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(119, 129);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 21);
            this.label4.TabIndex = 121;
            this.label4.Text = "تعداد کاغذ در بند :";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(119, 157);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(151, 21);
            this.label5.TabIndex = 122;
            this.label5.Text = "قیمت هر برگ کاغذ بندی :";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(119, 185);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 21);
            this.label6.TabIndex = 123;
            this.label6.Text = "قیمت هر برگ :";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(119, 214);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(116, 21);
            this.label7.TabIndex = 125;
            this.label7.Text = "تعداد برگ مورد نیاز :";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FewNeedBarg
            // 
            this.numericEditBox_FewNeedBarg.DecimalDigits = 0;
            this.numericEditBox_FewNeedBarg.Location = new System.Drawing.Point(13, 213);
            this.numericEditBox_FewNeedBarg.MaxLength = 13;
            this.numericEditBox_FewNeedBarg.Name = "numericEditBox_FewNeedBarg";
            this.numericEditBox_FewNeedBarg.ReadOnly = true;
            this.numericEditBox_FewNeedBarg.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_FewNeedBarg.TabIndex = 124;
            this.numericEditBox_FewNeedBarg.Text = "0";
            this.numericEditBox_FewNeedBarg.UseCompatibleTextRendering = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(172, 277);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(124, 21);
            this.label8.TabIndex = 127;
            this.label8.Text = "قیمت کاغذ مورد نیاز :";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_PaperNeedPrice
            // 
            this.numericEditBox_PaperNeedPrice.DecimalDigits = 0;
            this.numericEditBox_PaperNeedPrice.Location = new System.Drawing.Point(11, 277);
            this.numericEditBox_PaperNeedPrice.MaxLength = 13;
            this.numericEditBox_PaperNeedPrice.Name = "numericEditBox_PaperNeedPrice";
            this.numericEditBox_PaperNeedPrice.ReadOnly = true;
            this.numericEditBox_PaperNeedPrice.Size = new System.Drawing.Size(156, 23);
            this.numericEditBox_PaperNeedPrice.TabIndex = 126;
            this.numericEditBox_PaperNeedPrice.Text = "0";
            this.numericEditBox_PaperNeedPrice.UseCompatibleTextRendering = true;
            this.numericEditBox_PaperNeedPrice.ValueChanged += new System.EventHandler(this.numericEditBox_PaperNeedPrice_ValueChanged);
            // 
            // textBox_Jens
            // 
            this.textBox_Jens.Location = new System.Drawing.Point(340, 128);
            this.textBox_Jens.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_Jens.MaxLength = 50;
            this.textBox_Jens.Name = "textBox_Jens";
            this.textBox_Jens.ReadOnly = true;
            this.textBox_Jens.Size = new System.Drawing.Size(161, 23);
            this.textBox_Jens.TabIndex = 128;
            // 
            // label_Jens
            // 
            this.label_Jens.AutoSize = true;
            this.label_Jens.Location = new System.Drawing.Point(506, 129);
            this.label_Jens.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Jens.Name = "label_Jens";
            this.label_Jens.Size = new System.Drawing.Size(45, 21);
            this.label_Jens.TabIndex = 129;
            this.label_Jens.Text = "جنس :";
            this.label_Jens.UseCompatibleTextRendering = true;
            // 
            // textBox_ProductColor
            // 
            this.textBox_ProductColor.Location = new System.Drawing.Point(340, 184);
            this.textBox_ProductColor.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_ProductColor.MaxLength = 50;
            this.textBox_ProductColor.Name = "textBox_ProductColor";
            this.textBox_ProductColor.ReadOnly = true;
            this.textBox_ProductColor.Size = new System.Drawing.Size(161, 23);
            this.textBox_ProductColor.TabIndex = 132;
            // 
            // label_ProductColor
            // 
            this.label_ProductColor.AutoSize = true;
            this.label_ProductColor.Location = new System.Drawing.Point(506, 185);
            this.label_ProductColor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_ProductColor.Name = "label_ProductColor";
            this.label_ProductColor.Size = new System.Drawing.Size(35, 21);
            this.label_ProductColor.TabIndex = 133;
            this.label_ProductColor.Text = "رنگ :";
            this.label_ProductColor.UseCompatibleTextRendering = true;
            // 
            // textBox_ProductSize
            // 
            this.textBox_ProductSize.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_ProductSize.Location = new System.Drawing.Point(340, 156);
            this.textBox_ProductSize.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_ProductSize.MaxLength = 50;
            this.textBox_ProductSize.Name = "textBox_ProductSize";
            this.textBox_ProductSize.ReadOnly = true;
            this.textBox_ProductSize.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ProductSize.Size = new System.Drawing.Size(161, 23);
            this.textBox_ProductSize.TabIndex = 130;
            // 
            // label_ProductSize
            // 
            this.label_ProductSize.AutoSize = true;
            this.label_ProductSize.Location = new System.Drawing.Point(506, 157);
            this.label_ProductSize.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_ProductSize.Name = "label_ProductSize";
            this.label_ProductSize.Size = new System.Drawing.Size(40, 21);
            this.label_ProductSize.TabIndex = 131;
            this.label_ProductSize.Text = "سایز :";
            this.label_ProductSize.UseCompatibleTextRendering = true;
            // 
            // textBox_Brand
            // 
            this.textBox_Brand.Location = new System.Drawing.Point(340, 241);
            this.textBox_Brand.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_Brand.MaxLength = 50;
            this.textBox_Brand.Name = "textBox_Brand";
            this.textBox_Brand.ReadOnly = true;
            this.textBox_Brand.Size = new System.Drawing.Size(161, 23);
            this.textBox_Brand.TabIndex = 136;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(506, 244);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 21);
            this.label9.TabIndex = 137;
            this.label9.Text = "برند :";
            this.label9.UseCompatibleTextRendering = true;
            // 
            // textBox_Model
            // 
            this.textBox_Model.Location = new System.Drawing.Point(340, 267);
            this.textBox_Model.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_Model.MaxLength = 50;
            this.textBox_Model.Name = "textBox_Model";
            this.textBox_Model.ReadOnly = true;
            this.textBox_Model.Size = new System.Drawing.Size(161, 23);
            this.textBox_Model.TabIndex = 138;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(506, 270);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 21);
            this.label11.TabIndex = 139;
            this.label11.Text = "نوع :";
            this.label11.UseCompatibleTextRendering = true;
            // 
            // label_VaznName
            // 
            this.label_VaznName.AutoSize = true;
            this.label_VaznName.Location = new System.Drawing.Point(336, 213);
            this.label_VaznName.Name = "label_VaznName";
            this.label_VaznName.Size = new System.Drawing.Size(25, 21);
            this.label_VaznName.TabIndex = 142;
            this.label_VaznName.Text = "گرم";
            this.label_VaznName.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Vazn
            // 
            this.numericEditBox_Vazn.ButtonFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Vazn.DecimalDigits = 0;
            this.numericEditBox_Vazn.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Vazn.Location = new System.Drawing.Point(367, 212);
            this.numericEditBox_Vazn.MaxLength = 13;
            this.numericEditBox_Vazn.Name = "numericEditBox_Vazn";
            this.numericEditBox_Vazn.ReadOnly = true;
            this.numericEditBox_Vazn.Size = new System.Drawing.Size(134, 23);
            this.numericEditBox_Vazn.TabIndex = 141;
            this.numericEditBox_Vazn.Text = "0";
            this.numericEditBox_Vazn.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBox_Vazn.UseCompatibleTextRendering = true;
            // 
            // label_Vazn
            // 
            this.label_Vazn.AutoSize = true;
            this.label_Vazn.Location = new System.Drawing.Point(507, 213);
            this.label_Vazn.Name = "label_Vazn";
            this.label_Vazn.Size = new System.Drawing.Size(33, 21);
            this.label_Vazn.TabIndex = 140;
            this.label_Vazn.Text = "وزن :";
            this.label_Vazn.UseCompatibleTextRendering = true;
            // 
            // label_ProductCode
            // 
            this.label_ProductCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_ProductCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_ProductCode.Location = new System.Drawing.Point(288, 45);
            this.label_ProductCode.Name = "label_ProductCode";
            this.label_ProductCode.Size = new System.Drawing.Size(213, 26);
            this.label_ProductCode.TabIndex = 144;
            this.label_ProductCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_ProductCode.UseCompatibleTextRendering = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(507, 50);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 21);
            this.label10.TabIndex = 143;
            this.label10.Text = "کد کالا :";
            this.label10.UseCompatibleTextRendering = true;
            // 
            // button_CalcFewInSheet
            // 
            this.button_CalcFewInSheet.Location = new System.Drawing.Point(11, 48);
            this.button_CalcFewInSheet.Name = "button_CalcFewInSheet";
            this.button_CalcFewInSheet.Size = new System.Drawing.Size(197, 23);
            this.button_CalcFewInSheet.TabIndex = 145;
            this.button_CalcFewInSheet.Text = "محاسبه تعداد در شیت";
            this.button_CalcFewInSheet.UseCompatibleTextRendering = true;
            this.button_CalcFewInSheet.UseVisualStyleBackColor = true;
            this.button_CalcFewInSheet.Click += new System.EventHandler(this.button_CalcFewInSheet_Click);
            // 
            // textBox_BargPrice
            // 
            this.textBox_BargPrice.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_BargPrice.Location = new System.Drawing.Point(13, 182);
            this.textBox_BargPrice.MaxLength = 13;
            this.textBox_BargPrice.Name = "textBox_BargPrice";
            this.textBox_BargPrice.ReadOnly = true;
            this.textBox_BargPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_BargPrice.Size = new System.Drawing.Size(100, 23);
            this.textBox_BargPrice.TabIndex = 146;
            // 
            // textBox_OnePaperBandiPrice
            // 
            this.textBox_OnePaperBandiPrice.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_OnePaperBandiPrice.Location = new System.Drawing.Point(11, 156);
            this.textBox_OnePaperBandiPrice.MaxLength = 13;
            this.textBox_OnePaperBandiPrice.Name = "textBox_OnePaperBandiPrice";
            this.textBox_OnePaperBandiPrice.ReadOnly = true;
            this.textBox_OnePaperBandiPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_OnePaperBandiPrice.Size = new System.Drawing.Size(102, 23);
            this.textBox_OnePaperBandiPrice.TabIndex = 147;
            // 
            // checkBox_Jeld
            // 
            this.checkBox_Jeld.AutoSize = true;
            this.checkBox_Jeld.Location = new System.Drawing.Point(119, 17);
            this.checkBox_Jeld.Name = "checkBox_Jeld";
            this.checkBox_Jeld.Size = new System.Drawing.Size(74, 22);
            this.checkBox_Jeld.TabIndex = 148;
            this.checkBox_Jeld.Text = "کاغذ جلد";
            this.checkBox_Jeld.UseCompatibleTextRendering = true;
            this.checkBox_Jeld.UseVisualStyleBackColor = true;
            this.checkBox_Jeld.CheckedChanged += new System.EventHandler(this.checkBox_Jeld_CheckedChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // PrintingHouse_PRINTInvoice_SelectPaperForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 442);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "PrintingHouse_PRINTInvoice_SelectPaperForm";
            this.Text = "انتخاب کاغذ";
            this.Load += new System.EventHandler(this.PrintingHouse_PRINTInvoice_SelectPaperForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PrintingHouse_PRINTInvoice_SelectPaperForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
