/*
 * Reads and writes rows of the CustomerPakatItemsSetting table, where a row is identified by the
 * pair CustomerPakatSettingId and Radif. Insert and Update run on an SqlCommand the caller
 * supplies, so the caller owns the open connection, any transaction around it, and the handling of
 * exceptions, which these two methods let pass. FindById opens its own connection from the
 * connection string captured at construction and returns every item row stored under one
 * CustomerPakatSettingId.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Telbelor.Model.Data;

namespace Telbelor.DA
{
    public class CustomerPakatItemsSettingDA
    {

        /// <summary>
        /// Connection string read once from SplashForm.ConStr when the object is built; only
        /// FindById uses it.
        /// </summary>
        string _ConSTR;
        public CustomerPakatItemsSettingDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// The command must already have an open connection (and its transaction, if the caller
        /// uses one). Its previous text and parameters are replaced. CustomerPakatItemsSettingId is
        /// not written here, though FindById reads it back from the row.
        /// </summary>
        public void Insert(CustomerPakatItemsSettingDATA CustomerPakatItemsSetting_DATA, SqlCommand theCommand)
        {
            theCommand.CommandText = "Insert InTo CustomerPakatItemsSetting  ( CustomerPakatSettingId,Radif,Namayesh,GhalamName,GhalamSize,GhalamStyle,JahateNamayesh,Witdh, Height,FromLeft,FromTop)" +
             	" Values  ( @CustomerPakatSettingId,@Radif,@Namayesh,@GhalamName,@GhalamSize,@GhalamStyle,@JahateNamayesh,@Witdh, @Height,@FromLeft,@FromTop) " ;
            theCommand.CommandType = System.Data.CommandType.Text;
            // The same command is reused across calls, so clearing is required; without it a
            // second call would add a second @Radif and execution would fail.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Radif", CustomerPakatItemsSetting_DATA.Radif);
            theCommand.Parameters.AddWithValue("@CustomerPakatSettingId", CustomerPakatItemsSetting_DATA.CustomerPakatSettingId);
            theCommand.Parameters.AddWithValue("@Namayesh", CustomerPakatItemsSetting_DATA.Namayesh);
            theCommand.Parameters.AddWithValue("@GhalamName", CustomerPakatItemsSetting_DATA.GhalamName);
            theCommand.Parameters.AddWithValue("@GhalamSize", CustomerPakatItemsSetting_DATA.GhalamSize);
            theCommand.Parameters.AddWithValue("@GhalamStyle", CustomerPakatItemsSetting_DATA.GhalamStyle);
            theCommand.Parameters.AddWithValue("@JahateNamayesh", CustomerPakatItemsSetting_DATA.JahateNamayesh);

            theCommand.Parameters.AddWithValue("@Witdh", CustomerPakatItemsSetting_DATA.Witdh);
            theCommand.Parameters.AddWithValue("@Height", CustomerPakatItemsSetting_DATA.Height);
            theCommand.Parameters.AddWithValue("@FromLeft", CustomerPakatItemsSetting_DATA.FromLeft);
            theCommand.Parameters.AddWithValue("@FromTop", CustomerPakatItemsSetting_DATA.FromTop);
            theCommand.ExecuteNonQuery();

        }
        /// <summary>
        /// The row is matched by CustomerPakatSettingId and Radif together, and those are the only
        /// two columns left unchanged. When no row matches, the statement affects nothing and no
        /// error is raised, because the count returned by ExecuteNonQuery is ignored.
        /// </summary>
        public void Update(CustomerPakatItemsSettingDATA CustomerPakatItemsSetting_DATA, SqlCommand theCommand)
        {
            theCommand.CommandText = "Update CustomerPakatItemsSetting  SET Namayesh=@Namayesh ,GhalamName=@GhalamName ,GhalamSize=@GhalamSize ,GhalamStyle=@GhalamStyle ,JahateNamayesh=@JahateNamayesh " +

            " ,Witdh=@Witdh ,Height=@Height ,FromLeft=@FromLeft ,FromTop=@FromTop " +

         "  Where CustomerPakatSettingId=@CustomerPakatSettingId AND   Radif=@Radif";
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.Parameters.Clear();            
            theCommand.Parameters.AddWithValue("@Radif", CustomerPakatItemsSetting_DATA.Radif);
            theCommand.Parameters.AddWithValue("@CustomerPakatSettingId", CustomerPakatItemsSetting_DATA.CustomerPakatSettingId);
            theCommand.Parameters.AddWithValue("@Namayesh", CustomerPakatItemsSetting_DATA.Namayesh);
            theCommand.Parameters.AddWithValue("@GhalamName", CustomerPakatItemsSetting_DATA.GhalamName);
            theCommand.Parameters.AddWithValue("@GhalamSize", CustomerPakatItemsSetting_DATA.GhalamSize);
            theCommand.Parameters.AddWithValue("@GhalamStyle", CustomerPakatItemsSetting_DATA.GhalamStyle);
            theCommand.Parameters.AddWithValue("@JahateNamayesh", CustomerPakatItemsSetting_DATA.JahateNamayesh);

            theCommand.Parameters.AddWithValue("@Witdh", CustomerPakatItemsSetting_DATA.Witdh);
            theCommand.Parameters.AddWithValue("@Height", CustomerPakatItemsSetting_DATA.Height);
            theCommand.Parameters.AddWithValue("@FromLeft", CustomerPakatItemsSetting_DATA.FromLeft);
            theCommand.Parameters.AddWithValue("@FromTop", CustomerPakatItemsSetting_DATA.FromTop);
            theCommand.ExecuteNonQuery();

        }




        /// <summary>
        /// Returns a list rather than one object: all item rows whose CustomerPakatSettingId equals
        /// the argument, in no guaranteed order because there is no ORDER BY. If nothing matches,
        /// the list is empty.
        /// </summary>
        public IList<CustomerPakatItemsSettingDATA> FindById(int CustomerPakatSettingId)
        {

            IList<CustomerPakatItemsSettingDATA> MyList = new List<CustomerPakatItemsSettingDATA>();

            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = MyConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "SELECT  *  FROM  dbo.CustomerPakatItemsSetting " +
                     " Where CustomerPakatSettingId=@CustomerPakatSettingId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CustomerPakatSettingId", CustomerPakatSettingId);

                    try
                    {
                       
                        MyConnection.Open();

                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                CustomerPakatItemsSettingDATA MyPakatItemSeting = new CustomerPakatItemsSettingDATA();
                                 // Taken from the argument rather than the reader; the WHERE
                                 // clause makes the two equal.
                                 MyPakatItemSeting.CustomerPakatSettingId=CustomerPakatSettingId;
                                 // Direct (int) casts require int columns with no NULLs. A NULL or
                                 // a column of another type throws here, and the catch below then
                                 // leaves the list holding only the rows read before that point.
                                 MyPakatItemSeting.CustomerPakatItemsSettingId = (int)theReader["CustomerPakatItemsSettingId"];
                                 MyPakatItemSeting.Radif = (int)theReader["Radif"];
                                 MyPakatItemSeting.GhalamName = theReader["GhalamName"].ToString();
                                 MyPakatItemSeting.GhalamSize = (int)theReader["GhalamSize"];
                                 MyPakatItemSeting.GhalamStyle = theReader["GhalamStyle"].ToString();
                                 // Convert.ToBoolean accepts a bit column as well as a numeric
                                 // one, where 0 gives false.
                                 MyPakatItemSeting.Namayesh = Convert.ToBoolean(theReader["Namayesh"]);
                                 MyPakatItemSeting.JahateNamayesh = (int)theReader["JahateNamayesh"];

                                 MyPakatItemSeting.Witdh = (int)theReader["Witdh"];
                                 MyPakatItemSeting.Height = (int)theReader["Height"];
                                 MyPakatItemSeting.FromLeft = (int)theReader["FromLeft"];
                                 MyPakatItemSeting.FromTop = (int)theReader["FromTop"];
                                MyList.Add(MyPakatItemSeting);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        // The error is shown and not rethrown, so execution continues to the
                        // return with whatever rows were collected.
                        System.Windows.Forms.MessageBox.Show(exp.Message);
                    }
                }

            }
            return MyList;
        }
    }
}
