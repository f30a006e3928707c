using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (CustomersList.cs): the constructors and members they use.
    /// </summary>
    public class SmsListiFromTextFileForm : Form
    {
        public string SmsBody;
        public System.Collections.Generic.IList<Telbelor.Model.DTO.SmsListiFromTextFileDTO> myList;
        public SmsListiFromTextFileForm() { }
    }
}
