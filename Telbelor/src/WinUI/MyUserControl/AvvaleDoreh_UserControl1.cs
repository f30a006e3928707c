/*
 * Builds a side menu of opening-period tasks and fits it to the machine, the user and the product
 * code before handling double-clicks. The constructor creates the tree, checks whether this
 * machine is the configured database server, and removes the backup node if it is not. It then
 * greys nodes using the flags of the static HomePage.CurrentUser_Data. The Load handler later
 * removes nodes by HomePage.TAG_CODE and SplashForm._Kit. The double-click handler reads NodeName,
 * rechecks the matching flag and opens a modal dialog. Greying must run before removal, because
 * every lookup by node name assumes the node still exists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TreeView = System.Windows.Forms.TreeView;
using Label = System.Windows.Forms.Label;
using System.ComponentModel;


namespace Telbelor.WinUI.MyUserControl
{
    /// <summary>
    /// Side menu for the opening-period stage. Nodes the user may not use stay visible but are
    /// drawn in white, and the double-click handler checks the same permission again. Nodes that do
    /// not apply to the current edition are removed on load.
    /// </summary>
    public class AvvaleDoreh_UserControl1 : BaseRightMenu_UserControl1
    {
        /// <summary>
        /// Used only to reload the current user's record after the settings dialog closes.
        /// </summary>
        protected Telbelor.DA.UserDA m_UserDA;
        /// <summary>
        /// Designer container; Dispose releases it only when it is not null.
        /// </summary>
        private IContainer components;
        public AvvaleDoreh_UserControl1()
        {
            // Must run before any lookup by name, because the named nodes are created here. The
            // string indexer on a TreeNodeCollection searches only that one collection and returns
            // null when no node has that Name, so an early or wrong lookup throws
            // NullReferenceException.
            InitializeComponent();
            m_UserDA = new Telbelor.DA.UserDA();
            // Local instance, read only for myServerName in the comparisons below.
            Telbelor.DA.DataBaseDA m_DA = new Telbelor.DA.DataBaseDA();


            // Resolves this machine's name and addresses so they can be compared with the
            // configured server name. Lookup errors are not caught here, so a failed resolve makes
            // the constructor throw.
            string hostName = System.Net.Dns.GetHostName();
            // The name is trimmed and lowercased once here, so the host-name check below compares
            // two lowercased strings.
            hostName = hostName.Trim().ToLower();
            System.Net.IPHostEntry ipLocal = System.Net.Dns.GetHostEntry(hostName);



            // Each address is compared in its ToString form, so the server name must be written
            // exactly as the address prints, such as a dotted IPv4 address.
            System.Net.IPAddress[] myIP = ipLocal.AddressList;
            string[] myAlias = ipLocal.Aliases;
            // Stays false in network mode unless one of the three checks below matches.
            bool can = false;
            // Backup is offered only when running on the database server itself. In network mode,
            // the server name must match one of this machine's addresses, its host name
            // (case-insensitive), or the literal 127.0.0.1. Outside network mode it is always
            // allowed.
            if (Telbelor.WinUI.Forms.SplashForm._Network)
            {
                for (int i = 0; i < myIP.Length; ++i)
                {
                    // The server name is trimmed and lowercased again on every pass; its value
                    // does not change inside the loop.
                    if (m_DA.myServerName.Trim().ToLower() == myIP[i].ToString().ToLower())
                    {
                        can = true;
                        break;
                    }
                }
                // The host-name and loopback checks run only when no address matched.
                if (!can)
                {

                    // Worked example: a server name of "ACCSRV" and a host name of "accsrv" match
                    // after lowercasing, so backup stays available.
                    if (m_DA.myServerName.Trim().ToLower() == hostName.Trim().ToLower())
                    {
                        can = true;
                    }
                    else
                    {
                        if (m_DA.myServerName.Trim() == "127.0.0.1")
                        {
                            can = true;
                        }
                    }
                }
            }
            else
            {
                can = true;
            }

            // When the node is removed, the greying branch is skipped. The Load handler never
            // touches this node, so it stays gone for the life of the control.
            if (!can)
            {
                // Removes the node instead of just disabling it, so backup cannot be reached from
                // a client machine at all.
                treeView1.Nodes["GetBackupFirstDoreh"].Remove();
            }
            else
            {
                // Supervisors bypass every permission flag. Each check below greys a node only
                // when both its own flag and SuperVisor are false.
                if (!HomePage.CurrentUser_Data.GetBackup && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    // White text is the only visual marker. The node can still be selected and
                    // double-clicked, and the handler then refuses it.
                    treeView1.Nodes["GetBackupFirstDoreh"].ForeColor = System.Drawing.Color.White;
                }
            }
            // This runs in the constructor, before the Load handler removes edition-specific
            // nodes, so every node looked up by name still exists here.
            if (!HomePage.CurrentUser_Data.SarfaslHesabdariFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                treeView1.Nodes["SarfaslHesabdariFirstDoreh"].ForeColor = System.Drawing.Color.White;
            // Each of the following checks uses the same rule: a node is greyed only when its own
            // flag is false and the user is not a supervisor.
            if (!HomePage.CurrentUser_Data.CustomerFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                treeView1.Nodes["CustomerFirstDoreh"].ForeColor = System.Drawing.Color.White;
            if (!HomePage.CurrentUser_Data.ProductFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                treeView1.Nodes["ProductFirstDoreh"].ForeColor = System.Drawing.Color.White;
            if (!HomePage.CurrentUser_Data.BankAccountFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                treeView1.Nodes["BankAccountFirstDoreh"].ForeColor = System.Drawing.Color.White;
            // These three flags and the one below belong to children of BankAccountFirstDoreh, so
            // they are looked up through the parent's Nodes collection.
            if (!HomePage.CurrentUser_Data.BankAccount1FirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                treeView1.Nodes["BankAccountFirstDoreh"].Nodes["BankAccount1FirstDoreh"].ForeColor = System.Drawing.Color.White;
            if (!HomePage.CurrentUser_Data.MojodiBankSandoghFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                treeView1.Nodes["BankAccountFirstDoreh"].Nodes["MojodiBankSandoghFirstDoreh"].ForeColor = System.Drawing.Color.White;
            if (!HomePage.CurrentUser_Data.OldYearCheckInFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                treeView1.Nodes["BankAccountFirstDoreh"].Nodes["OldYearCheckInFirstDoreh"].ForeColor = System.Drawing.Color.White;
            if (!HomePage.CurrentUser_Data.OldYearCheckOutFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                treeView1.Nodes["BankAccountFirstDoreh"].Nodes["OldYearCheckOutFirstDoreh"].ForeColor = System.Drawing.Color.White;
            // The adjustment, kitchen and production formula nodes may be removed by the Load
            // handler. Their colour therefore matters only when the product code keeps them.
            if (!HomePage.CurrentUser_Data.AdjustmentFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                treeView1.Nodes["AdjustmentFirstDoreh"].ForeColor = System.Drawing.Color.White;
            if (!HomePage.CurrentUser_Data.KitchenFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                treeView1.Nodes["KitchenFirstDoreh"].ForeColor = System.Drawing.Color.White;
            if (!HomePage.CurrentUser_Data.SoftwareSettingFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                treeView1.Nodes["SoftwareSettingFirstDoreh"].ForeColor = System.Drawing.Color.White;
            if (!HomePage.CurrentUser_Data.EndDorehFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                treeView1.Nodes["EndDorehFirstDoreh"].ForeColor = System.Drawing.Color.White;
            // Greying the exit node affects only this menu entry.
            if (!HomePage.CurrentUser_Data.ExitSoftwareFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                treeView1.Nodes["ExitSoftwareFirstDoreh"].ForeColor = System.Drawing.Color.White;
            // The production formula node is tied to the TolidFormula flag, not to a flag named
            // after the node.
            if (!HomePage.CurrentUser_Data.TolidFormula && !HomePage.CurrentUser_Data.SuperVisor)
                treeView1.Nodes["TolidFormulaFirstDoreh"].ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Forwards the selection event to the base handler with no extra work.
        /// </summary>
        protected override void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            base.treeView1_AfterSelect(sender, e);
        }

        /// <summary>
        /// Wired to MouseDoubleClick in InitializeComponent. It acts on the current value of
        /// NodeName, not on the mouse position in e.
        /// </summary>
        private void treeView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Each case tests the permission again, so a greyed node does nothing when
            // double-clicked. A name that matches no case is ignored.
            switch (NodeName)
            {
                // A denied user gets no message. The case simply falls through to its break.
                case "SarfaslHesabdariFirstDoreh":
                    if (HomePage.CurrentUser_Data.SarfaslHesabdariFirstDoreh || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        // Errors from building or showing either form are caught and shown with
                        // their message text, and the menu stays usable.
                        try
                        {
                            // Codes 10, 11, 12, 21 and 22 open the simple heading form, and 13,
                            // 19, 23 and 29 open the full list. Any other code opens nothing.
                            switch (HomePage.TAG_CODE)
                            {
                                // Worked example: TAG_CODE "21" opens SarfaslSimpleForm, "19"
                                // opens SarfaslList, and "30" matches no case, so nothing opens
                                // and no message is shown.
                                case "10":
                                case "11":
                                case "12":
                                    {
                                        Telbelor.WinUI.Forms.SarfaslSimpleForm simpleForm = new Telbelor.WinUI.Forms.SarfaslSimpleForm();
                                        // ShowDialog is modal, so the outer switch finishes only
                                        // after the user closes the form.
                                        simpleForm.ShowDialog();
                                        break;
                                    }
                                case "13":
                                case "19":
                                    {
                                        Telbelor.WinUI.Lists.SarfaslList frm = new Telbelor.WinUI.Lists.SarfaslList();
                                        frm.ShowDialog();
                                        break;
                                    }
                                case "21":
                                case "22":
                                    {
                                        Telbelor.WinUI.Forms.SarfaslSimpleForm simpleForm = new Telbelor.WinUI.Forms.SarfaslSimpleForm();
                                        simpleForm.ShowDialog();
                                        break;
                                    }
                                case "23":
                                case "29":
                                    {
                                        Telbelor.WinUI.Lists.SarfaslList frm = new Telbelor.WinUI.Lists.SarfaslList();
                                        frm.ShowDialog();
                                        break;
                                    }
                            }
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show(err.Message);
                        }
                    }
                    break;

                case "CustomerFirstDoreh":
                    if (HomePage.CurrentUser_Data.CustomerFirstDoreh || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // Same pattern as every case: build the form, show it modally, and
                            // report any exception in a message box.
                            Telbelor.WinUI.Lists.CustomersList frm = new Telbelor.WinUI.Lists.CustomersList();
                            frm.ShowDialog();
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show(err.Message);
                        }
                    }
                    break;

                case "ProductFirstDoreh":
                    {
                        // The braces only scope the case; they do not change its behaviour.
                        if (HomePage.CurrentUser_Data.ProductFirstDoreh || HomePage.CurrentUser_Data.SuperVisor)
                        {
                            try
                            {
                                Telbelor.WinUI.Lists.ProductsList frm = new Telbelor.WinUI.Lists.ProductsList();
                                frm.ShowDialog();
                            }
                            catch (Exception err)
                            {
                                MessageBox.Show(err.Message);
                            }
                        }
                        break;
                    }

                // Only the four child nodes have cases. Their parent, BankAccountFirstDoreh,
                // matches no case, so double-clicking it opens nothing.
                case "BankAccount1FirstDoreh":
                    if (HomePage.CurrentUser_Data.BankAccount1FirstDoreh || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            Telbelor.WinUI.Lists.BankAccountList frm = new Telbelor.WinUI.Lists.BankAccountList();
                            frm.ShowDialog();
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show(err.Message);
                        }
                    }
                    break;

                case "MojodiBankSandoghFirstDoreh":
                    if (HomePage.CurrentUser_Data.MojodiBankSandoghFirstDoreh || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // Opened with the argument true; the list's own code decides what that
                            // means.
                            Telbelor.WinUI.Lists.BankSandoghAvvaleDorehList frm = new Telbelor.WinUI.Lists.BankSandoghAvvaleDorehList(true);
                            frm.ShowDialog();
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show(err.Message);
                        }
                    }
                    break;

                case "OldYearCheckInFirstDoreh":
                    if (HomePage.CurrentUser_Data.OldYearCheckInFirstDoreh || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // Same list as the outgoing-cheque node; the only difference is the
                            // char argument passed to it.
                            Telbelor.WinUI.Lists.AvvaleDorehCheckList frm =
                                new Telbelor.WinUI.Lists.AvvaleDorehCheckList(false, 'F');
                            frm.ShowDialog();
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show(err.Message);
                        }
                    }
                    break;

                case "OldYearCheckOutFirstDoreh":
                    if (HomePage.CurrentUser_Data.OldYearCheckOutFirstDoreh || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            Telbelor.WinUI.Lists.AvvaleDorehCheckList frm =
                                new Telbelor.WinUI.Lists.AvvaleDorehCheckList(false, 'K');
                            frm.ShowDialog();
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show(err.Message);
                        }
                    }
                    break;

                case "SoftwareSettingFirstDoreh":
                    if (HomePage.CurrentUser_Data.SoftwareSettingFirstDoreh || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            Telbelor.WinUI.Forms.SoftWareSettingForm frm = new Telbelor.WinUI.Forms.SoftWareSettingForm();
                            // Modal; the reload below waits until the settings dialog is closed.
                            frm.ShowDialog();
                            // Reloads the current user by id after the settings dialog closes, so
                            // later permission checks use the stored record instead of the copy
                            // held before.
                            HomePage.CurrentUser_Data =
                                m_UserDA.GetById(HomePage.CurrentUser_Data.UserId);
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show(err.Message);
                        }
                    }
                    break;

                case "AdjustmentFirstDoreh":
                    if (HomePage.CurrentUser_Data.AdjustmentFirstDoreh || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            Telbelor.WinUI.Lists.AdjustmentList frm = new Telbelor.WinUI.Lists.AdjustmentList();
                            frm.ShowDialog();
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show(err.Message);
                        }
                    }
                    break;

                case "KitchenFirstDoreh":
                    if (HomePage.CurrentUser_Data.KitchenFirstDoreh || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            Telbelor.WinUI.Lists.KitchenList frm = new Telbelor.WinUI.Lists.KitchenList();
                            frm.ShowDialog();
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show(err.Message);
                        }
                    }
                    break;

                case "EndDorehFirstDoreh":
                    if (HomePage.CurrentUser_Data.EndDorehFirstDoreh || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            Telbelor.WinUI.Forms.EndAvvaleDorehForm frm = new Telbelor.WinUI.Forms.EndAvvaleDorehForm();
                            // Modal; the static _Khoroj flag is read only after this dialog
                            // closes.
                            frm.ShowDialog();
                            // _Khoroj is a static flag read after the dialog closes. When it is
                            // set, closing the opening period ends the whole application.
                            if (Telbelor.WinUI.Forms.EndAvvaleDorehForm._Khoroj)
                            {
                                // Ends the application's message loops; the break below still runs
                                // as this handler returns.
                                Application.Exit();
                            }
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show(err.Message);
                        }
                    }
                    break;

                case "GetBackupFirstDoreh":
                    // Uses GetBackup, the same flag the constructor used to grey this node. The
                    // node exists only when the server check passed.
                    if (HomePage.CurrentUser_Data.GetBackup || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            Telbelor.WinUI.Forms.BackupRestoreForm frm = new Telbelor.WinUI.Forms.BackupRestoreForm();
                            // Modal backup dialog; its errors are reported like those of the other
                            // cases.
                            frm.ShowDialog();
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show(err.Message);
                        }
                    }
                    break;

                case "ExitSoftwareFirstDoreh":
                    if (HomePage.CurrentUser_Data.ExitSoftwareFirstDoreh || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // Closes whichever form is active. If no form of this application is
                            // active, ActiveForm is null and the resulting exception is shown by
                            // the catch below.
                            Form.ActiveForm.Close();
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show(err.Message);
                        }
                    }
                    break;
                case "TolidFormulaFirstDoreh":
                    // Checks TolidFormula, the same flag that greyed this node in the constructor.
                    if (HomePage.CurrentUser_Data.TolidFormula || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            Telbelor.WinUI.Lists.TolidFormulaList frm = new Telbelor.WinUI.Lists.TolidFormulaList();
                            // Modal list dialog for production formulas.
                            frm.ShowDialog();
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show(err.Message);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Wired to AfterSelect in InitializeComponent and has an empty body, so it adds nothing to
        /// selection handling.
        /// </summary>
        private void treeView1_AfterSelect_1(object sender, TreeViewEventArgs e)
        {

        }

        /// <summary>
        /// Runs when the control is first loaded, after the constructor has already greyed nodes.
        /// If any Remove throws, for example because a lookup returns null, the empty catch
        /// swallows it. The remaining removals for that code are then skipped without notice.
        /// </summary>
        private void AvvaleDoreh_UserControl1_Load(object sender, EventArgs e)
        {
            try
            {
                // Hides nodes that the product edition does not use. Codes not listed keep every
                // node. Kitchen is removed for every listed code.
                switch (HomePage.TAG_CODE)
                {
                    // Worked example: TAG_CODE "10" removes the adjustment, kitchen and production
                    // formula nodes, leaving eight top-level nodes out of eleven.
                    case "10":
                    case "11":
                    case "23":
                    case "29":
                        // Codes 10, 11, 23 and 29 also lose the adjustment node. Code 12 keeps
                        // adjustments but loses production formulas.
                        treeView1.Nodes["AdjustmentFirstDoreh"].Remove();
                        treeView1.Nodes["KitchenFirstDoreh"].Remove();
                        treeView1.Nodes["TolidFormulaFirstDoreh"].Remove();
                        break;
                    // Removes kitchen and production formulas but keeps adjustments.
                    case "12":
                        treeView1.Nodes["KitchenFirstDoreh"].Remove();
                        treeView1.Nodes["TolidFormulaFirstDoreh"].Remove();
                        break;
                    case "13":
                        treeView1.Nodes["KitchenFirstDoreh"].Remove();
                        // For codes 13 and 19, production formulas stay only when _Kit contains
                        // the substring "tolid" (ordinal case is not ignored). For example, a _Kit
                        // value of "base" removes the node.
                        if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("tolid") < 0)
                            treeView1.Nodes["TolidFormulaFirstDoreh"].Remove();
                        break;
                    // Same rule as code 13: kitchen is always removed, and production formulas
                    // stay only when _Kit contains "tolid".
                    case "19":
                        treeView1.Nodes["KitchenFirstDoreh"].Remove();
                        if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("tolid") < 0)
                            treeView1.Nodes["TolidFormulaFirstDoreh"].Remove();
                        break;
                    // Codes 21 and 22 act like code 12: kitchen and production formulas are
                    // removed, and adjustments stay.
                    case "21":
                        treeView1.Nodes["KitchenFirstDoreh"].Remove();
                        treeView1.Nodes["TolidFormulaFirstDoreh"].Remove();
                        break;
                    case "22":
                        treeView1.Nodes["KitchenFirstDoreh"].Remove();
                        treeView1.Nodes["TolidFormulaFirstDoreh"].Remove();
                        break;
                }
            }
            catch { }
        }

        /// <summary>
        /// Disposes designer components before handing disposal to the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is released only during explicit disposal and only when it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs last and in both cases, whether disposing is true or false.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup that creates fifteen nodes: eleven at the top level and four under
        /// BankAccountFirstDoreh. Each node's Name is the key used by the lookups elsewhere in this
        /// class; Text is only what the user sees. Renaming a Name here breaks the constructor, the
        /// Load handler and the double-click switch. The double-click and Load handlers are also
        /// wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("سرفصلهاي حسابداري");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("طرف حساب");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("كالا");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("افتتاح حسابهاي بانكي");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("موجودي بانكها و صندوقها");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("چكهاي گرفته شده سال قبل");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("چكهاي داده شده سال قبل");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("معرفي حساب و معرفي چكها", new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7});
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("فرمول تولید");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("عوامل افزاينده / كاهنده در فاکتور");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("آشپزخانه");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("تنظيمات نرم افزار");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("انتهاي عمليات اول دوره ");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("تهيه و بازيابي كپي پشتيبان");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("خروج از نرم افزار");
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.LineColor = System.Drawing.Color.Black;
            treeNode1.Name = "SarfaslHesabdariFirstDoreh";
            treeNode1.Text = "سرفصلهاي حسابداري";
            treeNode2.Name = "CustomerFirstDoreh";
            treeNode2.Text = "طرف حساب";
            treeNode3.Name = "ProductFirstDoreh";
            treeNode3.Text = "كالا";
            treeNode4.Name = "BankAccount1FirstDoreh";
            treeNode4.Text = "افتتاح حسابهاي بانكي";
            treeNode5.Name = "MojodiBankSandoghFirstDoreh";
            treeNode5.Text = "موجودي بانكها و صندوقها";
            treeNode6.Name = "OldYearCheckInFirstDoreh";
            treeNode6.Text = "چكهاي گرفته شده سال قبل";
            treeNode7.Name = "OldYearCheckOutFirstDoreh";
            treeNode7.Text = "چكهاي داده شده سال قبل";
            treeNode8.Name = "BankAccountFirstDoreh";
            treeNode8.Text = "معرفي حساب و معرفي چكها";
            treeNode9.Name = "TolidFormulaFirstDoreh";
            treeNode9.Text = "فرمول تولید";
            treeNode10.Name = "AdjustmentFirstDoreh";
            treeNode10.Text = "عوامل افزاينده / كاهنده در فاکتور";
            treeNode11.Name = "KitchenFirstDoreh";
            treeNode11.Text = "آشپزخانه";
            treeNode12.Name = "SoftwareSettingFirstDoreh";
            treeNode12.Text = "تنظيمات نرم افزار";
            treeNode13.Name = "EndDorehFirstDoreh";
            treeNode13.Text = "انتهاي عمليات اول دوره ";
            treeNode14.Name = "GetBackupFirstDoreh";
            treeNode14.Text = "تهيه و بازيابي كپي پشتيبان";
            treeNode15.Name = "ExitSoftwareFirstDoreh";
            treeNode15.Text = "خروج از نرم افزار";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14,
            treeNode15});
            this.treeView1.Size = new System.Drawing.Size(241, 478);
            this.treeView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseDoubleClick);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect_1);
            // 
            // AvvaleDoreh_UserControl1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "AvvaleDoreh_UserControl1";
            this.Size = new System.Drawing.Size(241, 478);
            this.Load += new System.EventHandler(this.AvvaleDoreh_UserControl1_Load);
            this.ResumeLayout(false);
        }
    }
}
