namespace Telbelor.WinUI.Lists
{
    partial class NovisitCustomerByVisitorList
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkBox_SabtDate = new System.Windows.Forms.CheckBox();
            this.checkBox_Customer = new System.Windows.Forms.CheckBox();
            this.checkBox_NoVisitReason = new System.Windows.Forms.CheckBox();
            this.checkBox_Vaseteh = new System.Windows.Forms.CheckBox();
            this.button_Search = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.maskedEditBox_Mabayn2 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Mabayn1 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.comboBox_Customer = new System.Windows.Forms.ComboBox();
            this.comboBox_Vaseteh = new System.Windows.Forms.ComboBox();
            this.comboBox_NoVisitReason = new System.Windows.Forms.ComboBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 451);
            this.panel1.Size = new System.Drawing.Size(792, 59);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox_NoVisitReason);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox_Vaseteh);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox_Customer);
            this.splitContainer1.Panel1.Controls.Add(this.button_Search);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.maskedEditBox_Mabayn2);
            this.splitContainer1.Panel1.Controls.Add(this.maskedEditBox_Mabayn1);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_Customer);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_NoVisitReason);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_Vaseteh);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_SabtDate);
            this.splitContainer1.Size = new System.Drawing.Size(792, 392);
            this.splitContainer1.SplitterDistance = 299;
            // 
            // label_SearchValue
            // 
            this.label_SearchValue.Visible = false;
            // 
            // label_SearchText
            // 
            this.label_SearchText.Visible = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(476, 356);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(484, 388);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // uiGroupBox_SearchType
            // 
            this.uiGroupBox_SearchType.Visible = false;
            // 
            // textBox_EqualTo
            // 
            this.textBox_EqualTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // checkBox_SabtDate
            // 
            this.checkBox_SabtDate.AutoSize = true;
            this.checkBox_SabtDate.Location = new System.Drawing.Point(187, 280);
            this.checkBox_SabtDate.Name = "checkBox_SabtDate";
            this.checkBox_SabtDate.Size = new System.Drawing.Size(95, 22);
            this.checkBox_SabtDate.TabIndex = 25;
            this.checkBox_SabtDate.Text = "محدوده تاریخ";
            this.checkBox_SabtDate.UseCompatibleTextRendering = true;
            this.checkBox_SabtDate.UseVisualStyleBackColor = true;
            this.checkBox_SabtDate.CheckedChanged += new System.EventHandler(this.checkBox_SabtDate_CheckedChanged);
            // 
            // checkBox_Customer
            // 
            this.checkBox_Customer.AutoSize = true;
            this.checkBox_Customer.Location = new System.Drawing.Point(183, 192);
            this.checkBox_Customer.Name = "checkBox_Customer";
            this.checkBox_Customer.Size = new System.Drawing.Size(99, 22);
            this.checkBox_Customer.TabIndex = 31;
            this.checkBox_Customer.Text = "مشتری خاص";
            this.checkBox_Customer.UseCompatibleTextRendering = true;
            this.checkBox_Customer.UseVisualStyleBackColor = true;
            this.checkBox_Customer.CheckedChanged += new System.EventHandler(this.checkBox_Customer_CheckedChanged);
            // 
            // checkBox_NoVisitReason
            // 
            this.checkBox_NoVisitReason.AutoSize = true;
            this.checkBox_NoVisitReason.Location = new System.Drawing.Point(201, 252);
            this.checkBox_NoVisitReason.Name = "checkBox_NoVisitReason";
            this.checkBox_NoVisitReason.Size = new System.Drawing.Size(81, 22);
            this.checkBox_NoVisitReason.TabIndex = 30;
            this.checkBox_NoVisitReason.Text = "دلیل خاص";
            this.checkBox_NoVisitReason.UseCompatibleTextRendering = true;
            this.checkBox_NoVisitReason.UseVisualStyleBackColor = true;
            this.checkBox_NoVisitReason.CheckedChanged += new System.EventHandler(this.checkBox_NoVisitReason_CheckedChanged);
            // 
            // checkBox_Vaseteh
            // 
            this.checkBox_Vaseteh.AutoSize = true;
            this.checkBox_Vaseteh.Location = new System.Drawing.Point(187, 222);
            this.checkBox_Vaseteh.Name = "checkBox_Vaseteh";
            this.checkBox_Vaseteh.Size = new System.Drawing.Size(95, 22);
            this.checkBox_Vaseteh.TabIndex = 29;
            this.checkBox_Vaseteh.Text = "واسطه خاص";
            this.checkBox_Vaseteh.UseCompatibleTextRendering = true;
            this.checkBox_Vaseteh.UseVisualStyleBackColor = true;
            this.checkBox_Vaseteh.CheckedChanged += new System.EventHandler(this.checkBox_Vaseteh_CheckedChanged);
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(88, 348);
            this.button_Search.Name = "button_Search";
            this.button_Search.Size = new System.Drawing.Size(139, 32);
            this.button_Search.TabIndex = 36;
            this.button_Search.Text = "جستجو شود";
            this.button_Search.UseCompatibleTextRendering = true;
            this.button_Search.UseVisualStyleBackColor = true;
            this.button_Search.Click += new System.EventHandler(this.button_Search_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(128, 309);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 21);
            this.label2.TabIndex = 35;
            this.label2.Text = "تا";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(253, 309);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 21);
            this.label1.TabIndex = 34;
            this.label1.Text = "از";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_Mabayn2
            // 
            this.maskedEditBox_Mabayn2.Location = new System.Drawing.Point(22, 308);
            this.maskedEditBox_Mabayn2.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn2.Name = "maskedEditBox_Mabayn2";
            this.maskedEditBox_Mabayn2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn2.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn2.TabIndex = 33;
            this.maskedEditBox_Mabayn2.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn2_Validating);
            // 
            // maskedEditBox_Mabayn1
            // 
            this.maskedEditBox_Mabayn1.Location = new System.Drawing.Point(147, 308);
            this.maskedEditBox_Mabayn1.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn1.Name = "maskedEditBox_Mabayn1";
            this.maskedEditBox_Mabayn1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn1.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn1.TabIndex = 32;
            this.maskedEditBox_Mabayn1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn1_Validating);
            // 
            // comboBox_Customer
            // 
            this.comboBox_Customer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Customer.FormattingEnabled = true;
            this.comboBox_Customer.Location = new System.Drawing.Point(13, 191);
            this.comboBox_Customer.Name = "comboBox_Customer";
            this.comboBox_Customer.Size = new System.Drawing.Size(154, 24);
            this.comboBox_Customer.TabIndex = 37;
            this.comboBox_Customer.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Customer_SelectionChangeCommitted);
            this.comboBox_Customer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Customer_KeyPress);
            // 
            // comboBox_Vaseteh
            // 
            this.comboBox_Vaseteh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Vaseteh.FormattingEnabled = true;
            this.comboBox_Vaseteh.Location = new System.Drawing.Point(13, 221);
            this.comboBox_Vaseteh.Name = "comboBox_Vaseteh";
            this.comboBox_Vaseteh.Size = new System.Drawing.Size(154, 24);
            this.comboBox_Vaseteh.TabIndex = 38;
            this.comboBox_Vaseteh.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Vaseteh_SelectionChangeCommitted);
            this.comboBox_Vaseteh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Vaseteh_KeyPress);
            // 
            // comboBox_NoVisitReason
            // 
            this.comboBox_NoVisitReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_NoVisitReason.FormattingEnabled = true;
            this.comboBox_NoVisitReason.Location = new System.Drawing.Point(13, 251);
            this.comboBox_NoVisitReason.Name = "comboBox_NoVisitReason";
            this.comboBox_NoVisitReason.Size = new System.Drawing.Size(154, 24);
            this.comboBox_NoVisitReason.TabIndex = 39;
            this.comboBox_NoVisitReason.SelectionChangeCommitted += new System.EventHandler(this.comboBox_NoVisitReason_SelectionChangeCommitted);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 26);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // NovisitCustomerByVisitorList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 532);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "NovisitCustomerByVisitorList";
            this.Text = "مشتریان عدم ویزیت از طریق تبلت";
            this.Load += new System.EventHandler(this.NovisitCustomerByVisitorList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.NovisitCustomerByVisitorList_FormClosed);
            this.Resize += new System.EventHandler(this.NovisitCustomerByVisitorList_Resize);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn2;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn1;
        private System.Windows.Forms.CheckBox checkBox_SabtDate;
        private System.Windows.Forms.ComboBox comboBox_Customer;
        private System.Windows.Forms.CheckBox checkBox_Customer;
        private System.Windows.Forms.CheckBox checkBox_NoVisitReason;
        private System.Windows.Forms.CheckBox checkBox_Vaseteh;
        private System.Windows.Forms.ComboBox comboBox_Vaseteh;
        private System.Windows.Forms.ComboBox comboBox_NoVisitReason;
        private System.Windows.Forms.Button button_Search;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    }
}
