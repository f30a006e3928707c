/*
 * Sets up the invoice list form when it loads, and handles the commands on its toolbar, menus and
 * grids. InvoiceList_Load hides, disables or enables controls based on a software setting, the
 * database name, the current user's rights, the SplashForm._Kit text and HomePage.TAG_CODE. It
 * also adds extra items to the Sayer_toolStripButton drop-down and wires them to the click
 * handlers below. Most handlers read the InvoiceId cell of the current row of dataGridView1 and
 * check the user's rights again before acting. When an invoice has gone, they rebuild the grid
 * with the same query: WhereSqlDataGrid plus " Order by " plus ColumnSearch and _SortMode, which
 * the column-header handler keeps up to date.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class InvoiceList : BaseList1
    {
        /// <summary>
        /// Runs its steps in order, and later steps can undo earlier ones. Enabled values set by
        /// the underscore-name block are reassigned from the user's rights further down, while the
        /// Visible = false values from that block stay. The TAG_CODE switch and the final
        /// underscore block run last, so what they hide stays hidden whatever the rights say.
        /// </summary>
        void InvoiceList_Load(object sender, EventArgs e)
        {
            // When the ShowMaliatInvoice setting is false, both PrintJustTo items start hidden;
            // dataGridView1_MouseDoubleClick may show PrintJustToDaraee again only when that
            // setting is true.
            if (!m_SoftwareSettingDA.GetBoolByName("ShowMaliatInvoice"))
            {
                this.PrintJustToDaraee.Visible = false;
                this.PrintJustToDaraee.Enabled = false;
                this.PrintJustToJalrovia.Visible = false;
                this.PrintJustToJalrovia.Enabled = false;
            }

            // IndexOf returns -1 when there is no underscore, and this test also skips an
            // underscore at position 0. For a database named "abc_1" the index is 3, so editing,
            // deleting, the Sayer3 to Sayer5 items, ChangeUser and related separators are hidden.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                this.New_toolStripButton.Visible = false;
                this.New_toolStripButton.Enabled = false;

                this.Edit_toolStripButton.Visible = false;
                this.Edit_toolStripButton.Enabled = false;

                this.Delete_toolStripButton.Visible = false;
                this.Delete_toolStripButton.Enabled = false;

                this.toolStripSeparator1.Visible = false;
                this.toolStripSeparator2.Visible = false;
                this.toolStripSeparator3.Visible = false;
                this.toolStripSeparator4.Visible = false;

                this.ToolStripMenuItem_Sayer3.Visible = false;
                this.ToolStripMenuItem_Sayer3.Enabled = false;

                this.ToolStripMenuItem_Sayer4.Visible = false;
                this.ToolStripMenuItem_Sayer4.Enabled = false;

                this.ToolStripMenuItem_Sayer5.Visible = false;
                this.ToolStripMenuItem_Sayer5.Enabled = false;

                this.toolStripMenuItem1.Visible = false;

                this.EditNameInvoice.Visible = false;
                this.EditNameInvoice.Enabled = false;

                this.EditKolliInvoice.Visible = false;
                this.EditKolliInvoice.Enabled = false;

                this.toolStripMenuItem2.Visible = false;
                this.toolStripMenuItem4.Visible = false;

                this.ChangeUser.Visible = false;
                this.ChangeUser.Enabled = false;

                this.ChangeClockOfInvoice.Visible = false;
                this.ChangeClockOfInvoice.Enabled = false;
            }

            // Reads the window position and size saved for the current user. Each value comes back
            // as an int from GetIdByName under its own key.
            int left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceListFormLeft");
            int mtop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceListFormTop");
            int height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceListFormHeight");
            int width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceListFormWidth");
            // Applies the saved bounds only when both height and width are positive. A saved
            // height of 0, for example, leaves the designer's size and position unchanged.
            if (height > 0 && width > 0)
            {
                this.Left = left;
                this.Top = mtop;
                this.Height = height;
                this.Width = width;
            }

            // The form is closed unless the user has at least one of FKXYZInvoice, Restoran or
            // SuperVisor.
            if (HomePage.CurrentUser_Data.FKXYZInvoice == false && HomePage.CurrentUser_Data.Restoran == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                this.Close();
            }

            // Only a supervisor keeps toolStripMenuItem4 and ChangeUser visible.
            if (HomePage.CurrentUser_Data.SuperVisor == false)
            {
                this.toolStripMenuItem4.Visible = false;

                this.ChangeUser.Visible = false;
                this.ChangeUser.Enabled = false;
            }

            // Each command is enabled by its matching right on CurrentUser_Data or by SuperVisor.
            // The handlers below test the same pairs again, so the rule also holds when a handler
            // is reached by a shortcut key.
            this.New_toolStripButton.Enabled = HomePage.CurrentUser_Data.NewInvoice || HomePage.CurrentUser_Data.SuperVisor;
            this.Edit_toolStripButton.Enabled = HomePage.CurrentUser_Data.EditInvoice || HomePage.CurrentUser_Data.SuperVisor;
            this.Delete_toolStripButton.Enabled = HomePage.CurrentUser_Data.DeleteInvoice || HomePage.CurrentUser_Data.SuperVisor;
            this.Print_toolStripButton.Enabled = HomePage.CurrentUser_Data.PrintInvoice || HomePage.CurrentUser_Data.SuperVisor;
            this.Sayer_toolStripButton.Enabled = HomePage.CurrentUser_Data.SayerInvoice || HomePage.CurrentUser_Data.SuperVisor;

            this.ToolStripMenuItem_Sayer1.Enabled = HomePage.CurrentUser_Data.MivitraInvoice || HomePage.CurrentUser_Data.SuperVisor;
            this.ToolStripMenuItem_Sayer2.Enabled = HomePage.CurrentUser_Data.AshkhasInvoice || HomePage.CurrentUser_Data.SuperVisor;
            this.ToolStripMenuItem_Sayer3.Enabled = HomePage.CurrentUser_Data.TasviyehInvoices || HomePage.CurrentUser_Data.SuperVisor;
            this.ToolStripMenuItem_Sayer4.Enabled = HomePage.CurrentUser_Data.TasviyehOneInvoice || HomePage.CurrentUser_Data.SuperVisor;
            this.ToolStripMenuItem_Sayer5.Enabled = HomePage.CurrentUser_Data.UndoTasviyehOneInvoice || HomePage.CurrentUser_Data.SuperVisor;
            this.NewFInvoice.Enabled = HomePage.CurrentUser_Data.NewFInvoice || HomePage.CurrentUser_Data.SuperVisor;
            this.NewKInvoice.Enabled = HomePage.CurrentUser_Data.NewKInvoice || HomePage.CurrentUser_Data.SuperVisor;
            this.NewYInvoice.Enabled = HomePage.CurrentUser_Data.NewYInvoice || HomePage.CurrentUser_Data.SuperVisor;
            this.NewXInvoice.Enabled = HomePage.CurrentUser_Data.NewXInvoice || HomePage.CurrentUser_Data.SuperVisor;
            this.NewZInvoice.Enabled = HomePage.CurrentUser_Data.NewZInvoice || HomePage.CurrentUser_Data.SuperVisor;
            EditNameInvoice.Enabled = HomePage.CurrentUser_Data.EditNameInvoice || HomePage.CurrentUser_Data.SuperVisor;
            EditKolliInvoice.Enabled = HomePage.CurrentUser_Data.EditKolliInvoice || HomePage.CurrentUser_Data.SuperVisor;
            PrintOneInvoice.Enabled = HomePage.CurrentUser_Data.PrintOneInvoice || HomePage.CurrentUser_Data.SuperVisor;
            PrintResidInvoice.Enabled = HomePage.CurrentUser_Data.PrintResidInvoice || HomePage.CurrentUser_Data.SuperVisor;
            PrintSanadInvoice.Enabled = HomePage.CurrentUser_Data.PrintSanadInvoice || HomePage.CurrentUser_Data.SuperVisor;

            // The texts of the five Sayer items are set here in code, replacing whatever text they
            // had before.
            this.ToolStripMenuItem_Sayer1.Text = "تهیه گزارش به صورت ستونی";
            this.ToolStripMenuItem_Sayer2.Text = "لیست فاکتور اشخاص ";
            this.ToolStripMenuItem_Sayer3.Text = "تسویه فاکتورها";
            this.ToolStripMenuItem_Sayer4.Text = "تسویه فاکتور جاری";
            this.ToolStripMenuItem_Sayer5.Text = "خروج از حالت تسویه فاکتور جاری";

            // Each added item is a new ToolStripMenuItem with its Click handler attached before it
            // is added. Sep1 and menu_1 are never hidden in this method.
            ToolStripSeparator Sep1 = new ToolStripSeparator();
            ToolStripMenuItem menu_1 = new ToolStripMenuItem();
            menu_1.Click += new EventHandler(m1_Click);
            menu_1.Text = "گزارش فصلی دارایی";
            menu_1.ShortcutKeys = (System.Windows.Forms.Keys.F6 | System.Windows.Forms.Keys.Control);

            this.Sayer_toolStripButton.DropDownItems.Add(Sep1);
            this.Sayer_toolStripButton.DropDownItems.Add(menu_1);

            ToolStripSeparator Sep2 = new ToolStripSeparator();
            ToolStripMenuItem menu_2 = new ToolStripMenuItem();
            menu_2.Click += new EventHandler(m2_Click);
            menu_2.Text = "حواله انبار تجمعی";
            menu_2.ShortcutKeys = (System.Windows.Forms.Keys.F7 | System.Windows.Forms.Keys.Control);

            this.Sayer_toolStripButton.DropDownItems.Add(Sep2);
            this.Sayer_toolStripButton.DropDownItems.Add(menu_2);

            // menu_2 is hidden and disabled as soon as it is added, whatever the kit or tag code.
            // Only Sep2 may still show until a later step hides it.
            menu_2.Visible = false;
            menu_2.Enabled = false;

            ToolStripMenuItem menu_3 = new ToolStripMenuItem();
            menu_3.Click += new EventHandler(DriverInvoice_Click);
            menu_3.Text = "تخصیص فاکتور به راننده";
            menu_3.ShortcutKeys = (System.Windows.Forms.Keys.F9 | System.Windows.Forms.Keys.Control);
            // The driver assignment item follows the DriverInvoice right, the same rule
            // DriverInvoice_Click checks.
            menu_3.Enabled = HomePage.CurrentUser_Data.DriverInvoice || HomePage.CurrentUser_Data.SuperVisor;

            this.Sayer_toolStripButton.DropDownItems.Add(menu_3);

            // A _Kit without "PakhsheSard" anywhere in it hides Sep2, menu_2 and menu_3. The test
            // is < 0, so a match at any position, including 0, keeps them.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
            {
                Sep2.Visible = false;
                menu_2.Visible = false;
                menu_2.Enabled = false;
                menu_3.Visible = false;
                menu_3.Enabled = false;
            }

            ToolStripSeparator Sep4 = new ToolStripSeparator();
            ToolStripMenuItem menu_4 = new ToolStripMenuItem();
            menu_4.Click += new EventHandler(m3_Click);
            menu_4.Text = "مرتب سازی شماره فاکتورها";
            menu_4.ShortcutKeys = (System.Windows.Forms.Keys.F8 | System.Windows.Forms.Keys.Control);

            this.Sayer_toolStripButton.DropDownItems.Add(Sep4);

            this.Sayer_toolStripButton.DropDownItems.Add(menu_4);

            ToolStripMenuItem menu_5 = new ToolStripMenuItem();
            menu_5.Click += new EventHandler(m4_Click);
            menu_5.Text = "گزارش تجمیعی فاکتورها";
            menu_5.ShortcutKeys = (System.Windows.Forms.Keys.F9 | System.Windows.Forms.Keys.Control);

            this.Sayer_toolStripButton.DropDownItems.Add(menu_5);

            ToolStripMenuItem menu_6 = new ToolStripMenuItem();
            menu_6.Click += new EventHandler(AttachmentMenuItem_Click);
            menu_6.Text = "پیوست فاکتور";
            menu_6.ShortcutKeys = (System.Windows.Forms.Keys.F10 | System.Windows.Forms.Keys.Control);

            this.Sayer_toolStripButton.DropDownItems.Add(menu_6);

            // The print button is hidden and disabled for every user. This replaces the Enabled
            // value set from PrintInvoice a few steps above.
            Print_toolStripButton.Visible = false;
            Print_toolStripButton.Enabled = false;

            toolStripSeparator3.Visible = false;

            // This test uses > 0, unlike the PakhsheSard test, so "InvoiceTahvil" found at
            // position 0 of _Kit does not add the delivery item.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                ToolStripSeparator Sep3 = new ToolStripSeparator();
                ToolStripMenuItem menu_tahvil = new ToolStripMenuItem();
                menu_tahvil.Click += new EventHandler(mTahvil_Click);
                menu_tahvil.Text = "تحویل اقلام فاکتور";
                menu_tahvil.ShortcutKeys = (System.Windows.Forms.Keys.F9 | System.Windows.Forms.Keys.Control);

                this.Sayer_toolStripButton.DropDownItems.Add(Sep3);
                this.Sayer_toolStripButton.DropDownItems.Add(menu_tahvil);
            }

            // The extra comment item and its separator are added for every user and kit.
            // mExtraComment_Click does its own rights check.
            ToolStripSeparator Sep30 = new ToolStripSeparator();
            ToolStripMenuItem menu_ExtraComment = new ToolStripMenuItem();
            menu_ExtraComment.Click += new EventHandler(mExtraComment_Click);
            menu_ExtraComment.Text = "توضیحات اضافه فاکتور";
            menu_ExtraComment.ShortcutKeys = (System.Windows.Forms.Keys.F11 | System.Windows.Forms.Keys.Control);

            this.Sayer_toolStripButton.DropDownItems.Add(Sep30);
            this.Sayer_toolStripButton.DropDownItems.Add(menu_ExtraComment);

            // Tag codes "10"/"11" and "20"/"21" hide the same full set of items, and "12" and "22"
            // hide a shorter set. Any other code, or none, changes nothing here.
            switch (HomePage.TAG_CODE)
            {

                case "10":
                case "11":
                    this.ToolStripMenuItem_Sayer2.Visible = false;
                    this.ToolStripMenuItem_Sayer2.Enabled = false;

                    this.ToolStripMenuItem_Sayer3.Visible = false;
                    this.ToolStripMenuItem_Sayer3.Enabled = false;

                    this.ToolStripMenuItem_Sayer4.Visible = false;
                    this.ToolStripMenuItem_Sayer4.Enabled = false;

                    this.ToolStripMenuItem_Sayer5.Visible = false;
                    this.ToolStripMenuItem_Sayer5.Enabled = false;

                    this.PrintHavalehInvoice.Visible = false;
                    this.PrintHavalehInvoice.Enabled = false;

                    this.ChangeUser.Visible = false;
                    this.ChangeUser.Enabled = false;

                    this.toolStripMenuItem5.Visible = false;
                    this.EmailInvoice.Enabled = false;
                    this.EmailInvoice.Visible = false;

                    Sep2.Visible = false;

                    Sep4.Visible = false;
                    menu_4.Visible = false;
                    menu_4.Enabled = false;

                    this.SaveInvoiceToTextFile.Visible = false;
                    this.SaveInvoiceToTextFile.Enabled = false;
                    break;
                case "12":
                    this.toolStripMenuItem5.Visible = false;
                    this.EmailInvoice.Enabled = false;
                    this.EmailInvoice.Visible = false;

                    Sep2.Visible = false;

                    this.SaveInvoiceToTextFile.Visible = false;
                    this.SaveInvoiceToTextFile.Enabled = false;
                    break;

                case "20":
                case "21":
                    this.ToolStripMenuItem_Sayer2.Visible = false;
                    this.ToolStripMenuItem_Sayer2.Enabled = false;

                    this.ToolStripMenuItem_Sayer3.Visible = false;
                    this.ToolStripMenuItem_Sayer3.Enabled = false;

                    this.ToolStripMenuItem_Sayer4.Visible = false;
                    this.ToolStripMenuItem_Sayer4.Enabled = false;

                    this.ToolStripMenuItem_Sayer5.Visible = false;
                    this.ToolStripMenuItem_Sayer5.Enabled = false;

                    this.PrintHavalehInvoice.Visible = false;
                    this.PrintHavalehInvoice.Enabled = false;

                    this.ChangeUser.Visible = false;
                    this.ChangeUser.Enabled = false;

                    this.toolStripMenuItem5.Visible = false;
                    this.EmailInvoice.Enabled = false;
                    this.EmailInvoice.Visible = false;

                    Sep2.Visible = false;

                    Sep4.Visible = false;
                    menu_4.Visible = false;
                    menu_4.Enabled = false;

                    this.SaveInvoiceToTextFile.Visible = false;
                    this.SaveInvoiceToTextFile.Enabled = false;
                    break;
                case "22":
                    this.toolStripMenuItem5.Visible = false;
                    this.EmailInvoice.Enabled = false;
                    this.EmailInvoice.Visible = false;

                    Sep2.Visible = false;

                    this.SaveInvoiceToTextFile.Visible = false;
                    this.SaveInvoiceToTextFile.Enabled = false;
                    break;
            }

            // The profit group box is shown only to supervisors.
            if (HomePage.CurrentUser_Data.SuperVisor == false)
                this.uiGroupBox_ShowSood.Visible = false;

            // For a database name with an underscore after its first character, menu_2, menu_3 and
            // menu_4 are hidden at the end. This holds whatever the kit or tag code allowed above.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                menu_2.Visible = false;
                menu_2.Enabled = false;

                menu_3.Visible = false;
                menu_3.Enabled = false;

                menu_4.Visible = false;
                menu_4.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the invoice number sorting dialog. Then it reloads the grid whatever the dialog
        /// result, using the current filter and sort. For example, with ColumnSearch "X" and
        /// _SortMode " ASC " the query is WhereSqlDataGrid + " Order by X ASC ".
        /// </summary>
        void m3_Click(object sender, EventArgs e)
        {
            Telbelor.WinUI.Forms.SortInvoiceNumberForm frm = new WinUI.Forms.SortInvoiceNumberForm();
            frm.ShowDialog();

            dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

            // An empty result leaves no row to raise RowEnter, so the detail grid is cleared here.
            if (dataGridView1.Rows.Count <= 0)
            {
                ClearDataGridViewDown();
            }
        }

        void m4_Click(object sender, EventArgs e)
        {
            Telbelor.WinUI.Forms.InvoiceTajmieeFrom frm1 = new WinUI.Forms.InvoiceTajmieeFrom();
            frm1.ShowDialog();
        }

        /// <summary>
        /// Lets a user with EditInvoice or SuperVisor edit the attachments of the current invoice.
        /// Nothing happens when no row is current.
        /// </summary>
        void AttachmentMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                if (HomePage.CurrentUser_Data.EditInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
                    return;

                Int32 id = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["InvoiceId"].Value);

                // The invoice is loaded again from the database, so a row deleted by another user
                // since the grid was filled is caught here. The user is told, and the grid is
                // reloaded before returning.
                InvoiceData invoicedata = m_InvoiceDA.GetById(id);
                if (invoicedata == null)
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.Rows.Count <= 0)
                    {
                        ClearDataGridViewDown();
                    }
                    return;
                }
                // The dialog is given the invoice's current attachment list. On OK, each entry in
                // TheSanadAttachment is stamped with the invoice's SanadId. Then the form's
                // mySanadAttachmentList is inserted under that SanadId.
                SanadAttachmentForm frm = new SanadAttachmentForm(invoicedata.TheSanadAttachment);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    SanadAttachmentDA o = new SanadAttachmentDA();
                    for (int i = 0; i < invoicedata.TheSanadAttachment.Count; i++)
                    {
                        invoicedata.TheSanadAttachment[i].SanadId = invoicedata.SanadId;
                    }

                    o.Insert(invoicedata.SanadId, frm.mySanadAttachmentList);
                }
            }
        }

        /// <summary>
        /// Opens the delivery list as a modal dialog. It is reached only through the item added
        /// when _Kit contains "InvoiceTahvil" past position 0.
        /// </summary>
        void mTahvil_Click(object sender, EventArgs e)
        {
            InvoiceTahvilList frm = new InvoiceTahvilList();

            frm.ShowDialog();

        }

        /// <summary>
        /// Edits the extra comment of the current invoice for users with EditInvoice or SuperVisor.
        /// The current row index is kept so the same position can be selected again after the grid
        /// is reloaded.
        /// </summary>
        void mExtraComment_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                if (HomePage.CurrentUser_Data.EditInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
                    return;

                int rowindex = this.dataGridView1.CurrentRow.Index;
                int id = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["InvoiceId"].Value);

                // The stored comment is fetched by id and shown in the dialog. Only an OK result
                // writes the dialog's _ExtraComment back and reloads the grid.
                string myComment = m_InvoiceDA.GetExtraCommentById(id);
                InvoiceExtraCommentForm frm = new InvoiceExtraCommentForm(myComment);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    myComment = frm._ExtraComment;
                    m_InvoiceDA.UpdateExtraCommentById(id, myComment);

                    dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

                    // Selects the row again in the ColumnSearch column. When the old index now
                    // equals the row count, it selects the last row instead. For example, with row
                    // 4 current and 4 rows after the reload, row 3 is selected and scrolled to.
                    int gridrow = dataGridView1.RowCount;
                    if (gridrow != 0)
                    {
                        if (rowindex == gridrow)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[rowindex - 1].Cells[ColumnSearch];
                            dataGridView1.FirstDisplayedScrollingRowIndex = rowindex - 1;
                            dataGridView1.Rows[rowindex - 1].Selected = true;
                        }
                        else
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[rowindex].Cells[ColumnSearch];
                            dataGridView1.FirstDisplayedScrollingRowIndex = rowindex;
                            dataGridView1.Rows[rowindex].Selected = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the seasonal report dialog. Any exception it throws is shown as a message box
        /// instead of ending the program.
        /// </summary>
        void m1_Click(object sender, EventArgs e)
        {
            try
            {
                FasliKhariForooshForm frm = new FasliKhariForooshForm();
                frm.ShowDialog();
            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.Message);
            }
        }

        /// <summary>
        /// Opens the combined voucher dialog. On OK, it prints only when the returned myInvoiceData
        /// has at least one InvoiceItem; an empty selection shows a right-to-left notice instead.
        /// </summary>
        void m2_Click(object sender, EventArgs e)
        {
            HavalehTajmiForm frm = new HavalehTajmiForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.myInvoiceData.InvoiceItem.Count > 0)
                {
                    Forms.AdvancedPrintForm.HavalehInOutAdvancedPrintForm frm1 = new Forms.AdvancedPrintForm.HavalehInOutAdvancedPrintForm(frm.myInvoiceData);
                    frm1.ShowDialog();
                }
                else
                {
                    MsgBox.ShowMessage(0, "کابر گرامی ! \n\n هیچ فاکتوری انتخاب نشده است .", "تائیدیه", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
        }

        /// <summary>
        /// Opens DriverInvoiceYList for users with DriverInvoice or SuperVisor, and shows any
        /// exception as a message.
        /// </summary>
        void HavalehTajammoeiForY_Click(object sender, EventArgs e)
        {
            try
            {
                if (HomePage.CurrentUser_Data.DriverInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
                    return;

                DriverInvoiceYList frm = new DriverInvoiceYList();
                frm.ShowDialog();
            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.Message);
            }
        }

        /// <summary>
        /// Handles menu_3, which is built in InvoiceList_Load. It repeats the
        /// DriverInvoice-or-SuperVisor check used for that item's Enabled value before opening
        /// DriverInvoiceList.
        /// </summary>
        void DriverInvoice_Click(object sender, EventArgs e)
        {
            try
            {
                if (HomePage.CurrentUser_Data.DriverInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
                    return;

                DriverInvoiceList frm = new DriverInvoiceList();
                frm.ShowDialog();
            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.Message);
            }
        }

        /// <summary>
        /// Overrides the base list's handler. It opens the column report when the user has
        /// MivitraInvoice or SuperVisor.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer1_Click(object sender, EventArgs e)
        {
            try
            {
                if (HomePage.CurrentUser_Data.MivitraInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
                    return;

                InvoiceMivitraReportForm frm = new InvoiceMivitraReportForm();
                frm.ShowDialog();
            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.Message);
            }
        }

        /// <summary>
        /// Opens the per-customer invoice list when the user has AshkhasInvoice or SuperVisor, and
        /// shows any exception as a message.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer2_Click(object sender, EventArgs e)
        {
            try
            {
                if (HomePage.CurrentUser_Data.AshkhasInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
                    return;

                Telbelor.WinUI.Forms.InvoiceOfCustomersForm frm = new WinUI.Forms.InvoiceOfCustomersForm();
                frm.ShowDialog();
            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.Message);
            }
        }

        /// <summary>
        /// Opens the bulk settlement form for users with TasviyehInvoices or SuperVisor.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer3_Click(object sender, EventArgs e)
        {

            try
            {
                if (HomePage.CurrentUser_Data.TasviyehInvoices == false && HomePage.CurrentUser_Data.SuperVisor == false)
                    return;

                Telbelor.WinUI.Forms.InvoicesTasviehForm frm = new WinUI.Forms.InvoicesTasviehForm();

                frm.ShowDialog();
            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.Message);
            }
        }

        /// <summary>
        /// Marks the current invoice as TasviehShodeh, stamped with DateTime.Now, after a Yes/No
        /// confirmation. It reloads first to catch deletion, and it stops with a notice if the
        /// invoice is already marked.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer4_Click(object sender, EventArgs e)
        {

            if (this.dataGridView1.CurrentRow != null)
            {
                if (HomePage.CurrentUser_Data.TasviyehOneInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
                    return;

                Int32 id = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["InvoiceId"].Value);

                InvoiceData invoicedata = m_InvoiceDA.GetById(id);
                if (invoicedata == null)
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

                    if (dataGridView1.Rows.Count <= 0)
                    {
                        ClearDataGridViewDown();
                    }

                    return;
                }

                if (invoicedata.TasviehShodeh)
                {
                    MessageBox.Show("فاکتور مورد نظر بعنوان تسویه شده ثبت شده است");
                    return;
                }

                if (MessageBox.Show("آیا فاکتور مورد نظر ، بعنوان فاکتور تسویه شده اعلام شود ؟", "", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    m_InvoiceDA.UpdateTasvieh(id, DateTime.Now);
                    MessageBox.Show("عملیات انجام شد");
                }
            }
        }

        /// <summary>
        /// Reverses Sayer4 for the current invoice through UpdateTasviehOut. It needs
        /// UndoTasviyehOneInvoice or SuperVisor, a row that still exists, and TasviehShodeh already
        /// true. It also asks for Yes before changing anything.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer5_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                if (HomePage.CurrentUser_Data.UndoTasviyehOneInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
                    return;

                Int32 id = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["InvoiceId"].Value);

                InvoiceData invoicedata = m_InvoiceDA.GetById(id);
                if (invoicedata == null)
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.Rows.Count <= 0)
                    {
                        ClearDataGridViewDown();
                    }
                    return;
                }

                if (invoicedata.TasviehShodeh == false)
                {
                    MessageBox.Show("فاکتور مورد نظر بین فاکتورهای تسویه شده ، یافت نشد");
                    return;
                }

                if (MessageBox.Show("آیا فاکتور مورد نظر ، از حالت تسویه خارج شود ؟", "", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    m_InvoiceDA.UpdateTasviehOut(id);
                    MessageBox.Show("عملیات انجام شد");
                }
            }
        }

        /// <summary>
        /// A RowIndex of -1 means the header row, which has no invoice. For any data row, the
        /// detail grid is refreshed for that invoice, and the id is stored in _InvoiceIdForRowSood
        /// for use elsewhere in the class.
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                var id = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["InvoiceId"].Value);

                RefreshDataGridViewDown(id);
                _InvoiceIdForRowSood = id;
            }
        }

        /// <summary>
        /// Columns 5, 7, 9 and 11 of the detail grid are formatted through FixedMyNumber on their
        /// string value. The stored cell values are left unchanged.
        /// </summary>
        protected override void dataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 5 || e.ColumnIndex == 7 || e.ColumnIndex == 9 || e.ColumnIndex == 11)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// Records whether the double click was on the header, where RowIndex is -1.
        /// dataGridView1_MouseDoubleClick reads this flag and does nothing for header clicks.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                _TitleClick = true;
                return;
            }
            _TitleClick = false;
        }

        /// <summary>
        /// Opens the row's context menu after a double click on a data row. It needs EditInvoice or
        /// SuperVisor, and an invoice that InvoiceIsValid still reports as present.
        /// </summary>
        protected override void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                if (!_TitleClick)
                {
                    if (HomePage.CurrentUser_Data.EditInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
                    {
                        return;
                    }

                    int id = 0;
                    id = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["InvoiceId"].Value);
                    bool valid = m_InvoiceDA.InvoiceIsValid(id);
                    if (valid == false)
                    {
                        MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                        if (dataGridView1.Rows.Count <= 0)
                        {
                            ClearDataGridViewDown();
                        }
                        return;
                    }

                    // EditNameInvoice is set from the invoice type alone: off for 'Z' and 'Q', on
                    // for every other type. This replaces the Enabled value that InvoiceList_Load
                    // set from the user's EditNameInvoice right.
                    char InvoiceType = m_InvoiceDA.GetInvoiceTypeByInvoiceId(id);
                    if (InvoiceType == 'Z')
                    {
                        EditNameInvoice.Enabled = false;
                    }
                    else if (InvoiceType == 'Q')
                    {
                        EditNameInvoice.Enabled = false;
                    }
                    else
                    {
                        EditNameInvoice.Enabled = true;
                    }

                    // Types 'F' and 'K' show PrintJustToDaraee only when ShowMaliatInvoice is
                    // true; with the setting off they leave it as it was. Every other type hides
                    // it.
                    switch (InvoiceType)
                    {
                        case 'F':
                        case 'K':
                            {
                                if (m_SoftwareSettingDA.GetBoolByName("ShowMaliatInvoice"))
                                {
                                    if (InvoiceType == 'F' || InvoiceType == 'K')
                                    {
                                        PrintJustToDaraee.Visible = true;
                                        PrintJustToDaraee.Enabled = true;
                                    }
                                }
                                break;
                            }
                        default:
                            PrintJustToDaraee.Visible = false;
                            PrintJustToDaraee.Enabled = false;
                            break;
                    }


                    // e.X and e.Y are mouse coordinates from the grid's event, but the menu is
                    // placed relative to the form, with Y moved down by 100 pixels.
                    contextMenuStrip2.Show(this, e.X, e.Y + 100);
                }
            }
        }

        /// <summary>
        /// Column 7 is converted from a DateTime to a Shamsi date string by MiladiToShamsi. Columns
        /// 10 to 21 inclusive go through FixedMyNumber. All other columns keep their bound value.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 7)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
            else if (e.ColumnIndex == 10 || e.ColumnIndex == 11 || e.ColumnIndex == 12 || e.ColumnIndex == 13 || e.ColumnIndex == 14 || e.ColumnIndex == 15 || e.ColumnIndex == 16 || e.ColumnIndex == 17 || e.ColumnIndex == 18 || e.ColumnIndex == 19 || e.ColumnIndex == 20 || e.ColumnIndex == 21)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// Toggles the sort order. Any value other than " ASC ", including an unset one, becomes "
        /// ASC ". The clicked column's Name, not its header text, becomes ColumnSearch and goes
        /// straight into the Order by part of the reload query.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_SortMode == " ASC ")
                _SortMode = " DESC ";
            else
                _SortMode = " ASC ";

            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

            if (dataGridView1.Rows.Count <= 0)
            {
                ClearDataGridViewDown();
            }


            // The order label is updated after the reload and follows the same " ASC " test used
            // for the toggle.
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";

            // Focus returns to the StartWith search box so typing continues to filter on the newly
            // chosen column.
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Runs its checks in order: the sanad count limit, then the database name, then the
        /// rights. Only when all pass does it open contextMenuStrip3 under the toolbar, 30 pixels
        /// in from its right edge.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("Amoozeshgahi") > 0)
            {
                SanadDA sandda = new SanadDA();

                // Applies only when "Amoozeshgahi" appears in _Kit past position 0. The test is
                // strictly greater than, so with a limit of 50 a count of 50 still allows a new
                // invoice, but 51 is refused.
                int countFactor = sandda.RetCountOfSanad();
                if (countFactor > SplashForm._MaxCountOfSanadInAmozeshgahi)
                {
                    MessageBox.Show("کاربر گرامی : \n\n در نسخه آموزشگاهی نرم افزار کهکشان ، نمیتوانید بیشتر از این تعداد ، فاکتور صادر نمایید ");
                    return;
                }
            }

            // A database name with an underscore after its first character ends the command
            // silently, the same test InvoiceList_Load uses to hide this button.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }

            if (HomePage.CurrentUser_Data.NewInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }

            contextMenuStrip3.Show(toolStrip1, toolStrip1.Right - 30, toolStrip1.Top + toolStrip1.Height);
        }
    }
}
