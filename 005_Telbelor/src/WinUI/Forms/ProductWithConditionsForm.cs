using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (ProductsList.6.cs): the constructors and members they use.
    /// </summary>
    public class ProductWithConditionsForm : Form
    {
        public int _RetCode;
        public string _TitleText;
        public string _WhereSTR;
        public ProductWithConditionsForm() { }
    }
}
