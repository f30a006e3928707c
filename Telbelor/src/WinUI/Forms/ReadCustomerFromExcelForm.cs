/*
 * Loads staged customer rows that are not yet marked as imported into a grid, lets the user tick
 * rows by hand or through a right-click menu, and on confirm turns each ticked row into a
 * CustomerData. Names, address, phone, mobile and fax are trimmed to fixed lengths, and most other
 * fields get fixed defaults. Ledger codes come from the two text boxes, and a sub-ledger code is
 * fetched for each row. Each customer is inserted through CustomerDA, and each successful insert
 * marks its staged row through CustomerExcelDA. The grid's Selected column is the only tick state,
 * and the confirm handler reads it row by row.
 */
namespace Telbelor.WinUI.Forms
{
    using System;
    using System.Windows.Forms;

    using Telbelor.DA;

    /// <summary>
    /// Class ReadCustomerFromExcelForm.
    /// </summary>
    public class ReadCustomerFromExcelForm : BaseForm1
    {
        /// <summary>Constructor ReadCustomerFromExcelForm.</summary>
        public ReadCustomerFromExcelForm()
        {
            // InitializeComponent has to run first because it creates dataGridView1 and the menu.
            // The data-access objects then have to exist before FindAllData is called on
            // m_CustomerExcelDA.
            this.InitializeComponent();
            // These three data-access objects are created once per form and reused for every row
            // in the confirm handler.
            m_CustomerExcelDA = new CustomerExcelDA();
            m_CommonDA = new CommonDA();
            m_CustomerDA = new CustomerDA();

            // Shows only staged rows whose Selected flag is null or 0, so rows marked as imported
            // do not come back the next time the form opens.
            this.dataGridView1.DataSource = m_CustomerExcelDA.FindAllData(" WHERE     (ISNULL(Selected, 0) = 0) ");
            // The column names must match the columns FindAllData returns. A missing column makes
            // Columns[...] return null and the constructor throws.
            dataGridView1.Columns["Row"].HeaderText = "ردیف";
            dataGridView1.Columns["CustomerCode"].HeaderText = "کد";
            dataGridView1.Columns["FirstName"].HeaderText = "نام";
            dataGridView1.Columns["LastName"].HeaderText = "نام خانوادگی";
            dataGridView1.Columns["OfficeTel"].HeaderText = "تلفن";
            dataGridView1.Columns["FaxNo"].HeaderText = "فکس";
            dataGridView1.Columns["OfficeMobile"].HeaderText = "موبایل";
            dataGridView1.Columns["Address"].HeaderText = "آدرس";
            dataGridView1.Columns["Address2"].HeaderText = "آدرس 2";
            dataGridView1.Columns["Selected"].HeaderText = "انتخاب";

            // Right-clicking the grid opens the menu whose three items tick all rows, untick all
            // rows or invert the ticks.
            dataGridView1.ContextMenuStrip = contextMenuStrip1;
        }

        private void ReadCustomerFromExcelForm_Load(object sender, EventArgs e)
        {
            // The height is reduced by the toolbar's height so that hiding the toolbar leaves no
            // empty band.
            this.toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }

