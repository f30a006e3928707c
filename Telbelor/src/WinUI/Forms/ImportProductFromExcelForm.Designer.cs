using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;

namespace Telbelor.WinUI.Forms
{
    partial class ImportProductFromExcelForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBox_UpdateJustProductFromExcelFile = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.integerUpDown_AddToProductNameColIndex = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_BaseUOM = new System.Windows.Forms.ComboBox();
            this.comboBox_Anbar = new System.Windows.Forms.ComboBox();
            this.comboBox_SubGroup = new System.Windows.Forms.ComboBox();
            this.comboBox_MainGroup = new System.Windows.Forms.ComboBox();
            this.integerUpDown_ProductFanniCodeColIndex = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label_ProductFanniCode = new System.Windows.Forms.Label();
            this.integerUpDown_SalePriceAfterDiscount = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.checkBox_PLU = new System.Windows.Forms.CheckBox();
            this.checkBox_Tarazoee = new System.Windows.Forms.CheckBox();
            this.label_BaseUOM = new System.Windows.Forms.Label();
            this.label_ProductSubGroup = new System.Windows.Forms.Label();
            this.label_ProductMainGroup = new System.Windows.Forms.Label();
            this.label_Anbar = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_SheetName = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.button_ExcelPath = new System.Windows.Forms.Button();
            this.textBox_ExcelPath = new System.Windows.Forms.TextBox();
            this.button_ReadFromExcelFile = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.integerUpDown_PercentDiscountColIndex = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.integerUpDown_SalePriceColIndex = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.integerUpDown_PurchasePriceColIndex = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.integerUpDown_ExistColIndex = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label_Exist = new System.Windows.Forms.Label();
            this.integerUpDown_ProductNameColIndex = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.integerUpDown_ProductCodeColIndex = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.انتخابهمهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.انتخابمعکوسToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.عدمانتخابهمهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.حذفیکسطرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label_Progress = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel2);
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(924, 478);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.label_Progress);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 537);
            this.uiGroupBox2.Size = new System.Drawing.Size(924, 67);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.label_Progress, 0);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.dataGridView1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 216);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(918, 259);
            this.panel2.TabIndex = 3;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 61;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new System.Drawing.Size(914, 255);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.checkBox_UpdateJustProductFromExcelFile);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.integerUpDown_AddToProductNameColIndex);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.comboBox_BaseUOM);
            this.panel1.Controls.Add(this.comboBox_Anbar);
            this.panel1.Controls.Add(this.comboBox_SubGroup);
            this.panel1.Controls.Add(this.comboBox_MainGroup);
            this.panel1.Controls.Add(this.integerUpDown_ProductFanniCodeColIndex);
            this.panel1.Controls.Add(this.label_ProductFanniCode);
            this.panel1.Controls.Add(this.integerUpDown_SalePriceAfterDiscount);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.checkBox_PLU);
            this.panel1.Controls.Add(this.checkBox_Tarazoee);
            this.panel1.Controls.Add(this.label_BaseUOM);
            this.panel1.Controls.Add(this.label_ProductSubGroup);
            this.panel1.Controls.Add(this.label_ProductMainGroup);
            this.panel1.Controls.Add(this.label_Anbar);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.textBox_SheetName);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.button_ExcelPath);
            this.panel1.Controls.Add(this.textBox_ExcelPath);
            this.panel1.Controls.Add(this.button_ReadFromExcelFile);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.integerUpDown_PercentDiscountColIndex);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.integerUpDown_SalePriceColIndex);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.integerUpDown_PurchasePriceColIndex);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.integerUpDown_ExistColIndex);
            this.panel1.Controls.Add(this.label_Exist);
            this.panel1.Controls.Add(this.integerUpDown_ProductNameColIndex);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.integerUpDown_ProductCodeColIndex);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(918, 214);
            this.panel1.TabIndex = 2;
            // 
            // checkBox_UpdateJustProductFromExcelFile
            // 
            this.checkBox_UpdateJustProductFromExcelFile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_UpdateJustProductFromExcelFile.AutoSize = true;
            this.checkBox_UpdateJustProductFromExcelFile.Location = new System.Drawing.Point(306, 150);
            this.checkBox_UpdateJustProductFromExcelFile.Name = "checkBox_UpdateJustProductFromExcelFile";
            this.checkBox_UpdateJustProductFromExcelFile.Size = new System.Drawing.Size(585, 22);
            this.checkBox_UpdateJustProductFromExcelFile.TabIndex = 64;
            this.checkBox_UpdateJustProductFromExcelFile.Text = "در صورت موجود بودن بارکد کالا ، مشخصات نام کالا، درصد تخفیف و قیمت فروش کالا ، بروزرسانی گردد";
            this.checkBox_UpdateJustProductFromExcelFile.UseCompatibleTextRendering = true;
            this.checkBox_UpdateJustProductFromExcelFile.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(265, 124);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(122, 21);
            this.label9.TabIndex = 63;
            this.label9.Text = "به نام کالا اضافه گردد";
            this.label9.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_AddToProductNameColIndex
            // 
            this.integerUpDown_AddToProductNameColIndex.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.integerUpDown_AddToProductNameColIndex.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.integerUpDown_AddToProductNameColIndex.Location = new System.Drawing.Point(393, 121);
            this.integerUpDown_AddToProductNameColIndex.Minimum = -1;
            this.integerUpDown_AddToProductNameColIndex.Name = "integerUpDown_AddToProductNameColIndex";
            this.integerUpDown_AddToProductNameColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.integerUpDown_AddToProductNameColIndex.Size = new System.Drawing.Size(75, 27);
            this.integerUpDown_AddToProductNameColIndex.TabIndex = 62;
            this.integerUpDown_AddToProductNameColIndex.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_AddToProductNameColIndex.UseCompatibleTextRendering = true;
            this.integerUpDown_AddToProductNameColIndex.Value = -1;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(471, 124);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 21);
            this.label3.TabIndex = 61;
            this.label3.Text = "شماره ستون";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // comboBox_BaseUOM
            // 
            this.comboBox_BaseUOM.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.comboBox_BaseUOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BaseUOM.DropDownWidth = 200;
            this.comboBox_BaseUOM.FormattingEnabled = true;
            this.comboBox_BaseUOM.Location = new System.Drawing.Point(0, 136);
            this.comboBox_BaseUOM.Name = "comboBox_BaseUOM";
            this.comboBox_BaseUOM.Size = new System.Drawing.Size(124, 24);
            this.comboBox_BaseUOM.TabIndex = 60;
            this.comboBox_BaseUOM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_BaseUOM_KeyPress);
            // 
            // comboBox_Anbar
            // 
            this.comboBox_Anbar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.comboBox_Anbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Anbar.DropDownWidth = 200;
            this.comboBox_Anbar.FormattingEnabled = true;
            this.comboBox_Anbar.Location = new System.Drawing.Point(1, 54);
            this.comboBox_Anbar.Name = "comboBox_Anbar";
            this.comboBox_Anbar.Size = new System.Drawing.Size(124, 24);
            this.comboBox_Anbar.TabIndex = 59;
            this.comboBox_Anbar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Anbar_KeyPress);
            // 
            // comboBox_SubGroup
            // 
            this.comboBox_SubGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.comboBox_SubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SubGroup.DropDownWidth = 200;
            this.comboBox_SubGroup.FormattingEnabled = true;
            this.comboBox_SubGroup.Location = new System.Drawing.Point(1, 109);
            this.comboBox_SubGroup.Name = "comboBox_SubGroup";
            this.comboBox_SubGroup.Size = new System.Drawing.Size(124, 24);
            this.comboBox_SubGroup.TabIndex = 58;
            this.comboBox_SubGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SubGroup_KeyPress);
            // 
            // comboBox_MainGroup
            // 
            this.comboBox_MainGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.comboBox_MainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MainGroup.DropDownWidth = 200;
            this.comboBox_MainGroup.FormattingEnabled = true;
            this.comboBox_MainGroup.Location = new System.Drawing.Point(1, 82);
            this.comboBox_MainGroup.Name = "comboBox_MainGroup";
            this.comboBox_MainGroup.Size = new System.Drawing.Size(124, 24);
            this.comboBox_MainGroup.TabIndex = 57;
            this.comboBox_MainGroup.SelectionChangeCommitted += new System.EventHandler(this.comboBox_MainGroup_SelectionChangeCommitted);
            this.comboBox_MainGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_MainGroup_KeyPress);
            // 
            // integerUpDown_ProductFanniCodeColIndex
            // 
            this.integerUpDown_ProductFanniCodeColIndex.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.integerUpDown_ProductFanniCodeColIndex.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.integerUpDown_ProductFanniCodeColIndex.Location = new System.Drawing.Point(728, 121);
            this.integerUpDown_ProductFanniCodeColIndex.Minimum = -1;
            this.integerUpDown_ProductFanniCodeColIndex.Name = "integerUpDown_ProductFanniCodeColIndex";
            this.integerUpDown_ProductFanniCodeColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.integerUpDown_ProductFanniCodeColIndex.Size = new System.Drawing.Size(75, 27);
            this.integerUpDown_ProductFanniCodeColIndex.TabIndex = 56;
            this.integerUpDown_ProductFanniCodeColIndex.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_ProductFanniCodeColIndex.UseCompatibleTextRendering = true;
            this.integerUpDown_ProductFanniCodeColIndex.Value = -1;
            // 
            // label_ProductFanniCode
            // 
            this.label_ProductFanniCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label_ProductFanniCode.AutoSize = true;
            this.label_ProductFanniCode.Location = new System.Drawing.Point(814, 124);
            this.label_ProductFanniCode.Name = "label_ProductFanniCode";
            this.label_ProductFanniCode.Size = new System.Drawing.Size(46, 21);
            this.label_ProductFanniCode.TabIndex = 55;
            this.label_ProductFanniCode.Text = "کد فنی";
            this.label_ProductFanniCode.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_SalePriceAfterDiscount
            // 
            this.integerUpDown_SalePriceAfterDiscount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.integerUpDown_SalePriceAfterDiscount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.integerUpDown_SalePriceAfterDiscount.Location = new System.Drawing.Point(564, 121);
            this.integerUpDown_SalePriceAfterDiscount.Minimum = -1;
            this.integerUpDown_SalePriceAfterDiscount.Name = "integerUpDown_SalePriceAfterDiscount";
            this.integerUpDown_SalePriceAfterDiscount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.integerUpDown_SalePriceAfterDiscount.Size = new System.Drawing.Size(75, 27);
            this.integerUpDown_SalePriceAfterDiscount.TabIndex = 54;
            this.integerUpDown_SalePriceAfterDiscount.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_SalePriceAfterDiscount.UseCompatibleTextRendering = true;
            this.integerUpDown_SalePriceAfterDiscount.Value = -1;
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label13.Location = new System.Drawing.Point(640, 117);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(82, 35);
            this.label13.TabIndex = 53;
            this.label13.Text = "قیمت فروش بعد از تخفیف";
            this.label13.UseCompatibleTextRendering = true;
            // 
            // checkBox_PLU
            // 
            this.checkBox_PLU.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_PLU.AutoSize = true;
            this.checkBox_PLU.Location = new System.Drawing.Point(268, 82);
            this.checkBox_PLU.Name = "checkBox_PLU";
            this.checkBox_PLU.Size = new System.Drawing.Size(282, 22);
            this.checkBox_PLU.TabIndex = 52;
            this.checkBox_PLU.Text = "کد کالاهای پنج رقمی بعنوان PLU معرفی گردند";
            this.checkBox_PLU.UseCompatibleTextRendering = true;
            this.checkBox_PLU.UseVisualStyleBackColor = true;
            // 
            // checkBox_Tarazoee
            // 
            this.checkBox_Tarazoee.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_Tarazoee.AutoSize = true;
            this.checkBox_Tarazoee.Location = new System.Drawing.Point(226, 54);
            this.checkBox_Tarazoee.Name = "checkBox_Tarazoee";
            this.checkBox_Tarazoee.Size = new System.Drawing.Size(324, 22);
            this.checkBox_Tarazoee.TabIndex = 51;
            this.checkBox_Tarazoee.Text = "بارکدهای پنج رقمی بعنوان کالای ترازویی معرفی گردند";
            this.checkBox_Tarazoee.UseCompatibleTextRendering = true;
            this.checkBox_Tarazoee.UseVisualStyleBackColor = true;
            this.checkBox_Tarazoee.CheckedChanged += new System.EventHandler(this.checkBox_Tarazoee_CheckedChanged);
            // 
            // label_BaseUOM
            // 
            this.label_BaseUOM.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label_BaseUOM.AutoSize = true;
            this.label_BaseUOM.BackColor = System.Drawing.Color.Yellow;
            this.label_BaseUOM.Location = new System.Drawing.Point(130, 139);
            this.label_BaseUOM.Name = "label_BaseUOM";
            this.label_BaseUOM.Size = new System.Drawing.Size(87, 21);
            this.label_BaseUOM.TabIndex = 50;
            this.label_BaseUOM.Text = "واحد سنجش :";
            this.label_BaseUOM.UseCompatibleTextRendering = true;
            // 
            // label_ProductSubGroup
            // 
            this.label_ProductSubGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label_ProductSubGroup.AutoSize = true;
            this.label_ProductSubGroup.BackColor = System.Drawing.Color.Yellow;
            this.label_ProductSubGroup.Location = new System.Drawing.Point(130, 111);
            this.label_ProductSubGroup.Name = "label_ProductSubGroup";
            this.label_ProductSubGroup.Size = new System.Drawing.Size(94, 21);
            this.label_ProductSubGroup.TabIndex = 49;
            this.label_ProductSubGroup.Text = "نام گروه فرعی :";
            this.label_ProductSubGroup.UseCompatibleTextRendering = true;
            // 
            // label_ProductMainGroup
            // 
            this.label_ProductMainGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label_ProductMainGroup.AutoSize = true;
            this.label_ProductMainGroup.BackColor = System.Drawing.Color.Yellow;
            this.label_ProductMainGroup.Location = new System.Drawing.Point(131, 84);
            this.label_ProductMainGroup.Name = "label_ProductMainGroup";
            this.label_ProductMainGroup.Size = new System.Drawing.Size(93, 21);
            this.label_ProductMainGroup.TabIndex = 48;
            this.label_ProductMainGroup.Text = "نام گروه اصلی :";
            this.label_ProductMainGroup.UseCompatibleTextRendering = true;
            // 
            // label_Anbar
            // 
            this.label_Anbar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label_Anbar.AutoSize = true;
            this.label_Anbar.BackColor = System.Drawing.Color.Yellow;
            this.label_Anbar.Location = new System.Drawing.Point(131, 56);
            this.label_Anbar.Name = "label_Anbar";
            this.label_Anbar.Size = new System.Drawing.Size(54, 21);
            this.label_Anbar.TabIndex = 47;
            this.label_Anbar.Text = "نام انبار :";
            this.label_Anbar.UseCompatibleTextRendering = true;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Yellow;
            this.label8.Location = new System.Drawing.Point(110, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(431, 21);
            this.label8.TabIndex = 46;
            this.label8.Text = "شماره گذاری ستونها از سمت راست جدول زیر و از شماره صفر شروع میشود";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Yellow;
            this.label7.Location = new System.Drawing.Point(232, 33);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(309, 21);
            this.label7.TabIndex = 45;
            this.label7.Text = "ستون منهای یک به منزله در نظر نگرفتن آن عنوان است";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // textBox_SheetName
            // 
            this.textBox_SheetName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.textBox_SheetName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.textBox_SheetName.Location = new System.Drawing.Point(281, 176);
            this.textBox_SheetName.Name = "textBox_SheetName";
            this.textBox_SheetName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_SheetName.Size = new System.Drawing.Size(134, 26);
            this.textBox_SheetName.TabIndex = 44;
            this.textBox_SheetName.Text = "Sheet1";
            this.textBox_SheetName.TextChanged += new System.EventHandler(this.textBox_SheetName_TextChanged);
            // 
            // label28
            // 
            this.label28.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(196, 178);
            this.label28.Name = "label28";
            this.label28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label28.Size = new System.Drawing.Size(82, 21);
            this.label28.TabIndex = 43;
            this.label28.Text = "SheetName :";
            this.label28.UseCompatibleTextRendering = true;
            // 
            // button_ExcelPath
            // 
            this.button_ExcelPath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button_ExcelPath.Location = new System.Drawing.Point(838, 178);
            this.button_ExcelPath.Name = "button_ExcelPath";
            this.button_ExcelPath.Size = new System.Drawing.Size(35, 23);
            this.button_ExcelPath.TabIndex = 42;
            this.button_ExcelPath.Text = "...";
            this.button_ExcelPath.UseCompatibleTextRendering = true;
            this.button_ExcelPath.UseVisualStyleBackColor = true;
            this.button_ExcelPath.Click += new System.EventHandler(this.button_ExcelPath_Click);
            // 
            // textBox_ExcelPath
            // 
            this.textBox_ExcelPath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.textBox_ExcelPath.Location = new System.Drawing.Point(576, 178);
            this.textBox_ExcelPath.Name = "textBox_ExcelPath";
            this.textBox_ExcelPath.ReadOnly = true;
            this.textBox_ExcelPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ExcelPath.Size = new System.Drawing.Size(256, 23);
            this.textBox_ExcelPath.TabIndex = 41;
            // 
            // button_ReadFromExcelFile
            // 
            this.button_ReadFromExcelFile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button_ReadFromExcelFile.Location = new System.Drawing.Point(421, 176);
            this.button_ReadFromExcelFile.Name = "button_ReadFromExcelFile";
            this.button_ReadFromExcelFile.Size = new System.Drawing.Size(149, 31);
            this.button_ReadFromExcelFile.TabIndex = 40;
            this.button_ReadFromExcelFile.Text = "بارگذاری از فایل اکسل";
            this.button_ReadFromExcelFile.UseVisualStyleBackColor = true;
            this.button_ReadFromExcelFile.Click += new System.EventHandler(this.button_ReadFromExcelFile_Click);
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(563, 6);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(78, 21);
            this.label18.TabIndex = 33;
            this.label18.Text = "شماره ستون";
            this.label18.UseCompatibleTextRendering = true;
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(647, 6);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(36, 21);
            this.label19.TabIndex = 32;
            this.label19.Text = "عنوان";
            this.label19.UseCompatibleTextRendering = true;
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(725, 6);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(78, 21);
            this.label17.TabIndex = 31;
            this.label17.Text = "شماره ستون";
            this.label17.UseCompatibleTextRendering = true;
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(824, 6);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(36, 21);
            this.label16.TabIndex = 30;
            this.label16.Text = "عنوان";
            this.label16.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_PercentDiscountColIndex
            // 
            this.integerUpDown_PercentDiscountColIndex.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.integerUpDown_PercentDiscountColIndex.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.integerUpDown_PercentDiscountColIndex.Location = new System.Drawing.Point(564, 90);
            this.integerUpDown_PercentDiscountColIndex.Minimum = -1;
            this.integerUpDown_PercentDiscountColIndex.Name = "integerUpDown_PercentDiscountColIndex";
            this.integerUpDown_PercentDiscountColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.integerUpDown_PercentDiscountColIndex.Size = new System.Drawing.Size(75, 27);
            this.integerUpDown_PercentDiscountColIndex.TabIndex = 11;
            this.integerUpDown_PercentDiscountColIndex.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_PercentDiscountColIndex.UseCompatibleTextRendering = true;
            this.integerUpDown_PercentDiscountColIndex.Value = -1;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(645, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 21);
            this.label4.TabIndex = 10;
            this.label4.Text = "درصد تخفیف";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_SalePriceColIndex
            // 
            this.integerUpDown_SalePriceColIndex.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.integerUpDown_SalePriceColIndex.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.integerUpDown_SalePriceColIndex.Location = new System.Drawing.Point(564, 60);
            this.integerUpDown_SalePriceColIndex.Minimum = -1;
            this.integerUpDown_SalePriceColIndex.Name = "integerUpDown_SalePriceColIndex";
            this.integerUpDown_SalePriceColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.integerUpDown_SalePriceColIndex.Size = new System.Drawing.Size(75, 27);
            this.integerUpDown_SalePriceColIndex.TabIndex = 9;
            this.integerUpDown_SalePriceColIndex.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_SalePriceColIndex.UseCompatibleTextRendering = true;
            this.integerUpDown_SalePriceColIndex.Value = -1;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(645, 63);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 21);
            this.label5.TabIndex = 8;
            this.label5.Text = "قیمت فروش";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_PurchasePriceColIndex
            // 
            this.integerUpDown_PurchasePriceColIndex.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.integerUpDown_PurchasePriceColIndex.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.integerUpDown_PurchasePriceColIndex.Location = new System.Drawing.Point(564, 30);
            this.integerUpDown_PurchasePriceColIndex.Minimum = -1;
            this.integerUpDown_PurchasePriceColIndex.Name = "integerUpDown_PurchasePriceColIndex";
            this.integerUpDown_PurchasePriceColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.integerUpDown_PurchasePriceColIndex.Size = new System.Drawing.Size(75, 27);
            this.integerUpDown_PurchasePriceColIndex.TabIndex = 7;
            this.integerUpDown_PurchasePriceColIndex.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_PurchasePriceColIndex.UseCompatibleTextRendering = true;
            this.integerUpDown_PurchasePriceColIndex.Value = -1;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(645, 33);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 21);
            this.label6.TabIndex = 6;
            this.label6.Text = "قیمت خرید";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_ExistColIndex
            // 
            this.integerUpDown_ExistColIndex.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.integerUpDown_ExistColIndex.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.integerUpDown_ExistColIndex.Location = new System.Drawing.Point(728, 90);
            this.integerUpDown_ExistColIndex.Minimum = -1;
            this.integerUpDown_ExistColIndex.Name = "integerUpDown_ExistColIndex";
            this.integerUpDown_ExistColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.integerUpDown_ExistColIndex.Size = new System.Drawing.Size(75, 27);
            this.integerUpDown_ExistColIndex.TabIndex = 5;
            this.integerUpDown_ExistColIndex.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_ExistColIndex.UseCompatibleTextRendering = true;
            this.integerUpDown_ExistColIndex.Value = -1;
            // 
            // label_Exist
            // 
            this.label_Exist.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label_Exist.AutoSize = true;
            this.label_Exist.Location = new System.Drawing.Point(809, 93);
            this.label_Exist.Name = "label_Exist";
            this.label_Exist.Size = new System.Drawing.Size(99, 21);
            this.label_Exist.TabIndex = 4;
            this.label_Exist.Text = "موجودی اول دوره";
            this.label_Exist.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_ProductNameColIndex
            // 
            this.integerUpDown_ProductNameColIndex.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.integerUpDown_ProductNameColIndex.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.integerUpDown_ProductNameColIndex.Location = new System.Drawing.Point(728, 60);
            this.integerUpDown_ProductNameColIndex.Minimum = -1;
            this.integerUpDown_ProductNameColIndex.Name = "integerUpDown_ProductNameColIndex";
            this.integerUpDown_ProductNameColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.integerUpDown_ProductNameColIndex.Size = new System.Drawing.Size(75, 27);
            this.integerUpDown_ProductNameColIndex.TabIndex = 3;
            this.integerUpDown_ProductNameColIndex.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_ProductNameColIndex.UseCompatibleTextRendering = true;
            this.integerUpDown_ProductNameColIndex.Value = -1;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(809, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 21);
            this.label2.TabIndex = 2;
            this.label2.Text = "نام کالا";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_ProductCodeColIndex
            // 
            this.integerUpDown_ProductCodeColIndex.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.integerUpDown_ProductCodeColIndex.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.integerUpDown_ProductCodeColIndex.Location = new System.Drawing.Point(728, 30);
            this.integerUpDown_ProductCodeColIndex.Minimum = -1;
            this.integerUpDown_ProductCodeColIndex.Name = "integerUpDown_ProductCodeColIndex";
            this.integerUpDown_ProductCodeColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.integerUpDown_ProductCodeColIndex.Size = new System.Drawing.Size(75, 27);
            this.integerUpDown_ProductCodeColIndex.TabIndex = 1;
            this.integerUpDown_ProductCodeColIndex.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_ProductCodeColIndex.UseCompatibleTextRendering = true;
            this.integerUpDown_ProductCodeColIndex.Value = -1;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(809, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "بارکد کالا";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.انتخابهمهToolStripMenuItem,
            this.انتخابمعکوسToolStripMenuItem,
            this.عدمانتخابهمهToolStripMenuItem,
            this.toolStripMenuItem1,
            this.حذفیکسطرToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(199, 120);
            // 
            // انتخابهمهToolStripMenuItem
            // 
            this.انتخابهمهToolStripMenuItem.Name = "انتخابهمهToolStripMenuItem";
            this.انتخابهمهToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A;
            this.انتخابهمهToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.انتخابهمهToolStripMenuItem.Text = "انتخاب همه";
            this.انتخابهمهToolStripMenuItem.Click += new System.EventHandler(this.انتخابهمهToolStripMenuItem_Click);
            // 
            // انتخابمعکوسToolStripMenuItem
            // 
            this.انتخابمعکوسToolStripMenuItem.Name = "انتخابمعکوسToolStripMenuItem";
            this.انتخابمعکوسToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I;
            this.انتخابمعکوسToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.انتخابمعکوسToolStripMenuItem.Text = "انتخاب معکوس";
            this.انتخابمعکوسToolStripMenuItem.Click += new System.EventHandler(this.انتخابمعکوسToolStripMenuItem_Click);
            // 
            // عدمانتخابهمهToolStripMenuItem
            // 
            this.عدمانتخابهمهToolStripMenuItem.Name = "عدمانتخابهمهToolStripMenuItem";
            this.عدمانتخابهمهToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H;
            this.عدمانتخابهمهToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.عدمانتخابهمهToolStripMenuItem.Text = "عدم انتخاب همه";
            this.عدمانتخابهمهToolStripMenuItem.Click += new System.EventHandler(this.عدمانتخابهمهToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(195, 6);
            // 
            // حذفیکسطرToolStripMenuItem
            // 
            this.حذفیکسطرToolStripMenuItem.Name = "حذفیکسطرToolStripMenuItem";
            this.حذفیکسطرToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.حذفیکسطرToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.حذفیکسطرToolStripMenuItem.Text = "حذف یک سطر";
            this.حذفیکسطرToolStripMenuItem.Click += new System.EventHandler(this.حذفیکسطرToolStripMenuItem_Click);
            // 
            // label_Progress
            // 
            this.label_Progress.AutoSize = true;
            this.label_Progress.BackColor = System.Drawing.Color.Yellow;
            this.label_Progress.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.label_Progress.Location = new System.Drawing.Point(389, 15);
            this.label_Progress.Name = "label_Progress";
            this.label_Progress.Size = new System.Drawing.Size(72, 36);
            this.label_Progress.TabIndex = 12;
            this.label_Progress.Text = "label31";
            this.label_Progress.UseCompatibleTextRendering = true;
            // 
            // ImportProductFromExcelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 604);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(832, 642);
            this.Name = "ImportProductFromExcelForm";
            this.Text = "ورود کالا از طریق فایل اکسل";
            this.Load += new System.EventHandler(this.ImportProductFromExcelForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ImportProductFromExcelForm_FormClosed);
            this.Controls.SetChildIndex(this.uiGroupBox2, 0);
            this.Controls.SetChildIndex(this.uiGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBox_SheetName;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Button button_ExcelPath;
        private System.Windows.Forms.TextBox textBox_ExcelPath;
        private System.Windows.Forms.Button button_ReadFromExcelFile;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_PercentDiscountColIndex;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_SalePriceColIndex;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_PurchasePriceColIndex;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_ExistColIndex;
        private System.Windows.Forms.Label label_Exist;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_ProductNameColIndex;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_ProductCodeColIndex;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem انتخابهمهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem انتخابمعکوسToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem عدمانتخابهمهToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem حذفیکسطرToolStripMenuItem;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label_Anbar;
        private System.Windows.Forms.Label label_BaseUOM;
        private System.Windows.Forms.Label label_ProductSubGroup;
        private System.Windows.Forms.Label label_ProductMainGroup;
        private System.Windows.Forms.CheckBox checkBox_PLU;
        private System.Windows.Forms.CheckBox checkBox_Tarazoee;
        private System.Windows.Forms.Label label_Progress;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_SalePriceAfterDiscount;
        private System.Windows.Forms.Label label13;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_ProductFanniCodeColIndex;
        private System.Windows.Forms.Label label_ProductFanniCode;
        private System.Windows.Forms.ComboBox comboBox_SubGroup;
        private System.Windows.Forms.ComboBox comboBox_MainGroup;
        private System.Windows.Forms.ComboBox comboBox_Anbar;
        private System.Windows.Forms.ComboBox comboBox_BaseUOM;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_AddToProductNameColIndex;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBox_UpdateJustProductFromExcelFile;
    }
}
