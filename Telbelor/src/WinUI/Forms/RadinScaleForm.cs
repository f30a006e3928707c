/*
 * Shows a WinForms dialog for adding or editing one scale record, with its IP, port, workstation
 * number and model index, and writes it through RadinScaleDA. The parameterless constructor starts
 * in new mode with a blank RadinScaleDATA. The other constructor loads an existing record and
 * locks the model choice. The toolbar overrides walk the rows of the shared grid RadinScaleList.dv
 * and reload each record by its RadinId. Both save buttons validate, ask before inserting a
 * duplicate IP, insert or update, then rebind the shared grid and reselect the saved row;
 * uiButton1 then clears the form for another entry, while uiButton2 closes it.
 */
namespace Telbelor.WinUI.Forms
{
    using global::Telbelor.DA;
    using global::Telbelor.Model.Data;
    using global::Telbelor.Model.DTO;
    using global::Telbelor.WinUI.Lists;
    using Janus.Windows.UI.CommandBars;
    using Janus.Windows.UI.Dock;
    using Janus.Windows.UI.Tab;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Takes toolStrip1, uiGroupBox1, uiGroupBox2, uiButton1, uiButton2 and SafeFarsiStr from
    /// BaseForm1, and reads and rebinds the static grid, filter and sort fields of RadinScaleList,
    /// so opening this form changes the list view it came from.
    /// </summary>
    public class RadinScaleForm : BaseForm1
    {
        /// <summary>
        /// The help texts stay empty until RadinScaleForm_Load fills them, so any help label set
        /// before Load shows nothing.
        /// </summary>
        private string Radin6700HLP = "";
        private string RadinMKIIHLP = "";
        private RadinScaleDA m_RadinScaleDA;
        /// <summary>
        /// The record being edited. Navigation replaces it with a freshly loaded record, and
        /// uiButton1 replaces it with a new blank object after a save.
        /// </summary>
        public RadinScaleDATA RadinScale_Data;
        /// <summary>
        /// One flag for the whole form. The save handlers reset it and recompute it, and any
        /// TextChanged handler clears it as soon as its box is non-empty.
        /// </summary>
        private bool _Error;
        /// <summary>
        /// True means a save inserts, false means it updates RadinScale_Data. The navigation
        /// buttons set it false and a successful update sets it back to true.
        /// </summary>
        private bool NewMode;
        private IContainer components;
        private TextBox textBox_RdinScalePort;
        private Label label2;
        private TextBox textBox_RadinScalIp;
        private Label label1;
        private ErrorProvider errorProvider1;
        private TextBox textBox_Workstation_number;
        private Label label3;
        private ComboBox comboBox_Model;
        private Label label5;
        private Panel panel_RadinHLP;
        private Label label_RadinHLP;

        /// <summary>
        /// New-record mode. Selecting index 0 fires comboBox_Model_SelectedIndexChanged while the
        /// help strings are still empty, and RadinScaleForm_Load later sets the real help text.
        /// </summary>
        public RadinScaleForm()
        {
            this.InitializeComponent();
            this.NewMode = true;
            this.RadinScale_Data = new RadinScaleDATA();
            this.m_RadinScaleDA = new RadinScaleDA();
            this.Text = "معرفی ترازوی جدید";
            this.comboBox_Model.SelectedIndex = 0;
            this.textBox_RadinScalIp.Select();
        }

        /// <summary>
        /// Edit mode. The passed object is kept as RadinScale_Data and is changed in place on save,
        /// and the toolbar for moving between records is made visible.
        /// </summary>
        public RadinScaleForm(RadinScaleDATA myRadinScaledata)
        {
            this.InitializeComponent();
            this.NewMode = false;
            this.m_RadinScaleDA = new RadinScaleDA();
            this.RadinScale_Data = myRadinScaledata;
            this.Text = "اصلاح مشخصات ترازو";
            base.toolStrip1.Visible = true;
            this.FillForm(myRadinScaledata);
            this.textBox_RadinScalIp.Select();
        }

