/*
 * A return-invoice dialog lets the user pick today's or earlier-day invoices with two radio
 * buttons, then find one by scanning a barcode, typing a number or choosing from a list dialog.
 * Each path stores its result in MySpeedInvoice, focuses uiButton1 and queues an Enter key, and
 * uiButton1's OK DialogResult then closes the form. Earlier-day results go through
 * ConvertOldSpeedInvoiceToSpeedInvoice first. The radio state is read on every lookup, so it
 * decides both which data-access object is used and which list dialog is opened. A failed lookup
 * shows a message box and leaves the dialog open for another try.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// A sales-return dialog that finds an invoice by barcode, by today's number or from a list. An
    /// earlier-day invoice is converted to today's invoice type before it is handed back.
    /// </summary>
    public class SpeedInvoiceBargashtiFromBarcodeForm : BaseForm1
    {
        #region Variables        
        /// <summary>
        /// This holds the result for the caller after the dialog closes with OK. It is set by the
        /// barcode path, the invoice-number path or the list path.
        /// </summary>
        public Telbelor.Model.Data.SpeedInvoiceDATA MySpeedInvoice;       

        /// <summary>
        /// Looks up today's invoices by id alone. The barcode path and the number path both use it.
        /// </summary>
        private Telbelor.DA.SpeedInvoiceDA m_SpeedInvoiceDA;
        /// <summary>
        /// Looks up earlier-day invoices, which need the id, a converted date and a start time
        /// together.
        /// </summary>
        private Telbelor.DA.OldSpeedInvoiceDA m_OldSpeedInvoiceDA;
        /// <summary>
        /// In the shown code this is used only to turn the barcode's date part into a DateTime for
        /// the earlier-day lookup.
        /// </summary>
        private Telbelor.DA.CommonDA m_CommonDA;
        #endregion

        #region Constructors

        /// <summary>
        /// InitializeComponent must run first so the controls and their handlers exist. Each form
        /// instance then creates its own data-access objects.
        /// </summary>
        public SpeedInvoiceBargashtiFromBarcodeForm()
        {
            this.InitializeComponent();
            m_SpeedInvoiceDA = new Telbelor.DA.SpeedInvoiceDA();
            m_OldSpeedInvoiceDA = new Telbelor.DA.OldSpeedInvoiceDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
        }
        #endregion

        #region  EventHandlers
        /// <summary>
        /// Runs once when the form is first shown, after InitializeComponent has sized the client
        /// area to 409x450.
        /// </summary>
        private void SpeedInvoiceBargashtiFromBarcodeForm_Load(object sender, EventArgs e)
        {
            // The tool strip is hidden and the form shrunk by its height so the layout has no
            // empty band.
            toolStrip1.Visible = false;
            Height -= toolStrip1.Height;
            // The barcode box gets focus first so that a scanner's input lands there without a
            // click.
            textBox_SpeedInvoiceBarcode.Select();
        }

        /// <summary>
        /// Keys other than Return are ignored, so a scanner that ends with Enter triggers the
        /// lookup as soon as the scan is complete.
        /// </summary>
        private void textBox_SpeedInvoiceBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Empty or too-short input returns without a message, so a partial scan or a stray
                // Enter is silently ignored and the text stays in the box.
                if (textBox_SpeedInvoiceBarcode.Text.Trim() == "")
                {
                    return;
                }
                else
                if (textBox_SpeedInvoiceBarcode.Text.Trim().Length < 15)
                {
                    return;
                }

                // Every step from parsing to lookup to conversion is inside this try. Any
                // exception shows its message, and the dialog stays open.
                try
                {
                    // The barcode must be at least 15 characters. Characters 0-7 become a date
                    // string "yyyy/mm/dd" and characters 8-13 become a time "hh:mm:ss". Everything
                    // from index 14 onward is the invoice id. For example, "140201150930457" gives
                    // "1402/01/15", "09:30:45" and id 7.
                    string m_ShamsiDate = this.textBox_SpeedInvoiceBarcode.Text.Trim().Substring(0, 4) + "/" + this.textBox_SpeedInvoiceBarcode.Text.Trim().Substring(4, 2) + "/" + this.textBox_SpeedInvoiceBarcode.Text.Trim().Substring(6, 2);
                    // Runs on both branches, even though only the earlier-day branch uses the
                    // result. Any exception thrown by the conversion is therefore shown by the
                    // catch below in either mode.
                    DateTime m_MiladiDate = m_CommonDA.ShamsiToMiladi(m_ShamsiDate);
                    string m_StartTime = this.textBox_SpeedInvoiceBarcode.Text.Trim().Substring(8, 2) + ":" + this.textBox_SpeedInvoiceBarcode.Text.Trim().Substring(10, 2) + ":" + this.textBox_SpeedInvoiceBarcode.Text.Trim().Substring(12, 2);
                    // A 15-character barcode gives a one-digit id, and a 20-character one gives a
                    // six-digit id. Leading zeros disappear in the conversion below, so an id part
                    // of "000042" becomes 42.
                    string m_SpeedInvoiceId = this.textBox_SpeedInvoiceBarcode.Text.Trim().Substring(14);
                    // Non-digit or oversized id text throws here, and the catch below shows the
                    // exception message.
                    int l_SpeedInvoiceID = Convert.ToInt32(m_SpeedInvoiceId);
                    // Today's invoices are looked up by id alone, so the parsed date and time are
                    // unused on this branch. Earlier-day invoices need the id, date and time
                    // together.
                    if (this.radioButton_NewSpeedInvoice.Checked)
                    {
                        // MySpeedInvoice is overwritten even when the lookup fails, so any result
                        // from an earlier attempt is replaced by null here.
                        MySpeedInvoice = m_SpeedInvoiceDA.GetById(l_SpeedInvoiceID);
                        if (MySpeedInvoice == null)
                        {
                            // Returning here keeps the dialog open with the barcode text intact,
                            // so the user can correct it or scan again.
                            MessageBox.Show("فاکتور مورد نظر یافت نشد");
                            return;
                        }
                        // uiButton1 has DialogResult OK. Focusing it and queueing an Enter
                        // keystroke presses it, which closes the dialog with OK so the caller can
                        // read MySpeedInvoice. SendKeys.Send only queues the key, so the press
                        // happens after this handler returns.
                        this.uiButton1.Select();
                        SendKeys.Send("{ENTER}");
                    }
                    else
                    {
                        // The id, date and time all come from the same barcode. Each one must
                        // match the stored invoice for this lookup to return a record.
                        Model.Data.OldSpeedInvoiceDATA m_OldSpeedInvoice = m_OldSpeedInvoiceDA.GetById(l_SpeedInvoiceID, m_MiladiDate, m_StartTime);
                        if (m_OldSpeedInvoice == null)
                        {
                            MessageBox.Show("فاکتور مورد نظر یافت نشد");
                            return;
                        }
                        //تبديل اطلاعات به نوع فاکتور امروز
                        this.MySpeedInvoice = ConvertOldSpeedInvoiceToSpeedInvoice(m_OldSpeedInvoice);
                        this.uiButton1.Select();
                        SendKeys.Send("{ENTER}");
                    }
                }
                catch (Exception ex)
                {
                    // Shows only the exception message. The dialog is not closed, and nothing else
                    // is reset.
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// The dialog closes with OK because of uiButton1.DialogResult, not because of anything in
        /// this handler.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region Methods
        /// <summary>
        /// Builds a today's invoice from an earlier-day invoice by copying each field, including
        /// adjustments, items and the fields under TheSpeedInvoiceVaseteh. Any exception during the
        /// copy discards the partial result and is passed on to the caller.
        /// </summary>
        private Telbelor.Model.Data.SpeedInvoiceDATA ConvertOldSpeedInvoiceToSpeedInvoice(Telbelor.Model.Data.OldSpeedInvoiceDATA _myOld)
        {
            Telbelor.Model.Data.SpeedInvoiceDATA m_SpeedInvoiceDATA = new Model.Data.SpeedInvoiceDATA();
            try
            {
                // Ids are copied unchanged, including SpeedInvoiceId, so the result still carries
                // the earlier invoice's id rather than a new one.
                m_SpeedInvoiceDATA.CustomerId = _myOld.CustomerId;
                m_SpeedInvoiceDATA.SpeedInvoiceId = _myOld.SpeedInvoiceId;
                m_SpeedInvoiceDATA.UserId = _myOld.UserId;
                m_SpeedInvoiceDATA.StartDate = _myOld.StartDate;
                m_SpeedInvoiceDATA.StartTime = _myOld.StartTime;
                m_SpeedInvoiceDATA.StatusId = _myOld.StatusId;
                m_SpeedInvoiceDATA.BankAccountIdForCart = _myOld.BankAccountIdForCart;
                m_SpeedInvoiceDATA.Bon = _myOld.Bon;
                m_SpeedInvoiceDATA.Description = _myOld.Description;
                m_SpeedInvoiceDATA.DeskNumber = _myOld.DeskNumber;
                m_SpeedInvoiceDATA.Fcart = _myOld.Fcart;
                m_SpeedInvoiceDATA.FewGuest = _myOld.FewGuest;
                m_SpeedInvoiceDATA.FNaghd = _myOld.FNaghd;
                m_SpeedInvoiceDATA.FNesieh = _myOld.FNesieh;
                m_SpeedInvoiceDATA.InvoiceType = _myOld.InvoiceType;
                m_SpeedInvoiceDATA.LocationId = _myOld.LocationId;
                m_SpeedInvoiceDATA.Outer_Order = _myOld.Outer_Order;
                m_SpeedInvoiceDATA.Personeli = _myOld.Personeli;
                m_SpeedInvoiceDATA.SarfaslIdForBon = _myOld.SarfaslIdForBon;
                // The copy always starts with SaveFlag false, whatever the earlier invoice had.
                m_SpeedInvoiceDATA.SaveFlag = false;
                m_SpeedInvoiceDATA.ShiftId = _myOld.ShiftId;
                m_SpeedInvoiceDATA.SpeedInvoiceVasetehId = _myOld.SpeedInvoiceVasetehId;
                m_SpeedInvoiceDATA.SubTotalPrice = _myOld.SubTotalPrice;
                m_SpeedInvoiceDATA.theCustomer = _myOld.theCustomer;
                m_SpeedInvoiceDATA.TheLocation = _myOld.TheLocation;
                m_SpeedInvoiceDATA.TheShift = _myOld.TheShift;

                //تخفیف ها
                for (int i = 0; i < _myOld.TheSpeedInvoiceAdjustment.Count; i++)
                {
                    Model.Data.SpeedInvoiceAdjustmentDATA m_SpeedInvoiceAdjustment = new Model.Data.SpeedInvoiceAdjustmentDATA();
                    m_SpeedInvoiceAdjustment.AdjustmentId = _myOld.TheSpeedInvoiceAdjustment[i].AdjustmentId;
                    m_SpeedInvoiceAdjustment.Amount = _myOld.TheSpeedInvoiceAdjustment[i].Amount;
                    m_SpeedInvoiceAdjustment.BaseValue = _myOld.TheSpeedInvoiceAdjustment[i].BaseValue;
                    m_SpeedInvoiceAdjustment.CommentLine = _myOld.TheSpeedInvoiceAdjustment[i].CommentLine;
                    m_SpeedInvoiceAdjustment.Ispercent = _myOld.TheSpeedInvoiceAdjustment[i].Ispercent;
                    m_SpeedInvoiceAdjustment.SpeedInvoiceAdjustmentId = _myOld.TheSpeedInvoiceAdjustment[i].SpeedInvoiceAdjustmentId;
                    m_SpeedInvoiceAdjustment.SpeedInvoiceId = _myOld.TheSpeedInvoiceAdjustment[i].SpeedInvoiceId;
                    m_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Add(m_SpeedInvoiceAdjustment);
                }

                //کالاها
                for (int i = 0; i < _myOld.theSpeedInvoiceItem.Count; i++)
                {
                    Model.Data.SpeedInvoiceItemDATA m_SpeedInvoiceItem = new Model.Data.SpeedInvoiceItemDATA();
                    m_SpeedInvoiceItem.AnbarId = _myOld.theSpeedInvoiceItem[i].AnbarId;
                    m_SpeedInvoiceItem.AvePurchasePrice = _myOld.theSpeedInvoiceItem[i].AvePurchasePrice;
                    m_SpeedInvoiceItem.BaseUOMId = _myOld.theSpeedInvoiceItem[i].BaseUOMId;
                    m_SpeedInvoiceItem.Description = _myOld.theSpeedInvoiceItem[i].Description;
                    m_SpeedInvoiceItem.Few = _myOld.theSpeedInvoiceItem[i].Few;
                    m_SpeedInvoiceItem.FewInUOM = _myOld.theSpeedInvoiceItem[i].FewInUOM;
                    m_SpeedInvoiceItem.IsSaleWithDiscount = _myOld.theSpeedInvoiceItem[i].IsSaleWithDiscount;
                    m_SpeedInvoiceItem.Price = _myOld.theSpeedInvoiceItem[i].Price;
                    m_SpeedInvoiceItem.ProductCode = _myOld.theSpeedInvoiceItem[i].ProductCode;
                    m_SpeedInvoiceItem.ProductId = _myOld.theSpeedInvoiceItem[i].ProductId;
                    m_SpeedInvoiceItem.PurchasePrice = _myOld.theSpeedInvoiceItem[i].PurchasePrice;
                    m_SpeedInvoiceItem.SpeedInvoiceId = _myOld.theSpeedInvoiceItem[i].SpeedInvoiceId;
                    m_SpeedInvoiceItem.SpeedInvoiceItemId = _myOld.theSpeedInvoiceItem[i].SpeedInvoiceItemId;
                    m_SpeedInvoiceItem.TheAnbar = _myOld.theSpeedInvoiceItem[i].TheAnbar;
                    m_SpeedInvoiceItem.TheBaseUOM = _myOld.theSpeedInvoiceItem[i].TheBaseUOM;
                    m_SpeedInvoiceItem.TheProduct = _myOld.theSpeedInvoiceItem[i].TheProduct;
                    m_SpeedInvoiceItem.theUOM = _myOld.theSpeedInvoiceItem[i].theUOM;
                    m_SpeedInvoiceItem.SubTotalPrice = _myOld.theSpeedInvoiceItem[i].SubTotalPrice;
                    m_SpeedInvoiceItem.TotalPrice = _myOld.theSpeedInvoiceItem[i].TotalPrice;
                    m_SpeedInvoiceItem.UOMId = _myOld.theSpeedInvoiceItem[i].UOMId;
                    m_SpeedInvoiceItem.DiscountPercent = _myOld.theSpeedInvoiceItem[i].DiscountPercent;
                    m_SpeedInvoiceItem.DiscountValue = _myOld.theSpeedInvoiceItem[i].DiscountValue;
                    m_SpeedInvoiceItem.Maliat = _myOld.theSpeedInvoiceItem[i].Maliat;
                    m_SpeedInvoiceItem.Avarez = _myOld.theSpeedInvoiceItem[i].Avarez;

                    m_SpeedInvoiceDATA.theSpeedInvoiceItem.Add(m_SpeedInvoiceItem);
                }
                //بازاریاب
                m_SpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Darsad_Porsant = _myOld.TheSpeedInvoiceVaseteh.Darsad_Porsant;
                m_SpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Price = _myOld.TheSpeedInvoiceVaseteh.Price;
                m_SpeedInvoiceDATA.TheSpeedInvoiceVaseteh.SanadId = _myOld.TheSpeedInvoiceVaseteh.SanadId;
                m_SpeedInvoiceDATA.TheSpeedInvoiceVaseteh.SpeedInvoiceId = _myOld.TheSpeedInvoiceVaseteh.SpeedInvoiceId;
                m_SpeedInvoiceDATA.TheSpeedInvoiceVaseteh.SpeedInvoiceVasetehId = _myOld.TheSpeedInvoiceVaseteh.SpeedInvoiceVasetehId;
                m_SpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh = _myOld.TheSpeedInvoiceVaseteh.Thevaseteh;
                m_SpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Value_Porsant = _myOld.TheSpeedInvoiceVaseteh.Value_Porsant;
                m_SpeedInvoiceDATA.TheSpeedInvoiceVaseteh.VasetehId = _myOld.TheSpeedInvoiceVaseteh.VasetehId;
                // The totals are copied as stored instead of being summed from the copied items,
                // so they match the earlier invoice's figures exactly.
                m_SpeedInvoiceDATA.theStatus = _myOld.theStatus;
                m_SpeedInvoiceDATA.theUser = _myOld.theUser;
                m_SpeedInvoiceDATA.TotalCharge = _myOld.TotalCharge;
                m_SpeedInvoiceDATA.TotalDiscount = _myOld.TotalDiscount;
                m_SpeedInvoiceDATA.TotalPrice = _myOld.TotalPrice;
                m_SpeedInvoiceDATA.TotalProduct = _myOld.TotalProduct;
                m_SpeedInvoiceDATA.SumMaliat = _myOld.SumMaliat;
                m_SpeedInvoiceDATA.SumAvarez = _myOld.SumAvarez;
            }
            catch (Exception)
            {
                // On any failure, the caller gets the exception instead of a value, and the partly
                // built object is dropped.
                m_SpeedInvoiceDATA = null;
                throw;
            }

            return m_SpeedInvoiceDATA;
        }

        #endregion

        /// <summary>
        /// Opens the list dialog that matches the selected radio button and takes the chosen
        /// invoice from the list form's public field once it closes with OK.
        /// </summary>
        private void button_SpeedInvoiceList_Click(object sender, EventArgs e)
        {
            // HomePage.TAG_CODE picks the list mode. Codes 10-13 and 19 open the lists with 'S',
            // and codes 21-23 and 29 open them with 'D'. Any other code makes the button do
            // nothing.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                case "13":
                case "19":
                    try
                    {
                        // Today's mode uses SpeedInvoiceList, and earlier-day mode uses
                        // OldSpeedInvoiceList. Both are given the same mode character and true.
                        if (this.radioButton_NewSpeedInvoice.Checked)
                        {
                            Telbelor.WinUI.Lists.SpeedInvoiceList frm = new Telbelor.WinUI.Lists.SpeedInvoiceList('S', true);
                            // If the list is cancelled, nothing is assigned, and this dialog stays
                            // open with MySpeedInvoice unchanged.
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // A today's invoice needs no conversion, so the list's result is
                                // taken as it is.
                                this.MySpeedInvoice = frm.my_SpeedInvoiceDATA;
                                this.uiButton1.Select();
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            Telbelor.WinUI.Lists.OldSpeedInvoiceList frm = new Telbelor.WinUI.Lists.OldSpeedInvoiceList('S', true);
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // An earlier-day selection is checked for null before conversion
                                // so that an empty pick shows the not-found message instead of
                                // being converted.
                                if (frm.my_OldSpeedInvoiceDATA == null)
                                {
                                    MessageBox.Show("فاکتور مورد نظر یافت نشد");
                                    return;
                                }
                                //تبديل اطلاعات به نوع فاکتور امروز
                                this.MySpeedInvoice = ConvertOldSpeedInvoiceToSpeedInvoice(frm.my_OldSpeedInvoiceDATA);
                                this.uiButton1.Select();
                                SendKeys.Send("{ENTER}");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                    break;
                // This branch mirrors the one above line by line. Only the 'D' passed to the list
                // constructors differs.
                case "21":
                case "22":
                case "23":
                case "29":
                    try
                    {
                        if (this.radioButton_NewSpeedInvoice.Checked)
                        {
                            Telbelor.WinUI.Lists.SpeedInvoiceList frm = new Telbelor.WinUI.Lists.SpeedInvoiceList('D', true);
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                this.MySpeedInvoice = frm.my_SpeedInvoiceDATA;
                                this.uiButton1.Select();
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            Telbelor.WinUI.Lists.OldSpeedInvoiceList frm = new Telbelor.WinUI.Lists.OldSpeedInvoiceList('D', true);
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                if (frm.my_OldSpeedInvoiceDATA == null)
                                {
                                    MessageBox.Show("فاکتور مورد نظر یافت نشد");
                                    return;
                                }
                                //تبديل اطلاعات به نوع فاکتور امروز
                                this.MySpeedInvoice = ConvertOldSpeedInvoiceToSpeedInvoice(frm.my_OldSpeedInvoiceDATA);
                                this.uiButton1.Select();
                                SendKeys.Send("{ENTER}");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                    break;
                default:
                    // Returns without any message, so the button appears to do nothing for these
                    // codes.
                    return;
            }
        }

        private void textBox_SpeedInvoiceNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only numeric characters and backspace (char 8) are let through. Char.IsNumber also
            // accepts non-ASCII numeric characters, and KeyPress does not filter pasted text.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                // Marking the key as handled stops the character from reaching the text box.
                e.Handled = true;
            }

        }

        /// <summary>
        /// Only Return triggers a lookup. Typed characters are already filtered by the KeyPress
        /// handler above.
        /// </summary>
        private void textBox_SpeedInvoiceNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Empty input is ignored. With MaxLength 10, a number above Int32.MaxValue throws
                // OverflowException, which the catch shows.
                if (textBox_SpeedInvoiceNumber.Text.Trim() == "")
                {
                    return;
                }
                try
                {
                    // Only today's invoices can be fetched by number. In the earlier-day mode this
                    // box is hidden, so Enter cannot reach it there.
                    if (this.radioButton_NewSpeedInvoice.Checked)
                    {
                        // The text is trimmed before conversion, so "00042" looks up id 42. Digits
                        // outside 0-9 that pass the KeyPress check make Convert.ToInt32 throw
                        // FormatException, which the catch shows.
                        MySpeedInvoice = m_SpeedInvoiceDA.GetById(Convert.ToInt32(textBox_SpeedInvoiceNumber.Text.Trim()));
                        if (MySpeedInvoice == null)
                        {
                            MessageBox.Show("فاکتور مورد نظر یافت نشد");
                            return;
                        }
                        // This uses the same close-with-OK sequence as the barcode path, so the
                        // caller reads MySpeedInvoice the same way whichever path set it.
                        this.uiButton1.Select();
                        SendKeys.Send("{ENTER}");
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// CheckedChanged fires on both radio buttons when the selection moves. The Checked test
        /// makes only the newly checked button's handler act.
        /// </summary>
        private void radioButton_OldSpeedInvoice_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_OldSpeedInvoice.Checked)
            {
                // Earlier-day invoices need a date and time as well as the id, so in that mode the
                // number-only box is hidden and only the barcode or the list can be used.
                this.label_SpeedInvoiceNumber.Visible = false;
                this.textBox_SpeedInvoiceNumber.Visible = false;
                this.textBox_SpeedInvoiceBarcode.Select();
            }

        }

        /// <summary>
        /// This reverses the earlier-day handler by showing the number label and box again.
        /// </summary>
        private void radioButton_NewSpeedInvoice_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_NewSpeedInvoice.Checked)
            {
                this.label_SpeedInvoiceNumber.Visible = true;
                this.textBox_SpeedInvoiceNumber.Visible = true;
                // Focus goes to the barcode box in both modes so that a scan can follow straight
                // after the mode switch.
                this.textBox_SpeedInvoiceBarcode.Select();
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// InitializeComponent does not create this container, so it can stay null. Dispose checks
        /// for that before using it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox textBox_SpeedInvoiceNumber;
        private System.Windows.Forms.Label label_SpeedInvoiceNumber;
        private System.Windows.Forms.Button button_SpeedInvoiceList;
        private System.Windows.Forms.TextBox textBox_SpeedInvoiceBarcode;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.RadioButton radioButton_OldSpeedInvoice;
        private System.Windows.Forms.RadioButton radioButton_NewSpeedInvoice;

        /// <summary>
        /// base.Dispose runs whether or not disposing is true, so BaseForm1 always gets to release
        /// its own resources.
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
        /// Creates the controls declared here and adjusts uiGroupBox1, uiGroupBox2, uiButton1 and
        /// uiButton2, which this class uses without declaring them. uiButton1's OK DialogResult is
        /// what makes every focus-and-Enter sequence close the form with OK, and uiButton2 closes
        /// it with Cancel. Today's radio button starts checked, so the number box is visible at
        /// first. MaxLength 10 limits the number box. Each BeginInit and SuspendLayout call is
        /// paired with an EndInit and ResumeLayout call at the end, so layout runs once after all
        /// properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.button_SpeedInvoiceList = new System.Windows.Forms.Button();
            this.textBox_SpeedInvoiceBarcode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_SpeedInvoiceNumber = new System.Windows.Forms.TextBox();
            this.label_SpeedInvoiceNumber = new System.Windows.Forms.Label();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_OldSpeedInvoice = new System.Windows.Forms.RadioButton();
            this.radioButton_NewSpeedInvoice = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox1.Controls.Add(this.textBox_SpeedInvoiceNumber);
            this.uiGroupBox1.Controls.Add(this.label_SpeedInvoiceNumber);
            this.uiGroupBox1.Controls.Add(this.button_SpeedInvoiceList);
            this.uiGroupBox1.Controls.Add(this.textBox_SpeedInvoiceBarcode);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(409, 315);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 374);
            this.uiGroupBox2.Size = new System.Drawing.Size(409, 76);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Size = new System.Drawing.Size(132, 43);
            this.uiButton2.Text = "خروج  Esc";
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Size = new System.Drawing.Size(132, 44);
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // button_SpeedInvoiceList
            // 
            this.button_SpeedInvoiceList.Location = new System.Drawing.Point(66, 236);
            this.button_SpeedInvoiceList.Name = "button_SpeedInvoiceList";
            this.button_SpeedInvoiceList.Size = new System.Drawing.Size(240, 47);
            this.button_SpeedInvoiceList.TabIndex = 6;
            this.button_SpeedInvoiceList.Text = "بازیابی فاکتور از لیست";
            this.button_SpeedInvoiceList.UseCompatibleTextRendering = true;
            this.button_SpeedInvoiceList.UseVisualStyleBackColor = true;
            this.button_SpeedInvoiceList.Click += new System.EventHandler(this.button_SpeedInvoiceList_Click);
            // 
            // textBox_SpeedInvoiceBarcode
            // 
            this.textBox_SpeedInvoiceBarcode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_SpeedInvoiceBarcode.Location = new System.Drawing.Point(66, 144);
            this.textBox_SpeedInvoiceBarcode.Name = "textBox_SpeedInvoiceBarcode";
            this.textBox_SpeedInvoiceBarcode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_SpeedInvoiceBarcode.Size = new System.Drawing.Size(167, 33);
            this.textBox_SpeedInvoiceBarcode.TabIndex = 5;
            this.textBox_SpeedInvoiceBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_SpeedInvoiceBarcode_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(239, 151);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 21);
            this.label1.TabIndex = 4;
            this.label1.Text = "بارکد فاکتور";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // textBox_SpeedInvoiceNumber
            // 
            this.textBox_SpeedInvoiceNumber.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_SpeedInvoiceNumber.Location = new System.Drawing.Point(66, 183);
            this.textBox_SpeedInvoiceNumber.MaxLength = 10;
            this.textBox_SpeedInvoiceNumber.Name = "textBox_SpeedInvoiceNumber";
            this.textBox_SpeedInvoiceNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_SpeedInvoiceNumber.Size = new System.Drawing.Size(167, 33);
            this.textBox_SpeedInvoiceNumber.TabIndex = 8;
            this.textBox_SpeedInvoiceNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_SpeedInvoiceNumber_KeyDown);
            this.textBox_SpeedInvoiceNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SpeedInvoiceNumber_KeyPress);
            // 
            // label_SpeedInvoiceNumber
            // 
            this.label_SpeedInvoiceNumber.AutoSize = true;
            this.label_SpeedInvoiceNumber.Location = new System.Drawing.Point(239, 190);
            this.label_SpeedInvoiceNumber.Name = "label_SpeedInvoiceNumber";
            this.label_SpeedInvoiceNumber.Size = new System.Drawing.Size(81, 21);
            this.label_SpeedInvoiceNumber.TabIndex = 7;
            this.label_SpeedInvoiceNumber.Text = "شماره  فاکتور";
            this.label_SpeedInvoiceNumber.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.radioButton_OldSpeedInvoice);
            this.uiGroupBox3.Controls.Add(this.radioButton_NewSpeedInvoice);
            this.uiGroupBox3.Location = new System.Drawing.Point(53, 28);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(277, 110);
            this.uiGroupBox3.TabIndex = 9;
            this.uiGroupBox3.Text = "انتخاب نوع بازیابی فاکتور فروش   ";
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // radioButton_OldSpeedInvoice
            // 
            this.radioButton_OldSpeedInvoice.AutoSize = true;
            this.radioButton_OldSpeedInvoice.Location = new System.Drawing.Point(32, 71);
            this.radioButton_OldSpeedInvoice.Name = "radioButton_OldSpeedInvoice";
            this.radioButton_OldSpeedInvoice.Size = new System.Drawing.Size(201, 22);
            this.radioButton_OldSpeedInvoice.TabIndex = 1;
            this.radioButton_OldSpeedInvoice.Text = "بازیابی از فاکتورهای روزهای قبل";
            this.radioButton_OldSpeedInvoice.UseCompatibleTextRendering = true;
            this.radioButton_OldSpeedInvoice.UseVisualStyleBackColor = true;
            this.radioButton_OldSpeedInvoice.CheckedChanged += new System.EventHandler(this.radioButton_OldSpeedInvoice_CheckedChanged);
            // 
            // radioButton_NewSpeedInvoice
            // 
            this.radioButton_NewSpeedInvoice.AutoSize = true;
            this.radioButton_NewSpeedInvoice.Checked = true;
            this.radioButton_NewSpeedInvoice.Location = new System.Drawing.Point(70, 34);
            this.radioButton_NewSpeedInvoice.Name = "radioButton_NewSpeedInvoice";
            this.radioButton_NewSpeedInvoice.Size = new System.Drawing.Size(163, 22);
            this.radioButton_NewSpeedInvoice.TabIndex = 0;
            this.radioButton_NewSpeedInvoice.TabStop = true;
            this.radioButton_NewSpeedInvoice.Text = "بازیابی از فاکتورهای امروز";
            this.radioButton_NewSpeedInvoice.UseCompatibleTextRendering = true;
            this.radioButton_NewSpeedInvoice.UseVisualStyleBackColor = true;
            this.radioButton_NewSpeedInvoice.CheckedChanged += new System.EventHandler(this.radioButton_NewSpeedInvoice_CheckedChanged);
            // 
            // SpeedInvoiceBargashtiFromBarcodeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(409, 450);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SpeedInvoiceBargashtiFromBarcodeForm";
            this.Text = "فاکتور برگشتی";
            this.Load += new System.EventHandler(this.SpeedInvoiceBargashtiFromBarcodeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
