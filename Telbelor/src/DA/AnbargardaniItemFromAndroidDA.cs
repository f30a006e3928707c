/*
 * Reads rows of the AnbargardaniItemFromAndroid table in three shapes: the items of one parent id
 * as data objects, any filtered selection as DTOs, and per-product totals summed across several
 * parent ids. Each method opens its own connection from the connection string captured at
 * construction, so SplashForm.ConStr must already be set when the class is created. Rows are
 * mapped column by column, and a NULL column leaves the property at its default. Failures are
 * never rethrown: the first two methods show the message and return whatever rows were read, while
 * the totals query returns null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    public class AnbargardaniItemFromAndroidDA
    {

        /// <summary>
        /// Connection string copied once in the constructor; reassigning SplashForm.ConStr later
        /// does not reach an instance that already exists.
        /// </summary>
        string _ConSTR;

        public AnbargardaniItemFromAndroidDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns every item whose AnbargardaniFromAndroidId equals the argument, in whatever
        /// order the database yields since there is no ORDER BY; no match gives an empty list,
        /// never null.
        /// </summary>
        public IList<AnbargardaniItemFromAndroidDATA> FillAnbargardaniItemFromAndroidList(int AnbargardaniFromAndroidId)
        {
            IList<AnbargardaniItemFromAndroidDATA> MyList = new List<AnbargardaniItemFromAndroidDATA>();

            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = CommandType.Text;
                    MyCommand.CommandText = "SELECT     AnbargardaniItemFromAndroidId, ProductId, " +
                                            " ProductCode, ProductFanniCode, ProductName, Shomaresh " +
                            " FROM         dbo.AnbargardaniItemFromAndroid " +
                    " Where AnbargardaniFromAndroidId=@AnbargardaniFromAndroidId ";

                    MyCommand.Parameters.Clear();
                    // The parent id is bound as a typed parameter, so the query text stays the
                    // same for every id.
                    MyCommand.Parameters.AddWithValue("@AnbargardaniFromAndroidId", AnbargardaniFromAndroidId);


                    try
                    {
                        // Open sits inside the try, so a connection failure is shown in a message
                        // box and the method returns an empty list.
                        MyConnection.Open();
                        using (SqlDataReader MyDataReader = MyCommand.ExecuteReader())
                        {
                            // Ordinals are resolved once before the loop; if a column is renamed
                            // in the SELECT but not in its GetOrdinal call, an
                            // IndexOutOfRangeException is raised and lands in the catch below.
                            int AnbargardaniItemFromAndroidIdIndex = MyDataReader.GetOrdinal("AnbargardaniItemFromAndroidId");
                            int ProductIdIndex = MyDataReader.GetOrdinal("ProductId");
                            int ProductCodeIndex = MyDataReader.GetOrdinal("ProductCode");
                            int ProductFanniCodeIndex = MyDataReader.GetOrdinal("ProductFanniCode");
                            int ProductNameIndex = MyDataReader.GetOrdinal("ProductName");
                            int ShomareshIndex = MyDataReader.GetOrdinal("Shomaresh");

                            while (MyDataReader.Read())
                            {
                                AnbargardaniItemFromAndroidDATA MyAnbargardaniItemFromAndroid = new AnbargardaniItemFromAndroidDATA();
                                // The parent id is not in the SELECT list, so it is copied from
                                // the argument rather than read from the row.
                                MyAnbargardaniItemFromAndroid.AnbargardaniFromAndroidId = AnbargardaniFromAndroidId;

                                if (!MyDataReader.IsDBNull(AnbargardaniItemFromAndroidIdIndex))
                                {
                                    MyAnbargardaniItemFromAndroid.AnbargardaniItemFromAndroidId = Convert.ToInt32(MyDataReader[AnbargardaniItemFromAndroidIdIndex]);
                                }


                                if (!MyDataReader.IsDBNull(ProductIdIndex))
                                {
                                    MyAnbargardaniItemFromAndroid.ProductId = Convert.ToInt32(MyDataReader[ProductIdIndex]);
                                }

                                if (!MyDataReader.IsDBNull(ProductCodeIndex))
                                {
                                    MyAnbargardaniItemFromAndroid.ProductCode = Convert.ToString(MyDataReader[ProductCodeIndex]);
                                }

                                if (!MyDataReader.IsDBNull(ProductFanniCodeIndex))
                                {
                                    MyAnbargardaniItemFromAndroid.ProductFanniCode = Convert.ToString(MyDataReader[ProductFanniCodeIndex]);
                                }

                                if (!MyDataReader.IsDBNull(ProductNameIndex))
                                {
                                    MyAnbargardaniItemFromAndroid.ProductName = Convert.ToString(MyDataReader[ProductNameIndex]);
                                }

                                if (!MyDataReader.IsDBNull(ShomareshIndex))
                                {
                                    // The property also takes Convert.ToDecimal in GetByListId, so
                                    // it holds decimals; Convert.ToInt32 here rounds a fractional
                                    // value to the nearest even integer, e.g. 2.5 becomes 2 and
                                    // 3.5 becomes 4.
                                    MyAnbargardaniItemFromAndroid.Shomaresh = Convert.ToInt32(MyDataReader[ShomareshIndex]);
                                }


                                MyList.Add(MyAnbargardaniItemFromAndroid);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The list is still returned after an error and may hold the rows read
                        // before the failure.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return MyList;
        }



        /// <summary>
        /// Returns item rows, including the parent id, shaped by Criteria, which is appended
        /// verbatim after the table name; the text already ends with a space, so Criteria can start
        /// directly with WHERE or ORDER BY, and an empty string returns the whole table.
        /// </summary>
        public IList<AnbargardaniItemFromAndroidDTO> FindDTO(string Criteria)
        {
            IList<AnbargardaniItemFromAndroidDTO> MyList = new List<AnbargardaniItemFromAndroidDTO>();

            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = CommandType.Text;
                    MyCommand.CommandText = "SELECT     AnbargardaniItemFromAndroidId, AnbargardaniFromAndroidId,ProductId, " +
                                           " ProductCode, ProductFanniCode, ProductName, Shomaresh " +
                            " FROM         dbo.AnbargardaniItemFromAndroid " + Criteria;

                    // No parameters are added, so any value used in Criteria has to be written
                    // into the SQL text itself.
                    MyCommand.Parameters.Clear();


                    try
                    {
                        MyConnection.Open();

                        using (SqlDataReader MyDataReader = MyCommand.ExecuteReader())
                        {
                            int AnbargardaniItemFromAndroidIdIndex = MyDataReader.GetOrdinal("AnbargardaniItemFromAndroidId");
                            int AnbargardaniFromAndroidIdIndex = MyDataReader.GetOrdinal("AnbargardaniFromAndroidId");
                            int ProductIdIndex = MyDataReader.GetOrdinal("ProductId");
                            int ProductCodeIndex = MyDataReader.GetOrdinal("ProductCode");
                            int ProductFanniCodeIndex = MyDataReader.GetOrdinal("ProductFanniCode");
                            int ProductNameIndex = MyDataReader.GetOrdinal("ProductName");
                            int ShomareshIndex = MyDataReader.GetOrdinal("Shomaresh");


                            while (MyDataReader.Read())
                            {
                                AnbargardaniItemFromAndroidDTO MyAnbargardaniItemFromAndroid = new AnbargardaniItemFromAndroidDTO();
                                if (!MyDataReader.IsDBNull(AnbargardaniItemFromAndroidIdIndex))
                                {
                                    MyAnbargardaniItemFromAndroid.AnbargardaniItemFromAndroidId = Convert.ToInt32(MyDataReader[AnbargardaniItemFromAndroidIdIndex]);
                                }

                                if (!MyDataReader.IsDBNull(AnbargardaniFromAndroidIdIndex))
                                {
                                    MyAnbargardaniItemFromAndroid.AnbargardaniFromAndroidId = Convert.ToInt32(MyDataReader[AnbargardaniFromAndroidIdIndex]);
                                }



                                if (!MyDataReader.IsDBNull(ProductIdIndex))
                                {
                                    MyAnbargardaniItemFromAndroid.ProductId = Convert.ToInt32(MyDataReader[ProductIdIndex]);
                                }

                                if (!MyDataReader.IsDBNull(ProductCodeIndex))
                                {
                                    MyAnbargardaniItemFromAndroid.ProductCode = Convert.ToString(MyDataReader[ProductCodeIndex]);
                                }

                                if (!MyDataReader.IsDBNull(ProductFanniCodeIndex))
                                {
                                    MyAnbargardaniItemFromAndroid.ProductFanniCode = Convert.ToString(MyDataReader[ProductFanniCodeIndex]);
                                }

                                if (!MyDataReader.IsDBNull(ProductNameIndex))
                                {
                                    MyAnbargardaniItemFromAndroid.ProductName = Convert.ToString(MyDataReader[ProductNameIndex]);
                                }

                                if (!MyDataReader.IsDBNull(ShomareshIndex))
                                {
                                    // Unlike FillAnbargardaniItemFromAndroidList, the count is
                                    // kept as decimal here, so fractional amounts survive.
                                    MyAnbargardaniItemFromAndroid.Shomaresh = Convert.ToDecimal(MyDataReader[ShomareshIndex]);
                                }


                                MyList.Add(MyAnbargardaniItemFromAndroid);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are shown and the rows read so far are returned.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return MyList;
        }


        /// <summary>
        /// Sums Shomaresh per product over all items belonging to any of the given parent ids and
        /// returns one DATA object per product, ordered by ProductName; the item id and parent id
        /// stay at their defaults because the grouping discards them.
        /// </summary>
        public IList<AnbargardaniItemFromAndroidDATA> GetByListId(IList<int> AnbargardaniFromAndroidIdList)
        {
            IList<AnbargardaniItemFromAndroidDATA> MyList = new List<AnbargardaniItemFromAndroidDATA>();
            // An empty id list returns an empty list without touching the database, so the IN
            // clause is never built empty.
            if (AnbargardaniFromAndroidIdList.Count == 0)
                return MyList;

            // Builds the id list as text: for ids 3, 7 and 12 the loop yields "(3,7,12," and the
            // trim below turns it into "(3,7,12)".
            string AnbargardaniFromAndroidIdConditionString = "(";
            for (int i = 0; i < AnbargardaniFromAndroidIdList.Count; i++)
            {
                AnbargardaniFromAndroidIdConditionString += AnbargardaniFromAndroidIdList[i] + ",";
            }

            // With a non-empty list every id is followed by a comma at index 2 or later, so this
            // branch always runs here.
            if (AnbargardaniFromAndroidIdConditionString.IndexOf(",") > 0)
            {
                AnbargardaniFromAndroidIdConditionString = AnbargardaniFromAndroidIdConditionString.Substring(0, AnbargardaniFromAndroidIdConditionString.Length - 1);
                AnbargardaniFromAndroidIdConditionString += ")";
            }

            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = CommandType.Text;
                    // TOP (100) PERCENT keeps every grouped row; rows that share a ProductId but
                    // differ in code, technical code or name form separate groups and come back as
                    // separate objects.
                    MyCommand.CommandText = "SELECT     TOP (100) PERCENT ProductId, ProductCode, ProductFanniCode, ProductName, SUM(Shomaresh) AS SumShomaresh " +
                                            " FROM         dbo.AnbargardaniItemFromAndroid " +
                                            " WHERE     (AnbargardaniFromAndroidId IN " + AnbargardaniFromAndroidIdConditionString + ")" +
                                            " GROUP BY ProductId, ProductCode, ProductFanniCode, ProductName " +
                                            " ORDER BY ProductName ";

                    MyCommand.Parameters.Clear();

                    try
                    {
                        MyConnection.Open();
                        using (SqlDataReader MyDataReader = MyCommand.ExecuteReader())
                        {
                            int ProductIdIndex = MyDataReader.GetOrdinal("ProductId");
                            int ProductCodeIndex = MyDataReader.GetOrdinal("ProductCode");
                            int ProductFanniCodeIndex = MyDataReader.GetOrdinal("ProductFanniCode");
                            int ProductNameIndex = MyDataReader.GetOrdinal("ProductName");
                            // The summed column is aliased SumShomaresh, so that name, not
                            // Shomaresh, is looked up.
                            int ShomareshIndex = MyDataReader.GetOrdinal("SumShomaresh");

                            while (MyDataReader.Read())
                            {
                                AnbargardaniItemFromAndroidDATA MyAnbargardaniItemFromAndroid = new AnbargardaniItemFromAndroidDATA();
                                if (!MyDataReader.IsDBNull(ProductIdIndex))
                                {
                                    MyAnbargardaniItemFromAndroid.ProductId = Convert.ToInt32(MyDataReader[ProductIdIndex]);
                                }

                                if (!MyDataReader.IsDBNull(ProductCodeIndex))
                                {
                                    MyAnbargardaniItemFromAndroid.ProductCode = Convert.ToString(MyDataReader[ProductCodeIndex]);
                                }

                                if (!MyDataReader.IsDBNull(ProductFanniCodeIndex))
                                {
                                    MyAnbargardaniItemFromAndroid.ProductFanniCode = Convert.ToString(MyDataReader[ProductFanniCodeIndex]);
                                }

                                if (!MyDataReader.IsDBNull(ProductNameIndex))
                                {
                                    MyAnbargardaniItemFromAndroid.ProductName = Convert.ToString(MyDataReader[ProductNameIndex]);
                                }

                                if (!MyDataReader.IsDBNull(ShomareshIndex))
                                {
                                    // A product whose Shomaresh values are all NULL gets a NULL
                                    // sum and keeps the default count.
                                    MyAnbargardaniItemFromAndroid.Shomaresh = Convert.ToDecimal(MyDataReader[ShomareshIndex]);
                                }


                                MyList.Add(MyAnbargardaniItemFromAndroid);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Unlike the other readers, a failure yields null, so callers must tell
                        // null (error) apart from an empty list (no ids or no matches).
                        MyList = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return MyList;
        }

    }
}
