/*
 * A WinForms dialog that adds or edits one machine record: its name, code, plate, empty weight,
 * driver and description. The empty weight is either typed in or copied from farasooCOMPort1's
 * Weight text on each timer1 tick, and the auto-weight check box switches between the two. Both
 * constructors bind the driver list to customers whose Personel is 1, then set NewMode and
 * Machin_Data. The navigation buttons move the current row of the grid held in MachinList.dv and
 * reload that machine by id. Both save buttons validate the fields, then insert or update through
 * m_MachinDA, reload MachinList.dv and reselect the saved row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;
using System.IO.Ports;
namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Add/edit dialog for one machine record. The no-argument constructor opens it for a new entry
    /// and the MachinDATA constructor opens it for editing. Saving always writes through m_MachinDA
    /// and refreshes the shared MachinList grid.
    /// </summary>
    public class MachinForm : BaseForm1
    {
        /// <summary>
        /// Container passed to errorProvider1 and timer1 when they are created; Dispose releases
        /// it.
        /// </summary>
        private IContainer components;
        private TextBox textBox_MachinName;
        private Label label6;
        private ComboBox comboBox_Driver;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_MachinEmptyWeight;
        private TextBox textBox_Description;
        private TextBox textBox_MachinPelak;
        private TextBox textBox_MachinCode;
        private ErrorProvider errorProvider1;
        /// <summary>
        /// Data access for machine rows: GetById for navigation, Insert or Update for saving, and
        /// FindDTO for the duplicate-plate check and the grid reload.
        /// </summary>
        MachinDA m_MachinDA;
        /// <summary>
        /// Record edited by the form: FillForm copies it into the controls and the save buttons
        /// copy the controls back into it. Navigation replaces it with a freshly loaded record, and
        /// uiButton1 replaces it with a new MachinDATA after saving.
        /// </summary>
        public MachinDATA Machin_Data;
        /// <summary>
        /// Validation flag, set and read only within a single save click.
        /// </summary>
        private bool _Error;
        /// <summary>
        /// True selects Insert and the duplicate-plate prompt, false selects Update. Navigation
        /// sets it false, and every save leaves it true.
        /// </summary>
        private bool NewMode;
        private Panel panel1;
        COMPort.FarasooCOMPort farasooCOMPort1;
        private CheckBox checkBox_AutoWeight;
        private Timer timer1;
        CommonDA m_CommonDA;
        /// <summary>
        /// Used only by the constructors to load the driver list.
        /// </summary>
        CustomerDA m_CustomerDA;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Besides the layout, this wires the two save buttons, the weight timer, the text and key
        /// handlers, and Load and FormClosed. checkBox_AutoWeight is made checked before its
        /// CheckedChanged handler is attached. timer1 has no Interval set, so it ticks at the
        /// WinForms Timer default of 100 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MachinForm));
            this.textBox_MachinName = new System.Windows.Forms.TextBox();
            this.textBox_MachinCode = new System.Windows.Forms.TextBox();
            this.textBox_MachinPelak = new System.Windows.Forms.TextBox();
            this.textBox_Description = new System.Windows.Forms.TextBox();
            this.numericEditBox_MachinEmptyWeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox_Driver = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.farasooCOMPort1 = new COMPort.FarasooCOMPort();
            this.checkBox_AutoWeight = new System.Windows.Forms.CheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.checkBox_AutoWeight);
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Controls.Add(this.label6);
            this.uiGroupBox1.Controls.Add(this.comboBox_Driver);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_MachinEmptyWeight);
            this.uiGroupBox1.Controls.Add(this.textBox_Description);
            this.uiGroupBox1.Controls.Add(this.textBox_MachinPelak);
            this.uiGroupBox1.Controls.Add(this.textBox_MachinCode);
            this.uiGroupBox1.Controls.Add(this.textBox_MachinName);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(696, 247);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 306);
            this.uiGroupBox2.Size = new System.Drawing.Size(696, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox_MachinName
            // 
            this.textBox_MachinName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_MachinName.Location = new System.Drawing.Point(263, 21);
            this.textBox_MachinName.MaxLength = 50;
            this.textBox_MachinName.Name = "textBox_MachinName";
            this.textBox_MachinName.Size = new System.Drawing.Size(331, 27);
            this.textBox_MachinName.TabIndex = 0;
            this.textBox_MachinName.TextChanged += new System.EventHandler(this.textBox_MachinName_TextChanged);
            // 
            // textBox_MachinCode
            // 
            this.textBox_MachinCode.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_MachinCode.Location = new System.Drawing.Point(417, 53);
            this.textBox_MachinCode.MaxLength = 20;
            this.textBox_MachinCode.Name = "textBox_MachinCode";
            this.textBox_MachinCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_MachinCode.Size = new System.Drawing.Size(177, 27);
            this.textBox_MachinCode.TabIndex = 1;
            // 
            // textBox_MachinPelak
            // 
            this.textBox_MachinPelak.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_MachinPelak.Location = new System.Drawing.Point(417, 86);
            this.textBox_MachinPelak.MaxLength = 50;
            this.textBox_MachinPelak.Name = "textBox_MachinPelak";
            this.textBox_MachinPelak.Size = new System.Drawing.Size(177, 27);
            this.textBox_MachinPelak.TabIndex = 2;
            this.textBox_MachinPelak.TextChanged += new System.EventHandler(this.textBox_MachinPelak_TextChanged);
            // 
            // textBox_Description
            // 
            this.textBox_Description.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Description.Location = new System.Drawing.Point(14, 189);
            this.textBox_Description.MaxLength = 100;
            this.textBox_Description.Name = "textBox_Description";
            this.textBox_Description.Size = new System.Drawing.Size(580, 27);
            this.textBox_Description.TabIndex = 3;
            // 
            // numericEditBox_MachinEmptyWeight
            // 
            this.numericEditBox_MachinEmptyWeight.DecimalDigits = 0;
            this.numericEditBox_MachinEmptyWeight.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_MachinEmptyWeight.Location = new System.Drawing.Point(417, 120);
            this.numericEditBox_MachinEmptyWeight.MaxLength = 13;
            this.numericEditBox_MachinEmptyWeight.Name = "numericEditBox_MachinEmptyWeight";
            this.numericEditBox_MachinEmptyWeight.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_MachinEmptyWeight.Size = new System.Drawing.Size(177, 27);
            this.numericEditBox_MachinEmptyWeight.TabIndex = 4;
            this.numericEditBox_MachinEmptyWeight.Text = "0";
            this.numericEditBox_MachinEmptyWeight.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.numericEditBox_MachinEmptyWeight.UseCompatibleTextRendering = true;
            this.numericEditBox_MachinEmptyWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_MachinEmptyWeight_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(600, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 21);
            this.label1.TabIndex = 5;
            this.label1.Text = "نام ماشین :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(602, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 21);
            this.label2.TabIndex = 6;
            this.label2.Text = "کد ماشین :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(600, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 21);
            this.label3.TabIndex = 7;
            this.label3.Text = "شماره پلاک :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(605, 120);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 21);
            this.label4.TabIndex = 8;
            this.label4.Text = "وزن خالی :";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(608, 156);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 21);
            this.label5.TabIndex = 9;
            this.label5.Text = "نام راننده :";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // comboBox_Driver
            // 
            this.comboBox_Driver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Driver.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Driver.FormattingEnabled = true;
            this.comboBox_Driver.Location = new System.Drawing.Point(263, 153);
            this.comboBox_Driver.Name = "comboBox_Driver";
            this.comboBox_Driver.Size = new System.Drawing.Size(331, 27);
            this.comboBox_Driver.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(610, 192);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 21);
            this.label6.TabIndex = 11;
            this.label6.Text = "توضیحات :";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.farasooCOMPort1);
            this.panel1.Location = new System.Drawing.Point(12, 56);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(246, 100);
            this.panel1.TabIndex = 31;
            // 
            // farasooCOMPort1
            // 
            this.farasooCOMPort1.BackColor = System.Drawing.Color.Transparent;
            this.farasooCOMPort1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("farasooCOMPort1.BackgroundImage")));
            this.farasooCOMPort1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.farasooCOMPort1.BaudRate = 9600;
            this.farasooCOMPort1.ColorW = System.Drawing.SystemColors.ControlText;
            this.farasooCOMPort1.DataBits = 8;
            this.farasooCOMPort1.DataFormat = COMPort.FarasooCOMPort.Format.Normal;
            this.farasooCOMPort1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.farasooCOMPort1.error = false;
            this.farasooCOMPort1.FontW = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.farasooCOMPort1.Location = new System.Drawing.Point(0, 0);
            this.farasooCOMPort1.Margin = new System.Windows.Forms.Padding(3, 9, 3, 9);
            this.farasooCOMPort1.Name = "farasooCOMPort1";
            this.farasooCOMPort1.Parity = System.IO.Ports.Parity.None;
            this.farasooCOMPort1.PortName = "COM1";
            this.farasooCOMPort1.ReceivedBytesThreshold = 1;
            this.farasooCOMPort1.RightToLeftW = System.Windows.Forms.RightToLeft.No;
            this.farasooCOMPort1.RtsEnable = false;
            this.farasooCOMPort1.Size = new System.Drawing.Size(242, 96);
            this.farasooCOMPort1.Stable = false;
            this.farasooCOMPort1.StopBits = System.IO.Ports.StopBits.One;
            this.farasooCOMPort1.TabIndex = 29;
            this.farasooCOMPort1.Tag = "1";
            this.farasooCOMPort1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.farasooCOMPort1.Weight = "";
            // 
            // checkBox_AutoWeight
            // 
            this.checkBox_AutoWeight.AutoSize = true;
            this.checkBox_AutoWeight.Checked = true;
            this.checkBox_AutoWeight.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_AutoWeight.Location = new System.Drawing.Point(319, 125);
            this.checkBox_AutoWeight.Name = "checkBox_AutoWeight";
            this.checkBox_AutoWeight.Size = new System.Drawing.Size(92, 22);
            this.checkBox_AutoWeight.TabIndex = 32;
            this.checkBox_AutoWeight.Text = "وزن اتوماتیک";
            this.checkBox_AutoWeight.UseCompatibleTextRendering = true;
            this.checkBox_AutoWeight.UseVisualStyleBackColor = true;
            this.checkBox_AutoWeight.CheckedChanged += new System.EventHandler(this.checkBox_AutoWeight_CheckedChanged);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // MachinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(696, 373);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "MachinForm";
            this.Text = "MachinForm";
            this.Load += new System.EventHandler(this.MachinForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MachinForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MachinForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region SimpleEdit

        /// <summary>
        /// Opens the dialog for a new machine, with the weight polled from the scale from the
        /// start.
        /// </summary>
        public MachinForm()
        {
            InitializeComponent();
            this.NewMode = true;
            Machin_Data = new MachinDATA();
            this.m_MachinDA = new MachinDA();
            this.m_CustomerDA = new CustomerDA();
            this.Text = "معرفی ماشین جدید";
            System.Data.DataSet ds = new System.Data.DataSet();
            ds = m_CustomerDA.FindAllCustomer(" Where (Personel=1) ");

            // ValueMember makes SelectedValue return CustomerId, and save stores that id as
            // MachinDriver.
            this.comboBox_Driver.DataSource = ds.Tables["Customer"];
            this.comboBox_Driver.DisplayMember = "CustomerName";
            this.comboBox_Driver.ValueMember = "CustomerId";
            ds = null;
            this.numericEditBox_MachinEmptyWeight.ReadOnly = true;
            // Poll the scale reading into the weight field. Each tick overwrites any value shown
            // while the auto-weight box stays checked.
            timer1.Enabled = true;
            textBox_MachinName.Select();
        }

        /// <summary>
        /// Opens the dialog on an existing record, with manual weight entry and the navigation
        /// toolbar shown.
        /// </summary>
        public MachinForm(MachinDATA myMachindata)
        {
            InitializeComponent();
            this.NewMode = false;
            this.m_MachinDA = new MachinDA();
            this.m_CustomerDA = new CustomerDA();
            Machin_Data = myMachindata;
            this.Text = "اصلاح مشخصات ماشین";
            System.Data.DataSet ds = new System.Data.DataSet();
            ds = m_CustomerDA.FindAllCustomer(" Where (Personel=1) ");
            this.comboBox_Driver.DataSource = ds.Tables["Customer"];
            this.comboBox_Driver.DisplayMember = "CustomerName";
            this.comboBox_Driver.ValueMember = "CustomerId";
            ds = null;
            // Only this constructor makes toolStrip1 visible, so the First, Previous, Next and
            // Last handlers are reachable only after opening for an edit.
            toolStrip1.Visible = true;
            // The designer starts this box checked, so unchecking it here fires CheckedChanged.
            // That stops the weight timer and makes the weight field editable. The new-entry
            // constructor raises no such event, so it sets ReadOnly and the timer itself.
            checkBox_AutoWeight.Checked = false;
            // Runs after the driver list is bound, because the driver is chosen by matching the
            // record's MachinDriver against the bound CustomerId values.
            FillForm(Machin_Data);
            textBox_MachinName.Select();
        }
        /// <summary>
        /// Copies a record into the controls. This sets the weight box's Value directly, so a
        /// running timer will overwrite it on its next tick.
        /// </summary>
        private void FillForm(MachinDATA myMachindata)
        {
            textBox_MachinName.Text = myMachindata.MachinName;
            textBox_MachinCode.Text = myMachindata.MachinCode;
            textBox_MachinPelak.Text = myMachindata.MachinPelak;
            numericEditBox_MachinEmptyWeight.Value = myMachindata.MachinEmptyWeight;
            comboBox_Driver.SelectedValue = myMachindata.MachinDriver;
            textBox_Description.Text = myMachindata.Description;
        }

        /// <summary>
        /// Resets the text fields and the weight to 0. The auto-weight box keeps its state, so with
        /// it checked the next tick refills the weight.
        /// </summary>
        private void ClearMyForm()
        {
            textBox_MachinName.Text = "";
            textBox_MachinCode.Text = "";
            textBox_MachinPelak.Text = "";
            numericEditBox_MachinEmptyWeight.Value = 0;
            textBox_Description.Text = "";
        }

        #endregion

        #region Events
        /// <summary>
        /// Runs once when the dialog is shown, after the constructor has already set mode and
        /// contents.
        /// </summary>
        private void MachinForm_Load(object sender, EventArgs e)
        {
            // An underscore anywhere after the first character of the database name hides and
            // disables both save buttons. A leading underscore does not count.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                uiButton1.Visible = false;
                uiButton1.Enabled = false;

                uiButton2.Visible = false;
                uiButton2.Enabled = false;
            }
            // The timer reads Weight whatever the control's Enabled state, so this does not stop
            // polling.
            farasooCOMPort1.Enabled = false;
        }
        /// <summary>
        /// Jumps to the last grid row and loads it for editing. It is skipped when the grid is
        /// empty.
        /// </summary>
        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            // For example, with 5 rows this selects Rows[4]. Setting CurrentCell moves CurrentRow,
            // so the id on the next line is read from the new row.
            if (MachinList.dv.RowCount > 0)
            {
                this.NewMode = false;
                int rowInd = MachinList.dv.CurrentRow.Index;
                MachinList.dv.CurrentCell = MachinList.dv.Rows[MachinList.dv.RowCount - 1].Cells[MachinList.ColumnSearch];

                int myId = Convert.ToInt32(MachinList.dv.CurrentRow.Cells["MachinId"].Value);
                MachinDATA myP = m_MachinDA.GetById(myId);
                Machin_Data = myP;
                FillForm(Machin_Data);

            }
        }
        /// <summary>
        /// Steps one row down the list grid and reloads that machine from the database by id. Any
        /// unsaved edits in the form are replaced. It does nothing on the last row.
        /// </summary>
        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            if (MachinList.dv.CurrentRow != null)
            {
                // For example, with 5 rows and the current index 2, row 3 becomes current. At
                // index 4, 4 < 4 fails and nothing changes.
                int rowInd = (MachinList.dv.CurrentRow.Index);
                if (rowInd < MachinList.dv.RowCount - 1)
                {
                    this.NewMode = false;
                    MachinList.dv.CurrentCell = MachinList.dv.Rows[rowInd + 1].Cells[MachinList.ColumnSearch];

                    int myId = Convert.ToInt32(MachinList.dv.CurrentRow.Cells["MachinId"].Value);
                    MachinDATA myP = m_MachinDA.GetById(myId);
                    Machin_Data = myP;
                    FillForm(Machin_Data);
                }
            }
        }
        /// <summary>
        /// Same as Next, one row up. It does nothing on the first row.
        /// </summary>
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (MachinList.dv.CurrentRow != null)
            {
                int rowInd = (MachinList.dv.CurrentRow.Index);
                // At index 0 nothing happens. At index 3, row 2 becomes current and its record
                // replaces the form contents.
                if (rowInd > 0)
                {
                    this.NewMode = false;
                    MachinList.dv.CurrentCell = MachinList.dv.Rows[rowInd - 1].Cells[MachinList.ColumnSearch];
                    int myId = Convert.ToInt32(MachinList.dv.CurrentRow.Cells["MachinId"].Value);
                    MachinDATA myP = m_MachinDA.GetById(myId);
                    Machin_Data = myP;
                    FillForm(Machin_Data);

                }
            }
        }
        /// <summary>
        /// Jumps to the first grid row and loads it for editing. It is skipped when the grid is
        /// empty.
        /// </summary>
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (MachinList.dv.RowCount > 0)
            {
                this.NewMode = false;
                int rowInd = MachinList.dv.CurrentRow.Index;

                // Row 0 becomes current. Its MachinId cell is then read back through CurrentRow.
                MachinList.dv.CurrentCell = MachinList.dv.Rows[0].Cells[MachinList.ColumnSearch];

                int myId = Convert.ToInt32(MachinList.dv.CurrentRow.Cells["MachinId"].Value);
                MachinDATA myP = m_MachinDA.GetById(myId);
                Machin_Data = myP;
                FillForm(Machin_Data);

            }
        }

        /// <summary>
        /// Validates and saves, then keeps the dialog open, cleared for the next new machine.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
           
            // Cleared here because it carries no meaning between clicks. An error icon shown by an
            // earlier click stays until the field's TextChanged handler clears it.
            _Error = false;

            // Checks stop at the first failure, so only one field carries an error at a time.
            if (textBox_MachinName.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_MachinName, "لطفا نام ماشین را وارد کنید");
                return;
            }

            if (textBox_MachinPelak.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_MachinPelak, "لطفا پلاک ماشین را وارد کنید");
                return;
            }

            // SelectedValue is null when no customer has Personel=1, because the list is
            // DropDownList and cannot take typed text.
            if (comboBox_Driver.SelectedValue==null)
            {
                _Error = true;
                errorProvider1.SetError(comboBox_Driver, "لطفا نام راننده را وارد کنید \n یک طرف حساب بصورت پرسنل تعریف نمایید");
                return;
            }
            // The lookup does not exclude the record being edited, so an edited machine always
            // matches its own plate. That is why the duplicate prompt is asked only in NewMode.
            // Answering No cancels the save.
            IList<MachinDTO> myMachin = m_MachinDA.FindDTO(" where MachinPelak='" + textBox_MachinPelak.Text.Replace("'", "''") + "'");
            // Any row with the same plate counts, whatever its other fields. In edit mode a match
            // is ignored and the save goes ahead.
            if (myMachin.Count > 0)
            {
                if (NewMode)
                {
                    string myMes = "پلاک ماشین تكراري است . آيا ثبت شود ؟";
                    if (MsgBox.ShowMessage(0, myMes, " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.No)
                    {
                        _Error = true;
                        return;
                    }
                }
            }
            if (_Error)
            {
                return;
            }

            // For an edit this id is already known. For an insert it is replaced by the id Insert
            // returns, so the saved row can be found again after the list reloads.
            int rowNum = Machin_Data.MachinId;
            // Text fields pass through SafeFarsiStr before being stored. The combo and weight
            // values are converted directly.
            Machin_Data.MachinName = SafeFarsiStr(textBox_MachinName.Text);
            Machin_Data.MachinCode = SafeFarsiStr(textBox_MachinCode.Text);
            Machin_Data.MachinPelak = SafeFarsiStr(textBox_MachinPelak.Text);
            // Value comes from the weight box as shown, whether typed or filled by the last timer
            // tick.
            Machin_Data.MachinEmptyWeight = Convert.ToDecimal(numericEditBox_MachinEmptyWeight.Value);
            // Safe to convert here because the null check above has already returned when no
            // driver is selected.
            Machin_Data.MachinDriver = Convert.ToInt32(comboBox_Driver.SelectedValue);
            Machin_Data.Description = SafeFarsiStr(textBox_Description.Text);



            if (NewMode)
            {
                // The id of the new row replaces rowNum, which was the unsaved record's MachinId.
                rowNum = m_MachinDA.Insert(Machin_Data);
            }
            else
            {
                int myteStatus = 0;
                // A non-zero status only shows a message. The list refresh and form reset below
                // still run.
                m_MachinDA.Update(Machin_Data, out myteStatus);
                if (myteStatus != 0)
                {
                    MessageBox.Show("ماشین مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح ماشین ، فرم مربوطه را مجددا باز نمایید"
                        , "خطای شبکه ");
                }
                // After any save the form goes back to new-entry mode, matching the cleared fields
                // and fresh MachinDATA below.
                this.NewMode = true;
            }
            // Reload the list with its current filter and sort, then select and scroll to the
            // saved row. If the filter hides that row, the grid keeps its reloaded default
            // selection.
            MachinList.dv.DataSource = m_MachinDA.FindDTO(MachinList.myWhereStr + " Order by " + MachinList.ColumnSearch + MachinList._SortMode);
            for (int i = 0; i < MachinList.dv.RowCount; i++)
            {
                if (Convert.ToInt32(MachinList.dv.Rows[i].Cells["MachinId"].Value) == rowNum)
                {
                    MachinList.dv.CurrentCell = MachinList.dv.Rows[i].Cells[MachinList.ColumnSearch];
                    // Scrolls so that the saved row becomes the first visible row.
                    MachinList.dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
            // The driver choice is not cleared, so the next entry starts with the same driver.
            ClearMyForm();
            // A fresh record, so that with NewMode true the next save inserts a new row instead of
            // reusing this one's fields.
            Machin_Data = new MachinDATA();
            textBox_MachinName.Select();
        }

        /// <summary>
        /// Same checks and save as uiButton1, but this button closes the dialog instead of clearing
        /// it for another entry.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Reset for this click only. The checks below are the same as in uiButton1, in the
            // same order.
            _Error = false;

            if (textBox_MachinName.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_MachinName, "لطفا نام ماشین را وارد کنید");
                return;
            }

            if (textBox_MachinPelak.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_MachinPelak, "لطفا پلاک ماشین را وارد کنید");
                return;
            }

            if (comboBox_Driver.SelectedValue == null)
            {
                _Error = true;
                errorProvider1.SetError(comboBox_Driver, "لطفا نام راننده را وارد کنید \n یک طرف حساب بصورت پرسنل تعریف نمایید");
                return;
            }
            // Same plate lookup as uiButton1. A match prompts only for a new entry.
            IList<MachinDTO> myMachin = m_MachinDA.FindDTO(" where MachinPelak='" + textBox_MachinPelak.Text.Replace("'", "''") + "'"); 
            if (myMachin.Count > 0)
            {
                if (NewMode)
                {
                    string myMes = "پلاک ماشین تكراري است . آيا ثبت شود ؟";
                    if (MsgBox.ShowMessage(0, myMes, " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.No)
                    {
                        _Error = true;
                        return;
                    }
                }
            }
            if (_Error)
            {
                return;
            }

            int rowNum = Machin_Data.MachinId;
            Machin_Data.MachinName = SafeFarsiStr(textBox_MachinName.Text);
            Machin_Data.MachinCode = SafeFarsiStr(textBox_MachinCode.Text);
            Machin_Data.MachinPelak = SafeFarsiStr(textBox_MachinPelak.Text);
            Machin_Data.MachinEmptyWeight = Convert.ToDecimal(numericEditBox_MachinEmptyWeight.Value);
            Machin_Data.MachinDriver = Convert.ToInt32(comboBox_Driver.SelectedValue);
            Machin_Data.Description = SafeFarsiStr(textBox_Description.Text);
            

            if (NewMode)
            {
                // As in uiButton1, rowNum becomes the inserted id so the reload below can reselect
                // it.
                rowNum = m_MachinDA.Insert(Machin_Data);
            }
            else
            {
                int myteStatus = 0;
                m_MachinDA.Update(Machin_Data, out myteStatus);
                if (myteStatus != 0)
                {
                    MessageBox.Show("ماشین مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح ماشین ، فرم مربوطه را مجددا باز نمایید"
                        , "خطای شبکه ");
                }

                // Has no later effect here because the dialog closes below.
                this.NewMode = true;
            }
            // Refreshes the shared list before closing, so the caller sees the saved row selected.
            MachinList.dv.DataSource = m_MachinDA.FindDTO(MachinList.myWhereStr + " Order by " + MachinList.ColumnSearch + MachinList._SortMode);
            for (int i = 0; i < MachinList.dv.RowCount; i++)
            {
                if (Convert.ToInt32(MachinList.dv.Rows[i].Cells["MachinId"].Value) == rowNum)
                {
                    MachinList.dv.CurrentCell = MachinList.dv.Rows[i].Cells[MachinList.ColumnSearch];
                    MachinList.dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
            // Closing raises FormClosed, which stops timer1.
            this.Close();
        }
      

        private void MachinForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Other non-digit keys are not filtered here. They are left to the numeric box itself.
        /// </summary>
        private void numericEditBox_MachinEmptyWeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Sign keys are swallowed, so a typed weight cannot be made negative.
            if (e.KeyChar == '-' || e.KeyChar == '+')
                e.Handled = true;
        }

        /// <summary>
        /// Clears the name error once text is entered. An all-space name keeps the error shown.
        /// </summary>
        private void textBox_MachinName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_MachinName.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_MachinName, "");
            }
        }

        /// <summary>
        /// Same rule as the name field: the plate error clears only once non-space text is present.
        /// </summary>
        private void textBox_MachinPelak_TextChanged(object sender, EventArgs e)
        {
            if (textBox_MachinPelak.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_MachinPelak, "");
            }
        }
        #endregion

        /// <summary>
        /// Runs only while timer1 is enabled, which follows checkBox_AutoWeight. For example, a
        /// Weight of "1250" shows 1250, and an empty Weight fails to convert and shows 0.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // The port's Weight is text. Anything Convert.ToDecimal cannot parse shows as 0
                // instead of stopping the poll.
                numericEditBox_MachinEmptyWeight.Value = Convert.ToDecimal(farasooCOMPort1.Weight);
            }
            catch ( Exception ex)
            {
                numericEditBox_MachinEmptyWeight.Value = 0;
            }
        }

        /// <summary>
        /// Without this, the timer could keep ticking and write to controls of a closed form.
        /// </summary>
        private void MachinForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stop polling the scale once the dialog is gone.
            timer1.Enabled = false;
        }

        /// <summary>
        /// Auto mode and manual typing are exclusive. The field is read-only exactly while the
        /// timer runs.
        /// </summary>
        private void checkBox_AutoWeight_CheckedChanged(object sender, EventArgs e)
        {
            // For example, unchecking stops the timer and unlocks the box for typing. Checking
            // again locks it, and the next tick replaces any typed value.
            timer1.Enabled = checkBox_AutoWeight.Checked;
            numericEditBox_MachinEmptyWeight.ReadOnly = checkBox_AutoWeight.Checked;
        }
    }
}
