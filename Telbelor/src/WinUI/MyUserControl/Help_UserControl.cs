/*
 * Presents a tree of help and information entries and acts on an entry when it is double-clicked.
 * InitializeComponent builds seven named nodes in the treeView1 inherited from the base menu
 * control. The constructor then colors two of those nodes white when the current user in HomePage
 * lacks the matching permission and is not a supervisor. The double-click handler switches on the
 * inherited NodeName, matching it against the same node names, to open the help file, start a
 * browser at a web address, or show a modal form.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
namespace Telbelor.WinUI.MyUserControl
{
    public class Help_UserControl : BaseRightMenu_UserControl1
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// InitializeComponent must run first, because Nodes["..."] finds nodes by the Name values
        /// given there and would find nothing before they are added.
        /// </summary>
        public Help_UserControl()
        {
            InitializeComponent();
            // For bools the single & gives the same result as &&, though it evaluates both sides:
            // the node turns white only when both flags are false, so a supervisor always keeps
            // the default color.
            if (HomePage.CurrentUser_Data.HelpUseOfSoftware == false & HomePage.CurrentUser_Data.SuperVisor == false)
                treeView1.Nodes["HelpUseOfSoftware"].ForeColor = Color.White;

            if (HomePage.CurrentUser_Data.ShenasnamehSoftware == false & HomePage.CurrentUser_Data.SuperVisor == false)
                treeView1.Nodes["ShenasnamehSoftware"].ForeColor = Color.White;
        }

        protected override void treeView1_AfterSelect(System.Object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            base.treeView1_AfterSelect(sender, e);
        }

        private void Help_UserControl_Load(System.Object sender, System.EventArgs e)
        {

        }

        private void treeView1_MouseDoubleClick(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (NodeName)
            {
                case "HelpUseOfSoftware":
                    {
                        // Opens Help.chm from the application's start folder at its table of
                        // contents, with this control as the parent of the help window.
                        System.Windows.Forms.Help.ShowHelp(this, Application.StartupPath + "\\Help.chm", System.Windows.Forms.HelpNavigator.TableOfContents);
                        break;
                    }
                case "SmsSite":
                    {
                        // The browser starts only when the user answers Yes in the right-to-left
                        // question box; any other answer leaves the case without doing anything.
                        if (MsgBox.ShowMessage(0, "آیا به اینترنت متصل هستید ؟", " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                        {
                            string SiteAddress = "http://www.sms-portal.example";

                            try
                            {
                                System.Diagnostics.Process objProcess = new System.Diagnostics.Process();
                                objProcess.StartInfo.UseShellExecute = true;
                                // With UseShellExecute set, iexplore.exe is found by the shell and
                                // gets the site address as its only argument; if starting it
                                // throws, the exception is caught and the click ends with no
                                // message.
                                objProcess.StartInfo.FileName = "iexplore.exe";
                                objProcess.StartInfo.Arguments = SiteAddress;
                                objProcess.Start();
                            }
                            catch (Exception objException)
                            {
                            }
                        }

                        break;
                    }
                case "CompanySite":
                    {
                        if (MsgBox.ShowMessage(0, "آیا به اینترنت متصل هستید ؟", " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                        {
                            string SiteAddress = "http://www.vendor-site.example";

                            try
                            {
                                System.Diagnostics.Process objProcess = new System.Diagnostics.Process();
                                objProcess.StartInfo.UseShellExecute = true;
                                objProcess.StartInfo.FileName = "iexplore.exe";
                                objProcess.StartInfo.Arguments = SiteAddress;
                                objProcess.Start();
                            }
                            catch (Exception objException)
                            {
                            }
                        }

                        break;
                    }
                case "ShenasnamehSoftware":
                    {
                        // This is the same test the constructor uses to color the node, so when
                        // the node is shown in white, double-clicking it does nothing here.
                        if (HomePage.CurrentUser_Data.ShenasnamehSoftware || HomePage.CurrentUser_Data.SuperVisor)
                        {
                            try
                            {
                                ShenasnamehForm Frmx = new ShenasnamehForm();
                                Frmx.ShowDialog();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                        }

                        break;
                    }
                case "Contact":
                    {
                        try
                        {
                            // The Contact, Mazaya and Company cases each open CompanyForm with
                            // their own integer argument; ShowDialog blocks until the form closes,
                            // and a failure shows only the exception message.
                            CompanyForm Frmx = new CompanyForm(4);
                            Frmx.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }

                        break;
                    }
                case "Mazaya":
                    {
                        try
                        {
                            CompanyForm Frmx = new CompanyForm(6);
                            Frmx.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }

                        break;
                    }
                case "Company":
                    {
                        try
                        {
                            CompanyForm Frmx = new CompanyForm(3);
                            Frmx.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }

                        break;
                    }
            }
        }

        private void treeView1_AfterSelect_1(object sender, TreeViewEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it is null here and the check keeps
            // Dispose from throwing; base.Dispose runs in either case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The node Name values set below are the keys the constructor and the double-click switch
        /// look up, so renaming one breaks both lookups; the Text values are only what the user
        /// sees.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("راهنماي استفاده از نرم افزار");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("معرفي شركت");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("ارتباط با شرکت");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("سایت شرکت");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("سایت اس ام اس شرکت");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("مزایای نرم افزار");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("شناسنامه نرم افزار");
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.LineColor = System.Drawing.Color.Black;
            treeNode1.Name = "HelpUseOfSoftware";
            treeNode1.Text = "راهنماي استفاده از نرم افزار";
            treeNode2.Name = "Company";
            treeNode2.Text = "معرفي شركت";
            treeNode3.Name = "Contact";
            treeNode3.Text = "ارتباط با شرکت";
            treeNode4.Name = "CompanySite";
            treeNode4.Text = "سایت شرکت";
            treeNode5.Name = "SmsSite";
            treeNode5.Text = "سایت اس ام اس شرکت";
            treeNode6.Name = "Mazaya";
            treeNode6.Text = "مزایای نرم افزار";
            treeNode7.Name = "ShenasnamehSoftware";
            treeNode7.Text = "شناسنامه نرم افزار";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7});
            this.treeView1.Size = new System.Drawing.Size(206, 350);
            this.treeView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseDoubleClick);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect_1);
            // 
            // Help_UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "Help_UserControl";
            this.Size = new System.Drawing.Size(206, 350);
            this.Load += new System.EventHandler(this.Help_UserControl_Load);
            this.ResumeLayout(false);
        }
    }
}
