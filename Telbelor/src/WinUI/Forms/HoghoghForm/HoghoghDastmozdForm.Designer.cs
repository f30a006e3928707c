namespace Telbelor.WinUI.Forms.HoghoghForm
{
    public partial class HoghoghDastmozdForm : BaseForm1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel_Items;
        private System.Windows.Forms.Panel panel_Top;
        private System.Windows.Forms.TextBox textBox_PersoneliNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_Karmand;
        private System.Windows.Forms.Label label_KarmandName;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_HoghoghMahaneh;
        private System.Windows.Forms.Label label_HoghoghMahaneh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_RoozKar;
        private System.Windows.Forms.Label label_PriceEzafehKar;
        private System.Windows.Forms.Label label_TimeEzafehKar;
        private System.Windows.Forms.Label label_RoozKar;
        private System.Windows.Forms.Label label_HoghoghRoozaneh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_TimeEzafehKar;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Maz20;
        private System.Windows.Forms.Label label_Maz20;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Maz19;
        private System.Windows.Forms.Label label_Maz19;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Maz18;
        private System.Windows.Forms.Label label_Maz18;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Maz17;
        private System.Windows.Forms.Label label_Maz17;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Maz16;
        private System.Windows.Forms.Label label_Maz16;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Maz15;
        private System.Windows.Forms.Label label_Maz15;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Maz14;
        private System.Windows.Forms.Label label_Maz14;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Maz13;
        private System.Windows.Forms.Label label_Maz13;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Maz12;
        private System.Windows.Forms.Label label_Maz12;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Maz11;
        private System.Windows.Forms.Label label_Maz11;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Maz10;
        private System.Windows.Forms.Label label_Maz10;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Maz9;
        private System.Windows.Forms.Label label_Maz9;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Maz8;
        private System.Windows.Forms.Label label_Maz8;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Maz7;
        private System.Windows.Forms.Label label_Maz7;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Maz6;
        private System.Windows.Forms.Label label_Maz6;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Maz5;
        private System.Windows.Forms.Label label_Maz5;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Maz4;
        private System.Windows.Forms.Label label_Maz4;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Maz3;
        private System.Windows.Forms.Label label_Maz3;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Maz2;
        private System.Windows.Forms.Label label_Maz2;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Maz1;
        private System.Windows.Forms.Label label_Maz1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Olad;
        private System.Windows.Forms.Label label_Olad;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Jazb;
        private System.Windows.Forms.Label label_Jazb;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Maskan;
        private System.Windows.Forms.Label label_Maskan;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Kasr19;
        private System.Windows.Forms.Label label_Kasr19;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Kasr18;
        private System.Windows.Forms.Label label_Kasr18;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Kasr17;
        private System.Windows.Forms.Label label_Kasr17;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Kasr16;
        private System.Windows.Forms.Label label_Kasr16;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Kasr15;
        private System.Windows.Forms.Label label_Kasr15;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Kasr14;
        private System.Windows.Forms.Label label_Kasr14;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Kasr13;
        private System.Windows.Forms.Label label_Kasr13;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Kasr12;
        private System.Windows.Forms.Label label_Kasr12;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Kasr11;
        private System.Windows.Forms.Label label_Kasr11;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Kasr10;
        private System.Windows.Forms.Label label_Kasr10;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Kasr9;
        private System.Windows.Forms.Label label_Kasr9;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Kasr8;
        private System.Windows.Forms.Label label_Kasr8;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Kasr7;
        private System.Windows.Forms.Label label_Kasr7;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Kasr6;
        private System.Windows.Forms.Label label_Kasr6;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Kasr5;
        private System.Windows.Forms.Label label_Kasr5;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Kasr4;
        private System.Windows.Forms.Label label_Kasr4;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Kasr3;
        private System.Windows.Forms.Label label_Kasr3;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Kasr2;
        private System.Windows.Forms.Label label_Kasr2;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Kasr1;
        private System.Windows.Forms.Label label_Kasr1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SahmeBimeh;
        private System.Windows.Forms.Label label_SahmeBimeh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Vam;
        private System.Windows.Forms.Label label_Vam;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Mosaedeh;
        private System.Windows.Forms.Label label_Mosaedeh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Maliat;
        private System.Windows.Forms.Label label_Maliat;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Kasr20;
        private System.Windows.Forms.Label label_Kasr20;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_KhalesePardakhti;
        private System.Windows.Forms.Label label_KhalesePardakhti;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SumKasr;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SumMaz;
        private System.Windows.Forms.Label label_SumKasr;
        private System.Windows.Forms.Label label_SumMaz;
        private System.Windows.Forms.Panel panel_MainTop;
        private System.Windows.Forms.Label label_MonthValue;
        private System.Windows.Forms.Label label_Month;
        private System.Windows.Forms.Label label_YearValue;
        private System.Windows.Forms.Label label_Year;
        private System.Windows.Forms.Label label_CustomerNameInEditMode;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SumHoghoghMashmoolBimeh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SumHoghoghMazaya;
        private System.Windows.Forms.Label label_SumHoghoghMashmoolBimeh;
        private System.Windows.Forms.Label label_SumHoghoghMazaya;
        private System.Windows.Forms.ToolTip toolTip1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SumHoghoghMashmoolMaliat;
        private System.Windows.Forms.Label label_SumHoghoghMashmoolMaliat;
        private System.Windows.Forms.TextBox textBox_HoghoghRoozaneh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_PriceEzafehKar;

        #region Windows Form Designer generated code

        /// <summary>
        /// The layout: year and month on top, the employee under them, and the columns as
        /// label/box pairs on two tabs in ColumnCode order (see Pair in HoghoghDastmozdForm.Ctor.cs).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel_MainTop = new System.Windows.Forms.Panel();
            this.label_Year = new System.Windows.Forms.Label();
            this.label_YearValue = new System.Windows.Forms.Label();
            this.label_Month = new System.Windows.Forms.Label();
            this.label_MonthValue = new System.Windows.Forms.Label();
            this.panel_Top = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_PersoneliNo = new System.Windows.Forms.TextBox();
            this.label_KarmandName = new System.Windows.Forms.Label();
            this.comboBox_Karmand = new System.Windows.Forms.ComboBox();
            this.label_CustomerNameInEditMode = new System.Windows.Forms.Label();
            this.panel_Items = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            Pair(this.tabPage1, "HoghoghRoozaneh", out this.label_HoghoghRoozaneh, out this.textBox_HoghoghRoozaneh);
            Pair(this.tabPage1, "RoozKar", out this.label_RoozKar, out this.numericEditBox_RoozKar);
            Pair(this.tabPage1, "HoghoghMahaneh", out this.label_HoghoghMahaneh, out this.numericEditBox_HoghoghMahaneh);
            Pair(this.tabPage1, "TimeEzafehKar", out this.label_TimeEzafehKar, out this.numericEditBox_TimeEzafehKar);
            Pair(this.tabPage1, "PriceEzafehKar", out this.label_PriceEzafehKar, out this.numericEditBox_PriceEzafehKar);
            Pair(this.tabPage1, "Maskan", out this.label_Maskan, out this.numericEditBox_Maskan);
            Pair(this.tabPage1, "Jazb", out this.label_Jazb, out this.numericEditBox_Jazb);
            Pair(this.tabPage1, "Olad", out this.label_Olad, out this.numericEditBox_Olad);
            Pair(this.tabPage1, "Maz1", out this.label_Maz1, out this.numericEditBox_Maz1);
            Pair(this.tabPage1, "Maz2", out this.label_Maz2, out this.numericEditBox_Maz2);
            Pair(this.tabPage1, "Maz3", out this.label_Maz3, out this.numericEditBox_Maz3);
            Pair(this.tabPage1, "Maz4", out this.label_Maz4, out this.numericEditBox_Maz4);
            Pair(this.tabPage1, "Maz5", out this.label_Maz5, out this.numericEditBox_Maz5);
            Pair(this.tabPage1, "Maz6", out this.label_Maz6, out this.numericEditBox_Maz6);
            Pair(this.tabPage1, "Maz7", out this.label_Maz7, out this.numericEditBox_Maz7);
            Pair(this.tabPage1, "Maz8", out this.label_Maz8, out this.numericEditBox_Maz8);
            Pair(this.tabPage1, "Maz9", out this.label_Maz9, out this.numericEditBox_Maz9);
            Pair(this.tabPage1, "Maz10", out this.label_Maz10, out this.numericEditBox_Maz10);
            Pair(this.tabPage1, "Maz11", out this.label_Maz11, out this.numericEditBox_Maz11);
            Pair(this.tabPage1, "Maz12", out this.label_Maz12, out this.numericEditBox_Maz12);
            Pair(this.tabPage1, "Maz13", out this.label_Maz13, out this.numericEditBox_Maz13);
            Pair(this.tabPage1, "Maz14", out this.label_Maz14, out this.numericEditBox_Maz14);
            Pair(this.tabPage1, "Maz15", out this.label_Maz15, out this.numericEditBox_Maz15);
            Pair(this.tabPage1, "Maz16", out this.label_Maz16, out this.numericEditBox_Maz16);
            Pair(this.tabPage1, "Maz17", out this.label_Maz17, out this.numericEditBox_Maz17);
            Pair(this.tabPage1, "Maz18", out this.label_Maz18, out this.numericEditBox_Maz18);
            Pair(this.tabPage1, "Maz19", out this.label_Maz19, out this.numericEditBox_Maz19);
            Pair(this.tabPage1, "Maz20", out this.label_Maz20, out this.numericEditBox_Maz20);
            Pair(this.tabPage1, "SumHoghoghMazaya", out this.label_SumHoghoghMazaya, out this.numericEditBox_SumHoghoghMazaya);
            Pair(this.tabPage1, "SumHoghoghMashmoolMaliat", out this.label_SumHoghoghMashmoolMaliat, out this.numericEditBox_SumHoghoghMashmoolMaliat);
            Pair(this.tabPage1, "SumHoghoghMashmoolBimeh", out this.label_SumHoghoghMashmoolBimeh, out this.numericEditBox_SumHoghoghMashmoolBimeh);
            Pair(this.tabPage2, "SahmeBimeh", out this.label_SahmeBimeh, out this.numericEditBox_SahmeBimeh);
            Pair(this.tabPage2, "Maliat", out this.label_Maliat, out this.numericEditBox_Maliat);
            Pair(this.tabPage2, "Mosaedeh", out this.label_Mosaedeh, out this.numericEditBox_Mosaedeh);
            Pair(this.tabPage2, "Vam", out this.label_Vam, out this.numericEditBox_Vam);
            Pair(this.tabPage2, "Kasr1", out this.label_Kasr1, out this.numericEditBox_Kasr1);
            Pair(this.tabPage2, "Kasr2", out this.label_Kasr2, out this.numericEditBox_Kasr2);
            Pair(this.tabPage2, "Kasr3", out this.label_Kasr3, out this.numericEditBox_Kasr3);
            Pair(this.tabPage2, "Kasr4", out this.label_Kasr4, out this.numericEditBox_Kasr4);
            Pair(this.tabPage2, "Kasr5", out this.label_Kasr5, out this.numericEditBox_Kasr5);
            Pair(this.tabPage2, "Kasr6", out this.label_Kasr6, out this.numericEditBox_Kasr6);
            Pair(this.tabPage2, "Kasr7", out this.label_Kasr7, out this.numericEditBox_Kasr7);
            Pair(this.tabPage2, "Kasr8", out this.label_Kasr8, out this.numericEditBox_Kasr8);
            Pair(this.tabPage2, "Kasr9", out this.label_Kasr9, out this.numericEditBox_Kasr9);
            Pair(this.tabPage2, "Kasr10", out this.label_Kasr10, out this.numericEditBox_Kasr10);
            Pair(this.tabPage2, "Kasr11", out this.label_Kasr11, out this.numericEditBox_Kasr11);
            Pair(this.tabPage2, "Kasr12", out this.label_Kasr12, out this.numericEditBox_Kasr12);
            Pair(this.tabPage2, "Kasr13", out this.label_Kasr13, out this.numericEditBox_Kasr13);
            Pair(this.tabPage2, "Kasr14", out this.label_Kasr14, out this.numericEditBox_Kasr14);
            Pair(this.tabPage2, "Kasr15", out this.label_Kasr15, out this.numericEditBox_Kasr15);
            Pair(this.tabPage2, "Kasr16", out this.label_Kasr16, out this.numericEditBox_Kasr16);
            Pair(this.tabPage2, "Kasr17", out this.label_Kasr17, out this.numericEditBox_Kasr17);
            Pair(this.tabPage2, "Kasr18", out this.label_Kasr18, out this.numericEditBox_Kasr18);
            Pair(this.tabPage2, "Kasr19", out this.label_Kasr19, out this.numericEditBox_Kasr19);
            Pair(this.tabPage2, "Kasr20", out this.label_Kasr20, out this.numericEditBox_Kasr20);
            Pair(this.tabPage1, "SumMaz", out this.label_SumMaz, out this.numericEditBox_SumMaz);
            Pair(this.tabPage2, "SumKasr", out this.label_SumKasr, out this.numericEditBox_SumKasr);
            Pair(this.tabPage2, "KhalesePardakhti", out this.label_KhalesePardakhti, out this.numericEditBox_KhalesePardakhti);
            this.textBox_HoghoghRoozaneh.TextChanged += new System.EventHandler(this.textBox_HoghoghRoozaneh_TextChanged);
            this.textBox_HoghoghRoozaneh.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_HoghoghRoozaneh_Validating);
            this.textBox_HoghoghRoozaneh.Validated += new System.EventHandler(this.textBox_HoghoghRoozaneh_Validated);
            foreach (System.Windows.Forms.Control b in this._Boxes)
                if (b != this.textBox_HoghoghRoozaneh)
                    b.Leave += new System.EventHandler(this.numericEditBox_Leave);
            // 
            // panel_MainTop
            // 
            this.label_Year.Location = new System.Drawing.Point(800, 8);
            this.label_Year.Name = "label_Year";
            this.label_Year.Size = new System.Drawing.Size(60, 20);
            this.label_Year.Text = "سال :";
            this.label_YearValue.Location = new System.Drawing.Point(720, 8);
            this.label_YearValue.Name = "label_YearValue";
            this.label_YearValue.Size = new System.Drawing.Size(70, 20);
            this.label_Month.Location = new System.Drawing.Point(640, 8);
            this.label_Month.Name = "label_Month";
            this.label_Month.Size = new System.Drawing.Size(60, 20);
            this.label_Month.Text = "ماه :";
            this.label_MonthValue.Location = new System.Drawing.Point(560, 8);
            this.label_MonthValue.Name = "label_MonthValue";
            this.label_MonthValue.Size = new System.Drawing.Size(70, 20);
            this.panel_MainTop.Controls.Add(this.label_Year);
            this.panel_MainTop.Controls.Add(this.label_YearValue);
            this.panel_MainTop.Controls.Add(this.label_Month);
            this.panel_MainTop.Controls.Add(this.label_MonthValue);
            this.panel_MainTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_MainTop.Name = "panel_MainTop";
            this.panel_MainTop.Size = new System.Drawing.Size(900, 34);
            this.panel_MainTop.TabIndex = 0;
            // 
            // panel_Top
            // 
            this.label1.Location = new System.Drawing.Point(780, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.Text = "شماره پرسنلی :";
            this.textBox_PersoneliNo.Location = new System.Drawing.Point(660, 8);
            this.textBox_PersoneliNo.Name = "textBox_PersoneliNo";
            this.textBox_PersoneliNo.Size = new System.Drawing.Size(110, 21);
            this.textBox_PersoneliNo.TabIndex = 0;
            this.label_KarmandName.Location = new System.Drawing.Point(560, 10);
            this.label_KarmandName.Name = "label_KarmandName";
            this.label_KarmandName.Size = new System.Drawing.Size(90, 20);
            this.label_KarmandName.Text = "کارمند :";
            this.comboBox_Karmand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Karmand.Location = new System.Drawing.Point(300, 8);
            this.comboBox_Karmand.Name = "comboBox_Karmand";
            this.comboBox_Karmand.Size = new System.Drawing.Size(250, 21);
            this.comboBox_Karmand.TabIndex = 1;
            this.label_CustomerNameInEditMode.Location = new System.Drawing.Point(300, 10);
            this.label_CustomerNameInEditMode.Name = "label_CustomerNameInEditMode";
            this.label_CustomerNameInEditMode.Size = new System.Drawing.Size(250, 20);
            this.panel_Top.Controls.Add(this.label1);
            this.panel_Top.Controls.Add(this.textBox_PersoneliNo);
            this.panel_Top.Controls.Add(this.label_KarmandName);
            this.panel_Top.Controls.Add(this.comboBox_Karmand);
            this.panel_Top.Controls.Add(this.label_CustomerNameInEditMode);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(900, 40);
            this.panel_Top.TabIndex = 1;
            // 
            // panel_Items
            // 
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "مزایا";
            this.tabPage1.TabIndex = 0;
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "کسورات";
            this.tabPage2.TabIndex = 1;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.TabIndex = 0;
            this.panel_Items.Controls.Add(this.tabControl1);
            this.panel_Items.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Items.Name = "panel_Items";
            this.panel_Items.TabIndex = 2;
            // 
            // uiGroupBox1, uiGroupBox2
            // 
            this.uiGroupBox1.Controls.Add(this.panel_Items);
            this.uiGroupBox1.Controls.Add(this.panel_Top);
            this.uiGroupBox1.Controls.Add(this.panel_MainTop);
            this.uiGroupBox1.Size = new System.Drawing.Size(900, 460);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 519);
            this.uiGroupBox2.Size = new System.Drawing.Size(900, 67);
            this.uiButton1.Text = "ثبت";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            this.uiButton2.Text = "انصراف";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // HoghoghDastmozdForm
            // 
            this.ClientSize = new System.Drawing.Size(900, 586);
            this.Name = "HoghoghDastmozdForm";
            this.Text = "حقوق و دستمزد";
        }

        #endregion

        private CustomerDA m_CustomerDA;
        private Telbelor.DA.CommonDA m_CommonDA;
        private Telbelor.DA.HoghoghDA.HoghoghColumnDA m_HoghoghColumnDA;
        private System.Collections.Generic.IList<Telbelor.Model.Data.HoghoghData.HoghoghColumnDATA> HoghoghColumnList;
        private int _CurentColumnIdDataChanged;
        private Telbelor.Model.Data.HoghoghData.HoghoghDastmozdDATA my_HoghoghDastmozd;
        private Telbelor.DA.HoghoghDA.HoghoghDastmozdItemDA m_HoghoghDastmozdItemDA;
        private bool _NewMode;
        private Telbelor.Model.Data.HoghoghData.HoghoghDastmozdItemDATA myHoghoghDastmozdItem;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
