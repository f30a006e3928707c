/*
 * Prepares the product list form when it loads. It sets up the grid columns, toolbar, drop-down
 * menu and filter panels from four sources: the permission flags in HomePage.CurrentUser_Data,
 * substrings of SplashForm._Kit, substrings of the database name SplashForm.myDataBase, and
 * HomePage.TAG_CODE. The SuperVisor flag passes every permission check, so a supervisor gets
 * everything the kit and database allow. Menu entries under Sayer_toolStripButton are built in
 * code, wired to click handlers kept elsewhere in the partial class, and appended in a fixed
 * order, so their place in the drop-down follows the order of the blocks below. Later blocks
 * override earlier ones: the sub-server check follows the permission assignments, and the
 * supervisor and TAG_CODE hiding follows the adding of items.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.WinUI;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Lists;
using Janus.Windows.UI.CommandBars;
using PosInterface;
using Commander;
using TosanProtocol;
using System.Data.Odbc;
using System.Runtime.InteropServices;

namespace Telbelor.WinUI.Lists
{
	public partial class ProductsList : BaseList1
	{
		/// <summary>
		/// Returns nothing and changes only control properties and the _IsFirstDoreh member. Most
		/// steps only hide or disable things. The permission assignments are the only steps that
		/// can set Enabled back to true, so the order of the blocks decides the final state of each
		/// control.
		/// </summary>
		private void ProductsList_Load(object sender, EventArgs e)
		{
			// The product name column is forced visible whatever the user or kit settings are,
			// before the permission checks hide other columns.
			dataGridView1.Columns["ProductName"].Visible = true;
			// All four Exist columns and the related label and text box are hidden unless the user
			// has ViewExist or is a supervisor.
			if (!HomePage.CurrentUser_Data.ViewExist && !HomePage.CurrentUser_Data.SuperVisor)
			{
				dataGridView1.Columns["Exist"].Visible = false;
				dataGridView1.Columns["FirstExist"].Visible = false;
				dataGridView1.Columns["Exist2"].Visible = false;
				dataGridView1.Columns["FirstExist2"].Visible = false;
				label_ExistWithFori.Visible = false;
				label_ExistWithFori2.Visible = false;
				textBox_ExistWithFori.Visible = false;
			}
			// The three purchase price columns follow the same rule, using the ViewPhiKharid flag.
			if (!HomePage.CurrentUser_Data.ViewPhiKharid && !HomePage.CurrentUser_Data.SuperVisor)
			{
				dataGridView1.Columns["PurchasePrice"].Visible = false;
				dataGridView1.Columns["AvePurchasePrice"].Visible = false;
				dataGridView1.Columns["FirstPurchasePrice"].Visible = false;
			}
			// IndexOf returns -1 when the substring is absent, so the size and colour columns stay
			// only when "SizeColor" appears somewhere in the kit string. The match is
			// case-sensitive.
			if (SplashForm._Kit.IndexOf("SizeColor") < 0)
			{
				dataGridView1.Columns["ProductSizeName"].Visible = false;
				dataGridView1.Columns["ProductColorName"].Visible = false;
			}
			// Copies _ContainText into the contain box, so the form opens with whatever text that
			// member held before loading.
			textBox_Contain.Text = _ContainText;
			// When the database name has an underscore after its first character, this hides and
			// disables the create, edit and delete buttons, their separators and three Sayer
			// entries. For example, "Shop_1" gives 4, so the block runs; "Shop" gives -1, so it
			// does not. The test is > 0, so a name whose only underscore is at position 0 does not
			// trigger it, while the later tests written as < 0 treat that name as containing one.
			if (SplashForm.myDataBase.IndexOf("_") > 0)
			{
				New_toolStripButton.Visible = false;
				New_toolStripButton.Enabled = false;
				Edit_toolStripButton.Visible = false;
				Edit_toolStripButton.Enabled = false;
				Delete_toolStripButton.Visible = false;
				Delete_toolStripButton.Enabled = false;
				toolStripSeparator1.Visible = false;
				toolStripSeparator2.Visible = false;
				toolStripSeparator3.Visible = false;
				toolStripSeparator4.Visible = false;
				ToolStripMenuItem_Sayer1.Visible = false;
				ToolStripMenuItem_Sayer1.Enabled = false;
				ToolStripMenuItem_Sayer2.Visible = false;
				ToolStripMenuItem_Sayer2.Enabled = false;
				ToolStripMenuItem_Sayer5.Visible = false;
				ToolStripMenuItem_Sayer5.Enabled = false;
			}
			// Every numeric filter box starts at "0" and radioButton_Mosavi is checked. The
			// Kamtar, Bishtar and Mabayn buttons and boxes start disabled, and this method never
			// enables them.
			textBox_Mosavi.Text = "0";
			textBox_Kamtar.Text = "0";
			textBox_Bishtar.Text = "0";
			textBox_Mabayn1.Text = "0";
			textBox_Mabayn2.Text = "0";
			radioButton_Mosavi.Checked = true;
			button_Kamtar.Enabled = false;
			textBox_Kamtar.Enabled = false;
			button_Bishtar.Enabled = false;
			textBox_Bishtar.Enabled = false;
			button_Mabayn.Enabled = false;
			textBox_Mabayn1.Enabled = false;
			textBox_Mabayn2.Enabled = false;
			// Four per-user integers, stored under fixed key names, hold the saved window position
			// and size. All four are read before any of them is applied.
			int left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductListFormLeft");
			int top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductListFormTop");
			int height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductListFormHeight");
			int width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductListFormWidth");
			// The saved geometry is applied only when both height and width are positive.
			// Otherwise all four values, including left and top, are ignored and the form keeps
			// the bounds it already had. For example, height 0 and width 800 leave the form
			// unchanged even if left and top were saved.
			if (height > 0 && width > 0)
			{
				Left = left;
				Top = top;
				Height = height;
				Width = width;
			}
			// The second grid starts hidden, and nothing in this method shows it again.
			dataGridView2.Visible = false;
			// The status group is hidden without the ProductStatus flag. The TAG_CODE switch at
			// the end can also hide it, but nothing here shows it again.
			if (!HomePage.CurrentUser_Data.ProductStatus && !HomePage.CurrentUser_Data.SuperVisor)
			{
				uiGroupBox_StatusMahdoodeh.Visible = false;
			}
			// IsFirstDoreh chooses between two parallel sets of permission flags: the FirstDoreh
			// flags when it returns true, the plain ones otherwise. The result is kept in
			// _IsFirstDoreh because many later blocks test it.
			SanadDA sanadDA = new SanadDA();
			_IsFirstDoreh = sanadDA.IsFirstDoreh();
			if (_IsFirstDoreh)
			{
				// Close() does not leave this method, so every remaining step still runs on a form
				// that is closing.
				if (!HomePage.CurrentUser_Data.ProductFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
				{
					Close();
				}
				// These assignments can set Enabled back to true on buttons the underscore block
				// disabled. Their Visible stays false, so they remain hidden. This branch does not
				// touch ToolStripMenuItem_Sayer2 or Sayer3, because both are disposed just below.
				New_toolStripButton.Enabled = (HomePage.CurrentUser_Data.NewProductFirstDoreh || HomePage.CurrentUser_Data.SuperVisor);
				Edit_toolStripButton.Enabled = (HomePage.CurrentUser_Data.EditProductFirstDoreh || HomePage.CurrentUser_Data.SuperVisor);
				Delete_toolStripButton.Enabled = (HomePage.CurrentUser_Data.DeleteProductFirstDoreh || HomePage.CurrentUser_Data.SuperVisor);
				Print_toolStripButton.Enabled = (HomePage.CurrentUser_Data.PrintProductFirstDoreh || HomePage.CurrentUser_Data.SuperVisor);
				Sayer_toolStripButton.Enabled = (HomePage.CurrentUser_Data.SayerProductFirstDoreh || HomePage.CurrentUser_Data.SuperVisor);
				ToolStripMenuItem_Sayer1.Enabled = (HomePage.CurrentUser_Data.OtherAnbarProductFirstDoreh || HomePage.CurrentUser_Data.SuperVisor);
				ToolStripMenuItem_Sayer4.Enabled = (HomePage.CurrentUser_Data.PrintBarcodeProductFirstDoreh || HomePage.CurrentUser_Data.SuperVisor);
				NewProduct1.Enabled = (HomePage.CurrentUser_Data.NewProduct1FirstDoreh || HomePage.CurrentUser_Data.SuperVisor);
				NewProduct2.Enabled = (HomePage.CurrentUser_Data.NewProduct2FirstDoreh || HomePage.CurrentUser_Data.SuperVisor);
			}
			else
			{
				// The same gate as in the first-period branch, using the Product1 flag instead.
				if (!HomePage.CurrentUser_Data.Product1 && !HomePage.CurrentUser_Data.SuperVisor)
				{
					Close();
				}
				// Unlike the first-period set, this set also covers Sayer2 through
				// EditFirstDorehProduct and Sayer3 through ShowProductKardex.
				New_toolStripButton.Enabled = (HomePage.CurrentUser_Data.NewProduct || HomePage.CurrentUser_Data.SuperVisor);
				Edit_toolStripButton.Enabled = (HomePage.CurrentUser_Data.EditProduct || HomePage.CurrentUser_Data.SuperVisor);
				Delete_toolStripButton.Enabled = (HomePage.CurrentUser_Data.DeleteProduct || HomePage.CurrentUser_Data.SuperVisor);
				Print_toolStripButton.Enabled = (HomePage.CurrentUser_Data.PrintProduct || HomePage.CurrentUser_Data.SuperVisor);
				Sayer_toolStripButton.Enabled = (HomePage.CurrentUser_Data.SayerProduct || HomePage.CurrentUser_Data.SuperVisor);
				ToolStripMenuItem_Sayer1.Enabled = (HomePage.CurrentUser_Data.OtherAnbar || HomePage.CurrentUser_Data.SuperVisor);
				ToolStripMenuItem_Sayer2.Enabled = (HomePage.CurrentUser_Data.EditFirstDorehProduct || HomePage.CurrentUser_Data.SuperVisor);
				ToolStripMenuItem_Sayer3.Enabled = (HomePage.CurrentUser_Data.ShowProductKardex || HomePage.CurrentUser_Data.SuperVisor);
				ToolStripMenuItem_Sayer4.Enabled = (HomePage.CurrentUser_Data.PrintBarcode || HomePage.CurrentUser_Data.SuperVisor);
				NewProduct1.Enabled = (HomePage.CurrentUser_Data.NewProduct1 || HomePage.CurrentUser_Data.SuperVisor);
				NewProduct2.Enabled = (HomePage.CurrentUser_Data.NewProduct2 || HomePage.CurrentUser_Data.SuperVisor);
			}
			if (_IsFirstDoreh)
			{
				// In the first period these two entries are disposed, which takes them out of
				// their drop-down.
				ToolStripMenuItem_Sayer2.Dispose();
				ToolStripMenuItem_Sayer3.Dispose();
			}
			// Runs after the permission assignments, so a sub-server kit disables creating and
			// editing even for supervisors. This test is > 0, so "SubServer" at the very start of
			// the kit string does not match here, while the later >= 0 test for the branch
			// sale-price entry does match it.
			if (SplashForm._Kit.IndexOf("SubServer") > 0)
			{
				New_toolStripButton.Enabled = false;
				NewProduct1.Enabled = false;
				NewProduct2.Enabled = false;
				Edit_toolStripButton.Enabled = false;
			}
			// The form title, the first tab and the Sayer entries get their captions in code at
			// load, replacing any designer text.
			Text = "كالاها";
			tabControl1.TabPages[0].Text = "ليست كالاها";
			ToolStripMenuItem_Sayer1.Text = "معرفی کالا در سایر انبارها";
			ToolStripMenuItem_Sayer2.Text = "اصلاح موجودی و فی اول دوره کالا";
			ToolStripMenuItem_Sayer3.Text = "نمایش کاردکس کالا";
			ToolStripMenuItem_Sayer4.Text = "چاپ بارکد";
			ToolStripMenuItem_Sayer5.Text = "تغییر گروه اصلی و فرعی یک کالا";
			// The first separator and the m1 and m2 entries are created and wired unconditionally.
			// This lets the supervisor check below set properties on toolStripMenuItem even when
			// it was never added to the menu.
			ToolStripSeparator item = new ToolStripSeparator();
			ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem();
			toolStripMenuItem.Click += m1_Click;
			ToolStripMenuItem toolStripMenuItem2 = new ToolStripMenuItem();
			toolStripMenuItem2.Click += m2_Click;
			// These two entries, with Ctrl+F6 and Ctrl+F7, are added only outside the first period
			// and when the database name has no underscore after position 0.
			if (!_IsFirstDoreh && SplashForm.myDataBase.IndexOf("_") <= 0)
			{
				Sayer_toolStripButton.DropDownItems.Add(item);
				toolStripMenuItem.Text = "اصلاح قیمت میانگین خرید";
				toolStripMenuItem.ShortcutKeys = (Keys.F6 | Keys.Control);
				Sayer_toolStripButton.DropDownItems.Add(toolStripMenuItem);
				toolStripMenuItem2.Text = "نمایش کالا با شرط های خاص";
				toolStripMenuItem2.ShortcutKeys = (Keys.F7 | Keys.Control);
				Sayer_toolStripButton.DropDownItems.Add(toolStripMenuItem2);
			}
			// Non-supervisors never see the m1 entry, whatever other flags they hold.
			if (!HomePage.CurrentUser_Data.SuperVisor)
			{
				toolStripMenuItem.Visible = false;
				toolStripMenuItem.Enabled = false;
			}
			// Items 3 and 4 are created before the test, so the TAG_CODE switch at the end can
			// hide them without a null check whether or not they were added.
			ToolStripMenuItem toolStripMenuItem3 = new ToolStripMenuItem();
			ToolStripMenuItem toolStripMenuItem4 = new ToolStripMenuItem();
			// Declared without a value and assigned only inside the block below. Nothing after
			// that block uses it.
			ToolStripMenuItem toolStripMenuItem5;
			// This block uses < 0, so it runs only when the database name has no underscore at
			// all. It adds the m3, m4 and m6 entries with Ctrl+F8, Ctrl+F11 and Ctrl+F9, and none
			// of them has a permission check.
			if (SplashForm.myDataBase.IndexOf("_") < 0)
			{
				toolStripMenuItem5 = new ToolStripMenuItem();
				toolStripMenuItem5.Click += m3_Click;
				toolStripMenuItem5.Text = "ورود درصد عوارض و مالیات کالاها بصورت کلی";
				toolStripMenuItem5.ShortcutKeys = (Keys.F8 | Keys.Control);
				Sayer_toolStripButton.DropDownItems.Add(toolStripMenuItem5);
				toolStripMenuItem3.Click += m4_Click;
				toolStripMenuItem3.Text = "تغییر گروه اصلی و فرعی چند کالا";
				toolStripMenuItem3.ShortcutKeys = (Keys.F11 | Keys.Control);
				Sayer_toolStripButton.DropDownItems.Add(toolStripMenuItem3);
				toolStripMenuItem4.Click += m6_Click;
				toolStripMenuItem4.Text = "معرفی گروهی کالا در سایر انبارها با موجودی صفر";
				// Ctrl+F9 is also assigned to the Radin and Solrivel items when those kits are
				// present.
				toolStripMenuItem4.ShortcutKeys = (Keys.F9 | Keys.Control);
				Sayer_toolStripButton.DropDownItems.Add(toolStripMenuItem4);
			}
			if (!_IsFirstDoreh && SplashForm.myDataBase.IndexOf("_") <= 0)
			{
				ToolStripMenuItem toolStripMenuItem6 = new ToolStripMenuItem();
				toolStripMenuItem6.Click += m5_Click;
				toolStripMenuItem6.Text = "اصلاح موجودی کالا طبق کاردکس";
				toolStripMenuItem6.ShortcutKeys = (Keys.F12 | Keys.Control);
				Sayer_toolStripButton.DropDownItems.Add(toolStripMenuItem6);
			}
			// Each scale kit below is matched case-sensitively by substring and adds its own
			// separator and entry. Every one of these entries is gated by the UpdateDibal flag
			// rather than a flag of its own.
			if (SplashForm._Kit.IndexOf("dibal") >= 0)
			{
				ToolStripSeparator item2 = new ToolStripSeparator();
				ToolStripMenuItem toolStripMenuItem7 = new ToolStripMenuItem();
				toolStripMenuItem7.Click += UpdateDibal_Click;
				Sayer_toolStripButton.DropDownItems.Add(item2);
				toolStripMenuItem7.Text = "معرفی و یا اصلاح کالا در حافظه ترازوی دیبال";
				toolStripMenuItem7.ShortcutKeys = (Keys.D | Keys.Control);
				toolStripMenuItem7.Enabled = (HomePage.CurrentUser_Data.UpdateDibal || HomePage.CurrentUser_Data.SuperVisor);
				Sayer_toolStripButton.DropDownItems.Add(toolStripMenuItem7);
			}
			if (SplashForm._Kit.IndexOf("SabaModelA") >= 0)
			{
				ToolStripSeparator item3 = new ToolStripSeparator();
				ToolStripMenuItem toolStripMenuItem8 = new ToolStripMenuItem();
				toolStripMenuItem8.Click += UpdateSabaModelA_Click;
				Sayer_toolStripButton.DropDownItems.Add(item3);
				toolStripMenuItem8.Text = "معرفی و یا اصلاح کالا در حافظه ترازوی صبا مدل A";
				// Ctrl+S is also given to the SubServer sale-price entry, so both entries carry it
				// when both kits are present.
				toolStripMenuItem8.ShortcutKeys = (Keys.S | Keys.Control);
				toolStripMenuItem8.Enabled = (HomePage.CurrentUser_Data.UpdateDibal || HomePage.CurrentUser_Data.SuperVisor);
				Sayer_toolStripButton.DropDownItems.Add(toolStripMenuItem8);
			}
			// The diji kit adds two entries, the UpdateDiji_Click one and the CSVFile_Click one,
			// and both are gated by UpdateDibal.
			if (SplashForm._Kit.IndexOf("diji") >= 0)
			{
				ToolStripSeparator item4 = new ToolStripSeparator();
				ToolStripMenuItem toolStripMenuItem9 = new ToolStripMenuItem();
				toolStripMenuItem9.Click += UpdateDiji_Click;
				Sayer_toolStripButton.DropDownItems.Add(item4);
				toolStripMenuItem9.Text = "معرفی و یا اصلاح کالا در حافظه ترازوی دیجی";
				toolStripMenuItem9.ShortcutKeys = (Keys.F10 | Keys.Control);
				toolStripMenuItem9.Enabled = (HomePage.CurrentUser_Data.UpdateDibal || HomePage.CurrentUser_Data.SuperVisor);
				Sayer_toolStripButton.DropDownItems.Add(toolStripMenuItem9);
				ToolStripMenuItem toolStripMenuItem10 = new ToolStripMenuItem();
				toolStripMenuItem10.Click += CSVFile_Click;
				Sayer_toolStripButton.DropDownItems.Add(item4);
				toolStripMenuItem10.Text = "ایجاد فایل خروجی کالاهای ترازویی";
				toolStripMenuItem10.ShortcutKeys = (Keys.Q | Keys.Control);
				toolStripMenuItem10.Enabled = (HomePage.CurrentUser_Data.UpdateDibal || HomePage.CurrentUser_Data.SuperVisor);
				Sayer_toolStripButton.DropDownItems.Add(toolStripMenuItem10);
			}
			// The SadrLSG kit adds the UpdateLSG_Click entry on Ctrl+L.
			if (SplashForm._Kit.IndexOf("SadrLSG") >= 0)
			{
				ToolStripSeparator item5 = new ToolStripSeparator();
				ToolStripMenuItem toolStripMenuItem11 = new ToolStripMenuItem();
				toolStripMenuItem11.Click += UpdateLSG_Click;
				Sayer_toolStripButton.DropDownItems.Add(item5);
				toolStripMenuItem11.Text = "معرفی و یا اصلاح کالا در حافظه ترازوهای توزین صدر";
				toolStripMenuItem11.ShortcutKeys = (Keys.L | Keys.Control);
				toolStripMenuItem11.Enabled = (HomePage.CurrentUser_Data.UpdateDibal || HomePage.CurrentUser_Data.SuperVisor);
				Sayer_toolStripButton.DropDownItems.Add(toolStripMenuItem11);
			}
			// The radin kit adds the UpdateRadin_Click entry, gated like the other scale entries.
			if (SplashForm._Kit.IndexOf("radin") >= 0)
			{
				ToolStripSeparator item6 = new ToolStripSeparator();
				ToolStripMenuItem toolStripMenuItem12 = new ToolStripMenuItem();
				toolStripMenuItem12.Click += UpdateRadin_Click;
				Sayer_toolStripButton.DropDownItems.Add(item6);
				toolStripMenuItem12.Text = "معرفی و یا اصلاح کالا در حافظه ترازوی رادین";
				toolStripMenuItem12.ShortcutKeys = (Keys.F9 | Keys.Control);
				toolStripMenuItem12.Enabled = (HomePage.CurrentUser_Data.UpdateDibal || HomePage.CurrentUser_Data.SuperVisor);
				Sayer_toolStripButton.DropDownItems.Add(toolStripMenuItem12);
			}
			// The Mahak kit is matched with a capital M, and because the match is case-sensitive,
			// "mahak" in the kit string would not add this entry.
			if (SplashForm._Kit.IndexOf("Mahak") >= 0)
			{
				ToolStripSeparator item7 = new ToolStripSeparator();
				ToolStripMenuItem toolStripMenuItem13 = new ToolStripMenuItem();
				toolStripMenuItem13.Click += UpdateMahak_Click;
				Sayer_toolStripButton.DropDownItems.Add(item7);
				toolStripMenuItem13.Text = "معرفی و یا اصلاح کالا در حافظه ترازوی محک";
				toolStripMenuItem13.ShortcutKeys = (Keys.F9 | Keys.Control);
				toolStripMenuItem13.Enabled = (HomePage.CurrentUser_Data.UpdateDibal || HomePage.CurrentUser_Data.SuperVisor);
				Sayer_toolStripButton.DropDownItems.Add(toolStripMenuItem13);
			}
			// toolStripMenuItem14 exists in every case so the switch can hide it. Its test is the
			// reverse of most blocks: it is added only in the first period with no underscore past
			// position 0. It is gated by EditProduct rather than a first-period flag.
			ToolStripMenuItem toolStripMenuItem14 = new ToolStripMenuItem();
			if (_IsFirstDoreh && SplashForm.myDataBase.IndexOf("_") <= 0)
			{
				ToolStripSeparator item8 = new ToolStripSeparator();
				toolStripMenuItem14.Click += InsertBarcodeFromTextFile_Click;
				Sayer_toolStripButton.DropDownItems.Add(item8);
				toolStripMenuItem14.Text = "انبارگردانی از فایل متنی";
				toolStripMenuItem14.ShortcutKeys = (Keys.F11 | Keys.Control);
				toolStripMenuItem14.Enabled = (HomePage.CurrentUser_Data.EditProduct || HomePage.CurrentUser_Data.SuperVisor);
				Sayer_toolStripButton.DropDownItems.Add(toolStripMenuItem14);
			}
			// The m7_Click entry on Ctrl+F is added in every configuration. Only the TAG_CODE
			// switch can hide it.
			ToolStripMenuItem toolStripMenuItem15 = new ToolStripMenuItem();
			toolStripMenuItem15.Click += m7_Click;
			toolStripMenuItem15.Text = "نمایش بارکدهای تکراری";
			toolStripMenuItem15.ShortcutKeys = (Keys.F | Keys.Control);
			Sayer_toolStripButton.DropDownItems.Add(toolStripMenuItem15);
			// Items 16 and 17 and their separators are created up front so the supervisor and
			// TAG_CODE blocks can refer to them. They are added to the menu only outside the first
			// period.
			ToolStripMenuItem toolStripMenuItem16 = new ToolStripMenuItem();
			ToolStripSeparator addingSeparator = new ToolStripSeparator();
			if (!_IsFirstDoreh && SplashForm.myDataBase.IndexOf("_") <= 0)
			{
				toolStripMenuItem16.Click += AddingFirstExistFromTextFile_Click;
				Sayer_toolStripButton.DropDownItems.Add(addingSeparator);
				toolStripMenuItem16.Text = "افزایش موجودی اول دوره طبق فایل متنی";
				toolStripMenuItem16.ShortcutKeys = (Keys.F2 | Keys.Control);
				toolStripMenuItem16.Enabled = (HomePage.CurrentUser_Data.EditProduct || HomePage.CurrentUser_Data.SuperVisor);
				Sayer_toolStripButton.DropDownItems.Add(toolStripMenuItem16);
			}
			ToolStripMenuItem toolStripMenuItem17 = new ToolStripMenuItem();
			ToolStripSeparator editingSeparator = new ToolStripSeparator();
			if (!_IsFirstDoreh && SplashForm.myDataBase.IndexOf("_") <= 0)
			{
				toolStripMenuItem17.Click += EdittingFirstExistFromTextFile_Click;
				Sayer_toolStripButton.DropDownItems.Add(editingSeparator);
				toolStripMenuItem17.Text = "اصلاح موجودی اول دوره طبق فایل متنی";
				toolStripMenuItem17.ShortcutKeys = (Keys.E | Keys.Control);
				toolStripMenuItem17.Enabled = (HomePage.CurrentUser_Data.EditProduct || HomePage.CurrentUser_Data.SuperVisor);
				Sayer_toolStripButton.DropDownItems.Add(toolStripMenuItem17);
			}
			// The ChangeGroupedSalePrice_Click entry and its separator use the stricter < 0 form
			// of the test, so they need a database name with no underscore at all.
			ToolStripMenuItem toolStripMenuItem18 = new ToolStripMenuItem();
			ToolStripSeparator toolStripSeparator = new ToolStripSeparator();
			if (SplashForm.myDataBase.IndexOf("_") < 0)
			{
				toolStripMenuItem18.Click += ChangeGroupedSalePrice_Click;
				Sayer_toolStripButton.DropDownItems.Add(toolStripSeparator);
				toolStripMenuItem18.Text = "تغییر گروهی قیمت فروش کالا";
				toolStripMenuItem18.ShortcutKeys = (Keys.G | Keys.Control);
				toolStripMenuItem18.Enabled = (HomePage.CurrentUser_Data.EditProduct || HomePage.CurrentUser_Data.SuperVisor);
				Sayer_toolStripButton.DropDownItems.Add(toolStripMenuItem18);
			}
			// The ProductSerial kit adds the ProductSerialKardex_Click entry, which has no
			// shortcut and no permission check.
			if (SplashForm._Kit.IndexOf("ProductSerial") >= 0)
			{
				ToolStripMenuItem toolStripMenuItem19 = new ToolStripMenuItem();
				ToolStripSeparator serialSeparator = new ToolStripSeparator();
				toolStripMenuItem19.Click += ProductSerialKardex_Click;
				Sayer_toolStripButton.DropDownItems.Add(serialSeparator);
				toolStripMenuItem19.Text = "نمایش کاردکس سریال";
				Sayer_toolStripButton.DropDownItems.Add(toolStripMenuItem19);
			}
			// This entry is gated by EditProduct. A sub-server user who lost the create and edit
			// buttons above can still reach this entry if that flag is set.
			if (SplashForm._Kit.IndexOf("SubServer") >= 0)
			{
				ToolStripMenuItem toolStripMenuItem20 = new ToolStripMenuItem();
				ToolStripSeparator shobeSeparator = new ToolStripSeparator();
				toolStripMenuItem20.Text = "تغییر قیمت فروش کالا";
				toolStripMenuItem20.ShortcutKeys = (Keys.S | Keys.Control);
				toolStripMenuItem20.Click += UpdateSalePriceForShobeItem_Click;
				toolStripMenuItem20.Enabled = (HomePage.CurrentUser_Data.EditProduct || HomePage.CurrentUser_Data.SuperVisor);
				Sayer_toolStripButton.DropDownItems.Add(shobeSeparator);
				Sayer_toolStripButton.DropDownItems.Add(toolStripMenuItem20);
			}
			// Added only outside the first period with the InvoiceTahvil kit. Like the serial
			// entry, it has no permission check.
			if (!_IsFirstDoreh && SplashForm._Kit.IndexOf("InvoiceTahvil") >= 0)
			{
				ToolStripMenuItem toolStripMenuItem21 = new ToolStripMenuItem();
				ToolStripSeparator tahvilSeparator = new ToolStripSeparator();
				toolStripMenuItem21.Text = "موجودی واقعی کالا بعد از تحویل کالا در فاکتور";
				toolStripMenuItem21.ShortcutKeys = (Keys.I | Keys.Control);
				toolStripMenuItem21.Click += InvoiceTahvilItem_Click;
				Sayer_toolStripButton.DropDownItems.Add(tahvilSeparator);
				Sayer_toolStripButton.DropDownItems.Add(toolStripMenuItem21);
			}
			// Either Pakhshe kit adds the EshantionItem_Click entry, and it is added once even
			// when both kits are present.
			if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0 || SplashForm._Kit.IndexOf("PakhsheGarm") >= 0)
			{
				ToolStripMenuItem toolStripMenuItem22 = new ToolStripMenuItem();
				ToolStripSeparator eshantionSeparator = new ToolStripSeparator();
				toolStripMenuItem22.Text = "تنظیم اشانتیون کالا";
				toolStripMenuItem22.ShortcutKeys = (Keys.X | Keys.Control);
				toolStripMenuItem22.Click += EshantionItem_Click;
				Sayer_toolStripButton.DropDownItems.Add(eshantionSeparator);
				Sayer_toolStripButton.DropDownItems.Add(toolStripMenuItem22);
			}
			// This runs after the Enabled assignments, so a non-supervisor never sees the grouped
			// sale-price, adding or editing entries, even with EditProduct. Hiding an item that
			// was never added leaves the menu unchanged.
			if (!HomePage.CurrentUser_Data.SuperVisor)
			{
				toolStripSeparator.Visible = false;
				toolStripMenuItem18.Visible = false;
				toolStripMenuItem18.Enabled = false;
			}
			if (!HomePage.CurrentUser_Data.SuperVisor)
			{
				addingSeparator.Visible = false;
				toolStripMenuItem16.Visible = false;
				toolStripMenuItem16.Enabled = false;
				editingSeparator.Visible = false;
				toolStripMenuItem17.Visible = false;
				toolStripMenuItem17.Enabled = false;
			}
			// The PrintTicketList_Click entry and its separator item9 are always added. Every case
			// of the TAG_CODE switch hides them again.
			ToolStripMenuItem toolStripMenuItem23 = new ToolStripMenuItem();
			ToolStripSeparator item9 = new ToolStripSeparator();
			toolStripMenuItem23.Click += PrintTicketList_Click;
			Sayer_toolStripButton.DropDownItems.Add(item9);
			toolStripMenuItem23.Text = "چاپ گروهی برگه تخفیف کالا";
			toolStripMenuItem23.ShortcutKeys = (Keys.Y | Keys.Control);
			Sayer_toolStripButton.DropDownItems.Add(toolStripMenuItem23);
			// Only these four codes add the anbargardaniTAGItem_Click entry, and no case of the
			// switch below hides it.
			if (HomePage.TAG_CODE != null && (HomePage.TAG_CODE == "13" || HomePage.TAG_CODE == "19" || HomePage.TAG_CODE == "23" || HomePage.TAG_CODE == "29"))
			{
				ToolStripMenuItem toolStripMenuItem24 = new ToolStripMenuItem();
				toolStripMenuItem24.Click += anbargardaniTAGItem_Click;
				toolStripMenuItem24.Text = "چاپ برگه انبارگردانی";
				toolStripMenuItem24.ShortcutKeys = (Keys.A | Keys.Control);
				Sayer_toolStripButton.DropDownItems.Add(toolStripMenuItem24);
			}
			// The m10_Click entry is always added and is the last entry in the drop-down.
			ToolStripMenuItem toolStripMenuItem25 = new ToolStripMenuItem();
			toolStripMenuItem25.Click += m10_Click;
			toolStripMenuItem25.Text = "نمایش سایر کدهای کالاها";
			toolStripMenuItem25.ShortcutKeys = (Keys.W | Keys.Control);
			Sayer_toolStripButton.DropDownItems.Add(toolStripMenuItem25);
			// Codes with no case here, such as "13" and "19", leave the form as built above.
			if (HomePage.TAG_CODE != null)
			{
				switch (HomePage.TAG_CODE)
				{
				// These three codes hide the widest set: four groups, the Anbar group, Sayer1,
				// Sayer4 and most of the dynamic entries. The m1, m2, m3 and m5 entries and the
				// kit-specific entries are left as they are.
				case "10":
				case "11":
				case "20":
					uiGroupBox_ExistAfterFori.Visible = false;
					uiGroupBox_StatusMahdoodeh.Visible = false;
					uiGroupBox_FewMahdoodeh.Visible = false;
					uiGroupBox_ImageProduct.Visible = false;
					ToolStripMenuItem_Sayer1.Visible = false;
					ToolStripMenuItem_Sayer1.Enabled = false;
					ToolStripMenuItem_Sayer4.Visible = false;
					ToolStripMenuItem_Sayer4.Enabled = false;
					uiGroupBox_Anbar.Visible = false;
					toolStripMenuItem3.Visible = false;
					toolStripMenuItem3.Enabled = false;
					toolStripMenuItem4.Visible = false;
					toolStripMenuItem4.Enabled = false;
					toolStripMenuItem15.Visible = false;
					toolStripMenuItem15.Enabled = false;
					addingSeparator.Visible = false;
					toolStripMenuItem18.Visible = false;
					toolStripMenuItem18.Enabled = false;
					toolStripMenuItem14.Visible = false;
					toolStripMenuItem14.Enabled = false;
					toolStripMenuItem16.Visible = false;
					toolStripMenuItem16.Enabled = false;
					toolStripMenuItem17.Visible = false;
					toolStripMenuItem17.Enabled = false;
					toolStripMenuItem23.Visible = false;
					toolStripMenuItem23.Enabled = false;
					item9.Visible = false;
					toolStripMenuItem25.Visible = false;
					toolStripMenuItem25.Enabled = false;
					break;
				// Code "12" hides only menu entries and their separators. All filter groups stay
				// visible.
				case "12":
					toolStripMenuItem3.Visible = false;
					toolStripMenuItem3.Enabled = false;
					toolStripMenuItem14.Visible = false;
					toolStripMenuItem14.Enabled = false;
					toolStripMenuItem16.Visible = false;
					toolStripMenuItem16.Enabled = false;
					toolStripMenuItem17.Visible = false;
					toolStripMenuItem17.Enabled = false;
					toolStripMenuItem18.Visible = false;
					toolStripMenuItem18.Enabled = false;
					toolStripMenuItem23.Visible = false;
					toolStripMenuItem23.Enabled = false;
					item9.Visible = false;
					toolStripMenuItem15.Visible = false;
					toolStripMenuItem15.Enabled = false;
					addingSeparator.Visible = false;
					toolStripMenuItem25.Visible = false;
					toolStripMenuItem25.Enabled = false;
					break;
				// Code "21" hides exactly the same controls as "10", "11" and "20".
				case "21":
					uiGroupBox_ExistAfterFori.Visible = false;
					uiGroupBox_StatusMahdoodeh.Visible = false;
					uiGroupBox_FewMahdoodeh.Visible = false;
					uiGroupBox_ImageProduct.Visible = false;
					ToolStripMenuItem_Sayer1.Visible = false;
					ToolStripMenuItem_Sayer1.Enabled = false;
					ToolStripMenuItem_Sayer4.Visible = false;
					ToolStripMenuItem_Sayer4.Enabled = false;
					uiGroupBox_Anbar.Visible = false;
					toolStripMenuItem3.Visible = false;
					toolStripMenuItem3.Enabled = false;
					toolStripMenuItem4.Visible = false;
					toolStripMenuItem4.Enabled = false;
					toolStripMenuItem15.Visible = false;
					toolStripMenuItem15.Enabled = false;
					addingSeparator.Visible = false;
					toolStripMenuItem14.Visible = false;
					toolStripMenuItem14.Enabled = false;
					toolStripMenuItem16.Visible = false;
					toolStripMenuItem16.Enabled = false;
					toolStripMenuItem17.Visible = false;
					toolStripMenuItem17.Enabled = false;
					toolStripMenuItem18.Visible = false;
					toolStripMenuItem18.Enabled = false;
					toolStripMenuItem23.Visible = false;
					toolStripMenuItem23.Enabled = false;
					item9.Visible = false;
					toolStripMenuItem25.Visible = false;
					toolStripMenuItem25.Enabled = false;
					break;
				// Code "22" hides the same entries as "12", plus the ExistAfterFori group and
				// ToolStripMenuItem_Sayer4.
				case "22":
					uiGroupBox_ExistAfterFori.Visible = false;
					toolStripMenuItem3.Visible = false;
					toolStripMenuItem3.Enabled = false;
					ToolStripMenuItem_Sayer4.Visible = false;
					ToolStripMenuItem_Sayer4.Enabled = false;
					toolStripMenuItem14.Visible = false;
					toolStripMenuItem14.Enabled = false;
					toolStripMenuItem16.Visible = false;
					toolStripMenuItem16.Enabled = false;
					toolStripMenuItem17.Visible = false;
					toolStripMenuItem17.Enabled = false;
					toolStripMenuItem18.Visible = false;
					toolStripMenuItem18.Enabled = false;
					toolStripMenuItem23.Visible = false;
					toolStripMenuItem23.Enabled = false;
					item9.Visible = false;
					toolStripMenuItem15.Visible = false;
					toolStripMenuItem15.Enabled = false;
					addingSeparator.Visible = false;
					toolStripMenuItem25.Visible = false;
					toolStripMenuItem25.Enabled = false;
					break;
				// Codes "23" and "29" hide only the ExistAfterFori group and the ticket printing
				// entry with its separator. They keep the anbargardaniTAGItem_Click entry added
				// for them above.
				case "23":
				case "29":
					uiGroupBox_ExistAfterFori.Visible = false;
					toolStripMenuItem23.Visible = false;
					toolStripMenuItem23.Enabled = false;
					item9.Visible = false;
					break;
				}
			}
		}
	}
}
