namespace Telbelor.WinUI.MyUserControl
{
    public partial class Mali_UserControl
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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("سرفصلهاي حسابداري");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("اسناد مالي");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("امور مالی اتوماتیک");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("صدور سند حسابداری");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("اعلام وصول كليه چكها");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("چكهاي اماني");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("صدور چک بصورت گروهی");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("چكها", new System.Windows.Forms.TreeNode[] {
            treeNode5,
            treeNode6,
            treeNode7});
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("اقساط");
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.LineColor = System.Drawing.Color.Black;
            // 
            // treeNode1
            // 
            treeNode1.Name = "SarfaslHesabdari";
            treeNode1.Text = "سرفصلهاي حسابداري";
            // 
            // treeNode2
            // 
            treeNode2.Name = "Asnad";
            treeNode2.Text = "اسناد مالي";
            // 
            // treeNode3
            // 
            treeNode3.Name = "OmorMali";
            treeNode3.Text = "امور مالی اتوماتیک";
            // 
            // treeNode4
            // 
            treeNode4.Name = "SodorSanad";
            treeNode4.Text = "صدور سند حسابداری";
            // 
            // treeNode5
            // 
            treeNode5.Name = "VosoolCheckes";
            treeNode5.Text = "اعلام وصول كليه چكها";
            // 
            // treeNode6
            // 
            treeNode6.Name = "AmaniCheck";
            treeNode6.Text = "چكهاي اماني";
            // 
            // treeNode7
            // 
            treeNode7.Name = "GroupCheck";
            treeNode7.Text = "صدور چک بصورت گروهی";
            // 
            // treeNode8
            // 
            treeNode8.Name = "Checkes";
            treeNode8.Text = "چكها";
            // 
            // treeNode9
            // 
            treeNode9.Name = "Aghsat";
            treeNode9.Text = "اقساط";
            // 
            // treeView1
            // 
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode8,
            treeNode9});
            this.treeView1.Size = new System.Drawing.Size(260, 355);
            this.treeView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseDoubleClick);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect_1);
            // 
            // Mali_UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Mali_UserControl";
            this.Size = new System.Drawing.Size(260, 355);
            this.Load += new System.EventHandler(this.Mali_UserControl_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
