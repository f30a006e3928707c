/*
 * Lets the user check EdariSection/EdariSubSection rows for one SefareshChap and saves one
 * EdariSectionErjaaatOfSefareshChap row per checked grid row. Both constructors bind the grid to
 * m_EdariSectionDA.FindSelectedDTO(" ") and set up its columns. The one-argument constructor then
 * checks the rows that already have a top-level referral. The two-argument constructor carries a
 * parent referral id instead, and saving then adds child rows under it. Load restores the window
 * geometry and column widths from per-user SetupNetDA settings, and FormClosed and
 * ColumnWidthChanged write them back. uiButton1_Click turns the checked rows into DATA objects and
 * picks one of three save paths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.Model.DTO;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;

namespace Telbelor.WinUI.Forms
{
    public partial class EdariSectionErjaaatOfSefareshChapForm : BaseForm1
    {
        /// <summary>
        /// The SefareshChap this form edits; every saved row gets it as its SefareshChapId.
        /// </summary>
        int _SefareshChapId;
        /// <summary>
        /// Set to 0 by the one-argument constructor. When it is nonzero, uiButton1_Click takes the
        /// child-referral branch and stores this id as each new row's
        /// PreviousEdariSectionErjaaatOfSefareshChapId.
        /// </summary>
        int _EdariSectionErjaaatOfSefareshChapId;
        SetupNetDA m_SetupNetDA;
        EdariSectionDA m_EdariSectionDA;
        CommonDA m_CommonDA;
        EdariSectionErjaaatOfSefareshChapDA m_EdariSectionErjaaatOfSefareshChapDA;
        EdariSectionErjaaatOfSefareshChapIndexDA m_EdariSectionErjaaatOfSefareshChapIndexDA;
        SefareshChapDA m_SefareshChapDA;
        /// <summary>
        /// Starts true and becomes false once the one-argument constructor matches a stored
        /// referral. uiButton1_Click reads it only when _EdariSectionErjaaatOfSefareshChapId is 0,
        /// to choose between plain inserts and the insert/update/delete path.
        /// </summary>
        private bool _NewMode;
        /// <summary>
        /// Used for top-level referrals: it lists every section and pre-checks those already
        /// referred for this SefareshChap.
        /// </summary>
        public EdariSectionErjaaatOfSefareshChapForm(int SefareshChapId)
        {
            InitializeComponent();
            m_SetupNetDA = new SetupNetDA();
            m_EdariSectionDA = new EdariSectionDA();
            m_CommonDA = new CommonDA();
            m_EdariSectionErjaaatOfSefareshChapDA = new EdariSectionErjaaatOfSefareshChapDA();
            m_EdariSectionErjaaatOfSefareshChapIndexDA = new EdariSectionErjaaatOfSefareshChapIndexDA();
            m_SefareshChapDA = new SefareshChapDA();
            _EdariSectionErjaaatOfSefareshChapId = 0;
            _SefareshChapId = SefareshChapId;
            _NewMode = true;

            // The grid builds its columns from the DTO's properties, so the column names used
            // below must match those property names.
            this.dataGridView1.DataSource = m_EdariSectionDA.FindSelectedDTO(" ");
            this.dataGridView1.Columns["EdariSectionErjaaatOfSefareshChapId"].Visible = false;
            this.dataGridView1.Columns["EdariSectionId"].Visible = false;
            this.dataGridView1.Columns["EdariSubSectionId"].Visible = false;
            this.dataGridView1.Columns["EdariSectionName"].ReadOnly = true;
            this.dataGridView1.Columns["EdariSubSectionName"].ReadOnly = true;
            this.dataGridView1.Columns["EdariSectionName"].HeaderText = "نام بخش اداری";
            this.dataGridView1.Columns["EdariSubSectionName"].HeaderText = "نام زیربخش اداری";
            this.dataGridView1.Columns["ErjaDescription"].HeaderText = "شرح ارجاع";
            this.dataGridView1.Columns["IsSelect"].HeaderText = "انتخاب";
            ((DataGridViewTextBoxColumn)this.dataGridView1.Columns["ErjaDescription"]).MaxInputLength = 2000;

            // The extra filter keeps only referrals with no previous referral. Child rows made
            // through the other constructor therefore never check a row here.
            IList<EdariSectionSelectedDTO> EdariSectionErjaaatOfSefareshChaps =
                m_EdariSectionErjaaatOfSefareshChapDA.FindSefareshChapIdSelectedDTO(_SefareshChapId, " AND (ISNULL(PreviousEdariSectionErjaaatOfSefareshChapId, 0) = 0) ");
            // For each stored referral this looks for the grid row with the same EdariSectionId
            // and EdariSubSectionId, and stops at the first match. Example: stored id 42 for
            // section 3, sub 7 fills the row (3, 7) with id 42 and its description, and checks it.
            for (int j = 0; j < EdariSectionErjaaatOfSefareshChaps.Count; j++)
            {
                for (int i = 0; i < this.dataGridView1.RowCount; i++)
                {
                    int RowEdariSectionId = Convert.ToInt32(this.dataGridView1.Rows[i].Cells["EdariSectionId"].Value);
                    int RowEdariSubSectionId = Convert.ToInt32(this.dataGridView1.Rows[i].Cells["EdariSubSectionId"].Value);
                    if (EdariSectionErjaaatOfSefareshChaps[j].EdariSectionId == RowEdariSectionId &&
                        EdariSectionErjaaatOfSefareshChaps[j].EdariSubSectionId == RowEdariSubSectionId)
                    {
                        this.dataGridView1.Rows[i].Cells["EdariSectionErjaaatOfSefareshChapId"].Value = EdariSectionErjaaatOfSefareshChaps[j].EdariSectionErjaaatOfSefareshChapId;
                        this.dataGridView1.Rows[i].Cells["ErjaDescription"].Value = EdariSectionErjaaatOfSefareshChaps[j].ErjaDescription;
                        this.dataGridView1.Rows[i].Cells["IsSelect"].Value = true;
                        // Any match moves the save onto the edit path.
                        _NewMode = false;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Used to pass an existing referral on. No rows start checked, and saving inserts children
        /// of EdariSectionErjaaatOfSefareshChapId through Insert2.
        /// </summary>
        public EdariSectionErjaaatOfSefareshChapForm(int EdariSectionErjaaatOfSefareshChapId, int SefareshChapId)
        {
            InitializeComponent();
            m_SetupNetDA = new SetupNetDA();
            m_EdariSectionDA = new EdariSectionDA();
            m_CommonDA = new CommonDA();
            m_EdariSectionErjaaatOfSefareshChapDA = new EdariSectionErjaaatOfSefareshChapDA();

            _EdariSectionErjaaatOfSefareshChapId = EdariSectionErjaaatOfSefareshChapId;
            _SefareshChapId = SefareshChapId;

            this.dataGridView1.DataSource = m_EdariSectionDA.FindSelectedDTO(" ");
            this.dataGridView1.Columns["EdariSectionId"].Visible = false;
            this.dataGridView1.Columns["EdariSubSectionId"].Visible = false;
            this.dataGridView1.Columns["EdariSectionName"].ReadOnly = true;
            this.dataGridView1.Columns["EdariSubSectionName"].ReadOnly = true;
            this.dataGridView1.Columns["EdariSectionName"].HeaderText = "نام بخش اداری";
            this.dataGridView1.Columns["EdariSubSectionName"].HeaderText = "نام زیربخش اداری";
            this.dataGridView1.Columns["ErjaDescription"].HeaderText = "شرح ارجاع";
            this.dataGridView1.Columns["IsSelect"].HeaderText = "انتخاب";
            ((DataGridViewTextBoxColumn)this.dataGridView1.Columns["ErjaDescription"]).MaxInputLength = 2000;
        }

        /// <summary>
        /// Hides the inherited toolStrip1 and shrinks the form by its height before restoring the
        /// saved geometry.
        /// </summary>
        private void EdariSectionErjaaatOfSefareshChapForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;

            int EdariSectionErjaaatOfSefareshChapFormLeft =
                m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariSectionErjaaatOfSefareshChapFormLeft");
            int EdariSectionErjaaatOfSefareshChapFormTop =
                m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariSectionErjaaatOfSefareshChapFormTop");
            int EdariSectionErjaaatOfSefareshChapFormHeight =
                m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariSectionErjaaatOfSefareshChapFormHeight");
            int EdariSectionErjaaatOfSefareshChapFormWidth =
                m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariSectionErjaaatOfSefareshChapFormWidth");
            // Saved values are applied only when both height and width are positive. Otherwise the
            // designer position and size stay.
            if (EdariSectionErjaaatOfSefareshChapFormHeight > 0 && EdariSectionErjaaatOfSefareshChapFormWidth > 0)
            {
                this.Left = EdariSectionErjaaatOfSefareshChapFormLeft;
                this.Top = EdariSectionErjaaatOfSefareshChapFormTop;
                this.Height = EdariSectionErjaaatOfSefareshChapFormHeight;
                this.Width = EdariSectionErjaaatOfSefareshChapFormWidth;
            }

            // Widths are stored per user under the key prefix plus the column name, and a value
            // that is not positive falls back to 100. Setting Width raises ColumnWidthChanged, so
            // every width loaded here is also written straight back to the settings.
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                int Col =
                    m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapForm" + dataGridView1.Columns[i].Name);
                if (Col > 0)
                {
                    dataGridView1.Columns[i].Width = Col;
                }
                else
                {
                    dataGridView1.Columns[i].Width = 100;
                }
            }
        }

        /// <summary>
        /// Opens EdariSectionList modally. The grid is bound only in the constructors, so anything
        /// changed in that list shows up only when this form is opened again.
        /// </summary>
        private void button_EdariSection_Click(object sender, EventArgs e)
        {
            Telbelor.WinUI.Lists.EdariSectionList frm = new Telbelor.WinUI.Lists.EdariSectionList(false);
            frm.ShowDialog();
        }

        /// <summary>
        /// Writes position and size under the same four keys that Load reads.
        /// </summary>
        private void EdariSectionErjaaatOfSefareshChapForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariSectionErjaaatOfSefareshChapFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariSectionErjaaatOfSefareshChapFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariSectionErjaaatOfSefareshChapFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariSectionErjaaatOfSefareshChapFormWidth", this.Width);
        }

        /// <summary>
        /// Saves only after a Yes to the confirmation prompt. A No, or a blocked deletion further
        /// down, leaves the form open with nothing written.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (MsgBox.ShowMessage(0, "آیا از ثبت عملیات مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
            {
                IList<EdariSectionErjaaatOfSefareshChapDATA> EdariSectionErjaaatOfSefareshChaps = new List<EdariSectionErjaaatOfSefareshChapDATA>();
                // Taken once, so every row saved in this click shares the same date, time and
                // weekday.
                DateTime dt = DateTime.Now;
                string strDate = m_CommonDA.MiladiToShamsi(dt);
                string strTime = m_CommonDA.CurrentTimeLong();
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    // Only checked rows are collected; the unchecked ones matter only to the
                    // edit-path guard and deletes below.
                    if (Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value))
                    {
                        // The save paths below treat an id of 0 as a row that has no stored
                        // referral yet.
                        int EdariSectionErjaaatOfSefareshChapId = Convert.ToInt32(dataGridView1.Rows[i].Cells["EdariSectionErjaaatOfSefareshChapId"].Value);
                        int EdariSectionId = Convert.ToInt32(dataGridView1.Rows[i].Cells["EdariSectionId"].Value);
                        int EdariSubSectionId = Convert.ToInt32(dataGridView1.Rows[i].Cells["EdariSubSectionId"].Value);
                        string ErjaDescription = Convert.ToString(dataGridView1.Rows[i].Cells["ErjaDescription"].Value).Trim();
                        // Trimmed first, so trailing spaces don't count toward the cap. The
                        // 2000-character cap is the same as the column's MaxInputLength.
                        if (ErjaDescription.Length > 2000)
                        {
                            ErjaDescription = ErjaDescription.Substring(0, 2000);
                        }

                        EdariSectionErjaaatOfSefareshChapDATA EdariSectionErjaaatOfSefareshChap = new EdariSectionErjaaatOfSefareshChapDATA();
                        EdariSectionErjaaatOfSefareshChap.EdariSectionErjaaatOfSefareshChapId = EdariSectionErjaaatOfSefareshChapId;
                        EdariSectionErjaaatOfSefareshChap.SefareshChapId = _SefareshChapId;
                        EdariSectionErjaaatOfSefareshChap.EdariSectionId = EdariSectionId;
                        EdariSectionErjaaatOfSefareshChap.EdariSubSectionId = EdariSubSectionId;
                        EdariSectionErjaaatOfSefareshChap.ErjaDescription = ErjaDescription;
                        EdariSectionErjaaatOfSefareshChap.ErjaDate = m_CommonDA.ShamsiToMiladi(strDate);
                        EdariSectionErjaaatOfSefareshChap.ErjaTime = strTime;
                        EdariSectionErjaaatOfSefareshChap.ErjaDay = m_CommonDA.RetDayOfWeak(dt);
                        EdariSectionErjaaatOfSefareshChap.UserId = HomePage.CurrentUser_Data.UserId;
                        EdariSectionErjaaatOfSefareshChaps.Add(EdariSectionErjaaatOfSefareshChap);
                    }
                }
                // Three paths. A nonzero parent id adds children with Insert2. New mode inserts
                // every checked row. Edit mode runs the guard, then inserts, updates and deletes.
                if (_EdariSectionErjaaatOfSefareshChapId == 0)
                {
                    if (_NewMode)
                    {
                        for (int i = 0; i < EdariSectionErjaaatOfSefareshChaps.Count; i++)
                        {
                            m_EdariSectionErjaaatOfSefareshChapDA.Insert(EdariSectionErjaaatOfSefareshChaps[i]);
                        }
                    }
                    else
                    {
                        // Runs before anything is written. An unchecked row whose referral has
                        // already been passed on blocks the whole save. The message shows the row
                        // number counted from 1 (grid index 4 shows row 5) and the return keeps
                        // the form open.
                        for (int i = 0; i < this.dataGridView1.RowCount; i++)
                        {
                            if (!Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value))
                            {
                                int EdariSectionErjaaatOfSefareshChapId = Convert.ToInt32(dataGridView1.Rows[i].Cells["EdariSectionErjaaatOfSefareshChapId"].Value);
                                bool IsTrue = m_EdariSectionErjaaatOfSefareshChapIndexDA.HasNextEdariSectionErjaaatOfSefareshChapId(EdariSectionErjaaatOfSefareshChapId);
                                if (IsTrue)
                                {
                                    string strEdariSectionName = Convert.ToString(dataGridView1.Rows[i].Cells["EdariSectionName"].Value);
                                    string strEdariSubSectionName = Convert.ToString(dataGridView1.Rows[i].Cells["EdariSubSectionName"].Value);
                                    MsgBox.ShowMessage(0, "کاربر گرامی : \n\nبدلیل اینکه " +
                                        "این سفارش از این بخش ،به بخشهای دیگر ارجاع شده است لذا نمی توانید آنرا حذف نمایید \nردیف " + (i + 1).ToString() + "\n"
                                        + "نام بخش = " + strEdariSectionName + "\n" + "نام زیر بخش = " + strEdariSubSectionName, " ", "بله", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                    return;
                                }
                            }
                        }
                        // No dropped row has been passed on, so the changes are written: a checked
                        // row without a referral is inserted, a checked one with a referral gets its
                        // description, and an unchecked one with a referral is deleted.
                        if (EdariSectionErjaaatOfSefareshChaps.Count > 0)
                        {
                            // Updates and deletes share one open connection and one command
                            // object. New rows go through the DA's Insert instead.
                            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
                            using (SqlCommand cmd = new SqlCommand(" UPDATE EdariSectionErjaaatOfSefareshChap SET ErjaDescription = @ErjaDescription WHERE EdariSectionErjaaatOfSefareshChapId = @EdariSectionErjaaatOfSefareshChapId ", cn))
                            {
                                cn.Open();
                                for (int i = 0; i < EdariSectionErjaaatOfSefareshChaps.Count; i++)
                                {
                                    if (EdariSectionErjaaatOfSefareshChaps[i].EdariSectionErjaaatOfSefareshChapId == 0)
                                    {
                                        m_EdariSectionErjaaatOfSefareshChapDA.Insert(EdariSectionErjaaatOfSefareshChaps[i]);
                                        continue;
                                    }
                                    // The command is reused on every pass, so its parameters must
                                    // be cleared before they are added again.
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@ErjaDescription", EdariSectionErjaaatOfSefareshChaps[i].ErjaDescription);
                                    cmd.Parameters.AddWithValue("@EdariSectionErjaaatOfSefareshChapId", EdariSectionErjaaatOfSefareshChaps[i].EdariSectionErjaaatOfSefareshChapId);
                                    cmd.ExecuteNonQuery();
                                }
                                // The same command is switched to a delete after all the updates
                                // have run.
                                cmd.CommandText = " DELETE FROM EdariSectionErjaaatOfSefareshChap WHERE EdariSectionErjaaatOfSefareshChapId = @EdariSectionErjaaatOfSefareshChapId ";
                                for (int i = 0; i < this.dataGridView1.RowCount; i++)
                                {
                                    // Each unchecked row is deleted by the id in its cell. This
                                    // runs only when at least one row is checked, so unchecking
                                    // every row deletes nothing.
                                    if (!Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value))
                                    {
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@EdariSectionErjaaatOfSefareshChapId", Convert.ToInt32(dataGridView1.Rows[i].Cells["EdariSectionErjaaatOfSefareshChapId"].Value));
                                        cmd.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Each checked row becomes a new child of the referral passed to the
                    // constructor. These rows are not compared with children that already exist.
                    for (int i = 0; i < EdariSectionErjaaatOfSefareshChaps.Count; i++)
                    {
                        EdariSectionErjaaatOfSefareshChaps[i].PreviousEdariSectionErjaaatOfSefareshChapId = _EdariSectionErjaaatOfSefareshChapId;
                        m_EdariSectionErjaaatOfSefareshChapDA.Insert2(EdariSectionErjaaatOfSefareshChaps[i]);
                    }
                }

                // This is tested after the branches. With no rows checked, nothing is written and
                // the form stays open.
                if (EdariSectionErjaaatOfSefareshChaps.Count == 0)
                {
                    MessageBox.Show("هيچ بخشی انتخاب نشده است ");
                    return;
                }

                // Reached only after a save that had rows. Closing raises FormClosed, which stores
                // the geometry.
                this.Close();
            }
        }

        /// <summary>
        /// One settings write for each width change, whether it comes from Load or from the user
        /// dragging a column.
        /// </summary>
        private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapForm" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Paints the row number, counted from 1, at the row's left plus the grid width minus 60,
        /// which matches the 60-pixel RowHeadersWidth set in the designer. Row index 0 shows "1".
        /// </summary>
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(this.dataGridView1.RowHeadersDefaultCellStyle.ForeColor))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), this.dataGridView1.DefaultCellStyle.Font, b, e.RowBounds.Location.X + this.dataGridView1.Width - 60, e.RowBounds.Location.Y);
            }
        }
    }
}
