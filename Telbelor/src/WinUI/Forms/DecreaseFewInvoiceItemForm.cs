/*
 * Collects a percentage discount from the user in a small dialog, accepting '/' as well as '.' as
 * the decimal separator. Keystrokes are filtered first, then validation defaults blank input to
 * zero and caps values at 100. The text is then reformatted through CommonDA, and the confirm
 * button parses it into _PercentDiscount for the caller to read after the dialog closes.
 */
namespace Telbelor.WinUI.Forms
{
    public class DecreaseFewInvoiceItemForm : BaseForm1
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBox_PercentDiscount;
        private System.Windows.Forms.Label label_PercentDiscount;
        private Telbelor.DA.CommonDA m_CommonDA;

        /// <summary>
        /// Assigned only in the confirm button's Click handler, so it stays 0 if the dialog is
        /// cancelled.
        /// </summary>
        public decimal _PercentDiscount;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.textBox_PercentDiscount = new System.Windows.Forms.TextBox();
            this.label_PercentDiscount = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.textBox_PercentDiscount);
            this.uiGroupBox1.Controls.Add(this.label_PercentDiscount);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(431, 169);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 228);
            this.uiGroupBox2.Size = new System.Drawing.Size(431, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox_PercentDiscount
            // 
            this.textBox_PercentDiscount.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_PercentDiscount.Location = new System.Drawing.Point(122, 55);
            this.textBox_PercentDiscount.MaxLength = 5;
            this.textBox_PercentDiscount.Name = "textBox_PercentDiscount";
            this.textBox_PercentDiscount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_PercentDiscount.Size = new System.Drawing.Size(130, 33);
            this.textBox_PercentDiscount.TabIndex = 51;
            this.textBox_PercentDiscount.Validated += new System.EventHandler(this.textBox_PercentDiscount_Validated);
            this.textBox_PercentDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PercentDiscount_KeyPress);
            this.textBox_PercentDiscount.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_PercentDiscount_Validating);
            // 
            // label_PercentDiscount
            // 
            this.label_PercentDiscount.AutoSize = true;
            this.label_PercentDiscount.Location = new System.Drawing.Point(257, 63);
            this.label_PercentDiscount.Name = "label_PercentDiscount";
            this.label_PercentDiscount.Size = new System.Drawing.Size(63, 21);
            this.label_PercentDiscount.TabIndex = 50;
            this.label_PercentDiscount.Text = "رقم دلخواه";
            this.label_PercentDiscount.UseCompatibleTextRendering = true;
            // 
            // DecreaseFewInvoiceItemForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(431, 295);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "DecreaseFewInvoiceItemForm";
            this.Text = "ورود رقم دلخواه";
            this.Load += new System.EventHandler(this.DecreaseFewInvoiceItemForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public DecreaseFewInvoiceItemForm()
        {
            InitializeComponent();
            m_CommonDA = new DA.CommonDA();
        }

        private void DecreaseFewInvoiceItemForm_Load(object sender, System.EventArgs e)
        {
            // Hides the inherited tool strip and shrinks the form by its height so no empty band
            // is left.
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }

        private void textBox_PercentDiscount_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Keeps digits, both separators and backspace (code 8). Every other key is marked
            // handled and dropped.
            if ((e.KeyChar != '.') && (e.KeyChar != '/') && !char.IsNumber(e.KeyChar) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

        private void textBox_PercentDiscount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Blank input becomes "0", and "150" becomes "100". Unparseable text shows the
            // exception message and cancels, so focus stays in the box.
            if (textBox_PercentDiscount.Text.Trim() != "")
            {
                try
                {
                    decimal m_val = System.Convert.ToDecimal(textBox_PercentDiscount.Text.Replace('/', '.'));
                    if (m_val > 100)
                    {
                        textBox_PercentDiscount.Text = "100";
                    }
                }
                catch (System.Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                    e.Cancel = true;
                }
            }
            else
            {
                textBox_PercentDiscount.Text = "0";
            }
        }

        private void textBox_PercentDiscount_Validated(object sender, System.EventArgs e)
        {
            textBox_PercentDiscount.Text = m_CommonDA.FixedMyNumber(textBox_PercentDiscount.Text);
        }

        private void uiButton1_Click(object sender, System.EventArgs e)
        {
            // Maps '/' to '.' as Validating does, so "12/5" yields 12.5.
            _PercentDiscount = System.Convert.ToDecimal(textBox_PercentDiscount.Text.Replace('/', '.'));
        }
    }
}
