namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    partial class ProductAdvancedPrintForm
    {              
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.CheckBox checkBox_ConditionByOR;
        private System.Windows.Forms.CheckBox checkBox_SayerCodeha;
        private System.Windows.Forms.CheckBox checkBox_SayerPrice;        
    }
}
