using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// The buttons of one PPC menu page, laid out as PPCUserControl's settings give them; a click on
    /// a button chooses its product (RestMenuItemProductForm), as RestMenuBargehItemForm does for the
    /// restaurant's menu.
    /// </summary>
    public partial class PPCMenuBargehItemForm : BaseForm1
    {
        private PPC_ProductMenuDATA PPC_ProductMenu;
        private PPC_ProductMenuDA m_PPC_ProductMenuDA;
        private PPC_ProductMenuItemDA m_PPC_ProductMenuItemDA;

        /// <summary>
        /// Builds TedadKala buttons in rows of TedadSoton inside panel2, each showing the short name
        /// of its product.
        /// </summary>
        public PPCMenuBargehItemForm(int PPC_ProductMenuId, int TedadKala, int TedadSoton, int ButtonWith, int ButtonHeight, int MyButtonFontSize)
        {
            InitializeComponent();
            this.toolStrip1.Visible = false;
            this.Height -= this.toolStrip1.Height;
            m_PPC_ProductMenuDA = new PPC_ProductMenuDA();
            m_PPC_ProductMenuItemDA = new PPC_ProductMenuItemDA();
            PPC_ProductMenu = m_PPC_ProductMenuDA.GetById(PPC_ProductMenuId);
            if (PPC_ProductMenu == null)
            {
                MessageBox.Show("منوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                this.Close();
                return;
            }
            IList<PPC_ProductMenuItemDATA> Items = m_PPC_ProductMenuItemDA.FillInvoiceList(PPC_ProductMenuId);
            int HamOvltLeft = this.panel2.Left;
            int HamOvltTop = this.panel2.Top - ButtonHeight;
            int Baghiman = 0;
            for (int i = 1; i <= TedadKala; i++)
            {
                Button b = new Button();
                // The 1-based button number is kept in Name, and b_Click parses it back as ButtonNo.
                b.Name = i.ToString();
                b.Click += new EventHandler(b_Click);
                b.Size = new Size(ButtonWith, ButtonHeight);
                b.Font = new Font(this.Font.FontFamily, (float)MyButtonFontSize, FontStyle.Bold);
                b.Location = new Point(HamOvltLeft, HamOvltTop);
                // Empty text marks a button with no product; b_Click uses it to pick Insert or Update.
                b.Text = "";
                b.UseVisualStyleBackColor = true;
                foreach (PPC_ProductMenuItemDATA item in Items)
                {
                    if (item.ButtonNo == i)
                    {
                        b.Text = item.ProductMinName;
                        break;
                    }
                }
                this.panel2.Controls.Add(b);
                HamOvltLeft += ButtonWith + 3;
                Math.DivRem(i, TedadSoton, out Baghiman);
                if (Baghiman == 0)
                {
                    HamOvltLeft = this.panel2.Left;
                    HamOvltTop += ButtonHeight + 3;
                }
            }
        }

        /// <summary>
        /// OK from the product dialog assigns the product to this button (after a question when the
        /// product already sits on an active button); Delete empties the button.
        /// </summary>
        private void b_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            int ButtonNo = Convert.ToInt32(b.Name);
            RestMenuItemProductForm frm = new RestMenuItemProductForm(PPC_ProductMenu, ButtonNo);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.myRest_ProductMenuItemDATA == null)
                {
                    return;
                }
                PPC_ProductMenuItemDATA Item = new PPC_ProductMenuItemDATA();
                Item.PPC_ProductMenuId = PPC_ProductMenu.PPC_ProductMenuId;
                Item.ButtonNo = ButtonNo;
                Item.Product_AnbarID = frm.myRest_ProductMenuItemDATA.Product_AnbarID;
                Item.ProductCode = frm.myRest_ProductMenuItemDATA.ProductCode;
                Item.ProductMinName = frm.myRest_ProductMenuItemDATA.ProductMinName;
                Item.IsActive = frm.myRest_ProductMenuItemDATA.IsActive;
                Item.HasOtherKitchen = frm.myRest_ProductMenuItemDATA.HasOtherKitchen;

                bool Assigned = false;
                foreach (Telbelor.Model.DTO.PPC_ProductMenuItemDTO d in m_PPC_ProductMenuItemDA.FindDTO(" Where ( IsActive = 1 )"))
                {
                    if (d.Product_AnbarID == Item.Product_AnbarID) Assigned = true;
                }
                if (Assigned && MessageBox.Show("اين كالا قبلا به كليدي اختصاص داده شده است . آيا دوباره اختصاص ميدهيد", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                {
                    return;
                }

                bool BeroozResani;
                if (b.Text == "")
                {
                    BeroozResani = m_PPC_ProductMenuItemDA.Insert(Item);
                }
                else
                {
                    // The existing row is fetched again for its id; null means another user removed it.
                    PPC_ProductMenuItemDATA StoredItem = m_PPC_ProductMenuItemDA.GetByPPC_ProductMenuIdANDButtonNo(PPC_ProductMenu.PPC_ProductMenuId, ButtonNo);
                    if (StoredItem == null)
                    {
                        MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    Item.PPC_ProductMenuItemId = StoredItem.PPC_ProductMenuItemId;
                    BeroozResani = m_PPC_ProductMenuItemDA.Update(Item);
                }
                if (!BeroozResani)
                {
                    b.Text = Item.ProductMinName;
                }
            }
            else if (frm.DelClick && b.Text != "")
            {
                m_PPC_ProductMenuItemDA.Delete(PPC_ProductMenu.PPC_ProductMenuId, ButtonNo);
                b.Text = "";
            }
        }
    }
}
