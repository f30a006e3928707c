using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
    }
}
