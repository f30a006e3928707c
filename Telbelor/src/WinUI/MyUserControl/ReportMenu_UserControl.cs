/*
 * Builds a tree menu of reports and opens the matching report form when a node is double-clicked.
 * The work happens in a fixed order. InitializeComponent adds seven top-level nodes. The
 * constructor then recolours nodes from the permission flags on HomePage.CurrentUser_Data. Load
 * removes nodes according to the string HomePage.TAG_CODE. After that, each selection updates the
 * base class's NodeName, which the double-click handler switches on. Nodes are always addressed by
 * the Name strings set in the designer code, never by their displayed text or position, so those
 * names tie the designer code, the constructor, Load and the double-click cases together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using Telbelor.WinUI.Lists;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.MyUserControl
{
    /// <summary>
    /// Report menu. The constructor greys out entries the current user lacks rights for, Load
    /// removes entries by edition code, and a double-click opens the matching report.
    /// </summary>
    public class ReportMenu_UserControl : BaseRightMenu_UserControl1
    {
        /// <summary>
        /// Container for designer components. InitializeComponent does not assign it, so the null
        /// test in Dispose is what keeps that method from throwing.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Standard dispose pattern: disposing is true when called through Dispose() and false when
        /// called from a finalizer, where other managed objects must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both conditions are needed: the container is released only on an explicit dispose,
            // and only if one was created.
            if (disposing && (components != null))
            {
                // Disposing the container disposes every component that was added to it.
                components.Dispose();
            }
            // The base call runs on both paths, so the base class's own cleanup happens whether or
            // not a container exists.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("گزارشات عمومي");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("گزارشات آماري");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("مرور حسابها");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("دفتر روزنامه");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("دفتر كل / معين / تفضيلي");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("معين اشخاص");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("معين صندوق");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("ريز عملكرد بانك");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("خلاصه وضعيت دفتري");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("ميزان كل سود");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("تراز آزمايشي");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("نمايش ترازنامه");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("              حسابداري", new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12});
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("چكهاي دريافتي و خرج شده");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("چكهاي پرداختي");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("گزارش چكها", new System.Windows.Forms.TreeNode[] {
            treeNode14,
            treeNode15});
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("كاردكس كالا");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("موجودی واقعی انبارها");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("معین کالاها");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("کاردکس امانیهای پرداختی");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("کاردکس امانیهای دریافتی");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("مانده امانی پرداختی");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("مانده امانی دریافتی");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("گزارش كالا", new System.Windows.Forms.TreeNode[] {
            treeNode17,
            treeNode18,
            treeNode19,
            treeNode20,
            treeNode21,
            treeNode22,
            treeNode23});
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("گزارش فاکتور کاربران");
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.LineColor = System.Drawing.Color.Black;
            treeNode1.Name = "CommonReports";
            treeNode1.Text = "گزارشات عمومي";
            treeNode2.Name = "AmariReports";
            treeNode2.Text = "گزارشات آماري";
            treeNode3.Name = "MororeHesabha";
            treeNode3.Text = "مرور حسابها";
            treeNode4.Name = "Rooznameh";
            treeNode4.Text = "دفتر روزنامه";
            treeNode5.Name = "ColMoienTafzili";
            treeNode5.Text = "دفتر كل / معين / تفضيلي";
            treeNode6.Name = "MoienCustomer";
            treeNode6.Text = "معين اشخاص";
            treeNode7.Name = "MoienSandogh";
            treeNode7.Text = "معين صندوق";
            treeNode8.Name = "RizAmalkardeBank";
            treeNode8.Text = "ريز عملكرد بانك";
            treeNode9.Name = "KholaseVazeiyat";
            treeNode9.Text = "خلاصه وضعيت دفتري";
            treeNode10.Name = "MizaneKoleSood";
            treeNode10.Text = "ميزان كل سود";
            treeNode11.Name = "AzmayeshiTaraz";
            treeNode11.Text = "تراز آزمايشي";
            treeNode12.Name = "TarazNameh";
            treeNode12.Text = "نمايش ترازنامه";
            treeNode13.Name = "Hesabdari";
            treeNode13.Text = "              حسابداري";
            treeNode14.Name = "CheckInAndKharji";
            treeNode14.Text = "چكهاي دريافتي و خرج شده";
            treeNode15.Name = "CheckOut";
            treeNode15.Text = "چكهاي پرداختي";
            treeNode16.Name = "CheckReport";
            treeNode16.Text = "گزارش چكها";
            treeNode17.Name = "ShowProductKardex";
            treeNode17.Text = "كاردكس كالا";
            treeNode18.Name = "RealAnbar";
            treeNode18.Text = "موجودی واقعی انبارها";
            treeNode19.Name = "MoienProducts";
            treeNode19.Text = "معین کالاها";
            treeNode20.Name = "AmaniOutKardex";
            treeNode20.Text = "کاردکس امانیهای پرداختی";
            treeNode21.Name = "AmaniInKardex";
            treeNode21.Text = "کاردکس امانیهای دریافتی";
            treeNode22.Name = "MandehAmaniOut";
            treeNode22.Text = "مانده امانی پرداختی";
            treeNode23.Name = "MandehAmaniIn";
            treeNode23.Text = "مانده امانی دریافتی";
            treeNode24.Name = "ProductReport";
            treeNode24.Text = "گزارش كالا";
            treeNode25.Name = "UsersForosh";
            treeNode25.Text = "گزارش فاکتور کاربران";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode13,
            treeNode16,
            treeNode24,
            treeNode25});
            this.treeView1.Size = new System.Drawing.Size(213, 404);
            this.treeView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseDoubleClick);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect_1);
            // 
            // ReportMenu_UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ReportMenu_UserControl";
            this.Size = new System.Drawing.Size(213, 404);
            this.Load += new System.EventHandler(this.ReportMenu_UserControl_Load);
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// The designer code has filled the tree before this point, so every node looked up here
        /// should exist. Each Name used here must match a node Name set in the designer. A renamed
        /// node makes the string indexer return null, and the constructor then throws.
        /// </summary>
        public ReportMenu_UserControl()
        {
            // This must come first, because it adds the nodes that every lookup below indexes by
            // name. It also wires the Load, MouseDoubleClick and AfterSelect handlers that the
            // rest of the class relies on.
            InitializeComponent();
            #region MyRegion
            // Greying only changes the colour, and the node stays selectable. The real gate is the
            // same flag test repeated in the double-click handler, so each pair must be kept in
            // step. SuperVisor overrides every flag.
            if (!HomePage.CurrentUser_Data.CommonReports && !HomePage.CurrentUser_Data.SuperVisor)
            {
                // White text is the greyed look. For example, a user with CommonReports false and
                // SuperVisor false gets this colour, while a user with SuperVisor true skips the
                // block whatever CommonReports holds.
                treeView1.Nodes["CommonReports"].ForeColor = Color.White;
            }
            if (!HomePage.CurrentUser_Data.AmariReports && !HomePage.CurrentUser_Data.SuperVisor)
            {
                // Same test as above, for the statistics entry. A node that Load later removes is
                // coloured here anyway, which costs nothing.
                treeView1.Nodes["AmariReports"].ForeColor = Color.White;
            }
            if (!HomePage.CurrentUser_Data.MororeHesabha && !HomePage.CurrentUser_Data.SuperVisor)
            {
                // MororeHesabha is removed by every edition code that Load handles, so this colour
                // is seen only for other codes.
                treeView1.Nodes["MororeHesabha"].ForeColor = Color.White;
            }
            #region حسابداری

            // Greying a parent node does not grey or block its children. Each child is tested
            // against its own flag below.
            if (!HomePage.CurrentUser_Data.Hesabdari && !HomePage.CurrentUser_Data.SuperVisor)
            {
                // The double-click handler has no case for "Hesabdari", so this flag changes only
                // the colour of the parent node and never gates a report.
                treeView1.Nodes["Hesabdari"].ForeColor = Color.White;
            }
            if (!HomePage.CurrentUser_Data.Rooznameh && !HomePage.CurrentUser_Data.SuperVisor)
            {
                // The lookup goes through the parent because the string indexer of a node
                // collection searches only that one level. treeView1.Nodes["Rooznameh"] would
                // return null and throw here.
                treeView1.Nodes["Hesabdari"].Nodes["Rooznameh"].ForeColor = Color.White;
            }
            if (!HomePage.CurrentUser_Data.ColMoienTafzili && !HomePage.CurrentUser_Data.SuperVisor)
            {
                // Load removes this child for code "10", but the constructor runs first, so the
                // node still exists at this point for every code.
                treeView1.Nodes["Hesabdari"].Nodes["ColMoienTafzili"].ForeColor = Color.White;
            }
            if (!HomePage.CurrentUser_Data.MoienCustomer && !HomePage.CurrentUser_Data.SuperVisor)
            {
                treeView1.Nodes["Hesabdari"].Nodes["MoienCustomer"].ForeColor = Color.White;
            }
            if (!HomePage.CurrentUser_Data.MoienSandogh && !HomePage.CurrentUser_Data.SuperVisor)
            {
                // Each child test is independent. A user can be denied the parent colour and still
                // have this entry shown normally, or the other way round.
                treeView1.Nodes["Hesabdari"].Nodes["MoienSandogh"].ForeColor = Color.White;
            }
            if (!HomePage.CurrentUser_Data.RizAmalkardeBank && !HomePage.CurrentUser_Data.SuperVisor)
            {
                treeView1.Nodes["Hesabdari"].Nodes["RizAmalkardeBank"].ForeColor = Color.White;
            }
            if (!HomePage.CurrentUser_Data.KholaseVazeiyat && !HomePage.CurrentUser_Data.SuperVisor)
            {
                treeView1.Nodes["Hesabdari"].Nodes["KholaseVazeiyat"].ForeColor = Color.White;
            }
            if (!HomePage.CurrentUser_Data.MizaneKoleSood && !HomePage.CurrentUser_Data.SuperVisor)
            {
                treeView1.Nodes["Hesabdari"].Nodes["MizaneKoleSood"].ForeColor = Color.White;
            }
            if (!HomePage.CurrentUser_Data.AzmayeshiTaraz && !HomePage.CurrentUser_Data.SuperVisor)
            {
                treeView1.Nodes["Hesabdari"].Nodes["AzmayeshiTaraz"].ForeColor = Color.White;
            }
            if (!HomePage.CurrentUser_Data.TarazNameh && !HomePage.CurrentUser_Data.SuperVisor)
            {
                // TarazNameh is the last of the nine accounting children. Its double-click case
                // opens a type dialog first and the preview only after it.
                treeView1.Nodes["Hesabdari"].Nodes["TarazNameh"].ForeColor = Color.White;
            }

            #endregion

            #region چک ها
            if (!HomePage.CurrentUser_Data.CheckReport && !HomePage.CurrentUser_Data.SuperVisor)
            {
                // Like "Hesabdari", the "CheckReport" parent has no double-click case, so this
                // flag only sets the colour.
                treeView1.Nodes["CheckReport"].ForeColor = Color.White;
            }
            if (!HomePage.CurrentUser_Data.CheckInAndKharji && !HomePage.CurrentUser_Data.SuperVisor)
            {
                // Both cheque children open the same form. The flags here and in the handler
                // differ per child, so one user can be allowed one list and denied the other.
                treeView1.Nodes["CheckReport"].Nodes["CheckInAndKharji"].ForeColor = Color.White;
            }
            if (!HomePage.CurrentUser_Data.CheckOut && !HomePage.CurrentUser_Data.SuperVisor)
            {
                treeView1.Nodes["CheckReport"].Nodes["CheckOut"].ForeColor = Color.White;
            }
            #endregion
            #region کالا
            if (!HomePage.CurrentUser_Data.ProductReport && !HomePage.CurrentUser_Data.SuperVisor)
            {
                // The "ProductReport" parent has no double-click case either, so only its seven
                // children can open forms.
                treeView1.Nodes["ProductReport"].ForeColor = Color.White;
            }
            if (!HomePage.CurrentUser_Data.ShowProductKardex && !HomePage.CurrentUser_Data.SuperVisor)
            {
                treeView1.Nodes["ProductReport"].Nodes["ShowProductKardex"].ForeColor = Color.White;
            }
            if (!HomePage.CurrentUser_Data.MoienProducts && !HomePage.CurrentUser_Data.SuperVisor)
            {
                treeView1.Nodes["ProductReport"].Nodes["MoienProducts"].ForeColor = Color.White;
            }
            if (!HomePage.CurrentUser_Data.AmaniOutKardex && !HomePage.CurrentUser_Data.SuperVisor)
            {
                treeView1.Nodes["ProductReport"].Nodes["AmaniOutKardex"].ForeColor = Color.White;
            }
            if (!HomePage.CurrentUser_Data.AmaniInKardex && !HomePage.CurrentUser_Data.SuperVisor)
            {
                treeView1.Nodes["ProductReport"].Nodes["AmaniInKardex"].ForeColor = Color.White;
            }
            if (!HomePage.CurrentUser_Data.MandehAmaniOut && !HomePage.CurrentUser_Data.SuperVisor)
            {
                treeView1.Nodes["ProductReport"].Nodes["MandehAmaniOut"].ForeColor = Color.White;
            }
            if (!HomePage.CurrentUser_Data.MandehAmaniIn && !HomePage.CurrentUser_Data.SuperVisor)
            {
                // This is the last product child tested. Each name here must match a child added
                // under "ProductReport" in the designer code, or the lookup returns null and the
                // constructor throws.
                treeView1.Nodes["ProductReport"].Nodes["MandehAmaniIn"].ForeColor = Color.White;
            }
            #endregion

            if (!HomePage.CurrentUser_Data.UsersForosh && !HomePage.CurrentUser_Data.SuperVisor)
            {
                // UsersForosh is a top-level node, so it is looked up directly in treeView1.Nodes.
                treeView1.Nodes["UsersForosh"].ForeColor = Color.White;
            }
            #endregion

        }

        /// <summary>
        /// This runs after the constructor, so nodes are greyed first and some are then removed. A
        /// removed node can no longer be selected, so its double-click case is never reached for
        /// that edition.
        /// </summary>
        private void ReportMenu_UserControl_Load(object sender, EventArgs e)
        {
            #region  حذف بعضی ریزمنو های گزارشات 
            // A name that is not found returns null and the call on it throws. The empty catch
            // swallows that and skips the rest of the current case, so the order of removals
            // within a case matters.
            try
            {
                // Codes not listed here keep the full tree.
                switch (HomePage.TAG_CODE)
                {
                    // Code "10" removes the most. Traced: the top level goes from 7 nodes to 4,
                    // "Hesabdari" keeps 6 of its 9 children, and "ProductReport" keeps 2 of its 7,
                    // ShowProductKardex and RealAnbar.
                    case "10":
                        // Remove detaches the node from whichever collection holds it. Later nodes
                        // shift position, but every lookup here is by name, so the shift does not
                        // matter.
                        treeView1.Nodes["AmariReports"].Remove();
                        // If this line threw, the accounting and product removals below it would
                        // be skipped. That is why this case's order matters.
                        treeView1.Nodes["MororeHesabha"].Remove();
                        // Children are reached through their parent. No case removes "Hesabdari"
                        // or "ProductReport", so these lookups have a node to search.
                        treeView1.Nodes["Hesabdari"].Nodes["ColMoienTafzili"].Remove();
                        treeView1.Nodes["Hesabdari"].Nodes["AzmayeshiTaraz"].Remove();
                        treeView1.Nodes["Hesabdari"].Nodes["TarazNameh"].Remove();
                        // Product children are reached through "ProductReport", just as the
                        // accounting children are reached through "Hesabdari" above.
                        treeView1.Nodes["ProductReport"].Nodes["MoienProducts"].Remove();
                        treeView1.Nodes["ProductReport"].Nodes["AmaniOutKardex"].Remove();
                        treeView1.Nodes["ProductReport"].Nodes["AmaniInKardex"].Remove();
                        treeView1.Nodes["ProductReport"].Nodes["MandehAmaniOut"].Remove();
                        treeView1.Nodes["ProductReport"].Nodes["MandehAmaniIn"].Remove();
                        // This is the last removal in case "10". It runs only if all ten lookups
                        // before it found their nodes.
                        treeView1.Nodes["UsersForosh"].Remove();
                        break;
                    // Code "11" leaves 5 top-level nodes (7 minus MororeHesabha and UsersForosh),
                    // 8 accounting children and 6 product children.
                    case "11":
                        treeView1.Nodes["MororeHesabha"].Remove();
                        treeView1.Nodes["Hesabdari"].Nodes["TarazNameh"].Remove();
                        treeView1.Nodes["ProductReport"].Nodes["MoienProducts"].Remove();
                        treeView1.Nodes["UsersForosh"].Remove();
                        break;
                    // Code "12" removes only one top-level node, leaving 6, and keeps every child
                    // report.
                    case "12":
                        treeView1.Nodes["MororeHesabha"].Remove();
                        break;
                    // Codes "21" and "22" remove the same three entries.
                    case "21":
                        // Same as code "11" except that UsersForosh stays, so 6 top-level nodes
                        // remain.
                        treeView1.Nodes["MororeHesabha"].Remove();
                        treeView1.Nodes["Hesabdari"].Nodes["TarazNameh"].Remove();
                        treeView1.Nodes["ProductReport"].Nodes["MoienProducts"].Remove();
                        break;
                    case "22":
                        treeView1.Nodes["MororeHesabha"].Remove();
                        treeView1.Nodes["Hesabdari"].Nodes["TarazNameh"].Remove();
                        treeView1.Nodes["ProductReport"].Nodes["MoienProducts"].Remove();
                        // No default case exists, so any other code, including a null TAG_CODE,
                        // falls through with the full tree.
                        break;
                }
            }

            catch (Exception ex)
            {
            }
            #endregion
        }

        /// <summary>
        /// This only forwards to the base so that NodeName gets set. The base designer code wires
        /// the virtual handler, so this override is what runs on selection.
        /// </summary>
        protected override void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Without this call, selecting a node would leave NodeName unchanged, and a
            // double-click would open the report of the previously selected node instead.
            base.treeView1_AfterSelect(sender, e);
        }

        /// <summary>
        /// Acts on NodeName, the last selected node, and not on the node under the pointer. A
        /// double-click on empty space reopens whatever report was last selected.
        /// </summary>
        private void treeView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // NodeName is null before any selection and matches no case. The parent nodes
            // "Hesabdari", "CheckReport" and "ProductReport" have no case, so double-clicking them
            // does nothing.
            switch (NodeName)
            {
                #region گزارشات

                // The cases match node Name values, not the displayed Persian text, so editing a
                // node's Text in the designer does not affect this switch.
                case "CommonReports":
                    // The permission test is repeated here because greyed nodes can still be
                    // selected and double-clicked.
                    if (HomePage.CurrentUser_Data.CommonReports || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        // Errors while building or showing a report are shown as a message and do
                        // not leave this handler.
                        try
                        {
                            // A new form is created on every double-click, so no report state
                            // carries over from one opening to the next.
                            CommonReportForm f = new CommonReportForm();
                            // ShowDialog is modal and blocks this handler until the report closes.
                            f.ShowDialog(); 
                        }
                        catch (Exception ex)
                        {
                            // Only the exception message is shown. The stack trace is dropped, and
                            // the menu stays usable afterwards.
                            MessageBox.Show(ex.Message);
                        }
                    }
                    // If the flag test fails, nothing happens at all: no message is shown and the
                    // handler just returns.
                    break;
                case "AmariReports":
                    if (HomePage.CurrentUser_Data.AmariReports || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // Construction and ShowDialog share one line but sit in the same try,
                            // so a failure in either is shown as a message.
                            AmariReportForm f = new AmariReportForm(); f.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;

                case "MororeHesabha":
                    // Code "10", "11", "12", "21" and "22" all remove this node in Load, so in
                    // those editions this case cannot be reached.
                    if (HomePage.CurrentUser_Data.MororeHesabha || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // This entry opens a list form rather than a report form, but it
                            // follows the same modal, per-click pattern.
                            MorooreHesabhaKolList f = new MorooreHesabhaKolList();
                            f.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;

                case "Rooznameh":
                    // This case opens the general journal through the same advanced print form as
                    // the ledger, cash and bank entries below, with mode 0.
                    if (HomePage.CurrentUser_Data.Rooznameh || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // The same form serves several accounting entries, and only the first
                            // argument differs: 0 here, then 1, 3 and 4 below. The other two
                            // arguments are always null and false from this menu.
                            Sarfasl1AdvancedPrintForm f = new Sarfasl1AdvancedPrintForm(0, null, false);
                            f.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "ColMoienTafzili":
                    if (HomePage.CurrentUser_Data.ColMoienTafzili || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // Mode 1 is passed for the combined ledger entry. No entry in this
                            // menu passes mode 2.
                            Sarfasl1AdvancedPrintForm f = new Sarfasl1AdvancedPrintForm(1, null, false);
                            f.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "MoienCustomer":
                    if (HomePage.CurrentUser_Data.MoienCustomer || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // This customer ledger uses its own form, which takes no arguments,
                            // unlike the neighbouring accounting entries.
                            MoienOfCustomerAdvancedPrintForm f = new MoienOfCustomerAdvancedPrintForm();
                            f.ShowDialog(); 
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "MoienSandogh":
                    if (HomePage.CurrentUser_Data.MoienSandogh || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // Mode 3 is passed for the cash ledger.
                            Sarfasl1AdvancedPrintForm f = new Sarfasl1AdvancedPrintForm(3, null, false);
                            f.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "RizAmalkardeBank":
                    if (HomePage.CurrentUser_Data.RizAmalkardeBank || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // Mode 4 is passed for the bank detail report. That makes four entries
                            // in this menu that share Sarfasl1AdvancedPrintForm.
                            Sarfasl1AdvancedPrintForm f = new Sarfasl1AdvancedPrintForm(4, null, false);
                            f.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "KholaseVazeiyat":
                    if (HomePage.CurrentUser_Data.KholaseVazeiyat || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // Each of these forms is built with no arguments and shown modally, so
                            // any input the report needs is gathered inside the form itself.
                            KholaseVaziyateDaftariForm f = new KholaseVaziyateDaftariForm();
                            f.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;

                case "MizaneKoleSood":
                    if (HomePage.CurrentUser_Data.MizaneKoleSood || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // The flag MizaneKoleSood gates this form, which is built with no
                            // arguments like the one above.
                            SoodForm f = new SoodForm();
                            f.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;

                case "AzmayeshiTaraz":
                    if (HomePage.CurrentUser_Data.AzmayeshiTaraz || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // This entry is removed by Load for code "10" and kept for all other
                            // codes.
                            TarazAzmayeshiForm f = new TarazAzmayeshiForm();
                            f.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;

                case "CheckInAndKharji":
                    if (HomePage.CurrentUser_Data.CheckInAndKharji || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // Passes true for received and spent cheques. The paid-cheque entry
                            // below opens the same form with false.
                            CheckInAndKharjiAdvancedPrintForm f = new CheckInAndKharjiAdvancedPrintForm(true);
                            f.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;

                case "CheckOut":
                    if (HomePage.CurrentUser_Data.CheckOut || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // False is passed for the paid-cheque entry, as the comment on the
                            // received-cheque case above describes.
                            CheckInAndKharjiAdvancedPrintForm f = new CheckInAndKharjiAdvancedPrintForm(false);
                            f.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "ShowProductKardex":
                    if (HomePage.CurrentUser_Data.ShowProductKardex || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // ShowProductKardex survives every Load case, so this product report
                            // is reachable in every edition.
                            ProductKardexForm f = new ProductKardexForm();
                            f.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "RealAnbar":
                    try
                    {
                        // StatusAnbarForm is built with no arguments and shown modally, and its
                        // errors are caught like the others.
                        StatusAnbarForm f = new StatusAnbarForm();
                        f.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    break;
                case "MoienProducts":
                    if (HomePage.CurrentUser_Data.MoienProducts || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // Codes "10", "11", "21" and "22" all remove MoienProducts, so only
                            // code "12" and unlisted codes reach this case.
                            ProductsMoienForm f = new ProductsMoienForm();
                            f.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "AmaniOutKardex":
                    if (HomePage.CurrentUser_Data.AmaniOutKardex || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // Passes 'A' for the paid-out consignment entry and 'B' for the
                            // received one. The balance form below uses the same pair of letters.
                            KardexAmaniForm f = new KardexAmaniForm('A');
                            f.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "AmaniInKardex":
                    if (HomePage.CurrentUser_Data.AmaniInKardex || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // 'B' selects the received side of the same kardex form that 'A' opens
                            // above.
                            KardexAmaniForm f = new KardexAmaniForm('B');
                            f.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "MandehAmaniOut":
                    if (HomePage.CurrentUser_Data.MandehAmaniOut || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // 'A' is passed for the paid-out balance, mirroring the kardex pair
                            // above. Only code "10" removes both balance entries.
                            ProductAmaniOutMandehAdvancedPrintForm f = new ProductAmaniOutMandehAdvancedPrintForm('A');
                            f.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "MandehAmaniIn":
                    if (HomePage.CurrentUser_Data.MandehAmaniIn || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // 'B' is passed for the received balance. Both balance entries share
                            // one form class, and only the letter differs.
                            ProductAmaniOutMandehAdvancedPrintForm f = new ProductAmaniOutMandehAdvancedPrintForm('B');
                            f.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "TarazNameh":
                    if (HomePage.CurrentUser_Data.TarazNameh || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // The first dialog only collects options for the report. Its result
                            // decides whether the preview opens at all.
                            TaraznamehEndmojodiTypeForm t = new TaraznamehEndmojodiTypeForm();
                            // The preview opens only if the type dialog closes with OK. Cancelling
                            // opens nothing, and on OK the chosen type and end date are handed to
                            // the preview.
                            if (t.ShowDialog() == DialogResult.OK)
                            {
                                // The two values are read after ShowDialog returns. This works
                                // because a form shown modally is hidden on close, not disposed,
                                // so its properties are still readable.
                                TaraznamehPreviewForm f = new TaraznamehPreviewForm(t._SelectedType, t._EndShamsiDate);
                                // The preview is also modal, so this handler waits until both
                                // dialogs have closed.
                                f.ShowDialog();
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "UsersForosh":
                    if (HomePage.CurrentUser_Data.UsersForosh || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // Opened from this menu always with false and a space character.
                            ForooshPreReportForm f = new ForooshPreReportForm(false,' ');
                            // Load removes this node for code "10" and code "11", so there it
                            // cannot be selected and this case is not reached.
                            f.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    // This is the last case. Any NodeName not listed, including the three parent
                    // nodes, leaves the switch without doing anything.
                    break;
                #endregion
            }

        }

        /// <summary>
        /// Left empty. The designer code wires it to AfterSelect next to the base handler, so
        /// removing it means removing that wiring too.
        /// </summary>
        private void treeView1_AfterSelect_1(object sender, TreeViewEventArgs e)
        {

        }
    }
}
