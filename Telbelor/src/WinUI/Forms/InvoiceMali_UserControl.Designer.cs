#region

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Telbelor.WinUI.Forms
{
    partial class InvoiceMali_UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.uiGroupBox5 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiGroupBox7 = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.uiGroupBox6 = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.uiGroupBox_Vaseteh = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_HazinehPeikByMablaghFactor = new System.Windows.Forms.RadioButton();
            this.button_VasetehHazinehSarfasl = new System.Windows.Forms.Button();
            this.textBox_VasetehHazinehSarfasl = new System.Windows.Forms.TextBox();
            this.label_VasetehHazinehSarfaslCode = new System.Windows.Forms.Label();
            this.label_VasetehHazinehSarfasl = new System.Windows.Forms.Label();
            this.radioButton_HazinehPeikByMantagheh = new System.Windows.Forms.RadioButton();
            this.radioButton_HazinehPeikBySabet = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.numericEditBox_HazinehPeik = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.checkBox_PriceForVaseteh = new System.Windows.Forms.CheckBox();
            this.checkBox_MoreVaseteh = new System.Windows.Forms.CheckBox();
            this.uiGroupBox_Gerd = new Janus.Windows.EditControls.UIGroupBox();
            this.button_SarfaslForHazinehGerdShodeh = new System.Windows.Forms.Button();
            this.textBox_SarfaslForHazinehGerdShodeh = new System.Windows.Forms.TextBox();
            this.label_SarfaslCodeValueForHazinehGerdShodeh = new System.Windows.Forms.Label();
            this.label_SarfalForHazinehGerdShodeh = new System.Windows.Forms.Label();
            this.button_SarfaslForDaramadGerdShodeh = new System.Windows.Forms.Button();
            this.textBox_SarfaslForDaramadGerdShodeh = new System.Windows.Forms.TextBox();
            this.label_SarfaslCodeValueForDaramadGerdShodeh = new System.Windows.Forms.Label();
            this.label_SarfaslNameForDaramadGerdShodeh = new System.Windows.Forms.Label();
            this.uiGroupBox_SarfaslForZayeatMasrafiBes = new Janus.Windows.EditControls.UIGroupBox();
            this.button_SarfaslForMasrafiBes = new System.Windows.Forms.Button();
            this.textBox_SarfaslForMasrafiBes = new System.Windows.Forms.TextBox();
            this.label_SarfaslCodeForMasrafiBes = new System.Windows.Forms.Label();
            this.label_SarfaslForMasrafiBesCaption = new System.Windows.Forms.Label();
            this.button_SarfaslForZayeatBes = new System.Windows.Forms.Button();
            this.textBox_SarfaslForZayeatBes = new System.Windows.Forms.TextBox();
            this.label_SarfaslCodeForZayeatBes = new System.Windows.Forms.Label();
            this.label_SarfaslForZayeatBesCaption = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);            
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).BeginInit();
            this.uiGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox7)).BeginInit();
            this.uiGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).BeginInit();
            this.uiGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Vaseteh)).BeginInit();
            this.uiGroupBox_Vaseteh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Gerd)).BeginInit();
            this.uiGroupBox_Gerd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SarfaslForZayeatMasrafiBes)).BeginInit();
            this.uiGroupBox_SarfaslForZayeatMasrafiBes.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox3.Controls.Add(this.radioButton3);
            this.uiGroupBox3.Controls.Add(this.radioButton2);
            this.uiGroupBox3.Controls.Add(this.radioButton1);
            this.uiGroupBox3.Controls.Add(this.label3);
            this.uiGroupBox3.FrameStyle = Janus.Windows.EditControls.FrameStyle.VBar;
            this.uiGroupBox3.Location = new System.Drawing.Point(163, 3);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(548, 87);
            this.uiGroupBox3.TabIndex = 2;
            this.uiGroupBox3.Text = "امکان انتخاب فی خرید در فاکتور خرید   ";
            // 
            // radioButton3
            // 
            this.radioButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(12, 54);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(119, 20);
            this.radioButton3.TabIndex = 3;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "قیمت فروش بیاید";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(162, 54);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(130, 20);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "قیمت میانگین بیاید";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(314, 54);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(174, 20);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "آخرین قیمت خرید کالا بیاید ";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(351, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(159, 21);
            this.label3.TabIndex = 0;
            this.label3.Text = "در فاکتور خرید ، فی خرید از ";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox4.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox4.Controls.Add(this.checkBox7);
            this.uiGroupBox4.FrameStyle = Janus.Windows.EditControls.FrameStyle.VBar;
            this.uiGroupBox4.Location = new System.Drawing.Point(163, 96);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(548, 50);
            this.uiGroupBox4.TabIndex = 3;
            this.uiGroupBox4.Text = "قیمت کالا در فروش   ";
            // 
            // checkBox7
            // 
            this.checkBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(213, 22);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(293, 20);
            this.checkBox7.TabIndex = 0;
            this.checkBox7.Text = "قیمت فروش کالا از آخرین قیمت فروش فاکتور بیاید";
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
            // 
            // uiGroupBox5
            // 
            this.uiGroupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox5.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox5.Controls.Add(this.uiGroupBox7);
            this.uiGroupBox5.Controls.Add(this.uiGroupBox6);
            this.uiGroupBox5.FrameStyle = Janus.Windows.EditControls.FrameStyle.VBar;
            this.uiGroupBox5.Location = new System.Drawing.Point(163, 152);
            this.uiGroupBox5.Name = "uiGroupBox5";
            this.uiGroupBox5.Size = new System.Drawing.Size(548, 171);
            this.uiGroupBox5.TabIndex = 4;
            this.uiGroupBox5.Text = "دریافت و پرداخت فاکتور  ";
            this.uiGroupBox5.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox7
            // 
            this.uiGroupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox7.Controls.Add(this.radioButton10);
            this.uiGroupBox7.Controls.Add(this.radioButton9);
            this.uiGroupBox7.Controls.Add(this.radioButton8);
            this.uiGroupBox7.Controls.Add(this.radioButton7);
            this.uiGroupBox7.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.uiGroupBox7.Location = new System.Drawing.Point(6, 22);
            this.uiGroupBox7.Name = "uiGroupBox7";
            this.uiGroupBox7.Size = new System.Drawing.Size(267, 143);
            this.uiGroupBox7.TabIndex = 1;
            this.uiGroupBox7.Text = "بعد از تائید فاکتور فروش و عودت خرید :  ";
            // 
            // radioButton10
            // 
            this.radioButton10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton10.AutoSize = true;
            this.radioButton10.Location = new System.Drawing.Point(13, 78);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(214, 22);
            this.radioButton10.TabIndex = 3;
            this.radioButton10.TabStop = true;
            this.radioButton10.Text = "کل مبلغ فاکتور کارت محسوب شود";
            this.radioButton10.UseCompatibleTextRendering = true;
            this.radioButton10.UseVisualStyleBackColor = true;
            this.radioButton10.CheckedChanged += new System.EventHandler(this.radioButton10_CheckedChanged);
            // 
            // radioButton9
            // 
            this.radioButton9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton9.AutoSize = true;
            this.radioButton9.Location = new System.Drawing.Point(156, 106);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(71, 22);
            this.radioButton9.TabIndex = 2;
            this.radioButton9.TabStop = true;
            this.radioButton9.Text = "هیچکدام";
            this.radioButton9.UseCompatibleTextRendering = true;
            this.radioButton9.UseVisualStyleBackColor = true;
            this.radioButton9.CheckedChanged += new System.EventHandler(this.radioButton9_CheckedChanged);
            // 
            // radioButton8
            // 
            this.radioButton8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(9, 50);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(218, 22);
            this.radioButton8.TabIndex = 1;
            this.radioButton8.TabStop = true;
            this.radioButton8.Text = "کل مبلغ فاکتور نسیه محسوب شود";
            this.radioButton8.UseCompatibleTextRendering = true;
            this.radioButton8.UseVisualStyleBackColor = true;
            this.radioButton8.CheckedChanged += new System.EventHandler(this.radioButton8_CheckedChanged);
            // 
            // radioButton7
            // 
            this.radioButton7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(22, 24);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(205, 22);
            this.radioButton7.TabIndex = 0;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "کل مبلغ فاکتور نقد محسوب شود";
            this.radioButton7.UseCompatibleTextRendering = true;
            this.radioButton7.UseVisualStyleBackColor = true;
            this.radioButton7.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // uiGroupBox6
            // 
            this.uiGroupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox6.Controls.Add(this.radioButton11);
            this.uiGroupBox6.Controls.Add(this.radioButton6);
            this.uiGroupBox6.Controls.Add(this.radioButton5);
            this.uiGroupBox6.Controls.Add(this.radioButton4);
            this.uiGroupBox6.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.uiGroupBox6.Location = new System.Drawing.Point(279, 22);
            this.uiGroupBox6.Name = "uiGroupBox6";
            this.uiGroupBox6.Size = new System.Drawing.Size(253, 143);
            this.uiGroupBox6.TabIndex = 0;
            this.uiGroupBox6.Text = "بعد از تائید فاکتور خرید و عودت فروش : ";
            // 
            // radioButton11
            // 
            this.radioButton11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton11.AutoSize = true;
            this.radioButton11.Location = new System.Drawing.Point(12, 78);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new System.Drawing.Size(214, 22);
            this.radioButton11.TabIndex = 4;
            this.radioButton11.TabStop = true;
            this.radioButton11.Text = "کل مبلغ فاکتور کارت محسوب شود";
            this.radioButton11.UseCompatibleTextRendering = true;
            this.radioButton11.UseVisualStyleBackColor = true;
            this.radioButton11.CheckedChanged += new System.EventHandler(this.radioButton11_CheckedChanged);
            // 
            // radioButton6
            // 
            this.radioButton6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(155, 106);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(71, 22);
            this.radioButton6.TabIndex = 2;
            this.radioButton6.TabStop = true;
            this.radioButton6.Text = "هیچکدام";
            this.radioButton6.UseCompatibleTextRendering = true;
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton6_CheckedChanged);
            // 
            // radioButton5
            // 
            this.radioButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(8, 50);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(218, 22);
            this.radioButton5.TabIndex = 1;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "کل مبلغ فاکتور نسیه محسوب شود";
            this.radioButton5.UseCompatibleTextRendering = true;
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(21, 24);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(205, 22);
            this.radioButton4.TabIndex = 0;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "کل مبلغ فاکتور نقد محسوب شود";
            this.radioButton4.UseCompatibleTextRendering = true;
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // uiGroupBox_Vaseteh
            // 
            this.uiGroupBox_Vaseteh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox_Vaseteh.Controls.Add(this.radioButton_HazinehPeikByMablaghFactor);
            this.uiGroupBox_Vaseteh.Controls.Add(this.button_VasetehHazinehSarfasl);
            this.uiGroupBox_Vaseteh.Controls.Add(this.textBox_VasetehHazinehSarfasl);
            this.uiGroupBox_Vaseteh.Controls.Add(this.label_VasetehHazinehSarfaslCode);
            this.uiGroupBox_Vaseteh.Controls.Add(this.label_VasetehHazinehSarfasl);
            this.uiGroupBox_Vaseteh.Controls.Add(this.radioButton_HazinehPeikByMantagheh);
            this.uiGroupBox_Vaseteh.Controls.Add(this.radioButton_HazinehPeikBySabet);
            this.uiGroupBox_Vaseteh.Controls.Add(this.label1);
            this.uiGroupBox_Vaseteh.Controls.Add(this.numericEditBox_HazinehPeik);
            this.uiGroupBox_Vaseteh.Controls.Add(this.checkBox_PriceForVaseteh);
            this.uiGroupBox_Vaseteh.Controls.Add(this.checkBox_MoreVaseteh);
            this.uiGroupBox_Vaseteh.FrameStyle = Janus.Windows.EditControls.FrameStyle.VBar;
            this.uiGroupBox_Vaseteh.Location = new System.Drawing.Point(152, 332);
            this.uiGroupBox_Vaseteh.Name = "uiGroupBox_Vaseteh";
            this.uiGroupBox_Vaseteh.Size = new System.Drawing.Size(554, 191);
            this.uiGroupBox_Vaseteh.TabIndex = 5;
            this.uiGroupBox_Vaseteh.Text = "واسطه ها : هنگام صدور فاکتور    ";
            this.uiGroupBox_Vaseteh.UseCompatibleTextRendering = true;
            // 
            // radioButton_HazinehPeikByMablaghFactor
            // 
            this.radioButton_HazinehPeikByMablaghFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton_HazinehPeikByMablaghFactor.AutoSize = true;
            this.radioButton_HazinehPeikByMablaghFactor.Location = new System.Drawing.Point(10, 119);
            this.radioButton_HazinehPeikByMablaghFactor.Name = "radioButton_HazinehPeikByMablaghFactor";
            this.radioButton_HazinehPeikByMablaghFactor.Size = new System.Drawing.Size(509, 22);
            this.radioButton_HazinehPeikByMablaghFactor.TabIndex = 28;
            this.radioButton_HazinehPeikByMablaghFactor.Text = "محاسبه هزینه پیک بر حسب مبلغ خالص فاکتور منهای تخفیفات و درصد پورسانت واسطه";
            this.radioButton_HazinehPeikByMablaghFactor.UseCompatibleTextRendering = true;
            this.radioButton_HazinehPeikByMablaghFactor.UseVisualStyleBackColor = true;
            this.radioButton_HazinehPeikByMablaghFactor.CheckedChanged += new System.EventHandler(this.radioButton_HazinehPeikByMablaghFactor_CheckedChanged);
            // 
            // button_VasetehHazinehSarfasl
            // 
            this.button_VasetehHazinehSarfasl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_VasetehHazinehSarfasl.Location = new System.Drawing.Point(128, 152);
            this.button_VasetehHazinehSarfasl.Name = "button_VasetehHazinehSarfasl";
            this.button_VasetehHazinehSarfasl.Size = new System.Drawing.Size(29, 23);
            this.button_VasetehHazinehSarfasl.TabIndex = 27;
            this.button_VasetehHazinehSarfasl.Text = "...";
            this.button_VasetehHazinehSarfasl.UseCompatibleTextRendering = true;
            this.button_VasetehHazinehSarfasl.UseVisualStyleBackColor = true;
            this.button_VasetehHazinehSarfasl.Click += new System.EventHandler(this.button_VasetehHazinehSarfasl_Click);
            // 
            // textBox_VasetehHazinehSarfasl
            // 
            this.textBox_VasetehHazinehSarfasl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_VasetehHazinehSarfasl.Location = new System.Drawing.Point(163, 152);
            this.textBox_VasetehHazinehSarfasl.Name = "textBox_VasetehHazinehSarfasl";
            this.textBox_VasetehHazinehSarfasl.ReadOnly = true;
            this.textBox_VasetehHazinehSarfasl.Size = new System.Drawing.Size(166, 23);
            this.textBox_VasetehHazinehSarfasl.TabIndex = 26;
            // 
            // label_VasetehHazinehSarfaslCode
            // 
            this.label_VasetehHazinehSarfaslCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_VasetehHazinehSarfaslCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_VasetehHazinehSarfaslCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_VasetehHazinehSarfaslCode.Location = new System.Drawing.Point(16, 148);
            this.label_VasetehHazinehSarfaslCode.Name = "label_VasetehHazinehSarfaslCode";
            this.label_VasetehHazinehSarfaslCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_VasetehHazinehSarfaslCode.Size = new System.Drawing.Size(109, 32);
            this.label_VasetehHazinehSarfaslCode.TabIndex = 25;
            this.label_VasetehHazinehSarfaslCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_VasetehHazinehSarfaslCode.UseCompatibleTextRendering = true;
            // 
            // label_VasetehHazinehSarfasl
            // 
            this.label_VasetehHazinehSarfasl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_VasetehHazinehSarfasl.AutoSize = true;
            this.label_VasetehHazinehSarfasl.Location = new System.Drawing.Point(336, 155);
            this.label_VasetehHazinehSarfasl.Name = "label_VasetehHazinehSarfasl";
            this.label_VasetehHazinehSarfasl.Size = new System.Drawing.Size(184, 21);
            this.label_VasetehHazinehSarfasl.TabIndex = 24;
            this.label_VasetehHazinehSarfasl.Text = "سرفصل هزینه کمیسیون واسطه";
            this.label_VasetehHazinehSarfasl.UseCompatibleTextRendering = true;
            // 
            // radioButton_HazinehPeikByMantagheh
            // 
            this.radioButton_HazinehPeikByMantagheh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton_HazinehPeikByMantagheh.AutoSize = true;
            this.radioButton_HazinehPeikByMantagheh.Location = new System.Drawing.Point(164, 93);
            this.radioButton_HazinehPeikByMantagheh.Name = "radioButton_HazinehPeikByMantagheh";
            this.radioButton_HazinehPeikByMantagheh.Size = new System.Drawing.Size(355, 22);
            this.radioButton_HazinehPeikByMantagheh.TabIndex = 16;
            this.radioButton_HazinehPeikByMantagheh.Text = "محاسبه هزینه پیک بر حسب منطقه طرف حساب انجام گردد";
            this.radioButton_HazinehPeikByMantagheh.UseCompatibleTextRendering = true;
            this.radioButton_HazinehPeikByMantagheh.UseVisualStyleBackColor = true;
            this.radioButton_HazinehPeikByMantagheh.CheckedChanged += new System.EventHandler(this.radioButton_HazinehPeikByMantagheh_CheckedChanged);
            // 
            // radioButton_HazinehPeikBySabet
            // 
            this.radioButton_HazinehPeikBySabet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton_HazinehPeikBySabet.AutoSize = true;
            this.radioButton_HazinehPeikBySabet.Checked = true;
            this.radioButton_HazinehPeikBySabet.Location = new System.Drawing.Point(215, 68);
            this.radioButton_HazinehPeikBySabet.Name = "radioButton_HazinehPeikBySabet";
            this.radioButton_HazinehPeikBySabet.Size = new System.Drawing.Size(304, 22);
            this.radioButton_HazinehPeikBySabet.TabIndex = 15;
            this.radioButton_HazinehPeikBySabet.TabStop = true;
            this.radioButton_HazinehPeikBySabet.Text = "محاسبه هزینه پیک بر حسب مقدار ثابت انجام گردد";
            this.radioButton_HazinehPeikBySabet.UseCompatibleTextRendering = true;
            this.radioButton_HazinehPeikBySabet.UseVisualStyleBackColor = true;
            this.radioButton_HazinehPeikBySabet.CheckedChanged += new System.EventHandler(this.radioButton_HazinehPeikBySabet_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(71, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 21);
            this.label1.TabIndex = 14;
            this.label1.Text = "ريال";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_HazinehPeik
            // 
            this.numericEditBox_HazinehPeik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_HazinehPeik.DecimalDigits = 0;
            this.numericEditBox_HazinehPeik.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_HazinehPeik.Location = new System.Drawing.Point(100, 60);
            this.numericEditBox_HazinehPeik.MaxLength = 10;
            this.numericEditBox_HazinehPeik.Name = "numericEditBox_HazinehPeik";
            this.numericEditBox_HazinehPeik.Size = new System.Drawing.Size(116, 33);
            this.numericEditBox_HazinehPeik.TabIndex = 13;
            this.numericEditBox_HazinehPeik.Text = "0";
            this.numericEditBox_HazinehPeik.UseCompatibleTextRendering = true;
            this.numericEditBox_HazinehPeik.ValueChanged += new System.EventHandler(this.numericEditBox_HazinehPeik_ValueChanged);
            // 
            // checkBox_PriceForVaseteh
            // 
            this.checkBox_PriceForVaseteh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_PriceForVaseteh.AutoSize = true;
            this.checkBox_PriceForVaseteh.Location = new System.Drawing.Point(254, 44);
            this.checkBox_PriceForVaseteh.Name = "checkBox_PriceForVaseteh";
            this.checkBox_PriceForVaseteh.Size = new System.Drawing.Size(266, 22);
            this.checkBox_PriceForVaseteh.TabIndex = 1;
            this.checkBox_PriceForVaseteh.Text = "مبلغ پورسانت به حساب واسطه منظور شود";
            this.checkBox_PriceForVaseteh.UseCompatibleTextRendering = true;
            this.checkBox_PriceForVaseteh.UseVisualStyleBackColor = true;
            this.checkBox_PriceForVaseteh.CheckedChanged += new System.EventHandler(this.checkBox_PriceForVaseteh_CheckedChanged);
            // 
            // checkBox_MoreVaseteh
            // 
            this.checkBox_MoreVaseteh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_MoreVaseteh.AutoSize = true;
            this.checkBox_MoreVaseteh.Location = new System.Drawing.Point(267, 22);
            this.checkBox_MoreVaseteh.Name = "checkBox_MoreVaseteh";
            this.checkBox_MoreVaseteh.Size = new System.Drawing.Size(253, 22);
            this.checkBox_MoreVaseteh.TabIndex = 0;
            this.checkBox_MoreVaseteh.Text = "انتخاب بیش از یک واسطه برای هر فاکتور ";
            this.checkBox_MoreVaseteh.UseCompatibleTextRendering = true;
            this.checkBox_MoreVaseteh.UseVisualStyleBackColor = true;
            this.checkBox_MoreVaseteh.CheckedChanged += new System.EventHandler(this.checkBox_MoreVaseteh_CheckedChanged);
            // 
            // uiGroupBox_Gerd
            // 
            this.uiGroupBox_Gerd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox_Gerd.Controls.Add(this.button_SarfaslForHazinehGerdShodeh);
            this.uiGroupBox_Gerd.Controls.Add(this.textBox_SarfaslForHazinehGerdShodeh);
            this.uiGroupBox_Gerd.Controls.Add(this.label_SarfaslCodeValueForHazinehGerdShodeh);
            this.uiGroupBox_Gerd.Controls.Add(this.label_SarfalForHazinehGerdShodeh);
            this.uiGroupBox_Gerd.Controls.Add(this.button_SarfaslForDaramadGerdShodeh);
            this.uiGroupBox_Gerd.Controls.Add(this.textBox_SarfaslForDaramadGerdShodeh);
            this.uiGroupBox_Gerd.Controls.Add(this.label_SarfaslCodeValueForDaramadGerdShodeh);
            this.uiGroupBox_Gerd.Controls.Add(this.label_SarfaslNameForDaramadGerdShodeh);
            this.uiGroupBox_Gerd.FrameStyle = Janus.Windows.EditControls.FrameStyle.VBar;
            this.uiGroupBox_Gerd.Location = new System.Drawing.Point(152, 527);
            this.uiGroupBox_Gerd.Name = "uiGroupBox_Gerd";
            this.uiGroupBox_Gerd.Size = new System.Drawing.Size(543, 96);
            this.uiGroupBox_Gerd.TabIndex = 6;
            this.uiGroupBox_Gerd.Text = "تنظیم سرفصلهای مربوط به گرد نمودن فاکتور ";
            this.uiGroupBox_Gerd.UseCompatibleTextRendering = true;
            // 
            // button_SarfaslForHazinehGerdShodeh
            // 
            this.button_SarfaslForHazinehGerdShodeh.Location = new System.Drawing.Point(119, 57);
            this.button_SarfaslForHazinehGerdShodeh.Name = "button_SarfaslForHazinehGerdShodeh";
            this.button_SarfaslForHazinehGerdShodeh.Size = new System.Drawing.Size(29, 23);
            this.button_SarfaslForHazinehGerdShodeh.TabIndex = 27;
            this.button_SarfaslForHazinehGerdShodeh.Text = "...";
            this.button_SarfaslForHazinehGerdShodeh.UseCompatibleTextRendering = true;
            this.button_SarfaslForHazinehGerdShodeh.UseVisualStyleBackColor = true;
            this.button_SarfaslForHazinehGerdShodeh.Click += new System.EventHandler(this.button_SarfaslForHazinehGerdShodeh_Click);
            // 
            // textBox_SarfaslForHazinehGerdShodeh
            // 
            this.textBox_SarfaslForHazinehGerdShodeh.Location = new System.Drawing.Point(154, 57);
            this.textBox_SarfaslForHazinehGerdShodeh.Name = "textBox_SarfaslForHazinehGerdShodeh";
            this.textBox_SarfaslForHazinehGerdShodeh.ReadOnly = true;
            this.textBox_SarfaslForHazinehGerdShodeh.Size = new System.Drawing.Size(166, 23);
            this.textBox_SarfaslForHazinehGerdShodeh.TabIndex = 26;
            // 
            // label_SarfaslCodeValueForHazinehGerdShodeh
            // 
            this.label_SarfaslCodeValueForHazinehGerdShodeh.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SarfaslCodeValueForHazinehGerdShodeh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SarfaslCodeValueForHazinehGerdShodeh.Location = new System.Drawing.Point(7, 53);
            this.label_SarfaslCodeValueForHazinehGerdShodeh.Name = "label_SarfaslCodeValueForHazinehGerdShodeh";
            this.label_SarfaslCodeValueForHazinehGerdShodeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SarfaslCodeValueForHazinehGerdShodeh.Size = new System.Drawing.Size(109, 32);
            this.label_SarfaslCodeValueForHazinehGerdShodeh.TabIndex = 25;
            this.label_SarfaslCodeValueForHazinehGerdShodeh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_SarfaslCodeValueForHazinehGerdShodeh.UseCompatibleTextRendering = true;
            // 
            // label_SarfalForHazinehGerdShodeh
            // 
            this.label_SarfalForHazinehGerdShodeh.AutoSize = true;
            this.label_SarfalForHazinehGerdShodeh.Location = new System.Drawing.Point(327, 60);
            this.label_SarfalForHazinehGerdShodeh.Name = "label_SarfalForHazinehGerdShodeh";
            this.label_SarfalForHazinehGerdShodeh.Size = new System.Drawing.Size(193, 21);
            this.label_SarfalForHazinehGerdShodeh.TabIndex = 24;
            this.label_SarfalForHazinehGerdShodeh.Text = "سرفصل حاصل از هزینه گرد نمودن";
            this.label_SarfalForHazinehGerdShodeh.UseCompatibleTextRendering = true;
            // 
            // button_SarfaslForDaramadGerdShodeh
            // 
            this.button_SarfaslForDaramadGerdShodeh.Location = new System.Drawing.Point(118, 21);
            this.button_SarfaslForDaramadGerdShodeh.Name = "button_SarfaslForDaramadGerdShodeh";
            this.button_SarfaslForDaramadGerdShodeh.Size = new System.Drawing.Size(29, 23);
            this.button_SarfaslForDaramadGerdShodeh.TabIndex = 23;
            this.button_SarfaslForDaramadGerdShodeh.Text = "...";
            this.button_SarfaslForDaramadGerdShodeh.UseCompatibleTextRendering = true;
            this.button_SarfaslForDaramadGerdShodeh.UseVisualStyleBackColor = true;
            this.button_SarfaslForDaramadGerdShodeh.Click += new System.EventHandler(this.button_SarfaslForDaramadGerdShodeh_Click);
            // 
            // textBox_SarfaslForDaramadGerdShodeh
            // 
            this.textBox_SarfaslForDaramadGerdShodeh.Location = new System.Drawing.Point(153, 21);
            this.textBox_SarfaslForDaramadGerdShodeh.Name = "textBox_SarfaslForDaramadGerdShodeh";
            this.textBox_SarfaslForDaramadGerdShodeh.ReadOnly = true;
            this.textBox_SarfaslForDaramadGerdShodeh.Size = new System.Drawing.Size(166, 23);
            this.textBox_SarfaslForDaramadGerdShodeh.TabIndex = 22;
            // 
            // label_SarfaslCodeValueForDaramadGerdShodeh
            // 
            this.label_SarfaslCodeValueForDaramadGerdShodeh.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SarfaslCodeValueForDaramadGerdShodeh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SarfaslCodeValueForDaramadGerdShodeh.Location = new System.Drawing.Point(6, 17);
            this.label_SarfaslCodeValueForDaramadGerdShodeh.Name = "label_SarfaslCodeValueForDaramadGerdShodeh";
            this.label_SarfaslCodeValueForDaramadGerdShodeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SarfaslCodeValueForDaramadGerdShodeh.Size = new System.Drawing.Size(109, 32);
            this.label_SarfaslCodeValueForDaramadGerdShodeh.TabIndex = 21;
            this.label_SarfaslCodeValueForDaramadGerdShodeh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_SarfaslCodeValueForDaramadGerdShodeh.UseCompatibleTextRendering = true;
            // 
            // label_SarfaslNameForDaramadGerdShodeh
            // 
            this.label_SarfaslNameForDaramadGerdShodeh.AutoSize = true;
            this.label_SarfaslNameForDaramadGerdShodeh.Location = new System.Drawing.Point(326, 24);
            this.label_SarfaslNameForDaramadGerdShodeh.Name = "label_SarfaslNameForDaramadGerdShodeh";
            this.label_SarfaslNameForDaramadGerdShodeh.Size = new System.Drawing.Size(190, 21);
            this.label_SarfaslNameForDaramadGerdShodeh.TabIndex = 19;
            this.label_SarfaslNameForDaramadGerdShodeh.Text = "سرفصل حاصل از درآمد گرد نمودن";
            this.label_SarfaslNameForDaramadGerdShodeh.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox_SarfaslForZayeatMasrafiBes
            // 
            this.uiGroupBox_SarfaslForZayeatMasrafiBes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox_SarfaslForZayeatMasrafiBes.Controls.Add(this.button_SarfaslForMasrafiBes);
            this.uiGroupBox_SarfaslForZayeatMasrafiBes.Controls.Add(this.textBox_SarfaslForMasrafiBes);
            this.uiGroupBox_SarfaslForZayeatMasrafiBes.Controls.Add(this.label_SarfaslCodeForMasrafiBes);
            this.uiGroupBox_SarfaslForZayeatMasrafiBes.Controls.Add(this.label_SarfaslForMasrafiBesCaption);
            this.uiGroupBox_SarfaslForZayeatMasrafiBes.Controls.Add(this.button_SarfaslForZayeatBes);
            this.uiGroupBox_SarfaslForZayeatMasrafiBes.Controls.Add(this.textBox_SarfaslForZayeatBes);
            this.uiGroupBox_SarfaslForZayeatMasrafiBes.Controls.Add(this.label_SarfaslCodeForZayeatBes);
            this.uiGroupBox_SarfaslForZayeatMasrafiBes.Controls.Add(this.label_SarfaslForZayeatBesCaption);
            this.uiGroupBox_SarfaslForZayeatMasrafiBes.FrameStyle = Janus.Windows.EditControls.FrameStyle.VBar;
            this.uiGroupBox_SarfaslForZayeatMasrafiBes.Location = new System.Drawing.Point(152, 629);
            this.uiGroupBox_SarfaslForZayeatMasrafiBes.Name = "uiGroupBox_SarfaslForZayeatMasrafiBes";
            this.uiGroupBox_SarfaslForZayeatMasrafiBes.Size = new System.Drawing.Size(543, 96);
            this.uiGroupBox_SarfaslForZayeatMasrafiBes.TabIndex = 7;
            this.uiGroupBox_SarfaslForZayeatMasrafiBes.Text = "تنظیم سرفصلهای مربوط به بستانکاری فاکتور ضایعات و مصرفی";
            this.uiGroupBox_SarfaslForZayeatMasrafiBes.UseCompatibleTextRendering = true;
            // 
            // button_SarfaslForMasrafiBes
            // 
            this.button_SarfaslForMasrafiBes.Location = new System.Drawing.Point(119, 57);
            this.button_SarfaslForMasrafiBes.Name = "button_SarfaslForMasrafiBes";
            this.button_SarfaslForMasrafiBes.Size = new System.Drawing.Size(29, 23);
            this.button_SarfaslForMasrafiBes.TabIndex = 27;
            this.button_SarfaslForMasrafiBes.Text = "...";
            this.button_SarfaslForMasrafiBes.UseCompatibleTextRendering = true;
            this.button_SarfaslForMasrafiBes.UseVisualStyleBackColor = true;
            this.button_SarfaslForMasrafiBes.Click += new System.EventHandler(this.button_SarfaslForMasrafiBes_Click);
            // 
            // textBox_SarfaslForMasrafiBes
            // 
            this.textBox_SarfaslForMasrafiBes.Location = new System.Drawing.Point(154, 57);
            this.textBox_SarfaslForMasrafiBes.Name = "textBox_SarfaslForMasrafiBes";
            this.textBox_SarfaslForMasrafiBes.ReadOnly = true;
            this.textBox_SarfaslForMasrafiBes.Size = new System.Drawing.Size(166, 23);
            this.textBox_SarfaslForMasrafiBes.TabIndex = 26;
            // 
            // label_SarfaslCodeForMasrafiBes
            // 
            this.label_SarfaslCodeForMasrafiBes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SarfaslCodeForMasrafiBes.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SarfaslCodeForMasrafiBes.Location = new System.Drawing.Point(7, 53);
            this.label_SarfaslCodeForMasrafiBes.Name = "label_SarfaslCodeForMasrafiBes";
            this.label_SarfaslCodeForMasrafiBes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SarfaslCodeForMasrafiBes.Size = new System.Drawing.Size(109, 32);
            this.label_SarfaslCodeForMasrafiBes.TabIndex = 25;
            this.label_SarfaslCodeForMasrafiBes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_SarfaslCodeForMasrafiBes.UseCompatibleTextRendering = true;
            // 
            // label_SarfaslForMasrafiBesCaption
            // 
            this.label_SarfaslForMasrafiBesCaption.AutoSize = true;
            this.label_SarfaslForMasrafiBesCaption.Location = new System.Drawing.Point(327, 60);
            this.label_SarfaslForMasrafiBesCaption.Name = "label_SarfaslForMasrafiBesCaption";
            this.label_SarfaslForMasrafiBesCaption.Size = new System.Drawing.Size(192, 21);
            this.label_SarfaslForMasrafiBesCaption.TabIndex = 24;
            this.label_SarfaslForMasrafiBesCaption.Text = "سرفصل بستانکاری فاکتور مصرفی";
            this.label_SarfaslForMasrafiBesCaption.UseCompatibleTextRendering = true;
            // 
            // button_SarfaslForZayeatBes
            // 
            this.button_SarfaslForZayeatBes.Location = new System.Drawing.Point(118, 21);
            this.button_SarfaslForZayeatBes.Name = "button_SarfaslForZayeatBes";
            this.button_SarfaslForZayeatBes.Size = new System.Drawing.Size(29, 23);
            this.button_SarfaslForZayeatBes.TabIndex = 23;
            this.button_SarfaslForZayeatBes.Text = "...";
            this.button_SarfaslForZayeatBes.UseCompatibleTextRendering = true;
            this.button_SarfaslForZayeatBes.UseVisualStyleBackColor = true;
            this.button_SarfaslForZayeatBes.Click += new System.EventHandler(this.button_SarfaslForZayeatBes_Click);
            // 
            // textBox_SarfaslForZayeatBes
            // 
            this.textBox_SarfaslForZayeatBes.Location = new System.Drawing.Point(153, 21);
            this.textBox_SarfaslForZayeatBes.Name = "textBox_SarfaslForZayeatBes";
            this.textBox_SarfaslForZayeatBes.ReadOnly = true;
            this.textBox_SarfaslForZayeatBes.Size = new System.Drawing.Size(166, 23);
            this.textBox_SarfaslForZayeatBes.TabIndex = 22;
            // 
            // label_SarfaslCodeForZayeatBes
            // 
            this.label_SarfaslCodeForZayeatBes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SarfaslCodeForZayeatBes.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SarfaslCodeForZayeatBes.Location = new System.Drawing.Point(6, 17);
            this.label_SarfaslCodeForZayeatBes.Name = "label_SarfaslCodeForZayeatBes";
            this.label_SarfaslCodeForZayeatBes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SarfaslCodeForZayeatBes.Size = new System.Drawing.Size(109, 32);
            this.label_SarfaslCodeForZayeatBes.TabIndex = 21;
            this.label_SarfaslCodeForZayeatBes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_SarfaslCodeForZayeatBes.UseCompatibleTextRendering = true;
            // 
            // label_SarfaslForZayeatBesCaption
            // 
            this.label_SarfaslForZayeatBesCaption.AutoSize = true;
            this.label_SarfaslForZayeatBesCaption.Location = new System.Drawing.Point(326, 24);
            this.label_SarfaslForZayeatBesCaption.Name = "label_SarfaslForZayeatBesCaption";
            this.label_SarfaslForZayeatBesCaption.Size = new System.Drawing.Size(190, 21);
            this.label_SarfaslForZayeatBesCaption.TabIndex = 19;
            this.label_SarfaslForZayeatBesCaption.Text = "سرفصل بستانکاری فاکتور ضایعات";
            this.label_SarfaslForZayeatBesCaption.UseCompatibleTextRendering = true;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // InvoiceMali_UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.uiGroupBox_SarfaslForZayeatMasrafiBes);
            this.Controls.Add(this.uiGroupBox_Gerd);
            this.Controls.Add(this.uiGroupBox_Vaseteh);
            this.Controls.Add(this.uiGroupBox5);
            this.Controls.Add(this.uiGroupBox4);
            this.Controls.Add(this.uiGroupBox3);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "InvoiceMali_UserControl";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(714, 758);
            this.Load += new System.EventHandler(this.InvoiceMali_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).EndInit();
            this.uiGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox7)).EndInit();
            this.uiGroupBox7.ResumeLayout(false);
            this.uiGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).EndInit();
            this.uiGroupBox6.ResumeLayout(false);
            this.uiGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Vaseteh)).EndInit();
            this.uiGroupBox_Vaseteh.ResumeLayout(false);
            this.uiGroupBox_Vaseteh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Gerd)).EndInit();
            this.uiGroupBox_Gerd.ResumeLayout(false);
            this.uiGroupBox_Gerd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SarfaslForZayeatMasrafiBes)).EndInit();
            this.uiGroupBox_SarfaslForZayeatMasrafiBes.ResumeLayout(false);
            this.uiGroupBox_SarfaslForZayeatMasrafiBes.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox5;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox7;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox6;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Vaseteh;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Gerd;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_SarfaslForZayeatMasrafiBes;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private Label label3;
        private CheckBox checkBox7;
        private RadioButton radioButton5;
        private RadioButton radioButton4;
        private RadioButton radioButton9;
        private RadioButton radioButton8;
        private RadioButton radioButton7;
        private RadioButton radioButton6;
        private RadioButton radioButton3;
        private CheckBox checkBox_PriceForVaseteh;
        private CheckBox checkBox_MoreVaseteh;
        private Label label_SarfaslForZayeatBesCaption;
        private Button button_SarfaslForDaramadGerdShodeh;
        private TextBox textBox_SarfaslForDaramadGerdShodeh;
        private Label label_SarfaslCodeValueForDaramadGerdShodeh;
        private Label label_SarfaslNameForDaramadGerdShodeh;
        private Label label_SarfalForHazinehGerdShodeh;
        private Label label_SarfaslCodeValueForHazinehGerdShodeh;
        private Button button_SarfaslForHazinehGerdShodeh;
        private TextBox textBox_SarfaslForHazinehGerdShodeh;
        private Button button_SarfaslForZayeatBes;
        private TextBox textBox_SarfaslForZayeatBes;
        private Label label_SarfaslCodeForZayeatBes;
        private Label label_SarfaslForMasrafiBesCaption;
        private Button button_SarfaslForMasrafiBes;
        private TextBox textBox_SarfaslForMasrafiBes;
        private Label label_SarfaslCodeForMasrafiBes;
        private Label label1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_HazinehPeik;
        private RadioButton radioButton_HazinehPeikByMantagheh;
        private RadioButton radioButton_HazinehPeikBySabet;
        private RadioButton radioButton10;
        private RadioButton radioButton11;
        private Button button_VasetehHazinehSarfasl;
        private TextBox textBox_VasetehHazinehSarfasl;
        private Label label_VasetehHazinehSarfaslCode;
        private Label label_VasetehHazinehSarfasl;
        private RadioButton radioButton_HazinehPeikByMablaghFactor;
        private ToolTip toolTip1;

        public Telbelor.Model.Data.InvoiceMaliUSControlDATA InvoiceMaliUS_Data;

        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private Telbelor.DA.SarfaslDA m_SarfaslDA;

    }
}
