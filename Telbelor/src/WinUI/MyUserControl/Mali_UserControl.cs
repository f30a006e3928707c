/*
 * Builds a tree of finance nodes and turns a double-click on a node into an opened form or, for
 * the group cheque node, a saved document with its cheques. The constructor marks nodes the
 * current user has no right to by painting their text white, then removes three nodes when the
 * database name holds an underscore after its first character. Load then removes more nodes
 * depending on HomePage.TAG_CODE. The double-click handler checks the same
 * HomePage.CurrentUser_Data flags again before acting, so the colouring alone blocks nothing, and
 * each action's exceptions are shown in a message box.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Lists;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.MyUserControl
{
    public partial class Mali_UserControl : BaseRightMenu_UserControl1
    {
        public Mali_UserControl()
        {
            // Must run first so every node built by the designer exists under its Name key; each
            // Nodes["..."] lookup below depends on those keys and gets null for a key that is not
            // there.
            InitializeComponent();

            #region DasterasiKarbranhen
            // A node is painted white when the user lacks its own flag and is not SuperVisor; it
            // stays in the tree and can still be selected and double-clicked. GroupCheck gets no
            // colouring here.
            if (!HomePage.CurrentUser_Data.SarfaslHesabdari && !HomePage.CurrentUser_Data.SuperVisor)
            {
                treeView1.Nodes["SarfaslHesabdari"].ForeColor = Color.White;
            }

            if (!HomePage.CurrentUser_Data.Asnad && !HomePage.CurrentUser_Data.SuperVisor)
            {
                treeView1.Nodes["Asnad"].ForeColor = Color.White;
            }

            if (!HomePage.CurrentUser_Data.OmorMali && !HomePage.CurrentUser_Data.SuperVisor)
            {
                treeView1.Nodes["OmorMali"].ForeColor = Color.White;
            }

            if (!HomePage.CurrentUser_Data.SodorSanad && !HomePage.CurrentUser_Data.SuperVisor)
            {
                treeView1.Nodes["SodorSanad"].ForeColor = Color.White;
            }

            if (!HomePage.CurrentUser_Data.Checkes && !HomePage.CurrentUser_Data.SuperVisor)
            {
                treeView1.Nodes["Checkes"].ForeColor = Color.White;
            }

            // Child nodes are reached through their parent, so this relies on Checkes still being
            // a top-level node with VosoolCheckes under it.
            if (!HomePage.CurrentUser_Data.VosoolCheckes && !HomePage.CurrentUser_Data.SuperVisor)
            {
                treeView1.Nodes["Checkes"].Nodes["VosoolCheckes"].ForeColor = Color.White;
            }

            if (!HomePage.CurrentUser_Data.AmaniCheck && !HomePage.CurrentUser_Data.SuperVisor)
            {
                treeView1.Nodes["Checkes"].Nodes["AmaniCheck"].ForeColor = Color.White;
            }

            if (!HomePage.CurrentUser_Data.Aghsat && !HomePage.CurrentUser_Data.SuperVisor)
            {
                treeView1.Nodes["Aghsat"].ForeColor = Color.White;
            }
            #endregion

            #region TarafHesab
            // The colouring above has to run before these removals, because afterwards
            // Nodes["OmorMali"] and the others would be null. IndexOf gives -1 with no underscore
            // and 0 when the name starts with one, so only an underscore after the first character
            // triggers this; for "abc_1" it gives 3.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                treeView1.Nodes["OmorMali"].Remove();
                treeView1.Nodes["SodorSanad"].Remove();
                treeView1.Nodes["Checkes"].Nodes["VosoolCheckes"].Remove();
            }

            #endregion
        }

        protected override void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Adds nothing of its own and keeps the base class's selection behaviour.
            base.treeView1_AfterSelect(sender, e);
        }

        private void Mali_UserControl_Load(object sender, EventArgs e)
        {
            try
            {
                // Load runs after the constructor, so nodes removed above are already gone.
                // RemoveByKey does nothing for a node that is no longer there, so the
                // removals after it in the same case still run.
                switch (HomePage.TAG_CODE)
                {
                    // "10", "11", "21" and "22" remove SodorSanad, AmaniCheck, Aghsat and
                    // GroupCheck; "29" keeps SodorSanad; "12" and "13" remove only Aghsat and
                    // GroupCheck; any other code keeps the tree as built.
                    case "11":
                    case "21":
                    case "22":
                        treeView1.Nodes.RemoveByKey("SodorSanad");
                        // Unlike RemoveByKey, the indexer returns null for a missing child, so
                        // Remove throws here in that case; the empty catch then ends the rest of
                        // this case without any message, leaving the later nodes in place.
                        treeView1.Nodes["Checkes"].Nodes["AmaniCheck"].Remove();
                        treeView1.Nodes["Aghsat"].Remove();
                        treeView1.Nodes["Checkes"].Nodes["GroupCheck"].Remove();
                        break;
                    case "29":
                        treeView1.Nodes["Checkes"].Nodes["AmaniCheck"].Remove();
                        treeView1.Nodes["Aghsat"].Remove();
                        treeView1.Nodes["Checkes"].Nodes["GroupCheck"].Remove();
                        break;
                    case "12":
                    case "13":
                        treeView1.Nodes["Aghsat"].Remove();
                        treeView1.Nodes["Checkes"].Nodes["GroupCheck"].Remove();
                        break;
                    case "10":
                        treeView1.Nodes.RemoveByKey("SodorSanad");
                        treeView1.Nodes["Checkes"].Nodes["AmaniCheck"].Remove();
                        treeView1.Nodes["Aghsat"].Remove();
                        treeView1.Nodes["Checkes"].Nodes["GroupCheck"].Remove();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        private void treeView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // NodeName is not declared in this class; its value is matched against the nodes' Name
            // keys, so a node renamed in the designer falls to default and its double-click does
            // nothing.
            switch (NodeName)
            {
                case "SarfaslHesabdari":
                    if (HomePage.CurrentUser_Data.SarfaslHesabdari || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // "10", "11", "12", "21" and "22" open SarfaslSimpleForm, "13", "19",
                            // "23" and "29" open SarfaslList, and any other code opens nothing.
                            // Both are shown modally, so the handler waits until the form is
                            // closed.
                            switch (HomePage.TAG_CODE)
                            {
                                case "10":
                                case "12":
                                case "11":
                                    SarfaslSimpleForm frm1 = new SarfaslSimpleForm();
                                    frm1.ShowDialog();
                                    break;
                                case "13":
                                case "19":
                                    SarfaslList frm = new SarfaslList();
                                    frm.ShowDialog();
                                    break;
                                case "21":
                                case "22":
                                    SarfaslSimpleForm frm4 = new SarfaslSimpleForm();
                                    frm4.ShowDialog();
                                    break;

                                case "23":
                                case "29":
                                    SarfaslList frm6 = new SarfaslList();
                                    frm6.ShowDialog();
                                    break;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception from creating or showing the form is reported by its
                            // message only, and the handler then leaves the switch.
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "Asnad":
                    if (HomePage.CurrentUser_Data.Asnad || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            SanadList frm = new SanadList();
                            frm.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "OmorMali":
                    if (HomePage.CurrentUser_Data.OmorMali || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            AutoMaliForm frm = new AutoMaliForm();
                            frm.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "SodorSanad":
                    if (HomePage.CurrentUser_Data.SodorSanad || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            ManualSanadForm frm = new ManualSanadForm();
                            frm.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "VosoolCheckes":
                    if (HomePage.CurrentUser_Data.VosoolCheckes || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            VosoolCheckForm frm = new VosoolCheckForm(false);
                            frm.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "AmaniCheck":
                    if (HomePage.CurrentUser_Data.AmaniCheck || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            TazminCheckList frm = new TazminCheckList();
                            frm.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "GroupCheck":
                    // GroupCheck has no flag of its own and is gated by the Checkes flag; the
                    // break leaves without touching the database.
                    if (!HomePage.CurrentUser_Data.Checkes && !HomePage.CurrentUser_Data.SuperVisor)
                        break;
                    try
                    {
                        SanadDA objSanadDA = new SanadDA();
                        CommonDA commonda = new CommonDA();
                        AutomaliFormDATA objAutoMali_Data = new AutomaliFormDATA();
                        // The current time goes through MiladiToShamsi to a string and back
                        // through ShamsiToMiladi; the same newDate string is used again for the
                        // saved document, so both objects get their date from one value.
                        string newDate = commonda.MiladiToShamsi(DateTime.Now);
                        objAutoMali_Data.SanadDate = commonda.ShamsiToMiladi(newDate);
                        // Type 30 is given both to the data handed to CheckList and to the
                        // document saved below.
                        objAutoMali_Data.SanadType = 30;

                        CheckList frmchek = new CheckList(objAutoMali_Data,true);
                        // Only a DialogResult.OK result leads to saving; any other way of closing
                        // the dialog discards the selection and nothing is written.
                        if(frmchek.ShowDialog() == DialogResult.OK)
                        {
                            objAutoMali_Data.theCheck = frmchek.AutoMali_Data.theCheck;

                            SanadDATA objAutoSanad_Data = new SanadDATA();
                            objAutoSanad_Data.StatusId = 1;
                            objAutoSanad_Data.SanadDate = commonda.ShamsiToMiladi(newDate);
                            objAutoSanad_Data.SanadTime = commonda.CurrentTimeLong();
                            objAutoSanad_Data.UserId = HomePage.CurrentUser_Data.UserId;

                            #region tozihat
                            // Each CheckNumber is appended followed by the three-character
                            // separator " و ", then the last three characters are cut and the
                            // closing phrase added; for cheques 101 and 102 the text is the
                            // prefix, "101 و 102", then the suffix. With no cheques i stays 0 and
                            // the comment is empty.
                            string comment = "شماره چكهاي پرداختي ";
                            int i;
                            for (i = 0; i < objAutoMali_Data.theCheck.Count; i++)
                            {
                                comment += objAutoMali_Data.theCheck[i].CheckNumber;
                                comment += " و ";
                            }
                            if (i > 0)
                            {
                                comment = comment.Substring(0, comment.Length - 3);
                                comment += " مي باشد";
                            }
                            else
                                comment = "";

                            objAutoSanad_Data.Comment = comment;
                            #endregion
                            objAutoSanad_Data.SaveFromAuto = false;
                            objAutoSanad_Data.SaveFromInvoice = false;
                            objAutoSanad_Data.End_Save = false;
                            objAutoSanad_Data.SanadType = 30;
                            #region ghatei
                            bool check = false;

                            // DateOfFirstDaemiSanad returns a cut-off date and may set check
                            // through its ref parameter. A document dated before the cut-off is
                            // refused with a message, and a set check stops without one; both
                            // return from the whole handler, so nothing is inserted.
                            if (objAutoSanad_Data.SanadDate < objSanadDA.DateOfFirstDaemiSanad(ref check))
                            {
                                MessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                                return;
                            }
                            if (check == true)
                            { return; }
                            #endregion

                            int sanad1 = 0; int sanad2 = 0;
                            // Both numbers are filled through ref parameters for the document
                            // date; a first number of 0 makes the handler return without saving.
                            objSanadDA.Calc_Sanad1_Sanad2_ForNew(objAutoSanad_Data.SanadDate, ref sanad1, ref sanad2);
                            objAutoSanad_Data.SanadNumber1 = sanad1;
                            objAutoSanad_Data.SanadNumber2 = sanad2;
                            if (objAutoSanad_Data.SanadNumber1 == 0)
                            {
                                return;
                            }

                            CheckDA checkDA = new CheckDA();
                            // Reached only after the dialog returned OK, the date passed both
                            // checks and a nonzero first number was obtained; the document goes in
                            // with the list chosen in the dialog, the same list already copied to
                            // objAutoMali_Data.theCheck.
                            checkDA.InsertCheckInOutGroupList(objAutoSanad_Data, frmchek.AutoMali_Data.theCheck);
                        }


                    }
                    catch (Exception ex)
                    {
                        // Exceptions from the dialog, the date conversions or the insert all end
                        // here and are reported by their message only.
                        MessageBox.Show(ex.Message);
                    }
                    break;
                case "Aghsat":
                    if (HomePage.CurrentUser_Data.Aghsat || HomePage.CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // Shown modally like the other forms; this branch only opens the list
                            // and saves nothing itself.
                            GhestList frm = new GhestList();
                            frm.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                default: break;
            }
        }

        private void treeView1_AfterSelect_1(object sender, TreeViewEventArgs e)
        {
        }
    }
}
