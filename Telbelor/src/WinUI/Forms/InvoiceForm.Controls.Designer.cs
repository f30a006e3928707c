namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : System.Windows.Forms.Form
    {
        private Janus.Windows.GridEX.GridEX gridEX1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ComboBox comboBox_Customer;
        private System.Windows.Forms.CheckBox checkBox_BiroonBar;
        private System.Windows.Forms.CheckBox checkBox_Peik;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Service;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_GhabelePardakht;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_TotalPrice;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Discount;
        private System.Windows.Forms.Button button_ZakhirehFori;
        private System.Windows.Forms.Button button_ZakhirehMovaghat;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Nesiyeh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Naghd;
        private System.Windows.Forms.Button button_EnteghlVajhPos;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBox_CartBank;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Pos;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Afzoodeh;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button button_EnteghlVajhBon;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Bon;
        private System.Windows.Forms.CheckBox checkBox_PersoneliFood;
        private System.Windows.Forms.Button button_TahvilCake;
        private System.Windows.Forms.Button button_SefareshCake;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Sood;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_GerdShodeh;
        private System.Windows.Forms.TextBox textBox_RFID;
        private System.Windows.Forms.Button button_SendToPos;
        private System.Windows.Forms.TextBox textBox_DiscountDarsad;
        private System.Windows.Forms.CheckBox checkBox_UseBon;
        private System.Windows.Forms.CheckBox checkBox_GetRFIDSharj;
    }
}
