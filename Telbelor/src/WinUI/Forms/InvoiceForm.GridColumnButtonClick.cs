/*
 * Handles button clicks in the invoice line grid gridEX1 by reading and writing the current row
 * through GetValue and SetValue. A ProductSerial click edits the serial groups kept per
 * warehouse/product pair in my_InvoiceDATA.TheProduct_SerialList and rebuilds the cell text. A
 * Description click adds a preset comment and, for a positive surcharge, recomputes price,
 * discount, tax and totals. A ProductName click opens the product picker and either raises the
 * quantity of a matching row or fills the row with warehouse, units, quantity, price, discount,
 * tax, totals and other data. Later formulas read earlier cells back from the grid, so the order
 * of the SetValue calls matters, and mych, the invoice type character, steers most of the choices.
 */
#region	using
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;
#endregion

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Handles a click on a grid cell button. ProductSerial opens the serial list, Description
        /// opens the preset comments, ProductName opens the product picker and ProductCode starts a
        /// code search. The serial and comment buttons run only when the current row already has a
        /// warehouse and a product. The ProductName branch always returns, so the ProductCode check
        /// below is reached only for other columns.
        /// </summary>
        private void gridEX1_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            // Both ids must be present before anything is read from the row. Every Convert.ToInt32
            // below relies on this check, and so does ProData_Current, which the comment branch
            // uses for its discount and tax rates.
            if ((gridEX1.GetValue("AnbarId") != null) && (gridEX1.GetValue("ProductId") != null))
            {
                // ProData_Current is refreshed from the current row's product before either branch
                // runs. The Description branch reads ForceDiscountByValue, DiscountValue,
                // Include_MaliatAvarez, Maliat and Avarez from it, so those values belong to this
                // row and not to an earlier selection.
                ProData_Current = m_ProductDA.GetById(Convert.ToInt32(gridEX1.GetValue("ProductId")));
                // In practice the column key alone selects this branch, because the enclosing
                // check has already required a ProductId on this row. The second test reads the
                // same cell of the same row again.
                if ((e.Column.Key == "ProductSerial") && (gridEX1.GetValue("ProductId") != null))
                {
                    // The warehouse id of the current row. Together with productId it is the key
                    // that the lookup before the dialog, the removal of an emptied group and the
                    // text rebuild after the dialog all compare against.
                    int anbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                    // Both ids are read once here and reused after the dialog closes, so the key
                    // stays that of the row whose button was clicked, even if the dialog's result
                    // carries other ids.
                    int productId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                    // find is used twice in this branch. It first stops the lookup after the first
                    // matching group, and later, after being reset, it records whether a stored
                    // group matches the dialog's result.
                    bool find = false;
                    // retlist is a new empty List. If no stored group matches, the serial dialog
                    // opens with no serials. Because it is a separate list object, adding to it
                    // leaves the stored group list itself unchanged.
                    IList<Product_SerialDATA> retlist = new List<Product_SerialDATA>();
                    // This gathers the serials already attached to this row so the dialog can open
                    // with them. Each inner list in TheProduct_SerialList holds the serials of one
                    // warehouse/product pair, and the pair is read from its first element. Empty
                    // inner lists are skipped because they have no first element to compare.
                    for (int i = 0; i < my_InvoiceDATA.TheProduct_SerialList.Count; i++)
                    {
                        // A group with no elements has no first element to compare, so it is
                        // passed over. Such empty groups stay in TheProduct_SerialList untouched
                        // by this lookup.
                        if (my_InvoiceDATA.TheProduct_SerialList[i].Count > 0)
                        {
                            // A list matches when both its warehouse and its product equal this
                            // row's. The first list with at least one element that matches ends
                            // the search, so at most one group is copied into retlist.
                            if ((anbarId == my_InvoiceDATA.TheProduct_SerialList[i][0].AnbarId) &&
                                (productId == my_InvoiceDATA.TheProduct_SerialList[i][0].ProductId))
                            {
                                // Every element of the matching group is copied into retlist in
                                // its stored order. Example: a group holding serials S1, S2 and S3
                                // gives retlist S1, S2, S3.
                                for (int j = 0; j < my_InvoiceDATA.TheProduct_SerialList[i].Count; j++)
                                {
                                    retlist.Add(my_InvoiceDATA.TheProduct_SerialList[i][j]);
                                    // The group is non-empty at this point, so this assignment
                                    // runs at least once, and find is true after the copy whenever
                                    // a matching group was entered.
                                    find = true;
                                }
                                // Later groups with the same warehouse and product are not copied
                                // here. The text rebuild further down reads every matching group
                                // in the list, not only this one.
                                if (find)
                                    break;
                            }
                        }
                    }
                    // customerCode stays 0 when no customer is chosen. That is allowed only for
                    // invoice types 'Z' and 'Q'. Every other type shows a message and leaves
                    // without opening the serial dialog.
                    var customerCode = 0;
                    // SelectedValue is null when nothing is chosen in the customer combo. A chosen
                    // customer is converted with Convert.ToInt32 and passed to the dialog as its
                    // customer argument.
                    if (comboBox_Customer.SelectedValue != null)
                        customerCode = Convert.ToInt32(comboBox_Customer.SelectedValue);
                    else
                    {
                        // mych is the invoice type character that drives most decisions in this
                        // handler. Here it decides whether a missing customer blocks the serial
                        // dialog or is allowed to pass as 0.
                        if ((mych != 'Z') && (mych != 'Q'))
                        {
                            // The message is shown before anything on the row or in the stored
                            // serials has changed, so nothing needs to be undone when the user is
                            // stopped here.
                            MessageBox.Show("کاربر گرامی : \n\nلطفا نام طرف حساب را مشخص نمایید");
                            // Returning leaves the whole handler, so the ProductSerial cell and
                            // TheProduct_SerialList keep their previous contents and the dialog is
                            // not opened.
                            return;
                        }
                    }

                    // The dialog gets the invoice id, the customer, the invoice type, the
                    // warehouse/product pair, the NewMode flag and the serials found above. It
                    // returns the edited list in Product_Serial_Data. Nothing in the invoice
                    // changes unless the dialog closes with OK.
                    Product_SerialList tmp = new Product_SerialList(my_InvoiceDATA.InvoiceId, customerCode, mych,
                                                                    anbarId, productId, NewMode, retlist);
                    // ShowDialog blocks until the serial dialog closes. Any result other than OK,
                    // for example Cancel, skips the whole update below, so neither the stored
                    // groups nor the cell text are touched.
                    if (tmp.ShowDialog() == DialogResult.OK)
                    {
                        // This search looks for the stored group that belongs to the pair returned
                        // by the dialog. A group matches when its warehouse and its product both
                        // equal those of any returned serial. When a match is found, rowSerial is
                        // left at that group's index and the replace step below uses it.
                        find = false;
                        // rowSerial is declared outside the for statement so that its value
                        // survives the loop. When no group matches, the loop ends with rowSerial
                        // equal to the list count, but find stays false and that index is not
                        // used.
                        var rowSerial = 0;
                        // The scan walks TheProduct_SerialList from its start, so the first group
                        // whose pair matches is the one chosen for replacement.
                        for (rowSerial = 0; rowSerial < my_InvoiceDATA.TheProduct_SerialList.Count; rowSerial++)
                        {
                            if (my_InvoiceDATA.TheProduct_SerialList[rowSerial].Count > 0)
                            {
                                // The group's warehouse id is read from its first element, the
                                // same way the lookup before the dialog identified a group.
                                int sanbarId = my_InvoiceDATA.TheProduct_SerialList[rowSerial][0].AnbarId;
                                // The group's product id also comes from its first element; later
                                // elements of the group are not compared with anything.
                                int sproductId = my_InvoiceDATA.TheProduct_SerialList[rowSerial][0].ProductId;
                                // Each returned serial is compared with the group's pair, and one
                                // equal element is enough. Example: if the dialog returns serials
                                // for warehouse 2 and product 7, a stored group whose first
                                // element has warehouse 2 and product 7 matches.
                                for (int j = 0; j < tmp.Product_Serial_Data.Count; j++)
                                {
                                    if ((sanbarId == tmp.Product_Serial_Data[j].AnbarId) &&
                                        (sproductId == tmp.Product_Serial_Data[j].ProductId))
                                    {
                                        // Marks the match so that the outer loop stops as well and
                                        // rowSerial keeps this group's index.
                                        find = true;
                                        // This leaves only the inner loop over the returned
                                        // serials; the find check after it ends the outer loop.
                                        break;
                                    }
                                }
                                // Breaking here happens before the for statement's rowSerial++
                                // runs, which is what leaves rowSerial pointing at the matched
                                // group for the RemoveAt below.
                                if (find) break;
                            }
                        }
                        // A non-empty result either appends a new group or replaces the matched
                        // one. A replaced group is removed and the new list is appended, so it
                        // moves to the end of TheProduct_SerialList rather than keeping its
                        // position.
                        if (tmp.Product_Serial_Data.Count > 0)
                        {
                            // No stored group matched, so the dialog's list becomes a new group
                            // appended at the end of TheProduct_SerialList.
                            if (!find)
                                my_InvoiceDATA.TheProduct_SerialList.Add(tmp.Product_Serial_Data);
                            else
                            {
                                // RemoveAt shifts every group after rowSerial down by one.
                                // Example: groups A, B, C with B matched at index 1 become A, C.
                                my_InvoiceDATA.TheProduct_SerialList.RemoveAt(rowSerial);
                                // The dialog's own list object is stored, not a copy of it.
                                // Continuing the example, A, C becomes A, C, B' with the new group
                                // last.
                                my_InvoiceDATA.TheProduct_SerialList.Add(tmp.Product_Serial_Data);
                            }
                        }
                        else
                        {
                            // An empty result means the user cleared all serials, so the group for
                            // this row's pair is searched for and dropped instead of storing an
                            // empty list.
                            for (rowSerial = 0; rowSerial < my_InvoiceDATA.TheProduct_SerialList.Count; rowSerial++)
                            {
                                // The Count test comes first so that the [0] index is read only on
                                // non-empty groups; the && operator stops at the first false
                                // condition.
                                if ((my_InvoiceDATA.TheProduct_SerialList[rowSerial].Count > 0) &&
                                    (my_InvoiceDATA.TheProduct_SerialList[rowSerial][0].AnbarId == anbarId) &&
                                    (my_InvoiceDATA.TheProduct_SerialList[rowSerial][0].ProductId == productId))
                                {
                                    // The break right after RemoveAt ends the loop, so the shifted
                                    // indices are not visited and only the first group for this
                                    // pair is removed.
                                    my_InvoiceDATA.TheProduct_SerialList.RemoveAt(rowSerial);
                                    break;
                                }
                            }
                        }
                        // This rebuilds the ProductSerial cell text from every stored group whose
                        // warehouse and product equal this row's. Each serial becomes "serial , ",
                        // or "serial - description , " when the description is not blank after
                        // Trim.
                        var value = "";
                        rowSerial = 0;
                        // The whole list is scanned, not only the group just stored, so every
                        // group for the same pair adds to the text, in list order.
                        for (rowSerial = 0; rowSerial < my_InvoiceDATA.TheProduct_SerialList.Count; rowSerial++)
                        {
                            // Empty groups have no first element to read the pair from, and they
                            // add nothing to the text.
                            if (my_InvoiceDATA.TheProduct_SerialList[rowSerial].Count > 0)
                            {
                                // The pair is read from the group's first element and then stands
                                // for every element of that group.
                                int sanbarId = my_InvoiceDATA.TheProduct_SerialList[rowSerial][0].AnbarId;
                                int sproductId = my_InvoiceDATA.TheProduct_SerialList[rowSerial][0].ProductId;
                                // The pair test inside this loop depends only on the group, so for
                                // a matching group every element is appended and for any other
                                // group none is.
                                for (int j = 0; j < my_InvoiceDATA.TheProduct_SerialList[rowSerial].Count; j++)
                                {
                                    // Compares the group's pair with the ids read from the row
                                    // before the dialog opened, not with the ids the dialog
                                    // returned.
                                    if ((sanbarId == anbarId) && (sproductId == productId))
                                    {
                                        // The serial is appended exactly as stored, with no
                                        // trimming; the separator or description is added after
                                        // it.
                                        value += my_InvoiceDATA.TheProduct_SerialList[rowSerial][j].ProductSerial;
                                        // Trim is used only for the blank test. The description
                                        // appended below keeps its own outer spaces. Example:
                                        // serial A1 with description ' red ' gives 'A1 -  red  ,
                                        // '.
                                        if (my_InvoiceDATA.TheProduct_SerialList[rowSerial][j].Description.Trim() != "")
                                            value += " - " + my_InvoiceDATA.TheProduct_SerialList[rowSerial][j].Description + " , ";
                                        else
                                            value += " , ";
                                    }
                                }
                            }
                        }
                        // Two characters are cut to drop the last comma and its trailing space.
                        // Example: "A1 , B2 , " becomes "A1 , B2 ", with one space still at the
                        // end. The length check keeps Substring from running on an empty string
                        // when no serials match.
                        if (value.Length > 0)
                            value = value.Substring(0, value.Length - 2);
                        // The text is capped at 500 characters. Serials past that point are cut
                        // from the cell text but stay in TheProduct_SerialList.
                        if (value.Length > 500)
                            value = value.Substring(0, 500);
                        // SetValue writes to gridEX1's current row, which is still the row whose
                        // button was clicked, because this branch does not move Row.
                        gridEX1.SetValue("ProductSerial", value);

                    }
                }
                // The Description button adds a preset comment and can raise the line price. All
                // totals that depend on Price are then recomputed in the same order as on product
                // entry: subtotal, discount, tax, totals and finally the invoice totals.
                if (e.Column.Key == "Description")
                {
                    // The preset-comment dialog exposes the chosen entry through myData, which
                    // carries both the comment text RestInvoiceComment and the surcharge
                    // PriceAddedValue used below.
                    RestInvoiceCommentButtonsForm ownerForm = new RestInvoiceCommentButtonsForm();
                    // Closing the dialog without OK leaves the row unchanged and, unlike the OK
                    // path, does not move the cursor to the next row.
                    if (ownerForm.ShowDialog() == DialogResult.OK)
                    {
                        // The old price is read before any change, because the surcharge is added
                        // to it. Grid values may use '/' as the decimal point, so it is swapped
                        // for '.' before Convert.ToDecimal. Example: "12/5" is read as 12.5. Every
                        // Replace('/', '.') below does the same.
                        decimal oldPriceValue =
                            Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                        // Convert.ToString turns a null cell into an empty string, so appending to
                        // an empty Description gives a leading space. Example: '' plus ' ' plus
                        // 'Spicy' gives ' Spicy'.
                        string oldDescription = Convert.ToString(gridEX1.GetValue("Description"));
                        // The per-machine setting NewRowComment, looked up by lower-cased host
                        // name, decides what happens to an existing comment. When it is off, the
                        // chosen comment replaces the Description. When it is on, the comment is
                        // appended after a space.
                        if (
                            !m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),
                                                           "NewRowComment"))
                            gridEX1.SetValue("Description", ownerForm.myData.RestInvoiceComment);
                        else
                        {
                            // Example: existing 'No salt' and chosen 'Extra cheese' give 'No salt
                            // Extra cheese'. Repeated clicks keep adding to the same text.
                            string newDescription = oldDescription + " " + ownerForm.myData.RestInvoiceComment;
                            // The Description cell is written before the price is touched, so the
                            // comment is stored even when the surcharge is zero and no amount
                            // changes.
                            gridEX1.SetValue("Description", newDescription);
                        }
                        // Price and the totals that follow are recomputed only for a positive
                        // surcharge. With a zero surcharge only the Description changes and the
                        // amounts stay as they were.
                        if (ownerForm.myData.PriceAddedValue > 0)
                        {
                            // The surcharge is added once per click to whatever Price the row
                            // holds. Example: Price 12.5 with a surcharge of 2 becomes 14.5, and a
                            // second click with the same comment makes it 16.5.
                            gridEX1.SetValue("Price", oldPriceValue + ownerForm.myData.PriceAddedValue);
                            // SubTotalPrice is Few × the new Price. Example: Few 3 at Price 12.5
                            // gives 37.5. The discount and tax below read this value back from the
                            // grid, so it must be set first.
                            gridEX1.SetValue("SubTotalPrice",
                                             Convert.ToDecimal(
                                                 gridEX1.GetValue("Few").ToString().Replace('/', '.')) *
                                             Convert.ToDecimal(
                                                 gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                            // FewInUOM is the row's conversion factor. The product entry path
                            // writes 1 for the base unit and the chosen unit's factor for an
                            // alternative unit, so this value tells which discount rule applies.
                            var fewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                            // A value-based discount applies only when the row is in its base unit
                            // (FewInUOM 1) and the invoice type is 'F', 'S' or 'D'. Then
                            // DiscountValue = Few × the product's DiscountValue. Example: Few 3
                            // with 20 off per unit gives 60. In every other case the discount is
                            // SubTotalPrice × DiscountPercent / 100. Example: 1000 at 10 percent
                            // gives 100.
                            if (fewInUOM == 1)
                            {
                                // Only 'F', 'S' and 'D' can use the product's fixed per-unit
                                // discount; other types fall to the percent rule even when the row
                                // is in the base unit.
                                if ((mych == 'F') || (mych == 'S') || (mych == 'D'))
                                {
                                    // ForceDiscountByValue comes from ProData_Current, which was
                                    // loaded at the top of the handler from this row's ProductId.
                                    if (ProData_Current.ForceDiscountByValue)
                                        gridEX1.SetValue("DiscountValue",
                                                         Convert.ToDecimal(
                                                             gridEX1.GetValue("Few").ToString().Replace('/', '.')) *
                                                         ProData_Current.DiscountValue);
                                    else
                                        gridEX1.SetValue("DiscountValue",
                                                         Convert.ToDecimal(
                                                             gridEX1.GetValue("SubTotalPrice").ToString().Replace('/',
                                                                                                                  '.')) *
                                                         Convert.ToDecimal(
                                                             gridEX1.GetValue("DiscountPercent").ToString().Replace('/',
                                                                                                                    '.')) /
                                                         100);
                                }
                                else
                                {
                                    // The percent path reads DiscountPercent from the row as it
                                    // stands. The comment dialog never changes that percent, only
                                    // the subtotal it is applied to. Example: subtotal 37.5 at 10
                                    // percent gives 3.75.
                                    gridEX1.SetValue("DiscountValue",
                                                 Convert.ToDecimal(
                                                     gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                 Convert.ToDecimal(
                                                     gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) /
                                                 100);
                                }
                            }
                            else
                            {
                                // Rows in a unit other than the base unit use the percent rule
                                // whatever the invoice type. Example: subtotal 600 at 5 percent
                                // gives 30.
                                gridEX1.SetValue("DiscountValue",
                                                 Convert.ToDecimal(
                                                     gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                 Convert.ToDecimal(
                                                     gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) /
                                                 100);
                            }
                            // Types 'Z' and 'Q' never carry tax. For other types tax applies only
                            // when the product includes it. Types 'S', 'D' and 'R' also need
                            // SetAvarezMaliatInFori.
                            if ((mych == 'Z') || (mych == 'Q'))
                            {
                                // Writing 0 replaces any tax the row held, so for these types
                                // TotalPrice below comes out as SubTotalPrice minus DiscountValue.
                                gridEX1.SetValue("Maliat", 0);
                                gridEX1.SetValue("Avarez", 0);
                            }
                            else
                            {
                                // Include_MaliatAvarez is read from ProData_Current; when it is
                                // false, the else branch further down writes 0 for both taxes.
                                if (ProData_Current.Include_MaliatAvarez)
                                {
                                    // Only 'S', 'D' and 'R' depend on SetAvarezMaliatInFori; the
                                    // other taxed types compute tax directly in the else branch.
                                    if (mych == 'S' || mych == 'D' || mych == 'R')
                                    {
                                        // SetAvarezMaliatInFori is a form-level flag; when it is
                                        // false these three types get zero tax even for a product
                                        // that includes tax.
                                        if (SetAvarezMaliatInFori)
                                        {
                                            // Maliat and Avarez are percentages of the amount
                                            // after discount, passed through FixedMyNumber.
                                            // Example: subtotal 1000, discount 100 and Maliat 9
                                            // give 9 × 900 / 100 = 81. DiscountValue must already
                                            // be final, because it is read back from the grid
                                            // here.
                                            gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(
                                                (ProData_Current.Maliat*
                                                 (Convert.ToDecimal(
                                                     gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) -
                                                  Convert.ToDecimal(
                                                      gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))/
                                                 100).ToString()));
                                            // Avarez uses the same base as Maliat, the amount
                                            // after discount. Example: subtotal 1000, discount 100
                                            // and Avarez 3 give 3 × 900 / 100 = 27.
                                            gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(
                                         (ProData_Current.Avarez *
                                          (Convert.ToDecimal(
                                              gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) -
                                           Convert.ToDecimal(
                                               gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) /
                                         100).ToString()));
                                        }
                                        else
                                        {
                                            // Both taxes are written as 0 so that TotalPrice below
                                            // does not pick up tax values left on the row from
                                            // before.
                                            gridEX1.SetValue("Maliat", 0);
                                            gridEX1.SetValue("Avarez", 0);
                                        }
                                    }
                                    else
                                    {
                                        // Types such as 'F' or 'K' reach this branch and compute
                                        // Maliat without consulting SetAvarezMaliatInFori.
                                        gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(
                                                                        (ProData_Current.Maliat*
                                                                         (Convert.ToDecimal(
                                                                             gridEX1.GetValue("SubTotalPrice").ToString().
                                                                                 Replace('/', '.')) -
                                                                          Convert.ToDecimal(
                                                                              gridEX1.GetValue("DiscountValue").
                                                                                  ToString().Replace('/', '.')))/
                                                                          100).ToString()));
                                        // Avarez for those types, again on SubTotalPrice minus
                                        // DiscountValue as read back from the grid after the
                                        // discount was written.
                                        gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(
                                                                         (ProData_Current.Avarez*
                                                                          (Convert.ToDecimal(
                                                                              gridEX1.GetValue("SubTotalPrice").ToString
                                                                                  ().Replace('/', '.')) -
                                                                           Convert.ToDecimal(
                                                                               gridEX1.GetValue("DiscountValue").
                                                                                   ToString().Replace('/', '.')))/
                                                                          100).ToString()));
                                    }
                                }
                                else
                                {
                                    // The product does not include tax, so its Maliat and Avarez
                                    // rates are not used at all and both cells are cleared.
                                    gridEX1.SetValue("Maliat", 0);
                                    gridEX1.SetValue("Avarez", 0);
                                }
                            }
                            // TotalBeforMaliatAvarez = SubTotalPrice − DiscountValue. Example:
                            // 1000 − 100 = 900.
                            gridEX1.SetValue("TotalBeforMaliatAvarez",
                                             Convert.ToDecimal(
                                                 gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) -
                                             Convert.ToDecimal(
                                                 gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                            // TotalPrice = SubTotalPrice + Maliat + Avarez − DiscountValue.
                            // Example: 1000 + 81 + 27 − 100 = 1008. Both taxes must be written
                            // before this line.
                            gridEX1.SetValue("TotalPrice",
                                             Convert.ToDecimal(
                                                 gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) +
                                             Convert.ToDecimal(
                                                 gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) +
                                             Convert.ToDecimal(
                                                 gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) -
                                             Convert.ToDecimal(
                                                 gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                            // For type 'K', PhiTamamShodehAfterMaliatAvarez is the final price per
                            // base unit: TotalPrice / Few / FewINUOM. Example: 1200 / 4 / 6 = 50.
                            // The value stays 0 unless Few and FewINUOM are both positive, which
                            // avoids a division by zero.
                            if (mych == 'K')
                            {
                                // Starts at 0 so that the value written below is 0 when Few or
                                // FewINUOM is zero or negative.
                                decimal phitamamShodeh = 0;
                                if ((Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0) &&
                                    (Convert.ToDecimal(
                                        gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0))
                                {
                                    // The division runs left to right: TotalPrice / Few first,
                                    // then that result / FewINUOM. Example: 900 / 3 = 300, then
                                    // 300 / 12 = 25.
                                    phitamamShodeh = Convert.ToDecimal(
                                                         gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) /
                                                     Convert.ToDecimal(
                                                         gridEX1.GetValue("Few").ToString().Replace('/', '.')) /
                                                     Convert.ToDecimal(
                                                         gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));

                                }
                                // The quotient is turned into text and passed through
                                // FixedMyNumber before being written, the same way the tax amounts
                                // are.
                                gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(phitamamShodeh.ToString()));
                            }
                           
                            // The customer display shows the payable total. For types 'S', 'D' and
                            // 'R', the numeric total is then refreshed from the edited row.
                            WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                            // WritePriceToCustomerDisplay has already run by the time this refresh
                            // happens, so the display receives the value
                            // numericEditBox_GhabelePardakht held before it.
                            if (mych == 'S' || mych == 'D' || mych == 'R')
                                Refresh_NumericTotalPrice();
                        }
                        // After a comment is added, the cursor moves to the next row.
                        gridEX1.Row += 1;
                    }
                }
            }
            // Picking a product from the list. The row is filled with the product's warehouse,
            // units, price, discount, tax and totals for the current invoice type. If the same
            // product is already on the invoice, its quantity is raised instead when the setting
            // allows it.
            if (e.Column.Key == "ProductName")
            {
                const char ch = ' ';
                var pdata = new Pro_UOMDATA();
                // pda is used further down, in the discount code, to look up the Pro_UOM entry for
                // a non-base unit through GetByProductId_UOMId.
                var pda = new Pro_UOMDA();


                // The picker is opened with the ProductName column key, a blank character, the
                // invoice type and _IsBargashti. ProductsList.EnteredCode holds the code that was
                // typed or scanned; the barcode checks below parse it.
                ProductsList frm = new ProductsList("ProductName", ch, mych, _IsBargashti, false);
                // Only an OK result reaches the row-filling code. Any other result falls through
                // to the return at the end of this branch, leaving the row as it was.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // EnteredCode is read through the ProductsList type rather than the frm
                    // instance, so it is a static member. Its text is what the weighed and counted
                    // barcode rules below cut into quantity and code.
                    string txtCode = ProductsList.EnteredCode;
                    // myProductAnbar_Data carries the picked product in one warehouse: AnbarId,
                    // ProductId, the stock in Exist, and the full product record in TheProduct.
                    var pda_anbar = frm.myProductAnbar_Data;

                    // A null myProductAnbar_Data means nothing matched. The else branch at the end
                    // plays an optional sound and shows a message.
                    if (pda_anbar != null)
                    {
                        #region
                        // For these invoice types, a product whose Model is "#*Not_Article*#" is
                        // refused and nothing is written to the row. The same Model value
                        // elsewhere makes Few default to 1 and skips the sell-type price.
                        if ((mych == 'K') || (mych == 'X') || (mych == 'Z') || (mych == 'Q') || (mych == 'A') || (mych == 'B'))
                        {
                            // Model is compared with the marker text exactly, including case and
                            // the surrounding characters.
                            if (pda_anbar.TheProduct.Model == "#*Not_Article*#")
                            {
                                // The warning names the refused product and is shown with
                                // right-to-left layout, like the other messages in this handler.
                                MsgBox.ShowMessage(0, "کار خدماتی را نمیتوانید وارد نمایید\n" +
                                                      pda_anbar.TheProduct.ProductName, "اخطار", "تائید",
                                                   "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                   MessageBoxDefaultButton.Button1,
                                                   MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                // Returning here skips every write below, including the
                                // Description, intermediary and kitchen cells and the cursor move.
                                return;
                            }
                        }
                        // With a kit containing PakhsheSard or PakhsheGarm and the
                        // ShowUOMAfterProductOk setting, unit selection goes to
                        // ShowUOMAfterProductOkFormInPakhsh. This handler then returns without
                        // filling the row.
                        if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                        {
                            // This setting is read only when the kit text test above matched; for
                            // other kits ShowUOMAfterProductOk has no effect here.
                            if (m_SoftwareSettingDA.GetBoolByName("ShowUOMAfterProductOk"))
                            {

                                // ShowUOMAfterProductOkFormInPakhsh receives the picked product
                                // and the ProductName column key.
                                ShowUOMAfterProductOkFormInPakhsh(pda_anbar, "ProductName");

                                // The return also skips the replace question and the merge scan,
                                // so this handler does not merge a repeated product on this path.
                                return;

                            }

                        }


                        #endregion
                        // The row the user started on is saved, because the duplicate scan below
                        // moves gridEX1.Row. The new product is written back to this row only when
                        // the user agreed to replace it.
                        int _rowindex1 = gridEX1.Row;



                        // drow stays true when the current row is empty or the user agrees to
                        // replace it. Answering No moves to the last row and turns off both the
                        // replace and the duplicate merge below.
                        bool drow = true;
                        // z is non-null when the current row already holds a product, and only
                        // then is the replace question asked.
                        object z = gridEX1.GetValue("ProductId");
                        if (z != null)
                        {
                            // Any answer other than No, including Yes, keeps drow true and lets
                            // the new product replace the current row.
                            var dlg = MsgBox.ShowMessage(0, "آیا کالای انتخاب شده ، جایگزین سطر جاری شود ؟"
                                       , " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                       MessageBoxDefaultButton.Button2,
                                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            if (dlg == DialogResult.No)
                            {
                                // Row is set to the last row, index RowCount - 1. Example: with 5
                                // rows the cursor moves to index 4, and that row receives the
                                // product.
                                gridEX1.Row = gridEX1.RowCount - 1;
                                // drow false also stops the merge scan below, so answering No
                                // fills the last row even when the same product is already on the
                                // invoice.
                                drow = false;
                            }
                        }
                        // AddCountByAnotherTime is set to false once an existing row absorbs the
                        // product. After that no new row is filled.
                        bool AddCountByAnotherTime = true;
                        // With the per-machine setting SumTekrariInOwnRow, a matching existing row
                        // gets a higher quantity instead of a new line. A match needs the same
                        // warehouse, product and base unit. The scan runs upward from the
                        // second-to-last row, so the last row, which is being edited, is left out,
                        // and the lowest matching row wins.
                        if (
                            m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),
                                                          "SumTekrariInOwnRow"))
                        {
                            // The merge runs only while drow is true; with drow false the last-row
                            // index set above is kept for the new product.
                            if (drow == true)
                            {
                                // Indices run from RowCount - 2 down to 0. Example: with 6 rows,
                                // indices 4, 3, 2, 1 and 0 are checked in that order, and index 5,
                                // the last row, is not.
                                for (int SumCounterRow = gridEX1.RowCount - 2; SumCounterRow >= 0; SumCounterRow--)
                                {
                                    // Assigning Row makes that row current, so the GetValue and
                                    // SetValue calls below act on it. Row is left where the scan
                                    // stopped, which is index 0 when no row matched.
                                    gridEX1.Row = SumCounterRow;
                                    // Convert.ToInt32 turns a null cell into 0, so a row with no
                                    // warehouse reads as warehouse 0 here.
                                    var anbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                                    // Same conversion for the product id; an empty row reads as
                                    // product 0.
                                    var productId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                                    // The row's current unit, compared below with the product's
                                    // base unit.
                                    var uomId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                    // uomId1 is the product's base unit, so a row whose unit was
                                    // switched to an alternative one does not match, and the
                                    // product goes through the new-row path instead.
                                    var uomId1 = pda_anbar.TheProduct.UOMId;
                                    // All three ids must match; the same product from another
                                    // warehouse stays a separate line.
                                    if ((pda_anbar.AnbarId == anbarId) && (pda_anbar.ProductId == productId) && (uomId1 == uomId))
                                    {
                                        // The trimmed code decides how much to add; its length and
                                        // its first two characters are tested below.
                                        var newBarcode = txtCode.Trim();
                                        // The quantity already on the matched row, read with '/'
                                        // swapped for '.' as elsewhere in this handler.
                                        var oldFew = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                        // Weighed-item barcodes are recognised only when the code
                                        // is 12 or more characters long, the UseDijiBarcode
                                        // setting is on and the first two characters equal
                                        // VaznFlagCode. Characters 7–11 are then the quantity in
                                        // thousandths. Example: "01250" adds 1.25 to the existing
                                        // Few. Any other scan adds 1.
                                        if (newBarcode.Length >= 12)
                                        {
                                            // UseDijiBarcode is a software-wide setting, unlike
                                            // the per-machine SumTekrariInOwnRow that enabled this
                                            // merge.
                                            if (m_SoftwareSettingDA.GetBoolByName("UseDijiBarcode"))
                                            {
                                                // The first two characters of the code are compared
                                                // with the text of the VaznFlagCode setting.
                                                if (newBarcode.Substring(0, 2) ==
                                                    m_SoftwareSettingDA.GetStringByName("VaznFlagCode"))
                                                {
                                                    var newString = newBarcode.Trim().Substring(7, 5);
                                                    // Substring(7, 5) takes the five characters starting
                                                    // at index 7, and the number is divided by 1000.
                                                    // Example: '02500' gives 2.5.
                                                    var newFew = Convert.ToDecimal(newBarcode.Trim().Substring(7, 5)) / 1000;
                                                    // The weighed amount is added to the existing
                                                    // quantity. Example: Few 1 plus 2.5 gives 3.5.
                                                    newFew = newFew + oldFew;
                                                    // The sum passes through FixedMyNumber as text
                                                    // before it is written to Few.
                                                    gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(
                                                                                                newFew.ToString()));
                                                }
                                                else
                                                {
                                                    // Prefix ++ adds one before the value is written.
                                                    // Example: Few 3 becomes 4. This covers long codes
                                                    // whose prefix is not VaznFlagCode; the merge has no
                                                    // FewFlagCode rule.
                                                    gridEX1.SetValue("Few", ++oldFew);
                                                }
                                            }
                                            else
                                            {
                                                // With UseDijiBarcode off, a long code counts as one
                                                // more unit.
                                                gridEX1.SetValue("Few", ++oldFew);
                                            }
                                        }
                                        else
                                        {
                                            // Codes shorter than 12 characters, including names
                                            // picked from the list, add exactly one.
                                            gridEX1.SetValue("Few", ++oldFew);
                                        }
                                       
                                        // ProductArea = Few × Tool × Arz, recomputed because Few
                                        // has just changed.
                                        var productAreaDefaultValue = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                                        // Tool and Arz are read from the matched row as they
                                        // stand. Example: Tool 2, Arz 3 and the new Few 4 give
                                        // area 24.
                                        gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(productAreaDefaultValue.ToString()));

                                        // Read after the Few update so that UnitMoadel reflects
                                        // the new quantity.
                                        var fewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                        // The updated quantity, read back from the grid rather
                                        // than taken from oldFew.
                                        var fewInNOF = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                        // BaseUOMName is the unit text shown after the number;
                                        // Convert.ToString gives an empty string when the cell is
                                        // null.
                                        var baseUOM = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                                        // UnitMoadel shows the quantity in base units followed by
                                        // the base unit name. Example: Few 2 with FewInUOM 12
                                        // gives "24" plus the name.
                                        gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((fewInNOF * fewInUOM).ToString()) + @" " + baseUOM);
                                        // CheckMazadKasriColumn is called after Few and UnitMoadel
                                        // are updated, in the same place as on the new-row path.
                                        CheckMazadKasriColumn();
                                        // Scale products whose WeightUnit is 0 also get one more
                                        // in FewBox for each repeat.
                                        if (pda_anbar.TheProduct.Tarazoee)
                                        {
                                            // Only scale products with WeightUnit 0 count boxes;
                                            // other products leave FewBox as it is.
                                            if (pda_anbar.TheProduct.WeightUnit == 0)
                                            {
                                                // FewBox is read as a whole number with
                                                // Convert.ToInt32. Example: 2 becomes 3.
                                                var value = Convert.ToInt32(gridEX1.GetValue("FewBox").ToString().Replace('/', '.'));
                                                gridEX1.SetValue("FewBox", value + 1);
                                            }
                                        }
                                        // Weight = Few × FewInUOM × the product's Vazn. It is only
                                        // written for these kit editions.
                                        if ((SplashForm._Kit.IndexOf("PakhsheSard") > 0) || (SplashForm._Kit.IndexOf("PakhsheGarm") > 0) || (SplashForm._Kit.IndexOf("Vazn") > 0))
                                        {
                                            var c1 = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                            var d1 = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                            // Example: Few 3, FewInUOM 12 and Vazn 0.5 give a
                                            // weight of 18.
                                            var e1 = c1 * d1 * pda_anbar.TheProduct.Vazn;
                                            gridEX1.SetValue("Vazn", e1);
                                        }
                                        // From here the merged row's amounts are recomputed with
                                        // the same rules as the comment branch. The only
                                        // difference is that the product's rates come from
                                        // pda_anbar.TheProduct instead of ProData_Current.
                                        gridEX1.SetValue("UOM2Value", m_CommonDA.FixedMyNumber((Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * pda_anbar.TheProduct.UOM2Value).ToString()));
                                        // SubTotalPrice uses the row's existing Price; the merge
                                        // does not look the price up again. Example: Few 4 at 250
                                        // gives 1000.
                                        gridEX1.SetValue("SubTotalPrice",
                                                         Convert.ToDecimal(
                                                             gridEX1.GetValue("Few").ToString().Replace('/', '.')) *
                                                         Convert.ToDecimal(
                                                             gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                                        // The row's conversion factor chooses between the
                                        // value-based and the percent discount, the same choice
                                        // the comment branch makes.
                                        var fewForAutoInUom =
                                            Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                        if (fewForAutoInUom == 1)
                                        {
                                            if ((mych == 'F') || (mych == 'S') || (mych == 'D'))
                                            {
                                                // The fixed discount uses the product record from
                                                // the picker. Example: new Few 4 with DiscountValue
                                                // 20 gives 80.
                                                if (pda_anbar.TheProduct.ForceDiscountByValue)
                                                    gridEX1.SetValue("DiscountValue",
                                                                     Convert.ToDecimal(
                                                                         gridEX1.GetValue("Few").ToString().Replace('/',
                                                                                                                    '.')) *
                                                                     pda_anbar.TheProduct.DiscountValue);
                                                else
                                                    gridEX1.SetValue("DiscountValue",
                                                                     Convert.ToDecimal(
                                                                         gridEX1.GetValue("SubTotalPrice").ToString().
                                                                             Replace('/', '.')) *
                                                                     Convert.ToDecimal(
                                                                         gridEX1.GetValue("DiscountPercent").ToString().
                                                                             Replace('/', '.')) / 100);
                                            }
                                            else
                                            {
                                                // Types other than 'F', 'S' and 'D' use the row's
                                                // DiscountPercent on the new subtotal.
                                                gridEX1.SetValue("DiscountValue",
                                                Convert.ToDecimal(
                                                    gridEX1.GetValue("SubTotalPrice").ToString().
                                                        Replace('/', '.')) *
                                                Convert.ToDecimal(
                                                    gridEX1.GetValue("DiscountPercent").ToString().
                                                        Replace('/', '.')) / 100);
                                            }
                                        }
                                        else
                                        {
                                            // A non-base unit uses the percent rule. Example:
                                            // subtotal 1000 at 8 percent gives 80.
                                            gridEX1.SetValue("DiscountValue",
                                                                 Convert.ToDecimal(
                                                                     gridEX1.GetValue("SubTotalPrice").ToString().
                                                                         Replace('/', '.')) *
                                                                 Convert.ToDecimal(
                                                                     gridEX1.GetValue("DiscountPercent").ToString().
                                                                         Replace('/', '.')) / 100);
                                        }
                                        // Tax is recomputed on the new subtotal so the merged
                                        // row's totals follow the higher quantity.
                                        if ((mych == 'Z') || (mych == 'Q'))
                                        {
                                            gridEX1.SetValue("Maliat", 0);
                                            gridEX1.SetValue("Avarez", 0);
                                        }
                                        else
                                        {
                                            // The rates come from pda_anbar.TheProduct;
                                            // ProData_Current is not reloaded on this merge path.
                                            if (pda_anbar.TheProduct.Include_MaliatAvarez)
                                            {
                                                if (mych == 'S' || mych == 'D' || mych == 'R')
                                                {
                                                    if (SetAvarezMaliatInFori)
                                                    {
                                                        // Example: new subtotal 1000, discount 80 and Maliat
                                                        // 9 give 9 × 920 / 100 = 82.8.
                                                        gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(
                                                            (pda_anbar.TheProduct.Maliat*
                                                             (Convert.ToDecimal(
                                                                 gridEX1.GetValue("SubTotalPrice").ToString().Replace(
                                                                     '/', '.')) -
                                                              Convert.ToDecimal(
                                                                  gridEX1.GetValue("DiscountValue").ToString().Replace(
                                                                      '/', '.'))) / 100).ToString()));
                                                        // Example: the same base with Avarez 3 gives 27.6.
                                                        gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(
                                                            (pda_anbar.TheProduct.Avarez*
                                                             (Convert.ToDecimal(
                                                                 gridEX1.GetValue("SubTotalPrice").ToString().Replace(
                                                                     '/', '.')) -
                                                              Convert.ToDecimal(
                                                                  gridEX1.GetValue("DiscountValue").ToString().Replace(
                                                                      '/', '.'))) / 100).ToString()));
                                                    }
                                                    else
                                                    {
                                                        // Without SetAvarezMaliatInFori these types get zero
                                                        // tax on the merged row too.
                                                        gridEX1.SetValue("Maliat", 0);
                                                        gridEX1.SetValue("Avarez", 0);
                                                    }
                                                }
                                                else
                                                {
                                                    // For types other than 'S', 'D', 'R', 'Z' and 'Q', a
                                                    // taxed product gets Maliat without the form flag.
                                                    gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(
                                                                                   (pda_anbar.TheProduct.Maliat*
                                                                                    (Convert.ToDecimal(
                                                                                        gridEX1.GetValue("SubTotalPrice")
                                                                                            .ToString().Replace('/', '.')) -
                                                                                     Convert.ToDecimal(
                                                                                         gridEX1.GetValue("DiscountValue").
                                                                                             ToString().Replace('/', '.')))/
                                                                                    100).ToString()));
                                                    // Avarez on the same after-discount base.
                                                    gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(
                                                                                   (pda_anbar.TheProduct.Avarez*
                                                                                    (Convert.ToDecimal(
                                                                                        gridEX1.GetValue("SubTotalPrice").
                                                                                            ToString().Replace('/', '.')) -
                                                                                     Convert.ToDecimal(
                                                                                         gridEX1.GetValue("DiscountValue").
                                                                                             ToString().Replace('/', '.')))/
                                                                                    100).ToString()));
                                                }
                                            }
                                            else
                                            {
                                                // The product does not include tax, so both cells
                                                // are cleared.
                                                gridEX1.SetValue("Maliat", 0);
                                                gridEX1.SetValue("Avarez", 0);
                                            }
                                        }
                                        // Example: 1000 − 80 = 920.
                                        gridEX1.SetValue("TotalBeforMaliatAvarez",
                                                         Convert.ToDecimal(
                                                             gridEX1.GetValue("SubTotalPrice").ToString().Replace('/',
                                                                                                                  '.')) -
                                                         Convert.ToDecimal(
                                                             gridEX1.GetValue("DiscountValue").ToString().Replace('/',
                                                                                                                  '.')));
                                        // Example: 1000 + 82.8 + 27.6 − 80 = 1030.4.
                                        gridEX1.SetValue("TotalPrice",
                                                         Convert.ToDecimal(
                                                             gridEX1.GetValue("SubTotalPrice").ToString().Replace('/',
                                                                                                                  '.')) +
                                                         Convert.ToDecimal(
                                                             gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) +
                                                         Convert.ToDecimal(
                                                             gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) -
                                                         Convert.ToDecimal(
                                                             gridEX1.GetValue("DiscountValue").ToString().Replace('/',
                                                                                                                  '.')));
                                        // The per-base-unit final price is kept only for type 'K'.
                                        if (mych == 'K')
                                        {
                                            // Starts at 0 so that a row with a non-positive Few or
                                            // FewINUOM gets 0 and no division is attempted.
                                            decimal phitamamShodeh = 0;
                                            if ((Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0) &&
                                                (Convert.ToDecimal(
                                                    gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0))
                                            {
                                                // Example: TotalPrice 960, Few 8 and FewINUOM 4 give
                                                // 960 / 8 / 4 = 30.
                                                phitamamShodeh = Convert.ToDecimal(
                                                                     gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) /
                                                                 Convert.ToDecimal(
                                                                     gridEX1.GetValue("Few").ToString().Replace('/', '.'))
                                                                 /
                                                                 Convert.ToDecimal(
                                                                     gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                                            }
                                            // Written through FixedMyNumber as text, like the
                                            // other computed amounts.
                                            gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(phitamamShodeh.ToString()));
                                        }
                                      
                                        // For types 'S' and 'D', the cursor goes back to the last
                                        // row so the next scan starts a fresh line.
                                        if (mych == 'S' || mych == 'D')
                                        {
                                            // GotoLastRowInSpeedInvoice receives the index of the
                                            // merged row, which is still current at this point.
                                            GotoLastRowInSpeedInvoice(gridEX1.Row);
                                        }
                                        // Clearing the flag keeps the new-row code below from also
                                        // writing the product into a row.
                                        AddCountByAnotherTime = false;
                                        // Only the first match found by the downward scan is
                                        // raised; rows further up are not checked.
                                        break;

                                    }

                                }
                            }
                        }
                        // This runs when no existing row absorbed the product. The row is reset to
                        // the saved index only when replacing; otherwise the last row chosen above
                        // is used.
                        if (AddCountByAnotherTime)
                        {
                            // The merge scan left Row at the last index it visited, index 0 when
                            // nothing matched, so without this reset the product would go into
                            // that row. With drow false, Row is still the last row set after the
                            // No answer.
                            if (drow)
                                gridEX1.Row = _rowindex1;
                            // ProductId is written first; the remaining cells of the new product
                            // follow.
                            gridEX1.SetValue("ProductId", pda_anbar.ProductId);
                            // ProData_Current now follows the newly picked product, so later
                            // comment-button edits on this row use its rates.
                            ProData_Current = m_ProductDA.GetById(pda_anbar.ProductId);
                            // MasrafkonandehPrice is taken from ProData_Current, so it depends on
                            // the GetById call just above having run.
                            gridEX1.SetValue("MasrafkonandehPrice", m_CommonDA.FixedMyNumber(ProData_Current.MasrafkonandehPrice.ToString()));

                            // The warehouse drop-down is refilled with only the warehouses this
                            // product is defined in.
                            gridEX1.RootTable.Columns["AnbarName"].ValueList.Clear();

                            // FindDTO receives a Where clause built from the product id and
                            // returns the product's warehouse links, each with an AnbarId and an
                            // AnbarName.
                            var productAnbarList = m_Product_AnbarDA.FindDTO(" Where Product_Anbar.ProductId=" + pda_anbar.TheProduct.ProductId);
                            for (int i = 0; i < productAnbarList.Count; i++)
                            {
                                // Each entry shows the warehouse name and carries its AnbarId;
                                // these entries replace the ones cleared just above.
                                gridEX1.RootTable.Columns["AnbarName"].ValueList.Add(productAnbarList[i].AnbarName, productAnbarList[i].AnbarName, productAnbarList[i].AnbarId);

                            }

                            // Warehouse choice for each invoice type. When the type's
                            // HasDefaultAnbar setting is on, the id is positive and the warehouse
                            // exists, that default is used. Otherwise the product's own warehouse
                            // is used. For 'S' and 'D', the user's ForiDefaultAnbarId takes
                            // priority over the setting.
                            switch (mych)
                            {
                                // 'F' and 'R' share the ForoshHasDefaultAnbar and
                                // ForoshDefaultAnbarId settings.
                                case 'F':
                                case 'R':
                                    // With the setting off, the product's own warehouse from
                                    // TheProduct.AnbarId is used.
                                    if (m_SoftwareSettingDA.GetBoolByName("ForoshHasDefaultAnbar"))
                                    {
                                        // GetIdByName returns the configured warehouse id; a value
                                        // of 0 or less counts as no default.
                                        var anbarId = m_SoftwareSettingDA.GetIdByName("ForoshDefaultAnbarId");
                                        if (anbarId > 0)
                                        {
                                            // GetById returning null means the configured id does
                                            // not resolve to a warehouse, and the product's own
                                            // warehouse is used instead.
                                            var theAnbar = m_AnbarDA.GetById(anbarId);
                                            if (theAnbar != null)
                                            {
                                                // IsDefineProductIdInAnbarId tells whether the
                                                // product already has a Product_Anbar link in that
                                                // warehouse.
                                                var check = m_Product_AnbarDA.IsDefineProductIdInAnbarId(anbarId, pda_anbar.ProductId);
                                                if (check)
                                                {
                                                    // Both the id and the display name are written so
                                                    // the AnbarName drop-down shows the default
                                                    // warehouse.
                                                    gridEX1.SetValue("AnbarId", anbarId);
                                                    gridEX1.SetValue("AnbarName", theAnbar.AnbarName);
                                                }
                                                else
                                                {
                                                    // The product is not yet defined in the default
                                                    // warehouse, so a Product_Anbar link is inserted
                                                    // with zero stock, zero limits and today's date, and
                                                    // the row uses that warehouse. This writes to the
                                                    // database during editing; it is not undone if the
                                                    // row is cancelled.
                                                    Product_AnbarDATA pro = new Product_AnbarDATA();
                                                    // The new link's keys are the default warehouse and
                                                    // the picked product.
                                                    pro.AnbarId = anbarId;
                                                    pro.ProductId = pda_anbar.ProductId;
                                                    // Exist and FirstExist start at 0, as do Exist2 and
                                                    // FirstExist2 below.
                                                    pro.Exist = 0;
                                                    pro.FirstExist = 0;
                                                    pro.Exist2 = 0;
                                                    pro.FirstExist2 = 0;
                                                    // MinValue, MaxValue and ReorderPoint are all 0 on
                                                    // the new link.
                                                    pro.MinValue = 0;
                                                    pro.MaxValue = 0;
                                                    pro.ReorderPoint =
                                                        0;
                                                    // The current date is converted to Shamsi and back
                                                    // to Miladi. FirstDate therefore gets whatever value
                                                    // this round trip gives, not DateTime.Now itself.
                                                    var lastShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                    // ShamsiToMiladi converts the Shamsi value back into
                                                    // the date stored in FirstDate.
                                                    pro.FirstDate =
                                                        m_CommonDA.ShamsiToMiladi(lastShamsiDate);
                                                    // Insert writes the link before the row uses the
                                                    // warehouse, so the product stays defined there
                                                    // afterwards.
                                                    m_Product_AnbarDA.Insert(pro);
                                                    // After the insert the row takes the default
                                                    // warehouse, the same as when the link already
                                                    // existed.
                                                    gridEX1.SetValue("AnbarId", anbarId);
                                                    gridEX1.SetValue("AnbarName", theAnbar.AnbarName);

                                                }
                                            }
                                            else
                                            {
                                                // The configured id did not resolve to a warehouse,
                                                // so TheProduct.AnbarId and the name from
                                                // TheProduct.TheAnbar are used.
                                                gridEX1.SetValue("AnbarId", pda_anbar.TheProduct.AnbarId);
                                                gridEX1.SetValue("AnbarName", pda_anbar.TheProduct.TheAnbar.AnbarName);

                                            }
                                        }
                                        else
                                        {
                                            // A default id of 0 or less is treated as unset.
                                            gridEX1.SetValue("AnbarId", pda_anbar.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", pda_anbar.TheProduct.TheAnbar.AnbarName);

                                        }
                                    }
                                    else
                                    {
                                        // ForoshHasDefaultAnbar is off, so the product's own
                                        // warehouse is used.
                                        gridEX1.SetValue("AnbarId", pda_anbar.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", pda_anbar.TheProduct.TheAnbar.AnbarName);

                                    }
                                    break;

                                // 'K' follows the same steps as 'F' and 'R', with the
                                // KharidHasDefaultAnbar and KharidDefaultAnbarId settings.
                                case 'K':
                                    if (m_SoftwareSettingDA.GetBoolByName("KharidHasDefaultAnbar"))
                                    {
                                        var anbarId = m_SoftwareSettingDA.GetIdByName("KharidDefaultAnbarId");
                                        if (anbarId > 0)
                                        {
                                            var theAnbar = m_AnbarDA.GetById(anbarId);
                                            if (theAnbar != null)
                                            {
                                                // Checks for an existing Product_Anbar link in the
                                                // configured warehouse.
                                                var check = m_Product_AnbarDA.IsDefineProductIdInAnbarId(anbarId, pda_anbar.ProductId);
                                                if (check)
                                                {
                                                    gridEX1.SetValue("AnbarId", anbarId);
                                                    gridEX1.SetValue("AnbarName", theAnbar.AnbarName);
                                                }
                                                else
                                                {
                                                    // With no link yet, an empty link with zero
                                                    // quantities and limits is built and inserted for
                                                    // the configured warehouse.
                                                    Product_AnbarDATA pro = new Product_AnbarDATA();
                                                    pro.AnbarId = anbarId;
                                                    pro.ProductId = pda_anbar.ProductId;
                                                    pro.Exist = 0;
                                                    pro.FirstExist = 0;
                                                    pro.Exist2 = 0;
                                                    pro.FirstExist2 = 0;
                                                    pro.MinValue = 0;
                                                    pro.MaxValue = 0;
                                                    pro.ReorderPoint = 0;
                                                    var lastShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                    pro.FirstDate = m_CommonDA.ShamsiToMiladi(lastShamsiDate);
                                                    // The insert happens during editing of the row,
                                                    // before the invoice itself is stored.
                                                    m_Product_AnbarDA.Insert(pro);
                                                    gridEX1.SetValue("AnbarId", anbarId);
                                                    gridEX1.SetValue("AnbarName", theAnbar.AnbarName);

                                                }
                                            }
                                            else
                                            {
                                                // Falls back to the product's own warehouse when the
                                                // configured id does not resolve.
                                                gridEX1.SetValue("AnbarId", pda_anbar.TheProduct.AnbarId);
                                                gridEX1.SetValue("AnbarName", pda_anbar.TheProduct.TheAnbar.AnbarName);

                                            }
                                        }
                                        else
                                        {
                                            // A non-positive configured id falls back to the
                                            // product's own warehouse.
                                            gridEX1.SetValue("AnbarId", pda_anbar.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", pda_anbar.TheProduct.TheAnbar.AnbarName);

                                        }
                                    }
                                    else
                                    {
                                        // KharidHasDefaultAnbar is off: the product's own
                                        // warehouse.
                                        gridEX1.SetValue("AnbarId", pda_anbar.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", pda_anbar.TheProduct.TheAnbar.AnbarName);

                                    }
                                    break;

                                // 'Y' uses BarForoshHasDefaultAnbar and BarForoshDefaultAnbarId in
                                // the same pattern.
                                case 'Y':
                                    #region Y
                                    if (m_SoftwareSettingDA.GetBoolByName("BarForoshHasDefaultAnbar"))
                                    {
                                        var anbarId = m_SoftwareSettingDA.GetIdByName("BarForoshDefaultAnbarId");
                                        if (anbarId > 0)
                                        {
                                            var theAnbar = m_AnbarDA.GetById(anbarId);
                                            if (theAnbar != null)
                                            {
                                                // Checks for an existing link between the product
                                                // and the configured warehouse.
                                                var check = m_Product_AnbarDA.IsDefineProductIdInAnbarId(anbarId, pda_anbar.ProductId);
                                                if (check)
                                                {
                                                    gridEX1.SetValue("AnbarId", anbarId);
                                                    gridEX1.SetValue("AnbarName", theAnbar.AnbarName);
                                                }
                                                else
                                                {
                                                    // Builds a zeroed link for the configured warehouse,
                                                    // as in the other cases.
                                                    Product_AnbarDATA pro = new Product_AnbarDATA();
                                                    pro.AnbarId = anbarId;
                                                    pro.ProductId = pda_anbar.ProductId;
                                                    pro.Exist = 0;
                                                    pro.FirstExist = 0;
                                                    pro.Exist2 = 0;
                                                    pro.FirstExist2 = 0;
                                                    pro.MinValue = 0;
                                                    pro.MaxValue = 0;
                                                    pro.ReorderPoint = 0;
                                                    var lastShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                    pro.FirstDate = m_CommonDA.ShamsiToMiladi(lastShamsiDate);
                                                    // Inserts the link and then points the row at that
                                                    // warehouse.
                                                    m_Product_AnbarDA.Insert(pro);
                                                    gridEX1.SetValue("AnbarId", anbarId);
                                                    gridEX1.SetValue("AnbarName", theAnbar.AnbarName);

                                                }
                                            }
                                            else
                                            {
                                                // The configured id did not resolve: the product's
                                                // own warehouse.
                                                gridEX1.SetValue("AnbarId", pda_anbar.TheProduct.AnbarId);
                                                gridEX1.SetValue("AnbarName", pda_anbar.TheProduct.TheAnbar.AnbarName);

                                            }
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("AnbarId", pda_anbar.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", pda_anbar.TheProduct.TheAnbar.AnbarName);

                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", pda_anbar.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", pda_anbar.TheProduct.TheAnbar.AnbarName);

                                    }
                                    break;
                                #endregion
                                // 'X' uses BarKharidHasDefaultAnbar and BarKharidDefaultAnbarId in
                                // the same pattern.
                                case 'X':
                                    #region X
                                    if (m_SoftwareSettingDA.GetBoolByName("BarKharidHasDefaultAnbar"))
                                    {
                                        var anbarId = m_SoftwareSettingDA.GetIdByName("BarKharidDefaultAnbarId");
                                        if (anbarId > 0)
                                        {
                                            var theAnbar = m_AnbarDA.GetById(anbarId);
                                            if (theAnbar != null)
                                            {
                                                // Checks for an existing link in the configured
                                                // warehouse.
                                                var check = m_Product_AnbarDA.IsDefineProductIdInAnbarId(anbarId, pda_anbar.ProductId);
                                                if (check)
                                                {
                                                    gridEX1.SetValue("AnbarId", anbarId);
                                                    gridEX1.SetValue("AnbarName", theAnbar.AnbarName);
                                                }
                                                else
                                                {
                                                    // Builds a zeroed link for the configured warehouse.
                                                    Product_AnbarDATA pro = new Product_AnbarDATA();
                                                    pro.AnbarId = anbarId;
                                                    pro.ProductId = pda_anbar.ProductId;
                                                    pro.Exist = 0;
                                                    pro.FirstExist = 0;
                                                    pro.Exist2 = 0;
                                                    pro.FirstExist2 = 0;
                                                    pro.MinValue = 0;
                                                    pro.MaxValue = 0;
                                                    pro.ReorderPoint = 0;
                                                    var lastShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                    pro.FirstDate = m_CommonDA.ShamsiToMiladi(lastShamsiDate);
                                                    // Inserts the link and then points the row at that
                                                    // warehouse.
                                                    m_Product_AnbarDA.Insert(pro);
                                                    gridEX1.SetValue("AnbarId", anbarId);
                                                    gridEX1.SetValue("AnbarName", theAnbar.AnbarName);

                                                }
                                            }
                                            else
                                            {
                                                gridEX1.SetValue("AnbarId", pda_anbar.TheProduct.AnbarId);
                                                gridEX1.SetValue("AnbarName", pda_anbar.TheProduct.TheAnbar.AnbarName);

                                            }
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("AnbarId", pda_anbar.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", pda_anbar.TheProduct.TheAnbar.AnbarName);

                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", pda_anbar.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", pda_anbar.TheProduct.TheAnbar.AnbarName);

                                    }
                                    break;
                                #endregion
                                // 'Z' uses ZayeatHasDefaultAnbar and ZayeatDefaultAnbarId in the
                                // same pattern.
                                case 'Z':
                                    #region Z
                                    if (m_SoftwareSettingDA.GetBoolByName("ZayeatHasDefaultAnbar"))
                                    {

                                        var anbarId = m_SoftwareSettingDA.GetIdByName("ZayeatDefaultAnbarId");
                                        if (anbarId > 0)
                                        {
                                            var theAnbar = m_AnbarDA.GetById(anbarId);
                                            if (theAnbar != null)
                                            {
                                                // Checks for an existing link in the configured
                                                // warehouse.
                                                var check = m_Product_AnbarDA.IsDefineProductIdInAnbarId(anbarId, pda_anbar.ProductId);
                                                if (check)
                                                {
                                                    gridEX1.SetValue("AnbarId", anbarId);
                                                    gridEX1.SetValue("AnbarName", theAnbar.AnbarName);
                                                }
                                                else
                                                {
                                                    // Builds a zeroed link for the configured warehouse.
                                                    Product_AnbarDATA pro = new Product_AnbarDATA();
                                                    pro.AnbarId = anbarId;
                                                    pro.ProductId = pda_anbar.ProductId;
                                                    pro.Exist = 0;
                                                    pro.FirstExist = 0;
                                                    pro.Exist2 = 0;
                                                    pro.FirstExist2 = 0;
                                                    pro.MinValue = 0;
                                                    pro.MaxValue = 0;
                                                    pro.ReorderPoint = 0;
                                                    var lastShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                    pro.FirstDate = m_CommonDA.ShamsiToMiladi(lastShamsiDate);
                                                    // Inserts the link and then points the row at that
                                                    // warehouse.
                                                    m_Product_AnbarDA.Insert(pro);
                                                    gridEX1.SetValue("AnbarId", anbarId);
                                                    gridEX1.SetValue("AnbarName", theAnbar.AnbarName);

                                                }
                                            }
                                            else
                                            {
                                                gridEX1.SetValue("AnbarId", pda_anbar.TheProduct.AnbarId);
                                                gridEX1.SetValue("AnbarName", pda_anbar.TheProduct.TheAnbar.AnbarName);

                                            }
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("AnbarId", pda_anbar.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", pda_anbar.TheProduct.TheAnbar.AnbarName);

                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", pda_anbar.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", pda_anbar.TheProduct.TheAnbar.AnbarName);

                                    }
                                    break;
                                #endregion
                                // 'Q' uses MasrafiHasDefaultAnbar and MasrafiDefaultAnbarId in the
                                // same pattern.
                                case 'Q':
                                    #region Q
                                    if (m_SoftwareSettingDA.GetBoolByName("MasrafiHasDefaultAnbar"))
                                    {
                                        var anbarId = m_SoftwareSettingDA.GetIdByName("MasrafiDefaultAnbarId");
                                        if (anbarId > 0)
                                        {
                                            var theAnbar = m_AnbarDA.GetById(anbarId);
                                            if (theAnbar != null)
                                            {
                                                // Checks for an existing link in the configured
                                                // warehouse.
                                                var check = m_Product_AnbarDA.IsDefineProductIdInAnbarId(anbarId, pda_anbar.ProductId);
                                                if (check)
                                                {
                                                    gridEX1.SetValue("AnbarId", anbarId);
                                                    gridEX1.SetValue("AnbarName", theAnbar.AnbarName);
                                                }
                                                else
                                                {
                                                    // Builds a zeroed link for the configured warehouse.
                                                    Product_AnbarDATA pro = new Product_AnbarDATA();
                                                    pro.AnbarId = anbarId;
                                                    pro.ProductId = pda_anbar.ProductId;
                                                    pro.Exist = 0;
                                                    pro.FirstExist = 0;
                                                    pro.Exist2 = 0;
                                                    pro.FirstExist2 = 0;
                                                    pro.MinValue = 0;
                                                    pro.MaxValue = 0;
                                                    pro.ReorderPoint = 0;
                                                    var lastShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                    pro.FirstDate = m_CommonDA.ShamsiToMiladi(lastShamsiDate);
                                                    // Inserts the link and then points the row at that
                                                    // warehouse.
                                                    m_Product_AnbarDA.Insert(pro);
                                                    gridEX1.SetValue("AnbarId", anbarId);
                                                    gridEX1.SetValue("AnbarName", theAnbar.AnbarName);

                                                }
                                            }
                                            else
                                            {
                                                gridEX1.SetValue("AnbarId", pda_anbar.TheProduct.AnbarId);
                                                gridEX1.SetValue("AnbarName", pda_anbar.TheProduct.TheAnbar.AnbarName);

                                            }
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("AnbarId", pda_anbar.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", pda_anbar.TheProduct.TheAnbar.AnbarName);

                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", pda_anbar.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", pda_anbar.TheProduct.TheAnbar.AnbarName);

                                    }
                                    break;
                                #endregion
                                // 'D' and 'S' share one block that first tries the current user's
                                // warehouse and then the Fori settings.
                                case 'D':
                                case 'S':
                                    #region SD
                                    // A positive ForiDefaultAnbarId on the current user is used
                                    // without any on/off setting; the ForiHasDefaultAnbar setting
                                    // is read only when the user has none.
                                    if (HomePage.CurrentUser_Data.ForiDefaultAnbarId > 0)
                                    {
                                        var anbarId = HomePage.CurrentUser_Data.ForiDefaultAnbarId;
                                        // GetById returns null when the user's warehouse id does
                                        // not resolve.
                                        var theAnbar = m_AnbarDA.GetById(anbarId);
                                        if (theAnbar != null)
                                        {
                                            // Checks for an existing link between the product and
                                            // the user's warehouse.
                                            var check = m_Product_AnbarDA.IsDefineProductIdInAnbarId(anbarId, pda_anbar.ProductId);
                                            if (check)
                                            {
                                                gridEX1.SetValue("AnbarId", anbarId);
                                                gridEX1.SetValue("AnbarName", theAnbar.AnbarName);
                                            }
                                            else
                                            {
                                                // With no link yet, a zeroed link is built for the
                                                // user's warehouse.
                                                Product_AnbarDATA pro = new Product_AnbarDATA();
                                                pro.AnbarId = anbarId;
                                                pro.ProductId = pda_anbar.ProductId;
                                                pro.Exist = 0;
                                                pro.FirstExist = 0;
                                                pro.Exist2 = 0;
                                                pro.FirstExist2 = 0;
                                                pro.MinValue = 0;
                                                pro.MaxValue = 0;
                                                pro.ReorderPoint = 0;
                                                var lastShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                pro.FirstDate = m_CommonDA.ShamsiToMiladi(lastShamsiDate);
                                                // Inserts the link, then the row uses the user's
                                                // warehouse.
                                                m_Product_AnbarDA.Insert(pro);
                                                gridEX1.SetValue("AnbarId", anbarId);
                                                gridEX1.SetValue("AnbarName", theAnbar.AnbarName);

                                            }
                                        }
                                        else
                                        {
                                            // If the user's warehouse does not resolve, the
                                            // product's own warehouse is used and the
                                            // ForiHasDefaultAnbar setting is not tried.
                                            gridEX1.SetValue("AnbarId", pda_anbar.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", pda_anbar.TheProduct.TheAnbar.AnbarName);

                                        }
                                    }
                                    else if (m_SoftwareSettingDA.GetBoolByName("ForiHasDefaultAnbar"))
                                    {
                                        // Read only when the user has no positive default
                                        // warehouse and ForiHasDefaultAnbar is on.
                                        var anbarId = m_SoftwareSettingDA.GetIdByName("ForiDefaultAnbarId");
                                        if (anbarId > 0)
                                        {
                                            var theAnbar = m_AnbarDA.GetById(anbarId);
                                            if (theAnbar != null)
                                            {
                                                // Checks for an existing link in the configured Fori
                                                // warehouse.
                                                var check = m_Product_AnbarDA.IsDefineProductIdInAnbarId(anbarId, pda_anbar.ProductId);
                                                if (check)
                                                {
                                                    gridEX1.SetValue("AnbarId", anbarId);
                                                    gridEX1.SetValue("AnbarName", theAnbar.AnbarName);
                                                }
                                                else
                                                {
                                                    // Builds a zeroed link for the configured Fori
                                                    // warehouse.
                                                    Product_AnbarDATA pro = new Product_AnbarDATA();
                                                    pro.AnbarId = anbarId;
                                                    pro.ProductId = pda_anbar.ProductId;
                                                    pro.Exist = 0;
                                                    pro.FirstExist = 0;
                                                    pro.Exist2 = 0;
                                                    pro.FirstExist2 = 0;
                                                    pro.MinValue = 0;
                                                    pro.MaxValue = 0;
                                                    pro.ReorderPoint = 0;
                                                    var lastShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                    pro.FirstDate = m_CommonDA.ShamsiToMiladi(lastShamsiDate);
                                                    // Inserts the link and then points the row at that
                                                    // warehouse.
                                                    m_Product_AnbarDA.Insert(pro);
                                                    gridEX1.SetValue("AnbarId", anbarId);
                                                    gridEX1.SetValue("AnbarName", theAnbar.AnbarName);

                                                }
                                            }
                                            else
                                            {
                                                // The configured id did not resolve: the product's
                                                // own warehouse.
                                                gridEX1.SetValue("AnbarId", pda_anbar.TheProduct.AnbarId);
                                                gridEX1.SetValue("AnbarName", pda_anbar.TheProduct.TheAnbar.AnbarName);

                                            }
                                        }
                                        else
                                        {
                                            // A non-positive configured id: the product's own
                                            // warehouse.
                                            gridEX1.SetValue("AnbarId", pda_anbar.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", pda_anbar.TheProduct.TheAnbar.AnbarName);

                                        }
                                    }
                                    else
                                    {
                                        // Neither the user nor the settings give a default, so the
                                        // product's own warehouse is used.
                                        gridEX1.SetValue("AnbarId", pda_anbar.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", pda_anbar.TheProduct.TheAnbar.AnbarName);

                                    }
                                    #endregion
                                    break;
                                // Types without a case of their own, such as 'A' and 'P', use the
                                // product's own warehouse.
                                default:
                                    gridEX1.SetValue("AnbarId", pda_anbar.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", pda_anbar.TheProduct.TheAnbar.AnbarName);

                                    break;
                            }
                            // The main group name is reached through TheProduct.theProductSubGroup
                            // and its TheProductMainGroup.
                            gridEX1.SetValue("ProductMainGroupName", pda_anbar.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                            // The subgroup name comes from the same theProductSubGroup record.
                            gridEX1.SetValue("ProductSubGroupName", pda_anbar.TheProduct.theProductSubGroup.ProductSubGroupName);
                            // The unit drop-down starts with the base unit and then lists every
                            // alternative unit in Pro_UOM for the product. FewInUOM 1 marks the
                            // base unit; a unit chosen in the picker can replace it further down.
                            gridEX1.RootTable.Columns["UOMName"].ValueList.Clear();
                            // The base unit is added first, with TheProduct.UOMId as its value.
                            gridEX1.RootTable.Columns["UOMName"].ValueList.Add(pda_anbar.TheProduct.theUOM.UOMName, pda_anbar.TheProduct.theUOM.UOMName, pda_anbar.TheProduct.UOMId);
                            // FewInUOM 1 is written before the unit lookups, so a later read gives
                            // 1 unless the picker chose another unit.
                            gridEX1.SetValue("FewInUOM", 1);

                            var ProUOM = new Pro_UOMDA();
                            // FindDTO returns the product's Pro_UOM rows, one for each alternative
                            // unit.
                            var tmpProUOM = ProUOM.FindDTO(" where ProductId=" + pda_anbar.TheProduct.ProductId);
                            for (int i = 0; i < tmpProUOM.Count; i++)
                            {
                                // Each alternative unit is listed by name with its own UOMId.
                                gridEX1.RootTable.Columns["UOMName"].ValueList.Add(tmpProUOM[i].UOMName, tmpProUOM[i].UOMName, tmpProUOM[i].UOMId);

                            }
                            // BaseUOMId and BaseUOMName keep the base unit even if UOMId is
                            // changed to another unit later.
                            gridEX1.SetValue("BaseUOMId", pda_anbar.TheProduct.UOMId);
                            gridEX1.SetValue("BaseUOMName", pda_anbar.TheProduct.theUOM.UOMName);
                            // UOMId starts as the base unit; a unit chosen in the picker can
                            // replace it further down.
                            gridEX1.SetValue("UOMId", pda_anbar.TheProduct.UOMId);
                            gridEX1.SetValue("UOMName", pda_anbar.TheProduct.theUOM.UOMName);
                            gridEX1.SetValue("UOMId2", pda_anbar.TheProduct.UOMId2);
                            // Row is zero-based, so the displayed number is one higher. Example:
                            // Row 0 gets RowNumber 1.
                            gridEX1.SetValue("RowNumber", gridEX1.Row + 1);
                            // ProductCode may be overwritten below by the code part of a barcode
                            // or by the picked unit's code.
                            gridEX1.SetValue("ProductCode", pda_anbar.TheProduct.ProductCode);
                            gridEX1.SetValue("ProductFanniCode", pda_anbar.TheProduct.ProductFanniCode);
                            gridEX1.SetValue("ProductName", pda_anbar.TheProduct.ProductName);
                            // Quantity from the scanned code. VaznFlagCode reads characters 7–11
                            // as thousandths (example: "01250" is 1.25). FewFlagCode reads them as
                            // a whole count. Both take characters 2–6 as the product code shown on
                            // the row. Every other case uses 1 when FewOneAtInvoice is set or the
                            // Model is "#*Not_Article*#"; otherwise it uses the warehouse stock
                            // pda_anbar.Exist.
                            if (txtCode.Trim().Length >= 12)
                            {
                                // UseDijiBarcode must be on for the prefix rules to apply at all.
                                if (
                                    m_SoftwareSettingDA.GetBoolByName(
                                        "UseDijiBarcode"))
                                {
                                    // Weighed-code test on the first two characters of the trimmed
                                    // code.
                                    if (txtCode.Trim().Substring(0, 2) ==
                                        m_SoftwareSettingDA.GetStringByName(
                                            "VaznFlagCode"))
                                    {
                                        var newString = txtCode.Trim().Substring(7, 5);
                                        // Example: characters '00750' at positions 7–11 give Few
                                        // 0.75.
                                        gridEX1.SetValue("Few",
                                                         m_CommonDA.FixedMyNumber(
                                                             (Convert.ToDecimal(txtCode.Trim().Substring(7, 5)) / 1000).ToString()));
                                        // Substring(2, 5) takes the five characters from index 2,
                                        // so characters 2–6 become the product code shown on the
                                        // row.
                                        gridEX1.SetValue("ProductCode",
                        txtCode.Trim().Substring(2, 5));
                                    }
                                    else if (txtCode.Trim().Substring(0, 2) ==
                                             m_SoftwareSettingDA.GetStringByName(
                                                 "FewFlagCode"))
                                    {
                                        var newString = txtCode.Trim().Substring(7, 5);
                                        // The five characters at positions 7–11 go to
                                        // FixedMyNumber as text, with no division by 1000.
                                        gridEX1.SetValue("Few",
                                                         m_CommonDA.FixedMyNumber(
                                                             txtCode.Trim().Substring(7, 5)));
                                        // As with weighed codes, characters 2–6 become the shown
                                        // product code.
                                        gridEX1.SetValue("ProductCode",
                        txtCode.Trim().Substring(2, 5));
                                    }
                                    else
                                    {
                                        // A long code whose prefix matches neither flag is treated
                                        // like a typed code.
                                        if (
                                            m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),
                                                                          "FewOneAtInvoice") || pda_anbar.TheProduct.Model == "#*Not_Article*#")
                                        {
                                            // Few starts at 1 for FewOneAtInvoice or for a product
                                            // with the Not_Article model.
                                            gridEX1.SetValue("Few", 1);
                                        }
                                        else
                                        {
                                            // Otherwise Few starts at the stock in the chosen
                                            // warehouse. Example: Exist 7 gives Few 7.
                                            gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(pda_anbar.Exist.ToString()));
                                        }
                                        // The product's own code is shown, since this code has no
                                        // code part to use.
                                        gridEX1.SetValue("ProductCode", pda_anbar.TheProduct.ProductCode);
                                    }
                                }
                                else
                                {
                                    // UseDijiBarcode is off, so even a long code gets the default
                                    // quantity rule.
                                    if (
                                        m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),
                                                                      "FewOneAtInvoice") || pda_anbar.TheProduct.Model == "#*Not_Article*#")
                                    {
                                        gridEX1.SetValue("Few", 1);
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(pda_anbar.Exist.ToString()));
                                    }
                                    gridEX1.SetValue("ProductCode", pda_anbar.TheProduct.ProductCode);
                                }
                            }
                            else
                            {
                                // Codes under 12 characters, including names picked from the list,
                                // use the same default quantity rule.
                                if (
                                    m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),
                                                                  "FewOneAtInvoice") || pda_anbar.TheProduct.Model == "#*Not_Article*#")
                                {
                                    gridEX1.SetValue("Few", 1);
                                }
                                else
                                {
                                    gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(pda_anbar.Exist.ToString()));
                                }
                                gridEX1.SetValue("ProductCode", pda_anbar.TheProduct.ProductCode);
                            }
                            if (pda_anbar.TheProduct.Tarazoee)
                            {
                                if (pda_anbar.TheProduct.WeightUnit == 0)
                                {
                                    // New scale products with WeightUnit 0 start with one box;
                                    // others leave FewBox unset here.
                                    gridEX1.SetValue("FewBox", 1);
                                }
                            }
                            // Tool and Arz start at 1, so the first ProductArea equals Few.
                            gridEX1.SetValue("Arz", 1);
                            gridEX1.SetValue("Tool", 1);
                            // Example: Few 2.5 with Tool 1 and Arz 1 gives area 2.5.
                            var productAreaDefault = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) *
                                                     Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                            gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(productAreaDefault.ToString()));
                            // Example: Few 3 with a product UOM2Value of 2 gives 6.
                            gridEX1.SetValue("UOM2Value", m_CommonDA.FixedMyNumber((Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * pda_anbar.TheProduct.UOM2Value).ToString()));
                            // BySellTypePrice records that the price came from the customer's sell
                            // type. Together with NoDiscountAfterChangeCustomerWithSellTypePrice,
                            // it turns off the line discount further down.
                            bool NoDiscountAfterChangeCustomerWithSellTypePrice = m_SoftwareSettingDA.GetBoolByName("NoDiscountAfterChangeCustomerWithSellTypePrice");
                            // Set to true only where a Pro_SellType price is taken below.
                            bool BySellTypePrice = false;

                            // Stays 0 for types that no case below handles, and for 'K', 'X', 'Q'
                            // and 'Z' when PhiTypeInKharid is not 1, 2 or 3.
                            decimal autoPrice = 0;

                            // Price choice for each invoice type. With LastPriceForForosh off and
                            // a customer whose SellTypeId is not 1, goods take the Pro_SellType
                            // price. Otherwise the discounted sale price is used when
                            // IsSaleWithDiscount is set and it is above 0; if not, the sale price
                            // is used. PriceByLastKharid switches some paths to the purchase
                            // price.
                            switch (mych)
                            {
                                // 'A' and 'P' read the customer from my_PreInvoiceDATA.
                                case 'A':
                                case 'P':
                                #region
                                // LastPriceForForosh off: the customer's sell type decides first.
                                if (!m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh"))
                                {
                                    // 'A' and 'P' read the customer from my_PreInvoiceDATA, 'F',
                                    // 'R' and 'Y' from my_InvoiceDATA, and 'S' and 'D' from
                                    // my_SpeedInvoiceDATA. Each path needs that object's
                                    // theCustomer to be set.
                                    if (my_PreInvoiceDATA.theCustomer.SellTypeId != 1)
                                    {
                                        // Products with the Not_Article model skip the sell-type
                                        // lookup and use the sale price rules.
                                        if (pda_anbar.TheProduct.Model != "#*Not_Article*#")
                                        {
                                            var m_Pro_SellType = new Pro_SellTypeDA();
                                            // GetByProductId_SellTypeId returns the product's
                                            // price for the customer's sell type.
                                            var selltype =
                                                m_Pro_SellType.GetByProductId_SellTypeId(pda_anbar.TheProduct.ProductId,
                                                                                         my_PreInvoiceDATA.theCustomer
                                                                                             .SellTypeId);

                                            autoPrice = selltype.Price;
                                            // Marks the price as sell-type based for the discount
                                            // rule further down.
                                            BySellTypePrice = true;
                                        }
                                        else
                                        {
                                            // Example: IsSaleWithDiscount with
                                            // SalePriceWithDiscount 90 and SalePrice 100 gives 90;
                                            // a discounted price of 0 falls back to 100.
                                            if (pda_anbar.TheProduct.IsSaleWithDiscount && pda_anbar.TheProduct.SalePriceWithDiscount > 0)
                                                autoPrice = pda_anbar.TheProduct.SalePriceWithDiscount;
                                            else
                                                autoPrice = pda_anbar.TheProduct.SalePrice;
                                        }
                                    }
                                    else
                                    {
                                        // A SellTypeId of 1 uses the product's sale price rules.
                                        if (pda_anbar.TheProduct.IsSaleWithDiscount && pda_anbar.TheProduct.SalePriceWithDiscount > 0)
                                            autoPrice = pda_anbar.TheProduct.SalePriceWithDiscount;
                                        else
                                            autoPrice = pda_anbar.TheProduct.SalePrice;
                                    }
                                }
                                else
                                {
                                    // For 'A' and 'P', PriceByLastKharid is checked only when
                                    // LastPriceForForosh is on.
                                    if (my_PreInvoiceDATA.theCustomer.PriceByLastKharid)
                                    {
                                        // The customer is priced at the product's PurchasePrice.
                                        autoPrice = pda_anbar.TheProduct.PurchasePrice;
                                    }
                                    else if (pda_anbar.TheProduct.IsSaleWithDiscount && pda_anbar.TheProduct.SalePriceWithDiscount > 0)
                                        autoPrice = pda_anbar.TheProduct.SalePriceWithDiscount;
                                    else
                                        autoPrice = pda_anbar.TheProduct.SalePrice;
                                }


                                #endregion
                                    break;

                                // 'F', 'R' and 'Y' read the customer from my_InvoiceDATA.
                                case 'F':
                                case 'R':
                                case 'Y':
                                    #region F

                                    // With LastPriceForForosh on, types 'F', 'R', 'Y', 'S' and 'D'
                                    // fall back to LastSalePrice when there is no valid discounted
                                    // price.
                                    if (!m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh"))
                                    {
                                        // A SellTypeId other than 1 selects the customer's
                                        // sell-type price for goods.
                                        if (my_InvoiceDATA.theCustomer.SellTypeId != 1)
                                        {
                                            if (pda_anbar.TheProduct.Model != "#*Not_Article*#")
                                            {
                                                var m_Pro_SellType = new Pro_SellTypeDA();
                                                var selltype =
                                                    m_Pro_SellType.GetByProductId_SellTypeId(pda_anbar.TheProduct.ProductId,
                                                                                             my_InvoiceDATA.theCustomer
                                                                                                 .SellTypeId);

                                                // The sell-type price is taken as is, with no
                                                // discounted-price check.
                                                autoPrice = selltype.Price;
                                                BySellTypePrice = true;
                                            }
                                            else
                                            {
                                                // For 'F', 'R' and 'Y', a Not_Article product for a
                                                // customer with a special sell type can take the
                                                // purchase price when PriceByLastKharid is set.
                                                if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                                                {
                                                    autoPrice = pda_anbar.TheProduct.PurchasePrice;
                                                }
                                                else if (pda_anbar.TheProduct.IsSaleWithDiscount && pda_anbar.TheProduct.SalePriceWithDiscount > 0)
                                                    autoPrice = pda_anbar.TheProduct.SalePriceWithDiscount;
                                                else
                                                    autoPrice = pda_anbar.TheProduct.SalePrice;
                                            }
                                        }
                                        else
                                        {
                                            // A SellTypeId of 1: PriceByLastKharid is tried first,
                                            // then the discounted and plain sale prices.
                                            if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                                            {
                                                autoPrice = pda_anbar.TheProduct.PurchasePrice;
                                            }
                                            else if (pda_anbar.TheProduct.IsSaleWithDiscount && pda_anbar.TheProduct.SalePriceWithDiscount > 0)
                                                autoPrice = pda_anbar.TheProduct.SalePriceWithDiscount;
                                            else
                                                autoPrice = pda_anbar.TheProduct.SalePrice;
                                        }
                                    }
                                    else
                                    {
                                        // With LastPriceForForosh on, the fallback is
                                        // LastSalePrice rather than SalePrice, and neither the
                                        // sell type nor PriceByLastKharid is read.
                                        if (pda_anbar.TheProduct.IsSaleWithDiscount && pda_anbar.TheProduct.SalePriceWithDiscount > 0)
                                            autoPrice = pda_anbar.TheProduct.SalePriceWithDiscount;
                                        else
                                            autoPrice = pda_anbar.TheProduct.LastSalePrice;
                                    }


                                    #endregion
                                    break;

                                    // 'S' and 'D' follow the same pattern as 'F', minus the
                                    // PriceByLastKharid checks.
                                    case 'S':
                                    case 'D':

                                    #region
                                    if (!m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh"))
                                    {
                                        // my_SpeedInvoiceDATA carries the customer for 'S' and
                                        // 'D'.
                                        if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                                        {
                                            if (pda_anbar.TheProduct.Model != "#*Not_Article*#")
                                            {
                                                var m_Pro_SellType = new Pro_SellTypeDA();
                                                var selltype =
                                                    m_Pro_SellType.GetByProductId_SellTypeId(pda_anbar.TheProduct.ProductId,
                                                                                             my_SpeedInvoiceDATA.theCustomer
                                                                                                 .SellTypeId);

                                                // The sell-type price for the speed invoice's
                                                // customer.
                                                autoPrice = selltype.Price;
                                                BySellTypePrice = true;
                                            }
                                            else
                                            {
                                                if (pda_anbar.TheProduct.IsSaleWithDiscount && pda_anbar.TheProduct.SalePriceWithDiscount > 0)
                                                    autoPrice = pda_anbar.TheProduct.SalePriceWithDiscount;
                                                else
                                                    autoPrice = pda_anbar.TheProduct.SalePrice;
                                            }
                                        }
                                        else
                                        {
                                            // A SellTypeId of 1 uses the discounted or plain sale
                                            // price.
                                            if (pda_anbar.TheProduct.IsSaleWithDiscount && pda_anbar.TheProduct.SalePriceWithDiscount > 0)
                                                autoPrice = pda_anbar.TheProduct.SalePriceWithDiscount;
                                            else
                                                autoPrice = pda_anbar.TheProduct.SalePrice;
                                        }
                                    }
                                    else
                                    {
                                        // LastPriceForForosh on: discounted price if valid, else
                                        // LastSalePrice.
                                        if (pda_anbar.TheProduct.IsSaleWithDiscount && pda_anbar.TheProduct.SalePriceWithDiscount > 0)
                                            autoPrice = pda_anbar.TheProduct.SalePriceWithDiscount;
                                        else
                                            autoPrice = pda_anbar.TheProduct.LastSalePrice;
                                    }


                                    #endregion
                                    break;


                                // 'K', 'X', 'Q' and 'Z' ignore the customer; the price depends
                                // only on PhiTypeInKharid.
                                case 'K':
                                case 'X':
                                case 'Q':
                                case 'Z':

                                #region K
                                    // For 'K', 'X', 'Q' and 'Z', PhiTypeInKharid picks the
                                    // purchase price (1), the average purchase price (2) or the
                                    // sale price (3). Any other value leaves autoPrice at 0.
                                    switch (m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid"))
                                    {
                                        case 1:
                                        // PhiTypeInKharid 1: purchase price.
                                        autoPrice = pda_anbar.TheProduct.PurchasePrice;
                                            break;
                                        case 2:
                                        // PhiTypeInKharid 2: average purchase price.
                                        autoPrice = pda_anbar.TheProduct.AvePurchasePrice;
                                            break;

                                        case 3:
                                        // PhiTypeInKharid 3: sale price.
                                        autoPrice = pda_anbar.TheProduct.SalePrice;
                                            break;

                                    }
                                    #endregion
                                    break;
                            }
                          
                            // On this path PurcachPrice gets the product's PurchasePrice, whatever
                            // price is chosen for Price.
                            gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(pda_anbar.TheProduct.PurchasePrice.ToString()));
                            // The Visible check skips the lookup when the column is hidden.
                            if ((mych == 'F') && (gridEX1.RootTable.Columns["LastPhiForosh"].Visible))
                            {
                                // Last sale price to this customer, shown only for type 'F' and
                                // only when the column is visible. The current combo value is used
                                // as the customer id.
                                gridEX1.SetValue("LastPhiForosh", m_CommonDA.FixedMyNumber(m_InvoiceDA.FindLastPhiForoshForCustomer(
										pda_anbar.AnbarId, pda_anbar.ProductId, Convert.ToInt32(comboBox_Customer.SelectedValue)).ToString()));

                            }
                            // Price is written from autoPrice; the picked unit may replace it
                            // right after.
                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(autoPrice.ToString()));
							if (mych == 'K')
							{
								// For 'K', the product's SalePrice is kept in
								// PhiForoshInKharidInvoice next to the purchase-side price.
								gridEX1.SetValue("PhiForoshInKharidInvoice", m_CommonDA.FixedMyNumber(pda_anbar.TheProduct.SalePrice.ToString()));
							}

                            // A unit chosen in the picker overrides the base unit. Code, unit,
                            // conversion factor and price all come from that unit's Pro_UOM
                            // record, so its SalePrice replaces the autoPrice set above.
                            if (frm.MyProSelect_UOM.Pro_UOMId > 0)
                            {
                                // A positive Pro_UOMId means the picker returned a specific unit,
                                // whose code is shown.
                                gridEX1.SetValue("ProductCode", frm.MyProSelect_UOM.ProductCode);
                                gridEX1.SetValue("UOMId", frm.MyProSelect_UOM.UOMId);
                                gridEX1.SetValue("UOMName", frm.MyProSelect_UOM.TheUOM.UOMName);
                                // Example: a unit with ConvertionFactor 12 sets FewInUOM to 12,
                                // which later sends the discount to the percent rule.
                                gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(frm.MyProSelect_UOM.ConvertionFactor.ToString()));
                                // The unit's SalePrice is written for every invoice type, so it
                                // also replaces a purchase-side autoPrice.
                                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(frm.MyProSelect_UOM.SalePrice.ToString()));
                            }

                            // Read after the unit override so the factor is that of the final
                            // unit.
                            var fewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                            var fewInNOF = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                            var baseUOM = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                            // Example: Few 3 in a unit with FewInUOM 6 gives '18' followed by the
                            // base unit name.
                            gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((fewInNOF * fewInUOM).ToString()) + @" " + baseUOM);
                            // Called once the quantity and unit cells are final for the new row.
                            CheckMazadKasriColumn();
                            // IndexOf returns -1 when the text is absent and 0 when the kit text
                            // starts with it, so > 0 counts only a name found after the first
                            // character.
                            if ((SplashForm._Kit.IndexOf("PakhsheSard") > 0) || (SplashForm._Kit.IndexOf("PakhsheGarm") > 0) || (SplashForm._Kit.IndexOf("Vazn") > 0))
                            {
                                var c = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                var d = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                // Example: Few 2, FewInUOM 6 and Vazn 0.25 give 3.
                                var vaznValue = c * d * pda_anbar.TheProduct.Vazn;
                                gridEX1.SetValue("Vazn", vaznValue);
                            }
                            // Uses the final Price, which may be the picked unit's SalePrice.
                            // Example: Few 2 at 150 gives 300.
                            gridEX1.SetValue("SubTotalPrice",
                                             Convert.ToDecimal(
                                                 gridEX1.GetValue("Few").ToString().Replace('/', '.')) *
                                             Convert.ToDecimal(
                                                 gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                            // Line discounts apply only to types 'F', 'R', 'Y', 'S' and 'D'; every
                            // other type gets 0. They are also 0 when the sell-type price is in
                            // use with NoDiscountAfterChangeCustomerWithSellTypePrice, or when
                            // DeactiveSatriTakhfif is on.
                            if ((mych == 'F') || (mych == 'R') || (mych == 'Y') || (mych == 'S') || (mych == 'D'))
                            {
                                // Both must hold: the setting is on and this pick took the
                                // Pro_SellType price.
                                if ((NoDiscountAfterChangeCustomerWithSellTypePrice) && BySellTypePrice)
                                {
                                    gridEX1.SetValue("DiscountPercent", 0);
                                    gridEX1.SetValue("DiscountValue", 0);
                                }
                                else
                                {
                                    // DeactiveSatriTakhfif off: line discounts are allowed.
                                    if (!m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif"))
                                    {
                                        // When TakhfifMoredi is on, the else branch further down
                                        // applies the unit rules without the seasonal lookup.
                                        if (
                                            !m_SoftwareSettingDA.GetBoolByName(
                                                "TakhfifMoredi"))
                                        {
                                            // IsDiscountDate off: the product or unit percent is
                                            // used directly.
                                            if (
                                                !m_SoftwareSettingDA.GetBoolByName(
                                                    "IsDiscountDate"))
                                            {
                                                // The discount percent comes from the product when
                                                // the row is in the base unit. Otherwise it comes
                                                // from the Pro_UOM entry for the row's unit. A
                                                // lookup that returns a different UOMId means there
                                                // is no such entry, and the percent is 0.
                                                var UOMId =
                                                   Convert.ToInt32(
                                                       gridEX1.GetValue("UOMId"));
                                                // Matching UOMId means the row is in the base unit,
                                                // whose percent is on the product record.
                                                if (pda_anbar.TheProduct.UOMId == UOMId)
                                                {
                                                    gridEX1.SetValue("DiscountPercent",
                                                                     m_CommonDA.FixedMyNumber(pda_anbar.TheProduct.PercentDiscount.ToString()));
                                                }
                                                else
                                                {
                                                    // GetByProductId_UOMId looks up the Pro_UOM entry
                                                    // for the product and the row's unit.
                                                    var anotherDiscount =
                                                        pda.GetByProductId_UOMId(
                                                            pda_anbar.TheProduct.ProductId,
                                                            UOMId);
                                                    // The returned UOMId is compared to tell a real
                                                    // entry from an empty result.
                                                    if (anotherDiscount.UOMId == UOMId)
                                                    {
                                                        gridEX1.SetValue("DiscountPercent",
                                                                         m_CommonDA.FixedMyNumber(anotherDiscount
                                                                                                      .PercentDiscount.ToString()));
                                                    }
                                                    else
                                                    {
                                                        // No entry for this unit, so no percent discount.
                                                        gridEX1.SetValue("DiscountPercent", 0);
                                                    }
                                                }
                                                var fewInUOMForDiscount =
                                                    Convert.ToDecimal(
                                                        gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                                // The base unit allows the fixed per-unit discount
                                                // for 'F', 'S' and 'D'.
                                                if (fewInUOMForDiscount == 1)
                                                {
                                                    if ((mych == 'F') || (mych == 'S') || (mych == 'D'))
                                                    {
                                                        // Example: Few 5 with DiscountValue 10 gives 50.
                                                        if (pda_anbar.TheProduct.ForceDiscountByValue)
                                                            gridEX1.SetValue("DiscountValue",
                                                                             Convert.ToDecimal(
                                                                                 gridEX1.GetValue("Few").ToString().
                                                                                     Replace('/', '.')) *
                                                                             pda_anbar.TheProduct.DiscountValue);
                                                        else
                                                            gridEX1.SetValue("DiscountValue",
                                                                             Convert.ToDecimal(
                                                                                 gridEX1.GetValue("SubTotalPrice").
                                                                                     ToString().Replace('/', '.')) *
                                                                             Convert.ToDecimal(
                                                                                 gridEX1.GetValue("DiscountPercent").
                                                                                     ToString().Replace('/', '.')) / 100);
                                                    }
                                                    else
                                                    {
                                                        // Other types use the percent. Example: 300 at 10
                                                        // percent gives 30.
                                                        gridEX1.SetValue("DiscountValue",
                                                Convert.ToDecimal(
                                                    gridEX1.GetValue("SubTotalPrice").ToString().
                                                        Replace('/', '.')) *
                                                Convert.ToDecimal(
                                                    gridEX1.GetValue("DiscountPercent").ToString().
                                                        Replace('/', '.')) / 100);
                                                    }
                                                }
                                                else
                                                {
                                                    // A non-base unit uses the percent for every type.
                                                    gridEX1.SetValue("DiscountValue",
                                                                     Convert.ToDecimal(
                                                                         gridEX1.GetValue("SubTotalPrice").ToString()
                                                                             .Replace('/', '.')) *
                                                                     Convert.ToDecimal(
                                                                         gridEX1.GetValue("DiscountPercent").ToString()
                                                                             .Replace('/', '.')) / 100);
                                                }
                                            }
                                            else
                                            {
                                                // With IsDiscountDate on, active seasonal discounts
                                                // whose FromDate–ToDate range covers today are tried
                                                // in list order. Type 0 matches the main group, 1
                                                // the subgroup, 2 the product and 3 everything. The
                                                // first match ends the search.
                                                var m_DiscountInSeasons = new DiscountInSeasonsDA();
                                                // Today's date is converted to Shamsi here and back
                                                // to a date inside the query text.
                                                var currentDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                // The date is sent as yyyyMMdd in the invariant
                                                // culture, whatever the machine's date format.
                                                string myWhere = " Where (IsActive=1)" + " " +
                                                    "AND" + " " + "('" + m_CommonDA.ShamsiToMiladi(currentDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' >= FromDate)"
                                                    + " " + "AND" + " " + "('" + m_CommonDA.ShamsiToMiladi(currentDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate )" + " ";
                                                // FindDTO returns the active seasonal discounts
                                                // whose date range covers today, in the order the
                                                // query returns them.
                                                var myList = m_DiscountInSeasons.FindDTO(myWhere);
                                                // checkDiscount records whether a seasonal discount
                                                // was applied to this row.
                                                bool checkDiscount = false;
                                                // Entries are tried one by one until one applies.
                                                for (int i = 0; i < myList.Count; i++)
                                                {
                                                    // Each entry is reloaded by its DiscountId to get
                                                    // the full record; a null result is skipped.
                                                    var myData = m_DiscountInSeasons.GetById(myList[i].DiscountId);
                                                    if (myData != null)
                                                    {
                                                        // DiscountType selects what DiscountTypeValue is
                                                        // compared with.
                                                        switch (myData.DiscountType)
                                                        {
                                                            // Type 0 compares with the product's main group id.
                                                            case 0:
                                                                if (myData.DiscountTypeValue ==
                                                                    pda_anbar.TheProduct.theProductSubGroup.
                                                                        TheProductMainGroup.ProductMainGroupId)
                                                                {
                                                                    if (!myData.DiscountBySalePrice)
                                                                    {
                                                                        // Example: DiscountPercent 15 on a subtotal of 400
                                                                        // gives DiscountValue 60.
                                                                        gridEX1.SetValue("DiscountPercent",
                                                                        m_CommonDA.FixedMyNumber(
                                                                            myData.DiscountPercent.ToString()));
                                                                        gridEX1.SetValue("DiscountValue",
                                                                                         Convert.ToDecimal(
                                                                                             gridEX1.GetValue(
                                                                                                 "SubTotalPrice").
                                                                                                 ToString().Replace('/',
                                                                                                                    '.')) *
                                                                                         Convert.ToDecimal(
                                                                                             gridEX1.GetValue(
                                                                                                 "DiscountPercent").
                                                                                                 ToString().Replace('/',
                                                                                                                    '.')) /
                                                                                         100);
                                                                        // A match by group alone applies without price
                                                                        // bounds.
                                                                        checkDiscount = true;
                                                                    }
                                                                    else
                                                                    {
                                                                        // With DiscountBySalePrice, the seasonal discount
                                                                        // applies only when autoPrice falls in [lower,
                                                                        // upper): the lower bound is included and the upper
                                                                        // bound is not. Example: with bounds 100 and 200, a
                                                                        // price of 200 does not qualify.
                                                                        if (autoPrice >= myData.SalePriceLowerChecker &&
                                                                            autoPrice < myData.SalePriceUpperChecker)
                                                                        {
                                                                            gridEX1.SetValue("DiscountPercent",
                                                                        m_CommonDA.FixedMyNumber(
                                                                            myData.DiscountPercent.ToString()));
                                                                            gridEX1.SetValue("DiscountValue",
                                                                                             Convert.ToDecimal(
                                                                                                 gridEX1.GetValue(
                                                                                                     "SubTotalPrice").
                                                                                                     ToString().Replace(
                                                                                                         '/', '.')) *
                                                                                             Convert.ToDecimal(
                                                                                                 gridEX1.GetValue(
                                                                                                     "DiscountPercent").
                                                                                                     ToString().Replace(
                                                                                                         '/', '.')) / 100);
                                                                            checkDiscount = true;
                                                                        }
                                                                    }
                                                                }
                                                                // break leaves the switch only; the loop goes on
                                                                // unless checkDiscount was set.
                                                                break;

                                                            // Type 1 compares with the product's subgroup id.
                                                            case 1:
                                                                if (myData.DiscountTypeValue ==
                                                                    pda_anbar.TheProduct.theProductSubGroup.
                                                                        ProductSubGroupId)
                                                                {
                                                                    if (!myData.DiscountBySalePrice)
                                                                    {
                                                                        gridEX1.SetValue("DiscountPercent",
                                                                                         m_CommonDA.FixedMyNumber(
                                                                                             myData.DiscountPercent.
                                                                                                 ToString()));
                                                                        gridEX1.SetValue("DiscountValue",
                                                                                         Convert.ToDecimal(
                                                                                             gridEX1.GetValue(
                                                                                                 "SubTotalPrice").
                                                                                                 ToString().Replace('/',
                                                                                                                    '.')) *
                                                                                         Convert.ToDecimal(
                                                                                             gridEX1.GetValue(
                                                                                                 "DiscountPercent").
                                                                                                 ToString().Replace('/',
                                                                                                                    '.')) /
                                                                                         100);
                                                                        checkDiscount = true;
                                                                    }
                                                                    else
                                                                    {
                                                                        // Example: bounds 50 and 100 with autoPrice 75 apply
                                                                        // the discount; autoPrice 100 does not.
                                                                        if (autoPrice >= myData.SalePriceLowerChecker &&
                                                                            autoPrice < myData.SalePriceUpperChecker)
                                                                        {
                                                                            gridEX1.SetValue("DiscountPercent",
                                                                                         m_CommonDA.FixedMyNumber(
                                                                                             myData.DiscountPercent.
                                                                                                 ToString()));
                                                                            gridEX1.SetValue("DiscountValue",
                                                                                             Convert.ToDecimal(
                                                                                                 gridEX1.GetValue(
                                                                                                     "SubTotalPrice").
                                                                                                     ToString().Replace(
                                                                                                         '/', '.')) *
                                                                                             Convert.ToDecimal(
                                                                                                 gridEX1.GetValue(
                                                                                                     "DiscountPercent").
                                                                                                     ToString().Replace(
                                                                                                         '/', '.')) / 100);
                                                                            // The price-bounded discount is marked applied.
                                                                            checkDiscount = true;
                                                                        }
                                                                    }
                                                                }
                                                                break;

                                                            // Type 2 compares with the product id.
                                                            case 2:
                                                                if (myData.DiscountTypeValue ==
                                                       pda_anbar.TheProduct.ProductId)
                                                                {
                                                                    if (!myData.DiscountBySalePrice)
                                                                    {
                                                                        gridEX1.SetValue("DiscountPercent",
                                                                                         m_CommonDA.FixedMyNumber(
                                                                                             myData.DiscountPercent.
                                                                                                 ToString()));
                                                                        gridEX1.SetValue("DiscountValue",
                                                                                         Convert.ToDecimal(
                                                                                             gridEX1.GetValue(
                                                                                                 "SubTotalPrice").
                                                                                                 ToString().Replace('/',
                                                                                                                    '.')) *
                                                                                         Convert.ToDecimal(
                                                                                             gridEX1.GetValue(
                                                                                                 "DiscountPercent").
                                                                                                 ToString().Replace('/',
                                                                                                                    '.')) /
                                                                                         100);
                                                                        checkDiscount = true;
                                                                    }
                                                                    else
                                                                    {
                                                                        // The price bounds use autoPrice, not the unit price
                                                                        // that may have replaced it.
                                                                        if (autoPrice >= myData.SalePriceLowerChecker &&
                                                                            autoPrice < myData.SalePriceUpperChecker)
                                                                        {
                                                                            gridEX1.SetValue("DiscountPercent",
                                                                                         m_CommonDA.FixedMyNumber(
                                                                                             myData.DiscountPercent.
                                                                                                 ToString()));
                                                                            gridEX1.SetValue("DiscountValue",
                                                                                             Convert.ToDecimal(
                                                                                                 gridEX1.GetValue(
                                                                                                     "SubTotalPrice").
                                                                                                     ToString().Replace(
                                                                                                         '/', '.')) *
                                                                                             Convert.ToDecimal(
                                                                                                 gridEX1.GetValue(
                                                                                                     "DiscountPercent").
                                                                                                     ToString().Replace(
                                                                                                         '/', '.')) / 100);
                                                                            checkDiscount = true;
                                                                        }
                                                                    }
                                                                }
                                                                break;

                                                            // Type 3 has no DiscountTypeValue test, so it
                                                            // matches any product.
                                                            case 3:
                                                                if (!myData.DiscountBySalePrice)
                                                                {
                                                                    gridEX1.SetValue("DiscountPercent",
                                                                                     m_CommonDA.FixedMyNumber(
                                                                                         myData.DiscountPercent.
                                                                                             ToString()));
                                                                    gridEX1.SetValue("DiscountValue",
                                                                                     Convert.ToDecimal(
                                                                                         gridEX1.GetValue(
                                                                                             "SubTotalPrice").
                                                                                             ToString().Replace('/',
                                                                                                                '.')) *
                                                                                     Convert.ToDecimal(
                                                                                         gridEX1.GetValue(
                                                                                             "DiscountPercent").
                                                                                             ToString().Replace('/',
                                                                                                                '.')) / 100);
                                                                    checkDiscount = true;
                                                                }
                                                                else
                                                                {
                                                                    // The bounds still apply when DiscountBySalePrice is
                                                                    // set.
                                                                    if (autoPrice >= myData.SalePriceLowerChecker &&
                                                                        autoPrice < myData.SalePriceUpperChecker)
                                                                    {
                                                                        gridEX1.SetValue("DiscountPercent",
                                                                                     m_CommonDA.FixedMyNumber(
                                                                                         myData.DiscountPercent.
                                                                                             ToString()));
                                                                        gridEX1.SetValue("DiscountValue",
                                                                                         Convert.ToDecimal(
                                                                                             gridEX1.GetValue(
                                                                                                 "SubTotalPrice").
                                                                                                 ToString().Replace('/',
                                                                                                                    '.')) *
                                                                                         Convert.ToDecimal(
                                                                                             gridEX1.GetValue(
                                                                                                 "DiscountPercent").
                                                                                                 ToString().Replace('/',
                                                                                                                    '.')) /
                                                                                         100);
                                                                        checkDiscount = true;
                                                                    }
                                                                }
                                                                break;
                                                        }
                                                    }
                                                    // The loop stops at the first entry that set
                                                    // checkDiscount; an entry whose price bounds fail
                                                    // lets the next one be tried.
                                                    if (checkDiscount) break;
                                                }
                                                // When no seasonal discount matched, the normal
                                                // unit-based percent and value rules apply, as they
                                                // do when IsDiscountDate is off.
                                                if (!checkDiscount)
                                                {
                                                    // Same unit-based percent lookup as when
                                                    // IsDiscountDate is off.
                                                    var UOMId =
                                                    Convert.ToInt32(
                                                        gridEX1.GetValue("UOMId"));
                                                    // Base unit: the product's own percent.
                                                    if (pda_anbar.TheProduct.UOMId == UOMId)
                                                    {
                                                        gridEX1.SetValue("DiscountPercent",
                                                                         m_CommonDA.FixedMyNumber(pda_anbar.TheProduct.PercentDiscount.ToString()));
                                                    }
                                                    else
                                                    {
                                                        var anotherDiscount =
                                                            pda.GetByProductId_UOMId(
                                                                pda_anbar.TheProduct.ProductId,
                                                                UOMId);
                                                        // The returned UOMId shows whether a Pro_UOM entry
                                                        // exists for this unit.
                                                        if (anotherDiscount.UOMId == UOMId)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent",
                                                                             m_CommonDA.FixedMyNumber(anotherDiscount
                                                                                                          .PercentDiscount
                                                                                                          .ToString()));
                                                        }
                                                        else
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", 0);
                                                        }
                                                    }
                                                    var fewInUOMForDiscount =
                                                        Convert.ToDecimal(
                                                            gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                                    // Base unit allows the fixed discount for 'F', 'S'
                                                    // and 'D'.
                                                    if (fewInUOMForDiscount == 1)
                                                    {
                                                        if ((mych == 'F') || (mych == 'S') || (mych == 'D'))
                                                        {
                                                            if (pda_anbar.TheProduct.ForceDiscountByValue)
                                                                gridEX1.SetValue("DiscountValue",
                                                                                 Convert.ToDecimal(
                                                                                     gridEX1.GetValue("Few").ToString().
                                                                                         Replace('/', '.')) *
                                                                                 pda_anbar.TheProduct.DiscountValue);
                                                            else
                                                                gridEX1.SetValue("DiscountValue",
                                                                                 Convert.ToDecimal(
                                                                                     gridEX1.GetValue("SubTotalPrice").
                                                                                         ToString().Replace('/', '.')) *
                                                                                 Convert.ToDecimal(
                                                                                     gridEX1.GetValue("DiscountPercent").
                                                                                         ToString().Replace('/', '.')) / 100);
                                                        }
                                                        else
                                                        {
                                                            gridEX1.SetValue("DiscountValue",
                                                Convert.ToDecimal(
                                                    gridEX1.GetValue("SubTotalPrice").ToString().
                                                        Replace('/', '.')) *
                                                Convert.ToDecimal(
                                                    gridEX1.GetValue("DiscountPercent").ToString().
                                                        Replace('/', '.')) / 100);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Non-base unit: percent of the subtotal.
                                                        gridEX1.SetValue("DiscountValue",
                                                                         Convert.ToDecimal(
                                                                             gridEX1.GetValue("SubTotalPrice").
                                                                                 ToString().Replace('/', '.')) *
                                                                         Convert.ToDecimal(
                                                                             gridEX1.GetValue("DiscountPercent").
                                                                                 ToString().Replace('/', '.')) / 100);
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // TakhfifMoredi on: the seasonal lookup is skipped and
                                            // the unit rules apply directly.
                                            var UOMId =
                                                   Convert.ToInt32(
                                                       gridEX1.GetValue("UOMId"));
                                            if (pda_anbar.TheProduct.UOMId == UOMId)
                                            {
                                                gridEX1.SetValue("DiscountPercent",
                                                                 m_CommonDA.FixedMyNumber(pda_anbar.TheProduct.PercentDiscount.ToString()));
                                            }
                                            else
                                            {
                                                var anotherDiscount =
                                                    pda.GetByProductId_UOMId(
                                                        pda_anbar.TheProduct.ProductId,
                                                        UOMId);
                                                // A unit without its own entry gets 0 percent.
                                                if (anotherDiscount.UOMId == UOMId)
                                                {
                                                    gridEX1.SetValue("DiscountPercent",
                                                                     m_CommonDA.FixedMyNumber(anotherDiscount
                                                                                                  .PercentDiscount
                                                                                                  .ToString()));
                                                }
                                                else
                                                {
                                                    gridEX1.SetValue("DiscountPercent", 0);
                                                }
                                            }
                                            var fewInUOMForDiscount =
                                                Convert.ToDecimal(
                                                    gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                            // Same base-unit test as in the other discount paths.
                                            if (fewInUOMForDiscount == 1)
                                            {
                                                if ((mych == 'F') || (mych == 'S') || (mych == 'D'))
                                                {
                                                    if (pda_anbar.TheProduct.ForceDiscountByValue)
                                                        gridEX1.SetValue("DiscountValue",
                                                                         Convert.ToDecimal(
                                                                             gridEX1.GetValue("Few").ToString().
                                                                                 Replace('/', '.')) *
                                                                         pda_anbar.TheProduct.DiscountValue);
                                                    else
                                                        gridEX1.SetValue("DiscountValue",
                                                                         Convert.ToDecimal(
                                                                             gridEX1.GetValue("SubTotalPrice").
                                                                                 ToString().Replace('/', '.')) *
                                                                         Convert.ToDecimal(
                                                                             gridEX1.GetValue("DiscountPercent").
                                                                                 ToString().Replace('/', '.')) / 100);
                                                }
                                                else
                                                {
                                                    gridEX1.SetValue("DiscountValue",
                                                Convert.ToDecimal(
                                                    gridEX1.GetValue("SubTotalPrice").ToString().
                                                        Replace('/', '.')) *
                                                Convert.ToDecimal(
                                                    gridEX1.GetValue("DiscountPercent").ToString().
                                                        Replace('/', '.')) / 100);
                                                }
                                            }
                                            else
                                            {
                                                // Non-base unit: percent of the subtotal.
                                                gridEX1.SetValue("DiscountValue",
                                                                 Convert.ToDecimal(
                                                                     gridEX1.GetValue("SubTotalPrice").ToString().
                                                                         Replace('/', '.')) *
                                                                 Convert.ToDecimal(
                                                                     gridEX1.GetValue("DiscountPercent").ToString().
                                                                         Replace('/', '.')) / 100);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // DeactiveSatriTakhfif on: both discount cells are cleared
                                        // for these types.
                                        gridEX1.SetValue("DiscountPercent", 0);
                                        gridEX1.SetValue("DiscountValue", 0);
                                    }
                                }
                            }
                            else
                            {
                                // Types outside 'F', 'R', 'Y', 'S' and 'D', such as 'K' or 'A',
                                // get no line discount here.
                                gridEX1.SetValue("DiscountPercent", 0);
                                gridEX1.SetValue("DiscountValue", 0);
                            }
                            // Tax and totals repeat the rules used for a comment surcharge. Here
                            // they read the rates of the newly picked product.
                            if ((mych == 'Z') || (mych == 'Q'))
                            {
                                gridEX1.SetValue("Maliat", 0);
                                gridEX1.SetValue("Avarez", 0);
                            }
                            else
                            {
                                // Tax depends on the picked product's Include_MaliatAvarez.
                                if (pda_anbar.TheProduct.Include_MaliatAvarez)
                                {
                                    if (mych == 'S' || mych == 'D' || mych == 'R')
                                    {
                                        if (SetAvarezMaliatInFori)
                                        {
                                            // Example: subtotal 300, discount 30 and Maliat 9 give
                                            // 9 × 270 / 100 = 24.3.
                                            gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(
                                                        (pda_anbar.TheProduct.Maliat*
                                                         (Convert.ToDecimal(
                                                             gridEX1.GetValue("SubTotalPrice").ToString().Replace(
                                                                 '/', '.')) -
                                                          Convert.ToDecimal(
                                                              gridEX1.GetValue("DiscountValue").ToString().Replace(
                                                                  '/', '.'))) / 100).ToString()));
                                            // Example: the same base with Avarez 3 gives 8.1.
                                            gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(
                                                        (pda_anbar.TheProduct.Avarez*
                                                         (Convert.ToDecimal(
                                                             gridEX1.GetValue("SubTotalPrice").ToString().Replace(
                                                                 '/', '.')) -
                                                          Convert.ToDecimal(
                                                              gridEX1.GetValue("DiscountValue").ToString().Replace(
                                                                  '/', '.'))) / 100).ToString()));
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("Maliat", 0);
                                            gridEX1.SetValue("Avarez", 0);
                                        }
                                    }
                                    else
                                    {
                                        // Types such as 'F' or 'K' get Maliat without the form
                                        // flag.
                                        gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(
                                                                        (pda_anbar.TheProduct.Maliat*
                                                                         (Convert.ToDecimal(
                                                                             gridEX1.GetValue("SubTotalPrice").ToString
                                                                                 ().Replace('/', '.')) -
                                                                          Convert.ToDecimal(
                                                                              gridEX1.GetValue("DiscountValue").
                                                                                  ToString().Replace('/', '.')))/
                                                                        100).ToString()));
                                        gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(
                                                                         (pda_anbar.TheProduct.Avarez*
                                                                          (Convert.ToDecimal(
                                                                              gridEX1.GetValue("SubTotalPrice").ToString
                                                                                  ().Replace('/', '.')) -
                                                                           Convert.ToDecimal(
                                                                               gridEX1.GetValue("DiscountValue").
                                                                                   ToString().Replace('/', '.')))/
                                                                          100).ToString()));
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("Maliat", 0);
                                    gridEX1.SetValue("Avarez", 0);
                                }
                            }
                            // Example: 300 − 30 = 270.
                            gridEX1.SetValue("TotalBeforMaliatAvarez",
                                             Convert.ToDecimal(
                                                 gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) -
                                             Convert.ToDecimal(
                                                 gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                            // Example: 300 + 24.3 + 8.1 − 30 = 302.4.
                            gridEX1.SetValue("TotalPrice",
                                             Convert.ToDecimal(
                                                 gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) +
                                             Convert.ToDecimal(
                                                 gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) +
                                             Convert.ToDecimal(
                                                 gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) -
                                             Convert.ToDecimal(
                                                 gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                            if (mych == 'K')
                            {
                                decimal phitamamShodeh = 0;
                                if ((Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0) &&
                                    (Convert.ToDecimal(
                                        gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0))
                                {
                                    // Example: TotalPrice 500, Few 10 and FewINUOM 5 give 500 / 10
                                    // / 5 = 10.
                                    phitamamShodeh = Convert.ToDecimal(
                                                         gridEX1.GetValue("TotalPrice").ToString().Replace('/',
                                                                                                            '.')) /
                                                     Convert.ToDecimal(
                                                         gridEX1.GetValue("Few").ToString().Replace('/', '.')) /
                                                     Convert.ToDecimal(
                                                         gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));

                                }
                                // Written through FixedMyNumber like the other computed amounts.
                                gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(phitamamShodeh.ToString()));
                            }

                            // Expense account for 'Z' and 'Q' rows. When the checkbox is clear,
                            // the product's own account is used, or the account found by code
                            // "6010006" when the product has none (id 0). When it is checked, the
                            // account chosen in the combo goes on every row.
                            if (
                                !checkBox_SarfaslZayeatMasrafi.Checked)
                            {
                                if (mych == 'Z')
                                {
                                    var sarfaslDA = new SarfaslDA();
                                    // A SarfaslIdForHazinehZayeat of 0 means the product has no
                                    // account of its own.
                                    if (pda_anbar.TheProduct.SarfaslIdForHazinehZayeat == 0)
                                    {
                                        // GetSarfaslByCode looks the account up by its code text.
                                        var theSarfasl = sarfaslDA.GetSarfaslByCode("6010006");
                                        gridEX1.SetValue("SarfaslIdForHazinehZayeat", theSarfasl.SarfaslId);
                                        gridEX1.SetValue("SarfaslNameForHazinehZayeat", theSarfasl.SarfaslName);
                                    }
                                    else
                                    {
                                        // The product's own account id, with its name taken from
                                        // TheSarfaslForHazinehZayeat.
                                        gridEX1.SetValue("SarfaslIdForHazinehZayeat", pda_anbar.TheProduct.SarfaslIdForHazinehZayeat);
                                        gridEX1.SetValue("SarfaslNameForHazinehZayeat", pda_anbar.TheProduct.TheSarfaslForHazinehZayeat.SarfaslName);

                                    }
                                }
                                else if (mych == 'Q')
                                {
                                    var sarfaslDA = new SarfaslDA();
                                    // A SarfaslIdForMasrafi of 0 means the product has no account
                                    // of its own.
                                    if (pda_anbar.TheProduct.SarfaslIdForMasrafi == 0)
                                    {
                                        var theSarfasl = sarfaslDA.GetSarfaslByCode("6010006");
                                        gridEX1.SetValue("SarfaslIdForMasrafi", theSarfasl.SarfaslId);
                                        gridEX1.SetValue("SarfaslNameForMasrafi", theSarfasl.SarfaslName);
                                    }
                                    else
                                    {
                                        // The product's own account id, with its name from
                                        // TheSarfaslForMasrafi.
                                        gridEX1.SetValue("SarfaslIdForMasrafi", pda_anbar.TheProduct.SarfaslIdForMasrafi);
                                        gridEX1.SetValue("SarfaslNameForMasrafi", pda_anbar.TheProduct.TheSarfaslForMasrafi.SarfaslName);
                                    }
                                }
                            }
                            else
                            {
                                if (mych == 'Z')
                                {
                                    var sarfaslDA = new SarfaslDA();
                                    // The combo's SelectedValue is converted to an id and the
                                    // account is loaded with GetById.
                                    var theSarfasl = sarfaslDA.GetById(Convert.ToInt32(comboBox_SarfaslForZayeatMasrafi.SelectedValue));



                                    gridEX1.SetValue("SarfaslIdForHazinehZayeat", theSarfasl.SarfaslId);
                                    gridEX1.SetValue("SarfaslNameForHazinehZayeat", theSarfasl.SarfaslName);
                                }
                                else if (mych == 'Q')
                                {
                                    var sarfaslDA = new SarfaslDA();
                                    // Same combo lookup for type 'Q'.
                                    var theSarfasl = sarfaslDA.GetById(Convert.ToInt32(comboBox_SarfaslForZayeatMasrafi.SelectedValue));

                                    gridEX1.SetValue("SarfaslIdForMasrafi", theSarfasl.SarfaslId);
                                    gridEX1.SetValue("SarfaslNameForMasrafi", theSarfasl.SarfaslName);
                                }
                            }
                        }
                        // The invoice totals are refreshed after the new row's amounts are
                        // complete. This covers both a merged row and a newly filled one.
                        if (mych == 'S' || mych == 'D' || mych == 'R')
                            Refresh_NumericTotalPrice();
                        // Here the display is written after the refresh for 'S', 'D' and 'R', and
                        // it runs for every type, on both the merge and the new-row paths.
                        WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));

                        #region Other Datas
                        
                        // The comment starts as the product description only when the per-machine
                        // CommentProductAtInvoice setting is on; otherwise it is cleared.
                        if (
                            m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                                                       "CommentProductAtInvoice"))
                        {
                            // Description is written on whatever row is current at this point.
                            gridEX1.SetValue("Description", pda_anbar.TheProduct.Description);
                        }
                        else
                            gridEX1.SetValue("Description", "");
                        if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                        {
                            // In these kits only type 'F' copies the product's MohlatTasviyeh;
                            // other types get 0.
                            if (mych == 'F')
                                gridEX1.SetValue("MohlatTasviyeh", pda_anbar.TheProduct.MohlatTasviyeh);
                            else
                                gridEX1.SetValue("MohlatTasviyeh", 0);
                        }
                        else
                        {
                            // Kits without these names get 0.
                            gridEX1.SetValue("MohlatTasviyeh", 0);
                        }


                        // The intermediary drop-down is rebuilt from active customers flagged
                        // Vaseteh. It always starts with a "none" entry whose value is 0, which
                        // the row then selects. The share and commission are set to 0 and made
                        // read-only.
                        var ds = new System.Data.DataSet();
                        // FindAllCustomer returns a DataSet whose Customer table supplies
                        // CustomerName and CustomerId.
                        ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 )  AND (IsActive=1)");
                        gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
                        // The none entry is added first so that ValueList[0] below refers to it.
                        gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);
                        // Each customer is listed by name and carries its CustomerId.
                        for (int i = 0; i < ds.Tables["Customer"].Rows.Count; i++)
                            gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(
                                Convert.ToString(ds.Tables["Customer"].Rows[i]["CustomerName"]),
                                Convert.ToString(ds.Tables["Customer"].Rows[i]["CustomerName"]),
                                Convert.ToInt32(ds.Tables["Customer"].Rows[i]["CustomerId"]));
                        ds = null;
                        // VasetehId 0 matches the value of the none entry.
                        gridEX1.SetValue("VasetehId", 0);
                        // The text of ValueList[0], the none entry, is written as the display
                        // value.
                        gridEX1.SetValue("Vaseteh", gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
                        gridEX1.SetValue("SahmVaseteh", 0);
                        gridEX1.SetValue("Porsant", 0);
                        // NoEdit blocks typing a share while no intermediary is chosen.
                        gridEX1.RootTable.Columns["SahmVaseteh"].EditType = EditType.NoEdit;
                        // The same for the commission cell.
                        gridEX1.RootTable.Columns["Porsant"].EditType = EditType.NoEdit;
                        // The average purchase price is copied from the picked product.
                        gridEX1.SetValue("AvePurchasePrice", pda_anbar.TheProduct.AvePurchasePrice);


                        // KitchenId takes OtherKitchenId when HasOtherKitchen is set, and
                        // OtherKitchen records which of the two was used.
                        if (!pda_anbar.TheProduct.HasOtherKitchen)
                        {
                            // OtherKitchen 0 records that the product's own KitchenId is used.
                            gridEX1.SetValue("OtherKitchen", 0);
                            gridEX1.SetValue("KitchenId", pda_anbar.TheProduct.KitchenId);

                        }
                        else
                        {
                            // OtherKitchen 1 records that OtherKitchenId is used.
                            gridEX1.SetValue("OtherKitchen", 1);
                            gridEX1.SetValue("KitchenId", pda_anbar.TheProduct.OtherKitchenId);

                        }

                        #endregion
                       

                        #region GotoAfter
                       
                        // With FewOneAtInvoice, the cursor goes to the last row, on ProductCode
                        // when a barcode reader is in use and that column is visible, otherwise on
                        // ProductName, so the next item can be entered. Without it, the cursor
                        // stays on Few so the quantity can be typed.
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),
                                                          "FewOneAtInvoice"))
                        {


                            // Example: with 7 rows the cursor moves to index 6.
                            gridEX1.Row = gridEX1.RowCount - 1;
                            // UseBarcodeReader is per machine; the column must also be visible for
                            // the cursor to go there.
                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),
                                                              "UseBarcodeReader") &&
                                gridEX1.RootTable.Columns["ProductCode"].Visible)
                                gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                            else
                                gridEX1.Col = gridEX1.RootTable.Columns["ProductName"].Index;
                        }
                        else
                        {
                            // The cursor moves to the Few column of the row that is current now.
                            gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;
                        }
                        #endregion
                    }
                    #region
                    else
                    {
                        // SystemBeep is a per-machine setting read by the lower-cased host name.
                        if (
                            m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),
                                                          "SystemBeep"))
                        {
                            // Errors from the warning sound are ignored, so a missing sound file
                            // does not stop the warning message.
                            try
                            {
                                // The sound file path is built from Application.StartupPath and
                                // the Options folder.
                                Player.SoundLocation = Application.StartupPath + @"\Options\urgent.wav";
                                // Play sits inside the try, so a failure to load or play the sound
                                // is swallowed.
                                Player.Play();
                            }
                            catch (Exception)
                            {
                            }
                        }
                        // The not-found warning is shown whether or not the sound played.
                        MsgBox.ShowMessage(0, "نام يافت نشد", "اخطار", "تائید", "", "",
                                       MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                       MessageBoxDefaultButton.Button1,
                                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                    #endregion
                }
                // The ProductName branch ends here whatever the picker returned, so the
                // ProductCode check below is not reached for it.
                return;
            } 
            // ProductCode sits outside the first check, so it runs with or without warehouse and
            // product ids on the row.
            if (e.Column.Key == "ProductCode")
            {
                // SearchByAllProductCodeList takes over the code search; nothing else in this
                // handler runs after it.
                SearchByAllProductCodeList();
            }
        }
    }
}
