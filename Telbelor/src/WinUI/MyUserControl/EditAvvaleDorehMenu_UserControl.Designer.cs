namespace Telbelor.WinUI.MyUserControl
{
    partial class EditAvvaleDorehMenu_UserControl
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
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("افزودن چكهاي پرداختي");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("افزودن چكهاي دريافتي");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("اصلاح موجودی بانک و صندوق");
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.LineColor = System.Drawing.Color.Black;
            treeNode20.Name = "AddCheckOut";
            treeNode20.Text = "افزودن چكهاي پرداختي";
            treeNode21.Name = "AddCheckIn";
            treeNode21.Text = "افزودن چكهاي دريافتي";
            treeNode22.Name = "EditSandoghAndBank";
            treeNode22.Text = "اصلاح موجودی بانک و صندوق";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode20,
            treeNode21,
            treeNode22});
            this.treeView1.Size = new System.Drawing.Size(226, 428);
            this.treeView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseDoubleClick);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect_1);
            // 
            // EditAvvaleDorehMenu_UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "EditAvvaleDorehMenu_UserControl";
            this.Size = new System.Drawing.Size(226, 428);
            this.Load += new System.EventHandler(this.AvvaleDorehMenu_UserControl_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
