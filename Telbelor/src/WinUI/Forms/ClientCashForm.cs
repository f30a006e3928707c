/*
 * Edits one cash record, shown in the shared ClientCashList grid, through m_ClientCashDA. The
 * constructors pick new or edit mode. The navigation overrides move the grid's current row and
 * reload that record by CashId. The two save handlers check input, copy the text boxes into
 * ClientCash_Data, then insert or update, rebind the grid and reselect the saved row. NewMode and
 * ClientCash_Data are the shared state: NewMode picks insert or update and the duplicate query to
 * run, and ClientCash_Data supplies the CashId that edit mode leaves out of its own duplicate
 * check.
 */
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public class ClientCashForm : BaseForm1
    {
        /// <summary>
        /// True makes the next save insert; false makes it update ClientCash_Data. The constructors
        /// and the navigation buttons set it, and it is set back to true after every update.
        /// </summary>
        private bool NewMode;
        private bool _Error;

        /// <summary>
        /// Every lookup, duplicate check, insert and update on this form goes through this one
        /// instance.
        /// </summary>
        private Telbelor.DA.ClientCashDA m_ClientCashDA;
        /// <summary>
        /// In edit mode this is the very object passed to the constructor, so a save writes its new
        /// values into the caller's instance.
        /// </summary>
        public ClientCashDATA ClientCash_Data;

        private IContainer components;
        private CheckBox checkBox_IsActive;
        private TextBox textBox_CashDbPassword;
        private Label label6;
        private TextBox textBox_CashDbUserName;
        private Label label5;
        private TextBox textBox_CashPcName;
        private Label label4;
        private TextBox textBox_CashPCIp;
        private Label label3;
        private TextBox textBox_CashName;
        private Label label2;
        private TextBox textBox_CashCode;
        private Label label1;
        private TextBox textBox_CashDbCompanyName;
        private Label label7;
        private ErrorProvider errorProvider1;

        /// <summary>
        /// New-record mode: the fields get their defaults and an empty ClientCashDATA is created.
        /// The save handlers fill in that object.
        /// </summary>
        public ClientCashForm()
        {
            this.InitializeComponent();
            this.m_ClientCashDA = new Telbelor.DA.ClientCashDA();
            this.ClearMyForm();
            this.NewMode = true;
            this.ClientCash_Data = new ClientCashDATA();
            this.textBox_CashCode.Select();
        }

        /// <summary>
        /// The caption is assigned after InitializeComponent because the designer code sets Text
        /// too and would overwrite it. ClearMyForm is not called, because FillForm overwrites every
        /// field.
        /// </summary>
        public ClientCashForm(ClientCashDATA myClientCash)
        {
            this.InitializeComponent();
            this.m_ClientCashDA = new Telbelor.DA.ClientCashDA();
            this.Text = "اصلاح صندوق فروش";
            this.NewMode = false;
            this.ClientCash_Data = myClientCash;
            this.FillForm(this.ClientCash_Data);
            this.textBox_CashCode.Select();
        }

        private void ClientCashForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The guard is RowCount &gt; 0 rather than CurrentRow, so an empty grid is a no-op. The
        /// record is reloaded by CashId with GetById instead of read from the grid cells, so the
        /// form shows the stored values.
        /// </summary>
        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (ClientCashList.dv.RowCount > 0)
            {
                this.NewMode = false;
                int RowIndex = ClientCashList.dv.CurrentRow.Index;
                // Setting CurrentCell also makes that row CurrentRow, which the next line reads.
                // With 5 rows this selects row 4.
                ClientCashList.dv.CurrentCell = ClientCashList.dv.Rows[ClientCashList.dv.RowCount - 1].Cells[ClientCashList.ColumnSearch];
                int CashId = Convert.ToInt32(ClientCashList.dv.CurrentRow.Cells["CashId"].Value);
                ClientCashDATA myClientCash = this.m_ClientCashDA.GetById(CashId);
                this.ClientCash_Data = myClientCash;
                this.FillForm(this.ClientCash_Data);
            }
        }

        /// <summary>
        /// Moves only when a row follows. With RowCount 5, index 3 moves to 4, and index 4 does
        /// nothing.
        /// </summary>
        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            if (ClientCashList.dv.CurrentRow != null)
            {
                int RowIndex = ClientCashList.dv.CurrentRow.Index;
                if (RowIndex < ClientCashList.dv.RowCount - 1)
                {
                    this.NewMode = false;
                    ClientCashList.dv.CurrentCell = ClientCashList.dv.Rows[RowIndex + 1].Cells[ClientCashList.ColumnSearch];
                    int CashId = Convert.ToInt32(ClientCashList.dv.CurrentRow.Cells["CashId"].Value);
                    ClientCashDATA myClientCash = this.m_ClientCashDA.GetById(CashId);
                    this.ClientCash_Data = myClientCash;
                    this.FillForm(this.ClientCash_Data);
                }
            }
        }

        /// <summary>
        /// Moves only when RowIndex is above 0, so the first row stays put.
        /// </summary>
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (ClientCashList.dv.CurrentRow != null)
            {
                int RowIndex = ClientCashList.dv.CurrentRow.Index;
                if (RowIndex > 0)
                {
                    this.NewMode = false;
                    ClientCashList.dv.CurrentCell = ClientCashList.dv.Rows[RowIndex - 1].Cells[ClientCashList.ColumnSearch];
                    int CashId = Convert.ToInt32(ClientCashList.dv.CurrentRow.Cells["CashId"].Value);
                    ClientCashDATA myClientCash = this.m_ClientCashDA.GetById(CashId);
                    this.ClientCash_Data = myClientCash;
                    this.FillForm(this.ClientCash_Data);
                }
            }
        }

        /// <summary>
        /// Jumps to row 0 and reloads that record by its CashId, as the Last button does.
        /// </summary>
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (ClientCashList.dv.RowCount > 0)
            {
                this.NewMode = false;
                int RowIndex = ClientCashList.dv.CurrentRow.Index;
                ClientCashList.dv.CurrentCell = ClientCashList.dv.Rows[0].Cells[ClientCashList.ColumnSearch];
                int CashId = Convert.ToInt32(ClientCashList.dv.CurrentRow.Cells["CashId"].Value);
                ClientCashDATA myClientCash = this.m_ClientCashDA.GetById(CashId);
                this.ClientCash_Data = myClientCash;
                this.FillForm(this.ClientCash_Data);
            }
        }

        /// <summary>
        /// Save and keep the form open for another new entry. At least one of PC name and IP must
        /// be non-blank after trimming; otherwise both boxes get an error mark and nothing is
        /// saved.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (this.textBox_CashPcName.Text.Trim() == "" && this.textBox_CashPCIp.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_CashPCIp, "لطفا آی پی و یا نام کامپیوتر را وارد کنید");
                errorProvider1.SetError(textBox_CashPcName, "لطفا آی پی و یا نام کامپیوتر را وارد کنید");
                return;
            }
            if (this.NewMode)
            {
                // Single quotes are doubled before the text goes inside the quoted literal, so
                // O'Neil is sent as O''Neil. A match counts only when the IP box is non-blank, so
                // blank IPs never collide; the PC name check below has no such guard.
                IList<ClientCashDTO> oMatched = this.m_ClientCashDA.FindDTO(" where CashPCIp='" + this.textBox_CashPCIp.Text.Replace("'", "''") + "'");
                if (oMatched.Count > 0 && this.textBox_CashPCIp.Text.Trim() != "")
                {
                    string msg = "آی پی تكراري است . لطفا اصلاح فرمایید";
                    System.Windows.Forms.MessageBox.Show(msg);
                    return;
                }
                oMatched = this.m_ClientCashDA.FindDTO(" where CashPcName='" + this.textBox_CashPcName.Text.Replace("'", "''") + "'");
                if (oMatched.Count > 0)
                {
                    string msg = "نام کامپیوتر تكراري است . لطفا اصلاح فرمایید";
                    System.Windows.Forms.MessageBox.Show(msg);
                    return;
                }
            }
            else
            {
                // Edit mode leaves its own CashId out of the search, so an unchanged IP or name is
                // not reported as a duplicate. For example, when editing CashId 7, only rows whose
                // CashId is not 7 can match.
                IList<ClientCashDTO> oMatched = this.m_ClientCashDA.FindDTO(" where CashId <> " + this.ClientCash_Data.CashId + " AND CashPCIp='" + this.textBox_CashPCIp.Text.Replace("'", "''") + "'");
                if (oMatched.Count > 0 && this.textBox_CashPCIp.Text.Trim() != "")
                {
                    string msg = "آی پی تكراري است . لطفا اصلاح فرمایید";
                    System.Windows.Forms.MessageBox.Show(msg);
                    return;
                }
                oMatched = this.m_ClientCashDA.FindDTO(" where  CashId <> " + this.ClientCash_Data.CashId + " AND CashPcName='" + this.textBox_CashPcName.Text.Replace("'", "''") + "'");
                if (oMatched.Count > 0)
                {
                    string msg = "نام کامپیوتر تكراري است . لطفا اصلاح فرمایید";
                    System.Windows.Forms.MessageBox.Show(msg);
                    return;
                }
            }
            // RowIndex holds a CashId, not a grid index. In new mode the value returned by Insert
            // replaces it, and the loop after rebinding looks for it.
            int RowIndex = this.ClientCash_Data.CashId;
            // Fields are copied only after every check has passed, so a rejected save leaves
            // ClientCash_Data untouched.
            this.ClientCash_Data.CashCode = this.SafeFarsiStr(this.textBox_CashCode.Text);
            this.ClientCash_Data.CashDbCompanyName = this.SafeFarsiStr(this.textBox_CashDbCompanyName.Text);
            this.ClientCash_Data.CashDbPassword = this.SafeFarsiStr(this.textBox_CashDbPassword.Text);
            this.ClientCash_Data.CashDbUserName = this.SafeFarsiStr(this.textBox_CashDbUserName.Text);
            this.ClientCash_Data.CashName = this.SafeFarsiStr(this.textBox_CashName.Text);
            this.ClientCash_Data.CashPCIp = this.SafeFarsiStr(this.textBox_CashPCIp.Text);
            this.ClientCash_Data.CashPcName = this.SafeFarsiStr(this.textBox_CashPcName.Text);
            this.ClientCash_Data.IsActive = this.checkBox_IsActive.Checked;
            if (this.NewMode)
            {
                RowIndex = this.m_ClientCashDA.Insert(this.ClientCash_Data);
            }
            else
            {
                int Raws = 0;
                // When Raws comes back nonzero, a message is shown and nothing is retried. NewMode
                // becomes true either way, so the next save inserts.
                this.m_ClientCashDA.Update(this.ClientCash_Data, out Raws);
                if (Raws != 0)
                {
                    System.Windows.Forms.MessageBox.Show("صندوق مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح صندوق ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                this.NewMode = true;
            }
            // Rebinds the grid with the list's current filter and sort (myWhereStr plus Order by
            // ColumnSearch and _SortMode), then scans linearly for the saved CashId, selects it
            // and scrolls it to the top. If the filter leaves the row out, the selection stays
            // where the rebinding put it.
            ClientCashList.dv.DataSource = this.m_ClientCashDA.FindDTO(ClientCashList.myWhereStr + " Order by " + ClientCashList.ColumnSearch + ClientCashList._SortMode);
            for (int i = 0; i < ClientCashList.dv.RowCount; i++)
            {
                if (Convert.ToInt32(ClientCashList.dv.Rows[i].Cells["CashId"].Value) == RowIndex)
                {
                    ClientCashList.dv.CurrentCell = ClientCashList.dv.Rows[i].Cells[ClientCashList.ColumnSearch];
                    ClientCashList.dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
            // A fresh ClientCashDATA replaces the one just saved, so the next insert cannot write
            // into that record. NewMode is already true at this point.
            this.ClearMyForm();
            this.ClientCash_Data = new ClientCashDATA();
            this.textBox_CashCode.Select();
        }

        /// <summary>
        /// Resets the caption and every field to its default, with the active box checked. It
        /// changes neither NewMode nor ClientCash_Data, and it does not clear errorProvider1's
        /// marks, so callers handle those.
        /// </summary>
        private void ClearMyForm()
        {
            this.Text = "معرفی صندوق فروش";
            this.textBox_CashCode.Text = "";
            this.textBox_CashDbCompanyName.Text = "Welvevik1";
            this.textBox_CashDbPassword.Text = "";
            this.textBox_CashDbUserName.Text = "sa";
            this.textBox_CashName.Text = "";
            this.textBox_CashPCIp.Text = "";
            this.textBox_CashPcName.Text = "";
            this.checkBox_IsActive.Checked = true;
        }

        /// <summary>
        /// Copies every stored field into its control. The caption and NewMode stay as they are, so
        /// callers set the mode themselves.
        /// </summary>
        private void FillForm(ClientCashDATA myClientCash)
        {
            this.textBox_CashCode.Text = myClientCash.CashCode;
            this.textBox_CashDbCompanyName.Text = myClientCash.CashDbCompanyName;
            this.textBox_CashDbPassword.Text = myClientCash.CashDbPassword;
            this.textBox_CashDbUserName.Text = myClientCash.CashDbUserName;
            this.textBox_CashName.Text = myClientCash.CashName;
            this.textBox_CashPCIp.Text = myClientCash.CashPCIp;
            this.textBox_CashPcName.Text = myClientCash.CashPcName;
            this.checkBox_IsActive.Checked = myClientCash.IsActive;
        }

        /// <summary>
        /// Save and close. It matches uiButton1_Click step for step through reselecting the grid
        /// row, then closes instead of resetting, so a change to one handler must be made in the
        /// other too.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (this.textBox_CashPcName.Text.Trim() == "" && this.textBox_CashPCIp.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_CashPCIp, "لطفا آی پی و یا نام کامپیوتر را وارد کنید");
                errorProvider1.SetError(textBox_CashPcName, "لطفا آی پی و یا نام کامپیوتر را وارد کنید");
                return;
            }
            if (this.NewMode)
            {
                IList<ClientCashDTO> oMatched = this.m_ClientCashDA.FindDTO(" where CashPCIp='" + this.textBox_CashPCIp.Text.Replace("'", "''") + "'");
                if (oMatched.Count > 0 && this.textBox_CashPCIp.Text.Trim() != "")
                {
                    string msg = "آی پی تكراري است . لطفا اصلاح فرمایید";
                    System.Windows.Forms.MessageBox.Show(msg);
                    return;
                }
                oMatched = this.m_ClientCashDA.FindDTO(" where CashPcName='" + this.textBox_CashPcName.Text.Replace("'", "''") + "'");
                if (oMatched.Count > 0)
                {
                    string msg = "نام کامپیوتر تكراري است . لطفا اصلاح فرمایید";
                    System.Windows.Forms.MessageBox.Show(msg);
                    return;
                }
            }
            else
            {
                IList<ClientCashDTO> oMatched = this.m_ClientCashDA.FindDTO(" where CashId <> " + this.ClientCash_Data.CashId + " AND CashPCIp='" + this.textBox_CashPCIp.Text.Replace("'", "''") + "'");
                if (oMatched.Count > 0 && this.textBox_CashPCIp.Text.Trim() != "")
                {
                    string msg = "آی پی تكراري است . لطفا اصلاح فرمایید";
                    System.Windows.Forms.MessageBox.Show(msg);
                    return;
                }
                oMatched = this.m_ClientCashDA.FindDTO(" where  CashId <> " + this.ClientCash_Data.CashId + " AND CashPcName='" + this.textBox_CashPcName.Text.Replace("'", "''") + "'");
                if (oMatched.Count > 0)
                {
                    string msg = "نام کامپیوتر تكراري است . لطفا اصلاح فرمایید";
                    System.Windows.Forms.MessageBox.Show(msg);
                    return;
                }
            }
            int RowIndex = this.ClientCash_Data.CashId;
            this.ClientCash_Data.CashCode = this.SafeFarsiStr(this.textBox_CashCode.Text);
            this.ClientCash_Data.CashDbCompanyName = this.SafeFarsiStr(this.textBox_CashDbCompanyName.Text);
            this.ClientCash_Data.CashDbPassword = this.SafeFarsiStr(this.textBox_CashDbPassword.Text);
            this.ClientCash_Data.CashDbUserName = this.SafeFarsiStr(this.textBox_CashDbUserName.Text);
            this.ClientCash_Data.CashName = this.SafeFarsiStr(this.textBox_CashName.Text);
            this.ClientCash_Data.CashPCIp = this.SafeFarsiStr(this.textBox_CashPCIp.Text);
            this.ClientCash_Data.CashPcName = this.SafeFarsiStr(this.textBox_CashPcName.Text);
            this.ClientCash_Data.IsActive = this.checkBox_IsActive.Checked;
            if (this.NewMode)
            {
                RowIndex = this.m_ClientCashDA.Insert(this.ClientCash_Data);
            }
            else
            {
                int Raws = 0;
                this.m_ClientCashDA.Update(this.ClientCash_Data, out Raws);
                if (Raws != 0)
                {
                    System.Windows.Forms.MessageBox.Show("صندوق مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح صندوق ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                this.NewMode = true;
            }
            ClientCashList.dv.DataSource = this.m_ClientCashDA.FindDTO(ClientCashList.myWhereStr + " Order by " + ClientCashList.ColumnSearch + ClientCashList._SortMode);
            for (int i = 0; i < ClientCashList.dv.RowCount; i++)
            {
                if (Convert.ToInt32(ClientCashList.dv.Rows[i].Cells["CashId"].Value) == RowIndex)
                {
                    ClientCashList.dv.CurrentCell = ClientCashList.dv.Rows[i].Cells[ClientCashList.ColumnSearch];
                    ClientCashList.dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
            this.Close();
        }

        /// <summary>
        /// components owns errorProvider1, so this call disposes it together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            label1 = new System.Windows.Forms.Label();
            textBox_CashCode = new System.Windows.Forms.TextBox();
            textBox_CashName = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            textBox_CashPCIp = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            textBox_CashPcName = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            textBox_CashDbUserName = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            textBox_CashDbPassword = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            checkBox_IsActive = new System.Windows.Forms.CheckBox();
            textBox_CashDbCompanyName = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            errorProvider1 = new System.Windows.Forms.ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)uiGroupBox1).BeginInit();
            uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)uiGroupBox2).BeginInit();
            uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).BeginInit();
            SuspendLayout();
            // 
            // uiGroupBox1
            // 
            uiGroupBox1.Controls.Add(textBox_CashDbCompanyName);
            uiGroupBox1.Controls.Add(label7);
            uiGroupBox1.Controls.Add(checkBox_IsActive);
            uiGroupBox1.Controls.Add(textBox_CashDbPassword);
            uiGroupBox1.Controls.Add(label6);
            uiGroupBox1.Controls.Add(textBox_CashDbUserName);
            uiGroupBox1.Controls.Add(label5);
            uiGroupBox1.Controls.Add(textBox_CashPcName);
            uiGroupBox1.Controls.Add(label4);
            uiGroupBox1.Controls.Add(textBox_CashPCIp);
            uiGroupBox1.Controls.Add(label3);
            uiGroupBox1.Controls.Add(textBox_CashName);
            uiGroupBox1.Controls.Add(label2);
            uiGroupBox1.Controls.Add(textBox_CashCode);
            uiGroupBox1.Controls.Add(label1);
            uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            uiGroupBox1.Size = new System.Drawing.Size(435, 302);
            // 
            // uiGroupBox2
            // 
            uiGroupBox2.Location = new System.Drawing.Point(0, 361);
            uiGroupBox2.Size = new System.Drawing.Size(435, 67);
            // 
            // uiButton2
            // 
            uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(270, 27);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(27, 21);
            label1.TabIndex = 0;
            label1.Text = "کد :";
            label1.UseCompatibleTextRendering = true;
            // 
            // textBox_CashCode
            // 
            textBox_CashCode.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox_CashCode.Location = new System.Drawing.Point(164, 21);
            textBox_CashCode.MaxLength = 50;
            textBox_CashCode.Name = "textBox_CashCode";
            textBox_CashCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox_CashCode.Size = new System.Drawing.Size(100, 27);
            textBox_CashCode.TabIndex = 1;
            // 
            // textBox_CashName
            // 
            textBox_CashName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox_CashName.Location = new System.Drawing.Point(12, 54);
            textBox_CashName.MaxLength = 50;
            textBox_CashName.Name = "textBox_CashName";
            textBox_CashName.Size = new System.Drawing.Size(252, 27);
            textBox_CashName.TabIndex = 3;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(270, 60);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(29, 21);
            label2.TabIndex = 2;
            label2.Text = "نام :";
            label2.UseCompatibleTextRendering = true;
            // 
            // textBox_CashPCIp
            // 
            textBox_CashPCIp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            textBox_CashPCIp.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox_CashPCIp.Location = new System.Drawing.Point(82, 87);
            textBox_CashPCIp.MaxLength = 15;
            textBox_CashPCIp.Name = "textBox_CashPCIp";
            textBox_CashPCIp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox_CashPCIp.Size = new System.Drawing.Size(182, 27);
            textBox_CashPCIp.TabIndex = 5;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(270, 93);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(50, 21);
            label3.TabIndex = 4;
            label3.Text = "آی پی :";
            label3.UseCompatibleTextRendering = true;
            // 
            // textBox_CashPcName
            // 
            textBox_CashPcName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            textBox_CashPcName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox_CashPcName.Location = new System.Drawing.Point(12, 120);
            textBox_CashPcName.MaxLength = 50;
            textBox_CashPcName.Name = "textBox_CashPcName";
            textBox_CashPcName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox_CashPcName.Size = new System.Drawing.Size(252, 27);
            textBox_CashPcName.TabIndex = 7;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(270, 126);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(75, 21);
            label4.TabIndex = 6;
            label4.Text = "نام کامپیوتر :";
            label4.UseCompatibleTextRendering = true;
            // 
            // textBox_CashDbUserName
            // 
            textBox_CashDbUserName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox_CashDbUserName.Location = new System.Drawing.Point(82, 153);
            textBox_CashDbUserName.MaxLength = 50;
            textBox_CashDbUserName.Name = "textBox_CashDbUserName";
            textBox_CashDbUserName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox_CashDbUserName.Size = new System.Drawing.Size(182, 27);
            textBox_CashDbUserName.TabIndex = 9;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(270, 159);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(107, 21);
            label5.TabIndex = 8;
            label5.Text = "نام کاربر دیتابیس :";
            label5.UseCompatibleTextRendering = true;
            // 
            // textBox_CashDbPassword
            // 
            textBox_CashDbPassword.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox_CashDbPassword.Location = new System.Drawing.Point(12, 186);
            textBox_CashDbPassword.MaxLength = 20;
            textBox_CashDbPassword.Name = "textBox_CashDbPassword";
            textBox_CashDbPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox_CashDbPassword.Size = new System.Drawing.Size(252, 27);
            textBox_CashDbPassword.TabIndex = 11;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(270, 192);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(117, 21);
            label6.TabIndex = 10;
            label6.Text = "کلمه عبور دیتابیس :";
            label6.UseCompatibleTextRendering = true;
            // 
            // checkBox_IsActive
            // 
            checkBox_IsActive.AutoSize = true;
            checkBox_IsActive.Location = new System.Drawing.Point(214, 262);
            checkBox_IsActive.Name = "checkBox_IsActive";
            checkBox_IsActive.Size = new System.Drawing.Size(50, 20);
            checkBox_IsActive.TabIndex = 14;
            checkBox_IsActive.Text = "فعال";
            checkBox_IsActive.UseVisualStyleBackColor = true;
            // 
            // textBox_CashDbCompanyName
            // 
            textBox_CashDbCompanyName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox_CashDbCompanyName.Location = new System.Drawing.Point(12, 219);
            textBox_CashDbCompanyName.MaxLength = 20;
            textBox_CashDbCompanyName.Name = "textBox_CashDbCompanyName";
            textBox_CashDbCompanyName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox_CashDbCompanyName.Size = new System.Drawing.Size(252, 27);
            textBox_CashDbCompanyName.TabIndex = 16;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(270, 225);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(113, 21);
            label7.TabIndex = 15;
            label7.Text = "نام بانک اطلاعاتی :";
            label7.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // ClientCashForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(435, 428);
            Margin = new System.Windows.Forms.Padding(6);
            Name = "ClientCashForm";
            Text = "ClientCashForm";
            Load += new System.EventHandler(ClientCashForm_Load);
            ((System.ComponentModel.ISupportInitialize)uiGroupBox1).EndInit();
            uiGroupBox1.ResumeLayout(false);
            uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)uiGroupBox2).EndInit();
            uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)errorProvider1).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
