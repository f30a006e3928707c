namespace Telbelor.WinUI.Forms
{
    partial class RoomForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_Description = new System.Windows.Forms.TextBox();
            this.numericEditBox_FewTakht = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_RoomPriceInOneDay = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.textBox_SarfaslCode = new System.Windows.Forms.TextBox();
            this.comboBox_SarfaslMortabet = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_RoomNumber = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_Main = new System.Windows.Forms.TabPage();
            this.tabPage_Pricing = new System.Windows.Forms.TabPage();
            this.panel9 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel8 = new System.Windows.Forms.Panel();
            this.button_Delete = new System.Windows.Forms.Button();
            this.button_Edit = new System.Windows.Forms.Button();
            this.button_New = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage_Main.SuspendLayout();
            this.tabPage_Pricing.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.tabControl1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(641, 279);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 338);
            this.uiGroupBox2.Size = new System.Drawing.Size(641, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(429, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "شماره اتاق :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(429, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(137, 21);
            this.label2.TabIndex = 2;
            this.label2.Text = "قیمت اتاق در یک شب :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(429, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 21);
            this.label3.TabIndex = 4;
            this.label3.Text = "تعداد تخت :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(497, 200);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 21);
            this.label4.TabIndex = 6;
            this.label4.Text = "توضیحات :";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // textBox_Description
            // 
            this.textBox_Description.Location = new System.Drawing.Point(18, 197);
            this.textBox_Description.MaxLength = 500;
            this.textBox_Description.Name = "textBox_Description";
            this.textBox_Description.Size = new System.Drawing.Size(473, 23);
            this.textBox_Description.TabIndex = 7;
            this.textBox_Description.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Description_KeyDown);
            // 
            // numericEditBox_FewTakht
            // 
            this.numericEditBox_FewTakht.DecimalDigits = 0;
            this.numericEditBox_FewTakht.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_FewTakht.Location = new System.Drawing.Point(266, 59);
            this.numericEditBox_FewTakht.MaxLength = 1;
            this.numericEditBox_FewTakht.Name = "numericEditBox_FewTakht";
            this.numericEditBox_FewTakht.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_FewTakht.Size = new System.Drawing.Size(157, 27);
            this.numericEditBox_FewTakht.TabIndex = 8;
            this.numericEditBox_FewTakht.Text = "1";
            this.numericEditBox_FewTakht.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBox_FewTakht.UseCompatibleTextRendering = true;
            this.numericEditBox_FewTakht.ValueChanged += new System.EventHandler(this.numericEditBox_FewTakht_ValueChanged);
            this.numericEditBox_FewTakht.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_RoomNumber_KeyPress);
            this.numericEditBox_FewTakht.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_FewTakht_KeyDown);
            // 
            // numericEditBox_RoomPriceInOneDay
            // 
            this.numericEditBox_RoomPriceInOneDay.DecimalDigits = 0;
            this.numericEditBox_RoomPriceInOneDay.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_RoomPriceInOneDay.Location = new System.Drawing.Point(266, 92);
            this.numericEditBox_RoomPriceInOneDay.MaxLength = 13;
            this.numericEditBox_RoomPriceInOneDay.Name = "numericEditBox_RoomPriceInOneDay";
            this.numericEditBox_RoomPriceInOneDay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_RoomPriceInOneDay.Size = new System.Drawing.Size(157, 27);
            this.numericEditBox_RoomPriceInOneDay.TabIndex = 9;
            this.numericEditBox_RoomPriceInOneDay.Text = "0";
            this.numericEditBox_RoomPriceInOneDay.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBox_RoomPriceInOneDay.UseCompatibleTextRendering = true;
            this.numericEditBox_RoomPriceInOneDay.ValueChanged += new System.EventHandler(this.numericEditBox_RoomPriceInOneDay_ValueChanged);
            this.numericEditBox_RoomPriceInOneDay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_RoomNumber_KeyPress);
            this.numericEditBox_RoomPriceInOneDay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_RoomPriceInOneDay_KeyDown);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // textBox_SarfaslCode
            // 
            this.textBox_SarfaslCode.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_SarfaslCode.Location = new System.Drawing.Point(240, 164);
            this.textBox_SarfaslCode.Name = "textBox_SarfaslCode";
            this.textBox_SarfaslCode.ReadOnly = true;
            this.textBox_SarfaslCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_SarfaslCode.Size = new System.Drawing.Size(128, 27);
            this.textBox_SarfaslCode.TabIndex = 23;
            // 
            // comboBox_SarfaslMortabet
            // 
            this.comboBox_SarfaslMortabet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SarfaslMortabet.DropDownWidth = 250;
            this.comboBox_SarfaslMortabet.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_SarfaslMortabet.FormattingEnabled = true;
            this.comboBox_SarfaslMortabet.Location = new System.Drawing.Point(81, 131);
            this.comboBox_SarfaslMortabet.Name = "comboBox_SarfaslMortabet";
            this.comboBox_SarfaslMortabet.Size = new System.Drawing.Size(287, 27);
            this.comboBox_SarfaslMortabet.TabIndex = 22;
            this.comboBox_SarfaslMortabet.SelectionChangeCommitted += new System.EventHandler(this.comboBox_SarfaslMortabet_SelectionChangeCommitted);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(374, 134);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(197, 16);
            this.label5.TabIndex = 21;
            this.label5.Text = "سرفصل درآمد مرتبط به اجاره اتاق :";
            // 
            // textBox_RoomNumber
            // 
            this.textBox_RoomNumber.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_RoomNumber.Location = new System.Drawing.Point(266, 26);
            this.textBox_RoomNumber.MaxLength = 50;
            this.textBox_RoomNumber.Name = "textBox_RoomNumber";
            this.textBox_RoomNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_RoomNumber.Size = new System.Drawing.Size(157, 27);
            this.textBox_RoomNumber.TabIndex = 24;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_Main);
            this.tabControl1.Controls.Add(this.tabPage_Pricing);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(635, 274);
            this.tabControl1.TabIndex = 25;
            // 
            // tabPage_Main
            // 
            this.tabPage_Main.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPage_Main.Controls.Add(this.textBox_Description);
            this.tabPage_Main.Controls.Add(this.textBox_RoomNumber);
            this.tabPage_Main.Controls.Add(this.label1);
            this.tabPage_Main.Controls.Add(this.textBox_SarfaslCode);
            this.tabPage_Main.Controls.Add(this.label2);
            this.tabPage_Main.Controls.Add(this.comboBox_SarfaslMortabet);
            this.tabPage_Main.Controls.Add(this.label3);
            this.tabPage_Main.Controls.Add(this.label5);
            this.tabPage_Main.Controls.Add(this.label4);
            this.tabPage_Main.Controls.Add(this.numericEditBox_RoomPriceInOneDay);
            this.tabPage_Main.Controls.Add(this.numericEditBox_FewTakht);
            this.tabPage_Main.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Main.Name = "tabPage_Main";
            this.tabPage_Main.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Main.Size = new System.Drawing.Size(627, 245);
            this.tabPage_Main.TabIndex = 0;
            this.tabPage_Main.Text = "مشخصات اصلی";
            // 
            // tabPage_Pricing
            // 
            this.tabPage_Pricing.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPage_Pricing.Controls.Add(this.panel9);
            this.tabPage_Pricing.Controls.Add(this.panel8);
            this.tabPage_Pricing.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Pricing.Name = "tabPage_Pricing";
            this.tabPage_Pricing.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Pricing.Size = new System.Drawing.Size(627, 245);
            this.tabPage_Pricing.TabIndex = 1;
            this.tabPage_Pricing.Text = "قیمت گذاری ";
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel9.Controls.Add(this.dataGridView1);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(3, 49);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(621, 193);
            this.panel9.TabIndex = 2;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(617, 189);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.White;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel8.Controls.Add(this.button_Delete);
            this.panel8.Controls.Add(this.button_Edit);
            this.panel8.Controls.Add(this.button_New);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(3, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(621, 46);
            this.panel8.TabIndex = 1;
            // 
            // button_Delete
            // 
            this.button_Delete.Location = new System.Drawing.Point(367, 3);
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.Size = new System.Drawing.Size(75, 35);
            this.button_Delete.TabIndex = 2;
            this.button_Delete.Text = "حذف";
            this.button_Delete.UseCompatibleTextRendering = true;
            this.button_Delete.UseVisualStyleBackColor = true;
            this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
            // 
            // button_Edit
            // 
            this.button_Edit.Location = new System.Drawing.Point(448, 3);
            this.button_Edit.Name = "button_Edit";
            this.button_Edit.Size = new System.Drawing.Size(75, 35);
            this.button_Edit.TabIndex = 1;
            this.button_Edit.Text = "اصلاح";
            this.button_Edit.UseCompatibleTextRendering = true;
            this.button_Edit.UseVisualStyleBackColor = true;
            this.button_Edit.Click += new System.EventHandler(this.button_Edit_Click);
            // 
            // button_New
            // 
            this.button_New.Location = new System.Drawing.Point(529, 3);
            this.button_New.Name = "button_New";
            this.button_New.Size = new System.Drawing.Size(75, 35);
            this.button_New.TabIndex = 0;
            this.button_New.Text = "جديد";
            this.button_New.UseCompatibleTextRendering = true;
            this.button_New.UseVisualStyleBackColor = true;
            this.button_New.Click += new System.EventHandler(this.button_New_Click);
            // 
            // RoomForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(641, 405);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "RoomForm";
            this.Text = "RoomForm";
            this.Load += new System.EventHandler(this.RoomForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage_Main.ResumeLayout(false);
            this.tabPage_Main.PerformLayout();
            this.tabPage_Pricing.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel8.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_RoomPriceInOneDay;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewTakht;
        private System.Windows.Forms.TextBox textBox_Description;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.TextBox textBox_SarfaslCode;
        private System.Windows.Forms.ComboBox comboBox_SarfaslMortabet;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_RoomNumber;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_Main;
        private System.Windows.Forms.TabPage tabPage_Pricing;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button button_Delete;
        private System.Windows.Forms.Button button_Edit;
        private System.Windows.Forms.Button button_New;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.DataGridView dataGridView1;



    }
}
