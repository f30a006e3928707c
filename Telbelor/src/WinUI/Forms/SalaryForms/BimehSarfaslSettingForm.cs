/*
 * Shows and edits six ledger account settings for insurance vouchers. The constructor reads each
 * account's code from the software settings under a fixed key, shows the code in a label and, when
 * it is not empty, looks up the account's name by code. Each "..." button runs a filtered account
 * query, shows it in a DynamicSearchList, re-reads the chosen account by id, and writes its name,
 * its code and the settings property for that row. The picked codes are held in the public
 * BimehSarfaslSettingDATA object, and the form has no code of its own that stores them. A further
 * button opens the account list so that accounts can be added before picking.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.Data.SalaryData;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms.SalaryForms
{
    /// <summary>
    /// Dialog that holds six ledger account codes used when insurance vouchers are issued. Each row
    /// has a caption, a read-only name box, a "..." picker button and a code label. The chosen
    /// codes are kept in my_BimehSarfaslSettingDATA. The OK button closes the dialog with
    /// DialogResult.OK.
    /// </summary>
    public class BimehSarfaslSettingForm : BaseForm1
    {
        #region Variables

        /// <summary>
        /// Used for both the load-time lookup by code and the pickers' query and lookup by id.
        /// </summary>
        SarfaslDA m_SarfaslDA;
        /// <summary>
        /// Used only in the constructor, to read the six stored codes by key name; the pickers do
        /// not touch it.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA;

        //‐----------------------------
        public BimehSarfaslSettingDATA my_BimehSarfaslSettingDATA;

        #endregion
        //‐----------------------------------------------
        #region C'tor
        public BimehSarfaslSettingForm()
        {
            // Controls must be created before the constructor writes saved values into them.
            InitializeComponent();

            //-----------------------
            m_SarfaslDA = new SarfaslDA();
            // Must exist before the six settings below are read.
            m_SoftwareSettingDA = new SoftwareSettingDA();
            //-------------------------------------------------------

            my_BimehSarfaslSettingDATA = new BimehSarfaslSettingDATA();

            // Each setting is read under a fixed key string. These strings are what tie the dialog
            // to the stored values, so renaming one here separates it from what was saved.
            my_BimehSarfaslSettingDATA.SarfaslForBimehHoghoghMahaneh = m_SoftwareSettingDA.GetStringByName("SarfaslForBimehHoghoghMahaneh");
            // Each property is paired with the key of the same spelling, so a key and its property
            // must be renamed together or that row will load another value.
            my_BimehSarfaslSettingDATA.SarfaslForBimehMazayaMahaneh = m_SoftwareSettingDA.GetStringByName("SarfaslForBimehMazayaMahaneh");
            my_BimehSarfaslSettingDATA.SarfaslForBimehBikari = m_SoftwareSettingDA.GetStringByName("SarfaslForBimehBikari");
            my_BimehSarfaslSettingDATA.SarfaslForBimehSakhti = m_SoftwareSettingDA.GetStringByName("SarfaslForBimehSakhti");
            // The employer-share and social security keys are read in the same way as the first
            // four, and any of the six may come back empty and be handled below.
            my_BimehSarfaslSettingDATA.SarfaslForBimehKarfarma = m_SoftwareSettingDA.GetStringByName("SarfaslForBimehKarfarma");
            my_BimehSarfaslSettingDATA.SarfaslForBimehSazman = m_SoftwareSettingDA.GetStringByName("SarfaslForBimehSazman");



            // The label shows the raw stored code, set before the name lookup and independent of
            // it.
            label_SarfaslCodeValueForBimehHoghoghMahaneh.Text = my_BimehSarfaslSettingDATA.SarfaslForBimehHoghoghMahaneh;
            // The lookup runs only for a non-empty code. An unset account therefore shows an empty
            // code label and an empty name box.
            if (my_BimehSarfaslSettingDATA.SarfaslForBimehHoghoghMahaneh != "")
            {
                // Only the name is written here, because the label above already holds the code.
                // If the stored code no longer matches an account, the lookup result decides what
                // happens, since nothing here checks it.
                textBox_SarfaslForBimehHoghoghMahaneh.Text = m_SarfaslDA.GetSarfaslByCode(my_BimehSarfaslSettingDATA.SarfaslForBimehHoghoghMahaneh).SarfaslName;
            }
            // The benefits row repeats the wages row: code label first, then the name lookup only
            // for a non-empty code.
            label_SarfaslCodeValueForBimehMazayaMahaneh.Text = my_BimehSarfaslSettingDATA.SarfaslForBimehMazayaMahaneh;
            if (my_BimehSarfaslSettingDATA.SarfaslForBimehMazayaMahaneh != "")
            {
                textBox_SarfaslForBimehMazayaMahaneh.Text = m_SarfaslDA.GetSarfaslByCode(my_BimehSarfaslSettingDATA.SarfaslForBimehMazayaMahaneh).SarfaslName;
            }
            // The unemployment row uses the same two steps, so the six rows stay independent and
            // an empty code in one row does not stop the others loading.
            label_SarfaslCodeValueForBimehBikari.Text = my_BimehSarfaslSettingDATA.SarfaslForBimehBikari;
            if (my_BimehSarfaslSettingDATA.SarfaslForBimehBikari != "")
            {
                textBox_SarfaslForBimehBikari.Text = m_SarfaslDA.GetSarfaslByCode(my_BimehSarfaslSettingDATA.SarfaslForBimehBikari).SarfaslName;
            }
            label_SarfaslCodeValueForBimehSakhti.Text = my_BimehSarfaslSettingDATA.SarfaslForBimehSakhti;
            if (my_BimehSarfaslSettingDATA.SarfaslForBimehSakhti != "")
            {
                textBox_SarfaslForBimehSakhti.Text = m_SarfaslDA.GetSarfaslByCode(my_BimehSarfaslSettingDATA.SarfaslForBimehSakhti).SarfaslName;
            }
            // The employer-share row is loaded the same way; its picker uses group 6, although the
            // loading here does not check the group.
            label_SarfaslCodeValueForBimehKarfarma.Text = my_BimehSarfaslSettingDATA.SarfaslForBimehKarfarma;
            if (my_BimehSarfaslSettingDATA.SarfaslForBimehKarfarma != "")
            {
                textBox_SarfaslForBimehKarfarma.Text = m_SarfaslDA.GetSarfaslByCode(my_BimehSarfaslSettingDATA.SarfaslForBimehKarfarma).SarfaslName;
            }
            // The social security row is loaded last; its code came from a group 4 picker, but the
            // lookup by code does not filter by group either.
            label_SarfaslCodeValueForBimehSazman.Text = my_BimehSarfaslSettingDATA.SarfaslForBimehSazman;
            if (my_BimehSarfaslSettingDATA.SarfaslForBimehSazman != "")
            {
                textBox_SarfaslForBimehSazman.Text = m_SarfaslDA.GetSarfaslByCode(my_BimehSarfaslSettingDATA.SarfaslForBimehSazman).SarfaslName;
            }


        }
        #endregion

        //‐-------------------------------------------------
        #region Dispose

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds a non-control component, so the check
            // keeps Dispose from calling into a null container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in every case, so the base form and the controls it owns are released even when
            // components is null.
            base.Dispose(disposing);
        }
        #endregion
        //‐-------------------------------------------------
        #region Designer
        private void InitializeComponent()
        {
            this.label_SarfaslNameForBimehSakhti = new System.Windows.Forms.Label();
            this.textBox_SarfaslForBimehSakhti = new System.Windows.Forms.TextBox();
            this.button_SarfaslForBimehSakhti = new System.Windows.Forms.Button();
            this.label_SarfaslCodeValueForBimehSakhti = new System.Windows.Forms.Label();
            this.label_SarfaslNameForBimehBikari = new System.Windows.Forms.Label();
            this.textBox_SarfaslForBimehBikari = new System.Windows.Forms.TextBox();
            this.button_SarfaslForBimehBikari = new System.Windows.Forms.Button();
            this.label_SarfaslCodeValueForBimehBikari = new System.Windows.Forms.Label();
            this.label_SarfaslNameForBimehKarfarma = new System.Windows.Forms.Label();
            this.textBox_SarfaslForBimehKarfarma = new System.Windows.Forms.TextBox();
            this.button_SarfaslForBimehKarfarma = new System.Windows.Forms.Button();
            this.label_SarfaslCodeValueForBimehKarfarma = new System.Windows.Forms.Label();
            this.label_SarfaslNameForBimehSazman = new System.Windows.Forms.Label();
            this.textBox_SarfaslForBimehSazman = new System.Windows.Forms.TextBox();
            this.button_SarfaslForBimehSazman = new System.Windows.Forms.Button();
            this.label_SarfaslCodeValueForBimehSazman = new System.Windows.Forms.Label();
            this.label_SarfaslNameForBimehHoghoghMahaneh = new System.Windows.Forms.Label();
            this.textBox_SarfaslForBimehHoghoghMahaneh = new System.Windows.Forms.TextBox();
            this.button_SarfaslForBimehHoghoghMahaneh = new System.Windows.Forms.Button();
            this.label_SarfaslCodeValueForBimehHoghoghMahaneh = new System.Windows.Forms.Label();
            this.label_SarfaslNameForBimehMazayaMahaneh = new System.Windows.Forms.Label();
            this.textBox_SarfaslForBimehMazayaMahaneh = new System.Windows.Forms.TextBox();
            this.button_SarfaslForBimehMazayaMahaneh = new System.Windows.Forms.Button();
            this.label_SarfaslCodeValueForBimehMazayaMahaneh = new System.Windows.Forms.Label();
            this.button_SarfaslList = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.button_SarfaslList);
            this.uiGroupBox1.Controls.Add(this.label_SarfaslNameForBimehMazayaMahaneh);
            this.uiGroupBox1.Controls.Add(this.textBox_SarfaslForBimehMazayaMahaneh);
            this.uiGroupBox1.Controls.Add(this.button_SarfaslForBimehMazayaMahaneh);
            this.uiGroupBox1.Controls.Add(this.label_SarfaslCodeValueForBimehMazayaMahaneh);
            this.uiGroupBox1.Controls.Add(this.label_SarfaslNameForBimehHoghoghMahaneh);
            this.uiGroupBox1.Controls.Add(this.textBox_SarfaslForBimehHoghoghMahaneh);
            this.uiGroupBox1.Controls.Add(this.button_SarfaslForBimehHoghoghMahaneh);
            this.uiGroupBox1.Controls.Add(this.label_SarfaslCodeValueForBimehHoghoghMahaneh);
            this.uiGroupBox1.Controls.Add(this.label_SarfaslNameForBimehSazman);
            this.uiGroupBox1.Controls.Add(this.textBox_SarfaslForBimehSazman);
            this.uiGroupBox1.Controls.Add(this.button_SarfaslForBimehSazman);
            this.uiGroupBox1.Controls.Add(this.label_SarfaslCodeValueForBimehSazman);
            this.uiGroupBox1.Controls.Add(this.label_SarfaslNameForBimehKarfarma);
            this.uiGroupBox1.Controls.Add(this.textBox_SarfaslForBimehKarfarma);
            this.uiGroupBox1.Controls.Add(this.button_SarfaslForBimehKarfarma);
            this.uiGroupBox1.Controls.Add(this.label_SarfaslCodeValueForBimehKarfarma);
            this.uiGroupBox1.Controls.Add(this.label_SarfaslNameForBimehBikari);
            this.uiGroupBox1.Controls.Add(this.textBox_SarfaslForBimehBikari);
            this.uiGroupBox1.Controls.Add(this.button_SarfaslForBimehBikari);
            this.uiGroupBox1.Controls.Add(this.label_SarfaslCodeValueForBimehBikari);
            this.uiGroupBox1.Controls.Add(this.label_SarfaslNameForBimehSakhti);
            this.uiGroupBox1.Controls.Add(this.textBox_SarfaslForBimehSakhti);
            this.uiGroupBox1.Controls.Add(this.button_SarfaslForBimehSakhti);
            this.uiGroupBox1.Controls.Add(this.label_SarfaslCodeValueForBimehSakhti);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(776, 318);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 377);
            this.uiGroupBox2.Size = new System.Drawing.Size(776, 67);
            // 
            // label_SarfaslNameForBimehSakhti
            // 
            this.label_SarfaslNameForBimehSakhti.AutoSize = true;
            this.label_SarfaslNameForBimehSakhti.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SarfaslNameForBimehSakhti.Location = new System.Drawing.Point(437, 156);
            this.label_SarfaslNameForBimehSakhti.Name = "label_SarfaslNameForBimehSakhti";
            this.label_SarfaslNameForBimehSakhti.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SarfaslNameForBimehSakhti.Size = new System.Drawing.Size(229, 23);
            this.label_SarfaslNameForBimehSakhti.TabIndex = 45;
            this.label_SarfaslNameForBimehSakhti.Text = "سرفصل مربوط به هزینه سختی کار";
            this.label_SarfaslNameForBimehSakhti.UseCompatibleTextRendering = true;
            // 
            // textBox_SarfaslForBimehSakhti
            // 
            this.textBox_SarfaslForBimehSakhti.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.textBox_SarfaslForBimehSakhti.Location = new System.Drawing.Point(246, 155);
            this.textBox_SarfaslForBimehSakhti.Name = "textBox_SarfaslForBimehSakhti";
            this.textBox_SarfaslForBimehSakhti.ReadOnly = true;
            this.textBox_SarfaslForBimehSakhti.Size = new System.Drawing.Size(184, 26);
            this.textBox_SarfaslForBimehSakhti.TabIndex = 47;
            // 
            // button_SarfaslForBimehSakhti
            // 
            this.button_SarfaslForBimehSakhti.Location = new System.Drawing.Point(211, 150);
            this.button_SarfaslForBimehSakhti.Name = "button_SarfaslForBimehSakhti";
            this.button_SarfaslForBimehSakhti.Size = new System.Drawing.Size(29, 32);
            this.button_SarfaslForBimehSakhti.TabIndex = 48;
            this.button_SarfaslForBimehSakhti.Text = "...";
            this.button_SarfaslForBimehSakhti.UseCompatibleTextRendering = true;
            this.button_SarfaslForBimehSakhti.UseVisualStyleBackColor = true;
            this.button_SarfaslForBimehSakhti.Click += new System.EventHandler(this.button_SarfaslForBimehSakhti_Click);
            // 
            // label_SarfaslCodeValueForBimehSakhti
            // 
            this.label_SarfaslCodeValueForBimehSakhti.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SarfaslCodeValueForBimehSakhti.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SarfaslCodeValueForBimehSakhti.Location = new System.Drawing.Point(21, 150);
            this.label_SarfaslCodeValueForBimehSakhti.Name = "label_SarfaslCodeValueForBimehSakhti";
            this.label_SarfaslCodeValueForBimehSakhti.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SarfaslCodeValueForBimehSakhti.Size = new System.Drawing.Size(184, 32);
            this.label_SarfaslCodeValueForBimehSakhti.TabIndex = 46;
            this.label_SarfaslCodeValueForBimehSakhti.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_SarfaslCodeValueForBimehSakhti.UseCompatibleTextRendering = true;
            // 
            // label_SarfaslNameForBimehBikari
            // 
            this.label_SarfaslNameForBimehBikari.AutoSize = true;
            this.label_SarfaslNameForBimehBikari.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SarfaslNameForBimehBikari.Location = new System.Drawing.Point(437, 194);
            this.label_SarfaslNameForBimehBikari.Name = "label_SarfaslNameForBimehBikari";
            this.label_SarfaslNameForBimehBikari.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SarfaslNameForBimehBikari.Size = new System.Drawing.Size(257, 23);
            this.label_SarfaslNameForBimehBikari.TabIndex = 49;
            this.label_SarfaslNameForBimehBikari.Text = "سرفصل مربوط به هزینه 3% بیمه بیکاری";
            this.label_SarfaslNameForBimehBikari.UseCompatibleTextRendering = true;
            // 
            // textBox_SarfaslForBimehBikari
            // 
            this.textBox_SarfaslForBimehBikari.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.textBox_SarfaslForBimehBikari.Location = new System.Drawing.Point(246, 193);
            this.textBox_SarfaslForBimehBikari.Name = "textBox_SarfaslForBimehBikari";
            this.textBox_SarfaslForBimehBikari.ReadOnly = true;
            this.textBox_SarfaslForBimehBikari.Size = new System.Drawing.Size(184, 26);
            this.textBox_SarfaslForBimehBikari.TabIndex = 51;
            // 
            // button_SarfaslForBimehBikari
            // 
            this.button_SarfaslForBimehBikari.Location = new System.Drawing.Point(211, 188);
            this.button_SarfaslForBimehBikari.Name = "button_SarfaslForBimehBikari";
            this.button_SarfaslForBimehBikari.Size = new System.Drawing.Size(29, 32);
            this.button_SarfaslForBimehBikari.TabIndex = 52;
            this.button_SarfaslForBimehBikari.Text = "...";
            this.button_SarfaslForBimehBikari.UseCompatibleTextRendering = true;
            this.button_SarfaslForBimehBikari.UseVisualStyleBackColor = true;
            this.button_SarfaslForBimehBikari.Click += new System.EventHandler(this.button_SarfaslForBimehBikari_Click);
            // 
            // label_SarfaslCodeValueForBimehBikari
            // 
            this.label_SarfaslCodeValueForBimehBikari.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SarfaslCodeValueForBimehBikari.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SarfaslCodeValueForBimehBikari.Location = new System.Drawing.Point(21, 188);
            this.label_SarfaslCodeValueForBimehBikari.Name = "label_SarfaslCodeValueForBimehBikari";
            this.label_SarfaslCodeValueForBimehBikari.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SarfaslCodeValueForBimehBikari.Size = new System.Drawing.Size(184, 32);
            this.label_SarfaslCodeValueForBimehBikari.TabIndex = 50;
            this.label_SarfaslCodeValueForBimehBikari.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_SarfaslCodeValueForBimehBikari.UseCompatibleTextRendering = true;
            // 
            // label_SarfaslNameForBimehKarfarma
            // 
            this.label_SarfaslNameForBimehKarfarma.AutoSize = true;
            this.label_SarfaslNameForBimehKarfarma.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SarfaslNameForBimehKarfarma.Location = new System.Drawing.Point(437, 232);
            this.label_SarfaslNameForBimehKarfarma.Name = "label_SarfaslNameForBimehKarfarma";
            this.label_SarfaslNameForBimehKarfarma.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SarfaslNameForBimehKarfarma.Size = new System.Drawing.Size(273, 23);
            this.label_SarfaslNameForBimehKarfarma.TabIndex = 53;
            this.label_SarfaslNameForBimehKarfarma.Text = "سرفصل مربوط به هزینه 20% سهم کارفرما";
            this.label_SarfaslNameForBimehKarfarma.UseCompatibleTextRendering = true;
            // 
            // textBox_SarfaslForBimehKarfarma
            // 
            this.textBox_SarfaslForBimehKarfarma.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.textBox_SarfaslForBimehKarfarma.Location = new System.Drawing.Point(246, 231);
            this.textBox_SarfaslForBimehKarfarma.Name = "textBox_SarfaslForBimehKarfarma";
            this.textBox_SarfaslForBimehKarfarma.ReadOnly = true;
            this.textBox_SarfaslForBimehKarfarma.Size = new System.Drawing.Size(184, 26);
            this.textBox_SarfaslForBimehKarfarma.TabIndex = 55;
            // 
            // button_SarfaslForBimehKarfarma
            // 
            this.button_SarfaslForBimehKarfarma.Location = new System.Drawing.Point(211, 226);
            this.button_SarfaslForBimehKarfarma.Name = "button_SarfaslForBimehKarfarma";
            this.button_SarfaslForBimehKarfarma.Size = new System.Drawing.Size(29, 32);
            this.button_SarfaslForBimehKarfarma.TabIndex = 56;
            this.button_SarfaslForBimehKarfarma.Text = "...";
            this.button_SarfaslForBimehKarfarma.UseCompatibleTextRendering = true;
            this.button_SarfaslForBimehKarfarma.UseVisualStyleBackColor = true;
            this.button_SarfaslForBimehKarfarma.Click += new System.EventHandler(this.button_SarfaslForBimehKarfarma_Click);
            // 
            // label_SarfaslCodeValueForBimehKarfarma
            // 
            this.label_SarfaslCodeValueForBimehKarfarma.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SarfaslCodeValueForBimehKarfarma.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SarfaslCodeValueForBimehKarfarma.Location = new System.Drawing.Point(21, 226);
            this.label_SarfaslCodeValueForBimehKarfarma.Name = "label_SarfaslCodeValueForBimehKarfarma";
            this.label_SarfaslCodeValueForBimehKarfarma.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SarfaslCodeValueForBimehKarfarma.Size = new System.Drawing.Size(184, 32);
            this.label_SarfaslCodeValueForBimehKarfarma.TabIndex = 54;
            this.label_SarfaslCodeValueForBimehKarfarma.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_SarfaslCodeValueForBimehKarfarma.UseCompatibleTextRendering = true;
            // 
            // label_SarfaslNameForBimehSazman
            // 
            this.label_SarfaslNameForBimehSazman.AutoSize = true;
            this.label_SarfaslNameForBimehSazman.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SarfaslNameForBimehSazman.Location = new System.Drawing.Point(437, 270);
            this.label_SarfaslNameForBimehSazman.Name = "label_SarfaslNameForBimehSazman";
            this.label_SarfaslNameForBimehSazman.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SarfaslNameForBimehSazman.Size = new System.Drawing.Size(269, 23);
            this.label_SarfaslNameForBimehSazman.TabIndex = 57;
            this.label_SarfaslNameForBimehSazman.Text = "سرفصل مربوط به سازمان تامین اجتماعی";
            this.label_SarfaslNameForBimehSazman.UseCompatibleTextRendering = true;
            // 
            // textBox_SarfaslForBimehSazman
            // 
            this.textBox_SarfaslForBimehSazman.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.textBox_SarfaslForBimehSazman.Location = new System.Drawing.Point(246, 269);
            this.textBox_SarfaslForBimehSazman.Name = "textBox_SarfaslForBimehSazman";
            this.textBox_SarfaslForBimehSazman.ReadOnly = true;
            this.textBox_SarfaslForBimehSazman.Size = new System.Drawing.Size(184, 26);
            this.textBox_SarfaslForBimehSazman.TabIndex = 59;
            // 
            // button_SarfaslForBimehSazman
            // 
            this.button_SarfaslForBimehSazman.Location = new System.Drawing.Point(211, 264);
            this.button_SarfaslForBimehSazman.Name = "button_SarfaslForBimehSazman";
            this.button_SarfaslForBimehSazman.Size = new System.Drawing.Size(29, 32);
            this.button_SarfaslForBimehSazman.TabIndex = 60;
            this.button_SarfaslForBimehSazman.Text = "...";
            this.button_SarfaslForBimehSazman.UseCompatibleTextRendering = true;
            this.button_SarfaslForBimehSazman.UseVisualStyleBackColor = true;
            this.button_SarfaslForBimehSazman.Click += new System.EventHandler(this.button_SarfaslForBimehSazman_Click);
            // 
            // label_SarfaslCodeValueForBimehSazman
            // 
            this.label_SarfaslCodeValueForBimehSazman.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SarfaslCodeValueForBimehSazman.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SarfaslCodeValueForBimehSazman.Location = new System.Drawing.Point(21, 264);
            this.label_SarfaslCodeValueForBimehSazman.Name = "label_SarfaslCodeValueForBimehSazman";
            this.label_SarfaslCodeValueForBimehSazman.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SarfaslCodeValueForBimehSazman.Size = new System.Drawing.Size(184, 32);
            this.label_SarfaslCodeValueForBimehSazman.TabIndex = 58;
            this.label_SarfaslCodeValueForBimehSazman.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_SarfaslCodeValueForBimehSazman.UseCompatibleTextRendering = true;
            // 
            // label_SarfaslNameForBimehHoghoghMahaneh
            // 
            this.label_SarfaslNameForBimehHoghoghMahaneh.AutoSize = true;
            this.label_SarfaslNameForBimehHoghoghMahaneh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SarfaslNameForBimehHoghoghMahaneh.Location = new System.Drawing.Point(437, 77);
            this.label_SarfaslNameForBimehHoghoghMahaneh.Name = "label_SarfaslNameForBimehHoghoghMahaneh";
            this.label_SarfaslNameForBimehHoghoghMahaneh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SarfaslNameForBimehHoghoghMahaneh.Size = new System.Drawing.Size(300, 23);
            this.label_SarfaslNameForBimehHoghoghMahaneh.TabIndex = 61;
            this.label_SarfaslNameForBimehHoghoghMahaneh.Text = "سرفصل مربوط به هزینه حقوق دستمزد ماهانه";
            this.label_SarfaslNameForBimehHoghoghMahaneh.UseCompatibleTextRendering = true;
            // 
            // textBox_SarfaslForBimehHoghoghMahaneh
            // 
            this.textBox_SarfaslForBimehHoghoghMahaneh.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.textBox_SarfaslForBimehHoghoghMahaneh.Location = new System.Drawing.Point(246, 77);
            this.textBox_SarfaslForBimehHoghoghMahaneh.Name = "textBox_SarfaslForBimehHoghoghMahaneh";
            this.textBox_SarfaslForBimehHoghoghMahaneh.ReadOnly = true;
            this.textBox_SarfaslForBimehHoghoghMahaneh.Size = new System.Drawing.Size(184, 26);
            this.textBox_SarfaslForBimehHoghoghMahaneh.TabIndex = 63;
            // 
            // button_SarfaslForBimehHoghoghMahaneh
            // 
            this.button_SarfaslForBimehHoghoghMahaneh.Location = new System.Drawing.Point(211, 72);
            this.button_SarfaslForBimehHoghoghMahaneh.Name = "button_SarfaslForBimehHoghoghMahaneh";
            this.button_SarfaslForBimehHoghoghMahaneh.Size = new System.Drawing.Size(29, 32);
            this.button_SarfaslForBimehHoghoghMahaneh.TabIndex = 64;
            this.button_SarfaslForBimehHoghoghMahaneh.Text = "...";
            this.button_SarfaslForBimehHoghoghMahaneh.UseCompatibleTextRendering = true;
            this.button_SarfaslForBimehHoghoghMahaneh.UseVisualStyleBackColor = true;
            this.button_SarfaslForBimehHoghoghMahaneh.Click += new System.EventHandler(this.button_SarfaslForBimehHoghoghMahaneh_Click);
            // 
            // label_SarfaslCodeValueForBimehHoghoghMahaneh
            // 
            this.label_SarfaslCodeValueForBimehHoghoghMahaneh.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SarfaslCodeValueForBimehHoghoghMahaneh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SarfaslCodeValueForBimehHoghoghMahaneh.Location = new System.Drawing.Point(21, 72);
            this.label_SarfaslCodeValueForBimehHoghoghMahaneh.Name = "label_SarfaslCodeValueForBimehHoghoghMahaneh";
            this.label_SarfaslCodeValueForBimehHoghoghMahaneh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SarfaslCodeValueForBimehHoghoghMahaneh.Size = new System.Drawing.Size(184, 32);
            this.label_SarfaslCodeValueForBimehHoghoghMahaneh.TabIndex = 62;
            this.label_SarfaslCodeValueForBimehHoghoghMahaneh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_SarfaslCodeValueForBimehHoghoghMahaneh.UseCompatibleTextRendering = true;
            // 
            // label_SarfaslNameForBimehMazayaMahaneh
            // 
            this.label_SarfaslNameForBimehMazayaMahaneh.AutoSize = true;
            this.label_SarfaslNameForBimehMazayaMahaneh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SarfaslNameForBimehMazayaMahaneh.Location = new System.Drawing.Point(437, 117);
            this.label_SarfaslNameForBimehMazayaMahaneh.Name = "label_SarfaslNameForBimehMazayaMahaneh";
            this.label_SarfaslNameForBimehMazayaMahaneh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SarfaslNameForBimehMazayaMahaneh.Size = new System.Drawing.Size(246, 23);
            this.label_SarfaslNameForBimehMazayaMahaneh.TabIndex = 65;
            this.label_SarfaslNameForBimehMazayaMahaneh.Text = "سرفصل مربوط به هزینه مزایای ماهانه";
            this.label_SarfaslNameForBimehMazayaMahaneh.UseCompatibleTextRendering = true;
            // 
            // textBox_SarfaslForBimehMazayaMahaneh
            // 
            this.textBox_SarfaslForBimehMazayaMahaneh.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.textBox_SarfaslForBimehMazayaMahaneh.Location = new System.Drawing.Point(246, 117);
            this.textBox_SarfaslForBimehMazayaMahaneh.Name = "textBox_SarfaslForBimehMazayaMahaneh";
            this.textBox_SarfaslForBimehMazayaMahaneh.ReadOnly = true;
            this.textBox_SarfaslForBimehMazayaMahaneh.Size = new System.Drawing.Size(184, 26);
            this.textBox_SarfaslForBimehMazayaMahaneh.TabIndex = 67;
            // 
            // button_SarfaslForBimehMazayaMahaneh
            // 
            this.button_SarfaslForBimehMazayaMahaneh.Location = new System.Drawing.Point(211, 112);
            this.button_SarfaslForBimehMazayaMahaneh.Name = "button_SarfaslForBimehMazayaMahaneh";
            this.button_SarfaslForBimehMazayaMahaneh.Size = new System.Drawing.Size(29, 32);
            this.button_SarfaslForBimehMazayaMahaneh.TabIndex = 68;
            this.button_SarfaslForBimehMazayaMahaneh.Text = "...";
            this.button_SarfaslForBimehMazayaMahaneh.UseCompatibleTextRendering = true;
            this.button_SarfaslForBimehMazayaMahaneh.UseVisualStyleBackColor = true;
            this.button_SarfaslForBimehMazayaMahaneh.Click += new System.EventHandler(this.button_SarfaslForBimehMazayaMahaneh_Click);
            // 
            // label_SarfaslCodeValueForBimehMazayaMahaneh
            // 
            this.label_SarfaslCodeValueForBimehMazayaMahaneh.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SarfaslCodeValueForBimehMazayaMahaneh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SarfaslCodeValueForBimehMazayaMahaneh.Location = new System.Drawing.Point(21, 112);
            this.label_SarfaslCodeValueForBimehMazayaMahaneh.Name = "label_SarfaslCodeValueForBimehMazayaMahaneh";
            this.label_SarfaslCodeValueForBimehMazayaMahaneh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SarfaslCodeValueForBimehMazayaMahaneh.Size = new System.Drawing.Size(184, 32);
            this.label_SarfaslCodeValueForBimehMazayaMahaneh.TabIndex = 66;
            this.label_SarfaslCodeValueForBimehMazayaMahaneh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_SarfaslCodeValueForBimehMazayaMahaneh.UseCompatibleTextRendering = true;
            // 
            // button_SarfaslList
            // 
            this.button_SarfaslList.Location = new System.Drawing.Point(21, 21);
            this.button_SarfaslList.Name = "button_SarfaslList";
            this.button_SarfaslList.Size = new System.Drawing.Size(184, 45);
            this.button_SarfaslList.TabIndex = 69;
            this.button_SarfaslList.Text = "سرفصل حسابداری";
            this.button_SarfaslList.UseCompatibleTextRendering = true;
            this.button_SarfaslList.UseVisualStyleBackColor = true;
            this.button_SarfaslList.Click += new System.EventHandler(this.button_SarfaslList_Click);
            // 
            // BimehSarfaslSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(776, 444);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "BimehSarfaslSettingForm";
            this.Text = "تنظیمات مربوط به صدور سند بیمه";
            this.Load += new System.EventHandler(this.BimehSarfaslSettingForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Each of the six rows has four fields that share one suffix. The suffix ties them to the
        /// settings property and the Click handler of the same name, so a new row needs all four
        /// fields, its layout in InitializeComponent and its own handler.
        /// </summary>
        private System.Windows.Forms.Label label_SarfaslNameForBimehKarfarma;
        private System.Windows.Forms.TextBox textBox_SarfaslForBimehKarfarma;
        private System.Windows.Forms.Button button_SarfaslForBimehKarfarma;
        private System.Windows.Forms.Label label_SarfaslCodeValueForBimehKarfarma;
        private System.Windows.Forms.Label label_SarfaslNameForBimehBikari;
        private System.Windows.Forms.TextBox textBox_SarfaslForBimehBikari;
        private System.Windows.Forms.Button button_SarfaslForBimehBikari;
        private System.Windows.Forms.Label label_SarfaslCodeValueForBimehBikari;
        /// <summary>
        /// The hardship row's controls sit at y 150 to 156 in the group box, between the benefits
        /// row (112 to 117) and the unemployment row (188 to 194). Each row is spaced about 38
        /// pixels below the one before it.
        /// </summary>
        private System.Windows.Forms.Label label_SarfaslNameForBimehSakhti;
        private System.Windows.Forms.TextBox textBox_SarfaslForBimehSakhti;
        private System.Windows.Forms.Button button_SarfaslForBimehSakhti;
        private System.Windows.Forms.Label label_SarfaslCodeValueForBimehSakhti;
        private System.Windows.Forms.Label label_SarfaslNameForBimehSazman;
        private System.Windows.Forms.TextBox textBox_SarfaslForBimehSazman;
        private System.Windows.Forms.Button button_SarfaslForBimehSazman;
        private System.Windows.Forms.Label label_SarfaslCodeValueForBimehSazman;
        private System.Windows.Forms.Label label_SarfaslNameForBimehMazayaMahaneh;
        private System.Windows.Forms.TextBox textBox_SarfaslForBimehMazayaMahaneh;
        private System.Windows.Forms.Button button_SarfaslForBimehMazayaMahaneh;
        private System.Windows.Forms.Label label_SarfaslCodeValueForBimehMazayaMahaneh;
        private System.Windows.Forms.Label label_SarfaslNameForBimehHoghoghMahaneh;
        private System.Windows.Forms.TextBox textBox_SarfaslForBimehHoghoghMahaneh;
        private System.Windows.Forms.Button button_SarfaslForBimehHoghoghMahaneh;
        private System.Windows.Forms.Label label_SarfaslCodeValueForBimehHoghoghMahaneh;
        /// <summary>
        /// The one button in the group box that is not tied to a row; it opens the full account
        /// list instead of picking a value.
        /// </summary>
        private System.Windows.Forms.Button button_SarfaslList;
        #endregion
        //‐-------------------------------------------------
        #region Events


        private void BimehSarfaslSettingForm_Load(object sender, EventArgs e)
        {
            // The base form's toolbar is not used here. Shrinking the height by the toolbar's
            // height keeps an empty band from remaining.
            toolStrip1.Visible = false;
            // For example, a 25-pixel toolbar turns a form 483 pixels high into one 458 pixels
            // high; the toolbar's Height still reads its size after it is hidden.
            this.Height -= toolStrip1.Height;
        }


        /// <summary>
        /// Picker for the hardship account. The five other picker handlers repeat these steps and
        /// are described against this one.
        /// </summary>
        private void button_SarfaslForBimehSakhti_Click(object sender, EventArgs e)
        {
            // Only accounts that have a Col_Code and an empty Moien_Code and Tafzili_Code are
            // offered. This means a pick here is always a top-level code from group 6. The wages,
            // benefits, unemployment and employer-share pickers use the same filter.
            System.Data.DataSet ds = m_SarfaslDA.FindSarfasl(" where dbo.Groups.GroupsId=6 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");

            // Lists the query result with a code column and a name column. _ret returns the
            // SarfaslId of the chosen row.
            DynamicSearchList selectItem = new DynamicSearchList(' ', ds
                                                                , "Sarfasl"
                                                                , "SarfaslId", "Sarfaslcode", "کد سرفصل"
                                                                , "SarfaslName", "نام سرفصل");
            // Any result other than OK, such as closing the list with Escape, skips the whole
            // update, so the query result is simply dropped.
            if (selectItem.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Cancel or a non-positive id leaves the earlier choice, its label and its name
                // box unchanged.
                if (selectItem._ret > 0)
                {
                    // The row is read again by id so that the name and code shown come from the
                    // same record.
                    SarfaslDATA _SarfaslDATA = m_SarfaslDA.GetById(selectItem._ret);
                    textBox_SarfaslForBimehSakhti.Text = _SarfaslDATA.SarfaslName;
                    label_SarfaslCodeValueForBimehSakhti.Text = _SarfaslDATA.SarfaslCode;
                    // The code is kept rather than the id, because the constructor looks the name
                    // up again with GetSarfaslByCode.
                    my_BimehSarfaslSettingDATA.SarfaslForBimehSakhti = _SarfaslDATA.SarfaslCode;
                }
            }

        }

        /// <summary>
        /// Same steps as the hardship picker, for the unemployment insurance account.
        /// </summary>
        private void button_SarfaslForBimehBikari_Click(object sender, EventArgs e)
        {
            // This is the same group 6 query as the hardship picker, run again on each click, so
            // new accounts appear without reopening this dialog.
            System.Data.DataSet ds = m_SarfaslDA.FindSarfasl(" where dbo.Groups.GroupsId=6 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");

            DynamicSearchList selectItem = new DynamicSearchList(' ', ds
                                                                , "Sarfasl"
                                                                , "SarfaslId", "Sarfaslcode", "کد سرفصل"
                                                                , "SarfaslName", "نام سرفصل");
            if (selectItem.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The same guard as the hardship picker: _ret must be above zero before any
                // control or property changes.
                if (selectItem._ret > 0)
                {
                    SarfaslDATA _SarfaslDATA = m_SarfaslDA.GetById(selectItem._ret);
                    textBox_SarfaslForBimehBikari.Text = _SarfaslDATA.SarfaslName;
                    label_SarfaslCodeValueForBimehBikari.Text = _SarfaslDATA.SarfaslCode;
                    // Only this row's property changes, and the five other codes keep the values
                    // they were loaded with or picked earlier.
                    my_BimehSarfaslSettingDATA.SarfaslForBimehBikari = _SarfaslDATA.SarfaslCode;
                }
            }

        }

        /// <summary>
        /// Same steps as the hardship picker, for the employer's share account.
        /// </summary>
        private void button_SarfaslForBimehKarfarma_Click(object sender, EventArgs e)
        {
            // The employer-share picker lists the same group 6 accounts as the wages, benefits,
            // unemployment and hardship pickers.
            System.Data.DataSet ds = m_SarfaslDA.FindSarfasl(" where dbo.Groups.GroupsId=6 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");

            DynamicSearchList selectItem = new DynamicSearchList(' ', ds
                                                                , "Sarfasl"
                                                                , "SarfaslId", "Sarfaslcode", "کد سرفصل"
                                                                , "SarfaslName", "نام سرفصل");
            if (selectItem.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (selectItem._ret > 0)
                {
                    SarfaslDATA _SarfaslDATA = m_SarfaslDA.GetById(selectItem._ret);
                    textBox_SarfaslForBimehKarfarma.Text = _SarfaslDATA.SarfaslName;
                    label_SarfaslCodeValueForBimehKarfarma.Text = _SarfaslDATA.SarfaslCode;
                    // The code is stored and not the id, matching the constructor, which reloads
                    // this row with GetSarfaslByCode.
                    my_BimehSarfaslSettingDATA.SarfaslForBimehKarfarma = _SarfaslDATA.SarfaslCode;
                }
            }

        }

        /// <summary>
        /// Same steps as the hardship picker, for the social security organisation account, but
        /// with a different group.
        /// </summary>
        private void button_SarfaslForBimehSazman_Click(object sender, EventArgs e)
        {
            // Unlike the other five pickers, this one lists group 4 instead of group 6. The
            // remaining conditions are the same.
            System.Data.DataSet ds = m_SarfaslDA.FindSarfasl(" where dbo.Groups.GroupsId=4 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");

            // The list columns match the other pickers; only the group number in the query above
            // differs.
            DynamicSearchList selectItem = new DynamicSearchList(' ', ds
                                                                , "Sarfasl"
                                                                , "SarfaslId", "Sarfaslcode", "کد سرفصل"
                                                                , "SarfaslName", "نام سرفصل");
            if (selectItem.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (selectItem._ret > 0)
                {
                    // Re-reading by id keeps the name box and the code label in step with the same
                    // account record.
                    SarfaslDATA _SarfaslDATA = m_SarfaslDA.GetById(selectItem._ret);
                    textBox_SarfaslForBimehSazman.Text = _SarfaslDATA.SarfaslName;
                    label_SarfaslCodeValueForBimehSazman.Text = _SarfaslDATA.SarfaslCode;
                    // This stores a group 4 account's code in the same kind of string property as
                    // the group 6 rows, so nothing later tells the rows apart by group.
                    my_BimehSarfaslSettingDATA.SarfaslForBimehSazman = _SarfaslDATA.SarfaslCode;
                }
            }

        }

        /// <summary>
        /// Same steps as the hardship picker, for the monthly wages account.
        /// </summary>
        private void button_SarfaslForBimehHoghoghMahaneh_Click(object sender, EventArgs e)
        {
            // The wages picker runs the group 6 query again; changing the filter for one row means
            // editing that row's copy, since the string is repeated in each handler.
            System.Data.DataSet ds = m_SarfaslDA.FindSarfasl(" where dbo.Groups.GroupsId=6 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");

            DynamicSearchList selectItem = new DynamicSearchList(' ', ds
                                                                , "Sarfasl"
                                                                , "SarfaslId", "Sarfaslcode", "کد سرفصل"
                                                                , "SarfaslName", "نام سرفصل");
            if (selectItem.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (selectItem._ret > 0)
                {
                    // When _ret is above zero, the account is fetched again by id before the row
                    // is filled in.
                    SarfaslDATA _SarfaslDATA = m_SarfaslDA.GetById(selectItem._ret);
                    textBox_SarfaslForBimehHoghoghMahaneh.Text = _SarfaslDATA.SarfaslName;
                    label_SarfaslCodeValueForBimehHoghoghMahaneh.Text = _SarfaslDATA.SarfaslCode;
                    // This replaces the wages code loaded in the constructor, and the label above
                    // now shows the same new code.
                    my_BimehSarfaslSettingDATA.SarfaslForBimehHoghoghMahaneh = _SarfaslDATA.SarfaslCode;
                }
            }

        }

        /// <summary>
        /// Same steps as the hardship picker, for the monthly benefits account.
        /// </summary>
        private void button_SarfaslForBimehMazayaMahaneh_Click(object sender, EventArgs e)
        {
            // The benefits picker uses the same group 6 filter and the same list layout as the
            // hardship picker.
            System.Data.DataSet ds = m_SarfaslDA.FindSarfasl(" where dbo.Groups.GroupsId=6 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");

            DynamicSearchList selectItem = new DynamicSearchList(' ', ds
                                                                , "Sarfasl"
                                                                , "SarfaslId", "Sarfaslcode", "کد سرفصل"
                                                                , "SarfaslName", "نام سرفصل");
            if (selectItem.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (selectItem._ret > 0)
                {
                    SarfaslDATA _SarfaslDATA = m_SarfaslDA.GetById(selectItem._ret);
                    textBox_SarfaslForBimehMazayaMahaneh.Text = _SarfaslDATA.SarfaslName;
                    label_SarfaslCodeValueForBimehMazayaMahaneh.Text = _SarfaslDATA.SarfaslCode;
                    // The benefits property is updated last, after the name box and the code
                    // label.
                    my_BimehSarfaslSettingDATA.SarfaslForBimehMazayaMahaneh = _SarfaslDATA.SarfaslCode;
                }
            }

        }

        /// <summary>
        /// The OK button already sets the form's DialogResult to OK before this handler runs. Code
        /// added here could keep the dialog open only by setting the form's DialogResult back to
        /// None.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
        }

        private void button_SarfaslList_Click(object sender, EventArgs e)
        {
            // A new list form is created on each click, so it opens in its starting state every
            // time.
            SarfaslList ist = new SarfaslList();
            // Shown modally. Every picker runs its query again when clicked, so accounts added in
            // this list appear in the next pick. Names already shown in the boxes are not
            // refreshed.
            ist.ShowDialog();
        }
         #endregion 

    }
}
