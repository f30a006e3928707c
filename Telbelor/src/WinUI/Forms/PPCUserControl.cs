/*
 * Settings page for the PPC menu and the Android ordering options. It lists menu tabs in an
 * unbound grid and keeps every other option in the public PPCMenuProduct_Data object. Load reads
 * each option through m_SoftwareSettingDA, writes defaults back for some numeric settings stored
 * as 0, and then fills the controls. After that, each change handler copies one edit into
 * PPCMenuProduct_Data without touching storage. Tabs are added, edited and deleted through
 * m_PPC_ProductMenuDA behind modal dialogs, and the grid is patched by hand after each call. The
 * sync button rebuilds all tabs from m_Rest_ProductMenuDA and reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    public partial class PPCUserControl : UserControl
    {
        #region DAs
        /// <summary>
        /// Private data-access objects, each created once in the constructor and used only from the
        /// event handlers of this class.
        /// </summary>
        private Telbelor.DA.PPC_ProductMenuDA m_PPC_ProductMenuDA;
        private Telbelor.DA.SoftwareSettingDA  m_SoftwareSettingDA;
        /// <summary>
        /// Public holder of every option this page edits. Load fills it from stored settings and
        /// each change handler overwrites one member. The only storage writes in this class are the
        /// UpdateId defaults in Load, the tab DA calls and the menu sync, so these values stay in
        /// memory only.
        /// </summary>
        public Telbelor.Model.Data.PPCMenuProductDATA PPCMenuProduct_Data;
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        private CustomerDA m_CustomerDA;
        private Telbelor.DA.AdjustmentDA m_AdjustmentDA;
        private Telbelor.DA.KitchenDA       m_KitchenDA;
        private Telbelor.DA.Rest_ProductMenuDA m_Rest_ProductMenuDA;
        private ProductDA m_ProductDA;
        #endregion
        #region Constructor

        public PPCUserControl()
        {
            // InitializeComponent runs first, so every control exists before any handler can fire.
            // The DA objects are only constructed here, and no data is read until Load.
            InitializeComponent();
            m_PPC_ProductMenuDA = new Telbelor.DA.PPC_ProductMenuDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            PPCMenuProduct_Data =  new  Telbelor.Model.Data.PPCMenuProductDATA();
            m_CustomerDA = new CustomerDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_AdjustmentDA = new Telbelor.DA.AdjustmentDA();
            m_KitchenDA = new Telbelor.DA.KitchenDA();
            m_Rest_ProductMenuDA = new Telbelor.DA.Rest_ProductMenuDA();
            m_ProductDA = new ProductDA();
        }
        #endregion

        #region Events

        // تعداد ستونهای منو در هر سربرگ
        private void numericEditBox_TedadSoton_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the data object in step with the box. The item dialog opened from the grid
            // reads the box itself rather than this member.
            PPCMenuProduct_Data.FewColInPPCMenu = Convert.ToInt32(numericEditBox_TedadSoton.Value);
        }


        private void numericEditBox_ButtonWitdh_ValueChanged(object sender, EventArgs e)
        {
            // Converts the box value to an int. The designer allows up to three digits here, where
            // the other layout boxes allow two.
            PPCMenuProduct_Data.ButtonWitdhInPPCMenu = Convert.ToInt32(numericEditBox_ButtonWitdh.Value);
        }

        private void numericEditBox_ButtonHeight_ValueChanged(object sender, EventArgs e)
        {
            PPCMenuProduct_Data.HeightButtonInPPCMenu = Convert.ToInt32(numericEditBox_ButtonHeight.Value);
        }

        private void comboBox_FontSize_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Text is always one of the designer items 7 to 16 because the combo is a
            // DropDownList. SelectionChangeCommitted fires only on a user pick, so the
            // SelectedIndex assignments in Load never reach this member.
            PPCMenuProduct_Data.FontSizeInPPCMenu = Convert.ToInt32(comboBox_FontSize.Text);
        }

        private void numericEditBox_FewProductInPPCTab_ValueChanged(object sender, EventArgs e)
        {
            PPCMenuProduct_Data.FewProductInPPCTab = Convert.ToInt32(numericEditBox_FewProductInPPCTab.Value);
        }

        private void numericEditBox_FewProductInPPCTab_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows '+' and '-' so a sign cannot be typed into this one box. The three other
            // numeric boxes have no such handler.
            if (e.KeyChar == '-' || e.KeyChar == '+')
            {
                e.Handled = true;
            }
        }

        private void button_New_Click(object sender, EventArgs e)
        {
            // The tab dialog is modal, and the entry is inserted only when it closes with OK.
            PPC_BargehForm F = new PPC_BargehForm();
            if (F.ShowDialog() == DialogResult.OK)
            {
                int Id = m_PPC_ProductMenuDA.Insert(F.myPPC_ProductMenuDATA);
                // Insert's return is treated as the new id. A value above 0 means success;
                // anything else leaves the grid untouched and shows no message.
                if (Id > 0)
                {
                    gridEX1.Refresh();
                    // The grid has no data source, so the new tab is written by hand into the row
                    // at index RowCount - 1. The same column keys are used everywhere in this
                    // class.
                    gridEX1.Row = gridEX1.RowCount - 1;
                    gridEX1.SetValue("PPC_ProductMenuId", Id);
                    gridEX1.SetValue("TabName", F.myPPC_ProductMenuDATA.TabName);
                    gridEX1.SetValue("IsActive", F.myPPC_ProductMenuDATA.IsActive);
                    gridEX1.SetValue("TabOrder", F.myPPC_ProductMenuDATA.TabOrder);
                    gridEX1.SetValue("Shenaseh", F.myPPC_ProductMenuDATA.Shenaseh);
                    gridEX1.Select();
                }
            }
        }

        private void button_Edit_Click(object sender, EventArgs e)
        {
            // Runs only when a row is current and that row holds an id.
            if (!(gridEX1.CurrentRow == null) && !(gridEX1.GetValue("PPC_ProductMenuId") == null))
            {
                // The row index is saved before the modal dialog opens so that the same row can be
                // rewritten afterwards.
                int oldRawInGridEX1 = gridEX1.Row;
                int myPPC_ProductMenuId = Convert.ToInt32(gridEX1.GetValue("PPC_ProductMenuId"));
                // Reloads the tab from storage first. A null result means the row no longer
                // exists, and the method stops before the dialog is shown.
                Telbelor.Model.Data.PPC_ProductMenuDATA myPPC_ProductMenuDATA = m_PPC_ProductMenuDA.GetById(myPPC_ProductMenuId);
                if ( myPPC_ProductMenuDATA == null)
	            {
                    MessageBox.Show("منوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
	            }

                PPC_BargehForm F = new PPC_BargehForm(myPPC_ProductMenuDATA);
                if (F.ShowDialog() == DialogResult.OK)
                {
                    
                    int NetWorkCode = 0;
                    // NetWorkCode receives the outcome of Update; its values are read in the check
                    // below.
                    m_PPC_ProductMenuDA.Update(F.myPPC_ProductMenuDATA, out NetWorkCode);
                    // NetWorkCode meanings, per the messages: 0 success, -1 deleted by another user, any
                    // other non-zero value changed by another user. In every case the grid row is
                    // then overwritten with the dialog's values.
                    if (NetWorkCode == -1)
                    {
                        MessageBox.Show(" منوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                    else
                        if (NetWorkCode != 0)
                        {
                            MessageBox.Show(" منوی مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح منو ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                    // Moves back to the saved row index and writes the id that was read before the
                    // dialog.
                    gridEX1.Row = oldRawInGridEX1;
                    gridEX1.SetValue("PPC_ProductMenuId", myPPC_ProductMenuId);
                    gridEX1.SetValue("TabName", F.myPPC_ProductMenuDATA.TabName);
                    gridEX1.SetValue("IsActive", F.myPPC_ProductMenuDATA.IsActive);
                    gridEX1.SetValue("TabOrder", F.myPPC_ProductMenuDATA.TabOrder);
                    gridEX1.SetValue("Shenaseh", F.myPPC_ProductMenuDATA.Shenaseh);

                }
            }
        }

        private void button_Delete_Click(object sender, EventArgs e)
        {
            // Asks for confirmation with Yes as the default button, then deletes by the id found
            // in the current row.
            if (!(gridEX1.CurrentRow == null) && !(gridEX1.GetValue("PPC_ProductMenuId") == null))
            {
                int OldRaw = gridEX1.Row;
                if(MessageBox.Show("آيا از حذف سربرگ مطمئن هستيد ؟ "
                    , ""
                    , MessageBoxButtons.YesNo
                    , MessageBoxIcon.Exclamation
                    , MessageBoxDefaultButton.Button1)==DialogResult.Yes)
                {
                    // After Refresh, the row is reselected by the index saved before the question,
                    // so the id read next comes from that same position.
                    gridEX1.Refresh();
                    gridEX1.Row = OldRaw;
                    if (m_PPC_ProductMenuDA
                        .Delete(Convert.ToInt32(gridEX1.GetValue("PPC_ProductMenuId"))))
                    {
                        // The grid row is removed only when Delete returns true. On false the row
                        // stays and no message is shown.
                        gridEX1.CurrentRow.Delete();
                        gridEX1.Select();
                    }                    
                }
            }
        }

        private void gridEX1_ColumnButtonClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // Acts only on the button in the column keyed Column1, and only for a row that has an
            // id.
            if (e.Column.Key == "Column1" && gridEX1.GetValue("PPC_ProductMenuId") != null)
            {
                    // Rechecks the tab in storage; if it is gone, the item dialog is not opened.
                    Telbelor.Model.Data.PPC_ProductMenuDATA myPPC_ProductMenuDATA =
                        m_PPC_ProductMenuDA.GetById(Convert.ToInt32(gridEX1.GetValue("PPC_ProductMenuId")));
                    if ( myPPC_ProductMenuDATA == null)
                    {
                        MessageBox.Show("منوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    // The item dialog gets the tab id and the layout. Tab size, columns, width and
                    // height come from the edit boxes as they stand, while the font size comes
                    // from the data object. Example: boxes at 15, 3, 78 and 25 with font 8 pass
                    // (id, 15, 3, 78, 25, 8).
                    PPCMenuBargehItemForm F = new PPCMenuBargehItemForm(
                        Convert.ToInt32(gridEX1.GetValue("PPC_ProductMenuId"))
                        , Convert.ToInt32(numericEditBox_FewProductInPPCTab.Value)
                        , Convert.ToInt32(numericEditBox_TedadSoton.Value)
                        , Convert.ToInt32(numericEditBox_ButtonWitdh.Value)
                        , Convert.ToInt32(numericEditBox_ButtonHeight.Value)
                        , PPCMenuProduct_Data.FontSizeInPPCMenu);
                    F.ShowDialog();
            }
        }

        private void comboBox_PPCDefaultCustomer_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectedValue is the CustomerId of the picked row, because Load sets ValueMember to
            // that column.
            PPCMenuProduct_Data.PPCDefaultCustomer = Convert.ToInt32(comboBox_PPCDefaultCustomer.SelectedValue);
        }

        private void PPCUserControl_Load(object sender, EventArgs e)
        {
            // Fills the page in a fixed order: grid rows, customer list, layout numbers with
            // defaults, then flags, combos and print options. This first line starts the font
            // combo on item 8, and the switch further down replaces it with the stored size.
            comboBox_FontSize.SelectedIndex = 1;
            // FindDTO is called with an empty filter. Each returned tab is written into grid row i
            // one column at a time, since the grid is unbound.
            IList<Telbelor.Model.DTO.PPC_ProductMenuDTO> myList = m_PPC_ProductMenuDA.FindDTO("");
            for (int i = 0; i < myList.Count; i++)
            {
                gridEX1.Row = i;
                gridEX1.SetValue("PPC_ProductMenuId", myList[i].PPC_ProductMenuId);
                gridEX1.SetValue("TabName", myList[i].TabName);
                gridEX1.SetValue("IsActive", myList[i].IsActive);
                gridEX1.SetValue("TabOrder", myList[i].TabOrder);
                gridEX1.SetValue("Shenaseh", myList[i].Shenaseh);
            }
            // Leaves the current row on the last index, the same row button_New writes to.
            gridEX1.Row = gridEX1.RowCount - 1;
            //گرفتن مشخصات مشتري
            System.Data.DataSet myDs = new System.Data.DataSet();
            // The DataSet created on the line above is replaced by the one FindAllCustomer
            // returns. Only its table named Customer is bound.
            myDs = m_CustomerDA.FindAllCustomer("");
            // DataSource, DisplayMember and ValueMember are all set before SelectedValue is
            // assigned further down. SelectedValue is matched through ValueMember, so it must be
            // known first.
            comboBox_PPCDefaultCustomer.DataSource = myDs.Tables["Customer"];
            comboBox_PPCDefaultCustomer.DisplayMember = "CustomerName";
            comboBox_PPCDefaultCustomer.ValueMember = "CustomerId";
            myDs = null;

            //گرفتن تنظیمات مربوط به فعالیت های انجام شده در پاکت پی سی           
            PPCMenuProduct_Data.FewProductInPPCTab = m_SoftwareSettingDA.GetIdByName("FewProductInPPCTab");
            // A stored 0 counts as unset: the default is written back with UpdateId and used here.
            // Example: FewProductInPPCTab stored as 0 becomes 15 both in storage and in the box.
            // The same rule gives 3 columns, width 78, height 25 and font size 8.
            if (PPCMenuProduct_Data.FewProductInPPCTab == 0)
            {
                m_SoftwareSettingDA.UpdateId("FewProductInPPCTab", 15);
                PPCMenuProduct_Data.FewProductInPPCTab = 15;
            }
            PPCMenuProduct_Data.FewColInPPCMenu = m_SoftwareSettingDA.GetIdByName("FewColInPPCMenu");
            if (PPCMenuProduct_Data.FewColInPPCMenu == 0)
            {
                m_SoftwareSettingDA.UpdateId("FewColInPPCMenu", 3);
                PPCMenuProduct_Data.FewColInPPCMenu = 3;
            }
            PPCMenuProduct_Data.ButtonWitdhInPPCMenu = m_SoftwareSettingDA.GetIdByName("ButtonWitdhInPPCMenu");
            if (PPCMenuProduct_Data.ButtonWitdhInPPCMenu == 0)
            {
                m_SoftwareSettingDA.UpdateId("ButtonWitdhInPPCMenu", 78);
                PPCMenuProduct_Data.ButtonWitdhInPPCMenu = 78;
            }
            PPCMenuProduct_Data.HeightButtonInPPCMenu = m_SoftwareSettingDA.GetIdByName("HeightButtonInPPCMenu");
            if (PPCMenuProduct_Data.HeightButtonInPPCMenu == 0)
            {
                m_SoftwareSettingDA.UpdateId("HeightButtonInPPCMenu", 25);
                PPCMenuProduct_Data.HeightButtonInPPCMenu = 25;
            }
            PPCMenuProduct_Data.FontSizeInPPCMenu = m_SoftwareSettingDA.GetIdByName("FontSizeInPPCMenu");
            if (PPCMenuProduct_Data.FontSizeInPPCMenu == 0)
            {
                m_SoftwareSettingDA.UpdateId("FontSizeInPPCMenu", 8);
                PPCMenuProduct_Data.FontSizeInPPCMenu = 8;
            }
            // The boxes are set only after all five values are final, so they show any default
            // that was just applied.
            numericEditBox_FewProductInPPCTab.Value = PPCMenuProduct_Data.FewProductInPPCTab;
            numericEditBox_TedadSoton.Value = PPCMenuProduct_Data.FewColInPPCMenu;
            numericEditBox_ButtonWitdh.Value = PPCMenuProduct_Data.ButtonWitdhInPPCMenu;
            numericEditBox_ButtonHeight.Value = PPCMenuProduct_Data.HeightButtonInPPCMenu;
          
            #region نمایش یا عدم نمایش چک باکس ثبت فوری توسط خود کاربر

            // The SabtForiByPcUser box is hidden from users who are neither SuperVisor nor
            // UserMiani. Its value is still loaded below, so PPCMenuProduct_Data carries it for
            // every user.
            if (!HomePage.CurrentUser_Data.SuperVisor && !HomePage.CurrentUser_Data.UserMiani)
            {
                checkBox_SabtForiByPcUser.Visible = false;
            }
            PPCMenuProduct_Data.SabtForiByPcUser = m_SoftwareSettingDA.GetBoolByName("SabtForiByPcUser");
            checkBox_SabtForiByPcUser.Checked = PPCMenuProduct_Data.SabtForiByPcUser;
            #endregion
            
            // Maps the stored size to the index of the matching designer item; for example, 12
            // selects index 5. A size with no item, such as 13, shows item 8 while the data object
            // keeps 13 until the user commits another pick.
            switch (PPCMenuProduct_Data.FontSizeInPPCMenu)
            {
                case 7:
                    comboBox_FontSize.SelectedIndex = 0;
                    break;
                case 8:
                    comboBox_FontSize.SelectedIndex = 1;
                    break;
                case 9:
                    comboBox_FontSize.SelectedIndex = 2;
                    break;
                case 10:
                    comboBox_FontSize.SelectedIndex = 3;
                    break;
                case 11:
                    comboBox_FontSize.SelectedIndex = 4;
                    break;
                case 12:
                    comboBox_FontSize.SelectedIndex = 5;
                    break;
                case 14:
                    comboBox_FontSize.SelectedIndex = 6;
                    break;
                case 16:
                    comboBox_FontSize.SelectedIndex = 7;
                    break;
                default:
                    comboBox_FontSize.SelectedIndex = 1;
                    break;
            }
            
            // The same key is read twice, once to select the customer in the combo and once for
            // the data object.
            comboBox_PPCDefaultCustomer.SelectedValue = m_SoftwareSettingDA.GetIdByName("PPCDefaultCustomer");
            PPCMenuProduct_Data.PPCDefaultCustomer = m_SoftwareSettingDA.GetIdByName("PPCDefaultCustomer");
            PPCMenuProduct_Data.EndCommentPrintKamari1 = m_SoftwareSettingDA.GetStringByName("EndCommentPrintKamari1");
            // Assigning Text raises TextChanged, whose handler stores the trimmed text back. A
            // stored value with leading or trailing spaces therefore ends up trimmed in the data
            // object.
            textBox_EndCommentPrintKamari1.Text = PPCMenuProduct_Data.EndCommentPrintKamari1;
            PPCMenuProduct_Data.EndCommentPrintKamari2 = m_SoftwareSettingDA.GetStringByName("EndCommentPrintKamari2");
            textBox_EndCommentPrintKamari2.Text = PPCMenuProduct_Data.EndCommentPrintKamari2;

            //حق سرویس اندروید
            System.Data.DataSet Dset = new System.Data.DataSet();
            // This block and the next both filter on AdjustmentTypeId = 1, while the Takhfif block
            // uses 2. Each combo gets its own DataSet from a separate call and so binds a distinct
            // table. Two combos bound to one table in the same BindingContext would share a
            // position and move together.
            Dset = m_AdjustmentDA.FindAdjustmentDataSetFullName(" Where AdjustmentTypeId = 1");
            comboBox_Service.DataSource = Dset.Tables["Adjustment"];
            comboBox_Service.DisplayMember="AdjustmentName";
            comboBox_Service.ValueMember="AdjustmentId";
            PPCMenuProduct_Data.ForiServiceAndroidAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiServiceAndroidAdjustmentId");
            // Set after binding so the stored id can be matched against AdjustmentId.
            comboBox_Service.SelectedValue = PPCMenuProduct_Data.ForiServiceAndroidAdjustmentId;
            Dset = null;
            PPCMenuProduct_Data.ForiServiceAndroid = m_SoftwareSettingDA.GetBoolByName("ForiServiceAndroid");
            // Setting Checked raises CheckedChanged when the value differs, and that handler
            // writes back the same value, so the data member is unchanged by it.
            checkBox_Service.Checked = PPCMenuProduct_Data.ForiServiceAndroid;

            //مالیات بر ارزش افزوده اندروید
            System.Data.DataSet Ds1 = new System.Data.DataSet();
            Ds1 = m_AdjustmentDA.FindAdjustmentDataSetFullName(" Where AdjustmentTypeId = 1");
            comboBox_Afzoodeh.DataSource = Ds1.Tables["Adjustment"];
            comboBox_Afzoodeh.DisplayMember = "AdjustmentName";
            comboBox_Afzoodeh.ValueMember = "AdjustmentId";
            PPCMenuProduct_Data.ForiAfzoodehAndroidAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAndroidAdjustmentId");
            comboBox_Afzoodeh.SelectedValue = PPCMenuProduct_Data.ForiAfzoodehAndroidAdjustmentId;
            PPCMenuProduct_Data.ForiAfzoodehAndroid = m_SoftwareSettingDA.GetBoolByName("ForiAfzoodehAndroid");
            checkBox_Afzoodeh.Checked = PPCMenuProduct_Data.ForiAfzoodehAndroid;
            Ds1 = null;

            //تخفیف اندروید
            System.Data.DataSet Ds2 = new System.Data.DataSet();
            Ds2 = m_AdjustmentDA.FindAdjustmentDataSetFullName(" Where AdjustmentTypeId = 2");
            comboBox_Takhfif.DataSource = Ds2.Tables["Adjustment"];
            comboBox_Takhfif.DisplayMember = "AdjustmentName";
            comboBox_Takhfif.ValueMember = "AdjustmentId";
            PPCMenuProduct_Data.ForiTakhfifAndroidAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiTakhfifAndroidAdjustmentId");
            comboBox_Takhfif.SelectedValue = PPCMenuProduct_Data.ForiTakhfifAndroidAdjustmentId;
            Ds2 = null;
            PPCMenuProduct_Data.ForiTakhfifAndroid = m_SoftwareSettingDA.GetBoolByName("ForiTakhfifAndroid");
            checkBox_Takhfif.Checked = PPCMenuProduct_Data.ForiTakhfifAndroid;
          

            //تنظیمات مربوط به شماره میز
            PPCMenuProduct_Data.MustEnterDeskNumber = m_SoftwareSettingDA.GetBoolByName("MustEnterDeskNumber");
            checkBox_MustEnterDeskNumber.Checked = PPCMenuProduct_Data.MustEnterDeskNumber;
            PPCMenuProduct_Data.RepeatedDeskNumber = m_SoftwareSettingDA.GetBoolByName("RepeatedDeskNumber");
            checkBox_RepeatedDeskNumber.Checked = PPCMenuProduct_Data.RepeatedDeskNumber;

            //تنظیمات چاپگر صندوق
            
            PPCMenuProduct_Data.DoPrintOfCustomerPaper = m_SoftwareSettingDA.GetBoolByName("DoPrintOfCustomerPaper");
            checkBox_DoPrintOfCustomerPaper.Checked = PPCMenuProduct_Data.DoPrintOfCustomerPaper;
            
            // Read before the kitchen combo is bound, so the stored id decides the selection
            // below.
            PPCMenuProduct_Data.KitchenIdOfCustomerPaper = m_SoftwareSettingDA.GetIdByName("KitchenIdOfCustomerPaper");
            System.Data.DataSet myDs_Kitchen = m_KitchenDA.FindAllKitchen("");
            comboBox_KitchenIdOfCustomerPaper.DataSource = myDs_Kitchen.Tables["Kitchen"];
            comboBox_KitchenIdOfCustomerPaper.DisplayMember = "KitchenName";
            comboBox_KitchenIdOfCustomerPaper.ValueMember = "KitchenId";
            // A stored kitchen id above 0 is selected. Otherwise the row the combo selected on
            // binding becomes the value: stored 0 with a first kitchen of id 3 gives 3. With no
            // kitchens, SelectedValue is null and the value stays 0.
            if (PPCMenuProduct_Data.KitchenIdOfCustomerPaper > 0)
            {
                comboBox_KitchenIdOfCustomerPaper.SelectedValue = PPCMenuProduct_Data.KitchenIdOfCustomerPaper;
            }
            else if (comboBox_KitchenIdOfCustomerPaper.SelectedValue != null)
            {
                PPCMenuProduct_Data.KitchenIdOfCustomerPaper =
                    Convert.ToInt32(comboBox_KitchenIdOfCustomerPaper.SelectedValue);
            }
            myDs_Kitchen = null;
            PPCMenuProduct_Data.FewPrintOfCustomerPaper = m_SoftwareSettingDA.GetIdByName("FewPrintOfCustomerPaper");
            // 0 becomes 1 to fit the up-down's designer range of 1 to 9. Unlike the layout
            // defaults, this one is not written back to storage.
            if (PPCMenuProduct_Data.FewPrintOfCustomerPaper == 0)
            {
                PPCMenuProduct_Data.FewPrintOfCustomerPaper = 1;
            }
            integerUpDown_FewPrintOfCustomerPaper.Value = PPCMenuProduct_Data.FewPrintOfCustomerPaper;
            PPCMenuProduct_Data.Sarbarg1OfCustomerPaper = m_SoftwareSettingDA.GetStringByName("Sarbarg1OfCustomerPaper");
            textBox_Sarbarg1OfCustomerPaper.Text = PPCMenuProduct_Data.Sarbarg1OfCustomerPaper;
            // The font name, style and size of each printed line are kept only in the data object.
            // No control shows them; the three font buttons read and update them.
            PPCMenuProduct_Data.Sarbarg1FontNameOfCustomerPaper = m_SoftwareSettingDA.GetStringByName("Sarbarg1FontNameOfCustomerPaper");
            PPCMenuProduct_Data.Sarbarg1FontStyleOfCustomerPaper = m_SoftwareSettingDA.GetStringByName("Sarbarg1FontStyleOfCustomerPaper");
            PPCMenuProduct_Data.Sarbarg1FontSizeOfCustomerPaper = m_SoftwareSettingDA.GetIdByName("Sarbarg1FontSizeOfCustomerPaper");
            PPCMenuProduct_Data.Sarbarg2OfCustomerPaper = m_SoftwareSettingDA.GetStringByName("Sarbarg2OfCustomerPaper");
            textBox_Sarbarg2OfCustomerPaper.Text = PPCMenuProduct_Data.Sarbarg2OfCustomerPaper;
            PPCMenuProduct_Data.Sarbarg2FontNameOfCustomerPaper = m_SoftwareSettingDA.GetStringByName("Sarbarg2FontNameOfCustomerPaper");
            PPCMenuProduct_Data.Sarbarg2FontStyleOfCustomerPaper = m_SoftwareSettingDA.GetStringByName("Sarbarg2FontStyleOfCustomerPaper");
            PPCMenuProduct_Data.Sarbarg2FontSizeOfCustomerPaper = m_SoftwareSettingDA.GetIdByName("Sarbarg2FontSizeOfCustomerPaper");
            PPCMenuProduct_Data.DescOfCustomerPaper = m_SoftwareSettingDA.GetStringByName("DescOfCustomerPaper");
            textBox_DescOfCustomerPaper.Text = PPCMenuProduct_Data.DescOfCustomerPaper;
            PPCMenuProduct_Data.DescFontNameOfCustomerPaper = m_SoftwareSettingDA.GetStringByName("DescFontNameOfCustomerPaper");
            PPCMenuProduct_Data.DescFontStyleOfCustomerPaper = m_SoftwareSettingDA.GetStringByName("DescFontStyleOfCustomerPaper");
            PPCMenuProduct_Data.DescFontSizeOfCustomerPaper = m_SoftwareSettingDA.GetIdByName("DescFontSizeOfCustomerPaper");
            
            PPCMenuProduct_Data.KhadamatIdOfBelit= m_SoftwareSettingDA.GetIdByName("KhadamatIdOfBelit");
            // The product filter text is passed to FindAllProductInMainAnbar as it stands. The
            // result is bound and defaulted the same way as the kitchen combo above.
            System.Data.DataSet myDs_Khadamat = m_ProductDA.FindAllProductInMainAnbar(" WHERE     (Model = '#*Not_Article*#') ");
            comboBox_KhadamatOfBelit.DataSource = myDs_Khadamat.Tables["Product"];
            comboBox_KhadamatOfBelit.DisplayMember = "ProductName";
            comboBox_KhadamatOfBelit.ValueMember = "ProductId";
            if (PPCMenuProduct_Data.KhadamatIdOfBelit> 0)
            {
                comboBox_KhadamatOfBelit.SelectedValue = PPCMenuProduct_Data.KhadamatIdOfBelit;
            }
            else if (comboBox_KhadamatOfBelit.SelectedValue != null)
            {
                PPCMenuProduct_Data.KhadamatIdOfBelit =
                    Convert.ToInt32(comboBox_KhadamatOfBelit.SelectedValue);
            }
            myDs_Khadamat = null;
            // Entered is set only here, after every member has been filled, and nowhere else in
            // this class. An exception earlier in Load leaves it unset.
            PPCMenuProduct_Data.Entered = true;
        }

        private void textBox_EndCommentPrintKamari1_TextChanged(object sender, EventArgs e)
        {
            // Trims on every change, so the member holds no leading or trailing spaces even while
            // the box still shows them. Example: " thanks " is stored as "thanks".
            PPCMenuProduct_Data.EndCommentPrintKamari1 = textBox_EndCommentPrintKamari1.Text.Trim();
        }

        private void textBox_EndCommentPrintKamari2_TextChanged(object sender, EventArgs e)
        {
            PPCMenuProduct_Data.EndCommentPrintKamari2 = textBox_EndCommentPrintKamari2.Text.Trim();
        }

        private void button_ServiceDefault_Click(object sender, EventArgs e)
        {
            // The three default buttons use the fixed ids 6, 8 and 1. Each sets both the combo and
            // the data object, because assigning SelectedValue does not raise
            // SelectionChangeCommitted.
            comboBox_Service.SelectedValue = 6;
            PPCMenuProduct_Data.ForiServiceAndroidAdjustmentId = 6;
        }

        private void button_AfzoodehDefault_Click(object sender, EventArgs e)
        {
            comboBox_Afzoodeh.SelectedValue = 8;
            PPCMenuProduct_Data.ForiAfzoodehAndroidAdjustmentId = 8;
        }

        private void button_TakfifDefault_Click(object sender, EventArgs e)
        {
            comboBox_Takhfif.SelectedValue = 1;
            PPCMenuProduct_Data.ForiTakhfifAndroidAdjustmentId = 1;
        }

        private void comboBox_Service_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Runs only on a user pick, which is why Load and the default buttons write this
            // member themselves.
            PPCMenuProduct_Data.ForiServiceAndroidAdjustmentId =Convert.ToInt32(comboBox_Service.SelectedValue);
        }

        private void comboBox_Afzoodeh_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PPCMenuProduct_Data.ForiAfzoodehAndroidAdjustmentId = Convert.ToInt32(comboBox_Afzoodeh.SelectedValue);
        }

        private void comboBox_Takhfif_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PPCMenuProduct_Data.ForiTakhfifAndroidAdjustmentId = Convert.ToInt32(comboBox_Takhfif.SelectedValue);
        }

        private void checkBox_Service_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for user clicks and for the assignments in Load alike, copying
            // the box into the data object each time.
            PPCMenuProduct_Data.ForiServiceAndroid = checkBox_Service.Checked;
        }

        private void checkBox_Afzoodeh_CheckedChanged(object sender, EventArgs e)
        {
            PPCMenuProduct_Data.ForiAfzoodehAndroid = checkBox_Afzoodeh.Checked;
        }

        private void checkBox_Takhfif_CheckedChanged(object sender, EventArgs e)
        {
            PPCMenuProduct_Data.ForiTakhfifAndroid = checkBox_Takhfif.Checked;
        }

        private void checkBox_MustEnterDeskNumber_CheckedChanged(object sender, EventArgs e)
        {
            PPCMenuProduct_Data.MustEnterDeskNumber = checkBox_MustEnterDeskNumber.Checked;
        }

        private void checkBox_RepeatedDeskNumber_CheckedChanged(object sender, EventArgs e)
        {
            PPCMenuProduct_Data.RepeatedDeskNumber = checkBox_RepeatedDeskNumber.Checked;
        }

        private void comboBox_KitchenIdOfCustomerPaper_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectedValue is the KitchenId column, as set by ValueMember in Load.
            PPCMenuProduct_Data.KitchenIdOfCustomerPaper=Convert.ToInt32(comboBox_KitchenIdOfCustomerPaper.SelectedValue);
        }

        private void integerUpDown_FewPrintOfCustomerPaper_ValueChanged(object sender, EventArgs e)
        {
            // The up-down's designer Minimum and Maximum keep this value between 1 and 9.
            PPCMenuProduct_Data.FewPrintOfCustomerPaper=Convert.ToInt32(integerUpDown_FewPrintOfCustomerPaper.Value);
        }

        private void textBox_DescOfCustomerPaper_TextChanged(object sender, EventArgs e)
        {
            PPCMenuProduct_Data.DescOfCustomerPaper = textBox_DescOfCustomerPaper.Text.Trim();
        }

        private void button_DescFontOfCustomerPaper_Click(object sender, EventArgs e)
        {
            // Builds the dialog's starting font from the stored Desc name, size and style, and on
            // OK stores the new pick back. button2_Click and button1_Click repeat these steps for
            // the two other lines.
            FontStyle MyFontStyl = new FontStyle();
            MyFontStyl = FontStyle.Regular;

            // Parses the style string written by Font.Style.ToString(). Bold and Regular set the
            // base, and Italic, Strikeout and Underline are ORed on. Example: "Bold, Italic" gives
            // Bold | Italic, and "Regular" gives Regular.
            if (PPCMenuProduct_Data.DescFontStyleOfCustomerPaper.ToLower().IndexOf("bold") >= 0)
            {
                MyFontStyl = FontStyle.Bold;
            }

            if (PPCMenuProduct_Data.DescFontStyleOfCustomerPaper.ToLower().IndexOf("regular") >= 0)
            {
                MyFontStyl = FontStyle.Regular;
            }

            if (PPCMenuProduct_Data.DescFontStyleOfCustomerPaper.ToLower().IndexOf("italic") >= 0)
            {
                MyFontStyl |= FontStyle.Italic;
            }
            if (PPCMenuProduct_Data.DescFontStyleOfCustomerPaper.ToLower().IndexOf("strikeout") >= 0)
            {
                MyFontStyl |= FontStyle.Strikeout;
            }
            if (PPCMenuProduct_Data.DescFontStyleOfCustomerPaper.ToLower().IndexOf("underline") >= 0)
            {
                MyFontStyl |= FontStyle.Underline;
            }

            // A size of 0 becomes 10 and an empty name becomes Tahoma. Both replacements stay in
            // the data object even if the dialog is then cancelled.
            if (PPCMenuProduct_Data.DescFontSizeOfCustomerPaper == 0)
            {
                PPCMenuProduct_Data.DescFontSizeOfCustomerPaper = 10;

            }

            if (PPCMenuProduct_Data.DescFontNameOfCustomerPaper == "")
            {
                PPCMenuProduct_Data.DescFontNameOfCustomerPaper = "Tahoma";

            }


            fontDialog1.Font = new Font(
                     PPCMenuProduct_Data.DescFontNameOfCustomerPaper,
                     PPCMenuProduct_Data.DescFontSizeOfCustomerPaper,
                     MyFontStyl);
            // ShowColor false hides the colour picker, since no colour is stored.
            fontDialog1.ShowColor = false;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                PPCMenuProduct_Data.DescFontNameOfCustomerPaper = fontDialog1.Font.Name;
                // Font.Size is a float and is rounded with midpoints to even: 10.5 becomes 10 and
                // 11.5 becomes 12.
                PPCMenuProduct_Data.DescFontSizeOfCustomerPaper = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                // Stored as text such as "Bold, Italic", which the IndexOf checks above read back
                // on the next click.
                PPCMenuProduct_Data.DescFontStyleOfCustomerPaper = fontDialog1.Font.Style.ToString();
            }
        }

        private void checkBox_DoPrintOfCustomerPaper_CheckedChanged(object sender, EventArgs e)
        {
            PPCMenuProduct_Data.DoPrintOfCustomerPaper=checkBox_DoPrintOfCustomerPaper.Checked;
        }

        private void textBox_Sarbarg1OfCustomerPaper_TextChanged(object sender, EventArgs e)
        {
            PPCMenuProduct_Data.Sarbarg1OfCustomerPaper = textBox_Sarbarg1OfCustomerPaper.Text.Trim();
        }

        private void textBox_Sarbarg2OfCustomerPaper_TextChanged(object sender, EventArgs e)
        {
            PPCMenuProduct_Data.Sarbarg2OfCustomerPaper = textBox_Sarbarg2OfCustomerPaper.Text.Trim();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Same steps as the Desc font button, applied to the Sarbarg1 members. It is wired to
            // the font button beside textBox_Sarbarg1OfCustomerPaper.
            FontStyle MyFontStyl = new FontStyle();
            MyFontStyl = FontStyle.Regular;

            if (PPCMenuProduct_Data.Sarbarg1FontStyleOfCustomerPaper.ToLower().IndexOf("bold") >= 0)
            {
                MyFontStyl = FontStyle.Bold;
            }

            if (PPCMenuProduct_Data.Sarbarg1FontStyleOfCustomerPaper.ToLower().IndexOf("regular") >= 0)
            {
                MyFontStyl = FontStyle.Regular;
            }

            if (PPCMenuProduct_Data.Sarbarg1FontStyleOfCustomerPaper.ToLower().IndexOf("italic") >= 0)
            {
                MyFontStyl |= FontStyle.Italic;
            }
            if (PPCMenuProduct_Data.Sarbarg1FontStyleOfCustomerPaper.ToLower().IndexOf("strikeout") >= 0)
            {
                MyFontStyl |= FontStyle.Strikeout;
            }
            if (PPCMenuProduct_Data.Sarbarg1FontStyleOfCustomerPaper.ToLower().IndexOf("underline") >= 0)
            {
                MyFontStyl |= FontStyle.Underline;
            }

            if (PPCMenuProduct_Data.Sarbarg1FontSizeOfCustomerPaper == 0)
            {
                PPCMenuProduct_Data.Sarbarg1FontSizeOfCustomerPaper = 10;

            }

            if (PPCMenuProduct_Data.Sarbarg1FontNameOfCustomerPaper == "")
            {
                PPCMenuProduct_Data.Sarbarg1FontNameOfCustomerPaper = "Tahoma";

            }





            fontDialog1.Font = new Font(
                    PPCMenuProduct_Data.Sarbarg1FontNameOfCustomerPaper,
                    PPCMenuProduct_Data.Sarbarg1FontSizeOfCustomerPaper,
                    MyFontStyl);
            fontDialog1.ShowColor = false;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                PPCMenuProduct_Data.Sarbarg1FontNameOfCustomerPaper = fontDialog1.Font.Name;
                PPCMenuProduct_Data.Sarbarg1FontSizeOfCustomerPaper = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                PPCMenuProduct_Data.Sarbarg1FontStyleOfCustomerPaper = fontDialog1.Font.Style.ToString();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Same steps again for the Sarbarg2 members, wired to the button beside
            // textBox_Sarbarg2OfCustomerPaper.
            FontStyle MyFontStyl = new FontStyle();
            MyFontStyl = FontStyle.Regular;

            if (PPCMenuProduct_Data.Sarbarg2FontStyleOfCustomerPaper.ToLower().IndexOf("bold") >= 0)
            {
                MyFontStyl = FontStyle.Bold;
            }

            if (PPCMenuProduct_Data.Sarbarg2FontStyleOfCustomerPaper.ToLower().IndexOf("regular") >= 0)
            {
                MyFontStyl = FontStyle.Regular;
            }

            if (PPCMenuProduct_Data.Sarbarg2FontStyleOfCustomerPaper.ToLower().IndexOf("italic") >= 0)
            {
                MyFontStyl |= FontStyle.Italic;
            }
            if (PPCMenuProduct_Data.Sarbarg2FontStyleOfCustomerPaper.ToLower().IndexOf("strikeout") >= 0)
            {
                MyFontStyl |= FontStyle.Strikeout;
            }
            if (PPCMenuProduct_Data.Sarbarg2FontStyleOfCustomerPaper.ToLower().IndexOf("underline") >= 0)
            {
                MyFontStyl |= FontStyle.Underline;
            }

            if (PPCMenuProduct_Data.Sarbarg2FontSizeOfCustomerPaper == 0)
            {
                PPCMenuProduct_Data.Sarbarg2FontSizeOfCustomerPaper = 10;

            }

            if (PPCMenuProduct_Data.Sarbarg2FontNameOfCustomerPaper == "")
            {
                PPCMenuProduct_Data.Sarbarg2FontNameOfCustomerPaper = "Tahoma";

            }





            fontDialog1.Font = new Font(
                    PPCMenuProduct_Data.Sarbarg2FontNameOfCustomerPaper,
                    PPCMenuProduct_Data.Sarbarg2FontSizeOfCustomerPaper,
                    MyFontStyl);
            fontDialog1.ShowColor = false;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                PPCMenuProduct_Data.Sarbarg2FontNameOfCustomerPaper = fontDialog1.Font.Name;
                PPCMenuProduct_Data.Sarbarg2FontSizeOfCustomerPaper = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                PPCMenuProduct_Data.Sarbarg2FontStyleOfCustomerPaper = fontDialog1.Font.Style.ToString();
            }
        }

        private void button_SyncAndroidMenuWithPcMenu_Click(object sender, EventArgs e)
        {
            // After a confirmation, SyncAndroidMenuWithPcMenuForm supplies the chosen Shenaseh
            // values. With at least one value, all PPC tabs are cleared and rebuilt from the Rest
            // menus. With none, a second question offers to clear them all. Whenever the form
            // returns OK, the grid is reloaded from storage at the end.
            if (MsgBox.ShowMessage(0, "کاربر گرامی : "
                + "\n\n"
                + "با انجام این گزینه منوی موجود در اندروید همانند منوی کامپیوتر خواهد شد. "
                + " \n بعد از انجام این عملیات ، لطفا از برنامه اندروید خارج شوید و مجدد اجرا نمایید"
                + "\n\n"
                + "آیا از انجام آن مطمئن هستید ؟"
                , " ", "بله", "خیر", ""
                , MessageBoxButtons.OKCancel
                , MessageBoxIcon.Question
                , MessageBoxDefaultButton.Button1
                , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.OK)
            {
                SyncAndroidMenuWithPcMenuForm f = new SyncAndroidMenuWithPcMenuForm();
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (f.MyShenasehList.Count > 0)
                    {
                        // Clearing comes before the copy so the result holds only the tabs copied
                        // below.
                        m_PPC_ProductMenuDA.TruncatePPC_ProductMenu();

                        List<PPC_ProductMenuDATA> PPCList = new List<PPC_ProductMenuDATA>();
                        
                        #region SyncAndroidMenu
                        for (int i = 0; i < f.MyShenasehList.Count; i++)
                        {
                            IList<Rest_ProductMenuDATA> Rest_ProductMenuList = m_Rest_ProductMenuDA.GetAllRest_ProductMenuListByShenaseh(f.MyShenasehList[i]);
                            for (int j = 0; j < Rest_ProductMenuList.Count; j++)
                            {
                                // Only active menus are copied, and within each only its active
                                // items. Example: a menu with 5 items, 2 of them inactive, becomes
                                // a tab with 3 items.
                                if (Rest_ProductMenuList[j].IsActive)
                                {
                                    PPC_ProductMenuDATA newp = new PPC_ProductMenuDATA();
                                    
                                    newp.Shenaseh = Rest_ProductMenuList[j].Shenaseh;
                                    newp.IsActive = Rest_ProductMenuList[j].IsActive;
                                    newp.TabName = Rest_ProductMenuList[j].TabName;
                                    newp.TabOrder = Rest_ProductMenuList[j].TabOrder;


                                    for (int t = 0; t < Rest_ProductMenuList[j].TheRest_ProductMenuItem.Count; t++)
                                    {
                                        if (Rest_ProductMenuList[j].TheRest_ProductMenuItem[t].IsActive)
                                        {
                                            PPC_ProductMenuItemDATA newi = new PPC_ProductMenuItemDATA();
                                               newi.ButtonNo = Rest_ProductMenuList[j].TheRest_ProductMenuItem[t].ButtonNo;
                                            newi.Product_AnbarID = Rest_ProductMenuList[j].TheRest_ProductMenuItem[t].Product_AnbarID;
                                            newi.ProductCode = Rest_ProductMenuList[j].TheRest_ProductMenuItem[t].ProductCode;
                                            newi.ProductMinName = Rest_ProductMenuList[j].TheRest_ProductMenuItem[t].ProductMinName;
                                            newi.IsActive = Rest_ProductMenuList[j].TheRest_ProductMenuItem[t].IsActive;
                                            newp.ThePPC_ProductMenuItem.Add(newi);
                                            
                                        }
                                    }


                                    // Each tab is inserted together with its items through Insert2
                                    // as soon as it is built.
                                    m_PPC_ProductMenuDA.Insert2(newp);
                                }
                            }
                        }
                        #endregion SyncAndroidMenu
                    }
                    else
                        if (MsgBox.ShowMessage(0, "کاربر گرامی : "
                        + "\n\n"
                        + "هیچ شناسه ای انتخاب نشده است ."
                        + "آیا میخواهید همه شناسه های منوی اندروید حذف گردند ؟"
                        , " ", "بله", "خیر", ""
                        , MessageBoxButtons.OKCancel
                        , MessageBoxIcon.Question
                        , MessageBoxDefaultButton.Button1
                        , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.OK)
                        {
                            // Runs only if the user confirms this second question. Otherwise
                            // storage is left as it was, but the grid is still rebuilt below.
                            m_PPC_ProductMenuDA.TruncatePPC_ProductMenu();
                        }

                    // اصلاح گرید ویو هماهنگ سازی منوها
                    for (int i = gridEX1.RowCount - 1, j = 0; j < i; j++)
                    {
                        // i holds RowCount - 1, read once, so the loop makes that many passes
                        // however many rows are deleted. Each pass goes to row 0 and deletes it
                        // only if it is a record row. Example: 4 rows give 3 passes.
                        gridEX1.Row = 0;
                        if (gridEX1.CurrentRow.RowType == RowType.Record)
                        {
                            gridEX1.CurrentRow.Delete();
                        }
                    }

                    // Refills the grid exactly as Load does, then ends on the last row index.
                    IList<Telbelor.Model.DTO.PPC_ProductMenuDTO> myList = m_PPC_ProductMenuDA.FindDTO("");
                    for (int i = 0; i < myList.Count; i++)
                    {
                        gridEX1.Row = i;
                        gridEX1.SetValue("PPC_ProductMenuId", myList[i].PPC_ProductMenuId);
                        gridEX1.SetValue("TabName", myList[i].TabName);
                        gridEX1.SetValue("IsActive", myList[i].IsActive);
                        gridEX1.SetValue("TabOrder", myList[i].TabOrder);
                        gridEX1.SetValue("Shenaseh", myList[i].Shenaseh);
                    }
                    gridEX1.Row = gridEX1.RowCount - 1;
                 
                }
            }
        }
        #endregion Events

        private void comboBox_KhadamatOfBelit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Stores the ProductId of the picked row, since Load sets that column as ValueMember.
            PPCMenuProduct_Data.KhadamatIdOfBelit = Convert.ToInt32(comboBox_KhadamatOfBelit.SelectedValue);
        }

        private void checkBox_SabtForiByPcUser_CheckedChanged(object sender, EventArgs e)
        {
            // Also written while the box is hidden, because Load sets Checked for every user.
            PPCMenuProduct_Data.SabtForiByPcUser = checkBox_SabtForiByPcUser.Checked;

        }

        private void comboBox_KhadamatOfBelit_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


    }
}
