/*
 * Builds an SQL WHERE clause from the account codes and the optional date range, and passes it to
 * SarfaslDA.MororeHesabHaRizList. The returned lines are bound to the grid, and their debit and
 * credit are totalled into the footer labels. All of this runs once, in the constructor.
 * Afterwards the grid's CellFormatting handler converts each date through CommonDA as it is drawn,
 * and Load only hides the inherited toolbar.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// The account review's detail ("صورت ریز"): every voucher line of one Col (level 1), Moien
    /// (level 2) or Tafzili (level 3) account, in date order, with its running balance
    /// (SarfaslDA.MororeHesabHaRizList), between the two Gregorian dates when WithDate is set.
    /// </summary>
    public partial class MororeHesabHaSoorateRizForm : BaseForm1
    {
        private SarfaslDA m_SarfaslDA;
        private CommonDA m_CommonDA;

        public MororeHesabHaSoorateRizForm(bool WithDate, string FromDateMiladi, string ToDateMiladi, int Level, string Col_Code, string ColName, string Moien_Code, string MoienName, string Tafzili_Code, string TafziliName)
        {
            InitializeComponent();
            this.Text = "صورت ریز حساب";
            m_SarfaslDA = new SarfaslDA();
            m_CommonDA = new CommonDA();

            label_Col.Text = Col_Code + " - " + ColName;
            // A Level below 2 blanks the Moien label, and a Level below 3 blanks the Tafzili
            // label, so only the levels in use are shown.
            label_Moien.Text = Level >= 2 ? Moien_Code + " - " + MoienName : "";
            label_Tafzili.Text = Level >= 3 ? Tafzili_Code + " - " + TafziliName : "";

            // The codes come from the review lists' grids; quotes are doubled as those lists do.
            string Criteria = " WHERE (dbo.SanadDetail.Col_Code = '" + Col_Code.Replace("'", "''") + "') ";
            // Each level adds its condition to the ones before it, so Level 3 filters on Col,
            // Moien and Tafzili together. Any Level above 3 behaves as 3, and any Level below 2
            // filters on Col alone.
            if (Level >= 2)
                Criteria += " AND (dbo.SanadDetail.Moien_Code = '" + Moien_Code.Replace("'", "''") + "') ";
            if (Level >= 3)
                Criteria += " AND (dbo.SanadDetail.Tafzili_Code = '" + Tafzili_Code.Replace("'", "''") + "') ";
            // Both date bounds are inclusive and are compared against dbo.Sanad.SanadDate by the
            // database.
            if (WithDate)
                Criteria += " AND (dbo.Sanad.SanadDate >= '" + FromDateMiladi.Replace("'", "''") + "') AND (dbo.Sanad.SanadDate <= '" + ToDateMiladi.Replace("'", "''") + "') ";

            IList<MororeHesabhaRizDTO> Lines = m_SarfaslDA.MororeHesabHaRizList(Criteria);
            dataGridView1.DataSource = Lines;
            // Columns are looked up by the DTO's property names, so renaming a property makes
            // these lines fail.
            dataGridView1.Columns["SanadId"].Visible = false;
            dataGridView1.Columns["SanadDate"].HeaderText = "تاریخ";
            dataGridView1.Columns["SanadNumber"].HeaderText = "شماره سند";
            dataGridView1.Columns["Comment"].HeaderText = "شرح سند";
            dataGridView1.Columns["CommentLine"].HeaderText = "شرح سطر";
            dataGridView1.Columns["Bed"].HeaderText = "بدهکار";
            dataGridView1.Columns["Bes"].HeaderText = "بستانکار";
            dataGridView1.Columns["Mandeh"].HeaderText = "مانده";
            dataGridView1.Columns["Tashkhis"].HeaderText = "تشخیص";
            dataGridView1.Columns["Bed"].DefaultCellStyle.Format = "#,0";
            dataGridView1.Columns["Bes"].DefaultCellStyle.Format = "#,0";
            dataGridView1.Columns["Mandeh"].DefaultCellStyle.Format = "#,0";

            // The totals are summed from the bound lines themselves; they are not read from any
            // row's Mandeh.
            decimal SumBed = 0, SumBes = 0;
            foreach (MororeHesabhaRizDTO Line in Lines)
            {
                SumBed += Line.Bed;
                SumBes += Line.Bes;
            }
            label_SumBed.Text = SumBed.ToString("#,0");
            label_SumBes.Text = SumBes.ToString("#,0");
            // With Bed totalling 1,500 and Bes totalling 400 this shows "1,100 بد". Equal totals
            // show "0" with no suffix.
            label_Mandeh.Text = Math.Abs(SumBed - SumBes).ToString("#,0") + (SumBed > SumBes ? " بد" : SumBed < SumBes ? " بس" : "");
        }

        private void MororeHesabHaSoorateRizForm_Load(object sender, EventArgs e)
        {
            // Shrinking the form by the strip's height removes the space the hidden strip would
            // otherwise leave empty.
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }

        /// <summary>
        /// Dates are shown in the Persian calendar.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // RowIndex >= 0 skips header cells. The DateTime type check leaves null or non-date
            // values to the default formatting.
            if (e.RowIndex >= 0 && dataGridView1.Columns[e.ColumnIndex].Name == "SanadDate" && e.Value is DateTime)
            {
                e.Value = m_CommonDA.MiladiToShamsi((DateTime)e.Value);
                e.FormattingApplied = true;
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
