/*
 * Loads the bon settings into the public MyBonUserControl_DATA object when the control loads,
 * shows them in its controls, and keeps that object in step with each user edit. The constructor
 * fills the account combo first, so Load can later select the saved account by its value. Text,
 * check and combo handlers copy single values across. The four font buttons each rebuild a Font
 * from a stored name, size and style string, open the shared fontDialog1, and on OK write the
 * choice back as name, size and FontStyle text. The handlers change only the in-memory object, and
 * Entered is set once Load has filled it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    public partial class Bon_UserControl : UserControl
    {
        /// <summary>
        /// Holds every edited value: Load fills it, each handler updates one field of it, and it is
        /// public so code outside the control can read the result.
        /// </summary>
        public BonUserControl_DATA MyBonUserControl_DATA;
        /// <summary>
        /// Source of the general settings read in Load: the bon flags, the validity days, the
        /// account id, the subtitle and the two end comments.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Source of the font name, style and size settings for the subtitle, the two end comments
        /// and the price.
        /// </summary>
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Used both to fill the account combo and to look up the code of the selected account for
        /// label_SarfaslCode.
        /// </summary>
        SarfaslDA m_SarfaslDA;

        /// <summary>
        /// Creates the data object and the data-access objects before Load runs, and binds the
        /// combo here so its items exist when Load sets SelectedValue.
        /// </summary>
        public Bon_UserControl()
        {
            InitializeComponent();

            MyBonUserControl_DATA = new BonUserControl_DATA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SarfaslDA = new SarfaslDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

            System.Data.DataSet ds = new System.Data.DataSet();
            // Only rows whose Moien_Code and Tafzili_Code are both empty are offered, and the
            // result must contain a table named "Sarfasl" for the binding below.
            ds = m_SarfaslDA.FindSarfasl(" WHERE  (Moien_Code = '') AND (Tafzili_Code = '')");
            // DisplayMember and ValueMember are set after DataSource, so SelectedValue is the
            // SarfaslId of the row and the user sees SarfaslName.
            comboBox_SarfaslMortabet.DataSource = ds.Tables["Sarfasl"];
            comboBox_SarfaslMortabet.DisplayMember = "SarfaslName";
            comboBox_SarfaslMortabet.ValueMember = "SarfaslId";
            ds = null;
        }

        /// <summary>
        /// Reads each setting into MyBonUserControl_DATA and then into its control. Assigning a
        /// control's Text or Checked can raise that control's handler, which writes the value
        /// straight back. For example, a stored end comment of " x " ends up in the object as "x".
        /// </summary>
        private void Bon_UserControl_Load(object sender, EventArgs e)
        {
            MyBonUserControl_DATA.PrintBonPaperInFori = m_SoftwareSettingDA.GetBoolByName("PrintBonPaperInFori");
            checkBox_PrintBonPaperInFori.Checked = MyBonUserControl_DATA.PrintBonPaperInFori;

            MyBonUserControl_DATA.BonEtebarDay = m_SoftwareSettingDA.GetIdByName("BonEtebarDay");
            // Setting Text raises textBox_BonEtebarDay_TextChanged, which parses the value again;
            // this is harmless for any integer that the stored setting returns.
            textBox_BonEtebarDay.Text = MyBonUserControl_DATA.BonEtebarDay.ToString();

            MyBonUserControl_DATA.SarfaslIdForBon = m_SoftwareSettingDA.GetIdByName("SarfaslIdForBon");
            // Zero or a negative id means no account is stored. The label is then blanked, while
            // the combo keeps the item the data binding selected, until the user commits a choice.
            if (MyBonUserControl_DATA.SarfaslIdForBon > 0)
            {
                // Setting SelectedValue from code does not raise SelectionChangeCommitted, so the
                // account code label has to be filled here explicitly.
                comboBox_SarfaslMortabet.SelectedValue = MyBonUserControl_DATA.SarfaslIdForBon;
                label_SarfaslCode.Text = m_SarfaslDA.GetById(MyBonUserControl_DATA.SarfaslIdForBon).SarfaslCode;
            }
            else
            {
                label_SarfaslCode.Text = "";
            }


            MyBonUserControl_DATA.PrintBonArm = m_SoftwareSettingDA.GetBoolByName("PrintBonArm");
            checkBox_PrintBonArm.Checked = MyBonUserControl_DATA.PrintBonArm;
           
            #region ---زیر عنوان ---
            
            //زیر عنوان
            MyBonUserControl_DATA.BonSubTitle = m_SoftwareSettingDA.GetStringByName("BonSubTitle");
            // Raises textBox_BonSubTitle_TextChanged, so BonSubTitle is replaced by its trimmed
            // form.
            textBox_BonSubTitle.Text = MyBonUserControl_DATA.BonSubTitle;


            //فونت زیر عنوان
            MyBonUserControl_DATA.BonSubTitleFontName = m_InvoicePrintSettingDA.GetStringLowByName("BonSubTitleFontName");
            MyBonUserControl_DATA.BonSubTitleFontStyle = m_InvoicePrintSettingDA.GetStringLowByName("BonSubTitleFontStyle");
            MyBonUserControl_DATA.BonSubTitleFontSize = m_InvoicePrintSettingDA.GetFloatByName("BonSubTitleFontSize");


            // An empty name or a size of 0 counts as unset, and all three font values, style
            // included, are replaced by Tahoma, 10, "Bold".
            if (MyBonUserControl_DATA.BonSubTitleFontName == "" || MyBonUserControl_DATA.BonSubTitleFontSize == 0)
            {
                MyBonUserControl_DATA.BonSubTitleFontName = "Tahoma";
                MyBonUserControl_DATA.BonSubTitleFontSize = 10;
                MyBonUserControl_DATA.BonSubTitleFontStyle = FontStyle.Bold.ToString();
            }
            #endregion
            #region توضحات انتهای بُن 1
            //توضحات انتهای بُن 1
            MyBonUserControl_DATA.BonEndComment1 = m_SoftwareSettingDA.GetStringByName("BonEndComment1");
            // Raises textBox_BonEndComment1_TextChanged, which stores the trimmed text back into
            // BonEndComment1.
            textBox_BonEndComment1.Text = MyBonUserControl_DATA.BonEndComment1;

            //فونت توضحات انتهای بُن 1
            MyBonUserControl_DATA.BonEndComment1FontName = m_InvoicePrintSettingDA.GetStringLowByName("BonEndComment1FontName");
            MyBonUserControl_DATA.BonEndComment1FontStyle = m_InvoicePrintSettingDA.GetStringLowByName("BonEndComment1FontStyle");
            MyBonUserControl_DATA.BonEndComment1FontSize = m_InvoicePrintSettingDA.GetFloatByName("BonEndComment1FontSize");


            // Same unset rule as the subtitle font: Tahoma, size 10, Bold.
            if (MyBonUserControl_DATA.BonEndComment1FontName == "" || MyBonUserControl_DATA.BonEndComment1FontSize == 0)
            {
                MyBonUserControl_DATA.BonEndComment1FontName = "Tahoma";
                MyBonUserControl_DATA.BonEndComment1FontSize = 10;
                MyBonUserControl_DATA.BonEndComment1FontStyle = FontStyle.Bold.ToString();
            }
            #endregion
            #region توضحات انتهای بُن 2
            //توضحات انتهای بُن 2
            MyBonUserControl_DATA.BonEndComment2 = m_SoftwareSettingDA.GetStringByName("BonEndComment2");
            // Raises textBox_BonEndComment2_TextChanged, which trims the stored text.
            textBox_BonEndComment2.Text = MyBonUserControl_DATA.BonEndComment2;

            //فونت توضحات انتهای بُن 2
            MyBonUserControl_DATA.BonEndComment2FontName = m_InvoicePrintSettingDA.GetStringLowByName("BonEndComment2FontName");
            MyBonUserControl_DATA.BonEndComment2FontStyle = m_InvoicePrintSettingDA.GetStringLowByName("BonEndComment2FontStyle");
            MyBonUserControl_DATA.BonEndComment2FontSize = m_InvoicePrintSettingDA.GetFloatByName("BonEndComment2FontSize");


            // Same unset rule, same Tahoma 10 Bold fallback.
            if (MyBonUserControl_DATA.BonEndComment2FontName == "" || MyBonUserControl_DATA.BonEndComment2FontSize == 0)
            {
                MyBonUserControl_DATA.BonEndComment2FontName = "Tahoma";
                MyBonUserControl_DATA.BonEndComment2FontSize = 10;
                MyBonUserControl_DATA.BonEndComment2FontStyle = FontStyle.Bold.ToString();
            }
            #endregion
            #region فونت مبلغ بُن
            //فونت مبلغ بُن
            MyBonUserControl_DATA.BonPriceFontName = m_InvoicePrintSettingDA.GetStringLowByName("BonPriceFontName");
            MyBonUserControl_DATA.BonPriceFontStyle = m_InvoicePrintSettingDA.GetStringLowByName("BonPriceFontStyle");
            MyBonUserControl_DATA.BonPriceFontSize = m_InvoicePrintSettingDA.GetFloatByName("BonPriceFontSize");


            // The price font has its own fallback here, B Nazanin at size 14, Bold.
            if (MyBonUserControl_DATA.BonPriceFontName == "" || MyBonUserControl_DATA.BonPriceFontSize == 0)
            {
                MyBonUserControl_DATA.BonPriceFontName = "B Nazanin";
                MyBonUserControl_DATA.BonPriceFontSize = 14;
                MyBonUserControl_DATA.BonPriceFontStyle = FontStyle.Bold.ToString();
            }

            // Only the price font is shown as text, in the form name;size;style, for example "B
            // Nazanin;14;Bold". The other three fonts are visible only through the dialog.
            textBox_BonPriceFont.Text = MyBonUserControl_DATA.BonPriceFontName + ";" + MyBonUserControl_DATA.BonPriceFontSize.ToString() + ";" + MyBonUserControl_DATA.BonPriceFontStyle;

            #endregion

            // Set only here, after every field above has been filled.
            MyBonUserControl_DATA.Entered = true;
        }

        /// <summary>
        /// Runs only on a selection made by the user. It stores the chosen id and shows that
        /// account's code.
        /// </summary>
        private void comboBox_SarfaslMortabet_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_SarfaslMortabet.SelectedValue != null)
            {
                // SelectedValue is the bound SarfaslId, because ValueMember was set in the
                // constructor.
                MyBonUserControl_DATA.SarfaslIdForBon = Convert.ToInt32(comboBox_SarfaslMortabet.SelectedValue);
                
                label_SarfaslCode.Text = m_SarfaslDA.GetById(MyBonUserControl_DATA.SarfaslIdForBon).SarfaslCode;
            }
            else
            {
                label_SarfaslCode.Text = "";
            }
        }

        /// <summary>
        /// Fires on every keystroke and on assignments made from code. MaxLength 3 limits the input
        /// to at most three characters, so any parsed value is at most 999.
        /// </summary>
        private void textBox_BonEtebarDay_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // For example, "15" stores 15. An empty box or a non-digit such as "1a" makes
                // Convert.ToInt32 throw and sends control to the catch block.
                MyBonUserControl_DATA.BonEtebarDay = Convert.ToInt32(textBox_BonEtebarDay.Text);
            }
            catch (Exception ex)
            {
                // Setting "0" raises this handler again, and that inner call parses successfully,
                // so it shows no second message.
                textBox_BonEtebarDay.Text = "0";
                MyBonUserControl_DATA.BonEtebarDay = 0;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Keeps the flag in the object equal to the check box, including when Load sets Checked
        /// from the stored value.
        /// </summary>
        private void checkBox_PrintBonPaperInFori_CheckedChanged(object sender, EventArgs e)
        {
            MyBonUserControl_DATA.PrintBonPaperInFori = checkBox_PrintBonPaperInFori.Checked;
        }

        private void checkBox_PrintBonArm_CheckedChanged(object sender, EventArgs e)
        {
            MyBonUserControl_DATA.PrintBonArm = checkBox_PrintBonArm.Checked;
        }

        /// <summary>
        /// Trims on every change, so the object never keeps leading or trailing spaces, even though
        /// the box still shows them.
        /// </summary>
        private void textBox_BonEndComment1_TextChanged(object sender, EventArgs e)
        {
            MyBonUserControl_DATA.BonEndComment1 = textBox_BonEndComment1.Text.Trim();
        }

        private void textBox_BonEndComment2_TextChanged(object sender, EventArgs e)
        {
            MyBonUserControl_DATA.BonEndComment2 = textBox_BonEndComment2.Text.Trim();
        }

        /// <summary>
        /// Turns the stored style string back into FontStyle flags, so the dialog opens with the
        /// current font. For example, "Bold, Italic" gives Bold and then adds Italic. "Regular"
        /// gives Regular, because FontStyle.ToString writes "Regular" only when no other flag is
        /// set.
        /// </summary>
        private void button_BonEndComment1Font_Click(object sender, EventArgs e)
        {
            FontStyle FStyle = FontStyle.Regular;
            if (MyBonUserControl_DATA.BonEndComment1FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                FStyle = FontStyle.Bold;
            }
            // A match on "regular" resets the style to plain. Checks after this one can still add
            // Italic, Strikeout or Underline.
            if (MyBonUserControl_DATA.BonEndComment1FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                FStyle = FontStyle.Regular;
            }
            if (MyBonUserControl_DATA.BonEndComment1FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                FStyle |= FontStyle.Italic;
            }
            if (MyBonUserControl_DATA.BonEndComment1FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                FStyle |= FontStyle.Strikeout;
            }
            if (MyBonUserControl_DATA.BonEndComment1FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                FStyle |= FontStyle.Underline;
            }
            // This runs after FStyle has been computed, so it changes the name, size and stored
            // style text, but not the style the dialog opens with.
            if (MyBonUserControl_DATA.BonEndComment1FontName == "" || MyBonUserControl_DATA.BonEndComment1FontSize == 0)
            {
                MyBonUserControl_DATA.BonEndComment1FontName = "Tahoma";
                MyBonUserControl_DATA.BonEndComment1FontSize = 10;
                MyBonUserControl_DATA.BonEndComment1FontStyle = FontStyle.Bold.ToString();
            }
            Font fnt = new Font(MyBonUserControl_DATA.BonEndComment1FontName, MyBonUserControl_DATA.BonEndComment1FontSize, FStyle);
            fontDialog1.Font = fnt;
            fontDialog1.ShowColor = false;
            // Only OK writes back, so Cancel leaves all three stored values unchanged.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                MyBonUserControl_DATA.BonEndComment1FontName = fontDialog1.Font.Name;
                MyBonUserControl_DATA.BonEndComment1FontSize = fontDialog1.Font.Size;
                // Stores FontStyle text, such as "Bold, Underline", which the checks above read
                // back on the next click.
                MyBonUserControl_DATA.BonEndComment1FontStyle = fontDialog1.Font.Style.ToString();
            }
        }

        /// <summary>
        /// Same steps as the first end-comment button, applied to the BonEndComment2 font fields.
        /// </summary>
        private void button_BonEndComment2_Click(object sender, EventArgs e)
        {
            FontStyle FStyle = FontStyle.Regular;
            if (MyBonUserControl_DATA.BonEndComment2FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                FStyle = FontStyle.Bold;
            }
            if (MyBonUserControl_DATA.BonEndComment2FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                FStyle = FontStyle.Regular;
            }
            if (MyBonUserControl_DATA.BonEndComment2FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                FStyle |= FontStyle.Italic;
            }
            if (MyBonUserControl_DATA.BonEndComment2FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                FStyle |= FontStyle.Strikeout;
            }
            if (MyBonUserControl_DATA.BonEndComment2FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                FStyle |= FontStyle.Underline;
            }
            if (MyBonUserControl_DATA.BonEndComment2FontName == "" || MyBonUserControl_DATA.BonEndComment2FontSize == 0)
            {
                MyBonUserControl_DATA.BonEndComment2FontName = "Tahoma";
                MyBonUserControl_DATA.BonEndComment2FontSize = 10;
                MyBonUserControl_DATA.BonEndComment2FontStyle = FontStyle.Bold.ToString();
            }
            Font fnt = new Font(MyBonUserControl_DATA.BonEndComment2FontName, MyBonUserControl_DATA.BonEndComment2FontSize, FStyle);
            fontDialog1.Font = fnt;
            fontDialog1.ShowColor = false;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                MyBonUserControl_DATA.BonEndComment2FontName = fontDialog1.Font.Name;
                MyBonUserControl_DATA.BonEndComment2FontSize = fontDialog1.Font.Size;
                MyBonUserControl_DATA.BonEndComment2FontStyle = fontDialog1.Font.Style.ToString();
            }
        }

        /// <summary>
        /// Trims on every change, as the end-comment boxes do.
        /// </summary>
        private void textBox_BonSubTitle_TextChanged(object sender, EventArgs e)
        {
            MyBonUserControl_DATA.BonSubTitle = textBox_BonSubTitle.Text.Trim();
        }

        /// <summary>
        /// Same parse, fallback and dialog steps, applied to the subtitle font fields.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            FontStyle FStyle = FontStyle.Regular;
            if (MyBonUserControl_DATA.BonSubTitleFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                FStyle = FontStyle.Bold;
            }
            if (MyBonUserControl_DATA.BonSubTitleFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                FStyle = FontStyle.Regular;
            }
            if (MyBonUserControl_DATA.BonSubTitleFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                FStyle |= FontStyle.Italic;
            }
            if (MyBonUserControl_DATA.BonSubTitleFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                FStyle |= FontStyle.Strikeout;
            }
            if (MyBonUserControl_DATA.BonSubTitleFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                FStyle |= FontStyle.Underline;
            }
            if (MyBonUserControl_DATA.BonSubTitleFontName == "" || MyBonUserControl_DATA.BonSubTitleFontSize == 0)
            {
                MyBonUserControl_DATA.BonSubTitleFontName = "Tahoma";
                MyBonUserControl_DATA.BonSubTitleFontSize = 10;
                MyBonUserControl_DATA.BonSubTitleFontStyle = FontStyle.Bold.ToString();
            }
            Font fnt = new Font(MyBonUserControl_DATA.BonSubTitleFontName, MyBonUserControl_DATA.BonSubTitleFontSize, FStyle);
            fontDialog1.Font = fnt;
            fontDialog1.ShowColor = false;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                MyBonUserControl_DATA.BonSubTitleFontName = fontDialog1.Font.Name;
                MyBonUserControl_DATA.BonSubTitleFontSize = fontDialog1.Font.Size;
                MyBonUserControl_DATA.BonSubTitleFontStyle = fontDialog1.Font.Style.ToString();
            }
        }

        /// <summary>
        /// Same steps as the other font buttons. The fallback here is Tahoma 10 Bold, where Load
        /// uses B Nazanin 14 for this font.
        /// </summary>
        private void button_BonPriceFont_Click(object sender, EventArgs e)
        {
            FontStyle FStyle = FontStyle.Regular;
            if (MyBonUserControl_DATA.BonPriceFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                FStyle = FontStyle.Bold;
            }
            if (MyBonUserControl_DATA.BonPriceFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                FStyle = FontStyle.Regular;
            }
            if (MyBonUserControl_DATA.BonPriceFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                FStyle |= FontStyle.Italic;
            }
            if (MyBonUserControl_DATA.BonPriceFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                FStyle |= FontStyle.Strikeout;
            }
            if (MyBonUserControl_DATA.BonPriceFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                FStyle |= FontStyle.Underline;
            }
            if (MyBonUserControl_DATA.BonPriceFontName == "" || MyBonUserControl_DATA.BonPriceFontSize == 0)
            {
                MyBonUserControl_DATA.BonPriceFontName = "Tahoma";
                MyBonUserControl_DATA.BonPriceFontSize = 10;
                MyBonUserControl_DATA.BonPriceFontStyle = FontStyle.Bold.ToString();
            }
            Font fnt = new Font(MyBonUserControl_DATA.BonPriceFontName, MyBonUserControl_DATA.BonPriceFontSize, FStyle);
            fontDialog1.Font = fnt;
            fontDialog1.ShowColor = false;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                MyBonUserControl_DATA.BonPriceFontName = fontDialog1.Font.Name;
                MyBonUserControl_DATA.BonPriceFontSize = fontDialog1.Font.Size;
                MyBonUserControl_DATA.BonPriceFontStyle = fontDialog1.Font.Style.ToString();
                // Refreshes the read-only price font box in the same name;size;style form that
                // Load uses, so the box matches the new choice.
                textBox_BonPriceFont.Text = MyBonUserControl_DATA.BonPriceFontName + ";" + MyBonUserControl_DATA.BonPriceFontSize.ToString() + ";" + MyBonUserControl_DATA.BonPriceFontStyle;
            }
        }
    }
}
