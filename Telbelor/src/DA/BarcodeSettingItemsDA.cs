/*
 * Reads and writes rows of the BarcodeSettingItems table, each keyed by a BarcodeSettingId and a
 * Radif. Insert and Update run on a SqlCommand the caller supplies, so the caller owns the
 * connection and any transaction, and the same command can be reused across calls. FindById opens
 * its own connection from the connection string captured at construction. It turns every matching
 * row into a BarcodeSettingItemsDATA and reports failures in a message box instead of throwing.
 */
using System ;
using System.Collections.Generic ;
using System.Data ;
using System.Data.SqlClient ;
using System.Windows.Forms ;
using Telbelor.Model ;
using Telbelor.Model.Data ;
using Telbelor.WinUI.Forms;
namespace Telbelor.DA
{
/// <summary>
/// Contains methods for BarcodeSettingItems table access
/// </summary>
public class BarcodeSettingItemsDA
{
/// <summary>
/// Declare Connection string object
/// </summary>
private string _ConSTR ;
/// <summary>
/// Initializes connection string
/// </summary>
public BarcodeSettingItemsDA ()
{
_ConSTR = SplashForm.ConStr ;}
/// <summary>
/// Inserts BarcodeSettingItems to database
/// </summary>
/// <param name="theCommand">The Command</param>
public void Insert (BarcodeSettingItemsDATA BarcodeSettingItems_DATA , SqlCommand theCommand )
{
// No value is sent for BarcodeSettingItemsId, so the new row gets whatever value the table itself
// supplies for that column.
theCommand.CommandText = "Insert InTo BarcodeSettingItems  ( BarcodeSettingId,Radif,Namayesh,GhalamName,GhalamSize,GhalamStyle,JahateNamayesh,Witdh, Height,FromLeft,FromTop) Values  ( @BarcodeSettingId,@Radif,@Namayesh,@GhalamName,@GhalamSize,@GhalamStyle,@JahateNamayesh,@Witdh, @Height,@FromLeft,@FromTop)  " ;
theCommand.CommandType = CommandType.Text ;
// The command may be reused from an earlier call, so its old parameters are cleared before this
// statement's own are added.
theCommand.Parameters.Clear () ;
theCommand.Parameters.AddWithValue ("@Radif",BarcodeSettingItems_DATA.Radif);
theCommand.Parameters.AddWithValue ("@BarcodeSettingId",BarcodeSettingItems_DATA.BarcodeSettingId);
theCommand.Parameters.AddWithValue ("@Namayesh",BarcodeSettingItems_DATA.Namayesh);
theCommand.Parameters.AddWithValue ("@GhalamName",BarcodeSettingItems_DATA.GhalamName);
theCommand.Parameters.AddWithValue ("@GhalamSize",BarcodeSettingItems_DATA.GhalamSize);
theCommand.Parameters.AddWithValue ("@GhalamStyle",BarcodeSettingItems_DATA.GhalamStyle);
theCommand.Parameters.AddWithValue ("@JahateNamayesh",BarcodeSettingItems_DATA.JahateNamayesh);
theCommand.Parameters.AddWithValue ("@Witdh",BarcodeSettingItems_DATA.Witdh);
theCommand.Parameters.AddWithValue ("@Height",BarcodeSettingItems_DATA.Height);
theCommand.Parameters.AddWithValue ("@FromLeft",BarcodeSettingItems_DATA.FromLeft);
theCommand.Parameters.AddWithValue ("@FromTop",BarcodeSettingItems_DATA.FromTop);
// This runs on the caller's connection, which must already be open. Any SQL error propagates to
// the caller, unlike in FindById.
theCommand.ExecuteNonQuery ();
}
/// <summary>
/// Update BarcodeSettingItems to database
/// </summary>
/// <param name="theCommand">The Command</param>
public void Update (BarcodeSettingItemsDATA BarcodeSettingItems_DATA , SqlCommand theCommand )
{
// Rows are matched on the BarcodeSettingId and Radif pair, so Update cannot change either value.
// If no row matches, nothing changes and no error is raised.
theCommand.CommandText = @"Update BarcodeSettingItems  SET Namayesh=@Namayesh ,GhalamName=@GhalamName ,GhalamSize=@GhalamSize ,GhalamStyle=@GhalamStyle ,JahateNamayesh=@JahateNamayesh ,Witdh=@Witdh ,Height=@Height ,FromLeft=@FromLeft ,FromTop=@FromTop   Where BarcodeSettingId=@BarcodeSettingId AND   Radif=@Radif" ;
theCommand.CommandType = CommandType.Text ;
// This clears leftover parameters from a reused command, as in Insert.
theCommand.Parameters.Clear () ;
theCommand.Parameters.AddWithValue ("@Radif",BarcodeSettingItems_DATA.Radif);
theCommand.Parameters.AddWithValue ("@BarcodeSettingId",BarcodeSettingItems_DATA.BarcodeSettingId);
theCommand.Parameters.AddWithValue ("@Namayesh",BarcodeSettingItems_DATA.Namayesh);
theCommand.Parameters.AddWithValue ("@GhalamName",BarcodeSettingItems_DATA.GhalamName);
theCommand.Parameters.AddWithValue ("@GhalamSize",BarcodeSettingItems_DATA.GhalamSize);
theCommand.Parameters.AddWithValue ("@GhalamStyle",BarcodeSettingItems_DATA.GhalamStyle);
theCommand.Parameters.AddWithValue ("@JahateNamayesh",BarcodeSettingItems_DATA.JahateNamayesh);
theCommand.Parameters.AddWithValue ("@Witdh",BarcodeSettingItems_DATA.Witdh);
theCommand.Parameters.AddWithValue ("@Height",BarcodeSettingItems_DATA.Height);
theCommand.Parameters.AddWithValue ("@FromLeft",BarcodeSettingItems_DATA.FromLeft);
theCommand.Parameters.AddWithValue ("@FromTop",BarcodeSettingItems_DATA.FromTop);
theCommand.ExecuteNonQuery ();
}
/// <summary>
/// Query matched BarcodeSettingItems to database by barcode setting id
/// </summary>
/// <param name="BarcodeSettingId">The barcode setting id</param>
public IList < BarcodeSettingItemsDATA> FindById (int BarcodeSettingId )
{
// The list is created before the try block, so a failure still returns an empty or partly filled
// list and never null.
IList < BarcodeSettingItemsDATA> List_Data = new List <BarcodeSettingItemsDATA>();;
using (SqlConnection theConnection = new SqlConnection (_ConSTR))
{
using (SqlCommand theCommand = new SqlCommand ())
{
theCommand.Connection = theConnection;
theCommand.CommandType = CommandType.Text ;
theCommand.CommandText = "SELECT  *  FROM  dbo.BarcodeSettingItems  Where BarcodeSettingId=@BarcodeSettingId";
theCommand.Parameters.Clear ();
theCommand.Parameters.AddWithValue ("@BarcodeSettingId" ,BarcodeSettingId ) ;
try
{
theConnection.Open ();
using (SqlDataReader reader = theCommand.ExecuteReader ())
{
while (reader.Read ())
{
BarcodeSettingItemsDATA BarcodeSettingItems_DATA = new BarcodeSettingItemsDATA ();
// Ordinals are looked up again for every row. A column missing from the table makes GetOrdinal
// throw, which lands in the catch below.
int ordBarcodeSettingItemsId=reader.GetOrdinal("BarcodeSettingItemsId");
int ordRadif=reader.GetOrdinal("Radif");
int ordGhalamName=reader.GetOrdinal("GhalamName");
int ordGhalamSize=reader.GetOrdinal("GhalamSize");
int ordGhalamStyle=reader.GetOrdinal("GhalamStyle");
int ordNamayesh=reader.GetOrdinal("Namayesh");
int ordJahateNamayesh=reader.GetOrdinal("JahateNamayesh");
int ordWitdh=reader.GetOrdinal("Witdh");
int ordHeight=reader.GetOrdinal("Height");
int ordFromLeft=reader.GetOrdinal("FromLeft");
int ordFromTop=reader.GetOrdinal("FromTop");

// BarcodeSettingId comes from the argument, not from the row, since the WHERE clause already
// guarantees they are equal.
BarcodeSettingItems_DATA.BarcodeSettingId = BarcodeSettingId ;
// Each column is assigned only when it is not NULL. A NULL column leaves that property as the new
// object had it.
if(!reader.IsDBNull(ordBarcodeSettingItemsId))
{
BarcodeSettingItems_DATA.BarcodeSettingItemsId = Convert.ToInt32(reader[ordBarcodeSettingItemsId]); 
}
if(!reader.IsDBNull(ordRadif))
{
BarcodeSettingItems_DATA.Radif = Convert.ToInt32(reader[ordRadif]); 
}
if(!reader.IsDBNull(ordGhalamName))
{
BarcodeSettingItems_DATA.GhalamName = Convert.ToString(reader[ordGhalamName]); 
}
if(!reader.IsDBNull(ordGhalamSize))
{
BarcodeSettingItems_DATA.GhalamSize = Convert.ToInt32(reader[ordGhalamSize]); 
}
if(!reader.IsDBNull(ordGhalamStyle))
{
BarcodeSettingItems_DATA.GhalamStyle = Convert.ToString(reader[ordGhalamStyle]); 
}
if(!reader.IsDBNull(ordNamayesh))
{
// Namayesh is read as a boolean. For example, a stored 1 becomes true and 0 becomes false.
BarcodeSettingItems_DATA.Namayesh = Convert.ToBoolean(reader[ordNamayesh]); 
}
if(!reader.IsDBNull(ordJahateNamayesh))
{
BarcodeSettingItems_DATA.JahateNamayesh = Convert.ToInt32(reader[ordJahateNamayesh]); 
}
if(!reader.IsDBNull(ordWitdh))
{
BarcodeSettingItems_DATA.Witdh = Convert.ToInt32(reader[ordWitdh]); 
}
if(!reader.IsDBNull(ordHeight))
{
BarcodeSettingItems_DATA.Height = Convert.ToInt32(reader[ordHeight]); 
}
if(!reader.IsDBNull(ordFromLeft))
{
BarcodeSettingItems_DATA.FromLeft = Convert.ToInt32(reader[ordFromLeft]); 
}
if(!reader.IsDBNull(ordFromTop))
{
BarcodeSettingItems_DATA.FromTop = Convert.ToInt32(reader[ordFromTop]); 
}
// Rows are added in the order the reader returns them, which the query does not fix because it has
// no ORDER BY clause.
List_Data.Add (BarcodeSettingItems_DATA);
}
}
}
catch (System.Exception ex)
{
// Any exception, whether from opening the connection, reading, or converting, is shown to the user
// and swallowed. The caller then receives only the rows added before the failure.
MessageBox.Show (ex.Message);
}
}
}
// This returns an empty list when no rows match the given BarcodeSettingId.
return List_Data;
}
}
}
