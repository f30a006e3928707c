/*
 * Event handlers for a manual voucher entry form: grid row editing, loading a stored voucher as a
 * copy or a debit/credit-swapped copy, saving, search-mode switching, and per-user layout storage.
 * Each grid row carries SarfaslId, SarfaslCode, SarfaslName, CommentLine, Bed and Bes. Most
 * handlers first move the grid's current position with Row or Col and then read or write that row
 * through GetValue/SetValue, so the order of positioning and access matters throughout. Saving
 * prunes the grid, copies the header fields and rows into the shared mySanad_Data, and inserts or
 * updates it through m_SanadDA depending on NewMode. After saving, the form resets itself for a
 * fresh entry.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    public partial class ManualSanadForm : Telbelor.WinUI.Forms.BaseForm1
    {
        #region Form Rapports With DataBase
        private void uiButton2_Click(object sender, EventArgs e)
        {

        }
        #endregion
        private void ورودمركزهزينهToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void شمارهآخرينسندواردهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the value RetMaxSanadNumber1 returns for the current date, minus one. Nothing
            // on the form is changed.
            MessageBox.Show((m_SanadDA.RetMaxSanadNumber1(DateTime.Now) - 1).ToString());
        }
        // حعذف تمام سطرها
        private void حذفكليهسطرهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only an OK answer continues. Cancel leaves the grid untouched.
            if (MsgBox.ShowMessage(0, "آیا میخواهید همه سطرها حذف شود ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel,
                                   MessageBoxIcon.Exclamation,
                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign) == DialogResult.OK)
            {
                // The bound i is fixed at RowCount-1 before the loop starts, and each pass deletes
                // whatever record sits at row 0. With RowCount 4, three deletions happen, each at
                // index 0.
                for (int i = this.gridEX1.RowCount - 1, j = 0; j < i; j++)
                {
                    this.gridEX1.Row = 0;
                    if (this.gridEX1.CurrentRow.RowType == RowType.Record)
                    {
                        this.gridEX1.CurrentRow.Delete();
                    }
                }
                // Puts back one blank row, focuses the grid and places the cursor in the
                // SarfaslCode cell of the first row, so entry can start again at once.
                this.gridEX1.AddItem();
                this.gridEX1.Refresh();
                this.gridEX1.Select();
                this.gridEX1.Row = 0;
                this.gridEX1.Col = this.gridEX1.CurrentRow.Cells["SarfaslCode"].Column.Index;
            }
        }
        // حذف يك سطر
        private void حذفيكسطرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only record rows can be deleted, so other row types under the cursor do nothing
            // here.
            if (this.gridEX1.CurrentRow.RowType == RowType.Record)
            {
                if (MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟",
                                   " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign) == DialogResult.OK)
                {
                    // Before the delete, the current column is moved to one of the two Sarfasl
                    // columns according to the stored SearchByName setting.
                    if (m_SoftwareSettingDA.GetBoolByName("SearchByName") == false)
                        this.gridEX1.Col = this.gridEX1.RootTable.Columns["SarfaslName"].Index;
                    else
                        this.gridEX1.Col = this.gridEX1.RootTable.Columns["SarfaslCode"].Index;
                    this.gridEX1.CurrentRow.Delete();
                    // If rows remain, button2 is enabled. If the last row was removed, a blank row
                    // is added and focused, and button2 is disabled.
                    if (this.gridEX1.RowCount > 0)
                        button2.Enabled = true;
                    else
                    {
                        this.gridEX1.AddItem();
                        this.gridEX1.Select();
                        this.gridEX1.Row = 0;
                        if (m_SoftwareSettingDA.GetBoolByName("SearchByName") == false)
                            this.gridEX1.Col = this.gridEX1.RootTable.Columns["SarfaslName"].Index;
                        else
                            this.gridEX1.Col = this.gridEX1.RootTable.Columns["SarfaslCode"].Index;

                        button2.Enabled = false;
                    }
                    this.gridEX1.Refresh();
                }
            }
        }

        /// <summary>
        /// Argument 1 opens the picker for a plain copy; the reverse handler below passes 2. Only
        /// the date box, the comment box and the grid are filled. mySanad_Data and NewMode are not
        /// touched, so a later save follows whatever mode the form was already in.
        /// </summary>
        private void ساختسندمشابهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetSanadMoshabehMakoosNumberForm frm = new GetSanadMoshabehMakoosNumberForm(1);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Same clearing pass as the delete-all handler: RowCount-1 deletions at row 0,
                // then one blank row added before filling.
                for (int i = this.gridEX1.RowCount - 1, j = 0; j < i; j++)
                {
                    this.gridEX1.Row = 0;
                    if (this.gridEX1.CurrentRow.RowType == RowType.Record)
                    {
                        this.gridEX1.CurrentRow.Delete();
                    }
                }
                this.gridEX1.AddItem();
                // The chosen voucher's Miladi date is converted to Shamsi text for the date box,
                // and its comment is copied as-is.
                SanadDATA mySanad = m_SanadDA.GetById(frm.mySanadId);
                maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(mySanad.SanadDate);
                textBox1.Text = mySanad.Comment;
                // Detail i goes into grid row i. AddItem after each row opens the next blank row,
                // so n details leave n filled rows plus one blank row.
                for (int i = 0; i < mySanad.SanadDetails.Count; i++)
                {
                    this.gridEX1.Row = i;
                    // Rebuilds the full account code by joining the three code parts. This is the
                    // reverse of the 3/4/4 split done on save: "123" + "4567" + "8901" gives
                    // "12345678901", and that string is used to look up the Sarfasl id and name.
                    string SarfaslCode = mySanad.SanadDetails[i].Col_Code + mySanad.SanadDetails[i].Moien_Code + mySanad.SanadDetails[i].Tafzili_Code;
                    SarfaslDATA mySarfasl = m_SarfaslDA.GetSarfaslByCode(SarfaslCode);
                    this.gridEX1.SetValue("SarfaslId", mySarfasl.SarfaslId);
                    this.gridEX1.SetValue("SarfaslCode", SarfaslCode);
                    this.gridEX1.SetValue("SarfaslName", mySarfasl.SarfaslName);
                    this.gridEX1.SetValue("CommentLine", mySanad.SanadDetails[i].CommentLine);
                    this.gridEX1.SetValue("Bed", mySanad.SanadDetails[i].Bed);
                    this.gridEX1.SetValue("Bes", mySanad.SanadDetails[i].Bes);
                    this.gridEX1.AddItem();
                }
                this.gridEX1.Refresh();
                this.gridEX1.Row = 0;
                this.gridEX1.Col = 1;
            }
        }

        /// <summary>
        /// Same flow as the copy handler above, with picker argument 2. The only difference is that
        /// Bed and Bes are swapped when the rows are filled.
        /// </summary>
        private void ساختسندمعكوسToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetSanadMoshabehMakoosNumberForm frm = new GetSanadMoshabehMakoosNumberForm(2);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                for (int i = this.gridEX1.RowCount - 1, j = 0; j < i; j++)
                {
                    this.gridEX1.Row = 0;
                    if (this.gridEX1.CurrentRow.RowType == RowType.Record)
                    {
                        this.gridEX1.CurrentRow.Delete();
                    }
                }
                this.gridEX1.AddItem();
                SanadDATA mySanad = m_SanadDA.GetById(frm.mySanadId);
                maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(mySanad.SanadDate);
                textBox1.Text = mySanad.Comment;
                for (int i = 0; i < mySanad.SanadDetails.Count; i++)
                {
                    this.gridEX1.Row = i;
                    string SarfaslCode = mySanad.SanadDetails[i].Col_Code + mySanad.SanadDetails[i].Moien_Code + mySanad.SanadDetails[i].Tafzili_Code;
                    SarfaslDATA mySarfasl = m_SarfaslDA.GetSarfaslByCode(SarfaslCode);
                    this.gridEX1.SetValue("SarfaslId", mySarfasl.SarfaslId);
                    this.gridEX1.SetValue("SarfaslCode", SarfaslCode);
                    this.gridEX1.SetValue("SarfaslName", mySarfasl.SarfaslName);
                    this.gridEX1.SetValue("CommentLine", mySanad.SanadDetails[i].CommentLine);
                    // Swapping sides reverses each line: a detail with Bed 1000 and Bes 0 comes in
                    // as Bed 0 and Bes 1000.
                    this.gridEX1.SetValue("Bed", mySanad.SanadDetails[i].Bes);
                    this.gridEX1.SetValue("Bes", mySanad.SanadDetails[i].Bed);
                    this.gridEX1.AddItem();
                }
                this.gridEX1.Refresh();
                this.gridEX1.Row = 0;
                this.gridEX1.Col = 1;
            }
        }

        /// <summary>
        /// Writes the chosen comment into the CommentLine cell of the current grid row, only when
        /// the list closes with OK.
        /// </summary>
        private void انتخابتوضيحاتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SanadDetailCommentsList frm = new SanadDetailCommentsList();
            if (frm.ShowDialog() == DialogResult.OK)
                this.gridEX1.SetValue("CommentLine", frm.mySanadDetailCommentData.SanadDetailComment);
        }

        /// <summary>
        /// Shared by the toolbar override and button2: opens the voucher comment list and, on OK,
        /// replaces the header comment text.
        /// </summary>
        private void SanadCommentClick()
        {
            SanadCommentsList frm = new SanadCommentsList();
            if (frm.ShowDialog() == DialogResult.OK)
                this.textBox1.Text = frm.mySanadCommentData.SanadComment;
        }

        /// <summary>
        /// Overrides the base form's Previous toolbar action so that it opens the voucher comment
        /// list instead.
        /// </summary>
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            SanadCommentClick();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            SanadCommentClick();
        }

        private void تكرارسطرسندToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a null cell into 0, so a blank row fails the check below and
            // nothing is duplicated.
            int ShodanID = Convert.ToInt32(this.gridEX1.GetValue("SarfaslId"));
            if (ShodanID > 0)
            {
                string SanadShodanCode = Convert.ToString(this.gridEX1.GetValue("SarfaslCode"));
                string SanadShodanName = Convert.ToString(this.gridEX1.GetValue("SarfaslName"));
                string BabatShodan = Convert.ToString(this.gridEX1.GetValue("CommentLine"));
                decimal BedShodan = Convert.ToDecimal(this.gridEX1.GetValue("Bed"));
                decimal BesShodan = Convert.ToDecimal(this.gridEX1.GetValue("Bes"));
                // After reading the source row, the cursor moves to the last row. If that row
                // already has an account, a new row is inserted after it and becomes current.
                // Otherwise the existing blank last row receives the copy.
                this.gridEX1.Row = this.gridEX1.RowCount - 1;
                if (this.gridEX1.GetValue("SarfaslId") != null)
                {
                    this.gridEX1.AddItem(this.gridEX1.CurrentRow.RowIndex + 1);
                    this.gridEX1.Row = this.gridEX1.RowCount - 1;
                }
                this.gridEX1.SetValue("SarfaslId", ShodanID);
                this.gridEX1.SetValue("SarfaslCode", SanadShodanCode);
                this.gridEX1.SetValue("SarfaslName", SanadShodanName);
                this.gridEX1.SetValue("CommentLine", BabatShodan);
                this.gridEX1.SetValue("Bed", BedShodan);
                this.gridEX1.SetValue("Bes", BesShodan);
                this.gridEX1.Refresh();
                this.gridEX1.Row = this.gridEX1.RowCount - 1;
                this.gridEX1.Col = 1;
            }
        }

        /// <summary>
        /// Save handler. When IsFromBargashtCheck is set, nothing is saved: it sets _EnserafAll,
        /// clears _Error and closes the form. Otherwise at least two grid rows are needed before
        /// anything happens.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (IsFromBargashtCheck == false)
            {
                if (gridEX1.RowCount > 1)
                {
                    #region Old Mode
                    this.gridEX1.Row = this.gridEX1.RowCount;
                    decimal SatrAkharBed;
                    decimal SatrAkharBes;
                    SatrAkharBed = Convert.ToDecimal(this.gridEX1.GetValue("Bed"));
                    SatrAkharBes = Convert.ToDecimal(this.gridEX1.GetValue("Bes"));
                    bool OK = false;
                    // Finds out whether any row has both Bed and Bes equal to zero.
                    // Convert.ToDecimal of a null cell gives 0, so a row with empty amounts also
                    // counts and triggers the question below.
                    for (int i = 0; i < this.gridEX1.RowCount; i++)
                    {
                        this.gridEX1.Row = i;
                        decimal CParvandeBed;
                        decimal CParvandeBes;
                        CParvandeBed = Convert.ToDecimal(this.gridEX1.GetValue("Bed"));
                        CParvandeBes = Convert.ToDecimal(this.gridEX1.GetValue("Bes"));
                        if (CParvandeBed == 0 && CParvandeBes == 0)
                        {
                            OK = true;
                            break;
                        }
                    }
                    if (OK)
                    {
                        string MyMessage = "آيا سطرهايي كه مقدار ستون بدهكار و بستانكار آنها ، صفر " + "\n";
                        MyMessage += "ميباشد ، حذف شوند؟";
                        if (MsgBox.ShowMessage(0, MyMessage, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign) == DialogResult.OK)
                        {
                            // On OK, drops rows with no SarfaslId and rows whose Bed and Bes are
                            // both zero. After a Delete the following rows shift up by one, so i
                            // is stepped back to look at the same index again. For example, with
                            // rows A, blank, blank, B, both blanks are removed while i stays at 1.
                            for (int i = 0; i < this.gridEX1.RowCount; i++)
                            {
                                this.gridEX1.Row = i;
                                decimal CMyBed;
                                decimal CMyBes;
                                CMyBed = Convert.ToDecimal(this.gridEX1.GetValue("Bed"));
                                CMyBes = Convert.ToDecimal(this.gridEX1.GetValue("Bes"));
                                if (this.gridEX1.GetValue("SarfaslId") == null)
                                {
                                    this.gridEX1.CurrentRow.Delete();
                                    i = i - 1;
                                }
                                else if (CMyBed == 0 && CMyBes == 0)
                                {
                                    this.gridEX1.CurrentRow.Delete();
                                    i = i - 1;
                                }
                            }
                            this.gridEX1.Refresh();
                        }
                    }
                    #endregion
                    // Whatever the answer above, rows with no SarfaslId are removed here, using
                    // the same step-back on delete. Only rows with an account reach the voucher.
                    for (int i = 0; i < this.gridEX1.RowCount; i++)
                    {
                        this.gridEX1.Row = i;
                        if (this.gridEX1.GetValue("SarfaslId") == null)
                        {
                            this.gridEX1.CurrentRow.Delete();
                            i = i - 1;
                        }
                    }
                    this.gridEX1.Refresh();
                    // The header goes into the shared mySanad_Data: the Shamsi text of the date
                    // box converted to Miladi, the current time, the logged-in user and that
                    // user's record, the comment, and the AtfNumber box value.
                    mySanad_Data.SanadDate = m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text);
                    mySanad_Data.SanadTime = m_CommonDA.CurrentTimeLong();
                    mySanad_Data.UserId = HomePage.CurrentUser_Data.UserId;
                    mySanad_Data.theUser = m_UserDA.GetById(mySanad_Data.UserId);
                    mySanad_Data.Comment = textBox1.Text;
                    mySanad_Data.AtfNumber = Convert.ToInt32(numericEditBox_AtfNumber.Value);
                    // Details are rebuilt from scratch on every save, so rows deleted from the
                    // grid do not survive in the voucher.
                    mySanad_Data.SanadDetails.Clear();
                    for (int i = 0; i < this.gridEX1.RowCount; i++)
                    {
                        SanadDetailDATA mySanadDetail = new SanadDetailDATA();
                        this.gridEX1.Row = i;
                        string SarfaslCode = Convert.ToString(this.gridEX1.GetValue("SarfaslCode"));
                        int CodeLength = SarfaslCode.Length;

                        // Codes are split by length into 3/4/4 parts. "1234567" becomes Col "123"
                        // and Moien "4567". "12345678901" also gives Tafzili "8901". Any other
                        // length leaves the three parts at whatever a new SanadDetailDATA holds.
                        switch (CodeLength)
                        {
                            case 3:
                                mySanadDetail.Col_Code = SarfaslCode;
                                mySanadDetail.Moien_Code = "";
                                mySanadDetail.Tafzili_Code = "";
                                break;

                            case 7:
                                mySanadDetail.Col_Code = SarfaslCode.Substring(0, 3);
                                mySanadDetail.Moien_Code = SarfaslCode.Substring(3, 4);
                                mySanadDetail.Tafzili_Code = "";
                                break;

                            case 11:
                                mySanadDetail.Col_Code = SarfaslCode.Substring(0, 3);
                                mySanadDetail.Moien_Code = SarfaslCode.Substring(3, 4);
                                mySanadDetail.Tafzili_Code = SarfaslCode.Substring(7, 4);
                                break;

                            default:
                                break;
                        }
                        mySanadDetail.CommentLine = Convert.ToString(this.gridEX1.GetValue("CommentLine"));
                        mySanadDetail.Bed = Convert.ToDecimal(this.gridEX1.GetValue("Bed"));
                        mySanadDetail.Bes = Convert.ToDecimal(this.gridEX1.GetValue("Bes"));
                        mySanad_Data.SanadDetails.Add(mySanadDetail);
                    }
                    mySanad_Data.SaveFromAuto = false;
                    mySanad_Data.SaveFromInvoice = false;
                    mySanad_Data.End_Save = false;
                    // Manual saves are marked with SaveFromAuto, SaveFromInvoice and End_Save all
                    // false, and StatusId 2.
                    mySanad_Data.StatusId = 2;
                    // Sums the prices of the received checks attached to the voucher; any positive
                    // total blocks this kind of save. The check runs only after the grid has been
                    // pruned and mySanad_Data rebuilt, so those changes stay when it returns.
                    decimal ChecksIn = 0;
                    for (int i = 0; i < mySanad_Data.TheCheckIn.Count; i++)
                    {
                        ChecksIn += mySanad_Data.TheCheckIn[i].Price;
                    }
                    if (ChecksIn > 0)
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین سند دارای چک دریافتی می باشد ، لذا نمی توانید ذخیره موقت نمایید", " ", "بله", "", "", MessageBoxButtons.OK,
                                                          MessageBoxIcon.Exclamation,
                                                          MessageBoxDefaultButton.Button1);
                        return;
                    }
                    // The same total is reused for the paid checks; a positive sum again stops the
                    // save with a message.
                    ChecksIn = 0;
                    for (int i = 0; i < mySanad_Data.TheCheckOut.Count; i++)
                    {
                        ChecksIn += mySanad_Data.TheCheckOut[i].Price;
                    }
                    if (ChecksIn > 0)
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین سند دارای چک پرداختی می باشد ، لذا نمی توانید ذخیره موقت نمایید", " ", "بله", "", "", MessageBoxButtons.OK,
                                                          MessageBoxIcon.Exclamation,
                                                          MessageBoxDefaultButton.Button1);
                        return;
                    }

                    if (NewMode == true)
                    {
                        mySanad_Data.SaveFromAuto = false;
                        mySanad_Data.SaveFromInvoice = false;
                        mySanad_Data.End_Save = false;
                        bool Kill = false;

                        // DateOfFirstDaemiSanad also sets Kill through ref. The date comparison is
                        // tested first, so an earlier date shows the message and stops. Only when
                        // the date passes does a true Kill stop the save, and then without a
                        // message.
                        if (mySanad_Data.SanadDate < m_SanadDA.DateOfFirstDaemiSanad(ref Kill))
                        {
                            MessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                            return;
                        }
                        else if (Kill == true)
                        {
                            return;
                        }

                        // A new voucher takes Number1 from its date and Number2 from that Number1.
                        // A positive return from Insert counts as success. The message shows
                        // "Number1" when Number2 is 0, and "Number1\Number2" otherwise.
                        mySanad_Data.SanadNumber1 = m_SanadDA.RetMaxSanadNumber1(mySanad_Data.SanadDate);
                        mySanad_Data.SanadNumber2 = m_SanadDA.RetMaxSanadNumber2(mySanad_Data.SanadNumber1);
                        if (m_SanadDA.Insert(mySanad_Data) > 0)
                        {
                            if (mySanad_Data.SanadNumber2 == 0)
                            {
                                MessageBox.Show("طي سند شماره  " + mySanad_Data.SanadNumber1.ToString() + "\nثبت شد ");
                            }
                            else
                            {
                                MessageBox.Show("طي سند شماره  " + mySanad_Data.SanadNumber1.ToString() + "\\" + mySanad_Data.SanadNumber2.ToString() + "\nثبت شد ");
                            }
                        }
                        else
                        {
                            MessageBox.Show("ثبت سند با اشكال مواجه شد ");
                            return;
                        }
                    }
                    else
                    {
                        // Edit path. The same date and Kill checks as for a new voucher come
                        // before any numbering or update.
                        bool Kill = false;

                        if (mySanad_Data.SanadDate < m_SanadDA.DateOfFirstDaemiSanad(ref Kill))
                        {
                            MessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                            return;
                        }
                        else if (Kill == true)
                        {
                            return;
                        }

                        // An edited voucher keeps its numbers; it takes new ones from its date, as
                        // a new voucher does, only when its date has been changed.
                        SanadDATA _SavedSanad = m_SanadDA.GetById(mySanad_Data.SanadId);
                        if (_SavedSanad != null && _SavedSanad.SanadDate != mySanad_Data.SanadDate)
                        {
                            mySanad_Data.SanadNumber1 = m_SanadDA.RetMaxSanadNumber1(mySanad_Data.SanadDate);
                            mySanad_Data.SanadNumber2 = m_SanadDA.RetMaxSanadNumber2(mySanad_Data.SanadNumber1);
                        }
                        // Update reports through the out parameter. Any nonzero value shows the
                        // message that another user has changed the voucher, and the form stays as
                        // it is.
                        int Errors = 0;
                        m_SanadDA.Update(mySanad_Data, out Errors);
                        if (Errors != 0)
                        {
                            MessageBox.Show("سند مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" + "لطفا فرم را بسته و جهت اصلاح سند ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                            return;
                        }
                        else if (Errors == -1)
                        {
                            MessageBox.Show("سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            return;
                        }
                    }
                    // The grid is emptied fully here (RowCount rather than RowCount-1), and then a
                    // single blank row is added below. The form is then reset to a new voucher of
                    // today's date with a new SanadDATA object, so the next save starts clean.
                    for (int i = this.gridEX1.RowCount, j = 0; j < i; j++)
                    {
                        this.gridEX1.Row = 0;
                        if (this.gridEX1.CurrentRow.RowType == RowType.Record)
                        {
                            this.gridEX1.CurrentRow.Delete();
                        }
                    }
                    // Restores the save button, switches to new-voucher mode and puts today's
                    // date, as Shamsi text, in the date box.
                    this.button1.Visible = true;
                    NewMode = true;
                    this.maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                    this.textBox1.Text = "";
                    mySanad_Data = new SanadDATA();
                    this.gridEX1.AddItem();
                    this.gridEX1.Select();
                    this.gridEX1.Row = 0;
                    this.gridEX1.Col = this.gridEX1.CurrentRow.Cells["SarfaslCode"].Column.Index;
                }
            }
            else
            {
                _EnserafAll = true;
                _Error = false;
                this.Close();
            }
        }

        /// <summary>
        /// Starts calc.exe from the Windows system directory. Any exception from the start is
        /// caught and ignored, so a missing calculator shows no error.
        /// </summary>
        private void ماشينحسابToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Environment.SystemDirectory + "\\calc.exe");
            }
            catch (Exception)
            {

            }
        }
        private void button3_Click(object sender, EventArgs e)
        {
            myCalc();
        }
        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }
        private void gridEX1_RowDoubleClick(object sender, RowActionEventArgs e)
        {

        }

        private void gridEX1_FormattingRow(object sender, RowLoadEventArgs e)
        {
            int i = e.Row.RowIndex;
        }

        private void label12_Click(object sender, EventArgs e)
        {

        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Unless _KhorojWithoutQuestion is set, closing asks for confirmation, and any answer
        /// other than Yes cancels the close. This also covers the Close call made by the save
        /// handler.
        /// </summary>
        private void ManualSanadForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!_KhorojWithoutQuestion)
            {
                if (MsgBox.ShowMessage(0, "آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه ", "بله", "خیر", "", MessageBoxButtons.YesNo,
                                   MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign) != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// The date text must be exactly 10 characters long and pass ShamsiDateIsTrue. If either
        /// check fails, the user sees a message, focus goes back to the box, and e.Cancel keeps
        /// focus from leaving it.
        /// </summary>
        private void maskedEditBox1_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox1.Select();
                e.Cancel = true;
            }
            else if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox1.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox1.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Opens SanadAdvancedForm modally. Reached from button4 and the F2 key.
        /// </summary>
        private void SooratVazeiyat()
        {
            SanadAdvancedForm frm = new SanadAdvancedForm();
            frm.ShowDialog();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            SooratVazeiyat();
        }

        /// <summary>
        /// Opens the customer list modally and ignores its result. Reached from button5 and the F11
        /// key.
        /// </summary>
        private void TarafHesab()
        {
            CustomersList frm = new CustomersList();
            frm.ShowDialog();
        }

        private void myCalc()
        {
            try
            {
                System.Diagnostics.Process.Start(Environment.SystemDirectory + "\\calc.exe");
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Keyboard shortcuts: F2 opens SanadAdvancedForm, F11 opens the customer list, Ctrl+H
        /// starts the calculator, Ctrl+F5 switches to search by code and Ctrl+F6 to search by name.
        /// The checks are separate ifs, not else-ifs.
        /// </summary>
        private void ManualSanadForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                SooratVazeiyat();
            }
            if (e.KeyCode == Keys.F11)
            {
                TarafHesab();
            }
            if (e.Control == true)
            {
                if (e.KeyCode == Keys.H)
                {
                    myCalc();
                }
                if (e.KeyCode == Keys.F5)
                {
                    mySearchByCode();
                }
                if (e.KeyCode == Keys.F6)
                {
                    mySearchByName();
                }
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            TarafHesab();
        }


        private void gridEX1_EditingCell(object sender, EditingCellEventArgs e)
        {
            int i = this.gridEX1.CurrentRow.RowIndex;
        }

        /// <summary>
        /// Acts only when name search is not already checked. It stores SearchByName = true, flips
        /// the two menu checks, and makes SarfaslName the selectable column instead of SarfaslCode.
        /// </summary>
        private void mySearchByName()
        {
            if (SearchByName.Checked == false)
            {
                m_SoftwareSettingDA.UpdateBool("SearchByName", true);
                SearchByName.Checked = true;
                SearchByCode.Checked = false;
                this.gridEX1.RootTable.Columns["SarfaslName"].Selectable = true;
                this.gridEX1.RootTable.Columns["SarfaslCode"].Selectable = false;
            }
        }

        /// <summary>
        /// Mirror of mySearchByName: stores SearchByName = false and makes only SarfaslCode
        /// selectable. Calling it while code search is already checked does nothing.
        /// </summary>
        private void mySearchByCode()
        {
            if (SearchByCode.Checked == false)
            {
                m_SoftwareSettingDA.UpdateBool("SearchByName", false);
                SearchByName.Checked = false;
                SearchByCode.Checked = true;
                this.gridEX1.RootTable.Columns["SarfaslName"].Selectable = false;
                this.gridEX1.RootTable.Columns["SarfaslCode"].Selectable = true;
            }
        }

        private void SearchByName_Click(object sender, EventArgs e)
        {
            mySearchByName();
        }

        private void SearchByCode_Click(object sender, EventArgs e)
        {
            mySearchByCode();
        }

        private void maskedEditBox1_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void maskedEditBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.gridEX1.Select();
        }

        /// <summary>
        /// Rows without a SarfaslId are ignored. Any exception inside the switch is caught and
        /// dropped, so a failed conversion leaves the cells as they are.
        /// </summary>
        private void gridEX1_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            if (this.gridEX1.GetValue("SarfaslId") == null)
                return;
            try
            {
                switch (e.Column.Key)
                {
                    // Entering a debit clears the credit on the same row, and the reverse for Bes,
                    // so a line carries an amount on one side only. The preview box shows the
                    // amount with the N0 format: 1234567 gives "1,234,567" under a culture that
                    // uses comma group separators.
                    case "Bed":
                        gridEX1.SetValue("Bes", 0);
                        decimal CSanadBed = Convert.ToDecimal(gridEX1.GetValue("Bed"));
                        this.textBox_Preview.Text = string.Format("{0:N0}", CSanadBed);
                        break;

                    case "Bes":
                        gridEX1.SetValue("Bed", 0);
                        decimal CSanadBes = Convert.ToDecimal(gridEX1.GetValue("Bes"));
                        this.textBox_Preview.Text = string.Format("{0:N0}", CSanadBes);
                        break;

                    // The column is moved to Bed and then back to ExpenseCenter around the read.
                    // The ImageIndex of the ExpenseCenter cell is stored as ExpenseCenterId.
                    case "ExpenseCenter":
                        gridEX1.Col = this.gridEX1.RootTable.Columns["Bed"].Index;
                        int myCenter = this.gridEX1.CurrentRow.Cells["ExpenseCenter"].ImageIndex;
                        gridEX1.Col = this.gridEX1.RootTable.Columns["ExpenseCenter"].Index;
                        gridEX1.SetValue("ExpenseCenterId", myCenter);
                        break;


                    default:
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Balances the voucher on the row the user is on. It reads Bed and Bes at row position
        /// RowCount, past the last record index, and writes their difference into the opposite side
        /// of the saved row. For example, Bed 500 and Bes 300 there puts Bes 200 on the current
        /// row. Equal values change nothing.
        /// </summary>
        private void EnteghalVajh_Click(object sender, EventArgs e)
        {
            if (gridEX1.RowCount > 1)
            {
                int SatrCol = gridEX1.Row;
                this.gridEX1.Row = this.gridEX1.RowCount;
                decimal SatrAkharBed;
                decimal SatrAkharBes;
                SatrAkharBed = Convert.ToDecimal(this.gridEX1.GetValue("Bed"));
                SatrAkharBes = Convert.ToDecimal(this.gridEX1.GetValue("Bes"));
                if (SatrAkharBed > SatrAkharBes)
                {
                    gridEX1.Row = SatrCol;
                    gridEX1.SetValue("Bes", SatrAkharBed - SatrAkharBes);
                }
                else if (SatrAkharBes > SatrAkharBed)
                {
                    gridEX1.Row = SatrCol;
                    gridEX1.SetValue("Bed", SatrAkharBes - SatrAkharBed);
                }
            }
        }

        /// <summary>
        /// Saves this user's window position, size and every column width under keys that start
        /// with "ManualSanadForm", such as "ManualSanadFormBed" for the Bed column. The grid is
        /// disposed afterwards.
        /// </summary>
        private void ManualSanadForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ManualSanadFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ManualSanadFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ManualSanadFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ManualSanadFormWidth", this.Width);
            for (int i = 0; i < this.gridEX1.RootTable.Columns.Count; i++)
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ManualSanadForm" + this.gridEX1.RootTable.Columns[i].Key, this.gridEX1.RootTable.Columns[i].Width);
            }
            this.gridEX1.Dispose();
        }

        /// <summary>
        /// Lets the user pick a font for the clicked column. The stored style string is matched by
        /// substring: "bold" sets Bold, "regular" resets to Regular, and italic, strikeout and
        /// underline are added with OR. A stored "Bold, Italic" therefore gives Bold|Italic.
        /// </summary>
        private void gridEX1_ColumnHeaderClick(object sender, ColumnActionEventArgs e)
        {
            string F_Font = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "ManualSanadForm" + e.Column.Key + "FontName");
            FontStyle s_FontStyle = FontStyle.Regular;
            string Y_FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "ManualSanadForm" + e.Column.Key + "FontStyle");
            if (Y_FontStyle.ToLower().IndexOf("bold") >= 0)
                s_FontStyle = FontStyle.Bold;
            if (Y_FontStyle.ToLower().IndexOf("regular") >= 0)
                s_FontStyle = FontStyle.Regular;
            if (Y_FontStyle.ToLower().IndexOf("italic") >= 0)
                s_FontStyle |= FontStyle.Italic;
            if (Y_FontStyle.ToLower().IndexOf("strikeout") >= 0)
                s_FontStyle |= FontStyle.Strikeout;
            if (Y_FontStyle.ToLower().IndexOf("underline") >= 0)
                s_FontStyle |= FontStyle.Underline;
            decimal Y_FontSize = m_SetupNetDA.GetDecimalByName(HomePage.CurrentUser_Data.UserId, "ManualSanadForm" + e.Column.Key + "FontSize");

            // The stored font is used only when the name and style are non-empty and the size is
            // non-zero. Otherwise the dialog opens with B Nazanin 12 bold.
            Font S_FontName = new Font("B Nazanin", 12, FontStyle.Bold);
            if (F_Font != "" && Y_FontStyle != "" && Y_FontSize != 0.0M)
                S_FontName = new Font(F_Font, (float)Y_FontSize, s_FontStyle);

            fontDialog1.Font = S_FontName;
            fontDialog1.ShowColor = false;
            // On OK, the chosen font is applied to the column's cells and saved as its name, its
            // Style text and its size, in the form the reading code above expects.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                this.gridEX1.RootTable.Columns[e.Column.Key].CellStyle.Font = fontDialog1.Font;
                m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "ManualSanadForm" + e.Column.Key + "FontName", fontDialog1.Font.Name);
                m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "ManualSanadForm" + e.Column.Key + "FontStyle", fontDialog1.Font.Style.ToString());
                m_SetupNetDA.UpdateDecimal(HomePage.CurrentUser_Data.UserId, "ManualSanadForm" + e.Column.Key + "FontSize", (decimal)fontDialog1.Font.Size);

            }
        }
    }
}
