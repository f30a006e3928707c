namespace Telbelor.WinUI.Forms
{
    partial class SyncAndroidMenuWithPcMenuForm
    {
        private System.ComponentModel.IContainer components;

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
            Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SyncAndroidMenuWithPcMenuForm));
            this.checkedComboBox1 = new Janus.Windows.GridEX.EditControls.CheckedComboBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.checkedComboBox1);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(482, 150);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 209);
            this.uiGroupBox2.Size = new System.Drawing.Size(482, 67);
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
            // checkedComboBox1
            // 
            this.checkedComboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedComboBox1.ButtonCancelText = "انصراف";
            this.checkedComboBox1.ButtonOKText = "تایید";
            this.checkedComboBox1.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            gridEXLayout1.LayoutString = resources.GetString("gridEXLayout1.LayoutString");
            this.checkedComboBox1.DesignTimeLayout = gridEXLayout1;
            this.checkedComboBox1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkedComboBox1.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            this.checkedComboBox1.Location = new System.Drawing.Point(60, 84);
            this.checkedComboBox1.Name = "checkedComboBox1";
            this.checkedComboBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkedComboBox1.SaveSettings = false;
            this.checkedComboBox1.Size = new System.Drawing.Size(324, 27);
            this.checkedComboBox1.TabIndex = 33;
            this.checkedComboBox1.UseCompatibleTextRendering = true;
            this.checkedComboBox1.ValuesDataMember = null;
            this.checkedComboBox1.CheckedValuesChanged += new System.EventHandler(this.checkedComboBox1_CheckedValuesChanged);
            this.checkedComboBox1.Click += new System.EventHandler(this.checkedComboBox1_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(48, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(404, 21);
            this.label1.TabIndex = 32;
            this.label1.Text = "لطفا شناسه هایی را که میخواهید در اندروید تعریف شود را انتخاب نمایید";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // SyncAndroidMenuWithPcMenuForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(482, 276);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SyncAndroidMenuWithPcMenuForm";
            this.Text = "هماهنگ سازی منوی اندروید با منوی کامپیوتر";
            this.Load += new System.EventHandler(this.SyncAndroidMenuWithPcMenuForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.GridEX.EditControls.CheckedComboBox checkedComboBox1;
        private System.Windows.Forms.Label label1;
    }
}
