/*
 * Turns the entries of myList, filled by an InsertBarcodeFromtextFileToInvoiceFORM dialog closed
 * with OK, into rows of gridEX1 on this invoice form. An entry with positive AnbarId and ProductId
 * is looked up directly through m_Product_AnbarDA. Other entries open ProductForm so the user can
 * pick the warehouse and product, unless _Kit contains "SubServer" past its first character.
 * Either way the last grid row is filled in a fixed order: identity and names, then quantity and
 * unit, Price, SubTotalPrice, discount, Maliat and Avarez, totals, accounts, intermediary and
 * description. Many later values are read back from the grid rather than from locals, so each
 * SetValue must come before the reads that depend on it, and the invoice kind in mych and stored
 * settings pick the branches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI;

#nullable disable
namespace Telbelor.WinUI.Forms;

public partial class InvoiceForm : Form
{
    /// <summary>
    /// Opens the barcode text-file dialog and adds one invoice line per entry returned in myList.
    /// Nothing changes if the dialog is not confirmed with OK.
    /// </summary>
    private void getTXTFromType_0()
    {
      // A single UOMDA is shared by every line of the file.
      UOMDA uomda = new UOMDA();
      // The dialog is created fresh on each call, so myList holds only the entries gathered during
      // this one dialog session.
      InsertBarcodeFromtextFileToInvoiceFORM formtoInvoiceForm = new InsertBarcodeFromtextFileToInvoiceFORM();
      // Any result other than OK skips the whole import, including the cursor move at the end, so
      // the grid is left exactly as it was.
      if (formtoInvoiceForm.ShowDialog() == DialogResult.OK)
      {
        // The loop index also serves as the file row number shown to the user, one-based, when a
        // unit cannot be found.
        for (int index = 0; index < formtoInvoiceForm.myList.Count; ++index)
        {
          // Values from the import list are converted here once, and the same values are reused
          // for the whole line.
          int anbarId = Convert.ToInt32(formtoInvoiceForm.myList[index].AnbarId);
          // Convert.ToInt32 and Convert.ToDecimal throw on text that is not a number, and such an
          // exception ends the whole import at this entry.
          int productId = Convert.ToInt32(formtoInvoiceForm.myList[index].ProductId);
          // Few is kept as a decimal so fractional quantities from the file, such as 2.5, reach
          // the grid unchanged before formatting.
          decimal few = Convert.ToDecimal(formtoInvoiceForm.myList[index].Few);
          int fewBox = Convert.ToInt32(formtoInvoiceForm.myList[index].FewBox);
          // This price is reused later both for the Price column and for the seasonal price-window
          // test, so both see the file's value.
          decimal price = Convert.ToDecimal(formtoInvoiceForm.myList[index].Price);
          // uomId is compared with the product's base unit below to decide between base-unit and
          // other-unit pricing.
          int uomId = Convert.ToInt32(formtoInvoiceForm.myList[index].UOMId);
          // Ids that are missing or not positive convert to 0 or less and go to the manual product
          // lookup below.
          if (anbarId > 0 && productId > 0)
          {
            // The warehouse-product record supplies the product, its groups, its base unit, its
            // prices, its tax settings and the warehouse name used on this row.
            Product_AnbarDATA byAnbarIdProductId = this.m_Product_AnbarDA.GetByAnbarIdProductId(anbarId, productId);
            // Each file line is written into the grid's last row, so values land on the row being
            // added.
            this.gridEX1.Row = this.gridEX1.RowCount - 1;
            // Zero in InvoiceItemId and InvoiceId marks the row as a new line that has no stored
            // invoice item yet.
            this.gridEX1.SetValue("InvoiceItemId", (object) 0);
            this.gridEX1.SetValue("InvoiceId", (object) 0);
            this.gridEX1.SetValue("AnbarId", anbarId);
            this.gridEX1.SetValue("ProductId", productId);
            // BaseUOMId always holds the product's own unit, while UOMId below holds the unit from
            // the file, and the two may differ.
            this.gridEX1.SetValue("BaseUOMId", byAnbarIdProductId.TheProduct.UOMId);
            this.gridEX1.SetValue("UOMId", uomId);
            // RowNumber is one-based, one more than the grid's zero-based row index.
            this.gridEX1.SetValue("RowNumber", (object) (this.gridEX1.Row + 1));
            // The main group name is reached through the product's subgroup, so the product must
            // have a subgroup with a main group for this line to succeed.
            this.gridEX1.SetValue("ProductMainGroupName", byAnbarIdProductId.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
            this.gridEX1.SetValue("ProductSubGroupName", byAnbarIdProductId.TheProduct.theProductSubGroup.ProductSubGroupName);
            // ProductCode comes from the file entry rather than from the product record, so the
            // row shows the code that was actually read.
            this.gridEX1.SetValue("ProductCode", formtoInvoiceForm.myList[index].ProductCode);
            this.gridEX1.SetValue("ProductFanniCode", byAnbarIdProductId.TheProduct.ProductFanniCode);
            this.gridEX1.SetValue("ProductName", byAnbarIdProductId.TheProduct.ProductName);
            // Few is written as text passed through FixedMyNumber, and it is read back from the
            // grid further down for UnitMoadel, SubTotalPrice and unit cost.
            this.gridEX1.SetValue("Few", this.m_CommonDA.FixedMyNumber(few.ToString()));
            // In the base unit, FewINUOM is 1 and the product's own consumer price is used.
            // Another unit takes FewInUOM from the file and its price from the product-unit
            // record, or 0 when there is no such record.
            if (byAnbarIdProductId.TheProduct.UOMId == uomId)
            {
              // The unit name shown is the product's base unit name, because this branch runs only
              // when the file's unit equals the base unit.
              this.gridEX1.SetValue("UOMName", byAnbarIdProductId.TheProduct.theUOM.UOMName);
              this.gridEX1.SetValue("FewINUOM", (object) 1);
              this.gridEX1.SetValue("MasrafkonandehPrice", this.m_CommonDA.FixedMyNumber(byAnbarIdProductId.TheProduct.MasrafkonandehPrice.ToString()));
            }
            else
            {
              // The unit is looked up by the id from the file; a null result means that id has no
              // unit record.
              UOMData uom = uomda.GetById(uomId);
              if (uom != null)
              {
                this.gridEX1.SetValue("UOMName", uom.UOMName);
                // FewINUOM, the number of base units in one of the chosen unit, is taken from the
                // file entry as written, not from the product-unit record.
                this.gridEX1.SetValue("FewINUOM", this.m_CommonDA.FixedMyNumber(formtoInvoiceForm.myList[index].FewInUOM.ToString()));
                // The consumer price for a non-base unit is stored per product and unit pair, so
                // it is fetched with both ids.
                Pro_UOMDATA productUom = this.m_ProUOMDA.GetByProductId_UOMId(productId, uomId);
                if (productUom != null)
                  this.gridEX1.SetValue("MasrafkonandehPrice", this.m_CommonDA.FixedMyNumber(productUom.MasrafkonandehPrice.ToString()));
                else
                  this.gridEX1.SetValue("MasrafkonandehPrice", (object) 0);
              }
              else
              {
                // The message shows a one-based row number from the file. The current grid row is
                // deleted only when its RowType is 0, and Enter is then sent to the focused grid.
                // The continue skips everything else for this line.
                int rowNumber = index + 1;
                // The row number in the message is index + 1, so the third entry of the list is
                // reported as row 3.
                MessageBox.Show("واحد ردیف " + rowNumber.ToString() + " قابل شناسایی نمی باشد \nاین ردیف ثبت نشد");
                // Values already written to this row, such as ids, names and Few, stay in place
                // when RowType is not 0.
                if (this.gridEX1.CurrentRow.RowType == 0)
                {
                  this.gridEX1.CurrentRow.Delete();
                  this.gridEX1.Select();
                  // SendKeys posts Enter to whichever control has focus, which is gridEX1 after
                  // Select on the line above.
                  SendKeys.Send("{ENTER}");
                }
                // Skipping here means no price, discount, tax or total is computed for this entry,
                // and the loop moves on to the next entry.
                continue;
              }
            }
            // BaseUOMName is written from the product whatever unit the line uses, because
            // UnitMoadel below always expresses the quantity in base units.
            this.gridEX1.SetValue("BaseUOMName", byAnbarIdProductId.TheProduct.theUOM.UOMName);
            this.gridEX1.SetValue("PurcachPrice", this.m_CommonDA.FixedMyNumber(byAnbarIdProductId.TheProduct.PurchasePrice.ToString()));
            // PercentFromKharid starts at zero for every imported row.
            this.gridEX1.SetValue("PercentFromKharid", (object) 0);
            // FewBox is written as the integer converted from the file entry.
            this.gridEX1.SetValue("FewBox", fewBox);
            // Tool, Arz and ProductArea all start at 1 on every imported row.
            this.gridEX1.SetValue("Tool", (object) 1);
            this.gridEX1.SetValue("Arz", (object) 1);
            this.gridEX1.SetValue("ProductArea", (object) 1);
            // Grid values are read back as text, and any '/' is turned into '.' before parsing, so
            // a number shown with '/' as its decimal mark still converts. Every later read of a
            // grid value in this method follows the same pattern.
            decimal fewInUom = Convert.ToDecimal(this.gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
            // Few was written a few lines earlier through FixedMyNumber, so this read sees the
            // formatted text rather than the raw file value.
            decimal fewValue = Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.'));
            // Convert.ToString returns an empty string for a null grid value, so UnitMoadel then
            // ends with just the number and a space.
            string baseUomName = Convert.ToString(this.gridEX1.GetValue("BaseUOMName"));
            // UnitMoadel is the quantity in base units, followed by the base unit name. For
            // example, Few 3 and FewInUOM 12 give "36" plus the base unit name.
            this.gridEX1.SetValue("UnitMoadel", (object) (this.m_CommonDA.FixedMyNumber((fewValue * fewInUom).ToString()) + " " + baseUomName));
            // CheckMazadKasriColumn runs after the unit and quantity are set and before Price is
            // written, so at this point the row does not yet carry the file's price.
            this.CheckMazadKasriColumn();
            // Price is the one from the text file, not a price stored on the product.
            this.gridEX1.SetValue("Price", this.m_CommonDA.FixedMyNumber(price.ToString()));
            // PurcachPrice is written again with the same product purchase price that was set
            // after BaseUOMName.
            this.gridEX1.SetValue("PurcachPrice", this.m_CommonDA.FixedMyNumber(byAnbarIdProductId.TheProduct.PurchasePrice.ToString()));
            // The last sale price to this customer is filled only on F invoices, and only while
            // its column is visible. The customer is taken from the customer combo box.
            if (this.mych == 'F' && this.gridEX1.RootTable.Columns["LastPhiForosh"].Visible)
              this.gridEX1.SetValue("LastPhiForosh", this.m_CommonDA.FixedMyNumber(this.m_InvoiceDA.FindLastPhiForoshForCustomer(byAnbarIdProductId.AnbarId, byAnbarIdProductId.ProductId, Convert.ToInt32(this.comboBox_Customer.SelectedValue)).ToString()));
            // On purchase invoices the product's sale price is shown next to the purchase line.
            if (this.mych == 'K')
              this.gridEX1.SetValue("PhiForoshInKharidInvoice", this.m_CommonDA.FixedMyNumber(byAnbarIdProductId.TheProduct.SalePrice.ToString()));
            // SubTotalPrice is quantity times unit price as read back from the grid. For example,
            // 3 at 25000 gives 75000.
            this.gridEX1.SetValue("SubTotalPrice", (object) (Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("Price").ToString().Replace('/', '.'))));
            // Line discounts apply only to invoice kinds F, R, Y, S and D. Every other kind gets
            // zero percent and zero value.
            if (this.mych == 'F' || this.mych == 'R' || this.mych == 'Y' || this.mych == 'S' || this.mych == 'D')
            {
              // With DeactiveSatriTakhfif on, line discounts are forced to zero whatever the other
              // discount settings say.
              if (!this.m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif"))
              {
                // TakhfifMoredi takes precedence over IsDiscountDate. When both are on, seasonal
                // rules are never looked at.
                if (this.m_SoftwareSettingDA.GetBoolByName("TakhfifMoredi"))
                {
                  // The discount comes from the product when the line is in its base unit.
                  // Otherwise it comes from the product-unit record whose UOMId matches, and is 0
                  // when neither applies.
                  int selectedUomId = Convert.ToInt32(this.gridEX1.GetValue("UOMId"));
                  // When the line is in the product's base unit, the product's own PercentDiscount
                  // is used; for example 10 gives a DiscountPercent of 10.
                  if (byAnbarIdProductId.TheProduct.UOMId == selectedUomId)
                  {
                    this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(byAnbarIdProductId.TheProduct.PercentDiscount.ToString()));
                  }
                  else
                  {
                    // For a non-base unit, the percent comes from the product-unit record for the
                    // product id and the unit read back from the grid.
                    Pro_UOMDATA productUom = this.m_ProUOMDA.GetByProductId_UOMId(byAnbarIdProductId.TheProduct.ProductId, selectedUomId);
                    // The record is used only when its UOMId equals the unit selected on the line.
                    // Otherwise the discount is 0.
                    if (productUom != null && productUom.UOMId == selectedUomId)
                      this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(productUom.PercentDiscount.ToString()));
                    else
                      this.gridEX1.SetValue("DiscountPercent", (object) 0);
                  }
                  // DiscountValue is SubTotalPrice times the percent over 100. For example, 75000
                  // at 10 percent gives 7500.
                  this.gridEX1.SetValue("DiscountValue", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100M));
                }
                else if (this.m_SoftwareSettingDA.GetBoolByName("IsDiscountDate"))
                {
                  // The current local time is turned into a Shamsi date string, which
                  // ShamsiToMiladi then converts back for the query below.
                  string today = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
                  // Today's date goes to Shamsi and back to Miladi, and is sent as yyyyMMdd in the
                  // invariant culture to compare with FromDate and ToDate. Both ends are inclusive,
                  // and only rules with IsActive=1 are read.
                  IList<DiscountInSeasonsDTO> discountInSeasonsDtoList = new DiscountInSeasonsDA().FindDTO(" Where (IsActive=1) AND ('" + this.m_CommonDA.ShamsiToMiladi(today).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' >= FromDate) AND ('" + this.m_CommonDA.ShamsiToMiladi(today).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate ) ");
                  // discountFound records whether a seasonal rule has written DiscountPercent and
                  // DiscountValue; it decides both the early loop exit and the fallback.
                  bool discountFound = false;
                  // Only the first rule that applies is used, in the order FindDTO returns them.
                  // Once discountFound is set, the loop stops, so any later rules that also match
                  // are ignored.
                  for (int discountIndex = 0; discountIndex < discountInSeasonsDtoList.Count; ++discountIndex)
                  {
                    // Each list entry only supplies DiscountId, and the full rule is loaded again
                    // by id; a null result is passed over without setting discountFound.
                    DiscountInSeasonsDATA discount = new DiscountInSeasonsDA().GetById(discountInSeasonsDtoList[discountIndex].DiscountId);
                    if (discount != null)
                    {
                      // Each type compares DiscountTypeValue against a different id. Type 0 uses
                      // the product's main group, type 1 its subgroup, type 2 the product itself,
                      // and type 3 applies to every product. Any other type is skipped.
                      switch (discount.DiscountType)
                      {
                        // Type 0 matches when DiscountTypeValue equals the product's main group
                        // id; for example a rule with value 4 applies to every product whose
                        // subgroup belongs to main group 4.
                        case 0:
                          if (discount.DiscountTypeValue != byAnbarIdProductId.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupId)
                            break;
                          // Without DiscountBySalePrice, a matching rule applies at once with its
                          // own percent, whatever the line price is.
                          if (!discount.DiscountBySalePrice)
                          {
                            // The rule's percent replaces any percent already on the row, and
                            // DiscountValue on the next line is computed from it.
                            this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(discount.DiscountPercent.ToString()));
                            // For example, a SubTotalPrice of 40000 with a rule percent of 5 gives
                            // a DiscountValue of 2000.
                            this.gridEX1.SetValue("DiscountValue", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100M));
                            discountFound = true;
                            break;
                          }
                          // The price window includes the lower bound and excludes the upper
                          // bound. With bounds 10000 and 50000, a price of 10000 matches and a
                          // price of 50000 does not. The test uses the price from the text file,
                          // not a value read back from the grid.
                          if (price >= (decimal) discount.SalePriceLowerChecker && price < (decimal) discount.SalePriceUpperChecker)
                          {
                            this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(discount.DiscountPercent.ToString()));
                            this.gridEX1.SetValue("DiscountValue", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100M));
                            discountFound = true;
                          }
                          // If the group matches but the price falls outside the window,
                          // discountFound stays false and the loop tries the next rule.
                          break;
                        // Type 1 matches when DiscountTypeValue equals the product's subgroup id,
                        // and otherwise follows the same two paths as type 0.
                        case 1:
                          if (discount.DiscountTypeValue != byAnbarIdProductId.TheProduct.theProductSubGroup.ProductSubGroupId)
                            break;
                          if (!discount.DiscountBySalePrice)
                          {
                            this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(discount.DiscountPercent.ToString()));
                            this.gridEX1.SetValue("DiscountValue", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100M));
                            discountFound = true;
                            break;
                          }
                          // The window test uses the file price; for example with bounds 20000 and
                          // 30000, a price of 29999 matches and 30000 does not.
                          if (price >= (decimal) discount.SalePriceLowerChecker && price < (decimal) discount.SalePriceUpperChecker)
                          {
                            this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(discount.DiscountPercent.ToString()));
                            this.gridEX1.SetValue("DiscountValue", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100M));
                            discountFound = true;
                          }
                          break;
                        // Type 2 matches only the product whose ProductId equals
                        // DiscountTypeValue.
                        case 2:
                          if (discount.DiscountTypeValue != byAnbarIdProductId.TheProduct.ProductId)
                            break;
                          if (!discount.DiscountBySalePrice)
                          {
                            this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(discount.DiscountPercent.ToString()));
                            this.gridEX1.SetValue("DiscountValue", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100M));
                            discountFound = true;
                            break;
                          }
                          if (price >= (decimal) discount.SalePriceLowerChecker && price < (decimal) discount.SalePriceUpperChecker)
                          {
                            this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(discount.DiscountPercent.ToString()));
                            this.gridEX1.SetValue("DiscountValue", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100M));
                            discountFound = true;
                          }
                          break;
                        // Type 3 has no id test, so the first active rule of this type found in
                        // the list applies to any product, subject only to the price window when
                        // DiscountBySalePrice is set.
                        case 3:
                          if (!discount.DiscountBySalePrice)
                          {
                            this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(discount.DiscountPercent.ToString()));
                            this.gridEX1.SetValue("DiscountValue", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100M));
                            discountFound = true;
                            break;
                          }
                          // Here too the window includes SalePriceLowerChecker and excludes
                          // SalePriceUpperChecker.
                          if (price >= (decimal) discount.SalePriceLowerChecker && price < (decimal) discount.SalePriceUpperChecker)
                          {
                            this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(discount.DiscountPercent.ToString()));
                            this.gridEX1.SetValue("DiscountValue", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100M));
                            discountFound = true;
                          }
                          break;
                        // Rules with any other DiscountType leave the row untouched and the loop
                        // continues.
                        default:
                          break;
                      }
                    }
                    // The break sits after the switch, so it leaves the for loop rather than the
                    // switch, and no later rule can overwrite the applied one.
                    if (discountFound)
                      break;
                  }
                  // This runs only when no seasonal rule applied, including when no rules were
                  // found at all. The line then falls back to the same per-product or per-unit
                  // discount used in the other branches.
                  if (!discountFound)
                  {
                    // The fallback reads UOMId back from the grid, which holds the unit written
                    // earlier from the file.
                    int selectedUomId = Convert.ToInt32(this.gridEX1.GetValue("UOMId"));
                    if (byAnbarIdProductId.TheProduct.UOMId == selectedUomId)
                    {
                      this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(byAnbarIdProductId.TheProduct.PercentDiscount.ToString()));
                    }
                    else
                    {
                      Pro_UOMDATA productUom = this.m_ProUOMDA.GetByProductId_UOMId(byAnbarIdProductId.TheProduct.ProductId, selectedUomId);
                      if (productUom != null && productUom.UOMId == selectedUomId)
                        this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(productUom.PercentDiscount.ToString()));
                      else
                        this.gridEX1.SetValue("DiscountPercent", (object) 0);
                    }
                    // With no seasonal match and a base-unit percent of 0, DiscountValue comes out
                    // as 0.
                    this.gridEX1.SetValue("DiscountValue", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100M));
                  }
                }
                else
                {
                  // This branch runs when neither TakhfifMoredi nor IsDiscountDate is set, and it
                  // applies the per-product or per-unit percent.
                  int selectedUomId = Convert.ToInt32(this.gridEX1.GetValue("UOMId"));
                  if (byAnbarIdProductId.TheProduct.UOMId == selectedUomId)
                  {
                    this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(byAnbarIdProductId.TheProduct.PercentDiscount.ToString()));
                  }
                  else
                  {
                    Pro_UOMDATA productUom = this.m_ProUOMDA.GetByProductId_UOMId(byAnbarIdProductId.TheProduct.ProductId, selectedUomId);
                    if (productUom != null && productUom.UOMId == selectedUomId)
                      this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(productUom.PercentDiscount.ToString()));
                    else
                      this.gridEX1.SetValue("DiscountPercent", (object) 0);
                  }
                  // For example, a SubTotalPrice of 120000 at 2.5 percent gives a DiscountValue of
                  // 3000.
                  this.gridEX1.SetValue("DiscountValue", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100M));
                }
              }
              else
              {
                // Both discount columns are written explicitly so the tax and total steps below
                // read 0 rather than an empty cell.
                this.gridEX1.SetValue("DiscountPercent", (object) 0);
                this.gridEX1.SetValue("DiscountValue", (object) 0);
              }
            }
            else
            {
              // Kinds outside F, R, Y, S and D, such as K, Z and Q, reach this branch and carry no
              // line discount.
              this.gridEX1.SetValue("DiscountPercent", (object) 0);
              this.gridEX1.SetValue("DiscountValue", (object) 0);
            }
            this.gridEX1.GetValue("SubTotalPrice");
            this.gridEX1.GetValue("DiscountValue");
            // Kinds Z and Q never carry tax or duty, even for products marked
            // Include_MaliatAvarez.
            if (this.mych == 'Z' || this.mych == 'Q')
            {
              // Tax and duty are zeroed before the totals are computed, so TotalPrice for these
              // kinds equals SubTotalPrice minus DiscountValue.
              this.gridEX1.SetValue("Maliat", (object) 0);
              this.gridEX1.SetValue("Avarez", (object) 0);
            }
            else if (byAnbarIdProductId.TheProduct.Include_MaliatAvarez)
            {
              // For kinds S, D and R, tax and duty are charged only when SetAvarezMaliatInFori is
              // set. Other taxable kinds always charge them.
              if (this.mych == 'S' || this.mych == 'D' || this.mych == 'R')
              {
                // SetAvarezMaliatInFori is a member of this form read once per line; it decides
                // tax and duty for kinds S, D and R only.
                if (this.SetAvarezMaliatInFori)
                {
                  // Tax and duty are percentages of the amount after discount. With a subtotal of
                  // 75000, a discount of 7500, Maliat 9 and Avarez 3, they come to 67500*9/100 =
                  // 6075 and 67500*3/100 = 2025.
                  this.gridEX1.SetValue("Maliat", this.m_CommonDA.FixedMyNumber((byAnbarIdProductId.TheProduct.Maliat * (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100M).ToString()));
                  this.gridEX1.SetValue("Avarez", this.m_CommonDA.FixedMyNumber((byAnbarIdProductId.TheProduct.Avarez * (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100M).ToString()));
                }
                else
                {
                  // Without the flag, S, D and R lines get zero tax and duty even for products
                  // with Include_MaliatAvarez set.
                  this.gridEX1.SetValue("Maliat", (object) 0);
                  this.gridEX1.SetValue("Avarez", (object) 0);
                }
              }
              else
              {
                // Other taxable kinds, such as F or K, always compute both amounts from the
                // discounted amount; for example 40000 with Maliat 9 gives 3600.
                this.gridEX1.SetValue("Maliat", this.m_CommonDA.FixedMyNumber((byAnbarIdProductId.TheProduct.Maliat * (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100M).ToString()));
                this.gridEX1.SetValue("Avarez", this.m_CommonDA.FixedMyNumber((byAnbarIdProductId.TheProduct.Avarez * (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100M).ToString()));
              }
            }
            else
            {
              // Products without Include_MaliatAvarez carry zero tax and duty for every invoice
              // kind.
              this.gridEX1.SetValue("Maliat", (object) 0);
              this.gridEX1.SetValue("Avarez", (object) 0);
            }
            // This is the amount after discount and before tax and duty, 67500 in the example
            // above.
            this.gridEX1.SetValue("TotalBeforMaliatAvarez", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));
            // With the example above, TotalPrice is 75000 + 6075 + 2025 - 7500 = 75600.
            this.gridEX1.SetValue("TotalPrice", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(this.gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(this.gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));
            // Only purchase invoices (K) record the final cost per base unit.
            if (this.mych == 'K')
            {
              // unitCost starts at 0 so the grid receives 0 when Few or FewINUOM is not positive,
              // instead of a division by zero.
              decimal unitCost = 0M;
              // The division runs only when both Few and FewINUOM are positive; otherwise the unit
              // cost stays 0. For example, 75600 / 3 / 12 = 2100 per base unit.
              if (Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0M && Convert.ToDecimal(this.gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0M)
                unitCost = Convert.ToDecimal(this.gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.')) / Convert.ToDecimal(this.gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
              // The unit cost is written as text through FixedMyNumber, like the other price
              // columns on the row.
              this.gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", this.m_CommonDA.FixedMyNumber(unitCost.ToString()));
            }
            // With the checkbox on, Z and Q lines all take the account chosen in the combo box.
            // With it off, each line uses the product's own account, or the account with code
            // "6010006" when the product has none (id 0).
            if (!this.checkBox_SarfaslZayeatMasrafi.Checked)
            {
              // Only kinds Z and Q get an account on the row; every other kind skips this block.
              if (this.mych == 'Z')
              {
                // SarfaslDA is created inside the branch, so it is only built for Z and Q rows
                // that need an account.
                SarfaslDA sarfaslDa = new SarfaslDA();
                if (byAnbarIdProductId.TheProduct.SarfaslIdForHazinehZayeat == 0)
                {
                  // The fallback account is fetched by its code each time a Z line has no account
                  // of its own on the product.
                  SarfaslDATA defaultSarfasl = sarfaslDa.GetSarfaslByCode("6010006");
                  this.gridEX1.SetValue("SarfaslIdForHazinehZayeat", defaultSarfasl.SarfaslId);
                  this.gridEX1.SetValue("SarfaslNameForHazinehZayeat", defaultSarfasl.SarfaslName);
                }
                else
                {
                  // When the product has its own waste account, the id and the name of the linked
                  // account are both copied to the row.
                  this.gridEX1.SetValue("SarfaslIdForHazinehZayeat", byAnbarIdProductId.TheProduct.SarfaslIdForHazinehZayeat);
                  this.gridEX1.SetValue("SarfaslNameForHazinehZayeat", byAnbarIdProductId.TheProduct.TheSarfaslForHazinehZayeat.SarfaslName);
                }
              }
              else if (this.mych == 'Q')
              {
                SarfaslDA sarfaslDa = new SarfaslDA();
                // Q rows follow the same rule as Z rows, but with the product's
                // SarfaslIdForMasrafi and the Masrafi columns.
                if (byAnbarIdProductId.TheProduct.SarfaslIdForMasrafi == 0)
                {
                  SarfaslDATA defaultSarfasl = sarfaslDa.GetSarfaslByCode("6010006");
                  this.gridEX1.SetValue("SarfaslIdForMasrafi", defaultSarfasl.SarfaslId);
                  this.gridEX1.SetValue("SarfaslNameForMasrafi", defaultSarfasl.SarfaslName);
                }
                else
                {
                  this.gridEX1.SetValue("SarfaslIdForMasrafi", byAnbarIdProductId.TheProduct.SarfaslIdForMasrafi);
                  this.gridEX1.SetValue("SarfaslNameForMasrafi", byAnbarIdProductId.TheProduct.TheSarfaslForMasrafi.SarfaslName);
                }
              }
            }
            else if (this.mych == 'Z')
            {
              SarfaslDA sarfaslDa = new SarfaslDA();
              // With the checkbox on, the account id is read from the combo box's SelectedValue
              // and loaded by id for each row.
              SarfaslDATA sarfasl = sarfaslDa.GetById(Convert.ToInt32(this.comboBox_SarfaslForZayeatMasrafi.SelectedValue));
              this.gridEX1.SetValue("SarfaslIdForHazinehZayeat", sarfasl.SarfaslId);
              this.gridEX1.SetValue("SarfaslNameForHazinehZayeat", sarfasl.SarfaslName);
            }
            else if (this.mych == 'Q')
            {
              SarfaslDA sarfaslDa = new SarfaslDA();
              // Q rows store the combo box account in the Masrafi columns rather than the
              // HazinehZayeat ones.
              SarfaslDATA sarfasl = sarfaslDa.GetById(Convert.ToInt32(this.comboBox_SarfaslForZayeatMasrafi.SelectedValue));
              this.gridEX1.SetValue("SarfaslIdForMasrafi", sarfasl.SarfaslId);
              this.gridEX1.SetValue("SarfaslNameForMasrafi", sarfasl.SarfaslName);
            }
            // The invoice totals are refreshed per row only for kinds S, D and R.
            if (this.mych == 'S' || this.mych == 'D' || this.mych == 'R')
              this.Refresh_NumericTotalPrice();
            // The customer display shows the current payable amount after each imported row.
            this.WritePriceToCustomerDisplay(Convert.ToDecimal(this.numericEditBox_GhabelePardakht.Value));
            // This setting is looked up per machine, keyed by the lowercased, trimmed host name.
            if (this.m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
              this.gridEX1.SetValue("Description", byAnbarIdProductId.TheProduct.Description);
            else
              this.gridEX1.SetValue("Description", "");
            // The intermediary list is rebuilt for every imported row. Its first entry always
            // means "no intermediary" with id 0, and the row defaults to that entry with zero
            // share and commission.
            System.Data.DataSet vasetehCustomers = this.m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 ) AND (IsActive=1) ");
            // The list is cleared first so entries from earlier rows are not added twice.
            this.gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
            this.gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);
            // Each active customer flagged as an intermediary is added with its name as both
            // display and value text and its CustomerId as the key.
            for (int customerIndex = 0; customerIndex < vasetehCustomers.Tables["Customer"].Rows.Count; ++customerIndex)
              this.gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(Convert.ToString(vasetehCustomers.Tables["Customer"].Rows[customerIndex]["CustomerName"]), Convert.ToString(vasetehCustomers.Tables["Customer"].Rows[customerIndex]["CustomerName"]), Convert.ToInt32(vasetehCustomers.Tables["Customer"].Rows[customerIndex]["CustomerId"]));
            // The DataSet is disposed once its rows have been copied into the value list.
            vasetehCustomers.Dispose();
            this.gridEX1.SetValue("VasetehId", (object) 0);
            // The row's Vaseteh text is taken from entry 0, the entry added just after the list
            // was cleared.
            this.gridEX1.SetValue("Vaseteh", this.gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
            this.gridEX1.SetValue("SahmVaseteh", (object) 0);
            this.gridEX1.SetValue("Porsant", (object) 0);
            // The share and commission columns are given edit type 0 while no intermediary is
            // chosen.
            this.gridEX1.RootTable.Columns["SahmVaseteh"].EditType = (EditType) 0;
            // Porsant gets the same edit type as SahmVaseteh, so both start alike on every
            // imported row.
            this.gridEX1.RootTable.Columns["Porsant"].EditType = (EditType) 0;
            // AvePurchasePrice is copied from the product as stored, without FixedMyNumber.
            this.gridEX1.SetValue("AvePurchasePrice", byAnbarIdProductId.TheProduct.AvePurchasePrice);
            // The warehouse name comes from the warehouse linked to the warehouse-product record.
            this.gridEX1.SetValue("AnbarName", byAnbarIdProductId.TheAnbar.AnbarName);
          }
          else if (SplashForm._Kit.IndexOf("SubServer") <= 0)
          {
            // ProductForm is reached for entries whose AnbarId or ProductId is not positive; it is
            // given the file's product code and quantity plus a true flag, and is shown only when
            // _Kit has no "SubServer" or has it at position 0.
            ProductForm productForm = new ProductForm(formtoInvoiceForm.myList[index].ProductCode, formtoInvoiceForm.myList[index].Few, true);
            // ShowDialog blocks until the user closes ProductForm, after which the chosen ids are
            // read from its public fields.
            productForm.ShowDialog();
            // A row is written only if the user picked both a warehouse and a product in
            // ProductForm. Closing it without a choice leaves that file line out.
            if (productForm._AnbarIdForTextFile > 0 && productForm._ProductIdForTextFile > 0)
            {
              // The ids chosen by the user replace the file's AnbarId and ProductId for the whole
              // row.
              int anbarIdForTextFile = productForm._AnbarIdForTextFile;
              int productIdForTextFile = productForm._ProductIdForTextFile;
              // From here on the row is built from the chosen warehouse and product record, in the
              // same order as the direct-lookup branch.
              Product_AnbarDATA byAnbarIdProductId = this.m_Product_AnbarDA.GetByAnbarIdProductId(anbarIdForTextFile, productIdForTextFile);
              // As in the direct branch, the values go to the grid's last row.
              this.gridEX1.Row = this.gridEX1.RowCount - 1;
              this.gridEX1.SetValue("InvoiceItemId", (object) 0);
              this.gridEX1.SetValue("InvoiceId", (object) 0);
              this.gridEX1.SetValue("AnbarId", anbarIdForTextFile);
              this.gridEX1.SetValue("ProductId", productIdForTextFile);
              this.gridEX1.SetValue("BaseUOMId", byAnbarIdProductId.TheProduct.UOMId);
              // Here the line always uses the product's base unit. The file's UOMId is not used,
              // so FewINUOM is 1 and the base consumer price applies.
              this.gridEX1.SetValue("UOMId", byAnbarIdProductId.TheProduct.UOMId);
              this.gridEX1.SetValue("RowNumber", (object) (this.gridEX1.Row + 1));
              this.gridEX1.SetValue("ProductMainGroupName", byAnbarIdProductId.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
              this.gridEX1.SetValue("ProductSubGroupName", byAnbarIdProductId.TheProduct.theProductSubGroup.ProductSubGroupName);
              // ProductCode still comes from the file entry, not from the product the user picked.
              this.gridEX1.SetValue("ProductCode", formtoInvoiceForm.myList[index].ProductCode);
              this.gridEX1.SetValue("ProductFanniCode", byAnbarIdProductId.TheProduct.ProductFanniCode);
              this.gridEX1.SetValue("ProductName", byAnbarIdProductId.TheProduct.ProductName);
              // Few is the quantity from the file, formatted the same way as in the direct branch.
              this.gridEX1.SetValue("Few", this.m_CommonDA.FixedMyNumber(few.ToString()));
              // UOMName and BaseUOMName both get the product's base unit name, since this row uses
              // the base unit.
              this.gridEX1.SetValue("UOMName", byAnbarIdProductId.TheProduct.theUOM.UOMName);
              this.gridEX1.SetValue("BaseUOMName", byAnbarIdProductId.TheProduct.theUOM.UOMName);
              this.gridEX1.SetValue("PurcachPrice", this.m_CommonDA.FixedMyNumber(byAnbarIdProductId.TheProduct.PurchasePrice.ToString()));
              this.gridEX1.SetValue("PercentFromKharid", (object) 0);
              // With FewINUOM at 1, UnitMoadel below is just the quantity, so Few 4 gives "4"
              // followed by the base unit name.
              this.gridEX1.SetValue("FewINUOM", (object) 1);
              // FewBox still comes from the file entry even though the product was picked by hand.
              this.gridEX1.SetValue("FewBox", fewBox);
              this.gridEX1.SetValue("Tool", (object) 1);
              this.gridEX1.SetValue("Arz", (object) 1);
              this.gridEX1.SetValue("ProductArea", (object) 1);
              // The consumer price is the product's own, because no product-unit record is
              // involved for the base unit.
              this.gridEX1.SetValue("MasrafkonandehPrice", this.m_CommonDA.FixedMyNumber(byAnbarIdProductId.TheProduct.MasrafkonandehPrice.ToString()));
              decimal fewInUom = Convert.ToDecimal(this.gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
              decimal fewValue = Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.'));
              string baseUomName = Convert.ToString(this.gridEX1.GetValue("BaseUOMName"));
              // With FewINUOM 1, the product fewValue * fewInUom equals fewValue, so UnitMoadel
              // only restates the quantity in base units.
              this.gridEX1.SetValue("UnitMoadel", (object) (this.m_CommonDA.FixedMyNumber((fewValue * fewInUom).ToString()) + " " + baseUomName));
              // As in the direct branch, the column check runs before Price is written.
              this.CheckMazadKasriColumn();
              // The price written is still the one from the file entry, not a price from the
              // picked product.
              this.gridEX1.SetValue("Price", this.m_CommonDA.FixedMyNumber(price.ToString()));
              this.gridEX1.SetValue("PurcachPrice", this.m_CommonDA.FixedMyNumber(byAnbarIdProductId.TheProduct.PurchasePrice.ToString()));
              // The last sale price lookup uses the warehouse and product ids of the picked record
              // and the customer from the combo box.
              if (this.mych == 'F' && this.gridEX1.RootTable.Columns["LastPhiForosh"].Visible)
                this.gridEX1.SetValue("LastPhiForosh", this.m_CommonDA.FixedMyNumber(this.m_InvoiceDA.FindLastPhiForoshForCustomer(byAnbarIdProductId.AnbarId, byAnbarIdProductId.ProductId, Convert.ToInt32(this.comboBox_Customer.SelectedValue)).ToString()));
              if (this.mych == 'K')
                this.gridEX1.SetValue("PhiForoshInKharidInvoice", this.m_CommonDA.FixedMyNumber(byAnbarIdProductId.TheProduct.SalePrice.ToString()));
              // SubTotalPrice is Few times Price read back from the grid; for example 4 at 10000
              // gives 40000.
              this.gridEX1.SetValue("SubTotalPrice", (object) (Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("Price").ToString().Replace('/', '.'))));
              // The discount rules here match the direct branch: only kinds F, R, Y, S and D get a
              // line discount.
              if (this.mych == 'F' || this.mych == 'R' || this.mych == 'Y' || this.mych == 'S' || this.mych == 'D')
              {
                // When DeactiveSatriTakhfif is set, the row gets zero percent and zero value
                // further down.
                if (!this.m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif"))
                {
                  // When TakhfifMoredi is set, the per-product or per-unit percent is used and
                  // seasonal rules are not read.
                  if (this.m_SoftwareSettingDA.GetBoolByName("TakhfifMoredi"))
                  {
                    // UOMId was set to the product's base unit above, so this comparison normally
                    // matches and the product's own percent is used.
                    int selectedUomId = Convert.ToInt32(this.gridEX1.GetValue("UOMId"));
                    if (byAnbarIdProductId.TheProduct.UOMId == selectedUomId)
                    {
                      this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(byAnbarIdProductId.TheProduct.PercentDiscount.ToString()));
                    }
                    else
                    {
                      Pro_UOMDATA productUom = this.m_ProUOMDA.GetByProductId_UOMId(byAnbarIdProductId.TheProduct.ProductId, selectedUomId);
                      // The per-unit percent is used only when the record's UOMId equals the unit
                      // read back from the grid; otherwise the percent is 0.
                      if (productUom.UOMId == selectedUomId)
                        this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(productUom.PercentDiscount.ToString()));
                      else
                        this.gridEX1.SetValue("DiscountPercent", (object) 0);
                    }
                    // For example, 40000 at 5 percent gives a DiscountValue of 2000.
                    this.gridEX1.SetValue("DiscountValue", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100M));
                  }
                  else if (this.m_SoftwareSettingDA.GetBoolByName("IsDiscountDate"))
                  {
                    // Seasonal rules are looked up with today's date, converted the same way as in
                    // the direct branch.
                    string today = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
                    // The query keeps only active rules whose FromDate and ToDate enclose today,
                    // both ends inclusive.
                    IList<DiscountInSeasonsDTO> discountInSeasonsDtoList = new DiscountInSeasonsDA().FindDTO(" Where (IsActive=1) AND ('" + this.m_CommonDA.ShamsiToMiladi(today).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' >= FromDate) AND ('" + this.m_CommonDA.ShamsiToMiladi(today).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate ) ");
                    // discountFound again governs both the early exit from the rule loop and the
                    // fallback to the per-product percent.
                    bool discountFound = false;
                    for (int discountIndex = 0; discountIndex < discountInSeasonsDtoList.Count; ++discountIndex)
                    {
                      // Each rule is reloaded by its DiscountId; a null result skips to the next
                      // entry.
                      DiscountInSeasonsDATA discount = new DiscountInSeasonsDA().GetById(discountInSeasonsDtoList[discountIndex].DiscountId);
                      if (discount != null)
                      {
                        switch (discount.DiscountType)
                        {
                          // Type 0 compares DiscountTypeValue with the product's main group id,
                          // reached through its subgroup.
                          case 0:
                            if (discount.DiscountTypeValue != byAnbarIdProductId.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupId)
                              break;
                            if (!discount.DiscountBySalePrice)
                            {
                              this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(discount.DiscountPercent.ToString()));
                              this.gridEX1.SetValue("DiscountValue", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100M));
                              discountFound = true;
                              break;
                            }
                            // The price window uses the file price; with bounds 10000 and 50000,
                            // 10000 matches and 50000 does not.
                            if (price >= (decimal) discount.SalePriceLowerChecker && price < (decimal) discount.SalePriceUpperChecker)
                            {
                              this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(discount.DiscountPercent.ToString()));
                              this.gridEX1.SetValue("DiscountValue", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100M));
                              discountFound = true;
                            }
                            break;
                          // Type 1 compares with the subgroup id and otherwise mirrors type 0.
                          case 1:
                            if (discount.DiscountTypeValue != byAnbarIdProductId.TheProduct.theProductSubGroup.ProductSubGroupId)
                              break;
                            if (!discount.DiscountBySalePrice)
                            {
                              this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(discount.DiscountPercent.ToString()));
                              this.gridEX1.SetValue("DiscountValue", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100M));
                              discountFound = true;
                              break;
                            }
                            if (price >= (decimal) discount.SalePriceLowerChecker && price < (decimal) discount.SalePriceUpperChecker)
                            {
                              this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(discount.DiscountPercent.ToString()));
                              this.gridEX1.SetValue("DiscountValue", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100M));
                              discountFound = true;
                            }
                            break;
                          // Type 2 compares with the product id itself.
                          case 2:
                            if (discount.DiscountTypeValue != byAnbarIdProductId.TheProduct.ProductId)
                              break;
                            if (!discount.DiscountBySalePrice)
                            {
                              this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(discount.DiscountPercent.ToString()));
                              this.gridEX1.SetValue("DiscountValue", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100M));
                              discountFound = true;
                              break;
                            }
                            if (price >= (decimal) discount.SalePriceLowerChecker && price < (decimal) discount.SalePriceUpperChecker)
                            {
                              this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(discount.DiscountPercent.ToString()));
                              this.gridEX1.SetValue("DiscountValue", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100M));
                              discountFound = true;
                            }
                            break;
                          // Type 3 applies to any product, subject only to the price window when
                          // DiscountBySalePrice is set.
                          case 3:
                            if (!discount.DiscountBySalePrice)
                            {
                              this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(discount.DiscountPercent.ToString()));
                              this.gridEX1.SetValue("DiscountValue", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100M));
                              discountFound = true;
                              break;
                            }
                            if (price >= (decimal) discount.SalePriceLowerChecker && price < (decimal) discount.SalePriceUpperChecker)
                            {
                              this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(discount.DiscountPercent.ToString()));
                              this.gridEX1.SetValue("DiscountValue", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100M));
                              discountFound = true;
                            }
                            break;
                          // Unknown rule types change nothing and the loop moves on.
                          default:
                            break;
                        }
                      }
                      // The break leaves the rule loop once a rule has applied, so the first match
                      // in list order wins.
                      if (discountFound)
                        break;
                    }
                    // With no applicable seasonal rule, or an empty rule list, the per-product or
                    // per-unit percent is used instead.
                    if (!discountFound)
                    {
                      int selectedUomId = Convert.ToInt32(this.gridEX1.GetValue("UOMId"));
                      if (byAnbarIdProductId.TheProduct.UOMId == selectedUomId)
                      {
                        this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(byAnbarIdProductId.TheProduct.PercentDiscount.ToString()));
                      }
                      else
                      {
                        Pro_UOMDATA productUom = this.m_ProUOMDA.GetByProductId_UOMId(byAnbarIdProductId.TheProduct.ProductId, selectedUomId);
                        if (productUom.UOMId == selectedUomId)
                          this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(productUom.PercentDiscount.ToString()));
                        else
                          this.gridEX1.SetValue("DiscountPercent", (object) 0);
                      }
                      this.gridEX1.SetValue("DiscountValue", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100M));
                    }
                  }
                  else
                  {
                    // When neither discount setting is on, the per-product or per-unit percent
                    // applies, as in the other branches.
                    int selectedUomId = Convert.ToInt32(this.gridEX1.GetValue("UOMId"));
                    if (byAnbarIdProductId.TheProduct.UOMId == selectedUomId)
                    {
                      this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(byAnbarIdProductId.TheProduct.PercentDiscount.ToString()));
                    }
                    else
                    {
                      Pro_UOMDATA productUom = this.m_ProUOMDA.GetByProductId_UOMId(byAnbarIdProductId.TheProduct.ProductId, selectedUomId);
                      if (productUom.UOMId == selectedUomId)
                        this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(productUom.PercentDiscount.ToString()));
                      else
                        this.gridEX1.SetValue("DiscountPercent", (object) 0);
                    }
                    this.gridEX1.SetValue("DiscountValue", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100M));
                  }
                }
                else
                {
                  // DeactiveSatriTakhfif forces both discount columns to zero.
                  this.gridEX1.SetValue("DiscountPercent", (object) 0);
                  this.gridEX1.SetValue("DiscountValue", (object) 0);
                }
              }
              else
              {
                // Kinds outside F, R, Y, S and D carry no line discount.
                this.gridEX1.SetValue("DiscountPercent", (object) 0);
                this.gridEX1.SetValue("DiscountValue", (object) 0);
              }
              this.gridEX1.GetValue("SubTotalPrice");
              this.gridEX1.GetValue("DiscountValue");
              // Z and Q rows get zero tax and duty whatever the product's tax flag says.
              if (this.mych == 'Z' || this.mych == 'Q')
              {
                this.gridEX1.SetValue("Maliat", (object) 0);
                this.gridEX1.SetValue("Avarez", (object) 0);
              }
              else if (byAnbarIdProductId.TheProduct.Include_MaliatAvarez)
              {
                // For S, D and R, tax and duty depend on SetAvarezMaliatInFori, just as in the
                // direct branch.
                if (this.mych == 'S' || this.mych == 'D' || this.mych == 'R')
                {
                  if (this.SetAvarezMaliatInFori)
                  {
                    // Maliat is the product's percent of SubTotalPrice minus DiscountValue; for
                    // example 38000 at 9 percent gives 3420.
                    this.gridEX1.SetValue("Maliat", this.m_CommonDA.FixedMyNumber((byAnbarIdProductId.TheProduct.Maliat * (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100M).ToString()));
                    this.gridEX1.SetValue("Avarez", this.m_CommonDA.FixedMyNumber((byAnbarIdProductId.TheProduct.Avarez * (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100M).ToString()));
                  }
                  else
                  {
                    this.gridEX1.SetValue("Maliat", (object) 0);
                    this.gridEX1.SetValue("Avarez", (object) 0);
                  }
                }
                else
                {
                  // For other taxable kinds the amounts are computed every time; for example a K
                  // row of 40000 with no discount and Maliat 9 gets 3600.
                  this.gridEX1.SetValue("Maliat", this.m_CommonDA.FixedMyNumber((byAnbarIdProductId.TheProduct.Maliat * (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100M).ToString()));
                  this.gridEX1.SetValue("Avarez", this.m_CommonDA.FixedMyNumber((byAnbarIdProductId.TheProduct.Avarez * (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100M).ToString()));
                }
              }
              else
              {
                // Products without Include_MaliatAvarez get zero tax and duty.
                this.gridEX1.SetValue("Maliat", (object) 0);
                this.gridEX1.SetValue("Avarez", (object) 0);
              }
              // TotalBeforMaliatAvarez is SubTotalPrice minus DiscountValue, read back from the
              // grid.
              this.gridEX1.SetValue("TotalBeforMaliatAvarez", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));
              // Continuing the K example, TotalPrice is 40000 + 3600 + 0 - 0 = 43600 when Avarez
              // is 0.
              this.gridEX1.SetValue("TotalPrice", (object) (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(this.gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(this.gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));
              // Only K rows record the cost per base unit after tax and duty.
              if (this.mych == 'K')
              {
                decimal unitCost = 0M;
                // FewINUOM is 1 on this branch, so the unit cost is TotalPrice over Few; 43600
                // over 4 gives 10900.
                if (Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0M && Convert.ToDecimal(this.gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0M)
                  unitCost = Convert.ToDecimal(this.gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.')) / Convert.ToDecimal(this.gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                // The cost stays 0 when Few is zero or negative.
                this.gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", this.m_CommonDA.FixedMyNumber(unitCost.ToString()));
              }
              // The account rules match the direct branch: with the checkbox off each Z or Q row
              // uses the product's own account or the account fetched by code.
              if (!this.checkBox_SarfaslZayeatMasrafi.Checked)
              {
                if (this.mych == 'Z')
                {
                  SarfaslDA sarfaslDa = new SarfaslDA();
                  if (byAnbarIdProductId.TheProduct.SarfaslIdForHazinehZayeat == 0)
                  {
                    // This is the same fixed account code used for Z and Q rows in the direct
                    // branch when the product has no account id.
                    SarfaslDATA defaultSarfasl = sarfaslDa.GetSarfaslByCode("6010006");
                    this.gridEX1.SetValue("SarfaslIdForHazinehZayeat", defaultSarfasl.SarfaslId);
                    this.gridEX1.SetValue("SarfaslNameForHazinehZayeat", defaultSarfasl.SarfaslName);
                  }
                  else
                  {
                    // A non-zero product account id is copied with the name of the linked account.
                    this.gridEX1.SetValue("SarfaslIdForHazinehZayeat", byAnbarIdProductId.TheProduct.SarfaslIdForHazinehZayeat);
                    this.gridEX1.SetValue("SarfaslNameForHazinehZayeat", byAnbarIdProductId.TheProduct.TheSarfaslForHazinehZayeat.SarfaslName);
                  }
                }
                else if (this.mych == 'Q')
                {
                  SarfaslDA sarfaslDa = new SarfaslDA();
                  if (byAnbarIdProductId.TheProduct.SarfaslIdForMasrafi == 0)
                  {
                    SarfaslDATA defaultSarfasl = sarfaslDa.GetSarfaslByCode("6010006");
                    this.gridEX1.SetValue("SarfaslIdForMasrafi", defaultSarfasl.SarfaslId);
                    this.gridEX1.SetValue("SarfaslNameForMasrafi", defaultSarfasl.SarfaslName);
                  }
                  else
                  {
                    this.gridEX1.SetValue("SarfaslIdForMasrafi", byAnbarIdProductId.TheProduct.SarfaslIdForMasrafi);
                    this.gridEX1.SetValue("SarfaslNameForMasrafi", byAnbarIdProductId.TheProduct.TheSarfaslForMasrafi.SarfaslName);
                  }
                }
              }
              else if (this.mych == 'Z')
              {
                SarfaslDA sarfaslDa = new SarfaslDA();
                // With the checkbox on, the combo box account is loaded by id for each row.
                SarfaslDATA sarfasl = sarfaslDa.GetById(Convert.ToInt32(this.comboBox_SarfaslForZayeatMasrafi.SelectedValue));
                this.gridEX1.SetValue("SarfaslIdForHazinehZayeat", sarfasl.SarfaslId);
                this.gridEX1.SetValue("SarfaslNameForHazinehZayeat", sarfasl.SarfaslName);
              }
              else if (this.mych == 'Q')
              {
                SarfaslDA sarfaslDa = new SarfaslDA();
                SarfaslDATA sarfasl = sarfaslDa.GetById(Convert.ToInt32(this.comboBox_SarfaslForZayeatMasrafi.SelectedValue));
                this.gridEX1.SetValue("SarfaslIdForMasrafi", sarfasl.SarfaslId);
                this.gridEX1.SetValue("SarfaslNameForMasrafi", sarfasl.SarfaslName);
              }
              // The invoice totals are refreshed per row only for S, D and R, as in the direct
              // branch.
              if (this.mych == 'S' || this.mych == 'D' || this.mych == 'R')
                this.Refresh_NumericTotalPrice();
              // The payable amount is sent to the customer display after each row written here.
              this.WritePriceToCustomerDisplay(Convert.ToDecimal(this.numericEditBox_GhabelePardakht.Value));
              // The per-machine setting is keyed by the lowercased, trimmed host name, so the same
              // user can get different behaviour on different computers.
              if (this.m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                this.gridEX1.SetValue("Description", byAnbarIdProductId.TheProduct.Description);
              else
                this.gridEX1.SetValue("Description", "");
              // The intermediary list is rebuilt for this row from active intermediary customers,
              // as in the direct branch.
              System.Data.DataSet vasetehCustomers = this.m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 ) AND (IsActive=1) ");
              this.gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
              this.gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);
              for (int customerIndex = 0; customerIndex < vasetehCustomers.Tables["Customer"].Rows.Count; ++customerIndex)
                this.gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(Convert.ToString(vasetehCustomers.Tables["Customer"].Rows[customerIndex]["CustomerName"]), Convert.ToString(vasetehCustomers.Tables["Customer"].Rows[customerIndex]["CustomerName"]), Convert.ToInt32(vasetehCustomers.Tables["Customer"].Rows[customerIndex]["CustomerId"]));
              vasetehCustomers.Dispose();
              // The row starts with no intermediary: id 0, the first list entry, and zero share
              // and commission.
              this.gridEX1.SetValue("VasetehId", (object) 0);
              this.gridEX1.SetValue("Vaseteh", this.gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
              this.gridEX1.SetValue("SahmVaseteh", (object) 0);
              this.gridEX1.SetValue("Porsant", (object) 0);
              // The share and commission columns get edit type 0 while no intermediary is chosen.
              this.gridEX1.RootTable.Columns["SahmVaseteh"].EditType = (EditType) 0;
              this.gridEX1.RootTable.Columns["Porsant"].EditType = (EditType) 0;
              // The average purchase price and warehouse name come from the picked record, as in
              // the direct branch.
              this.gridEX1.SetValue("AvePurchasePrice", byAnbarIdProductId.TheProduct.AvePurchasePrice);
              this.gridEX1.SetValue("AnbarName", byAnbarIdProductId.TheAnbar.AnbarName);
            }
          }
        }
        // After the import, the cursor moves to the last row, in the product code column when it
        // is visible and otherwise in the product name column.
        this.gridEX1.Row = this.gridEX1.RowCount - 1;
        // Col is set to the index of the chosen column, cast to JanusCollectionElement to reach
        // Index, so the cursor lands in product code or product name.
        if (this.gridEX1.RootTable.Columns["ProductCode"].Visible)
          this.gridEX1.Col = ((JanusCollectionElement) this.gridEX1.RootTable.Columns["ProductCode"]).Index;
        else
          this.gridEX1.Col = ((JanusCollectionElement) this.gridEX1.RootTable.Columns["ProductName"]).Index;
      }
    }
}
