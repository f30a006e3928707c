/*
 * Edits the product-button layout of one product menu. The constructor loads the menu and lays out
 * TedadKala numbered buttons in a grid, each labelled with the product already assigned to its
 * number or left blank. Clicking a button opens RestMenuItemProductForm for that menu and number.
 * An OK result inserts or updates the assignment, asking first when the product is already used by
 * an active item. A non-OK result with DelClick set removes it. Blank text marks an unassigned
 * slot and picks Insert over Update.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class RestMenuBargehItemForm : BaseForm1
    {
        #region Constructors

        private Button b;
        /// <summary>
        /// Loaded in the constructor; b_Click passes it to the item dialog and takes its
        /// Rest_ProductMenuId for lookups and deletes.
        /// </summary>
        private Telbelor.Model.Data.Rest_ProductMenuDATA Rest_ProductMenu;
        private Telbelor.DA.Rest_ProductMenuDA m_Rest_ProductMenuDA;
        private Telbelor.DA.Rest_ProductMenuItemDA m_Rest_ProductMenuItemDA;
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Only builds the designer controls. The data-access fields and Rest_ProductMenu stay
        /// null, so buttons and click handling come only from the other constructor.
        /// </summary>
        public RestMenuBargehItemForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Layout, count and font come from the caller as arguments rather than from settings.
        /// </summary>
        public RestMenuBargehItemForm(int Rest_ProductMenuId, int TedadKala, int TedadSoton, int ButtonWith, int ButtonHeight, int MyButtonFontSize, string MyButtonFontName, int MyButtonFontColor, string MyButtonFontStyle)
        {
            InitializeComponent();
            this.toolStrip1.Visible = false;
            this.Height -= this.toolStrip1.Height;
            m_Rest_ProductMenuDA = new Telbelor.DA.Rest_ProductMenuDA();
            m_Rest_ProductMenuItemDA = new Telbelor.DA.Rest_ProductMenuItemDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            Rest_ProductMenu = m_Rest_ProductMenuDA.GetById(Rest_ProductMenuId);
            // When the menu no longer exists, a message is shown and the constructor returns
            // before creating any button.
            if (Rest_ProductMenu == null)
            {
                System.Windows.Forms.MessageBox.Show("منوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                this.Close();
                return;
            }
            int HamOvltLeft = this.panel2.Left;
            // The first row starts one button height above panel2's Top, inside panel2. For
            // example, Top 44 with ButtonHeight 40 puts it at y 4.
            int HamOvltTop = this.panel2.Top - ButtonHeight;
            int Baghiman = 0;
            // Buttons are numbered from 1; a TedadKala of 0 or less creates none.
            for (int i = 1; i <= TedadKala; i++)
            {
                b = new Button();
                b.Name = i.ToString();
                b.Click += new EventHandler(b_Click);
                System.Drawing.FontStyle Khishtin = System.Drawing.FontStyle.Regular ;
                // "regular" overrides "bold", and italic, strikeout and underline are OR-ed on.
                // Matching is by substring of the lower-cased style text.
                if (MyButtonFontStyle.ToLower().IndexOf("bold") >=0 )
                {
                    Khishtin = System.Drawing.FontStyle.Bold ;

                }
                if (MyButtonFontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    Khishtin = System.Drawing.FontStyle.Regular ;

                }

                if (MyButtonFontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    Khishtin = Khishtin|System.Drawing.FontStyle.Italic;

                }

                if (MyButtonFontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    Khishtin = Khishtin|System.Drawing.FontStyle.Strikeout;

                }

                if (MyButtonFontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    Khishtin = Khishtin|System.Drawing.FontStyle.Underline;

                }

                Font Barghariat = new Font(MyButtonFontName, (float)MyButtonFontSize, Khishtin);
                b.Size = new Size(ButtonWith, ButtonHeight);
                b.Font = Barghariat;
                b.ForeColor = Color.FromArgb(MyButtonFontColor);
                b.Size = new Size(ButtonWith, ButtonHeight);
                b.Location = new Point(HamOvltLeft, HamOvltTop);
                b.Text = "";
                b.UseVisualStyleBackColor = true;
                // An existing item for this menu and number supplies the label from its first
                // match. A slot with no item keeps empty text, which b_Click reads as unassigned.
                IList<Telbelor.Model.DTO.Rest_ProductMenuItemDTO> ll = m_Rest_ProductMenuItemDA.FindDTO(" Where (Rest_ProductMenuId=" + Rest_ProductMenuId + " ) AND ( ButtonNo=" + i + " )");
                if (ll.Count > 0)
                {
                    b.Text = ll[0].ProductMinName;
                }
                this.panel2.Controls.Add(b);
                HamOvltLeft += ButtonWith+3;
                // Uses the 1-based i, so a row ends after every TedadSoton buttons. A value of 0
                // makes DivRem throw out of the constructor.
                Math.DivRem(i, TedadSoton, out Baghiman);
                if (Baghiman == 0)
                {
                    HamOvltLeft = this.panel2.Left;
                    HamOvltTop += ButtonHeight+3;
                }
            }
        }

        #endregion Constructors

        private void b_Click(object sender, EventArgs e)
        {
            bool BeroozResani = false;
            // The dialog receives the menu record and this button's number taken from its Name.
            RestMenuItemProductForm frm = new RestMenuItemProductForm(Rest_ProductMenu, Convert.ToInt32(((Button)sender).Name));
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // An OK with no item data saves nothing.
                if (frm.myRest_ProductMenuItemDATA == null)
                {
                    return;
                }
                frm.myRest_ProductMenuItemDATA.ButtonNo  = Convert.ToInt32 (((Button)sender).Name);
                // This query filters only by product and IsActive, so an active item using the
                // same product in any menu triggers the question.
                IList<Telbelor.Model.DTO.Rest_ProductMenuItemDTO> ll = m_Rest_ProductMenuItemDA.FindDTO(" Where ( Product_AnbarID=" + frm.myRest_ProductMenuItemDATA.Product_AnbarID  + " ) AND ( IsActive = 1 )");
                if ( ll.Count > 0)
                {
                    // Answering No leaves the database and the button unchanged.
                    if (System.Windows.Forms.MessageBox.Show("اين كالا قبلا به كليدي اختصاص داده شده است . آيا دوباره اختصاص ميدهيد", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Blank text means no stored item, so it inserts. Otherwise the stored row
                        // is fetched so its id can be copied onto the new data for Update.
                        if (((Button)sender).Text == "")
                        {
                            BeroozResani = m_Rest_ProductMenuItemDA.Insert(frm.myRest_ProductMenuItemDATA);
                        }
                        else
                        {
                            Telbelor.Model.Data.Rest_ProductMenuItemDATA k = m_Rest_ProductMenuItemDA.GetByRest_ProductMenuIdANDButtonNo(Rest_ProductMenu.Rest_ProductMenuId, Convert.ToInt32(((Button)sender).Name));
                            // The row may have been removed elsewhere since the button was
                            // labelled; then a message is shown and nothing is saved.
                            if (k == null)
                            {
                                System.Windows.Forms.MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                return ;
                            }
                            frm.myRest_ProductMenuItemDATA.Rest_ProductMenuItemId  = k.Rest_ProductMenuItemId ;
                            BeroozResani = m_Rest_ProductMenuItemDA.Update (frm.myRest_ProductMenuItemDATA );
                        }
                        if (!BeroozResani)
                        {
                            ((Button)sender).Text = frm.myRest_ProductMenuItemDATA.ProductMinName;
                        }
                    }
                }
                else
                {
                    // Same insert-or-update choice as above, without asking first.
                    if (((Button)sender).Text == "")
                    {
                        BeroozResani = m_Rest_ProductMenuItemDA.Insert(frm.myRest_ProductMenuItemDATA);
                    }
                    else
                    {
                        Telbelor.Model.Data.Rest_ProductMenuItemDATA k = m_Rest_ProductMenuItemDA.GetByRest_ProductMenuIdANDButtonNo(Rest_ProductMenu.Rest_ProductMenuId, Convert.ToInt32(((Button)sender).Name));
                        if (k == null)
                        {
                            System.Windows.Forms.MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            return;
                        }
                        frm.myRest_ProductMenuItemDATA.Rest_ProductMenuItemId = k.Rest_ProductMenuItemId;
                        BeroozResani = m_Rest_ProductMenuItemDA.Update(frm.myRest_ProductMenuItemDATA);
                    }
                    if (!BeroozResani)
                    {
                        ((Button)sender).Text = frm.myRest_ProductMenuItemDATA.ProductMinName;
                    }
                }
            }
            else
            {
                // A non-OK result deletes only when the dialog reports DelClick and the button
                // shows a product. Clearing the text makes the next assignment insert.
                if (frm.DelClick == true)
                {
                    if (((Button)sender).Text != "")
                    {
                        m_Rest_ProductMenuItemDA.Delete(Rest_ProductMenu.Rest_ProductMenuId, Convert.ToInt32(((Button)sender).Name));
                        ((Button)sender).Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// Empty; all buttons are built in the constructor.
        /// </summary>
        private void RestMenuBargehItehForm_Load(object sender, EventArgs e)
        {
           
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void تخصيصكالاToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
    }
}