        /// <summary>
        /// Builds and inserts one customer for each ticked row, marks each saved row as imported,
        /// then closes the form. Rows with no name are reported and skipped, and they stay
        /// unmarked.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // The check applies only to ledgers "103" and "401", because only those later call
            // Substring(3) on the Moien text. Exactly three characters passes the check and gives
            // an empty Moien code. Any other ColCode skips the check and imports rows with no
            // ledger codes set.
            if ((textBox_ColCode.Text == "103" || textBox_ColCode.Text == "401") && textBox_MoienCode.Text.Length < 3)
            {
                MessageBox.Show("کد معین معتبر نیست");
                // Returning here inserts nothing, and the form stays open so the codes can be
                // corrected.
                return;
            }
            // The loop condition includes the new-row placeholder. Its Selected value is null,
            // which converts to false, so that row is skipped.
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (System.Convert.ToBoolean(dataGridView1.Rows[i].Cells["Selected"].Value))
                {
                    // Each ticked row gets a new CustomerData, so no field carries over from the
                    // previous row.
                    CustomerData row = new CustomerData();
                    // CustomerCode is copied as read, with no length cut, unlike the other text
                    // fields.
                    row.CustomerCode = System.Convert.ToString(dataGridView1.Rows[i].Cells["CustomerCode"].Value);
                    // Convert.ToString gives an empty string for a null or DBNull cell, so the
                    // Length checks below see 0 and do not throw.
                    string FirstName = System.Convert.ToString(dataGridView1.Rows[i].Cells["FirstName"].Value);
                    string LastName = System.Convert.ToString(dataGridView1.Rows[i].Cells["LastName"].Value);
                    // A row with neither name only raises a message. The loop continues with the
                    // next row, and this row is neither inserted nor marked.
                    if ((FirstName.Length == 0) && (LastName.Length == 0))
                    {
                        // The number shown is i + 1, so the first grid row is reported as row 1.
                        MessageBox.Show("ردیف " + (i + 1).ToString() + " طرف حساب تعریف نشده است ");
                    }
                    else
                    {
                        // Whichever single name is present is split across both fields. The first
                        // 30 characters go to FirstName, the next 30 go to LastName, and anything
                        // past 60 is dropped. For example, a 75-character name gives 30 + 30, and
                        // the last 15 characters are lost.
                        if ((FirstName.Length > 0) && (LastName.Length == 0))
                        {
                            // For example, a 45-character name gives FirstName characters 0 to 29
                            // and LastName characters 30 to 44 (15 characters).
                            if (FirstName.Length > 30)
                            {
                                row.FirstName = FirstName.Substring(0, 30);
                                if (FirstName.Length > 60)
                                {
                                    row.LastName = FirstName.Substring(30, 30);
                                }
                                else
                                {
                                    row.LastName = FirstName.Substring(30);
                                }
                            }
                            else
                            {
                                // A name of 30 characters or fewer fits whole, and LastName is set
                                // to empty rather than left unset.
                                row.FirstName = FirstName;
                                row.LastName = "";
                            }
                        }
                        else if ((FirstName.Length == 0) && (LastName.Length > 0))
                        {
                            // This branch is the same split as above, applied to LastName when
                            // FirstName is empty.
                            if (LastName.Length > 30)
                            {
                                row.FirstName = LastName.Substring(0, 30);
                                if (LastName.Length > 60)
                                {
                                    row.LastName = LastName.Substring(30, 30);
                                }
                                else
                                {
                                    row.LastName = LastName.Substring(30);
                                }
                            }
                            else
                            {
                                row.FirstName = LastName;
                                row.LastName = "";
                            }
                        }
                        else if ((FirstName.Length > 0) && (LastName.Length > 0))
                        {
                            // The names are joined with a space before the split, so the space
                            // counts toward the 30-character boundary.
                            string joinedName = FirstName + " " + LastName;
                            // For example, a 20-character first name and a 15-character last name
                            // join to 36 characters. FirstName then takes 30 characters and
                            // LastName the last 6.
                            if (joinedName.Length > 30)
                            {
                                row.FirstName = joinedName.Substring(0, 30);
                                if (joinedName.Length > 60)
                                {
                                    row.LastName = joinedName.Substring(30, 30);
                                }
                                else
                                {
                                    row.LastName = joinedName.Substring(30);
                                }
                            }
                            else
                            {
                                row.FirstName = joinedName;
                                row.LastName = "";
                            }
                        }
                        // When LastName is empty, FullName ends with a trailing space.
                        row.FullName = row.FirstName + " " + row.LastName;
                        // A null cell becomes an empty string here, and that is what lets Address2
                        // take over below.
                        string Address = System.Convert.ToString(dataGridView1.Rows[i].Cells["Address"].Value);
                        // Address, phone, mobile and fax are cut to 100, 20, 20 and 20 characters.
                        if (Address.Length > 100)
                        {
                            Address = Address.Substring(0, 100);
                        }
                        row.Address = Address;

                        // Address2 is used only when Address is empty, so a non-empty Address
                        // always wins.
                        if (row.Address == "")
                        {
                            // Address2 is read only inside this branch, and it gets the same
                            // 100-character cut.
                            string Address2 = System.Convert.ToString(dataGridView1.Rows[i].Cells["Address2"].Value);
                            if (Address2.Length > 100)
                            {
                                Address2 = Address2.Substring(0, 100);
                            }
                            row.Address = Address2;
                        }

                        // Fields the staged rows do not carry are set to empty strings, zeros or
                        // fixed flags instead of being left at their defaults.
                        row.Job = "";
                        row.CodePosti = "";
                        string OfficeTel = System.Convert.ToString(dataGridView1.Rows[i].Cells["OfficeTel"].Value);
                        if (OfficeTel.Length > 20)
                        {
                            OfficeTel = OfficeTel.Substring(0, 20);
                        }
                        row.OfficeTel = OfficeTel;
                        string OfficeMobile = System.Convert.ToString(dataGridView1.Rows[i].Cells["OfficeMobile"].Value);
                        if (OfficeMobile.Length > 20)
                        {
                            OfficeMobile = OfficeMobile.Substring(0, 20);
                        }
                        row.OfficeMobile = OfficeMobile;

                        row.Description = "";
                        row.AliasName = "";
                        row.EconomicCode = "";
                        // ContactDate is built from the current time by converting it to Shamsi
                        // with CommonDA and back again.
                        string ShamsiDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                        row.ContactDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                        row.NationCode = "";
                        string FaxNo = System.Convert.ToString(dataGridView1.Rows[i].Cells["FaxNo"].Value);
                        if (FaxNo.Length > 20)
                        {
                            FaxNo = FaxNo.Substring(0, 20);
                        }
                        row.FaxNo = FaxNo;
                        row.Email = "";
                        row.WebSite = "";
                        row.ConnectCustName = "";
                        row.ConnectCustTel = "";
                        row.ConnectCustMobile = "";
                        // The discount, payment-term, credit and balance fields all start at zero
                        // for imported customers.
                        row.TakhfifPersent = 0;
                        row.MohlatTasviyeh = 0;
                        row.Etebar = 0;
                        row.SumTakhfif = 0;
                        row.PrintCode = false;
                        row.PrintAddress = false;
                        row.FactOutOfEtebar = false;
                        row.FirstBedBes = 0;
                        // Each imported customer is flagged for both buying and selling and is set
                        // active.
                        row.Kharid = true;
                        row.Foroosh = true;
                        row.Personel = false;
                        row.Vaseteh = false;
                        row.IsActive = true;
                        row.IsMalek = false;
                        row.IsSaken = false;
                        row.MalekId = 0;
                        row.Porsant = 0;
                        row.InBlackList = false;
                        row.VasetehCode = 0;
                        row.VasetehPorsant = 0;
                        // SellTypeId and CityCode are the same fixed values for every imported
                        // row, whatever the spreadsheet holds.
                        row.SellTypeId = 1;
                        row.PriceByLastKharid = false;
                        row.NoNesieh = false;
                        row.SendSms = false;
                        row.SmsToMobileJanebi = false;
                        row.ActiveRamz = false;
                        row.CustomerRamz = 0;
                        row.UseSMSTankYou = false;
                        row.RemoteOrderRamz = "";
                        row.Reserve1 = "";
                        row.Reserve2 = "";
                        row.Reserve3 = "";
                        row.Reserve4 = "";
                        row.ShakhsType = 0;
                        row.Melliyat = false;
                        row.CityCode = 1218400;
                        row.KharidarType = 0;
                        row.ForoshandehType = 0;
                        // The sub-ledger code is the next free one under the ledger (the largest
                        // in use plus one), fetched again for every row after the previous row's
                        // insert. 7 gives "0007", 123 gives "0123", and 10000 gives "10000" with
                        // no padding.
                        string Tafziliecode = (textBox_ColCode.Text == "103" || textBox_ColCode.Text == "401") ? new SarfaslDA().RetMaxTafziliCode(textBox_ColCode.Text, textBox_MoienCode.Text.Substring(3)) : "";
                        // Codes of four or more characters pass through unchanged. An empty code,
                        // which is what any ledger other than "103" or "401" gives, also stays
                        // empty because no case matches.
                        switch (Tafziliecode.Length)
                        {
                            case 1:
                                Tafziliecode = "000" + Tafziliecode;
                                break;
                            case 2:
                                Tafziliecode = "00" + Tafziliecode;
                                break;
                            case 3:
                                Tafziliecode = "0" + Tafziliecode;
                                break;
                        }
                        // Only "103" (debit side) and "401" (credit side) fill the ledger codes.
                        // For any other value, all six code fields stay as CustomerData leaves
                        // them.
                        if (textBox_ColCode.Text == "103")
                        {
                            // For "103" only the debit-side codes are filled, and the credit-side
                            // codes are set to empty strings.
                            row.Col_Code_Bed = "103";
                            // Only the characters after the third are kept, so "1030001" gives
                            // "0001". The Moien text must be at least 3 characters long, which
                            // is checked before the loop starts.
                            row.Moien_Code_Bed = textBox_MoienCode.Text.Substring(3);
                            row.Tafzili_Code_Bed = Tafziliecode;
                            row.Col_Code_Bes = "";
                            row.Moien_Code_Bes = "";
                            row.Tafzili_Code_Bes = "";
                        }
                        else if (textBox_ColCode.Text == "401")
                        {
                            // For "401" the sides swap: the debit side is blanked and the credit
                            // side takes the ledger, Moien and sub-ledger codes.
                            row.Col_Code_Bed = "";
                            row.Moien_Code_Bed = "";
                            row.Tafzili_Code_Bed = "";
                            row.Col_Code_Bes = "401";
                            row.Moien_Code_Bes = textBox_MoienCode.Text.Substring(3);
                            row.Tafzili_Code_Bes = Tafziliecode;
                        }

                        // Only inserts that return an id above 0 are marked. A row that fails
                        // stays unmarked and is listed again the next time the form opens.
                        int SanadDetailId = m_CustomerDA.Insert(row);
                        if (SanadDetailId > 0)
                        {
                            // The import flag is keyed on the staged Row value, not on the grid
                            // index i.
                            int RowId = System.Convert.ToInt32(dataGridView1.Rows[i].Cells["Row"].Value);
                            // Passing true sets the flag that the constructor's filter excludes,
                            // so this row is not shown again the next time the form opens.
                            m_CustomerExcelDA.UpdateSelected(RowId, true);
                        }
                    }
                }
            }
            // The form closes after every pass, whatever the individual inserts returned.
            this.Close();
        }

        /// <summary>
        /// Ticks every grid row. The rows are saved only when the confirm button is pressed.
        /// </summary>
        private void انتخابهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This changes only the grid cells. Nothing is written until the confirm button runs.
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                dataGridView1.Rows[i].Cells["Selected"].Value = true;
            }
        }

        /// <summary>
        /// Every row is unticked in the grid only, and nothing in storage changes.
        /// </summary>
        private void عدمانتخابهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                dataGridView1.Rows[i].Cells["Selected"].Value = false;
            }
        }

        /// <summary>
        /// Each row's tick is inverted, and a null value counts as unticked.
        /// </summary>
        private void انتخابمعکوسToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Convert.ToBoolean reads each current tick before it is flipped, so a row that was
            // never touched becomes ticked.
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                bool value = System.Convert.ToBoolean(dataGridView1.Rows[i].Cells["Selected"].Value);
                dataGridView1.Rows[i].Cells["Selected"].Value = !value;
            }
        }

        /// <summary>
        /// The FormClosed handler is wired in InitializeComponent, and it runs after both the
        /// confirm button's Close and the cancel button.
        /// </summary>
        private void ReadCustomerFromExcelForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The grid is disposed explicitly when the form closes, as well as through the form's
            // normal disposal.
            dataGridView1.Dispose();
        }
        #region Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form then disposes its own controls, the group boxes and buttons among
            // them.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.انتخابهمهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.انتخابمعکوسToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.عدمانتخابهمهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.textBox_ColCode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_MoienCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.dataGridView1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(745, 395);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.label2);
            this.uiGroupBox2.Controls.Add(this.textBox_MoienCode);
            this.uiGroupBox2.Controls.Add(this.label1);
            this.uiGroupBox2.Controls.Add(this.textBox_ColCode);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 454);
            this.uiGroupBox2.Size = new System.Drawing.Size(745, 93);
            this.uiGroupBox2.Controls.SetChildIndex(this.textBox_ColCode, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.label1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.textBox_MoienCode, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.label2, 0);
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
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.انتخابهمهToolStripMenuItem,
            this.انتخابمعکوسToolStripMenuItem,
            this.عدمانتخابهمهToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(158, 70);
            // 
            // انتخابهمهToolStripMenuItem
            // 
            this.انتخابهمهToolStripMenuItem.Name = "انتخابهمهToolStripMenuItem";
            this.انتخابهمهToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.انتخابهمهToolStripMenuItem.Text = "انتخاب همه";
            this.انتخابهمهToolStripMenuItem.Click += new System.EventHandler(this.انتخابهمهToolStripMenuItem_Click);
            // 
            // انتخابمعکوسToolStripMenuItem
            // 
            this.انتخابمعکوسToolStripMenuItem.Name = "انتخابمعکوسToolStripMenuItem";
            this.انتخابمعکوسToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.انتخابمعکوسToolStripMenuItem.Text = "انتخاب معکوس";
            this.انتخابمعکوسToolStripMenuItem.Click += new System.EventHandler(this.انتخابمعکوسToolStripMenuItem_Click);
            // 
            // عدمانتخابهمهToolStripMenuItem
            // 
            this.عدمانتخابهمهToolStripMenuItem.Name = "عدمانتخابهمهToolStripMenuItem";
            this.عدمانتخابهمهToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.عدمانتخابهمهToolStripMenuItem.Text = "عدم انتخاب همه";
            this.عدمانتخابهمهToolStripMenuItem.Click += new System.EventHandler(this.عدمانتخابهمهToolStripMenuItem_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 2);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new System.Drawing.Size(739, 390);
            this.dataGridView1.TabIndex = 0;
            // 
            // textBox_ColCode
            // 
            this.textBox_ColCode.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(178)));
            this.textBox_ColCode.Location = new System.Drawing.Point(343, 17);
            this.textBox_ColCode.MaxLength = 3;
            this.textBox_ColCode.Name = "textBox_ColCode";
            this.textBox_ColCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ColCode.Size = new System.Drawing.Size(122, 27);
            this.textBox_ColCode.TabIndex = 3;
            this.textBox_ColCode.Text = "103";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(471, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 21);
            this.label1.TabIndex = 4;
            this.label1.Text = "کد معین :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // textBox_MoienCode
            // 
            this.textBox_MoienCode.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(178)));
            this.textBox_MoienCode.Location = new System.Drawing.Point(343, 50);
            this.textBox_MoienCode.MaxLength = 7;
            this.textBox_MoienCode.Name = "textBox_MoienCode";
            this.textBox_MoienCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_MoienCode.Size = new System.Drawing.Size(122, 27);
            this.textBox_MoienCode.TabIndex = 5;
            this.textBox_MoienCode.Text = "1030001";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(471, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 21);
            this.label2.TabIndex = 6;
            this.label2.Text = "کد کل :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // ReadCustomerFromExcelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(745, 547);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = true;
            this.Name = "ReadCustomerFromExcelForm";
            this.Text = "بازخوانی طرف حساب از فایل اکسل ";
            this.Load += new System.EventHandler(this.ReadCustomerFromExcelForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReadCustomerFromExcelForm_FormClosed);
            this.Controls.SetChildIndex(this.uiGroupBox2, 0);
            this.Controls.SetChildIndex(this.uiGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion

        /// <summary>
        /// contextMenuStrip1 is created with this container, so disposing components also disposes
        /// the menu.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem انتخابهمهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem انتخابمعکوسToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem عدمانتخابهمهToolStripMenuItem;
        /// <summary>
        /// The Selected column of this grid holds the tick state that all three menu handlers and
        /// the confirm handler share.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        /// <summary>
        /// This box is limited to 3 characters and starts as "103". Only "103" and "401" set ledger
        /// codes.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_ColCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// This box is limited to 7 characters and starts as "1030001". The confirm handler uses
        /// only the part after the first three characters.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_MoienCode;
        /// <summary>
        /// This object supplies the unimported staged rows and marks each row once its customer is
        /// inserted.
        /// </summary>
        private Telbelor.DA.CustomerExcelDA m_CustomerExcelDA;
        /// <summary>
        /// m_CommonDA is used only for the date conversion that fills ContactDate.
        /// </summary>
        private Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// m_CustomerDA.Insert returns the id checked against 0 before a staged row is marked.
        /// </summary>
        private CustomerDA m_CustomerDA;
    }
}
