using System.Windows.Forms;
using Telbelor.Model.Data.SalaryData;

namespace Telbelor.WinUI.Forms.SalaryForms
{
    /// <summary>
    /// Enters or edits one insured wage row of a staff member. Bim_WageList opens it with the
    /// member's Per_ID for a new row or with the stored row, and on OK inserts or updates
    /// my_Bim_WageDATA.
    /// </summary>
    public class Bim_WageForm : Form
    {
        public Bim_WageDATA my_Bim_WageDATA;

        public Bim_WageForm(long Per_ID) : this(new Bim_WageDATA { Per_ID = Per_ID })
        {
        }

        public Bim_WageForm(Bim_WageDATA Data)
        {
            my_Bim_WageDATA = Data;
            Button ok = new Button { Text = "تایید", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(new PropertyGrid { SelectedObject = Data, Dock = DockStyle.Fill, ToolbarVisible = false });
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
