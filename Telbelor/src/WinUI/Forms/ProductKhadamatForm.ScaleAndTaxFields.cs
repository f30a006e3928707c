/*
 * Wires up the product form's scale, tax, kitchen, picture and discount controls. The scale
 * checkbox and the two Dibal radio buttons together decide which PLU and barcode controls are
 * enabled, while NewMode keeps button_DefineInSayerCodeha hidden. Each percentage box filters keys
 * in KeyPress, parses and caps the value in Validating, then reformats it through
 * m_CommonDA.FixedMyNumber in Validated. Validated runs only when Validating was not cancelled.
 * Picture and discount handlers write their results into ProductAnbar_Data.TheProduct, and the
 * discount percent also goes back into its text box.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO;

using Janus.Windows.GridEX;

using Telbelor.WinUI;
using Telbelor.WinUI.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;


namespace Telbelor.WinUI.Forms
{
	/// <summary>
	/// Form for defining service products.
	/// </summary>
	public partial class ProductKhadamatForm : BaseForm1
	{
		#region Main Procedure
		/// <summary>
		/// The barcode controls need two conditions: checkBox_Tarazoee must be ticked and
		/// radioButton_TedadiDibal must be the chosen mode, so this handler tests both.
		/// </summary>
		private void checkBox_Tarazoee_CheckedChanged(object sender, System.EventArgs e)
		{
			label_WeightUnit.Enabled=checkBox_Tarazoee.Checked;
			radioButton_VazniDibal.Enabled=checkBox_Tarazoee.Checked;
			radioButton_TedadiDibal.Enabled=checkBox_Tarazoee.Checked;
			label_Plu_No.Enabled=checkBox_Tarazoee.Checked;
			integerUpDown_Plu_No.Enabled=checkBox_Tarazoee.Checked;
			integerUpDown_PLUKey.Enabled=checkBox_Tarazoee.Checked;
			integerUpDown_SectionOfDibal.Enabled=checkBox_Tarazoee.Checked;
			comboBox_PagePLU.Enabled=checkBox_Tarazoee.Checked;
			if(checkBox_Tarazoee.Checked==true && radioButton_TedadiDibal.Checked==true)
			{
				label_BarcodeForScale.Enabled=true;
				textBox_BarcodeForScale.Enabled=true;
				button_AutoCode2.Enabled=true;
				button_ManualEAN13.Enabled=true;
			}
			else
			{
				label_BarcodeForScale.Enabled=false;
				textBox_BarcodeForScale.Enabled=false;
				// This branch hides button_DefineInSayerCodeha, and the enabling branch above
				// leaves its visibility as it was.
				button_DefineInSayerCodeha.Visible=false;
				button_AutoCode2.Enabled=false;
				button_ManualEAN13.Enabled=false;
			}
			// In new mode the button stays hidden, whatever the checkbox state.
			if(NewMode==true)
			{
				button_DefineInSayerCodeha.Visible=false;
			}
			// Unticking resets integerUpDown_Plu_No to 0, and ticking again leaves it at 0 rather
			// than bringing back the earlier number.
			if(checkBox_Tarazoee.Checked==false)
				integerUpDown_Plu_No.Value=0;
		}
		/// <summary>
		/// Toggles the barcode controls from radioButton_VazniDibal alone, without looking at
		/// checkBox_Tarazoee.
		/// </summary>
		private void radioButton_VazniDibal_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButton_VazniDibal.Checked==true)
			{
				label_BarcodeForScale.Enabled=false;
				textBox_BarcodeForScale.Enabled=false;
				button_DefineInSayerCodeha.Visible=false;
				button_AutoCode2.Enabled=false;
				button_ManualEAN13.Enabled=false;
			}
			else
			{
				label_BarcodeForScale.Enabled=true;
				textBox_BarcodeForScale.Enabled=true;
				button_AutoCode2.Enabled=true;
				button_ManualEAN13.Enabled=true;
			}
			if(NewMode==true)
			{
				button_DefineInSayerCodeha.Visible=false;
			}
		}
		/// <summary>
		/// Does the same toggling as the VazniDibal handler, but keyed on radioButton_TedadiDibal.
		/// </summary>
		private void radioButton_TedadiDibal_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButton_TedadiDibal.Checked==false)
			{
				label_BarcodeForScale.Enabled=false;
				textBox_BarcodeForScale.Enabled=false;
				button_DefineInSayerCodeha.Visible=false;
				button_AutoCode2.Enabled=false;
				button_ManualEAN13.Enabled=false;
			}
			else
			{
				label_BarcodeForScale.Enabled=true;
				textBox_BarcodeForScale.Enabled=true;
				button_AutoCode2.Enabled=true;
				button_ManualEAN13.Enabled=true;
			}
			if(NewMode==true)
			{
				button_DefineInSayerCodeha.Visible=false;
			}
		}
		/// <summary>
		/// Lets digits, '.', '/' and backspace (char code 8) through and swallows any other key by
		/// setting Handled. char.IsNumber also accepts other Unicode digits, not only ASCII.
		/// </summary>
		private void textBox_Maliat_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// '/' is accepted because Validating replaces it with '.' before parsing.
			if((e.KeyChar!='.')&& (e.KeyChar!='/') && !char.IsNumber(e.KeyChar) && e.KeyChar!=8)
			{
				e.Handled = true;
			}
		}
		private void textBox_Avarez_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if((e.KeyChar!='.')&& (e.KeyChar!='/') && !char.IsNumber(e.KeyChar) && e.KeyChar!=8)
			{
				e.Handled = true;
			}
		}
		/// <summary>
		/// Pressing Enter moves focus on to textBox_Avarez.
		/// </summary>
		private void textBox_Maliat_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Enter)
			{
				textBox_Avarez.Select(); 
			}		
		}
		/// <summary>
		/// Blank text becomes "0". Otherwise '/' becomes '.' and Convert.ToDecimal parses the text
		/// under the current culture. Values over 100 are capped, so "150" becomes "100". A parse
		/// failure such as "1.2.3" shows the exception message and cancels, which keeps focus in
		/// the box.
		/// </summary>
		private void textBox_Maliat_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(textBox_Maliat.Text.Trim()!="")
			{
				try
				{
					decimal mydecimal=System.Convert.ToDecimal(textBox_Maliat.Text.Replace('/','.'));
					if(mydecimal > 100)
					{
						// Only the upper bound is enforced here, and a valid value is not
						// rewritten, so "12/5" stays as typed until Validated reformats it.
						textBox_Maliat.Text="100";
					}
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message);
					e.Cancel=true;
				}
			}
			else
			{
				textBox_Maliat.Text="0";
			}
		}
		/// <summary>
		/// Runs only after a successful Validating, so FixedMyNumber gets text that parsed, or "0",
		/// or "100".
		/// </summary>
		private void textBox_Maliat_Validated(object sender, System.EventArgs e)
		{
			textBox_Maliat.Text=m_CommonDA.FixedMyNumber(textBox_Maliat.Text);			
		}
		/// <summary>
		/// Applies the same empty, parse and cap rules as textBox_Maliat_Validating.
		/// </summary>
		private void textBox_Avarez_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(textBox_Avarez.Text.Trim()!="")
			{
				try
				{
					decimal mydecimal=System.Convert.ToDecimal(textBox_Avarez.Text.Replace('/','.'));
					if(mydecimal > 100)
					{
						textBox_Avarez.Text="100";
					}
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message);
					e.Cancel=true;
				}
			}
			else
			{
				textBox_Avarez.Text="0";
			}
		}
		private void textBox_Avarez_Validated(object sender, System.EventArgs e)
		{
			textBox_Avarez.Text=m_CommonDA.FixedMyNumber(textBox_Avarez.Text);	
		
		}
		/// <summary>
		/// Unticking checkBox_HasOtherKitchen fires its own handler, which clears the other-kitchen
		/// combo.
		/// </summary>
		private void radioButton_Boofeh_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButton_Boofeh.Checked==true)
			{
				checkBox_HasOtherKitchen.Checked=false;
			}
		
		}
		private void radioButton_Hichkodam_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButton_Hichkodam.Checked==true)
			{
				checkBox_HasOtherKitchen.Checked=false;
			}
		}
		/// <summary>
		/// Ticking fills comboBox_OtherKitchenId with every kitchen whose KitchenId differs from
		/// the one chosen in comboBox_Kitchen. With no first kitchen chosen, it warns and unticks
		/// the box.
		/// </summary>
		private void checkBox_HasOtherKitchen_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBox_HasOtherKitchen.Checked==true)
			{
				comboBox_OtherKitchenId.Visible=true;
				if(comboBox_Kitchen.SelectedValue != null)
				{
					System.Data.DataSet myds=new System.Data.DataSet();
					// Convert.ToInt32 throws if SelectedValue is not numeric. The result is bound
					// through the DataSet table named "Kitchen".
					myds=m_KitchenDA.FindAllKitchen(" WHERE ( KitchenId !="+Convert.ToInt32(comboBox_Kitchen.SelectedValue) + ") ");
					comboBox_OtherKitchenId.DataSource=myds.Tables["Kitchen"];
					comboBox_OtherKitchenId.DisplayMember="KitchenName";
					comboBox_OtherKitchenId.ValueMember="KitchenId";
					myds=null;
				}
				else
				{
					MsgBox.ShowMessageFarsi(0,"کاربر گرامی : \n\n"
						+"زمانی میتوانید مکان دیگر انتخاب نمایید که آشپزخانه اول را نسبت داده باشید",
						" ",
						"تایید","","",MessageBoxButtons.OK,MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button1);
					// Unticking raises CheckedChanged again, and that call takes the else path and
					// clears the data source.
					checkBox_HasOtherKitchen.Checked=false;
				}
			}
			else
			{
				// This empties the combo but leaves Visible as it was.
				comboBox_OtherKitchenId.DataSource=null;
			}

		}


		/// <summary>
		/// SelectionChangeCommitted fires on user choices, not on programmatic changes to
		/// SelectedValue. The subgroup is fetched by id only to show its code.
		/// </summary>
		private void comboBox_SubGroup_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			if(comboBox_SubGroup.SelectedValue != null)
			{
				ProductSubGroupDATA mysubdata=m_SubDA.GetById(Convert.ToInt32(comboBox_SubGroup.SelectedValue));
				label_ProductSubGroupCode.Text=mysubdata.ProductSubGroupCode;
			}
			else
			{
				label_ProductSubGroupCode.Text="";
			}
		}
		/// <summary>
		/// Drops the form's reference to the search DataSet on close.
		/// </summary>
		private void ProductKhadamatForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			_SearchDataset=null;
		}




		#endregion

		#region Helper Procedure

		/// <summary>
		/// Each of these buttons runs its helper only while the matching combo is enabled, so a
		/// locked field cannot be changed through its button.
		/// </summary>
		private void button_ProductMainGroup_Click(object sender, System.EventArgs e)
		{
			if(comboBox_MainGroup.Enabled==true)
			{
				ButtonProductMainGroupClick();
			}
		}
		private void button_ProductSubGroup_Click(object sender, System.EventArgs e)
		{
			if(comboBox_SubGroup.Enabled==true)
			{
				ProductSubGroupButtonClick();
			}
		}
		private void button_BaseUOM_Click(object sender, System.EventArgs e)
		{
			if(comboBox_UOM.Enabled==true)
			{
				BaseUOMButtonClick();
			}
		}

		/// <summary>
		/// Shows the file, then re-saves it to a MemoryStream in its own RawFormat to get bytes for
		/// TheProduct.Picture. If Save throws, the picture box is cleared and Picture is left
		/// unchanged.
		/// </summary>
		private void button11_Click(object sender, System.EventArgs e)
		{
			// The dialog opens in Options\BackGround under the application's startup folder.
			openFileDialog1.InitialDirectory = Application.StartupPath + "\\Options\\BackGround\\";
 			openFileDialog1.FileName = "";
			openFileDialog1.Filter = "All Files(*.BMP,*.GIF,*.JPG)|*.bmp;*.gif;*.jpg|Bitmaps|*.bmp|GIFs|*.gif|JPEGs|*.jpg";
			openFileDialog1.FilterIndex = 1;

			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				pictureBox1.Image=Image.FromFile(openFileDialog1.FileName);
				pictureBox1.SizeMode=PictureBoxSizeMode.StretchImage;

				MemoryStream ms=new MemoryStream();
				try
				{
					pictureBox1.Image.Save(ms, pictureBox1.Image.RawFormat); 
				}
				catch(Exception ex)
				{
					MessageBox.Show("لطفا تصوير مناسب انتخاب كنيد " + ex.Message);
					pictureBox1.Image=null;
					return;
				}
				ProductAnbar_Data.TheProduct.Picture=ms.GetBuffer();
				ms.Close();
			}

		}

		/// <summary>
		/// After confirmation, with No as the default button, this clears only the picture box and
		/// does not touch TheProduct.Picture.
		/// </summary>
		private void button12_Click(object sender, System.EventArgs e)
		{
			if(MessageBox.Show("آیا عکس کالا حذف شود ؟","هشدار",
				MessageBoxButtons.YesNo,MessageBoxIcon.Error,MessageBoxDefaultButton.Button2)
				==DialogResult.Yes)
			{
				pictureBox1.Image=null;
			}
		
		}

		/// <summary>
		/// Re-encodes the shown image to bytes and opens it with the product name in
		/// ProductPictureLargerForm as a modal dialog. It does nothing when no image is loaded.
		/// </summary>
		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
			if(pictureBox1.Image!=null)
			{
				MemoryStream ms=new MemoryStream();
				pictureBox1.Image.Save(ms, pictureBox1.Image.RawFormat); 
				byte[] m=ms.GetBuffer();
				ProductPictureLargerForm frm=new ProductPictureLargerForm(m,ProductAnbar_Data.TheProduct.ProductName);
				frm.ShowDialog();
				
			}		
		}

		#endregion

		private void textBox_PercentDiscount_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if((e.KeyChar!='.')&& (e.KeyChar!='/') && !char.IsNumber(e.KeyChar) && e.KeyChar!=8)
			{
				e.Handled = true;
			}
		
		}

		/// <summary>
		/// Follows the same blank, parse and cap-at-100 rules as the tax boxes.
		/// </summary>
		private void textBox_PercentDiscount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(textBox_PercentDiscount.Text.Trim()!="")
			{
				try
				{
					decimal mydecimal=System.Convert.ToDecimal(textBox_PercentDiscount.Text.Replace('/','.'));
					if(mydecimal > 100)
					{
						textBox_PercentDiscount.Text="100";
					}
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message);
					e.Cancel=true;
				}
			}
			else
			{
				textBox_PercentDiscount.Text="0";
			}
		
		}

		private void textBox_PercentDiscount_Validated(object sender, System.EventArgs e)
		{
			textBox_PercentDiscount.Text=m_CommonDA.FixedMyNumber(textBox_PercentDiscount.Text);
		
		}

		private void button_CalcPercentDiscount_Click(object sender, System.EventArgs e)
		{
			DoCalcPercentDiscount();
		}

		/// <summary>
		/// An existing product seeds the dialog with its stored percent, force-by-value flag and
		/// discount value. A new product starts at 0, false and 0. The price always comes from
		/// numericEditBox_Price.
		/// </summary>
		private void DoCalcPercentDiscount()
		{
			decimal mydiscountpercent=0;
			bool myforcediscountbyvalue=false;
			decimal mydiscountvalue=0;

			if(NewMode==false)
			{
				mydiscountpercent=ProductAnbar_Data.TheProduct.PercentDiscount;
				myforcediscountbyvalue=ProductAnbar_Data.TheProduct.ForceDiscountByValue;
				mydiscountvalue=ProductAnbar_Data.TheProduct.DiscountValue;
			}

			CalcPercentDiscountForm frm=new CalcPercentDiscountForm(Convert.ToDecimal(numericEditBox_Price.Value),mydiscountpercent,myforcediscountbyvalue,mydiscountvalue);

			if(frm.ShowDialog()==DialogResult.OK)
			{
				// On OK the percent goes only to the text box, while the flag and value are
				// written straight to TheProduct.
				textBox_PercentDiscount.Text=m_CommonDA.FixedMyNumber(Convert.ToString(frm.DiscountPercent));
				ProductAnbar_Data.TheProduct.ForceDiscountByValue=frm.ForceDiscountByValue;
				ProductAnbar_Data.TheProduct.DiscountValue=frm.DiscountValue;
			}

		
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only when disposing is true, and the base class is always
			// disposed.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

	}
}
