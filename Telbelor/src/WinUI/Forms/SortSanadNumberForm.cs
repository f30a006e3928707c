/*
 * Renumbers every row returned by m_SanadDA's sort query, one at a time, so the order of those
 * rows decides the new numbers. The load handler hides the inherited tool strip. The start button
 * asks for confirmation, runs the loop while a progress bar advances, and then closes the form
 * with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Numbers all vouchers again from 1 in the order of their dates (then their old numbers);
    /// sub-numbers are cleared. SanadList closes itself after this form, so it is reopened with
    /// the new numbers.
    /// </summary>
    public partial class SortSanadNumberForm : BaseForm1
    {
        private SanadDA m_SanadDA;

        public SortSanadNumberForm()
        {
            InitializeComponent();
            this.Text = "مرتب سازی شماره اسناد";
            m_SanadDA = new SanadDA();
        }

        private void SortSanadNumberForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            // Shrinks the form by the hidden strip's height so no empty band is left.
            this.Height = this.Height - toolStrip1.Height;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (MsgBox.ShowMessage(0, " آیا از مرتب سازی شماره اسناد بر اساس تاریخ مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.OK)
                return;
            // Keeps a second click from starting another run while DoEvents pumps messages.
            uiButton1.Enabled = false;
            System.Data.DataSet ds = m_SanadDA.FindSanadListForSort();
            // With no "Sanad" table, nothing is renumbered, but the success message is still
            // shown.
            if (ds.Tables.Contains("Sanad"))
            {
                DataTable Sanads = ds.Tables["Sanad"];
                // Math.Max keeps Maximum at least 1 when there are zero rows.
                progressBar1.Maximum = Math.Max(Sanads.Rows.Count, 1);
                for (int i = 0; i < Sanads.Rows.Count; i++)
                {
                    // The row at index 2 gets number 3.
                    m_SanadDA.UpdateSanadNumberForSort(Convert.ToInt32(Sanads.Rows[i]["SanadId"]), i + 1);
                    progressBar1.Value = i + 1;
                    Application.DoEvents();
                }
            }
            MessageBox.Show("عملیات با موفقیت انجام شد ", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Only this path returns OK; the cancel handler closes without setting it.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
