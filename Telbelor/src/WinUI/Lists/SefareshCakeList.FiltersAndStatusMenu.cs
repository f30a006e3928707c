/*
 * Runs the order list form's filtering, column menus and status actions. Three SQL where fragments
 * are held in fields, each set by its own control handler: status, delivery date and user.
 * RefreshGrid joins them into WhereSqlDataGrid and reloads dataGridView1 and the SumBeyaneh total.
 * The contains search instead rebuilds WhereSqlDataGrid from its own LIKE filter plus the same
 * fragments. Entering an upper row loads that order's items into dataGridView2 and rebuilds its
 * column menu from per-user settings in m_SetupNetDA, which also stores column toggles, widths and
 * the form bounds on close. Popup handlers re-read the selected order by id before changing its
 * Status.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Lists
{
    public partial class SefareshCakeList : BaseList1
    {

        #region background

        /// <summary>
        /// Shows or hides one upper-grid column per menu click, then saves that column's state for
        /// the current user. The item's CheckOnClick flips its check mark on its own, so mark and
        /// column stay in step only if they started equal.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

            // Each case flips only the column whose name matches the clicked item's Name, so every
            // item in this menu must carry a dataGridView1 column name.
            switch (e.ClickedItem.Name)
            {
                case ("SefareshCakeNumber"):
                    dataGridView1.Columns["SefareshCakeNumber"].Visible = !dataGridView1.Columns["SefareshCakeNumber"].Visible;
                    break;
                case ("SefareshDahandehName"):
                    dataGridView1.Columns["SefareshDahandehName"].Visible = !dataGridView1.Columns["SefareshDahandehName"].Visible;
                    break;
                case ("SefareshDahandehTel"):
                    dataGridView1.Columns["SefareshDahandehTel"].Visible = !dataGridView1.Columns["SefareshDahandehTel"].Visible;
                    break;
                case ("TahivilGirandehName"):
                    dataGridView1.Columns["TahivilGirandehName"].Visible = !dataGridView1.Columns["TahivilGirandehName"].Visible;
                    break;
                case ("TahivilGirandehTel"):
                    dataGridView1.Columns["TahivilGirandehTel"].Visible = !dataGridView1.Columns["TahivilGirandehTel"].Visible;
                    break;
                case ("SefareshDate"):
                    dataGridView1.Columns["SefareshDate"].Visible = !dataGridView1.Columns["SefareshDate"].Visible;
                    break;
                case ("TahvilDate"):
                    dataGridView1.Columns["TahvilDate"].Visible = !dataGridView1.Columns["TahvilDate"].Visible;
                    break;
                case ("TahvilTime"):
                    dataGridView1.Columns["TahvilTime"].Visible = !dataGridView1.Columns["TahvilTime"].Visible;
                    break;
                case ("BeyanehNaghd"):
                    dataGridView1.Columns["BeyanehNaghd"].Visible = !dataGridView1.Columns["BeyanehNaghd"].Visible;
                    break;
                case ("BeyanehCart"):
                    dataGridView1.Columns["BeyanehCart"].Visible = !dataGridView1.Columns["BeyanehCart"].Visible;
                    break;
                case ("Comment"):
                    dataGridView1.Columns["Comment"].Visible = !dataGridView1.Columns["Comment"].Visible;
                    break;
                case ("TahvilStatus"):
                    dataGridView1.Columns["TahvilStatus"].Visible = !dataGridView1.Columns["TahvilStatus"].Visible;
                    break;
                case ("UserName"):
                    dataGridView1.Columns["UserName"].Visible = !dataGridView1.Columns["UserName"].Visible;
                    break;


            }




            // Both the visibility and the current width are stored under the key
            // "ColSefareshCakeList" plus the column name, so a toggle also records the width the
            // user has at that moment.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSefareshCakeList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSefareshCakeList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);

        }



        /// <summary>
        /// Loads the item rows of one order into the lower grid and rebuilds that grid's column
        /// menu. It is called from RowEnter with the selected SefareshCakeId, and with -1 whenever
        /// the upper grid has no rows, so the filter matches id -1.
        /// </summary>
        private void RefreshDataGridViewDown(int codGrid)
        {

            // Items are sorted by AnbarName, then main group, sub group and product name, so lines
            // from the same store and group sit together.
            dataGridView2.DataSource = this.m_SefareshCakeItemDA.FindDTO(" WHERE     (dbo.SefareshCakeItem.SefareshCakeId = " + codGrid + ") Order By dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName ,dbo.ProductSubGroup.ProductSubGroupName,dbo.Product.ProductName ");

            dataGridView2.Columns["AnbarName"].HeaderText = "نام انبار";
            dataGridView2.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            dataGridView2.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            dataGridView2.Columns["ProductCode"].HeaderText = "کد کالا";
            dataGridView2.Columns["ProductName"].HeaderText = "نام کالا";
            dataGridView2.Columns["Few"].HeaderText = "تعداد / مقدار";
            dataGridView2.Columns["Price"].HeaderText = "قیمت";
            dataGridView2.Columns["TextOnCake"].HeaderText = "متن روی کیک";
            dataGridView2.Columns["Description"].HeaderText = "توضیحات";

            // The "N0" format shows Price with group separators and no decimals, so 1250000
            // displays as 1,250,000 under a culture that uses commas.
            dataGridView2.Columns["Price"].DefaultCellStyle.Format = "N0";




            #region contextMenuStrip2


            // The menu is cleared and rebuilt on every call; without the Clear each row change
            // would append another full set of items.
            contextMenuStrip2.Items.Clear();


            // Loads every saved lower-grid setting for this user; keys have the form
            // "SefareshCakeListDown" plus a column name.
            IList<ListColumnDTO> colMenuListStatus = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "SefareshCakeListDown");


            // No saved entries means this user has never set up the lower grid, so this branch
            // writes defaults instead of reading them.
            if (colMenuListStatus.Count == 0)
            {



                // Only the nine listed columns get menu items; any other column the DTO binds is
                // left as the grid made it.
                for (int i = 0; i < dataGridView2.ColumnCount; i++)
                {
                    if ((dataGridView2.Columns[i].Name == "AnbarName") ||
   (dataGridView2.Columns[i].Name == "ProductMainGroupName") ||
   (dataGridView2.Columns[i].Name == "ProductSubGroupName") ||
   (dataGridView2.Columns[i].Name == "ProductCode") ||
   (dataGridView2.Columns[i].Name == "ProductName") ||
   (dataGridView2.Columns[i].Name == "Few") ||
   (dataGridView2.Columns[i].Name == "Price") ||
   (dataGridView2.Columns[i].Name == "TextOnCake") ||
   (dataGridView2.Columns[i].Name == "Description")
)
                    {
                        // tsmi1 is a field reused as scratch; each pass assigns a fresh item
                        // before adding it, so earlier items are not changed.
                        tsmi1 = new ToolStripMenuItem();
                        tsmi1.CheckOnClick = true;
                        tsmi1.Text = dataGridView2.Columns[i].HeaderText;
                        tsmi1.Name = dataGridView2.Columns[i].Name;


                        // ProductName is forced checked and its item disabled, so the user cannot
                        // hide the one column that names the product.
                        if (tsmi1.Name == "ProductName")
                        {
                            tsmi1.Enabled = false;
                            tsmi1.Checked = true;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SefareshCakeListDown" + tsmi1.Name, true);
                        }


                        // On first setup every listed column starts checked and saved as visible.
                        tsmi1.Checked = true;

                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SefareshCakeListDown" + tsmi1.Name, true);
                        // A default width of 100 is saved but not applied to the grid here; the
                        // grid keeps its own widths until the next call takes the else branch and
                        // reads the saved value back.
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshCakeListDown" + tsmi1.Name, 100);
                        if ((dataGridView2.Columns[i].Name == "AnbarName") ||
   (dataGridView2.Columns[i].Name == "ProductMainGroupName") ||
   (dataGridView2.Columns[i].Name == "ProductSubGroupName") ||
   (dataGridView2.Columns[i].Name == "ProductCode") ||
   (dataGridView2.Columns[i].Name == "ProductName") ||
   (dataGridView2.Columns[i].Name == "Few") ||
   (dataGridView2.Columns[i].Name == "Price") ||
   (dataGridView2.Columns[i].Name == "TextOnCake") ||
   (dataGridView2.Columns[i].Name == "Description")
)
                        {
                            contextMenuStrip2.Items.Add(tsmi1);
                        }


                    }

                }

            }


            else
            {
                // Saved settings exist, so each listed column starts hidden and unchecked and is
                // shown only if a matching saved entry says so; a column with no entry stays
                // hidden.
                for (int i = 0; i < dataGridView2.ColumnCount; i++)
                {

                    if ((dataGridView2.Columns[i].Name == "AnbarName") ||
   (dataGridView2.Columns[i].Name == "ProductMainGroupName") ||
   (dataGridView2.Columns[i].Name == "ProductSubGroupName") ||
   (dataGridView2.Columns[i].Name == "ProductCode") ||
   (dataGridView2.Columns[i].Name == "ProductName") ||
   (dataGridView2.Columns[i].Name == "Few") ||
   (dataGridView2.Columns[i].Name == "Price") ||
   (dataGridView2.Columns[i].Name == "TextOnCake") ||
   (dataGridView2.Columns[i].Name == "Description")
)
                    {

                        tsmi1 = new ToolStripMenuItem();
                        tsmi1.CheckOnClick = true;
                        tsmi1.Text = dataGridView2.Columns[i].HeaderText;
                        tsmi1.Name = dataGridView2.Columns[i].Name;

                        tsmi1.Checked = false;
                        dataGridView2.Columns[tsmi1.Name].Visible = false;

                        // ProductName is checked and locked here, but a matching saved entry found
                        // by the loop below can still set its check mark and visibility.
                        if (tsmi1.Name == "ProductName")
                        {
                            tsmi1.Checked = true;
                            tsmi1.Enabled = false;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SefareshCakeListDown" + tsmi1.Name, true);
                        }


                        // Linear lookup of the saved entry for this column by full key; the break
                        // means that if two entries share a key, the first one wins.
                        for (int j = 0; j < colMenuListStatus.Count; j++)
                        {
                            if ("SefareshCakeListDown" + tsmi1.Name == colMenuListStatus[j].Name)
                            {

                                tsmi1.Checked = colMenuListStatus[j].HasShow;
                                dataGridView2.Columns[tsmi1.Name].Visible = colMenuListStatus[j].HasShow;
                                // Setting Width raises ColumnWidthChanged when the value differs,
                                // so dataGridView2_ColumnWidthChanged writes the same width back
                                // to the settings.
                                dataGridView2.Columns[tsmi1.Name].Width = colMenuListStatus[j].ColWidth;

                                break;

                            }
                        }


                        if ((dataGridView2.Columns[i].Name == "AnbarName") ||
   (dataGridView2.Columns[i].Name == "ProductMainGroupName") ||
   (dataGridView2.Columns[i].Name == "ProductSubGroupName") ||
   (dataGridView2.Columns[i].Name == "ProductCode") ||
   (dataGridView2.Columns[i].Name == "ProductName") ||
   (dataGridView2.Columns[i].Name == "Few") ||
   (dataGridView2.Columns[i].Name == "Price") ||
   (dataGridView2.Columns[i].Name == "TextOnCake") ||
   (dataGridView2.Columns[i].Name == "Description")
)
                        {
                            contextMenuStrip2.Items.Add(tsmi1);
                        }


                    }

                }


            }

            // The rebuilt menu is attached only after all items are added, so right-clicking the
            // lower grid always shows the current set.
            dataGridView2.ContextMenuStrip = contextMenuStrip2;
            #endregion



        }


        /// <summary>
        /// Same toggle-and-save pattern as the upper menu, but for dataGridView2 and under the
        /// "SefareshCakeListDown" key prefix that RefreshDataGridViewDown reads.
        /// </summary>
        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {


            switch (e.ClickedItem.Name)
            {
                #region SefareshCakeListDown


                case ("AnbarName"):
                    dataGridView2.Columns["AnbarName"].Visible = !dataGridView2.Columns["AnbarName"].Visible;
                    break;
                case ("ProductMainGroupName"):
                    dataGridView2.Columns["ProductMainGroupName"].Visible = !dataGridView2.Columns["ProductMainGroupName"].Visible;
                    break;
                case ("ProductSubGroupName"):
                    dataGridView2.Columns["ProductSubGroupName"].Visible = !dataGridView2.Columns["ProductSubGroupName"].Visible;
                    break;
                case ("ProductCode"):
                    dataGridView2.Columns["ProductCode"].Visible = !dataGridView2.Columns["ProductCode"].Visible;
                    break;
                case ("ProductName"):
                    dataGridView2.Columns["ProductName"].Visible = !dataGridView2.Columns["ProductName"].Visible;
                    break;
                case ("Few"):
                    dataGridView2.Columns["Few"].Visible = !dataGridView2.Columns["Few"].Visible;
                    break;
                case ("Price"):
                    dataGridView2.Columns["Price"].Visible = !dataGridView2.Columns["Price"].Visible;
                    break;
                case ("TextOnCake"):
                    dataGridView2.Columns["TextOnCake"].Visible = !dataGridView2.Columns["TextOnCake"].Visible;
                    break;
                case ("Description"):
                    dataGridView2.Columns["Description"].Visible = !dataGridView2.Columns["Description"].Visible;
                    break;


                #endregion


            }



            // Saving under the same key the builder looks up means the next
            // RefreshDataGridViewDown call restores this visibility and width.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SefareshCakeListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshCakeListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Width);

        }


        #endregion


        #region events



        /// <summary>
        /// Stores the form's left, top, height and width for the current user when it closes, each
        /// under its own key.
        /// </summary>
        private void SefareshCakeList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshCakeListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshCakeListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshCakeListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshCakeListFormWidth", this.Width);
        }

        /// <summary>
        /// Runs on every resize and resets the splitter, so the first panel keeps a fixed size
        /// while the second absorbs the change.
        /// </summary>
        private void SefareshCakeList_Resize(object sender, EventArgs e)
        {
            // SplitterDistance is in pixels from the container's left or top edge, depending on
            // its orientation.
            splitContainer1.SplitterDistance = 291;
        }





        #endregion

        #region dataGrid

        /// <summary>
        /// Saves every upper-grid width change at once, under the same key prefix the upper column
        /// menu uses.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSefareshCakeList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }




        /// <summary>
        /// Lower-grid width changes are saved only after the settings exist. This check queries the
        /// database on every width change.
        /// </summary>
        protected override void dataGridView2_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            IList<ListColumnDTO> colMenuListStatus = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "SefareshCakeListDown");

            // With no saved entries yet, as during binding before the first setup branch has run,
            // widths are not stored; that branch later writes the width of 100 instead.
            if (colMenuListStatus.Count > 0)
            {

                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshCakeListDown" + e.Column.Name, dataGridView2.Columns[e.Column.Name].Width);

            }

        }


        #endregion


        #region open time sefaresh


        /// <summary>
        /// Validation for the "equal to" date box. Setting e.Cancel keeps focus in the box until a
        /// valid Shamsi date is entered, which also blocks other controls from taking focus.
        /// </summary>
        private void maskedEditBox_Mosavi_Validating(object sender, CancelEventArgs e)
        {

            // A full entry is exactly ten characters; a shorter or longer text fails here, before
            // ShamsiDateIsTrue is called.
            if (maskedEditBox_Mosavi.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;

                return;
            }
            // A ten-character text can still be an impossible date, so m_CommonDA checks the
            // calendar values as well.
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;

            }
        }

        /// <summary>
        /// Same two-step check as the Mosavi box, for the "less than" date used by
        /// button_Kamtar_Click.
        /// </summary>
        private void maskedEditBox_Kamtar_Validating(object sender, CancelEventArgs e)
        {

            if (maskedEditBox_Kamtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;

                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Kamtar.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;

            }
        }

        /// <summary>
        /// Same two-step check, for the "greater than" date used by button_Bishtar_Click.
        /// </summary>
        private void maskedEditBox_Bishtar_Validating(object sender, CancelEventArgs e)
        {

            if (maskedEditBox_Bishtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;

                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Bishtar.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;

            }
        }



        /// <summary>
        /// Same two-step check for the start date of the between-range.
        /// </summary>
        private void maskedEditBox_Mabayn1_Validating(object sender, CancelEventArgs e)
        {

            if (maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;

                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same two-step check for the end date of the between-range.
        /// </summary>
        private void maskedEditBox_Mabayn2_Validating(object sender, CancelEventArgs e)
        {

            if (maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
                return;
            }

            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;

            }
        }











        /// <summary>
        /// CheckedChanged fires both on the radio that gets checked and on the one that loses it,
        /// so the previous mode's box and button are disabled as this one's are enabled.
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {

            maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
            button_Mosavi.Enabled = radioButton_Mosavi.Checked;
            textBox_StartWith.Focus();
        }

        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            button_Kamtar.Enabled = radioButton_Kamtar.Checked;
            maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
            textBox_StartWith.Focus();
        }
        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
            button_Bishtar.Enabled = radioButton_Bishtar.Checked;
            textBox_StartWith.Focus();
        }
        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
            button_Mabayn.Enabled = radioButton_Mabayn.Checked;
            textBox_StartWith.Focus();
        }
        /// <summary>
        /// The "all" mode has no date box, only its button.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            button_Hame.Enabled = radioButton_Hame.Checked;
            textBox_StartWith.Focus();
        }



        /// <summary>
        /// Filters to orders whose TahvilDate equals the entered Shamsi date once it is converted.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {

            string strMiladi = this.m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
            // Keeps the text before the first space of the converted value, dropping the time
            // part. This relies on that text containing a space.
            string realStrMiladi = strMiladi.Substring(0, strMiladi.IndexOf(' '));

            // Only the date fragment changes; the status and user fragments set earlier are kept
            // and joined in RefreshGrid.
            this.WhereTahvilDateSqlDataGrid = " ( dbo.SefareshCake.TahvilDate='" + realStrMiladi + "') ";
            this.RefreshGrid();

        }

        /// <summary>
        /// Same conversion as button_Mosavi_Click, but it keeps only orders delivered strictly
        /// before the date.
        /// </summary>
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            string strMiladi = this.m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text).ToString();
            string realStrMiladi = strMiladi.Substring(0, strMiladi.IndexOf(' '));

            this.WhereTahvilDateSqlDataGrid = " ( dbo.SefareshCake.TahvilDate<'" + realStrMiladi + "') ";
            this.RefreshGrid();
        }

        /// <summary>
        /// Same conversion, keeping only orders delivered strictly after the date.
        /// </summary>
        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            string strMiladi = this.m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text).ToString();
            string realStrMiladi = strMiladi.Substring(0, strMiladi.IndexOf(' '));

            this.WhereTahvilDateSqlDataGrid = " ( dbo.SefareshCake.TahvilDate>'" + realStrMiladi + "') ";
            this.RefreshGrid();
        }

        /// <summary>
        /// Builds an inclusive range on TahvilDate from the two boxes. If the first date is later
        /// than the second, no row matches.
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            string strMiladi1, realStrMiladi1;
            string strMiladi2, realStrMiladi2;

            strMiladi1 = this.m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString();
            realStrMiladi1 = strMiladi1.Substring(0, strMiladi1.IndexOf(' '));

            strMiladi2 = this.m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString();
            realStrMiladi2 = strMiladi2.Substring(0, strMiladi2.IndexOf(' '));

            // Both bounds use >= and <=, so orders on either end date are included.
            this.WhereTahvilDateSqlDataGrid = " ( dbo.SefareshCake.TahvilDate>='" + realStrMiladi1 + "') " +
                " AND ( dbo.SefareshCake.TahvilDate<='" + realStrMiladi2 + "') ";

            this.RefreshGrid();

        }

        /// <summary>
        /// The always-true fragment removes the date filter while keeping RefreshGrid's AND chain
        /// valid.
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {
            this.WhereTahvilDateSqlDataGrid = " (1=1) ";
            this.RefreshGrid();
        }







        /// <summary>
        /// Maps the status combo position to a Status filter: positions 0 to 3 compare Status with
        /// the same number, and 4 drops the filter.
        /// </summary>
        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            switch (this.comboBox1.SelectedIndex)
            {
                case (0):
                    this.WhereSefareshStatusSqlDataGrid = " ( dbo.SefareshCake.Status = 0) ";
                    break;
                case (1):
                    this.WhereSefareshStatusSqlDataGrid = " ( dbo.SefareshCake.Status = 1) ";
                    break;
                case (2):
                    this.WhereSefareshStatusSqlDataGrid = " ( dbo.SefareshCake.Status = 2) ";
                    break;
                case (3):
                    this.WhereSefareshStatusSqlDataGrid = " ( dbo.SefareshCake.Status = 3) ";
                    break;
                // Any other index, such as -1, matches no case, so the previous status fragment
                // stays and the grid is still reloaded.
                case (4):
                    this.WhereSefareshStatusSqlDataGrid = " (1 = 1 ) ";
                    break;



            }
            this.RefreshGrid();
        }




        #region datagridview event

        /// <summary>
        /// Loads the selected order's items whenever a row becomes current, including after the
        /// grid is rebound.
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // A negative RowIndex belongs to a header, which the check above skips; the id
                // comes from the hidden-or-shown SefareshCakeId cell.
                int codGrid = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["SefareshCakeId"].Value);

                RefreshDataGridViewDown(codGrid);

            }

        }


        #endregion




        #endregion

        #region wherecondition



        /// <summary>
        /// Sets the user fragment from the user combo and reloads.
        /// </summary>
        private void comboBox_User_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a null SelectedValue into 0, so no selection, like any value
            // of 0 or less, falls to the always-true filter.
            if (Convert.ToInt32(this.comboBox_User.SelectedValue) > 0)
            {
                this.WhereSefareshUserSqlDataGrid = " ( dbo.SefareshCake.UserId = " + Convert.ToInt32(this.comboBox_User.SelectedValue) + ")";
            }
            else
            {
                this.WhereSefareshUserSqlDataGrid = " ( 1=1 ) ";
            }

            this.RefreshGrid();
        }



        #endregion

        #region refresh grid


        /// <summary>
        /// Joins the three fragments into WhereSqlDataGrid, reloads the upper grid in the chosen
        /// sort and updates the total. All three fragments must be non-empty, since each is placed
        /// between ANDs.
        /// </summary>
        private void RefreshGrid()
        {


            // With status position 1, "all" dates and no user this gives " where  (
            // dbo.SefareshCake.Status = 1)  AND  (1=1)  AND  ( 1=1 ) ".
            this.WhereSqlDataGrid = " where " + this.WhereSefareshStatusSqlDataGrid + " AND " + this.WhereTahvilDateSqlDataGrid + " AND " + this.WhereSefareshUserSqlDataGrid;

            dataGridView1.DataSource = this.m_SefareshCakeDA.FindDTO(this.WhereSqlDataGrid + " Order by " + this.ColumnSearch + this._SortMode);




            // An empty result raises no RowEnter, so the lower grid is reloaded with -1 here to
            // drop the previous order's items.
            if ((dataGridView1.Rows.Count <= 0))
            {
                RefreshDataGridViewDown(-1);
            }


            // The total uses the same WHERE text as the grid, so it covers exactly the listed
            // orders.
            this.numericEditBox_SumBeyaneh.Value = this.m_SefareshCakeDA.SumBeyaneh(this.WhereSqlDataGrid);



        }



        #endregion



        #region serach


        /// <summary>
        /// When the starts-with mode is chosen, the grid is reloaded from the current
        /// WhereSqlDataGrid and the cursor jumps to the first match of the typed text.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                // WhereSqlDataGrid may still hold the contains filter set by button_Biyab_Click,
                // so this reload keeps that narrower list until RefreshGrid rebuilds it.
                dataGridView1.DataSource = this.m_SefareshCakeDA.FindDTO(this.WhereSqlDataGrid + " Order by " + this.ColumnSearch + this._SortMode);

                if ((dataGridView1.Rows.Count <= 0))
                {
                    RefreshDataGridViewDown(-1);
                }

                this.numericEditBox_SumBeyaneh.Value = this.m_SefareshCakeDA.SumBeyaneh(this.WhereSqlDataGrid);
                // Positioning runs only when text exists; it moves the cursor but never removes
                // rows.
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        if (dataGridView1.Rows[i].Cells[this.ColumnSearch].Value.ToString().StartsWith(this.SafeFarsiStr(textBox_StartWith.Text.Trim())) == true)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[this.ColumnSearch];
                            dataGridView1.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves to the first row whose ColumnSearch cell starts with the trimmed text, run on
        /// every keystroke.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {

            // An empty box matches every row, because any string starts with "", so clearing the
            // text jumps back to the first row.
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (dataGridView1.Rows[i].Cells[this.ColumnSearch].Value.ToString().StartsWith(this.SafeFarsiStr(textBox_StartWith.Text.Trim())) == true)
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[this.ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }


        /// <summary>
        /// Searches for rows whose ColumnSearch value contains the entered text, combined with the
        /// current status, date and user fragments.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {




            // An empty search box does nothing; the grid and WhereSqlDataGrid are left as they
            // were.
            if (this.textBox_Contain.Text.Length > 0)
            {

                // Single quotes are doubled before the text goes into the LIKE literal, so "ab'c"
                // becomes '%ab''c%'. The ?? keeps a null from SafeFarsiStr from failing the
                // Replace.
                this.WhereSqlDataGrid = " Where (1=1) AND (" + this.ColumnSearch + " Like '%" + (this.SafeFarsiStr(textBox_Contain.Text) ?? "").Replace("'", "''") + "%') ";



                // Each fragment is appended only when non-empty, which keeps this query valid even
                // before the filters have been set.
                if (this.WhereSefareshStatusSqlDataGrid != "")
                {
                    this.WhereSqlDataGrid = this.WhereSqlDataGrid + " AND " + this.WhereSefareshStatusSqlDataGrid;
                }


                if (this.WhereTahvilDateSqlDataGrid != "")
                {
                    this.WhereSqlDataGrid = this.WhereSqlDataGrid + " AND " + this.WhereTahvilDateSqlDataGrid;
                }

                if (this.WhereSefareshUserSqlDataGrid != "")
                {
                    this.WhereSqlDataGrid = this.WhereSqlDataGrid + " AND " + this.WhereSefareshUserSqlDataGrid;
                }



                // The result becomes the new WhereSqlDataGrid, which the starts-with reload and
                // the total below both reuse.
                dataGridView1.DataSource = this.m_SefareshCakeDA.FindDTO(this.WhereSqlDataGrid + " Order by " + this.ColumnSearch + this._SortMode);




                if ((dataGridView1.Rows.Count <= 0))
                {
                    RefreshDataGridViewDown(-1);
                }


                this.numericEditBox_SumBeyaneh.Value = this.m_SefareshCakeDA.SumBeyaneh(this.WhereSqlDataGrid);



                // Focus moves to the starts-with box so the user can go on to position within the
                // found rows.
                this.textBox_StartWith.Select();


            }








        }

        #endregion


        #region popup



        /// <summary>
        /// Opens the selected order for editing through EditSefareshRow.
        /// </summary>
        private void EditSefaresh_Click(object sender, EventArgs e)
        {

            EditSefareshRow();

        }


        /// <summary>
        /// Moves the selected order from Status 0 to Status 2. The row is re-read by id so the
        /// check uses the stored status, not the grid's possibly old copy.
        /// </summary>
        private void ChangeStatusToAmadehTahvil_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int id = 0;
                id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshCakeId"].Value);
                SefareshCakeDATA NewDataOrginal = this.m_SefareshCakeDA.GetById(id);


                // A null result means the order no longer exists; the grid is reloaded so the
                // missing row disappears.
                if (NewDataOrginal == null)
                {

                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.RefreshGrid();
                    return;
                }




                // Any status other than 0 is left unchanged without a message, though the grid is
                // still reloaded.
                if (NewDataOrginal.Status == 0)
                {

                    this.m_SefareshCakeDA.UpdateStatus(id, 2);

                    MessageBox.Show("این سفارش به حالت آماده تحویل تبدیل شد");


                }



                this.RefreshGrid();


            }

        }


        /// <summary>
        /// Reverses the move above: only an order stored with Status 2 goes back to 0.
        /// </summary>
        private void UndoStatusFromAmadehTahvil_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {

                int id = 0;

                id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshCakeId"].Value);
                SefareshCakeDATA NewDataOrginal = this.m_SefareshCakeDA.GetById(id);


                if (NewDataOrginal == null)
                {

                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.RefreshGrid();
                    return;
                }





                if (NewDataOrginal.Status == 2)
                {

                    this.m_SefareshCakeDA.UpdateStatus(id, 0);

                    MessageBox.Show("این سفارش از حالت آماده تحویل خارج شد");


                }



                this.RefreshGrid();


            }


        }

        /// <summary>
        /// Moves an order from Status 0 to Status 3; orders in any other status are left as they
        /// are.
        /// </summary>
        private void GotoBlackList_Click(object sender, EventArgs e)
        {

            if (dataGridView1.CurrentRow != null)
            {
                int id = 0;
                id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshCakeId"].Value);
                SefareshCakeDATA NewDataOrginal = this.m_SefareshCakeDA.GetById(id);


                if (NewDataOrginal == null)
                {

                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.RefreshGrid();
                    return;
                }




                if (NewDataOrginal.Status == 0)
                {

                    this.m_SefareshCakeDA.UpdateStatus(id, 3);

                    MessageBox.Show("این سفارش به لیست سیاه منتقل شد");


                }



                this.RefreshGrid();


            }


        }


        /// <summary>
        /// Returns an order from Status 3 to 0; other statuses are left unchanged.
        /// </summary>
        private void UndoBlackList_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {

                int id = 0;

                id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshCakeId"].Value);
                SefareshCakeDATA NewDataOrginal = this.m_SefareshCakeDA.GetById(id);


                if (NewDataOrginal == null)
                {

                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.RefreshGrid();
                    return;
                }



                if (NewDataOrginal.Status == 3)
                {

                    this.m_SefareshCakeDA.UpdateStatus(id, 0);

                    MessageBox.Show("این سفارش از لیست سیاه خارج شد");


                }



                this.RefreshGrid();


            }

        }

        /// <summary>
        /// Sets Status to 1 for an order that still exists, whatever its current status, including
        /// 3 or 1.
        /// </summary>
        private void TahvilDadehShodeh_Click(object sender, EventArgs e)
        {

            if (dataGridView1.CurrentRow != null)
            {
                int id = 0;
                id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshCakeId"].Value);
                SefareshCakeDATA NewDataOrginal = this.m_SefareshCakeDA.GetById(id);


                if (NewDataOrginal == null)
                {

                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.RefreshGrid();
                    return;
                }




                this.m_SefareshCakeDA.UpdateStatus(id, 1);

                MessageBox.Show("این سفارش به حالت تحویل داده شده تبدیل شد");



                this.RefreshGrid();


            }
        }


        /// <summary>
        /// Returns a Status 1 order that has an invoice to Status 0, after confirmation, removing
        /// that invoice first.
        /// </summary>
        private void UndoTahvilDadehShodeh_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {

                int id = 0;

                id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshCakeId"].Value);
                SefareshCakeDATA NewDataOrginal = this.m_SefareshCakeDA.GetById(id);


                if (NewDataOrginal == null)
                {

                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.RefreshGrid();
                    return;
                }




                // Both conditions are needed; whenever either fails only a message is shown and
                // nothing is changed.
                if (NewDataOrginal.Status == 1 && NewDataOrginal.InvoiceId > 0)
                {

                    // If the user declines, the method ends without changing anything or reloading
                    // the grid.
                    if (MsgBox.ShowMessage(0, " بعلت ثبت فاکتور برای این سفارش تحویل داده شده ، بعد از تغییر وضعیت تحویل داده شده ، فاکتور مربوطه به انضمام سند مربوطه ، حذف خواهند شد . " + "\n" + "\n" + "   آیا از حذف سفارش مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    {
                        // The invoice is deleted using the id read before the order's reference is
                        // cleared two lines down, so the stored invoice is removed before the
                        // order stops pointing at it.
                        this.m_InvoiceDA.Delete(NewDataOrginal.InvoiceId, false);
                        this.m_SefareshCakeDA.UpdateStatus(id, 0);
                        // Zeroes both the invoice id and the driver id on the order, so it no
                        // longer links to the deleted invoice.
                        this.m_SefareshCakeDA.UpdateInvoiceIdDriverId(id, 0, 0);


                        MessageBox.Show("این سفارش از حالت تحویل داده شده خارج شد");
                        this.RefreshGrid();
                        return;



                    }
                }

                else
                {

                    // No status change happens on this path.
                    MessageBox.Show("این سفارش هنوز تحویل داده نشده است");


                }






            }

        }


        /// <summary>
        /// Prints the selected order by passing its SefareshCakeId to Print_SefareshCake; with no
        /// current row nothing happens.
        /// </summary>
        private void PrintSefaresh_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {

                int id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshCakeId"].Value);
                Print_SefareshCake(id);
            }
        }




        #endregion

    }
}
