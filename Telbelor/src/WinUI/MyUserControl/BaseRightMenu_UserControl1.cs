/*
 * A base control that fills itself with a right-to-left tree view and stores the Name of each node
 * the user selects in a protected field, which subclasses can read or extend by overriding the
 * selection handler.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telbelor.WinUI.MyUserControl
{
    public class BaseRightMenu_UserControl1 : UserControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Name of the last selected node; it stays null until the first AfterSelect event.
        /// </summary>
        protected string NodeName;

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
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Margin = new System.Windows.Forms.Padding(4);
            this.treeView1.Name = "treeView1";
            this.treeView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.treeView1.RightToLeftLayout = true;
            this.treeView1.Size = new System.Drawing.Size(241, 350);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // BaseRightMenu_UserControl1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.treeView1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "BaseRightMenu_UserControl1";
            this.Size = new System.Drawing.Size(241, 350);
            this.ResumeLayout(false);

        }

        #endregion

        protected TreeView treeView1;
        public BaseRightMenu_UserControl1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent wires this to AfterSelect, so overrides that still need NodeName set
        /// should call the base method.
        /// </summary>
        protected virtual void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            NodeName = e.Node.Name;
        }
    }
}
