/*
 * Reads and writes the item rows of a check print layout setting in the CheckPrintTarhSettingItems
 * table. Insert and Update each run on a SqlCommand the caller supplies, so the caller owns the
 * connection and any transaction and can reuse one command for many items. FindById opens its own
 * connection and loads every item row of one setting. Rows are keyed by the pair
 * CheckPrintTarhSettingId and Radif.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
namespace Telbelor.DA
{
    /// <summary>
    /// Holds no state besides the connection string, so one instance can serve any number of calls
    /// in sequence.
    /// </summary>
    public class CheckPrintTarhSettingItemsDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr when the object is built; a later change to that static
        /// value does not reach an instance that already exists.
        /// </summary>
        private string _ConSTR;
        public CheckPrintTarhSettingItemsDA()
        {
            this._ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Adds one item row through the caller's command, which must already have an open
        /// connection. Nothing here opens, closes or disposes it. Any SQL error reaches the caller
        /// unhandled.
        /// </summary>
        public void Insert(Telbelor.Model.Data.CheckPrintTarhSettingItemsDATA CheckPrintTarhSettingItems_DATA, SqlCommand theCommand)
        {

            // The item id column is left out of the column list, so the database supplies it;
            // FindById reads it back as CheckPrintTarhSettingItemsId.
            theCommand.CommandText = "Insert InTo CheckPrintTarhSettingItems " +
                                " ( CheckPrintTarhSettingId,Radif,Namayesh,GhalamName,GhalamSize,GhalamStyle,JahateNamayesh,Witdh, Height,FromLeft,FromTop) " +
                                "Values " +
                                " ( @CheckPrintTarhSettingId,@Radif,@Namayesh,@GhalamName,@GhalamSize,@GhalamStyle,@JahateNamayesh,@Witdh, @Height,@FromLeft,@FromTop) " +
                                " " +
                                "";
            theCommand.CommandType = CommandType.Text;
            // Clearing first lets the same command be passed in for item after item without the
            // parameter names piling up and clashing.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Radif", CheckPrintTarhSettingItems_DATA.Radif);
            theCommand.Parameters.AddWithValue("@CheckPrintTarhSettingId", CheckPrintTarhSettingItems_DATA.CheckPrintTarhSettingId);
            theCommand.Parameters.AddWithValue("@Namayesh", CheckPrintTarhSettingItems_DATA.Namayesh);
            theCommand.Parameters.AddWithValue("@GhalamName", CheckPrintTarhSettingItems_DATA.GhalamName);
            theCommand.Parameters.AddWithValue("@GhalamSize", CheckPrintTarhSettingItems_DATA.GhalamSize);
            theCommand.Parameters.AddWithValue("@GhalamStyle", CheckPrintTarhSettingItems_DATA.GhalamStyle);
            theCommand.Parameters.AddWithValue("@JahateNamayesh", CheckPrintTarhSettingItems_DATA.JahateNamayesh);
            theCommand.Parameters.AddWithValue("@Witdh", CheckPrintTarhSettingItems_DATA.Witdh);
            theCommand.Parameters.AddWithValue("@Height", CheckPrintTarhSettingItems_DATA.Height);
            theCommand.Parameters.AddWithValue("@FromLeft", CheckPrintTarhSettingItems_DATA.FromLeft);
            theCommand.Parameters.AddWithValue("@FromTop", CheckPrintTarhSettingItems_DATA.FromTop);


            theCommand.ExecuteNonQuery();

        }
        /// <summary>
        /// Rewrites the display, font, direction, size and position fields of one existing item
        /// found by its setting id and Radif, using the caller's open command. If no row matches
        /// that pair, nothing changes and no error is raised.
        /// </summary>
        public void Update(Telbelor.Model.Data.CheckPrintTarhSettingItemsDATA CheckPrintTarhSettingItems_DATA, SqlCommand theCommand)
        {

            // Radif and CheckPrintTarhSettingId appear only in the WHERE clause, so this method
            // can never move an item to another setting or slot.
            theCommand.CommandText = "Update CheckPrintTarhSettingItems " +
                                " SET Namayesh=@Namayesh " +
                                " ,GhalamName=@GhalamName " +
                                " ,GhalamSize=@GhalamSize " +
                                " ,GhalamStyle=@GhalamStyle " +
                                " ,JahateNamayesh=@JahateNamayesh " +
                                " ,Witdh=@Witdh " +
                                " ,Height=@Height " +
                                " ,FromLeft=@FromLeft " +
                                " ,FromTop=@FromTop " +
                                "" +
                                "  Where CheckPrintTarhSettingId=@CheckPrintTarhSettingId" +
                                "  AND " +
                                "  Radif=@Radif";
            theCommand.CommandType = CommandType.Text;
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Radif", CheckPrintTarhSettingItems_DATA.Radif);
            theCommand.Parameters.AddWithValue("@CheckPrintTarhSettingId", CheckPrintTarhSettingItems_DATA.CheckPrintTarhSettingId);
            theCommand.Parameters.AddWithValue("@Namayesh", CheckPrintTarhSettingItems_DATA.Namayesh);
            theCommand.Parameters.AddWithValue("@GhalamName", CheckPrintTarhSettingItems_DATA.GhalamName);
            theCommand.Parameters.AddWithValue("@GhalamSize", CheckPrintTarhSettingItems_DATA.GhalamSize);
            theCommand.Parameters.AddWithValue("@GhalamStyle", CheckPrintTarhSettingItems_DATA.GhalamStyle);
            theCommand.Parameters.AddWithValue("@JahateNamayesh", CheckPrintTarhSettingItems_DATA.JahateNamayesh);
            theCommand.Parameters.AddWithValue("@Witdh", CheckPrintTarhSettingItems_DATA.Witdh);
            theCommand.Parameters.AddWithValue("@Height", CheckPrintTarhSettingItems_DATA.Height);
            theCommand.Parameters.AddWithValue("@FromLeft", CheckPrintTarhSettingItems_DATA.FromLeft);
            theCommand.Parameters.AddWithValue("@FromTop", CheckPrintTarhSettingItems_DATA.FromTop);
            theCommand.ExecuteNonQuery();

        }

        /// <summary>
        /// Despite the name, returns every item of the given setting rather than one item; an id
        /// with no items gives an empty list.
        /// </summary>
        public IList<Telbelor.Model.Data.CheckPrintTarhSettingItemsDATA> FindById(int CheckPrintTarhSettingId)
        {
            IList<Telbelor.Model.Data.CheckPrintTarhSettingItemsDATA> ItemList = new List<Telbelor.Model.Data.CheckPrintTarhSettingItemsDATA>();
            using (SqlConnection theConnection = new SqlConnection(this._ConSTR))
            using (SqlCommand theCommand = new SqlCommand())
            {
                theCommand.Connection = theConnection;
                theCommand.CommandType = CommandType.Text;
                // Reads all columns, but the loop below picks its values by column name, so the
                // order of columns in the table does not matter.
                theCommand.CommandText = "SELECT  *  FROM  dbo.CheckPrintTarhSettingItems" +

                                         " Where CheckPrintTarhSettingId=@CheckPrintTarhSettingId";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@CheckPrintTarhSettingId", CheckPrintTarhSettingId);

                try
                {
                    theConnection.Open();
                    using (SqlDataReader theReader = theCommand.ExecuteReader())
                    {
                        while (theReader.Read())
                        {
                            Telbelor.Model.Data.CheckPrintTarhSettingItemsDATA theItem = new Telbelor.Model.Data.CheckPrintTarhSettingItemsDATA();
                            // Taken from the argument instead of the row, since the WHERE clause
                            // already fixes it to this value.
                            theItem.CheckPrintTarhSettingId = CheckPrintTarhSettingId;
                            // The direct casts need these columns to hold non-null int values; a
                            // NULL or another numeric type throws here and ends the loop.
                            theItem.CheckPrintTarhSettingItemsId = (int)theReader["CheckPrintTarhSettingItemsId"];
                            theItem.Radif = (int)theReader["Radif"];
                            theItem.GhalamName = theReader["GhalamName"].ToString();
                            theItem.GhalamSize = (int)theReader["GhalamSize"];
                            theItem.GhalamStyle = theReader["GhalamStyle"].ToString();
                            // Convert.ToBoolean accepts a SQL bit (a bool) as well as numeric
                            // values, where 0 maps to false.
                            theItem.Namayesh = Convert.ToBoolean(theReader["Namayesh"]);
                            theItem.JahateNamayesh = (int)theReader["JahateNamayesh"];
                            theItem.Witdh = (int)theReader["Witdh"];
                            theItem.Height = (int)theReader["Height"];
                            theItem.FromLeft = (int)theReader["FromLeft"];
                            theItem.FromTop = (int)theReader["FromTop"];

                            ItemList.Add(theItem);
                        }
                    }

                }
                catch (Exception theException)
                {
                    // The error is shown to the user and not rethrown, so the caller gets whatever
                    // items were added before the failure, which may be none.
                    System.Windows.Forms.MessageBox.Show(theException.Message);
                }

            }



            return ItemList;
        }
    }
}
