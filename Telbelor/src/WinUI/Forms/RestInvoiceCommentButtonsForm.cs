/*
 * Shows the active comment menus for this PC as tabs of buttons and hands back the comment the
 * user picks. Load first restores the window bounds saved for the current user. It then builds one
 * tab per menu, filling each with a grid of buttons styled from software settings. Each tab's Name
 * holds its menu id and each button's Name holds its ButtonNo, so b_Click can rebuild that pair,
 * look up the comment, put it in myData and end the dialog with OK. FormClosed writes the bounds
 * back for the next Load.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    public partial class RestInvoiceCommentButtonsForm : BaseForm1
    {
        #region Constructors

        /// <summary>
        /// Data-access objects are all created in the constructor after InitializeComponent and
        /// used by Load, b_Click and FormClosed.
        /// </summary>
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private Telbelor.DA.RestInvoiceCommentMenuDA m_RestInvoiceCommentMenuDA;
        private Telbelor.DA.RestInvoiceCommentMenuItemDA m_RestInvoiceCommentMenuItemDA;
        private Telbelor.DA.RestInvoiceCommentDA m_RestInvoiceCommentDA;
        /// <summary>
        /// Reassigned for every generated button; after Load it refers only to the last one built.
        /// </summary>
        private Button b;
        private Telbelor.DA.SetupNetDA m_SetupNetDA;
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        public RestInvoiceCommentButtonsForm()
        {
            InitializeComponent();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_RestInvoiceCommentMenuDA = new Telbelor.DA.RestInvoiceCommentMenuDA();
            m_RestInvoiceCommentMenuItemDA = new Telbelor.DA.RestInvoiceCommentMenuItemDA();
            m_RestInvoiceCommentDA = new Telbelor.DA.RestInvoiceCommentDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
        }

        #endregion Constructors

        private void RestInvoiceCommentButtonsForm_Load(object sender, EventArgs e)
        {
            // Hides the OK/Exit group and the tool strip. The form then shrinks by the strip's
            // height, unless saved bounds replace the size just below.
            this.uiGroupBox2.Visible = false;
            this.toolStrip1.Visible = false;
            this.Height -= this.toolStrip1.Height;
            int Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "RestInvoiceCommentButtonsFormFormLeft");
            int Top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "RestInvoiceCommentButtonsFormFormTop");
            int Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "RestInvoiceCommentButtonsFormFormHeight");
            int Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "RestInvoiceCommentButtonsFormFormWidth");
            // Saved bounds apply only when both the stored height and width are positive;
            // otherwise the designer size and default position stay.
            if (Height > 0 && Width > 0)
            {
                this.Left = Left;
                this.Top = Top;
                this.Height = Height;
                this.Width = Width;
            }
            // Any exception thrown while building tabs or buttons is swallowed by the catch below.
            // Building stops there, and the tabs and buttons already added stay on the form.
            try
            {
                // The host name is trimmed and lower-cased before use as the key, so case
                // differences in the machine name read the same value.
                int Shenaseh = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PCMenuCommentShenaseh");
                // Only active menus with this value are shown, in TabOrder. Each is added with its
                // id as the tab key, which TabPages.Add stores as the page's Name.
                IList<RestInvoiceCommentMenuDTO> templates = m_RestInvoiceCommentMenuDA.FindDTO(" Where (IsActive=1) AND (Shenaseh=" + Shenaseh + ") Order By TabOrder");
                for (int i = 0; i < templates.Count; i++)
                {
                    tabControl1.TabPages.Add(templates[i].RestInvoiceCommentMenuId.ToString(), templates[i].TabName);
                    tabControl1.TabPages[templates[i].RestInvoiceCommentMenuId.ToString()].AutoScroll = true;
                    tabControl1.TabPages[templates[i].RestInvoiceCommentMenuId.ToString()].Font = new Font("B Nazanin", 16, System.Drawing.FontStyle.Regular);
                    IList<RestInvoiceCommentMenuItemDTO> ty = m_RestInvoiceCommentMenuItemDA.FindDTO(" Where ( RestInvoiceCommentMenuId=" + templates[i].RestInvoiceCommentMenuId + " AND IsActive=1 ) Order By ButtonNo ");
                    // These settings are read again for every tab, but they give every tab the
                    // same font, colour, button size and column count.
                    int MyButtonFontSize = m_SoftwareSettingDA.GetIdByName("CommentFontSizeInRestMenu");
                    string MyButtonFontName = m_SoftwareSettingDA.GetStringByName("CommentFontNameInRestMenu");
                    int MyButtonFontColor = m_SoftwareSettingDA.GetIdByName("CommentFontColorInRestMenu");
                    string MyButtonFontStyle = m_SoftwareSettingDA.GetStringByName("CommentFontStyleInRestMenu");
                    int ButtonWith = m_SoftwareSettingDA.GetIdByName("ButtonCommentWitdhInRestMenu");
                    int ButtonHeight = m_SoftwareSettingDA.GetIdByName("HeightCommentButtonInRestMenu");
                    int TedadSoton = m_SoftwareSettingDA.GetIdByName("FewCommentColInRestMenu");
                    // The first button is placed at the tab page's own Left/Top, used as an offset
                    // inside the page.
                    int HamOvltLeft = tabControl1.TabPages[templates[i].RestInvoiceCommentMenuId.ToString()].Left;
                    int HamOvltTop = tabControl1.TabPages[templates[i].RestInvoiceCommentMenuId.ToString()].Top;
                    for (int j = 0; j < ty.Count; j++)
                    {
                        b = new Button();
                        // ButtonNo is stored as text in Name; b_Click converts it back with
                        // Convert.ToInt32.
                        b.Name = ty[j].ButtonNo.ToString();
                        b.Click += new EventHandler(b_Click);
                        System.Drawing.FontStyle Khishtin = System.Drawing.FontStyle.Regular;
                        // The checks run in this order. "regular" overrides "bold", and italic,
                        // strikeout and underline are OR-ed onto the result, e.g. "Bold Italic"
                        // gives Bold|Italic. Matching is by substring, so "bolditalic" also
                        // matches both.
                        if (MyButtonFontStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            Khishtin = System.Drawing.FontStyle.Bold;

                        }
                        if (MyButtonFontStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            Khishtin = System.Drawing.FontStyle.Regular;

                        }

                        if (MyButtonFontStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            Khishtin = Khishtin | System.Drawing.FontStyle.Italic;

                        }

                        if (MyButtonFontStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            Khishtin = Khishtin | System.Drawing.FontStyle.Strikeout;

                        }

                        if (MyButtonFontStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            Khishtin = Khishtin | System.Drawing.FontStyle.Underline;

                        }

                        Font Barghariat = new Font(MyButtonFontName, (float)MyButtonFontSize, Khishtin);
                        b.Font = Barghariat;
                        // Color.FromArgb(int) reads the setting as a packed 32-bit ARGB value, so
                        // its top byte is alpha.
                        b.ForeColor = Color.FromArgb(MyButtonFontColor);
                        b.Size = new Size(ButtonWith, ButtonHeight);
                        b.Location = new Point(HamOvltLeft, HamOvltTop);
                        b.UseCompatibleTextRendering = true;
                        b.Text = ty[j].CommentMinName;
                        b.UseVisualStyleBackColor = true;
                        // Looks up the full comment for this menu and button, only to fill the
                        // tooltip. If either lookup yields null, the exception ends the build
                        // through the catch.
                        Telbelor.Model.Data.RestInvoiceCommentMenuItemDATA L = m_RestInvoiceCommentMenuItemDA.GetByRestInvoiceCommentMenuIdANDButtonNo(templates[i].RestInvoiceCommentMenuId, ty[j].ButtonNo );
                        Telbelor.Model.Data.RestInvoiceCommentDATA N = m_RestInvoiceCommentDA.GetById(L.RestInvoiceCommentId);
                        string msg = N.RestInvoiceComment;
                        toolTip1.SetToolTip(b, "نام : " + msg);
                        tabControl1.TabPages[templates[i].RestInvoiceCommentMenuId.ToString()].Controls.Add(b);
                        // Advances one button width plus a 3-pixel gap to the right.
                        HamOvltLeft += b.Size.Width + 3;
                        int Baghiman = 0;
                        // Breaks the row after every TedadSoton buttons. With width 100, height 40
                        // and 3 columns: j=0,1,2 sit at x offsets 0, 103 and 206; then (2+1)%3 is
                        // 0, so x resets and y grows by 43. A column count of 0 makes DivRem
                        // throw, which the catch absorbs.
                        Math.DivRem(j + 1, TedadSoton, out Baghiman);
                        if (Baghiman == 0)
                        {
                            HamOvltLeft = tabControl1.TabPages[templates[i].RestInvoiceCommentMenuId.ToString()].Left;
                            HamOvltTop += b.Size.Height + 3;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stores the chosen comment in myData, then sets the form's DialogResult to OK, so the
        /// dialog closes with OK.
        /// </summary>
        private void b_Click(object sender, EventArgs e)
        {
            Telbelor.Model.Data.RestInvoiceCommentDATA mydata = new Telbelor.Model.Data.RestInvoiceCommentDATA();
            // Rebuilds the key from the clicked button's Name and the selected tab's Name; the
            // menu id stays 0 when no tab is selected.
            int ButtonNo = Convert.ToInt32(((Button)sender).Name);
            int RestInvoiceCommentMenuId = 0;
            if (tabControl1.SelectedTab != null)
            {
                RestInvoiceCommentMenuId = Convert.ToInt32(tabControl1.SelectedTab.Name);
            }
            // The clicked button can only be on the visible page, so the selected tab is the menu
            // the button belongs to.
            Telbelor.Model.Data.RestInvoiceCommentMenuItemDATA LLL = m_RestInvoiceCommentMenuItemDA.GetByRestInvoiceCommentMenuIdANDButtonNo(RestInvoiceCommentMenuId, ButtonNo);
            myData = m_RestInvoiceCommentDA.GetById(LLL.RestInvoiceCommentId);
            this.DialogResult = DialogResult.OK;
        }

        private void RestInvoiceCommentButtonsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // While minimized, RestoreBounds keeps the last normal position and size, so the
            // minimized placement is never saved.
            Rectangle bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "RestInvoiceCommentButtonsFormFormLeft", bounds.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "RestInvoiceCommentButtonsFormFormTop", bounds.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "RestInvoiceCommentButtonsFormFormHeight", bounds.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "RestInvoiceCommentButtonsFormFormWidth", bounds.Width);
        }

        /// <summary>
        /// Closing via these buttons relies on the DialogResult set on them in the designer, not on
        /// code here.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {

        }

        #region RestInvoiceCommentData

        /// <summary>
        /// Stays null until a comment button is clicked; callers read it after ShowDialog returns
        /// OK.
        /// </summary>
        public Telbelor.Model.Data.RestInvoiceCommentDATA myData;

        #endregion RestInvoiceCommentData
    }
}
