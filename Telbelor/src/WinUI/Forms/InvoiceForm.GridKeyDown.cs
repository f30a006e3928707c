/*
 * Turns an Enter in a code cell of the invoice grid into invoice lines. The handler reads machine
 * and shop settings and normalizes the code. It then routes the code to a Ghabz receipt, a scale
 * weight or count barcode, a combined receipt from a DIGI MizanNet, Radin, DIBAL or LSG scale, or
 * a plain lookup by code, alternate code and unit barcode. Receipt helpers fill their own rows and
 * set flag fields that skip the single-line step. Otherwise the stock row is checked, then merged
 * into an earlier line or written into the current row with warehouse, units, price, discount and
 * tax.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using System.ComponentModel;
using Janus.Windows.UI.Dock;
using System.IO;
using Janus.Windows.UI;
using System.Drawing;
using System.Drawing.Imaging;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.DA;
using Kiccc.Ing.PcPos;
using System.Data;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        #region KeyDown EventHandler (gridEX1)
        /// <summary>
        /// Handles keys in the invoice item grid. Enter in a ProductCode or ProductFanniCode cell
        /// resolves the typed code or scanned barcode to a product and either raises the quantity
        /// of a matching line or fills the current line. Every failure path shows a message and
        /// returns before the grid is touched.
        /// </summary>
        private void gridEX1_KeyDown(object sender, KeyEventArgs e)
        {
            
            // Insert opens the full product-code search list. The other checks below still run for
            // this key.
            if (e.KeyCode == Keys.Insert)
            {
                // SearchByAllProductCodeList runs without e.Handled being set, so the grid still
                // receives Insert after the list closes. Execution then continues through the
                // remaining key tests. None of them match Insert, and the code-cell block only
                // acts on Enter, so opening the search list is the only effect this handler has
                // for that key.
                SearchByAllProductCodeList();
            }
            
            // The Delete test does not return, so the later key tests are still checked for
            // Delete. None of them match it. The only effect is that the grid's own delete
            // handling is suppressed, and this handler removes no line itself.
            if (e.KeyCode == Keys.Delete)
            {
                // Delete is marked handled so the grid does not remove the row itself.
                e.Handled = true;
            }

            // In the S and D invoice types, plus and minus end key handling at this point, so
            // nothing below runs for them.
            if (e.KeyCode == Keys.Add || e.KeyCode == Keys.Subtract)
            {
                // For every other invoice type, plus and minus carry on into the checks below.
                if (mych == 'S' || mych == 'D')
                {
                    // e.Handled is left as it is on this return, so the grid's own response to
                    // plus and minus is not blocked. Only this handler's later steps are skipped
                    // for S and D invoices, including the F5 and Enter branches.
                    return;
                }
            }
            // F5 is not Enter and is not marked handled. After ChangeSpecification returns, the
            // code-cell block below finds no Enter and does nothing more for this key.
            if (e.KeyCode == Keys.F5)
            {
                // F5 changes the product specification. Handling then continues like any other
                // key.
                ChangeSpecification();
            }
            
            // CurrentColumn can be null when no cell has focus, and reading its Key would then
            // throw.
            if (gridEX1.CurrentColumn != null)
            {
                // t keeps the focused column key for the rest of the handler. It picks GetByCode
                // or GetByFanniCode in every plain lookup. When FewOneAtInvoice is on,
                // Columns[t].Index sends the caret back to the same code column after a scan, so
                // the user keeps scanning into the column they started in.
                String t = gridEX1.CurrentColumn.Key;
                // Only the two code columns trigger a lookup. Which of the two is active decides
                // whether the code is matched by ProductCode or by ProductFanniCode.
                if (t == "ProductCode" || t == "ProductFanniCode")  //ProductCode ColumnIndex  Allowed Inputs >> Int,String ,ProductCode[]
                {
                    // Keys.Return and Keys.Enter have the same value, so either name matches the
                    // Enter key here. Any other key typed into a code cell passes through this
                    // block untouched, and the grid edits the cell normally.
                    if (e.KeyCode == Keys.Return )
                    {
                        // GetValue returns null on an empty new row, and calling ToString on it
                        // would throw.
                        if (gridEX1.GetValue(t) != null)
                        {
                            // This whole path only runs when this machine has the
                            // DontShowSearchProduct setting. Per-machine settings are looked up by
                            // the lower-cased host name.
                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct") == true)
                            {
                                // Marking Enter as handled stops the grid from moving the caret
                                // itself, because this code places the caret explicitly at the
                                // end.
                                e.Handled = true;

                                // When no key was typed into the cell since the last lookup, Enter
                                // only moves the caret. This stops a second Enter on the same code
                                // from adding the product again.
                                if (_KeyPressInInvoice == false)
                                {
                                    // With FewOneAtInvoice the caret goes to the code cell of the
                                    // last row, ready for the next scan. Otherwise it goes to the
                                    // quantity cell of the current row.
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice"))
                                    {
                                        // RowCount - 1 is the last row index, the same row the
                                        // merge loop later skips as the line being edited. For
                                        // example, with three filled lines plus that line,
                                        // RowCount is 4 and the caret moves to row 3.
                                        gridEX1.Row = gridEX1.RowCount - 1;
                                        // Columns[t].Index puts the caret into the code column the
                                        // user pressed Enter in, ProductCode or ProductFanniCode,
                                        // so the next scan lands in the same kind of cell.
                                        gridEX1.Col = gridEX1.RootTable.Columns[t].Index;
                                    }
                                    else
                                    {
                                        // Only the column changes on this path. The row stays
                                        // where it was, so the caret lands on the quantity of the
                                        // line just filled and the user can type an amount.
                                        gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;
                                    }
                                    // Returning here avoids every database lookup. Only the
                                    // DontShowSearchProduct and FewOneAtInvoice settings have been
                                    // read on this Enter, and the cell value is never parsed.
                                    return;
                                }
                                // The flag is cleared before the lookup, so the next Enter without
                                // fresh typing only moves the caret.
                                _KeyPressInInvoice = false;
                                // These start as empty objects, not null. The UOM lookup later
                                // compares tempUOMProduct.ProductId even when no UOM barcode
                                // matched.
                                Product_AnbarDATA addedProduct = new Product_AnbarDATA();
                                // Each product lookup overwrites tempPro before it is read. A null
                                // result sends the code on to the alternate-code and unit-barcode
                                // lookups. The starting empty object only stays in place on paths
                                // that never run a product lookup, such as an inserted receipt.
                                ProductData tempPro = new ProductData();
                                // Only the unit-barcode lookups fill this. Before the line is
                                // written, its ProductId is compared with addedProduct.ProductId,
                                // and on a mismatch it is replaced by a fresh object. A unit match
                                // left over from another product therefore never changes the
                                // line's unit or price.
                                Pro_UOMDATA tempUOMProduct = new Pro_UOMDATA();
                                // One Pro_UOMDA instance serves all unit work in this call: the
                                // unit-barcode lookups, the repeated lookup inside the merge loop,
                                // and the per-unit discount lookups in the discount step.
                                Pro_UOMDA theUOMproductDA = new Pro_UOMDA();
                                // The cell text is trimmed and passed through SafeFarsiStr before
                                // any length check or Substring. All positional parsing below
                                // assumes this normalized form.
                                String s = SafeFarsiStr(gridEX1.GetValue(t).ToString().Trim());
                                // An empty code returns quietly. The caret is not moved in this
                                // case.
                                if (s == "") return;
                                // This is read per workstation, so one machine on the shared
                                // database can parse scale and receipt barcodes while another only
                                // does plain lookups. When it is false, the Ghabz test and every
                                // scale branch are skipped, and the code goes straight to the
                                // UseBarcodeReader=False lookup.
                                bool UseBarcodeReader = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader");
                                // Shop-wide settings come from the software settings.
                                // UseBarcodeReader above is per machine.
                                bool UseDijiBarCode = m_SoftwareSettingDA.GetBoolByName("UseDijiBarCode");
                                // FewFlagCode and VaznFlagCode are two-character prefixes. They
                                // mark scale barcodes that carry a count or a weight.
                                string FewFlagCode = m_SoftwareSettingDA.GetStringByName("FewFlagCode");
                                // Both flags are compared with s.Substring(0, 2), so a flag can
                                // only match if it is two characters long. A stored value of any
                                // other length never equals the prefix, and the code is then
                                // treated as an ordinary long code.
                                string VaznFlagCode = m_SoftwareSettingDA.GetStringByName("VaznFlagCode");
                                // Each combined-receipt mode needs both its setting and its kit
                                // flag. The checks below turn a setting off when the kit string
                                // lacks the matching word.
                                bool _UseTajmiOfDigi = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIGI");
                                // The four combined-receipt settings are independent, so more than
                                // one may be on at once. The branch order below decides which one
                                // handles a code. DIBAL and LSG are chosen by their prefix values,
                                // and DIGI and Radin by which of the two is on.
                                bool _UseTajmiOfDIBAL = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIBAL");
                                // LSG is picked only by its prefix further down, so this setting
                                // mainly opens the combined-receipt branch. A code with the LSG
                                // prefix still needs the SadrLSG kit text before any receipt is
                                // queried.
                                bool _UseTajmiOfLSG = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfLSG");
                                // The DIGI path needs Radin off and the Radin path needs DIGI off,
                                // so with both on neither runs. Long codes in the combined branch
                                // can then reach only the DIBAL prefix, the LSG prefix or the
                                // plain lookup.
                                bool _UseTajmiOfRadin = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfRadin");

                                // IndexOf below 0 means the kit name is absent, so the setting has
                                // no effect.
                                if (SplashForm._Kit.IndexOf("diji") < 0)
                                {
                                    // string.IndexOf(string) is case-sensitive, so the kit text
                                    // must contain 'diji' in exactly this lower case for the DIGI
                                    // combined path to stay on.
                                    _UseTajmiOfDigi = false;
                                }

                                // Radin follows the same rule. Without 'radin' in the kit text the
                                // setting is ignored, and a long code can then reach only the
                                // DIBAL, LSG or plain branch.
                                if (SplashForm._Kit.IndexOf("radin") < 0)
                                {
                                    _UseTajmiOfRadin = false;
                                }

                                // Clearing the DIBAL setting only narrows entry to the
                                // combined-receipt branch. A code with the DIBAL prefix can still
                                // reach the DIBAL branch through another enabled setting. There
                                // the kit is tested again, and without it a notice is shown.
                                if (SplashForm._Kit.IndexOf("dibal") < 0)
                                {
                                    _UseTajmiOfDIBAL = false;
                                }

                                // The LSG kit word is 'SadrLSG', the same text the LSG branch
                                // tests again before it queries receipts.
                                if (SplashForm._Kit.IndexOf("SadrLSG") < 0)
                                {
                                    _UseTajmiOfLSG = false;
                                }

                                // These flags are fields, so they are reset on every lookup. A
                                // combined receipt from the previous scan must not suppress the
                                // single-line add at the end of this lookup.
                                _HasTajmiDIGI = false;
                                // The DIBAL flag is set only after
                                // InsertProductsInGridXFromDIBALRecieption has written rows.
                                // Clearing it here means a failed or absent DIBAL lookup on this
                                // Enter leaves the single-line step enabled.
                                _HasTajmiDIBAL = false;
                                // Only the LSG branch sets this, after its rows are inserted. The
                                // add step reads it together with the other five flags.
                                _HasTajmiLSG = false;
                                // Set only when a MizanNet receipt with at least one detail line
                                // was inserted. A receipt found with no detail lines leaves it
                                // false.
                                _HasTajmiDIGI_MizanNet = false;
                                // The regular Radin and MKII branches share this one flag, so the
                                // add step cannot tell which of the two inserted the rows.
                                _HasTajmiRadin = false;
                                // Cleared before the Ghabz test, so the test just after it sees
                                // only this Enter's result.
                                _HazGhabzJamFlagCode = false;

                                // Two-character prefixes that mark DIBAL and LSG combined-receipt
                                // barcodes and combined Ghabz receipts.
                                string DIBALJamFlagCode = m_SoftwareSettingDA.GetStringByName("DIBALJamFlagCode");
                                // The DIBAL and LSG prefixes do two jobs in the combined-receipt
                                // branch. They keep those codes out of the DIGI and Radin paths,
                                // and they pick their own branches further down.
                                string LSGJamFlagCode = m_SoftwareSettingDA.GetStringByName("LSGJamFlagCode");
                                // The Ghabz prefix is tested before any scale parsing. A code with
                                // a known receipt never reaches the scale branches. One with an
                                // unknown id is parsed like any other code, prefix included.
                                string GhabzJamFlagCode = m_SoftwareSettingDA.GetStringByName("GhabzJamFlagCode");

                                // Set only when a scale-style barcode resolved as a whole product
                                // code. The quantity steps then treat the code as an ordinary
                                // product code and do not read a quantity from it.
                                bool OnlyOneSameInveoie = false;
                                #region UseBarcodeReader
                                // Barcode-reader mode parses scale and combined-receipt formats.
                                // Without it, the code is only matched as a plain product code, at
                                // the final else.
                                if (UseBarcodeReader == true)
                                {
                                    #region HasTajmiGhabz
                                    // A Ghabz receipt barcode is the two-character
                                    // GhabzJamFlagCode followed by the receipt id. For example, a
                                    // code of "GJ57" gives id 57 under a flag "GJ". The length
                                    // test stops Substring(0, 2) from throwing on short input.
                                    if (s.Length > 2 && SplashForm._Kit.IndexOf("Ghabz") > 0 && s.Substring(0, 2) == GhabzJamFlagCode) //For TajmiGhabzInvoice
                                    {
                                        // A GhabzDA is only created for a code longer than two
                                        // characters that carries the Ghabz prefix on a Ghabz kit.
                                        // Other codes never query receipts.
                                        GhabzDA nghz = new GhabzDA();
                                        // If the rest of the code is not numeric, no receipt is
                                        // found and the code falls through to product lookup.
                                        int gid;
                                        // int.TryParse also fails on a tail too large for an int.
                                        // A long numeric tail after the prefix is therefore
                                        // treated as no receipt and does not throw.
                                        GhabzDATA gdata = int.TryParse(s.Substring(2), out gid) ? nghz.GetById(gid) : null;
                                        // A null here covers both a non-numeric tail and an id
                                        // with no receipt. Either way the else branch below resets
                                        // the flag and the lookup goes on.
                                        if (gdata != null)
                                        {
                                            // The whole receipt is written into the grid starting
                                            // at the current row. _HazGhabzJamFlagCode then skips
                                            // the single-product add below.
                                            InsertProductsInGridXFromGhabzJamFlagCode(gridEX1.Row, gdata);
                                            // The flag set here also stops the
                                            // ProductCodePishrafte block just below from parsing
                                            // the same code as a product.
                                            _HazGhabzJamFlagCode = true;
                                        }
                                        else
                                        {
                                            // An unknown receipt id falls through to normal
                                            // product lookup of the same code.
                                            _HazGhabzJamFlagCode = false;
                                        }
                                    }

                                    #endregion

                                    #region ProductCodePishrafte

                                    // When a Ghabz receipt was inserted, this block is skipped
                                    // entirely. The same flag also turns off the single-line step,
                                    // so only the steps after the add block run for this Enter.
                                    if (_HazGhabzJamFlagCode == false)
                                    {
                                        // Scale and combined-receipt barcodes are at least 12
                                        // characters long. Shorter codes go straight to the plain
                                        // product lookup.
                                        if (s.Length >= 12)
                                        {
                                            // The weight and count prefix test and every
                                            // combined-receipt branch sit inside this test. With
                                            // UseDijiBarCode off, a code of 12 or more characters
                                            // goes to the UseCodeGasht lookup, even when a
                                            // combined-receipt setting is on.
                                            if (UseDijiBarCode == true)
                                            {
                                                #region UseDijiBarCode
                                                // Scale barcode layout: 2-character flag,
                                                // 5-character product code at index 2, 5-character
                                                // value at index 7. For example, a weight flag
                                                // followed by "00123" and then "01250" is product
                                                // 00123, weighing 1.250.
                                                if (s.Substring(0, 2) == VaznFlagCode || s.Substring(0, 2) == FewFlagCode)
                                                {
                                                    // The focused column decides which field the
                                                    // embedded code is matched against, code or
                                                    // technical code. This holds for both the Mahak and
                                                    // the standard layout.
                                                    if (t == "ProductCode")
                                                    {
                                                        // With the Mahak kit the product code is the 4
                                                        // characters at index 3, not 5 characters at index
                                                        // 2.
                                                        if (SplashForm._Kit.IndexOf("Mahak") > 0)
                                                        {
                                                            // The Mahak slice starts one character later and is
                                                            // one character shorter than the standard slice. For
                                                            // the same barcode, the two layouts therefore look
                                                            // up different codes.
                                                            tempPro = m_ProductDA.GetByCode(s.Substring(3, 4));
                                                        }
                                                        else
                                                        {
                                                            // The slice is passed as text, so leading zeros are
                                                            // part of the key. For example, a weight flag
                                                            // followed by '00123' and '01250' looks up the code
                                                            // '00123', not 123.
                                                            tempPro = m_ProductDA.GetByCode(s.Substring(2, 5));
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (SplashForm._Kit.IndexOf("Mahak") > 0)
                                                        {
                                                            // The same Mahak slice as above, matched against the
                                                            // technical code because the technical-code column
                                                            // has focus.
                                                            tempPro = m_ProductDA.GetByFanniCode(s.Substring(3, 4));
                                                        }
                                                        else
                                                        {
                                                            // The same five-character slice as the code lookup,
                                                            // matched against the technical code. The weight or
                                                            // count digits after it are not read here. They are
                                                            // read when the quantity is set.
                                                            tempPro = m_ProductDA.GetByFanniCode(s.Substring(2, 5));
                                                        }
                                                    }

                                                    // If the embedded code is not a product, the full
                                                    // barcode is tried as a product code. A match is
                                                    // flagged through OnlyOneSameInveoie, so its digits
                                                    // are never read as a weight.
                                                    if (tempPro == null)
                                                    {
                                                        // The whole-barcode retry always calls GetByCode,
                                                        // even when the technical-code column has focus. A
                                                        // full barcode stored only as a technical code is
                                                        // not found at this step.
                                                        tempPro = m_ProductDA.GetByCode(s);
                                                        // Null again means neither the embedded code nor the
                                                        // whole barcode is a product code, so the
                                                        // alternate-code and unit-barcode tables are tried
                                                        // next.
                                                        if (tempPro == null)
                                                        {
                                                            // m_ProductCodeDA is a form field. It is created on
                                                            // first use and then reused by every later lookup on
                                                            // this form.
                                                            if (m_ProductCodeDA == null)
                                                            {
                                                                m_ProductCodeDA = new ProductCodeDA();
                                                            }
                                                            // Alternate product codes are matched on the
                                                            // 5-character embedded code. The result is treated
                                                            // as a non-null record: ProductId 0 means not found.
                                                            ProductCodeDATA productcodedata = m_ProductCodeDA.GetByCode(s.Substring(2, 5));
                                                            // If there is no alternate code, the full barcode is
                                                            // tried as a unit-of-measure barcode. A Pro_UOMId of
                                                            // 0 means no match.
                                                            if (productcodedata.ProductId == 0)
                                                            {
                                                                // The unit-barcode lookup uses the whole barcode s.
                                                                // The alternate-code lookup just above used only the
                                                                // five-character slice.
                                                                tempUOMProduct = theUOMproductDA.GetByCode(s);
                                                                // A Pro_UOMId of 0 here means all four lookups
                                                                // missed. They were the embedded code, the whole
                                                                // barcode as a product code, the slice as an
                                                                // alternate code and the whole barcode as a unit
                                                                // barcode.
                                                                if (tempUOMProduct.Pro_UOMId == 0)
                                                                {
                                                                    // The optional alert sound is played in its own try
                                                                    // block, so a missing or unplayable wav file never
                                                                    // blocks the not-found message.
                                                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                                    {
                                                                        // The sound is only tried inside the not-found path,
                                                                        // so a found product never plays it. A failure to
                                                                        // play never stops the messages that follow.
                                                                        try
                                                                        {
                                                                            // Application.StartupPath is the folder of the
                                                                            // running executable, so the alert file is expected
                                                                            // in an Options folder beside it.
                                                                            Player.SoundLocation = Application.StartupPath + @"\Options\urgent.wav";
                                                                            // The same Player field is reused for every miss,
                                                                            // and its location is set again before each Play.
                                                                            Player.Play();
                                                                        }
                                                                        catch (Exception ex)
                                                                        {

                                                                        }
                                                                    }

                                                                    // On a SubServer kit, and for users without
                                                                    // NewProduct1 or SuperVisor rights, only the
                                                                    // not-found message is shown. Quick definition of a
                                                                    // new product is offered otherwise.
                                                                    if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                                    {
                                                                        // Either right is enough for the quick-define offer.
                                                                        // A user with neither skips straight to the plain
                                                                        // not-found message below.
                                                                        if (HomePage.CurrentUser_Data.NewProduct1 == true || HomePage.CurrentUser_Data.SuperVisor == true)
                                                                        {
                                                                            // When the quick-define prompt is shown, the method
                                                                            // returns whichever button is pressed. A product
                                                                            // defined here is not added to the grid until the
                                                                            // code is entered again.
                                                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice") == true)
                                                                            {
                                                                                // The prompt says the code is not in the product
                                                                                // list and asks whether to define it. Button1, Yes,
                                                                                // is the default, so pressing Enter on the prompt
                                                                                // opens the quick-define form.
                                                                                if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                                                                                {
                                                                                    // The quick-define form is seeded with the
                                                                                    // 5-character embedded code, not the whole scale
                                                                                    // barcode.
                                                                                    ProductQuikeDefineForm frm = new ProductQuikeDefineForm(s.Substring(2, 5));
                                                                                    // ShowDialog blocks until the quick-define form
                                                                                    // closes. Nothing is read back from that form, so
                                                                                    // the grid row stays as it was.
                                                                                    frm.ShowDialog();
                                                                                }
                                                                                // Both answers reach this return, so users shown the
                                                                                // quick-define prompt never also see the plain
                                                                                // not-found message.
                                                                                return;
                                                                            }
                                                                        }
                                                                        // The plain not-found message ends this path for
                                                                        // users without either right, and for setups with
                                                                        // ShowNewProductInInvoice off.
                                                                        MsgBox.ShowMessage(0, "كد يافت نشد", "اخطار", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                                                        // The code text stays in the cell and the caret does
                                                                        // not move, so the user can fix the code.
                                                                        // _KeyPressInInvoice was already cleared, so a key
                                                                        // must be typed before the next Enter runs another
                                                                        // lookup.
                                                                        return;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // For a unit-of-measure barcode, the stock row is
                                                                    // found through the product's own default warehouse.
                                                                    addedProduct = m_Product_AnbarDA.GetByAnbarIdProductId(m_ProductDA.GetById(tempUOMProduct.ProductId).AnbarId, tempUOMProduct.ProductId);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // The stock row comes from the warehouse on the
                                                                // alternate-code record. It does not use the
                                                                // product's default warehouse, as the direct matches
                                                                // do.
                                                                addedProduct = m_Product_AnbarDA.GetByAnbarIdProductId(productcodedata.AnbarId, productcodedata.ProductId);
                                                                // The displayed code is replaced by the 5-character
                                                                // embedded code, not the full barcode. This changes
                                                                // only the loaded object.
                                                                addedProduct.TheProduct.ProductCode = s.Substring(2, 5);
                                                            }

                                                        }
                                                        else
                                                        {
                                                            // This flag is set only here, in the weight and
                                                            // count prefix branch. For example, a 13-character
                                                            // product barcode that happens to start with the
                                                            // count prefix matches whole. The quantity steps
                                                            // then use the ordinary quantity rule and do not
                                                            // read characters 7–11 as a count.
                                                            OnlyOneSameInveoie = true;
                                                            // The barcode matched a product code as a whole, so
                                                            // the line uses that product's default warehouse.
                                                            addedProduct = m_Product_AnbarDA.GetByAnbarIdProductId(tempPro.AnbarId, tempPro.ProductId);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // The embedded code matched directly. Quantity is
                                                        // taken later from the value digits at index 7.
                                                        addedProduct = m_Product_AnbarDA.GetByAnbarIdProductId(tempPro.AnbarId, tempPro.ProductId);
                                                    }


                                                }
                                                #endregion

                                                #region TajmiOfRadin-LSG-DIBAL-DIGI
                                                else if ((_UseTajmiOfDigi == true || _UseTajmiOfDIBAL == true || _UseTajmiOfLSG == true || _UseTajmiOfRadin == true))
                                                {
                                                    // The DIGI combined path is used only without Radin,
                                                    // and only when the prefix is not the DIBAL or LSG
                                                    // combined flag. Those prefixes are routed to their
                                                    // own branches below.
                                                    if (_UseTajmiOfDigi == true && _UseTajmiOfRadin == false && s.Substring(0, 2) != DIBALJamFlagCode && s.Substring(0, 2) != LSGJamFlagCode)
                                                    {
                                                        #region _UseTajmiOfDigi
                                                        // ScaleHasDefined chooses between the MizanNet
                                                        // receipt lookup and an ordinary product lookup of
                                                        // the same code.
                                                        bool ScaleHasDefined = false;
                                                        // A new MizanNetScaleDA is made on each DIGI lookup
                                                        // and queried once for the full scale list, so
                                                        // scales added elsewhere are seen on the next scan.
                                                        MizanNetScaleDA _MizanNetScaleDA = new MizanNetScaleDA();
                                                        // An empty filter loads every MizanNet scale. A code
                                                        // counts as a combined receipt when its first two
                                                        // characters equal a scale id.
                                                        IList<ScaleDTO> _ComangScaleList = _MizanNetScaleDA.FindDTO("");
                                                        // The loop stops at the first scale whose padded id
                                                        // equals the prefix. With an empty scale list, every
                                                        // code on this path is looked up as a product.
                                                        for (int i = 0; i < _ComangScaleList.Count; i++)
                                                        {
                                                            // ScaleID is compared as two-character text padded
                                                            // with a leading zero, so a scale id of 5 matches
                                                            // the prefix "05".
                                                            if (s.Substring(0, 2) == _ComangScaleList[i].ScaleID.ToString().PadLeft(2, '0'))
                                                            {
                                                                ScaleHasDefined = true;
                                                                break;
                                                            }
                                                        }

                                                        // Only a code whose two-character prefix names a
                                                        // known scale is read as a MizanNet receipt. All
                                                        // others fall to the else branch below.
                                                        if (ScaleHasDefined)
                                                        {
                                                            #region Tajmi Of Mizan NET

                                                            MizanNetTotalDA _MizanNetTotalDA = new MizanNetTotalDA();
                                                            // MizanNet layout: scale number in characters 0–1,
                                                            // receipt number in characters 2–6. For example,
                                                            // "0300042..." is scale 3, receipt 42.
                                                            _ScaleNO_MizanNet = Convert.ToInt32(s.Substring(0, 2));
                                                            // Both conversions run before the try block. A
                                                            // non-digit in characters 2–6 therefore raises its
                                                            // exception outside the catch that shows database
                                                            // errors. The numbers are stored in form fields, not
                                                            // locals, so they stay set after this call.
                                                            _RecieptNO_MizanNet = Convert.ToInt32(s.Substring(2, 5));

                                                            try
                                                            {
                                                                // The receipt is fetched by scale and receipt number
                                                                // only. This path keeps no list of receipts already
                                                                // added on the form, unlike the regular Radin path.
                                                                MizanNetTotalDATA _MizanNetTotalDATA = _MizanNetTotalDA.GetByScaleID_RecieptNo(_ScaleNO_MizanNet, _RecieptNO_MizanNet);
                                                                // A receipt that is found but has no detail lines
                                                                // adds nothing and shows no message. The flag stays
                                                                // false, so the single-product add below still runs
                                                                // with an unfilled addedProduct.
                                                                if (_MizanNetTotalDATA != null)
                                                                {
                                                                    if (_MizanNetTotalDATA.TheMizanNetDetail.Count > 0)
                                                                    {
                                                                        // The helper gets the caret row and the whole
                                                                        // receipt, and writes the detail lines itself. This
                                                                        // handler does not fill or price those rows.
                                                                        InsertProductsInGridXFromDIGIMizanNetRecieption(gridEX1.Row, _MizanNetTotalDATA);
                                                                        _HasTajmiDIGI_MizanNet = true;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // The message says the invoice was not found in the
                                                                    // scale sales table. It asks the user to check that
                                                                    // the PC and scale dates match and that the MizanNet
                                                                    // service is running.
                                                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که سرویس میزان نت اجرا شده باشد .", " ", "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                                                    return;
                                                                }
                                                            }
                                                            catch (Exception _exp)
                                                            {
                                                                // Any database or parsing error is shown raw and
                                                                // ends the lookup.
                                                                MessageBox.Show(_exp.Message);
                                                                // After the raw error the flags stay false. The grid
                                                                // is unchanged, apart from anything the helper wrote
                                                                // before it failed.
                                                                return;
                                                            }

                                                            #endregion
                                                        }
                                                        else
                                                        {
                                                            // A code that is not from a known scale is looked up
                                                            // like an ordinary product code.
                                                            if (t == "ProductCode")
                                                            {
                                                                // A long code on a DIGI setup that is not a MizanNet
                                                                // receipt is matched whole. The same code,
                                                                // alternate-code and unit-barcode chain as the plain
                                                                // lookup is used.
                                                                tempPro = m_ProductDA.GetByCode(s);
                                                            }
                                                            else
                                                            {
                                                                tempPro = m_ProductDA.GetByFanniCode(s);
                                                            }
                                                            // Null means the whole code matched neither the
                                                            // product code nor the technical code, depending on
                                                            // which column has focus.
                                                            if (tempPro == null)
                                                            {
                                                                if (m_ProductCodeDA == null)
                                                                {
                                                                    m_ProductCodeDA = new ProductCodeDA();
                                                                }
                                                                // Unlike the weight and count branch, the
                                                                // alternate-code lookup here uses the whole code s.
                                                                ProductCodeDATA productcodedata = m_ProductCodeDA.GetByCode(s);
                                                                if (productcodedata.ProductId == 0)
                                                                {
                                                                    // The unit-barcode lookup is the last lookup before
                                                                    // the not-found handling.
                                                                    tempUOMProduct = theUOMproductDA.GetByCode(s);
                                                                    if (tempUOMProduct.Pro_UOMId == 0)
                                                                    {
                                                                        // SystemBeep is a workstation setting, read with the
                                                                        // same lower-cased host name as the other machine
                                                                        // settings.
                                                                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                                        {
                                                                            try
                                                                            {
                                                                                Player.SoundLocation = Application.StartupPath + @"\Options\urgent.wav";
                                                                                Player.Play();
                                                                            }
                                                                            catch (Exception ex)
                                                                            {

                                                                            }
                                                                        }
                                                                        // On a SubServer kit the rights check is skipped,
                                                                        // and only the plain not-found message below is
                                                                        // shown.
                                                                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                                        {
                                                                            if (HomePage.CurrentUser_Data.NewProduct1 == true || HomePage.CurrentUser_Data.SuperVisor == true)
                                                                            {
                                                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice") == true)
                                                                                {
                                                                                    if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                                                                                    {
                                                                                        // The quick-define form gets the whole code here,
                                                                                        // since no part of it was read as an embedded code.
                                                                                        ProductQuikeDefineForm frm = new ProductQuikeDefineForm(s);
                                                                                        frm.ShowDialog();
                                                                                    }
                                                                                    return;
                                                                                }
                                                                            }
                                                                            MsgBox.ShowMessage(0, "كد يافت نشد", "اخطار", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                                                            return;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // A unit barcode points to a product. That product
                                                                        // is loaded by id to find its default warehouse, and
                                                                        // then the stock row for that warehouse is loaded.
                                                                        addedProduct = m_Product_AnbarDA.GetByAnbarIdProductId(m_ProductDA.GetById(tempUOMProduct.ProductId).AnbarId, tempUOMProduct.ProductId);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // The stock row is taken from the warehouse on the
                                                                    // alternate-code record.
                                                                    addedProduct = m_Product_AnbarDA.GetByAnbarIdProductId(productcodedata.AnbarId, productcodedata.ProductId);
                                                                    // Only the loaded object's code is changed. The line
                                                                    // later shows the scanned alternate code, not the
                                                                    // product's main code.
                                                                    addedProduct.TheProduct.ProductCode = s;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // A direct match on the whole code, so the line uses
                                                                // the product's own default warehouse.
                                                                addedProduct = m_Product_AnbarDA.GetByAnbarIdProductId(tempPro.AnbarId, tempPro.ProductId);
                                                            }
                                                        }
                                                        #endregion
                                                    }

                                                    else if (_UseTajmiOfDigi == false && _UseTajmiOfRadin == true && s.Substring(0, 2) != DIBALJamFlagCode && s.Substring(0, 2) != LSGJamFlagCode && s.Length >= 15)
                                                    {
                                                        // When RADINOfflineJustTotalPrice is set in S and D
                                                        // invoices, the barcode is handled as an offline
                                                        // total-price ticket and no receipt lookup is done.
                                                        bool OnlyPriceIsUse = m_SoftwareSettingDA.GetBoolByName("RADINOfflineJustTotalPrice");
                                                        // RADINOfflineJustTotalPrice only takes effect in S
                                                        // and D invoices. Other types go on to the
                                                        // workstation check and receipt lookup even with the
                                                        // setting on.
                                                        if (mych == 'S' || mych == 'D')
                                                        {
                                                            if (OnlyPriceIsUse)
                                                            {
                                                                // The helper gets the whole code, so all parsing of
                                                                // an offline total-price ticket happens there.
                                                                InsertToGridxFromRADINOffline(s);
                                                                // This return skips the add step and also the caret
                                                                // placement at the end of the handler.
                                                                return;
                                                            }
                                                        }
                                                        // The two workstation searches below set these
                                                        // flags. At most one ends true, because the MKII
                                                        // search only runs when the regular one fails.
                                                        bool ScaleHasDefined = false;
                                                        bool ScaleMKIIHasDefined = false;
                                                        // The two FindDTO calls filter on the Model column.
                                                        // ISNULL makes a scale with no model count as a
                                                        // regular one.
                                                        RadinScaleDA _RadinScaleDA = new RadinScaleDA();
                                                        // Model 0 or NULL is the regular Radin scale and
                                                        // Model 1 is MKII. Both lists are loaded up front,
                                                        // so the workstation can be checked against each in
                                                        // turn.
                                                        IList<RadinScaleDTO> _RadinScaleList = _RadinScaleDA.FindDTO(" Where ISNULL(Model,0)= 0 ");
                                                        IList<RadinScaleDTO> _RadinScaleMKIIList = _RadinScaleDA.FindDTO(" Where ISNULL(Model,0)= 1 ");
                                                        // The branch needs at least 15 characters, so
                                                        // characters 13–14 exist. For example, a code ending
                                                        // in '05' matches a regular scale whose
                                                        // Workstation_number is 5.
                                                        for (int i = 0; i < _RadinScaleList.Count; i++)
                                                        {
                                                            // The workstation number is characters 13–14 of the
                                                            // barcode. Conversion throws if they are not digits,
                                                            // and that throw happens here, outside the try
                                                            // below.
                                                            if (Convert.ToInt32(s.Substring(13, 2)) == _RadinScaleList[i].Workstation_number)
                                                            {
                                                                ScaleHasDefined = true;
                                                                break;
                                                            }
                                                        }

                                                        // The MKII list is only searched when the regular
                                                        // list has no match, so a workstation that appears
                                                        // in both is treated as regular.
                                                        if (ScaleHasDefined == false)
                                                        {
                                                            // MKII is searched only after the regular list
                                                            // fails, so regular scales win on a shared
                                                            // workstation number.
                                                            for (int i = 0; i < _RadinScaleMKIIList.Count; i++)
                                                            {
                                                                if (Convert.ToInt32(s.Substring(13, 2)) == _RadinScaleMKIIList[i].Workstation_number)
                                                                {
                                                                    ScaleMKIIHasDefined = true;
                                                                    break;
                                                                }
                                                            }
                                                        }
                                                        // There are three outcomes: a regular receipt, an
                                                        // MKII receipt, or an unknown workstation, which
                                                        // gets a warning and an ordinary product lookup.
                                                        if (ScaleHasDefined == true)
                                                        {
                                                            #region Tajmi Of Radin Regular

                                                            ReceiptHeaderDA _ReceiptHeaderDA = new ReceiptHeaderDA();
                                                            // Regular Radin layout: serial 0–6, receipt 7–10,
                                                            // booth 11–12, workstation 13–14. For example,
                                                            // "123456700420105" is serial 1234567, receipt 42,
                                                            // booth 1, workstation 5.
                                                            _Serial_noInRadin = Convert.ToInt32(s.Substring(0, 7));
                                                            // Four characters from index 7. For example, '0042'
                                                            // becomes receipt 42.
                                                            _Receipt_noInRadin = Convert.ToInt32(s.Substring(7, 4));
                                                            _Workstation_number = Convert.ToInt32(s.Substring(13, 2));
                                                            // Characters 11–12 go into _Gorfeh_name, an int. It
                                                            // is part of both the receipt key and the repeat
                                                            // check.
                                                            _Gorfeh_name = Convert.ToInt32(s.Substring(11, 2));
                                                            try
                                                            {
                                                                // The regular receipt is fetched by all four
                                                                // numbers: serial, receipt, workstation and booth.
                                                                ReceiptHeaderDATA _ReceiptHeaderDATA = _ReceiptHeaderDA.GetByReceipt_no_Serial_no(_Serial_noInRadin, _Receipt_noInRadin, _Workstation_number, _Gorfeh_name);
                                                                if (_ReceiptHeaderDATA != null)
                                                                {
                                                                    // The list of Radin receipts already used is a field
                                                                    // created on first use. It lives as long as the
                                                                    // form, so it blocks repeats within this form only.
                                                                    if (RepeatedRadinInvoiceList == null)
                                                                    {
                                                                        // The list is created on first use and kept in a
                                                                        // form field, so Radin receipts added earlier on
                                                                        // this form are remembered across scans.
                                                                        RepeatedRadinInvoiceList = new List<RepeatedRadinInvoiceDTO>();
                                                                    }
                                                                    // A found receipt with no detail lines inserts
                                                                    // nothing, records nothing and shows no message. The
                                                                    // single-line step then runs with the empty
                                                                    // addedProduct created at the start.
                                                                    if (_ReceiptHeaderDATA.TheReceiptDetail.Count > 0)
                                                                    {
                                                                        // A receipt not yet marked as scanned in the
                                                                        // database is still checked against this form's
                                                                        // list. This stops the same receipt from being added
                                                                        // twice before it is saved.
                                                                        if (_ReceiptHeaderDATA.BeforeScaned == false)
                                                                        {
                                                                            // The repeat check is a linear scan of the form's
                                                                            // list. It compares with receipts added earlier on
                                                                            // this form, not with saved invoices.
                                                                            bool ExistInReapeatedList = false;
                                                                            for (int i = 0; i < RepeatedRadinInvoiceList.Count; i++)
                                                                            {
                                                                                // A receipt counts as a repeat only when all four
                                                                                // numbers match.
                                                                                if (_Serial_noInRadin == RepeatedRadinInvoiceList[i].Serial_noInRadin
                                                                                    && _Receipt_noInRadin == RepeatedRadinInvoiceList[i].Receipt_noInRadin
                                                                                    && _Workstation_number == RepeatedRadinInvoiceList[i].Workstation_number
                                                                                    && _Gorfeh_name == RepeatedRadinInvoiceList[i].Gorfeh_name)
                                                                                {
                                                                                    ExistInReapeatedList = true;
                                                                                    break;
                                                                                }
                                                                            }
                                                                            if (ExistInReapeatedList == false)
                                                                            {
                                                                                // The receipt key is recorded only after its lines
                                                                                // are inserted into the grid.
                                                                                InsertProductsInGridXFromRadinRecieption(gridEX1.Row, _ReceiptHeaderDATA);
                                                                                // The flag and the key record are set only after the
                                                                                // insert call returns without an exception. A failed
                                                                                // insert leaves the receipt unrecorded.
                                                                                _HasTajmiRadin = true;
                                                                                // The four numbers recorded here are the same four
                                                                                // used as the database key, so a later scan of the
                                                                                // same receipt matches every field.
                                                                                RepeatedRadinInvoiceDTO repeatedradin = new RepeatedRadinInvoiceDTO();
                                                                                repeatedradin.Serial_noInRadin = _Serial_noInRadin;
                                                                                repeatedradin.Receipt_noInRadin = _Receipt_noInRadin;
                                                                                repeatedradin.Workstation_number = _Workstation_number;
                                                                                repeatedradin.Gorfeh_name = _Gorfeh_name;
                                                                                RepeatedRadinInvoiceList.Add(repeatedradin);
                                                                            }
                                                                            else
                                                                            {
                                                                                // The message says this invoice was already
                                                                                // registered and a repeated invoice cannot be added.
                                                                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین فاکتور قبلا ثبت شده است .\nنمی توانید فاکتور تکراری ثبت نمایید .", " ", "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                                                                return;
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            // A receipt that the database already marks as
                                                                            // scanned is rejected outright when
                                                                            // DontAllowRepeatedRadinInvoice is on. Otherwise it
                                                                            // gets the same per-form check as a new receipt.
                                                                            bool DontAllowRepeatedRadinInvoice = m_SoftwareSettingDA.GetBoolByName("DontAllowRepeatedRadinInvoice");
                                                                            // With this setting off, a receipt the database
                                                                            // already marks as scanned is still accepted once
                                                                            // per form. With it on, the receipt is refused even
                                                                            // on its first scan in this form.
                                                                            if (DontAllowRepeatedRadinInvoice == false)
                                                                            {
                                                                                bool ExistInReapeatedList = false;
                                                                                for (int i = 0; i < RepeatedRadinInvoiceList.Count; i++)
                                                                                {
                                                                                    if (_Serial_noInRadin == RepeatedRadinInvoiceList[i].Serial_noInRadin
                                                                                        && _Receipt_noInRadin == RepeatedRadinInvoiceList[i].Receipt_noInRadin
                                                                                        && _Workstation_number == RepeatedRadinInvoiceList[i].Workstation_number
                                                                                        && _Gorfeh_name == RepeatedRadinInvoiceList[i].Gorfeh_name)
                                                                                    {
                                                                                        ExistInReapeatedList = true;
                                                                                        break;
                                                                                    }
                                                                                }
                                                                                if (ExistInReapeatedList == false)
                                                                                {
                                                                                    InsertProductsInGridXFromRadinRecieption(gridEX1.Row, _ReceiptHeaderDATA);
                                                                                    _HasTajmiRadin = true;
                                                                                    RepeatedRadinInvoiceDTO repeatedradin = new RepeatedRadinInvoiceDTO();
                                                                                    repeatedradin.Serial_noInRadin = _Serial_noInRadin;
                                                                                    repeatedradin.Receipt_noInRadin = _Receipt_noInRadin;
                                                                                    repeatedradin.Workstation_number = _Workstation_number;
                                                                                    repeatedradin.Gorfeh_name = _Gorfeh_name;
                                                                                    RepeatedRadinInvoiceList.Add(repeatedradin);
                                                                                }
                                                                                else
                                                                                {
                                                                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین فاکتور قبلا ثبت شده است .\nنمی توانید فاکتور تکراری ثبت نمایید .", " ", "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                                                                    return;
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                // The message says the invoice was already
                                                                                // registered and that the Radin scale settings do
                                                                                // not allow repeats.
                                                                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین فاکتور قبلا ثبت شده است .\nبا توجه به اینکه در تنظیمات نرم افزار - ترازوی رادین ، ثبت فاکتور تکراری غیر مجاز است\nنمی توانید فاکتور تکراری ثبت نمایید .", " ", "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                                                                return;
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // The message asks the user to check that the PC and
                                                                    // scale dates match and that the interface software
                                                                    // is running.
                                                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که نرم افزار واسط اجرا شده باشد .", " ", "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                                                    return;
                                                                }
                                                            }
                                                            catch (Exception _exp)
                                                            {
                                                                // Any exception from the lookup, the insert helper
                                                                // or the list update is shown raw. The handler then
                                                                // ends without setting more state.
                                                                MessageBox.Show(_exp.Message);
                                                                return;
                                                            }

                                                            #endregion
                                                        }
                                                        else if (ScaleMKIIHasDefined == true)
                                                        {
                                                            #region Tajmi Of Radin MKII

                                                            ReceiptHeaderDA _ReceiptHeaderDA = new ReceiptHeaderDA();
                                                            // MKII receipts are keyed only by serial and receipt
                                                            // number. Booth and workstation are not stored, and
                                                            // this path does not check for repeats.
                                                            _Serial_noInRadin = Convert.ToInt32(s.Substring(0, 7));
                                                            // MKII keys come from the same serial and receipt
                                                            // positions as the regular layout. Characters 11–14
                                                            // are not read on this path.
                                                            _Receipt_noInRadin = Convert.ToInt32(s.Substring(7, 4));
                                                            try
                                                            {
                                                                // A separate lookup returns the MKII header type,
                                                                // which carries its own detail list.
                                                                RadinScale_MKIIInvoiceHeaderDATA _HeaderDATA = _ReceiptHeaderDA.GetByReceipt_no_Serial_no_MKII(_Serial_noInRadin, _Receipt_noInRadin);
                                                                if (_HeaderDATA != null)
                                                                {
                                                                    // As with the other receipts, a header with no
                                                                    // detail lines inserts nothing and shows no message.
                                                                    if (_HeaderDATA.TheMKIIInvoiceDetailList.Count > 0)
                                                                    {
                                                                        InsertProductsInGridXFromRadinMKIIRecieption(gridEX1.Row, _HeaderDATA);
                                                                        // The shared Radin flag also turns off the
                                                                        // single-line step for MKII receipts.
                                                                        _HasTajmiRadin = true;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // The same not-found message as the regular Radin
                                                                    // path, asking for matching dates and running
                                                                    // interface software.
                                                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که نرم افزار واسط اجرا شده باشد .", " ", "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                                                    return;
                                                                }
                                                            }
                                                            catch (Exception _exp)
                                                            {
                                                                MessageBox.Show(_exp.Message);
                                                                return;
                                                            }

                                                            #endregion
                                                        }
                                                        else
                                                        {
                                                            // For an unknown workstation the error is shown, but
                                                            // the code is still tried as an ordinary product, so
                                                            // a normal barcode of 15 or more characters still
                                                            // works.
                                                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nدر لیست ترازوهای تعریف شده رادین ، از مسیر پرونده/ ترازوی رادین ، شماره دستگاه ترازو را کنترل نمایید", " ", "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                                            // After the workstation warning, the code is still
                                                            // looked up whole. The user may see the warning and
                                                            // then a filled line, or the warning and then the
                                                            // not-found message.
                                                            if (t == "ProductCode")
                                                            {
                                                                tempPro = m_ProductDA.GetByCode(s);
                                                            }
                                                            else
                                                            {
                                                                tempPro = m_ProductDA.GetByFanniCode(s);
                                                            }
                                                            if (tempPro == null)
                                                            {
                                                                if (m_ProductCodeDA == null)
                                                                {
                                                                    m_ProductCodeDA = new ProductCodeDA();
                                                                }
                                                                // The alternate-code lookup uses the whole code on
                                                                // this path.
                                                                ProductCodeDATA productcodedata = m_ProductCodeDA.GetByCode(s);
                                                                if (productcodedata.ProductId == 0)
                                                                {
                                                                    tempUOMProduct = theUOMproductDA.GetByCode(s);
                                                                    if (tempUOMProduct.Pro_UOMId == 0)
                                                                    {
                                                                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                                        {
                                                                            try
                                                                            {
                                                                                Player.SoundLocation = Application.StartupPath + @"\Options\urgent.wav";
                                                                                Player.Play();
                                                                            }
                                                                            catch (Exception ex)
                                                                            {

                                                                            }
                                                                        }
                                                                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                                        {
                                                                            if (HomePage.CurrentUser_Data.NewProduct1 == true || HomePage.CurrentUser_Data.SuperVisor == true)
                                                                            {
                                                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice") == true)
                                                                                {
                                                                                    if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                                                                                    {
                                                                                        ProductQuikeDefineForm frm = new ProductQuikeDefineForm(s);
                                                                                        frm.ShowDialog();
                                                                                    }
                                                                                    return;
                                                                                }
                                                                            }
                                                                            MsgBox.ShowMessage(0, "كد يافت نشد", "اخطار", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                                                            return;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // As in the other branches, a unit barcode's stock
                                                                        // row is loaded for its product's default warehouse.
                                                                        addedProduct = m_Product_AnbarDA.GetByAnbarIdProductId(m_ProductDA.GetById(tempUOMProduct.ProductId).AnbarId, tempUOMProduct.ProductId);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    addedProduct = m_Product_AnbarDA.GetByAnbarIdProductId(productcodedata.AnbarId, productcodedata.ProductId);
                                                                    addedProduct.TheProduct.ProductCode = s;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                addedProduct = m_Product_AnbarDA.GetByAnbarIdProductId(tempPro.AnbarId, tempPro.ProductId);
                                                            }
                                                        }
                                                    }

                                                    else if (s.Substring(0, 2) == DIBALJamFlagCode)
                                                    {
                                                        #region DIBAL_TAJMI
                                                        // DIBAL receipts also need the kit. The setting
                                                        // alone sends the code here, but without the kit it
                                                        // gets a purchase notice instead.
                                                        if (SplashForm._Kit.IndexOf("dibal") >= 0)
                                                        {
                                                            // Any enabled combined setting can send a code to
                                                            // this branch by its prefix, so the kit is checked
                                                            // again here before any query.
                                                            DibalScaleSalesDA _DibalScaleSalesDA = new DibalScaleSalesDA();

                                                            // Positions come from settings, and 0 means use the
                                                            // default. With the defaults, an 18-character code
                                                            // has the receipt number at 11–14 and the scale
                                                            // number at 15–17.
                                                            int RecStart = m_SoftwareSettingDA.GetIdByName("DIBALRecieptNOStartIndex");
                                                            // A value of 0 from GetIdByName counts as unset, so
                                                            // the configured start index can never be 0. The
                                                            // default 11 is used instead.
                                                            if (RecStart == 0) RecStart = 11;
                                                            int RecLen = m_SoftwareSettingDA.GetIdByName("DIBALRecieptNOLength");
                                                            if (RecLen == 0) RecLen = 4;
                                                            int ScaleStart = m_SoftwareSettingDA.GetIdByName("DIBALScaleNOStartIndex");
                                                            if (ScaleStart == 0) ScaleStart = 15;
                                                            int ScaleLen = m_SoftwareSettingDA.GetIdByName("DIBALScaleNOLength");
                                                            // With all four defaults the code must have at least
                                                            // 18 characters, since the scale slice ends at index
                                                            // 17.
                                                            if (ScaleLen == 0) ScaleLen = 3;

                                                            // Substring throws if the settings point past the
                                                            // end of the code. This happens outside the try
                                                            // below.
                                                            _RecieptNO = Convert.ToInt32(s.Substring(RecStart, RecLen));
                                                            // With the defaults, characters 11–14 '0042' give
                                                            // receipt 42 and characters 15–17 '003' give scale
                                                            // 3.
                                                            _ScaleNO = Convert.ToInt32(s.Substring(ScaleStart, ScaleLen));
                                                            // Receipts are matched on today's Shamsi date with
                                                            // the leading two characters dropped. A receipt from
                                                            // another day is never found, which is why the
                                                            // message asks for the PC and scale dates to agree.
                                                            string th = m_CommonDA.MiladiToShamsi(System.DateTime.Now).Substring(2);

                                                            try
                                                            {
                                                                // The query matches scale number, receipt number and
                                                                // today's date string. Any number of sale rows may
                                                                // come back for one receipt.
                                                                IList<DibalScaleSalesDATA> _DibalScaleSalesDATAList = _DibalScaleSalesDA.GetByScalNoANDRecieptNo(_ScaleNO, _RecieptNO, th);
                                                                if (_DibalScaleSalesDATAList.Count > 0)
                                                                {
                                                                    // All returned sale rows go to the helper, which
                                                                    // writes them starting at the caret row.
                                                                    InsertProductsInGridXFromDIBALRecieption(gridEX1.Row, _DibalScaleSalesDATAList);
                                                                    _HasTajmiDIBAL = true;
                                                                }
                                                                else
                                                                {
                                                                    // The message asks that the PC and scale dates match
                                                                    // and that the scale number agrees. It also says the
                                                                    // last three digits are the scale number, the four
                                                                    // before them the receipt number, and that the
                                                                    // barcode must have 18 digits.
                                                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو همچنین شماره ترازو در نرم افزار واسط و ترازو همسان تعریف شده باشد\nسه رقم آخر بارکد انتهایی ترازو ، همان شماره ترازو می باشد\nو چهار رقم قبل از شماره ترازو ، همان شماره رسید می باشد \n\nنکته : تعداد کل ارقام بارکد تجمیع 18 رقم باید باشد", " ", "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                                                    return;
                                                                }
                                                            }
                                                            catch (Exception _exp)
                                                            {
                                                                MessageBox.Show(_exp.Message);
                                                                return;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // The message says the DIBAL combined and online
                                                            // feature needs its kit.
                                                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی دیبال ، لطفا کیت مربوطه را از شرکت سامانه نمونه خریداری نمایید.", " ", "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        #endregion
                                                    }

                                                    else if (s.Substring(0, 2) == LSGJamFlagCode)
                                                    {
                                                        #region LSG_TAJMI
                                                        if (SplashForm._Kit.IndexOf("SadrLSG") >= 0)
                                                        {
                                                            // No lengths or positions are parsed for LSG, so any
                                                            // code with the LSG prefix is passed whole to the
                                                            // lookup.
                                                            SADR_DetailDA _SADR_DetailDA = new SADR_DetailDA();
                                                            // LSG receipts are looked up by the whole barcode,
                                                            // so no positions are parsed.
                                                            IList<SADR_DetailDATA> _SADR_DetailDATAList = _SADR_DetailDA.GetByTotalBarcode(s);
                                                            // Any number of detail rows may share one combined
                                                            // barcode. An empty list ends the handler with a
                                                            // message.
                                                            if (_SADR_DetailDATAList.Count > 0)
                                                            {
                                                                InsertProductsInGridXFromSADR_LSGScaleRecieption(gridEX1.Row, _SADR_DetailDATAList);
                                                                _HasTajmiLSG = true;
                                                            }
                                                            else
                                                            {
                                                                // The message asks the user to check that the
                                                                // interface software is running on the server
                                                                // computer.
                                                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که نرم افزار واسط بر روی کامپیوتر سرور در حال اجرا باشد", " ", "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // The message says the LSG combined and online
                                                            // feature needs its kit.
                                                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی LSG ، لطفا کیت مربوطه را از شرکت سامانه نمونه خریداری نمایید.", " ", "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        #endregion
                                                    }
                                                    else
                                                    {
                                                        // A code of 12 or more characters with no
                                                        // combined-receipt prefix is looked up as an
                                                        // ordinary product code.
                                                        if (t == "ProductCode")
                                                        {
                                                            // A long code with no combined prefix is matched
                                                            // whole against the focused column's field.
                                                            tempPro = m_ProductDA.GetByCode(s);
                                                        }
                                                        else
                                                        {
                                                            tempPro = m_ProductDA.GetByFanniCode(s);
                                                        }
                                                        if (tempPro == null)
                                                        {
                                                            if (m_ProductCodeDA == null)
                                                            {
                                                                m_ProductCodeDA = new ProductCodeDA();
                                                            }
                                                            ProductCodeDATA productcodedata = m_ProductCodeDA.GetByCode(s);
                                                            if (productcodedata.ProductId == 0)
                                                            {
                                                                tempUOMProduct = theUOMproductDA.GetByCode(s);
                                                                if (tempUOMProduct.Pro_UOMId == 0)
                                                                {
                                                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                                    {
                                                                        try
                                                                        {
                                                                            Player.SoundLocation = Application.StartupPath + @"\Options\urgent.wav";
                                                                            Player.Play();
                                                                        }
                                                                        catch (Exception ex)
                                                                        {

                                                                        }
                                                                    }
                                                                    if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                                    {
                                                                        if (HomePage.CurrentUser_Data.NewProduct1 == true || HomePage.CurrentUser_Data.SuperVisor == true)
                                                                        {
                                                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice") == true)
                                                                            {
                                                                                if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                                                                                {
                                                                                    ProductQuikeDefineForm frm = new ProductQuikeDefineForm(s);
                                                                                    frm.ShowDialog();
                                                                                }
                                                                                return;
                                                                            }
                                                                        }
                                                                        MsgBox.ShowMessage(0, "كد يافت نشد", "اخطار", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                                                        return;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    addedProduct = m_Product_AnbarDA.GetByAnbarIdProductId(m_ProductDA.GetById(tempUOMProduct.ProductId).AnbarId, tempUOMProduct.ProductId);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                addedProduct = m_Product_AnbarDA.GetByAnbarIdProductId(productcodedata.AnbarId, productcodedata.ProductId);
                                                                addedProduct.TheProduct.ProductCode = s;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            addedProduct = m_Product_AnbarDA.GetByAnbarIdProductId(tempPro.AnbarId, tempPro.ProductId);
                                                        }
                                                    }
                                                }
                                                #endregion
                                                else
                                                {
                                                    // Reached when DIGI scale barcodes are off: long
                                                    // codes are plain product codes.
                                                    if (t == "ProductCode")
                                                    {
                                                        // This inner plain lookup runs when UseDijiBarCode
                                                        // is on but the code has no weight or count prefix
                                                        // and no combined-receipt setting is on.
                                                        tempPro = m_ProductDA.GetByCode(s);
                                                    }
                                                    else
                                                    {
                                                        tempPro = m_ProductDA.GetByFanniCode(s);
                                                    }
                                                    if (tempPro == null)
                                                    {
                                                        if (m_ProductCodeDA == null)
                                                        {
                                                            m_ProductCodeDA = new ProductCodeDA();
                                                        }
                                                        ProductCodeDATA productcodedata = m_ProductCodeDA.GetByCode(s);
                                                        if (productcodedata.ProductId == 0)
                                                        {
                                                            tempUOMProduct = theUOMproductDA.GetByCode(s);
                                                            if (tempUOMProduct.Pro_UOMId == 0)
                                                            {
                                                                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                                {
                                                                    try
                                                                    {
                                                                        Player.SoundLocation = Application.StartupPath + @"\Options\urgent.wav";
                                                                        Player.Play();
                                                                    }
                                                                    catch (Exception ex)
                                                                    {

                                                                    }
                                                                }
                                                                if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                                {
                                                                    if (HomePage.CurrentUser_Data.NewProduct1 == true || HomePage.CurrentUser_Data.SuperVisor == true)
                                                                    {
                                                                        if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice") == true)
                                                                        {
                                                                            if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                                                                            {
                                                                                ProductQuikeDefineForm frm = new ProductQuikeDefineForm(s);
                                                                                frm.ShowDialog();
                                                                            }
                                                                            return;
                                                                        }
                                                                    }
                                                                    MsgBox.ShowMessage(0, "كد يافت نشد", "اخطار", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                                                    return;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // The unit barcode's product is loaded first only to
                                                                // read its default warehouse for the stock row.
                                                                addedProduct = m_Product_AnbarDA.GetByAnbarIdProductId(m_ProductDA.GetById(tempUOMProduct.ProductId).AnbarId, tempUOMProduct.ProductId);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            addedProduct = m_Product_AnbarDA.GetByAnbarIdProductId(productcodedata.AnbarId, productcodedata.ProductId);
                                                            addedProduct.TheProduct.ProductCode = s;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        addedProduct = m_Product_AnbarDA.GetByAnbarIdProductId(tempPro.AnbarId, tempPro.ProductId);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                #region UseCodeGasht
                                                // Plain lookup order: product code or technical
                                                // code, then alternate code, then unit-of-measure
                                                // barcode.
                                                if (t == "ProductCode")
                                                {
                                                    // With UseDijiBarCode off, long codes are never
                                                    // split. The whole code is matched against the
                                                    // focused column's field first.
                                                    tempPro = m_ProductDA.GetByCode(s);
                                                }
                                                else
                                                {
                                                    tempPro = m_ProductDA.GetByFanniCode(s);
                                                }
                                                if (tempPro == null)
                                                {
                                                    if (m_ProductCodeDA == null)
                                                    {
                                                        m_ProductCodeDA = new ProductCodeDA();
                                                    }
                                                    ProductCodeDATA productcodedata = m_ProductCodeDA.GetByCode(s);
                                                    if (productcodedata.ProductId == 0)
                                                    {
                                                        tempUOMProduct = theUOMproductDA.GetByCode(s);
                                                        if (tempUOMProduct.Pro_UOMId == 0)
                                                        {
                                                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                            {
                                                                try
                                                                {
                                                                    Player.SoundLocation = Application.StartupPath + @"\Options\urgent.wav";
                                                                    Player.Play();
                                                                }
                                                                catch (Exception ex)
                                                                {

                                                                }
                                                            }
                                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                            {
                                                                if (HomePage.CurrentUser_Data.NewProduct1 == true || HomePage.CurrentUser_Data.SuperVisor == true)
                                                                {
                                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice") == true)
                                                                    {
                                                                        if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                                                                        {
                                                                            ProductQuikeDefineForm frm = new ProductQuikeDefineForm(s);
                                                                            frm.ShowDialog();
                                                                        }
                                                                        return;
                                                                    }
                                                                }
                                                                MsgBox.ShowMessage(0, "كد يافت نشد", "اخطار", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                                                return;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // The same unit-barcode rule: the product's default
                                                            // warehouse picks the stock row.
                                                            addedProduct = m_Product_AnbarDA.GetByAnbarIdProductId(m_ProductDA.GetById(tempUOMProduct.ProductId).AnbarId, tempUOMProduct.ProductId);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        addedProduct = m_Product_AnbarDA.GetByAnbarIdProductId(productcodedata.AnbarId, productcodedata.ProductId);
                                                        addedProduct.TheProduct.ProductCode = s;
                                                    }

                                                }
                                                else
                                                {
                                                    addedProduct = m_Product_AnbarDA.GetByAnbarIdProductId(tempPro.AnbarId, tempPro.ProductId);
                                                }
                                                #endregion
                                            }
                                        }
                                        else
                                        {
                                            #region s.Length<12
                                            // Codes under 12 characters cannot be scale or receipt
                                            // barcodes.
                                            if (t == "ProductCode")
                                            {
                                                // Short codes are matched whole. No slice or prefix
                                                // rule applies below the 12-character limit.
                                                tempPro = m_ProductDA.GetByCode(s);
                                            }
                                            else
                                            {
                                                tempPro = m_ProductDA.GetByFanniCode(s);
                                            }
                                            if (tempPro == null)
                                            {
                                                if (m_ProductCodeDA == null)
                                                {
                                                    m_ProductCodeDA = new ProductCodeDA();
                                                }
                                                ProductCodeDATA productcodedata = m_ProductCodeDA.GetByCode(s);
                                                if (productcodedata.ProductId == 0)
                                                {
                                                    tempUOMProduct = theUOMproductDA.GetByCode(s);
                                                    if (tempUOMProduct.Pro_UOMId == 0)
                                                    {
                                                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                        {
                                                            try
                                                            {
                                                                Player.SoundLocation = Application.StartupPath + @"\Options\urgent.wav";
                                                                Player.Play();
                                                            }
                                                            catch (Exception ex)
                                                            {

                                                            }
                                                        }
                                                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                        {
                                                            if (HomePage.CurrentUser_Data.NewProduct1 == true || HomePage.CurrentUser_Data.SuperVisor == true)
                                                            {
                                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice") == true)
                                                                {
                                                                    if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                                                                    {
                                                                        ProductQuikeDefineForm frm = new ProductQuikeDefineForm(s);
                                                                        frm.ShowDialog();
                                                                    }
                                                                    return;
                                                                }
                                                            }
                                                            MsgBox.ShowMessage(0, "كد يافت نشد", "اخطار", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                                            return;
                                                        }
                                                        // Users who were not offered quick definition end at
                                                        // the not-found message above. This second message
                                                        // runs only on a SubServer kit, which skips that
                                                        // block.
                                                        MsgBox.ShowMessage(0, "كد يافت نشد", "اخطار", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                                        return;
                                                    }
                                                    else
                                                    {
                                                        addedProduct = m_Product_AnbarDA.GetByAnbarIdProductId(m_ProductDA.GetById(tempUOMProduct.ProductId).AnbarId, tempUOMProduct.ProductId);
                                                    }
                                                }
                                                else
                                                {
                                                    addedProduct = m_Product_AnbarDA.GetByAnbarIdProductId(productcodedata.AnbarId, productcodedata.ProductId);
                                                    addedProduct.TheProduct.ProductCode = s;
                                                }
                                            }
                                            else
                                            {
                                                // A direct match uses the product's default
                                                // warehouse, the same as every other direct match.
                                                addedProduct = m_Product_AnbarDA.GetByAnbarIdProductId(tempPro.AnbarId, tempPro.ProductId);
                                            }
                                            #endregion
                                        }
                                    }
                                    #endregion
                                }
                                #endregion

                                else
                                {
                                    #region UseBarcodeReader=False
                                    // Without UseBarcodeReader, the Ghabz prefix and all scale
                                    // formats are ignored, and every code is matched whole
                                    // whatever its length.
                                    if (t == "ProductCode")
                                    {
                                        tempPro = m_ProductDA.GetByCode(s);
                                    }
                                    else
                                    {
                                        tempPro = m_ProductDA.GetByFanniCode(s);
                                    }

                                    if (tempPro == null)
                                    {
                                        if (m_ProductCodeDA == null)
                                        {
                                            m_ProductCodeDA = new ProductCodeDA();
                                        }
                                        ProductCodeDATA productcodedata = m_ProductCodeDA.GetByCode(s);
                                        if (productcodedata.ProductId == 0)
                                        {
                                            tempUOMProduct = theUOMproductDA.GetByCode(s);
                                            if (tempUOMProduct.Pro_UOMId == 0)
                                            {
                                                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                {
                                                    try
                                                    {
                                                        Player.SoundLocation = Application.StartupPath + @"\Options\urgent.wav";
                                                        Player.Play();
                                                    }
                                                    catch (Exception ex)
                                                    {

                                                    }
                                                }

                                                if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                {
                                                    if (HomePage.CurrentUser_Data.NewProduct1 == true || HomePage.CurrentUser_Data.SuperVisor == true)
                                                    {
                                                        if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice") == true)
                                                        {
                                                            if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                                                            {
                                                                ProductQuikeDefineForm frm = new ProductQuikeDefineForm(s);
                                                                frm.ShowDialog();
                                                            }
                                                            return;
                                                        }
                                                    }
                                                    MsgBox.ShowMessage(0, "كد يافت نشد", "اخطار", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                                    return;
                                                }
                                                // As in the short-code branch, this second not-found
                                                // message is only reached on a SubServer kit.
                                                MsgBox.ShowMessage(0, "كد يافت نشد", "اخطار", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                                return;
                                            }
                                            else
                                            {
                                                addedProduct = m_Product_AnbarDA.GetByAnbarIdProductId(m_ProductDA.GetById(tempUOMProduct.ProductId).AnbarId, tempUOMProduct.ProductId);
                                            }
                                        }
                                        else
                                        {
                                            addedProduct = m_Product_AnbarDA.GetByAnbarIdProductId(productcodedata.AnbarId, productcodedata.ProductId);
                                            addedProduct.TheProduct.ProductCode = s;
                                        }
                                    }
                                    else
                                    {
                                        addedProduct = m_Product_AnbarDA.GetByAnbarIdProductId(tempPro.AnbarId, tempPro.ProductId);
                                    }
                                    #endregion
                                }

                                #region AddToGridX

                                // Single-product handling is skipped when any combined receipt was
                                // inserted, because those insert methods fill their own rows.
                                if (_HasTajmiDIGI == false && _HasTajmiDIBAL == false && _HasTajmiLSG == false && _HasTajmiRadin == false &&
                                    _HasTajmiDIGI_MizanNet == false && _HazGhabzJamFlagCode == false)
                                {
                                    // The stock check applies only to outgoing invoice types.
                                    // Types K, Y and P and returns skip it.
                                    if (mych != 'K' && mych != 'Y' && mych != 'P' && _IsBargashti == false)
                                    {
                                        // NegativeSale off means a line may not be added when
                                        // available stock is zero or below.
                                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale") == false)
                                        {
                                            // Both sums use the warehouse of the loaded stock row.
                                            // The warehouse switch further down may later point
                                            // the line at another warehouse.
                                            decimal SumFewHatmi = m_Product_AnbarDA.SumFewInForiSD(addedProduct.AnbarId, addedProduct.ProductId);
                                            decimal SumFewWaiting = m_Product_AnbarDA.SumFewInForiW(addedProduct.AnbarId, addedProduct.ProductId);
                                            // Available stock is stock minus pending fori
                                            // quantities of one status, plus those of another. For
                                            // example, with Exist 10, SumFewHatmi 4 and
                                            // SumFewWaiting 1, this gives 7.
                                            decimal OnBarkhordar = addedProduct.Exist - SumFewHatmi + SumFewWaiting;
                                            // Zero available stock is refused as well as negative
                                            // stock. The check does not compare with the quantity
                                            // being added, so a product with 0.5 available passes
                                            // even when a scale barcode adds 2.
                                            if (OnBarkhordar <= 0)
                                            {
                                                MsgBox.ShowMessage(0, "مقدار کالا در انبار با احتساب فروش فوری منفی می باشد", "اخطار", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                                // The return leaves the row unfilled and the code
                                                // text in the cell.
                                                return;
                                            }
                                        }

                                    }
                                    // Inactive products are refused for every invoice type.
                                    if (addedProduct.TheProduct.IsActive == false)
                                    {
                                        // This runs after the stock check, so an inactive product
                                        // with no stock shows the stock message, not this one.
                                        MsgBox.ShowMessage(0, "کالای وارد شده غیر فعال می باشد\n" + addedProduct.TheProduct.ProductName, "اخطار", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                        return;
                                    }
                                    #region AdditionalTest
                                    // These invoice types refuse the "#*Not_Article*#" model,
                                    // which the message calls service work.
                                    if (mych == 'K' || mych == 'X' || mych == 'Z' || mych == 'Q' || mych == 'A' || mych == 'B')
                                    {
                                        // The model text is compared exactly, including case and
                                        // the '#' and '*' characters.
                                        if (addedProduct.TheProduct.Model == "#*Not_Article*#")
                                        {
                                            MsgBox.ShowMessage(0, "کار خدماتی را نمیتوانید وارد نمایید\n" + addedProduct.TheProduct.ProductName, "اخطار", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                            return;
                                        }
                                    }
                                    #endregion
                                    // Finddibo starts true and is cleared only when a merge
                                    // happens. It then decides whether the current row is filled.
                                    bool Finddibo = true;
                                    // The caret row is saved because the duplicate search below
                                    // moves gridEX1.Row.
                                    int Sth = gridEX1.Row;
                                    // With SumTekrariInOwnRow, a matching earlier line gets more
                                    // quantity and no new line is filled.
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow"))
                                    {
                                        // The scan starts at RowCount - 2, skipping the last row,
                                        // which is the new-row line being edited. It runs
                                        // backwards, so the most recent match wins.
                                        for (int i = gridEX1.RowCount - 2; i >= 0; i--)
                                        {
                                            // Moving gridEX1.Row changes which row every GetValue
                                            // and SetValue call below uses, so the merge writes
                                            // into row i.
                                            gridEX1.Row = i;
                                            int AnbarId1 = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                                            int ProductId1 = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                                            // The row's unit is compared with the unit this scan
                                            // would use, so a box line and a piece line of the
                                            // same product stay apart.
                                            int UomId1 = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                            int UomId2 = addedProduct.TheProduct.UOMId;
                                            // The UOM barcode is looked up again on each pass
                                            // because tempUOMProduct is reset inside the loop. A
                                            // UOM barcode for another product is dropped, so the
                                            // base unit is compared.
                                            tempUOMProduct = theUOMproductDA.GetByCode(s);
                                            // A unit barcode that belongs to another product is
                                            // dropped, so the product's base unit is compared
                                            // instead.
                                            if (addedProduct.ProductId != tempUOMProduct.ProductId)
                                            {
                                                tempUOMProduct = new Pro_UOMDATA();
                                            }
                                            if (tempUOMProduct.Pro_UOMId != 0)
                                            {
                                                UomId2 = tempUOMProduct.UOMId;
                                            }
                                            // Convert.ToString gives an empty string for a null
                                            // cell, so a row without a description passes the
                                            // empty-description test.
                                            string desc1 = Convert.ToString(gridEX1.GetValue("Description"));
                                            int OtherKitchen = Convert.ToInt32(gridEX1.GetValue("OtherKitchen"));
                                            int KitchenId = Convert.ToInt32(gridEX1.GetValue("KitchenId"));

                                            // Lines only merge when warehouse, product and unit
                                            // match and the line has no description. A line with a
                                            // note stays separate.
                                            if (addedProduct.AnbarId == AnbarId1 && addedProduct.ProductId == ProductId1 && UomId2 == UomId1 && desc1.Trim() == "")
                                            {
                                                // OtherKitchenFlag true blocks the merge. It stays
                                                // false unless the switch finds a kitchen mismatch.
                                                bool OtherKitchenFlag = false;
                                                // OtherKitchen 0 on the line matches a product
                                                // without HasOtherKitchen, and 1 matches one with
                                                // it. Any mismatch keeps the lines apart. Any other
                                                // OtherKitchen value leaves the flag false, which
                                                // allows the merge.
                                                switch (OtherKitchen)
                                                {
                                                    // Case 0: the line went to the product's own
                                                    // kitchen. If the product now has an other kitchen
                                                    // it would be routed differently, so the merge is
                                                    // blocked.
                                                    case 0:
                                                        {
                                                            if (addedProduct.TheProduct.HasOtherKitchen)
                                                            {
                                                                OtherKitchenFlag = true;
                                                            }
                                                            else
                                                            {
                                                                OtherKitchenFlag = false;
                                                            }
                                                            break;
                                                        }
                                                    // Case 1: the line went to the other kitchen. A
                                                    // product without one no longer matches, so the
                                                    // merge is blocked.
                                                    case 1:
                                                        {
                                                            if (addedProduct.TheProduct.HasOtherKitchen)
                                                            {
                                                                OtherKitchenFlag = false;
                                                            }
                                                            else
                                                            {
                                                                OtherKitchenFlag = true;
                                                            }
                                                            break;
                                                        }
                                                }
                                                // From here the merged line is fully recomputed:
                                                // quantity, area, price, discount, tax and total.
                                                if (OtherKitchenFlag == false)
                                                {
                                                    // The grid may show '/' as the decimal separator, so
                                                    // it is turned into '.' before parsing. This pattern
                                                    // repeats for every numeric cell.
                                                    decimal few1 = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                                    #region AfterTouzinCodeFFew
                                                    // Short codes skip all scale handling and add one.
                                                    if (s.Length >= 12)
                                                    {
                                                        // Scale digits are added only for real scale
                                                        // barcodes. When the barcode matched as a whole
                                                        // product code, OnlyOneSameInveoie makes it add 1
                                                        // like any scan.
                                                        if (UseDijiBarCode == true && OnlyOneSameInveoie == false)
                                                        {
                                                            // The prefix is tested again because
                                                            // OnlyOneSameInveoie false alone does not mean the
                                                            // code had a weight or count prefix.
                                                            if (s.Substring(0, 2) == VaznFlagCode)
                                                            {
                                                                string tv = s.Trim().Substring(7, 5);
                                                                // A weight is stored in thousandths. For example,
                                                                // "01250" gives 1.25, which is added to the line's
                                                                // existing quantity.
                                                                decimal M = Convert.ToDecimal(tv) / 1000;
                                                                // A line holding 2.5 and a weight value of '01250'
                                                                // gives 1.25 + 2.5 = 3.75.
                                                                M = M + few1;
                                                                // FixedMyNumber formats the sum before it is stored.
                                                                // The later totals read the quantity back from the
                                                                // cell.
                                                                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(M.ToString()));
                                                            }
                                                            else if (s.Substring(0, 2) == FewFlagCode)
                                                            {
                                                                string td = s.Trim().Substring(7, 5);
                                                                // A count barcode adds its value as a whole number.
                                                                // For example, "00003" adds 3.
                                                                decimal M1 = Convert.ToDecimal(td);
                                                                // A line holding 2 and a count value of '00003'
                                                                // gives 5.
                                                                M1 = M1 + few1;
                                                                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(M1.ToString()));
                                                            }
                                                            else
                                                            {
                                                                // ++few1 adds one before the value is stored, so a
                                                                // line with 3 becomes 4.
                                                                gridEX1.SetValue("Few", ++few1);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // A whole-code match, or a setup without scale
                                                            // barcodes, adds one per scan.
                                                            gridEX1.SetValue("Few", ++few1);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Short codes always add one per scan.
                                                        gridEX1.SetValue("Few", ++few1);
                                                    }
                                                    #endregion

                                                    // The conversion factor and quantity are read back
                                                    // from the cells after the update, so UnitMoadel
                                                    // shows the new quantity.
                                                    decimal FewInUOM1 = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                                    decimal Few1 = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                                    string bs2 = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                                                    // UnitMoadel shows quantity times conversion factor,
                                                    // in base-unit text. For example, 2 boxes with a
                                                    // factor of 12 show "24 pcs".
                                                    gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((Few1 * FewInUOM1).ToString()) + " " + bs2);                                        

                                                    // The area is quantity × length × width. Both are 1
                                                    // for normal lines, so this equals the quantity and
                                                    // the subtotal is the quantity times the price.
                                                    decimal area1 = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                                                    // ProductArea is stored formatted. area1 itself is
                                                    // kept for the subtotal and unit-cost steps below.
                                                    gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(area1.ToString()));

                                                    // CheckMazadKasriColumn runs after quantity and area
                                                    // are updated, and before price, discount and tax
                                                    // are recomputed.
                                                    CheckMazadKasriColumn();

                                                    // Weighed products with WeightUnit 0 count boxes, so
                                                    // each merged scan adds one box.
                                                    if (addedProduct.TheProduct.Tarazoee == true && addedProduct.TheProduct.WeightUnit == 0)   // pakhsh garm
                                                    {
                                                        int boxtedad = Convert.ToInt32(gridEX1.GetValue("FewBox").ToString().Replace('/', '.'));
                                                        // FewBox is read and written as a whole number. Each
                                                        // merged scan of such a product adds exactly one
                                                        // box, whatever quantity the scan added.
                                                        gridEX1.SetValue("FewBox", boxtedad + 1);
                                                    }

                                                    // Weight is only tracked on kits with one of these
                                                    // words. It then follows the merged quantity.
                                                    if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0 || SplashForm._Kit.IndexOf("Vazn") > 0)
                                                    {
                                                        decimal few2 = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                                        decimal fewInUom2 = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                                        // Weight = quantity × conversion factor × unit
                                                        // weight. For example, 3 × 1 × 0.5 = 1.5.
                                                        decimal Vazn = few2 * fewInUom2 * addedProduct.TheProduct.Vazn;
                                                        gridEX1.SetValue("Vazn", Vazn);
                                                    }

                                                    // UOM2Value is the quantity times the product's own
                                                    // UOM2Value, whatever the line's unit. For example,
                                                    // 4 × 0.5 = 2.
                                                    gridEX1.SetValue("UOM2Value", m_CommonDA.FixedMyNumber((Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * addedProduct.TheProduct.UOM2Value).ToString()));
                                                    // SubTotalPrice = area × price. For example, 2 ×
                                                    // 1000 = 2000.
                                                    gridEX1.SetValue("SubTotalPrice", (area1) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                                                    // This value comes from the FewInUOM cell. A value
                                                    // of 1 marks a base-unit line.
                                                    decimal _UOM2Value = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));

                                                    // A fixed discount per item is only used for
                                                    // base-unit lines in types F, S and D. Every other
                                                    // case uses the percentage of the subtotal.
                                                    if (_UOM2Value == 1)
                                                    {
                                                        if (mych == 'F' || mych == 'S' || mych == 'D')
                                                        {
                                                            if (addedProduct.TheProduct.ForceDiscountByValue)
                                                            {
                                                                // 3 units with a DiscountValue of 50 give 150,
                                                                // whatever the price.
                                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * addedProduct.TheProduct.DiscountValue);
                                                            }
                                                            else
                                                            {
                                                                // Percentage discount: a subtotal of 2000 at 10
                                                                // gives 200.
                                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Other invoice types always use the percentage,
                                                            // even for base-unit lines.
                                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Lines in a larger unit always use the percentage
                                                        // of the subtotal.
                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                    }

                                                    // Types Z and Q never carry tax.
                                                    if (mych == 'Z' || mych == 'Q')
                                                    {
                                                        // Zero tax and levy are written so that values left
                                                        // from an earlier state of the line are not kept
                                                        // after the merge.
                                                        gridEX1.SetValue("Maliat", 0);
                                                        gridEX1.SetValue("Avarez", 0);
                                                    }
                                                    else if (addedProduct.TheProduct.Include_MaliatAvarez)
                                                    {
                                                        // In types S, D and R, tax is added only when
                                                        // SetAvarezMaliatInFori is on.
                                                        if (mych == 'S' || mych == 'D' || mych == 'R')
                                                        {
                                                            // SetAvarezMaliatInFori is a form member. In S, D
                                                            // and R invoices it alone decides whether tax
                                                            // applies.
                                                            if (SetAvarezMaliatInFori)
                                                            {
                                                                // Tax is charged on the subtotal after discount. For
                                                                // example, rate 9 on (2000 − 200) gives 162.
                                                                gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((addedProduct.TheProduct.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                                                // The levy uses the same base as tax. For example, a
                                                                // rate of 3 on (2000 − 200) gives 54.
                                                                gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((addedProduct.TheProduct.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                                            }
                                                            else
                                                            {
                                                                gridEX1.SetValue("Maliat", 0);
                                                                gridEX1.SetValue("Avarez", 0);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((addedProduct.TheProduct.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                                            gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((addedProduct.TheProduct.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A product without Include_MaliatAvarez carries no
                                                        // tax in any type.
                                                        gridEX1.SetValue("Maliat", 0);
                                                        gridEX1.SetValue("Avarez", 0);
                                                    }
                                                    // For example, 2000 − 200 = 1800. Tax and levy are
                                                    // not included.
                                                    gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                                                    // TotalPrice = subtotal + tax + levy − discount. For
                                                    // example, 2000 + 162 + 54 − 200 = 2016.
                                                    gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));                                                    
                                                    if (mych == 'K')
                                                    {
                                                        decimal _phi1 = 0;
                                                        // The zero guards stop a division by zero when
                                                        // working out the unit cost after tax for type K.
                                                        if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                                                        {
                                                            // Unit cost = total / area / conversion factor. For
                                                            // example, 2016 / 2 / 1 = 1008.
                                                            _phi1 = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / area1 / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                                                        }
                                                        // For types other than K this column is not touched
                                                        // on a merge.
                                                        gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(_phi1.ToString()));
                                                    }
                                                    // GotoLastRowInSpeedInvoice gets the merged row
                                                    // index and is called only for S and D.
                                                    if (mych == 'S' || mych == 'D')
                                                    {
                                                        // Fast invoices move the caret back to their last
                                                        // row after a merge.
                                                        GotoLastRowInSpeedInvoice(gridEX1.Row);
                                                    }
                                                    // Clearing Finddibo skips the fill below. The break
                                                    // leaves the caret on the merged row.
                                                    Finddibo = false;
                                                    // Only the first matching line, counting from the
                                                    // bottom, is increased.
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    // A new line is filled when merging is off, or when no earlier
                                    // row matched.
                                    if (Finddibo == true)
                                    {
                                        #region addeditemtoinvoice
                                        // The caret row is restored before filling, because the
                                        // duplicate scan may have moved it.
                                        gridEX1.Row = Sth;

                                        // ProductId is written first. The other cells are filled
                                        // in order below, and later steps read some back: Few,
                                        // Tool, Arz, FewInUOM and Price.
                                        gridEX1.SetValue("ProductId", addedProduct.ProductId);

                                        // ShowImageOfProductInInvoice is a workstation setting.
                                        // When it is off, the image panel is always hidden.
                                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowImageOfProductInInvoice"))
                                        {
                                            if (addedProduct.TheProduct.Picture != null)
                                            {
                                                panel_ProductImage.Visible = true;

                                                #region ImageOfProduct
                                                // Picture holds the image bytes, which are decoded
                                                // through a stream.
                                                MemoryStream stream = new MemoryStream(addedProduct.TheProduct.Picture);
                                                // Image.FromStream needs its stream to stay open
                                                // while the image is used, so the MemoryStream is
                                                // not disposed here.
                                                pictureBox_ProductImage.Image = Image.FromStream(stream);
                                                #endregion
                                            }
                                            else
                                            {
                                                // A product with no picture hides the panel, so the
                                                // previous product's image does not stay on screen.
                                                panel_ProductImage.Visible = false;
                                            }
                                        }
                                        else
                                        {
                                            panel_ProductImage.Visible = false;
                                        }

                                        // ProData_Current is a form field set to the freshly
                                        // loaded product. Only its MasrafkonandehPrice is used
                                        // here.
                                        ProData_Current = m_ProductDA.GetById(addedProduct.ProductId);

                                        gridEX1.SetValue("MasrafkonandehPrice", m_CommonDA.FixedMyNumber(ProData_Current.MasrafkonandehPrice.ToString()));

                                        // The warehouse drop-down is rebuilt for this product, so
                                        // it lists only the warehouses that stock it.
                                        gridEX1.RootTable.Columns["AnbarName"].ValueList.Clear();
                                        {
                                            // The query text is built by adding the numeric
                                            // ProductId to the where clause.
                                            IList<Product_AnbarDTO> _IList = m_Product_AnbarDA.FindDTO(" Where Product_Anbar.ProductId=" + addedProduct.TheProduct.ProductId);
                                            for (int i = 0; i < _IList.Count; i++)
                                            {
                                                // Each warehouse is added with its name as both
                                                // display and data text and its id as the value.
                                                gridEX1.RootTable.Columns["AnbarName"].ValueList.Add(_IList[i].AnbarName, _IList[i].AnbarName, _IList[i].AnbarId);
                                            }
                                        }

                                        // Each invoice type may have its own default warehouse in
                                        // settings. A default that is 0 or missing falls back to
                                        // the product's own warehouse.
                                        switch (mych)
                                        {
                                            // Types F and R share the sale default warehouse
                                            // settings.
                                            case 'F':
                                            case 'R':
                                                {
                                                    // With the setting off, the product's own warehouse
                                                    // and its TheAnbar name are written.
                                                    if (m_SoftwareSettingDA.GetBoolByName("ForoshHasDefaultAnbar") == true)
                                                    {
                                                        int AnbarId = m_SoftwareSettingDA.GetIdByName("ForoshDefaultAnbarId");
                                                        // A default id of 0 or below, or an id with no
                                                        // warehouse record, falls back to the product's own
                                                        // warehouse.
                                                        if (AnbarId > 0)
                                                        {
                                                            AnbarDATA forosh_DefaultAnbar = m_AnbarDA.GetById(AnbarId);
                                                            if (forosh_DefaultAnbar != null)
                                                            {
                                                                // If the product has no stock row in the default
                                                                // warehouse, a zeroed one is inserted into the
                                                                // database first, so the line can point at that
                                                                // warehouse.
                                                                bool Find = m_Product_AnbarDA.IsDefineProductIdInAnbarId(AnbarId, addedProduct.ProductId);
                                                                // An existing stock row in the default warehouse is
                                                                // used directly, with no insert.
                                                                if (Find == true)
                                                                {
                                                                    gridEX1.SetValue("AnbarId", AnbarId);
                                                                    gridEX1.SetValue("AnbarName", forosh_DefaultAnbar.AnbarName);
                                                                }
                                                                else
                                                                {
                                                                    #region Product_AnbarDATA
                                                                    // All quantities and limits start at 0, so the new
                                                                    // stock row holds no stock.
                                                                    Product_AnbarDATA _Product_AnbarDATA = new Product_AnbarDATA();
                                                                    _Product_AnbarDATA.AnbarId = AnbarId;
                                                                    _Product_AnbarDATA.ProductId = addedProduct.ProductId;
                                                                    _Product_AnbarDATA.Exist = 0;
                                                                    _Product_AnbarDATA.FirstExist = 0;
                                                                    _Product_AnbarDATA.Exist2 = 0;
                                                                    _Product_AnbarDATA.FirstExist2 = 0;
                                                                    _Product_AnbarDATA.MinValue = 0;
                                                                    _Product_AnbarDATA.MaxValue = 0;
                                                                    _Product_AnbarDATA.ReorderPoint = 0;
                                                                    // The current time is converted to Shamsi and back,
                                                                    // which sets FirstDate from today's date as the date
                                                                    // helper rounds it.
                                                                    string d = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                                                    _Product_AnbarDATA.FirstDate = m_CommonDA.ShamsiToMiladi(d);
                                                                    // The insert is written to the database at once
                                                                    // during the key press, before the invoice is saved.
                                                                    m_Product_AnbarDA.Insert(_Product_AnbarDATA);
                                                                    #endregion

                                                                    gridEX1.SetValue("AnbarId", AnbarId);
                                                                    gridEX1.SetValue("AnbarName", forosh_DefaultAnbar.AnbarName);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                gridEX1.SetValue("AnbarId", addedProduct.TheProduct.AnbarId);
                                                                gridEX1.SetValue("AnbarName", addedProduct.TheProduct.TheAnbar.AnbarName);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            gridEX1.SetValue("AnbarId", addedProduct.TheProduct.AnbarId);
                                                            gridEX1.SetValue("AnbarName", addedProduct.TheProduct.TheAnbar.AnbarName);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        gridEX1.SetValue("AnbarId", addedProduct.TheProduct.AnbarId);
                                                        gridEX1.SetValue("AnbarName", addedProduct.TheProduct.TheAnbar.AnbarName);
                                                    }
                                                    break;
                                                }
                                            // Type K uses the purchase default warehouse, with the
                                            // same fallbacks and zero-stock insert as the sale
                                            // default.
                                            case 'K':
                                                {
                                                    if (m_SoftwareSettingDA.GetBoolByName("KharidHasDefaultAnbar") == true)
                                                    {
                                                        int AnbarId = m_SoftwareSettingDA.GetIdByName("KharidDefaultAnbarId");
                                                        if (AnbarId > 0)
                                                        {
                                                            AnbarDATA kharid_DefaultAnbar = m_AnbarDA.GetById(AnbarId);
                                                            if (kharid_DefaultAnbar != null)
                                                            {
                                                                bool Find = m_Product_AnbarDA.IsDefineProductIdInAnbarId(AnbarId, addedProduct.ProductId);
                                                                if (Find == true)
                                                                {
                                                                    gridEX1.SetValue("AnbarId", AnbarId);
                                                                    gridEX1.SetValue("AnbarName", kharid_DefaultAnbar.AnbarName);
                                                                }
                                                                else
                                                                {
                                                                    #region Product_AnbarDATA
                                                                    Product_AnbarDATA _Product_AnbarDATA = new Product_AnbarDATA();
                                                                    _Product_AnbarDATA.AnbarId = AnbarId;
                                                                    _Product_AnbarDATA.ProductId = addedProduct.ProductId;
                                                                    _Product_AnbarDATA.Exist = 0;
                                                                    _Product_AnbarDATA.FirstExist = 0;
                                                                    _Product_AnbarDATA.Exist2 = 0;
                                                                    _Product_AnbarDATA.FirstExist2 = 0;
                                                                    _Product_AnbarDATA.MinValue = 0;
                                                                    _Product_AnbarDATA.MaxValue = 0;
                                                                    _Product_AnbarDATA.ReorderPoint = 0;
                                                                    string d = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                                                    _Product_AnbarDATA.FirstDate = m_CommonDA.ShamsiToMiladi(d);
                                                                    m_Product_AnbarDA.Insert(_Product_AnbarDATA);
                                                                    #endregion

                                                                    gridEX1.SetValue("AnbarId", AnbarId);
                                                                    gridEX1.SetValue("AnbarName", kharid_DefaultAnbar.AnbarName);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                gridEX1.SetValue("AnbarId", addedProduct.TheProduct.AnbarId);
                                                                gridEX1.SetValue("AnbarName", addedProduct.TheProduct.TheAnbar.AnbarName);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            gridEX1.SetValue("AnbarId", addedProduct.TheProduct.AnbarId);
                                                            gridEX1.SetValue("AnbarName", addedProduct.TheProduct.TheAnbar.AnbarName);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        gridEX1.SetValue("AnbarId", addedProduct.TheProduct.AnbarId);
                                                        gridEX1.SetValue("AnbarName", addedProduct.TheProduct.TheAnbar.AnbarName);
                                                    }
                                                    break;
                                                }
                                            // Type Y uses its own default warehouse settings, with
                                            // the same fallbacks as the sale default.
                                            case 'Y':
                                                {
                                                    if (m_SoftwareSettingDA.GetBoolByName("BarForoshHasDefaultAnbar") == true)
                                                    {
                                                        int AnbarId = m_SoftwareSettingDA.GetIdByName("BarForoshDefaultAnbarId");
                                                        if (AnbarId > 0)
                                                        {
                                                            AnbarDATA barforosh_DefaultAnbar = m_AnbarDA.GetById(AnbarId);
                                                            if (barforosh_DefaultAnbar != null)
                                                            {
                                                                bool Find = m_Product_AnbarDA.IsDefineProductIdInAnbarId(AnbarId, addedProduct.ProductId);
                                                                if (Find == true)
                                                                {
                                                                    gridEX1.SetValue("AnbarId", AnbarId);
                                                                    gridEX1.SetValue("AnbarName", barforosh_DefaultAnbar.AnbarName);
                                                                }
                                                                else
                                                                {
                                                                    #region Product_AnbarDATA
                                                                    Product_AnbarDATA _Product_AnbarDATA = new Product_AnbarDATA();
                                                                    _Product_AnbarDATA.AnbarId = AnbarId;
                                                                    _Product_AnbarDATA.ProductId = addedProduct.ProductId;
                                                                    _Product_AnbarDATA.Exist = 0;
                                                                    _Product_AnbarDATA.FirstExist = 0;
                                                                    _Product_AnbarDATA.Exist2 = 0;
                                                                    _Product_AnbarDATA.FirstExist2 = 0;
                                                                    _Product_AnbarDATA.MinValue = 0;
                                                                    _Product_AnbarDATA.MaxValue = 0;
                                                                    _Product_AnbarDATA.ReorderPoint = 0;
                                                                    string d = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                                                    _Product_AnbarDATA.FirstDate = m_CommonDA.ShamsiToMiladi(d);
                                                                    m_Product_AnbarDA.Insert(_Product_AnbarDATA);
                                                                    #endregion

                                                                    gridEX1.SetValue("AnbarId", AnbarId);
                                                                    gridEX1.SetValue("AnbarName", barforosh_DefaultAnbar.AnbarName);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                gridEX1.SetValue("AnbarId", addedProduct.TheProduct.AnbarId);
                                                                gridEX1.SetValue("AnbarName", addedProduct.TheProduct.TheAnbar.AnbarName);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            gridEX1.SetValue("AnbarId", addedProduct.TheProduct.AnbarId);
                                                            gridEX1.SetValue("AnbarName", addedProduct.TheProduct.TheAnbar.AnbarName);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        gridEX1.SetValue("AnbarId", addedProduct.TheProduct.AnbarId);
                                                        gridEX1.SetValue("AnbarName", addedProduct.TheProduct.TheAnbar.AnbarName);
                                                    }
                                                    break;
                                                }
                                            // Type X uses its own default warehouse settings, with
                                            // the same fallbacks.
                                            case 'X':
                                                {
                                                    if (m_SoftwareSettingDA.GetBoolByName("BarKharidHasDefaultAnbar") == true)
                                                    {
                                                        int AnbarId = m_SoftwareSettingDA.GetIdByName("BarKharidDefaultAnbarId");
                                                        if (AnbarId > 0)
                                                        {
                                                            AnbarDATA barkharid_DefaultAnbar = m_AnbarDA.GetById(AnbarId);
                                                            if (barkharid_DefaultAnbar != null)
                                                            {
                                                                bool Find = m_Product_AnbarDA.IsDefineProductIdInAnbarId(AnbarId, addedProduct.ProductId);
                                                                if (Find == true)
                                                                {
                                                                    gridEX1.SetValue("AnbarId", AnbarId);
                                                                    gridEX1.SetValue("AnbarName", barkharid_DefaultAnbar.AnbarName);
                                                                }
                                                                else
                                                                {
                                                                    #region Product_AnbarDATA
                                                                    Product_AnbarDATA _Product_AnbarDATA = new Product_AnbarDATA();
                                                                    _Product_AnbarDATA.AnbarId = AnbarId;
                                                                    _Product_AnbarDATA.ProductId = addedProduct.ProductId;
                                                                    _Product_AnbarDATA.Exist = 0;
                                                                    _Product_AnbarDATA.FirstExist = 0;
                                                                    _Product_AnbarDATA.Exist2 = 0;
                                                                    _Product_AnbarDATA.FirstExist2 = 0;
                                                                    _Product_AnbarDATA.MinValue = 0;
                                                                    _Product_AnbarDATA.MaxValue = 0;
                                                                    _Product_AnbarDATA.ReorderPoint = 0;
                                                                    string d = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                                                    _Product_AnbarDATA.FirstDate = m_CommonDA.ShamsiToMiladi(d);
                                                                    m_Product_AnbarDA.Insert(_Product_AnbarDATA);
                                                                    #endregion

                                                                    gridEX1.SetValue("AnbarId", AnbarId);
                                                                    gridEX1.SetValue("AnbarName", barkharid_DefaultAnbar.AnbarName);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                gridEX1.SetValue("AnbarId", addedProduct.TheProduct.AnbarId);
                                                                gridEX1.SetValue("AnbarName", addedProduct.TheProduct.TheAnbar.AnbarName);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            gridEX1.SetValue("AnbarId", addedProduct.TheProduct.AnbarId);
                                                            gridEX1.SetValue("AnbarName", addedProduct.TheProduct.TheAnbar.AnbarName);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        gridEX1.SetValue("AnbarId", addedProduct.TheProduct.AnbarId);
                                                        gridEX1.SetValue("AnbarName", addedProduct.TheProduct.TheAnbar.AnbarName);
                                                    }
                                                    break;
                                                }
                                            // Type Z uses its own default warehouse settings, with
                                            // the same fallbacks.
                                            case 'Z':
                                                {
                                                    if (m_SoftwareSettingDA.GetBoolByName("ZayeatHasDefaultAnbar") == true)
                                                    {
                                                        int AnbarId = m_SoftwareSettingDA.GetIdByName("ZayeatDefaultAnbarId");
                                                        if (AnbarId > 0)
                                                        {
                                                            AnbarDATA zayeat_DefaultAnbar = m_AnbarDA.GetById(AnbarId);
                                                            if (zayeat_DefaultAnbar != null)
                                                            {
                                                                bool Find = m_Product_AnbarDA.IsDefineProductIdInAnbarId(AnbarId, addedProduct.ProductId);
                                                                if (Find == true)
                                                                {
                                                                    gridEX1.SetValue("AnbarId", AnbarId);
                                                                    gridEX1.SetValue("AnbarName", zayeat_DefaultAnbar.AnbarName);
                                                                }
                                                                else
                                                                {
                                                                    #region Product_AnbarDATA
                                                                    Product_AnbarDATA _Product_AnbarDATA = new Product_AnbarDATA();
                                                                    _Product_AnbarDATA.AnbarId = AnbarId;
                                                                    _Product_AnbarDATA.ProductId = addedProduct.ProductId;
                                                                    _Product_AnbarDATA.Exist = 0;
                                                                    _Product_AnbarDATA.FirstExist = 0;
                                                                    _Product_AnbarDATA.Exist2 = 0;
                                                                    _Product_AnbarDATA.FirstExist2 = 0;
                                                                    _Product_AnbarDATA.MinValue = 0;
                                                                    _Product_AnbarDATA.MaxValue = 0;
                                                                    _Product_AnbarDATA.ReorderPoint = 0;
                                                                    string d = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                                                    _Product_AnbarDATA.FirstDate = m_CommonDA.ShamsiToMiladi(d);
                                                                    m_Product_AnbarDA.Insert(_Product_AnbarDATA);
                                                                    #endregion

                                                                    gridEX1.SetValue("AnbarId", AnbarId);
                                                                    gridEX1.SetValue("AnbarName", zayeat_DefaultAnbar.AnbarName);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                gridEX1.SetValue("AnbarId", addedProduct.TheProduct.AnbarId);
                                                                gridEX1.SetValue("AnbarName", addedProduct.TheProduct.TheAnbar.AnbarName);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            gridEX1.SetValue("AnbarId", addedProduct.TheProduct.AnbarId);
                                                            gridEX1.SetValue("AnbarName", addedProduct.TheProduct.TheAnbar.AnbarName);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        gridEX1.SetValue("AnbarId", addedProduct.TheProduct.AnbarId);
                                                        gridEX1.SetValue("AnbarName", addedProduct.TheProduct.TheAnbar.AnbarName);
                                                    }
                                                    break;
                                                }
                                            // Type Q uses its own default warehouse settings, with
                                            // the same fallbacks.
                                            case 'Q':
                                                {
                                                    if (m_SoftwareSettingDA.GetBoolByName("MasrafiHasDefaultAnbar") == true)
                                                    {
                                                        int AnbarId = m_SoftwareSettingDA.GetIdByName("MasrafiDefaultAnbarId");
                                                        if (AnbarId > 0)
                                                        {
                                                            AnbarDATA masrafi_DefaultAnbar = m_AnbarDA.GetById(AnbarId);
                                                            if (masrafi_DefaultAnbar != null)
                                                            {
                                                                bool Find = m_Product_AnbarDA.IsDefineProductIdInAnbarId(AnbarId, addedProduct.ProductId);
                                                                if (Find == true)
                                                                {
                                                                    gridEX1.SetValue("AnbarId", AnbarId);
                                                                    gridEX1.SetValue("AnbarName", masrafi_DefaultAnbar.AnbarName);
                                                                }
                                                                else
                                                                {
                                                                    #region Product_AnbarDATA
                                                                    Product_AnbarDATA _Product_AnbarDATA = new Product_AnbarDATA();
                                                                    _Product_AnbarDATA.AnbarId = AnbarId;
                                                                    _Product_AnbarDATA.ProductId = addedProduct.ProductId;
                                                                    _Product_AnbarDATA.Exist = 0;
                                                                    _Product_AnbarDATA.FirstExist = 0;
                                                                    _Product_AnbarDATA.Exist2 = 0;
                                                                    _Product_AnbarDATA.FirstExist2 = 0;
                                                                    _Product_AnbarDATA.MinValue = 0;
                                                                    _Product_AnbarDATA.MaxValue = 0;
                                                                    _Product_AnbarDATA.ReorderPoint = 0;
                                                                    string d = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                                                    _Product_AnbarDATA.FirstDate = m_CommonDA.ShamsiToMiladi(d);
                                                                    m_Product_AnbarDA.Insert(_Product_AnbarDATA);
                                                                    #endregion

                                                                    gridEX1.SetValue("AnbarId", AnbarId);
                                                                    gridEX1.SetValue("AnbarName", masrafi_DefaultAnbar.AnbarName);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                gridEX1.SetValue("AnbarId", addedProduct.TheProduct.AnbarId);
                                                                gridEX1.SetValue("AnbarName", addedProduct.TheProduct.TheAnbar.AnbarName);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            gridEX1.SetValue("AnbarId", addedProduct.TheProduct.AnbarId);
                                                            gridEX1.SetValue("AnbarName", addedProduct.TheProduct.TheAnbar.AnbarName);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        gridEX1.SetValue("AnbarId", addedProduct.TheProduct.AnbarId);
                                                        gridEX1.SetValue("AnbarName", addedProduct.TheProduct.TheAnbar.AnbarName);
                                                    }
                                                    break;
                                                }
                                            // Fast invoices first use the user's own default
                                            // warehouse, then the shop-wide fori default, then the
                                            // product's warehouse.
                                            case 'D':
                                            case 'S':
                                                {
                                                    //-------VipConditions
                                                    if (HomePage.CurrentUser_Data.ForiDefaultAnbarId > 0)
                                                    {
                                                        // The user's default is used whenever its id is
                                                        // positive, even if the shop-wide fori setting is
                                                        // on. A missing warehouse record falls back to the
                                                        // product's warehouse, not to the shop-wide default.
                                                        AnbarDATA speed_DefaultAnbar = m_AnbarDA.GetById(HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                                        if (speed_DefaultAnbar != null)
                                                        {
                                                            bool Find = m_Product_AnbarDA.IsDefineProductIdInAnbarId(HomePage.CurrentUser_Data.ForiDefaultAnbarId, addedProduct.ProductId);
                                                            if (Find == true)
                                                            {
                                                                gridEX1.SetValue("AnbarId", HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                                                gridEX1.SetValue("AnbarName", speed_DefaultAnbar.AnbarName);
                                                            }
                                                            else
                                                            {
                                                                #region Product_AnbarDATA
                                                                Product_AnbarDATA _Product_AnbarDATA = new Product_AnbarDATA();
                                                                _Product_AnbarDATA.AnbarId = HomePage.CurrentUser_Data.ForiDefaultAnbarId;
                                                                _Product_AnbarDATA.ProductId = addedProduct.ProductId;
                                                                _Product_AnbarDATA.Exist = 0;
                                                                _Product_AnbarDATA.FirstExist = 0;
                                                                _Product_AnbarDATA.Exist2 = 0;
                                                                _Product_AnbarDATA.FirstExist2 = 0;
                                                                _Product_AnbarDATA.MinValue = 0;
                                                                _Product_AnbarDATA.MaxValue = 0;
                                                                _Product_AnbarDATA.ReorderPoint = 0;
                                                                string d = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                                                _Product_AnbarDATA.FirstDate = m_CommonDA.ShamsiToMiladi(d);
                                                                m_Product_AnbarDA.Insert(_Product_AnbarDATA);
                                                                #endregion
                                                                gridEX1.SetValue("AnbarId", HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                                                gridEX1.SetValue("AnbarName", speed_DefaultAnbar.AnbarName);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            gridEX1.SetValue("AnbarId", addedProduct.TheProduct.AnbarId);
                                                            gridEX1.SetValue("AnbarName", addedProduct.TheProduct.TheAnbar.AnbarName);
                                                        }
                                                    }
                                                    else if (m_SoftwareSettingDA.GetBoolByName("ForiHasDefaultAnbar") == true)
                                                    {
                                                        // The shop-wide fori default is only read for users
                                                        // without their own default warehouse.
                                                        int AnbarId = m_SoftwareSettingDA.GetIdByName("ForiDefaultAnbarId");
                                                        if (AnbarId > 0)
                                                        {
                                                            AnbarDATA speed_DefaultAnbar = m_AnbarDA.GetById(AnbarId);
                                                            if (speed_DefaultAnbar != null)
                                                            {
                                                                bool Find = m_Product_AnbarDA.IsDefineProductIdInAnbarId(AnbarId, addedProduct.ProductId);
                                                                if (Find == true)
                                                                {
                                                                    gridEX1.SetValue("AnbarId", AnbarId);
                                                                    gridEX1.SetValue("AnbarName", speed_DefaultAnbar.AnbarName);
                                                                }
                                                                else
                                                                {
                                                                    #region Product_AnbarDATA
                                                                    Product_AnbarDATA _Product_AnbarDATA = new Product_AnbarDATA();
                                                                    _Product_AnbarDATA.AnbarId = AnbarId;
                                                                    _Product_AnbarDATA.ProductId = addedProduct.ProductId;
                                                                    _Product_AnbarDATA.Exist = 0;
                                                                    _Product_AnbarDATA.FirstExist = 0;
                                                                    _Product_AnbarDATA.Exist2 = 0;
                                                                    _Product_AnbarDATA.FirstExist2 = 0;
                                                                    _Product_AnbarDATA.MinValue = 0;
                                                                    _Product_AnbarDATA.MaxValue = 0;
                                                                    _Product_AnbarDATA.ReorderPoint = 0;
                                                                    string d = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                                                    _Product_AnbarDATA.FirstDate = m_CommonDA.ShamsiToMiladi(d);
                                                                    m_Product_AnbarDA.Insert(_Product_AnbarDATA);
                                                                    #endregion

                                                                    gridEX1.SetValue("AnbarId", AnbarId);
                                                                    gridEX1.SetValue("AnbarName", speed_DefaultAnbar.AnbarName);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                gridEX1.SetValue("AnbarId", addedProduct.TheProduct.AnbarId);
                                                                gridEX1.SetValue("AnbarName", addedProduct.TheProduct.TheAnbar.AnbarName);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            gridEX1.SetValue("AnbarId", addedProduct.TheProduct.AnbarId);
                                                            gridEX1.SetValue("AnbarName", addedProduct.TheProduct.TheAnbar.AnbarName);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        gridEX1.SetValue("AnbarId", addedProduct.TheProduct.AnbarId);
                                                        gridEX1.SetValue("AnbarName", addedProduct.TheProduct.TheAnbar.AnbarName);
                                                    }
                                                    break;
                                                }
                                            // Every type without a case here, such as A and P,
                                            // writes the product's own warehouse.
                                            default:
                                                {
                                                    gridEX1.SetValue("AnbarId", addedProduct.TheProduct.AnbarId);
                                                    gridEX1.SetValue("AnbarName", addedProduct.TheProduct.TheAnbar.AnbarName);
                                                    break;
                                                }
                                        }
                                        // Group names come from the product's subgroup and that
                                        // subgroup's main group.
                                        gridEX1.SetValue("ProductMainGroupName", addedProduct.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                                        gridEX1.SetValue("ProductSubGroupName", addedProduct.TheProduct.theProductSubGroup.ProductSubGroupName);

                                        // The unit drop-down lists the base unit first, then each
                                        // extra unit defined for the product.
                                        gridEX1.RootTable.Columns["UOMName"].ValueList.Clear();

                                        // The base unit is added with its id as the value. The
                                        // unit-barcode override below may select a different unit.
                                        gridEX1.RootTable.Columns["UOMName"].ValueList.Add(addedProduct.TheProduct.theUOM.UOMName, addedProduct.TheProduct.theUOM.UOMName, addedProduct.TheProduct.UOMId);
                                        // The base unit has a conversion factor of 1. A matched
                                        // UOM barcode overwrites this further down.
                                        gridEX1.SetValue("FewInUOM", 1);
                                        {
                                            Pro_UOMDA _Pro_UOMDA = new Pro_UOMDA();
                                            // Only the units defined for this product are added,
                                            // after the base unit.
                                            IList<Pro_UOMDTO> _IList = _Pro_UOMDA.FindDTO(" where ProductId=" + addedProduct.TheProduct.ProductId);
                                            for (int i = 0; i < _IList.Count; i++)
                                            {
                                                gridEX1.RootTable.Columns["UOMName"].ValueList.Add(_IList[i].UOMName, _IList[i].UOMName, _IList[i].UOMId);
                                            }
                                        }

                                        // BaseUOMId and BaseUOMName always hold the product's base
                                        // unit, even when a unit barcode later changes UOMId and
                                        // UOMName.
                                        gridEX1.SetValue("BaseUOMId", addedProduct.TheProduct.UOMId);
                                        gridEX1.SetValue("BaseUOMName", addedProduct.TheProduct.theUOM.UOMName);
                                        gridEX1.SetValue("UOMId", addedProduct.TheProduct.UOMId);
                                        gridEX1.SetValue("UOMId2", addedProduct.TheProduct.UOMId2);

                                        // The row number is one-based.
                                        gridEX1.SetValue("RowNumber", gridEX1.Row + 1);

                                        // The product's own code is written first. The scale and
                                        // unit-barcode steps below overwrite it when they apply.
                                        gridEX1.SetValue("ProductCode", addedProduct.TheProduct.ProductCode);
                                        gridEX1.SetValue("ProductFanniCode", addedProduct.TheProduct.ProductFanniCode);
                                        gridEX1.SetValue("ProductName", addedProduct.TheProduct.ProductName);

                                        // Length and width default to 1, so the area equals the
                                        // quantity.
                                        gridEX1.SetValue("Arz", 1);
                                        // With Tool and Arz both 1, the area computed below equals
                                        // the quantity.
                                        gridEX1.SetValue("Tool", 1);

                                        if (s.Length >= 12)
                                        {
                                            if (UseDijiBarCode == true && OnlyOneSameInveoie == false)
                                            {
                                                // Only a real weight or count prefix reaches these
                                                // branches. Whole-code matches are excluded by
                                                // OnlyOneSameInveoie.
                                                if (s.Substring(0, 2) == VaznFlagCode)
                                                {
                                                    string tv = s.Trim().Substring(7, 5);
                                                    // A weight barcode sets the quantity to its value in
                                                    // thousandths and shows the 5-character embedded
                                                    // code instead of the full barcode.
                                                    gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber((Convert.ToDecimal(s.Trim().Substring(7, 5)) / 1000).ToString()));
                                                    // The code column shows the five-character slice.
                                                    // The technical-code column keeps the product's
                                                    // value.
                                                    gridEX1.SetValue("ProductCode", s.Trim().Substring(2, 5));
                                                }
                                                else if (s.Substring(0, 2) == FewFlagCode)
                                                {
                                                    string td = s.Trim().Substring(7, 5);
                                                    // The five count characters go straight to
                                                    // FixedMyNumber, without the division used for
                                                    // weights.
                                                    gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(s.Trim().Substring(7, 5)));
                                                    gridEX1.SetValue("ProductCode", s.Trim().Substring(2, 5));
                                                }
                                                else
                                                {
                                                    // FewOneAtInvoice, or service work, starts the line
                                                    // at 1.
                                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") || addedProduct.TheProduct.Model == "#*Not_Article*#")
                                                    {
                                                        gridEX1.SetValue("Few", 1);
                                                    }
                                                    else
                                                    {
                                                        // Without FewOneAtInvoice, the quantity starts at
                                                        // the warehouse stock on hand, not at 1. Service
                                                        // work always starts at 1.
                                                        gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(addedProduct.Exist.ToString()));
                                                    }
                                                    // No prefix matched, so the product's own code stays
                                                    // in the code column.
                                                    gridEX1.SetValue("ProductCode", addedProduct.TheProduct.ProductCode);
                                                }
                                            }
                                            else
                                            {
                                                // Setups without scale barcodes, and whole-code
                                                // matches, use the same quantity rule as short
                                                // codes.
                                                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") || addedProduct.TheProduct.Model == "#*Not_Article*#")
                                                {
                                                    gridEX1.SetValue("Few", 1);
                                                }
                                                else
                                                {
                                                    gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(addedProduct.Exist.ToString()));
                                                }
                                                gridEX1.SetValue("ProductCode", addedProduct.TheProduct.ProductCode);
                                            }
                                        }
                                        else
                                        {
                                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") || addedProduct.TheProduct.Model == "#*Not_Article*#")
                                            {
                                                gridEX1.SetValue("Few", 1);
                                            }
                                            else
                                            {
                                                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(addedProduct.Exist.ToString()));
                                            }
                                            gridEX1.SetValue("ProductCode", addedProduct.TheProduct.ProductCode);
                                        }

                                        #region Taghiirate Tedade Arz

                                        // area2 = Few × Tool × Arz. With Tool and Arz just set to
                                        // 1 it equals the quantity, so a weight of 1.25 gives
                                        // 1.25.
                                        decimal area2 = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                                        gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(area2.ToString()));

                                        if (addedProduct.TheProduct.Tarazoee == true && addedProduct.TheProduct.WeightUnit == 0)  // pakhsh garm
                                        {
                                            // A new weighed line with WeightUnit 0 starts at one
                                            // box.
                                            gridEX1.SetValue("FewBox", 1);
                                        }
                                        #endregion

                                        // FirstTime records when the line was created, from
                                        // m_CommonDA.CurrentTimeShort.
                                        gridEX1.SetValue("FirstTime", m_CommonDA.CurrentTimeShort());
                                        gridEX1.SetValue("UOM2Value", m_CommonDA.FixedMyNumber((Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * addedProduct.TheProduct.UOM2Value).ToString()));
                                        // The base unit name is written here. A unit barcode
                                        // replaces it further down.
                                        gridEX1.SetValue("UOMName", addedProduct.TheProduct.theUOM.UOMName);

                                        #region Nerkh
                                        // When a customer's sell-type price is used, this setting
                                        // can clear the discount afterwards.
                                        // NoDiscountAfterChangeFlag marks those cases.
                                        bool NoDiscountAfterChange = m_SoftwareSettingDA.GetBoolByName("NoDiscountAfterChangeCustomerWithSellTypePrice");

                                        // NoDiscountAfterChangeFlag turns true only where a
                                        // sell-type price was actually used.
                                        bool NoDiscountAfterChangeFlag = false;
                                        // _Price starts at 0 and stays 0 for any type with no case
                                        // below, such as E.
                                        Decimal _Price = 0;
                                        switch (mych)
                                        {
                                            case 'F':
                                                {
                                                    // With LastPriceForForosh off, the customer's sell
                                                    // type may pick the price. With it on, type F skips
                                                    // sell-type prices and uses the purchase or sale
                                                    // price.
                                                    if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh") == false)
                                                    {
                                                        // SellTypeId 1 is the normal price list. Any other
                                                        // value takes the price from the product's sell-type
                                                        // price.
                                                        if (my_InvoiceDATA.theCustomer.SellTypeId != 1)
                                                        {
                                                            // The sell-type price applies to every model except
                                                            // "#*Not_Article*#", which falls back to the
                                                            // purchase, discounted or sale price.
                                                            if (addedProduct.TheProduct.Model != "#*Not_Article*#")
                                                            {
                                                                Pro_SellTypeDA _ProSellTypeDA = new Pro_SellTypeDA();
                                                                // The sell-type price is read for the product and
                                                                // the invoice customer's sell type.
                                                                Pro_SellTypeDATA _ProSellTypeDATA = _ProSellTypeDA.GetByProductId_SellTypeId(addedProduct.TheProduct.ProductId, my_InvoiceDATA.theCustomer.SellTypeId);
                                                                _Price = _ProSellTypeDATA.Price;
                                                                NoDiscountAfterChangeFlag = true;
                                                            }
                                                            else
                                                            {
                                                                if (my_InvoiceDATA.theCustomer.PriceByLastKharid == true)
                                                                {
                                                                    // PriceByLastKharid on the customer replaces the
                                                                    // sale price with the product's purchase price.
                                                                    _Price = addedProduct.TheProduct.PurchasePrice;
                                                                }
                                                                else
                                                                {
                                                                    // A discounted sale price is only used when it is
                                                                    // flagged and greater than 0, so a 0 price never
                                                                    // replaces the normal one.
                                                                    if (addedProduct.TheProduct.IsSaleWithDiscount == true && addedProduct.TheProduct.SalePriceWithDiscount > 0)
                                                                    {
                                                                        _Price = addedProduct.TheProduct.SalePriceWithDiscount;
                                                                    }
                                                                    else
                                                                    {
                                                                        _Price = addedProduct.TheProduct.SalePrice;
                                                                    }
                                                                }
                                                            }

                                                        }
                                                        else
                                                        {
                                                            if (my_InvoiceDATA.theCustomer.PriceByLastKharid == true)
                                                            {
                                                                _Price = addedProduct.TheProduct.PurchasePrice;
                                                            }
                                                            else
                                                            {
                                                                if (addedProduct.TheProduct.IsSaleWithDiscount == true && addedProduct.TheProduct.SalePriceWithDiscount > 0)
                                                                {
                                                                    _Price = addedProduct.TheProduct.SalePriceWithDiscount;
                                                                }
                                                                else
                                                                {
                                                                    _Price = addedProduct.TheProduct.SalePrice;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (my_InvoiceDATA.theCustomer.PriceByLastKharid == true)
                                                        {
                                                            _Price = addedProduct.TheProduct.PurchasePrice;
                                                        }
                                                        else
                                                        {
                                                            if (addedProduct.TheProduct.IsSaleWithDiscount == true && addedProduct.TheProduct.SalePriceWithDiscount > 0)
                                                            {
                                                                _Price = addedProduct.TheProduct.SalePriceWithDiscount;
                                                            }
                                                            else
                                                            {
                                                                _Price = addedProduct.TheProduct.SalePrice;
                                                            }
                                                        }
                                                    }
                                                    break;
                                                }
                                            case 'A':
                                            case 'P':
                                                {
                                                    // Pre-invoices (types A and P) take the customer
                                                    // from my_PreInvoiceDATA, not my_InvoiceDATA.
                                                    if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh") == false)
                                                    {
                                                        // Pre-invoices never check PriceByLastKharid. They
                                                        // use the sell-type, discounted, sale or last sale
                                                        // price.
                                                        if (my_PreInvoiceDATA.theCustomer.SellTypeId != 1)
                                                        {
                                                            if (addedProduct.TheProduct.Model != "#*Not_Article*#")
                                                            {
                                                                Pro_SellTypeDA _ProSellTypeDA = new Pro_SellTypeDA();
                                                                Pro_SellTypeDATA _ProSellTypeDATA = _ProSellTypeDA.GetByProductId_SellTypeId(addedProduct.TheProduct.ProductId, my_PreInvoiceDATA.theCustomer.SellTypeId);
                                                                _Price = _ProSellTypeDATA.Price;
                                                                NoDiscountAfterChangeFlag = true;
                                                            }
                                                            else
                                                            {
                                                                if (addedProduct.TheProduct.IsSaleWithDiscount == true && addedProduct.TheProduct.SalePriceWithDiscount > 0)
                                                                {
                                                                    _Price = addedProduct.TheProduct.SalePriceWithDiscount;
                                                                }
                                                                else
                                                                {
                                                                    _Price = addedProduct.TheProduct.SalePrice;
                                                                }
                                                            }

                                                        }
                                                        else
                                                        {
                                                            if (addedProduct.TheProduct.IsSaleWithDiscount == true && addedProduct.TheProduct.SalePriceWithDiscount > 0)
                                                            {
                                                                _Price = addedProduct.TheProduct.SalePriceWithDiscount;
                                                            }
                                                            else
                                                            {
                                                                _Price = addedProduct.TheProduct.SalePrice;
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (addedProduct.TheProduct.IsSaleWithDiscount == true && addedProduct.TheProduct.SalePriceWithDiscount > 0)
                                                        {
                                                            _Price = addedProduct.TheProduct.SalePriceWithDiscount;
                                                        }
                                                        else
                                                        {
                                                            // With LastPriceForForosh on, the last sale price is
                                                            // used when there is no usable discounted price.
                                                            _Price = addedProduct.TheProduct.LastSalePrice;
                                                        }
                                                    }
                                                    break;
                                                }
                                            case 'D':
                                            case 'S':
                                                {
                                                    // Fast invoices take the customer from
                                                    // my_SpeedInvoiceDATA and, like pre-invoices, never
                                                    // check PriceByLastKharid.
                                                    if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh") == false)
                                                    {
                                                        if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                                                        {
                                                            if (addedProduct.TheProduct.Model != "#*Not_Article*#")
                                                            {
                                                                Pro_SellTypeDA _ProSellTypeDA = new Pro_SellTypeDA();
                                                                Pro_SellTypeDATA _ProSellTypeDATA = _ProSellTypeDA.GetByProductId_SellTypeId(addedProduct.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                                                                _Price = _ProSellTypeDATA.Price;
                                                                NoDiscountAfterChangeFlag = true;
                                                            }
                                                            else
                                                            {
                                                                if (addedProduct.TheProduct.IsSaleWithDiscount == true && addedProduct.TheProduct.SalePriceWithDiscount > 0)
                                                                {
                                                                    _Price = addedProduct.TheProduct.SalePriceWithDiscount;
                                                                }
                                                                else
                                                                {
                                                                    _Price = addedProduct.TheProduct.SalePrice;
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (addedProduct.TheProduct.IsSaleWithDiscount == true && addedProduct.TheProduct.SalePriceWithDiscount > 0)
                                                            {
                                                                _Price = addedProduct.TheProduct.SalePriceWithDiscount;
                                                            }
                                                            else
                                                            {
                                                                _Price = addedProduct.TheProduct.SalePrice;
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (addedProduct.TheProduct.IsSaleWithDiscount == true && addedProduct.TheProduct.SalePriceWithDiscount > 0)
                                                        {
                                                            _Price = addedProduct.TheProduct.SalePriceWithDiscount;
                                                        }
                                                        else
                                                        {
                                                            // With LastPriceForForosh on, fast invoices use the
                                                            // last sale price unless a discounted price applies.
                                                            _Price = addedProduct.TheProduct.LastSalePrice;
                                                        }
                                                    }
                                                    break;
                                                }
                                            // Types K and X take no customer rule. The setting
                                            // alone picks last purchase, average purchase or sale
                                            // price.
                                            case 'K':
                                            case 'X':
                                                {
                                                    // The purchase price source comes from a setting.
                                                    // Any value other than 1, 2 or 3 leaves the price at
                                                    // 0.
                                                    switch (m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid"))
                                                    {
                                                        case 1:  // 1=kharidAkharin
                                                            {
                                                                _Price = addedProduct.TheProduct.PurchasePrice;
                                                                break;
                                                            }
                                                        case 2:   // 2 = AveKharid
                                                            {
                                                                _Price = addedProduct.TheProduct.AvePurchasePrice;
                                                                break;
                                                            }
                                                        case 3:   // 3 = Foroshe kala
                                                            {
                                                                _Price = addedProduct.TheProduct.SalePrice;
                                                                break;
                                                            }
                                                    }
                                                    break;
                                                }
                                            // Types L, M, N and O always get a price of 0.
                                            case 'L':
                                                {
                                                    // The zero price is set explicitly for L, M, N and
                                                    // O, so their subtotal, discount and tax all come
                                                    // out 0.
                                                    _Price = 0;
                                                    break;
                                                }
                                            case 'M':
                                                {
                                                    _Price = 0;
                                                    break;
                                                }
                                            case 'N':
                                                {
                                                    _Price = 0;
                                                    break;
                                                }
                                            case 'O':
                                                {
                                                    _Price = 0;
                                                    break;
                                                }
                                            // Type R follows the same price rules as F, with the
                                            // customer taken from my_InvoiceDATA.
                                            case 'R':
                                                {
                                                    if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh") == false)
                                                    {
                                                        if (my_InvoiceDATA.theCustomer.SellTypeId != 1)
                                                        {
                                                            if (addedProduct.TheProduct.Model != "#*Not_Article*#")
                                                            {
                                                                Pro_SellTypeDA _ProSellTypeDA = new Pro_SellTypeDA();
                                                                Pro_SellTypeDATA _ProSellTypeDATA = _ProSellTypeDA.GetByProductId_SellTypeId(addedProduct.TheProduct.ProductId, my_InvoiceDATA.theCustomer.SellTypeId);
                                                                _Price = _ProSellTypeDATA.Price;
                                                                NoDiscountAfterChangeFlag = true;
                                                            }
                                                            else
                                                            {
                                                                if (my_InvoiceDATA.theCustomer.PriceByLastKharid == true)
                                                                {
                                                                    _Price = addedProduct.TheProduct.PurchasePrice;
                                                                }
                                                                else
                                                                {
                                                                    if (addedProduct.TheProduct.IsSaleWithDiscount == true && addedProduct.TheProduct.SalePriceWithDiscount > 0)
                                                                    {
                                                                        _Price = addedProduct.TheProduct.SalePriceWithDiscount;
                                                                    }
                                                                    else
                                                                    {
                                                                        _Price = addedProduct.TheProduct.SalePrice;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (my_InvoiceDATA.theCustomer.PriceByLastKharid == true)
                                                            {
                                                                _Price = addedProduct.TheProduct.PurchasePrice;
                                                            }
                                                            else
                                                            {
                                                                if (addedProduct.TheProduct.IsSaleWithDiscount == true && addedProduct.TheProduct.SalePriceWithDiscount > 0)
                                                                {
                                                                    _Price = addedProduct.TheProduct.SalePriceWithDiscount;
                                                                }
                                                                else
                                                                {
                                                                    _Price = addedProduct.TheProduct.SalePrice;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (my_InvoiceDATA.theCustomer.PriceByLastKharid == true)
                                                        {
                                                            _Price = addedProduct.TheProduct.PurchasePrice;
                                                        }
                                                        else
                                                        {
                                                            if (addedProduct.TheProduct.IsSaleWithDiscount == true && addedProduct.TheProduct.SalePriceWithDiscount > 0)
                                                            {
                                                                _Price = addedProduct.TheProduct.SalePriceWithDiscount;
                                                            }
                                                            else
                                                            {
                                                                _Price = addedProduct.TheProduct.SalePrice;
                                                            }
                                                        }
                                                    }
                                                    break;
                                                }
                                            // Type Y also follows the F price rules.
                                            case 'Y':
                                                {
                                                    if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh") == false)
                                                    {
                                                        if (my_InvoiceDATA.theCustomer.SellTypeId != 1)
                                                        {
                                                            if (addedProduct.TheProduct.Model != "#*Not_Article*#")
                                                            {
                                                                Pro_SellTypeDA _ProSellTypeDA = new Pro_SellTypeDA();
                                                                Pro_SellTypeDATA _ProSellTypeDATA = _ProSellTypeDA.GetByProductId_SellTypeId(addedProduct.TheProduct.ProductId, my_InvoiceDATA.theCustomer.SellTypeId);
                                                                _Price = _ProSellTypeDATA.Price;
                                                                NoDiscountAfterChangeFlag = true;
                                                            }
                                                            else
                                                            {
                                                                if (my_InvoiceDATA.theCustomer.PriceByLastKharid == true)
                                                                {
                                                                    _Price = addedProduct.TheProduct.PurchasePrice;
                                                                }
                                                                else
                                                                {
                                                                    if (addedProduct.TheProduct.IsSaleWithDiscount == true && addedProduct.TheProduct.SalePriceWithDiscount > 0)
                                                                    {
                                                                        _Price = addedProduct.TheProduct.SalePriceWithDiscount;
                                                                    }
                                                                    else
                                                                    {
                                                                        _Price = addedProduct.TheProduct.SalePrice;
                                                                    }
                                                                }
                                                            }

                                                        }
                                                        else
                                                        {
                                                            if (my_InvoiceDATA.theCustomer.PriceByLastKharid == true)
                                                            {
                                                                _Price = addedProduct.TheProduct.PurchasePrice;
                                                            }
                                                            else
                                                            {
                                                                if (addedProduct.TheProduct.IsSaleWithDiscount == true && addedProduct.TheProduct.SalePriceWithDiscount > 0)
                                                                {
                                                                    _Price = addedProduct.TheProduct.SalePriceWithDiscount;
                                                                }
                                                                else
                                                                {
                                                                    _Price = addedProduct.TheProduct.SalePrice;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (my_InvoiceDATA.theCustomer.PriceByLastKharid == true)
                                                        {
                                                            _Price = addedProduct.TheProduct.PurchasePrice;
                                                        }
                                                        else
                                                        {
                                                            if (addedProduct.TheProduct.IsSaleWithDiscount == true && addedProduct.TheProduct.SalePriceWithDiscount > 0)
                                                            {
                                                                _Price = addedProduct.TheProduct.SalePriceWithDiscount;
                                                            }
                                                            else
                                                            {
                                                                _Price = addedProduct.TheProduct.SalePrice;
                                                            }
                                                        }
                                                    }
                                                    break;
                                                }
                                            case 'Q':
                                                {
                                                    // Types Q and Z are priced at the last purchase
                                                    // price before the invoice date typed on the form.
                                                    _Price = m_InvoiceDA.RetLastPurchasePriceForInvoice(addedProduct.ProductId, maskedEditBox_InvoiceDate.Text);
                                                    break;
                                                }
                                            case 'Z':
                                                {
                                                    // The date text is passed as typed in the masked
                                                    // box, so the price follows the invoice date, not
                                                    // today's date.
                                                    _Price = m_InvoiceDA.RetLastPurchasePriceForInvoice(addedProduct.ProductId, maskedEditBox_InvoiceDate.Text);
                                                    break;
                                                }
                                        }

                                        // The purchase price cell always shows the product's
                                        // purchase price, whatever price was chosen.
                                        gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(addedProduct.TheProduct.PurchasePrice.ToString()));

                                        // The last customer price is only looked up when its
                                        // column is visible, which saves the query otherwise.
                                        if (mych == 'F' && gridEX1.RootTable.Columns["LastPhiForosh"].Visible == true)
                                        {
                                            // The customer id comes from the combo box's
                                            // SelectedValue. The lookup uses the loaded stock
                                            // row's warehouse and product.
                                            gridEX1.SetValue("LastPhiForosh", m_CommonDA.FixedMyNumber(m_InvoiceDA.FindLastPhiForoshForCustomer(addedProduct.AnbarId, addedProduct.ProductId, Convert.ToInt32(comboBox_Customer.SelectedValue)).ToString()));
                                        }

                                        // The chosen price is written formatted. A unit barcode
                                        // may overwrite it just below.
                                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(_Price.ToString()));

                                        if (mych == 'K')
                                        {
                                            // Purchase invoices also show the product's sale price
                                            // beside the purchase price.
                                            gridEX1.SetValue("PhiForoshInKharidInvoice", m_CommonDA.FixedMyNumber(addedProduct.TheProduct.SalePrice.ToString()));
                                        }

                                        // A UOM match only counts when it belongs to the product
                                        // actually added.
                                        if (addedProduct.ProductId != tempUOMProduct.ProductId)
                                        {
                                            // This is the second product check on tempUOMProduct.
                                            // Any unit match for another product is dropped here.
                                            tempUOMProduct = new Pro_UOMDATA();
                                        }

                                        // A UOM barcode replaces the code, the unit, the
                                        // conversion factor and the price with the values from
                                        // that unit.
                                        if (tempUOMProduct.Pro_UOMId > 0)
                                        {
                                            gridEX1.SetValue("ProductCode", tempUOMProduct.ProductCode);
                                            gridEX1.SetValue("UOMId", tempUOMProduct.UOMId);
                                            gridEX1.SetValue("UOMName", tempUOMProduct.TheUOM.UOMName);


                                            gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(tempUOMProduct.ConvertionFactor.ToString()));
                                            // The unit's own sale price replaces the price chosen
                                            // above for every invoice type, purchase types
                                            // included.
                                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(tempUOMProduct.SalePrice.ToString()));
                                        }

                                        decimal FewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                        decimal Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                        string bs1 = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                                        // For example, a quantity of 2 with a factor of 12 and
                                        // base unit text 'pcs' shows '24 pcs'.
                                        gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((Few * FewInUOM).ToString()) + " " + bs1);

                                        CheckMazadKasriColumn();
                                        if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0 || SplashForm._Kit.IndexOf("Vazn") > 0)
                                        {
                                            decimal few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                            decimal fewInUom = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                            decimal Vazn = few * fewInUom * addedProduct.TheProduct.Vazn;
                                            // Weight follows the new line's quantity and
                                            // conversion factor.
                                            gridEX1.SetValue("Vazn", Vazn);
                                        }

                                        // The subtotal uses area2, taken before the UOM override.
                                        // Quantity changes from here on do not change it.
                                        gridEX1.SetValue("SubTotalPrice", area2 * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));

                                        // Only these five types can carry a line discount.
                                        if (mych == 'F' || mych == 'R' || mych == 'Y' || mych == 'S' || mych == 'D')
                                        {
                                            // If the price came from the customer's sell type and
                                            // the setting is on, both discount fields are cleared.
                                            if (NoDiscountAfterChange == true && NoDiscountAfterChangeFlag != false)
                                            {
                                                // Both fields are cleared, so no discount rule below
                                                // applies to sell-type priced lines.
                                                gridEX1.SetValue("DiscountPercent", 0);
                                                gridEX1.SetValue("DiscountValue", 0);
                                            }
                                            else
                                            {
                                                // DeactiveSatriTakhfif turns off all line discounts.
                                                if (m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif") == false)
                                                {
                                                    // With TakhfifMoredi, the discount percentage comes
                                                    // from the product's base unit or from the matching
                                                    // unit record. A unit with no record gets 0.
                                                    if (m_SoftwareSettingDA.GetBoolByName("TakhfifMoredi") == true)
                                                    {
                                                        // The unit is read from the cell, which already
                                                        // shows a unit-barcode override.
                                                        int UomId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                                        if (addedProduct.TheProduct.UOMId == UomId)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(addedProduct.TheProduct.PercentDiscount.ToString()));
                                                        }
                                                        else
                                                        {
                                                            // Discount records for extra units are read per
                                                            // product and unit.
                                                            Pro_UOMDATA Pro_UOMDATA1 = theUOMproductDA.GetByProductId_UOMId(addedProduct.TheProduct.ProductId, UomId);
                                                            // The record counts only if its UOMId equals the
                                                            // line's unit. Any other result is treated as no
                                                            // record.
                                                            if (Pro_UOMDATA1.UOMId == UomId)
                                                            {
                                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(Pro_UOMDATA1.PercentDiscount.ToString()));
                                                            }
                                                            else
                                                            {
                                                                gridEX1.SetValue("DiscountPercent", 0);
                                                            }
                                                        }
                                                        decimal _UOM2Value1 = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                                        // As on a merge, a fixed per-item discount applies
                                                        // only to base-unit lines in F, S and D.
                                                        if (_UOM2Value1 == 1)
                                                        {
                                                            if (mych == 'F' || mych == 'S' || mych == 'D')
                                                            {
                                                                if (addedProduct.TheProduct.ForceDiscountByValue)
                                                                {
                                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * addedProduct.TheProduct.DiscountValue);
                                                                }
                                                                else
                                                                {
                                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                        }
                                                    }
                                                    else if (m_SoftwareSettingDA.GetBoolByName("IsDiscountDate") == true)
                                                    {
                                                        // Seasonal discounts are loaded fresh on each line.
                                                        DiscountInSeasonsDA TempDis = new DiscountInSeasonsDA();
                                                        string currentDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                        // The date is formatted as yyyyMMdd with the
                                                        // invariant culture, so the string comparison with
                                                        // FromDate and ToDate keeps date order on any
                                                        // machine culture. Both bounds are inclusive.
                                                        IList<DiscountInSeasonsDTO> _DiscountInSeasonsList = TempDis.FindDTO(" Where (IsActive=1) AND ('"
                                                            + m_CommonDA.ShamsiToMiladi(currentDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' >= FromDate) AND ('" + m_CommonDA.ShamsiToMiladi(currentDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate ) ");
                                                        // This flag ends the loop at the first discount that
                                                        // applied and chooses the fallback below when none
                                                        // did.
                                                        bool AtLeastOneDiscountApply = false;
                                                        for (int i = 0; i < _DiscountInSeasonsList.Count; i++)
                                                        {
                                                            // Each listed discount is loaded again by id to get
                                                            // its full record. A null record is skipped.
                                                            DiscountInSeasonsDATA _DiscountInSeasonsDATA = TempDis.GetById(_DiscountInSeasonsList[i].DiscountId);
                                                            if (_DiscountInSeasonsDATA != null)
                                                            {
                                                                // DiscountType picks the target: 0 for a main group,
                                                                // 1 for a subgroup, 2 for a single product, 3 for
                                                                // everything.
                                                                switch (_DiscountInSeasonsDATA.DiscountType)
                                                                {
                                                                    case 0:
                                                                        {
                                                                            // A main-group discount matches the product's
                                                                            // subgroup's main group id.
                                                                            if (_DiscountInSeasonsDATA.DiscountTypeValue == addedProduct.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupId)
                                                                            {
                                                                                if (_DiscountInSeasonsDATA.DiscountBySalePrice == false)
                                                                                {
                                                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                                    AtLeastOneDiscountApply = true;
                                                                                }
                                                                                else
                                                                                {
                                                                                    // With DiscountBySalePrice, the discount applies
                                                                                    // only when the price is at least the lower bound
                                                                                    // and below the upper bound. For example, with
                                                                                    // bounds 1000 and 5000, a price of 5000 gets no
                                                                                    // discount.
                                                                                    if (_Price >= _DiscountInSeasonsDATA.SalePriceLowerChecker
                                                                                        && _Price < _DiscountInSeasonsDATA.SalePriceUpperChecker)
                                                                                    {
                                                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                                        AtLeastOneDiscountApply = true;
                                                                                    }
                                                                                }
                                                                            }
                                                                            break;
                                                                        }
                                                                    case 1:
                                                                        {
                                                                            // A subgroup discount matches the product's subgroup
                                                                            // id.
                                                                            if (_DiscountInSeasonsDATA.DiscountTypeValue == addedProduct.TheProduct.theProductSubGroup.ProductSubGroupId)
                                                                            {
                                                                                if (_DiscountInSeasonsDATA.DiscountBySalePrice == false)
                                                                                {
                                                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                                    AtLeastOneDiscountApply = true;
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (_Price >= _DiscountInSeasonsDATA.SalePriceLowerChecker
                                                                                        && _Price < _DiscountInSeasonsDATA.SalePriceUpperChecker)
                                                                                    {
                                                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                                        AtLeastOneDiscountApply = true;
                                                                                    }
                                                                                }
                                                                            }
                                                                            break;
                                                                        }
                                                                    case 2:
                                                                        {
                                                                            // A product discount matches the product id
                                                                            // directly.
                                                                            if (_DiscountInSeasonsDATA.DiscountTypeValue == addedProduct.TheProduct.ProductId)
                                                                            {
                                                                                if (_DiscountInSeasonsDATA.DiscountBySalePrice == false)
                                                                                {
                                                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                                    AtLeastOneDiscountApply = true;
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (_Price >= _DiscountInSeasonsDATA.SalePriceLowerChecker
                                                                                        && _Price < _DiscountInSeasonsDATA.SalePriceUpperChecker)
                                                                                    {
                                                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                                        AtLeastOneDiscountApply = true;
                                                                                    }
                                                                                }
                                                                            }
                                                                            break;
                                                                        }
                                                                    // Type 3 fits any product. It applies unless an
                                                                    // earlier discount in the list already applied or
                                                                    // its price bounds exclude the price.
                                                                    case 3:
                                                                        {
                                                                            if (_DiscountInSeasonsDATA.DiscountBySalePrice == false)
                                                                            {
                                                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                                AtLeastOneDiscountApply = true;
                                                                            }
                                                                            else
                                                                            {
                                                                                if (_Price >= _DiscountInSeasonsDATA.SalePriceLowerChecker
                                                                                    && _Price < _DiscountInSeasonsDATA.SalePriceUpperChecker)
                                                                                {
                                                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                                    AtLeastOneDiscountApply = true;
                                                                                }
                                                                            }
                                                                            break;
                                                                        }
                                                                }
                                                            }
                                                            // The first seasonal discount that applies wins, and
                                                            // the rest are not checked.
                                                            if (AtLeastOneDiscountApply == true)
                                                                break;
                                                        }
                                                        // When no seasonal discount applies, the normal
                                                        // percentage or per-unit discount is used.
                                                        if (AtLeastOneDiscountApply == false)
                                                        {
                                                            // The fallback uses the same per-unit percentage
                                                            // rule as TakhfifMoredi.
                                                            int UomId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                                            if (addedProduct.TheProduct.UOMId == UomId)
                                                            {
                                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(addedProduct.TheProduct.PercentDiscount.ToString()));
                                                            }
                                                            else
                                                            {
                                                                Pro_UOMDATA Pro_UOMDATA1 = theUOMproductDA.GetByProductId_UOMId(addedProduct.TheProduct.ProductId, UomId);
                                                                if (Pro_UOMDATA1.UOMId == UomId)
                                                                {
                                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(Pro_UOMDATA1.PercentDiscount.ToString()));
                                                                }
                                                                else
                                                                {
                                                                    gridEX1.SetValue("DiscountPercent", 0);
                                                                }
                                                            }

                                                            decimal UomValue = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                                            if (UomValue == 1)
                                                            {
                                                                if (mych == 'F' || mych == 'S' || mych == 'D')
                                                                {
                                                                    if (addedProduct.TheProduct.ForceDiscountByValue)
                                                                    {
                                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * addedProduct.TheProduct.DiscountValue);
                                                                    }
                                                                    else
                                                                    {
                                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Without TakhfifMoredi or IsDiscountDate, the same
                                                        // per-unit percentage rule is used.
                                                        int UomId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                                        if (addedProduct.TheProduct.UOMId == UomId)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(addedProduct.TheProduct.PercentDiscount.ToString()));
                                                        }
                                                        else
                                                        {
                                                            Pro_UOMDATA Pro_UOMDATA1 = theUOMproductDA.GetByProductId_UOMId(addedProduct.TheProduct.ProductId, UomId);
                                                            if (Pro_UOMDATA1.UOMId == UomId)
                                                            {
                                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(Pro_UOMDATA1.PercentDiscount.ToString()));
                                                            }
                                                            else
                                                            {
                                                                gridEX1.SetValue("DiscountPercent", 0);
                                                            }
                                                        }

                                                        decimal UomValue = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                                        if (UomValue == 1)
                                                        {
                                                            if (mych == 'F' || mych == 'S' || mych == 'D')
                                                            {
                                                                if (addedProduct.TheProduct.ForceDiscountByValue)
                                                                {
                                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * addedProduct.TheProduct.DiscountValue);
                                                                }
                                                                else
                                                                {
                                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // DeactiveSatriTakhfif on clears both discount
                                                    // fields.
                                                    gridEX1.SetValue("DiscountPercent", 0);
                                                    gridEX1.SetValue("DiscountValue", 0);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Types other than F, R, Y, S and D never get a line
                                            // discount.
                                            gridEX1.SetValue("DiscountPercent", 0);
                                            gridEX1.SetValue("DiscountValue", 0);
                                        }
                                        object ValueOfDiscount = gridEX1.GetValue("SubTotalPrice");
                                        object ValueOfDiscount1 = gridEX1.GetValue("DiscountValue");
                                        // Types Z and Q never carry tax, the same as on a merge.
                                        if (mych == 'Z' || mych == 'Q')
                                        {
                                            gridEX1.SetValue("Maliat", 0);
                                            gridEX1.SetValue("Avarez", 0);
                                        }
                                        else if (addedProduct.TheProduct.Include_MaliatAvarez)
                                        {
                                            if (mych == 'S' || mych == 'D' || mych == 'R')
                                            {
                                                if (SetAvarezMaliatInFori)
                                                {
                                                    // Tax is charged on the subtotal after discount and
                                                    // stored formatted.
                                                    gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((addedProduct.TheProduct.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                                    gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((addedProduct.TheProduct.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                                }
                                                else
                                                {
                                                    gridEX1.SetValue("Maliat", 0);
                                                    gridEX1.SetValue("Avarez", 0);
                                                }
                                            }
                                            else
                                            {
                                                // Types without a fori rule always get tax when the
                                                // product includes it.
                                                gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((addedProduct.TheProduct.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                                gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((addedProduct.TheProduct.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                            }
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("Maliat", 0);
                                            gridEX1.SetValue("Avarez", 0);
                                        }
                                        // TotalBeforMaliatAvarez is the subtotal minus the
                                        // discount.
                                        gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                                        // TotalPrice = subtotal + tax + levy − discount, read back
                                        // from the cells just written.
                                        gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                                        if (mych == 'K')
                                        {
                                            decimal _phi = 0;
                                            // Both the quantity and the conversion factor must be
                                            // positive. Otherwise the unit cost is written as 0.
                                            if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                                            {
                                                // A total of 3000 over area 3 and a factor of 1
                                                // gives 1000.
                                                _phi = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / area2 / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                                            }
                                            gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(_phi.ToString()));
                                        }
                                        #endregion
                                        #region Sarfasl
                                        // Unless one account is chosen for all lines, Z and Q
                                        // lines take the account from the product, or the one with
                                        // code "6010006" when the product has none.
                                        if (checkBox_SarfaslZayeatMasrafi.Checked == false)
                                        {
                                            // Only types Z and Q set an account. Other types leave
                                            // these cells untouched.
                                            if (mych == 'Z')
                                            {
                                                SarfaslDA _SarfaslDA = new SarfaslDA();
                                                if (addedProduct.TheProduct.SarfaslIdForHazinehZayeat == 0)
                                                {
                                                    // The fallback account is read by its code on each
                                                    // line.
                                                    SarfaslDATA _SarfaslDATA = _SarfaslDA.GetSarfaslByCode("6010006");
                                                    gridEX1.SetValue("SarfaslIdForHazinehZayeat", _SarfaslDATA.SarfaslId);
                                                    gridEX1.SetValue("SarfaslNameForHazinehZayeat", _SarfaslDATA.SarfaslName);
                                                }
                                                else
                                                {
                                                    gridEX1.SetValue("SarfaslIdForHazinehZayeat", addedProduct.TheProduct.SarfaslIdForHazinehZayeat);
                                                    // The account name comes from the product's linked
                                                    // account object.
                                                    gridEX1.SetValue("SarfaslNameForHazinehZayeat", addedProduct.TheProduct.TheSarfaslForHazinehZayeat.SarfaslName);
                                                }
                                            }
                                            else if (mych == 'Q')
                                            {
                                                SarfaslDA _SarfaslDA = new SarfaslDA();
                                                if (addedProduct.TheProduct.SarfaslIdForMasrafi == 0)
                                                {
                                                    SarfaslDATA _SarfaslDATA = _SarfaslDA.GetSarfaslByCode("6010006");
                                                    gridEX1.SetValue("SarfaslIdForMasrafi", _SarfaslDATA.SarfaslId);
                                                    gridEX1.SetValue("SarfaslNameForMasrafi", _SarfaslDATA.SarfaslName);
                                                }
                                                else
                                                {
                                                    gridEX1.SetValue("SarfaslIdForMasrafi", addedProduct.TheProduct.SarfaslIdForMasrafi);
                                                    // The same rule for type Q, using the product's
                                                    // consumption account.
                                                    gridEX1.SetValue("SarfaslNameForMasrafi", addedProduct.TheProduct.TheSarfaslForMasrafi.SarfaslName);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (mych == 'Z')
                                            {
                                                SarfaslDA _SarfaslDA = new SarfaslDA();
                                                // With the checkbox on, every Z or Q line uses the
                                                // account picked in the combo box.
                                                SarfaslDATA _SarfaslDATA = _SarfaslDA.GetById(Convert.ToInt32(comboBox_SarfaslForZayeatMasrafi.SelectedValue));
                                                // SelectedValue is converted to int, so the combo
                                                // box must hold a selection with an integer value.
                                                gridEX1.SetValue("SarfaslIdForHazinehZayeat", _SarfaslDATA.SarfaslId);
                                                gridEX1.SetValue("SarfaslNameForHazinehZayeat", _SarfaslDATA.SarfaslName);
                                            }
                                            else if (mych == 'Q')
                                            {
                                                SarfaslDA _SarfaslDA = new SarfaslDA();
                                                // The same chosen account is written for type Q
                                                // lines.
                                                SarfaslDATA _SarfaslDATA = _SarfaslDA.GetById(Convert.ToInt32(comboBox_SarfaslForZayeatMasrafi.SelectedValue));
                                                gridEX1.SetValue("SarfaslIdForMasrafi", _SarfaslDATA.SarfaslId);
                                                gridEX1.SetValue("SarfaslNameForMasrafi", _SarfaslDATA.SarfaslName);
                                            }
                                        }

                                        #endregion
                                        #endregion
                                    }

                                    // Only S, D and R refresh the payable total here. The customer
                                    // display is still sent the current payable total for every
                                    // type.
                                    if (mych == 'S' || mych == 'D' || mych == 'R')
                                    {
                                        // Only S, D and R refresh the payable total on each added
                                        // line.
                                        Refresh_NumericTotalPrice();
                                    }
                                    // The customer display gets the payable-total box's value as
                                    // it stands. For types other than S, D and R, that box was not
                                    // refreshed here.
                                    WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));

                                    // The line description is copied from the product only with
                                    // CommentProductAtInvoice. Otherwise it is cleared.
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                                    {
                                        // These steps run for both a merge and a new line. After a
                                        // merge the current row is the earlier matching row, so
                                        // its description is rewritten here too.
                                        gridEX1.SetValue("Description", addedProduct.TheProduct.Description);
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("Description", "");
                                    }

                                    // The settlement term is only taken from the product for type
                                    // F with a distribution kit.
                                    if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                                    {
                                        // Type F lines take the product's settlement term. Every
                                        // other type gets 0.
                                        if (mych == 'F')
                                        {
                                            gridEX1.SetValue("MohlatTasviyeh", addedProduct.TheProduct.MohlatTasviyeh);
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("MohlatTasviyeh", 0);
                                        }
                                    }
                                    else
                                    {
                                        // Kits without a distribution word always get a term of 0.
                                        gridEX1.SetValue("MohlatTasviyeh", 0);
                                    }

                                    // The agent drop-down is rebuilt from the active agent
                                    // customers. Entry 0 means no agent, which is the default with
                                    // agent share and commission locked at 0.
                                    System.Data.DataSet VasetehDataSet = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 ) AND (IsActive=1) ");
                                    // The agent list is rebuilt on every added line.
                                    gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
                                    // The no-agent entry has value 0 and always comes first, which
                                    // the default selection below depends on.
                                    gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);
                                    for (int i = 0; i < VasetehDataSet.Tables["Customer"].Rows.Count; i++)
                                    {
                                        // Each agent customer is added with its name as text and
                                        // its CustomerId as the value.
                                        gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(Convert.ToString(VasetehDataSet.Tables["Customer"].Rows[i]["CustomerName"]), Convert.ToString(VasetehDataSet.Tables["Customer"].Rows[i]["CustomerName"]), Convert.ToInt32(VasetehDataSet.Tables["Customer"].Rows[i]["CustomerId"]));
                                    }
                                    VasetehDataSet = null;
                                    // After a merge this also resets the agent of the earlier
                                    // matching row.
                                    gridEX1.SetValue("VasetehId", 0);
                                    // ValueList[0] is the no-agent entry added above.
                                    gridEX1.SetValue("Vaseteh", gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
                                    gridEX1.SetValue("SahmVaseteh", 0);
                                    gridEX1.SetValue("Porsant", 0);
                                    // EditType is set on the column, so locking agent share and
                                    // commission applies to every row of the grid, not only this
                                    // line.
                                    gridEX1.RootTable.Columns["SahmVaseteh"].EditType = EditType.NoEdit;
                                    gridEX1.RootTable.Columns["Porsant"].EditType = EditType.NoEdit;

                                    // AvePurchasePrice is copied from the product onto the line.
                                    gridEX1.SetValue("AvePurchasePrice", addedProduct.TheProduct.AvePurchasePrice);
                                    // The line is routed to the product's own kitchen, or to its
                                    // other kitchen when HasOtherKitchen is set. The merge check
                                    // at the top compares against this.
                                    if (addedProduct.TheProduct.HasOtherKitchen == false)
                                    {
                                        // A line without an other kitchen stores 0 and the
                                        // product's own kitchen id.
                                        gridEX1.SetValue("OtherKitchen", 0);
                                        gridEX1.SetValue("KitchenId", addedProduct.TheProduct.KitchenId);
                                    }
                                    else
                                    {
                                        // A line with an other kitchen stores 1 and the other
                                        // kitchen's id, which the merge check compares.
                                        gridEX1.SetValue("OtherKitchen", 1);
                                        gridEX1.SetValue("KitchenId", addedProduct.TheProduct.OtherKitchenId);
                                    }
                                }
                                #endregion

                                // With AlarmForOtherPrice, sale types warn about products that
                                // have other sell-type prices. The prompt repeats until Yes is
                                // chosen, so it can only be acknowledged, not refused.
                                if (mych == 'D' || mych == 'E' || mych == 'F' || mych == 'S')
                                {
                                    // This check sits outside the add block, so it runs after a
                                    // merge or fill in these types.
                                    bool SearchSeker = m_SoftwareSettingDA.GetBoolByName("AlarmForOtherPrice");
                                    if (SearchSeker)
                                    {
                                        Pro_SellTypeDA _ProSellType = new Pro_SellTypeDA();
                                        // The query text is built by adding the numeric ProductId
                                        // to the where clause.
                                        IList<Pro_SellTypeDTO> _ProSellTypeDTOList = _ProSellType.FindDTO(" where ProductId=" + addedProduct.TheProduct.ProductId);
                                        // The default button is the second one, so repeated Enter
                                        // keeps the prompt open. Only an explicit Yes ends the
                                        // loop.
                                        if (_ProSellTypeDTOList.Count > 0)
                                        {
                                            while (MsgBox.ShowMessage(0, "کاربر گرامی : \n\nاین کالا دارای سایر قیمتها می باشد \n\nآیا ادامه می دهید؟", " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.Yes) ;
                                        }
                                    }
                                }
                                // The caret is placed just like in the early return at the top,
                                // for the next scan or for typing the quantity.
                                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice"))
                                {
                                    // With FewOneAtInvoice the caret moves to the code cell of the
                                    // last row, ready for the next scan.
                                    gridEX1.Row = gridEX1.RowCount - 1;
                                    gridEX1.Col = gridEX1.RootTable.Columns[t].Index;
                                }
                                else
                                {
                                    // Otherwise only the column changes, so the caret sits on the
                                    // quantity of the current row.
                                    gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;

                                }

                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
