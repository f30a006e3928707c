using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Prints one cheque leaf on a stored cheque print layout (CheckDesignForm, CheckPrintSetting):
    /// the due date in figures and words, the amount in figures and words, the payee, two comments
    /// and the issuer, each where the layout places it. The caller passes the due date and amount.
    /// The layout offered first is the default one (CheckPrintTarhRepDefaultName), else the
    /// unsaved default layout.
    /// </summary>
    public partial class PrintCheckForm : BaseForm1
    {
        private CommonDA m_CommonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private CheckPrintTarhSettingDA m_CheckPrintTarhSettingDA;
        private CheckPrintTarhSettingDATA CheckPrintTarhSetting_DATA;
        private const string DefaultTarh = "پیش فرض";

        public PrintCheckForm(DateTime SarresidDate, decimal Price)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CheckPrintTarhSettingDA = new CheckPrintTarhSettingDA();
            this.Text = "چاپ چک";
            maskedEditBox_Date.Text = m_CommonDA.MiladiToShamsi(SarresidDate);
            numericEditBox_Price.Value = Price;
        }

        private void PrintCheckForm_Load(object sender, EventArgs e)
        {
            // The unsaved default layout comes first, as on the layout form.
            comboBox_Tarh.Items.Add(DefaultTarh);
            foreach (string myName in m_CheckPrintTarhSettingDA.GetListOfReportName()) comboBox_Tarh.Items.Add(myName);
            string myDefault = m_SoftwareSettingDA.GetStringByName("CheckPrintTarhRepDefaultName").Trim();
            if (comboBox_Tarh.Items.Contains(myDefault)) comboBox_Tarh.SelectedItem = myDefault;
            else comboBox_Tarh.SelectedIndex = 0;
            numericEditBox_Price.Select();
        }

        /// <summary>
        /// The chosen layout's own payee, comments and issuer fill the boxes, to be changed for this
        /// leaf.
        /// </summary>
        private void comboBox_Tarh_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_Tarh.SelectedIndex == 0)
                CheckPrintTarhSetting_DATA = new CheckPrintTarhSettingDATA();
            else
                CheckPrintTarhSetting_DATA = m_CheckPrintTarhSettingDA.GetByReportName(Convert.ToString(comboBox_Tarh.SelectedItem));
            if (CheckPrintTarhSetting_DATA == null) return;
            errorProvider1.SetError(comboBox_Tarh, "");
            textBox_Vajh.Text = CheckPrintTarhSetting_DATA.Vajh;
            textBox_Comment1.Text = CheckPrintTarhSetting_DATA.Comment1;
            textBox_Comment2.Text = CheckPrintTarhSetting_DATA.Comment2;
            textBox_Saderkonandeh.Text = CheckPrintTarhSetting_DATA.Saderkonandeh;
        }

        private void maskedEditBox_Date_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Date.Text.Length != 10 || m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Date.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Date.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Shows the leaf in the print preview, from which it is printed, as the layout form does.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            bool _Error = false;
            if (CheckPrintTarhSetting_DATA == null)
            {
                errorProvider1.SetError(comboBox_Tarh, "لطفا طرح چاپ چک را انتخاب کنید");
                _Error = true;
            }
            if (Convert.ToDecimal(numericEditBox_Price.Value) == 0)
            {
                errorProvider1.SetError(numericEditBox_Price, "لطفا مبلغ را وارد كنيد");
                _Error = true;
            }
            if (_Error) return;
            errorProvider1.Clear();

            printDocument1.OriginAtMargins = true;
            printDocument1.DefaultPageSettings.Margins = new Margins(CheckPrintTarhSetting_DATA.LeftMargin, CheckPrintTarhSetting_DATA.RightMargin, CheckPrintTarhSetting_DATA.TopMargin, CheckPrintTarhSetting_DATA.BottomMargin);
            PrintPreviewDialog print_dlg = new InheritedPrintPreviewDialog("پرینت چک");
            print_dlg.Document = printDocument1;
            print_dlg.PrintPreviewControl.Zoom = 1;
            print_dlg.WindowState = FormWindowState.Maximized;
            print_dlg.ShowDialog();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The texts of the eight layout items, in the layout's fixed order: date in figures, date
        /// in words, amount in figures, amount in words, payee, comment 1, comment 2, issuer.
        /// </summary>
        private string[] LeafTexts()
        {
            decimal myPrice = Convert.ToDecimal(numericEditBox_Price.Value);
            string kk = "";
            if (CheckPrintTarhSetting_DATA.UseFilledChar)
                for (int i = 0; i < CheckPrintTarhSetting_DATA.FewFilledChar; i++) kk += CheckPrintTarhSetting_DATA.FilledChar;
            string myWords = kk + m_CommonDA.GetFigures(Math.Abs(myPrice).ToString()) + " ریال";
            if (CheckPrintTarhSetting_DATA.PrintMoadel)
                myWords += " معادل " + m_CommonDA.GetFigures(Math.Abs(myPrice / 10).ToString()) + " تومان";
            return new[]
            {
                maskedEditBox_Date.Text,
                m_CommonDA.ShamsiDateNoDayToString(maskedEditBox_Date.Text),
                m_CommonDA.FixedMyNumber(Convert.ToString(myPrice)) + kk,
                myWords,
                textBox_Vajh.Text,
                textBox_Comment1.Text,
                textBox_Comment2.Text,
                textBox_Saderkonandeh.Text
            };
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            printDocument1.DocumentName = "پرینت چک";
            string[] myTexts = LeafTexts();
            StringFormat drawFormat = new StringFormat();
            drawFormat.Trimming = StringTrimming.Word;
            for (int i = 0; i < 8 && i < CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems.Count; i++)
            {
                CheckPrintTarhSettingItemsDATA theItem = CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[i];
                if (!theItem.Namayesh) continue;
                switch (theItem.JahateNamayesh)
                {
                    case 0:
                        drawFormat.Alignment = StringAlignment.Far;
                        break;
                    case 1:
                        drawFormat.Alignment = StringAlignment.Center;
                        break;
                    case 2:
                        drawFormat.Alignment = StringAlignment.Near;
                        break;
                }
                using (Font theFont = ItemFont(theItem))
                {
                    e.Graphics.DrawString(myTexts[i], theFont, Brushes.Black, new RectangleF(theItem.FromLeft, theItem.FromTop, theItem.Witdh, theItem.Height), drawFormat);
                }
            }
        }

        /// <summary>
        /// The item's pen, its style read from FontStyle text such as "Bold, Italic" as the layout
        /// form reads it.
        /// </summary>
        private Font ItemFont(CheckPrintTarhSettingItemsDATA theItem)
        {
            string myStyle = theItem.GhalamStyle.ToLower();
            FontStyle FoSt = FontStyle.Regular;
            if (myStyle.IndexOf("bold") >= 0) FoSt = FontStyle.Bold;
            if (myStyle.IndexOf("italic") >= 0) FoSt |= FontStyle.Italic;
            if (myStyle.IndexOf("strikeout") >= 0) FoSt |= FontStyle.Strikeout;
            if (myStyle.IndexOf("underline") >= 0) FoSt |= FontStyle.Underline;
            string myName = string.IsNullOrEmpty(theItem.GhalamName) ? "Tahoma" : theItem.GhalamName;
            return new Font(myName, theItem.GhalamSize > 0 ? theItem.GhalamSize : 10, FoSt);
        }
    }
}
