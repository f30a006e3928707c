namespace Telbelor.WinUI.Forms
{
    partial class BaseForm1
    {
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.First_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.Previous_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.Next_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.Last_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiButton1 = new System.Windows.Forms.Button();
            this.uiButton2 = new System.Windows.Forms.Button();
            this.uiGroupBox2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.First_toolStripButton,
            this.Previous_toolStripButton,
            this.Next_toolStripButton,
            this.Last_toolStripButton});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip1.Size = new System.Drawing.Size(434, 59);
            this.First_toolStripButton.Text = "اولین";
            this.First_toolStripButton.Click += new System.EventHandler(this.First_toolStripButton_Click);
            this.Previous_toolStripButton.Text = "قبلی";
            this.Previous_toolStripButton.Click += new System.EventHandler(this.Previous_toolStripButton_Click);
            this.Next_toolStripButton.Text = "بعدی";
            this.Next_toolStripButton.Click += new System.EventHandler(this.Next_toolStripButton_Click);
            this.Last_toolStripButton.Text = "آخرین";
            this.Last_toolStripButton.Click += new System.EventHandler(this.Last_toolStripButton_Click);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(434, 201);
            this.uiGroupBox1.TabIndex = 0;
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.uiButton1);
            this.uiGroupBox2.Controls.Add(this.uiButton2);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 260);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(434, 67);
            this.uiGroupBox2.TabIndex = 1;
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(230, 18);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(120, 35);
            this.uiButton1.TabIndex = 0;
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(84, 18);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new System.Drawing.Size(120, 35);
            this.uiButton2.TabIndex = 1;
            // 
            // BaseForm1
            // 
            this.ClientSize = new System.Drawing.Size(434, 327);
            this.Controls.Add(this.uiGroupBox2);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.KeyPreview = true;
            this.Name = "BaseForm1";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.uiGroupBox2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected System.Windows.Forms.ToolStrip toolStrip1;
        protected System.Windows.Forms.ToolStripButton First_toolStripButton;
        protected System.Windows.Forms.ToolStripButton Previous_toolStripButton;
        protected System.Windows.Forms.ToolStripButton Next_toolStripButton;
        protected System.Windows.Forms.ToolStripButton Last_toolStripButton;
        protected Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        protected Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        protected System.Windows.Forms.Button uiButton1;
        protected System.Windows.Forms.Button uiButton2;
    }
}
