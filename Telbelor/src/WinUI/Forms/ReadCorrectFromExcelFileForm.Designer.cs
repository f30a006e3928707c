namespace Telbelor.WinUI.Forms
{
    partial class ReadCorrectFromExcelFileForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.integerUpDown_CustomerCodeColIndex = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.textBox_SheetName = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.button_ExcelPath = new System.Windows.Forms.Button();
            this.textBox_ExcelPath = new System.Windows.Forms.TextBox();
            this.button_ReadFromExcelFile = new System.Windows.Forms.Button();
            this.label_Col4 = new System.Windows.Forms.Label();
            this.label_Title4 = new System.Windows.Forms.Label();
            this.label_Col3 = new System.Windows.Forms.Label();
            this.label_Title3 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label_Col5 = new System.Windows.Forms.Label();
            this.label_Title5 = new System.Windows.Forms.Label();
            this.integerUpDown_AddressColIndex = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.integerUpDown_FaxNoColIndex = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.integerUpDown_OfficeTelColIndex = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.integerUpDown_Mobile3ColIndex = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label_Mobile3 = new System.Windows.Forms.Label();
            this.integerUpDown_Mobile2ColIndex = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label_Mobile2 = new System.Windows.Forms.Label();
            this.integerUpDown_OfficeMobileColIndex = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label_Mobile1 = new System.Windows.Forms.Label();
            this.integerUpDown_MasirIdColIndex = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label_MasirId = new System.Windows.Forms.Label();
            this.integerUpDown_PakhshZoneIdColIndex = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label_PakhshZoneId = new System.Windows.Forms.Label();
            this.integerUpDown_RegionIdColIndex = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label_RegionId = new System.Windows.Forms.Label();
            this.integerUpDown_PakhshCenterIdColIndex = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label_PakhshCenterId = new System.Windows.Forms.Label();
            this.integerUpDown_LastNameColIndex = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.integerUpDown_FirstNameColIndex = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.integerUpDown_CustomerWorkIdColIndex = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label_CustomerWorkId = new System.Windows.Forms.Label();
            this.integerUpDown_CustomerWorkTypeIdColIndex = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label_CustomerWorkTypeId = new System.Windows.Forms.Label();
            this.integerUpDown_CustomerGroupIdColIndex = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label_CustomerGroupId = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.انتخابهمهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.انتخابمعکوسToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.عدمانتخابهمهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.DelOneRow = new System.Windows.Forms.ToolStripMenuItem();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox_MoienCode = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBox_ColCode = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.label_Progress = new System.Windows.Forms.Label();
            this.integerUpDown_FirstBedBesColIndex = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label_FirstBedBes = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel2);
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(833, 433);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.label_Progress);
            this.uiGroupBox2.Controls.Add(this.label26);
            this.uiGroupBox2.Controls.Add(this.textBox_MoienCode);
            this.uiGroupBox2.Controls.Add(this.label27);
            this.uiGroupBox2.Controls.Add(this.textBox_ColCode);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 492);
            this.uiGroupBox2.Size = new System.Drawing.Size(833, 104);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.textBox_ColCode, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.label27, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.textBox_MoienCode, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.label26, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.label_Progress, 0);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(149, 27);
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(7, 26);
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.integerUpDown_FirstBedBesColIndex);
            this.panel1.Controls.Add(this.label_FirstBedBes);
            this.panel1.Controls.Add(this.integerUpDown_CustomerCodeColIndex);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.textBox_SheetName);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.button_ExcelPath);
            this.panel1.Controls.Add(this.textBox_ExcelPath);
            this.panel1.Controls.Add(this.button_ReadFromExcelFile);
            this.panel1.Controls.Add(this.label_Col4);
            this.panel1.Controls.Add(this.label_Title4);
            this.panel1.Controls.Add(this.label_Col3);
            this.panel1.Controls.Add(this.label_Title3);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label_Col5);
            this.panel1.Controls.Add(this.label_Title5);
            this.panel1.Controls.Add(this.integerUpDown_AddressColIndex);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.integerUpDown_FaxNoColIndex);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.integerUpDown_OfficeTelColIndex);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.integerUpDown_Mobile3ColIndex);
            this.panel1.Controls.Add(this.label_Mobile3);
            this.panel1.Controls.Add(this.integerUpDown_Mobile2ColIndex);
            this.panel1.Controls.Add(this.label_Mobile2);
            this.panel1.Controls.Add(this.integerUpDown_OfficeMobileColIndex);
            this.panel1.Controls.Add(this.label_Mobile1);
            this.panel1.Controls.Add(this.integerUpDown_MasirIdColIndex);
            this.panel1.Controls.Add(this.label_MasirId);
            this.panel1.Controls.Add(this.integerUpDown_PakhshZoneIdColIndex);
            this.panel1.Controls.Add(this.label_PakhshZoneId);
            this.panel1.Controls.Add(this.integerUpDown_RegionIdColIndex);
            this.panel1.Controls.Add(this.label_RegionId);
            this.panel1.Controls.Add(this.integerUpDown_PakhshCenterIdColIndex);
            this.panel1.Controls.Add(this.label_PakhshCenterId);
            this.panel1.Controls.Add(this.integerUpDown_LastNameColIndex);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.integerUpDown_FirstNameColIndex);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.integerUpDown_CustomerWorkIdColIndex);
            this.panel1.Controls.Add(this.label_CustomerWorkId);
            this.panel1.Controls.Add(this.integerUpDown_CustomerWorkTypeIdColIndex);
            this.panel1.Controls.Add(this.label_CustomerWorkTypeId);
            this.panel1.Controls.Add(this.integerUpDown_CustomerGroupIdColIndex);
            this.panel1.Controls.Add(this.label_CustomerGroupId);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(827, 227);
            this.panel1.TabIndex = 0;
            // 
            // integerUpDown_CustomerCodeColIndex
            // 
            this.integerUpDown_CustomerCodeColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.integerUpDown_CustomerCodeColIndex.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_CustomerCodeColIndex.Location = new System.Drawing.Point(632, 40);
            this.integerUpDown_CustomerCodeColIndex.Minimum = -1;
            this.integerUpDown_CustomerCodeColIndex.Name = "integerUpDown_CustomerCodeColIndex";
            this.integerUpDown_CustomerCodeColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.integerUpDown_CustomerCodeColIndex.Size = new System.Drawing.Size(75, 27);
            this.integerUpDown_CustomerCodeColIndex.TabIndex = 50;
            this.integerUpDown_CustomerCodeColIndex.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_CustomerCodeColIndex.UseCompatibleTextRendering = true;
            this.integerUpDown_CustomerCodeColIndex.Value = -1;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(713, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 21);
            this.label1.TabIndex = 49;
            this.label1.Text = "کد طرف حساب";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label29
            // 
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Yellow;
            this.label29.Location = new System.Drawing.Point(366, 194);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(431, 21);
            this.label29.TabIndex = 48;
            this.label29.Text = "شماره گذاری ستونها از سمت راست جدول زیر و از شماره صفر شروع میشود";
            this.label29.UseCompatibleTextRendering = true;
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Yellow;
            this.label30.Location = new System.Drawing.Point(51, 194);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(309, 21);
            this.label30.TabIndex = 47;
            this.label30.Text = "ستون منهای یک به منزله در نظر نگرفتن آن عنوان است";
            this.label30.UseCompatibleTextRendering = true;
            // 
            // textBox_SheetName
            // 
            this.textBox_SheetName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_SheetName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_SheetName.Location = new System.Drawing.Point(113, 157);
            this.textBox_SheetName.Name = "textBox_SheetName";
            this.textBox_SheetName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_SheetName.Size = new System.Drawing.Size(134, 26);
            this.textBox_SheetName.TabIndex = 44;
            this.textBox_SheetName.Text = "Sheet1";
            this.textBox_SheetName.TextChanged += new System.EventHandler(this.textBox_SheetName_TextChanged);
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(27, 160);
            this.label28.Name = "label28";
            this.label28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label28.Size = new System.Drawing.Size(82, 21);
            this.label28.TabIndex = 43;
            this.label28.Text = "SheetName :";
            this.label28.UseCompatibleTextRendering = true;
            // 
            // button_ExcelPath
            // 
            this.button_ExcelPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ExcelPath.Location = new System.Drawing.Point(779, 166);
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
            this.textBox_ExcelPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_ExcelPath.Location = new System.Drawing.Point(416, 166);
            this.textBox_ExcelPath.Name = "textBox_ExcelPath";
            this.textBox_ExcelPath.ReadOnly = true;
            this.textBox_ExcelPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ExcelPath.Size = new System.Drawing.Size(357, 23);
            this.textBox_ExcelPath.TabIndex = 41;
            // 
            // button_ReadFromExcelFile
            // 
            this.button_ReadFromExcelFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ReadFromExcelFile.Location = new System.Drawing.Point(261, 150);
            this.button_ReadFromExcelFile.Name = "button_ReadFromExcelFile";
            this.button_ReadFromExcelFile.Size = new System.Drawing.Size(149, 41);
            this.button_ReadFromExcelFile.TabIndex = 40;
            this.button_ReadFromExcelFile.Text = "بارگذاری از فایل اکسل";
            this.button_ReadFromExcelFile.UseVisualStyleBackColor = true;
            this.button_ReadFromExcelFile.Click += new System.EventHandler(this.button_ReadFromExcelFile_Click);
            // 
            // label_Col4
            // 
            this.label_Col4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Col4.AutoSize = true;
            this.label_Col4.Location = new System.Drawing.Point(177, 11);
            this.label_Col4.Name = "label_Col4";
            this.label_Col4.Size = new System.Drawing.Size(78, 21);
            this.label_Col4.TabIndex = 39;
            this.label_Col4.Text = "شماره ستون";
            this.label_Col4.UseCompatibleTextRendering = true;
            // 
            // label_Title4
            // 
            this.label_Title4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Title4.AutoSize = true;
            this.label_Title4.Location = new System.Drawing.Point(261, 11);
            this.label_Title4.Name = "label_Title4";
            this.label_Title4.Size = new System.Drawing.Size(36, 21);
            this.label_Title4.TabIndex = 38;
            this.label_Title4.Text = "عنوان";
            this.label_Title4.UseCompatibleTextRendering = true;
            // 
            // label_Col3
            // 
            this.label_Col3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Col3.AutoSize = true;
            this.label_Col3.Location = new System.Drawing.Point(332, 14);
            this.label_Col3.Name = "label_Col3";
            this.label_Col3.Size = new System.Drawing.Size(78, 21);
            this.label_Col3.TabIndex = 37;
            this.label_Col3.Text = "شماره ستون";
            this.label_Col3.UseCompatibleTextRendering = true;
            // 
            // label_Title3
            // 
            this.label_Title3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Title3.AutoSize = true;
            this.label_Title3.Location = new System.Drawing.Point(416, 14);
            this.label_Title3.Name = "label_Title3";
            this.label_Title3.Size = new System.Drawing.Size(36, 21);
            this.label_Title3.TabIndex = 36;
            this.label_Title3.Text = "عنوان";
            this.label_Title3.UseCompatibleTextRendering = true;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(484, 14);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(78, 21);
            this.label20.TabIndex = 35;
            this.label20.Text = "شماره ستون";
            this.label20.UseCompatibleTextRendering = true;
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(568, 14);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(36, 21);
            this.label21.TabIndex = 34;
            this.label21.Text = "عنوان";
            this.label21.UseCompatibleTextRendering = true;
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(632, 11);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(78, 21);
            this.label18.TabIndex = 33;
            this.label18.Text = "شماره ستون";
            this.label18.UseCompatibleTextRendering = true;
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(716, 11);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(36, 21);
            this.label19.TabIndex = 32;
            this.label19.Text = "عنوان";
            this.label19.UseCompatibleTextRendering = true;
            // 
            // label_Col5
            // 
            this.label_Col5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Col5.AutoSize = true;
            this.label_Col5.Location = new System.Drawing.Point(10, 14);
            this.label_Col5.Name = "label_Col5";
            this.label_Col5.Size = new System.Drawing.Size(78, 21);
            this.label_Col5.TabIndex = 31;
            this.label_Col5.Text = "شماره ستون";
            this.label_Col5.UseCompatibleTextRendering = true;
            // 
            // label_Title5
            // 
            this.label_Title5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Title5.AutoSize = true;
            this.label_Title5.Location = new System.Drawing.Point(109, 14);
            this.label_Title5.Name = "label_Title5";
            this.label_Title5.Size = new System.Drawing.Size(36, 21);
            this.label_Title5.TabIndex = 30;
            this.label_Title5.Text = "عنوان";
            this.label_Title5.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_AddressColIndex
            // 
            this.integerUpDown_AddressColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.integerUpDown_AddressColIndex.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_AddressColIndex.Location = new System.Drawing.Point(487, 130);
            this.integerUpDown_AddressColIndex.Minimum = -1;
            this.integerUpDown_AddressColIndex.Name = "integerUpDown_AddressColIndex";
            this.integerUpDown_AddressColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.integerUpDown_AddressColIndex.Size = new System.Drawing.Size(75, 27);
            this.integerUpDown_AddressColIndex.TabIndex = 29;
            this.integerUpDown_AddressColIndex.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_AddressColIndex.UseCompatibleTextRendering = true;
            this.integerUpDown_AddressColIndex.Value = -1;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(568, 133);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 21);
            this.label13.TabIndex = 28;
            this.label13.Text = "آدرس";
            this.label13.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_FaxNoColIndex
            // 
            this.integerUpDown_FaxNoColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.integerUpDown_FaxNoColIndex.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_FaxNoColIndex.Location = new System.Drawing.Point(487, 100);
            this.integerUpDown_FaxNoColIndex.Minimum = -1;
            this.integerUpDown_FaxNoColIndex.Name = "integerUpDown_FaxNoColIndex";
            this.integerUpDown_FaxNoColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.integerUpDown_FaxNoColIndex.Size = new System.Drawing.Size(75, 27);
            this.integerUpDown_FaxNoColIndex.TabIndex = 27;
            this.integerUpDown_FaxNoColIndex.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_FaxNoColIndex.UseCompatibleTextRendering = true;
            this.integerUpDown_FaxNoColIndex.Value = -1;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(568, 103);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(38, 21);
            this.label14.TabIndex = 26;
            this.label14.Text = "فاکس";
            this.label14.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_OfficeTelColIndex
            // 
            this.integerUpDown_OfficeTelColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.integerUpDown_OfficeTelColIndex.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_OfficeTelColIndex.Location = new System.Drawing.Point(487, 40);
            this.integerUpDown_OfficeTelColIndex.Minimum = -1;
            this.integerUpDown_OfficeTelColIndex.Name = "integerUpDown_OfficeTelColIndex";
            this.integerUpDown_OfficeTelColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.integerUpDown_OfficeTelColIndex.Size = new System.Drawing.Size(76, 27);
            this.integerUpDown_OfficeTelColIndex.TabIndex = 25;
            this.integerUpDown_OfficeTelColIndex.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_OfficeTelColIndex.UseCompatibleTextRendering = true;
            this.integerUpDown_OfficeTelColIndex.Value = -1;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(571, 43);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(30, 21);
            this.label15.TabIndex = 24;
            this.label15.Text = "تلفن";
            this.label15.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_Mobile3ColIndex
            // 
            this.integerUpDown_Mobile3ColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.integerUpDown_Mobile3ColIndex.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_Mobile3ColIndex.Location = new System.Drawing.Point(335, 70);
            this.integerUpDown_Mobile3ColIndex.Minimum = -1;
            this.integerUpDown_Mobile3ColIndex.Name = "integerUpDown_Mobile3ColIndex";
            this.integerUpDown_Mobile3ColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.integerUpDown_Mobile3ColIndex.Size = new System.Drawing.Size(75, 27);
            this.integerUpDown_Mobile3ColIndex.TabIndex = 23;
            this.integerUpDown_Mobile3ColIndex.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_Mobile3ColIndex.UseCompatibleTextRendering = true;
            this.integerUpDown_Mobile3ColIndex.Value = -1;
            // 
            // label_Mobile3
            // 
            this.label_Mobile3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Mobile3.AutoSize = true;
            this.label_Mobile3.Location = new System.Drawing.Point(416, 73);
            this.label_Mobile3.Name = "label_Mobile3";
            this.label_Mobile3.Size = new System.Drawing.Size(51, 21);
            this.label_Mobile3.TabIndex = 22;
            this.label_Mobile3.Text = "موبایل 3";
            this.label_Mobile3.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_Mobile2ColIndex
            // 
            this.integerUpDown_Mobile2ColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.integerUpDown_Mobile2ColIndex.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_Mobile2ColIndex.Location = new System.Drawing.Point(335, 40);
            this.integerUpDown_Mobile2ColIndex.Minimum = -1;
            this.integerUpDown_Mobile2ColIndex.Name = "integerUpDown_Mobile2ColIndex";
            this.integerUpDown_Mobile2ColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.integerUpDown_Mobile2ColIndex.Size = new System.Drawing.Size(75, 27);
            this.integerUpDown_Mobile2ColIndex.TabIndex = 21;
            this.integerUpDown_Mobile2ColIndex.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_Mobile2ColIndex.UseCompatibleTextRendering = true;
            this.integerUpDown_Mobile2ColIndex.Value = -1;
            // 
            // label_Mobile2
            // 
            this.label_Mobile2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Mobile2.AutoSize = true;
            this.label_Mobile2.Location = new System.Drawing.Point(416, 43);
            this.label_Mobile2.Name = "label_Mobile2";
            this.label_Mobile2.Size = new System.Drawing.Size(51, 21);
            this.label_Mobile2.TabIndex = 20;
            this.label_Mobile2.Text = "موبایل 2";
            this.label_Mobile2.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_OfficeMobileColIndex
            // 
            this.integerUpDown_OfficeMobileColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.integerUpDown_OfficeMobileColIndex.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_OfficeMobileColIndex.Location = new System.Drawing.Point(487, 70);
            this.integerUpDown_OfficeMobileColIndex.Minimum = -1;
            this.integerUpDown_OfficeMobileColIndex.Name = "integerUpDown_OfficeMobileColIndex";
            this.integerUpDown_OfficeMobileColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.integerUpDown_OfficeMobileColIndex.Size = new System.Drawing.Size(75, 27);
            this.integerUpDown_OfficeMobileColIndex.TabIndex = 19;
            this.integerUpDown_OfficeMobileColIndex.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_OfficeMobileColIndex.UseCompatibleTextRendering = true;
            this.integerUpDown_OfficeMobileColIndex.Value = -1;
            // 
            // label_Mobile1
            // 
            this.label_Mobile1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Mobile1.AutoSize = true;
            this.label_Mobile1.Location = new System.Drawing.Point(568, 73);
            this.label_Mobile1.Name = "label_Mobile1";
            this.label_Mobile1.Size = new System.Drawing.Size(39, 21);
            this.label_Mobile1.TabIndex = 18;
            this.label_Mobile1.Text = "موبایل";
            this.label_Mobile1.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_MasirIdColIndex
            // 
            this.integerUpDown_MasirIdColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.integerUpDown_MasirIdColIndex.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_MasirIdColIndex.Location = new System.Drawing.Point(180, 70);
            this.integerUpDown_MasirIdColIndex.Minimum = -1;
            this.integerUpDown_MasirIdColIndex.Name = "integerUpDown_MasirIdColIndex";
            this.integerUpDown_MasirIdColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.integerUpDown_MasirIdColIndex.Size = new System.Drawing.Size(75, 27);
            this.integerUpDown_MasirIdColIndex.TabIndex = 17;
            this.integerUpDown_MasirIdColIndex.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_MasirIdColIndex.UseCompatibleTextRendering = true;
            this.integerUpDown_MasirIdColIndex.Value = -1;
            // 
            // label_MasirId
            // 
            this.label_MasirId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_MasirId.AutoSize = true;
            this.label_MasirId.Location = new System.Drawing.Point(261, 73);
            this.label_MasirId.Name = "label_MasirId";
            this.label_MasirId.Size = new System.Drawing.Size(36, 21);
            this.label_MasirId.TabIndex = 16;
            this.label_MasirId.Text = "مسیر";
            this.label_MasirId.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_PakhshZoneIdColIndex
            // 
            this.integerUpDown_PakhshZoneIdColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.integerUpDown_PakhshZoneIdColIndex.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_PakhshZoneIdColIndex.Location = new System.Drawing.Point(180, 40);
            this.integerUpDown_PakhshZoneIdColIndex.Minimum = -1;
            this.integerUpDown_PakhshZoneIdColIndex.Name = "integerUpDown_PakhshZoneIdColIndex";
            this.integerUpDown_PakhshZoneIdColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.integerUpDown_PakhshZoneIdColIndex.Size = new System.Drawing.Size(75, 27);
            this.integerUpDown_PakhshZoneIdColIndex.TabIndex = 15;
            this.integerUpDown_PakhshZoneIdColIndex.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_PakhshZoneIdColIndex.UseCompatibleTextRendering = true;
            this.integerUpDown_PakhshZoneIdColIndex.Value = -1;
            // 
            // label_PakhshZoneId
            // 
            this.label_PakhshZoneId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_PakhshZoneId.AutoSize = true;
            this.label_PakhshZoneId.Location = new System.Drawing.Point(261, 43);
            this.label_PakhshZoneId.Name = "label_PakhshZoneId";
            this.label_PakhshZoneId.Size = new System.Drawing.Size(34, 21);
            this.label_PakhshZoneId.TabIndex = 14;
            this.label_PakhshZoneId.Text = "ناحیه";
            this.label_PakhshZoneId.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_RegionIdColIndex
            // 
            this.integerUpDown_RegionIdColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.integerUpDown_RegionIdColIndex.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_RegionIdColIndex.Location = new System.Drawing.Point(335, 100);
            this.integerUpDown_RegionIdColIndex.Minimum = -1;
            this.integerUpDown_RegionIdColIndex.Name = "integerUpDown_RegionIdColIndex";
            this.integerUpDown_RegionIdColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.integerUpDown_RegionIdColIndex.Size = new System.Drawing.Size(75, 27);
            this.integerUpDown_RegionIdColIndex.TabIndex = 13;
            this.integerUpDown_RegionIdColIndex.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_RegionIdColIndex.UseCompatibleTextRendering = true;
            this.integerUpDown_RegionIdColIndex.Value = -1;
            // 
            // label_RegionId
            // 
            this.label_RegionId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_RegionId.AutoSize = true;
            this.label_RegionId.Location = new System.Drawing.Point(416, 103);
            this.label_RegionId.Name = "label_RegionId";
            this.label_RegionId.Size = new System.Drawing.Size(40, 21);
            this.label_RegionId.TabIndex = 12;
            this.label_RegionId.Text = "منطقه";
            this.label_RegionId.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_PakhshCenterIdColIndex
            // 
            this.integerUpDown_PakhshCenterIdColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.integerUpDown_PakhshCenterIdColIndex.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_PakhshCenterIdColIndex.Location = new System.Drawing.Point(180, 100);
            this.integerUpDown_PakhshCenterIdColIndex.Minimum = -1;
            this.integerUpDown_PakhshCenterIdColIndex.Name = "integerUpDown_PakhshCenterIdColIndex";
            this.integerUpDown_PakhshCenterIdColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.integerUpDown_PakhshCenterIdColIndex.Size = new System.Drawing.Size(75, 27);
            this.integerUpDown_PakhshCenterIdColIndex.TabIndex = 11;
            this.integerUpDown_PakhshCenterIdColIndex.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_PakhshCenterIdColIndex.UseCompatibleTextRendering = true;
            this.integerUpDown_PakhshCenterIdColIndex.Value = -1;
            // 
            // label_PakhshCenterId
            // 
            this.label_PakhshCenterId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_PakhshCenterId.AutoSize = true;
            this.label_PakhshCenterId.Location = new System.Drawing.Point(261, 103);
            this.label_PakhshCenterId.Name = "label_PakhshCenterId";
            this.label_PakhshCenterId.Size = new System.Drawing.Size(64, 21);
            this.label_PakhshCenterId.TabIndex = 10;
            this.label_PakhshCenterId.Text = "مرکز پخش";
            this.label_PakhshCenterId.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_LastNameColIndex
            // 
            this.integerUpDown_LastNameColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.integerUpDown_LastNameColIndex.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_LastNameColIndex.Location = new System.Drawing.Point(632, 100);
            this.integerUpDown_LastNameColIndex.Minimum = -1;
            this.integerUpDown_LastNameColIndex.Name = "integerUpDown_LastNameColIndex";
            this.integerUpDown_LastNameColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.integerUpDown_LastNameColIndex.Size = new System.Drawing.Size(75, 27);
            this.integerUpDown_LastNameColIndex.TabIndex = 9;
            this.integerUpDown_LastNameColIndex.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_LastNameColIndex.UseCompatibleTextRendering = true;
            this.integerUpDown_LastNameColIndex.Value = -1;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(713, 103);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 21);
            this.label5.TabIndex = 8;
            this.label5.Text = "نام خانوادگی";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_FirstNameColIndex
            // 
            this.integerUpDown_FirstNameColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.integerUpDown_FirstNameColIndex.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_FirstNameColIndex.Location = new System.Drawing.Point(632, 70);
            this.integerUpDown_FirstNameColIndex.Minimum = -1;
            this.integerUpDown_FirstNameColIndex.Name = "integerUpDown_FirstNameColIndex";
            this.integerUpDown_FirstNameColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.integerUpDown_FirstNameColIndex.Size = new System.Drawing.Size(75, 27);
            this.integerUpDown_FirstNameColIndex.TabIndex = 7;
            this.integerUpDown_FirstNameColIndex.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_FirstNameColIndex.UseCompatibleTextRendering = true;
            this.integerUpDown_FirstNameColIndex.Value = -1;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(713, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(20, 21);
            this.label6.TabIndex = 6;
            this.label6.Text = "نام";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_CustomerWorkIdColIndex
            // 
            this.integerUpDown_CustomerWorkIdColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.integerUpDown_CustomerWorkIdColIndex.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_CustomerWorkIdColIndex.Location = new System.Drawing.Point(13, 100);
            this.integerUpDown_CustomerWorkIdColIndex.Minimum = -1;
            this.integerUpDown_CustomerWorkIdColIndex.Name = "integerUpDown_CustomerWorkIdColIndex";
            this.integerUpDown_CustomerWorkIdColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.integerUpDown_CustomerWorkIdColIndex.Size = new System.Drawing.Size(75, 27);
            this.integerUpDown_CustomerWorkIdColIndex.TabIndex = 5;
            this.integerUpDown_CustomerWorkIdColIndex.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_CustomerWorkIdColIndex.UseCompatibleTextRendering = true;
            this.integerUpDown_CustomerWorkIdColIndex.Value = -1;
            // 
            // label_CustomerWorkId
            // 
            this.label_CustomerWorkId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_CustomerWorkId.AutoSize = true;
            this.label_CustomerWorkId.Location = new System.Drawing.Point(94, 103);
            this.label_CustomerWorkId.Name = "label_CustomerWorkId";
            this.label_CustomerWorkId.Size = new System.Drawing.Size(62, 21);
            this.label_CustomerWorkId.TabIndex = 4;
            this.label_CustomerWorkId.Text = "نام فعالیت";
            this.label_CustomerWorkId.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_CustomerWorkTypeIdColIndex
            // 
            this.integerUpDown_CustomerWorkTypeIdColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.integerUpDown_CustomerWorkTypeIdColIndex.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_CustomerWorkTypeIdColIndex.Location = new System.Drawing.Point(13, 70);
            this.integerUpDown_CustomerWorkTypeIdColIndex.Minimum = -1;
            this.integerUpDown_CustomerWorkTypeIdColIndex.Name = "integerUpDown_CustomerWorkTypeIdColIndex";
            this.integerUpDown_CustomerWorkTypeIdColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.integerUpDown_CustomerWorkTypeIdColIndex.Size = new System.Drawing.Size(75, 27);
            this.integerUpDown_CustomerWorkTypeIdColIndex.TabIndex = 3;
            this.integerUpDown_CustomerWorkTypeIdColIndex.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_CustomerWorkTypeIdColIndex.UseCompatibleTextRendering = true;
            this.integerUpDown_CustomerWorkTypeIdColIndex.Value = -1;
            // 
            // label_CustomerWorkTypeId
            // 
            this.label_CustomerWorkTypeId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_CustomerWorkTypeId.AutoSize = true;
            this.label_CustomerWorkTypeId.Location = new System.Drawing.Point(94, 73);
            this.label_CustomerWorkTypeId.Name = "label_CustomerWorkTypeId";
            this.label_CustomerWorkTypeId.Size = new System.Drawing.Size(64, 21);
            this.label_CustomerWorkTypeId.TabIndex = 2;
            this.label_CustomerWorkTypeId.Text = "نوع فعالیت";
            this.label_CustomerWorkTypeId.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_CustomerGroupIdColIndex
            // 
            this.integerUpDown_CustomerGroupIdColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.integerUpDown_CustomerGroupIdColIndex.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_CustomerGroupIdColIndex.Location = new System.Drawing.Point(13, 40);
            this.integerUpDown_CustomerGroupIdColIndex.Minimum = -1;
            this.integerUpDown_CustomerGroupIdColIndex.Name = "integerUpDown_CustomerGroupIdColIndex";
            this.integerUpDown_CustomerGroupIdColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.integerUpDown_CustomerGroupIdColIndex.Size = new System.Drawing.Size(75, 27);
            this.integerUpDown_CustomerGroupIdColIndex.TabIndex = 1;
            this.integerUpDown_CustomerGroupIdColIndex.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_CustomerGroupIdColIndex.UseCompatibleTextRendering = true;
            this.integerUpDown_CustomerGroupIdColIndex.Value = -1;
            // 
            // label_CustomerGroupId
            // 
            this.label_CustomerGroupId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_CustomerGroupId.AutoSize = true;
            this.label_CustomerGroupId.Location = new System.Drawing.Point(94, 43);
            this.label_CustomerGroupId.Name = "label_CustomerGroupId";
            this.label_CustomerGroupId.Size = new System.Drawing.Size(76, 21);
            this.label_CustomerGroupId.TabIndex = 0;
            this.label_CustomerGroupId.Text = "گروه مشتری";
            this.label_CustomerGroupId.UseCompatibleTextRendering = true;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.dataGridView1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 229);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(827, 201);
            this.panel2.TabIndex = 1;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 61;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new System.Drawing.Size(823, 197);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.انتخابهمهToolStripMenuItem,
            this.انتخابمعکوسToolStripMenuItem,
            this.عدمانتخابهمهToolStripMenuItem,
            this.toolStripMenuItem1,
            this.DelOneRow});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(199, 98);
            // 
            // انتخابهمهToolStripMenuItem
            // 
            this.انتخابهمهToolStripMenuItem.Name = "انتخابهمهToolStripMenuItem";
            this.انتخابهمهToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.انتخابهمهToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.انتخابهمهToolStripMenuItem.Text = "انتخاب همه";
            this.انتخابهمهToolStripMenuItem.Click += new System.EventHandler(this.انتخابهمهToolStripMenuItem_Click);
            // 
            // انتخابمعکوسToolStripMenuItem
            // 
            this.انتخابمعکوسToolStripMenuItem.Name = "انتخابمعکوسToolStripMenuItem";
            this.انتخابمعکوسToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.انتخابمعکوسToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.انتخابمعکوسToolStripMenuItem.Text = "انتخاب معکوس";
            this.انتخابمعکوسToolStripMenuItem.Click += new System.EventHandler(this.انتخابمعکوسToolStripMenuItem_Click);
            // 
            // عدمانتخابهمهToolStripMenuItem
            // 
            this.عدمانتخابهمهToolStripMenuItem.Name = "عدمانتخابهمهToolStripMenuItem";
            this.عدمانتخابهمهToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
            this.عدمانتخابهمهToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.عدمانتخابهمهToolStripMenuItem.Text = "عدم انتخاب همه";
            this.عدمانتخابهمهToolStripMenuItem.Click += new System.EventHandler(this.عدمانتخابهمهToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(195, 6);
            // 
            // DelOneRow
            // 
            this.DelOneRow.Name = "DelOneRow";
            this.DelOneRow.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.DelOneRow.Size = new System.Drawing.Size(198, 22);
            this.DelOneRow.Text = "حذف یک سطر";
            this.DelOneRow.Click += new System.EventHandler(this.DelOneRow_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(446, 21);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(48, 21);
            this.label26.TabIndex = 10;
            this.label26.Text = "کد کل :";
            this.label26.UseCompatibleTextRendering = true;
            // 
            // textBox_MoienCode
            // 
            this.textBox_MoienCode.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_MoienCode.Location = new System.Drawing.Point(318, 48);
            this.textBox_MoienCode.MaxLength = 7;
            this.textBox_MoienCode.Name = "textBox_MoienCode";
            this.textBox_MoienCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_MoienCode.Size = new System.Drawing.Size(122, 27);
            this.textBox_MoienCode.TabIndex = 9;
            this.textBox_MoienCode.Text = "1030001";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(446, 54);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(60, 21);
            this.label27.TabIndex = 8;
            this.label27.Text = "کد معین :";
            this.label27.UseCompatibleTextRendering = true;
            // 
            // textBox_ColCode
            // 
            this.textBox_ColCode.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_ColCode.Location = new System.Drawing.Point(318, 15);
            this.textBox_ColCode.MaxLength = 3;
            this.textBox_ColCode.Name = "textBox_ColCode";
            this.textBox_ColCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ColCode.Size = new System.Drawing.Size(122, 27);
            this.textBox_ColCode.TabIndex = 7;
            this.textBox_ColCode.Text = "103";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // label_Progress
            // 
            this.label_Progress.AutoSize = true;
            this.label_Progress.BackColor = System.Drawing.Color.Yellow;
            this.label_Progress.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_Progress.Location = new System.Drawing.Point(598, 27);
            this.label_Progress.Name = "label_Progress";
            this.label_Progress.Size = new System.Drawing.Size(72, 36);
            this.label_Progress.TabIndex = 11;
            this.label_Progress.Text = "label31";
            this.label_Progress.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_FirstBedBesColIndex
            // 
            this.integerUpDown_FirstBedBesColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.integerUpDown_FirstBedBesColIndex.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_FirstBedBesColIndex.Location = new System.Drawing.Point(632, 130);
            this.integerUpDown_FirstBedBesColIndex.Minimum = -1;
            this.integerUpDown_FirstBedBesColIndex.Name = "integerUpDown_FirstBedBesColIndex";
            this.integerUpDown_FirstBedBesColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.integerUpDown_FirstBedBesColIndex.Size = new System.Drawing.Size(75, 27);
            this.integerUpDown_FirstBedBesColIndex.TabIndex = 52;
            this.integerUpDown_FirstBedBesColIndex.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.toolTip1.SetToolTip(this.integerUpDown_FirstBedBesColIndex, "عدد مثبت بعنوان مبلغ بدهکاری اول دوره و عدد منفی بعنوان مبلغ بستانکاری اول دوره در نظر گرفته می شود");
            this.integerUpDown_FirstBedBesColIndex.UseCompatibleTextRendering = true;
            this.integerUpDown_FirstBedBesColIndex.Value = -1;
            // 
            // label_FirstBedBes
            // 
            this.label_FirstBedBes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_FirstBedBes.AutoSize = true;
            this.label_FirstBedBes.Location = new System.Drawing.Point(713, 133);
            this.label_FirstBedBes.Name = "label_FirstBedBes";
            this.label_FirstBedBes.Size = new System.Drawing.Size(78, 21);
            this.label_FirstBedBes.TabIndex = 51;
            this.label_FirstBedBes.Text = "مبلغ اول دوره";
            this.toolTip1.SetToolTip(this.label_FirstBedBes, "عدد مثبت بعنوان مبلغ بدهکاری اول دوره و عدد منفی بعنوان مبلغ بستانکاری اول دوره در نظر گرفته می شود");
            this.label_FirstBedBes.UseCompatibleTextRendering = true;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // ReadCorrectFromExcelFileForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(833, 596);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(828, 634);
            this.Name = "ReadCorrectFromExcelFileForm";
            this.Text = "خواندن اطلاعات طرف حساب از فایل اکسل";
            this.Load += new System.EventHandler(this.ReadCorrectFromExcelFileForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReadCorrectFromExcelFileForm_FormClosed);
            this.Controls.SetChildIndex(this.uiGroupBox2, 0);
            this.Controls.SetChildIndex(this.uiGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_AddressColIndex;
        private System.Windows.Forms.Label label13;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_FaxNoColIndex;
        private System.Windows.Forms.Label label14;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_OfficeTelColIndex;
        private System.Windows.Forms.Label label15;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_Mobile3ColIndex;
        private System.Windows.Forms.Label label_Mobile3;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_Mobile2ColIndex;
        private System.Windows.Forms.Label label_Mobile2;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_OfficeMobileColIndex;
        private System.Windows.Forms.Label label_Mobile1;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_MasirIdColIndex;
        private System.Windows.Forms.Label label_MasirId;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_PakhshZoneIdColIndex;
        private System.Windows.Forms.Label label_PakhshZoneId;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_RegionIdColIndex;
        private System.Windows.Forms.Label label_RegionId;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_PakhshCenterIdColIndex;
        private System.Windows.Forms.Label label_PakhshCenterId;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_LastNameColIndex;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_FirstNameColIndex;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_CustomerWorkIdColIndex;
        private System.Windows.Forms.Label label_CustomerWorkId;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_CustomerWorkTypeIdColIndex;
        private System.Windows.Forms.Label label_CustomerWorkTypeId;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_CustomerGroupIdColIndex;
        private System.Windows.Forms.Label label_CustomerGroupId;
        private System.Windows.Forms.Button button_ExcelPath;
        private System.Windows.Forms.TextBox textBox_ExcelPath;
        private System.Windows.Forms.Button button_ReadFromExcelFile;
        private System.Windows.Forms.Label label_Col4;
        private System.Windows.Forms.Label label_Title4;
        private System.Windows.Forms.Label label_Col3;
        private System.Windows.Forms.Label label_Title3;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label_Col5;
        private System.Windows.Forms.Label label_Title5;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBox_MoienCode;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBox_ColCode;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem انتخابهمهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem انتخابمعکوسToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem عدمانتخابهمهToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem DelOneRow;
        private System.Windows.Forms.TextBox textBox_SheetName;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label_Progress;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_CustomerCodeColIndex;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_FirstBedBesColIndex;
        private System.Windows.Forms.Label label_FirstBedBes;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
