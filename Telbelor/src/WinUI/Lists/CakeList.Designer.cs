namespace Telbelor.WinUI.Lists
{
    public partial class CakeList
    {
        #region Instance Variables

        private System.ComponentModel.IContainer components = null;
        #endregion Instance Variables


        #region Cleanup

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">Indicates whether the .NET framework resources has to be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Cleanup

        #region Private Methods

        private void InitializeComponent()
        {
            this.uiGroupBox_StatusMahdoodeh = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_All = new System.Windows.Forms.RadioButton();
            this.radioButton_NoActive = new System.Windows.Forms.RadioButton();
            this.radioButton_Active = new System.Windows.Forms.RadioButton();
            this.uiGroupBox_ImageProduct = new Janus.Windows.EditControls.UIGroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_StatusMahdoodeh)).BeginInit();
            this.uiGroupBox_StatusMahdoodeh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_ImageProduct)).BeginInit();
            this.uiGroupBox_ImageProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 549);
            this.panel1.Size = new System.Drawing.Size(806, 55);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(120, 4);
            this.uiButton2.Size = new System.Drawing.Size(111, 43);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(9, 4);
            this.uiButton1.Size = new System.Drawing.Size(107, 43);
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox_ImageProduct);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox_StatusMahdoodeh);
            this.splitContainer1.Size = new System.Drawing.Size(806, 490);
            this.splitContainer1.SplitterDistance = 305;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(484, 454);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(492, 486);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.Checked = true;
            this.radioButton_StartWith.TabStop = true;
            this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);
            // 
            // uiGroupBox_SearchType
            // 
            this.uiGroupBox_SearchType.Location = new System.Drawing.Point(9, 76);
            // 
            // button_Biyab
            // 
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // uiGroupBox_StatusMahdoodeh
            // 
            this.uiGroupBox_StatusMahdoodeh.Controls.Add(this.radioButton_All);
            this.uiGroupBox_StatusMahdoodeh.Controls.Add(this.radioButton_NoActive);
            this.uiGroupBox_StatusMahdoodeh.Controls.Add(this.radioButton_Active);
            this.uiGroupBox_StatusMahdoodeh.Location = new System.Drawing.Point(11, 193);
            this.uiGroupBox_StatusMahdoodeh.Name = "uiGroupBox_StatusMahdoodeh";
            this.uiGroupBox_StatusMahdoodeh.Size = new System.Drawing.Size(257, 77);
            this.uiGroupBox_StatusMahdoodeh.TabIndex = 9;
            this.uiGroupBox_StatusMahdoodeh.Text = "محدوده وضعيت  ";
            this.uiGroupBox_StatusMahdoodeh.UseCompatibleTextRendering = true;
            // 
            // radioButton_All
            // 
            this.radioButton_All.AutoSize = true;
            this.radioButton_All.Location = new System.Drawing.Point(208, 48);
            this.radioButton_All.Name = "radioButton_All";
            this.radioButton_All.Size = new System.Drawing.Size(48, 22);
            this.radioButton_All.TabIndex = 2;
            this.radioButton_All.Text = "همه";
            this.radioButton_All.UseCompatibleTextRendering = true;
            this.radioButton_All.UseVisualStyleBackColor = true;
            this.radioButton_All.CheckedChanged += new System.EventHandler(this.radioButton_All_CheckedChanged);
            // 
            // radioButton_NoActive
            // 
            this.radioButton_NoActive.AutoSize = true;
            this.radioButton_NoActive.Location = new System.Drawing.Point(22, 22);
            this.radioButton_NoActive.Name = "radioButton_NoActive";
            this.radioButton_NoActive.Size = new System.Drawing.Size(111, 22);
            this.radioButton_NoActive.TabIndex = 1;
            this.radioButton_NoActive.Text = "کیکهای غيرفعال";
            this.radioButton_NoActive.UseCompatibleTextRendering = true;
            this.radioButton_NoActive.UseVisualStyleBackColor = true;
            this.radioButton_NoActive.CheckedChanged += new System.EventHandler(this.radioButton_NoActive_CheckedChanged);
            // 
            // radioButton_Active
            // 
            this.radioButton_Active.AutoSize = true;
            this.radioButton_Active.Checked = true;
            this.radioButton_Active.Location = new System.Drawing.Point(161, 22);
            this.radioButton_Active.Name = "radioButton_Active";
            this.radioButton_Active.Size = new System.Drawing.Size(93, 22);
            this.radioButton_Active.TabIndex = 0;
            this.radioButton_Active.TabStop = true;
            this.radioButton_Active.Text = "کیکهای فعال";
            this.radioButton_Active.UseCompatibleTextRendering = true;
            this.radioButton_Active.UseVisualStyleBackColor = true;
            this.radioButton_Active.CheckedChanged += new System.EventHandler(this.radioButton_Active_CheckedChanged);
            // 
            // uiGroupBox_ImageProduct
            // 
            this.uiGroupBox_ImageProduct.Controls.Add(this.pictureBox1);
            this.uiGroupBox_ImageProduct.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
            this.uiGroupBox_ImageProduct.Location = new System.Drawing.Point(16, 283);
            this.uiGroupBox_ImageProduct.Name = "uiGroupBox_ImageProduct";
            this.uiGroupBox_ImageProduct.Size = new System.Drawing.Size(251, 195);
            this.uiGroupBox_ImageProduct.TabIndex = 13;
            this.uiGroupBox_ImageProduct.Text = "عکس کیک";
            this.uiGroupBox_ImageProduct.UseCompatibleTextRendering = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(251, 173);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // CakeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 626);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "CakeList";
            this.Text = "CakeList";
            this.Load += new System.EventHandler(this.CakeList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CakeList_FormClosed);
            this.Resize += new System.EventHandler(this.CakeList_Resize);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_StatusMahdoodeh)).EndInit();
            this.uiGroupBox_StatusMahdoodeh.ResumeLayout(false);
            this.uiGroupBox_StatusMahdoodeh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_ImageProduct)).EndInit();
            this.uiGroupBox_ImageProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Private Methods

        public static string myWhereStr = " Where (1=1) ";

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_StatusMahdoodeh;
        private System.Windows.Forms.RadioButton radioButton_All;
        private System.Windows.Forms.RadioButton radioButton_NoActive;
        private System.Windows.Forms.RadioButton radioButton_Active;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_ImageProduct;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
