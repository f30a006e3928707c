using System;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Brings the goods of the other program's database (its name given here, on this program's SQL Server
    /// instance) into this company's products as the opening stock, through
    /// TableToProduct_AnbarANDProductInsertDA.InserFromPishgamanToAvvaleDoreh, as InsertFromBaranForm does for
    /// its program. The other program's goods hold no stock, so none is brought (the DA's stock flag is false).
    /// </summary>
    public partial class ConvertFromPishgamanForm : BaseForm1
    {
        private TableToProduct_AnbarANDProductInsertDA m_TableToProduct_AnbarANDProductInsertDA;
        public ConvertFromPishgamanForm()
        {
            InitializeComponent();
            m_TableToProduct_AnbarANDProductInsertDA = new TableToProduct_AnbarANDProductInsertDA();
        }

        private void ConvertFromPishgamanForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            this.Height -= this.toolStrip1.Height;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (this.textBox_PishgamanDBName.Text.Trim() != "")
            {
                try
                {
                    m_TableToProduct_AnbarANDProductInsertDA.InserFromPishgamanToAvvaleDoreh(this.textBox_PishgamanDBName.Text.Trim(), false, this.checkBox_DelPreviuosData.Checked);
                    MessageBox.Show("پایان عملیات");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                this.Close();
            }
            else
            {
                MessageBox.Show("لطفا نام بانک اطلاعاتی پیشگامان را وارد نمایید");
                this.textBox_PishgamanDBName.Select();
            }
        }

    }
}
