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
