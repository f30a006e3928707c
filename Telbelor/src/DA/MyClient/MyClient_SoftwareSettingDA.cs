/*
 * Reads and writes rows of the Setup1 table, where each row is a named setting holding a boolean,
 * integer, decimal, string and optional date value. IsName reports whether a row with a given Name
 * exists, which tells a caller whether Update or Insert applies; Update changes nothing when no
 * row matches. Every method opens and disposes its own connection from the string stored at
 * construction. Errors are shown in a message box instead of being thrown, so callers never see an
 * exception.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data.MyClient;

namespace Telbelor.DA.MyClient
{
   public class MyClient_SoftwareSettingDA
    {
        /// <summary>
        /// Connection string captured once by the constructor and used to open a fresh connection
        /// in every call; no connection stays open between calls.
        /// </summary>
        string _ConSTR;

        public MyClient_SoftwareSettingDA(string Constr)
        {
            _ConSTR =Constr;
        }
        /// <summary>
        /// Returns true when at least one Setup1 row has this Name, compared under the database's
        /// own rules. On any database error the message is shown and false is returned, which is
        /// the same result as a missing name.
        /// </summary>
        public  bool IsName(string Name)
        {
			bool WereThereAnyRecord = false;
           
            using (SqlConnection cnn = new SqlConnection(_ConSTR))
			{
				using (SqlCommand cmd = new SqlCommand())
				{
					cmd.Connection = cnn;
					cmd.CommandType = System.Data.CommandType.Text;
					cmd.CommandText = "select Name from Setup1 where Name=@Name ";
					cmd.Parameters.Clear();
					cmd.Parameters.AddWithValue("@Name", Name);
					try
					{
						cnn.Open();
						using (SqlDataReader rd = cmd.ExecuteReader())
						{
							rd.Read();
							// HasRows tells whether the query returned any row at all, so the
							// result does not depend on the Read call before it.
							WereThereAnyRecord = rd.HasRows;
                        }
					}
					catch (Exception ex)
					{

                        MessageBox.Show(ex.Message);
                    }

				}
			}
			return WereThereAnyRecord;
        }
        /// <summary>
        /// Overwrites the value columns of every Setup1 row whose Name matches. If none matches,
        /// nothing is changed and nothing reports it.
        /// </summary>
        public void Update(MyClient_SoftwareSettingDATA myClient_SoftwareSetting)
        {
            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cnn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // A DateTime left at its default has Year 1, so that value means no date was
                    // set. The first statement writes DateValue; the second leaves the stored
                    // DateValue as it was. For example, a setting whose DateValue is 0001-01-01
                    // takes the else branch.
                    if (myClient_SoftwareSetting.DateValue.Year != 1)
                    {
                        cmd.CommandText = "Update  Setup1  Set BooleanValue=@BooleanValue,IntegerValue=@IntegerValue," +
                            "DecimalValue=@DecimalValue, stringValue=@StringValue,DateValue=@DateValue" +
                            "  where Name=@Name ";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@BooleanValue", myClient_SoftwareSetting.BooleanValue);
                        cmd.Parameters.AddWithValue("@IntegerValue", myClient_SoftwareSetting.IntegerValue);
                        cmd.Parameters.AddWithValue("@DecimalValue", myClient_SoftwareSetting.DecimalValue);
                        cmd.Parameters.AddWithValue("@StringValue", myClient_SoftwareSetting.StringValue);
                        cmd.Parameters.AddWithValue("@DateValue",myClient_SoftwareSetting.DateValue);
                        cmd.Parameters.AddWithValue("@Name", myClient_SoftwareSetting.Name);

                    }
                    else
                    {
                        cmd.CommandText = "Update  Setup1  Set BooleanValue=@BooleanValue" +
                            ",IntegerValue=@IntegerValue,DecimalValue=@DecimalValue" +
                            ", stringValue=@StringValue " +
                            " where Name=@Name ";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@BooleanValue", myClient_SoftwareSetting.BooleanValue);
                        cmd.Parameters.AddWithValue("@IntegerValue", myClient_SoftwareSetting.IntegerValue);
                        cmd.Parameters.AddWithValue("@DecimalValue", myClient_SoftwareSetting.DecimalValue);
                        cmd.Parameters.AddWithValue("@StringValue", myClient_SoftwareSetting.StringValue);
                        cmd.Parameters.AddWithValue("@Name", myClient_SoftwareSetting.Name);
                    }

                    // Opening happens inside the try, so a connection failure or an SQL error,
                    // such as a null parameter value that SQL Server rejects, ends in a message
                    // box and the method returns normally.
                    try
                    {
                        cnn.Open();
                        cmd.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                }
            }
        }
        /// <summary>
        /// Adds a new Setup1 row. The same Year 1 test decides whether DateValue is in the column
        /// list, so without a date this statement supplies no value for that column. A Name that
        /// already exists is not checked here; the table's own rules decide what happens, and any
        /// failure is only shown.
        /// </summary>
        public void Insert(MyClient_SoftwareSettingDATA myClient_SoftwareSetting)
        {
            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cnn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    if (myClient_SoftwareSetting.DateValue.Year != 1)
                    {
                        cmd.CommandText = "Insert INTO  Setup1  (Name,BooleanValue,IntegerValue,DecimalValue" +
                            ", StringValue,DateValue " +
                            ") VALUES (@Name,@BooleanValue,@IntegerValue,@DecimalValue" +
                            ", @StringValue,@DateValue)";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Name", myClient_SoftwareSetting.Name);
                        cmd.Parameters.AddWithValue("@BooleanValue", myClient_SoftwareSetting.BooleanValue);
                        cmd.Parameters.AddWithValue("@IntegerValue", myClient_SoftwareSetting.IntegerValue);
                        cmd.Parameters.AddWithValue("@DecimalValue", myClient_SoftwareSetting.DecimalValue);
                        cmd.Parameters.AddWithValue("@StringValue", myClient_SoftwareSetting.StringValue);
                        cmd.Parameters.AddWithValue("@DateValue", myClient_SoftwareSetting.DateValue);

                    }
                    else
                    {
                        cmd.CommandText = "Insert INTO  Setup1  (Name,BooleanValue,IntegerValue,DecimalValue" +
                    ", StringValue " +
                    ") VALUES (@Name,@BooleanValue,@IntegerValue,@DecimalValue" +
                    ", @StringValue)";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Name", myClient_SoftwareSetting.Name);
                        cmd.Parameters.AddWithValue("@BooleanValue", myClient_SoftwareSetting.BooleanValue);
                        cmd.Parameters.AddWithValue("@IntegerValue", myClient_SoftwareSetting.IntegerValue);
                        cmd.Parameters.AddWithValue("@DecimalValue", myClient_SoftwareSetting.DecimalValue);
                        cmd.Parameters.AddWithValue("@StringValue", myClient_SoftwareSetting.StringValue);
                    }

                    try
                    {
                        cnn.Open();
                        cmd.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                }
            }
        }
    }
}