        /// <summary>
        /// Shows the help text for the chosen model. Any index other than 1, including -1 when
        /// nothing is selected, falls back to Radin6700HLP.
        /// </summary>
        private void comboBox_Model_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.comboBox_Model.SelectedIndex)
            {
                case 0:
                    this.label_RadinHLP.Text = this.Radin6700HLP;
                    break;

                case 1:
                    this.label_RadinHLP.Text = this.RadinMKIIHLP;
                    break;

                default:
                    this.label_RadinHLP.Text = this.Radin6700HLP;
                    break;
            }
        }

        /// <summary>
        /// Copies a record into the boxes and disables the model combo, so an existing record's
        /// model cannot be changed from this form.
        /// </summary>
        private void FillForm(RadinScaleDATA myRadinScaledata)
        {
            this.textBox_RadinScalIp.Text = myRadinScaledata.RadinScalIp;
            this.textBox_RdinScalePort.Text = myRadinScaledata.RdinScalePort.ToString();
            this.textBox_Workstation_number.Text = myRadinScaledata.Workstation_number.ToString();
            // The label is set here as well as by the combo event, because assigning the same
            // SelectedIndex again raises no SelectedIndexChanged. A Model other than 0 or 1 shows
            // as index 0, so a later save stores Model 0.
            switch (myRadinScaledata.Model)
            {
                case 0:
                    this.comboBox_Model.SelectedIndex = 0;
                    this.label_RadinHLP.Text = this.Radin6700HLP;
                    break;

                case 1:
                    this.comboBox_Model.SelectedIndex = 1;
                    this.label_RadinHLP.Text = this.RadinMKIIHLP;
                    break;

                default:
                    this.comboBox_Model.SelectedIndex = 0;
                    this.label_RadinHLP.Text = this.Radin6700HLP;
                    break;
            }
            this.comboBox_Model.Enabled = false;
        }

        /// <summary>
        /// Empties the three boxes and re-enables the model combo for a new entry. The selected
        /// model and any error icons are left as they are.
        /// </summary>
        private void ClearMyForm()
        {
            this.textBox_RadinScalIp.Text = "";
            this.textBox_RdinScalePort.Text = "";
            this.textBox_Workstation_number.Text = "";
            this.comboBox_Model.Enabled = true;
        }

        /// <summary>
        /// Reads a whole number from typed text, accepting decimal digits of any script.
        /// </summary>
        private bool TryReadNumber(string text, out int value)
        {
            // Each Unicode decimal digit is mapped to its ASCII counterpart, and other characters
            // are left unchanged so that parsing fails on them. Example: "۱۲۳" becomes "123" and
            // gives 123; "12a" stays as typed and returns false.
            char[] chars = text.Trim().ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (char.IsDigit(chars[i]))
                {
                    chars[i] = (char)('0' + (int)char.GetNumericValue(chars[i]));
                }
            }
            // int.TryParse returns false for values beyond Int32, so a ten-digit entry such as
            // "9999999999", which MaxLength 10 allows, is reported as an error.
            return int.TryParse(new string(chars), out value);
        }

        /// <summary>
        /// Reads the port and the scale number for both save buttons. A box whose text is not a
        /// whole number is marked and sets _Error; an empty box gives 0.
        /// </summary>
        private void ReadNumbers(out int port, out int workstation)
        {
            // Both outputs start at 0, so an empty box yields 0 without being flagged here. The
            // save handlers flag empty boxes themselves before calling this.
            port = 0;
            workstation = 0;
            if (this.textBox_RdinScalePort.Text.Trim() != "" && !this.TryReadNumber(this.textBox_RdinScalePort.Text, out port))
            {
                this._Error = true;
                this.errorProvider1.SetError(this.textBox_RdinScalePort, "لطفا شماره پورت ترازو را وارد کنید");
            }
            if (this.textBox_Workstation_number.Text.Trim() != "" && !this.TryReadNumber(this.textBox_Workstation_number.Text, out workstation))
            {
                this._Error = true;
                this.errorProvider1.SetError(this.textBox_Workstation_number, "لطفا شماره دستگاه ترازو را وارد کنید");
            }
        }

        /// <summary>
        /// Moves to the first grid row and loads that record for editing. It does nothing when the
        /// grid is empty.
        /// </summary>
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (RadinScaleList.dv.RowCount > 0)
            {
                this.NewMode = false;
                // Setting CurrentCell first moves CurrentRow, so the RadinId read on the next line
                // belongs to the newly chosen row. The record is then fetched again through
                // GetById instead of being taken from the grid cells.
                RadinScaleList.dv.CurrentCell = RadinScaleList.dv.Rows[0].Cells[RadinScaleList.ColumnSearch];
                int Id = Convert.ToInt32(RadinScaleList.dv.CurrentRow.Cells["RadinId"].Value);
                RadinScaleDATA myRadinScaledata = this.m_RadinScaleDA.GetById(Id);
                this.RadinScale_Data = myRadinScaledata;
                this.FillForm(this.RadinScale_Data);
            }
        }

        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (RadinScaleList.dv.RowCount > 0)
            {
                this.NewMode = false;
                RadinScaleList.dv.CurrentCell = RadinScaleList.dv.Rows[RadinScaleList.dv.RowCount - 1].Cells[RadinScaleList.ColumnSearch];
                int Id = Convert.ToInt32(RadinScaleList.dv.CurrentRow.Cells["RadinId"].Value);
                RadinScaleDATA myRadinScaledata = this.m_RadinScaleDA.GetById(Id);
                this.RadinScale_Data = myRadinScaledata;
                this.FillForm(this.RadinScale_Data);
            }
        }

        /// <summary>
        /// Steps one row down from the current grid row. On the last row, or with no current row,
        /// it does nothing.
        /// </summary>
        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            if (RadinScaleList.dv.CurrentRow != null)
            {
                int rowIndex = RadinScaleList.dv.CurrentRow.Index;
                if (rowIndex < RadinScaleList.dv.RowCount - 1)
                {
                    this.NewMode = false;
                    RadinScaleList.dv.CurrentCell = RadinScaleList.dv.Rows[rowIndex + 1].Cells[RadinScaleList.ColumnSearch];
                    int Id = Convert.ToInt32(RadinScaleList.dv.CurrentRow.Cells["RadinId"].Value);
                    RadinScaleDATA myRadinScaledata = this.m_RadinScaleDA.GetById(Id);
                    this.RadinScale_Data = myRadinScaledata;
                    this.FillForm(this.RadinScale_Data);
                }
            }
        }

        /// <summary>
        /// Steps one row up, and stops at row 0.
        /// </summary>
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (RadinScaleList.dv.CurrentRow != null)
            {
                int rowIndex = RadinScaleList.dv.CurrentRow.Index;
                if (rowIndex > 0)
                {
                    this.NewMode = false;
                    RadinScaleList.dv.CurrentCell = RadinScaleList.dv.Rows[rowIndex - 1].Cells[RadinScaleList.ColumnSearch];
                    int Id = Convert.ToInt32(RadinScaleList.dv.CurrentRow.Cells["RadinId"].Value);
                    RadinScaleDATA myRadinScaledata = this.m_RadinScaleDA.GetById(Id);
                    this.RadinScale_Data = myRadinScaledata;
                    this.FillForm(this.RadinScale_Data);
                }
            }
        }

        /// <summary>
        /// The Enter key moves focus along the chain of IP, port, workstation number, and then
        /// uiButton1.
        /// </summary>
        private void textBox_RadinScalIp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.textBox_RdinScalePort.Select();
            }
        }

        private void textBox_RadinScalIp_TextChanged(object sender, EventArgs e)
        {
            if (this.textBox_RadinScalIp.Text.Trim() != "")
            {
                this._Error = false;
                this.errorProvider1.SetError(this.textBox_RadinScalIp, "");
            }
        }

        private void textBox_RdinScalePort_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.textBox_Workstation_number.Select();
            }
        }

        /// <summary>
        /// Blocks every typed character except those char.IsNumber accepts and backspace (\b).
        /// char.IsNumber also accepts non-decimal numerals that TryReadNumber will reject.
        /// </summary>
        private void textBox_RdinScalePort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Once the box has text its error icon is cleared and the shared _Error flag is reset,
        /// even if other boxes are still flagged.
        /// </summary>
        private void textBox_RdinScalePort_TextChanged(object sender, EventArgs e)
        {
            if (this.textBox_RdinScalePort.Text.Trim() != "")
            {
                this._Error = false;
                this.errorProvider1.SetError(this.textBox_RdinScalePort, "");
            }
        }

        private void textBox_Workstation_number_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.uiButton1.Select();
            }
        }

        private void textBox_Workstation_number_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }

        private void textBox_Workstation_number_TextChanged(object sender, EventArgs e)
        {
            if (this.textBox_Workstation_number.Text.Trim() != "")
            {
                this._Error = false;
                this.errorProvider1.SetError(this.textBox_Workstation_number, "");
            }
        }

        /// <summary>
        /// Saves and stays open for the next entry. The checks run in order: empty boxes, then
        /// number parsing, then the duplicate-IP prompt. Each of these can mark an error, and the
        /// save happens only if _Error is still false and the user did not cancel.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            this._Error = false;
            if (this.textBox_RadinScalIp.Text.Trim() == "")
            {
                this._Error = true;
                this.errorProvider1.SetError(this.textBox_RadinScalIp, "لطفا آی پی ترازو را وارد کنید");
            }
            if (this.textBox_RdinScalePort.Text.Trim() == "")
            {
                this._Error = true;
                this.errorProvider1.SetError(this.textBox_RdinScalePort, "لطفا شماره پورت ترازو را وارد کنید");
            }
            if (this.textBox_Workstation_number.Text.Trim() == "")
            {
                this._Error = true;
                this.errorProvider1.SetError(this.textBox_Workstation_number, "لطفا شماره دستگاه ترازو را وارد کنید");
            }
            int port, workstation;
            this.ReadNumbers(out port, out workstation);
            bool SaveChange = true;
            // The duplicate check runs only when inserting, and it compares the raw box text, with
            // single quotes doubled, against the stored RadinScalIp values. Answering OK inserts
            // the duplicate anyway.
            if ((this.m_RadinScaleDA.FindDTO(" where RadinScalIp='" + this.textBox_RadinScalIp.Text.Replace("'", "''") + "'").Count > 0) && this.NewMode)
            {
                if (MsgBox.ShowMessage(0, "آی پی ترازو تكراري است . آيا ثبت شود ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    SaveChange = true;
                }
                else
                {
                    SaveChange = false;
                }
            }
            if (!this._Error && SaveChange)
            {
                // For an update, Id keeps the edited record's RadinId. For an insert it is
                // replaced by the value Insert returns, and the grid reselection below then looks
                // for that value.
                int Id = this.RadinScale_Data.RadinId;
                this.RadinScale_Data.RadinScalIp = base.SafeFarsiStr(this.textBox_RadinScalIp.Text);
                this.RadinScale_Data.RdinScalePort = port;
                this.RadinScale_Data.Workstation_number = workstation;
                // The model is stored as the combo index, so 0 and 1 follow the order of the items
                // in InitializeComponent.
                this.RadinScale_Data.Model = this.comboBox_Model.SelectedIndex;
                if (this.NewMode)
                {
                    Id = this.m_RadinScaleDA.Insert(this.RadinScale_Data);
                }
                else
                {
                    int NetWorkCode = 0;
                    this.m_RadinScaleDA.Update(this.RadinScale_Data, out NetWorkCode);
                    // A non-zero NetWorkCode is shown as the record having been changed by another user.
                    // The list is still refreshed and the form still cleared.
                    if (NetWorkCode != 0)
                    {
                        MessageBox.Show("ترازوی مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح ترازو ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    // After an update the form returns to new mode, so the next save on the
                    // cleared form inserts a new record.
                    this.NewMode = true;
                }
                // Rebinds the shared grid with the list's own filter and sort. The loop then
                // selects and scrolls to the saved row; if the filter excludes that row, no row is
                // reselected.
                RadinScaleList.dv.DataSource = this.m_RadinScaleDA.FindDTO(RadinScaleList.myWhereStr + " Order by " + RadinScaleList.ColumnSearch + RadinScaleList._SortMode);
                for (int i = 0; i < RadinScaleList.dv.RowCount; i++)
                {
                    if (Convert.ToInt32(RadinScaleList.dv.Rows[i].Cells["RadinId"].Value) == Id)
                    {
                        RadinScaleList.dv.CurrentCell = RadinScaleList.dv.Rows[i].Cells[RadinScaleList.ColumnSearch];
                        RadinScaleList.dv.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }
                this.ClearMyForm();
                // A fresh object is needed because the saved one may still be referenced
                // elsewhere, such as by the caller of the edit constructor. Reusing it would make
                // the next insert change that object.
                this.RadinScale_Data = new RadinScaleDATA();
                this.textBox_RadinScalIp.Select();
            }
        }

        /// <summary>
        /// Does the same validation, prompt and save steps as uiButton1_Click, but closes the form
        /// after a successful save instead of clearing it.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            this._Error = false;
            if (this.textBox_RadinScalIp.Text.Trim() == "")
            {
                this._Error = true;
                this.errorProvider1.SetError(this.textBox_RadinScalIp, "لطفا آی پی ترازو را وارد کنید");
            }
            if (this.textBox_RdinScalePort.Text.Trim() == "")
            {
                this._Error = true;
                this.errorProvider1.SetError(this.textBox_RdinScalePort, "لطفا شماره پورت ترازو را وارد کنید");
            }
            if (this.textBox_Workstation_number.Text.Trim() == "")
            {
                this._Error = true;
                this.errorProvider1.SetError(this.textBox_Workstation_number, "لطفا شماره دستگاه ترازو را وارد کنید");
            }
            int port, workstation;
            this.ReadNumbers(out port, out workstation);
            bool SaveChange = true;
            if ((this.m_RadinScaleDA.FindDTO(" where RadinScalIp='" + this.textBox_RadinScalIp.Text.Replace("'", "''") + "'").Count > 0) && this.NewMode)
            {
                if (MsgBox.ShowMessage(0, "آی پی ترازو تكراري است . آيا ثبت شود ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    SaveChange = true;
                }
                else
                {
                    SaveChange = false;
                }
            }
            if (!this._Error && SaveChange)
            {
                int Id = this.RadinScale_Data.RadinId;
                this.RadinScale_Data.RadinScalIp = base.SafeFarsiStr(this.textBox_RadinScalIp.Text);
                this.RadinScale_Data.RdinScalePort = port;
                this.RadinScale_Data.Workstation_number = workstation;
                this.RadinScale_Data.Model = this.comboBox_Model.SelectedIndex;
                if (this.NewMode)
                {
                    Id = this.m_RadinScaleDA.Insert(this.RadinScale_Data);
                }
                else
                {
                    int NetWorkCode = 0;
                    this.m_RadinScaleDA.Update(this.RadinScale_Data, out NetWorkCode);
                    // A non-zero NetWorkCode gets the same handling as in uiButton1_Click.
                    if (NetWorkCode != 0)
                    {
                        MessageBox.Show("ترازوی مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح ترازو ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    this.NewMode = true;
                }
                RadinScaleList.dv.DataSource = this.m_RadinScaleDA.FindDTO(RadinScaleList.myWhereStr + " Order by " + RadinScaleList.ColumnSearch + RadinScaleList._SortMode);
                for (int i = 0; i < RadinScaleList.dv.RowCount; i++)
                {
                    if (Convert.ToInt32(RadinScaleList.dv.Rows[i].Cells["RadinId"].Value) == Id)
                    {
                        RadinScaleList.dv.CurrentCell = RadinScaleList.dv.Rows[i].Cells[RadinScaleList.ColumnSearch];
                        RadinScaleList.dv.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }
                // The form closes only when the save went ahead. After a validation error or a
                // declined duplicate prompt it stays open.
                this.Close();
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns errorProvider1, before the base form
        /// disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and places them in the inherited uiGroupBox1, and wires every event
        /// handler, including the clicks of the inherited uiButton1 and uiButton2. The IP box is
        /// limited to 15 characters and the number boxes to 10.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBox_RadinScalIp = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_RdinScalePort = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.textBox_Workstation_number = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_Model = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel_RadinHLP = new System.Windows.Forms.Panel();
            this.label_RadinHLP = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panel_RadinHLP.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel_RadinHLP);
            this.uiGroupBox1.Controls.Add(this.comboBox_Model);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.textBox_Workstation_number);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.textBox_RdinScalePort);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.textBox_RadinScalIp);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(557, 201);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 260);
            this.uiGroupBox2.Size = new System.Drawing.Size(557, 67);
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox_RadinScalIp
            // 
            this.textBox_RadinScalIp.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_RadinScalIp.Location = new System.Drawing.Point(15, 14);
            this.textBox_RadinScalIp.MaxLength = 15;
            this.textBox_RadinScalIp.Name = "textBox_RadinScalIp";
            this.textBox_RadinScalIp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_RadinScalIp.Size = new System.Drawing.Size(141, 27);
            this.textBox_RadinScalIp.TabIndex = 3;
            this.textBox_RadinScalIp.TextChanged += new System.EventHandler(this.textBox_RadinScalIp_TextChanged);
            this.textBox_RadinScalIp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_RadinScalIp_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(162, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 21);
            this.label1.TabIndex = 2;
            this.label1.Text = "آی پی ترازو :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // textBox_RdinScalePort
            // 
            this.textBox_RdinScalePort.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_RdinScalePort.Location = new System.Drawing.Point(349, 45);
            this.textBox_RdinScalePort.MaxLength = 10;
            this.textBox_RdinScalePort.Name = "textBox_RdinScalePort";
            this.textBox_RdinScalePort.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_RdinScalePort.Size = new System.Drawing.Size(101, 27);
            this.textBox_RdinScalePort.TabIndex = 5;
            this.textBox_RdinScalePort.TextChanged += new System.EventHandler(this.textBox_RdinScalePort_TextChanged);
            this.textBox_RdinScalePort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_RdinScalePort_KeyDown);
            this.textBox_RdinScalePort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_RdinScalePort_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(456, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 21);
            this.label2.TabIndex = 4;
            this.label2.Text = "شماره پورت :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // textBox_Workstation_number
            // 
            this.textBox_Workstation_number.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Workstation_number.Location = new System.Drawing.Point(15, 45);
            this.textBox_Workstation_number.MaxLength = 10;
            this.textBox_Workstation_number.Name = "textBox_Workstation_number";
            this.textBox_Workstation_number.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Workstation_number.Size = new System.Drawing.Size(141, 27);
            this.textBox_Workstation_number.TabIndex = 7;
            this.textBox_Workstation_number.TextChanged += new System.EventHandler(this.textBox_Workstation_number_TextChanged);
            this.textBox_Workstation_number.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Workstation_number_KeyDown);
            this.textBox_Workstation_number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Workstation_number_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(162, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 21);
            this.label3.TabIndex = 6;
            this.label3.Text = "شماره دستگاه :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // comboBox_Model
            // 
            this.comboBox_Model.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Model.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Model.FormattingEnabled = true;
            this.comboBox_Model.Items.AddRange(new object[] {
            "Radin WIFI 6700",
            "Radin Advanced MKII"});
            this.comboBox_Model.Location = new System.Drawing.Point(265, 15);
            this.comboBox_Model.Name = "comboBox_Model";
            this.comboBox_Model.Size = new System.Drawing.Size(185, 24);
            this.comboBox_Model.TabIndex = 33;
            this.comboBox_Model.SelectedIndexChanged += new System.EventHandler(this.comboBox_Model_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(456, 17);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(64, 21);
            this.label5.TabIndex = 32;
            this.label5.Text = "مدل ترازو :";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // panel_RadinHLP
            // 
            this.panel_RadinHLP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_RadinHLP.Controls.Add(this.label_RadinHLP);
            this.panel_RadinHLP.Location = new System.Drawing.Point(12, 86);
            this.panel_RadinHLP.Name = "panel_RadinHLP";
            this.panel_RadinHLP.Size = new System.Drawing.Size(524, 109);
            this.panel_RadinHLP.TabIndex = 34;
            // 
            // label_RadinHLP
            // 
            this.label_RadinHLP.AutoSize = true;
            this.label_RadinHLP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_RadinHLP.Location = new System.Drawing.Point(0, 0);
            this.label_RadinHLP.Name = "label_RadinHLP";
            this.label_RadinHLP.Size = new System.Drawing.Size(77, 21);
            this.label_RadinHLP.TabIndex = 35;
            this.label_RadinHLP.Text = "آی پی ترازو :";
            this.label_RadinHLP.UseCompatibleTextRendering = true;
            // 
            // RadinScaleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(557, 327);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "RadinScaleForm";
            this.Text = "RadinScaleForm";
            this.Load += new System.EventHandler(this.RadinScaleForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panel_RadinHLP.ResumeLayout(false);
            this.panel_RadinHLP.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Runs after either constructor, so the help strings exist only from this point on, and
        /// the label is set again here for the current model.
        /// </summary>
        private void RadinScaleForm_Load(object sender, EventArgs e)
        {
            // An underscore at position 1 or later in SplashForm.myDataBase hides and disables
            // both save buttons, which leaves the form read-only. An underscore only at position 0
            // does not trigger this.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                this.uiButton1.Visible = false;
                this.uiButton1.Enabled = false;
                this.uiButton2.Visible = false;
                this.uiButton2.Enabled = false;
            }
            // Builds the two help texts shown in panel_RadinHLP, one for each combo index.
            this.Radin6700HLP = "کاربر گرامی : \nنکات مربوط به بارکد سرجمع : \n";
            this.Radin6700HLP = this.Radin6700HLP + "هفت رقم اول مربوط به شماره سریال فاکتور \n";
            this.Radin6700HLP = this.Radin6700HLP + "از رقم هشتم تا رقم یازدهم ( چهار رقم ) مربوط به شماره فاکتور \n";
            this.Radin6700HLP = this.Radin6700HLP + "از رقم چهاردهم تا رقم پانزدهم ( دو رقم ) مربوط به شماره دستگاه می باشد ";
            this.RadinMKIIHLP = "کاربر گرامی : \nپیش نیازها : Microsoft .Net Framework 4.7 or Upper , Microsoft SQl 2012 or Upper \n";
            this.RadinMKIIHLP = this.RadinMKIIHLP + "اس کیو ال سرور را با اینستنس WELVEVIKRADIN نصب نمایید \n";
            this.RadinMKIIHLP = this.RadinMKIIHLP + "ایجاد بانک اطلاعاتی خالی بنام Radin_MKII \n";
            this.RadinMKIIHLP = this.RadinMKIIHLP + "نصب نرم افزار  MKII Service Installer.exe \n  و اعمال تنظیمات مربوطه و ساخت جداول مورد نیاز از طریق سرویس ";
            // Repeats the selection logic of comboBox_Model_SelectedIndexChanged. The constructors
            // changed the combo while the help strings were still empty, so the label would
            // otherwise stay blank.
            switch (this.comboBox_Model.SelectedIndex)
            {
                case 0:
                    this.label_RadinHLP.Text = this.Radin6700HLP;
                    break;

                case 1:
                    this.label_RadinHLP.Text = this.RadinMKIIHLP;
                    break;

                default:
                    this.label_RadinHLP.Text = this.Radin6700HLP;
                    break;
            }
        }
    }
}
