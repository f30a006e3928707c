/*
 * Loads the ledger rows for the chosen account level from SarfaslDA and shows them in a read-only
 * grid, with the debit and credit totals beneath it. The constructor creates the data access
 * object and fills the grid straight away, before Load runs. After that, each change of radio
 * button reloads the grid through the same FillList path.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// The ledger's summary: the debit and credit totals and the balance of every account of one
    /// level (Col, Moien or Tafzili), from SarfaslDA.KholaseDaftarList, with the level's totals.
    /// </summary>
    public partial class KholaseVaziyateDaftariForm : BaseForm1
    {
        private SarfaslDA m_SarfaslDA;

        public KholaseVaziyateDaftariForm()
        {
            InitializeComponent();
            this.Text = "خلاصه وضعیت دفتری";
            m_SarfaslDA = new SarfaslDA();
            // The grid is filled here, so it already has data when the form appears; the designer
            // leaves radioButton_Col checked, so the first load shows the Col level.
            FillList();
        }

        private void KholaseVaziyateDaftariForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Shrinks the form by the hidden toolbar's height so no empty band remains at the top.
            this.Height -= toolStrip1.Height;
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for both the button being cleared and the one being set, so
            // this test limits a switch to one reload.
            if (((RadioButton)sender).Checked)
                FillList();
        }

        private void FillList()
        {
            string Criteria;
            // Col rows have no Moien_Code, Moien rows have a Moien_Code but no Tafzili_Code, and
            // Tafzili rows have a Tafzili_Code; if no button is checked, the else branch shows the
            // Col level.
            if (radioButton_Moien.Checked)
                Criteria = " WHERE (dbo.SarfaslMandeh.Moien_Code <> '') AND (dbo.SarfaslMandeh.Tafzili_Code = '') ";
            else if (radioButton_Tafzili.Checked)
                Criteria = " WHERE (dbo.SarfaslMandeh.Tafzili_Code <> '') ";
            else
                Criteria = " WHERE (dbo.SarfaslMandeh.Moien_Code = '') ";
            IList<KholaseVazeiyateDaftariDTO> Rows = m_SarfaslDA.KholaseDaftarList(Criteria);
            decimal SumBed = 0, SumBes = 0;
            // For example, a row with SumBed 500 and SumBes 300 is marked "بد", and equal totals
            // give "---".
            foreach (KholaseVazeiyateDaftariDTO Row in Rows)
            {
                // The DA leaves the debit/credit mark empty; it follows from the two totals.
                Row.Tashkhis = Row.SumBed > Row.SumBes ? "بد" : Row.SumBed < Row.SumBes ? "بس" : "---";
                SumBed += Row.SumBed;
                SumBes += Row.SumBes;
            }
            dataGridView1.DataSource = Rows;
            // These names must match the DTO's property names; for an unknown name the indexer
            // returns null, and this line then throws.
            dataGridView1.Columns["SarfaslCode"].HeaderText = "كد حساب";
            dataGridView1.Columns["SarfaslName"].HeaderText = "نام سرفصل";
            dataGridView1.Columns["SumBed"].HeaderText = "جمع بدهکار";
            dataGridView1.Columns["SumBes"].HeaderText = "جمع بستانکار";
            dataGridView1.Columns["SumMandeh"].HeaderText = "مانده";
            dataGridView1.Columns["Tashkhis"].HeaderText = "تشخیص";
            // "#,0" groups thousands and shows no decimals, so 1234567 appears as 1,234,567, as in
            // the total labels.
            foreach (string Column in new[] { "SumBed", "SumBes", "SumMandeh" })
                dataGridView1.Columns[Column].DefaultCellStyle.Format = "#,0";
            label_SumBed.Text = SumBed.ToString("#,0");
            label_SumBes.Text = SumBes.ToString("#,0");
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
