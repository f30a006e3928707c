/*
 * Reads rows of dbo.ProductMainGroup into MyServer_ProductMainGroupDATA objects using a fixed
 * column list plus a SQL tail supplied by the caller. It opens its own connection from
 * SplashForm.ConStr, and on any failure it shows the message and returns an empty list.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data.MyServer;
using System.Data;

namespace Telbelor.DA.MyServer 
{
    public class MyServer_ProductMainGroupDA
    {
        private string _ConSTR;

        public MyServer_ProductMainGroupDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

       
        /// <summary>
        /// Returns every main group matched by Criteria. An empty list can mean either no rows or a
        /// failure that has already been reported in a message box.
        /// </summary>
        public IList<MyServer_ProductMainGroupDATA> FindAllProductMainGroup(string Criteria)
        {
            
            IList<MyServer_ProductMainGroupDATA> theProduct_MainGroupList = new List<MyServer_ProductMainGroupDATA>();

            using (SqlConnection myCon = new SqlConnection(_ConSTR))
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myCon;

                    myCommand.CommandType = System.Data.CommandType.Text;

                    myCommand.CommandText = "SELECT   ProductMainGroupId, ProductMainGroupCode, ProductMainGroupName,  myTimeStamp " +
"  FROM         dbo.ProductMainGroup ";

                    // Criteria is appended as raw text after the FROM clause with no parameters,
                    // so it must be a complete SQL tail such as a WHERE clause. An empty string
                    // returns all groups.
                    myCommand.CommandText += Criteria;

                    myCommand.Parameters.Clear();

                    try
                    {
                        myCon.Open();

                        using (SqlDataReader theDataReader = myCommand.ExecuteReader())
                        {
                            // Ordinals are read once from the schema before the loop and reused
                            // for every row.
                            int ProductMainGroupIdOrdinal = theDataReader.GetOrdinal("ProductMainGroupId");
                            int ProductMainGroupCodeOrdinal = theDataReader.GetOrdinal("ProductMainGroupCode");
                            int ProductMainGroupNameOrdinal = theDataReader.GetOrdinal("ProductMainGroupName");
                            int MyTimeStampOrdinal = theDataReader.GetOrdinal("myTimeStamp");

                            while (theDataReader.Read())
                            {
                                MyServer_ProductMainGroupDATA theProduct_MainGroupData = new MyServer_ProductMainGroupDATA();

                                if (!theDataReader.IsDBNull(ProductMainGroupIdOrdinal))
                                {
                                    theProduct_MainGroupData.ProductMainGroupId = Convert.ToInt32(theDataReader[ProductMainGroupIdOrdinal]);
                                }
                                if (!theDataReader.IsDBNull(ProductMainGroupCodeOrdinal))
                                {
                                    theProduct_MainGroupData.ProductMainGroupCode = Convert.ToString(theDataReader[ProductMainGroupCodeOrdinal]);
                                }
                                if (!theDataReader.IsDBNull(ProductMainGroupNameOrdinal))
                                {
                                    theProduct_MainGroupData.ProductMainGroupName = Convert.ToString(theDataReader[ProductMainGroupNameOrdinal]);
                                }
                                if (!theDataReader.IsDBNull(MyTimeStampOrdinal))
                                {
                                    // The stamp is stored as the raw byte array the reader
                                    // returns.
                                    theProduct_MainGroupData.MyTimeStamp = (byte[])theDataReader[MyTimeStampOrdinal];
                                }

                                theProduct_MainGroupList.Add(theProduct_MainGroupData);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Rows read before the failure are discarded, so the result is either
                        // complete or empty.
                        theProduct_MainGroupList.Clear();
                        MessageBox.Show(ex.Message);
                    }
                }

            return theProduct_MainGroupList;
        }


    }
}
