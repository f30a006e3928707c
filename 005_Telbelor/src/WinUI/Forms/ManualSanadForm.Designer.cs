namespace Telbelor.WinUI.Forms {
    public partial class ManualSanadForm : BaseForm1 {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private Janus.Windows.GridEX.GridEX gridEX1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem حذفيكسطرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفكليهسطرهاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem انتخابتوضيحاتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ساختسندمشابهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ساختسندمعكوسToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem شمارهآخرينسندواردهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تكرارسطرسندToolStripMenuItem;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ToolStripSeparator ماشينحسابToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ماشينحسابToolStripMenuItem1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label_SanandNumber;
        private System.Windows.Forms.TextBox textBox_SanadNumber;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.CheckBox checkBox_Print;
        private System.Windows.Forms.ToolStripMenuItem SearchByCode;
        private System.Windows.Forms.ToolStripMenuItem SearchByName;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.Label label_FirstdorehSanadNumber;
        private System.Windows.Forms.ToolStripMenuItem EnteghalVajh;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.Button button_Out;
        private System.Windows.Forms.Button button_CheckIn;
        private System.Windows.Forms.Button button_Kharji;
        private System.Windows.Forms.TextBox textBox_Preview;
        private System.Windows.Forms.ToolStripMenuItem SearchInSanad;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown1;
        private System.Windows.Forms.Label label_FewPrint;
        private System.Windows.Forms.Label label_AtfNumber;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_AtfNumber;
        private System.Windows.Forms.ToolStripMenuItem RizeHesab;
        private System.Windows.Forms.Button button_Malekin;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem InsertFixedValue;
        private System.Windows.Forms.ToolStripMenuItem FixedCommentLine;
        private System.Windows.Forms.ToolStripMenuItem FixedBedValue;
        private System.Windows.Forms.ToolStripMenuItem FixedBesValue;
        private Telbelor.DA.SarfaslDA m_SarfaslDA;
        private Telbelor.Model.Data.SarfaslDATA mySarfasl_Data;
        public Telbelor.Model.Data.SanadDATA mySanad_Data;
        private Telbelor.DA.UserDA m_UserDA;
        private Telbelor.DA.SanadDA m_SanadDA;
        private Telbelor.DA.SetupNetDA m_SetupNetDA;
        private bool NewMode;
        private bool IsFromBargashtCheck;
        private bool _Error;
        public bool _EnserafAll;
        private Telbelor.DA.CommonDA m_CommonDA;
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private bool _FromFirstDoreh;
        private int _SanadNumber;
        private bool _KhorojWithoutQuestion;
        private Telbelor.DA.ExpenseCenterDA m_ExpenseCenterDA;
        private System.Collections.Generic.IList<Telbelor.Model.Data.CheckDATA> _myCheckIn;
        private System.Collections.Generic.IList<Telbelor.Model.Data.CheckDATA> _myCheckOut;
        private System.Collections.Generic.IList<Telbelor.Model.Data.CheckDATA> _myCheckKharji;
        private CustomerDA m_CustomerDA;
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        public bool _IsPrintSanad;
        private bool _FromBimehHoghogh;
        public static Janus.Windows.GridEX.GridEX GridEXStatic;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
