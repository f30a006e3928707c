using System;
using System.Windows.Forms;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// A sell type (a price level of the products and customers), opened by SellTypeList. The form only fills mySellType_Data; its list checks the name
    /// for a repeat and inserts or updates it when the dialog returns OK.
    /// </summary>
    public partial class SellTypeForm : BaseForm1
    {
        public SellTypeDATA mySellType_Data;

        #region constructors

        public SellTypeForm()
        {
            InitializeComponent();
            this.Text = "نوع فروش جدید";
            mySellType_Data = new SellTypeDATA();
            textBox_SellTypeName.Select();
        }

        public SellTypeForm(SellTypeDATA my_Data)
        {
            InitializeComponent();
            this.Text = "اصلاح نوع فروش";
            mySellType_Data = my_Data;
            textBox_SellTypeName.Text = mySellType_Data.SellTypeName;
            textBox_SellTypeName.Select();
        }
        #endregion

        #region events

        /// <summary>
        /// Hides the tool strip and shrinks the form by its height, so no empty band is left where
        /// it was.
        /// </summary>
        private void SellTypeForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }

        /// <summary>
        /// Rejects a name that is empty or only whitespace and keeps the dialog open; a valid
        /// name is stored trimmed and the dialog closes with OK.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (textBox_SellTypeName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_SellTypeName, "لطفا نام نوع فروش را وارد نمایید");
                return;
            }
            mySellType_Data.SellTypeName = SafeFarsiStr(textBox_SellTypeName.Text.Trim());
            this.DialogResult = DialogResult.OK;
        }

        private void textBox_SellTypeName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_SellTypeName.Text.Trim() != "")
                errorProvider1.SetError(textBox_SellTypeName, "");
        }

        #endregion
    }
}

