/*
 * Shows a purchase invoice for stock rows passed in from the group kardex report, lets the user
 * edit quantities and purchase prices, and saves them as one purchase invoice. The constructor
 * copies each Product_AnbarDATA into an unbound GridEX row in list order, so grid row i always
 * matches _myDataFromGroupKardex[i]. Grid event handlers turn blank cells into 0, check and
 * reformat numbers, and recompute each row's TotalPrice. A context-menu command fills every zero
 * purchase price at once. The confirm button rebuilds an InvoiceData from the grid rows and
 * inserts it, setting _Succecfull so the caller can tell whether an invoice was saved.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;

#endregion

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    ///     کلاس مربوط به ثبت فاکتور خرید برای کالاها دارای فی خرید صفر در فرم گروهی کاردکس
    /// </summary>
    public class GroupkardexInvoiceKharidForm : BaseForm1
    {
        /// <summary>
        /// Data-access helpers, created once in the constructor and used by every handler below.
        /// </summary>
        private CommonDA m_CommonDA;
        private CustomerDA m_CustomerDA;
        private InvoiceDA m_InvoiceDA;
        private DA.Product_AnbarDA m_Product_AnbarDA;
        private DA.SarfaslDA m_SarfaslDA;
        private DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Public result flag; it becomes true only after InvoiceDA.Insert returns a positive id,
        /// just before the form closes.
        /// </summary>
        public bool _Succecfull;
        /// <summary>
        /// Source rows in the same order as the grid rows; SetPriceOfZeroPhiKharid_Click reads
        /// Exist from this list by grid row index.
        /// </summary>
        private IList<Product_AnbarDATA> _myDataFromGroupKardex;

        private IContainer components;
        private Panel panel1;
        private MaskedEditBox maskedEditBox1;
        private Label label2;
        private Panel panel2;
        private Panel panel3;
        private TextBox textBox_Description;
        private Label label_Description;
        private ComboBox comboBox_CustomerName;
        private Label label1;
        private GridEX gridEX1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem SetPriceOfZeroPhiKharid;

        /// <summary>
        /// InvoiceDate is shown as a Shamsi string in the masked box and is converted back to
        /// Miladi on save.
        /// </summary>
        public GroupkardexInvoiceKharidForm(IList<Product_AnbarDATA> myDataFromGroupKardex, DateTime InvoiceDate)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_CustomerDA = new CustomerDA();
            m_Product_AnbarDA = new DA.Product_AnbarDA();
            m_SetupNetDA = new DA.SetupNetDA();
            m_InvoiceDA = new InvoiceDA();
            m_SarfaslDA = new DA.SarfaslDA();

            textBox_Description.Text = "صدور فاکتور خرید بابت صفر نمودن موجودی کالا از فرم کاردکس گروهی";

            _myDataFromGroupKardex = myDataFromGroupKardex;
            // The mask is 0000/00/00, so the converted text must fit that pattern.
            maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(InvoiceDate);

            System.Data.DataSet myDS = new System.Data.DataSet();
            // Only active customers that have the Kharid flag are offered; the key-press picker
            // reloads with the same filter.
            myDS = m_CustomerDA.FindAllCustomer(" WHERE    (IsActive=1) AND (Kharid=1) ");
            comboBox_CustomerName.DataSource = myDS.Tables["Customer"];
            comboBox_CustomerName.DisplayMember = "CustomerName";
            comboBox_CustomerName.ValueMember = "CustomerId";

            // Rows are added in list order, which keeps row i paired with
            // _myDataFromGroupKardex[i].
            for (int i = 0; i < _myDataFromGroupKardex.Count; i++)
            {
                    gridEX1.AddItem();
                    // GridEX SetValue writes to the current row, so Row must be moved before each
                    // group of SetValue calls.
                    gridEX1.Row = i;
                    gridEX1.SetValue("RowNumber", gridEX1.Row + 1);
                    gridEX1.SetValue("AnbarId", _myDataFromGroupKardex[i].AnbarId);
                    gridEX1.SetValue("ProductId", _myDataFromGroupKardex[i].ProductId);
                    gridEX1.SetValue("AnbarName", _myDataFromGroupKardex[i].TheAnbar.AnbarName);
                    gridEX1.SetValue("ProductMainGroupName", _myDataFromGroupKardex[i].TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                    gridEX1.SetValue("ProductSubGroupName", _myDataFromGroupKardex[i].TheProduct.theProductSubGroup.ProductSubGroupName);
                    gridEX1.SetValue("ProductCode", _myDataFromGroupKardex[i].TheProduct.ProductCode);
                    gridEX1.SetValue("ProductFanniCode", _myDataFromGroupKardex[i].TheProduct.ProductFanniCode);
                    gridEX1.SetValue("ProductName", _myDataFromGroupKardex[i].TheProduct.ProductName);
                    gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(_myDataFromGroupKardex[i].Exist.ToString()));
                    gridEX1.SetValue("KharidPrice", m_CommonDA.FixedMyNumber(_myDataFromGroupKardex[i].TheProduct.PurchasePrice.ToString()));
                    // The starting total is stock times purchase price, e.g. Exist 4 and
                    // PurchasePrice 1500 give 6000, passed through FixedMyNumber like the other
                    // numeric cells.
                    gridEX1.SetValue("TotalPrice", m_CommonDA.FixedMyNumber((_myDataFromGroupKardex[i].Exist * _myDataFromGroupKardex[i].TheProduct.PurchasePrice).ToString()));
            }
            myDS = null;
            // Puts the cursor back on the first row after filling, since the loop leaves it on the
            // last.
            gridEX1.Row = 0;
            gridEX1.Select();
        }

        private void GroupkardexInvoiceKharidForm_Load(object sender, EventArgs e)
        {
            // The inherited tool strip is hidden and the form shrinks by its height so the layout
            // leaves no empty band.
            toolStrip1.Visible = false;
            Height -= toolStrip1.Height;
            // The technical-code column is hidden unless the kit string contains
            // "ProductFanniCode".
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridEX1.RootTable.Columns["ProductFanniCode"].Visible = false;
            }
            int X = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "GroupkardexInvoiceKharidFormLeft");
            int Y = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "GroupkardexInvoiceKharidFormTop");
            int myHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "GroupkardexInvoiceKharidFormHeight");
            int myWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "GroupkardexInvoiceKharidFormWidth");
            // Saved bounds are applied only when both stored height and width are positive;
            // otherwise the designer size and default position stay.
            if (myHeight > 0 && myWidth > 0)
            {
                Left = X;
                Top = Y;
                Height = myHeight;
                Width = myWidth;
            }
        }

        /// <summary>
        /// Recomputes TotalPrice when KharidPrice changes; rows without AnbarId or ProductId are
        /// skipped.
        /// </summary>
        private void gridEX1_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            //تنظیم مبلغ کل هر سطر بر حسب فی خرید
            if (gridEX1.GetValue("AnbarId") == null || gridEX1.GetValue("ProductId") == null)
            {
                return;
            }
            try
            {
                switch (e.Column.Key)
                {
                    case "KharidPrice":
                        {
                            object TheValue = gridEX1.GetValue("KharidPrice");
                            if (TheValue == null)
                            {
                                gridEX1.SetValue("KharidPrice", 0);
                                gridEX1.SetValue("TotalPrice", 0);
                            }
                            else
                            {
                                // An empty price is stored as 0 so that later Convert.ToDecimal
                                // calls on this cell don't fail.
                                if (TheValue.ToString() == "")
                                {
                                    gridEX1.SetValue("KharidPrice", 0);
                                    gridEX1.SetValue("TotalPrice", 0);
                                }
                                else
                                {
                                    // Temp is not used; the parse throws on non-numeric text,
                                    // which the catch below swallows, so TotalPrice keeps its old
                                    // value.
                                    decimal Temp = Convert.ToDecimal(TheValue.ToString().Replace('/', '.'));
                                    // Few times KharidPrice, both with '/' turned into '.', e.g.
                                    // Few 3 and price 1250 give 3750.
                                    gridEX1.SetValue("TotalPrice", (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("KharidPrice").ToString().Replace('/', '.'))));
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Checks a Few cell before its edit is accepted: text that won't parse as a decimal shows
        /// the error and cancels the edit, and an empty value becomes 0.
        /// </summary>
        private void gridEX1_EditingCell(object sender, EditingCellEventArgs e)
        {
            if ((e.Column.Key == "Few" && (e.Value != null)))
            {
                if (Convert.ToString(e.Value) != "")
                {
                    try
                    {
                        decimal Temp = Convert.ToDecimal(e.Value.ToString().Replace('/', '.'));
                    }
                    catch (Exception Err)
                    {
                        MessageBox.Show(Err.Message);
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Value = 0;
                }
            }
        }

        /// <summary>
        /// When the user moves to a product row, blank Few and KharidPrice cells are set to 0, so
        /// the save loop and the zero-price fill can parse every row.
        /// </summary>
        private void gridEX1_SelectionChanged(object sender, EventArgs e)
        {
            if (gridEX1.GetValue("ProductId") != null)
            {
                #region نظیم تعداد کالا در فاکتور برای مقدار خالی

                if ((gridEX1.GetValue("Few") == null))
                {
                    gridEX1.SetValue("Few", 0);
                }
                else
                {
                    if (Convert.ToString(gridEX1.GetValue("Few")) == "")
                    {
                        gridEX1.SetValue("Few", 0);
                    }
                }

                #endregion

                #region نظیم فی خرید در فاکتور برای مقدار خالی

                if ((gridEX1.GetValue("KharidPrice") == null))
                {
                    gridEX1.SetValue("KharidPrice", 0);
                }
                else
                {
                    if (Convert.ToString(gridEX1.GetValue("KharidPrice")) == "")
                    {
                        gridEX1.SetValue("KharidPrice", 0);
                    }
                }

                #endregion
            }
        }

        /// <summary>
        /// After an edit ends, the edited numeric cell is rewritten through FixedMyNumber; any
        /// error is ignored and the cell keeps the value typed.
        /// </summary>
        private void gridEX1_CellEdited(object sender, ColumnActionEventArgs e)
        {
            //کاما گذاشتن اعداد ستون های تعد فی مبلغ کل فاکتور جزء و کل
            try
            {
                switch (e.Column.Key)
                {
                    case "Few":
                        if (gridEX1.GetValue("Few") != null)
                        {
                            gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(gridEX1.GetValue("Few").ToString()));
                        }
                        break;

                    case "KharidPrice":
                        if (gridEX1.GetValue("KharidPrice") != null)
                        {
                            gridEX1.SetValue("KharidPrice", m_CommonDA.FixedMyNumber(gridEX1.GetValue("KharidPrice").ToString()));
                        }
                        break;

                    case "TotalPrice":
                        if (gridEX1.GetValue("TotalPrice") != null)
                        {
                            gridEX1.SetValue("TotalPrice", m_CommonDA.FixedMyNumber(gridEX1.GetValue("TotalPrice").ToString()));
                        }
                        break;
                }
            }
            catch (Exception Err)
            {
            }
        }

        /// <summary>
        /// Enter keeps its normal behaviour; any other key is consumed and opens the customer list
        /// dialog seeded with that character.
        /// </summary>
        private void comboBox_CustomerName_KeyPress(object sender, KeyPressEventArgs e)
        {
            //فقط کلید رفتن به ردیف بعدی عملکرد دارد در غیر اینصورت نشان دادن فهرست انتخاب طرف حساب
            if (e.KeyChar == '\r')
            {
                return;
            }
            e.Handled = true;

            // CustomersList gets the typed key as its starting search text.
            var Temp = new CustomersList(e.KeyChar, "FullName", false);
            if (Temp.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet myDS = new System.Data.DataSet();
                // The combo is rebound whether or not the dialog returns OK; only on OK is the
                // chosen CustomerId selected, and it appears only if that customer passes the
                // active and Kharid filter.
                myDS = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 )  AND (IsActive=1) ");
                comboBox_CustomerName.DataSource = myDS.Tables["Customer"];
                comboBox_CustomerName.DisplayMember = "CustomerName";
                comboBox_CustomerName.ValueMember = "CustomerId";
                comboBox_CustomerName.SelectedValue = Temp.myCustomerData.CustomerId;
                myDS = null;
            }
            else
            {
                System.Data.DataSet myDS = new System.Data.DataSet();
                myDS = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 )  AND (IsActive=1) ");
                comboBox_CustomerName.DataSource = myDS.Tables["Customer"];
                comboBox_CustomerName.DisplayMember = "CustomerName";
                comboBox_CustomerName.ValueMember = "CustomerId";
                myDS = null;
            }
        }

        /// <summary>
        /// Saves the form's position and size per user under the same four keys that the Load
        /// handler reads.
        /// </summary>
        private void GroupkardexInvoiceKharidForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "GroupkardexInvoiceKharidFormLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "GroupkardexInvoiceKharidFormTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "GroupkardexInvoiceKharidFormHeight", Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "GroupkardexInvoiceKharidFormWidth", Width);
            gridEX1.Dispose();
        }

        /// <summary>
        /// Saves the grid as one purchase invoice of type 'K'. Nothing happens if no customer is
        /// selected, and nothing is saved unless the user confirms.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (comboBox_CustomerName.SelectedValue != null)
            {
                if (MsgBox.ShowMessageFarsi(
                    0,
                    "کاربر گرامی : " + "\n\n" +
                    "آیا از ثبت فاکتور خرید برای طرف حساب انتخاب شده در تاریخ مورد نظر ، مطمئن هستید ؟",
                    " ",
                    "بله",
                    "خیر",
                    "",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1)
                    == DialogResult.Yes)
                {
                    var myData = new InvoiceData();
                    myData.InvoiceType = 'K';
                    myData.CustomerId = Convert.ToInt32(comboBox_CustomerName.SelectedValue);
                    myData.theCustomer = m_CustomerDA.GetById(myData.CustomerId);
                    myData.UserId = HomePage.CurrentUser_Data.UserId;
                    // The Shamsi text from the masked box is converted back to a Miladi date for
                    // storage.
                    myData.InvoiceDate = m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text);
                    myData.TasviehDate = DateTime.Now;
                    myData.EndComment = "";
                    myData.CaschId = m_SarfaslDA.GetSarfaslByCode("1010001").SarfaslId;
                    myData.TimeUser = m_CommonDA.CurrentTimeLong();
                    myData.Description = textBox_Description.Text;
                    // The invoice number comes from MaxInvoiceNumber for type 'K', read just
                    // before the insert.
                    myData.InvoiceNumber = m_InvoiceDA.MaxInvoiceNumber('K');
                    myData.StatusId = 1;

                    var itemData = new InvoiceItemData();
                    bool isError = false;
                    bool IsMyErrorExecute = false;
                    // Each row becomes one InvoiceItemData; the loop stops at the first exception
                    // or the first row whose price is not above zero, and then nothing is
                    // inserted.
                    for (int i = 0; i < gridEX1.RowCount; i++)
                    {
                        // Row is moved so that GetValue reads this row's cells.
                        gridEX1.Row = i;
                        try
                        {
                            itemData = new InvoiceItemData();
                            itemData.AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                            itemData.ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                            // Product details such as unit, average purchase price and sale price
                            // come from a fresh lookup by warehouse and product, not from the
                            // grid.
                            Product_AnbarDATA p = m_Product_AnbarDA.GetByAnbarIdProductId(itemData.AnbarId, itemData.ProductId);

                            itemData.TheProduct = p.TheProduct;
                            itemData.ProductCode = gridEX1.GetValue("ProductCode").ToString();
                            itemData.ProductFanniCode = gridEX1.GetValue("ProductFanniCode").ToString();
                            itemData.BaseUOMId = p.TheProduct.UOMId;
                            itemData.UOMId = p.TheProduct.UOMId;
                            // Quantities are recorded in the product's base unit, so the
                            // conversion factor is 1.
                            itemData.FewInUOM = 1;
                            itemData.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                            itemData.price = Convert.ToDecimal(gridEX1.GetValue("KharidPrice").ToString().Replace('/', '.'));
                            itemData.Description = "";
                            itemData.AvePurchasePrice = Convert.ToDecimal(p.TheProduct.AvePurchasePrice.ToString().Replace('/', '.'));
                            itemData.PurchasePrice = itemData.price;
                            itemData.PhiForoshInKharidInvoice = p.TheProduct.SalePrice;
                            itemData.TimeWork = 1;
                            // SubTotalPrice starts at the new item's initial value; the product is
                            // rounded to a whole number by "{0:N0}" and parsed back in the current
                            // culture, e.g. 3 × 1250.4 = 3751.2 becomes 3751.
                            itemData.SubTotalPrice = itemData.SubTotalPrice + (itemData.Few * itemData.price);
                            itemData.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", itemData.SubTotalPrice));
                            itemData.TotalPrice = itemData.TotalPrice + (itemData.Few * itemData.price);
                            itemData.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", itemData.TotalPrice));
                            // Header totals add each item's rounded TotalPrice, and each running
                            // sum is rounded again the same way.
                            myData.TotalProduct = myData.TotalProduct + itemData.Few;
                            myData.SubTotalPrice = myData.SubTotalPrice + itemData.TotalPrice;
                            myData.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", myData.SubTotalPrice));
                            myData.TotalPrice = myData.TotalPrice + itemData.TotalPrice;
                            myData.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", myData.TotalPrice));
                        }
                        catch (Exception Err)
                        {
                            MessageBox.Show(Err.Message);
                            IsMyErrorExecute = true;
                            break;
                        }
                        // Rows with a zero or negative price stop the save and name the row,
                        // counting from 1.
                        if (itemData.price > 0)
                        {
                            myData.InvoiceItem.Add(itemData);
                        }
                        else
                        {
                            MessageBox.Show("قیمت خرید در ردیف " + (i + 1).ToString() + " را مشخص نمایید");
                            isError = true;
                            break;
                        }
                    }
                    if (!isError && !IsMyErrorExecute)
                    {
                        // The invoice is inserted only if its total is positive; if the insert
                        // returns an id that is not positive, the form stays open with no message.
                        if (myData.TotalPrice > 0)
                        {
                            // The whole total is recorded as the credit amount.
                            myData.FNesieh = myData.TotalPrice;
                            int InsertedID = m_InvoiceDA.Insert(myData, false, "", false);
                            if (InsertedID > 0)
                            {
                                _Succecfull = true;
                                MessageBox.Show("ثبت فاکتور خرید با موفقیت انجام شد");
                                Close();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Asks for one price in SetPriceOfZiroPhiKharidInGroupKardexForm and writes it into every
        /// row whose KharidPrice is 0. The dialog must return OK and the user must confirm, and a
        /// price that is not positive is rejected with a message.
        /// </summary>
        private void SetPriceOfZeroPhiKharid_Click(object sender, EventArgs e)
        {
            var Temp = new SetPriceOfZiroPhiKharidInGroupKardexForm(true);
            if (Temp.ShowDialog() == DialogResult.OK)
            {
                if (gridEX1.RowCount > 0)
                {
                    if (MsgBox.ShowMessageFarsi(0,
                                                "کاربر گرامی : " + "\n\n" +
                                                "آیا از تغییر فی خرید سطرهای با فی خرید صفر ، مطمئن هستید ؟", " ", "بله", "خیر", "",
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                MessageBoxDefaultButton.Button1)
                        == DialogResult.Yes)
                    {
                        if (Temp._Phi > 0)
                        {
                            try
                            {
                                for (int i = 0; i < gridEX1.RowCount; i++)
                                {
                                    gridEX1.Row = i;
                                    // Rows with no AnbarId are skipped.
                                    object TheValue = gridEX1.GetValue("AnbarId");
                                    if (TheValue != null)
                                    {
                                        {
                                            // This parse throws on a blank or non-numeric price;
                                            // the catch shows the error, and rows already filled
                                            // keep their new price.
                                            decimal myKharidPrice = Convert.ToDecimal(gridEX1.GetValue("KharidPrice").ToString().Replace('/', '.'));
                                            if (myKharidPrice == 0)
                                            {
                                                gridEX1.SetValue("KharidPrice", m_CommonDA.FixedMyNumber(Convert.ToString(Temp._Phi)));
                                                // The new total uses the source list's Exist for
                                                // this row rather than the grid's Few, e.g. Exist 5
                                                // and price 2000 give 10000.
                                                gridEX1.SetValue("TotalPrice", m_CommonDA.FixedMyNumber((_myDataFromGroupKardex[i].Exist * Temp._Phi).ToString()));
                                            }
                                        }
                                    }
                                }
                                gridEX1.Row = 0;
                                gridEX1.Select();
                            }
                            catch (Exception Err)
                            {
                                MessageBox.Show(Err.Message);
                            }
                        }
                        else
                        {
                            MessageBox.Show("قیمت خرید باید عدد بزرگتر از صفر باشد");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer component container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the events. The grid is unbound, so the constructor adds
        /// rows by hand and its column layout comes from a resource string. Ctrl+A runs the
        /// zero-price fill, uiButton1 runs the save, and uiButton2 is the Cancel button that
        /// answers Escape.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            GridEXLayout gridEX1_Layout_0 = new GridEXLayout();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GroupkardexInvoiceKharidForm));
            panel1 = new Panel();
            comboBox_CustomerName = new ComboBox();
            label1 = new Label();
            maskedEditBox1 = new MaskedEditBox();
            label2 = new Label();
            panel2 = new Panel();
            gridEX1 = new GridEX();
            contextMenuStrip1 = new ContextMenuStrip(components);
            SetPriceOfZeroPhiKharid = new ToolStripMenuItem();
            panel3 = new Panel();
            textBox_Description = new TextBox();
            label_Description = new Label();
            ((ISupportInitialize)(uiGroupBox1)).BeginInit();
            uiGroupBox1.SuspendLayout();
            ((ISupportInitialize)(uiGroupBox2)).BeginInit();
            uiGroupBox2.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            ((ISupportInitialize)(gridEX1)).BeginInit();
            contextMenuStrip1.SuspendLayout();
            panel3.SuspendLayout();
            SuspendLayout();
            // 
            // uiGroupBox1
            // 
            uiGroupBox1.Controls.Add(panel2);
            uiGroupBox1.Controls.Add(panel1);
            uiGroupBox1.Controls.Add(panel3);
            uiGroupBox1.Location = new Point(0, 59);
            uiGroupBox1.Size = new Size(790, 517);
            // 
            // uiGroupBox2
            // 
            uiGroupBox2.Location = new Point(0, 576);
            uiGroupBox2.Size = new Size(790, 67);
            // 
            // uiButton2
            // 
            uiButton2.DialogResult = DialogResult.Cancel;
            uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            uiButton1.Text = "تایید  F3";
            uiButton1.Click += new EventHandler(uiButton1_Click);
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.Fixed3D;
            panel1.Controls.Add(comboBox_CustomerName);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(maskedEditBox1);
            panel1.Controls.Add(label2);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(3, 2);
            panel1.Name = "panel1";
            panel1.Size = new Size(784, 62);
            panel1.TabIndex = 1;
            // 
            // comboBox_CustomerName
            // 
            comboBox_CustomerName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            comboBox_CustomerName.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_CustomerName.FormattingEnabled = true;
            comboBox_CustomerName.Location = new Point(290, 14);
            comboBox_CustomerName.Name = "comboBox_CustomerName";
            comboBox_CustomerName.Size = new Size(246, 24);
            comboBox_CustomerName.TabIndex = 7;
            comboBox_CustomerName.KeyPress += new KeyPressEventHandler(comboBox_CustomerName_KeyPress);
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Location = new Point(542, 19);
            label1.Name = "label1";
            label1.Size = new Size(211, 16);
            label1.TabIndex = 6;
            label1.Text = "انتخاب طرف حساب جهت ثبت فاکتور ";
            // 
            // maskedEditBox1
            // 
            maskedEditBox1.Location = new Point(7, 10);
            maskedEditBox1.Mask = "0000/00/00";
            maskedEditBox1.Name = "maskedEditBox1";
            maskedEditBox1.RightToLeft = RightToLeft.No;
            maskedEditBox1.Size = new Size(100, 23);
            maskedEditBox1.TabIndex = 3;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(113, 14);
            label2.Name = "label2";
            label2.Size = new Size(65, 21);
            label2.TabIndex = 2;
            label2.Text = "تاریخ ثبت :";
            label2.UseCompatibleTextRendering = true;
            // 
            // panel2
            // 
            panel2.BorderStyle = BorderStyle.Fixed3D;
            panel2.Controls.Add(gridEX1);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(3, 64);
            panel2.Name = "panel2";
            panel2.Size = new Size(784, 393);
            panel2.TabIndex = 2;
            // 
            // gridEX1
            // 
            gridEX1.AcceptsEscape = false;
            gridEX1.AlternatingColors = true;
            gridEX1.BackgroundImageDrawMode = BackgroundImageDrawMode.Stretch;
            gridEX1.BoundMode = BoundMode.Unbound;
            gridEX1.ColumnAutoResize = true;
            gridEX1.ColumnAutoSizeMode = ColumnAutoSizeMode.AllCellsAndHeader;
            gridEX1.ContextMenuStrip = contextMenuStrip1;
            gridEX1.Dock = DockStyle.Fill;
            gridEX1.EnterKeyBehavior = EnterKeyBehavior.NextCell;
            gridEX1.FocusCellFormatStyle.BackColor = Color.Blue;
            gridEX1.FocusCellFormatStyle.ForeColor = Color.White;
            gridEX1.FocusStyle = FocusStyle.Solid;
            gridEX1.Font = new Font("Tahoma", 8.25F);
            gridEX1.GroupByBoxVisible = false;
            gridEX1.HeaderFormatStyle.Font = new Font("Tahoma", 11.25F);
            gridEX1_Layout_0.IsCurrentLayout = true;
            gridEX1_Layout_0.Key = "layoet1";
            gridEX1_Layout_0.LayoutString = resources.GetString("gridEX1_Layout_0.LayoutString");
            gridEX1.Layouts.AddRange(new GridEXLayout[] { gridEX1_Layout_0 });
            gridEX1.Location = new Point(0, 0);
            gridEX1.Margin = new Padding(1, 2, 1, 2);
            gridEX1.Name = "gridEX1";
            gridEX1.PreviewRowFormatStyle.BackColor = Color.FromArgb(255, 192, 192);
            gridEX1.PreviewRowFormatStyle.ForeColor = Color.Black;
            gridEX1.RowHeaders = InheritableBoolean.True;
            gridEX1.SelectedFormatStyle.BackColor = Color.White;
            gridEX1.SelectedFormatStyle.ForeColor = Color.Black;
            gridEX1.Size = new Size(780, 389);
            gridEX1.TabIndex = 2;
            gridEX1.TableHeaderFormatStyle.BackColor = Color.Gray;
            gridEX1.TableHeaderFormatStyle.ForeColor = Color.Black;
            gridEX1.TotalRow = InheritableBoolean.True;
            gridEX1.TotalRowPosition = TotalRowPosition.BottomFixed;
            gridEX1.UseCompatibleTextRendering = true;
            gridEX1.VisualStyle = VisualStyle.Office2003;
            gridEX1.WatermarkImage.Alpha = 150;
            gridEX1.WatermarkImage.ImageAlign = ContentAlignment.TopCenter;
            gridEX1.CellEdited += new ColumnActionEventHandler(gridEX1_CellEdited);
            gridEX1.SelectionChanged += new EventHandler(gridEX1_SelectionChanged);
            gridEX1.CellValueChanged += new ColumnActionEventHandler(gridEX1_CellValueChanged);
            gridEX1.EditingCell += new EditingCellEventHandler(gridEX1_EditingCell);
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { SetPriceOfZeroPhiKharid });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.RightToLeft = RightToLeft.Yes;
            contextMenuStrip1.Size = new Size(317, 48);
            // 
            // SetPriceOfZeroPhiKharid
            // 
            SetPriceOfZeroPhiKharid.Name = "SetPriceOfZeroPhiKharid";
            SetPriceOfZeroPhiKharid.ShortcutKeys = Keys.Control | Keys.A;
            SetPriceOfZeroPhiKharid.Size = new Size(316, 22);
            SetPriceOfZeroPhiKharid.Text = "تنظیم فی خرید کالاهای با فی خرید صفر";
            SetPriceOfZeroPhiKharid.Click += new EventHandler(SetPriceOfZeroPhiKharid_Click);
            // 
            // panel3
            // 
            panel3.BorderStyle = BorderStyle.Fixed3D;
            panel3.Controls.Add(textBox_Description);
            panel3.Controls.Add(label_Description);
            panel3.Dock = DockStyle.Bottom;
            panel3.Location = new Point(3, 457);
            panel3.Name = "panel3";
            panel3.Size = new Size(784, 57);
            panel3.TabIndex = 3;
            // 
            // textBox_Description
            // 
            textBox_Description.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBox_Description.Location = new Point(9, 15);
            textBox_Description.MaxLength = 500;
            textBox_Description.Name = "textBox_Description";
            textBox_Description.Size = new Size(694, 23);
            textBox_Description.TabIndex = 1;
            // 
            // label_Description
            // 
            label_Description.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label_Description.AutoSize = true;
            label_Description.Location = new Point(709, 18);
            label_Description.Name = "label_Description";
            label_Description.Size = new Size(62, 21);
            label_Description.TabIndex = 0;
            label_Description.Text = "توضیحات :";
            label_Description.UseCompatibleTextRendering = true;
            // 
            // GroupkardexInvoiceKharidForm
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = uiButton2;
            ClientSize = new Size(790, 643);
            FormBorderStyle = FormBorderStyle.Sizable;
            Margin = new Padding(6);
            MaximizeBox = true;
            Name = "GroupkardexInvoiceKharidForm";
            Text = "ثبت فاکتور خرید برای کالاهای با موجودی منفی از گزارش کاردکس گروهی";
            Load += new EventHandler(GroupkardexInvoiceKharidForm_Load);
            FormClosed += new FormClosedEventHandler(GroupkardexInvoiceKharidForm_FormClosed);
            Controls.SetChildIndex(uiGroupBox2, 0);
            Controls.SetChildIndex(uiGroupBox1, 0);
            ((ISupportInitialize)(uiGroupBox1)).EndInit();
            uiGroupBox1.ResumeLayout(false);
            ((ISupportInitialize)(uiGroupBox2)).EndInit();
            uiGroupBox2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            ((ISupportInitialize)(gridEX1)).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
