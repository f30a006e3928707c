/*
 * Edits a group of owners held in my_MalekGroup. The parameterless constructor opens a compact
 * create dialog that only collects a name and description. The other constructor opens a resizable
 * edit dialog that also lists the group's members in a read-only grid, which the user can replace
 * through MalekinDefineForm. The OK handler writes the trimmed texts back into my_MalekGroup, and
 * in edit mode it also writes the grid's MalekId values. _Error links validation to FormClosing so
 * the dialog stays open on an empty name, and in edit mode the window geometry is loaded at Load
 * and saved at FormClosed per user through SetupNetDA.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Janus.Windows.GridEX;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    public partial class MalekGroupForm : Telbelor.WinUI.Forms.BaseForm1
    {
        /// <summary>
        /// True when built by the parameterless constructor and false when built from existing
        /// data; it selects the layout, how OK writes back, and whether geometry is restored and
        /// saved.
        /// </summary>
        private bool NewMode;
        /// <summary>
        /// Holds the result the caller reads after the dialog closes; it is written only in
        /// uiButton1_Click.
        /// </summary>
        public MalekGroupDATA my_MalekGroup;
        /// <summary>
        /// Set only by the empty-name check on OK; FormClosing copies it into e.Cancel.
        /// </summary>
        private bool _Error ;

        private SetupNetDA m_SetupNetDA;

        public MalekGroupForm()
        {
            InitializeComponent();
            m_SetupNetDA = new SetupNetDA();
            this.Text = "معرفی گروه مالکین";
            // Hides the member grid and shrinks the form by the panel's height, then adds 20 back.
            panel_Details.Visible = false;
            this.Height -= panel_Details.Height;
            this.Height += 20;
            NewMode = true;
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            my_MalekGroup = new MalekGroupDATA();
        }

        /// <summary>
        /// Edit mode fills the text boxes and the grid from the supplied group before the form is
        /// shown.
        /// </summary>
        public MalekGroupForm(MalekGroupDATA myMalekGroupdata)
        {
            InitializeComponent();
            m_SetupNetDA = new SetupNetDA();
            this.Text = "اصلاح گروه مالکین";

            NewMode = false;
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;

            my_MalekGroup = myMalekGroupdata;
            textBox_MalekGroupName.Text = my_MalekGroup.MalekGroupName;
            textBox_Description.Text = my_MalekGroup.Description;

            // The grid has no columns from the designer, so they are added here. The first four
            // are hidden and carry the ids that uiButton1_Click reads back.
            dataGridView_Malekin.Columns.Add("RowIndex", "RowIndex");
            dataGridView_Malekin.Columns.Add( "MalekGroupItemsId", "MalekGroupItemsId");
            dataGridView_Malekin.Columns.Add("MalekGroupId", "MalekGroupId ");
            dataGridView_Malekin.Columns.Add("MalekId", "MalekId");
            dataGridView_Malekin.Columns.Add("CustomerCode", "کد مالک");
            dataGridView_Malekin.Columns.Add("FullName", "نام مالک");
            dataGridView_Malekin.Columns.Add("OfficeTel", "تلفن مالک");
            dataGridView_Malekin.Columns.Add("OfficeMobile", "موبایل مالک");
            dataGridView_Malekin.Columns.Add("Address", "آدرس مالک");

            dataGridView_Malekin.Columns["RowIndex"].Visible = false;
            dataGridView_Malekin.Columns["MalekGroupItemsId"].Visible = false;
            dataGridView_Malekin.Columns["MalekGroupId"].Visible = false;
            dataGridView_Malekin.Columns["MalekId"].Visible = false;

            // With sorting disabled, row order stays the order of TheMalekGroupItems, matching the
            // stored RowIndex values.
            dataGridView_Malekin.Columns["CustomerCode"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView_Malekin.Columns["FullName"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView_Malekin.Columns["OfficeTel"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView_Malekin.Columns["OfficeMobile"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView_Malekin.Columns["Address"].SortMode = DataGridViewColumnSortMode.NotSortable;

            // Each row is added and made current, then filled through CurrentRow. This needs
            // TheMalek to be non-null on every item.
            for (int a = 0; a < my_MalekGroup.TheMalekGroupItems.Count; a++)
            {
                dataGridView_Malekin.Rows.Add();
                dataGridView_Malekin.CurrentCell = dataGridView_Malekin.Rows[a].Cells["FullName"];
                dataGridView_Malekin.CurrentRow.Cells["RowIndex"].Value = a;
                dataGridView_Malekin.CurrentRow.Cells["MalekGroupItemsId"].Value = my_MalekGroup.TheMalekGroupItems[a].MalekGroupItemsId;
                dataGridView_Malekin.CurrentRow.Cells["MalekGroupId"].Value = my_MalekGroup.TheMalekGroupItems[a].MalekGroupId;
                dataGridView_Malekin.CurrentRow.Cells["MalekId"].Value = my_MalekGroup.TheMalekGroupItems[a].MalekId;

                dataGridView_Malekin.CurrentRow.Cells["CustomerCode"].Value = my_MalekGroup.TheMalekGroupItems[a].TheMalek.CustomerCode;
                dataGridView_Malekin.CurrentRow.Cells["FullName"].Value = my_MalekGroup.TheMalekGroupItems[a].TheMalek.FullName;
                dataGridView_Malekin.CurrentRow.Cells["OfficeTel"].Value = my_MalekGroup.TheMalekGroupItems[a].TheMalek.OfficeTel;
                dataGridView_Malekin.CurrentRow.Cells["OfficeMobile"].Value = my_MalekGroup.TheMalekGroupItems[a].TheMalek.OfficeMobile;
                dataGridView_Malekin.CurrentRow.Cells["Address"].Value = my_MalekGroup.TheMalekGroupItems[a].TheMalek.Address;
            }
        }

        private void MalekGroupForm_Load(object sender, EventArgs e)
        {
            // Hiding the tool strip does not resize the form, so its height is subtracted by hand.
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
            if (NewMode == false)
            {
                int left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MalekGroupFormLeft");
                int top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MalekGroupFormTop");
                int height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MalekGroupFormHeight");
                int width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MalekGroupFormWidth");
                
                // A non-positive saved height or width keeps the default bounds. Left and top are
                // applied only together with a valid size.
                if (height > 0 && width > 0)
                {
                    this.Left = left;
                    this.Top = top;
                    this.Height = height;
                    this.Width = width;
                }
                
            }

        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            _Error = false;
            // A blank or whitespace-only name flags the field and returns without touching
            // my_MalekGroup. The button's DialogResult still starts a close, which FormClosing
            // cancels.
            if (this.textBox_MalekGroupName.Text.Trim() == "")
            {
                this.errorProvider1.SetError(this.textBox_MalekGroupName, "لطفا نام گروه را وارد نمایید ");
                _Error = true;
                return;
            }

            // In create mode only the name and description are written, and TheMalekGroupItems is
            // left as constructed.
            if (NewMode == true)
            {
                this.my_MalekGroup.MalekGroupName = this.textBox_MalekGroupName.Text.Trim();
                this.my_MalekGroup.Description = this.textBox_Description.Text.Trim();
                return;

            }
            else
            {
                this.my_MalekGroup.MalekGroupName = this.textBox_MalekGroupName.Text.Trim();
                this.my_MalekGroup.Description = this.textBox_Description.Text.Trim();
                
                // The item list is rebuilt from the grid rows. New items carry only MalekGroupId
                // and MalekId, so the earlier items' MalekGroupItemsId and TheMalek values are not
                // carried over.
                my_MalekGroup.TheMalekGroupItems.Clear();

                for (int a = 0; a < dataGridView_Malekin.RowCount; a++)
                {
                    MalekGroupItemsDATA mydata = new MalekGroupItemsDATA();
                    mydata.MalekGroupId = my_MalekGroup.MalekGroupId;                        
                    mydata.MalekId = Convert.ToInt32(dataGridView_Malekin.Rows[a].Cells["MalekId"].Value);
                    my_MalekGroup.TheMalekGroupItems.Add(mydata);
                }

                return;
            }
        }

        /// <summary>
        /// Passes the current items and group id to MalekinDefineForm. If the user confirms, the
        /// grid is refilled from the dialog's list, and each customer is loaded by MalekId for the
        /// visible columns. my_MalekGroup itself changes only when the user later presses OK.
        /// </summary>
        private void button_DefineMalek_Click(object sender, EventArgs e)
        {
            CustomerDA mymalekDA = new CustomerDA();
            MalekinDefineForm malekinfrm = new MalekinDefineForm(my_MalekGroup.TheMalekGroupItems,my_MalekGroup.MalekGroupId);
            if (malekinfrm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.dataGridView_Malekin.Rows.Clear();

                for (int a = 0; a < malekinfrm._theMalekGroupItems.Count; a++)
                {
                    CustomerData mymalek= mymalekDA.GetById(malekinfrm._theMalekGroupItems[a].MalekId);
                    dataGridView_Malekin.Rows.Add();
                    dataGridView_Malekin.CurrentCell = dataGridView_Malekin.Rows[a].Cells["FullName"];
                    dataGridView_Malekin.CurrentRow.Cells["RowIndex"].Value = a;
                    // Rows returned from the dialog get 0 here, although uiButton1_Click does not
                    // read this column.
                    dataGridView_Malekin.CurrentRow.Cells["MalekGroupItemsId"].Value = 0;
                    dataGridView_Malekin.CurrentRow.Cells["MalekGroupId"].Value = my_MalekGroup.MalekGroupId;
                    dataGridView_Malekin.CurrentRow.Cells["MalekId"].Value = mymalek.CustomerId;
                    dataGridView_Malekin.CurrentRow.Cells["CustomerCode"].Value = mymalek.CustomerCode;
                    dataGridView_Malekin.CurrentRow.Cells["FullName"].Value = mymalek.FullName;
                    dataGridView_Malekin.CurrentRow.Cells["OfficeTel"].Value = mymalek.OfficeTel;
                    dataGridView_Malekin.CurrentRow.Cells["OfficeMobile"].Value = mymalek.OfficeMobile;
                    dataGridView_Malekin.CurrentRow.Cells["Address"].Value = mymalek.Address;
                }
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Clears any earlier validation flag so FormClosing lets Cancel close the dialog.
            _Error = false;
            this.Close();
        }

        private void textBox_MalekGroupName_TextChanged(object sender, EventArgs e)
        {
            // The error icon is cleared only once real text exists; typing spaces alone leaves it.
            if (this.textBox_MalekGroupName.Text.Trim() != "")
            {
                this.errorProvider1.SetError(this.textBox_MalekGroupName, "");
            }
        }

        private void MalekGroupForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This blocks every close path while _Error is true, including the title-bar close
            // button. It stays true until OK succeeds or Cancel resets it.
            e.Cancel = _Error;
        }

        private void dataGridView_Malekin_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (Brush b = new SolidBrush(dataGridView_Malekin.RowHeadersDefaultCellStyle.ForeColor))
            {
                // Draws a one-based row number near the grid's right edge. For example, row index
                // 2 shows "3" at x = row left + grid width − 60, inside the 61-pixel row header
                // set in the designer.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView_Malekin.DefaultCellStyle.Font, b, e.RowBounds.Location.X + dataGridView_Malekin.Width - 60, e.RowBounds.Location.Y);
            }
        }

        private void MalekGroupForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Geometry is saved in edit mode however the form closed, including Cancel. The stored
            // height is the full form height, which Load later applies directly.
            if (NewMode == false)
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MalekGroupFormLeft", this.Location.X);
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MalekGroupFormTop", this.Location.Y);
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MalekGroupFormHeight", this.Height);
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MalekGroupFormWidth", this.Width);
            }
        }
    }
}
