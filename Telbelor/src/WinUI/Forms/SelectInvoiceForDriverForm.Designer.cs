namespace Telbelor.WinUI.Forms
{
    partial class SelectInvoiceForDriverForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.comboBox_Visitor = new System.Windows.Forms.ComboBox();
            this.label_Visitor = new System.Windows.Forms.Label();
            this.comboBox_VasetehType = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Visitor
            // 
            this.label_Visitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Visitor.AutoSize = true;
            this.label_Visitor.Location = new System.Drawing.Point(300, 40);
            this.label_Visitor.Name = "label_Visitor";
            this.label_Visitor.Size = new System.Drawing.Size(84, 21);
            this.label_Visitor.TabIndex = 40;
            this.label_Visitor.Text = "انتخاب ویزیتور :";
            this.label_Visitor.UseCompatibleTextRendering = true;
            // 
            // comboBox_Visitor
            // 
            this.comboBox_Visitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Visitor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Visitor.FormattingEnabled = true;
            this.comboBox_Visitor.Location = new System.Drawing.Point(260, 64);
            this.comboBox_Visitor.Name = "comboBox_Visitor";
            this.comboBox_Visitor.Size = new System.Drawing.Size(130, 24);
            this.comboBox_Visitor.TabIndex = 41;
            this.comboBox_Visitor.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Visitor_SelectionChangeCommitted);
            // 
            // comboBox_VasetehType
            // 
            this.comboBox_VasetehType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_VasetehType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_VasetehType.FormattingEnabled = true;
            this.comboBox_VasetehType.Items.AddRange(new object[] {
            "واسطه کلی",
            "واسطه سطری"});
            this.comboBox_VasetehType.Location = new System.Drawing.Point(260, 94);
            this.comboBox_VasetehType.Name = "comboBox_VasetehType";
            this.comboBox_VasetehType.Size = new System.Drawing.Size(130, 24);
            this.comboBox_VasetehType.TabIndex = 42;
            this.comboBox_VasetehType.SelectionChangeCommitted += new System.EventHandler(this.comboBox_VasetehType_SelectionChangeCommitted);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.comboBox_VasetehType);
            this.panel1.Controls.Add(this.comboBox_Visitor);
            this.panel1.Controls.Add(this.label_Visitor);
            // 
            // SelectInvoiceForDriverForm
            // 
            this.Name = "SelectInvoiceForDriverForm";
            this.Text = "انتخاب فاکتورهای ویزیتور برای راننده";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ComboBox comboBox_Visitor;
        private System.Windows.Forms.Label label_Visitor;
        private System.Windows.Forms.ComboBox comboBox_VasetehType;
    }
}
