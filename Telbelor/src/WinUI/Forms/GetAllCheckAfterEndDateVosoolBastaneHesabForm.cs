using System;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// بستن حسابها : the cheques of the closed period whose clearing, bouncing or spending document
    /// is dated after the period's end, which stop the close (HomePage shows them and stops). The state is
    /// 1 cleared, 2 bounced, 3 spent; the flag tells paid cheques from received ones.
    /// </summary>
    public partial class GetAllCheckAfterEndDateVosoolBastaneHesabForm : BaseForm1
    {
        private CommonDA m_CommonDA;
        private System.Data.DataSet myCheckDS;

        public GetAllCheckAfterEndDateVosoolBastaneHesabForm(int CheckState, bool IsPardakhti, System.Data.DataSet CheckDS)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            toolStrip1.Visible = false;
            this.Text = "چکهای وصول شده بعد از پایان دوره";
            string Kind = IsPardakhti ? "پرداختی" : "دریافتی";
            string State;
            switch (CheckState)
            {
                case 2:
                    State = "برگشت خورده اند";
                    break;
                case 3:
                    State = "خرج شده اند";
                    break;
                default:
                    State = "وصول شده اند";
                    break;
            }
            label_Comment.Text = "کاربر گرامی : چکهای " + Kind + " زیر ، بعد از تاریخ پایان دوره " + State +
                                 "\nتا زمانیکه سند آنها اصلاح نشده است ، بستن حسابها امکان پذیر نمی باشد";

            myCheckDS = CheckDS;
        }

        // The grid is bound as the form loads (Mono makes the columns of a table bound earlier anew when the form gets its handle).
        private void GetAllCheckAfterEndDateVosoolBastaneHesabForm_Load(object sender, EventArgs e)
        {
            dataGridView1.DataSource = myCheckDS.Tables["Check"];
            dataGridView1.Columns["CheckId"].Visible = false;
            dataGridView1.Columns["SanadId"].Visible = false;
            dataGridView1.Columns["CheckNumber"].HeaderText = "شماره چک";
            dataGridView1.Columns["SanadNumber"].HeaderText = "شماره سند";
            dataGridView1.Columns["SanadDate"].HeaderText = "تاریخ سند";
            dataGridView1.Columns["Price"].HeaderText = "مبلغ";
            dataGridView1.Columns["Price"].DefaultCellStyle.Format = "N0";
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dataGridView1.Columns[e.ColumnIndex].Name == "SanadDate" && e.Value is DateTime)
            {
                //نمایش تاریخ شمسی
                e.Value = m_CommonDA.MiladiToShamsi((DateTime)e.Value);
            }
        }
    }
}
