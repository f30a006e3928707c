/*
 * Edits one agent-to-product share row in a modal dialog built on BaseForm1. Each constructor
 * binds the active agents to the combo box. The one-argument constructor starts from an empty data
 * object and sets _NewMode for an insert; the other takes an existing row, preselects its agent
 * and share, and clears _NewMode for an update. An agent is chosen from the list or found by
 * typing its code and pressing Enter, and either path fills the code box and moves focus to the
 * share box. The share box filters keystrokes and checks the value when focus leaves it. The
 * confirm button copies the controls into the data object, calls Insert or Update, and closes the
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.Tab;
using System.Drawing.Printing;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;


namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Dialog that assigns one agent a percentage share on one product. It inserts a new row or
    /// updates the row it was given.
    /// </summary>
    public class VasetehLevelProductForm : BaseForm1
    {
        private Label label2;
        private Label label1;
        private Label label_ProductName;
        private Label label3;
        private Label label_ProductCode;
        private Label label5;
        /// <summary>
        /// Shows the missing-agent error next to the combo box. The confirm button sets it, and
        /// committing an agent clears it.
        /// </summary>
        private ErrorProvider errorProvider1;
        private TextBox textBox_SahmVaseteh;
        private Label label_SahmVaseteh;
        private TextBox textBox_VasetehCode;
        private ComboBox comboBox_Vaseteh;

        /// <summary>
        /// Supplies the agent list, the lookups by id after each selection, and the search by code.
        /// </summary>
        private CustomerDA m_CustomerDA;

        /// <summary>
        /// Set by the constructor that was used, and read by uiButton1_Click to choose between
        /// Insert and Update.
        /// </summary>
        private Boolean _NewMode;
        /// <summary>
        /// Either a fresh object or the caller's row. The confirm button writes product, agent and
        /// share into it before saving.
        /// </summary>
        Telbelor.Model.Data.VasetehLevelProductDATA VasetehLevelProduct_DATA;

        /// <summary>
        /// Its name and code fill the two bordered labels, and its ProductId is written into the
        /// saved row in both modes.
        /// </summary>
        ProductData myProduct;

        Telbelor.DA.VasetehLevelProductDA m_VasetehLevelProductDA;
        /// <summary>
        /// Only FixedMyNumber is used from it, to reformat the share text.
        /// </summary>
        Telbelor.DA.CommonDA m_CommonDA;

        /// <summary>
        /// Disposes the designer container, which errorProvider1 was created with, before the base
        /// form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that places the product labels, agent combo, code box and share box in
        /// uiGroupBox1 and wires the handlers below. uiButton2 returns Cancel and is the form's
        /// CancelButton, so Escape closes without saving. The share box's MaxLength of 5 limits
        /// input to values such as "99999" or "12/50".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_VasetehCode = new System.Windows.Forms.TextBox();
            this.comboBox_Vaseteh = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label_ProductName = new System.Windows.Forms.Label();
            this.label_ProductCode = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.textBox_SahmVaseteh = new System.Windows.Forms.TextBox();
            this.label_SahmVaseteh = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.textBox_SahmVaseteh);
            this.uiGroupBox1.Controls.Add(this.label_SahmVaseteh);
            this.uiGroupBox1.Controls.Add(this.label_ProductCode);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.label_ProductName);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.textBox_VasetehCode);
            this.uiGroupBox1.Controls.Add(this.comboBox_Vaseteh);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(425, 296);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 355);
            this.uiGroupBox2.Size = new System.Drawing.Size(425, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(273, 168);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 21);
            this.label2.TabIndex = 64;
            this.label2.Text = "کد واسطه";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(273, 137);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 21);
            this.label1.TabIndex = 63;
            this.label1.Text = "نام واسطه";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // textBox_VasetehCode
            // 
            this.textBox_VasetehCode.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_VasetehCode.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_VasetehCode.Location = new System.Drawing.Point(159, 167);
            this.textBox_VasetehCode.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textBox_VasetehCode.MaxLength = 15;
            this.textBox_VasetehCode.Name = "textBox_VasetehCode";
            this.textBox_VasetehCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_VasetehCode.Size = new System.Drawing.Size(106, 26);
            this.textBox_VasetehCode.TabIndex = 62;
            this.textBox_VasetehCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_VasetehCode_KeyDown);
            // 
            // comboBox_Vaseteh
            // 
            this.comboBox_Vaseteh.DropDownHeight = 300;
            this.comboBox_Vaseteh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Vaseteh.DropDownWidth = 220;
            this.comboBox_Vaseteh.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Vaseteh.FormattingEnabled = true;
            this.comboBox_Vaseteh.IntegralHeight = false;
            this.comboBox_Vaseteh.Location = new System.Drawing.Point(83, 134);
            this.comboBox_Vaseteh.Name = "comboBox_Vaseteh";
            this.comboBox_Vaseteh.Size = new System.Drawing.Size(182, 27);
            this.comboBox_Vaseteh.TabIndex = 61;
            this.comboBox_Vaseteh.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Vaseteh_SelectionChangeCommitted);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(366, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 21);
            this.label3.TabIndex = 67;
            this.label3.Text = "نام کالا ";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label_ProductName
            // 
            this.label_ProductName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_ProductName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_ProductName.Location = new System.Drawing.Point(6, 22);
            this.label_ProductName.Name = "label_ProductName";
            this.label_ProductName.Size = new System.Drawing.Size(354, 48);
            this.label_ProductName.TabIndex = 68;
            this.label_ProductName.Text = "label4";
            this.label_ProductName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_ProductName.UseCompatibleTextRendering = true;
            // 
            // label_ProductCode
            // 
            this.label_ProductCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_ProductCode.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_ProductCode.Location = new System.Drawing.Point(6, 80);
            this.label_ProductCode.Name = "label_ProductCode";
            this.label_ProductCode.Size = new System.Drawing.Size(354, 35);
            this.label_ProductCode.TabIndex = 70;
            this.label_ProductCode.Text = "label4";
            this.label_ProductCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_ProductCode.UseCompatibleTextRendering = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(366, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 21);
            this.label5.TabIndex = 69;
            this.label5.Text = "کد کالا";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // textBox_SahmVaseteh
            // 
            this.textBox_SahmVaseteh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_SahmVaseteh.Location = new System.Drawing.Point(211, 214);
            this.textBox_SahmVaseteh.MaxLength = 5;
            this.textBox_SahmVaseteh.Name = "textBox_SahmVaseteh";
            this.textBox_SahmVaseteh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_SahmVaseteh.Size = new System.Drawing.Size(54, 33);
            this.textBox_SahmVaseteh.TabIndex = 72;
            this.textBox_SahmVaseteh.Validated += new System.EventHandler(this.textBox_SahmVaseteh_Validated);
            this.textBox_SahmVaseteh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_SahmVaseteh_KeyDown);
            this.textBox_SahmVaseteh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SahmVaseteh_KeyPress);
            this.textBox_SahmVaseteh.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_SahmVaseteh_Validating);
            // 
            // label_SahmVaseteh
            // 
            this.label_SahmVaseteh.AutoSize = true;
            this.label_SahmVaseteh.Location = new System.Drawing.Point(277, 220);
            this.label_SahmVaseteh.Name = "label_SahmVaseteh";
            this.label_SahmVaseteh.Size = new System.Drawing.Size(110, 21);
            this.label_SahmVaseteh.TabIndex = 71;
            this.label_SahmVaseteh.Text = "درصد سهم واسطه";
            this.label_SahmVaseteh.UseCompatibleTextRendering = true;
            // 
            // VasetehLevelProductForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(425, 422);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "VasetehLevelProductForm";
            this.Text = "تخصیص پورسانت به واسطه ";
            this.Load += new System.EventHandler(this.VasetehLevelProductForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private IContainer components;

        /// <summary>
        /// Insert mode. The form opens with share 0 and the first active agent preselected, and
        /// that agent's code is copied into the code box.
        /// </summary>
        public VasetehLevelProductForm(ProductData _myProduct)
        {
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            m_VasetehLevelProductDA = new Telbelor.DA.VasetehLevelProductDA();
            m_CommonDA = new Telbelor.DA.CommonDA();

            // Empty data object, filled from the controls on confirm and then inserted.
            VasetehLevelProduct_DATA = new Telbelor.Model.Data.VasetehLevelProductDATA();
            _NewMode = true;
            myProduct = _myProduct;
            label_ProductCode.Text = myProduct.ProductCode;
            label_ProductName.Text = myProduct.ProductName;

            textBox_SahmVaseteh.Text = "0";

            // The DataSet created here is replaced at once by the query result. The combo box
            // keeps its table after ds is cleared.
            System.Data.DataSet ds = new System.Data.DataSet();
            // The list shows only agents that are both flagged as agents and active.
            ds = m_CustomerDA.FindAllCustomer(" Where ( Vaseteh=1 )  AND (IsActive=1)");
            comboBox_Vaseteh.DataSource = ds.Tables["Customer"];
            comboBox_Vaseteh.DisplayMember = "CustomerName";
            comboBox_Vaseteh.ValueMember = "CustomerId";
            ds = null;

            // Binding a non-empty table selects its first row, so this is null only when no agent
            // matched.
            if (comboBox_Vaseteh.SelectedValue != null)
            {
                // Re-reads the agent by id, so a row deleted since the list was loaded is reported
                // instead of shown.
                CustomerData myCustomer = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Vaseteh.SelectedValue));

                if (myCustomer == null)
                {
                    MessageBox.Show("واسطه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    // Returning ends only the constructor. The form still opens, with the code box
                    // left empty.
                    return;
                }

                textBox_VasetehCode.Text = myCustomer.CustomerCode;
            }
        }

        /// <summary>
        /// Update mode. Same setup as the insert constructor, then it selects the row's agent and
        /// shows its stored share.
        /// </summary>
        public VasetehLevelProductForm(ProductData _myProduct, Telbelor.Model.Data.VasetehLevelProductDATA myVasetehLevelProduct_DATA)
        {
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            m_VasetehLevelProductDA = new Telbelor.DA.VasetehLevelProductDA();
            m_CommonDA = new Telbelor.DA.CommonDA();

            VasetehLevelProduct_DATA = myVasetehLevelProduct_DATA;
            _NewMode = false;
            myProduct = _myProduct;
            label_ProductCode.Text = myProduct.ProductCode;
            label_ProductName.Text = myProduct.ProductName;

            textBox_SahmVaseteh.Text = "0";

            System.Data.DataSet ds = new System.Data.DataSet();
            ds = m_CustomerDA.FindAllCustomer(" Where ( Vaseteh=1 )  AND (IsActive=1)");
            comboBox_Vaseteh.DataSource = ds.Tables["Customer"];
            comboBox_Vaseteh.DisplayMember = "CustomerName";
            comboBox_Vaseteh.ValueMember = "CustomerId";
            ds = null;

            // Must follow the DataSource and ValueMember assignments so the stored VasetehId can
            // be matched against CustomerId.
            comboBox_Vaseteh.SelectedValue = VasetehLevelProduct_DATA.VasetehId;


            // If no listed agent has the stored VasetehId, for example because it is now inactive,
            // the assignment leaves nothing selected. This block is then skipped and the code box
            // stays empty.
            if (comboBox_Vaseteh.SelectedValue != null)
            {
                CustomerData myCustomer = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Vaseteh.SelectedValue));

                if (myCustomer == null)
                {
                    MessageBox.Show("واسطه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                textBox_VasetehCode.Text = myCustomer.CustomerCode;
            }

            // Reached only when the selected agent still exists. After the early return above, the
            // share box keeps "0".
            textBox_SahmVaseteh.Text = m_CommonDA.FixedMyNumber(VasetehLevelProduct_DATA.SahmVaseteh.ToString());

        }

        /// <summary>
        /// Runs after either constructor. Focus starts in the share box, so leaving it runs its
        /// Validating and Validated handlers.
        /// </summary>
        private void VasetehLevelProductForm_Load(object sender, EventArgs e)
        {

            this.toolStrip1.Visible = false;
            // Shrinks the form by the hidden toolbar's height so no empty band is left.
            this.Height -= this.toolStrip1.Height;
            textBox_SahmVaseteh.Select();
        }

        /// <summary>
        /// Raised by user selections, not by the SelectedValue assignments made in the constructors
        /// or the code search.
        /// </summary>
        private void comboBox_Vaseteh_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Vaseteh.SelectedValue != null)
            {
                // Clears the error that the confirm button sets when no agent was chosen.
                errorProvider1.SetError(comboBox_Vaseteh, "");

                CustomerData myCustomer = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Vaseteh.SelectedValue));
                if (myCustomer == null)
                {
                    MessageBox.Show("واسطه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                textBox_VasetehCode.Text = myCustomer.CustomerCode;
                textBox_SahmVaseteh.Select();
            }
        }

        /// <summary>
        /// Lets the user pick an agent by typing its code and pressing Enter. Other keys pass
        /// through untouched.
        /// </summary>
        private void textBox_VasetehCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (textBox_VasetehCode.Text.Trim() == "")
                {
                    return;
                }

                // Single quotes are doubled so the code can sit inside the SQL string literal. The
                // code is at most 15 characters because of MaxLength.
                IList<CustomerDTO> FindedCustomerList = m_CustomerDA.FindDTO(" Where (Vaseteh=1) AND (CustomerCode='" + textBox_VasetehCode.Text.Trim().Replace("'", "''") + "')");
                // No agent has that code, so the selection and code box keep their current values.
                if (FindedCustomerList.Count == 0)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nواسطه ای با این کد یافت نشد", " ", "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }

                // If several agents share the code, the first match is used. The id is re-read to
                // catch a deletion between the search and the selection.
                CustomerData myCustomer = m_CustomerDA.GetById(Convert.ToInt32(FindedCustomerList[0].CustomerId));
                if (myCustomer == null)
                {
                    MessageBox.Show("واسطه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    // After a failed re-read, the code box goes back to the code of the agent the
                    // list still shows, or is emptied if none is selected.
                    if (comboBox_Vaseteh.SelectedValue != null)
                    {
                        CustomerData myCustomer2 = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Vaseteh.SelectedValue));
                        textBox_VasetehCode.Text = myCustomer2.CustomerCode;
                        return;
                    }
                    textBox_VasetehCode.Text = "";
                    return;
                }

                // A programmatic change does not raise SelectionChangeCommitted, so the code box
                // is not refreshed from here.
                comboBox_Vaseteh.SelectedValue = myCustomer.CustomerId;


                textBox_SahmVaseteh.Select();
            }
        }

        private void numericEditBox_Porsant_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Saves the dialog. The only check here is that an agent is selected. The share text
        /// relies on textBox_SahmVaseteh_Validating having run when focus left the box.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // erroprovider
            if (comboBox_Vaseteh.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_Vaseteh, "لطفا نام واسطه را انتخاب کنید");
                return;
            }

            if (_NewMode)
            {
                VasetehLevelProduct_DATA.ProductId = myProduct.ProductId;
                VasetehLevelProduct_DATA.VasetehId = Convert.ToInt32(comboBox_Vaseteh.SelectedValue);

                // '/' is accepted as a decimal separator by the key filter, so it is mapped to '.'
                // before parsing. Without this, "12/5" would fail to convert.
                VasetehLevelProduct_DATA.SahmVaseteh = Convert.ToDecimal(textBox_SahmVaseteh.Text.Replace('/', '.'));

                m_VasetehLevelProductDA.Insert(VasetehLevelProduct_DATA);
            }
            else
            {
                VasetehLevelProduct_DATA.ProductId = myProduct.ProductId;
                VasetehLevelProduct_DATA.VasetehId = Convert.ToInt32(comboBox_Vaseteh.SelectedValue);

                // Same '/' to '.' mapping as the insert branch. The text has already passed
                // Validating, so it parses and is at most 100.
                VasetehLevelProduct_DATA.SahmVaseteh = Convert.ToDecimal(textBox_SahmVaseteh.Text.Replace('/', '.'));

                int SecondRecordState;
                // Update sets SecondRecordState. Only zero and nonzero are told apart here.
                m_VasetehLevelProductDA.Update(VasetehLevelProduct_DATA, out SecondRecordState);
                // A nonzero state means the row was changed by another user. The dialog still
                // closes below, and the values entered are not saved.
                if (SecondRecordState != 0)
                {
                    MessageBox.Show("ردیف مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح ردیف ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
            }

            // Reached after the insert path and after the update path, whether or not the conflict
            // message was shown.
            this.Close();
        }


        private void numericEditBox_Porsant_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                uiButton1.Select();
            }
        }

        private void numericEditBox_Porsant_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter moves toward confirming but does not click. A second Enter, now on the button, is
        /// needed to save.
        /// </summary>
        private void textBox_SahmVaseteh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Moving focus to the confirm button runs Validating and Validated on the share
                // box first.
                uiButton1.Select();
            }

        }

        /// <summary>
        /// Char.IsNumber also accepts digits of other scripts. If those reach the text, Validating
        /// catches any that Convert.ToDecimal cannot parse.
        /// </summary>
        private void textBox_SahmVaseteh_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only '/', '.', characters that Char.IsNumber accepts, and backspace (char 8) get
            // through. '-' is blocked, so a negative share cannot be typed.
            if ((e.KeyChar != '/') && (e.KeyChar != '.') && (Char.IsNumber(e.KeyChar) == false) && (e.KeyChar != ((char)8)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Parses a copy with '/' read as '.', but leaves the text itself as typed unless it is
        /// empty or over 100. Example: "150" parses to 150 and becomes "100", while "12/5" parses
        /// to 12.5 and keeps its '/'.
        /// </summary>
        private void textBox_SahmVaseteh_Validating(object sender, CancelEventArgs e)
        {
            if (textBox_SahmVaseteh.Text.Trim() != "")
            {
                try
                {

                    decimal SahmVaseteh;
                    SahmVaseteh = Convert.ToDecimal(textBox_SahmVaseteh.Text.Replace('/', '.'));

                    // Values over 100 are clamped to 100 rather than rejected.
                    if (SahmVaseteh > 100)
                    {
                        textBox_SahmVaseteh.Text = "100";
                    }

                }
                catch (Exception ex)
                {
                    // Shows the conversion error text as it stands.
                    MessageBox.Show(ex.Message);
                    // Text that still fails to parse, such as "1.2.3", keeps focus in the box
                    // until it is corrected.
                    e.Cancel = true;
                }
            }
            else
            {
                // An empty box counts as a zero share.
                textBox_SahmVaseteh.Text = "0";
            }
        }

        /// <summary>
        /// Whatever FixedMyNumber returns becomes the text that the confirm button later parses.
        /// </summary>
        private void textBox_SahmVaseteh_Validated(object sender, EventArgs e)
        {
            // Runs only after Validating succeeded, so the text here is parseable and within
            // 0..100.
            textBox_SahmVaseteh.Text = m_CommonDA.FixedMyNumber(textBox_SahmVaseteh.Text);

        }

    }
}
