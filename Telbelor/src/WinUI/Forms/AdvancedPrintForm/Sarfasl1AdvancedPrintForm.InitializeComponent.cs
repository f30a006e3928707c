using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Telbelor.DA;


namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class Sarfasl1AdvancedPrintForm : BaseAdvanced
    {
        #region InitializeComponent

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sarfasl1AdvancedPrintForm));
            Janus.Windows.GridEX.GridEXLayout gridEX_Where_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Color_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Table_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEXLayout2 = new Janus.Windows.GridEX.GridEXLayout();
            this.checkBox_SharhBaTozihat = new System.Windows.Forms.CheckBox();
            this.checkBox_ProgramSharh = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowKolInOneRow = new System.Windows.Forms.CheckBox();
            this.checkBox_NoShowBedBes = new System.Windows.Forms.CheckBox();
            this.checkBox_ManghoolZero = new System.Windows.Forms.CheckBox();
            this.uiGroupBox_NoeDaftar = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox_Sarfasl = new System.Windows.Forms.ComboBox();
            this.textBox_SarfaslCode = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.radioButton_Tafzili = new System.Windows.Forms.RadioButton();
            this.radioButton_Moein = new System.Windows.Forms.RadioButton();
            this.radioButton_Kol = new System.Windows.Forms.RadioButton();
            this.uiGroupBox_Filter = new Janus.Windows.EditControls.UIGroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.numericEditBox_SanadNumber2 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_SanadNumber1 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.maskedEditBox_TwoDate2 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_TwoDate1 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_OneDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_ShowTwoSanadNumber = new System.Windows.Forms.RadioButton();
            this.radioButton_ShowTwoDate = new System.Windows.Forms.RadioButton();
            this.radioButton_ShowOnDate = new System.Windows.Forms.RadioButton();
            this.radioButton_ShowAll = new System.Windows.Forms.RadioButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.checkBox_ShowSanadId = new System.Windows.Forms.CheckBox();
            this.checkBox_RoozNoMovaghat = new System.Windows.Forms.CheckBox();
            this.checkBox_RoozBaHesabKol = new System.Windows.Forms.CheckBox();
            this.checkBox_RoozBaSharh = new System.Windows.Forms.CheckBox();
            this.radioButton_RoozMamoli = new System.Windows.Forms.RadioButton();
            this.radioButton_RoozHesabKolOneDay = new System.Windows.Forms.RadioButton();
            this.radioButton_RoozHesabKolOneRow = new System.Windows.Forms.RadioButton();
            this.checkBox_MHazineh = new System.Windows.Forms.CheckBox();
            this.comboBox_MHazineh = new System.Windows.Forms.ComboBox();
            this.radioButton_Edgham = new System.Windows.Forms.RadioButton();
            this.checkBox_Edgham = new System.Windows.Forms.CheckBox();
            this.checkBox_AsnadEdgham = new System.Windows.Forms.CheckBox();
            this.checkBox_GroupByDate = new System.Windows.Forms.CheckBox();
            this.checkBox_SimilarSarfaslCode = new System.Windows.Forms.CheckBox();
            this.checkedComboBox1 = new Janus.Windows.GridEX.EditControls.CheckedComboBox();
            this.tabPage_Sort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Sort)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_Where.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Where)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabPage_Setting.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage_Color.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Color)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Table)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tabPage_SaveRestore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_NoeDaftar)).BeginInit();
            this.uiGroupBox_NoeDaftar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Filter)).BeginInit();
            this.uiGroupBox_Filter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPage_Sort
            // 
            this.tabPage_Sort.Size = new System.Drawing.Size(767, 202);
            // 
            // gridEX_Sort
            // 
            gridEX_Sort_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Sort_DesignTimeLayout.LayoutString");
            this.gridEX_Sort.DesignTimeLayout = gridEX_Sort_DesignTimeLayout;
            this.gridEX_Sort.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Sort.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Sort.Size = new System.Drawing.Size(498, 134);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 56);
            this.panel1.Size = new System.Drawing.Size(792, 179);
            // 
            // tabControl1
            // 
            this.tabControl1.Location = new System.Drawing.Point(0, 32);
            this.tabControl1.Size = new System.Drawing.Size(788, 20);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox1.Size = new System.Drawing.Size(120, 23);
            this.maskedEditBox1.Text = "1388/11/29";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Size = new System.Drawing.Size(111, 18);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(465, 4);
            this.label5.Size = new System.Drawing.Size(293, 13);
            // 
            // tabPage_Where
            // 
            this.tabPage_Where.Controls.Add(this.uiGroupBox_Filter);
            this.tabPage_Where.Controls.Add(this.checkedComboBox1);
            this.tabPage_Where.Controls.Add(this.uiGroupBox_NoeDaftar);
            this.tabPage_Where.Size = new System.Drawing.Size(767, 202);
            this.tabPage_Where.Controls.SetChildIndex(this.uiGroupBox_NoeDaftar, 0);
            this.tabPage_Where.Controls.SetChildIndex(this.checkedComboBox1, 0);
            this.tabPage_Where.Controls.SetChildIndex(this.uiGroupBox_Filter, 0);
            this.tabPage_Where.Controls.SetChildIndex(this.gridEX_Where, 0);
            this.tabPage_Where.Controls.SetChildIndex(this.label5, 0);
            // 
            // gridEX_Where
            // 
            this.gridEX_Where.ControlStyle.HoverBaseColor = System.Drawing.Color.White;
            gridEX_Where_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Where_DesignTimeLayout.LayoutString");
            this.gridEX_Where.DesignTimeLayout = gridEX_Where_DesignTimeLayout;
            this.gridEX_Where.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Where.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Where.Location = new System.Drawing.Point(1, 6);
            this.gridEX_Where.PreviewRowFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX_Where.PreviewRowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX_Where.RowFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX_Where.RowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX_Where.Size = new System.Drawing.Size(45, 57);
            // 
            // textBox_Sample
            // 
            this.textBox_Sample.BackColor = System.Drawing.Color.White;
            this.textBox_Sample.ForeColor = System.Drawing.Color.Black;
            // 
            // radioButton_Back_Value
            // 
            this.radioButton_Back_Value.TabStop = false;
            // 
            // radioButton_Value
            // 
            this.radioButton_Value.TabStop = false;
            // 
            // radioButton_Back
            // 
            this.radioButton_Back.TabStop = false;
            // 
            // radioButton_No
            // 
            this.radioButton_No.Checked = true;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(210, 397);
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(663, 5);
            this.checkBox1.Size = new System.Drawing.Size(116, 17);
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // tabControl2
            // 
            this.tabControl2.Location = new System.Drawing.Point(8, 131);
            this.tabControl2.Size = new System.Drawing.Size(775, 228);
            this.tabControl2.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl2_Selected);
            // 
            // tabPage_Setting
            // 
            this.tabPage_Setting.Size = new System.Drawing.Size(767, 202);
            // 
            // groupBox3
            // 
            this.groupBox3.Size = new System.Drawing.Size(185, 143);
            // 
            // integerUpDown_ReportTitrHeight
            // 
            this.integerUpDown_ReportTitrHeight.Value = 10;
            // 
            // groupBox2
            // 
            this.groupBox2.Size = new System.Drawing.Size(401, 143);
            // 
            // groupBox1
            // 
            this.groupBox1.Size = new System.Drawing.Size(158, 143);
            // 
            // tabPage_Color
            // 
            this.tabPage_Color.Size = new System.Drawing.Size(767, 202);
            // 
            // editBox_ForeColor
            // 
            this.editBox_ForeColor.BackColor = System.Drawing.Color.Black;
            // 
            // editBox_BackColor
            // 
            this.editBox_BackColor.BackColor = System.Drawing.Color.White;
            // 
            // gridEX_Color
            // 
            gridEX_Color_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Color_DesignTimeLayout.LayoutString");
            this.gridEX_Color.DesignTimeLayout = gridEX_Color_DesignTimeLayout;
            this.gridEX_Color.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Color.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(7, 367);
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(38, 365);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(704, 365);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(4, 397);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // gridEX_Table
            // 
            gridEX_Table_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Table_DesignTimeLayout.LayoutString");
            this.gridEX_Table.DesignTimeLayout = gridEX_Table_DesignTimeLayout;
            this.gridEX_Table.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Table.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Table.Size = new System.Drawing.Size(784, 171);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Size = new System.Drawing.Size(780, 0);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.checkBox_SimilarSarfaslCode);
            this.panel2.Controls.Add(this.checkBox_GroupByDate);
            this.panel2.Controls.Add(this.checkBox_AsnadEdgham);
            this.panel2.Controls.Add(this.checkBox_Edgham);
            this.panel2.Controls.Add(this.radioButton_Edgham);
            this.panel2.Controls.Add(this.comboBox_MHazineh);
            this.panel2.Controls.Add(this.checkBox_MHazineh);
            this.panel2.Controls.Add(this.radioButton_RoozHesabKolOneRow);
            this.panel2.Controls.Add(this.checkBox_ShowSanadId);
            this.panel2.Controls.Add(this.radioButton_RoozHesabKolOneDay);
            this.panel2.Controls.Add(this.radioButton_RoozMamoli);
            this.panel2.Controls.Add(this.checkBox_SharhBaTozihat);
            this.panel2.Controls.Add(this.checkBox_ProgramSharh);
            this.panel2.Controls.Add(this.checkBox_ManghoolZero);
            this.panel2.Controls.Add(this.checkBox_ShowKolInOneRow);
            this.panel2.Controls.Add(this.checkBox_NoShowBedBes);
            this.panel2.Controls.Add(this.checkBox_RoozNoMovaghat);
            this.panel2.Controls.Add(this.checkBox_RoozBaSharh);
            this.panel2.Controls.Add(this.checkBox_RoozBaHesabKol);
            this.panel2.Location = new System.Drawing.Point(0, 235);
            this.panel2.Size = new System.Drawing.Size(792, 441);
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            this.panel2.Controls.SetChildIndex(this.progressBar1, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_RoozBaHesabKol, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_RoozBaSharh, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_RoozNoMovaghat, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_NoShowBedBes, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_ShowKolInOneRow, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_ManghoolZero, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_ProgramSharh, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_SharhBaTozihat, 0);
            this.panel2.Controls.SetChildIndex(this.tabControl2, 0);
            this.panel2.Controls.SetChildIndex(this.button3, 0);
            this.panel2.Controls.SetChildIndex(this.button2, 0);
            this.panel2.Controls.SetChildIndex(this.button1, 0);
            this.panel2.Controls.SetChildIndex(this.textBox1, 0);
            this.panel2.Controls.SetChildIndex(this.button4, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox1, 0);
            this.panel2.Controls.SetChildIndex(this.radioButton_RoozMamoli, 0);
            this.panel2.Controls.SetChildIndex(this.radioButton_RoozHesabKolOneDay, 0);
            this.panel2.Controls.SetChildIndex(this.label3, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_ShowSanadId, 0);
            this.panel2.Controls.SetChildIndex(this.radioButton_RoozHesabKolOneRow, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_MHazineh, 0);
            this.panel2.Controls.SetChildIndex(this.comboBox_MHazineh, 0);
            this.panel2.Controls.SetChildIndex(this.radioButton_Edgham, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_Edgham, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_AsnadEdgham, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_GroupByDate, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_SimilarSarfaslCode, 0);
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(792, 56);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(109, 397);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(788, 175);
            // 
            // tabPage_SaveRestore
            // 
            this.tabPage_SaveRestore.Size = new System.Drawing.Size(767, 202);
            // 
            // button_DeleteTitle
            // 
            this.button_DeleteTitle.Click += new System.EventHandler(this.button_DeleteTitle_Click);
            // 
            // button_EditTitle
            // 
            this.button_EditTitle.Click += new System.EventHandler(this.button_EditTitle_Click);
            // 
            // button_SaveAs
            // 
            this.button_SaveAs.Click += new System.EventHandler(this.button_SaveAs_Click);
            // 
            // button_Save
            // 
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // LastShow
            // 
            this.LastShow.Location = new System.Drawing.Point(4, 22);
            this.LastShow.Size = new System.Drawing.Size(779, -6);
            // 
            // comboBox_TarhPrint
            // 
            this.comboBox_TarhPrint.SelectionChangeCommitted += new System.EventHandler(this.comboBox_TarhPrint_SelectionChangeCommitted);
            // 
            // textBox_PaperName
            // 
            this.textBox_PaperName.Text = "A4";
            // 
            // textBox_PinterName
            // 
            this.textBox_PinterName.Text = "HP LaserJet P1005";
            // 
            // button_BackToDefault
            // 
            this.button_BackToDefault.Click += new System.EventHandler(this.button_BackToDefault_Click);
            // 
            // checkBox_SharhBaTozihat
            // 
            this.checkBox_SharhBaTozihat.AutoSize = true;
            this.checkBox_SharhBaTozihat.Location = new System.Drawing.Point(381, 2);
            this.checkBox_SharhBaTozihat.Name = "checkBox_SharhBaTozihat";
            this.checkBox_SharhBaTozihat.Size = new System.Drawing.Size(142, 19);
            this.checkBox_SharhBaTozihat.TabIndex = 8;
            this.checkBox_SharhBaTozihat.Text = "شرح با توضیحات کل سند";
            this.checkBox_SharhBaTozihat.UseCompatibleTextRendering = true;
            this.checkBox_SharhBaTozihat.UseVisualStyleBackColor = true;
            // 
            // checkBox_ProgramSharh
            // 
            this.checkBox_ProgramSharh.AutoSize = true;
            this.checkBox_ProgramSharh.Location = new System.Drawing.Point(260, 2);
            this.checkBox_ProgramSharh.Name = "checkBox_ProgramSharh";
            this.checkBox_ProgramSharh.Size = new System.Drawing.Size(104, 19);
            this.checkBox_ProgramSharh.TabIndex = 9;
            this.checkBox_ProgramSharh.Text = "با توضیحات برنامه";
            this.checkBox_ProgramSharh.UseCompatibleTextRendering = true;
            this.checkBox_ProgramSharh.UseVisualStyleBackColor = true;
            // 
            // checkBox_ShowKolInOneRow
            // 
            this.checkBox_ShowKolInOneRow.AutoSize = true;
            this.checkBox_ShowKolInOneRow.Location = new System.Drawing.Point(286, 21);
            this.checkBox_ShowKolInOneRow.Name = "checkBox_ShowKolInOneRow";
            this.checkBox_ShowKolInOneRow.Size = new System.Drawing.Size(237, 19);
            this.checkBox_ShowKolInOneRow.TabIndex = 10;
            this.checkBox_ShowKolInOneRow.Text = "نمایش بصورت جمع حسابهای کل در یک سطر";
            this.checkBox_ShowKolInOneRow.UseCompatibleTextRendering = true;
            this.checkBox_ShowKolInOneRow.UseVisualStyleBackColor = true;
            this.checkBox_ShowKolInOneRow.CheckedChanged += new System.EventHandler(this.checkBox_ShowKolInOneRow_CheckedChanged);
            // 
            // checkBox_NoShowBedBes
            // 
            this.checkBox_NoShowBedBes.AutoSize = true;
            this.checkBox_NoShowBedBes.Location = new System.Drawing.Point(288, 57);
            this.checkBox_NoShowBedBes.Name = "checkBox_NoShowBedBes";
            this.checkBox_NoShowBedBes.Size = new System.Drawing.Size(235, 19);
            this.checkBox_NoShowBedBes.TabIndex = 11;
            this.checkBox_NoShowBedBes.Text = "عدم نمایش جمع بد / بس اولیه و مانده نهایی";
            this.checkBox_NoShowBedBes.UseCompatibleTextRendering = true;
            this.checkBox_NoShowBedBes.UseVisualStyleBackColor = true;
            // 
            // checkBox_ManghoolZero
            // 
            this.checkBox_ManghoolZero.AutoSize = true;
            this.checkBox_ManghoolZero.Location = new System.Drawing.Point(222, 76);
            this.checkBox_ManghoolZero.Name = "checkBox_ManghoolZero";
            this.checkBox_ManghoolZero.Size = new System.Drawing.Size(301, 19);
            this.checkBox_ManghoolZero.TabIndex = 12;
            this.checkBox_ManghoolZero.Text = "در صفحه اول ، منقول از صفحه قبل ، صفر در نظر گرفته شود";
            this.checkBox_ManghoolZero.UseCompatibleTextRendering = true;
            this.checkBox_ManghoolZero.UseVisualStyleBackColor = true;
            this.checkBox_ManghoolZero.CheckedChanged += new System.EventHandler(this.checkBox_ManghoolZero_CheckedChanged);
            // 
            // uiGroupBox_NoeDaftar
            // 
            this.uiGroupBox_NoeDaftar.Controls.Add(this.comboBox_Sarfasl);
            this.uiGroupBox_NoeDaftar.Controls.Add(this.textBox_SarfaslCode);
            this.uiGroupBox_NoeDaftar.Controls.Add(this.label22);
            this.uiGroupBox_NoeDaftar.Controls.Add(this.label19);
            this.uiGroupBox_NoeDaftar.Controls.Add(this.radioButton_Tafzili);
            this.uiGroupBox_NoeDaftar.Controls.Add(this.radioButton_Moein);
            this.uiGroupBox_NoeDaftar.Controls.Add(this.radioButton_Kol);
            this.uiGroupBox_NoeDaftar.Location = new System.Drawing.Point(465, 50);
            this.uiGroupBox_NoeDaftar.Name = "uiGroupBox_NoeDaftar";
            this.uiGroupBox_NoeDaftar.Size = new System.Drawing.Size(262, 120);
            this.uiGroupBox_NoeDaftar.TabIndex = 13;
            this.uiGroupBox_NoeDaftar.Text = "   نوع دفتر حسابداری   ";
            // 
            // comboBox_Sarfasl
            // 
            this.comboBox_Sarfasl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Sarfasl.FormattingEnabled = true;
            this.comboBox_Sarfasl.Location = new System.Drawing.Point(9, 61);
            this.comboBox_Sarfasl.Name = "comboBox_Sarfasl";
            this.comboBox_Sarfasl.Size = new System.Drawing.Size(174, 21);
            this.comboBox_Sarfasl.TabIndex = 8;
            this.comboBox_Sarfasl.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Sarfasl_SelectionChangeCommitted);
            this.comboBox_Sarfasl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Sarfasl_KeyPress);
            this.comboBox_Sarfasl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_Sarfasl_KeyDown);
            // 
            // textBox_SarfaslCode
            // 
            this.textBox_SarfaslCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox_SarfaslCode.Location = new System.Drawing.Point(9, 90);
            this.textBox_SarfaslCode.Name = "textBox_SarfaslCode";
            this.textBox_SarfaslCode.ReadOnly = true;
            this.textBox_SarfaslCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_SarfaslCode.Size = new System.Drawing.Size(174, 21);
            this.textBox_SarfaslCode.TabIndex = 7;
            this.textBox_SarfaslCode.TextChanged += new System.EventHandler(this.textBox_SarfaslCode_TextChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(189, 93);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(57, 18);
            this.label22.TabIndex = 6;
            this.label22.Text = "کد سرفصل";
            this.label22.UseCompatibleTextRendering = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(189, 64);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(61, 13);
            this.label19.TabIndex = 3;
            this.label19.Text = "نام سرفصل";
            // 
            // radioButton_Tafzili
            // 
            this.radioButton_Tafzili.AutoSize = true;
            this.radioButton_Tafzili.Location = new System.Drawing.Point(9, 29);
            this.radioButton_Tafzili.Name = "radioButton_Tafzili";
            this.radioButton_Tafzili.Size = new System.Drawing.Size(62, 17);
            this.radioButton_Tafzili.TabIndex = 2;
            this.radioButton_Tafzili.TabStop = true;
            this.radioButton_Tafzili.Text = "تفضیلی";
            this.radioButton_Tafzili.UseVisualStyleBackColor = true;
            this.radioButton_Tafzili.CheckedChanged += new System.EventHandler(this.radioButton_Tafzili_CheckedChanged);
            // 
            // radioButton_Moein
            // 
            this.radioButton_Moein.AutoSize = true;
            this.radioButton_Moein.Location = new System.Drawing.Point(113, 29);
            this.radioButton_Moein.Name = "radioButton_Moein";
            this.radioButton_Moein.Size = new System.Drawing.Size(49, 17);
            this.radioButton_Moein.TabIndex = 1;
            this.radioButton_Moein.TabStop = true;
            this.radioButton_Moein.Text = "معین";
            this.radioButton_Moein.UseVisualStyleBackColor = true;
            this.radioButton_Moein.CheckedChanged += new System.EventHandler(this.radioButton_Moein_CheckedChanged);
            // 
            // radioButton_Kol
            // 
            this.radioButton_Kol.AutoSize = true;
            this.radioButton_Kol.Location = new System.Drawing.Point(208, 29);
            this.radioButton_Kol.Name = "radioButton_Kol";
            this.radioButton_Kol.Size = new System.Drawing.Size(38, 17);
            this.radioButton_Kol.TabIndex = 0;
            this.radioButton_Kol.TabStop = true;
            this.radioButton_Kol.Text = "کل";
            this.radioButton_Kol.UseVisualStyleBackColor = true;
            this.radioButton_Kol.CheckedChanged += new System.EventHandler(this.radioButton_Kol_CheckedChanged);
            // 
            // uiGroupBox_Filter
            // 
            this.uiGroupBox_Filter.Controls.Add(this.label21);
            this.uiGroupBox_Filter.Controls.Add(this.label20);
            this.uiGroupBox_Filter.Controls.Add(this.numericEditBox_SanadNumber2);
            this.uiGroupBox_Filter.Controls.Add(this.numericEditBox_SanadNumber1);
            this.uiGroupBox_Filter.Controls.Add(this.maskedEditBox_TwoDate2);
            this.uiGroupBox_Filter.Controls.Add(this.maskedEditBox_TwoDate1);
            this.uiGroupBox_Filter.Controls.Add(this.maskedEditBox_OneDate);
            this.uiGroupBox_Filter.Controls.Add(this.radioButton_ShowTwoSanadNumber);
            this.uiGroupBox_Filter.Controls.Add(this.radioButton_ShowTwoDate);
            this.uiGroupBox_Filter.Controls.Add(this.radioButton_ShowOnDate);
            this.uiGroupBox_Filter.Controls.Add(this.radioButton_ShowAll);
            this.uiGroupBox_Filter.Location = new System.Drawing.Point(52, 62);
            this.uiGroupBox_Filter.Name = "uiGroupBox_Filter";
            this.uiGroupBox_Filter.Size = new System.Drawing.Size(364, 120);
            this.uiGroupBox_Filter.TabIndex = 14;
            this.uiGroupBox_Filter.Text = "   فیلتر گذاری   ";
            this.uiGroupBox_Filter.UseCompatibleTextRendering = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(88, 92);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(11, 18);
            this.label21.TabIndex = 10;
            this.label21.Text = "تا";
            this.label21.UseCompatibleTextRendering = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(88, 65);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(11, 18);
            this.label20.TabIndex = 9;
            this.label20.Text = "تا";
            this.label20.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_SanadNumber2
            // 
            this.numericEditBox_SanadNumber2.DecimalDigits = 0;
            this.numericEditBox_SanadNumber2.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numericEditBox_SanadNumber2.Location = new System.Drawing.Point(9, 89);
            this.numericEditBox_SanadNumber2.Name = "numericEditBox_SanadNumber2";
            this.numericEditBox_SanadNumber2.Size = new System.Drawing.Size(73, 21);
            this.numericEditBox_SanadNumber2.TabIndex = 8;
            this.numericEditBox_SanadNumber2.Text = "0";
            // 
            // numericEditBox_SanadNumber1
            // 
            this.numericEditBox_SanadNumber1.DecimalDigits = 0;
            this.numericEditBox_SanadNumber1.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numericEditBox_SanadNumber1.Location = new System.Drawing.Point(105, 91);
            this.numericEditBox_SanadNumber1.Name = "numericEditBox_SanadNumber1";
            this.numericEditBox_SanadNumber1.Size = new System.Drawing.Size(73, 21);
            this.numericEditBox_SanadNumber1.TabIndex = 7;
            this.numericEditBox_SanadNumber1.Text = "0";
            this.numericEditBox_SanadNumber1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_SanadNumber1_KeyDown);
            // 
            // maskedEditBox_TwoDate2
            // 
            this.maskedEditBox_TwoDate2.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.maskedEditBox_TwoDate2.Location = new System.Drawing.Point(9, 63);
            this.maskedEditBox_TwoDate2.Mask = "0000/00/00";
            this.maskedEditBox_TwoDate2.Name = "maskedEditBox_TwoDate2";
            this.maskedEditBox_TwoDate2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_TwoDate2.Size = new System.Drawing.Size(73, 21);
            this.maskedEditBox_TwoDate2.TabIndex = 6;
            this.maskedEditBox_TwoDate2.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_TwoDate2_Validating);
            // 
            // maskedEditBox_TwoDate1
            // 
            this.maskedEditBox_TwoDate1.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.maskedEditBox_TwoDate1.Location = new System.Drawing.Point(105, 64);
            this.maskedEditBox_TwoDate1.Mask = "0000/00/00";
            this.maskedEditBox_TwoDate1.Name = "maskedEditBox_TwoDate1";
            this.maskedEditBox_TwoDate1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_TwoDate1.Size = new System.Drawing.Size(73, 21);
            this.maskedEditBox_TwoDate1.TabIndex = 5;
            this.maskedEditBox_TwoDate1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_TwoDate1_Validating);
            this.maskedEditBox_TwoDate1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedEditBox_TwoDate1_KeyDown);
            // 
            // maskedEditBox_OneDate
            // 
            this.maskedEditBox_OneDate.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.maskedEditBox_OneDate.Location = new System.Drawing.Point(105, 39);
            this.maskedEditBox_OneDate.Mask = "0000/00/00";
            this.maskedEditBox_OneDate.Name = "maskedEditBox_OneDate";
            this.maskedEditBox_OneDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_OneDate.Size = new System.Drawing.Size(73, 21);
            this.maskedEditBox_OneDate.TabIndex = 4;
            this.maskedEditBox_OneDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_OneDate_Validating);
            // 
            // radioButton_ShowTwoSanadNumber
            // 
            this.radioButton_ShowTwoSanadNumber.AutoSize = true;
            this.radioButton_ShowTwoSanadNumber.Location = new System.Drawing.Point(192, 89);
            this.radioButton_ShowTwoSanadNumber.Name = "radioButton_ShowTwoSanadNumber";
            this.radioButton_ShowTwoSanadNumber.Size = new System.Drawing.Size(162, 19);
            this.radioButton_ShowTwoSanadNumber.TabIndex = 3;
            this.radioButton_ShowTwoSanadNumber.TabStop = true;
            this.radioButton_ShowTwoSanadNumber.Text = "نمایش مابین شماره سندهای";
            this.radioButton_ShowTwoSanadNumber.UseCompatibleTextRendering = true;
            this.radioButton_ShowTwoSanadNumber.UseVisualStyleBackColor = true;
            this.radioButton_ShowTwoSanadNumber.CheckedChanged += new System.EventHandler(this.radioButton_ShowTwoSanadNumber_CheckedChanged);
            // 
            // radioButton_ShowTwoDate
            // 
            this.radioButton_ShowTwoDate.AutoSize = true;
            this.radioButton_ShowTwoDate.Location = new System.Drawing.Point(206, 64);
            this.radioButton_ShowTwoDate.Name = "radioButton_ShowTwoDate";
            this.radioButton_ShowTwoDate.Size = new System.Drawing.Size(148, 19);
            this.radioButton_ShowTwoDate.TabIndex = 2;
            this.radioButton_ShowTwoDate.TabStop = true;
            this.radioButton_ShowTwoDate.Text = "نمایش دفتر مابین تاریخهای";
            this.radioButton_ShowTwoDate.UseCompatibleTextRendering = true;
            this.radioButton_ShowTwoDate.UseVisualStyleBackColor = true;
            this.radioButton_ShowTwoDate.CheckedChanged += new System.EventHandler(this.radioButton_ShowTwoDate_CheckedChanged);
            // 
            // radioButton_ShowOnDate
            // 
            this.radioButton_ShowOnDate.AutoSize = true;
            this.radioButton_ShowOnDate.Location = new System.Drawing.Point(240, 39);
            this.radioButton_ShowOnDate.Name = "radioButton_ShowOnDate";
            this.radioButton_ShowOnDate.Size = new System.Drawing.Size(114, 19);
            this.radioButton_ShowOnDate.TabIndex = 1;
            this.radioButton_ShowOnDate.TabStop = true;
            this.radioButton_ShowOnDate.Text = "نمایش دفتر در تاریخ";
            this.radioButton_ShowOnDate.UseCompatibleTextRendering = true;
            this.radioButton_ShowOnDate.UseVisualStyleBackColor = true;
            this.radioButton_ShowOnDate.CheckedChanged += new System.EventHandler(this.radioButton_ShowOnDate_CheckedChanged);
            // 
            // radioButton_ShowAll
            // 
            this.radioButton_ShowAll.AutoSize = true;
            this.radioButton_ShowAll.Location = new System.Drawing.Point(258, 14);
            this.radioButton_ShowAll.Name = "radioButton_ShowAll";
            this.radioButton_ShowAll.Size = new System.Drawing.Size(96, 19);
            this.radioButton_ShowAll.TabIndex = 0;
            this.radioButton_ShowAll.TabStop = true;
            this.radioButton_ShowAll.Text = "نمایش کل دفتر ";
            this.radioButton_ShowAll.UseCompatibleTextRendering = true;
            this.radioButton_ShowAll.UseVisualStyleBackColor = true;
            this.radioButton_ShowAll.CheckedChanged += new System.EventHandler(this.radioButton_ShowAll_CheckedChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // checkBox_ShowSanadId
            // 
            this.checkBox_ShowSanadId.AutoSize = true;
            this.checkBox_ShowSanadId.Location = new System.Drawing.Point(60, 2);
            this.checkBox_ShowSanadId.Name = "checkBox_ShowSanadId";
            this.checkBox_ShowSanadId.Size = new System.Drawing.Size(156, 19);
            this.checkBox_ShowSanadId.TabIndex = 13;
            this.checkBox_ShowSanadId.Text = "نمایش اسناد با شماره ثابت ";
            this.checkBox_ShowSanadId.UseCompatibleTextRendering = true;
            this.checkBox_ShowSanadId.UseVisualStyleBackColor = true;
            this.checkBox_ShowSanadId.CheckedChanged += new System.EventHandler(this.checkBox_ShowSanadId_CheckedChanged);
            // 
            // checkBox_RoozNoMovaghat
            // 
            this.checkBox_RoozNoMovaghat.AutoSize = true;
            this.checkBox_RoozNoMovaghat.Location = new System.Drawing.Point(4, 21);
            this.checkBox_RoozNoMovaghat.Name = "checkBox_RoozNoMovaghat";
            this.checkBox_RoozNoMovaghat.Size = new System.Drawing.Size(212, 19);
            this.checkBox_RoozNoMovaghat.TabIndex = 14;
            this.checkBox_RoozNoMovaghat.Text = "نمایش دفتر روزنامه بدون سندهای موقت";
            this.checkBox_RoozNoMovaghat.UseCompatibleTextRendering = true;
            this.checkBox_RoozNoMovaghat.UseVisualStyleBackColor = true;
            // 
            // checkBox_RoozBaHesabKol
            // 
            this.checkBox_RoozBaHesabKol.AutoSize = true;
            this.checkBox_RoozBaHesabKol.Location = new System.Drawing.Point(24, 39);
            this.checkBox_RoozBaHesabKol.Name = "checkBox_RoozBaHesabKol";
            this.checkBox_RoozBaHesabKol.Size = new System.Drawing.Size(192, 19);
            this.checkBox_RoozBaHesabKol.TabIndex = 15;
            this.checkBox_RoozBaHesabKol.Text = "نمایش دفتر روزنامه با حسابهای کل ";
            this.checkBox_RoozBaHesabKol.UseCompatibleTextRendering = true;
            this.checkBox_RoozBaHesabKol.UseVisualStyleBackColor = true;
            // 
            // checkBox_RoozBaSharh
            // 
            this.checkBox_RoozBaSharh.AutoSize = true;
            this.checkBox_RoozBaSharh.Location = new System.Drawing.Point(68, 57);
            this.checkBox_RoozBaSharh.Name = "checkBox_RoozBaSharh";
            this.checkBox_RoozBaSharh.Size = new System.Drawing.Size(148, 19);
            this.checkBox_RoozBaSharh.TabIndex = 16;
            this.checkBox_RoozBaSharh.Text = "نمایش دفتر روزنامه با شرح";
            this.checkBox_RoozBaSharh.UseCompatibleTextRendering = true;
            this.checkBox_RoozBaSharh.UseVisualStyleBackColor = true;
            // 
            // radioButton_RoozMamoli
            // 
            this.radioButton_RoozMamoli.AutoSize = true;
            this.radioButton_RoozMamoli.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButton_RoozMamoli.Location = new System.Drawing.Point(640, 4);
            this.radioButton_RoozMamoli.Name = "radioButton_RoozMamoli";
            this.radioButton_RoozMamoli.Size = new System.Drawing.Size(138, 19);
            this.radioButton_RoozMamoli.TabIndex = 2;
            this.radioButton_RoozMamoli.TabStop = true;
            this.radioButton_RoozMamoli.Text = "نمایش به صورت معمولی";
            this.radioButton_RoozMamoli.UseCompatibleTextRendering = true;
            this.radioButton_RoozMamoli.UseVisualStyleBackColor = true;
            this.radioButton_RoozMamoli.CheckedChanged += new System.EventHandler(this.radioButton_RoozMamoli_CheckedChanged);
            // 
            // radioButton_RoozHesabKolOneDay
            // 
            this.radioButton_RoozHesabKolOneDay.AutoSize = true;
            this.radioButton_RoozHesabKolOneDay.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButton_RoozHesabKolOneDay.Location = new System.Drawing.Point(543, 52);
            this.radioButton_RoozHesabKolOneDay.Name = "radioButton_RoozHesabKolOneDay";
            this.radioButton_RoozHesabKolOneDay.Size = new System.Drawing.Size(235, 19);
            this.radioButton_RoozHesabKolOneDay.TabIndex = 3;
            this.radioButton_RoozHesabKolOneDay.TabStop = true;
            this.radioButton_RoozHesabKolOneDay.Text = "نمایش به صورت جمع حسابهای کل در یک روز";
            this.radioButton_RoozHesabKolOneDay.UseCompatibleTextRendering = true;
            this.radioButton_RoozHesabKolOneDay.UseVisualStyleBackColor = true;
            this.radioButton_RoozHesabKolOneDay.CheckedChanged += new System.EventHandler(this.radioButton_RoozHesabKol_CheckedChanged);
            // 
            // radioButton_RoozHesabKolOneRow
            // 
            this.radioButton_RoozHesabKolOneRow.AutoSize = true;
            this.radioButton_RoozHesabKolOneRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButton_RoozHesabKolOneRow.Location = new System.Drawing.Point(532, 28);
            this.radioButton_RoozHesabKolOneRow.Name = "radioButton_RoozHesabKolOneRow";
            this.radioButton_RoozHesabKolOneRow.Size = new System.Drawing.Size(246, 19);
            this.radioButton_RoozHesabKolOneRow.TabIndex = 17;
            this.radioButton_RoozHesabKolOneRow.TabStop = true;
            this.radioButton_RoozHesabKolOneRow.Text = "نمایش به صورت جمع حسابهای کل در یک سطر";
            this.radioButton_RoozHesabKolOneRow.UseCompatibleTextRendering = true;
            this.radioButton_RoozHesabKolOneRow.UseVisualStyleBackColor = true;
            this.radioButton_RoozHesabKolOneRow.CheckedChanged += new System.EventHandler(this.radioButton_RoozHesabKolOneRow_CheckedChanged);
            // 
            // checkBox_MHazineh
            // 
            this.checkBox_MHazineh.AutoSize = true;
            this.checkBox_MHazineh.Location = new System.Drawing.Point(706, 99);
            this.checkBox_MHazineh.Name = "checkBox_MHazineh";
            this.checkBox_MHazineh.Size = new System.Drawing.Size(73, 19);
            this.checkBox_MHazineh.TabIndex = 18;
            this.checkBox_MHazineh.Text = "مرکز هزینه";
            this.checkBox_MHazineh.UseCompatibleTextRendering = true;
            this.checkBox_MHazineh.UseVisualStyleBackColor = true;
            // 
            // comboBox_MHazineh
            // 
            this.comboBox_MHazineh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MHazineh.FormattingEnabled = true;
            this.comboBox_MHazineh.Location = new System.Drawing.Point(541, 98);
            this.comboBox_MHazineh.Name = "comboBox_MHazineh";
            this.comboBox_MHazineh.Size = new System.Drawing.Size(159, 21);
            this.comboBox_MHazineh.TabIndex = 19;
            this.comboBox_MHazineh.SelectionChangeCommitted += new System.EventHandler(this.comboBox_MHazineh_SelectionChangeCommitted);
            // 
            // radioButton_Edgham
            // 
            this.radioButton_Edgham.AutoSize = true;
            this.radioButton_Edgham.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButton_Edgham.Location = new System.Drawing.Point(606, 74);
            this.radioButton_Edgham.Name = "radioButton_Edgham";
            this.radioButton_Edgham.Size = new System.Drawing.Size(172, 19);
            this.radioButton_Edgham.TabIndex = 20;
            this.radioButton_Edgham.TabStop = true;
            this.radioButton_Edgham.Text = "نمایش بصورت اسناد ادغام شده";
            this.radioButton_Edgham.UseCompatibleTextRendering = true;
            this.radioButton_Edgham.UseVisualStyleBackColor = true;
            this.radioButton_Edgham.CheckedChanged += new System.EventHandler(this.radioButton_Edgham_CheckedChanged);
            // 
            // checkBox_Edgham
            // 
            this.checkBox_Edgham.AutoSize = true;
            this.checkBox_Edgham.Location = new System.Drawing.Point(34, 75);
            this.checkBox_Edgham.Name = "checkBox_Edgham";
            this.checkBox_Edgham.Size = new System.Drawing.Size(182, 19);
            this.checkBox_Edgham.TabIndex = 21;
            this.checkBox_Edgham.Text = "نمایش اسناد با شماره سند ادغام";
            this.checkBox_Edgham.UseCompatibleTextRendering = true;
            this.checkBox_Edgham.UseVisualStyleBackColor = true;
            this.checkBox_Edgham.CheckedChanged += new System.EventHandler(this.checkBox_Edgham_CheckedChanged);
            // 
            // checkBox_AsnadEdgham
            // 
            this.checkBox_AsnadEdgham.AutoSize = true;
            this.checkBox_AsnadEdgham.Location = new System.Drawing.Point(288, 39);
            this.checkBox_AsnadEdgham.Name = "checkBox_AsnadEdgham";
            this.checkBox_AsnadEdgham.Size = new System.Drawing.Size(235, 19);
            this.checkBox_AsnadEdgham.TabIndex = 22;
            this.checkBox_AsnadEdgham.Text = "نمایش بر اساس شماره سندهای ادغام شده";
            this.checkBox_AsnadEdgham.UseCompatibleTextRendering = true;
            this.checkBox_AsnadEdgham.UseVisualStyleBackColor = true;
            this.checkBox_AsnadEdgham.CheckedChanged += new System.EventHandler(this.checkBox_AsnadEdgham_CheckedChanged);
            // 
            // checkBox_GroupByDate
            // 
            this.checkBox_GroupByDate.AutoSize = true;
            this.checkBox_GroupByDate.Location = new System.Drawing.Point(75, 93);
            this.checkBox_GroupByDate.Name = "checkBox_GroupByDate";
            this.checkBox_GroupByDate.Size = new System.Drawing.Size(141, 19);
            this.checkBox_GroupByDate.TabIndex = 23;
            this.checkBox_GroupByDate.Text = "گروه بندی بر اساس تاریخ";
            this.checkBox_GroupByDate.UseCompatibleTextRendering = true;
            this.checkBox_GroupByDate.UseVisualStyleBackColor = true;
            // 
            // checkBox_SimilarSarfaslCode
            // 
            this.checkBox_SimilarSarfaslCode.AutoSize = true;
            this.checkBox_SimilarSarfaslCode.Location = new System.Drawing.Point(340, 93);
            this.checkBox_SimilarSarfaslCode.Name = "checkBox_SimilarSarfaslCode";
            this.checkBox_SimilarSarfaslCode.Size = new System.Drawing.Size(183, 19);
            this.checkBox_SimilarSarfaslCode.TabIndex = 24;
            this.checkBox_SimilarSarfaslCode.Text = "انتخاب سرفصلهای مشابه یا مرتبط";
            this.checkBox_SimilarSarfaslCode.UseCompatibleTextRendering = true;
            this.checkBox_SimilarSarfaslCode.UseVisualStyleBackColor = true;
            this.checkBox_SimilarSarfaslCode.CheckedChanged += new System.EventHandler(this.checkBox_SimilarSarfaslCode_CheckedChanged);
            // 
            // checkedComboBox1
            // 
            this.checkedComboBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkedComboBox1.ButtonCancelText = "انصراف";
            this.checkedComboBox1.ButtonOKText = "تایید";
            this.checkedComboBox1.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            gridEXLayout2.LayoutString = resources.GetString("gridEXLayout2.LayoutString");
            this.checkedComboBox1.DesignTimeLayout = gridEXLayout2;
            this.checkedComboBox1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkedComboBox1.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            this.checkedComboBox1.Location = new System.Drawing.Point(52, 29);
            this.checkedComboBox1.Name = "checkedComboBox1";
            this.checkedComboBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkedComboBox1.SaveSettings = false;
            this.checkedComboBox1.Size = new System.Drawing.Size(364, 27);
            this.checkedComboBox1.TabIndex = 32;
            this.checkedComboBox1.UseCompatibleTextRendering = true;
            this.checkedComboBox1.ValuesDataMember = null;
            this.checkedComboBox1.ButtonClick += new System.EventHandler(this.checkedComboBox1_ButtonClick);
            this.checkedComboBox1.CheckedValuesChanged += new System.EventHandler(this.checkedComboBox1_CheckedValuesChanged);
            this.checkedComboBox1.Click += new System.EventHandler(this.checkedComboBox1_Click);
            // 
            // Sarfasl1AdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 698);
            this.Name = "Sarfasl1AdvancedPrintForm";
            this.Text = "گزارش دفاتر حسابداری  ";
            this.Load += new System.EventHandler(this.Sarfasl1AdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Sarfasl1AdvancedPrintForm_FormClosing);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel5, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.tabPage_Sort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Sort)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_Where.ResumeLayout(false);
            this.tabPage_Where.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Where)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.tabPage_Setting.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tabPage_Color.ResumeLayout(false);
            this.tabPage_Color.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Color)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Table)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.tabPage_SaveRestore.ResumeLayout(false);
            this.tabPage_SaveRestore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_NoeDaftar)).EndInit();
            this.uiGroupBox_NoeDaftar.ResumeLayout(false);
            this.uiGroupBox_NoeDaftar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Filter)).EndInit();
            this.uiGroupBox_Filter.ResumeLayout(false);
            this.uiGroupBox_Filter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
