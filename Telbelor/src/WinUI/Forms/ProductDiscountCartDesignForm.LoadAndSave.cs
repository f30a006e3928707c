/*
 * Lets the user lay out eleven labels on a card canvas (pictureBox) and keep the layout as named
 * designs. Save, Save As, Edit and Delete read and write the shared ProductDiscountCartDesign_DATA
 * and m_ProductDiscountCartDesignDA, and each stored design appears as one tab in tabControl1.
 * Load restores the window bounds for the current user, builds the tabs, mirrors them into
 * comboBox_TarhPrint and selects the design remembered under
 * "ProductDiscountCartDesignFormTarhRepDefaultName". The margin handlers keep the data object's
 * margins in step with their edit boxes, and Preview reads those margins. The printer choice is
 * stored per machine, keyed by the trimmed, lower-cased host name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Printing;
using Telbelor.DA;
using Telbelor.Model.Data;
using System.Windows.Forms;
using System.Net;
namespace Telbelor.WinUI.Forms
{
	public partial class ProductDiscountCartDesignForm : BaseForm1
	{
		/// <summary>
		/// Keeps the product passed in, creates the data-access objects and one
		/// ProductDiscountCartDesignDATA that every handler below mutates, and then prepares the
		/// combo boxes and labels.
		/// </summary>
		public ProductDiscountCartDesignForm(Product_AnbarDATA myProduct_Anbar)
		{
    this.InitializeComponent();

    this.m_SoftwareSettingDA = new SoftwareSettingDA();
    this.m_MyPcDefaultDA = new MyPcDefaultDA();

    this.m_CommonDA = new CommonDA();
    this.m_SetupNetDA = new SetupNetDA();

    this.m_ProductDiscountCartDesignDA = new ProductDiscountCartDesignDA();

    // Save and Save As write items 0 through 10 of this object's
    // TheProductDiscountCartDesignItems, so they rely on that list holding at least eleven
    // entries.
    ProductDiscountCartDesign_DATA = new ProductDiscountCartDesignDATA();

			this._theProduct_Anbar = myProduct_Anbar;

			// Each combo box starts on its first item; setting SelectedIndex to 0 throws
			// ArgumentOutOfRangeException if a combo box has no items.
			this.comboBox_DiscountPercentTaraz.SelectedIndex = 0;

	
			this.comboBox_FirstPrice.SelectedIndex = 0;

	
			this.comboBox_ProductCode.SelectedIndex = 0;

	
			this.comboBox_ProductName.SelectedIndex = 0;

	
			this.comboBox_StorePrice.SelectedIndex = 0;

	
			this.comboBox_Text1.SelectedIndex = 0;

	
			this.comboBox_Text2.SelectedIndex = 0;

	
			this.comboBox_Text3.SelectedIndex = 0;

	
			this.comboBox_Text4.SelectedIndex = 0;


		
			comboBox_ProductBarCode.SelectedIndex = 0;

		
			comboBox_ProductExist.SelectedIndex = 0;
			// Each design label is passed to TCResize with pictureBox. The pictureBox itself is
			// passed with panel1 and the values 8 and 30.
			new TCResize(label_DiscountPercent, pictureBox);
			new TCResize(label_FirstPrice, pictureBox);
			new TCResize(label_ProductCode, pictureBox);
			new TCResize(label_ProductName, pictureBox);
			new TCResize(label_StorePrice, pictureBox);
			new TCResize(label_Text1, pictureBox);
			new TCResize(label_Text2, pictureBox);
			new TCResize(label_Text3, pictureBox);
			new TCResize(label_Text4, pictureBox);
			new TCResize(label_ProductBarCode, pictureBox);
			new TCResize(label_ProductExist, pictureBox);
			new TCResize(pictureBox, panel1, 8, 30);

			// Every label is registered with ControlMover against pictureBox with Direction.Any.
			// Save later reads each label's Left, Top, Width and Height, so any change these
			// helpers make to the labels ends up in the stored design.
			ControlMover.Init(this.label_DiscountPercent, this.pictureBox, ControlMover.Direction.Any);
			ControlMover.Init(this.label_FirstPrice, this.pictureBox, ControlMover.Direction.Any);
			ControlMover.Init(this.label_ProductCode, this.pictureBox, ControlMover.Direction.Any);
			ControlMover.Init(this.label_ProductName, this.pictureBox, ControlMover.Direction.Any);
			ControlMover.Init(this.label_StorePrice, this.pictureBox, ControlMover.Direction.Any);
			ControlMover.Init(this.label_Text1, this.pictureBox, ControlMover.Direction.Any);
			ControlMover.Init(this.label_Text2, this.pictureBox, ControlMover.Direction.Any);
			ControlMover.Init(this.label_Text3, this.pictureBox, ControlMover.Direction.Any);
			ControlMover.Init(this.label_Text4, this.pictureBox, ControlMover.Direction.Any);
			ControlMover.Init(this.label_ProductBarCode, this.pictureBox, ControlMover.Direction.Any);
			ControlMover.Init(this.label_ProductExist, this.pictureBox, ControlMover.Direction.Any);
		}

		/// <summary>
		/// Hides the tool strip, restores the window bounds, builds one tab per stored design,
		/// fills the design combo from the tabs and selects the remembered design.
		/// </summary>
		private void ProductDiscountCartDesignForm_Load(System.Object sender, System.EventArgs e)
		{
			this.toolStrip1.Visible = false;
			// The form is shortened by the hidden strip's height first; stored bounds, when
			// present, then replace this height.
			this.Height -= this.toolStrip1.Height;
			// These per-user values are applied only when both height and width are positive. For
			// example, a stored height of 0 keeps the designer size. Left and top are then used
			// exactly as stored.
			int myLeft = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductDiscountCartDesignFormLeft");
			int myTop = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductDiscountCartDesignFormTop");
			int myHeight = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductDiscountCartDesignFormHeight");
			int myWidth = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductDiscountCartDesignFormWidth");

			if (myHeight > 0 && myWidth > 0)
			{
				this.Left = myLeft;
				this.Top = myTop;
				this.Height = myHeight;
				this.Width = myWidth;
			}

			this.comboBox_Chideman.SelectedIndex = 0;
			// Clearing the selection first makes the next assignment a real change of selection,
			// even if tabPage_Default was already selected.
			this.tabControl1.SelectedTab = null;
			this.tabControl1.SelectedTab = this.tabControl1.TabPages["tabPage_Default"];
			int i;
			IList<string> myGroupName = this.m_ProductDiscountCartDesignDA.GetListOfReportName();
			for (i = 0; i <= (myGroupName.Count - 1); i++)
			{

				// The stored name is used as both the tab's key and its text. This is why later
				// code can find a design's tab with TabPages[name].
				this.tabControl1.TabPages.Add(myGroupName[i], myGroupName[i]);
			}

		

			// The combo lists the tab texts in tab order, so combo item i names tab i. The
			// designer tabs come first, followed by the stored names in the order
			// GetListOfReportName returns them.
			this.comboBox_TarhPrint.Items.Clear();
			for (i = 0; i <= this.tabControl1.TabPages.Count - 1; i++)
			{
				this.comboBox_TarhPrint.Items.Add(this.tabControl1.TabPages[i].Text);
			}

			this.comboBox_TarhPrint.SelectedIndex = 0;
			// An empty setting leaves the first combo item selected. The reserved default name
			// selects tabPage_Default. Any other name selects the tab keyed by the trimmed name.
			string myTarhPrintNameDefault = this.m_SoftwareSettingDA.GetStringByName("ProductDiscountCartDesignFormTarhRepDefaultName");
			if (myTarhPrintNameDefault == "")
			{
				this.comboBox_TarhPrint.SelectedIndex = 0;
			}
			else
			{
				// Replacing Arabic Yeh (U+064A) with Persian Yeh (U+06CC) lets a name typed with
				// either letter match the reserved default name.
				if (myTarhPrintNameDefault.Trim().Replace('ي', 'ی') == "پیش فرض")
				{
					this.tabControl1.SelectedTab = this.tabControl1.TabPages["tabPage_Default"];
				}
				else
				{
					this.tabControl1.SelectedTab = this.tabControl1.TabPages[myTarhPrintNameDefault.Trim()];
				}

				// The combo text is set to the stored name without trimming.
				this.comboBox_TarhPrint.Text = myTarhPrintNameDefault;
			}

			// The Chideman controls are shown only when the grid has more than one row or column.
			// For example, 1 row by 3 columns shows them, while 1 by 1 hides them and resets the
			// choice to index 0.
			if (Convert.ToInt32(this.integerUpDown_FewRow.Value) > 1 || Convert.ToInt32(this.integerUpDown_FewCol.Value) > 1)
			{
				this.label_Chideman.Visible = true;
				this.comboBox_Chideman.Visible = true;
			}
			else
			{
				this.label_Chideman.Visible = false;
				this.comboBox_Chideman.Visible = false;
				this.comboBox_Chideman.SelectedIndex = 0;
			}

		}

		/// <summary>
		/// Convert.ToInt32 rounds a fractional decimal or double to the nearest integer, with
		/// halves going to the even number. For example, 2.5 becomes 2 and 3.5 becomes 4.
		/// </summary>
		private void numericEditBox_TopMargin_ValueChanged(object sender, System.EventArgs e)
		{
			this.ProductDiscountCartDesign_DATA.TopMargin = Convert.ToInt32(this.numericEditBox_TopMargin.Value);
		}

		private void numericEditBox_LeftMargin_ValueChanged(object sender, System.EventArgs e)
		{
			this.ProductDiscountCartDesign_DATA.LeftMargin = Convert.ToInt32(this.numericEditBox_LeftMargin.Value);
		}

		private void numericEditBox_BottomMargin_ValueChanged(object sender, System.EventArgs e)
		{
			this.ProductDiscountCartDesign_DATA.BottomMargin = Convert.ToInt32(this.numericEditBox_BottomMargin.Value);
		}

		private void numericEditBox_RightMargin_ValueChanged(object sender, System.EventArgs e)
		{
			this.ProductDiscountCartDesign_DATA.RightMargin = Convert.ToInt32(this.numericEditBox_RightMargin.Value);
		}

		/// <summary>
		/// Looks up the printer and paper stored for this machine. If no printer name is stored, it
		/// falls back to the system default printer and that printer's default paper size. Only the
		/// printer name is preset in the dialog.
		/// </summary>
		private void button_PrinterSetting_Click(object sender, System.EventArgs e)
		{
    string thePrinterNameDefault = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "ProductDiscountCartDesignPrinterName");
    string thePaperNameDefault = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "ProductDiscountCartDesignPaperName");
    if (thePrinterNameDefault == "")
    {
					System.Drawing.Printing.PrinterSettings mydefPrinter = new System.Drawing.Printing.PrinterSettings();

					thePrinterNameDefault = mydefPrinter.DefaultPageSettings.PrinterSettings.PrinterName;
					thePaperNameDefault = mydefPrinter.DefaultPageSettings.PaperSize.PaperName;
    }
    this.printDialog1.ShowNetwork = true;
    // Shows the older-style print dialog here, whereas Preview uses the extended one.
    this.printDialog1.UseEXDialog = false;
    this.printDialog1.PrinterSettings.PrinterName = thePrinterNameDefault;
    // Only OK changes anything. printDocument1 takes the chosen settings, both names are saved for
    // this host, and the two text boxes show them. Cancel leaves the stored values and the text
    // boxes as they were.
    if (this.printDialog1.ShowDialog() == DialogResult.OK)
    {
            this.printDocument1.PrinterSettings = this.printDialog1.PrinterSettings;

            this.m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "ProductDiscountCartDesignPrinterName", this.printDialog1.PrinterSettings.PrinterName);
            this.m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "ProductDiscountCartDesignPaperName", this.printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName);
        
            this.textBox_ProductDiscountCartDesignPrinterName.Text = this.printDialog1.PrinterSettings.PrinterName;
            this.textBox_ProductDiscountCartDesignPaperName.Text = this.printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
    }
		}

		/// <summary>
		/// Copies the current layout into the shared data object and updates the design named by
		/// the selected tab. The margins are not read here because the ValueChanged handlers
		/// already keep them in the data object.
		/// </summary>
		private void button_Save_Click(object sender, System.EventArgs e)
		{

			// The index-to-label mapping is fixed: 0 discount percent, 1 first price, 2 store
			// price, 3 product name, 4 product code, 5 to 8 Text1 to Text4, 9 barcode and 10
			// exist. This order differs from the constructor, where code comes before name. Save
			// As uses the same mapping, and it must match wherever these items are read back.
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].FromLeft = this.label_DiscountPercent.Left;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].FromTop = this.label_DiscountPercent.Top;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].Witdh = this.label_DiscountPercent.Width;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].Height = this.label_DiscountPercent.Height;

			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].FromLeft = this.label_FirstPrice.Left;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].FromTop = this.label_FirstPrice.Top;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].Witdh = this.label_FirstPrice.Width;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].Height = this.label_FirstPrice.Height;

			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].FromLeft = this.label_StorePrice.Left;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].FromTop = this.label_StorePrice.Top;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].Witdh = this.label_StorePrice.Width;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].Height = this.label_StorePrice.Height;

			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].FromLeft = this.label_ProductName.Left;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].FromTop = this.label_ProductName.Top;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].Witdh = this.label_ProductName.Width;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].Height = this.label_ProductName.Height;

			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].FromLeft = this.label_ProductCode.Left;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].FromTop = this.label_ProductCode.Top;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].Witdh = this.label_ProductCode.Width;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].Height = this.label_ProductCode.Height;

			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].FromLeft = this.label_Text1.Left;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].FromTop = this.label_Text1.Top;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].Witdh = this.label_Text1.Width;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].Height = this.label_Text1.Height;

			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].FromLeft = this.label_Text2.Left;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].FromTop = this.label_Text2.Top;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].Witdh = this.label_Text2.Width;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].Height = this.label_Text2.Height;

			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].FromLeft = this.label_Text3.Left;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].FromTop = this.label_Text3.Top;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].Witdh = this.label_Text3.Width;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].Height = this.label_Text3.Height;

			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].FromLeft = this.label_Text4.Left;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].FromTop = this.label_Text4.Top;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].Witdh = this.label_Text4.Width;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].Height = this.label_Text4.Height;

		
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].FromLeft = this.label_ProductBarCode.Left;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].FromTop = this.label_ProductBarCode.Top;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].Witdh = this.label_ProductBarCode.Width;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].Height = this.label_ProductBarCode.Height;

			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].FromLeft = this.label_ProductExist.Left;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].FromTop = this.label_ProductExist.Top;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].Witdh = this.label_ProductExist.Width;
			this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].Height = this.label_ProductExist.Height;

			this.ProductDiscountCartDesign_DATA.Landscape = this.checkBox_Landscape.Checked;

			// The canvas size is stored together with the label positions.
			this.ProductDiscountCartDesign_DATA.BackWidth = this.pictureBox.Width;
			this.ProductDiscountCartDesign_DATA.BackHeight = this.pictureBox.Height;


			this.ProductDiscountCartDesign_DATA.FewRow = Convert.ToInt32(this.integerUpDown_FewRow.Value);
			this.ProductDiscountCartDesign_DATA.FewCol = Convert.ToInt32(this.integerUpDown_FewCol.Value);
			this.ProductDiscountCartDesign_DATA.HorizontalGap = Convert.ToInt32(this.numericEditBox_HorizontalGap.Value);
			this.ProductDiscountCartDesign_DATA.VerticalGap = Convert.ToInt32(this.numericEditBox_VerticalGap.Value);
			// Chideman is stored as the selected index, not as its text.
			this.ProductDiscountCartDesign_DATA.Chideman = this.comboBox_Chideman.SelectedIndex;
			this.ProductDiscountCartDesign_DATA.ShowBox = this.checkBox_ShowBox.Checked;

			// The design is identified by the selected tab's Text. ReportName is not set here, so
			// it keeps whatever value a previous Save As or Edit left in the shared object.
			this.m_ProductDiscountCartDesignDA.Update(this.tabControl1.SelectedTab.Text, this.ProductDiscountCartDesign_DATA, true);

		}

		/// <summary>
		/// Asks for a new name, rejects duplicates and the reserved default name, then inserts the
		/// current layout as a new design.
		/// </summary>
		private void button_SaveAs_Click(object sender, System.EventArgs e)
		{
			bool myFoundReport = false;
			AdvancedPrintSetupSaveasEditForm theFrm = new AdvancedPrintSetupSaveasEditForm();

			if (theFrm.ShowDialog() == DialogResult.OK)
			{
				IList<string> myGroupName = this.m_ProductDiscountCartDesignDA.GetListOfReportName();
				int i;
				for (i = 0; i <= (myGroupName.Count - 1); i++)
				{
					// Both sides are trimmed and have Arabic Yeh mapped to Persian Yeh before
					// comparing. For example, " Card1" typed in the dialog matches a stored
					// "Card1". The duplicate check runs before the reserved-name check.
					if (theFrm._ReportName.Trim().Replace('ي', 'ی') == myGroupName[i].Trim().Replace('ي', 'ی'))
					{
						myFoundReport = true;
						break;
					}
				}
				if (myFoundReport == true)
				{
					MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
					return;
				}

				if (theFrm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
				{
					// Fills the same fields as Save, with the same item indexes, and also sets
					// ReportName to the untrimmed name from the dialog.
					this.ProductDiscountCartDesign_DATA.ReportName = theFrm._ReportName;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].FromLeft = this.label_DiscountPercent.Left;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].FromTop = this.label_DiscountPercent.Top;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].Witdh = this.label_DiscountPercent.Width;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].Height = this.label_DiscountPercent.Height;

					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].FromLeft = this.label_FirstPrice.Left;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].FromTop = this.label_FirstPrice.Top;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].Witdh = this.label_FirstPrice.Width;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].Height = this.label_FirstPrice.Height;

					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].FromLeft = this.label_StorePrice.Left;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].FromTop = this.label_StorePrice.Top;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].Witdh = this.label_StorePrice.Width;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].Height = this.label_StorePrice.Height;

					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].FromLeft = this.label_ProductName.Left;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].FromTop = this.label_ProductName.Top;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].Witdh = this.label_ProductName.Width;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].Height = this.label_ProductName.Height;

					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].FromLeft = this.label_ProductCode.Left;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].FromTop = this.label_ProductCode.Top;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].Witdh = this.label_ProductCode.Width;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].Height = this.label_ProductCode.Height;

					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].FromLeft = this.label_Text1.Left;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].FromTop = this.label_Text1.Top;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].Witdh = this.label_Text1.Width;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].Height = this.label_Text1.Height;

					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].FromLeft = this.label_Text2.Left;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].FromTop = this.label_Text2.Top;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].Witdh = this.label_Text2.Width;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].Height = this.label_Text2.Height;

					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].FromLeft = this.label_Text3.Left;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].FromTop = this.label_Text3.Top;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].Witdh = this.label_Text3.Width;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].Height = this.label_Text3.Height;

					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].FromLeft = this.label_Text4.Left;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].FromTop = this.label_Text4.Top;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].Witdh = this.label_Text4.Width;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].Height = this.label_Text4.Height;

					
		
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].FromLeft = this.label_ProductBarCode.Left;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].FromTop = this.label_ProductBarCode.Top;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].Witdh = this.label_ProductBarCode.Width;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].Height = this.label_ProductBarCode.Height;

					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].FromLeft = this.label_ProductExist.Left;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].FromTop = this.label_ProductExist.Top;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].Witdh = this.label_ProductExist.Width;
					this.ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].Height = this.label_ProductExist.Height;

					this.ProductDiscountCartDesign_DATA.Landscape = this.checkBox_Landscape.Checked;

					this.ProductDiscountCartDesign_DATA.BackWidth = this.pictureBox.Width;
					this.ProductDiscountCartDesign_DATA.BackHeight = this.pictureBox.Height;


					this.ProductDiscountCartDesign_DATA.FewRow = Convert.ToInt32(this.integerUpDown_FewRow.Value);
					this.ProductDiscountCartDesign_DATA.FewCol = Convert.ToInt32(this.integerUpDown_FewCol.Value);
					this.ProductDiscountCartDesign_DATA.HorizontalGap = Convert.ToInt32(this.numericEditBox_HorizontalGap.Value);
					this.ProductDiscountCartDesign_DATA.VerticalGap = Convert.ToInt32(this.numericEditBox_VerticalGap.Value);
					this.ProductDiscountCartDesign_DATA.Chideman = this.comboBox_Chideman.SelectedIndex;
					this.ProductDiscountCartDesign_DATA.ShowBox = this.checkBox_ShowBox.Checked;

					// On success the new tab is added but not selected. The new name becomes the
					// remembered default and the combo is rebuilt.
					if (this.m_ProductDiscountCartDesignDA.Insert(this.ProductDiscountCartDesign_DATA) == true)
					{
						this.tabControl1.TabPages.Add(theFrm._ReportName, theFrm._ReportName);

						this.m_SoftwareSettingDA.UpdateString("ProductDiscountCartDesignFormTarhRepDefaultName", theFrm._ReportName);
						this.RefreshComboboxTarh();
					}
					else
					{
						// On failure the shared object is replaced. Its margins and other values
						// stay at the new object's defaults until the margin boxes fire
						// ValueChanged again or another save copies the controls in.
						this.ProductDiscountCartDesign_DATA = new ProductDiscountCartDesignDATA();
						MessageBox.Show("خطا در ذخیره");
					}
				}
				else
				{
					MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
				}
			}
		}

		/// <summary>
		/// Renames the selected design. The dialog is pre-filled with the current tab text, and the
		/// same duplicate and reserved-name checks as Save As apply.
		/// </summary>
		private void button_Edit_Click(object sender, System.EventArgs e)
		{
			bool myFoundReport = false;
			AdvancedPrintSetupSaveasEditForm theFrm = new AdvancedPrintSetupSaveasEditForm(this.tabControl1.SelectedTab.Text);

			if (theFrm.ShowDialog() == DialogResult.OK)
			{
				IList<string> myGroupName = this.m_ProductDiscountCartDesignDA.GetListOfReportName();
				int i;
				for (i = 0; i <= (myGroupName.Count - 1); i++)
				{
					// Keeping the current name unchanged is reported as a duplicate whenever that
					// name is in the stored list.
					if (theFrm._ReportName.Trim().Replace('ي', 'ی') == myGroupName[i].Trim().Replace('ي', 'ی'))
					{
						myFoundReport = true;
						break;
					}
				}
				if (myFoundReport == true)
				{
					MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
					return;
				}

				if (theFrm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
				{
					this.ProductDiscountCartDesign_DATA.ReportName = theFrm._ReportName;
					// The stored design is renamed using the tab's Name as the old key, and the
					// new name becomes the remembered default.
					this.m_ProductDiscountCartDesignDA.UpdateNameOfReport(this.tabControl1.SelectedTab.Name, theFrm._ReportName);
					this.m_SoftwareSettingDA.UpdateString("ProductDiscountCartDesignFormTarhRepDefaultName", theFrm._ReportName);

					// After the first line sets the tab's Name, SelectedTab.Name already holds the
					// new name. The second lookup therefore still finds the same page and updates
					// its Text.
					this.tabControl1.TabPages[this.tabControl1.SelectedTab.Name].Name = theFrm._ReportName;
					this.tabControl1.TabPages[this.tabControl1.SelectedTab.Name].Text = theFrm._ReportName;
					this.RefreshComboboxTarh();
				}
				else
				{
					MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
				}
			}
		}

		/// <summary>
		/// After a Yes from the confirmation, deletes the design named by the selected tab's Text,
		/// removes that tab and rebuilds the combo from the remaining tabs.
		/// </summary>
		private void button_DeleteTitle_Click(object sender, System.EventArgs e)
		{
			if (MsgBox.ShowMessage(0, "آیا از حذف عنوان گزارش مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading) == DialogResult.Yes)
			{
				string myTitle = this.tabControl1.SelectedTab.Text;
				this.m_ProductDiscountCartDesignDA.Delete(this.tabControl1.SelectedTab.Text);
				this.tabControl1.TabPages.Remove(this.tabControl1.SelectedTab);

				this.comboBox_TarhPrint.Items.Clear();
				int i;
				for (i = 0; i <= this.tabControl1.TabPages.Count - 1; i++)
				{
					this.comboBox_TarhPrint.Items.Add(this.tabControl1.TabPages[i].Text);
				}
				// The combo falls back to its first item before the remembered design is looked
				// up.
				this.comboBox_TarhPrint.SelectedIndex = 0;
				// The remembered setting itself is not changed here. If it names the deleted
				// design, tabPage_Default is selected; otherwise the tab keyed by the trimmed
				// setting is selected and the combo shows the setting's text.
				string myDefMemoryTitle = this.m_SoftwareSettingDA.GetStringByName("ProductDiscountCartDesignFormTarhRepDefaultName");
				if (myDefMemoryTitle.Trim().Replace('ي', 'ی') == myTitle)
				{
					this.tabControl1.SelectedTab = this.tabControl1.TabPages["tabPage_Default"];
				}
				else
				{
					this.tabControl1.SelectedTab = this.tabControl1.TabPages[myDefMemoryTitle.Trim()];
					this.comboBox_TarhPrint.Text = myDefMemoryTitle;
				}

			}
		}

		/// <summary>
		/// Starts from a fresh PrinterSettings, which is the system default printer, rather than
		/// the printer stored for this machine. The extended dialog is used, and Cancel skips the
		/// preview.
		/// </summary>
		private void button_Preview_Click(object sender, System.EventArgs e)
		{
			System.Drawing.Printing.PrinterSettings myDefPrinter = new System.Drawing.Printing.PrinterSettings();
			this.printDialog1.PrinterSettings = myDefPrinter.DefaultPageSettings.PrinterSettings;
			this.printDialog1.ShowNetwork = true;
			this.printDialog1.UseEXDialog = true;
			if (this.printDialog1.ShowDialog() == DialogResult.OK)
			{
				this.printDocument1.PrinterSettings = this.printDialog1.PrinterSettings;
				this.printDocument1.DefaultPageSettings = this.printDialog1.PrinterSettings.DefaultPageSettings;

				// With OriginAtMargins set, drawing coordinates start at the top-left margin
				// corner. The Margins values are in hundredths of an inch and follow the
				// constructor order left, right, top, bottom.
				this.printDocument1.OriginAtMargins = true;
				System.Drawing.Printing.Margins mymargins = new System.Drawing.Printing.Margins(this.ProductDiscountCartDesign_DATA.LeftMargin, this.ProductDiscountCartDesign_DATA.RightMargin, this.ProductDiscountCartDesign_DATA.TopMargin, this.ProductDiscountCartDesign_DATA.BottomMargin);
				this.printDocument1.DefaultPageSettings.Margins = mymargins;
				// Orientation comes straight from the check box, not from the saved design.
				this.printDocument1.DefaultPageSettings.Landscape = this.checkBox_Landscape.Checked;
				// The preview opens maximized at 100 percent zoom and is shown modally.
				InheritedPrintPreviewDialog myFrm = new InheritedPrintPreviewDialog("جاپ درصد تخفیف کالا");
				myFrm.Document = this.printDocument1;
				myFrm.PrintPreviewControl.Zoom = 1;
				myFrm.WindowState = FormWindowState.Maximized;
				myFrm.ShowDialog();
			}
		}

		/// <summary>
		/// SelectionChangeCommitted fires only when the user picks an item, not when code sets
		/// SelectedIndex or Text. Because of this, Load and Delete do not overwrite the remembered
		/// design.
		/// </summary>
		private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			this.m_SoftwareSettingDA.UpdateString("ProductDiscountCartDesignFormTarhRepDefaultName", this.comboBox_TarhPrint.Text);
		}
	}
}
