/*
 * Declares static string state on HomePage that every instance and any other code in the program
 * can read and overwrite; all of it starts empty except ActiveForm_ListText.
 */
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;
using System.Management;
using System.Data.SqlClient;
using System.Net.NetworkInformation;

namespace Telbelor
{
    public partial class HomePage : Form
    {
#region Declare

public static string ActiveForm_ListText = "Main";

/// <summary>
/// These values persist for the whole process, so whatever one caller sets stays until another
/// caller overwrites it.
/// </summary>
public static string TAG_CODE = "";
public static string TAG_SERIAL = "";
public static string TAG_ACTIVE = "";
public static string TAG_ADMIN = "";
public static string TAG_KIT = "";

public static string mySerial = "";
public static string mydata = "";

#endregion
       
    }
}
