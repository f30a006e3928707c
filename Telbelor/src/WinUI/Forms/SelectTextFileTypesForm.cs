using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// نوع فایل متنی فراخوانی اقلام فاکتور ، از فاکتور باز می شود
    /// _TxtFileType : 0 = فایل بارکد کالاها (InsertBarcodeFromtextFileToInvoiceFORM) ، 1 = فایل فروش کاربر (GetInvoiceItemFromUserForoshTxtFileForm)
    /// </summary>
    public partial class SelectTextFileTypesForm : BaseForm1
    {
        public int _TxtFileType = 0;

        public SelectTextFileTypesForm()
        {
            InitializeComponent();
            radioButton_Barcode.Checked = true;
        }

        private void SelectTextFileTypesForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            _TxtFileType = radioButton_UserForosh.Checked ? 1 : 0;
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
        }
    }
}
