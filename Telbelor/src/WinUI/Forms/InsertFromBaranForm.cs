/*
 * Runs an import from a named database into the product data through the data-access object
 * created in the constructor. The user gives a database name and two options, and the button
 * passes all three to InserFromBaranToAvvaleDoreh. On load, the form hides its toolbar and shrinks
 * to fit.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    public partial class InsertFromBaranForm : BaseForm1
    {
        private TableToProduct_AnbarANDProductInsertDA m_TableToProduct_AnbarANDProductInsertDA;
        public InsertFromBaranForm()
        {
            InitializeComponent();
            m_TableToProduct_AnbarANDProductInsertDA = new TableToProduct_AnbarANDProductInsertDA(); 
        }

        private void InsertFromBaranForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            // Subtracting the toolbar's height removes the blank strip the hidden toolbar would
            // leave.
            this.Height -= this.toolStrip1.Height;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name goes to the else branch, which keeps the form open
            // and puts focus back on the box.
            if (this.textBox_BaranDBName.Text.Trim() != "")
            {
                try
                {
                    m_TableToProduct_AnbarANDProductInsertDA.InserFromBaranToAvvaleDoreh(this.textBox_BaranDBName.Text.Trim(),this.checkBox_AddMojodi.Checked,this.checkBox_DelPreviuosData.Checked);
                    MessageBox.Show("پایان عملیات");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                // The form closes after both success and an exception, so a failed import has to
                // be started again from a new form.
                this.Close();
            }
            else
            {
                MessageBox.Show("لطفا نام بانک اطلاعاتی باران را وارد نمایید");
                this.textBox_BaranDBName.Select();
            }
        }

    }
}
