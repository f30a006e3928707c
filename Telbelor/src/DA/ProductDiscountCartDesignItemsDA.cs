/*
 * Stores the item rows of a ProductDiscountCartDesign. Each row is keyed by
 * ProductDiscountCartDesignId and Radif and holds a Namayesh flag, a Ghalam name, size and style,
 * JahateNamayesh, and Witdh, Height, FromLeft and FromTop values. Insert, Delete and Update run on
 * a SqlCommand the caller supplies, so several calls can share one open connection and
 * transaction. These three overwrite the command's text and parameters each time and let
 * exceptions reach the caller. FindById reads all items of one design on its own connection and
 * shows any error in a message box.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;


namespace Telbelor.DA
{

 public  class ProductDiscountCartDesignItemsDA
    {
        private string _ConSTR;


        public ProductDiscountCartDesignItemsDA()
        {
            // Copied once from SplashForm's static ConStr when the object is created; only
            // FindById uses it.
            _ConSTR = WinUI.Forms.SplashForm.ConStr;

        }
//*******************************************************************************
        public void Insert(ProductDiscountCartDesignItemsDATA ProductDiscountCartDesignItems_DATA, SqlCommand theCommand)
        {


            
                    // The command must already have an open connection.
                    // ProductDiscountCartDesignItemsId is not in the column list, so its value
                    // comes from the database side.
                    theCommand.CommandText = "Insert InTo ProductDiscountCartDesignItems " +
                                 " ( ProductDiscountCartDesignId,Radif,Namayesh,GhalamName,GhalamSize,GhalamStyle,JahateNamayesh,Witdh, Height,FromLeft,FromTop) " +
                                 "  Values " +
                                 "  ( @ProductDiscountCartDesignId,@Radif,@Namayesh,@GhalamName,@GhalamSize,@GhalamStyle,@JahateNamayesh,@Witdh, @Height,@FromLeft,@FromTop)  ";

                    theCommand.CommandType = CommandType.Text;
                    // Clearing first matters because one command object is reused across calls;
                    // otherwise parameters from a previous Delete or Update would stay alongside
                    // the ones added here.
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Radif", ProductDiscountCartDesignItems_DATA.Radif);
                    theCommand.Parameters.AddWithValue("@ProductDiscountCartDesignId", ProductDiscountCartDesignItems_DATA.ProductDiscountCartDesignId);
                    theCommand.Parameters.AddWithValue("@Namayesh", ProductDiscountCartDesignItems_DATA.Namayesh);
                    theCommand.Parameters.AddWithValue("@GhalamName", ProductDiscountCartDesignItems_DATA.GhalamName);
                    theCommand.Parameters.AddWithValue("@GhalamSize", ProductDiscountCartDesignItems_DATA.GhalamSize);
                    theCommand.Parameters.AddWithValue("@GhalamStyle", ProductDiscountCartDesignItems_DATA.GhalamStyle);
                    theCommand.Parameters.AddWithValue("@JahateNamayesh", ProductDiscountCartDesignItems_DATA.JahateNamayesh);

                    theCommand.Parameters.AddWithValue("@Witdh", ProductDiscountCartDesignItems_DATA.Witdh);
                    theCommand.Parameters.AddWithValue("@Height", ProductDiscountCartDesignItems_DATA.Height);

                    theCommand.Parameters.AddWithValue("@FromLeft", ProductDiscountCartDesignItems_DATA.FromLeft);
                    theCommand.Parameters.AddWithValue("@FromTop", ProductDiscountCartDesignItems_DATA.FromTop);
                    //-----------------------------------------------------------

                                      theCommand.ExecuteNonQuery();
                






        }
        //*************************************************************************************

        public void Delete(int ProductDiscountCartDesignId, SqlCommand theCommand)
        {


      
                    // Removes all items of the design in one statement, so a caller can replace a
                    // design's items by running this and then Insert for each item on the same
                    // command.
                    theCommand.CommandText = "Delete From ProductDiscountCartDesignItems   Where ProductDiscountCartDesignId=@ProductDiscountCartDesignId  ";
                    theCommand.CommandType = CommandType.Text;
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductDiscountCartDesignId", ProductDiscountCartDesignId);



                    //-----------------------------------------------------------

                    theCommand.ExecuteNonQuery();
         





        }

        //***************************************************************************************
        public void Update(ProductDiscountCartDesignItemsDATA ProductDiscountCartDesignItems_DATA, SqlCommand theCommand)
        {


          
                    // A row is matched by design id and Radif, and neither of these is changed. If
                    // no row matches, nothing is updated and no error is raised.
                    theCommand.CommandText = "Update ProductDiscountCartDesignItems " +
                "  SET Namayesh=@Namayesh " +
                " ,GhalamName=@GhalamName " +
                " ,GhalamSize=@GhalamSize " +
                " ,GhalamStyle=@GhalamStyle " +
                " ,JahateNamayesh=@JahateNamayesh " +
                " ,Witdh=@Witdh " +
                " ,Height=@Height " +
                " ,FromLeft=@FromLeft " +
                " ,FromTop=@FromTop " +
                "  Where ProductDiscountCartDesignId=@ProductDiscountCartDesignId AND " +
                "  Radif=@Radif";


                    theCommand.CommandType = CommandType.Text;
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Radif", ProductDiscountCartDesignItems_DATA.Radif);
                    theCommand.Parameters.AddWithValue("@ProductDiscountCartDesignId", ProductDiscountCartDesignItems_DATA.ProductDiscountCartDesignId);
                    theCommand.Parameters.AddWithValue("@Namayesh", ProductDiscountCartDesignItems_DATA.Namayesh);
                    theCommand.Parameters.AddWithValue("@GhalamName", ProductDiscountCartDesignItems_DATA.GhalamName);
                    theCommand.Parameters.AddWithValue("@GhalamSize", ProductDiscountCartDesignItems_DATA.GhalamSize);
                    theCommand.Parameters.AddWithValue("@GhalamStyle", ProductDiscountCartDesignItems_DATA.GhalamStyle);
                    theCommand.Parameters.AddWithValue("@JahateNamayesh", ProductDiscountCartDesignItems_DATA.JahateNamayesh);

                    theCommand.Parameters.AddWithValue("@Witdh", ProductDiscountCartDesignItems_DATA.Witdh);
                    theCommand.Parameters.AddWithValue("@Height", ProductDiscountCartDesignItems_DATA.Height);

                    theCommand.Parameters.AddWithValue("@FromLeft", ProductDiscountCartDesignItems_DATA.FromLeft);
                    theCommand.Parameters.AddWithValue("@FromTop", ProductDiscountCartDesignItems_DATA.FromTop);
                    //-----------------------------------------------------------

                    theCommand.ExecuteNonQuery();

    




        }



        //**********************************************
        public IList<ProductDiscountCartDesignItemsDATA> FindById(int ProductDiscountCartDesignId)
        {
            IList<ProductDiscountCartDesignItemsDATA> AllTempProductDiscountCartDesignItems = new List<ProductDiscountCartDesignItemsDATA>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT  *  FROM  dbo.ProductDiscountCartDesignItems  Where ProductDiscountCartDesignId=@ProductDiscountCartDesignId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductDiscountCartDesignId", ProductDiscountCartDesignId);
                    //-----------------------------------------------------------
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader rdr = theCommand.ExecuteReader())
                        {
                            while (rdr.Read())
                            {
                                ProductDiscountCartDesignItemsDATA tempProductDiscountCartDesignItems = new ProductDiscountCartDesignItemsDATA();

                                // The design id is taken from the argument rather than the row,
                                // since the query already filtered on it.
                                tempProductDiscountCartDesignItems.ProductDiscountCartDesignId = ProductDiscountCartDesignId;

                                // The (int) casts need non-null integer columns. A NULL in any of
                                // them throws, the message is shown, and the list returned holds
                                // only the items read before that row.
                                tempProductDiscountCartDesignItems.ProductDiscountCartDesignItemsId = (int)rdr["ProductDiscountCartDesignItemsId"];
                                tempProductDiscountCartDesignItems.Radif = (int)rdr["Radif"];
                                // A NULL GhalamName or GhalamStyle becomes an empty string through
                                // ToString, rather than throwing.
                                tempProductDiscountCartDesignItems.GhalamName =  rdr["GhalamName"].ToString();
                                tempProductDiscountCartDesignItems.GhalamSize = (int)rdr["GhalamSize"];
                                tempProductDiscountCartDesignItems.GhalamStyle =  rdr["GhalamStyle"].ToString();
                                // Convert.ToBoolean maps a bit column to true or false, but a NULL
                                // here throws and ends the loop like the casts do.
                                tempProductDiscountCartDesignItems.Namayesh = Convert.ToBoolean(rdr["Namayesh"]);
                                tempProductDiscountCartDesignItems.JahateNamayesh = (int)rdr["JahateNamayesh"];
                                tempProductDiscountCartDesignItems.Witdh = (int)rdr["Witdh"];
                                tempProductDiscountCartDesignItems.Height = (int)rdr["Height"];
                                tempProductDiscountCartDesignItems.FromLeft = (int)rdr["FromLeft"];
                                tempProductDiscountCartDesignItems.FromTop= (int)rdr["FromTop"];

                                AllTempProductDiscountCartDesignItems.Add(tempProductDiscountCartDesignItems);
                            }

                        }

                    }
                    catch (Exception exp)
                    {
                        MessageBox.Show(exp.Message);
                    }
                }
            }
            // Returns an empty list when the design has no items or the query fails before the
            // first row.
            return AllTempProductDiscountCartDesignItems;

        }



    }
}
