/*
 * Edits one serial of a product in a store. In new mode the fields start blank with "active"
 * checked; otherwise they are filled from the passed record. Enter moves focus from serial to
 * description to OK, and F3 and Esc stand for OK and cancel. OK rejects a blank serial or one
 * already used by another serial of the same store and product. It then builds a new record in
 * myProduct_Serial_DATA and closes with DialogResult.OK, leaving the passed record unchanged.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// A product's serial: its text, whether it is active, and a description. Product_SerialList saves what this
    /// form returns in myProduct_Serial_DATA when it closes with OK (insert when NewMode, else update).
    /// </summary>
    public partial class Product_SerialForm : BaseForm1
    {
        /// <summary>
        /// Stays null unless OK passes validation, so callers should read it only after
        /// DialogResult.OK.
        /// </summary>
        public Product_SerialDATA myProduct_Serial_DATA;
        /// <summary>
        /// Must not be null even in new mode: its AnbarId and ProductId drive the duplicate check,
        /// and its ids, block flag and timestamp are copied into the result.
        /// </summary>
        private Product_SerialDATA Product_Serial_Data;
        private Product_SerialDA m_Product_SerialDA;
        private bool NewMode;

        public Product_SerialForm(Product_SerialDATA product_Serial_Data, bool newMode)
        {
            InitializeComponent();
            m_Product_SerialDA = new Product_SerialDA();
            Product_Serial_Data = product_Serial_Data;
            NewMode = newMode;

            if (NewMode)
            {
                this.Text = "معرفي سریال کالا";
                checkBox_IsActive.Checked = true;
            }
            else
            {
                this.Text = "اصلاح سریال کالا";
                textBox_ProductSerial.Text = Product_Serial_Data.ProductSerial;
                checkBox_IsActive.Checked = Product_Serial_Data.IsActive;
                textBox_Description.Text = Product_Serial_Data.Description;
            }
        }

        private void textBox_ProductSerial_TextChanged(object sender, EventArgs e)
        {
            // Clears the error only once the text is non-blank; a blank box keeps any shown error.
            if (textBox_ProductSerial.Text.Trim() != "")
                errorProvider1.SetError(textBox_ProductSerial, "");
        }

        private void textBox_ProductSerial_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_Description.Select();
            }
        }

        private void textBox_Description_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                uiButton1.Select();
            }
        }

        private void Product_SerialForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // Calls the click handler directly, so F3 goes through the same validation as the
                // button.
                uiButton1_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // The serial is trimmed before cleaning and the check, but the description is not
            // trimmed.
            string serial = SafeFarsiStr(textBox_ProductSerial.Text.Trim());
            if (serial == "")
            {
                errorProvider1.SetError(textBox_ProductSerial, "لطفا سریال کالا را وارد کنید");
                textBox_ProductSerial.Select();
                return;
            }

            // A serial stands once for a product in a store.
            foreach (Product_SerialDATA s in m_Product_SerialDA.FindAllSerialOfProductId(Product_Serial_Data.AnbarId, Product_Serial_Data.ProductId, ""))
            {
                // The match is exact string equality. In new mode any match rejects the serial.
                // When editing, the record's own row is skipped by id: editing id 7 with serial
                // "A1" passes over row 7 "A1", but a row 9 "A1" is rejected.
                if (s.ProductSerial == serial && (NewMode || s.Product_SerialId != Product_Serial_Data.Product_SerialId))
                {
                    string ms = "سریال کالا تكراري است . لطفا اصلاح فرمایید";
                    MsgBox.ShowMessage(0, ms, " ", "تایید", "", "",
                       MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    textBox_ProductSerial.Select();
                    return;
                }
            }

            // A fresh object is returned instead of changing the passed record, so a cancelled
            // dialog leaves the caller's data untouched.
            myProduct_Serial_DATA = new Product_SerialDATA();
            myProduct_Serial_DATA.Product_SerialId = Product_Serial_Data.Product_SerialId;
            myProduct_Serial_DATA.AnbarId = Product_Serial_Data.AnbarId;
            myProduct_Serial_DATA.ProductId = Product_Serial_Data.ProductId;
            myProduct_Serial_DATA.IsBlock = Product_Serial_Data.IsBlock;
            myProduct_Serial_DATA.MyTimeStamp = Product_Serial_Data.MyTimeStamp;
            myProduct_Serial_DATA.ProductSerial = serial;
            myProduct_Serial_DATA.IsActive = checkBox_IsActive.Checked;
            myProduct_Serial_DATA.Description = SafeFarsiStr(textBox_Description.Text);

            // DialogResult is set before Close so the caller sees OK; the cancel path below sets
            // Cancel the same way.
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
