/*
 * A dialog that shows one customer's name and its Bed and Bes accounting codes, and lets the user
 * swap the customer's code from one side to the other. The constructor fills the labels from the
 * CustomerData it receives. Each button asks for Yes/No confirmation in Persian, then passes that
 * same CustomerData to the matching CustomerDA change method. It reports success or failure and
 * closes the form.
 */
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public class CustomerChangeHesandariCodeForm : BaseForm1
    {
        /// <summary>
        /// Created once per form instance; both button handlers call it, and neither makes its own.
        /// </summary>
        private CustomerDA m_CustomerDA;
        /// <summary>
        /// Held so the click handlers can pass this exact object to the data-access change call.
        /// </summary>
        private CustomerData my_customerdata;

        public CustomerChangeHesandariCodeForm(CustomerData mycustomerdata)
        {
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            my_customerdata = mycustomerdata;
            // The name parts are joined with a single space.
            label_CustomerName.Text = mycustomerdata.FirstName + " " + mycustomerdata.LastName;

            // Each part is joined with a hyphen, and Tafzili is added only if it is non-empty. For
            // example, Col "1", Moien "20", Tafzili "" gives "1-20". If Col is empty, the label is
            // cleared even when Moien or Tafzili hold values.
            if (mycustomerdata.Col_Code_Bed != "")
            {
                label_BedCode.Text = mycustomerdata.Col_Code_Bed + "-" + mycustomerdata.Moien_Code_Bed;
                if (mycustomerdata.Tafzili_Code_Bed != "")
                    label_BedCode.Text += "-" + mycustomerdata.Tafzili_Code_Bed;
            }
            else
                label_BedCode.Text = "";

            // The same rule as the Bed label, applied to the three Bes fields.
            if (mycustomerdata.Col_Code_Bes != "")
            {
                label_BesCode.Text = mycustomerdata.Col_Code_Bes + "-" + mycustomerdata.Moien_Code_Bes;
                if (mycustomerdata.Tafzili_Code_Bes != "")
                    label_BesCode.Text += "-" + mycustomerdata.Tafzili_Code_Bes;
            }
            else
                label_BesCode.Text = "";
        }

        /// <summary>
        /// Hides the tool strip and uiGroupBox2, leaving the two conversion buttons as the form's
        /// only actions.
        /// </summary>
        private void CustomerChangeHesandariCodeForm_Load(object sender, System.EventArgs e)
        {
            toolStrip1.Visible = false;
            // Shrinks the form by the hidden strip's height so no empty band is left behind.
            this.Height -= toolStrip1.Height;
            uiGroupBox2.Visible = false;
        }

        /// <summary>
        /// انتقال کد حسابداری بدهکاری به بستانکاری در صورت وجود
        /// </summary>
        private void button_BedToBes_Click(object sender, System.EventArgs e)
        {
            // Only a Yes answer goes on; No returns with the form still open and nothing changed.
            if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبا انجام این کار، طرف حساب شما،از یک کد حسابداری بستانکاری برخوردار خواهد شد\nو همه سندهایی که با کد بدهکاری زده اید را با کد بستانکاری ثبت و تغییر می دهد\n\nآیا از انجام این کار مطمئن می باشید ؟ ", " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                // The boolean result only picks which message to show. No exception handling here,
                // so a throw inside the call skips both the message and Close.
                if (m_CustomerDA.ChangeBedToBesOfCustomer(my_customerdata))
                {
                    MessageBox.Show("عملیات با موفقیت انجام شد");
                }
                else
                {
                    MessageBox.Show("عملیات با شکست مواجهه شد");
                }


                // The form closes after either outcome, so trying again means reopening the
                // dialog.
                Close();
            }
        }

        /// <summary>
        /// انتقال کد حسابداری بستانکاری به بدهکاری در صورت وجود
        /// </summary>
        private void button_BesToBed_Click(object sender, System.EventArgs e)
        {
            if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبا انجام این کار، طرف حساب شما،از یک کد حسابداری بدهکاری برخوردار خواهد شد\nو همه سندهایی که با کد بستانکاری زده اید را با کد بدهکاری ثبت و تغییر می دهد\n\nآیا از انجام این کار مطمئن می باشید ؟ ", " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                // Mirrors the Bed-to-Bes handler, calling the opposite change method with the same
                // customer object.
                if (m_CustomerDA.ChangeBesToBedOfCustomer(my_customerdata))
                {
                    MessageBox.Show("عملیات با موفقیت انجام شد");
                }
                else
                {
                    MessageBox.Show("عملیات با شکست مواجهه شد");
                }


                // As in the other handler, the form closes whether the change succeeded or failed.
                Close();
            }
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes components, which owns the tool tip, only on an explicit dispose, then
            // always runs the base cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.label_CustomerName = new System.Windows.Forms.Label();
            this.uiGroupBox_SarfaslCode = new Janus.Windows.EditControls.UIGroupBox();
            this.label_BesCode = new System.Windows.Forms.Label();
            this.label_BedCode = new System.Windows.Forms.Label();
            this.label_BesCodeTXT = new System.Windows.Forms.Label();
            this.label_BedCodeTXT = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.button_BesToBed = new System.Windows.Forms.Button();
            this.button_BedToBes = new System.Windows.Forms.Button();
            toolTip1 = new ToolTip(components);
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox1)).BeginInit();
            uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox2)).BeginInit();
            uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox3)).BeginInit();
            uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SarfaslCode)).BeginInit();
            this.uiGroupBox_SarfaslCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox4)).BeginInit();
            uiGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            uiGroupBox1.Controls.Add(uiGroupBox4);
            uiGroupBox1.Controls.Add(uiGroupBox3);
            uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            uiGroupBox1.Size = new System.Drawing.Size(483, 352);
            // 
            // uiGroupBox2
            // 
            uiGroupBox2.Location = new System.Drawing.Point(0, 411);
            uiGroupBox2.Size = new System.Drawing.Size(483, 70);
            // 
            // uiButton2
            // 
            uiButton2.Location = new System.Drawing.Point(152, 16);
            uiButton2.Size = new System.Drawing.Size(132, 43);
            uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            uiButton1.Location = new System.Drawing.Point(10, 15);
            uiButton1.Size = new System.Drawing.Size(132, 44);
            uiButton1.Text = "تایید  F3";
            // 
            // uiGroupBox3
            // 
            uiGroupBox3.Controls.Add(this.label_CustomerName);
            uiGroupBox3.Controls.Add(this.uiGroupBox_SarfaslCode);
            uiGroupBox3.Controls.Add(this.label1);
            uiGroupBox3.Location = new System.Drawing.Point(10, 23);
            uiGroupBox3.Name = "uiGroupBox3";
            uiGroupBox3.Size = new System.Drawing.Size(465, 167);
            uiGroupBox3.TabIndex = 0;
            uiGroupBox3.Text = "مشخصات قبلی طرف حساب ";
            uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // label_CustomerName
            // 
            this.label_CustomerName.Location = new System.Drawing.Point(6, 35);
            this.label_CustomerName.Name = "label_CustomerName";
            this.label_CustomerName.Size = new System.Drawing.Size(337, 21);
            this.label_CustomerName.TabIndex = 17;
            this.label_CustomerName.Text = "label2";
            this.label_CustomerName.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox_SarfaslCode
            // 
            this.uiGroupBox_SarfaslCode.Controls.Add(this.label_BesCode);
            this.uiGroupBox_SarfaslCode.Controls.Add(this.label_BedCode);
            this.uiGroupBox_SarfaslCode.Controls.Add(this.label_BesCodeTXT);
            this.uiGroupBox_SarfaslCode.Controls.Add(this.label_BedCodeTXT);
            this.uiGroupBox_SarfaslCode.Location = new System.Drawing.Point(6, 70);
            this.uiGroupBox_SarfaslCode.Name = "uiGroupBox_SarfaslCode";
            this.uiGroupBox_SarfaslCode.Size = new System.Drawing.Size(445, 85);
            this.uiGroupBox_SarfaslCode.TabIndex = 16;
            this.uiGroupBox_SarfaslCode.Text = "کد حسابداری   ";
            this.uiGroupBox_SarfaslCode.UseCompatibleTextRendering = true;
            // 
            // label_BesCode
            // 
            this.label_BesCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label_BesCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_BesCode.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_BesCode.Location = new System.Drawing.Point(221, 47);
            this.label_BesCode.Name = "label_BesCode";
            this.label_BesCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_BesCode.Size = new System.Drawing.Size(122, 21);
            this.label_BesCode.TabIndex = 3;
            this.label_BesCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_BesCode.UseCompatibleTextRendering = true;
            // 
            // label_BedCode
            // 
            this.label_BedCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label_BedCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_BedCode.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_BedCode.Location = new System.Drawing.Point(221, 26);
            this.label_BedCode.Name = "label_BedCode";
            this.label_BedCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_BedCode.Size = new System.Drawing.Size(122, 21);
            this.label_BedCode.TabIndex = 2;
            this.label_BedCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_BedCode.UseCompatibleTextRendering = true;
            // 
            // label_BesCodeTXT
            // 
            this.label_BesCodeTXT.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label_BesCodeTXT.AutoSize = true;
            this.label_BesCodeTXT.Location = new System.Drawing.Point(343, 47);
            this.label_BesCodeTXT.Name = "label_BesCodeTXT";
            this.label_BesCodeTXT.Size = new System.Drawing.Size(90, 21);
            this.label_BesCodeTXT.TabIndex = 1;
            this.label_BesCodeTXT.Text = "کد بستانکاری :";
            this.label_BesCodeTXT.UseCompatibleTextRendering = true;
            // 
            // label_BedCodeTXT
            // 
            this.label_BedCodeTXT.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label_BedCodeTXT.AutoSize = true;
            this.label_BedCodeTXT.Location = new System.Drawing.Point(343, 26);
            this.label_BedCodeTXT.Name = "label_BedCodeTXT";
            this.label_BedCodeTXT.Size = new System.Drawing.Size(79, 21);
            this.label_BedCodeTXT.TabIndex = 0;
            this.label_BedCodeTXT.Text = "کد بدهکاری :";
            this.label_BedCodeTXT.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(349, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام طرف حساب :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox4
            // 
            uiGroupBox4.Controls.Add(this.button_BesToBed);
            uiGroupBox4.Controls.Add(this.button_BedToBes);
            uiGroupBox4.Location = new System.Drawing.Point(10, 196);
            uiGroupBox4.Name = "uiGroupBox4";
            uiGroupBox4.Size = new System.Drawing.Size(465, 138);
            uiGroupBox4.TabIndex = 1;
            uiGroupBox4.Text = "عملیات مربوط به تغییر کد حسابداری ";
            // 
            // button_BesToBed
            // 
            this.button_BesToBed.Location = new System.Drawing.Point(245, 39);
            this.button_BesToBed.Name = "button_BesToBed";
            this.button_BesToBed.Size = new System.Drawing.Size(194, 69);
            this.button_BesToBed.TabIndex = 1;
            this.button_BesToBed.Text = "کد بستانکاری به کد بدهکاری تبدیل شود";
            toolTip1.SetToolTip(this.button_BesToBed, "حذف کد بستانکاری");
            this.button_BesToBed.UseCompatibleTextRendering = true;
            this.button_BesToBed.UseVisualStyleBackColor = true;
            this.button_BesToBed.Click += new System.EventHandler(this.button_BesToBed_Click);
            // 
            // button_BedToBes
            // 
            this.button_BedToBes.Location = new System.Drawing.Point(35, 39);
            this.button_BedToBes.Name = "button_BedToBes";
            this.button_BedToBes.Size = new System.Drawing.Size(194, 69);
            this.button_BedToBes.TabIndex = 0;
            this.button_BedToBes.Text = "کد بدهکاری به کد بستانکاری تبدیل شود";
            toolTip1.SetToolTip(this.button_BedToBes, "حذف کد بدهکاری");
            this.button_BedToBes.UseCompatibleTextRendering = true;
            this.button_BedToBes.UseVisualStyleBackColor = true;
            this.button_BedToBes.Click += new System.EventHandler(this.button_BedToBes_Click);
            // 
            // CustomerChangeHesandariCodeForm
            // 
            toolTip1.IsBalloon = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 481);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "CustomerChangeHesandariCodeForm";
            this.Text = "تغییر کد حسابداری طرف حساب";
            this.Load += new System.EventHandler(this.CustomerChangeHesandariCodeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox1)).EndInit();
            uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox2)).EndInit();
            uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox3)).EndInit();
            uiGroupBox3.ResumeLayout(false);
            uiGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SarfaslCode)).EndInit();
            this.uiGroupBox_SarfaslCode.ResumeLayout(false);
            this.uiGroupBox_SarfaslCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox4)).EndInit();
            uiGroupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_SarfaslCode;
        private System.Windows.Forms.Label label_BesCode;
        private System.Windows.Forms.Label label_BedCode;
        private System.Windows.Forms.Label label_BesCodeTXT;
        private System.Windows.Forms.Label label_BedCodeTXT;
        private System.Windows.Forms.Label label_CustomerName;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private System.Windows.Forms.Button button_BedToBes;
        private System.Windows.Forms.Button button_BesToBed;
        private ToolTip toolTip1;
        private System.ComponentModel.IContainer components;

        #endregion
    }
}
