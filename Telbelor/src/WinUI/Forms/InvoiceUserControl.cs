/*
 * Loads the restaurant menu settings into InvoiceMenuProduct_Data, then fills the tabs grid and
 * the two tick lists, the category list first, since the grid's category column looks names up in
 * it. Adding, editing and deleting a tab call Rest_ProductMenuDA at once and refill the grid from
 * the store. A tick in either list is written straight away, and _Filling keeps the refills from
 * writing ticks that are already stored. The layout boxes and the three font buttons change only
 * InvoiceMenuProduct_Data; nothing of the layout is written from this control.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// منوی فروش رستوران (SoftWareSettingForm, under the restaurant's node): the restaurant and kiosk sale screens'
    /// product menu. Its tabs (Rest_ProductMenu) are made, edited and deleted here at once, each with its name, order,
    /// identifier, category and whether it is shown (PPC_BargehForm), their buttons given products through
    /// RestMenuBargehItemForm, and the categories through PPC_ProductMenuCategoryList; this computer shows the tabs of
    /// the identifiers and the categories ticked here (PcShenasehDA, PcCategoryDA), written as they are ticked. The
    /// buttons' layout and the fonts are held in InvoiceMenuProduct_Data, which Load fills and sets Entered, and which
    /// the settings form saves on confirm.
    /// </summary>
    public partial class InvoiceUserControl : UserControl
    {
        private SoftwareSettingDA m_SoftwareSettingDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private Rest_ProductMenuDA m_Rest_ProductMenuDA;
        private PPC_ProductMenuCategoryDA m_PPC_ProductMenuCategoryDA;
        private PcShenasehDA m_PcShenasehDA;
        private PcCategoryDA m_PcCategoryDA;
        /// <summary>
        /// Created in the constructor, so it is never null even before Load; the boxes' change
        /// handlers and the font buttons keep it in step with the screen.
        /// </summary>
        public InvoiceMenuProductDATA InvoiceMenuProduct_Data;
        /// <summary>
        /// The category table from the last FillCategories; CategoryName searches it, so it must be
        /// filled before FillTabs runs.
        /// </summary>
        private DataTable m_Categories;
        // The ticks are being filled from the store: ItemCheck writes nothing then.
        private bool _Filling;

        public InvoiceUserControl()
        {
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_Rest_ProductMenuDA = new Rest_ProductMenuDA();
            m_PPC_ProductMenuCategoryDA = new PPC_ProductMenuCategoryDA();
            m_PcShenasehDA = new PcShenasehDA();
            m_PcCategoryDA = new PcCategoryDA();
            // Only the data objects are built here; nothing is read until Load.
            InvoiceMenuProduct_Data = new InvoiceMenuProductDATA();
        }

        /// <summary>
        /// Every per-computer read passes this name, trimmed and lower-cased, so the stored rows
        /// are matched whatever case the system gives; e.g. "Cashier-1" becomes "cashier-1".
        /// </summary>
        private static string PcName()
        {
            return System.Net.Dns.GetHostName().Trim().ToLower();
        }

        /// <summary>
        /// Reads the settings into InvoiceMenuProduct_Data and the boxes, lists the tabs and the ticks. A size never set
        /// (0) is held as 15 buttons, 3 columns, 78 by 25 and Tahoma 8, as the sale menu page holds its own.
        /// </summary>
        private void InvoiceUserControl_Load(object sender, EventArgs e)
        {
            // The menu switch, the tab picture size and the caption flag are read per computer
            // (MyPcDefaultDA with PcName); the layout and fonts are shared settings
            // (SoftwareSettingDA).
            InvoiceMenuProduct_Data.UseMenuInRestInvoice = m_MyPcDefaultDA.GetBoolByName(PcName(), "UseMenuInRestInvoice");
            InvoiceMenuProduct_Data.FewProductInRestTab = m_SoftwareSettingDA.GetIdByName("FewProductInRestTab");
            // A stored 0 is read as never set, so 0 itself cannot be kept: a stored 0 becomes 15,
            // and likewise 3, 78 and 25 below.
            if (InvoiceMenuProduct_Data.FewProductInRestTab == 0)
                InvoiceMenuProduct_Data.FewProductInRestTab = 15;
            InvoiceMenuProduct_Data.FewColInRestMenu = m_SoftwareSettingDA.GetIdByName("FewColInRestMenu");
            if (InvoiceMenuProduct_Data.FewColInRestMenu == 0)
                InvoiceMenuProduct_Data.FewColInRestMenu = 3;
            InvoiceMenuProduct_Data.ButtonWitdhInRestMenu = m_SoftwareSettingDA.GetIdByName("ButtonWitdhInRestMenu");
            if (InvoiceMenuProduct_Data.ButtonWitdhInRestMenu == 0)
                InvoiceMenuProduct_Data.ButtonWitdhInRestMenu = 78;
            InvoiceMenuProduct_Data.HeightButtonInRestMenu = m_SoftwareSettingDA.GetIdByName("HeightButtonInRestMenu");
            if (InvoiceMenuProduct_Data.HeightButtonInRestMenu == 0)
                InvoiceMenuProduct_Data.HeightButtonInRestMenu = 25;
            InvoiceMenuProduct_Data.FontNameInRestMenu = m_SoftwareSettingDA.GetStringByName("FontNameInRestMenu");
            InvoiceMenuProduct_Data.FontStyleInRestMenu = m_SoftwareSettingDA.GetStringByName("FontStyleInRestMenu");
            InvoiceMenuProduct_Data.FontSizeInRestMenu = m_SoftwareSettingDA.GetIdByName("FontSizeInRestMenu");
            InvoiceMenuProduct_Data.FontColorInRestMenu = m_SoftwareSettingDA.GetIdByName("FontColorInRestMenu");
            // When only the name is blank or only the size is 0, all four values are replaced, so
            // a stored style and colour are dropped along with them.
            if (InvoiceMenuProduct_Data.FontNameInRestMenu.Trim() == "" || InvoiceMenuProduct_Data.FontSizeInRestMenu == 0)
            {
                InvoiceMenuProduct_Data.FontNameInRestMenu = "Tahoma";
                InvoiceMenuProduct_Data.FontStyleInRestMenu = "Regular";
                InvoiceMenuProduct_Data.FontSizeInRestMenu = 8;
                InvoiceMenuProduct_Data.FontColorInRestMenu = Color.Black.ToArgb();
            }
            // The tab and category fonts get no default here; ChooseFont opens B Nazanin 12 Bold
            // when their name is blank or their size is 0.
            InvoiceMenuProduct_Data.FontNameSarbarg = m_SoftwareSettingDA.GetStringByName("FontNameSarbarg");
            InvoiceMenuProduct_Data.FontStyleSarbarg = m_SoftwareSettingDA.GetStringByName("FontStyleSarbarg");
            InvoiceMenuProduct_Data.FontSizeSarbarg = m_SoftwareSettingDA.GetIdByName("FontSizeSarbarg");
            InvoiceMenuProduct_Data.FontNameCategory = m_SoftwareSettingDA.GetStringByName("FontNameCategory");
            InvoiceMenuProduct_Data.FontStyleCategory = m_SoftwareSettingDA.GetStringByName("FontStyleCategory");
            InvoiceMenuProduct_Data.FontSizeCategory = m_SoftwareSettingDA.GetIdByName("FontSizeCategory");
            InvoiceMenuProduct_Data.SarbargPictureWidth = m_MyPcDefaultDA.GetIdByName(PcName(), "SarbargPictureWidth");
            InvoiceMenuProduct_Data.SarbargPictureHeight = m_MyPcDefaultDA.GetIdByName(PcName(), "SarbargPictureHeight");
            InvoiceMenuProduct_Data.SarbargWithoutCaption = m_MyPcDefaultDA.GetBoolByName(PcName(), "SarbargWithoutCaption");

            // The data is filled first, so the handlers these assignments raise write back the same values.
            checkBox_UseMenuInRestInvoice.Checked = InvoiceMenuProduct_Data.UseMenuInRestInvoice;
            numericEditBox_FewProductInRestTab.Value = InvoiceMenuProduct_Data.FewProductInRestTab;
            numericEditBox_TedadSoton.Value = InvoiceMenuProduct_Data.FewColInRestMenu;
            numericEditBox_ButtonWitdh.Value = InvoiceMenuProduct_Data.ButtonWitdhInRestMenu;
            numericEditBox_ButtonHeight.Value = InvoiceMenuProduct_Data.HeightButtonInRestMenu;
            numericEditBox_SarbargPictureWidth.Value = InvoiceMenuProduct_Data.SarbargPictureWidth;
            numericEditBox_SarbargPictureHeight.Value = InvoiceMenuProduct_Data.SarbargPictureHeight;
            checkBox_SarbargWithoutCaption.Checked = InvoiceMenuProduct_Data.SarbargWithoutCaption;

            // FillTabs shows category names taken from m_Categories, so the categories must be
            // read first.
            FillCategories();
            FillTabs();
            // Set only after every field holds a stored or default value.
            InvoiceMenuProduct_Data.Entered = true;
        }

        /// <summary>The categories, ticked where this computer shows them.</summary>
        private void FillCategories()
        {
            m_Categories = m_PPC_ProductMenuCategoryDA.FindMenuCategory("").Tables["Category"];
            // The ids of the categories this computer shows, ticked below when a listed category's
            // id is among them.
            List<int> shown = new List<int>();
            foreach (DataRow r in m_PcCategoryDA.FindAllCategoryOfPC(PcName()).Tables["PCCategory"].Rows)
                shown.Add(Convert.ToInt32(r["PPC_ProductMenuCategoryId"]));
            // Adding an item already ticked raises ItemCheck; the flag makes the handler return,
            // so stored ticks are not inserted again.
            _Filling = true;
            checkedListBox_Category.Items.Clear();
            foreach (DataRow r in m_Categories.Rows)
                checkedListBox_Category.Items.Add(new CategoryItem(Convert.ToInt32(r["PPC_ProductMenuCategoryId"]), r["CategoryName"].ToString()), shown.Contains(Convert.ToInt32(r["PPC_ProductMenuCategoryId"])));
            _Filling = false;
        }

        /// <summary>The tabs in the grid, and their identifiers ticked where this computer shows them.</summary>
        private void FillTabs()
        {
            gridEX1.ClearItems();
            IList<Telbelor.Model.DTO.Rest_ProductMenuDTO> myList = m_Rest_ProductMenuDA.FindDTOALL();
            for (int i = 0; i < myList.Count; i++)
            {
                // Each row is made current before its cells are set with SetValue.
                gridEX1.Row = i;
                gridEX1.SetValue("Rest_ProductMenuId", myList[i].Rest_ProductMenuId);
                gridEX1.SetValue("TabName", myList[i].TabName);
                gridEX1.SetValue("IsActive", myList[i].IsActive);
                gridEX1.SetValue("TabOrder", myList[i].TabOrder);
                gridEX1.SetValue("Shenaseh", myList[i].Shenaseh);
                // A tab whose category id matches no row shows an empty name.
                gridEX1.SetValue("CategoryName", CategoryName(myList[i].PPC_ProductMenuCategoryId));
            }
            // Leaves the last row current; e.g. with 4 tabs, row 3.
            gridEX1.Row = gridEX1.RowCount - 1;

            List<int> shown = new List<int>();
            foreach (DataRow r in m_PcShenasehDA.FindAllShenasehOfPC(PcName()).Tables["PCShenaseh"].Rows)
                shown.Add(Convert.ToInt32(r["Shenaseh"]));
            _Filling = true;
            checkedListBox_Shenaseh.Items.Clear();
            // The list holds the identifiers as int items, which the Shenaseh ItemCheck handler
            // converts back.
            foreach (DataRow r in m_Rest_ProductMenuDA.FindAllShenaseh("").Tables["Rest_ProductMenu"].Rows)
                checkedListBox_Shenaseh.Items.Add(Convert.ToInt32(r["Shenaseh"]), shown.Contains(Convert.ToInt32(r["Shenaseh"])));
            _Filling = false;
        }

        /// <summary>
        /// A linear search of m_Categories; it returns "" when no row has the id, e.g. for a
        /// category that was deleted.
        /// </summary>
        private string CategoryName(int PPC_ProductMenuCategoryId)
        {
            foreach (DataRow r in m_Categories.Rows)
                if (Convert.ToInt32(r["PPC_ProductMenuCategoryId"]) == PPC_ProductMenuCategoryId)
                    return r["CategoryName"].ToString();
            return "";
        }

        /// <summary>
        /// Copies just the five fields the tab dialog edits; the id and back colours are left as
        /// they are, so an edited tab keeps its colour.
        /// </summary>
        private static void SetTab(Rest_ProductMenuDATA myRest_ProductMenuDATA, PPC_ProductMenuDATA myTab)
        {
            myRest_ProductMenuDATA.TabName = myTab.TabName;
            myRest_ProductMenuDATA.TabOrder = myTab.TabOrder;
            myRest_ProductMenuDATA.Shenaseh = myTab.Shenaseh;
            myRest_ProductMenuDATA.IsActive = myTab.IsActive;
            myRest_ProductMenuDATA.PPC_ProductMenuCategoryId = myTab.PPC_ProductMenuCategoryId;
        }

        private void button_New_Click(object sender, EventArgs e)
        {
            PPC_BargehForm F = new PPC_BargehForm();
            if (F.ShowDialog() == DialogResult.OK)
            {
                Rest_ProductMenuDATA myRest_ProductMenuDATA = new Rest_ProductMenuDATA();
                SetTab(myRest_ProductMenuDATA, F.myPPC_ProductMenuDATA);
                // A new tab is white, as a tab with no colour reads.
                myRest_ProductMenuDATA.BackColorR = 255;
                myRest_ProductMenuDATA.BackColorG = 255;
                myRest_ProductMenuDATA.BackColorB = 255;
                // A result above 0 is taken as success and the grid is refilled; otherwise nothing
                // is shown and the grid stays as it was.
                if (m_Rest_ProductMenuDA.Insert(myRest_ProductMenuDATA) > 0)
                {
                    FillTabs();
                    gridEX1.Select();
                }
            }
        }

        private void button_Edit_Click(object sender, EventArgs e)
        {
            // Acts only when there is a current row carrying a tab id.
            if (!(gridEX1.CurrentRow == null) && !(gridEX1.GetValue("Rest_ProductMenuId") == null))
            {
                // The tab is read again by id rather than from the grid, so the dialog edits the
                // stored values; null means another user has deleted it.
                Rest_ProductMenuDATA myRest_ProductMenuDATA = m_Rest_ProductMenuDA.GetById(Convert.ToInt32(gridEX1.GetValue("Rest_ProductMenuId")));
                if (myRest_ProductMenuDATA == null)
                {
                    MessageBox.Show("منوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                // Only carries the editable fields into PPC_BargehForm; the values returned are
                // copied back by SetTab.
                PPC_ProductMenuDATA myTab = new PPC_ProductMenuDATA();
                myTab.TabName = myRest_ProductMenuDATA.TabName;
                myTab.TabOrder = myRest_ProductMenuDATA.TabOrder;
                myTab.Shenaseh = myRest_ProductMenuDATA.Shenaseh;
                myTab.IsActive = myRest_ProductMenuDATA.IsActive;
                myTab.PPC_ProductMenuCategoryId = myRest_ProductMenuDATA.PPC_ProductMenuCategoryId;
                PPC_BargehForm F = new PPC_BargehForm(myTab);
                if (F.ShowDialog() == DialogResult.OK)
                {
                    SetTab(myRest_ProductMenuDATA, F.myPPC_ProductMenuDATA);
                    int NetWorkCode = 0;
                    m_Rest_ProductMenuDA.Update(myRest_ProductMenuDATA, out NetWorkCode);
                    // -1 means the tab was deleted meanwhile, and any other non-zero code means it
                    // was changed meanwhile; in both cases only a message is shown.
                    if (NetWorkCode == -1)
                    {
                        MessageBox.Show(" منوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                    else
                        if (NetWorkCode != 0)
                        {
                            MessageBox.Show(" منوی مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح منو ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                    // Refilled after every OK, whether or not the update was applied, so the grid
                    // shows what is now stored.
                    FillTabs();
                }
            }
        }

        private void button_Delete_Click(object sender, EventArgs e)
        {
            if (!(gridEX1.CurrentRow == null) && !(gridEX1.GetValue("Rest_ProductMenuId") == null))
            {
                if (MessageBox.Show("آيا از حذف سربرگ مطمئن هستيد ؟ "
                    , ""
                    , MessageBoxButtons.YesNo
                    , MessageBoxIcon.Exclamation
                    , MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // The grid is refilled only when Delete returns true.
                    if (m_Rest_ProductMenuDA.Delete(Convert.ToInt32(gridEX1.GetValue("Rest_ProductMenuId"))))
                    {
                        FillTabs();
                        gridEX1.Select();
                    }
                }
            }
        }

        /// <summary>The button column ("Column1"): the tab's buttons, laid out as the boxes and the menu's font now hold them.</summary>
        private void gridEX1_ColumnButtonClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // Only the button column reacts, and only on a row carrying a tab id.
            if (e.Column.Key == "Column1" && gridEX1.GetValue("Rest_ProductMenuId") != null)
            {
                // The layout and font come from InvoiceMenuProduct_Data, so changes made in the
                // boxes but not yet saved already apply to the buttons form.
                RestMenuBargehItemForm F = new RestMenuBargehItemForm(
                    Convert.ToInt32(gridEX1.GetValue("Rest_ProductMenuId"))
                    , InvoiceMenuProduct_Data.FewProductInRestTab
                    , InvoiceMenuProduct_Data.FewColInRestMenu
                    , InvoiceMenuProduct_Data.ButtonWitdhInRestMenu
                    , InvoiceMenuProduct_Data.HeightButtonInRestMenu
                    , InvoiceMenuProduct_Data.FontSizeInRestMenu
                    , InvoiceMenuProduct_Data.FontNameInRestMenu
                    , InvoiceMenuProduct_Data.FontColorInRestMenu
                    , InvoiceMenuProduct_Data.FontStyleInRestMenu);
                // A menu deleted by another user meanwhile closes the form as it is made; it is not shown.
                if (!F.IsDisposed)
                    F.ShowDialog();
            }
        }

        private void button_Category_Click(object sender, EventArgs e)
        {
            Telbelor.WinUI.Lists.PPC_ProductMenuCategoryList F = new Telbelor.WinUI.Lists.PPC_ProductMenuCategoryList();
            F.ShowDialog();
            // Categories may have been added, renamed or deleted in the list, so both lists are
            // refilled, the categories first because tab names are read from them.
            FillCategories();
            FillTabs();
        }

        private void checkedListBox_Shenaseh_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Skips ticks raised while FillCategories or FillTabs is adding items.
            if (_Filling)
                return;
            int _Shenaseh = Convert.ToInt32(checkedListBox_Shenaseh.Items[e.Index]);
            // ItemCheck is raised before the state changes, so the new state is read from
            // e.NewValue, not from the box.
            if (e.NewValue == CheckState.Checked)
                m_PcShenasehDA.Insert(_Shenaseh);
            else
                m_PcShenasehDA.Delete(_Shenaseh);
        }

        private void checkedListBox_Category_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (_Filling)
                return;
            // Items are CategoryItem objects, added in FillCategories.
            int _CategoryId = ((CategoryItem)checkedListBox_Category.Items[e.Index]).Id;
            if (e.NewValue == CheckState.Checked)
                m_PcCategoryDA.Insert(_CategoryId);
            else
                m_PcCategoryDA.Delete(_CategoryId);
        }

        private void checkBox_UseMenuInRestInvoice_CheckedChanged(object sender, EventArgs e)
        {
            // Like the value handlers below, this only copies the control into
            // InvoiceMenuProduct_Data; the settings form saves it.
            InvoiceMenuProduct_Data.UseMenuInRestInvoice = checkBox_UseMenuInRestInvoice.Checked;
        }

        private void numericEditBox_FewProductInRestTab_ValueChanged(object sender, EventArgs e)
        {
            InvoiceMenuProduct_Data.FewProductInRestTab = Convert.ToInt32(numericEditBox_FewProductInRestTab.Value);
        }

        private void numericEditBox_TedadSoton_ValueChanged(object sender, EventArgs e)
        {
            InvoiceMenuProduct_Data.FewColInRestMenu = Convert.ToInt32(numericEditBox_TedadSoton.Value);
        }

        private void numericEditBox_ButtonWitdh_ValueChanged(object sender, EventArgs e)
        {
            InvoiceMenuProduct_Data.ButtonWitdhInRestMenu = Convert.ToInt32(numericEditBox_ButtonWitdh.Value);
        }

        private void numericEditBox_ButtonHeight_ValueChanged(object sender, EventArgs e)
        {
            InvoiceMenuProduct_Data.HeightButtonInRestMenu = Convert.ToInt32(numericEditBox_ButtonHeight.Value);
        }

        private void numericEditBox_SarbargPictureWidth_ValueChanged(object sender, EventArgs e)
        {
            InvoiceMenuProduct_Data.SarbargPictureWidth = Convert.ToInt32(numericEditBox_SarbargPictureWidth.Value);
        }

        private void numericEditBox_SarbargPictureHeight_ValueChanged(object sender, EventArgs e)
        {
            InvoiceMenuProduct_Data.SarbargPictureHeight = Convert.ToInt32(numericEditBox_SarbargPictureHeight.Value);
        }

        private void checkBox_SarbargWithoutCaption_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceMenuProduct_Data.SarbargWithoutCaption = checkBox_SarbargWithoutCaption.Checked;
        }

        /// <summary>
        /// The font dialog opened on a stored font (its style text parsed as the sale screens parse it: "regular"
        /// after "bold", the others added; an empty name or size 0 opens B Nazanin 12 Bold, as they show it); OK
        /// returns the chosen name, style text and whole size.
        /// </summary>
        private bool ChooseFont(ref string _FontName, ref string _FontStyle, ref int _FontSize, bool _ShowColor, ref int _FontColor)
        {
            // With no usable stored font the dialog opens on B Nazanin 12 Bold, and those values
            // are what is returned if the dialog is cancelled.
            if (_FontName.Trim() == "" || _FontSize == 0)
            {
                _FontName = "B Nazanin";
                _FontStyle = "Bold";
                _FontSize = 12;
            }
            // The style text is parsed in this order: e.g. "Bold, Italic" gives Bold, then adds
            // Italic, for Bold|Italic; text holding both "Bold" and "Regular" ends as Regular.
            FontStyle MyFontStyl = FontStyle.Regular;
            if (_FontStyle.ToLower().IndexOf("bold") >= 0)
                MyFontStyl = FontStyle.Bold;
            if (_FontStyle.ToLower().IndexOf("regular") >= 0)
                MyFontStyl = FontStyle.Regular;
            if (_FontStyle.ToLower().IndexOf("italic") >= 0)
                MyFontStyl |= FontStyle.Italic;
            if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
                MyFontStyl |= FontStyle.Strikeout;
            if (_FontStyle.ToLower().IndexOf("underline") >= 0)
                MyFontStyl |= FontStyle.Underline;
            // Throws if the stored name or size cannot make a Font, since nothing catches it here.
            fontDialog1.Font = new Font(_FontName, _FontSize, MyFontStyl);
            fontDialog1.ShowColor = _ShowColor;
            fontDialog1.Color = Color.FromArgb(_FontColor);
            if (fontDialog1.ShowDialog() != DialogResult.OK)
                return false;
            _FontName = fontDialog1.Font.Name;
            // FontStyle.ToString writes combined flags as "Bold, Italic", which the parsing above
            // reads back as the same style.
            _FontStyle = fontDialog1.Font.Style.ToString();
            // Font sizes may be fractional; Math.Round rounds to the nearest whole number, halves
            // going to the even one: 9.75 becomes 10 and 10.5 becomes 10.
            _FontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
            // Always returned, but only the menu font button keeps it.
            _FontColor = fontDialog1.Color.ToArgb();
            return true;
        }

        // The menu buttons' font and colour.
        private void button_MenuFont_Click(object sender, EventArgs e)
        {
            // Copied to locals so that a cancelled dialog leaves InvoiceMenuProduct_Data
            // unchanged.
            string _FontName = InvoiceMenuProduct_Data.FontNameInRestMenu, _FontStyle = InvoiceMenuProduct_Data.FontStyleInRestMenu;
            int _FontSize = InvoiceMenuProduct_Data.FontSizeInRestMenu, _FontColor = InvoiceMenuProduct_Data.FontColorInRestMenu;
            if (ChooseFont(ref _FontName, ref _FontStyle, ref _FontSize, true, ref _FontColor))
            {
                InvoiceMenuProduct_Data.FontNameInRestMenu = _FontName;
                InvoiceMenuProduct_Data.FontStyleInRestMenu = _FontStyle;
                InvoiceMenuProduct_Data.FontSizeInRestMenu = _FontSize;
                InvoiceMenuProduct_Data.FontColorInRestMenu = _FontColor;
            }
        }

        // The tabs' (sarbarg) font.
        private void button_SarbargFont_Click(object sender, EventArgs e)
        {
            string _FontName = InvoiceMenuProduct_Data.FontNameSarbarg, _FontStyle = InvoiceMenuProduct_Data.FontStyleSarbarg;
            // The colour is hidden in the dialog and not kept; black is passed only to fill the
            // parameter.
            int _FontSize = InvoiceMenuProduct_Data.FontSizeSarbarg, _FontColor = Color.Black.ToArgb();
            if (ChooseFont(ref _FontName, ref _FontStyle, ref _FontSize, false, ref _FontColor))
            {
                InvoiceMenuProduct_Data.FontNameSarbarg = _FontName;
                InvoiceMenuProduct_Data.FontStyleSarbarg = _FontStyle;
                InvoiceMenuProduct_Data.FontSizeSarbarg = _FontSize;
            }
        }

        // The categories' font.
        private void button_CategoryFont_Click(object sender, EventArgs e)
        {
            string _FontName = InvoiceMenuProduct_Data.FontNameCategory, _FontStyle = InvoiceMenuProduct_Data.FontStyleCategory;
            int _FontSize = InvoiceMenuProduct_Data.FontSizeCategory, _FontColor = Color.Black.ToArgb();
            if (ChooseFont(ref _FontName, ref _FontStyle, ref _FontSize, false, ref _FontColor))
            {
                InvoiceMenuProduct_Data.FontNameCategory = _FontName;
                InvoiceMenuProduct_Data.FontStyleCategory = _FontStyle;
                InvoiceMenuProduct_Data.FontSizeCategory = _FontSize;
            }
        }

        /// <summary>A category in the ticked list: its name shown, its id kept.</summary>
        private class CategoryItem
        {
            /// <summary>
            /// Read by the Category ItemCheck handler to know which category to insert or delete.
            /// </summary>
            public readonly int Id;
            private readonly string _Name;
            public CategoryItem(int _Id, string Name) { Id = _Id; _Name = Name; }
            /// <summary>
            /// CheckedListBox shows each item by its ToString, so the category name is what
            /// appears.
            /// </summary>
            public override string ToString() { return _Name; }
        }
    }
}
