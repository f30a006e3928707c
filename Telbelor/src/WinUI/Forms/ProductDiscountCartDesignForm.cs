/*
 * Declares the controls and fields of a Windows Forms form for laying out product discount cards,
 * and releases its designer component container when the form is disposed. Eleven printable items
 * (product name, code, barcode, stock, store price, first price, discount percent and four free
 * texts) each get their own label, check box, combo box, text box and button. Further controls
 * hold the printer and paper names, page margins, orientation, a row-and-column grid with gaps,
 * and a picture box. Data-access objects and the current design and product records are kept in
 * fields for the rest of the form's code to use.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX.EditControls;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    public partial class ProductDiscountCartDesignForm : BaseForm1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Tab, panel and group-box fields are the containers the other controls sit in.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage_Default;
        private Panel panel2;
        private UIGroupBox uiGroupBox3;
        /// <summary>
        /// Each set of four fields belongs to one printable item. The discount-percent set names
        /// its button and combo box differently but fills the same slots.
        /// </summary>
        private TextBox textBox_Text4;
        private Button button_Text4;
        private CheckBox checkBox_Text4;
        private ComboBox comboBox_Text4;
        private TextBox textBox_Text3;
        private TextBox textBox_Text2;
        private TextBox textBox_Text1;
        private TextBox textBox_ProductCode;
        private TextBox textBox_DiscountPercent;
        private TextBox textBox_FirstPrice;
        private TextBox textBox_StorePrice;
        private TextBox textBox_ProductName;
        private Button button_Text3;
        private Button button_Text2;
        private Button button_Text1;
        private Button button_ProductCode;
        private Button button_ProductName;
        private Button button_StorePrice;
        private Button button_FirstPrice;
        private Button button_DiscountPercentFont;
        private ComboBox comboBox_Text3;
        private ComboBox comboBox_Text2;
        private ComboBox comboBox_Text1;
        private ComboBox comboBox_ProductCode;
        private ComboBox comboBox_ProductName;
        private ComboBox comboBox_StorePrice;
        private ComboBox comboBox_FirstPrice;
        private ComboBox comboBox_DiscountPercentTaraz;
        private CheckBox checkBox_Text3;
        private CheckBox checkBox_DiscountPercent;
        private CheckBox checkBox_Text2;
        private CheckBox checkBox_FirstPrice;
        private CheckBox checkBox_Text1;
        private CheckBox checkBox_StorePrice;
        private CheckBox checkBox_ProductCode;
        private CheckBox checkBox_ProductName;
        private UIGroupBox uiGroupBox4;
        /// <summary>
        /// The printer and paper names are plain text boxes, kept beside the print-layout combo box
        /// and the printer-setting button.
        /// </summary>
        private TextBox textBox_ProductDiscountCartDesignPrinterName;
        private ComboBox comboBox_TarhPrint;
        private TextBox textBox_ProductDiscountCartDesignPaperName;
        private Label label26;
        private Button button_PrinterSetting;
        private UIGroupBox uiGroupBox7;
        private Label label9;
        /// <summary>
        /// The four page margins are Janus numeric edit boxes, so they hold numbers rather than
        /// free text.
        /// </summary>
        private NumericEditBox numericEditBox_RightMargin;
        private NumericEditBox numericEditBox_LeftMargin;
        private NumericEditBox numericEditBox_BottomMargin;
        private NumericEditBox numericEditBox_TopMargin;
        private Label label12;
        private Label label10;
        private Label label11;
        private Panel panel1;
        private Label label_StorePrice;
        private Label label_ProductCode;
        private Label label_Text3;
        private Label label_ProductName;
        private Label label_Text4;
        private Label label_Text2;
        private Label label_Text1;
        private Label label_FirstPrice;
        private Label label_DiscountPercent;
        private Button button_Save;
        private Button button_SaveAs;
        private Button button_Preview;
        private Button button_Edit;
        private Button button_DeleteTitle;
        /// <summary>
        /// The four free-text items each have a second text box for their content, apart from the
        /// text box in their own set.
        /// </summary>
        private TextBox textBox_Text1Value;
        private TextBox textBox_Text2Value;
        private TextBox textBox_Text4Value;
        private TextBox textBox_Text3Value;
        private PictureBox pictureBox;
        /// <summary>
        /// The font, print dialogs and print document are declared here, so the form works with
        /// them as its own members.
        /// </summary>
        private FontDialog fontDialog1;
        private PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private CheckBox checkBox_Landscape;
        private CheckBox checkBox_HideSetting;
        private Label label1;
        /// <summary>
        /// Integer up-down boxes for the counts of columns and rows; they sit beside the numeric
        /// boxes for horizontal and vertical gaps.
        /// </summary>
        private IntegerUpDown integerUpDown_FewCol;
        private IntegerUpDown integerUpDown_FewRow;
        private Label label4;
        private Label label3;
        private Label label2;
        private NumericEditBox numericEditBox_VerticalGap;
        private NumericEditBox numericEditBox_HorizontalGap;
        private Label label_Chideman;
        private ComboBox comboBox_Chideman;
        private CheckBox checkBox_ShowBox;
        private TextBox textBox_ProductExist;
        private Button button_ProductExist;
        private ComboBox comboBox_ProductExist;
        private CheckBox checkBox_ProductExist;
        private TextBox textBox_ProductBarCode;
        private Button button_ProductBarCode;
        private ComboBox comboBox_ProductBarCode;
        private CheckBox checkBox_ProductBarCode;
        private Label label_ProductExist;
        private Label label_ProductBarCode;

        /// <summary>
        /// Each data-access field starts as null and must be assigned before use, or calls through
        /// it throw NullReferenceException.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA = null;
        private MyPcDefaultDA m_MyPcDefaultDA = null;
        private ProductDiscountCartDesignDA m_ProductDiscountCartDesignDA = null;
        private CommonDA m_CommonDA = null;
        private SetupNetDA m_SetupNetDA = null;

        /// <summary>
        /// Public, so code outside the form can read or replace the design record the form works
        /// on.
        /// </summary>
        public ProductDiscountCartDesignDATA ProductDiscountCartDesign_DATA = null;
        private byte[] buffer1;
        /// <summary>
        /// The product record starts as null until it is assigned.
        /// </summary>
        private Product_AnbarDATA _theProduct_Anbar = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Both checks are needed. Disposing is false when called from a finalizer, where
            // managed objects must not be touched, and components stays null when nothing was
            // added to the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on every path, so the base form always releases its own resources even when no
            // components exist.
            base.Dispose(disposing);
        }
    }
}
