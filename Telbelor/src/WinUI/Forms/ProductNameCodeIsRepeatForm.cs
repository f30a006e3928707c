using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Tells the user that the name (nameIsRepeated) or the code of the product being saved is already another
    /// product's, and shows that product's groups and its code (or name); OK saves anyway, cancel stops the save.
    /// </summary>
    public partial class ProductNameCodeIsRepeatForm : BaseForm1
    {
        public ProductNameCodeIsRepeatForm(bool nameIsRepeated, string productMainGroupName, string productSubGroupName, string otherTitle, string otherValue)
        {
            InitializeComponent();
            this.Text = "کالای تکراری";
            label_Message.Text = nameIsRepeated ? "نام كالا تكراري است ، كالاي زير با اين نام تعريف شده است" : "كد كالا تكراري است ، كالاي زير با اين كد تعريف شده است";
            label_ProductMainGroupValue.Text = productMainGroupName;
            label_ProductSubGroupValue.Text = productSubGroupName;
            label_Other.Text = otherTitle;
            label_OtherValue.Text = otherValue;
            label_Question.Text = "آيا ثبت شود ؟";
        }

        private void ProductNameCodeIsRepeatForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            uiButton2.Select();
        }

        private void ProductNameCodeIsRepeatForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                uiButton1_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                uiButton2_Click(sender, e);
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
