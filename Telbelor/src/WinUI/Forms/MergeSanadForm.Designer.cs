namespace Telbelor.WinUI.Forms
{
    partial class MergeSanadForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkBox_WithCondition = new System.Windows.Forms.CheckBox();
            this.panel_ShowCondition = new System.Windows.Forms.Panel();
            this.label_TaSanadSabetNumber = new System.Windows.Forms.Label();
            this.button_Setting = new System.Windows.Forms.Button();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.checkBox_OtherSanad = new System.Windows.Forms.CheckBox();
            this.checkBox_InvoiceY = new System.Windows.Forms.CheckBox();
            this.checkBox_InvoiceX = new System.Windows.Forms.CheckBox();
            this.checkBox_InvoiceZ = new System.Windows.Forms.CheckBox();
            this.checkBox_InvoiceF = new System.Windows.Forms.CheckBox();
            this.checkBox_InvoiceK = new System.Windows.Forms.CheckBox();
            this.checkBox_SanadType = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowWithSanadSabetNumber = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowWithSanadNumber = new System.Windows.Forms.CheckBox();
            this.label_TaSanadNumber = new System.Windows.Forms.Label();
            this.checkBox_ShowWithDate = new System.Windows.Forms.CheckBox();
            this.numericEditBox_FromSanadSabetNumber = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.maskedEditBox_FromDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label_TaDate = new System.Windows.Forms.Label();
            this.numericEditBox_FromSanadNumber = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_ToSanadSabetNumber = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_ToSanadNumber = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.maskedEditBox_ToDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.panel_Top = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ShowFactOrSanad = new System.Windows.Forms.ToolStripMenuItem();
            this.button_SelectAll = new System.Windows.Forms.Button();
            this.button_DeselectAll = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel_ShowCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel3);
            this.uiGroupBox1.Controls.Add(this.panel2);
            this.uiGroupBox1.Controls.Add(this.panel_Top);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(713, 483);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.button_SelectAll);
            this.uiGroupBox2.Controls.Add(this.button_DeselectAll);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 542);
            this.uiGroupBox2.Size = new System.Drawing.Size(713, 70);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.button_DeselectAll, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.button_SelectAll, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(143, 16);
            this.uiButton2.Text = "انصراف  Esc";
            this.uiButton2.Size = new System.Drawing.Size(132, 43);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            this.uiButton1.Size = new System.Drawing.Size(132, 43);
            this.uiButton1.Text = "تایید  F3";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.checkBox_WithCondition);
            this.panel2.Controls.Add(this.panel_ShowCondition);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 37);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(707, 213);
            this.panel2.TabIndex = 20;
            // 
            // checkBox_WithCondition
            // 
            this.checkBox_WithCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_WithCondition.AutoSize = true;
            this.checkBox_WithCondition.Location = new System.Drawing.Point(534, 4);
            this.checkBox_WithCondition.Name = "checkBox_WithCondition";
            this.checkBox_WithCondition.Size = new System.Drawing.Size(159, 22);
            this.checkBox_WithCondition.TabIndex = 4;
            this.checkBox_WithCondition.Text = "نمایش اسناد بر اساس :";
            this.checkBox_WithCondition.UseCompatibleTextRendering = true;
            this.checkBox_WithCondition.UseVisualStyleBackColor = true;
            this.checkBox_WithCondition.CheckedChanged += new System.EventHandler(this.checkBox_WithCondition_CheckedChanged);
            // 
            // panel_ShowCondition
            // 
            this.panel_ShowCondition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_ShowCondition.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_ShowCondition.Controls.Add(this.label_TaSanadSabetNumber);
            this.panel_ShowCondition.Controls.Add(this.button_Setting);
            this.panel_ShowCondition.Controls.Add(this.uiGroupBox3);
            this.panel_ShowCondition.Controls.Add(this.checkBox_ShowWithSanadSabetNumber);
            this.panel_ShowCondition.Controls.Add(this.checkBox_ShowWithSanadNumber);
            this.panel_ShowCondition.Controls.Add(this.label_TaSanadNumber);
            this.panel_ShowCondition.Controls.Add(this.checkBox_ShowWithDate);
            this.panel_ShowCondition.Controls.Add(this.numericEditBox_FromSanadSabetNumber);
            this.panel_ShowCondition.Controls.Add(this.maskedEditBox_FromDate);
            this.panel_ShowCondition.Controls.Add(this.label_TaDate);
            this.panel_ShowCondition.Controls.Add(this.numericEditBox_FromSanadNumber);
            this.panel_ShowCondition.Controls.Add(this.numericEditBox_ToSanadSabetNumber);
            this.panel_ShowCondition.Controls.Add(this.numericEditBox_ToSanadNumber);
            this.panel_ShowCondition.Controls.Add(this.maskedEditBox_ToDate);
            this.panel_ShowCondition.Location = new System.Drawing.Point(5, 29);
            this.panel_ShowCondition.Name = "panel_ShowCondition";
            this.panel_ShowCondition.Size = new System.Drawing.Size(690, 177);
            this.panel_ShowCondition.TabIndex = 20;
            // 
            // label_TaSanadSabetNumber
            // 
            this.label_TaSanadSabetNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_TaSanadSabetNumber.AutoSize = true;
            this.label_TaSanadSabetNumber.Location = new System.Drawing.Point(404, 88);
            this.label_TaSanadSabetNumber.Name = "label_TaSanadSabetNumber";
            this.label_TaSanadSabetNumber.Size = new System.Drawing.Size(13, 21);
            this.label_TaSanadSabetNumber.TabIndex = 16;
            this.label_TaSanadSabetNumber.Text = "تا";
            this.label_TaSanadSabetNumber.UseCompatibleTextRendering = true;
            // 
            // button_Setting
            // 
            this.button_Setting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Setting.Location = new System.Drawing.Point(548, 129);
            this.button_Setting.Name = "button_Setting";
            this.button_Setting.Size = new System.Drawing.Size(120, 41);
            this.button_Setting.TabIndex = 18;
            this.button_Setting.Text = "اعمال تنظیمات";
            this.button_Setting.UseCompatibleTextRendering = true;
            this.button_Setting.UseVisualStyleBackColor = true;
            this.button_Setting.Click += new System.EventHandler(this.button_Setting_Click);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox3.Controls.Add(this.checkBox_OtherSanad);
            this.uiGroupBox3.Controls.Add(this.checkBox_InvoiceY);
            this.uiGroupBox3.Controls.Add(this.checkBox_InvoiceX);
            this.uiGroupBox3.Controls.Add(this.checkBox_InvoiceZ);
            this.uiGroupBox3.Controls.Add(this.checkBox_InvoiceF);
            this.uiGroupBox3.Controls.Add(this.checkBox_InvoiceK);
            this.uiGroupBox3.Controls.Add(this.checkBox_SanadType);
            this.uiGroupBox3.Location = new System.Drawing.Point(8, 10);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(281, 160);
            this.uiGroupBox3.TabIndex = 17;
            this.uiGroupBox3.Text = "                 ";
            // 
            // checkBox_OtherSanad
            // 
            this.checkBox_OtherSanad.AutoSize = true;
            this.checkBox_OtherSanad.Location = new System.Drawing.Point(110, 100);
            this.checkBox_OtherSanad.Name = "checkBox_OtherSanad";
            this.checkBox_OtherSanad.Size = new System.Drawing.Size(48, 22);
            this.checkBox_OtherSanad.TabIndex = 6;
            this.checkBox_OtherSanad.Text = "غیره";
            this.checkBox_OtherSanad.UseCompatibleTextRendering = true;
            this.checkBox_OtherSanad.UseVisualStyleBackColor = true;
            // 
            // checkBox_InvoiceY
            // 
            this.checkBox_InvoiceY.AutoSize = true;
            this.checkBox_InvoiceY.Location = new System.Drawing.Point(7, 72);
            this.checkBox_InvoiceY.Name = "checkBox_InvoiceY";
            this.checkBox_InvoiceY.Size = new System.Drawing.Size(151, 22);
            this.checkBox_InvoiceY.TabIndex = 5;
            this.checkBox_InvoiceY.Text = "فاکتور برگشت از فروش";
            this.checkBox_InvoiceY.UseCompatibleTextRendering = true;
            this.checkBox_InvoiceY.UseVisualStyleBackColor = true;
            // 
            // checkBox_InvoiceX
            // 
            this.checkBox_InvoiceX.AutoSize = true;
            this.checkBox_InvoiceX.Location = new System.Drawing.Point(14, 42);
            this.checkBox_InvoiceX.Name = "checkBox_InvoiceX";
            this.checkBox_InvoiceX.Size = new System.Drawing.Size(144, 22);
            this.checkBox_InvoiceX.TabIndex = 4;
            this.checkBox_InvoiceX.Text = "فاکتور برگشت از خرید";
            this.checkBox_InvoiceX.UseCompatibleTextRendering = true;
            this.checkBox_InvoiceX.UseVisualStyleBackColor = true;
            // 
            // checkBox_InvoiceZ
            // 
            this.checkBox_InvoiceZ.AutoSize = true;
            this.checkBox_InvoiceZ.Location = new System.Drawing.Point(177, 100);
            this.checkBox_InvoiceZ.Name = "checkBox_InvoiceZ";
            this.checkBox_InvoiceZ.Size = new System.Drawing.Size(98, 22);
            this.checkBox_InvoiceZ.TabIndex = 3;
            this.checkBox_InvoiceZ.Text = "فاکتور ضایعات";
            this.checkBox_InvoiceZ.UseCompatibleTextRendering = true;
            this.checkBox_InvoiceZ.UseVisualStyleBackColor = true;
            // 
            // checkBox_InvoiceF
            // 
            this.checkBox_InvoiceF.AutoSize = true;
            this.checkBox_InvoiceF.Location = new System.Drawing.Point(183, 72);
            this.checkBox_InvoiceF.Name = "checkBox_InvoiceF";
            this.checkBox_InvoiceF.Size = new System.Drawing.Size(92, 22);
            this.checkBox_InvoiceF.TabIndex = 2;
            this.checkBox_InvoiceF.Text = "فاکتور فروش";
            this.checkBox_InvoiceF.UseCompatibleTextRendering = true;
            this.checkBox_InvoiceF.UseVisualStyleBackColor = true;
            // 
            // checkBox_InvoiceK
            // 
            this.checkBox_InvoiceK.AutoSize = true;
            this.checkBox_InvoiceK.Location = new System.Drawing.Point(190, 42);
            this.checkBox_InvoiceK.Name = "checkBox_InvoiceK";
            this.checkBox_InvoiceK.Size = new System.Drawing.Size(85, 22);
            this.checkBox_InvoiceK.TabIndex = 1;
            this.checkBox_InvoiceK.Text = "فاکتور خرید";
            this.checkBox_InvoiceK.UseCompatibleTextRendering = true;
            this.checkBox_InvoiceK.UseVisualStyleBackColor = true;
            // 
            // checkBox_SanadType
            // 
            this.checkBox_SanadType.AutoSize = true;
            this.checkBox_SanadType.Location = new System.Drawing.Point(202, -3);
            this.checkBox_SanadType.Name = "checkBox_SanadType";
            this.checkBox_SanadType.Size = new System.Drawing.Size(71, 22);
            this.checkBox_SanadType.TabIndex = 0;
            this.checkBox_SanadType.Text = "نوع سند";
            this.checkBox_SanadType.UseCompatibleTextRendering = true;
            this.checkBox_SanadType.UseVisualStyleBackColor = true;
            this.checkBox_SanadType.CheckedChanged += new System.EventHandler(this.checkBox_SanadType_CheckedChanged);
            // 
            // checkBox_ShowWithSanadSabetNumber
            // 
            this.checkBox_ShowWithSanadSabetNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ShowWithSanadSabetNumber.AutoSize = true;
            this.checkBox_ShowWithSanadSabetNumber.Location = new System.Drawing.Point(526, 89);
            this.checkBox_ShowWithSanadSabetNumber.Name = "checkBox_ShowWithSanadSabetNumber";
            this.checkBox_ShowWithSanadSabetNumber.Size = new System.Drawing.Size(157, 22);
            this.checkBox_ShowWithSanadSabetNumber.TabIndex = 7;
            this.checkBox_ShowWithSanadSabetNumber.Text = "نمایش اسناد از ش ثابت";
            this.checkBox_ShowWithSanadSabetNumber.UseCompatibleTextRendering = true;
            this.checkBox_ShowWithSanadSabetNumber.UseVisualStyleBackColor = true;
            this.checkBox_ShowWithSanadSabetNumber.CheckedChanged += new System.EventHandler(this.checkBox_ShowWithSanadSabetNumber_CheckedChanged);
            // 
            // checkBox_ShowWithSanadNumber
            // 
            this.checkBox_ShowWithSanadNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ShowWithSanadNumber.AutoSize = true;
            this.checkBox_ShowWithSanadNumber.Location = new System.Drawing.Point(533, 54);
            this.checkBox_ShowWithSanadNumber.Name = "checkBox_ShowWithSanadNumber";
            this.checkBox_ShowWithSanadNumber.Size = new System.Drawing.Size(149, 22);
            this.checkBox_ShowWithSanadNumber.TabIndex = 6;
            this.checkBox_ShowWithSanadNumber.Text = "نمایش اسناد از شماره";
            this.checkBox_ShowWithSanadNumber.UseCompatibleTextRendering = true;
            this.checkBox_ShowWithSanadNumber.UseVisualStyleBackColor = true;
            this.checkBox_ShowWithSanadNumber.CheckedChanged += new System.EventHandler(this.checkBox_ShowWithSanadNumber_CheckedChanged);
            // 
            // label_TaSanadNumber
            // 
            this.label_TaSanadNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_TaSanadNumber.AutoSize = true;
            this.label_TaSanadNumber.Location = new System.Drawing.Point(404, 51);
            this.label_TaSanadNumber.Name = "label_TaSanadNumber";
            this.label_TaSanadNumber.Size = new System.Drawing.Size(13, 21);
            this.label_TaSanadNumber.TabIndex = 15;
            this.label_TaSanadNumber.Text = "تا";
            this.label_TaSanadNumber.UseCompatibleTextRendering = true;
            // 
            // checkBox_ShowWithDate
            // 
            this.checkBox_ShowWithDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ShowWithDate.AutoSize = true;
            this.checkBox_ShowWithDate.Location = new System.Drawing.Point(545, 17);
            this.checkBox_ShowWithDate.Name = "checkBox_ShowWithDate";
            this.checkBox_ShowWithDate.Size = new System.Drawing.Size(138, 22);
            this.checkBox_ShowWithDate.TabIndex = 5;
            this.checkBox_ShowWithDate.Text = "نمایش اسناد از تاریخ";
            this.checkBox_ShowWithDate.UseCompatibleTextRendering = true;
            this.checkBox_ShowWithDate.UseVisualStyleBackColor = true;
            this.checkBox_ShowWithDate.CheckedChanged += new System.EventHandler(this.checkBox_ShowWithDate_CheckedChanged);
            // 
            // numericEditBox_FromSanadSabetNumber
            // 
            this.numericEditBox_FromSanadSabetNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_FromSanadSabetNumber.DecimalDigits = 0;
            this.numericEditBox_FromSanadSabetNumber.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_FromSanadSabetNumber.Location = new System.Drawing.Point(422, 84);
            this.numericEditBox_FromSanadSabetNumber.MaxLength = 13;
            this.numericEditBox_FromSanadSabetNumber.Name = "numericEditBox_FromSanadSabetNumber";
            this.numericEditBox_FromSanadSabetNumber.Size = new System.Drawing.Size(100, 33);
            this.numericEditBox_FromSanadSabetNumber.TabIndex = 12;
            this.numericEditBox_FromSanadSabetNumber.Text = "0";
            this.numericEditBox_FromSanadSabetNumber.UseCompatibleTextRendering = true;
            this.numericEditBox_FromSanadSabetNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_FromSanadSabetNumber_KeyPress);
            // 
            // maskedEditBox_FromDate
            // 
            this.maskedEditBox_FromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedEditBox_FromDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_FromDate.Location = new System.Drawing.Point(422, 11);
            this.maskedEditBox_FromDate.Mask = "0000/00/00";
            this.maskedEditBox_FromDate.Name = "maskedEditBox_FromDate";
            this.maskedEditBox_FromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_FromDate.Size = new System.Drawing.Size(100, 33);
            this.maskedEditBox_FromDate.TabIndex = 8;
            this.maskedEditBox_FromDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_FromDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_FromDate_Validating);
            // 
            // label_TaDate
            // 
            this.label_TaDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_TaDate.AutoSize = true;
            this.label_TaDate.Location = new System.Drawing.Point(404, 20);
            this.label_TaDate.Name = "label_TaDate";
            this.label_TaDate.Size = new System.Drawing.Size(13, 21);
            this.label_TaDate.TabIndex = 14;
            this.label_TaDate.Text = "تا";
            this.label_TaDate.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FromSanadNumber
            // 
            this.numericEditBox_FromSanadNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_FromSanadNumber.DecimalDigits = 0;
            this.numericEditBox_FromSanadNumber.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_FromSanadNumber.Location = new System.Drawing.Point(422, 47);
            this.numericEditBox_FromSanadNumber.MaxLength = 13;
            this.numericEditBox_FromSanadNumber.Name = "numericEditBox_FromSanadNumber";
            this.numericEditBox_FromSanadNumber.Size = new System.Drawing.Size(100, 33);
            this.numericEditBox_FromSanadNumber.TabIndex = 10;
            this.numericEditBox_FromSanadNumber.Text = "0";
            this.numericEditBox_FromSanadNumber.UseCompatibleTextRendering = true;
            this.numericEditBox_FromSanadNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_FromSanadNumber_KeyPress);
            // 
            // numericEditBox_ToSanadSabetNumber
            // 
            this.numericEditBox_ToSanadSabetNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_ToSanadSabetNumber.DecimalDigits = 0;
            this.numericEditBox_ToSanadSabetNumber.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_ToSanadSabetNumber.Location = new System.Drawing.Point(298, 83);
            this.numericEditBox_ToSanadSabetNumber.MaxLength = 13;
            this.numericEditBox_ToSanadSabetNumber.Name = "numericEditBox_ToSanadSabetNumber";
            this.numericEditBox_ToSanadSabetNumber.Size = new System.Drawing.Size(100, 33);
            this.numericEditBox_ToSanadSabetNumber.TabIndex = 13;
            this.numericEditBox_ToSanadSabetNumber.Text = "0";
            this.numericEditBox_ToSanadSabetNumber.UseCompatibleTextRendering = true;
            this.numericEditBox_ToSanadSabetNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_ToSanadSabetNumber_KeyPress);
            // 
            // numericEditBox_ToSanadNumber
            // 
            this.numericEditBox_ToSanadNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_ToSanadNumber.DecimalDigits = 0;
            this.numericEditBox_ToSanadNumber.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_ToSanadNumber.Location = new System.Drawing.Point(298, 46);
            this.numericEditBox_ToSanadNumber.MaxLength = 13;
            this.numericEditBox_ToSanadNumber.Name = "numericEditBox_ToSanadNumber";
            this.numericEditBox_ToSanadNumber.Size = new System.Drawing.Size(100, 33);
            this.numericEditBox_ToSanadNumber.TabIndex = 11;
            this.numericEditBox_ToSanadNumber.Text = "0";
            this.numericEditBox_ToSanadNumber.UseCompatibleTextRendering = true;
            this.numericEditBox_ToSanadNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_ToSanadNumber_KeyPress);
            // 
            // maskedEditBox_ToDate
            // 
            this.maskedEditBox_ToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedEditBox_ToDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_ToDate.Location = new System.Drawing.Point(298, 10);
            this.maskedEditBox_ToDate.Mask = "0000/00/00";
            this.maskedEditBox_ToDate.Name = "maskedEditBox_ToDate";
            this.maskedEditBox_ToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_ToDate.Size = new System.Drawing.Size(100, 33);
            this.maskedEditBox_ToDate.TabIndex = 9;
            this.maskedEditBox_ToDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_ToDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_ToDate_Validating);
            // 
            // panel_Top
            // 
            this.panel_Top.AutoScroll = true;
            this.panel_Top.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(3, 2);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(707, 35);
            this.panel_Top.TabIndex = 21;
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.dataGridView1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 250);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(707, 230);
            this.panel3.TabIndex = 1;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 60;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new System.Drawing.Size(703, 226);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShowFactOrSanad});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(167, 26);
            // 
            // ShowFactOrSanad
            // 
            this.ShowFactOrSanad.Name = "ShowFactOrSanad";
            this.ShowFactOrSanad.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.ShowFactOrSanad.Size = new System.Drawing.Size(166, 22);
            this.ShowFactOrSanad.Text = "نمایش فاکتور";
            // 
            // button_SelectAll
            // 
            this.button_SelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_SelectAll.Location = new System.Drawing.Point(597, 21);
            this.button_SelectAll.Name = "button_SelectAll";
            this.button_SelectAll.Size = new System.Drawing.Size(101, 43);
            this.button_SelectAll.TabIndex = 3;
            this.button_SelectAll.Text = "انتخاب کلی";
            this.button_SelectAll.UseCompatibleTextRendering = true;
            this.button_SelectAll.UseVisualStyleBackColor = true;
            this.button_SelectAll.Click += new System.EventHandler(this.button_SelectAll_Click);
            // 
            // button_DeselectAll
            // 
            this.button_DeselectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_DeselectAll.Location = new System.Drawing.Point(491, 21);
            this.button_DeselectAll.Name = "button_DeselectAll";
            this.button_DeselectAll.Size = new System.Drawing.Size(100, 43);
            this.button_DeselectAll.TabIndex = 4;
            this.button_DeselectAll.Text = "پاک کردن کلی";
            this.button_DeselectAll.UseCompatibleTextRendering = true;
            this.button_DeselectAll.UseVisualStyleBackColor = true;
            this.button_DeselectAll.Click += new System.EventHandler(this.button_DeselectAll_Click);
            // 
            // MergeSanadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(713, 612);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(729, 650);
            this.Name = "MergeSanadForm";
            this.Text = "  ایجاد خلاصه سند  ";
            this.Load += new System.EventHandler(this.MergeSanadForm_Load);
            this.Controls.SetChildIndex(this.uiGroupBox2, 0);
            this.Controls.SetChildIndex(this.uiGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel_ShowCondition.ResumeLayout(false);
            this.panel_ShowCondition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBox_OtherSanad;
        private System.Windows.Forms.CheckBox checkBox_InvoiceY;
        private System.Windows.Forms.CheckBox checkBox_InvoiceX;
        private System.Windows.Forms.CheckBox checkBox_InvoiceZ;
        private System.Windows.Forms.CheckBox checkBox_InvoiceF;
        private System.Windows.Forms.CheckBox checkBox_InvoiceK;
        private System.Windows.Forms.CheckBox checkBox_SanadType;
        private System.Windows.Forms.Label label_TaSanadSabetNumber;
        private System.Windows.Forms.Label label_TaSanadNumber;
        private System.Windows.Forms.Label label_TaDate;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ToSanadSabetNumber;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FromSanadSabetNumber;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ToSanadNumber;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FromSanadNumber;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_ToDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_FromDate;
        private System.Windows.Forms.CheckBox checkBox_ShowWithSanadSabetNumber;
        private System.Windows.Forms.CheckBox checkBox_ShowWithSanadNumber;
        private System.Windows.Forms.CheckBox checkBox_ShowWithDate;
        private System.Windows.Forms.CheckBox checkBox_WithCondition;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.Button button_Setting;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button button_SelectAll;
        private System.Windows.Forms.Button button_DeselectAll;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ShowFactOrSanad;
        private System.Windows.Forms.Panel panel_Top;
        private System.Windows.Forms.Panel panel_ShowCondition;
    }
}
