/*
 * Loads rows from dbo.Banks into MyServer_BanksDATA objects, using the connection string held by
 * SplashForm.ConStr. The caller passes a SQL tail that is appended word for word to the fixed
 * SELECT, so it decides the filter and ordering. Column positions are looked up once, and each row
 * is then copied field by field, skipping NULL values. If anything fails, the caller gets an empty
 * list and the user sees a message box.
 */
using Telbelor.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Collections;
using Telbelor.Model.DTO;
using System.Data.SqlClient;
using System.Data;
using Telbelor.Model.Data;
using Telbelor.Model.Data.MyServer;
using System.Windows.Forms;


namespace Telbelor.DA.MyServer
{
    public class MyServer_BanksDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr when the object is built, so a later change to that value
        /// does not reach objects that already exist.
        /// </summary>
        private string _ConSTR;

        public MyServer_BanksDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Criteria is added straight after the table name, so it must be empty or valid SQL such
        /// as "where BankId=3"; for example "order by BankName" returns all banks sorted by name.
        /// </summary>
        public IList<MyServer_BanksDATA> FindAllBank(string Criteria)
        {
            IList<MyServer_BanksDATA> myResult = new List<MyServer_BanksDATA>();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand SelectCom = new SqlCommand())
                {
                    SelectCom.Connection = Con;
                    SelectCom.CommandType = CommandType.Text;
                    SelectCom.CommandText = "SELECT   BankId,BankName,  myTimeStamp  FROM         dbo.Banks ";

                    SelectCom.CommandText += Criteria;
                    SelectCom.Parameters.Clear();

                    try
                    {
                        Con.Open();
                        using (SqlDataReader r = SelectCom.ExecuteReader())
                        {


                            // Ordinals are looked up once before the loop so each row is read by
                            // position and not by name.
                            int _BankIdIndex = r.GetOrdinal("BankId");
                            int _BankNameIndex = r.GetOrdinal("BankName");

                            int _myTimeStampIndex = r.GetOrdinal("myTimeStamp");
 
                            while (r.Read())
                            {
                                MyServer_BanksDATA mybank = new MyServer_BanksDATA();


                                // A NULL column leaves that property at its default value instead
                                // of throwing on the conversion.
                                if (!r.IsDBNull(_BankIdIndex))
                                {
                                    mybank.BankId =Convert.ToInt32( r[_BankIdIndex]);
                                }
                                if (!r.IsDBNull(_BankNameIndex))
                                {
                                    mybank.BankName = r[_BankNameIndex].ToString();
                                }


                                if (!r.IsDBNull(_myTimeStampIndex))
                                {
                                    mybank.MyTimeStamp = (Byte[])r[_myTimeStampIndex];
                                }

                                myResult.Add(mybank);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Clearing here means a failure partway through the rows returns an empty
                        // list, never a partial one.
                        myResult.Clear();
                        MessageBox.Show(ex.Message);

                    }
                }
            }
            return myResult;
        }
    }
}
