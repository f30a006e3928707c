namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    partial class ProductAdvancedPrintForm
    {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
