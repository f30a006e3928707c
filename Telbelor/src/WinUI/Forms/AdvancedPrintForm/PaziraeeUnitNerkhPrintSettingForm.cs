/*
 * Builds a dialog of eight labelled text boxes and exposes their current text through read-only
 * properties. Each box is preloaded from InvoicePrintSettingDA under "PaziraeeUnitNerkh" plus a
 * suffix. Nothing is written back here, so a caller shows the dialog and reads the properties once
 * it returns OK.
 */
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// The print texts of PaziraeeUnitNerkhAdvancedPrintForm, which stores the eight texts
    /// after OK: the titles, end comments and signature texts of the rate-list print.
    /// </summary>
    public class PaziraeeUnitNerkhPrintSettingForm : Form
    {
        /// <summary>
        /// Slot i holds the box for keys[i] and onvan[i], and each property reads a fixed slot, so
        /// the three orders must change together.
        /// </summary>
        TextBox[] t = new TextBox[8];

        public PaziraeeUnitNerkhPrintSettingForm()
        {
            string[] keys = { "Title", "SubTitle", "EndComment1", "EndComment2", "EmzaText1", "EmzaValue1", "EmzaText2", "EmzaValue2" };
            string[] onvan = { "عنوان", "زیر عنوان", "توضیحات پایان 1", "توضیحات پایان 2", "عنوان امضا 1", "امضا 1", "عنوان امضا 2", "امضا 2" };
            InvoicePrintSettingDA m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            FlowLayoutPanel p = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, RightToLeft = RightToLeft.Yes };
            for (int i = 0; i < 8; i++)
            {
                p.Controls.Add(new Label { Text = onvan[i], AutoSize = true });
                t[i] = new TextBox { Width = 400 };
                // Slots 2 and 3, the two end comments, are read with GetStringBigByName, and all
                // other slots with GetStringLowByName. For example, i = 2 reads
                // "PaziraeeUnitNerkhEndComment1".
                t[i].Text = i == 2 || i == 3 ? m_InvoicePrintSettingDA.GetStringBigByName("PaziraeeUnitNerkh" + keys[i]) : m_InvoicePrintSettingDA.GetStringLowByName("PaziraeeUnitNerkh" + keys[i]);
                p.Controls.Add(t[i]);
            }
            // Setting DialogResult on the buttons closes the dialog with that result without click
            // handlers. AcceptButton and CancelButton below bind Enter and Esc to them.
            Button ok = new Button { Text = "تائید", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "انصراف", DialogResult = DialogResult.Cancel };
            p.Controls.Add(ok); p.Controls.Add(cancel);
            Controls.Add(p);
            AcceptButton = ok; CancelButton = cancel;
            Text = "تنظیمات چاپ"; RightToLeft = RightToLeft.Yes; StartPosition = FormStartPosition.CenterParent;
            Width = 440; Height = 560;
        }

        public string PaziraeeUnitNerkhTitle { get { return t[0].Text; } }
        public string PaziraeeUnitNerkhSubTitle { get { return t[1].Text; } }
        public string PaziraeeUnitNerkhEndComment1 { get { return t[2].Text; } }
        public string PaziraeeUnitNerkhEndComment2 { get { return t[3].Text; } }
        public string PaziraeeUnitNerkhEmzaText1 { get { return t[4].Text; } }
        public string PaziraeeUnitNerkhEmzaValue1 { get { return t[5].Text; } }
        public string PaziraeeUnitNerkhEmzaText2 { get { return t[6].Text; } }
        public string PaziraeeUnitNerkhEmzaValue2 { get { return t[7].Text; } }
    }
}
