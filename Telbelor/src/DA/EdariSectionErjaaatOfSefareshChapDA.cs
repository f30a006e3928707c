/*
 * Reads and writes referral rows that attach an administrative section, and optionally a
 * sub-section, to a print order (SefareshChap), all through plain SQL on a new connection per
 * call. Insert adds one row and returns its identity. Insert2 does the same, and inside one
 * transaction also records a link from a previous referral to the new one through
 * EdariSectionErjaaatOfSefareshChapIndexDA, so the row and its link are kept or dropped together.
 * The finders and GetById map reader columns onto DTO or DATA objects and leave a property at its
 * default when its column is DBNull. Every method catches its own exceptions, shows the message in
 * a dialog and returns 0, null or the list built so far, so callers never see an exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
namespace Telbelor.DA
{
    /// <summary>
    /// Each instance keeps one connection string, and each public method opens and disposes its own
    /// SqlConnection and SqlCommand, so calls share no open connection or reader.
    /// </summary>
    public class EdariSectionErjaaatOfSefareshChapDA
    {
        /// <summary>
        /// Copied once in the constructor, so reassigning SplashForm.ConStr later does not affect
        /// an instance that already exists.
        /// </summary>
        private string _ConSTR;
        public EdariSectionErjaaatOfSefareshChapDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Inserts one referral row without a previous-referral link and returns the new identity,
        /// or 0 after showing the error.
        /// </summary>
        public int Insert(EdariSectionErjaaatOfSefareshChapDATA EdariSectionErjaaatOfSefareshChap_Data)
        {
            int result = 0;
            EdariReportAttachmentDA objEdariReportAttachmentDA = new EdariReportAttachmentDA();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cn;
                cmd.CommandType = CommandType.Text;
                // The INSERT yields no result set, so ExecuteScalar returns the first column of
                // the trailing SELECT, which is the identity scope_identity() generated in this
                // batch.
                cmd.CommandText=@" Insert Into EdariSectionErjaaatOfSefareshChap  (SefareshChapId,EdariSectionId,EdariSubSectionId,ErjaDescription,ErjaDay,ErjaDate,ErjaTime,UserId) " +
                                " values                             (@SefareshChapId,@EdariSectionId,@EdariSubSectionId,@ErjaDescription,@ErjaDay,@ErjaDate,@ErjaTime,@UserId)   "+
                                "     select scope_identity() as EdariSectionErjaaatOfSefareshChapId ";

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@SefareshChapId", EdariSectionErjaaatOfSefareshChap_Data.SefareshChapId);
                cmd.Parameters.AddWithValue("@EdariSectionId", EdariSectionErjaaatOfSefareshChap_Data.EdariSectionId);
                cmd.Parameters.AddWithValue("@EdariSubSectionId", EdariSectionErjaaatOfSefareshChap_Data.EdariSubSectionId);
                cmd.Parameters.AddWithValue("@ErjaDescription", EdariSectionErjaaatOfSefareshChap_Data.ErjaDescription);
				cmd.Parameters.AddWithValue("@ErjaDay", EdariSectionErjaaatOfSefareshChap_Data.ErjaDay);
				cmd.Parameters.AddWithValue("@ErjaDate", EdariSectionErjaaatOfSefareshChap_Data.ErjaDate);
				cmd.Parameters.AddWithValue("@ErjaTime", EdariSectionErjaaatOfSefareshChap_Data.ErjaTime);
				cmd.Parameters.AddWithValue("@UserId", EdariSectionErjaaatOfSefareshChap_Data.UserId);
                try
                {
                    cn.Open();
                    // scope_identity() comes back as a SQL numeric, which reads as a decimal, so
                    // Convert.ToInt32 turns it into the int id; for example an identity of 57
                    // arrives as 57m and is returned as 57.
                    result = Convert.ToInt32(cmd.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    // 0 is the failure value the caller receives once the message has been shown.
                    result = 0;
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                }
            }
       
            	    return result;
        }

        /// <summary>
        /// Inserts a referral that follows an earlier one and, in the same transaction, writes an
        /// index row pairing the earlier id with the new id; returns the new id, or 0 if any step
        /// failed.
        /// </summary>
        public int Insert2(EdariSectionErjaaatOfSefareshChapDATA EdariSectionErjaaatOfSefareshChap_Data)
        {
            int result = 0;
            EdariReportAttachmentDA objEdariReportAttachmentDA = new EdariReportAttachmentDA();
EdariSectionErjaaatOfSefareshChapIndexDA objEdariSectionErjaaatOfSefareshChapIndexDA=
                new EdariSectionErjaaatOfSefareshChapIndexDA();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cn;
                cmd.CommandType = CommandType.Text;
                // Same statement as in Insert, plus the
                // PreviousEdariSectionErjaaatOfSefareshChapId column, and it still ends with the
                // scope_identity() select that supplies the new id.
                cmd.CommandText=@" Insert Into EdariSectionErjaaatOfSefareshChap  (SefareshChapId,EdariSectionId,EdariSubSectionId,ErjaDescription,ErjaDay,ErjaDate,ErjaTime,UserId,PreviousEdariSectionErjaaatOfSefareshChapId) " +
                                " values                             (@SefareshChapId,@EdariSectionId,@EdariSubSectionId,@ErjaDescription,@ErjaDay,@ErjaDate,@ErjaTime,@UserId,@PreviousEdariSectionErjaaatOfSefareshChapId)   "+
                                "     select scope_identity() as EdariSectionErjaaatOfSefareshChapId ";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@SefareshChapId", EdariSectionErjaaatOfSefareshChap_Data.SefareshChapId);
                cmd.Parameters.AddWithValue("@EdariSectionId", EdariSectionErjaaatOfSefareshChap_Data.EdariSectionId);
                cmd.Parameters.AddWithValue("@EdariSubSectionId", EdariSectionErjaaatOfSefareshChap_Data.EdariSubSectionId);
                cmd.Parameters.AddWithValue("@ErjaDescription", EdariSectionErjaaatOfSefareshChap_Data.ErjaDescription);
				cmd.Parameters.AddWithValue("@ErjaDay", EdariSectionErjaaatOfSefareshChap_Data.ErjaDay);
				cmd.Parameters.AddWithValue("@ErjaDate", EdariSectionErjaaatOfSefareshChap_Data.ErjaDate);
				cmd.Parameters.AddWithValue("@ErjaTime", EdariSectionErjaaatOfSefareshChap_Data.ErjaTime);
				cmd.Parameters.AddWithValue("@UserId", EdariSectionErjaaatOfSefareshChap_Data.UserId);
				cmd.Parameters.AddWithValue("@PreviousEdariSectionErjaaatOfSefareshChapId", EdariSectionErjaaatOfSefareshChap_Data.PreviousEdariSectionErjaaatOfSefareshChapId);
				
                try
                {
                    cn.Open();
                    // The transaction can only begin after cn.Open(); disposing it without a
                    // commit rolls it back, so any path that skips Commit leaves neither row in
                    // the database.
                    using (SqlTransaction MyTransaction = cn.BeginTransaction())
                    {
                        // SqlClient refuses to run a command on a connection that has a pending
                        // local transaction unless the command's Transaction is set, so this
                        // assignment must come before ExecuteScalar.
                        cmd.Transaction = MyTransaction;
                        try
                        {
                            // Must run before the index row is built, because that row needs the
                            // identity returned here.
                            result = Convert.ToInt32(cmd.ExecuteScalar());

                            // The index row points from the caller's previous referral to the new
                            // one; with previous id 12 and new id 57 it holds 12 and 57.
                            EdariSectionErjaaatOfSefareshChapIndexDATA objEdariSectionErjaaatOfSefareshChapIndexDATA = new EdariSectionErjaaatOfSefareshChapIndexDATA();
                            objEdariSectionErjaaatOfSefareshChapIndexDATA.EdariSectionErjaaatOfSefareshChapId = EdariSectionErjaaatOfSefareshChap_Data.PreviousEdariSectionErjaaatOfSefareshChapId;
                            objEdariSectionErjaaatOfSefareshChapIndexDATA.NextEdariSectionErjaaatOfSefareshChapId = result;
                            // Passed cmd, which is already bound to cn and MyTransaction, instead
                            // of opening a separate connection.
                            objEdariSectionErjaaatOfSefareshChapIndexDA.Insert(objEdariSectionErjaaatOfSefareshChapIndexDATA, cmd);
                            // Commit is reached only when both the referral insert and the index
                            // insert returned without throwing.
                            MyTransaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            // Rolling back here discards the referral row as well, so 0 is
                            // returned and no id is handed out for a row that no longer exists.
                            result = 0;
                            MyTransaction.Rollback();
                            MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Reached when cn.Open() or BeginTransaction fails, before any row was
                    // written; this path shows the message in a plain MessageBox, not MsgBox.
                    result = 0;
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns display rows for referrals, with section, customer, user and order details,
        /// filtered and ordered by whatever SQL the caller passes in Criteria.
        /// </summary>
        public IList<EdariSectionErjaaatOfSefareshChapDTO> FindDTO(string Criteria)
        {
            IList<EdariSectionErjaaatOfSefareshChapDTO> Data = new List<EdariSectionErjaaatOfSefareshChapDTO>();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cn;
                cmd.CommandType = CommandType.Text;

                // The inner joins keep only referrals whose section, order, order customer and
                // user all exist, while the left join keeps referrals with no sub-section and
                // ISNULL gives them an empty name. The CASE turns the one-letter SefareshType
                // codes C, T, S and M into display text; any other code yields NULL, so the DTO's
                // SefareshType stays at its default.
                cmd.CommandText =
@" SELECT     dbo.EdariSectionErjaaatOfSefareshChap.EdariSectionErjaaatOfSefareshChapId,
   dbo.EdariSectionErjaaatOfSefareshChap.SefareshChapId, 
   dbo.EdariSectionErjaaatOfSefareshChap.EdariSectionId, 
   dbo.EdariSection.EdariSectionName,
   dbo.EdariSectionErjaaatOfSefareshChap.ErjaDescription, dbo.SefareshChap.ShomarehKol, 
   dbo.Customer.FullName, 
      CASE WHEN dbo.SefareshChap.SefareshType = 'C' THEN 'چاپ' WHEN dbo.SefareshChap.SefareshType = 'T' THEN 'تایپ' WHEN dbo.SefareshChap.SefareshType
      = 'S' THEN 'صحافی' WHEN dbo.SefareshChap.SefareshType = 'M' THEN 'مهر' END AS SefareshType, dbo.SefareshChap.SefareshNumber, 
      dbo.SefareshChap.SefareshDate, dbo.SefareshChap.SefareshTime, dbo.SefareshChap.TahvilDate, dbo.SefareshChap.TahvilTime, 
      dbo.SefareshChap.Comment, dbo.SefareshChap.Description, dbo.SefareshChap.SanadCommentLine, dbo.EdariSectionErjaaatOfSefareshChap.ErjaDay,
      dbo.EdariSectionErjaaatOfSefareshChap.ErjaDate, dbo.EdariSectionErjaaatOfSefareshChap.ErjaTime, dbo.Users.UserName, 
      ISNULL(dbo.EdariSubSection.EdariSubSectionName, '') AS EdariSubSectionName
FROM         dbo.EdariSectionErjaaatOfSefareshChap INNER JOIN
      dbo.EdariSection ON dbo.EdariSectionErjaaatOfSefareshChap.EdariSectionId = dbo.EdariSection.EdariSectionId INNER JOIN
      dbo.SefareshChap ON dbo.EdariSectionErjaaatOfSefareshChap.SefareshChapId = dbo.SefareshChap.SefareshChapId INNER JOIN
      dbo.Customer ON dbo.SefareshChap.CustomerId = dbo.Customer.CustomerId INNER JOIN
      dbo.Users ON dbo.EdariSectionErjaaatOfSefareshChap.UserId = dbo.Users.UserId LEFT OUTER JOIN
      dbo.EdariSubSection ON dbo.EdariSectionErjaaatOfSefareshChap.EdariSubSectionId = dbo.EdariSubSection.EdariSubSectionId ";

                // Criteria is appended as raw SQL straight after the last join, which ends in a
                // space; for example " WHERE dbo.SefareshChap.SefareshChapId = 5 ORDER BY
                // dbo.EdariSectionErjaaatOfSefareshChap.ErjaDate" works, and an empty string
                // returns every joined row.
                cmd.CommandText = cmd.CommandText + Criteria;

                // The command has no parameters, so any values in Criteria have to be written into
                // the text itself.
                cmd.Parameters.Clear();
                try
                {
                    cn.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                 		// Ordinals are looked up once from the result schema instead of by name on
                 		// every row; a column that is missing from the SELECT throws here and ends
                 		// in the catch with an empty list.
                 		int ordEdariSectionErjaaatOfSefareshChapId = dr.GetOrdinal("EdariSectionErjaaatOfSefareshChapId");
						int ordSefareshChapId = dr.GetOrdinal("SefareshChapId");
						int ordEdariSectionId = dr.GetOrdinal("EdariSectionId");
						int ordEdariSectionName = dr.GetOrdinal("EdariSectionName");
						int ordEdariSubSectionName = dr.GetOrdinal("EdariSubSectionName");
						int ordErjaDescription = dr.GetOrdinal("ErjaDescription");
						int ordShomarehKol = dr.GetOrdinal("ShomarehKol");
						int ordFullName = dr.GetOrdinal("FullName");
						int ordSefareshType = dr.GetOrdinal("SefareshType");
						int ordSefareshNumber = dr.GetOrdinal("SefareshNumber");
						int ordSefareshDate = dr.GetOrdinal("SefareshDate");
						int ordSefareshTime = dr.GetOrdinal("SefareshTime");
						int ordTahvilDate = dr.GetOrdinal("TahvilDate");
						int ordTahvilTime = dr.GetOrdinal("TahvilTime");
						int ordComment = dr.GetOrdinal("Comment");
						int ordDescription = dr.GetOrdinal("Description");
						int ordSanadCommentLine = dr.GetOrdinal("SanadCommentLine");
						int ordErjaDay = dr.GetOrdinal("ErjaDay");
						int ordErjaDate = dr.GetOrdinal("ErjaDate");
						int ordErjaTime = dr.GetOrdinal("ErjaTime");
						int ordUserName = dr.GetOrdinal("UserName");
						while (dr.Read())
                        {
                        	EdariSectionErjaaatOfSefareshChapDTO curr = new EdariSectionErjaaatOfSefareshChapDTO();
                        	if (!dr.IsDBNull(ordEdariSectionErjaaatOfSefareshChapId))
                        		curr.EdariSectionErjaaatOfSefareshChapId = Convert.ToInt32(dr[ordEdariSectionErjaaatOfSefareshChapId]);
                        	if (!dr.IsDBNull(ordSefareshChapId))
                        		curr.SefareshChapId = Convert.ToInt32(dr[ordSefareshChapId]);
                        	if (!dr.IsDBNull(ordEdariSectionId))
                        		curr.EdariSectionId = Convert.ToInt32(dr[ordEdariSectionId]);
                        	if (!dr.IsDBNull(ordEdariSectionName))
                        		curr.EdariSectionName = Convert.ToString(dr[ordEdariSectionName]);
                        	// Thanks to ISNULL this column is never DBNull, so rows without a
                        	// sub-section get an empty string rather than the DTO's default.
                        	if (!dr.IsDBNull(ordEdariSubSectionName))
                        		curr.EdariSubSectionName = Convert.ToString(dr[ordEdariSubSectionName]);
                        	if (!dr.IsDBNull(ordErjaDescription))
                        		curr.ErjaDescription = Convert.ToString(dr[ordErjaDescription]);
                        	if (!dr.IsDBNull(ordShomarehKol))
                        		curr.ShomarehKol = Convert.ToInt32(dr[ordShomarehKol]);
                        	if (!dr.IsDBNull(ordFullName))
                        		curr.FullName = Convert.ToString(dr[ordFullName]);
                        	if (!dr.IsDBNull(ordSefareshType))
                        		curr.SefareshType = Convert.ToString(dr[ordSefareshType]);
                        	if (!dr.IsDBNull(ordSefareshNumber))
                        		curr.SefareshNumber = Convert.ToInt32(dr[ordSefareshNumber]);
                        	if (!dr.IsDBNull(ordSefareshDate))
                        		curr.SefareshDate = Convert.ToDateTime(dr[ordSefareshDate]);
                        	if (!dr.IsDBNull(ordSefareshTime))
                        		curr.SefareshTime = Convert.ToString(dr[ordSefareshTime]);
                        	if (!dr.IsDBNull(ordTahvilDate))
                        		curr.TahvilDate = Convert.ToDateTime(dr[ordTahvilDate]);
                        	if (!dr.IsDBNull(ordTahvilTime))
                        		curr.TahvilTime = Convert.ToString(dr[ordTahvilTime]);
                        	if (!dr.IsDBNull(ordComment))
                        		curr.Comment = Convert.ToString(dr[ordComment]);
                        	if (!dr.IsDBNull(ordDescription))
                        		curr.Description = Convert.ToString(dr[ordDescription]);
                        	if (!dr.IsDBNull(ordSanadCommentLine))
                        		curr.SanadCommentLine = Convert.ToString(dr[ordSanadCommentLine]);
                        	if (!dr.IsDBNull(ordErjaDay))
                        		curr.ErjaDay = Convert.ToString(dr[ordErjaDay]);
                        	if (!dr.IsDBNull(ordErjaDate))
                        		curr.ErjaDate = Convert.ToDateTime(dr[ordErjaDate]);
                        	if (!dr.IsDBNull(ordErjaTime))
                        		curr.ErjaTime = Convert.ToString(dr[ordErjaTime]);
                        	if (!dr.IsDBNull(ordUserName))
                        		curr.UserName = Convert.ToString(dr[ordUserName]);
                        	Data.Add(curr);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Data is created outside the try, so a failure partway through reading still
                    // returns the rows added before it, after the message is shown.
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }

            return Data;
        }

        /// <summary>
        /// Loads one referral by id into a DATA object; EdariSubSectionId and
        /// PreviousEdariSectionErjaaatOfSefareshChapId are not selected, so they keep their
        /// defaults.
        /// </summary>
        public EdariSectionErjaaatOfSefareshChapDATA GetById(int EdariSectionErjaaatOfSefareshChapId)
        {
            EdariSectionErjaaatOfSefareshChapDATA res = new EdariSectionErjaaatOfSefareshChapDATA();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cn;
                cmd.CommandType = CommandType.Text;

                // myTimeStamp is read with the other columns so the caller gets the row-version
                // bytes.
                cmd.CommandText = "SELECT   SefareshChapId, EdariSectionId, ErjaDescription, ErjaDay, ErjaDate, ErjaTime, UserId, myTimeStamp " +
                                                        " FROM         dbo.EdariSectionErjaaatOfSefareshChap " +
                                                        " WHERE EdariSectionErjaaatOfSefareshChapId=@EdariSectionErjaaatOfSefareshChapId ";
                
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@EdariSectionErjaaatOfSefareshChapId", EdariSectionErjaaatOfSefareshChapId);
               
                try
                {
                    cn.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        try
                        {
                            // The result of Read is not checked; when no row matches, the first
                            // field access throws and the inner catch returns null without showing
                            // a message.
                            dr.Read();
                            int ordSefareshChapId = dr.GetOrdinal("SefareshChapId");
                            int ordEdariSectionId = dr.GetOrdinal("EdariSectionId");
                            int ordErjaDescription = dr.GetOrdinal("ErjaDescription");
                            int ordErjaDay = dr.GetOrdinal("ErjaDay");
                            int ordErjaDate = dr.GetOrdinal("ErjaDate");
                            int ordErjaTime = dr.GetOrdinal("ErjaTime");
                            int ordUserId = dr.GetOrdinal("UserId");
                            int ordMyTimeStamp = dr.GetOrdinal("myTimeStamp");
                            // The id is taken from the argument rather than from the reader, since
                            // the SELECT does not return it.
                            res.EdariSectionErjaaatOfSefareshChapId = EdariSectionErjaaatOfSefareshChapId;
                            if (!dr.IsDBNull(ordSefareshChapId))
                                res.SefareshChapId = Convert.ToInt32(dr[ordSefareshChapId]);
                            if (!dr.IsDBNull(ordEdariSectionId))
                                res.EdariSectionId = Convert.ToInt32(dr[ordEdariSectionId]);
                            if (!dr.IsDBNull(ordErjaDescription))
                                res.ErjaDescription = Convert.ToString(dr[ordErjaDescription]);
                            if (!dr.IsDBNull(ordErjaDay))
                                res.ErjaDay = Convert.ToString(dr[ordErjaDay]);
                            if (!dr.IsDBNull(ordErjaDate))
                                res.ErjaDate = Convert.ToDateTime(dr[ordErjaDate]);
                            if (!dr.IsDBNull(ordErjaTime))
                                res.ErjaTime = Convert.ToString(dr[ordErjaTime]);
                            if (!dr.IsDBNull(ordUserId))
                                res.UserId = Convert.ToInt32(dr[ordUserId]);
                            // The cast requires the column to come back as binary; any other type
                            // throws and the method returns null.
                            if (!dr.IsDBNull(ordMyTimeStamp))
                                res.MyTimeStamp = (byte[])dr[ordMyTimeStamp];
                        }
                        catch (Exception)
                        {
                            // Any failure while mapping, including a missing row, gives null with
                            // no dialog, unlike the outer catch.
                            res = null;
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Connection or query failures also give null, but only this path shows the
                    // error to the user.
                    res = null;
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                }
            }

            return res;
        }

        /// <summary>
        /// Lists the referrals of one order with their section, sub-section and description;
        /// Criteria is appended after the WHERE clause, so it must start with something like " AND
        /// EdariSectionId = 3" or " ORDER BY ErjaDate".
        /// </summary>
        public IList<EdariSectionSelectedDTO> FindSefareshChapIdSelectedDTO(int SefareshChapId, string Criteria)
        {
            IList<EdariSectionSelectedDTO> Data = new List<EdariSectionSelectedDTO>();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cn;
                cmd.CommandType = CommandType.Text;

                // SefareshChapId is passed as a parameter, while Criteria becomes literal SQL
                // text; an empty Criteria returns all referrals of that order.
                cmd.CommandText =
                                    @" SELECT    EdariSectionErjaaatOfSefareshChapId, EdariSectionId, EdariSubSectionId,ErjaDescription " +
                                    "  FROM         dbo.EdariSectionErjaaatOfSefareshChap " +
                                    "  WHERE     (SefareshChapId = @SefareshChapId) " + Criteria;

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@SefareshChapId", SefareshChapId);
   
                try
                {
                    cn.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                         // Ordinals are read once from the schema before the loop, so when the
                         // order has no referrals the loop does not run and an empty list is
                         // returned.
                         int ordEdariSectionErjaaatOfSefareshChapId = dr.GetOrdinal("EdariSectionErjaaatOfSefareshChapId");
                         int ordEdariSectionId = dr.GetOrdinal("EdariSectionId");
                         int ordEdariSubSectionId = dr.GetOrdinal("EdariSubSectionId");
                         int ordErjaDescription = dr.GetOrdinal("ErjaDescription");
                         while (dr.Read())
                        {
                         	EdariSectionSelectedDTO curr = new EdariSectionSelectedDTO();
                        	if (!dr.IsDBNull(ordEdariSectionErjaaatOfSefareshChapId))
                        		curr.EdariSectionErjaaatOfSefareshChapId = Convert.ToInt32(dr[ordEdariSectionErjaaatOfSefareshChapId]);
                        	if (!dr.IsDBNull(ordEdariSectionId))
                        		curr.EdariSectionId = Convert.ToInt32(dr[ordEdariSectionId]);
                        	// A referral with no sub-section leaves EdariSubSectionId at the DTO's
                        	// default value.
                        	if (!dr.IsDBNull(ordEdariSubSectionId))
                        		curr.EdariSubSectionId = Convert.ToInt32(dr[ordEdariSubSectionId]);
                        	if (!dr.IsDBNull(ordErjaDescription))
                        		curr.ErjaDescription = Convert.ToString(dr[ordErjaDescription]);
                        	Data.Add(curr);
                        }
                    }

                }
                catch (Exception ex)
                {
                    // As in FindDTO, the list returned after an error still holds the rows read
                    // before it.
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }

            return Data;
        }    
  }
}
