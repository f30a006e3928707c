/*
 * Reads and writes rows of dbo.SpeedInvoiceMobile, which ties a mobile number and a first and last
 * name to a SpeedInvoiceId. The read methods each open their own short-lived connection from the
 * connection string captured at construction. Insert and Delete run on a SqlCommand the caller
 * supplies, so the caller owns that command's connection and any transaction and must open it
 * first. Single-row reads return a SpeedInvoiceMobileDATA, or null on failure. List reads return
 * SpeedInvoiceMobileDTO items or mobile strings, and append caller-built SQL text after a fixed
 * InsertDate IS NOT NULL filter.
 */
using System;
using System.Collections.Generic;
using Telbelor.Model.Data;
using System.Data.SqlClient;
using System.Data;
using Telbelor.Model.DTO;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
	public class SpeedInvoiceMobileDA
	{
		/// <summary>
		/// Copied once from SplashForm.ConStr in the constructor, so a later change to
		/// SplashForm.ConStr does not reach an existing instance; create a new instance to pick up
		/// a new connection string.
		/// </summary>
		string _ConSTR;
		public SpeedInvoiceMobileDA()
		{
			_ConSTR = SplashForm.ConStr;
		}
		/// <summary>
		/// Looks up one row by its key and fills a new object, with SpeedInvoiceMobileId copied
		/// from the argument rather than read back. If no row matches, Read returns false and the
		/// first column access throws, so the catch turns that into a null result plus an error
		/// box, the same path as a connection or SQL error.
		/// </summary>
		public SpeedInvoiceMobileDATA GetById(int SpeedInvoiceMobileId)
		{
			SpeedInvoiceMobileDATA mySpeedInvoiceMobile = new SpeedInvoiceMobileDATA();

			using (SqlConnection myConnection = new SqlConnection(_ConSTR))
			{
				using (SqlCommand myCommand = new SqlCommand())
				{
					myCommand.Connection = myConnection;
					myCommand.CommandType = CommandType.Text;
					myCommand.CommandText = "SELECT     SpeedInvoiceId, Mobile ,FirstName, LastName, myTimeStamp  FROM         dbo.SpeedInvoiceMobile where SpeedInvoiceMobileId=@SpeedInvoiceMobileId";
					myCommand.Parameters.Clear();
					myCommand.Parameters.AddWithValue("@SpeedInvoiceMobileId", SpeedInvoiceMobileId);
					try
					{
						myConnection.Open();
						using (SqlDataReader reader = myCommand.ExecuteReader())
						{
							reader.Read();
							int SpeedInvoiceIdIndex = reader.GetOrdinal("SpeedInvoiceId");
							int MobileIndex = reader.GetOrdinal("Mobile");
							int FirstNameIndex = reader.GetOrdinal("FirstName");
							int LastNameIndex = reader.GetOrdinal("LastName");
							int MyTimeStampIndex = reader.GetOrdinal("myTimeStamp");
							mySpeedInvoiceMobile.SpeedInvoiceMobileId = SpeedInvoiceMobileId;
							// A DBNull column is skipped, leaving that property at whatever a new
							// object holds by default; MyTimeStamp is kept as the raw byte array
							// while the other columns are converted.
							if (!reader.IsDBNull(SpeedInvoiceIdIndex))
								mySpeedInvoiceMobile.SpeedInvoiceId = Convert.ToInt32(reader[SpeedInvoiceIdIndex]);
							if (!reader.IsDBNull(MobileIndex))
								mySpeedInvoiceMobile.Mobile = Convert.ToString(reader[MobileIndex]);
							if (!reader.IsDBNull(FirstNameIndex))
								mySpeedInvoiceMobile.FirstName = Convert.ToString(reader[FirstNameIndex]);
							if (!reader.IsDBNull(LastNameIndex))
								mySpeedInvoiceMobile.LastName = Convert.ToString(reader[LastNameIndex]);
							if (!reader.IsDBNull(MyTimeStampIndex))
								mySpeedInvoiceMobile.MyTimeStamp = (byte[])reader[MyTimeStampIndex];
						}
					}
					catch (Exception ex)
					{
						mySpeedInvoiceMobile = null;
						// The exception text is shown in a right-to-left dialog with the caption
						// and button text passed here, and the method still returns null
						// afterwards.
						MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand,
							MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
					}
				}
			}
			return mySpeedInvoiceMobile;
		}
		/// <summary>
		/// Works like GetById but is keyed on the mobile string, with Mobile copied from the
		/// argument. When several rows share the number, only the first row the reader returns is
		/// used, and the query has no ORDER BY to fix which one. Any failure, including no matching
		/// row, yields null without showing a message.
		/// </summary>
		public SpeedInvoiceMobileDATA GetByMobile(string Mobile)
		{
			SpeedInvoiceMobileDATA mySpeedInvoiceMobile = new SpeedInvoiceMobileDATA();
			using (SqlConnection myConnection = new SqlConnection(_ConSTR))
			{
				using (SqlCommand myCommand = new SqlCommand())
				{
					myCommand.Connection = myConnection;
					myCommand.CommandType = CommandType.Text;
					myCommand.CommandText = "SELECT     SpeedInvoiceMobileId,SpeedInvoiceId, FirstName, LastName, myTimeStamp  FROM         dbo.SpeedInvoiceMobile where Mobile=@Mobile";
					myCommand.Parameters.Clear();
					myCommand.Parameters.AddWithValue("@Mobile", Mobile);
					try
					{
						myConnection.Open();
						using (SqlDataReader reader = myCommand.ExecuteReader())
						{
							reader.Read();
							int SpeedInvoiceMobileIdIndex = reader.GetOrdinal("SpeedInvoiceMobileId");
							int SpeedInvoiceIdIndex = reader.GetOrdinal("SpeedInvoiceId");
							int FirstNameIndex = reader.GetOrdinal("FirstName");
							int LastNameIndex = reader.GetOrdinal("LastName");
							int MyTimeStampIndex = reader.GetOrdinal("myTimeStamp");
							mySpeedInvoiceMobile.Mobile = Mobile;
							if (!reader.IsDBNull(SpeedInvoiceMobileIdIndex))
								mySpeedInvoiceMobile.SpeedInvoiceMobileId = Convert.ToInt32(reader[SpeedInvoiceMobileIdIndex]);
							if (!reader.IsDBNull(SpeedInvoiceIdIndex))
								mySpeedInvoiceMobile.SpeedInvoiceId = Convert.ToInt32(reader[SpeedInvoiceIdIndex]);
							
							if (!reader.IsDBNull(FirstNameIndex))
								mySpeedInvoiceMobile.FirstName = Convert.ToString(reader[FirstNameIndex]);
							if (!reader.IsDBNull(LastNameIndex))
								mySpeedInvoiceMobile.LastName = Convert.ToString(reader[LastNameIndex]);
							if (!reader.IsDBNull(MyTimeStampIndex))
								mySpeedInvoiceMobile.MyTimeStamp = (byte[])reader[MyTimeStampIndex];
						}
					}
					catch (Exception)
					{
						mySpeedInvoiceMobile = null;
					}
				}
			}
			return mySpeedInvoiceMobile;
		}
		/// <summary>
		/// Adds one row through the caller's command and returns the new key. The batch ends with
		/// SELECT scope_identity(), and since the INSERT itself produces no result set,
		/// ExecuteScalar returns that value, which Convert.ToInt32 narrows from SQL numeric; a new
		/// key of 57 comes back as 57. The passed object is not updated with the key, and
		/// exceptions are not caught here, so they reach the caller's own handling.
		/// </summary>
		public int Insert(SpeedInvoiceMobileDATA mySpeedInvoiceMobile, SqlCommand theCommand)
		{
			int result = 0;
			theCommand.CommandType = CommandType.Text;
			theCommand.CommandText = "Insert Into SpeedInvoiceMobile  (SpeedInvoiceId,Mobile,FirstName,LastName,InsertDate,InsertTime)   values       (@SpeedInvoiceId,@Mobile,@FirstName,@LastName,@InsertDate,@InsertTime)  select scope_identity() as SpeedInvoiceMobileId ";
			// Needed because the shared command arrives carrying parameters from whatever ran on
			// it before, and those would otherwise be sent with this statement.
			theCommand.Parameters.Clear();
			theCommand.Parameters.AddWithValue("@SpeedInvoiceId", mySpeedInvoiceMobile.SpeedInvoiceId);
			theCommand.Parameters.AddWithValue("@Mobile", mySpeedInvoiceMobile.Mobile);
			theCommand.Parameters.AddWithValue("@FirstName", mySpeedInvoiceMobile.FirstName);
			theCommand.Parameters.AddWithValue("@LastName", mySpeedInvoiceMobile.LastName);
			theCommand.Parameters.AddWithValue("@InsertDate", mySpeedInvoiceMobile.InsertDate);
			theCommand.Parameters.AddWithValue("@InsertTime", mySpeedInvoiceMobile.InsertTime);
			result = Convert.ToInt32(theCommand.ExecuteScalar());
			return result;
		}
		/// <summary>
		/// Removes the row with the given key on the caller's command; a key that does not exist
		/// affects zero rows without throwing, and the affected count is discarded.
		/// </summary>
		public void Delete(int SpeedInvoiceMobileId, SqlCommand theCommand)
		{
			theCommand.CommandType = CommandType.Text;
			theCommand.CommandText = "delete from SpeedInvoiceMobile where SpeedInvoiceMobileId=@SpeedInvoiceMobileId";
			theCommand.Parameters.Clear();
			theCommand.Parameters.AddWithValue("@SpeedInvoiceMobileId", SpeedInvoiceMobileId);
			theCommand.ExecuteNonQuery();
		}
		/// <summary>
		/// Criteria is appended straight after WHERE (InsertDate IS NOT NULL), and OrderBy straight
		/// after Criteria. So Criteria must be empty or begin with a space and AND, and OrderBy
		/// must be empty or a complete ORDER BY clause with a leading space. For example, Criteria
		/// " AND LastName = 'x'" with OrderBy " ORDER BY InsertDate" gives ...WHERE (InsertDate IS
		/// NOT NULL) AND LastName = 'x' ORDER BY InsertDate.
		/// </summary>
		public IList<SpeedInvoiceMobileDTO> FindDTO(string Criteria, string OrderBy)
		{
			IList<SpeedInvoiceMobileDTO> myList = new List<SpeedInvoiceMobileDTO>();
			using (SqlConnection myConnection = new SqlConnection(_ConSTR))
			{
				using (SqlCommand myCommand = new SqlCommand())
				{
					myCommand.Connection = myConnection;
					myCommand.CommandType = CommandType.Text;
					myCommand.CommandText = "SELECT     dbo.SpeedInvoiceMobile.SpeedInvoiceMobileId,  dbo.SpeedInvoiceMobile.InsertDate, dbo.SpeedInvoiceMobile.InsertTime,  dbo.SpeedInvoiceMobile.Mobile, dbo.SpeedInvoiceMobile.FirstName, dbo.SpeedInvoiceMobile.LastName  FROM         dbo.SpeedInvoiceMobile  where (InsertDate IS NOT NULL) " + Criteria + OrderBy;
					myCommand.Parameters.Clear();
					
					try
					{
						myConnection.Open();
						using (SqlDataReader reader = myCommand.ExecuteReader())
						{
							// Ordinals are looked up once before the loop, which works even with
							// no rows, so an empty result gives an empty list.
							int SpeedInvoiceMobileIdIndex = reader.GetOrdinal("SpeedInvoiceMobileId");
							int InsertDateIndex = reader.GetOrdinal("InsertDate");
							int InsertTimeIndex = reader.GetOrdinal("InsertTime");
							int MobileIndex = reader.GetOrdinal("Mobile");
							int FirstNameIndex = reader.GetOrdinal("FirstName");
							int LastNameIndex = reader.GetOrdinal("LastName");
							
							while (reader.Read())
							{
								SpeedInvoiceMobileDTO mySpeedInvoiceMobile = new SpeedInvoiceMobileDTO();
								if (!reader.IsDBNull(SpeedInvoiceMobileIdIndex))
									mySpeedInvoiceMobile.SpeedInvoiceMobileId= Convert.ToInt32(reader[SpeedInvoiceMobileIdIndex]);
								if (!reader.IsDBNull(InsertDateIndex))
									mySpeedInvoiceMobile.InsertDate = Convert.ToDateTime(reader[InsertDateIndex]);
								if (!reader.IsDBNull(InsertTimeIndex))
									mySpeedInvoiceMobile.InsertTime = Convert.ToString(reader[InsertTimeIndex]);
								if (!reader.IsDBNull(MobileIndex))
									mySpeedInvoiceMobile.Mobile = Convert.ToString(reader[MobileIndex]);
								if (!reader.IsDBNull(FirstNameIndex))
									mySpeedInvoiceMobile.FirstName = Convert.ToString(reader[FirstNameIndex]);
								if (!reader.IsDBNull(LastNameIndex))
									mySpeedInvoiceMobile.LastName = Convert.ToString(reader[LastNameIndex]);
								myList.Add(mySpeedInvoiceMobile);
							}
						}
					}
					catch (Exception ex)
					{
						// The rows read before the failure stay in the list and are returned, so a
						// short or empty list alone does not show that the query succeeded.
						MessageBox.Show(ex.Message);
					}
				}
			}
			return myList;
		}
		/// <summary>
		/// whereDateStr goes inside the derived table after the InsertDate filter, with the same
		/// leading-AND rule as FindDTO's Criteria, and DISTINCT then leaves each mobile once, in no
		/// guaranteed order. TOP (100) PERCENT makes an ORDER BY inside the derived table legal in
		/// SQL Server, though it does not order the outer result.
		/// </summary>
		public IList<string> GetDistinctMobileFromSpeedInvoiceMobile(string whereDateStr)
		{
			IList<string> MyList = new List<string>();
			using (SqlConnection myConnection = new SqlConnection(_ConSTR))
			{
				using (SqlCommand myCommand = new SqlCommand())
				{
					myCommand.Connection = myConnection;
					myCommand.CommandType = CommandType.Text;
					myCommand.CommandText = "SELECT DISTINCT Mobile From( SELECT  TOP (100) PERCENT  SpeedInvoiceMobileId, InsertDate, InsertTime, Mobile, FirstName, LastName  FROM         dbo.SpeedInvoiceMobile   where (InsertDate IS NOT NULL) " + whereDateStr + ") AS derivedtbl_1 ";
					myCommand.Parameters.Clear();
					try
					{
						myConnection.Open();
						using (SqlDataReader reader = myCommand.ExecuteReader())
						{
							int MobileIndex = reader.GetOrdinal("Mobile");
							while (reader.Read())
							{
								// A NULL mobile becomes an empty string, and DISTINCT groups all
								// NULLs together, so if any matched row lacks a number the list
								// holds exactly one "" entry beside the real ones.
								string Mobile = "";
								if (!reader.IsDBNull(MobileIndex))
									Mobile = Convert.ToString(reader[MobileIndex]);
								MyList.Add(Mobile);
							}
						}
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message);
					}
				}
			}
			return MyList;
		}
	}
}
