using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// تغییر ساعت فاکتور (InvoiceList, ProductKardexPreviewGridList): the invoice's time, stored as
    /// "HH:mm:ss", is split into hour, minute and second. On OK the caller reads NewClock in the same
    /// form and hands it to InvoiceDA.ChangeClockOfInvoice.
    /// </summary>
    public partial class ChangeClockOfInvoice : BaseForm1
    {
        public string NewClock;

        public ChangeClockOfInvoice(string OldClock)
        {
            InitializeComponent();
            label_OldClockValue.Text = OldClock;
            NewClock = OldClock;
            // "09:05:30" gives 9, 5 and 30; a missing or unreadable part stays 0.
            string[] parts = (OldClock ?? "").Split(':');
            int v;
            if (parts.Length > 0 && int.TryParse(parts[0], out v)) integerUpDown_Hour.Value = v;
            if (parts.Length > 1 && int.TryParse(parts[1], out v)) integerUpDown_Minute.Value = v;
            if (parts.Length > 2 && int.TryParse(parts[2], out v)) integerUpDown_Second.Value = v;
            integerUpDown_Hour.Select();
        }

        private void ChangeClockOfInvoice_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Padding keeps the stored time as "HH:mm:ss"; 9, 5 and 0 become "09:05:00".
            NewClock = integerUpDown_Hour.Value.ToString("00") + ":" + integerUpDown_Minute.Value.ToString("00") + ":" + integerUpDown_Second.Value.ToString("00");
        }
    }
}
