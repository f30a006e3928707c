/*
 * Shows and edits the footer settings used when invoices and quotes are printed, keeping every
 * value in one BottomSettingInvoicePrintDATA object that callers read. The constructor builds the
 * controls, creates the settings reader and the data object, and selects the first caption choice
 * in comboBox1. Load then reads each setting by its key name into the data object and copies the
 * values into the controls, and the change handlers copy them straight back. The nine font buttons
 * share one FontDialog and fill in a default font first when the stored name is empty or the size
 * is zero. Some rows stay hidden unless SplashForm._Kit contains "PakhsheSard".
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms

{
    /// <summary>
    /// Settings panel for the footer of printed invoices and quotes. Every control writes its value
    /// straight into BottomSettingInvoicePrint_Data from its change handler. Nothing in this class
    /// writes those values back to storage.
    /// </summary>
    public class BottomSettingInvoicePrint_UserControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Owns toolTip1, which is created with this container in InitializeComponent, so Dispose
        /// releases the tooltip through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the user, Vaseteh and driver lines with their captions, checkBox2, the EZafat and
        /// Kosoorat boxes, and three font buttons.
        /// </summary>
        public Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        /// <summary>
        /// Caption for the Vaseteh line, stored untrimmed in TitleOfVaseteh. It accepts up to 100
        /// characters and is enabled only while checkBox3 is checked.
        /// </summary>
        public System.Windows.Forms.TextBox textBox1;
        public System.Windows.Forms.Label label1;
        /// <summary>
        /// Sets VasetehNameShow and also switches textBox1 on or off.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox3;
        /// <summary>
        /// Sets InvoiceDescriptionShow. Its font is chosen with button_InvoiceDescriptionFont,
        /// which sits on the same row.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox2;
        /// <summary>
        /// Sets UserNameShow and switches textBox7, the user caption box, on or off.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox1;
        /// <summary>
        /// Holds the account and settlement flags. None of its checkboxes enables or disables
        /// another control, so each flag is independent.
        /// </summary>
        public Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        /// <summary>
        /// Sets MandehHesabTafkik.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox7;
        /// <summary>
        /// Sets MandehHesabShow.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox6;
        /// <summary>
        /// Sets NahveTasviyeh. It is separate from checkBox_NahveTasviyehPakhshEntehaee in the same
        /// group, which has its own field and is hidden depending on the kit.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox5;
        /// <summary>
        /// Sets OutCheckShow.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox4;
        /// <summary>
        /// Holds the quote texts: two footnotes with font buttons, a fixed description, and the
        /// discount text settings.
        /// </summary>
        public Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        /// <summary>
        /// Opens the font and colour dialog for PishCommentTwo, the multi-line footnote in
        /// textBox3.
        /// </summary>
        public System.Windows.Forms.Button button2;
        public System.Windows.Forms.Label label3;
        /// <summary>
        /// Multi-line editor with scroll bars for PishCommentTwo. It accepts up to 1024 characters,
        /// and its handler trims the text before storing it.
        /// </summary>
        public System.Windows.Forms.TextBox textBox3;
        /// <summary>
        /// Single-line editor for PishCommentOne, limited to 100 characters and trimmed when
        /// stored.
        /// </summary>
        public System.Windows.Forms.TextBox textBox2;
        /// <summary>
        /// Opens the font and colour dialog for PishCommentOne.
        /// </summary>
        public System.Windows.Forms.Button button1;
        public System.Windows.Forms.Label label2;
        /// <summary>
        /// Holds comboBox1, textBox4 and button_MohrFont. The combo box chooses which of two
        /// captions textBox4 edits.
        /// </summary>
        public Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        /// <summary>
        /// Edits TitleOfKharidEmza when comboBox1 is at index 0, and TitleOfForoshEmza otherwise.
        /// </summary>
        public System.Windows.Forms.TextBox textBox4;
        public System.Windows.Forms.Label label5;
        /// <summary>
        /// Set to DropDownList so only the two items added in the constructor can be picked. The
        /// item order fixes which caption each index stands for.
        /// </summary>
        public System.Windows.Forms.ComboBox comboBox1;
        public System.Windows.Forms.Label label4;
        /// <summary>
        /// Holds the three invoice footnotes, each with its own font button.
        /// </summary>
        public Janus.Windows.EditControls.UIGroupBox uiGroupBox5;
        /// <summary>
        /// Multi-line editor for InvoiceCommentTwo, up to 1024 characters, trimmed when stored.
        /// </summary>
        public System.Windows.Forms.TextBox textBox6;
        /// <summary>
        /// Single-line editor for InvoiceCommentOne, up to 100 characters, trimmed when stored.
        /// </summary>
        public System.Windows.Forms.TextBox textBox5;
        public System.Windows.Forms.Label label7;
        /// <summary>
        /// Opens the font and colour dialog for InvoiceCommentTwo.
        /// </summary>
        public System.Windows.Forms.Button button4;
        /// <summary>
        /// Opens the font and colour dialog for InvoiceCommentOne.
        /// </summary>
        public System.Windows.Forms.Button button3;
        public System.Windows.Forms.Label label6;
        /// <summary>
        /// Shows the balloon tip on each of the nine font buttons.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// One dialog is shared by all nine font buttons. Each handler sets Font, Color and
        /// ShowColor before ShowDialog, so these three never carry over from the previous button.
        /// </summary>
        private System.Windows.Forms.FontDialog fontDialog1;
        /// <summary>
        /// Caption for the user line, stored untrimmed in TitleOfUser. It is enabled only while
        /// checkBox1 is checked.
        /// </summary>
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Sets ShowNoVosoolCheck. Load hides it, but its value is still loaded and written back.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox8;
        /// <summary>
        /// Created in the constructor. Only its Get...ByName readers are called, and only from
        /// Load.
        /// </summary>
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Holds the edited values that callers read. Load fills it from stored settings, and the
        /// change handlers keep it in step with the controls after that.
        /// </summary>
        public BottomSettingInvoicePrintDATA BottomSettingInvoicePrint_Data;
        /// <summary>
        /// Sets InvoiceEzafatShow.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_EZafatShow;
        /// <summary>
        /// Sets InvoiceKosooratShow.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_KosooratShow;
        /// <summary>
        /// Opens the font and colour dialog for the InvoiceDescription font fields.
        /// </summary>
        public System.Windows.Forms.Button button_InvoiceDescriptionFont;
        /// <summary>
        /// Opens the font and colour dialog for the InvoiceButtomVaseteh font fields. It sits on
        /// the same row as textBox1.
        /// </summary>
        public System.Windows.Forms.Button button_InvoiceButtomVasetehFont;
        /// <summary>
        /// Multi-line editor with scroll bars for InvoiceComment3, up to 1024 characters.
        /// </summary>
        public System.Windows.Forms.TextBox textBox_InvoiceComment3;
        public System.Windows.Forms.Label label_InvoiceComment3;
        /// <summary>
        /// Opens the font and colour dialog for the InvoiceComment3 font fields.
        /// </summary>
        public System.Windows.Forms.Button button_InvoiceComment3Font;
        /// <summary>
        /// Opens the font dialog for the InvoiceButtomDriver fields. Load hides it with the rest of
        /// the driver row when the kit lacks "PakhsheSard".
        /// </summary>
        public System.Windows.Forms.Button button_TitleOfDriverFont;
        /// <summary>
        /// Caption for the driver line, stored in TitleOfDriver. It is limited to 100 characters
        /// and enabled only while checkBox_TitleOfDriver is checked.
        /// </summary>
        public System.Windows.Forms.TextBox textBox_TitleOfDriver;
        public System.Windows.Forms.Label label_TitleOfDriver;
        /// <summary>
        /// Sets DriverNameShow and switches textBox_TitleOfDriver on or off.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_TitleOfDriver;
        /// <summary>
        /// Sets a single set of Mohr font fields. The same font applies whichever caption comboBox1
        /// has selected for textBox4.
        /// </summary>
        public System.Windows.Forms.Button button_MohrFont;
        /// <summary>
        /// Sets NahveTasviyehPakhshEntehaee. Load clears and hides it when the kit lacks
        /// "PakhsheSard".
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_NahveTasviyehPakhshEntehaee;
        /// <summary>
        /// Sets ShowCustomerPercentDiscountInPreInvoice.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_ShowCustomerPercentDiscountInPreInvoice;
        /// <summary>
        /// Discount text for quotes, up to 50 characters, stored in DiscountTextInPreInvoice.
        /// </summary>
        public System.Windows.Forms.TextBox textBox_DiscountTextInPreInvoice;
        public System.Windows.Forms.Label label9;
        /// <summary>
        /// Sets UseDiscountHajmiInPreInvoice. It does not enable or disable
        /// textBox_DiscountHajmiInPreInvoice, so that box stays editable either way.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_UseDiscountHajmiInPreInvoice;
        /// <summary>
        /// Text for DiscountHajmiInPreInvoice, up to 50 characters, trimmed when stored.
        /// </summary>
        public System.Windows.Forms.TextBox textBox_DiscountHajmiInPreInvoice;
        public System.Windows.Forms.Label label10;
        /// <summary>
        /// Single-line fixed quote text, up to 500 characters, stored trimmed in
        /// TozihatSabetPreIncoice and read with GetStringBigByName.
        /// </summary>
        public System.Windows.Forms.TextBox textBox_TozihatSabetPreIncoice;
        public System.Windows.Forms.Label label11;
        /// <summary>
        /// Sets ShowEndMandehInInvoicePrint. Load pushes its stored value right after reading it.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_ShowEndMandehInInvoicePrint;

        /// <summary>
        /// Releases the component container, and through it toolTip1, before the base class
        /// disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // On the finalizer path disposing is false, so managed objects such as the container
            // are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This is where the event handlers are wired. Any property set after this call, including
        /// in the constructor and Load, fires the matching handler and so writes into
        /// BottomSettingInvoicePrint_Data.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.checkBox_TitleOfDriver = new System.Windows.Forms.CheckBox();
            this.button_TitleOfDriverFont = new System.Windows.Forms.Button();
            this.textBox_TitleOfDriver = new System.Windows.Forms.TextBox();
            this.label_TitleOfDriver = new System.Windows.Forms.Label();
            this.button_InvoiceButtomVasetehFont = new System.Windows.Forms.Button();
            this.button_InvoiceDescriptionFont = new System.Windows.Forms.Button();
            this.checkBox_EZafatShow = new System.Windows.Forms.CheckBox();
            this.checkBox_KosooratShow = new System.Windows.Forms.CheckBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.checkBox_ShowEndMandehInInvoicePrint = new System.Windows.Forms.CheckBox();
            this.checkBox_NahveTasviyehPakhshEntehaee = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.textBox_TozihatSabetPreIncoice = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_DiscountHajmiInPreInvoice = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.checkBox_UseDiscountHajmiInPreInvoice = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowCustomerPercentDiscountInPreInvoice = new System.Windows.Forms.CheckBox();
            this.textBox_DiscountTextInPreInvoice = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.button_MohrFont = new System.Windows.Forms.Button();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.uiGroupBox5 = new Janus.Windows.EditControls.UIGroupBox();
            this.textBox_InvoiceComment3 = new System.Windows.Forms.TextBox();
            this.label_InvoiceComment3 = new System.Windows.Forms.Label();
            this.button_InvoiceComment3Font = new System.Windows.Forms.Button();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).BeginInit();
            this.uiGroupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.Controls.Add(this.checkBox_TitleOfDriver);
            this.uiGroupBox1.Controls.Add(this.button_TitleOfDriverFont);
            this.uiGroupBox1.Controls.Add(this.textBox_TitleOfDriver);
            this.uiGroupBox1.Controls.Add(this.label_TitleOfDriver);
            this.uiGroupBox1.Controls.Add(this.button_InvoiceButtomVasetehFont);
            this.uiGroupBox1.Controls.Add(this.button_InvoiceDescriptionFont);
            this.uiGroupBox1.Controls.Add(this.checkBox_EZafatShow);
            this.uiGroupBox1.Controls.Add(this.checkBox_KosooratShow);
            this.uiGroupBox1.Controls.Add(this.textBox7);
            this.uiGroupBox1.Controls.Add(this.label8);
            this.uiGroupBox1.Controls.Add(this.textBox1);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.checkBox3);
            this.uiGroupBox1.Controls.Add(this.checkBox2);
            this.uiGroupBox1.Controls.Add(this.checkBox1);
            this.uiGroupBox1.FrameStyle = Janus.Windows.EditControls.FrameStyle.Standard;
            this.uiGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(551, 162);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "نمايش / عدم نمايش اطلاعات انتهايي فاكتور";
            this.uiGroupBox1.UseCompatibleTextRendering = true;
            // 
            // checkBox_TitleOfDriver
            // 
            this.checkBox_TitleOfDriver.AutoSize = true;
            this.checkBox_TitleOfDriver.Location = new System.Drawing.Point(442, 81);
            this.checkBox_TitleOfDriver.Name = "checkBox_TitleOfDriver";
            this.checkBox_TitleOfDriver.Size = new System.Drawing.Size(74, 22);
            this.checkBox_TitleOfDriver.TabIndex = 12;
            this.checkBox_TitleOfDriver.Text = "نام راننده";
            this.checkBox_TitleOfDriver.UseCompatibleTextRendering = true;
            this.checkBox_TitleOfDriver.UseVisualStyleBackColor = true;
            this.checkBox_TitleOfDriver.CheckedChanged += new System.EventHandler(this.checkBox_TitleOfDriver_CheckedChanged);
            // 
            // button_TitleOfDriverFont
            // 
            this.button_TitleOfDriverFont.Location = new System.Drawing.Point(52, 81);
            this.button_TitleOfDriverFont.Name = "button_TitleOfDriverFont";
            this.button_TitleOfDriverFont.Size = new System.Drawing.Size(28, 23);
            this.button_TitleOfDriverFont.TabIndex = 11;
            this.button_TitleOfDriverFont.Text = "...";
            this.toolTip1.SetToolTip(this.button_TitleOfDriverFont, "تنظيم فونت");
            this.button_TitleOfDriverFont.UseCompatibleTextRendering = true;
            this.button_TitleOfDriverFont.UseVisualStyleBackColor = true;
            this.button_TitleOfDriverFont.Click += new System.EventHandler(this.button_TitleOfDriverFont_Click);
            // 
            // textBox_TitleOfDriver
            // 
            this.textBox_TitleOfDriver.Location = new System.Drawing.Point(86, 81);
            this.textBox_TitleOfDriver.MaxLength = 100;
            this.textBox_TitleOfDriver.Name = "textBox_TitleOfDriver";
            this.textBox_TitleOfDriver.Size = new System.Drawing.Size(159, 23);
            this.textBox_TitleOfDriver.TabIndex = 10;
            this.textBox_TitleOfDriver.TextChanged += new System.EventHandler(this.textBox_TitleOfDriver_TextChanged);
            // 
            // label_TitleOfDriver
            // 
            this.label_TitleOfDriver.AutoSize = true;
            this.label_TitleOfDriver.Location = new System.Drawing.Point(253, 82);
            this.label_TitleOfDriver.Name = "label_TitleOfDriver";
            this.label_TitleOfDriver.Size = new System.Drawing.Size(90, 21);
            this.label_TitleOfDriver.TabIndex = 9;
            this.label_TitleOfDriver.Text = "عنوان نام راننده";
            this.label_TitleOfDriver.UseCompatibleTextRendering = true;
            // 
            // button_InvoiceButtomVasetehFont
            // 
            this.button_InvoiceButtomVasetehFont.Location = new System.Drawing.Point(52, 54);
            this.button_InvoiceButtomVasetehFont.Name = "button_InvoiceButtomVasetehFont";
            this.button_InvoiceButtomVasetehFont.Size = new System.Drawing.Size(28, 23);
            this.button_InvoiceButtomVasetehFont.TabIndex = 8;
            this.button_InvoiceButtomVasetehFont.Text = "...";
            this.toolTip1.SetToolTip(this.button_InvoiceButtomVasetehFont, "تنظيم فونت");
            this.button_InvoiceButtomVasetehFont.UseCompatibleTextRendering = true;
            this.button_InvoiceButtomVasetehFont.UseVisualStyleBackColor = true;
            this.button_InvoiceButtomVasetehFont.Click += new System.EventHandler(this.button_InvoiceButtomVasetehFont_Click);
            // 
            // button_InvoiceDescriptionFont
            // 
            this.button_InvoiceDescriptionFont.Location = new System.Drawing.Point(52, 132);
            this.button_InvoiceDescriptionFont.Name = "button_InvoiceDescriptionFont";
            this.button_InvoiceDescriptionFont.Size = new System.Drawing.Size(28, 23);
            this.button_InvoiceDescriptionFont.TabIndex = 6;
            this.button_InvoiceDescriptionFont.Text = "...";
            this.toolTip1.SetToolTip(this.button_InvoiceDescriptionFont, "تنظيم فونت");
            this.button_InvoiceDescriptionFont.UseCompatibleTextRendering = true;
            this.button_InvoiceDescriptionFont.UseVisualStyleBackColor = true;
            this.button_InvoiceDescriptionFont.Click += new System.EventHandler(this.button_InvoiceDescriptionFont_Click);
            // 
            // checkBox_EZafatShow
            // 
            this.checkBox_EZafatShow.AutoSize = true;
            this.checkBox_EZafatShow.Location = new System.Drawing.Point(395, 107);
            this.checkBox_EZafatShow.Name = "checkBox_EZafatShow";
            this.checkBox_EZafatShow.Size = new System.Drawing.Size(121, 22);
            this.checkBox_EZafatShow.TabIndex = 5;
            this.checkBox_EZafatShow.Text = "نمایش ریز اضافات";
            this.checkBox_EZafatShow.UseCompatibleTextRendering = true;
            this.checkBox_EZafatShow.UseVisualStyleBackColor = true;
            this.checkBox_EZafatShow.CheckedChanged += new System.EventHandler(this.checkBox_EZafatShow_CheckedChanged);
            // 
            // checkBox_KosooratShow
            // 
            this.checkBox_KosooratShow.AutoSize = true;
            this.checkBox_KosooratShow.Location = new System.Drawing.Point(251, 106);
            this.checkBox_KosooratShow.Name = "checkBox_KosooratShow";
            this.checkBox_KosooratShow.Size = new System.Drawing.Size(129, 22);
            this.checkBox_KosooratShow.TabIndex = 7;
            this.checkBox_KosooratShow.Text = "نمایش ریز کسورات";
            this.checkBox_KosooratShow.UseCompatibleTextRendering = true;
            this.checkBox_KosooratShow.UseVisualStyleBackColor = true;
            this.checkBox_KosooratShow.CheckedChanged += new System.EventHandler(this.checkBox_KosooratShow_CheckedChanged);
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(86, 28);
            this.textBox7.MaxLength = 100;
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(159, 23);
            this.textBox7.TabIndex = 6;
            this.textBox7.TextChanged += new System.EventHandler(this.textBox7_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(253, 29);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(84, 21);
            this.label8.TabIndex = 5;
            this.label8.Text = "عنوان نام کاربر";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(86, 54);
            this.textBox1.MaxLength = 100;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(159, 23);
            this.textBox1.TabIndex = 4;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(253, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 21);
            this.label1.TabIndex = 3;
            this.label1.Text = "عنوان نام واسطه";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(433, 54);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(83, 22);
            this.checkBox3.TabIndex = 2;
            this.checkBox3.Text = "نام واسطه";
            this.checkBox3.UseCompatibleTextRendering = true;
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(86, 132);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(108, 22);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Text = "توضيحات فاكتور";
            this.checkBox2.UseCompatibleTextRendering = true;
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(448, 28);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(68, 22);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "نام كاربر";
            this.checkBox1.UseCompatibleTextRendering = true;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox2.Controls.Add(this.checkBox_ShowEndMandehInInvoicePrint);
            this.uiGroupBox2.Controls.Add(this.checkBox_NahveTasviyehPakhshEntehaee);
            this.uiGroupBox2.Controls.Add(this.checkBox8);
            this.uiGroupBox2.Controls.Add(this.checkBox7);
            this.uiGroupBox2.Controls.Add(this.checkBox6);
            this.uiGroupBox2.Controls.Add(this.checkBox5);
            this.uiGroupBox2.Controls.Add(this.checkBox4);
            this.uiGroupBox2.FrameStyle = Janus.Windows.EditControls.FrameStyle.Standard;
            this.uiGroupBox2.Location = new System.Drawing.Point(3, 171);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(551, 109);
            this.uiGroupBox2.TabIndex = 1;
            this.uiGroupBox2.Text = "عناوين مالي";
            this.uiGroupBox2.UseCompatibleTextRendering = true;
            // 
            // checkBox_ShowEndMandehInInvoicePrint
            // 
            this.checkBox_ShowEndMandehInInvoicePrint.AutoSize = true;
            this.checkBox_ShowEndMandehInInvoicePrint.Location = new System.Drawing.Point(375, 81);
            this.checkBox_ShowEndMandehInInvoicePrint.Name = "checkBox_ShowEndMandehInInvoicePrint";
            this.checkBox_ShowEndMandehInInvoicePrint.Size = new System.Drawing.Size(137, 22);
            this.checkBox_ShowEndMandehInInvoicePrint.TabIndex = 6;
            this.checkBox_ShowEndMandehInInvoicePrint.Text = "نمایش مانده انتهایی";
            this.checkBox_ShowEndMandehInInvoicePrint.UseCompatibleTextRendering = true;
            this.checkBox_ShowEndMandehInInvoicePrint.UseVisualStyleBackColor = true;
            this.checkBox_ShowEndMandehInInvoicePrint.CheckedChanged += new System.EventHandler(this.checkBox_ShowEndMandehInInvoicePrint_CheckedChanged);
            // 
            // checkBox_NahveTasviyehPakhshEntehaee
            // 
            this.checkBox_NahveTasviyehPakhshEntehaee.AutoSize = true;
            this.checkBox_NahveTasviyehPakhshEntehaee.Location = new System.Drawing.Point(13, 61);
            this.checkBox_NahveTasviyehPakhshEntehaee.Name = "checkBox_NahveTasviyehPakhshEntehaee";
            this.checkBox_NahveTasviyehPakhshEntehaee.Size = new System.Drawing.Size(251, 22);
            this.checkBox_NahveTasviyehPakhshEntehaee.TabIndex = 5;
            this.checkBox_NahveTasviyehPakhshEntehaee.Text = "نمايش نحوه تسويه حساب انتهایی فاکتور";
            this.checkBox_NahveTasviyehPakhshEntehaee.UseCompatibleTextRendering = true;
            this.checkBox_NahveTasviyehPakhshEntehaee.UseVisualStyleBackColor = true;
            this.checkBox_NahveTasviyehPakhshEntehaee.CheckedChanged += new System.EventHandler(this.checkBox_NahveTasviyehPakhshEntehaee_CheckedChanged);
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(296, 61);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(216, 22);
            this.checkBox8.TabIndex = 4;
            this.checkBox8.Text = "نمایش چکهای وصول نشده شخص";
            this.checkBox8.UseCompatibleTextRendering = true;
            this.checkBox8.UseVisualStyleBackColor = true;
            this.checkBox8.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(295, 41);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(217, 22);
            this.checkBox7.TabIndex = 3;
            this.checkBox7.Text = "تفكيك مانده حساب از بدهي فاكتور";
            this.checkBox7.UseCompatibleTextRendering = true;
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(377, 22);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(135, 22);
            this.checkBox6.TabIndex = 2;
            this.checkBox6.Text = "نمايش مانده حساب";
            this.checkBox6.UseCompatibleTextRendering = true;
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(92, 22);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(172, 22);
            this.checkBox5.TabIndex = 1;
            this.checkBox5.Text = "نمايش نحوه تسويه حساب";
            this.checkBox5.UseCompatibleTextRendering = true;
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(124, 42);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(140, 22);
            this.checkBox4.TabIndex = 0;
            this.checkBox4.Text = "نمايش چكهاي صادره";
            this.checkBox4.UseCompatibleTextRendering = true;
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox3.Controls.Add(this.textBox_TozihatSabetPreIncoice);
            this.uiGroupBox3.Controls.Add(this.label11);
            this.uiGroupBox3.Controls.Add(this.textBox_DiscountHajmiInPreInvoice);
            this.uiGroupBox3.Controls.Add(this.label10);
            this.uiGroupBox3.Controls.Add(this.checkBox_UseDiscountHajmiInPreInvoice);
            this.uiGroupBox3.Controls.Add(this.checkBox_ShowCustomerPercentDiscountInPreInvoice);
            this.uiGroupBox3.Controls.Add(this.textBox_DiscountTextInPreInvoice);
            this.uiGroupBox3.Controls.Add(this.label9);
            this.uiGroupBox3.Controls.Add(this.button2);
            this.uiGroupBox3.Controls.Add(this.label3);
            this.uiGroupBox3.Controls.Add(this.textBox3);
            this.uiGroupBox3.Controls.Add(this.textBox2);
            this.uiGroupBox3.Controls.Add(this.button1);
            this.uiGroupBox3.Controls.Add(this.label2);
            this.uiGroupBox3.FrameStyle = Janus.Windows.EditControls.FrameStyle.Standard;
            this.uiGroupBox3.Location = new System.Drawing.Point(3, 286);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(551, 203);
            this.uiGroupBox3.TabIndex = 2;
            this.uiGroupBox3.Text = "متون توضيحات پيش فاكتور ";
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // textBox_TozihatSabetPreIncoice
            // 
            this.textBox_TozihatSabetPreIncoice.Location = new System.Drawing.Point(7, 106);
            this.textBox_TozihatSabetPreIncoice.MaxLength = 500;
            this.textBox_TozihatSabetPreIncoice.Name = "textBox_TozihatSabetPreIncoice";
            this.textBox_TozihatSabetPreIncoice.Size = new System.Drawing.Size(401, 23);
            this.textBox_TozihatSabetPreIncoice.TabIndex = 12;
            this.textBox_TozihatSabetPreIncoice.TextChanged += new System.EventHandler(this.textBox_TozihatSabetPreIncoice_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(414, 109);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(132, 21);
            this.label11.TabIndex = 11;
            this.label11.Text = "توضیح ثابت پیش فاکتور";
            this.label11.UseCompatibleTextRendering = true;
            // 
            // textBox_DiscountHajmiInPreInvoice
            // 
            this.textBox_DiscountHajmiInPreInvoice.Location = new System.Drawing.Point(7, 167);
            this.textBox_DiscountHajmiInPreInvoice.MaxLength = 50;
            this.textBox_DiscountHajmiInPreInvoice.Name = "textBox_DiscountHajmiInPreInvoice";
            this.textBox_DiscountHajmiInPreInvoice.Size = new System.Drawing.Size(114, 23);
            this.textBox_DiscountHajmiInPreInvoice.TabIndex = 10;
            this.textBox_DiscountHajmiInPreInvoice.TextChanged += new System.EventHandler(this.textBox_DiscountHajmiInPreInvoice_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(124, 169);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(111, 21);
            this.label10.TabIndex = 9;
            this.label10.Text = "متن تخفیف حجمی";
            this.label10.UseCompatibleTextRendering = true;
            // 
            // checkBox_UseDiscountHajmiInPreInvoice
            // 
            this.checkBox_UseDiscountHajmiInPreInvoice.AutoSize = true;
            this.checkBox_UseDiscountHajmiInPreInvoice.Location = new System.Drawing.Point(247, 167);
            this.checkBox_UseDiscountHajmiInPreInvoice.Name = "checkBox_UseDiscountHajmiInPreInvoice";
            this.checkBox_UseDiscountHajmiInPreInvoice.Size = new System.Drawing.Size(284, 22);
            this.checkBox_UseDiscountHajmiInPreInvoice.TabIndex = 8;
            this.checkBox_UseDiscountHajmiInPreInvoice.Text = "استفاده از تخفیف حجمی در انتهای پیش فاکتور";
            this.checkBox_UseDiscountHajmiInPreInvoice.UseCompatibleTextRendering = true;
            this.checkBox_UseDiscountHajmiInPreInvoice.UseVisualStyleBackColor = true;
            this.checkBox_UseDiscountHajmiInPreInvoice.CheckedChanged += new System.EventHandler(this.checkBox_UseDiscountHajmiInPreInvoice_CheckedChanged);
            // 
            // checkBox_ShowCustomerPercentDiscountInPreInvoice
            // 
            this.checkBox_ShowCustomerPercentDiscountInPreInvoice.AutoSize = true;
            this.checkBox_ShowCustomerPercentDiscountInPreInvoice.Location = new System.Drawing.Point(204, 138);
            this.checkBox_ShowCustomerPercentDiscountInPreInvoice.Name = "checkBox_ShowCustomerPercentDiscountInPreInvoice";
            this.checkBox_ShowCustomerPercentDiscountInPreInvoice.Size = new System.Drawing.Size(327, 22);
            this.checkBox_ShowCustomerPercentDiscountInPreInvoice.TabIndex = 6;
            this.checkBox_ShowCustomerPercentDiscountInPreInvoice.Text = "نمایش درصد تخفیف طرف حساب در انتهای متن تخفیف";
            this.checkBox_ShowCustomerPercentDiscountInPreInvoice.UseCompatibleTextRendering = true;
            this.checkBox_ShowCustomerPercentDiscountInPreInvoice.UseVisualStyleBackColor = true;
            this.checkBox_ShowCustomerPercentDiscountInPreInvoice.CheckedChanged += new System.EventHandler(this.checkBox_ShowCustomerPercentDiscountInPreInvoice_CheckedChanged);
            // 
            // textBox_DiscountTextInPreInvoice
            // 
            this.textBox_DiscountTextInPreInvoice.Location = new System.Drawing.Point(6, 138);
            this.textBox_DiscountTextInPreInvoice.MaxLength = 50;
            this.textBox_DiscountTextInPreInvoice.Name = "textBox_DiscountTextInPreInvoice";
            this.textBox_DiscountTextInPreInvoice.Size = new System.Drawing.Size(114, 23);
            this.textBox_DiscountTextInPreInvoice.TabIndex = 7;
            this.textBox_DiscountTextInPreInvoice.TextChanged += new System.EventHandler(this.textBox_DiscountTextInPreInvoice_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(123, 140);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 21);
            this.label9.TabIndex = 6;
            this.label9.Text = "متن تخفیف ";
            this.label9.UseCompatibleTextRendering = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(6, 52);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(28, 23);
            this.button2.TabIndex = 5;
            this.button2.Text = "...";
            this.toolTip1.SetToolTip(this.button2, "تنظيم فونت");
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(465, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 21);
            this.label3.TabIndex = 4;
            this.label3.Text = "توضيح 2";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(40, 52);
            this.textBox3.MaxLength = 1024;
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox3.Size = new System.Drawing.Size(422, 49);
            this.textBox3.TabIndex = 3;
            this.textBox3.TextChanged += new System.EventHandler(this.textBox3_TextChanged);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(40, 23);
            this.textBox2.MaxLength = 100;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(422, 23);
            this.textBox2.TabIndex = 2;
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(6, 23);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(28, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "...";
            this.toolTip1.SetToolTip(this.button1, "تنظيم فونت");
            this.button1.UseCompatibleTextRendering = true;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(465, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 21);
            this.label2.TabIndex = 0;
            this.label2.Text = "توضيح 1";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox4.Controls.Add(this.button_MohrFont);
            this.uiGroupBox4.Controls.Add(this.textBox4);
            this.uiGroupBox4.Controls.Add(this.label5);
            this.uiGroupBox4.Controls.Add(this.comboBox1);
            this.uiGroupBox4.Controls.Add(this.label4);
            this.uiGroupBox4.FrameStyle = Janus.Windows.EditControls.FrameStyle.Standard;
            this.uiGroupBox4.Location = new System.Drawing.Point(3, 495);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(551, 67);
            this.uiGroupBox4.TabIndex = 3;
            this.uiGroupBox4.Text = "جايگزين";
            this.uiGroupBox4.UseCompatibleTextRendering = true;
            // 
            // button_MohrFont
            // 
            this.button_MohrFont.Location = new System.Drawing.Point(6, 28);
            this.button_MohrFont.Name = "button_MohrFont";
            this.button_MohrFont.Size = new System.Drawing.Size(28, 23);
            this.button_MohrFont.TabIndex = 6;
            this.button_MohrFont.Text = "...";
            this.toolTip1.SetToolTip(this.button_MohrFont, "تنظيم فونت");
            this.button_MohrFont.UseCompatibleTextRendering = true;
            this.button_MohrFont.UseVisualStyleBackColor = true;
            this.button_MohrFont.Click += new System.EventHandler(this.button_MohrFont_Click);
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(40, 28);
            this.textBox4.MaxLength = 100;
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(125, 23);
            this.textBox4.TabIndex = 3;
            this.textBox4.TextChanged += new System.EventHandler(this.textBox4_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(168, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(98, 21);
            this.label5.TabIndex = 2;
            this.label5.Text = "نمايش داده شود";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(273, 28);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(142, 24);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(414, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(116, 21);
            this.label4.TabIndex = 0;
            this.label4.Text = "در چاپ فاكتور بجاي ";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox5
            // 
            this.uiGroupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox5.Controls.Add(this.textBox_InvoiceComment3);
            this.uiGroupBox5.Controls.Add(this.label_InvoiceComment3);
            this.uiGroupBox5.Controls.Add(this.button_InvoiceComment3Font);
            this.uiGroupBox5.Controls.Add(this.textBox6);
            this.uiGroupBox5.Controls.Add(this.textBox5);
            this.uiGroupBox5.Controls.Add(this.label7);
            this.uiGroupBox5.Controls.Add(this.button4);
            this.uiGroupBox5.Controls.Add(this.button3);
            this.uiGroupBox5.Controls.Add(this.label6);
            this.uiGroupBox5.FrameStyle = Janus.Windows.EditControls.FrameStyle.Standard;
            this.uiGroupBox5.Location = new System.Drawing.Point(3, 568);
            this.uiGroupBox5.Name = "uiGroupBox5";
            this.uiGroupBox5.Size = new System.Drawing.Size(551, 162);
            this.uiGroupBox5.TabIndex = 4;
            this.uiGroupBox5.Text = " متون توضيحات فاكتور";
            this.uiGroupBox5.UseCompatibleTextRendering = true;
            this.uiGroupBox5.Click += new System.EventHandler(this.uiGroupBox5_Click);
            // 
            // textBox_InvoiceComment3
            // 
            this.textBox_InvoiceComment3.Location = new System.Drawing.Point(40, 105);
            this.textBox_InvoiceComment3.MaxLength = 1024;
            this.textBox_InvoiceComment3.Multiline = true;
            this.textBox_InvoiceComment3.Name = "textBox_InvoiceComment3";
            this.textBox_InvoiceComment3.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_InvoiceComment3.Size = new System.Drawing.Size(363, 48);
            this.textBox_InvoiceComment3.TabIndex = 8;
            this.textBox_InvoiceComment3.TextChanged += new System.EventHandler(this.textBox_InvoiceComment3_TextChanged);
            // 
            // label_InvoiceComment3
            // 
            this.label_InvoiceComment3.AutoSize = true;
            this.label_InvoiceComment3.Location = new System.Drawing.Point(406, 104);
            this.label_InvoiceComment3.Name = "label_InvoiceComment3";
            this.label_InvoiceComment3.Size = new System.Drawing.Size(125, 21);
            this.label_InvoiceComment3.TabIndex = 7;
            this.label_InvoiceComment3.Text = "توضيح انتهاي فاكتور 3";
            this.label_InvoiceComment3.UseCompatibleTextRendering = true;
            // 
            // button_InvoiceComment3Font
            // 
            this.button_InvoiceComment3Font.Location = new System.Drawing.Point(6, 104);
            this.button_InvoiceComment3Font.Name = "button_InvoiceComment3Font";
            this.button_InvoiceComment3Font.Size = new System.Drawing.Size(28, 23);
            this.button_InvoiceComment3Font.TabIndex = 6;
            this.button_InvoiceComment3Font.Text = "...";
            this.toolTip1.SetToolTip(this.button_InvoiceComment3Font, "تنظيم فونت");
            this.button_InvoiceComment3Font.UseCompatibleTextRendering = true;
            this.button_InvoiceComment3Font.UseVisualStyleBackColor = true;
            this.button_InvoiceComment3Font.Click += new System.EventHandler(this.button_InvoiceComment3Font_Click);
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(40, 51);
            this.textBox6.MaxLength = 1024;
            this.textBox6.Multiline = true;
            this.textBox6.Name = "textBox6";
            this.textBox6.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox6.Size = new System.Drawing.Size(363, 48);
            this.textBox6.TabIndex = 5;
            this.textBox6.TextChanged += new System.EventHandler(this.textBox6_TextChanged);
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(40, 22);
            this.textBox5.MaxLength = 100;
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(363, 23);
            this.textBox5.TabIndex = 4;
            this.textBox5.TextChanged += new System.EventHandler(this.textBox5_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(406, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(125, 21);
            this.label7.TabIndex = 3;
            this.label7.Text = "توضيح انتهاي فاكتور 2";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(6, 50);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(28, 23);
            this.button4.TabIndex = 2;
            this.button4.Text = "...";
            this.toolTip1.SetToolTip(this.button4, "تنظيم فونت");
            this.button4.UseCompatibleTextRendering = true;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(6, 25);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(28, 23);
            this.button3.TabIndex = 1;
            this.button3.Text = "...";
            this.toolTip1.SetToolTip(this.button3, "تنظيم فونت");
            this.button3.UseCompatibleTextRendering = true;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(406, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(125, 21);
            this.label6.TabIndex = 0;
            this.label6.Text = "توضيح انتهاي فاكتور 1";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.StripAmpersands = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // BottomSettingInvoicePrint_UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.uiGroupBox5);
            this.Controls.Add(this.uiGroupBox4);
            this.Controls.Add(this.uiGroupBox3);
            this.Controls.Add(this.uiGroupBox2);
            this.Controls.Add(this.uiGroupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "BottomSettingInvoicePrint_UserControl";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(557, 744);
            this.Load += new System.EventHandler(this.BottomSettingInvoicePrint_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).EndInit();
            this.uiGroupBox5.ResumeLayout(false);
            this.uiGroupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Builds the controls and objects but reads no stored setting. Load does that later, so
        /// values seen before Load come from a fresh data object.
        /// </summary>
        public BottomSettingInvoicePrint_UserControl()
        {
            // Must come first. Every field used below, comboBox1 included, is created here.
            InitializeComponent();
            // Both objects must exist before SelectedIndex is set below. That assignment fires
            // comboBox1_SelectedIndexChanged, which reads through m_InvoicePrintSettingDA and
            // writes into BottomSettingInvoicePrint_Data.
            this.m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            // The handler fired by the SelectedIndex assignment below writes TitleOfKharidEmza, so
            // this object has to exist before that line.
            this.BottomSettingInvoicePrint_Data = new BottomSettingInvoicePrintDATA();
            // Swapping these two Add calls would swap the labels shown, while textBox4 would still
            // write TitleOfKharidEmza at index 0.
            comboBox1.Items.Add("مهر و امضاء خريدار");
            comboBox1.Items.Add("مهر و امضاء فروشنده");
            // Index 0 makes textBox4 edit TitleOfKharidEmza, and any other index makes it edit
            // TitleOfForoshEmza. Moving from -1 to 0 fires the change handler once, here in the
            // constructor.
            comboBox1.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs in three phases whose order matters. It first hides the kit-dependent rows, then
        /// reads each key into BottomSettingInvoicePrint_Data, then copies the values into the
        /// controls, whose handlers write them back. Pushing a control before its field is read
        /// would copy the data object's earlier value instead.
        /// </summary>
        private void BottomSettingInvoicePrint_UserControl_Load(object sender, EventArgs e)
        {
            // The driver caption row and the final-settlement box are shown only when the kit
            // string contains "PakhsheSard". This first block runs before any stored value is
            // loaded.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
            {
                // The caption and font button go with the checkbox, so the whole driver row
                // disappears together.
                checkBox_TitleOfDriver.Visible = false;
                label_TitleOfDriver.Visible = false;
                textBox_TitleOfDriver.Visible = false;
                button_TitleOfDriverFont.Visible = false;
                // Clearing the box fires checkBox_TitleOfDriver_CheckedChanged only if it was
                // checked. DriverNameShow is applied to this box again later in Load, so the
                // hidden box can still end up checked with its stored value.
                checkBox_TitleOfDriver.Checked = false;
                checkBox_NahveTasviyehPakhshEntehaee.Checked = false;
                checkBox_NahveTasviyehPakhshEntehaee.Visible = false;
            }
            // checkBox8 is always hidden, but its value still round-trips. The value is loaded at
            // the assignment further down, and its handler writes it back into the data.
            checkBox8.Visible = false;
            // Each key string is the name a value is stored under, so renaming one reads a
            // different setting. Flags use GetBoolByName, sizes use GetFloatByName, and ARGB
            // colours use GetIdByName.
            BottomSettingInvoicePrint_Data.UserNameShow = m_InvoicePrintSettingDA.GetBoolByName("UserNameShow");
            BottomSettingInvoicePrint_Data.InvoiceDescriptionShow = m_InvoicePrintSettingDA.GetBoolByName("InvoiceDescriptionShow");
            BottomSettingInvoicePrint_Data.VasetehNameShow = m_InvoicePrintSettingDA.GetBoolByName("VasetehNameShow");
            BottomSettingInvoicePrint_Data.TitleOfVaseteh = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfVaseteh");
            // The driver flag and caption are read whatever the kit, so they keep their stored
            // values even while the row is hidden.
            BottomSettingInvoicePrint_Data.DriverNameShow = m_InvoicePrintSettingDA.GetBoolByName("DriverNameShow");
            BottomSettingInvoicePrint_Data.TitleOfDriver = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfDriver");
            BottomSettingInvoicePrint_Data.TitleOfUser = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfUser");
            BottomSettingInvoicePrint_Data.OutCheckShow = m_InvoicePrintSettingDA.GetBoolByName("OutCheckShow");
            BottomSettingInvoicePrint_Data.NahveTasviyeh = m_InvoicePrintSettingDA.GetBoolByName("NahveTasviyeh");
            BottomSettingInvoicePrint_Data.MandehHesabShow = m_InvoicePrintSettingDA.GetBoolByName("MandehHesabShow");
            BottomSettingInvoicePrint_Data.MandehHesabTafkik = m_InvoicePrintSettingDA.GetBoolByName("MandehHesabTafkik");
            // Read even though checkBox8 is hidden, so the flag survives in the data object.
            BottomSettingInvoicePrint_Data.ShowNoVosoolCheck = m_InvoicePrintSettingDA.GetBoolByName("ShowNoVosoolCheck");
            BottomSettingInvoicePrint_Data.PishCommentOne = m_InvoicePrintSettingDA.GetStringLowByName("PishCommentOne");
            BottomSettingInvoicePrint_Data.PishCommentOneFontName = m_InvoicePrintSettingDA.GetStringLowByName("PishCommentOneFontName");
            // A size of 0 read here is what makes button1_Click fill in its default font before
            // building a Font.
            BottomSettingInvoicePrint_Data.PishCommentOneFontSize = m_InvoicePrintSettingDA.GetFloatByName("PishCommentOneFontSize");
            BottomSettingInvoicePrint_Data.PishCommentOneForeColor = m_InvoicePrintSettingDA.GetIdByName("PishCommentOneForeColor");


            // The fields read with GetStringBigByName are the ones whose boxes allow 500 or 1024
            // characters. Captions and font names, which are limited to 100 or fewer, use
            // GetStringLowByName.
            BottomSettingInvoicePrint_Data.PishCommentTwo = m_InvoicePrintSettingDA.GetStringBigByName("PishCommentTwo");
            BottomSettingInvoicePrint_Data.PishCommentTwoFontName = m_InvoicePrintSettingDA.GetStringLowByName("PishCommentTwoFontName");
            BottomSettingInvoicePrint_Data.PishCommentTwoFontSize = m_InvoicePrintSettingDA.GetFloatByName("PishCommentTwoFontSize");
            BottomSettingInvoicePrint_Data.PishCommentTwoForeColor = m_InvoicePrintSettingDA.GetIdByName("PishCommentTwoForeColor");
            // Both captions are read here although textBox4 shows only one. The other one waits in
            // the data object until comboBox1 switches to it.
            BottomSettingInvoicePrint_Data.TitleOfKharidEmza = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfKharidEmza");
            BottomSettingInvoicePrint_Data.TitleOfForoshEmza = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfForoshEmza");
            BottomSettingInvoicePrint_Data.InvoiceCommentOne = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOne");
            BottomSettingInvoicePrint_Data.InvoiceCommentOneFontName = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontName");
            // This text is what button3_Click parses, so it must hold FontStyle names such as
            // "Bold, Italic" for the style to come back.
            BottomSettingInvoicePrint_Data.InvoiceCommentOneFontStyle = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle");
            BottomSettingInvoicePrint_Data.InvoiceCommentOneFontSize = m_InvoicePrintSettingDA.GetFloatByName("InvoiceCommentOneFontSize");
            BottomSettingInvoicePrint_Data.InvoiceCommentOneForeColor = m_InvoicePrintSettingDA.GetIdByName("InvoiceCommentOneForeColor");

            BottomSettingInvoicePrint_Data.InvoiceCommentTwo = m_InvoicePrintSettingDA.GetStringBigByName("InvoiceCommentTwo");
            BottomSettingInvoicePrint_Data.InvoiceCommentTwoFontName = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontName");
            BottomSettingInvoicePrint_Data.InvoiceCommentTwoFontStyle = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle");
            BottomSettingInvoicePrint_Data.InvoiceCommentTwoFontSize = m_InvoicePrintSettingDA.GetFloatByName("InvoiceCommentTwoFontSize");
            BottomSettingInvoicePrint_Data.InvoiceCommentTwoForeColor = m_InvoicePrintSettingDA.GetIdByName("InvoiceCommentTwoForeColor");

            // Read with the big-string reader to match the 1024-character limit of
            // textBox_InvoiceComment3.
            BottomSettingInvoicePrint_Data.InvoiceComment3 = m_InvoicePrintSettingDA.GetStringBigByName("InvoiceComment3");
            BottomSettingInvoicePrint_Data.InvoiceComment3FontName = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontName");
            BottomSettingInvoicePrint_Data.InvoiceComment3FontStyle = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle");
            BottomSettingInvoicePrint_Data.InvoiceComment3FontSize = m_InvoicePrintSettingDA.GetFloatByName("InvoiceComment3FontSize");
            BottomSettingInvoicePrint_Data.InvoiceComment3ForeColor = m_InvoicePrintSettingDA.GetIdByName("InvoiceComment3ForeColor");

            #region EzafatKosoorat
            // These two flags are pushed to checkBox_EZafatShow and checkBox_KosooratShow near the
            // end of the push phase.
            BottomSettingInvoicePrint_Data.InvoiceEzafatShow = m_InvoicePrintSettingDA.GetBoolByName("InvoiceEzafatShow");
            BottomSettingInvoicePrint_Data.InvoiceKosooratShow = m_InvoicePrintSettingDA.GetBoolByName("InvoiceKosooratShow");
            // The description font pairs with checkBox2 and is edited through
            // button_InvoiceDescriptionFont.
            BottomSettingInvoicePrint_Data.InvoiceDescriptionFontName = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontName");
            BottomSettingInvoicePrint_Data.InvoiceDescriptionFontStyle = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle");
            BottomSettingInvoicePrint_Data.InvoiceDescriptionFontSize = m_InvoicePrintSettingDA.GetFloatByName("InvoiceDescriptionFontSize");
            BottomSettingInvoicePrint_Data.InvoiceDescriptionForeColor = m_InvoicePrintSettingDA.GetIdByName("InvoiceDescriptionForeColor");

            BottomSettingInvoicePrint_Data.InvoiceButtomVasetehFontName = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontName");
            BottomSettingInvoicePrint_Data.InvoiceButtomVasetehFontStyle = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle");
            BottomSettingInvoicePrint_Data.InvoiceButtomVasetehFontSize = m_InvoicePrintSettingDA.GetFloatByName("InvoiceButtomVasetehFontSize");
            BottomSettingInvoicePrint_Data.InvoiceButtomVasetehForeColor = m_InvoicePrintSettingDA.GetIdByName("InvoiceButtomVasetehForeColor");

            // The driver font fields are read even when the kit hides the driver row and its font
            // button.
            BottomSettingInvoicePrint_Data.InvoiceButtomDriverFontName = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontName");
            BottomSettingInvoicePrint_Data.InvoiceButtomDriverFontStyle = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle");
            BottomSettingInvoicePrint_Data.InvoiceButtomDriverFontSize = m_InvoicePrintSettingDA.GetFloatByName("InvoiceButtomDriverFontSize");
            BottomSettingInvoicePrint_Data.InvoiceButtomDriverForeColor = m_InvoicePrintSettingDA.GetIdByName("InvoiceButtomDriverForeColor");

            #endregion EzafatKosoorat
            // Only one Mohr font is stored. It is not split by the comboBox1 caption choice.
            BottomSettingInvoicePrint_Data.MohrFontName = m_InvoicePrintSettingDA.GetStringLowByName("MohrFontName");
            BottomSettingInvoicePrint_Data.MohrFontStyle = m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle");
            BottomSettingInvoicePrint_Data.MohrFontSize = m_InvoicePrintSettingDA.GetFloatByName("MohrFontSize");
            BottomSettingInvoicePrint_Data.MohrForeColor = m_InvoicePrintSettingDA.GetIdByName("MohrForeColor");

            BottomSettingInvoicePrint_Data.NahveTasviyehPakhshEntehaee = m_InvoicePrintSettingDA.GetBoolByName("NahveTasviyehPakhshEntehaee");
            // This applies the stored value, which can re-check the box that the first kit test
            // cleared.
            checkBox_NahveTasviyehPakhshEntehaee.Checked = BottomSettingInvoicePrint_Data.NahveTasviyehPakhshEntehaee;

            // Read and pushed at once, the same pattern the marzeTakhfif region uses further down.
            BottomSettingInvoicePrint_Data.ShowEndMandehInInvoicePrint = m_InvoicePrintSettingDA.GetBoolByName("ShowEndMandehInInvoicePrint");
            checkBox_ShowEndMandehInInvoicePrint.Checked = BottomSettingInvoicePrint_Data.ShowEndMandehInInvoicePrint;

            // The kit test is repeated because the stored value was applied after the first test.
            // Clearing the box here also fires its CheckedChanged handler, so
            // NahveTasviyehPakhshEntehaee becomes false in the data for kits without
            // "PakhsheSard".
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
            {
                checkBox_NahveTasviyehPakhshEntehaee.Checked = false;
                checkBox_NahveTasviyehPakhshEntehaee.Visible = false;
            }

            // From here on, each assignment fires its change handler only when the value differs
            // from the control's current one. For example, a stored false on an unchecked box
            // fires nothing.
            checkBox1.Checked = BottomSettingInvoicePrint_Data.UserNameShow;
            checkBox2.Checked = BottomSettingInvoicePrint_Data.InvoiceDescriptionShow;
            checkBox3.Checked = BottomSettingInvoicePrint_Data.VasetehNameShow;
            // The box may be disabled at this point, but setting Text still works on a disabled
            // TextBox, so the caption loads and textBox1_TextChanged still stores it.
            textBox1.Text = BottomSettingInvoicePrint_Data.TitleOfVaseteh;
            // Applied even when the kit has hidden this box, so DriverNameShow keeps its stored
            // value for those kits.
            checkBox_TitleOfDriver.Checked = BottomSettingInvoicePrint_Data.DriverNameShow;
            textBox_TitleOfDriver.Text = BottomSettingInvoicePrint_Data.TitleOfDriver;
            // textBox7 is filled before its Enabled state is set just below. The order does not
            // matter, because Enabled does not block a programmatic Text.
            textBox7.Text = BottomSettingInvoicePrint_Data.TitleOfUser;
            // The Enabled states are set directly because the CheckedChanged handlers that also
            // set them do not run when a loaded flag equals the box's current state. Without these
            // lines, a caption box could stay enabled while its checkbox is unchecked.
            textBox1.Enabled = checkBox3.Checked;
            textBox7.Enabled = checkBox1.Checked;
            textBox_TitleOfDriver.Enabled = checkBox_TitleOfDriver.Checked;
            checkBox4.Checked = BottomSettingInvoicePrint_Data.OutCheckShow;
            checkBox5.Checked = BottomSettingInvoicePrint_Data.NahveTasviyeh;
            checkBox6.Checked = BottomSettingInvoicePrint_Data.MandehHesabShow;
            checkBox7.Checked = BottomSettingInvoicePrint_Data.MandehHesabTafkik;
            checkBox8.Checked = BottomSettingInvoicePrint_Data.ShowNoVosoolCheck;
            // The Trim in the TextChanged handler means the data can differ from what storage
            // holds. For example, a stored " note " shows in the box as is but is kept as "note".
            textBox2.Text = BottomSettingInvoicePrint_Data.PishCommentOne;
            // Trim also strips line breaks at either end of this multi-line text. For example, a
            // stored "line\r\n" is kept as "line".
            textBox3.Text = BottomSettingInvoicePrint_Data.PishCommentTwo;

            // At this point the index is still the 0 set in the constructor unless something
            // changed it earlier. The caption shown matches the field that textBox4_TextChanged
            // will write.
            if (comboBox1.SelectedIndex == 0)
            {
                textBox4.Text = BottomSettingInvoicePrint_Data.TitleOfKharidEmza;
            }
            else
            {
                textBox4.Text = BottomSettingInvoicePrint_Data.TitleOfForoshEmza;
            }
            // The two texts are trimmed by their handlers, while textBox_InvoiceComment3 on the
            // next line is stored as is.
            textBox5.Text = BottomSettingInvoicePrint_Data.InvoiceCommentOne;
            textBox6.Text = BottomSettingInvoicePrint_Data.InvoiceCommentTwo;
            textBox_InvoiceComment3.Text = BottomSettingInvoicePrint_Data.InvoiceComment3;
            checkBox_EZafatShow.Checked = BottomSettingInvoicePrint_Data.InvoiceEzafatShow;
            checkBox_KosooratShow.Checked = BottomSettingInvoicePrint_Data.InvoiceKosooratShow;

            #region marzeTakhfif
            // From here on, each value is loaded into the data and immediately pushed to its
            // control. The control's handler then writes it back, trimmed where that handler
            // trims.
            BottomSettingInvoicePrint_Data.DiscountTextInPreInvoice = m_InvoicePrintSettingDA.GetStringLowByName("DiscountTextInPreInvoice");
            // For example, a stored "  x" appears in the box with its spaces, and the handler
            // keeps "x" in the data.
            textBox_DiscountTextInPreInvoice.Text = BottomSettingInvoicePrint_Data.DiscountTextInPreInvoice;

            BottomSettingInvoicePrint_Data.ShowCustomerPercentDiscountInPreInvoice = m_InvoicePrintSettingDA.GetBoolByName("ShowCustomerPercentDiscountInPreInvoice");
            // Pushed right after being read, so its CheckedChanged handler, when it fires, writes
            // back the same flag.
            checkBox_ShowCustomerPercentDiscountInPreInvoice.Checked = BottomSettingInvoicePrint_Data.ShowCustomerPercentDiscountInPreInvoice;

            BottomSettingInvoicePrint_Data.UseDiscountHajmiInPreInvoice = m_InvoicePrintSettingDA.GetBoolByName("UseDiscountHajmiInPreInvoice");
            checkBox_UseDiscountHajmiInPreInvoice.Checked = BottomSettingInvoicePrint_Data.UseDiscountHajmiInPreInvoice;

            BottomSettingInvoicePrint_Data.DiscountHajmiInPreInvoice = m_InvoicePrintSettingDA.GetStringLowByName("DiscountHajmiInPreInvoice");
            textBox_DiscountHajmiInPreInvoice.Text = BottomSettingInvoicePrint_Data.DiscountHajmiInPreInvoice;

            BottomSettingInvoicePrint_Data.TozihatSabetPreIncoice = m_InvoicePrintSettingDA.GetStringBigByName("TozihatSabetPreIncoice");
            // The last stored value to be loaded. It is read with the big-string reader to match
            // the 500-character box.
            textBox_TozihatSabetPreIncoice.Text = BottomSettingInvoicePrint_Data.TozihatSabetPreIncoice;
            #endregion marzeTakhfif
            // Set only after every field above is loaded and every control is filled. It comes
            // after all the handler write-backs that loading triggers.
            BottomSettingInvoicePrint_Data.Entered = true;
        }

        /// <summary>
        /// SelectedIndex already holds the new index when this runs. Switching from 0 to 1 puts
        /// TitleOfForoshEmza in textBox4, and textBox4_TextChanged then sees index 1 and writes to
        /// TitleOfForoshEmza. TitleOfKharidEmza keeps whatever was last typed.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The caption is read from the in-memory data rather than from storage. Assigning
            // textBox4.Text also fires textBox4_TextChanged, which writes the same text to the
            // field for the new index.
            if (comboBox1.SelectedIndex == 0)
            {
                textBox4.Text = BottomSettingInvoicePrint_Data.TitleOfKharidEmza;
                // This repeats the store that textBox4_TextChanged made, and it also covers the
                // case where TextChanged did not fire because the text was unchanged. Since a
                // TextBox reads back "" after a null is assigned, a null caption ends up stored as
                // "".
                BottomSettingInvoicePrint_Data.TitleOfKharidEmza = textBox4.Text;
            }
            else
            {
                // Any index other than 0, including -1, comes here, just as in
                // textBox4_TextChanged.
                textBox4.Text = BottomSettingInvoicePrint_Data.TitleOfForoshEmza;
                BottomSettingInvoicePrint_Data.TitleOfForoshEmza = textBox4.Text;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The fallback guards new Font below, which throws on a size of 0. The defaults stay
            // in the data even if the dialog is then cancelled. The colour is not part of the
            // fallback.
            if (BottomSettingInvoicePrint_Data.PishCommentOneFontName == "" ||
                    BottomSettingInvoicePrint_Data.PishCommentOneFontSize == 0)
            {
                BottomSettingInvoicePrint_Data.PishCommentOneFontName = "B Tehran";
                BottomSettingInvoicePrint_Data.PishCommentOneFontSize = 12;
                BottomSettingInvoicePrint_Data.PishCommentOneFontStyle = "Bold";
            }
            // The dialog always opens in bold here. PishCommentOneFontStyle is written on OK but
            // not read when opening.
            var FontStyle_Print = System.Drawing.FontStyle.Bold;
            // With the fallback applied this is "B Tehran" at 12 points in bold. Otherwise it is
            // the stored name and size, still in bold.
            var FontForUse = new Font(BottomSettingInvoicePrint_Data.PishCommentOneFontName, BottomSettingInvoicePrint_Data.PishCommentOneFontSize, FontStyle_Print);
            fontDialog1.Font = FontForUse;
            // The colour is stored as a signed ARGB int, alpha included. For example, opaque red
            // is stored as -65536.
            fontDialog1.Color = Color.FromArgb(BottomSettingInvoicePrint_Data.PishCommentOneForeColor);
            // Without ShowColor the dialog would hide the colour picker, and the Color copied back
            // on OK would be the colour passed in unchanged.
            fontDialog1.ShowColor = true;
            // Only OK copies the choice back. Cancel leaves the earlier values in place, including
            // any defaults just filled in.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                BottomSettingInvoicePrint_Data.PishCommentOneFontName = fontDialog1.Font.Name;
                // The dialog returns a point-based font and new Font above takes points too, so a
                // 12 stays a 12 from one opening to the next.
                BottomSettingInvoicePrint_Data.PishCommentOneFontSize = fontDialog1.Font.Size;
                // Style.ToString() stores a comma list such as "Bold, Italic", which is the form
                // the style parsing in button3_Click reads.
                BottomSettingInvoicePrint_Data.PishCommentOneFontStyle = fontDialog1.Font.Style.ToString();
                BottomSettingInvoicePrint_Data.PishCommentOneForeColor = fontDialog1.Color.ToArgb();
            }
        }

        /// <summary>
        /// Same flow as button1_Click, for the second quote footnote: the fallback, then the dialog
        /// opened in bold, then the values copied back on OK.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (BottomSettingInvoicePrint_Data.PishCommentTwoFontName == "" ||
                    BottomSettingInvoicePrint_Data.PishCommentTwoFontSize == 0)
            {
                BottomSettingInvoicePrint_Data.PishCommentTwoFontName = "B Tehran";
                BottomSettingInvoicePrint_Data.PishCommentTwoFontSize = 12;
                BottomSettingInvoicePrint_Data.PishCommentTwoFontStyle = "Bold";
            }
            // PishCommentTwoFontStyle is not parsed here, so the dialog always opens in bold
            // whatever style was saved.
            var FontStyle_Print = System.Drawing.FontStyle.Bold;
            var FontForUse = new Font(BottomSettingInvoicePrint_Data.PishCommentTwoFontName, BottomSettingInvoicePrint_Data.PishCommentTwoFontSize, FontStyle_Print);
            fontDialog1.Font = FontForUse;
            // The colour is passed through as ARGB and is not part of the fallback.
            fontDialog1.Color = Color.FromArgb(BottomSettingInvoicePrint_Data.PishCommentTwoForeColor);
            fontDialog1.ShowColor = true;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                BottomSettingInvoicePrint_Data.PishCommentTwoFontName = fontDialog1.Font.Name;
                BottomSettingInvoicePrint_Data.PishCommentTwoFontSize = fontDialog1.Font.Size;
                BottomSettingInvoicePrint_Data.PishCommentTwoFontStyle = fontDialog1.Font.Style.ToString();
                BottomSettingInvoicePrint_Data.PishCommentTwoForeColor = fontDialog1.Color.ToArgb();
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // This rebuilds a FontStyle from the stored text, case-insensitively. "bold" sets Bold
            // and "regular" resets to Regular, and each replaces the other. Italic, strikeout and
            // underline are added on top. For example, "Bold, Italic" gives Bold | Italic, and
            // "Regular" gives Regular.
            var FontStyle_Print = System.Drawing.FontStyle.Regular;
            // Each test lowercases the stored text, so "Bold" and "bold" both match. An empty
            // style text matches none of the words and leaves Regular.
            if (BottomSettingInvoicePrint_Data.InvoiceCommentOneFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                FontStyle_Print = System.Drawing.FontStyle.Bold;
            }
            if (BottomSettingInvoicePrint_Data.InvoiceCommentOneFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                FontStyle_Print = System.Drawing.FontStyle.Regular;
            }
            if (BottomSettingInvoicePrint_Data.InvoiceCommentOneFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                FontStyle_Print = FontStyle_Print | System.Drawing.FontStyle.Italic;
            }
            // Only the exact word "strikeout" matches, which is how FontStyle.Strikeout is named
            // by ToString.
            if (BottomSettingInvoicePrint_Data.InvoiceCommentOneFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                FontStyle_Print = FontStyle_Print | System.Drawing.FontStyle.Strikeout;
            }
            if (BottomSettingInvoicePrint_Data.InvoiceCommentOneFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                FontStyle_Print = FontStyle_Print | System.Drawing.FontStyle.Underline;
            }
            // This check runs after the style has been parsed. When it fires, the font built below
            // uses the style parsed from the old text, and the "Bold" set here only takes effect
            // the next time the button is clicked.
            if (BottomSettingInvoicePrint_Data.InvoiceCommentOneFontName == "" ||
                    BottomSettingInvoicePrint_Data.InvoiceCommentOneFontSize == 0)
            {
                BottomSettingInvoicePrint_Data.InvoiceCommentOneFontName = "B Tehran";
                BottomSettingInvoicePrint_Data.InvoiceCommentOneFontSize = 12;
                BottomSettingInvoicePrint_Data.InvoiceCommentOneFontStyle = "Bold";
            }
            var FontForUse = new Font(BottomSettingInvoicePrint_Data.InvoiceCommentOneFontName, BottomSettingInvoicePrint_Data.InvoiceCommentOneFontSize, FontStyle_Print);
            fontDialog1.Font = FontForUse;
            // The colour is not reset by the fallback. Whatever int was loaded is used as ARGB.
            fontDialog1.Color = Color.FromArgb(BottomSettingInvoicePrint_Data.InvoiceCommentOneForeColor);
            fontDialog1.ShowColor = true;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                BottomSettingInvoicePrint_Data.InvoiceCommentOneFontName = fontDialog1.Font.Name;
                // The style is stored in the same comma-list form that the parsing above reads
                // back.
                BottomSettingInvoicePrint_Data.InvoiceCommentOneFontStyle = fontDialog1.Font.Style.ToString();
                // The size comes back in points and goes into new Font unchanged the next time the
                // button is clicked.
                BottomSettingInvoicePrint_Data.InvoiceCommentOneFontSize = fontDialog1.Font.Size;
                BottomSettingInvoicePrint_Data.InvoiceCommentOneForeColor = fontDialog1.Color.ToArgb();
            }
        }
        /// <summary>
        /// Same flow as button3_Click, for the second invoice footnote: the style is parsed from
        /// text, the fallback is applied after the parsing, and the values are copied back on OK
        /// only.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // Starting from Regular means a text without any style word opens the dialog unstyled.
            // For example, "Italic" gives Regular | Italic, which is just Italic.
            var FontStyle_Print = System.Drawing.FontStyle.Regular;
            if (BottomSettingInvoicePrint_Data.InvoiceCommentTwoFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                FontStyle_Print = System.Drawing.FontStyle.Bold;
            }
            if (BottomSettingInvoicePrint_Data.InvoiceCommentTwoFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                FontStyle_Print = System.Drawing.FontStyle.Regular;
            }
            if (BottomSettingInvoicePrint_Data.InvoiceCommentTwoFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                FontStyle_Print = FontStyle_Print | System.Drawing.FontStyle.Italic;
            }
            if (BottomSettingInvoicePrint_Data.InvoiceCommentTwoFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                FontStyle_Print = FontStyle_Print | System.Drawing.FontStyle.Strikeout;
            }
            if (BottomSettingInvoicePrint_Data.InvoiceCommentTwoFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                FontStyle_Print = FontStyle_Print | System.Drawing.FontStyle.Underline;
            }
            if (BottomSettingInvoicePrint_Data.InvoiceCommentTwoFontName == "" ||
                    BottomSettingInvoicePrint_Data.InvoiceCommentTwoFontSize == 0)
            {
                BottomSettingInvoicePrint_Data.InvoiceCommentTwoFontName = "B Tehran";
                BottomSettingInvoicePrint_Data.InvoiceCommentTwoFontSize = 12;
                BottomSettingInvoicePrint_Data.InvoiceCommentTwoFontStyle = "Bold";
            }
            // A stored name that is not empty and a size that is not zero skip the fallback above
            // and go straight into the Font.
            var FontForUse = new Font(BottomSettingInvoicePrint_Data.InvoiceCommentTwoFontName, BottomSettingInvoicePrint_Data.InvoiceCommentTwoFontSize, FontStyle_Print);
            fontDialog1.Font = FontForUse;
            fontDialog1.Color = Color.FromArgb(BottomSettingInvoicePrint_Data.InvoiceCommentTwoForeColor);
            fontDialog1.ShowColor = true;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                BottomSettingInvoicePrint_Data.InvoiceCommentTwoFontName = fontDialog1.Font.Name;
                BottomSettingInvoicePrint_Data.InvoiceCommentTwoFontStyle = fontDialog1.Font.Style.ToString();
                BottomSettingInvoicePrint_Data.InvoiceCommentTwoFontSize = fontDialog1.Font.Size;
                BottomSettingInvoicePrint_Data.InvoiceCommentTwoForeColor = fontDialog1.Color.ToArgb();
            }
        }

        /// <summary>
        /// The caption box follows the checkbox. A caption can only be typed while its line is set
        /// to show.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking only disables the box. Its text and TitleOfVaseteh stay as they are, so
            // rechecking brings the old caption back.
            textBox1.Enabled = checkBox3.Checked;
            BottomSettingInvoicePrint_Data.VasetehNameShow = checkBox3.Checked;
        }

        private void uiGroupBox5_Click(object sender, EventArgs e)
        {

        }

        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            // MandehHesabShow and MandehHesabTafkik come from separate boxes, and nothing here
            // makes one depend on the other.
            BottomSettingInvoicePrint_Data.MandehHesabShow = checkBox6.Checked;
        }

        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            // Only NahveTasviyeh is written. NahveTasviyehPakhshEntehaee has its own box and
            // handler.
            BottomSettingInvoicePrint_Data.NahveTasviyeh = checkBox5.Checked;
        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            // Fires both for user clicks and for the assignment in Load when the stored value
            // differs from the box.
            BottomSettingInvoicePrint_Data.OutCheckShow = checkBox4.Checked;
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // Only the flag is stored. The description font is kept separately through
            // button_InvoiceDescriptionFont.
            BottomSettingInvoicePrint_Data.InvoiceDescriptionShow = checkBox2.Checked;
        }

        /// <summary>
        /// Same rule for the user-name caption in textBox7.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            textBox7.Enabled = checkBox1.Checked;
            BottomSettingInvoicePrint_Data.UserNameShow = checkBox1.Checked;
        }

        private void textBox7_TextChanged(object sender, EventArgs e)
        {
            // Stored as typed on every keystroke, with no trimming.
            BottomSettingInvoicePrint_Data.TitleOfUser = textBox7.Text;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Stored as typed, so spaces at either end reach TitleOfVaseteh.
            BottomSettingInvoicePrint_Data.TitleOfVaseteh = textBox1.Text;
        }

        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            // A plain flag copy with no link to checkBox6.
            BottomSettingInvoicePrint_Data.MandehHesabTafkik = checkBox7.Checked;
        }

        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            // Runs when Load assigns the hidden box a value different from its current state, so
            // ShowNoVosoolCheck round-trips.
            BottomSettingInvoicePrint_Data.ShowNoVosoolCheck = checkBox8.Checked;
        }

        /// <summary>
        /// This trims on every keystroke. The box keeps its own text, but the data gets the trimmed
        /// form. For example, typing "abc " stores "abc".
        /// </summary>
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            BottomSettingInvoicePrint_Data.PishCommentOne = textBox2.Text.Trim();
        }

        private void textBox3_TextChanged(object sender, EventArgs e)
        {
            // The same trimming as textBox2, applied to the multi-line text, so blank lines at
            // either end are dropped.
            BottomSettingInvoicePrint_Data.PishCommentTwo = textBox3.Text.Trim();
        }

        private void textBox5_TextChanged(object sender, EventArgs e)
        {
            // Trimmed, like the other single-line footnote text.
            BottomSettingInvoicePrint_Data.InvoiceCommentOne = textBox5.Text.Trim();
        }

        private void textBox6_TextChanged(object sender, EventArgs e)
        {
            // Trimmed, unlike the third footnote, which textBox_InvoiceComment3_TextChanged stores
            // as is.
            BottomSettingInvoicePrint_Data.InvoiceCommentTwo = textBox6.Text.Trim();
        }

        /// <summary>
        /// This writes to whichever caption the combo box currently selects. It also runs when
        /// comboBox1_SelectedIndexChanged replaces the text, not only when the user types.
        /// </summary>
        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            // For example, at index 1 typing "x" sets TitleOfForoshEmza to "x" and leaves
            // TitleOfKharidEmza untouched.
            if (comboBox1.SelectedIndex == 0)
            {
                BottomSettingInvoicePrint_Data.TitleOfKharidEmza = textBox4.Text;
            }
            else
            {
                BottomSettingInvoicePrint_Data.TitleOfForoshEmza = textBox4.Text;
            }
        }

        private void checkBox_EZafatShow_CheckedChanged(object sender, EventArgs e)
        {
            // A plain flag copy. InvoiceEzafatShow has no effect on any other control.
            BottomSettingInvoicePrint_Data.InvoiceEzafatShow = checkBox_EZafatShow.Checked;
        }

        private void checkBox_KosooratShow_CheckedChanged(object sender, EventArgs e)
        {
            // A plain flag copy, independent of checkBox_EZafatShow.
            BottomSettingInvoicePrint_Data.InvoiceKosooratShow = checkBox_KosooratShow.Checked;
        }

        /// <summary>
        /// Same flow as button3_Click, for the invoice description font.
        /// </summary>
        private void button_InvoiceDescriptionFont_Click(object sender, EventArgs e)
        {
            var FontStyle_Print = System.Drawing.FontStyle.Regular;
            if (BottomSettingInvoicePrint_Data.InvoiceDescriptionFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                FontStyle_Print = System.Drawing.FontStyle.Bold;
            }
            if (BottomSettingInvoicePrint_Data.InvoiceDescriptionFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                FontStyle_Print = System.Drawing.FontStyle.Regular;
            }
            if (BottomSettingInvoicePrint_Data.InvoiceDescriptionFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                FontStyle_Print = FontStyle_Print | System.Drawing.FontStyle.Italic;
            }
            if (BottomSettingInvoicePrint_Data.InvoiceDescriptionFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                FontStyle_Print = FontStyle_Print | System.Drawing.FontStyle.Strikeout;
            }
            if (BottomSettingInvoicePrint_Data.InvoiceDescriptionFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                FontStyle_Print = FontStyle_Print | System.Drawing.FontStyle.Underline;
            }
            // The fallback also fixes the description style to "Bold" in the data, but the Font
            // built below uses the style parsed just before.
            if (BottomSettingInvoicePrint_Data.InvoiceDescriptionFontName == "" ||
                    BottomSettingInvoicePrint_Data.InvoiceDescriptionFontSize == 0)
            {
                BottomSettingInvoicePrint_Data.InvoiceDescriptionFontName = "B Tehran";
                BottomSettingInvoicePrint_Data.InvoiceDescriptionFontSize = 12;
                BottomSettingInvoicePrint_Data.InvoiceDescriptionFontStyle = "Bold";
            }
            var FontForUse = new Font(BottomSettingInvoicePrint_Data.InvoiceDescriptionFontName, BottomSettingInvoicePrint_Data.InvoiceDescriptionFontSize, FontStyle_Print);
            fontDialog1.Font = FontForUse;
            fontDialog1.Color = Color.FromArgb(BottomSettingInvoicePrint_Data.InvoiceDescriptionForeColor);
            fontDialog1.ShowColor = true;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                BottomSettingInvoicePrint_Data.InvoiceDescriptionFontName = fontDialog1.Font.Name;
                BottomSettingInvoicePrint_Data.InvoiceDescriptionFontStyle = fontDialog1.Font.Style.ToString();
                BottomSettingInvoicePrint_Data.InvoiceDescriptionFontSize = fontDialog1.Font.Size;
                BottomSettingInvoicePrint_Data.InvoiceDescriptionForeColor = fontDialog1.Color.ToArgb();
            }
        }

        /// <summary>
        /// Same flow as button3_Click, for the intermediary caption font.
        /// </summary>
        private void button_InvoiceButtomVasetehFont_Click(object sender, EventArgs e)
        {
            var FontStyle_Print = System.Drawing.FontStyle.Regular;
            if (BottomSettingInvoicePrint_Data.InvoiceButtomVasetehFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                FontStyle_Print = System.Drawing.FontStyle.Bold;
            }
            if (BottomSettingInvoicePrint_Data.InvoiceButtomVasetehFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                FontStyle_Print = System.Drawing.FontStyle.Regular;
            }
            if (BottomSettingInvoicePrint_Data.InvoiceButtomVasetehFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                FontStyle_Print = FontStyle_Print | System.Drawing.FontStyle.Italic;
            }
            if (BottomSettingInvoicePrint_Data.InvoiceButtomVasetehFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                FontStyle_Print = FontStyle_Print | System.Drawing.FontStyle.Strikeout;
            }
            if (BottomSettingInvoicePrint_Data.InvoiceButtomVasetehFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                FontStyle_Print = FontStyle_Print | System.Drawing.FontStyle.Underline;
            }
            if (BottomSettingInvoicePrint_Data.InvoiceButtomVasetehFontName == "" ||
                    BottomSettingInvoicePrint_Data.InvoiceButtomVasetehFontSize == 0)
            {
                BottomSettingInvoicePrint_Data.InvoiceButtomVasetehFontName = "B Tehran";
                BottomSettingInvoicePrint_Data.InvoiceButtomVasetehFontSize = 12;
                BottomSettingInvoicePrint_Data.InvoiceButtomVasetehFontStyle = "Bold";
            }
            // The font is built from the Vaseteh fields alone and does not depend on whether
            // checkBox3 is checked.
            var FontForUse = new Font(BottomSettingInvoicePrint_Data.InvoiceButtomVasetehFontName, BottomSettingInvoicePrint_Data.InvoiceButtomVasetehFontSize, FontStyle_Print);
            fontDialog1.Font = FontForUse;
            fontDialog1.Color = Color.FromArgb(BottomSettingInvoicePrint_Data.InvoiceButtomVasetehForeColor);
            fontDialog1.ShowColor = true;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                BottomSettingInvoicePrint_Data.InvoiceButtomVasetehFontName = fontDialog1.Font.Name;
                BottomSettingInvoicePrint_Data.InvoiceButtomVasetehFontStyle = fontDialog1.Font.Style.ToString();
                BottomSettingInvoicePrint_Data.InvoiceButtomVasetehFontSize = fontDialog1.Font.Size;
                BottomSettingInvoicePrint_Data.InvoiceButtomVasetehForeColor = fontDialog1.Color.ToArgb();
            }
        }

        /// <summary>
        /// Same flow as button3_Click, for the third invoice footnote.
        /// </summary>
        private void button_InvoiceComment3Font_Click(object sender, EventArgs e)
        {
            var FontStyle_Print = System.Drawing.FontStyle.Regular;
            if (BottomSettingInvoicePrint_Data.InvoiceComment3FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                FontStyle_Print = System.Drawing.FontStyle.Bold;
            }
            if (BottomSettingInvoicePrint_Data.InvoiceComment3FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                FontStyle_Print = System.Drawing.FontStyle.Regular;
            }
            if (BottomSettingInvoicePrint_Data.InvoiceComment3FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                FontStyle_Print = FontStyle_Print | System.Drawing.FontStyle.Italic;
            }
            if (BottomSettingInvoicePrint_Data.InvoiceComment3FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                FontStyle_Print = FontStyle_Print | System.Drawing.FontStyle.Strikeout;
            }
            if (BottomSettingInvoicePrint_Data.InvoiceComment3FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                FontStyle_Print = FontStyle_Print | System.Drawing.FontStyle.Underline;
            }
            if (BottomSettingInvoicePrint_Data.InvoiceComment3FontName == "" ||
                    BottomSettingInvoicePrint_Data.InvoiceComment3FontSize == 0)
            {
                BottomSettingInvoicePrint_Data.InvoiceComment3FontName = "B Tehran";
                BottomSettingInvoicePrint_Data.InvoiceComment3FontSize = 12;
                BottomSettingInvoicePrint_Data.InvoiceComment3FontStyle = "Bold";
            }
            // InvoiceComment3 has its own font fields, separate from the other two footnotes.
            var FontForUse = new Font(BottomSettingInvoicePrint_Data.InvoiceComment3FontName, BottomSettingInvoicePrint_Data.InvoiceComment3FontSize, FontStyle_Print);
            fontDialog1.Font = FontForUse;
            fontDialog1.Color = Color.FromArgb(BottomSettingInvoicePrint_Data.InvoiceComment3ForeColor);
            fontDialog1.ShowColor = true;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                BottomSettingInvoicePrint_Data.InvoiceComment3FontName = fontDialog1.Font.Name;
                BottomSettingInvoicePrint_Data.InvoiceComment3FontStyle = fontDialog1.Font.Style.ToString();
                BottomSettingInvoicePrint_Data.InvoiceComment3FontSize = fontDialog1.Font.Size;
                BottomSettingInvoicePrint_Data.InvoiceComment3ForeColor = fontDialog1.Color.ToArgb();
            }
        }

        /// <summary>
        /// Unlike footnotes one and two, this text is stored without trimming, so spaces and blank
        /// lines at either end are kept.
        /// </summary>
        private void textBox_InvoiceComment3_TextChanged(object sender, EventArgs e)
        {
            BottomSettingInvoicePrint_Data.InvoiceComment3 = textBox_InvoiceComment3.Text;
        }

        /// <summary>
        /// Same enable rule as checkBox3, for the driver caption box.
        /// </summary>
        private void checkBox_TitleOfDriver_CheckedChanged(object sender, EventArgs e)
        {
            // As with the Vaseteh caption, unchecking keeps the typed driver caption in the data.
            textBox_TitleOfDriver.Enabled = checkBox_TitleOfDriver.Checked;
            BottomSettingInvoicePrint_Data.DriverNameShow = checkBox_TitleOfDriver.Checked;
        }

        /// <summary>
        /// Same flow as button3_Click, for the driver caption. The values go to the
        /// InvoiceButtomDriver fields.
        /// </summary>
        private void button_TitleOfDriverFont_Click(object sender, EventArgs e)
        {
            var FontStyle_Print = System.Drawing.FontStyle.Regular;
            if (BottomSettingInvoicePrint_Data.InvoiceButtomDriverFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                FontStyle_Print = System.Drawing.FontStyle.Bold;
            }
            if (BottomSettingInvoicePrint_Data.InvoiceButtomDriverFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                FontStyle_Print = System.Drawing.FontStyle.Regular;
            }
            if (BottomSettingInvoicePrint_Data.InvoiceButtomDriverFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                FontStyle_Print = FontStyle_Print | System.Drawing.FontStyle.Italic;
            }
            if (BottomSettingInvoicePrint_Data.InvoiceButtomDriverFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                FontStyle_Print = FontStyle_Print | System.Drawing.FontStyle.Strikeout;
            }
            if (BottomSettingInvoicePrint_Data.InvoiceButtomDriverFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                FontStyle_Print = FontStyle_Print | System.Drawing.FontStyle.Underline;
            }
            if (BottomSettingInvoicePrint_Data.InvoiceButtomDriverFontName == "" ||
                    BottomSettingInvoicePrint_Data.InvoiceButtomDriverFontSize == 0)
            {
                BottomSettingInvoicePrint_Data.InvoiceButtomDriverFontName = "B Tehran";
                BottomSettingInvoicePrint_Data.InvoiceButtomDriverFontSize = 12;
                BottomSettingInvoicePrint_Data.InvoiceButtomDriverFontStyle = "Bold";
            }
            // This can still run for kits that hide the button, for example if it is clicked
            // through code, and the driver font fields are loaded either way.
            var FontForUse = new Font(BottomSettingInvoicePrint_Data.InvoiceButtomDriverFontName, BottomSettingInvoicePrint_Data.InvoiceButtomDriverFontSize, FontStyle_Print);
            fontDialog1.Font = FontForUse;
            fontDialog1.Color = Color.FromArgb(BottomSettingInvoicePrint_Data.InvoiceButtomDriverForeColor);
            fontDialog1.ShowColor = true;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                BottomSettingInvoicePrint_Data.InvoiceButtomDriverFontName = fontDialog1.Font.Name;
                BottomSettingInvoicePrint_Data.InvoiceButtomDriverFontStyle = fontDialog1.Font.Style.ToString();
                BottomSettingInvoicePrint_Data.InvoiceButtomDriverFontSize = fontDialog1.Font.Size;
                BottomSettingInvoicePrint_Data.InvoiceButtomDriverForeColor = fontDialog1.Color.ToArgb();
            }
        }

        /// <summary>
        /// The driver caption is stored untrimmed, like the user and intermediary captions.
        /// </summary>
        private void textBox_TitleOfDriver_TextChanged(object sender, EventArgs e)
        {
            BottomSettingInvoicePrint_Data.TitleOfDriver = textBox_TitleOfDriver.Text;
        }
        /// <summary>
        /// Same flow as button1_Click: the fallback, then the dialog always opened in bold. The
        /// stamp caption's stored style is written on OK but not read when opening.
        /// </summary>
        private void button_MohrFont_Click(object sender, EventArgs e)
        {
            if (BottomSettingInvoicePrint_Data.MohrFontName == "" || BottomSettingInvoicePrint_Data.MohrFontSize == 0)
            {
                BottomSettingInvoicePrint_Data.MohrFontName = "B Tehran";
                BottomSettingInvoicePrint_Data.MohrFontSize = 12;
                BottomSettingInvoicePrint_Data.MohrFontStyle = "Bold";
            }
            // Bold is fixed as with button1_Click. MohrFontStyle is not parsed even though Load
            // reads it from storage.
            var printFontStyle = System.Drawing.FontStyle.Bold;
            var printFont = new Font(BottomSettingInvoicePrint_Data.MohrFontName, BottomSettingInvoicePrint_Data.MohrFontSize, printFontStyle);
            fontDialog1.Font = printFont;
            fontDialog1.Color = Color.FromArgb(BottomSettingInvoicePrint_Data.MohrForeColor);
            fontDialog1.ShowColor = true;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                // These values apply to whichever caption textBox4 is showing, because there is
                // one Mohr font for both.
                BottomSettingInvoicePrint_Data.MohrFontName = fontDialog1.Font.Name;
                BottomSettingInvoicePrint_Data.MohrFontSize = fontDialog1.Font.Size;
                BottomSettingInvoicePrint_Data.MohrFontStyle = fontDialog1.Font.Style.ToString();
                BottomSettingInvoicePrint_Data.MohrForeColor = fontDialog1.Color.ToArgb();
            }
        }
        /// <summary>
        /// This also runs when Load clears the box for kits without "PakhsheSard", so false reaches
        /// the data in that case.
        /// </summary>
        private void checkBox_NahveTasviyehPakhshEntehaee_CheckedChanged(object sender, EventArgs e)
        {
            BottomSettingInvoicePrint_Data.NahveTasviyehPakhshEntehaee = checkBox_NahveTasviyehPakhshEntehaee.Checked;
        }

        /// <summary>
        /// Trimmed into the data, like the other single-line quote texts. The box allows at most 50
        /// characters before trimming.
        /// </summary>
        private void textBox_DiscountTextInPreInvoice_TextChanged(object sender, EventArgs e)
        {
            // For example, "  10% " typed in the box is stored as "10%".
            BottomSettingInvoicePrint_Data.DiscountTextInPreInvoice = textBox_DiscountTextInPreInvoice.Text.Trim();
        }
        private void checkBox_ShowCustomerPercentDiscountInPreInvoice_CheckedChanged(object sender, EventArgs e)
        {
            // Independent of the discount text. Checking it changes no other control.
            BottomSettingInvoicePrint_Data.ShowCustomerPercentDiscountInPreInvoice = checkBox_ShowCustomerPercentDiscountInPreInvoice.Checked;
        }

        private void checkBox_UseDiscountHajmiInPreInvoice_CheckedChanged(object sender, EventArgs e)
        {
            // Only the flag is stored. The text box beside it keeps its own value whether or not
            // this is checked.
            BottomSettingInvoicePrint_Data.UseDiscountHajmiInPreInvoice = checkBox_UseDiscountHajmiInPreInvoice.Checked;
        }

        private void textBox_DiscountHajmiInPreInvoice_TextChanged(object sender, EventArgs e)
        {
            // Trimmed like the other single-line quote texts. The box allows at most 50
            // characters.
            BottomSettingInvoicePrint_Data.DiscountHajmiInPreInvoice = textBox_DiscountHajmiInPreInvoice.Text.Trim();
        }

        private void textBox_TozihatSabetPreIncoice_TextChanged(object sender, EventArgs e)
        {
            // The fixed quote text is trimmed too, from up to 500 typed characters.
            BottomSettingInvoicePrint_Data.TozihatSabetPreIncoice = textBox_TozihatSabetPreIncoice.Text.Trim();
        }

        private void checkBox_ShowEndMandehInInvoicePrint_CheckedChanged(object sender, EventArgs e)
        {
            // Also runs during Load when the stored value differs from the box's designer default,
            // writing back the same value.
            BottomSettingInvoicePrint_Data.ShowEndMandehInInvoicePrint = checkBox_ShowEndMandehInInvoicePrint.Checked;
        }
    }
}
