/*
 * Reads and writes MalekGroup rows and, through MalekGroupItemsDA, the item rows attached to each
 * group. Each method opens its own SqlConnection from the string captured in the constructor and
 * reports errors through a message box call instead of throwing. GetById loads the group row and
 * then its item list. Update reuses GetById to compare the stored myTimeStamp with the caller's
 * copy, then in one transaction rewrites the group row, deletes all of its items and inserts the
 * caller's items again. Delete removes the group and its items in a single transaction the same
 * way.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace Telbelor.DA
{
    public class MalekGroupDA
    {

        // Fields  ---------------------------------------------

        private string _ConSTR;
        //------------------------------------------------------
        // Constructors  ---------------------------------------
        public MalekGroupDA ()
        {
		// Copied once, so every connection this instance opens uses the value SplashForm.ConStr
		// had when the instance was created.
		_ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }
        //--------------------------------------------------------
        // Methods   ---------------------------------------------


        public DataSet FindAllMalekGroup(string Criteria)
        {
            // Created before the try so a failed query still returns a non-null DataSet, possibly
            // without the MalekGroup table.
            DataSet myds = new DataSet();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = con;
                    comm.CommandType = CommandType.Text;
                    // Criteria is raw SQL placed between the FROM clause and ORDER BY, so it must
                    // be a clause that fits there, such as a WHERE. The text on both sides already
                    // has spaces, so Criteria needs no padding.
                    comm.CommandText = " SELECT  TOP (100) PERCENT MalekGroupId, MalekGroupName  FROM         dbo.MalekGroup " + Criteria +
                        " ORDER BY MalekGroupName ";
                    comm.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(comm))
                        {
                            da.SelectCommand = comm;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            // The filled table is named MalekGroup; look it up by that name in
                            // myds.Tables.
                            da.Fill(myds, "MalekGroup");
                        }

                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0,ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }

                }
            }
            return myds;

        }



        /// <summary>
        /// Reads one group row by id into a MalekGroupDATA and then attaches its items. On any
        /// failure, including an id with no row, where reading a column fails because the reader
        /// has no current row, it reports the message and returns null. In that case no item query
        /// is made.
        /// </summary>
        public Telbelor.Model.Data.MalekGroupDATA GetById(int MalekGroupId)
        {
            Telbelor.Model.Data.MalekGroupDATA MyMalekGroup = new Telbelor.Model.Data.MalekGroupDATA();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = con;
                    comm.CommandType = CommandType.Text;
                    comm.CommandText = " SELECT     MalekGroupName, Description, myTimeStamp  FROM         dbo.MalekGroup " +
                        " Where MalekGroupId=@MalekGroupId ";


                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@MalekGroupId", MalekGroupId);
                    try
                    {
                        con.Open();
                        using (SqlDataReader MyReader = comm.ExecuteReader())
                        {
                            MyReader.Read();
                            int MalekGroupNameCol = MyReader.GetOrdinal("MalekGroupName");
                            int DescriptionCol = MyReader.GetOrdinal("Description");
                            int myTimeStampCol = MyReader.GetOrdinal("myTimeStamp");
                            // The id is not in the SELECT list, so it is copied from the argument.
                            MyMalekGroup.MalekGroupId = MalekGroupId;
                            if (!MyReader.IsDBNull(MalekGroupNameCol))
                            {
                                MyMalekGroup.MalekGroupName = Convert.ToString
                                    (MyReader.GetValue(MalekGroupNameCol));
                            }
                            if (!MyReader.IsDBNull(DescriptionCol))
                            {
                                MyMalekGroup.Description = Convert.ToString
                                    (MyReader.GetValue(DescriptionCol));
                            }
                            if (!MyReader.IsDBNull(myTimeStampCol))
                            {
                                // These raw timestamp bytes are what Update compares with the
                                // caller's copy before it writes.
                                MyMalekGroup.MyTimeStamp = (byte[])MyReader.GetValue(myTimeStampCol);
                            }


                        }

                    }
                    catch (Exception ex)
                    {
                        MyMalekGroup = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }

                }

            }

            // Items are fetched only for a group that was read successfully, after the using block
            // has already closed this method's connection.
            if (MyMalekGroup != null)
            {
                Telbelor.DA.MalekGroupItemsDA _MalekGroupItemsDA = new MalekGroupItemsDA();
                MyMalekGroup.TheMalekGroupItems = _MalekGroupItemsDA.FillMalekGroupItemsList(MyMalekGroup.MalekGroupId);
            }
            return MyMalekGroup;


        }


        /// <summary>
        /// Saves a group and replaces its items. NetWorkCode is 0 when everything was committed. It
        /// is 1 when the stored myTimeStamp differs from the caller's, and then nothing is written.
        /// It is -1 when GetById returned null or when any step of the save failed and was rolled
        /// back.
        /// </summary>
        public void Update(Telbelor.Model.Data.MalekGroupDATA MalekGroupData, out int NetWorkCode)
        {
            Telbelor.DA.MalekGroupItemsDA _MalekGroupItemsDA = new Telbelor.DA.MalekGroupItemsDA();
            NetWorkCode = 0;
            Telbelor.Model.Data.MalekGroupDATA MyMalekGroupData = GetById(MalekGroupData.MalekGroupId);
            if ((MyMalekGroupData == null))
            {
                NetWorkCode = -1;
                return;
            }
            // Length comes from the stored array. With 8 stored bytes, positions 0 to 7 of both
            // arrays are compared as text, and the first difference returns 1 before any
            // connection is opened for writing.
            int Length = MyMalekGroupData.MyTimeStamp.GetLength(0);
            for (int i = 0; i < Length; i++)
            {
                string FormVer = MalekGroupData.MyTimeStamp.GetValue(i).ToString();
                string DBVer = MyMalekGroupData.MyTimeStamp.GetValue(i).ToString();
                if (FormVer != DBVer)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = con;
                    comm.CommandType = CommandType.Text;
                    comm.CommandText = " Update MalekGroup  set " +
                        " MalekGroupName=@MalekGroupName," +
                        "Description=@Description where MalekGroupId=@MalekGroupId ";
        
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@MalekGroupName", MalekGroupData.MalekGroupName);
                    comm.Parameters.AddWithValue("@Description", MalekGroupData.Description);
                    comm.Parameters.AddWithValue("@MalekGroupId", MalekGroupData.MalekGroupId);
                
                    try
                    {
                        con.Open();
                        // The transaction ties the group update, the item deletion and every item
                        // insert together: Commit runs only after the last item is inserted, and
                        // any exception before it undoes all of them.
                        using (SqlTransaction MyTrans = con.BeginTransaction())
                        {
                            // comm is bound to the transaction before it is passed to
                            // MalekGroupItemsDA, so item statements issued through comm run on
                            // this connection inside the same transaction.
                            comm.Transaction = MyTrans;
                            try
                            {
                                comm.ExecuteNonQuery();
                                // Items are replaced as a whole: every stored item of the group is
                                // deleted and the caller's list is written again, so an item
                                // missing from the list is gone after Commit.
                                _MalekGroupItemsDA.Delete(MalekGroupData.MalekGroupId, comm);
                                for (int i = 0; i < MalekGroupData.TheMalekGroupItems.Count; i++)
                                {
                                    // Each item's MalekGroupId is set from the group before it is
                                    // inserted, so items that were added without a group id still
                                    // attach to this group; this changes the caller's item
                                    // objects.
                                    MalekGroupData.TheMalekGroupItems[i].MalekGroupId = MalekGroupData.MalekGroupId; 
                                    _MalekGroupItemsDA.Insert(MalekGroupData.TheMalekGroupItems[i], comm);

                                }
                                MyTrans.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Rollback undoes the group update and any item changes made so
                                // far, and NetWorkCode -1 tells the caller that nothing was saved.
                                MyTrans.Rollback();
                                NetWorkCode = -1;
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                       MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        // Catches failures outside the inner try, such as opening the connection
                        // or beginning the transaction; the result is again -1.
                        NetWorkCode = -1;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }

                }
            }


        }

        /// <summary>
        /// Inserts only the group's name and description and returns the new identity, or 0 on any
        /// failure; the items in TheMalekGroupItems are not written by this method.
        /// </summary>
        public int Insert(Telbelor.Model.Data.MalekGroupDATA MalekGroupData)
        {
            int MalekGroupId = 0;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = con;
                    comm.CommandType = CommandType.Text;
                    // The INSERT and SELECT run as one batch, so scope_identity() returns the
                    // identity created by this insert in this scope.
                    comm.CommandText = "Insert Into MalekGroup  (MalekGroupName, Description)  " +
                     "  values   " +
                     "  (@MalekGroupName, @Description)   " +
                     "    select scope_identity() as MalekGroupId ";

                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@MalekGroupName", MalekGroupData.MalekGroupName);
                    comm.Parameters.AddWithValue("@Description", MalekGroupData.Description);
                    try
                    {
                        con.Open();
                        // ExecuteScalar returns the SELECT's single value as a decimal, and
                        // Convert.ToInt32 turns, for example, 7M into 7.
                        MalekGroupId = Convert.ToInt32(comm.ExecuteScalar());

                    }
                    catch (Exception ex)
                    {
                        MalekGroupId = 0;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }




            return MalekGroupId;

        }

        /// <summary>
        /// Builds one MalekGroupDTO per row of a fixed SELECT followed by Criteria. Null columns
        /// leave the matching DTO property at its default.
        /// </summary>
        public System.Collections.Generic.IList<Telbelor.Model.DTO.MalekGroupDTO> FindDTO(string Criteria)
        {

            System.Collections.Generic.IList<Model.DTO.MalekGroupDTO> MyIList = new System.Collections.Generic.List
            <Model.DTO.MalekGroupDTO>();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = con;
                    comm.CommandType = CommandType.Text;

                    comm.CommandText = "SELECT     MalekGroupId, MalekGroupName, Description " +
                     " FROM         dbo.MalekGroup ";

                    // The fixed text ends with a space, so Criteria can start directly with a
                    // keyword, e.g. "WHERE MalekGroupId = 3".
                    comm.CommandText += Criteria;
                    comm.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataReader MyReader = comm.ExecuteReader())
                        {

                            int MalekGroupIdCol = MyReader.GetOrdinal("MalekGroupId");
                            int MalekGroupNameCol = MyReader.GetOrdinal("MalekGroupName");
                            int DescriptionCol = MyReader.GetOrdinal("Description");


                            while (MyReader.Read())
                            {
                                Model.DTO.MalekGroupDTO MyMalekGroup = new Model.DTO.MalekGroupDTO();
                                if (!MyReader.IsDBNull(MalekGroupIdCol))
                                {
                                    MyMalekGroup.MalekGroupId = Convert.ToInt32
                                        (MyReader.GetValue(MalekGroupIdCol));
                                }
                                if (!MyReader.IsDBNull(MalekGroupNameCol))
                                {
                                    MyMalekGroup.MalekGroupName = Convert.ToString
                                        (MyReader.GetValue(MalekGroupNameCol));
                                }
                                if (!MyReader.IsDBNull(DescriptionCol))
                                {
                                    MyMalekGroup.Description = Convert.ToString
                                        (MyReader.GetValue(DescriptionCol));
                                }

                                MyIList.Add(MyMalekGroup);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // This method uses a plain MessageBox.Show. The list returned holds the
                        // rows read before the error.
                        System.Windows.Forms.MessageBox.Show(ex.Message);

                    }

                }



            }
            return MyIList;
        }

        /// <summary>
        /// Deletes the group row and then its items inside one transaction, so both are removed
        /// together or, on any error, neither is. Nothing is returned; a failure shows only through
        /// the message box call.
        /// </summary>
        public void Delete(int MalekGroupId)
        {
            Telbelor.DA.MalekGroupItemsDA _MalekGroupItemsDA = new MalekGroupItemsDA();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = con;
                    comm.CommandType = CommandType.Text;
                    comm.CommandText = "Delete From MalekGroup where MalekGroupId=@MalekGroupId";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@MalekGroupId", MalekGroupId);
                    try
                    {
                        con.Open();
                        using (SqlTransaction MyTrans = con.BeginTransaction())
                        {
                            // comm carries the transaction into MalekGroupItemsDA.Delete, so the
                            // item removal is committed or rolled back together with the group
                            // delete.
                            comm.Transaction = MyTrans;
                            try
                            {
                                comm.ExecuteNonQuery();
                                _MalekGroupItemsDA.Delete(MalekGroupId, comm);
                                MyTrans.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Rolls back the group delete as well as any item deletions,
                                // leaving both tables as they were before the call.
                                MyTrans.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                       MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when opening the connection or beginning the transaction fails,
                        // before anything has been deleted.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }


                }
            }


        }
        //--------------------------------------------------------
    }
}
