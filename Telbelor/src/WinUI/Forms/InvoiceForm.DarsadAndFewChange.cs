/*
 * Keeps two InvoiceForm percent text boxes, AfzoodehDarsad and DiscountDarsad, in step with their
 * amount boxes, and runs two batch actions that rewrite the Few column of the invoice grid. Each
 * percent box filters keystrokes, clamps and normalizes its text when validated, and recomputes
 * its amount box from numericEditBox_TotalPrice whenever its text changes. The discount box also
 * refreshes the Afzoodeh amount, because that amount is a percent of the total after discount.
 * DecreaseFewInvoiceItem_Click and FewColChange_Click read a value from
 * DecreaseFewInvoiceItemForm, ask for Yes/No confirmation, then walk the grid row by row. For each
 * row they recompute area, subtotal, discount, Maliat, Avarez, totals and side columns in an order
 * where each step reads cells written just before it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.WinUI;

namespace Telbelor.WinUI.Forms
{
  public partial class InvoiceForm : Form
  {
    /// <summary>
    /// Runs before focus leaves the box. Empty or blank text becomes "0". Any other text is parsed
    /// with '/' read as a decimal point, and values above 100 are clamped to "100". Text that
    /// cannot be parsed shows the exception message and cancels validation, so focus stays in the
    /// box and the Validated handler does not run.
    /// </summary>
    private void textBox_AfzoodehDarsad_Validating(object sender, CancelEventArgs e)
    {
      if (textBox_AfzoodehDarsad.Text.Trim() != "")
      {
        try
        {
          decimal afzoodehDarsad = Convert.ToDecimal(textBox_AfzoodehDarsad.Text.Replace('/', '.'));
          if (afzoodehDarsad > 100M)
            textBox_AfzoodehDarsad.Text = "100";
        }
        catch (Exception ex)
        {
          MessageBox.Show(ex.Message);
          e.Cancel = true;
        }
      }
      else
        textBox_AfzoodehDarsad.Text = "0";
    }

    /// <summary>
    /// Runs only after Validating did not cancel, so the text here is either "0", "100" or a value
    /// that Convert.ToDecimal accepted.
    /// </summary>
    private void textBox_AfzoodehDarsad_Validated(object sender, EventArgs e) => this.textBox_AfzoodehDarsad.Text = this.m_CommonDA.FixedMyNumber(this.textBox_AfzoodehDarsad.Text);

    /// <summary>
    /// Recomputes the Afzoodeh amount as the percent of (total price minus discount). Example: text
    /// "10", total 1000, discount 100 gives 10 * 900 / 100 = 90. The empty catch ignores parse
    /// failures while the user is still typing, such as a lone "." or an empty box, and leaves the
    /// amount box unchanged.
    /// </summary>
    private void textBox_AfzoodehDarsad_TextChanged(object sender, EventArgs e)
    {
      try
      {
        this.numericEditBox_Afzoodeh.Value = (object) (Convert.ToDecimal(this.textBox_AfzoodehDarsad.Text.Replace('/', '.')) * (Convert.ToDecimal(this.numericEditBox_TotalPrice.Value) - Convert.ToDecimal(this.numericEditBox_Discount.Value)) / 100M);
      }
      catch (Exception ex)
      {
      }
    }

    /// <summary>
    /// Blocks every key except digits, '.', '/' and backspace (char 8). '/' is let through because
    /// every parse in this class replaces it with '.'. Pasted text does not pass through this
    /// handler, so Validating still has to catch bad input.
    /// </summary>
    private void textBox_AfzoodehDarsad_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar != '.' && e.KeyChar != '/' && (!char.IsNumber(e.KeyChar) && e.KeyChar != 8))
        e.Handled = true;
    }

    /// <summary>
    /// Stores 7 in NumericEditBox_Flag. The discount percent box stores 6, so the flag tells which
    /// of the two last took focus.
    /// </summary>
    private void textBox_AfzoodehDarsad_Enter(object sender, EventArgs e) => this.NumericEditBox_Flag = 7;

    /// <summary>
    /// Keyboard navigation: Return or Left moves to the Afzoodeh amount box. Down moves to the
    /// discount percent box when it is enabled, otherwise to button_MablaghDaryafti. Up moves to
    /// the service percent box when it is enabled, otherwise to the service amount box. Other keys
    /// are ignored.
    /// </summary>
    private void textBox_AfzoodehDarsad_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Left)
      {
        this.numericEditBox_Afzoodeh.Select();
      }
      else if (e.KeyCode == Keys.Down)
      {
        if (this.textBox_DiscountDarsad.Enabled)
          this.textBox_DiscountDarsad.Select();
        else
          this.button_MablaghDaryafti.Select();
      }
      else
      {
        if (e.KeyCode != Keys.Up)
          return;
        if (this.textBox_ServiceDarsad.Enabled)
          this.textBox_ServiceDarsad.Select();
        else
          this.numericEditBox_Service.Select();
      }
    }

    /// <summary>
    /// Same rules as the Afzoodeh validator: blank text becomes "0", values above 100 become "100",
    /// and unparseable text shows the error and keeps focus.
    /// </summary>
    private void textBox_DiscountDarsad_Validating(object sender, CancelEventArgs e)
    {
      if (this.textBox_DiscountDarsad.Text.Trim() != "")
      {
        try
        {
          decimal discountDarsad = Convert.ToDecimal(this.textBox_DiscountDarsad.Text.Replace('/', '.'));
          if (discountDarsad > 100M)
            this.textBox_DiscountDarsad.Text = "100";
        }
        catch (Exception ex)
        {
          MessageBox.Show(ex.Message);
          e.Cancel = true;
        }
      }
      else
        this.textBox_DiscountDarsad.Text = "0";
    }

    private void textBox_DiscountDarsad_Validated(object sender, EventArgs e) => this.textBox_DiscountDarsad.Text = this.m_CommonDA.FixedMyNumber(this.textBox_DiscountDarsad.Text);

    /// <summary>
    /// Sets the discount amount to percent × total price / 100, then recomputes the Afzoodeh
    /// amount, because that amount is based on (total − discount). Example: discount "5" on total
    /// 2000 gives a discount of 100. With Afzoodeh "10", the Afzoodeh amount becomes 10 × 1900 /
    /// 100 = 190. If either percent text fails to parse, the empty catch skips the rest of the
    /// update.
    /// </summary>
    private void textBox_DiscountDarsad_TextChanged(object sender, EventArgs e)
    {
      try
      {
        // Must run before the next line, which reads numericEditBox_Discount.Value back to build
        // the Afzoodeh base.
        this.numericEditBox_Discount.Value = (object) (Convert.ToDecimal(this.textBox_DiscountDarsad.Text.Replace('/', '.')) * Convert.ToDecimal(this.numericEditBox_TotalPrice.Value) / 100M);
        this.numericEditBox_Afzoodeh.Value = (object) (Convert.ToDecimal(this.textBox_AfzoodehDarsad.Text.Replace('/', '.')) * (Convert.ToDecimal(this.numericEditBox_TotalPrice.Value) - Convert.ToDecimal(this.numericEditBox_Discount.Value)) / 100M);
      }
      catch (Exception ex)
      {
      }
    }

    /// <summary>
    /// Same key filter as the Afzoodeh box: digits, '.', '/' and backspace only.
    /// </summary>
    private void textBox_DiscountDarsad_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar != '.' && e.KeyChar != '/' && (!char.IsNumber(e.KeyChar) && e.KeyChar != 8))
        e.Handled = true;
    }

    private void textBox_DiscountDarsad_Enter(object sender, EventArgs e) => this.NumericEditBox_Flag = 6;

    /// <summary>
    /// Return or Left moves to the discount amount box, and Down always moves to
    /// button_MablaghDaryafti. Up tries the Afzoodeh percent box, then the service percent box. If
    /// neither is enabled, Up falls back to this box's own amount box.
    /// </summary>
    private void textBox_DiscountDarsad_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Left)
      {
        this.numericEditBox_Discount.Select();
      }
      else if (e.KeyCode == Keys.Down)
      {
        this.button_MablaghDaryafti.Select();
      }
      else
      {
        if (e.KeyCode != Keys.Up)
          return;
        if (this.textBox_AfzoodehDarsad.Enabled)
          this.textBox_AfzoodehDarsad.Select();
        else if (this.textBox_ServiceDarsad.Enabled)
          this.textBox_ServiceDarsad.Select();
        else
          this.numericEditBox_Discount.Select();
      }
    }

    /// <summary>
    /// Does nothing unless mych is 'F', 'R', 'D' or 'S' and a customer is selected. The || binds
    /// last, so a null SelectedValue returns for every mych value. Otherwise it loads the selected
    /// customer by id and opens CustomerSabeghehForm modally for that customer.
    /// </summary>
    private void Sabegheh_Click(object sender, EventArgs e)
    {
      if (this.mych != 'F' && this.mych != 'R' && this.mych != 'D' && this.mych != 'S' || this.comboBox_Customer.SelectedValue == null)
        return;
      int customerId = Convert.ToInt32(this.comboBox_Customer.SelectedValue);
      CustomerData customerById = this.m_CustomerDA.GetById(customerId);
      CustomerSabeghehForm customerSabeghehForm = new CustomerSabeghehForm(customerById);
      customerSabeghehForm.ShowDialog();
    }

    /// <summary>
    /// Scales the Few of each grid row down by the percent entered in DecreaseFewInvoiceItemForm,
    /// then rebuilds every value derived from Few for that row. Both the dialog's OK and the Yes
    /// answer to the confirmation are required; otherwise nothing changes.
    /// </summary>
    private void DecreaseFewInvoiceItem_Click(object sender, EventArgs e)
    {
      DecreaseFewInvoiceItemForm decreaseFewInvoiceItemForm = new DecreaseFewInvoiceItemForm();
      if (decreaseFewInvoiceItemForm.ShowDialog() != DialogResult.OK || MsgBox.ShowMessage(0, "کاربر گرامی : \n\n با کاهش تعداد اقلام فاکتور ، موجودی انبار ، صندوق و بانک تحت تآثیر قرار خواهند گرفت \n  آیا از کاهش تعداد مطمئن هستید ؟", "اخطار", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.Yes)
        return;
      decimal percentDiscount = decreaseFewInvoiceItemForm._PercentDiscount;
      // Visits rows 0 through RowCount − 2, so the grid's last row is not processed. Assigning
      // gridEX1.Row makes it the current row, and every GetValue/SetValue below acts on that row.
      for (int row = 0; row < this.gridEX1.RowCount - 1; ++row)
      {
        this.gridEX1.Row = row;
        int productId = Convert.ToInt32(this.gridEX1.GetValue("ProductId"));
        // Reloads the product for this row. Its UOM2Value, Maliat, Avarez, Include_MaliatAvarez,
        // VasetehPercent and Vazn feed the steps below. After the loop, ProData_Current holds the
        // last processed row's product.
        this.ProData_Current = this.m_ProductDA.GetSimpleById(productId);
        decimal oldFew = Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.'));
        bool HasWeightUnit = false;
        int WeightUnitEntegerORFloat = 0;
        this.m_ProductDA.GetTarazoeeWeightUnitById(productId, out HasWeightUnit, out WeightUnitEntegerORFloat);
        // Reduces Few by the entered percent. Example: Few 7 with 20 percent gives 7 − 1.4 = 5.6.
        decimal d1 = oldFew - oldFew * percentDiscount / 100M;
        // Truncates to a whole number when the product has no weight unit, or has one with
        // WeightUnitEntegerORFloat equal to 1. In the example, 5.6 becomes 5. Only weight-unit
        // products with any other flag value keep the fraction.
        if (!HasWeightUnit || HasWeightUnit && WeightUnitEntegerORFloat == 1)
          d1 = Math.Truncate(d1);
        this.gridEX1.SetValue("Few", this.m_CommonDA.FixedMyNumber(d1.ToString()));
        // ProductArea is Few × Tool × Arz, read back from the cell just written. Example: Few 5,
        // Tool 2, Arz 1.5 gives 15. When the ShahreBazi branch is not taken, this area is the
        // quantity that SubTotalPrice is priced on.
        Decimal productArea = Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
        this.gridEX1.SetValue("ProductArea", this.m_CommonDA.FixedMyNumber(productArea.ToString()));
        // UOM2Value scales with the new Few by the product's UOM2Value factor.
        this.gridEX1.SetValue("UOM2Value", this.m_CommonDA.FixedMyNumber((Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.')) * this.ProData_Current.UOM2Value).ToString()));
        // For the ShahreBazi kit, the row's price is charged per hour between FirstTime and
        // EndTime instead of per area.
        if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
        {
          // Starts at 1 so that, if the time parsing fails before hours is assigned, SubTotalPrice
          // falls back to Few × Price.
          decimal hours = 1M;
          try
          {
            // Both times are read as "HH:MM": characters 0–1 are the hour and 3–4 are the minute.
            // A shorter string throws, and the catch below swallows it.
            string String1 = Convert.ToString(this.gridEX1.GetValue("FirstTime"));
            decimal Decimal1 = Convert.ToDecimal(String1.Substring(0, 2));
            decimal Decimal2_1 = Convert.ToDecimal(String1.Substring(3, 2));
            // An hour above 23 resets the whole time to "00:00", and that value is written back to
            // the grid.
            if (Decimal1 > 23M)
            {
              String1 = "00:00";
              this.gridEX1.SetValue("FirstTime", String1);
            }
            // A minute above 59 keeps the hour and zeroes the minutes, for example "10:75" becomes
            // "10:00".
            if (Decimal2_1 > 59M)
            {
              String1 = String1.Substring(0, 2) + ":00";
              this.gridEX1.SetValue("FirstTime", String1);
            }
            string String2 = Convert.ToString(this.gridEX1.GetValue("EndTime"));
            decimal Decimal2_2 = Convert.ToDecimal(String2.Substring(0, 2));
            decimal Decimal2_3 = Convert.ToDecimal(String2.Substring(3, 2));
            if (Decimal2_2 > 23M)
            {
              String2 = "00:00";
              this.gridEX1.SetValue("EndTime", String2);
            }
            if (Decimal2_3 > 59M)
            {
              String2 = String2.Substring(0, 2) + ":00";
              this.gridEX1.SetValue("EndTime", String2);
            }
            // The duration is EndTime minus FirstTime. For example, "09:00" to "11:30" gives 2.5
            // hours.
            TimeSpan timeSpan1 = TimeSpan.Parse(String1);
            TimeSpan timeSpan2 = TimeSpan.Parse(String2);
            TimeSpan timeSpan3 = timeSpan2 - timeSpan1;
            hours = Convert.ToDecimal(timeSpan3.TotalHours);
            // A negative span means the end time is past midnight. Both times are rebuilt as
            // dates, with FirstTime today and EndTime tomorrow. Example: "22:30" to "01:15" is
            // first −21.25 and then 2.75 hours.
            if (hours < 0M)
            {
              DateTime now = DateTime.Now;
              DateTime tomorrow = now.AddDays(1.0);
              DateTime Date1 = new DateTime(now.Year, now.Month, now.Day, Convert.ToInt32(String1.Substring(0, 2)), Convert.ToInt32(String1.Substring(3, 2)), 0);
              DateTime Date2 = new DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day, Convert.ToInt32(String2.Substring(0, 2)), Convert.ToInt32(String2.Substring(3, 2)), 0);
              timeSpan3 = Date2.Subtract(Date1);
              hours = Convert.ToDecimal(timeSpan3.TotalHours);
            }
            // TimeWork is 60 × hours × Few, followed by a fixed text suffix. With 2.75 hours and
            // Few 2 it is 330. If this line throws, hours keeps the value computed above.
            this.gridEX1.SetValue("TimeWork", (object) (this.m_CommonDA.FixedMyNumber((60M * hours * Convert.ToDecimal(this.gridEX1.GetValue("Few"))).ToString()) + " دقیقه"));
          }
          catch (Exception ex)
          {
          }
          // SubTotalPrice is hours × Few × Price. This is outside the try, so it always runs for
          // this kit.
          this.gridEX1.SetValue("SubTotalPrice", (object) (hours * Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("Price").ToString().Replace('/', '.'))));
        }
        else
          this.gridEX1.SetValue("SubTotalPrice", (object) (productArea * Convert.ToDecimal(this.gridEX1.GetValue("Price").ToString().Replace('/', '.'))));
        // DiscountValue is the row's own DiscountPercent of SubTotalPrice. For example, 10 percent
        // of 1000 is 100. It must follow SubTotalPrice, which it reads back.
        this.gridEX1.SetValue("DiscountValue", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100M));
        // Maliat and Avarez are zero when mych is 'Z' or 'Q', or when the product has
        // Include_MaliatAvarez off. For 'S', 'D' or 'R', they are charged only when
        // SetAvarezMaliatInFori is set. For any other mych value they are always charged.
        if (this.mych != 'Z' && this.mych != 'Q')
        {
          if (this.ProData_Current.Include_MaliatAvarez)
          {
            if (this.mych == 'S' || this.mych == 'D' || this.mych == 'R')
            {
              if (this.SetAvarezMaliatInFori)
              {
                // Each rate applies to the discounted amount. For example, Maliat 9 on (1000 −
                // 100) gives 81, and Avarez 3 gives 27.
                this.gridEX1.SetValue("Maliat", this.m_CommonDA.FixedMyNumber((this.ProData_Current.Maliat * (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100M).ToString()));
                this.gridEX1.SetValue("Avarez", this.m_CommonDA.FixedMyNumber((this.ProData_Current.Avarez * (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100M).ToString()));
              }
              else
              {
                this.gridEX1.SetValue("Maliat", (object) 0);
                this.gridEX1.SetValue("Avarez", (object) 0);
              }
            }
            else
            {
              this.gridEX1.SetValue("Maliat", this.m_CommonDA.FixedMyNumber((this.ProData_Current.Maliat * (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100M).ToString()));
              this.gridEX1.SetValue("Avarez", this.m_CommonDA.FixedMyNumber((this.ProData_Current.Avarez * (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100M).ToString()));
            }
          }
          else
          {
            this.gridEX1.SetValue("Maliat", (object) 0);
            this.gridEX1.SetValue("Avarez", (object) 0);
          }
        }
        else
        {
          this.gridEX1.SetValue("Maliat", (object) 0);
          this.gridEX1.SetValue("Avarez", (object) 0);
        }
        // TotalBeforMaliatAvarez is SubTotalPrice minus DiscountValue, for example 900.
        this.gridEX1.SetValue("TotalBeforMaliatAvarez", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));
        // TotalPrice is SubTotalPrice + Maliat + Avarez − DiscountValue. With the numbers above,
        // 1000 + 81 + 27 − 100 = 1008. It must come after the Maliat/Avarez block, whose cells it
        // reads.
        this.gridEX1.SetValue("TotalPrice", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(this.gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(this.gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));
        // A zero Price marks the row by putting the SafeFarsiStr form of _EshantionText in
        // Description. A nonzero Price clears Description only if it still contains that text, so
        // other descriptions are left alone.
        if (Convert.ToDecimal(this.gridEX1.GetValue("Price").ToString().Replace('/', '.')) == 0M)
          this.gridEX1.SetValue("Description", this.SafeFarsiStr(this._EshantionText));
        else if (Convert.ToString(this.gridEX1.GetValue("Description")).IndexOf(this.SafeFarsiStr(this._EshantionText)) >= 0)
          this.gridEX1.SetValue("Description", "");
        // For mych 'K' only, PhiTamamShodehAfterMaliatAvarez is TotalPrice per unit of area per
        // FewINUOM. Example: 1008 / 15 / 2 = 33.6. It is 0 unless both Few and FewINUOM are
        // positive.
        if (this.mych == 'K')
        {
          Decimal phiTamamShodeh = 0M;
          if (Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0M && Convert.ToDecimal(this.gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0M)
            phiTamamShodeh = Convert.ToDecimal(this.gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / productArea / Convert.ToDecimal(this.gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
          this.gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", this.m_CommonDA.FixedMyNumber(phiTamamShodeh.ToString()));
        }
        // Sends the current numericEditBox_GhabelePardakht value to the customer display. This
        // happens once per row, inside the loop.
        this.WritePriceToCustomerDisplay(Convert.ToDecimal(this.numericEditBox_GhabelePardakht.Value));
        // An image index above 0 in the Vaseteh cell switches on the share columns. Otherwise
        // SahmVaseteh and Porsant are zeroed.
        int ImageIndex = this.gridEX1.CurrentRow.Cells["Vaseteh"].ImageIndex;
        if (ImageIndex > 0)
        {
          this.gridEX1.SetValue("SahmVaseteh", this.m_CommonDA.FixedMyNumber(this.ProData_Current.VasetehPercent.ToString()));
          // Porsant is SahmVaseteh percent of TotalPrice. For example, 5 percent of 1008 is 50.4.
          // It must follow the TotalPrice line.
          this.gridEX1.SetValue("Porsant", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SahmVaseteh").ToString().Replace('/', '.')) / 100M * Convert.ToDecimal(this.gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'))));
        }
        else
        {
          this.gridEX1.SetValue("SahmVaseteh", (object) 0);
          this.gridEX1.SetValue("Porsant", (object) 0);
        }
        // For the PakhsheSard, PakhsheGarm or Vazn kits, Vazn is Few × FewInUOM × the product's
        // Vazn. For example, 5 × 12 × 0.5 gives 30.
        if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0 || SplashForm._Kit.IndexOf("Vazn") > 0)
        {
          Decimal few = Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.'));
          Decimal fewInUOM = Convert.ToDecimal(this.gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
          Decimal vazn = few * fewInUOM * this.ProData_Current.Vazn;
          this.gridEX1.SetValue("Vazn", vazn);
        }
        // UnitMoadel shows Few × FewInUOM, passed through FixedMyNumber, followed by a space and
        // BaseUOMName. For example, 5 and 12 give "60" plus the unit name.
        Decimal Decimal3 = Convert.ToDecimal(this.gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
        Decimal Decimal4 = Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.'));
        string String = Convert.ToString(this.gridEX1.GetValue("BaseUOMName"));
        this.gridEX1.SetValue("UnitMoadel", (object) (this.m_CommonDA.FixedMyNumber((Decimal4 * Decimal3).ToString()) + " " + String));
        this.CheckMazadKasriColumn();
      }
    }

    /// <summary>
    /// Repeats the per-row recalculation of DecreaseFewInvoiceItem_Click, but assigns the value
    /// entered in DecreaseFewInvoiceItemForm as the new Few of every row instead of taking a
    /// percent off it. There is no truncation step here, so fractional entries are kept.
    /// </summary>
    private void FewColChange_Click(object sender, EventArgs e)
    {
      DecreaseFewInvoiceItemForm decreaseFewInvoiceItemForm = new DecreaseFewInvoiceItemForm();
      if (decreaseFewInvoiceItemForm.ShowDialog() != DialogResult.OK || MsgBox.ShowMessage(0, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون تعداد فاکتور مطمئن هستید ؟", "اخطار", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.Yes)
        return;
      decimal percentDiscount = decreaseFewInvoiceItemForm._PercentDiscount;
      // Same row range as the decrease action: rows 0 through RowCount − 2, each made current
      // before its cells are read or written.
      for (int row = 0; row < this.gridEX1.RowCount - 1; ++row)
      {
        this.gridEX1.Row = row;
        int productId = Convert.ToInt32(this.gridEX1.GetValue("ProductId"));
        this.ProData_Current = this.m_ProductDA.GetSimpleById(productId);
        // Every processed row gets the same Few. Entering 3 sets Few to 3 on each of them, and all
        // later steps read that value back from the cell.
        this.gridEX1.SetValue("Few", this.m_CommonDA.FixedMyNumber(percentDiscount.ToString()));
        // Area is Few × Tool × Arz. The non-ShahreBazi subtotal and the 'K' unit price both depend
        // on it.
        Decimal productArea = Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
        this.gridEX1.SetValue("ProductArea", this.m_CommonDA.FixedMyNumber(productArea.ToString()));
        this.gridEX1.SetValue("UOM2Value", this.m_CommonDA.FixedMyNumber((Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.')) * this.ProData_Current.UOM2Value).ToString()));
        // ShahreBazi pricing works as in the decrease action: hours between FirstTime and EndTime,
        // with the same fallback of 1 hour when parsing fails early.
        if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
        {
          decimal hours = 1M;
          try
          {
            string String1 = Convert.ToString(this.gridEX1.GetValue("FirstTime"));
            decimal Decimal1 = Convert.ToDecimal(String1.Substring(0, 2));
            decimal Decimal2_1 = Convert.ToDecimal(String1.Substring(3, 2));
            if (Decimal1 > 23M)
            {
              String1 = "00:00";
              this.gridEX1.SetValue("FirstTime", String1);
            }
            if (Decimal2_1 > 59M)
            {
              String1 = String1.Substring(0, 2) + ":00";
              this.gridEX1.SetValue("FirstTime", String1);
            }
            string String2 = Convert.ToString(this.gridEX1.GetValue("EndTime"));
            decimal Decimal2_2 = Convert.ToDecimal(String2.Substring(0, 2));
            decimal Decimal2_3 = Convert.ToDecimal(String2.Substring(3, 2));
            if (Decimal2_2 > 23M)
            {
              String2 = "00:00";
              this.gridEX1.SetValue("EndTime", String2);
            }
            if (Decimal2_3 > 59M)
            {
              String2 = String2.Substring(0, 2) + ":00";
              this.gridEX1.SetValue("EndTime", String2);
            }
            TimeSpan timeSpan1 = TimeSpan.Parse(String1);
            TimeSpan timeSpan2 = TimeSpan.Parse(String2);
            TimeSpan timeSpan3 = timeSpan2 - timeSpan1;
            hours = Convert.ToDecimal(timeSpan3.TotalHours);
            // An end time earlier than the start time is treated as the next day. For example,
            // "23:00" to "00:30" gives 1.5 hours.
            if (hours < 0M)
            {
              DateTime now = DateTime.Now;
              DateTime tomorrow = now.AddDays(1.0);
              DateTime Date1 = new DateTime(now.Year, now.Month, now.Day, Convert.ToInt32(String1.Substring(0, 2)), Convert.ToInt32(String1.Substring(3, 2)), 0);
              DateTime Date2 = new DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day, Convert.ToInt32(String2.Substring(0, 2)), Convert.ToInt32(String2.Substring(3, 2)), 0);
              timeSpan3 = Date2.Subtract(Date1);
              hours = Convert.ToDecimal(timeSpan3.TotalHours);
            }
            // TimeWork is 60 × hours × the new Few. For example, 1.5 hours with Few 3 gives 270.
            this.gridEX1.SetValue("TimeWork", (object) (this.m_CommonDA.FixedMyNumber((60M * hours * Convert.ToDecimal(this.gridEX1.GetValue("Few"))).ToString()) + " دقیقه"));
          }
          catch (Exception ex)
          {
          }
          this.gridEX1.SetValue("SubTotalPrice", (object) (hours * Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("Price").ToString().Replace('/', '.'))));
        }
        else
          this.gridEX1.SetValue("SubTotalPrice", (object) (productArea * Convert.ToDecimal(this.gridEX1.GetValue("Price").ToString().Replace('/', '.'))));
        // DiscountValue is recomputed from the new SubTotalPrice and the row's unchanged
        // DiscountPercent.
        this.gridEX1.SetValue("DiscountValue", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100M));
        // Same Maliat/Avarez rules as above, keyed on mych, Include_MaliatAvarez and
        // SetAvarezMaliatInFori.
        if (this.mych != 'Z' && this.mych != 'Q')
        {
          if (this.ProData_Current.Include_MaliatAvarez)
          {
            if (this.mych == 'S' || this.mych == 'D' || this.mych == 'R')
            {
              if (this.SetAvarezMaliatInFori)
              {
                this.gridEX1.SetValue("Maliat", this.m_CommonDA.FixedMyNumber((this.ProData_Current.Maliat * (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100M).ToString()));
                this.gridEX1.SetValue("Avarez", this.m_CommonDA.FixedMyNumber((this.ProData_Current.Avarez * (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100M).ToString()));
              }
              else
              {
                this.gridEX1.SetValue("Maliat", (object) 0);
                this.gridEX1.SetValue("Avarez", (object) 0);
              }
            }
            else
            {
              this.gridEX1.SetValue("Maliat", this.m_CommonDA.FixedMyNumber((this.ProData_Current.Maliat * (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100M).ToString()));
              this.gridEX1.SetValue("Avarez", this.m_CommonDA.FixedMyNumber((this.ProData_Current.Avarez * (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100M).ToString()));
            }
          }
          else
          {
            this.gridEX1.SetValue("Maliat", (object) 0);
            this.gridEX1.SetValue("Avarez", (object) 0);
          }
        }
        else
        {
          this.gridEX1.SetValue("Maliat", (object) 0);
          this.gridEX1.SetValue("Avarez", (object) 0);
        }
        this.gridEX1.SetValue("TotalBeforMaliatAvarez", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));
        // The total is built from the cells written above, so this line must stay after the
        // Maliat/Avarez block.
        this.gridEX1.SetValue("TotalPrice", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(this.gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(this.gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));
        // The Description rule depends only on Price, which this action does not change.
        if (Convert.ToDecimal(this.gridEX1.GetValue("Price").ToString().Replace('/', '.')) == 0M)
          this.gridEX1.SetValue("Description", this.SafeFarsiStr(this._EshantionText));
        else if (Convert.ToString(this.gridEX1.GetValue("Description")).IndexOf(this.SafeFarsiStr(this._EshantionText)) >= 0)
          this.gridEX1.SetValue("Description", "");
        // For mych 'K', the unit price after Maliat/Avarez is recomputed from the new total, area
        // and FewINUOM. It stays 0 when either quantity is not positive.
        if (this.mych == 'K')
        {
          Decimal phiTamamShodeh = 0M;
          if (Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0M && Convert.ToDecimal(this.gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0M)
            phiTamamShodeh = Convert.ToDecimal(this.gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / productArea / Convert.ToDecimal(this.gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
          this.gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", this.m_CommonDA.FixedMyNumber(phiTamamShodeh.ToString()));
        }
        this.WritePriceToCustomerDisplay(Convert.ToDecimal(this.numericEditBox_GhabelePardakht.Value));
        // Share columns follow the Vaseteh cell image, as in the decrease action. Porsant is
        // recomputed from the new TotalPrice.
        int ImageIndex = this.gridEX1.CurrentRow.Cells["Vaseteh"].ImageIndex;
        if (ImageIndex > 0)
        {
          this.gridEX1.SetValue("SahmVaseteh", this.m_CommonDA.FixedMyNumber(this.ProData_Current.VasetehPercent.ToString()));
          this.gridEX1.SetValue("Porsant", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SahmVaseteh").ToString().Replace('/', '.')) / 100M * Convert.ToDecimal(this.gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'))));
        }
        else
        {
          this.gridEX1.SetValue("SahmVaseteh", (object) 0);
          this.gridEX1.SetValue("Porsant", (object) 0);
        }
        // Weight is recomputed for the same kits from the new Few.
        if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0 || SplashForm._Kit.IndexOf("Vazn") > 0)
        {
          Decimal few = Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.'));
          Decimal fewInUOM = Convert.ToDecimal(this.gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
          Decimal vazn = few * fewInUOM * this.ProData_Current.Vazn;
          this.gridEX1.SetValue("Vazn", vazn);
        }
        // UnitMoadel is rebuilt from the new Few, FewInUOM and the base unit name.
        Decimal Decimal3 = Convert.ToDecimal(this.gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
        Decimal Decimal4 = Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.'));
        string String = Convert.ToString(this.gridEX1.GetValue("BaseUOMName"));
        this.gridEX1.SetValue("UnitMoadel", (object) (this.m_CommonDA.FixedMyNumber((Decimal4 * Decimal3).ToString()) + " " + String));
        this.CheckMazadKasriColumn();
      }
    }
  }
}
