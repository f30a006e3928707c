/*
 * Lets a user place the printed fields of one customer on an envelope, keep several named layouts,
 * and preview or print the envelope. Each stored layout is a tab; selecting a tab loads its
 * CustomerPakatSettingDATA into CustomerPakatSetting_DATA, and FillForm copies that object onto
 * labels over a background picture and onto the check boxes, font boxes, alignment combos and
 * margin boxes. The per-field handlers write user changes straight back into the same object,
 * while label positions reach it only through Save and Save As. PrintPage then draws the
 * customer's values into the saved rectangles.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    public partial class CustomerPakatDesignForm : BaseForm1
    {
        /// <summary>
        /// Holds the single shared string CustomerPakatPrintTarhRepDefaultName, the name of the
        /// layout to select on open. Load, RefreshComboboxTarh and Delete read it; Save As, Edit
        /// and the layout combo write it.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Per-machine store, keyed by the lower-cased, trimmed host name plus a setting name. This
        /// form keeps only two strings in it, the chosen printer name and paper name, written by
        /// the printer button and shown again by FillForm on each tab change.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Store for the layouts themselves, with every call keyed by report name:
        /// GetListOfReportName feeds the tabs and the duplicate checks, GetByReportName loads one
        /// layout on tab selection, Insert and Update write one, UpdateNameOfReport renames one and
        /// Delete removes one.
        /// </summary>
        private CustomerPakatSettingDA m_CustomerPakatSettingDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Per-user integer store, used here only for the window's left, top, height and width,
        /// read in Load and written in FormClosed under the same four keys.
        /// </summary>
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// The layout being edited and printed. It is replaced, not changed in place, on each tab
        /// selection and after a failed Save As insert, so every handler has to reach it through
        /// this field at the moment it runs; a reference taken earlier points to an older object.
        /// Being public, it can also be read or swapped by code outside the form.
        /// </summary>
        public CustomerPakatSettingDATA CustomerPakatSetting_DATA;
        /// <summary>
        /// The bytes last produced by the image button; once that button succeeds, this array and
        /// BackImage are the same object.
        /// </summary>
        private byte[] buffer1;
        /// <summary>
        /// The customer whose values PrintPage draws. It is set once in the constructor and never
        /// reassigned, so every preview opened from this form prints the same customer.
        /// </summary>
        private CustomerData _theCustomer;
        /// <summary>
        /// Builds the data access objects and starts with a blank CustomerPakatSettingDATA, which
        /// stays in use until Load selects a tab and tabControl1_Selected replaces it. The customer
        /// passed in is kept only for printing and fills no control.
        /// </summary>
        public CustomerPakatDesignForm(CustomerData myCustomer)
        {
            // InitializeComponent has to come first, since every statement below reads or changes
            // designer-created controls, which are null until it runs.
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();
            m_CustomerPakatSettingDA = new CustomerPakatSettingDA();
            CustomerPakatSetting_DATA = new CustomerPakatSettingDATA();
            _theCustomer = myCustomer;

            // The first eight alignment combos start at index 0 (right-aligned).
            // SelectionChangeCommitted does not fire from code, so labels keep their designer
            // alignment until FillForm runs. The comment and sender combos are set only by
            // FillForm.
            comboBox_CustomerCodeTaraz.SelectedIndex = 0;
            comboBox_CustomerNameTaraz.SelectedIndex = 0;
            comboBox_AddressTaraz.SelectedIndex = 0;
            comboBox_CustomerTelTaraz.SelectedIndex = 0;
            comboBox_MobileTaraz.SelectedIndex = 0;
            comboBox_FaxTaraz.SelectedIndex = 0;
            comboBox_AliasNameTaraz.SelectedIndex = 0;
            // Index 0 matches a stored JahateNamayesh of 0, so these starting values agree with a
            // layout whose fields are all right-aligned.
            comboBox_EconomicCodeTaraz.SelectedIndex = 0;


            // Each field label is registered against pictureBox. The last call registers
            // pictureBox against panel3 with extra arguments.
            TCResize tcResize1 = new TCResize(label_CustomerCode, pictureBox);
            TCResize tcResize2 = new TCResize(label_CustomerName, pictureBox);
            TCResize tcResize3 = new TCResize(label_Address, pictureBox);
            TCResize tcResize4 = new TCResize(label_Tel, pictureBox);
            TCResize tcResize5 = new TCResize(label_Mobile, pictureBox);
            TCResize tcResize6 = new TCResize(label_Fax, pictureBox);
            TCResize tcResize7 = new TCResize(label_AliasName, pictureBox);
            TCResize tcResize8 = new TCResize(label_EconomicCode, pictureBox);
            TCResize tcResize9 = new TCResize(label_Comment, pictureBox);
            TCResize tcResize10 = new TCResize(label_Ferestandeh, pictureBox);
            TCResize tcResize11 = new TCResize(pictureBox, panel3 , 8, 30);

            // Positions given to the labels here are read back only in Save and Save As.
            ControlMover.Init(label_CustomerCode, pictureBox, ControlMover.Direction.Any);
            ControlMover.Init(label_CustomerName, pictureBox, ControlMover.Direction.Any);
            ControlMover.Init(label_Address, pictureBox, ControlMover.Direction.Any);
            ControlMover.Init(label_Tel, pictureBox, ControlMover.Direction.Any);
            ControlMover.Init(label_Mobile, pictureBox, ControlMover.Direction.Any);
            ControlMover.Init(label_Fax, pictureBox, ControlMover.Direction.Any);
            ControlMover.Init(label_AliasName, pictureBox, ControlMover.Direction.Any);
            ControlMover.Init(label_EconomicCode, pictureBox, ControlMover.Direction.Any);
            ControlMover.Init(label_Comment, pictureBox, ControlMover.Direction.Any);
            ControlMover.Init(label_Ferestandeh, pictureBox, ControlMover.Direction.Any);


        }
            private void uiGroupBox3_Click(object sender, EventArgs e)
        {
            
        }

        private void numericEditBox_TopMargin_ValueChanged(object sender, EventArgs e)
        {
            // The margins are whole hundredths of an inch. The box's MaxLength of 4 allows up to
            // 9999.
            CustomerPakatSetting_DATA.TopMargin = Convert.ToInt32(numericEditBox_TopMargin.Value);
        }

        /// <summary>
        /// LeftMargin is the first Margins argument in Preview, so it shifts the whole printed area
        /// to the right. Example: 75 here moves every field 0.75 in from the left paper edge before
        /// that field's own FromLeft is added.
        /// </summary>
        private void numericEditBox_LeftMargin_ValueChanged(object sender, EventArgs e)
        {
            CustomerPakatSetting_DATA.LeftMargin = Convert.ToInt32(numericEditBox_LeftMargin.Value);
        }

        /// <summary>
        /// BottomMargin is the fourth Margins argument in Preview; no field position is measured
        /// from it.
        /// </summary>
        private void numericEditBox_BottomMargin_ValueChanged(object sender, EventArgs e)
        {
            CustomerPakatSetting_DATA.BottomMargin = Convert.ToInt32(numericEditBox_BottomMargin.Value);
        }

        /// <summary>
        /// RightMargin is the second Margins argument. Field positions are measured from the left
        /// and top margins only, so changing the right margin moves no field.
        /// </summary>
        private void numericEditBox_RightMargin_ValueChanged(object sender, EventArgs e)
        {
            CustomerPakatSetting_DATA.RightMargin = Convert.ToInt32(numericEditBox_RightMargin.Value);
        }

        /// <summary>
        /// Lets the user pick a printer for this machine and stores it under the host key. It
        /// changes neither the layout object nor the stored layout row, only the two printer text
        /// boxes and the per-machine store.
        /// </summary>
        private void button_PrinterSetting_Click(object sender, EventArgs e)
        {
            // Printer and paper names are keyed by the lower-cased, trimmed host name, so each
            // machine keeps its own printer even for the same user.
            string strPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CustomerPakatPrintTarhPrinterName");
            // Both reads call GetHostName separately. The same key expression appears in the two
            // writes below and in FillForm, six places in all, so changing the normalization in
            // only one of them would make the stored printer unreachable from the others.
            string strPaperName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CustomerPakatPrintTarhPaperName");
            // With nothing stored for this machine, the dialog opens on the system default printer
            // and its default paper.
            if (strPrinterName == "")
            {
                System.Drawing.Printing.PrinterSettings MyPrinterSettings = new System.Drawing.Printing.PrinterSettings();
                strPrinterName = MyPrinterSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                // strPaperName is assigned here but is not passed to the dialog, which is preset
                // with the printer name only.
                strPaperName = MyPrinterSettings.DefaultPageSettings.PaperSize.PaperName;
            }

            // ShowNetwork lets the dialog offer network printers. UseEXDialog false selects the
            // older dialog style, while Preview sets it true, so the two buttons show different
            // dialogs.
            printDialog1.ShowNetwork = true;
            printDialog1.UseEXDialog = false;
            // The dialog opens on the stored printer, or on the system default chosen in the
            // branch above when nothing was stored.
            printDialog1.PrinterSettings.PrinterName = strPrinterName;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                // Only the printer name and the printer's default paper name are stored. The paper
                // name is not read back into the dialog later.
                this.printDocument1.PrinterSettings = this.printDialog1.PrinterSettings;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "CustomerPakatPrintTarhPrinterName", this.printDialog1.PrinterSettings.PrinterName);
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "CustomerPakatPrintTarhPaperName", this.printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName);
                // The boxes are filled from the dialog directly, matching what was just written to
                // the store, so the new choice shows without reloading the tab.
                textBox_CustomerPakatPrintTarhPrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                textBox_CustomerPakatPrintTarhPaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;

            }
        }

        /// <summary>
        /// Writes the selected stored layout back under its tab name after copying the ten label
        /// rectangles and the picture size into CustomerPakatSetting_DATA. Fonts, alignment,
        /// visibility, margins and the two value texts are already in that object through their own
        /// handlers.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            // The item indexes are fixed: 0 code, 1 name, 2 address, 3 phone, 4 mobile, 5 fax, 6
            // alias, 7 economic code, 8 comment, 9 sender. FillForm, PrintPage and every per-field
            // handler use this same order. Positions reach the settings only here and in Save As,
            // by reading the labels as they stand.
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].FromLeft = label_CustomerCode.Left - panel3.AutoScrollPosition.X;
            // AutoScrollPosition is zero or negative, so subtracting it undoes the scroll.
            // Example: a label at Top 120 while panel3 is scrolled 40 pixels down has
            // AutoScrollPosition.Y = -40, and FromTop becomes 120 - (-40) = 160, the number it
            // would have with no scroll. FillForm adds the offset back when placing the label.
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].FromTop = label_CustomerCode.Top - panel3.AutoScrollPosition.Y;
            // Witdh and Height take the label's current size, so resizing a label changes the
            // rectangle PrintPage draws that field into, not only its look on screen.
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].Witdh = label_CustomerCode.Width;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].Height = label_CustomerCode.Height;

            // The name rectangle is stored the same way; its width decides where a long first and
            // last name wraps when printed.
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].FromLeft = label_CustomerName.Left - panel3.AutoScrollPosition.X;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].FromTop = label_CustomerName.Top - panel3.AutoScrollPosition.Y;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].Witdh = label_CustomerName.Width;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].Height = label_CustomerName.Height;

            // The address rectangle's height decides how many wrapped address lines fit when
            // printed; text that does not fit is trimmed by the word trimming set in PrintPage.
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].FromLeft = label_Address.Left - panel3.AutoScrollPosition.X;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].FromTop = label_Address.Top - panel3.AutoScrollPosition.Y;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].Witdh = label_Address.Width;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].Height = label_Address.Height;

            // Phone, mobile and fax follow as items 3, 4 and 5; these indexes must match the ones
            // PrintPage reads for the same fields.
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].FromLeft = label_Tel.Left - panel3.AutoScrollPosition.X;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].FromTop = label_Tel.Top - panel3.AutoScrollPosition.Y;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].Witdh = label_Tel.Width;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].Height = label_Tel.Height;

            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].FromLeft = label_Mobile.Left - panel3.AutoScrollPosition.X;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].FromTop = label_Mobile.Top - panel3.AutoScrollPosition.Y;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].Witdh = label_Mobile.Width;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].Height = label_Mobile.Height;

            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].FromLeft = label_Fax.Left - panel3.AutoScrollPosition.X;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].FromTop = label_Fax.Top - panel3.AutoScrollPosition.Y;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].Witdh = label_Fax.Width;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].Height = label_Fax.Height;

            // Items 6 and 7 are the alias and the economic code.
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].FromLeft = label_AliasName.Left - panel3.AutoScrollPosition.X;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].FromTop = label_AliasName.Top - panel3.AutoScrollPosition.Y;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].Witdh = label_AliasName.Width;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].Height = label_AliasName.Height;

            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].FromLeft = label_EconomicCode.Left - panel3.AutoScrollPosition.X;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].FromTop = label_EconomicCode.Top - panel3.AutoScrollPosition.Y;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].Witdh = label_EconomicCode.Width;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].Height = label_EconomicCode.Height;

            // Item 8's rectangle holds the comment text from textBox_CommentValue, not a customer
            // value.
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].FromLeft = label_Comment.Left - panel3.AutoScrollPosition.X;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].FromTop = label_Comment.Top - panel3.AutoScrollPosition.Y;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].Witdh = label_Comment.Width;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].Height = label_Comment.Height;

            // The sender's rectangle is captured like the others even when its check box is off,
            // so a hidden field keeps its last place for when it is shown again.
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].FromLeft = label_Ferestandeh.Left - panel3.AutoScrollPosition.X;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].FromTop = label_Ferestandeh.Top - panel3.AutoScrollPosition.Y;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].Witdh = label_Ferestandeh.Width;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].Height = label_Ferestandeh.Height;

            // The labels are children of panel3, not of pictureBox. Their Left/Top are panel3
            // client coordinates, where pictureBox sits at (0, 3), and they shift while panel3 is
            // scrolled. BackWidth/BackHeight let FillForm restore the picture size the positions
            // were laid out against.
            CustomerPakatSetting_DATA.BackWidth = pictureBox.Width;
            // Worked from that offset: a label placed flush with the picture's top edge is stored
            // with FromTop 3, so it prints 3 units below the top margin rather than exactly on it.
            CustomerPakatSetting_DATA.BackHeight = pictureBox.Height;
            // The background check is the only test before writing; any arrangement of labels,
            // overlapping or not, is stored as it stands. The key used is the selected tab's Text,
            // and since tabs made by Load and Save As have equal Name and Text and Edit changes
            // both, the row updated is the one tabControl1_Selected loaded by Name.
            if (CustomerPakatSetting_DATA.BackImage != null)
            {
                // Save writes over the layout named by the current tab's text. It is disabled on
                // the default tab, which has no stored row.
                m_CustomerPakatSettingDA.Update(tabControl1.SelectedTab.Text, CustomerPakatSetting_DATA, true); 
            }
            else
            {
                // Save is refused while no background image has been chosen; the same check guards
                // Save As.
                MsgBox.ShowMessage(0, "کاربر گرامی :  \nلطفا تصویری مناسب برای زمینه انتخاب نمایید ", " ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading));
            }           
        }

        /// <summary>
        /// Stores the current layout as a new named row, then adds a tab for it and makes it the
        /// default. A name that is already stored, or equal to the default tab's name, is refused
        /// before anything in CustomerPakatSetting_DATA changes.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool is_Copy = false;
            // Constructed without a name, so the dialog starts empty, unlike Edit, which passes
            // the current tab text. _ReportName is read only after the dialog returns OK; Cancel
            // leaves the form unchanged.
            AdvancedPrintSetupSaveasEditForm AdvancedPrintSetupSaveasEditForm1 = new AdvancedPrintSetupSaveasEditForm();
            if (AdvancedPrintSetupSaveasEditForm1.ShowDialog() == DialogResult.OK)
            {
                // Names are checked against the store's list, not against the tab pages, so the
                // result does not depend on which tabs this form has added.
                IList<string> TarhList = m_CustomerPakatSettingDA.GetListOfReportName();
                // Example: a stored name ending in Persian yeh and a typed name with the same
                // letters but Arabic yeh and a trailing space normalize to the same string, so the
                // scan sets is_Copy and stops.
                for (int i = 0; i < TarhList.Count; i++)
                {
                    // Both names are trimmed and have Arabic yeh (ي) replaced by Persian yeh (ی),
                    // so two spellings that differ only in that letter count as duplicates. The
                    // comparison is otherwise exact and case-sensitive.
                    if (AdvancedPrintSetupSaveasEditForm1._ReportName.Trim().Replace('ي', 'ی') == TarhList[i].Trim().Replace('ي', 'ی'))
                    {
                        is_Copy = true;
                        break;
                    }
                }
                // Both refusals return before ReportName or any position is touched, so the form
                // and its in-memory layout stay as they were.
                if (is_Copy)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                // The refused name equals tabPage_Default's text. Load and RefreshComboboxTarh
                // treat a stored default with this name as the built-in tab.
                if (AdvancedPrintSetupSaveasEditForm1._ReportName.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    return;
                }
                // A new layout starts from the current in-memory settings, including the
                // background image already loaded. Only the name and the positions below are
                // refreshed here.
                CustomerPakatSetting_DATA.ReportName = AdvancedPrintSetupSaveasEditForm1._ReportName;
                // ReportName keeps the text exactly as typed, spaces and Arabic yeh included, even
                // though the duplicate check compared normalized forms; the tab and the stored
                // default below use this raw text too. The position capture that follows is the
                // same as in Save, including the AutoScrollPosition correction.
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].FromLeft = label_CustomerCode.Left - panel3.AutoScrollPosition.X;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].FromTop = label_CustomerCode.Top - panel3.AutoScrollPosition.Y;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].Witdh = label_CustomerCode.Width;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].Height = label_CustomerCode.Height;

                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].FromLeft = label_CustomerName.Left - panel3.AutoScrollPosition.X;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].FromTop = label_CustomerName.Top - panel3.AutoScrollPosition.Y;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].Witdh = label_CustomerName.Width;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].Height = label_CustomerName.Height;


                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].FromLeft = label_Address.Left - panel3.AutoScrollPosition.X;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].FromTop = label_Address.Top - panel3.AutoScrollPosition.Y;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].Witdh = label_Address.Width;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].Height = label_Address.Height;

                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].FromLeft = label_Tel.Left - panel3.AutoScrollPosition.X;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].FromTop = label_Tel.Top - panel3.AutoScrollPosition.Y;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].Witdh = label_Tel.Width;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].Height = label_Tel.Height;

                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].FromLeft = label_Mobile.Left - panel3.AutoScrollPosition.X;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].FromTop = label_Mobile.Top - panel3.AutoScrollPosition.Y;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].Witdh = label_Mobile.Width;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].Height = label_Mobile.Height;

                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].FromLeft = label_Fax.Left - panel3.AutoScrollPosition.X;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].FromTop = label_Fax.Top - panel3.AutoScrollPosition.Y;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].Witdh = label_Fax.Width;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].Height = label_Fax.Height;

                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].FromLeft = label_AliasName.Left - panel3.AutoScrollPosition.X;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].FromTop = label_AliasName.Top - panel3.AutoScrollPosition.Y;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].Witdh = label_AliasName.Width;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].Height = label_AliasName.Height;

                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].FromLeft = label_EconomicCode.Left - panel3.AutoScrollPosition.X;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].FromTop = label_EconomicCode.Top - panel3.AutoScrollPosition.Y;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].Witdh = label_EconomicCode.Width;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].Height = label_EconomicCode.Height;

                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].FromLeft = label_Comment.Left - panel3.AutoScrollPosition.X;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].FromTop = label_Comment.Top - panel3.AutoScrollPosition.Y;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].Witdh = label_Comment.Width;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].Height = label_Comment.Height;

                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].FromLeft = label_Ferestandeh.Left - panel3.AutoScrollPosition.X;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].FromTop = label_Ferestandeh.Top - panel3.AutoScrollPosition.Y;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].Witdh = label_Ferestandeh.Width;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].Height = label_Ferestandeh.Height;

                // The current picture size travels with the layout so FillForm can size the
                // picture before placing labels when this layout is next opened.
                CustomerPakatSetting_DATA.BackWidth = pictureBox.Width;
                CustomerPakatSetting_DATA.BackHeight = pictureBox.Height;

                // This check comes after ReportName and the positions have been written, so when
                // no background is set those new values remain in CustomerPakatSetting_DATA
                // although nothing is stored.
                if (CustomerPakatSetting_DATA.BackImage != null)
                {
                    // The tab is added with Name and Text both set to the report name. Tab lookups
                    // by name (TabPages[key], GetByReportName) depend on that.
                    if (m_CustomerPakatSettingDA.Insert(CustomerPakatSetting_DATA))
                    {
                        // Adding a page does not select it. The RefreshComboboxTarh call below
                        // selects it through the stored default, which raises Selected and reloads
                        // the layout from the store, replacing the in-memory object with the row
                        // just inserted.
                        tabControl1.TabPages.Add(AdvancedPrintSetupSaveasEditForm1._ReportName, AdvancedPrintSetupSaveasEditForm1._ReportName);
                        // The new layout becomes the stored default, so RefreshComboboxTarh
                        // selects its tab.
                        m_SoftwareSettingDA.UpdateString("CustomerPakatPrintTarhRepDefaultName", AdvancedPrintSetupSaveasEditForm1._ReportName);
                        // The combo is rebuilt from all tab texts, so the new name appears as the
                        // last entry, after the tabs added in Load.
                        RefreshComboboxTarh();
                    }
                    else
                    {
                        // On a failed insert the in-memory layout is replaced with a fresh one,
                        // while the controls still show the edits.
                        CustomerPakatSetting_DATA = new CustomerPakatSettingDATA();
                        MessageBox.Show("خطا در ذخیره");
                    }
                }
                else
                {
                    MsgBox.ShowMessage(0, "کاربر گرامی :  \nلطفا تصویری مناسب برای زمینه انتخاب نمایید ", " ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading));
                    
                }            
            }         
        }

        /// <summary>
        /// Renames the selected stored layout in the store, on its tab and in the shared default
        /// setting, after the same duplicate and reserved-name checks as Save As.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool is_Copy = false;
            // The dialog is seeded with the selected tab's text so the user edits the current name
            // rather than typing one from scratch.
            AdvancedPrintSetupSaveasEditForm AdvancedPrintSetupSaveasEditForm1 = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (AdvancedPrintSetupSaveasEditForm1.ShowDialog() == DialogResult.OK)
            {
                IList<string> TarhList = m_CustomerPakatSettingDA.GetListOfReportName();
                for (int i = 0; i < TarhList.Count; i++)
                {
                    // The current name is in the list too, so renaming a layout to its own name is
                    // refused as a duplicate.
                    if (AdvancedPrintSetupSaveasEditForm1._ReportName.Trim().Replace('ي', 'ی') == TarhList[i].Trim().Replace('ي', 'ی'))
                    {
                        is_Copy = true;
                        break;
                    }
                }
                if (is_Copy)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                // Checked after the duplicate scan, as in Save As; either refusal returns before
                // the store, the setting or the tab changes.
                if (AdvancedPrintSetupSaveasEditForm1._ReportName.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    return;
                }

                // The layout object itself is not passed to the store in this method, so unsaved
                // position or font edits still need Save after a rename.
                CustomerPakatSetting_DATA.ReportName = AdvancedPrintSetupSaveasEditForm1._ReportName;
                // The old name is taken from the tab's Name, which Load and Save As set equal to
                // its Text.
                m_CustomerPakatSettingDA.UpdateNameOfReport(tabControl1.SelectedTab.Name, AdvancedPrintSetupSaveasEditForm1._ReportName);
                // The renamed layout becomes the stored default so RefreshComboboxTarh reselects
                // it.
                m_SoftwareSettingDA.UpdateString("CustomerPakatPrintTarhRepDefaultName", AdvancedPrintSetupSaveasEditForm1._ReportName);


                // Name is changed first. The next line looks the tab up by SelectedTab.Name, which
                // now returns the new name, so the same page is found.
                tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = AdvancedPrintSetupSaveasEditForm1._ReportName;
                tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = AdvancedPrintSetupSaveasEditForm1._ReportName;
                // The renamed tab is already selected, so RefreshComboboxTarh assigning it again
                // does not raise Selected, and the in-memory layout with any unsaved edits stays
                // loaded. The combo rebuild replaces the old name's entry with the new one.
                RefreshComboboxTarh();  
            }            
        }

        /// <summary>
        /// Deletes the selected stored layout and its tab after a yes/no confirmation, then
        /// rebuilds the layout combo and moves selection to the stored default, or to the built-in
        /// tab when the deleted layout was that default.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            // Only Yes proceeds; No or closing the box leaves the store and the tabs unchanged.
            if (MsgBox.ShowMessage(0, "آیا از حذف عنوان گزارش مطمئن هستید ؟", " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading)) == DialogResult.Yes)
            {
                // The name is kept before removal because SelectedTab refers to another page once
                // this one is gone.
                string strOldTarhReportName = tabControl1.SelectedTab.Text;
                // Delete is keyed by tab Text, while Edit renames by tab Name; every tab this form
                // creates has the two equal, so both reach the same row.
                m_CustomerPakatSettingDA.Delete(tabControl1.SelectedTab.Text);

                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                comboBox_TarhPrint.Items.Clear();
                for (int i = 0; i < tabControl1.TabPages.Count; i++)
                { comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text); }
                // Index 0 is always the default tab. It comes first from the designer and cannot
                // be deleted, since the Delete button is disabled while it is selected.
                comboBox_TarhPrint.SelectedIndex = 0;

                // The stored default is read after the tab is gone, so it may still name the
                // deleted layout, and the setting itself is not cleared here. Only the stored
                // string is trimmed and normalized before comparing with the raw tab text; for
                // example a stored default equal to the old name plus a trailing space still
                // matches and sends selection to the built-in tab.
                string strTarhPrintDefaultName = m_SoftwareSettingDA.GetStringByName("CustomerPakatPrintTarhRepDefaultName");
                // If the deleted layout was the stored default, selection falls back to the
                // built-in tab.
                if (strTarhPrintDefaultName.Trim().Replace('ي', 'ی') == strOldTarhReportName)
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else
                {
                    // TabPages[key] returns null when no page has that name.
                    tabControl1.SelectedTab = tabControl1.TabPages[strTarhPrintDefaultName.Trim()];
                    // The combo shows the stored default as written, including any spaces Trim
                    // removed for the tab lookup.
                    comboBox_TarhPrint.Text = strTarhPrintDefaultName;
                }
            }
        }

        /// <summary>
        /// Asks for a printer, applies the current layout's four margins, and opens a maximized
        /// preview of printDocument1, whose PrintPage draws this customer's envelope from the
        /// layout in memory.
        /// </summary>
        private void button_Preview_Click(object sender, EventArgs e)
        {
            System.Drawing.Printing.PrinterSettings MyPrinterSettings = new System.Drawing.Printing.PrinterSettings();
            // The preview dialog opens on the system default printer. The per-machine choice is
            // not read here.
            printDialog1.PrinterSettings = MyPrinterSettings.DefaultPageSettings.PrinterSettings;
            printDialog1.ShowNetwork = true;
            printDialog1.UseEXDialog = true;
            // Cancel skips the preview entirely and leaves printDocument1 as it was.
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                this.printDocument1.PrinterSettings = this.printDialog1.PrinterSettings;
                // DefaultPageSettings is replaced before the margins are set below; setting the
                // margins first would let this assignment discard them.
                printDocument1.DefaultPageSettings = this.printDialog1.PrinterSettings.DefaultPageSettings;
                // With OriginAtMargins on, (0,0) on the page Graphics is the top-left margin
                // corner rather than the paper edge. Printer graphics default to hundredths of an
                // inch, so a field saved at FromLeft 547 with LeftMargin 50 lands 597 hundredths
                // (5.97 in) from the left paper edge.
                printDocument1.OriginAtMargins = true;

                // Margins takes left, right, top, bottom in that order, all in hundredths of an
                // inch. The four values come from the margin boxes through their ValueChanged
                // handlers.
                Margins margin = new Margins(CustomerPakatSetting_DATA.LeftMargin, CustomerPakatSetting_DATA.RightMargin, CustomerPakatSetting_DATA.TopMargin, CustomerPakatSetting_DATA.BottomMargin);
                // Example: LeftMargin 50, RightMargin 50, TopMargin 40 and BottomMargin 40 give
                // half-inch side margins and 0.4 in top and bottom, and the top-left corner of
                // that margin box becomes (0,0) for PrintPage.
                printDocument1.DefaultPageSettings.Margins = margin;
                PrintPreviewDialog PrintPreviewForm = new InheritedPrintPreviewDialog("جاپ آدرس روی پاکت");
                // The preview shows printDocument1 itself, so printing from the preview window
                // uses the printer and margins set above.
                PrintPreviewForm.Document = printDocument1;
                // Zoom 1 is 100 percent.
                PrintPreviewForm.PrintPreviewControl.Zoom = 1;
                PrintPreviewForm.WindowState = FormWindowState.Maximized;
                // ShowDialog blocks until the preview closes. PrintPage runs to render the preview
                // and again if the user prints from it, each time reading the layout as it stands
                // at that moment.
                PrintPreviewForm.ShowDialog();
            }
        }

        /// <summary>
        /// The tab is not switched here; the newly chosen default takes effect the next time Load
        /// or RefreshComboboxTarh reads the setting.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The chosen layout name is stored without a user or host part, so it is shared by
            // everyone using this setting store.
            m_SoftwareSettingDA.UpdateString("CustomerPakatPrintTarhRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Loads one layout into the designer controls and labels. Call it only after
        /// CustomerPakatSetting_DATA has been reassigned. Setting the check boxes, margin boxes and
        /// value text boxes raises their change handlers, and those write back into
        /// CustomerPakatSetting_DATA, not into mySetting.
        /// </summary>
        private void FillForm(CustomerPakatSettingDATA mySetting)
        {
            // The picture size is restored first so the labels placed below sit against the same
            // picture area they were saved with. Example: BackWidth 800 and BackHeight 400 make
            // the picture 800 by 400 before any label moves.
            pictureBox.Width = mySetting.BackWidth;
            pictureBox.Height = mySetting.BackHeight;
            // A null BackImage clears the picture so the previous layout's background does not
            // stay on screen.
            if (mySetting.BackImage != null)
            {
                // ms1 is left open on purpose: an image made by Image.FromStream needs its stream
                // for as long as the image lives.
                MemoryStream ms1 = new MemoryStream(mySetting.BackImage);
                // Bytes that do not form a valid image make Image.FromStream throw
                // ArgumentException, which this method does not catch.
                this.pictureBox.Image = Image.FromStream(ms1);
            }
            else { this.pictureBox.Image = null; }
            
            //CustomerCode
            this.checkBox_CustomerCode.Checked = mySetting.TheCustomerPakatSettingItems[0].Namayesh;
            // Visible is set directly because CheckedChanged fires only when the value actually
            // changes. If the box already held the stored value, the handler would not run.
            label_CustomerCode.Visible = this.checkBox_CustomerCode.Checked;
            // The font box shows name, size and style joined by " ;". Example: family F at size 12
            // with Bold and Italic shows as F ;12 ;Bold, Italic.
            this.textBox_CustomerCode.Text =
                mySetting.TheCustomerPakatSettingItems[0].GhalamName + " ;" +
                mySetting.TheCustomerPakatSettingItems[0].GhalamSize + " ;" +
                mySetting.TheCustomerPakatSettingItems[0].GhalamStyle;
            // SelectedIndex set from code does not raise SelectionChangeCommitted, so the label
            // alignment is applied by the switch below. JahateNamayesh must be 0 to 2 (or -1). A
            // larger value makes the setter throw ArgumentOutOfRangeException.
            this.comboBox_CustomerCodeTaraz.SelectedIndex =
                    mySetting.TheCustomerPakatSettingItems[0].JahateNamayesh;
            switch (this.comboBox_CustomerCodeTaraz.SelectedIndex)
            {
                case 0: label_CustomerCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight; break;
                case 1: label_CustomerCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; break;
                case 2: label_CustomerCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; break;
            }

            // Size is applied before position. Position adds the scroll offset back, the inverse
            // of Save: with panel3 scrolled 40 pixels right (X = -40), FromLeft 160 puts the label
            // at Left 120, the same spot on the picture it had when saved.
            label_CustomerCode.Width = mySetting.TheCustomerPakatSettingItems[0].Witdh;
            label_CustomerCode.Height = mySetting.TheCustomerPakatSettingItems[0].Height;
            label_CustomerCode.Left = mySetting.TheCustomerPakatSettingItems[0].FromLeft + panel3.AutoScrollPosition.X;
            label_CustomerCode.Top = mySetting.TheCustomerPakatSettingItems[0].FromTop + panel3.AutoScrollPosition.Y;
            //ChangeFont
            FontStyle fs;
            fs = FontStyle.Regular;
            // The style flags are read back from the text that Font.Style.ToString() wrote in the
            // font handlers. For example, Bold|Italic is stored as "Bold, Italic", which yields
            // Bold and then adds Italic. "Regular" appears only when no flag is set, so the reset
            // on the next line never clears a Bold read from the same string. The style is read
            // from CustomerPakatSetting_DATA rather than from mySetting; both callers pass that
            // same object.
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].GhalamStyle.ToLower().IndexOf("bold") >= 0) { fs = FontStyle.Bold; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].GhalamStyle.ToLower().IndexOf("regular") >= 0) { fs = FontStyle.Regular; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].GhalamStyle.ToLower().IndexOf("italic") >= 0) { fs = fs | FontStyle.Italic; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { fs = fs | FontStyle.Strikeout; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].GhalamStyle.ToLower().IndexOf("underline") >= 0) { fs = fs | FontStyle.Underline; }
            // GhalamSize is whole points. A family name that is not installed falls back to a
            // default family instead of throwing.
            Font MyFont = new Font(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].GhalamName, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].GhalamSize, fs);
            this.label_CustomerCode.Font = MyFont;

            //CustomerName           
            this.checkBox_CustomerName.Checked = mySetting.TheCustomerPakatSettingItems[1].Namayesh;
            // Item 1, the customer name; same steps as item 0.
            label_CustomerName.Visible = this.checkBox_CustomerName.Checked;
            this.textBox_CustomerName.Text =
                 mySetting.TheCustomerPakatSettingItems[1].GhalamName + " ;" +
                 mySetting.TheCustomerPakatSettingItems[1].GhalamSize + " ;" +
                 mySetting.TheCustomerPakatSettingItems[1].GhalamStyle;
            this.comboBox_CustomerNameTaraz.SelectedIndex =
                    mySetting.TheCustomerPakatSettingItems[1].JahateNamayesh;
            // A JahateNamayesh of -1 leaves the combo empty and matches no case, so the label
            // keeps whatever TextAlign it had from the previous layout.
            switch (this.comboBox_CustomerNameTaraz.SelectedIndex)
            {
                case 0: label_CustomerName.TextAlign = System.Drawing.ContentAlignment.MiddleRight; break;
                case 1: label_CustomerName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; break;
                case 2: label_CustomerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; break;
            }
            label_CustomerName.Width = mySetting.TheCustomerPakatSettingItems[1].Witdh;
            label_CustomerName.Height = mySetting.TheCustomerPakatSettingItems[1].Height;
            label_CustomerName.Left = mySetting.TheCustomerPakatSettingItems[1].FromLeft + panel3.AutoScrollPosition.X;
            label_CustomerName.Top = mySetting.TheCustomerPakatSettingItems[1].FromTop + panel3.AutoScrollPosition.Y;
            //ChangeFont
            fs = FontStyle.Regular;
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].GhalamStyle.ToLower().IndexOf("bold") >= 0) { fs = FontStyle.Bold; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].GhalamStyle.ToLower().IndexOf("regular") >= 0) { fs = FontStyle.Regular; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].GhalamStyle.ToLower().IndexOf("italic") >= 0) { fs = fs | FontStyle.Italic; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { fs = fs | FontStyle.Strikeout; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].GhalamStyle.ToLower().IndexOf("underline") >= 0) { fs = fs | FontStyle.Underline; }
            MyFont = new Font(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].GhalamName, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].GhalamSize, fs);
            this.label_CustomerName.Font = MyFont;

            //Address
            this.checkBox_Address.Checked = mySetting.TheCustomerPakatSettingItems[2].Namayesh;
            // Item 2, the address; it prints with a recipient caption in front.
            label_Address.Visible = this.checkBox_Address.Checked;
            // The recipient caption is added only in PrintPage; FillForm never changes the label's
            // own text.
            this.textBox_Address.Text =
                 mySetting.TheCustomerPakatSettingItems[2].GhalamName + " ;" +
                 mySetting.TheCustomerPakatSettingItems[2].GhalamSize + " ;" +
                 mySetting.TheCustomerPakatSettingItems[2].GhalamStyle;
            this.comboBox_AddressTaraz.SelectedIndex =
                    mySetting.TheCustomerPakatSettingItems[2].JahateNamayesh;
            switch (this.comboBox_AddressTaraz.SelectedIndex)
            {
                case 0: label_Address.TextAlign = System.Drawing.ContentAlignment.MiddleRight; break;
                case 1: label_Address.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; break;
                case 2: label_Address.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; break;
            }
            // The address label's height, restored here, is the rectangle height that limits how
            // many address lines print.
            label_Address.Width = mySetting.TheCustomerPakatSettingItems[2].Witdh;
            label_Address.Height = mySetting.TheCustomerPakatSettingItems[2].Height;
            label_Address.Left = mySetting.TheCustomerPakatSettingItems[2].FromLeft + panel3.AutoScrollPosition.X;
            label_Address.Top = mySetting.TheCustomerPakatSettingItems[2].FromTop + panel3.AutoScrollPosition.Y;
            //ChangeFont
            fs = FontStyle.Regular;
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].GhalamStyle.ToLower().IndexOf("bold") >= 0) { fs = FontStyle.Bold; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].GhalamStyle.ToLower().IndexOf("regular") >= 0) { fs = FontStyle.Regular; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].GhalamStyle.ToLower().IndexOf("italic") >= 0) { fs = fs | FontStyle.Italic; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { fs = fs | FontStyle.Strikeout; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].GhalamStyle.ToLower().IndexOf("underline") >= 0) { fs = fs | FontStyle.Underline; }
            MyFont = new Font(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].GhalamName, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].GhalamSize, fs);
            this.label_Address.Font = MyFont;

            //Tell
            this.checkBox_CustomerTel.Checked = mySetting.TheCustomerPakatSettingItems[3].Namayesh;
            // Item 3 is the office phone.
            label_Tel.Visible = this.checkBox_CustomerTel.Checked;
            this.textBox_CustomerTel.Text =
                 mySetting.TheCustomerPakatSettingItems[3].GhalamName + " ;" +
                 mySetting.TheCustomerPakatSettingItems[3].GhalamSize + " ;" +
                 mySetting.TheCustomerPakatSettingItems[3].GhalamStyle;
            this.comboBox_CustomerTelTaraz.SelectedIndex =
                    mySetting.TheCustomerPakatSettingItems[3].JahateNamayesh;
            switch (this.comboBox_CustomerTelTaraz.SelectedIndex)
            {
                case 0: label_Tel.TextAlign = System.Drawing.ContentAlignment.MiddleRight; break;
                case 1: label_Tel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; break;
                case 2: label_Tel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; break;
            }
            // The phone rectangle is placed the same way as item 0's, with the scroll offset added
            // back.
            label_Tel.Width = mySetting.TheCustomerPakatSettingItems[3].Witdh;
            label_Tel.Height = mySetting.TheCustomerPakatSettingItems[3].Height;
            label_Tel.Left = mySetting.TheCustomerPakatSettingItems[3].FromLeft + panel3.AutoScrollPosition.X;
            label_Tel.Top = mySetting.TheCustomerPakatSettingItems[3].FromTop + panel3.AutoScrollPosition.Y;
            //ChangeFont
            fs = FontStyle.Regular;
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].GhalamStyle.ToLower().IndexOf("bold") >= 0) { fs = FontStyle.Bold; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].GhalamStyle.ToLower().IndexOf("regular") >= 0) { fs = FontStyle.Regular; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].GhalamStyle.ToLower().IndexOf("italic") >= 0) { fs = fs | FontStyle.Italic; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { fs = fs | FontStyle.Strikeout; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].GhalamStyle.ToLower().IndexOf("underline") >= 0) { fs = fs | FontStyle.Underline; }
            MyFont = new Font(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].GhalamName, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].GhalamSize, fs);
            this.label_Tel.Font = MyFont;

            //Mohile          
            this.checkBox_Mobile.Checked = mySetting.TheCustomerPakatSettingItems[4].Namayesh;
            // Item 4 is the office mobile.
            label_Mobile.Visible = this.checkBox_Mobile.Checked;
            this.textBox_Mobile.Text =
                 mySetting.TheCustomerPakatSettingItems[4].GhalamName + " ;" +
                 mySetting.TheCustomerPakatSettingItems[4].GhalamSize + " ;" +
                 mySetting.TheCustomerPakatSettingItems[4].GhalamStyle;
            this.comboBox_MobileTaraz.SelectedIndex =
                    mySetting.TheCustomerPakatSettingItems[4].JahateNamayesh;
            switch (this.comboBox_MobileTaraz.SelectedIndex)
            {
                case 0: label_Mobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight; break;
                case 1: label_Mobile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; break;
                case 2: label_Mobile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; break;
            }
            label_Mobile.Width = mySetting.TheCustomerPakatSettingItems[4].Witdh;
            label_Mobile.Height = mySetting.TheCustomerPakatSettingItems[4].Height;
            label_Mobile.Left = mySetting.TheCustomerPakatSettingItems[4].FromLeft + panel3.AutoScrollPosition.X;
            label_Mobile.Top = mySetting.TheCustomerPakatSettingItems[4].FromTop + panel3.AutoScrollPosition.Y;
            //ChangeFont
            fs = FontStyle.Regular;
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].GhalamStyle.ToLower().IndexOf("bold") >= 0) { fs = FontStyle.Bold; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].GhalamStyle.ToLower().IndexOf("regular") >= 0) { fs = FontStyle.Regular; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].GhalamStyle.ToLower().IndexOf("italic") >= 0) { fs = fs | FontStyle.Italic; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { fs = fs | FontStyle.Strikeout; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].GhalamStyle.ToLower().IndexOf("underline") >= 0) { fs = fs | FontStyle.Underline; }
            MyFont = new Font(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].GhalamName, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].GhalamSize, fs);
            this.label_Mobile.Font = MyFont;

            //Fax         
            this.checkBox_Fax.Checked = mySetting.TheCustomerPakatSettingItems[5].Namayesh;
            // Item 5 is the fax number.
            label_Fax.Visible = this.checkBox_Fax.Checked;
            this.textBox_Fax.Text =
                 mySetting.TheCustomerPakatSettingItems[5].GhalamName + " ;" +
                 mySetting.TheCustomerPakatSettingItems[5].GhalamSize + " ;" +
                 mySetting.TheCustomerPakatSettingItems[5].GhalamStyle;
            this.comboBox_FaxTaraz.SelectedIndex =
                    mySetting.TheCustomerPakatSettingItems[5].JahateNamayesh;
            switch (this.comboBox_FaxTaraz.SelectedIndex)
            {
                case 0: label_Fax.TextAlign = System.Drawing.ContentAlignment.MiddleRight; break;
                case 1: label_Fax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; break;
                case 2: label_Fax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; break;
            }
            label_Fax.Width = mySetting.TheCustomerPakatSettingItems[5].Witdh;
            label_Fax.Height = mySetting.TheCustomerPakatSettingItems[5].Height;
            label_Fax.Left = mySetting.TheCustomerPakatSettingItems[5].FromLeft + panel3.AutoScrollPosition.X;
            label_Fax.Top = mySetting.TheCustomerPakatSettingItems[5].FromTop + panel3.AutoScrollPosition.Y;
            //ChangeFont
            fs = FontStyle.Regular;
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].GhalamStyle.ToLower().IndexOf("bold") >= 0) { fs = FontStyle.Bold; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].GhalamStyle.ToLower().IndexOf("regular") >= 0) { fs = FontStyle.Regular; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].GhalamStyle.ToLower().IndexOf("italic") >= 0) { fs = fs | FontStyle.Italic; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { fs = fs | FontStyle.Strikeout; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].GhalamStyle.ToLower().IndexOf("underline") >= 0) { fs = fs | FontStyle.Underline; }
            MyFont = new Font(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].GhalamName, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].GhalamSize, fs);
            this.label_Fax.Font = MyFont;

            //AliasName  
            this.checkBox_AliasName.Checked = mySetting.TheCustomerPakatSettingItems[6].Namayesh;           
            // Item 6 is the alias name.
            label_AliasName.Visible = this.checkBox_AliasName.Checked;
            this.textBox_AliasName.Text =
                 mySetting.TheCustomerPakatSettingItems[6].GhalamName + " ;" +
                 mySetting.TheCustomerPakatSettingItems[6].GhalamSize + " ;" +
                 mySetting.TheCustomerPakatSettingItems[6].GhalamStyle;
            this.comboBox_AliasNameTaraz.SelectedIndex =
                    mySetting.TheCustomerPakatSettingItems[6].JahateNamayesh;
            switch (this.comboBox_AliasNameTaraz.SelectedIndex)
            {
                case 0: label_AliasName.TextAlign = System.Drawing.ContentAlignment.MiddleRight; break;
                case 1: label_AliasName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; break;
                case 2: label_AliasName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; break;
            }
            // Each label is sized and placed on its own; rectangles that overlapped when saved are
            // restored overlapping and print on top of each other.
            label_AliasName.Width = mySetting.TheCustomerPakatSettingItems[6].Witdh;
            label_AliasName.Height = mySetting.TheCustomerPakatSettingItems[6].Height;
            label_AliasName.Left = mySetting.TheCustomerPakatSettingItems[6].FromLeft + panel3.AutoScrollPosition.X;
            label_AliasName.Top = mySetting.TheCustomerPakatSettingItems[6].FromTop + panel3.AutoScrollPosition.Y;
            //ChangeFont
            fs = FontStyle.Regular;
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].GhalamStyle.ToLower().IndexOf("bold") >= 0) { fs = FontStyle.Bold; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].GhalamStyle.ToLower().IndexOf("regular") >= 0) { fs = FontStyle.Regular; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].GhalamStyle.ToLower().IndexOf("italic") >= 0) { fs = fs | FontStyle.Italic; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { fs = fs | FontStyle.Strikeout; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].GhalamStyle.ToLower().IndexOf("underline") >= 0) { fs = fs | FontStyle.Underline; }
            MyFont = new Font(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].GhalamName, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].GhalamSize, fs);
            this.label_AliasName.Font = MyFont;

            //EconomicCode  
            this.checkBox_EconomicCode.Checked = mySetting.TheCustomerPakatSettingItems[7].Namayesh;
            // Item 7 is the economic code.
            label_EconomicCode.Visible = this.checkBox_EconomicCode.Checked;
            this.textBox_EconomicCode.Text =
                 mySetting.TheCustomerPakatSettingItems[7].GhalamName + " ;" +
                 mySetting.TheCustomerPakatSettingItems[7].GhalamSize + " ;" +
                 mySetting.TheCustomerPakatSettingItems[7].GhalamStyle;
            this.comboBox_EconomicCodeTaraz.SelectedIndex =
                    mySetting.TheCustomerPakatSettingItems[7].JahateNamayesh;
            switch (this.comboBox_EconomicCodeTaraz.SelectedIndex)
            {
                case 0: label_EconomicCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight; break;
                case 1: label_EconomicCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; break;
                case 2: label_EconomicCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; break;
            }
            label_EconomicCode.Width = mySetting.TheCustomerPakatSettingItems[7].Witdh;
            label_EconomicCode.Height = mySetting.TheCustomerPakatSettingItems[7].Height;
            label_EconomicCode.Left = mySetting.TheCustomerPakatSettingItems[7].FromLeft + panel3.AutoScrollPosition.X;
            label_EconomicCode.Top = mySetting.TheCustomerPakatSettingItems[7].FromTop + panel3.AutoScrollPosition.Y;
            //ChangeFont
            fs = FontStyle.Regular;
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].GhalamStyle.ToLower().IndexOf("bold") >= 0) { fs = FontStyle.Bold; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].GhalamStyle.ToLower().IndexOf("regular") >= 0) { fs = FontStyle.Regular; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].GhalamStyle.ToLower().IndexOf("italic") >= 0) { fs = fs | FontStyle.Italic; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { fs = fs | FontStyle.Strikeout; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].GhalamStyle.ToLower().IndexOf("underline") >= 0) { fs = fs | FontStyle.Underline; }
            MyFont = new Font(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].GhalamName, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].GhalamSize, fs);
            this.label_EconomicCode.Font = MyFont;

            //Comment  
            this.checkBox_Comment.Checked = mySetting.TheCustomerPakatSettingItems[8].Namayesh;
            // Item 8 is the comment; its printed text comes from textBox_CommentValue.
            label_Comment.Visible = this.checkBox_Comment.Checked;
            // The comment's font, alignment and place load here like the other fields; its text
            // arrives at the end of this method through textBox_CommentValue.
            this.textBox_Comment.Text =
                 mySetting.TheCustomerPakatSettingItems[8].GhalamName + " ;" +
                 mySetting.TheCustomerPakatSettingItems[8].GhalamSize + " ;" +
                 mySetting.TheCustomerPakatSettingItems[8].GhalamStyle;
            this.comboBox_CommentTaraz.SelectedIndex =
                    mySetting.TheCustomerPakatSettingItems[8].JahateNamayesh;
            switch (this.comboBox_CommentTaraz.SelectedIndex)
            {
                case 0: label_Comment.TextAlign = System.Drawing.ContentAlignment.MiddleRight; break;
                case 1: label_Comment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; break;
                case 2: label_Comment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; break;
            }
            label_Comment.Width = mySetting.TheCustomerPakatSettingItems[8].Witdh;
            label_Comment.Height = mySetting.TheCustomerPakatSettingItems[8].Height;
            label_Comment.Left = mySetting.TheCustomerPakatSettingItems[8].FromLeft + panel3.AutoScrollPosition.X;
            label_Comment.Top = mySetting.TheCustomerPakatSettingItems[8].FromTop + panel3.AutoScrollPosition.Y;
            //ChangeFont
            fs = FontStyle.Regular;
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].GhalamStyle.ToLower().IndexOf("bold") >= 0) { fs = FontStyle.Bold; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].GhalamStyle.ToLower().IndexOf("regular") >= 0) { fs = FontStyle.Regular; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].GhalamStyle.ToLower().IndexOf("italic") >= 0) { fs = fs | FontStyle.Italic; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { fs = fs | FontStyle.Strikeout; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].GhalamStyle.ToLower().IndexOf("underline") >= 0) { fs = fs | FontStyle.Underline; }
            MyFont = new Font(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].GhalamName, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].GhalamSize, fs);
            this.label_Comment.Font = MyFont;

            //فرستنده  
            this.checkBox_Ferestandeh.Checked = mySetting.TheCustomerPakatSettingItems[9].Namayesh;
            // Item 9 is the sender; its printed text comes from textBox_SenderValue.
            label_Ferestandeh.Visible = this.checkBox_Ferestandeh.Checked;
            this.textBox_Ferestandeh.Text =
                 mySetting.TheCustomerPakatSettingItems[9].GhalamName + " ;" +
                 mySetting.TheCustomerPakatSettingItems[9].GhalamSize + " ;" +
                 mySetting.TheCustomerPakatSettingItems[9].GhalamStyle;
            this.comboBox_FerestandehTaraz.SelectedIndex =
                    mySetting.TheCustomerPakatSettingItems[9].JahateNamayesh;
            switch (this.comboBox_FerestandehTaraz.SelectedIndex)
            {
                case 0: label_Ferestandeh.TextAlign = System.Drawing.ContentAlignment.MiddleRight; break;
                case 1: label_Ferestandeh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; break;
                case 2: label_Ferestandeh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; break;
            }
            label_Ferestandeh.Width = mySetting.TheCustomerPakatSettingItems[9].Witdh;
            label_Ferestandeh.Height = mySetting.TheCustomerPakatSettingItems[9].Height;
            label_Ferestandeh.Left = mySetting.TheCustomerPakatSettingItems[9].FromLeft + panel3.AutoScrollPosition.X;
            label_Ferestandeh.Top = mySetting.TheCustomerPakatSettingItems[9].FromTop + panel3.AutoScrollPosition.Y;
            //ChangeFont
            fs = FontStyle.Regular;
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].GhalamStyle.ToLower().IndexOf("bold") >= 0) { fs = FontStyle.Bold; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].GhalamStyle.ToLower().IndexOf("regular") >= 0) { fs = FontStyle.Regular; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].GhalamStyle.ToLower().IndexOf("italic") >= 0) { fs = fs | FontStyle.Italic; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { fs = fs | FontStyle.Strikeout; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].GhalamStyle.ToLower().IndexOf("underline") >= 0) { fs = fs | FontStyle.Underline; }
            MyFont = new Font(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].GhalamName, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].GhalamSize, fs);
            this.label_Ferestandeh.Font = MyFont;

            // Each assignment raises ValueChanged, which copies the same value back into
            // CustomerPakatSetting_DATA.
            this.numericEditBox_TopMargin.Value = mySetting.TopMargin;
            this.numericEditBox_RightMargin.Value = mySetting.RightMargin;
            this.numericEditBox_LeftMargin.Value = mySetting.LeftMargin;
            // If a box already holds the value being assigned, ValueChanged does not fire; the
            // layout keeps the same value anyway, because mySetting and CustomerPakatSetting_DATA
            // are the same object for both callers.
            this.numericEditBox_BottomMargin.Value = mySetting.BottomMargin;

            // Printer and paper come from the per-machine store, not from the layout.
            this.textBox_CustomerPakatPrintTarhPrinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CustomerPakatPrintTarhPrinterName");
            this.textBox_CustomerPakatPrintTarhPaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CustomerPakatPrintTarhPaperName");

            // Setting these texts raises TextChanged, which copies them back into
            // CustomerPakatSetting_DATA.
            this.textBox_SenderValue.Text = mySetting.Ferestandeh;
            // Assigning null leaves the box empty. TextChanged fires only if the text actually
            // changes, so a box that is already empty leaves Comment as it came from the store.
            this.textBox_CommentValue.Text = mySetting.Comment;
        }

        /// <summary>
        /// Rebuilds the layout combo from the tab texts and selects the tab named by the stored
        /// default. Save As and Edit call it after changing a name, so the combo and the selection
        /// reflect the new name.
        /// </summary>
        private void RefreshComboboxTarh()
        {
            comboBox_TarhPrint.Items.Clear();
            // Combo entry i is the text of tab i because both are walked in the same order.
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            { comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text); }
            // Index 0 is the default tab. The tab selection below updates the form, and the combo
            // text follows it.
            comboBox_TarhPrint.SelectedIndex = 0;
            // The setting is read after the combo is reset to index 0, so the combo leaves the
            // built-in entry only through the Text assignment in the else branch.
            string strTarhPrintDefaultName = m_SoftwareSettingDA.GetStringByName("CustomerPakatPrintTarhRepDefaultName");
            // The stored name is normalized the same way as in Save As before it is compared with
            // the default tab's text.
            if (strTarhPrintDefaultName.Trim().Replace('ي', 'ی') == "پیش فرض")
            {
                tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
            }
            else
            {
                // The trimmed stored name is matched against tab Names, which equal the report
                // names; a match raises Selected and loads that layout unless that tab is already
                // selected.
                tabControl1.SelectedTab = tabControl1.TabPages[strTarhPrintDefaultName.Trim()];
                comboBox_TarhPrint.Text = strTarhPrintDefaultName;
            }
        }

        /// <summary>
        /// Runs whenever a tab becomes selected, by the user or from code, and is the only place a
        /// stored layout is loaded through GetByReportName. The button states set here decide which
        /// of Save, Edit and Delete can act on the current tab.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // A null page is skipped, leaving the buttons and the loaded layout as they were.
            if (e.TabPage != null)
            {
                if (e.TabPage.Name == "tabPage_Default")
                {
                    // The built-in tab is recognized by its designer Name, not its Text, so
                    // changing its caption would not change this branch.
                    this.button_Save.Enabled = false;
                    this.button_Edit.Enabled = false;
                    this.button_DeleteTitle.Enabled = false;

                    // The default tab gets fresh, unsaved settings. Save, Edit and Delete are
                    // disabled so only Save As can store it.
                    this.CustomerPakatSetting_DATA = new CustomerPakatSettingDATA();
                    // FillForm shows the blank layout, and the handlers it triggers write those
                    // blank values back into that same new object.
                    FillForm(CustomerPakatSetting_DATA);
                }
                else
                {
                    this.button_Save.Enabled = true;
                    this.button_Edit.Enabled = true;
                    this.button_DeleteTitle.Enabled = true;
                    // The tab Name is the report name used as the lookup key.
                    CustomerPakatSetting_DATA = m_CustomerPakatSettingDA.GetByReportName(e.TabPage.Name);
                    FillForm(CustomerPakatSetting_DATA);
                }
            }
        }

        /// <summary>
        /// Draws one envelope for _theCustomer. HasMorePages is never set, so each print or preview
        /// produces a single page. Each visible field is drawn into the rectangle saved for it,
        /// using the font its designer label currently has.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // A new StringFormat is made on each page event, so no alignment carries over from an
            // earlier print or preview run.
            printDocument1.DocumentName = "چاپ آدرس روی پاکت";
            StringFormat nm3 = new StringFormat();
            // A single StringFormat is shared by all fields. Each field sets Alignment before
            // drawing, so a JahateNamayesh outside 0 to 2 keeps the alignment of the previous
            // field. Word trimming cuts overflowing text at a word boundary inside the rectangle.
            nm3.Trimming = StringTrimming.Word;

            // A field with Namayesh false is skipped entirely: its rectangle stays blank and no
            // other field moves into its place.
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].Namayesh)
            {
                // The rectangle comes from the saved item values, not the live label. A label
                // moved after the last Save or Save As prints at its old place.
                RectangleF layourectangle1 = new RectangleF(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].FromLeft, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].FromTop, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].Witdh, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].Height);
                // Example: FromLeft 547, FromTop 300, Witdh 200 and Height 30 give a 200 by 30
                // rectangle 5.47 in right of and 3 in below the margin corner. Text wider than 200
                // wraps to the next line inside it, and what does not fit in 30 is trimmed at a
                // word.
                switch (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].JahateNamayesh)
                {
                    // Combo index 0 is right-aligned: Far is the right edge here, matching
                    // MiddleRight on the designer label. Index 2 (Near) is the left edge.
                    case 0: nm3.Alignment = StringAlignment.Far; break;
                    case 1: nm3.Alignment = StringAlignment.Center; break;
                    case 2: nm3.Alignment = StringAlignment.Near; break;
                }
                // The font comes from the label, so it is whatever FillForm or the font dialog
                // last put there.
                e.Graphics.DrawString(_theCustomer.CustomerCode, label_CustomerCode.Font, Brushes.Black, layourectangle1, nm3);
            }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].Namayesh)
            {
                RectangleF layourectangle2 = new RectangleF(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].FromLeft, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].FromTop, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].Witdh, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].Height);
                switch (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].JahateNamayesh)
                {
                    case 0: nm3.Alignment = StringAlignment.Far; break;
                    case 1: nm3.Alignment = StringAlignment.Center; break;
                    case 2: nm3.Alignment = StringAlignment.Near; break;
                }
                // First and last names are joined with one space.
                e.Graphics.DrawString(_theCustomer.FirstName + " " + _theCustomer.LastName, label_CustomerName.Font, Brushes.Black, layourectangle2, nm3);
            }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].Namayesh)
            {
                // The explicit float casts give the same values as the implicit int-to-float
                // conversion used for the other fields.
                RectangleF layourectangle3 = new RectangleF((float)CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].FromLeft, (float)CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].FromTop, (float)CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].Witdh, (float)CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].Height);
                switch (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].JahateNamayesh)
                {
                    case 0: nm3.Alignment = StringAlignment.Far; break;
                    case 1: nm3.Alignment = StringAlignment.Center; break;
                    case 2: nm3.Alignment = StringAlignment.Near; break;
                }
                // The address is prefixed with a fixed recipient caption.
                e.Graphics.DrawString("گیرنده : " + _theCustomer.Address, label_Address.Font, Brushes.Black, layourectangle3, nm3);
            }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].Namayesh)
            {
                RectangleF layourectangle4 = new RectangleF(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].FromLeft, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].FromTop, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].Witdh, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].Height);
                switch (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].JahateNamayesh)
                {
                    case 0: nm3.Alignment = StringAlignment.Far; break;
                    case 1: nm3.Alignment = StringAlignment.Center; break;
                    case 2: nm3.Alignment = StringAlignment.Near; break;
                }
                // OfficeTel prints as stored, with no caption; only the address and the sender get
                // fixed captions.
                e.Graphics.DrawString(_theCustomer.OfficeTel, label_Tel.Font, Brushes.Black, layourectangle4, nm3);
            }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].Namayesh)
            {
                RectangleF layourectangle5 = new RectangleF(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].FromLeft, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].FromTop, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].Witdh, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].Height);
                switch (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].JahateNamayesh)
                {
                    case 0: nm3.Alignment = StringAlignment.Far; break;
                    case 1: nm3.Alignment = StringAlignment.Center; break;
                    case 2: nm3.Alignment = StringAlignment.Near; break;
                }
                e.Graphics.DrawString(_theCustomer.OfficeMobile, label_Mobile.Font, Brushes.Black, layourectangle5, nm3);
            }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].Namayesh)
            {
                RectangleF layourectangle6 = new RectangleF(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].FromLeft, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].FromTop, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].Witdh, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].Height);
                switch (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].JahateNamayesh)
                {
                    case 0: nm3.Alignment = StringAlignment.Far; break;
                    case 1: nm3.Alignment = StringAlignment.Center; break;
                    case 2: nm3.Alignment = StringAlignment.Near; break;
                }
                // Each field uses its own label's font, while all share black ink and the single
                // StringFormat built above.
                e.Graphics.DrawString(_theCustomer.FaxNo, label_Fax.Font, Brushes.Black, layourectangle6, nm3);
            }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].Namayesh)
            {
                RectangleF layourectangle7 = new RectangleF(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].FromLeft, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].FromTop, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].Witdh, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].Height);
                switch (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].JahateNamayesh)
                {
                    case 0: nm3.Alignment = StringAlignment.Far; break;
                    case 1: nm3.Alignment = StringAlignment.Center; break;
                    case 2: nm3.Alignment = StringAlignment.Near; break;
                }
                e.Graphics.DrawString(_theCustomer.AliasName, label_AliasName.Font, Brushes.Black, layourectangle7, nm3);
            }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].Namayesh)
            {
                RectangleF layourectangle8 = new RectangleF(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].FromLeft, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].FromTop, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].Witdh, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].Height);
                switch (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].JahateNamayesh)
                {
                    case 0: nm3.Alignment = StringAlignment.Far; break;
                    case 1: nm3.Alignment = StringAlignment.Center; break;
                    case 2: nm3.Alignment = StringAlignment.Near; break;
                }
                // The economic code is the last field taken from _theCustomer; items 8 and 9 print
                // text from the form's text boxes instead.
                e.Graphics.DrawString(_theCustomer.EconomicCode, label_EconomicCode.Font, Brushes.Black, layourectangle8, nm3);
            }

            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].Namayesh)
            {
                // The name layourectangle8 is reused in this block and the next; each if body is
                // its own scope, so the three declarations do not clash.
                RectangleF layourectangle8 = new RectangleF(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].FromLeft, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].FromTop, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].Witdh, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].Height);
                switch (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].JahateNamayesh)
                {
                    case 0: nm3.Alignment = StringAlignment.Far; break;
                    case 1: nm3.Alignment = StringAlignment.Center; break;
                    case 2: nm3.Alignment = StringAlignment.Near; break;
                }
                // The comment and sender print from the text boxes, which mirror Comment and
                // Ferestandeh through their TextChanged handlers.
                e.Graphics.DrawString(textBox_CommentValue.Text, label_Comment.Font, Brushes.Black, layourectangle8, nm3);
            }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].Namayesh)
            {
                RectangleF layourectangle8 = new RectangleF(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].FromLeft, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].FromTop, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].Witdh, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].Height);
                switch (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].JahateNamayesh)
                {
                    case 0: nm3.Alignment = StringAlignment.Far; break;
                    case 1: nm3.Alignment = StringAlignment.Center; break;
                    case 2: nm3.Alignment = StringAlignment.Near; break;
                }
                // The sender text is prefixed with a fixed sender caption.
                e.Graphics.DrawString("فرستنده : " + textBox_SenderValue.Text, label_Ferestandeh.Font, Brushes.Black, layourectangle8, nm3);
            }
        }

        private void printDocument1_QueryPageSettings(object sender, System.Drawing.Printing.QueryPageSettingsEventArgs e)
        {

        }

        private void button_CheckImage_Click(object sender, EventArgs e)
        {
            // The local only shortens the setup lines; every property set through it lands on the
            // form's openFileDialog1 field.
            OpenFileDialog openFileDialog1 = this.openFileDialog1;
            openFileDialog1.InitialDirectory = "c:\\";
            // Filter pairs a description with a pattern list, separated by '|', giving four
            // entries: all three types first, then BMP, GIF and JPEG alone.
            openFileDialog1.Filter = "All Files(*.BMP,*.GIF,*.JPG)|*.bmp;*.gif;*.jpg|Bitmaps|*.bmp|GIFs|*.gif|JPEGs|*.jpg";
            // FilterIndex is 1-based, so 4 selects the JPEGs entry.
            openFileDialog1.FilterIndex = 4;
            // Clearing FileName keeps the previous pick from being offered again.
            openFileDialog1.FileName = "";
            // Only the local alias is cleared; the field openFileDialog1 is used below.
            openFileDialog1 = null;
            // Cancel leaves the picture and BackImage unchanged.
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {

                // PictureBox1 is just another name for pictureBox, so setting Image and SizeMode
                // through it changes pictureBox itself. Image.FromFile throws OutOfMemoryException
                // for a file that is not a valid image; the try block below wraps only the
                // re-encoding step.
                System.Windows.Forms.PictureBox PictureBox1 = pictureBox;
                // Image.FromFile keeps the file open while the image lives.
                PictureBox1.Image = System.Drawing.Image.FromFile(this.openFileDialog1.FileName);
                // StretchImage scales the image to the picture box, so the stored BackWidth and
                // BackHeight, not the image's own pixel size, define the area the labels are
                // placed on.
                PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
                PictureBox1 = null;
                // The stream starts empty and grows as Save writes into it.
                MemoryStream ms1 = new MemoryStream();
                try
                {
                    // The image is re-encoded in its own format. If that fails, the picture is
                    // cleared but BackImage keeps its previous value.
                    pictureBox.Image.Save(ms1, pictureBox.Image.RawFormat);
                }
                catch (Exception exp)
                {
                    // The exception text is appended so the user sees why the image was rejected.
                    MessageBox.Show("لطفا تصوير مناسب انتخاب كنيد "+ exp.Message);
                    this.pictureBox.Image = null;
                    return;
                }
                // GetBuffer returns the stream's whole internal array, whose length can be larger
                // than the bytes written.
                buffer1 = ms1.GetBuffer();
                // Example: an image that encodes to 10,000 bytes can leave a 16,384-byte buffer,
                // and then all 16,384 bytes become BackImage, the last 6,384 of them zeros.
                CustomerPakatSetting_DATA.BackImage = buffer1;
                // Closing the stream leaves buffer1 and BackImage intact, since both refer to the
                // array itself.
                ms1.Close();

            }
        }

        private void pictureBox_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on user clicks and also when FillForm assigns a Checked value different from the
        /// current one; both paths update whichever layout object is current at that moment.
        /// </summary>
        private void checkBox_CustomerCode_CheckedChanged(object sender, EventArgs e)
        {
            label_CustomerCode.Visible = this.checkBox_CustomerCode.Checked;
            // Namayesh decides whether PrintPage draws the field. BringToFront keeps a shown label
            // above the picture.
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].Namayesh = this.checkBox_CustomerCode.Checked;
            // BringToFront also runs when the box is unchecked, where it has no visible effect on
            // the hidden label.
            label_CustomerCode.BringToFront();
        }

        /// <summary>
        /// Opens the font dialog on item 0's stored font and, on OK, writes the chosen name, style
        /// and size into the layout, refreshes the summary box and sets the label font.
        /// </summary>
        private void button_CustomerCodeFont_Click(object sender, EventArgs e)
        {
            FontStyle fs;
            fs = FontStyle.Regular;
            // The dialog opens on the stored font, parsed the same way as in FillForm.
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].GhalamStyle.ToLower().IndexOf("bold") >= 0) { fs = FontStyle.Bold; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].GhalamStyle.ToLower().IndexOf("regular") >= 0) { fs = FontStyle.Regular; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].GhalamStyle.ToLower().IndexOf("italic") >= 0) { fs = fs | FontStyle.Italic; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { fs = fs | FontStyle.Strikeout; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].GhalamStyle.ToLower().IndexOf("underline") >= 0) { fs = fs | FontStyle.Underline; }
            // Example: a stored style of Italic, Underline gives Regular | Italic | Underline,
            // which equals Italic | Underline because Regular is zero.
            Font MyFont = new Font(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].GhalamName, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].GhalamSize, fs);
            this.fontDialog1.Font = MyFont;
            // Cancel changes nothing; the Font built above only seeds the dialog.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].GhalamName = this.fontDialog1.Font.Name;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].GhalamStyle = this.fontDialog1.Font.Style.ToString();
                // The stored size is truncated. A 10.5 pt choice shows at 10.5 now but is stored
                // and reloaded as 10.
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].GhalamSize = (int)this.fontDialog1.Font.Size;
                // The summary box shows the truncated size, so it matches what FillForm will show
                // after a reload.
                this.textBox_CustomerCode.Text =
                    CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].GhalamName + " ;" +
                    CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].GhalamSize + " ;" +
                    CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].GhalamStyle;
                // The label gets the exact dialog font, so the preview uses the fractional size
                // until the layout is reloaded.
                label_CustomerCode.Font = this.fontDialog1.Font;
            }
        }

        /// <summary>
        /// Runs only on a user choice, not when FillForm sets SelectedIndex, which is why FillForm
        /// repeats this switch itself.
        /// </summary>
        private void comboBox_CustomerCodeTaraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The combo index itself is stored: 0 right, 1 center, 2 left.
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[0].JahateNamayesh = comboBox_CustomerCodeTaraz.SelectedIndex;
            // Example: choosing the third entry stores 2 and makes the label MiddleLeft; PrintPage
            // turns the same 2 into Near.
            switch (comboBox_CustomerCodeTaraz.SelectedIndex)
            {
                case 0: label_CustomerCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight; break;
                case 1: label_CustomerCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; break;
                case 2: label_CustomerCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; break;
            }
        }

        /// <summary>
        /// Same steps as item 0's check box, for the customer name, item 1.
        /// </summary>
        private void checkBox_CustomerName_CheckedChanged(object sender, EventArgs e)
        {
            label_CustomerName.Visible = this.checkBox_CustomerName.Checked;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].Namayesh = this.checkBox_CustomerName.Checked;
            label_CustomerName.BringToFront();
        }

        /// <summary>
        /// Same steps as item 0's font button, for item 1. The dialog starts from the stored font,
        /// not the label's current one, so a fractional size shown on the label opens truncated.
        /// </summary>
        private void button_CustomerNameFont_Click(object sender, EventArgs e)
        {
            FontStyle fs;
            fs = FontStyle.Regular;
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].GhalamStyle.ToLower().IndexOf("bold") >= 0) { fs = FontStyle.Bold; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].GhalamStyle.ToLower().IndexOf("regular") >= 0) { fs = FontStyle.Regular; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].GhalamStyle.ToLower().IndexOf("italic") >= 0) { fs = fs | FontStyle.Italic; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { fs = fs | FontStyle.Strikeout; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].GhalamStyle.ToLower().IndexOf("underline") >= 0) { fs = fs | FontStyle.Underline; }
            Font MyFont = new Font(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].GhalamName, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].GhalamSize, fs);
            this.fontDialog1.Font = MyFont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].GhalamName = this.fontDialog1.Font.Name;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].GhalamStyle = this.fontDialog1.Font.Style.ToString();
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].GhalamSize = (int)this.fontDialog1.Font.Size;
                this.textBox_CustomerName.Text =
                    CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].GhalamName + " ;" +
                    CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].GhalamSize + " ;" +
                    CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].GhalamStyle;
                label_CustomerName.Font = this.fontDialog1.Font;
            }
        }

        /// <summary>
        /// Stores the combo index for item 1 and mirrors it onto the label; index 0 means
        /// right-aligned both on the label and in PrintPage.
        /// </summary>
        private void comboBox_CustomerNameTaraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[1].JahateNamayesh = comboBox_CustomerNameTaraz.SelectedIndex;
            switch (comboBox_CustomerNameTaraz.SelectedIndex)
            {
                case 0: label_CustomerName.TextAlign = System.Drawing.ContentAlignment.MiddleRight; break;
                case 1: label_CustomerName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; break;
                case 2: label_CustomerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; break;
            }
        }

        /// <summary>
        /// Toggling the address also decides whether PrintPage draws the recipient caption, since
        /// the caption is part of the same drawn string.
        /// </summary>
        private void checkBox_Address_CheckedChanged(object sender, EventArgs e)
        {
            label_Address.Visible = this.checkBox_Address.Checked;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].Namayesh = this.checkBox_Address.Checked;
            label_Address.BringToFront();
        }

        private void button_AddressFont_Click(object sender, EventArgs e)
        {
            FontStyle fs;
            fs = FontStyle.Regular;
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].GhalamStyle.ToLower().IndexOf("bold") >= 0) { fs = FontStyle.Bold; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].GhalamStyle.ToLower().IndexOf("regular") >= 0) { fs = FontStyle.Regular; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].GhalamStyle.ToLower().IndexOf("italic") >= 0) { fs = fs | FontStyle.Italic; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { fs = fs | FontStyle.Strikeout; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].GhalamStyle.ToLower().IndexOf("underline") >= 0) { fs = fs | FontStyle.Underline; }
            Font MyFont = new Font(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].GhalamName, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].GhalamSize, fs);
            this.fontDialog1.Font = MyFont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].GhalamName = this.fontDialog1.Font.Name;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].GhalamStyle = this.fontDialog1.Font.Style.ToString();
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].GhalamSize = (int)this.fontDialog1.Font.Size;
                this.textBox_Address.Text =
                    CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].GhalamName + " ;" +
                    CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].GhalamSize + " ;" +
                    CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].GhalamStyle;
                label_Address.Font = this.fontDialog1.Font;
            }
        }

        private void comboBox_AddressTaraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[2].JahateNamayesh = comboBox_AddressTaraz.SelectedIndex;
            switch (comboBox_AddressTaraz.SelectedIndex)
            {
                case 0: label_Address.TextAlign = System.Drawing.ContentAlignment.MiddleRight; break;
                case 1: label_Address.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; break;
                case 2: label_Address.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; break;
            }
        }

        /// <summary>
        /// The phone's check box is checkBox_CustomerTel and its label is label_Tel; both map to
        /// item 3.
        /// </summary>
        private void checkBox_CustomerTel_CheckedChanged(object sender, EventArgs e)
        {
            label_Tel.Visible = this.checkBox_CustomerTel.Checked;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].Namayesh = this.checkBox_CustomerTel.Checked;
            label_Tel.BringToFront();
        }

        private void button_CustomerTelFont_Click(object sender, EventArgs e)
        {
            FontStyle fs;
            fs = FontStyle.Regular;
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].GhalamStyle.ToLower().IndexOf("bold") >= 0) { fs = FontStyle.Bold; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].GhalamStyle.ToLower().IndexOf("regular") >= 0) { fs = FontStyle.Regular; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].GhalamStyle.ToLower().IndexOf("italic") >= 0) { fs = fs | FontStyle.Italic; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { fs = fs | FontStyle.Strikeout; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].GhalamStyle.ToLower().IndexOf("underline") >= 0) { fs = fs | FontStyle.Underline; }
            Font MyFont = new Font(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].GhalamName, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].GhalamSize, fs);
            this.fontDialog1.Font = MyFont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].GhalamName = this.fontDialog1.Font.Name;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].GhalamStyle = this.fontDialog1.Font.Style.ToString();
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].GhalamSize = (int)this.fontDialog1.Font.Size;
                this.textBox_CustomerTel.Text =
                    CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].GhalamName + " ;" +
                    CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].GhalamSize + " ;" +
                    CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].GhalamStyle;
                label_Tel.Font = this.fontDialog1.Font;
            }
        }

        private void comboBox_CustomerTelTaraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[3].JahateNamayesh = comboBox_CustomerTelTaraz.SelectedIndex;
            switch (comboBox_CustomerTelTaraz.SelectedIndex)
            {
                case 0: label_Tel.TextAlign = System.Drawing.ContentAlignment.MiddleRight; break;
                case 1: label_Tel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; break;
                case 2: label_Tel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; break;
            }
        }

        /// <summary>
        /// Item 4, the mobile number, follows the same pattern as the other check boxes.
        /// </summary>
        private void checkBox_Mobile_CheckedChanged(object sender, EventArgs e)
        {
            label_Mobile.Visible = this.checkBox_Mobile.Checked;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].Namayesh = this.checkBox_Mobile.Checked;
            label_Mobile.BringToFront();
        }

        private void button_MobileFont_Click(object sender, EventArgs e)
        {
            FontStyle fs;
            fs = FontStyle.Regular;
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].GhalamStyle.ToLower().IndexOf("bold") >= 0) { fs = FontStyle.Bold; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].GhalamStyle.ToLower().IndexOf("regular") >= 0) { fs = FontStyle.Regular; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].GhalamStyle.ToLower().IndexOf("italic") >= 0) { fs = fs | FontStyle.Italic; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { fs = fs | FontStyle.Strikeout; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].GhalamStyle.ToLower().IndexOf("underline") >= 0) { fs = fs | FontStyle.Underline; }
            Font MyFont = new Font(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].GhalamName, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].GhalamSize, fs);
            this.fontDialog1.Font = MyFont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].GhalamName = this.fontDialog1.Font.Name;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].GhalamStyle = this.fontDialog1.Font.Style.ToString();
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].GhalamSize = (int)this.fontDialog1.Font.Size;
                this.textBox_Mobile.Text =
                    CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].GhalamName + " ;" +
                    CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].GhalamSize + " ;" +
                    CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].GhalamStyle;
                label_Mobile.Font = this.fontDialog1.Font;
            }
        }

        private void comboBox_MobileTaraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[4].JahateNamayesh = comboBox_MobileTaraz.SelectedIndex;
            switch (comboBox_MobileTaraz.SelectedIndex)
            {
                case 0: label_Mobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight; break;
                case 1: label_Mobile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; break;
                case 2: label_Mobile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; break;
            }
        }

        /// <summary>
        /// Item 5, the fax number.
        /// </summary>
        private void checkBox_Fax_CheckedChanged(object sender, EventArgs e)
        {
            label_Fax.Visible = this.checkBox_Fax.Checked;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].Namayesh = this.checkBox_Fax.Checked;
            label_Fax.BringToFront();
        }

        private void button_FaxFont_Click(object sender, EventArgs e)
        {
            FontStyle fs;
            fs = FontStyle.Regular;
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].GhalamStyle.ToLower().IndexOf("bold") >= 0) { fs = FontStyle.Bold; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].GhalamStyle.ToLower().IndexOf("regular") >= 0) { fs = FontStyle.Regular; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].GhalamStyle.ToLower().IndexOf("italic") >= 0) { fs = fs | FontStyle.Italic; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { fs = fs | FontStyle.Strikeout; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].GhalamStyle.ToLower().IndexOf("underline") >= 0) { fs = fs | FontStyle.Underline; }
            Font MyFont = new Font(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].GhalamName, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].GhalamSize, fs);
            this.fontDialog1.Font = MyFont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].GhalamName = this.fontDialog1.Font.Name;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].GhalamStyle = this.fontDialog1.Font.Style.ToString();
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].GhalamSize = (int)this.fontDialog1.Font.Size;
                this.textBox_Fax.Text =
                    CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].GhalamName + " ;" +
                    CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].GhalamSize + " ;" +
                    CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].GhalamStyle;
                label_Fax.Font = this.fontDialog1.Font;
            }
        }

        private void comboBox_FaxTaraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[5].JahateNamayesh = comboBox_FaxTaraz.SelectedIndex;
            switch (comboBox_FaxTaraz.SelectedIndex)
            {
                case 0: label_Fax.TextAlign = System.Drawing.ContentAlignment.MiddleRight; break;
                case 1: label_Fax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; break;
                case 2: label_Fax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; break;
            }
        }

        /// <summary>
        /// Item 6, the alias name.
        /// </summary>
        private void checkBox_AliasName_CheckedChanged(object sender, EventArgs e)
        {
            label_AliasName.Visible = this.checkBox_AliasName.Checked;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].Namayesh = this.checkBox_AliasName.Checked;
            label_AliasName.BringToFront();
        }

        private void button_AliasNameFont_Click(object sender, EventArgs e)
        {
            FontStyle fs;
            fs = FontStyle.Regular;
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].GhalamStyle.ToLower().IndexOf("bold") >= 0) { fs = FontStyle.Bold; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].GhalamStyle.ToLower().IndexOf("regular") >= 0) { fs = FontStyle.Regular; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].GhalamStyle.ToLower().IndexOf("italic") >= 0) { fs = fs | FontStyle.Italic; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { fs = fs | FontStyle.Strikeout; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].GhalamStyle.ToLower().IndexOf("underline") >= 0) { fs = fs | FontStyle.Underline; }
            Font MyFont = new Font(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].GhalamName, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].GhalamSize, fs);
            this.fontDialog1.Font = MyFont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].GhalamName = this.fontDialog1.Font.Name;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].GhalamStyle = this.fontDialog1.Font.Style.ToString();
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].GhalamSize = (int)this.fontDialog1.Font.Size;
                this.textBox_AliasName.Text =
                    CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].GhalamName + " ;" +
                    CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].GhalamSize + " ;" +
                    CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].GhalamStyle;
                label_AliasName.Font = this.fontDialog1.Font;
            }
        }

        private void comboBox_AliasNameTaraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[6].JahateNamayesh = comboBox_AliasNameTaraz.SelectedIndex;
            switch (comboBox_AliasNameTaraz.SelectedIndex)
            {
                case 0: label_AliasName.TextAlign = System.Drawing.ContentAlignment.MiddleRight; break;
                case 1: label_AliasName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; break;
                case 2: label_AliasName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; break;
            }
        }

        /// <summary>
        /// Item 7, the economic code.
        /// </summary>
        private void checkBox_EconomicCode_CheckedChanged(object sender, EventArgs e)
        {
            label_EconomicCode.Visible = this.checkBox_EconomicCode.Checked;
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].Namayesh = this.checkBox_EconomicCode.Checked;
            label_EconomicCode.BringToFront();
        }

        private void button_EconomicCodeFont_Click(object sender, EventArgs e)
        {
            FontStyle fs;
            fs = FontStyle.Regular;
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].GhalamStyle.ToLower().IndexOf("bold") >= 0) { fs = FontStyle.Bold; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].GhalamStyle.ToLower().IndexOf("regular") >= 0) { fs = FontStyle.Regular; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].GhalamStyle.ToLower().IndexOf("italic") >= 0) { fs = fs | FontStyle.Italic; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { fs = fs | FontStyle.Strikeout; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].GhalamStyle.ToLower().IndexOf("underline") >= 0) { fs = fs | FontStyle.Underline; }
            Font MyFont = new Font(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].GhalamName, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].GhalamSize, fs);
            this.fontDialog1.Font = MyFont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].GhalamName = this.fontDialog1.Font.Name;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].GhalamStyle = this.fontDialog1.Font.Style.ToString();
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].GhalamSize = (int)this.fontDialog1.Font.Size;
                this.textBox_EconomicCode.Text =
                    CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].GhalamName + " ;" +
                    CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].GhalamSize + " ;" +
                    CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].GhalamStyle;
                label_EconomicCode.Font = this.fontDialog1.Font;
            }
        }

        private void comboBox_EconomicCodeTaraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[7].JahateNamayesh = comboBox_EconomicCodeTaraz.SelectedIndex;
            switch (comboBox_EconomicCodeTaraz.SelectedIndex)
            {
                case 0: label_EconomicCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight; break;
                case 1: label_EconomicCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; break;
                case 2: label_EconomicCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; break;
            }
        }

        private void checkBox_Ferestandeh_CheckedChanged(object sender, EventArgs e)
        {
            label_Ferestandeh.Visible = this.checkBox_Ferestandeh.Checked;
            // The sender is item 9, even though its controls sit in a separate group box.
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].Namayesh = this.checkBox_Ferestandeh.Checked;
            label_Ferestandeh.BringToFront();
        }

        /// <summary>
        /// Item 9's font also applies to the sender caption, since the caption and the sender text
        /// are one drawn string in PrintPage.
        /// </summary>
        private void button_FerestandehFont_Click(object sender, EventArgs e)
        {
            FontStyle fs;
            fs = FontStyle.Regular;
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].GhalamStyle.ToLower().IndexOf("bold") >= 0) { fs = FontStyle.Bold; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].GhalamStyle.ToLower().IndexOf("regular") >= 0) { fs = FontStyle.Regular; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].GhalamStyle.ToLower().IndexOf("italic") >= 0) { fs = fs | FontStyle.Italic; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { fs = fs | FontStyle.Strikeout; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].GhalamStyle.ToLower().IndexOf("underline") >= 0) { fs = fs | FontStyle.Underline; }
            Font MyFont = new Font(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].GhalamName, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].GhalamSize, fs);
            this.fontDialog1.Font = MyFont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].GhalamName = this.fontDialog1.Font.Name;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].GhalamStyle = this.fontDialog1.Font.Style.ToString();
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].GhalamSize = (int)this.fontDialog1.Font.Size;
                this.textBox_Ferestandeh.Text =
                    CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].GhalamName + " ;" +
                    CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].GhalamSize + " ;" +
                    CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].GhalamStyle;
                label_Ferestandeh.Font = this.fontDialog1.Font;
            }
        }

        private void comboBox_FerestandehTaraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[9].JahateNamayesh = comboBox_FerestandehTaraz.SelectedIndex;
            switch (comboBox_FerestandehTaraz.SelectedIndex)
            {
                case 0: label_Ferestandeh.TextAlign = System.Drawing.ContentAlignment.MiddleRight; break;
                case 1: label_Ferestandeh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; break;
                case 2: label_Ferestandeh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; break;
            }
        }


        #region Comments 
        private void checkBox_Comment_CheckedChanged(object sender, EventArgs e)
        {
            label_Comment.Visible = this.checkBox_Comment.Checked;
            // The comment is item 8.
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].Namayesh = this.checkBox_Comment.Checked;
            label_Comment.BringToFront();
        }

        /// <summary>
        /// Font button for item 8; it decides how the text of textBox_CommentValue prints.
        /// </summary>
        private void button_CommentFont_Click(object sender, EventArgs e)
        {
            FontStyle fs;
            fs = FontStyle.Regular;
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].GhalamStyle.ToLower().IndexOf("bold") >= 0) { fs = FontStyle.Bold; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].GhalamStyle.ToLower().IndexOf("regular") >= 0) { fs = FontStyle.Regular; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].GhalamStyle.ToLower().IndexOf("italic") >= 0) { fs = fs | FontStyle.Italic; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { fs = fs | FontStyle.Strikeout; }
            if (CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].GhalamStyle.ToLower().IndexOf("underline") >= 0) { fs = fs | FontStyle.Underline; }
            Font MyFont = new Font(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].GhalamName, CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].GhalamSize, fs);
            this.fontDialog1.Font = MyFont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].GhalamName = this.fontDialog1.Font.Name;
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].GhalamStyle = this.fontDialog1.Font.Style.ToString();
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].GhalamSize = (int)this.fontDialog1.Font.Size;
                this.textBox_Comment.Text =
                    CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].GhalamName + " ;" +
                    CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].GhalamSize + " ;" +
                    CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].GhalamStyle;
                label_Comment.Font = this.fontDialog1.Font;
            }
        }

        /// <summary>
        /// PrintPage reads the stored index set here, not the label's TextAlign, when aligning the
        /// comment.
        /// </summary>
        private void comboBox_CommentTaraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[8].JahateNamayesh = comboBox_CommentTaraz.SelectedIndex;
            switch (comboBox_CommentTaraz.SelectedIndex)
            {
                case 0: label_Comment.TextAlign = System.Drawing.ContentAlignment.MiddleRight; break;
                case 1: label_Comment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; break;
                case 2: label_Comment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; break;
            }
        }
        #endregion Comments


        #region Create & Event Form 

        /// <summary>
        /// Restores the saved window bounds, loads the built-in layout, adds one tab per stored
        /// layout, fills the layout combo and then selects the stored default. The tabs have to
        /// exist before the default name can be looked up, which is why that selection comes last.
        /// </summary>
        private void CustomerPakatDesignForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // The toolbar is hidden and the form shrinks by its height. A saved size below then
            // overrides this.
            this.Height -= toolStrip1.Height;

            // Window bounds are stored per user id, unlike printer choice, which is per machine.
            int Leftval = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerPakatDesignFormLeft");
            // The four keys match the ones FormClosed writes, so each value read here is the one
            // saved when the form last closed for this user.
            int Topbal = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerPakatDesignFormTop");
            int Heightval = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerPakatDesignFormHeight");
            int Widthval = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerPakatDesignFormWidth");
            // A zero height or width means nothing has been saved yet, so the designer size and
            // the default position stay.
            if (Heightval > 0 && Widthval > 0)
            {
                // Example: saved values 100, 50, 600 and 900 restore the window at (100, 50), 900
                // wide and 600 high.
                this.Left = Leftval;
                this.Top = Topbal;
                this.Height = Heightval;
                this.Width = Widthval;
            }
            // Setting null first makes the next assignment a real change. The Selected event then
            // fires and FillForm loads the default layout even though that tab was already
            // selected.
            tabControl1.SelectedTab = null; tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
            // Tabs follow the order GetListOfReportName returns, and the combo built below follows
            // the tabs.
            IList<string> TarhList = m_CustomerPakatSettingDA.GetListOfReportName();
            for (int i = 0; i < TarhList.Count; i++)
            {
                // Saved layouts become tabs after the default tab, each with Name and Text both
                // equal to the report name.
                tabControl1.TabPages.Add(TarhList[i], TarhList[i]);
            }

            //گروه طراحی
            comboBox_TarhPrint.Items.Clear();
            // The combo is filled after the stored tabs are added, so it lists the built-in tab
            // first and every stored layout after it.
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            { comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text); }
            // Index 0 is the built-in tab's text; it stays selected unless a stored default is
            // found below.
            comboBox_TarhPrint.SelectedIndex = 0;
            string strTarhPrintDefaultName = m_SoftwareSettingDA.GetStringByName("CustomerPakatPrintTarhRepDefaultName");

            // With no stored default the built-in tab stays selected.
            if (strTarhPrintDefaultName == "") { comboBox_TarhPrint.SelectedIndex = 0; }
            else
            {
                // The built-in tab is already selected and loaded at this point, so this branch
                // does not raise Selected again.
                if (strTarhPrintDefaultName.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else
                {
                    // Switching to the stored tab raises Selected, which loads that layout from
                    // the database.
                    tabControl1.SelectedTab = tabControl1.TabPages[strTarhPrintDefaultName.Trim()];
                }
                // The combo gets the stored text as written, even when that name was trimmed for
                // the tab lookup.
                comboBox_TarhPrint.Text = strTarhPrintDefaultName;
            }
        }
        private void textBox_CommentValue_TextChanged(object sender, EventArgs e)
        {
            // Keeps the layout's Comment in step with the box, so Save stores what is typed.
            CustomerPakatSetting_DATA.Comment = textBox_CommentValue.Text;
        }

        private void textBox_SenderValue_TextChanged(object sender, EventArgs e)
        {
            // Keeps the layout's Ferestandeh in step with the box.
            CustomerPakatSetting_DATA.Ferestandeh = textBox_SenderValue.Text;
        }

        /// <summary>
        /// Saves the window bounds for this user so the next Load can restore them. Nothing about
        /// the layout is saved on close, so unsaved edits are dropped.
        /// </summary>
        private void CustomerPakatDesignForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // These are read back in CustomerPakatDesignForm_Load.
            Rectangle formBounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
            // When the form is minimized, Bounds holds the minimized size and place, so
            // RestoreBounds keeps the normal window size instead.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerPakatDesignFormLeft", formBounds.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerPakatDesignFormTop", formBounds.Y);
            // Load restores any of these four values only when both the stored Height and Width
            // are above zero.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerPakatDesignFormHeight", formBounds.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerPakatDesignFormWidth", formBounds.Width);
        }
        private void uiButton2_Click(object sender, EventArgs e)
        {

        }

        #endregion Create & Event Form 

    }
}
