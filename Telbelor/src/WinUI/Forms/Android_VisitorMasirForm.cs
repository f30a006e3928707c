using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// مسیرهای واسطه (ویزیتور) ، از لیست طرف حسابها باز می شود
    /// مسیرهای علامت خورده به واسطه داده می شوند و مسیرهایی که علامت آنها برداشته شود از او گرفته می شوند
    /// ثبت آنها با لیست طرف حسابها است
    /// </summary>
    public partial class Android_VisitorMasirForm : BaseForm1
    {
        private int _VasetehId = 0;
        private AndroidMasirDA m_AndroidMasirDA;
        private Android_VisitorMasirDA m_Android_VisitorMasirDA;
        /// <summary>
        /// مسیرهای فعلی واسطه ، هنگام باز شدن فرم
        /// </summary>
        private IList<Android_VisitorMasirDATA> OldList;

        /// <summary>
        /// بعد از تایید : مسیرهای علامت خورده
        /// </summary>
        public IList<Android_VisitorMasirDATA> Visitor_MasirSeleted;
        /// <summary>
        /// بعد از تایید : مسیرهای قبلی واسطه که علامت آنها برداشته شده است
        /// </summary>
        public IList<Android_VisitorMasirDATA> Visitor_MasirDeSeleted;

        public Android_VisitorMasirForm(CustomerData myVaseteh)
        {
            InitializeComponent();
            m_AndroidMasirDA = new AndroidMasirDA();
            m_Android_VisitorMasirDA = new Android_VisitorMasirDA();
            Visitor_MasirSeleted = new List<Android_VisitorMasirDATA>();
            Visitor_MasirDeSeleted = new List<Android_VisitorMasirDATA>();

            _VasetehId = myVaseteh.CustomerId;
            textBox_VasetehName.Text = myVaseteh.FullName;

            OldList = m_Android_VisitorMasirDA.FindAllAndroid_VisitorMasirForVaseteh(_VasetehId);
            System.Data.DataSet ds = m_AndroidMasirDA.FindAllMasir("");
            foreach (System.Data.DataRow dr in ds.Tables["AndroidMasir"].Rows)
            {
                int MasirId = Convert.ToInt32(dr["MasirId"]);
                dataGridView1.Rows.Add(OldList.Any(m => m.MasirId == MasirId), MasirId, Convert.ToString(dr["MasirName"]));
            }
            ds = null;
        }

        private void Android_VisitorMasirForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
        }

        /// <summary>
        /// uiButton1 has DialogResult OK: the lists are filled here and the list saves them.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            Visitor_MasirSeleted = new List<Android_VisitorMasirDATA>();
            Visitor_MasirDeSeleted = new List<Android_VisitorMasirDATA>();
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                int MasirId = Convert.ToInt32(r.Cells["MasirId"].Value);
                if (Convert.ToBoolean(r.Cells["Select"].Value))
                {
                    Visitor_MasirSeleted.Add(new Android_VisitorMasirDATA { VasetehId = _VasetehId, MasirId = MasirId });
                }
                else if (OldList.Any(m => m.MasirId == MasirId))
                {
                    Visitor_MasirDeSeleted.Add(new Android_VisitorMasirDATA { VasetehId = _VasetehId, MasirId = MasirId });
                }
            }
        }
    }
}
