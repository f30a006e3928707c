/*
 * Reads, inserts, updates, deletes and lists rows of the VasetehLevelProduct table, which ties a
 * customer (VasetehId) to a product with a decimal share (SahmVaseteh). Every method opens its own
 * short-lived connection and runs plain SQL text with parameters. GetById also loads the linked
 * customer and product through CustomerDA and ProductDA. Update uses GetById to reload the stored
 * row and compares its timestamp bytes before writing. Database errors never reach the caller:
 * each method shows a message box and returns a fallback value (null, 0, -1, false or the rows
 * read so far).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
	public class VasetehLevelProductDA
	{
		
		#region Constructors
		/// <summary>
		/// The connection string is read once from SplashForm.ConStr here, so it must be set before
		/// this class is built; a later change to it does not reach an existing instance.
		/// </summary>
		public VasetehLevelProductDA()
		{
			_ConSTR = SplashForm.ConStr;
		}

		#endregion

		#region Private Filed

		private string _ConSTR;

		#endregion

		/// <summary>
		/// Returns the row with the given id plus its linked customer and product, or null with a
		/// message shown if anything fails.
		/// </summary>
		public VasetehLevelProductDATA GetById(int VasetehLevelProductId)
		{
			VasetehLevelProductDATA VasetehLevelProductData = new VasetehLevelProductDATA();

			using (SqlConnection Sqlcon = new SqlConnection(_ConSTR))
			{
				using (SqlCommand Sqlcmd = new SqlCommand())
				{
					Sqlcmd.Connection = Sqlcon;
					Sqlcmd.CommandType = CommandType.Text;
                    Sqlcmd.CommandText = "SELECT     VasetehId, ProductId, SahmVaseteh, myTimeStamp  FROM         dbo.VasetehLevelProduct  WHERE     (VasetehLevelProductId = @VasetehLevelProductId)";
					Sqlcmd.Parameters.Clear();
					Sqlcmd.Parameters.AddWithValue("@VasetehLevelProductId", VasetehLevelProductId);

					try
					{
						Sqlcon.Open();
						using (SqlDataReader dr = Sqlcmd.ExecuteReader())
						{
							// The result of Read is not checked; if no row matches, the first
							// column access below throws, and the catch turns the result into
							// null.
							dr.Read();
                            int _VasetehId = dr.GetOrdinal("VasetehId");
                          int _ProductId=dr.GetOrdinal("ProductId");
                            int _SahmVaseteh = dr.GetOrdinal("SahmVaseteh");

							int _myTimeStamp = dr.GetOrdinal("myTimeStamp");

							// The id is taken from the argument rather than the reader, because
							// the SELECT does not return that column.
							VasetehLevelProductData.VasetehLevelProductId = VasetehLevelProductId;

                            // A NULL column leaves the property at its default, so a NULL
                            // VasetehId or ProductId stays 0 and the related lookup for it below
                            // is skipped.
                            if (!dr.IsDBNull(_VasetehId))
                                VasetehLevelProductData.VasetehId = Convert.ToInt32(dr[_VasetehId]);
                            if (!dr.IsDBNull(_ProductId))
                                VasetehLevelProductData.ProductId = Convert.ToInt32(dr[_ProductId]);
                            if (!dr.IsDBNull(_SahmVaseteh))
                                VasetehLevelProductData.SahmVaseteh = Convert.ToDecimal(dr[_SahmVaseteh]);


                            if (!dr.IsDBNull(_myTimeStamp))
								VasetehLevelProductData.MyTimeStamp = (byte[])dr[_myTimeStamp];
                         							
						}
					}
					catch (Exception ex)
					{
                        VasetehLevelProductData = null;
						MessageBox.Show(ex.Message);
					}
					
				}
                
			}
			// The related objects are loaded after the first connection is closed; each GetById
			// call below runs its own query, so one call here makes up to three round trips.
			try
			{
				if (VasetehLevelProductData.VasetehId > 0)
				{
					CustomerDA CustomerToDA = new CustomerDA();
                    VasetehLevelProductData.TheVaseteh = CustomerToDA.GetById(VasetehLevelProductData.VasetehId);
				}
                if (VasetehLevelProductData.ProductId > 0)
                {
                        ProductDA TheProductDA = new ProductDA();
                        VasetehLevelProductData.TheProduct = TheProductDA.GetById(VasetehLevelProductData.ProductId);
                 }
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
                VasetehLevelProductData = null;
				
			}
			return VasetehLevelProductData;
		}
		/// <summary>
		/// Inserts a new row and returns its generated id, or 0 if the insert failed; the timestamp
		/// and the related objects on the argument are not written.
		/// </summary>
		public int Insert(VasetehLevelProductDATA VasetehLevelProductData)
		{
			int _Max = 0;
			using (SqlConnection Sqlcon = new SqlConnection(_ConSTR))
			{
				using (SqlCommand Sqlcmd = new SqlCommand())
				{
					Sqlcmd.Connection = Sqlcon;
					Sqlcmd.CommandType = CommandType.Text;
                    // The INSERT and SELECT scope_identity() run as one batch, so the id read back
                    // belongs to this insert even if other sessions insert at the same time.
                    Sqlcmd.CommandText = "Insert Into VasetehLevelProduct (ProductId, VasetehId,SahmVaseteh) values (@ProductId, @VasetehId,@SahmVaseteh) select scope_identity() as VasetehLevelProductId ";
					Sqlcmd.Parameters.Clear();
					Sqlcmd.Parameters.AddWithValue("@ProductId", VasetehLevelProductData.ProductId);
					Sqlcmd.Parameters.AddWithValue("@VasetehId", VasetehLevelProductData.VasetehId);
					Sqlcmd.Parameters.AddWithValue("@SahmVaseteh", VasetehLevelProductData.SahmVaseteh);
					try
					{
						Sqlcon.Open();
						// ExecuteScalar returns the first column of the batch's only result set,
						// the new identity, which Convert.ToInt32 turns into an int.
						_Max = Convert.ToInt32(Sqlcmd.ExecuteScalar());
					}
					catch (Exception ex)
					{
						_Max = 0;
						MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
					}
				}
			}
			return _Max;

		}
		/// <summary>
		/// Writes the ids and share of an existing row, with optimistic concurrency by timestamp.
		/// NetWorkCode is 0 on success, -1 when the row cannot be loaded or the update throws, and
		/// 1 when the stored timestamp differs from the caller's.
		/// </summary>
		public void Update(VasetehLevelProductDATA VasetehLevelProductData, out int NetWorkCode)
		{

			NetWorkCode = 0;
            // Reloading the row goes through GetById, so a missing row or a read error shows a
            // message there and returns here as -1.
            VasetehLevelProductDATA _VasetehLevelProduct = GetById(VasetehLevelProductData.VasetehLevelProductId);
			if (_VasetehLevelProduct == null)
			{
				NetWorkCode = -1;
				return;
			}
			// The bytes are compared one at a time over the stored timestamp's length; the first
			// differing byte means another writer changed the row since the caller read it, and
			// nothing is written.
			int count = _VasetehLevelProduct.MyTimeStamp.GetLength(0);
			for (int i = 0; i < count; i++)
			{

				string new_value = VasetehLevelProductData.MyTimeStamp.GetValue(i).ToString();
				string old_value = _VasetehLevelProduct.MyTimeStamp.GetValue(i).ToString();
				if (new_value != old_value)
				{
					NetWorkCode = 1;
					return;
				}
			}
			using (SqlConnection Sqlcon = new SqlConnection(_ConSTR))
			{
				using (SqlCommand Sqlcmd = new SqlCommand())
				{
					Sqlcmd.Connection = Sqlcon;
					Sqlcmd.CommandType = CommandType.Text;
                    // The WHERE clause matches on the id alone; the timestamp check is done only
                    // by the loop above.
                    Sqlcmd.CommandText = "update VasetehLevelProduct set ProductId=@ProductId,VasetehId=@VasetehId ,SahmVaseteh=@SahmVaseteh  where VasetehLevelProductId=@VasetehLevelProductId";
					Sqlcmd.Parameters.Clear();
					Sqlcmd.Parameters.AddWithValue("@ProductId", VasetehLevelProductData.ProductId);
					Sqlcmd.Parameters.AddWithValue("@VasetehId", VasetehLevelProductData.VasetehId);
					Sqlcmd.Parameters.AddWithValue("@SahmVaseteh", VasetehLevelProductData.SahmVaseteh);
					Sqlcmd.Parameters.AddWithValue("@VasetehLevelProductId", VasetehLevelProductData.VasetehLevelProductId);
					try
					{
						Sqlcon.Open();
						 Sqlcmd.ExecuteNonQuery();
					}
					catch (Exception ex)
					{
						NetWorkCode = -1;
						MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
					}
				}
			}
		}

		/// <summary>
		/// Returns true once the DELETE runs without error, even when no row had that id, because
		/// the affected-row count is not checked.
		/// </summary>
		public bool Delete(int VasetehLevelProductId)
		{
			bool _Result = false;
			using (SqlConnection Sqlcon = new SqlConnection(_ConSTR))
			{
				using (SqlCommand Sqlcmd = new SqlCommand())
				{
					Sqlcmd.Connection = Sqlcon;
					Sqlcmd.CommandType = CommandType.Text;
                    Sqlcmd.CommandText = "Delete From VasetehLevelProduct  where VasetehLevelProductId=@VasetehLevelProductId ";
					Sqlcmd.Parameters.Clear();
					Sqlcmd.Parameters.AddWithValue("@VasetehLevelProductId", VasetehLevelProductId);
					try
					{
						Sqlcon.Open();
						Sqlcmd.ExecuteNonQuery();
                        _Result = true;
					}
					catch (Exception ex)
					{
						_Result = false;
						MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
					}
				}
			}
			return _Result;
		}


		/// <summary>
		/// Lists the rows joined to their customer's FullName, returning an empty list when nothing
		/// matches or the query fails before the first row.
		/// </summary>
		public IList<Model.DTO.VasetehLevelProductDTO> FindDTO(string Criteria)
		{
            IList<Model.DTO.VasetehLevelProductDTO> _CarShomareDetail = new List<Model.DTO.VasetehLevelProductDTO>();

			using (SqlConnection Sqlcon = new SqlConnection(_ConSTR))
			{
				using (SqlCommand Sqlcmd = new SqlCommand())
				{
					Sqlcmd.Connection = Sqlcon;
					Sqlcmd.CommandType = CommandType.Text;
                    Sqlcmd.CommandText = "SELECT     dbo.VasetehLevelProduct.VasetehLevelProductId,  dbo.Customer.FullName, dbo.VasetehLevelProduct.SahmVaseteh " ;
                    // The INNER JOIN drops any row whose VasetehId has no matching CustomerId, so
                    // such rows never appear in the list.
                    Sqlcmd.CommandText += " FROM         dbo.VasetehLevelProduct INNER JOIN       dbo.Customer ON dbo.VasetehLevelProduct.VasetehId = dbo.Customer.CustomerId ";
					// Criteria is appended verbatim after a trailing space, so it must be complete
					// SQL text, such as a WHERE or ORDER BY clause, or an empty string to list
					// every joined row.
					Sqlcmd.CommandText += Criteria;
					Sqlcmd.Parameters.Clear();
					try
					{
						Sqlcon.Open();
						using (SqlDataReader dr = Sqlcmd.ExecuteReader())
						{

							while (dr.Read())
							{
                                Model.DTO.VasetehLevelProductDTO dto = new Model.DTO.VasetehLevelProductDTO();
								dto.VasetehLevelProductId = (int)dr["VasetehLevelProductId"];
								dto.FullName = dr["FullName"].ToString();
                                // A NULL SahmVaseteh makes Convert.ToDecimal throw; the catch then
                                // returns only the rows added before it.
                                dto.SahmVaseteh = Convert.ToDecimal(dr["SahmVaseteh"]);
                                
								_CarShomareDetail.Add(dto);
							}
		
						}
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message);

					}

				}
			}
			return _CarShomareDetail;
		}
	
	}
}
