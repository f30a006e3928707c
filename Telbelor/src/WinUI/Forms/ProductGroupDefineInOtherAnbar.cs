/*
 * Lets the user pick a destination warehouse other than the source one, then opens
 * CheckedProductList for that source and destination pair. The constructor loads all warehouses,
 * drops the source and binds the rest to the combo box, and the OK click reads the selected id.
 */
using System;
using Telbelor.DA;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    public partial class ProductGroupDefineInOtherAnbar : BaseForm1
    {        
        private AnbarDA m_AnbarDA;
        /// <summary>
        /// Source warehouse id, kept for the OK click.
        /// </summary>
        private int _mySourceAnbarId;
        public ProductGroupDefineInOtherAnbar(int _SourceAnbarId)
        {
            InitializeComponent();
            m_AnbarDA = new AnbarDA();
            _mySourceAnbarId = _SourceAnbarId;
            label1.Text = "کاربر گرامی : \n\n";
            label1.Text+="لطفا انبار مقصد را مشخص نموده و فرم را تایید نمایید \nبا تایید فرم ، کالاهای انتخای شده در انبار مقصد با موجودی صفر معرفی میگردند  بدیهی است که اگر کالایی در انبار مقصد تعریف شده باشد ، دوباره معرفی نمی گردد . \nبرای موجودی دادن به کالاهای تعریف شده می توانید از طریق فاکتور خرید و نمایش ستون نام انبار در فرم فاکتور و یا از طریق حواله انبار به انبار اقدام نمایید .\nدقت نمایید در فرم بعدی فقط کالاها نمایش داده می شوند و خبری از کارهای خدماتی نیست  زیرا برای کار خدماتی نیاز به تعریف انبار ندارید";
            label2.Text = "انتخاب انبار مقصد : ";
            System.Data.DataSet dsAnbar = new System.Data.DataSet();            
            dsAnbar = m_AnbarDA.FindAllAnbar();
            // Removes the first row whose AnbarId equals the source id; the break is needed
            // because RemoveAt shifts the later rows down. If no row matches, every warehouse is
            // offered.
            for(int i=0;i< dsAnbar.Tables["Anbar"].Rows.Count;i++)
            {
                if (Convert.ToInt32(dsAnbar.Tables["Anbar"].Rows[i]["AnbarId"]) == _SourceAnbarId)
                {
                    dsAnbar.Tables["Anbar"].Rows.RemoveAt(i);
                    break;
                }
            }
            // ValueMember makes SelectedValue the AnbarId that uiButton1_Click reads.
            comboBox_Anbar.DataSource = dsAnbar.Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";
            dsAnbar = null;
            
        }

        private void ProductGroupDefineInOtherAnbar_Load(object sender, EventArgs e)
        {
            // Hides the tool strip and shrinks the form by its height so no empty band is left.
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // With an empty list, SelectedValue is null and Convert.ToInt32 yields 0 as the
            // destination id.
            CheckedProductList l = new CheckedProductList(_mySourceAnbarId, Convert.ToInt32(comboBox_Anbar.SelectedValue));
            l.ShowDialog();
        }
    }
}
