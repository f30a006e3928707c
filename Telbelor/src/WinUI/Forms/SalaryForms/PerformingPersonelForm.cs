using System;
using System.Windows.Forms;
using Telbelor.Model.Data.SalaryData;

namespace Telbelor.WinUI.Forms.SalaryForms
{
    /// <summary>
    /// Enters or edits the payroll record of one staff member. CustomersList opens it
    /// for a customer with no record yet (customer id and name) or with the stored record,
    /// and on OK inserts or updates my_PersonliData.
    /// </summary>
    public class PerformingPersonelForm : Form
    {
        public PersonliDATA my_PersonliData;

        public PerformingPersonelForm(int CustomerId, string FullName)
            : this(new PersonliDATA { CustomerId = CustomerId, BeginingWork = DateTime.Now })
        {
            Text = FullName;
        }

        public PerformingPersonelForm(PersonliDATA Data)
        {
            my_PersonliData = Data;
            Button ok = new Button { Text = "تایید", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(new PropertyGrid { SelectedObject = Data, Dock = DockStyle.Fill, ToolbarVisible = false });
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
