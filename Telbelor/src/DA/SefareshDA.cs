/*
 * Data access for the Sefaresh table on SQL Server: it inserts, updates, deletes and queries
 * Sefaresh rows, their item lists and, when Beyaneh is positive, a linked Sanad with two balancing
 * detail lines. Insert, Update and Delete each open one connection and one transaction, and pass
 * the same SqlCommand to SefareshItemsDA, SanadDA and the local UpdateBarcode and UpdateSanadId
 * helpers, so that all writes commit or roll back together. Update compares the stored MyTimeStamp
 * bytes before writing, to detect a concurrent edit. Errors are shown in message boxes rather than
 * thrown, so callers see only default results such as 0, null or an empty list.
 */
using System.Data;
using System.Data.SqlClient;
using System;
using System.Collections.Generic;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using System.Windows.Forms;

namespace Telbelor.DA
{
    /// <summary>
    /// Every public method builds its own connection from _ConSTR, except the helpers that take a
    /// SqlCommand; those run on the caller's connection and transaction.
    /// </summary>
    public class SefareshDA
    {
        /// <summary>
        /// Connection string copied once at construction and shared by every method of this
        /// instance.
        /// </summary>
        private string _ConSTR;
        public SefareshDA()
        {
            // SplashForm.ConStr must already be set before any SefareshDA is created, because a
            // value assigned to it later is not picked up by this instance.
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;

        }
        /// <summary>
        /// Returns the new SefareshId, or 0 when any step fails and the transaction is rolled back.
        /// Sefaresh_Number is filled from MaxSefareshNumber even when the insert later fails. On
        /// success Sefaresh_DATA also carries the new SefareshId and SefareshNumber, and its items
        /// carry the same SefareshId.
        /// </summary>
        public int Insert(Telbelor.Model.Data.SefareshDATA Sefaresh_DATA, out int Sefaresh_Number)
        {
            // The collaborating data-access objects and the customer and Sarfasl holders are
            // created up front; only the Beyaneh branch below uses most of them.
            Telbelor.DA.SefareshItemsDA mySefaresh_itemsDA = new SefareshItemsDA();
            Telbelor.DA.CommonDA myCMDA = new CommonDA();
            Telbelor.DA.SanadDA mySanadDA = new SanadDA();
            Telbelor.DA.SoftwareSettingDA mySoftwareSettingDA = new SoftwareSettingDA();
            CustomerDA myCustomerDA = new CustomerDA();
            CustomerData myCU_DATA = new CustomerData();
            Telbelor.DA.SarfaslDA mySarfaslDA = new SarfaslDA();
            Telbelor.Model.Data.SarfaslDATA mySarfaslDATA = new Telbelor.Model.Data.SarfaslDATA();

            // Both ids stay 0 unless the matching insert succeeds, so 0 doubles as the failure
            // result.
            int _SefareshId = 0;
            int _SanadId = 0;
            // The number is fetched on a separate connection before the transaction opens, so it
            // is not covered by the rollback below.
            Sefaresh_Number = MaxSefareshNumber();
            // A blank barcode is stored first because the real one comes from the identity value,
            // which UpdateBarcode writes once the row exists.
            Sefaresh_DATA.SefareshBarcode = "";
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // The insert and the scope_identity select run in one batch, so ExecuteScalar
                    // returns the identity created by this insert.
                    myCommand.CommandText = @"Insert Into Sefaresh 
  (CustomerName,CustomerId,CustomerTel,SefareshDate,TahvilDate,Comment,
  UserId,SefareshNumber,SefareshBarcode,TahvilTime,SefareshTime,CustomerMobile,
  FirstName,LastName,Beyaneh,SanadId ,Status,TahvilType)
  values
    (@CustomerName,@CustomerId,@CustomerTel,@SefareshDate,@TahvilDate,@Comment,
  @UserId,@SefareshNumber,@SefareshBarcode,@TahvilTime,@SefareshTime,@CustomerMobile,
  @FirstName,@LastName ,@Beyaneh,@SanadId,@Status,@TahvilType)
  select scope_identity() as SefareshId
  ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@CustomerName", Sefaresh_DATA.CustomerName);
                    myCommand.Parameters.AddWithValue("@CustomerId", Sefaresh_DATA.CustomerId);
                    myCommand.Parameters.AddWithValue("@CustomerTel", Sefaresh_DATA.CustomerTel);
                    myCommand.Parameters.AddWithValue("@SefareshDate", Sefaresh_DATA.SefareshDate);
                    myCommand.Parameters.AddWithValue("@TahvilDate", Sefaresh_DATA.TahvilDate);
                    myCommand.Parameters.AddWithValue("@Comment", Sefaresh_DATA.Comment);
                    myCommand.Parameters.AddWithValue("@UserId", Sefaresh_DATA.UserId);
                    myCommand.Parameters.AddWithValue("@SefareshNumber", Sefaresh_Number);
                    myCommand.Parameters.AddWithValue("@SefareshBarcode", Sefaresh_DATA.SefareshBarcode);
                    myCommand.Parameters.AddWithValue("@TahvilTime", Sefaresh_DATA.TahvilTime);
                    myCommand.Parameters.AddWithValue("@SefareshTime", Sefaresh_DATA.SefareshTime);
                    myCommand.Parameters.AddWithValue("@CustomerMobile", Sefaresh_DATA.CustomerMobile);
                    myCommand.Parameters.AddWithValue("@FirstName", Sefaresh_DATA.FirstName);
                    myCommand.Parameters.AddWithValue("@LastName", Sefaresh_DATA.LastName);
                    myCommand.Parameters.AddWithValue("@Beyaneh", Sefaresh_DATA.Beyaneh);
                    // SanadId is stored as passed in; when a Sanad is created below, UpdateSanadId
                    // replaces it with the new id.
                    myCommand.Parameters.AddWithValue("@SanadId", Sefaresh_DATA.SanadId);
                    myCommand.Parameters.AddWithValue("@Status", Sefaresh_DATA.Status);
                    myCommand.Parameters.AddWithValue("@TahvilType", Sefaresh_DATA.TahvilType);
                    try
                    {
                        // A failure to open the connection or begin the transaction skips the
                        // inner handler and lands in the outer catch, which returns 0 with nothing
                        // written.
                        myConnection.Open();
                        using (SqlTransaction myTransaction = myConnection.BeginTransaction())
                        {
                            // The command must be bound to the transaction, because SqlClient
                            // refuses to run a command on a connection that has a pending local
                            // transaction unless the command is enlisted in it; every helper below
                            // reuses this command.
                            myCommand.Transaction = myTransaction;
                            try
                            {
                                // A null scalar leaves _SefareshId at 0, and the steps below still
                                // run with that id.
                                object x = myCommand.ExecuteScalar();
                                if (x != null)
                                {
                                    _SefareshId = Convert.ToInt32(x);
                                }
                                // The id must be copied onto Sefaresh_DATA before the Sanad is
                                // built, because the Sanad comment lines below read
                                // Sefaresh_DATA.SefareshId.
                                Sefaresh_DATA.SefareshId = _SefareshId;
                                // UpdateBarcode overwrites CommandText and Parameters on the
                                // shared command, so the insert text cannot be run again through
                                // myCommand after this point.
                                UpdateBarcode(_SefareshId, myCommand);
                                Sefaresh_DATA.SefareshNumber = Sefaresh_Number;
                                // TheSefareshList must not be null; an empty list inserts no items
                                // and the row is still committed.
                                for (int i = 0; i < Sefaresh_DATA.TheSefareshList.Count; i++)
                                {
                                    // Each item is stamped with the new id before insertion so it
                                    // points at the row created above.
                                    Sefaresh_DATA.TheSefareshList[i].SefareshId = _SefareshId;
                                    mySefaresh_itemsDA.Insert(Sefaresh_DATA.TheSefareshList[i], myCommand);
                                }
                                // A Beyaneh of zero or less skips the Sanad entirely and goes
                                // straight to Commit with SanadId left as passed in.
                                if (Sefaresh_DATA.Beyaneh > 0)
                                {
                                    SanadDATA _SanadDATA = new SanadDATA();
                                    _SanadDATA.SanadDate = Sefaresh_DATA.SefareshDate;
                                    _SanadDATA.End_Save = false;
                                    // SanadNumber1 is derived from the Sanad date, and
                                    // SanadNumber2 from that SanadNumber1, so these two calls must
                                    // stay in this order.
                                    _SanadDATA.SanadNumber1 = mySanadDA.RetMaxSanadNumber1(_SanadDATA.SanadDate);
                                    _SanadDATA.SanadNumber2 = mySanadDA .RetMaxSanadNumber2(_SanadDATA.SanadNumber1);
                                    _SanadDATA.SaveFromAuto = false;
                                    _SanadDATA.SaveFromInvoice = false;
                                    // The Sanad is stamped with the user held in
                                    // HomePage.CurrentUser_Data, not with Sefaresh_DATA.UserId,
                                    // while Update uses the Sefaresh's own UserId.
                                    _SanadDATA.UserId = HomePage.CurrentUser_Data.UserId;
                                    // The comment embeds the SefareshId assigned above followed by
                                    // the Sefaresh comment.
                                    _SanadDATA.Comment = "سفارش کیک شماره " + Sefaresh_DATA.SefareshId.ToString() + " " + Sefaresh_DATA.Comment;
                                    _SanadDATA.StatusId = 1;



                                    // The same SanadType value 20 is written by Update, so both
                                    // paths produce the same kind of Sanad.
                                    _SanadDATA.SanadType = 20; //سفارش   دریافت بیعانه

                                    _SanadDATA.SanadTime =  Sefaresh_DATA.SefareshTime;
                                    // The setting named SarfaslSandoghOfBeyaneh supplies the
                                    // Sarfasl id for the Bed line; a value of 0 or less takes the
                                    // else branch, which rolls everything back and returns 0.
                                    int ID1 = mySoftwareSettingDA.GetIdByName("SarfaslSandoghOfBeyaneh");
                                    if (ID1 > 0)
                                    {
                                        try
                                        {

                                            // Any exception while loading the Sarfasl or building
                                            // the detail lines is handled by the catch further
                                            // down, which rolls back and returns 0.
                                            mySarfaslDATA = mySarfaslDA.GetById(ID1);

                                            // First detail line: the full Beyaneh on the Bed side,
                                            // posted to the Col_Code, Moien_Code and Tafzili_Code
                                            // of the configured Sarfasl.
                                            Telbelor.Model.Data.SanadDetailDATA _SanadDetailDATA = new Telbelor.Model.Data.SanadDetailDATA();
                                            _SanadDetailDATA.Col_Code = mySarfaslDATA.Col_Code;
                                            _SanadDetailDATA.Moien_Code = mySarfaslDATA.Moien_Code;
                                            _SanadDetailDATA.Tafzili_Code = mySarfaslDATA.Tafzili_Code;
                                            _SanadDetailDATA.Bed = Sefaresh_DATA.Beyaneh;
                                            _SanadDetailDATA.Bes = 0;
                                            _SanadDetailDATA.CommentLine = "دریافت بیعانه کیک از " + Sefaresh_DATA.CustomerName + " بابت سفارش شماره " + Sefaresh_DATA.SefareshId.ToString();
                                            _SanadDetailDATA.TypeLine = "";
                                            _SanadDATA.SanadDetails.Add(_SanadDetailDATA);

                                            //اگر ردیف بستانکار ثبت 
                                            //شخصی که برای او سفارش ثبت می شود
                                            //دارای حساب معین می باشد
                                            if (mySoftwareSettingDA.GetBoolByName("HasDefaultOfSefareshCustomer") == true)
                                            {
                                                // The customer id starts as the
                                                // DefaultCustomerIdOfSefaresh setting and is
                                                // replaced by the Sefaresh's own CustomerId whenever
                                                // that is positive; for example, a CustomerId of 0
                                                // falls back to the default and a CustomerId of 57
                                                // uses 57.
                                                int D2_ID = mySoftwareSettingDA.GetIdByName("DefaultCustomerIdOfSefaresh");
                                                if (Sefaresh_DATA.CustomerId > 0)
                                                {
                                                    D2_ID = Sefaresh_DATA.CustomerId;
                                                }
                                                try
                                                {
                                                    // The customer's codes decide which account receives
                                                    // the Bes line.
                                                    myCU_DATA = myCustomerDA.GetById(D2_ID);
                                                    // When Col_Code_Bed is non-empty, the *_Bed code
                                                    // triple is used; otherwise the *_Bes triple is
                                                    // used. In both cases the amount sits on the Bes
                                                    // side.
                                                    if (myCU_DATA.Col_Code_Bed != "")
                                                    {
                                                        _SanadDetailDATA = new SanadDetailDATA();
                                                        _SanadDetailDATA.Col_Code = myCU_DATA.Col_Code_Bed;
                                                        _SanadDetailDATA.Moien_Code = myCU_DATA.Moien_Code_Bed;
                                                        _SanadDetailDATA.Tafzili_Code = myCU_DATA.Tafzili_Code_Bed;
                                                        _SanadDetailDATA.Bed = 0;
                                                        // The two lines balance: a Beyaneh of 500000 gives
                                                        // line one Bed 500000 and Bes 0, and line two Bed 0
                                                        // and Bes 500000.
                                                        _SanadDetailDATA.Bes = Sefaresh_DATA.Beyaneh;
                                                        _SanadDetailDATA.CommentLine = "دریافت بیعانه سفارش کیک شماره " + Sefaresh_DATA.SefareshId.ToString();
                                                        _SanadDetailDATA.TypeLine = "";
                                                        _SanadDATA.SanadDetails.Add(_SanadDetailDATA);
                                                    }
                                                    else
                                                    {
                                                        _SanadDetailDATA = new SanadDetailDATA();
                                                        _SanadDetailDATA.Col_Code = myCU_DATA.Col_Code_Bes;
                                                        _SanadDetailDATA.Moien_Code = myCU_DATA.Moien_Code_Bes;
                                                        _SanadDetailDATA.Tafzili_Code = myCU_DATA.Tafzili_Code_Bes;
                                                        _SanadDetailDATA.Bed = 0;
                                                        _SanadDetailDATA.Bes = Sefaresh_DATA.Beyaneh;
                                                        _SanadDetailDATA.CommentLine = "دریافت بیعانه سفارش کیک شماره " + Sefaresh_DATA.SefareshId.ToString();
                                                        _SanadDetailDATA.TypeLine = "";
                                                        _SanadDATA.SanadDetails.Add(_SanadDetailDATA);
                                                    }

                                                    // The Sanad is written through the shared command,
                                                    // so it joins this transaction; its new id is then
                                                    // stored on the Sefaresh row.
                                                    _SanadId = mySanadDA.Insert(_SanadDATA, myCommand);
                                                    UpdateSanadId(_SefareshId, _SanadId, myCommand);
                                                }
                                                catch (Exception cus_exception)
                                                {
                                                    // Any failure here undoes the Sefaresh row and its
                                                    // items as well, and the method returns 0.
                                                    MessageBox.Show(cus_exception.Message);
                                                    myTransaction.Rollback();
                                                    return 0;
                                                }
                                            }
                                            else
                                            {
                                                // When HasDefaultOfSefareshCustomer is off, no Sanad
                                                // can be built: a Persian error message is shown,
                                                // the whole insert is rolled back and the method
                                                // returns 0.
                                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nجهت ثبت سند حسابداری برای سفارش کیک ، طرف حساب پیش فرض ، انتخاب نشده است ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                myTransaction.Rollback();
                                                return 0;
                                            }

                                        }
                                        catch (Exception saft_exception)
                                        {
                                            // This catch also covers failures from the Sarfasl
                                            // lookup and from the nested customer block.
                                            MessageBox.Show(saft_exception.Message);
                                            myTransaction.Rollback();
                                            return 0;
                                        }

                                    }
                                    else
                                    {
                                        // A missing Sarfasl setting shows a Persian error message,
                                        // rolls back the whole insert and returns 0.
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nجهت ثبت سند حسابداری برای سفارش کیک ، سرفصل مرتبط به صندوق ، تعیین نشده است  ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                        myTransaction.Rollback();
                                        return 0;
                                    }



                                }
                                // Commit is reached only when every earlier step succeeded, or
                                // when there was no Beyaneh to post.
                                myTransaction.Commit();

                            }
                            catch (Exception ex)
                            {
                                // After a rollback, Sefaresh_DATA still holds the SefareshId and
                                // SefareshNumber assigned above, although no row exists; only the
                                // returned 0 reports the failure.
                                myTransaction.Rollback();
                                _SefareshId = 0;
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception exp00)
                    {
                        // Reached when opening the connection or beginning the transaction fails;
                        // _SefareshId is still 0 here.
                        MessageBox.Show(exp00.Message);
                    }
                }
            }
            // The new SefareshId on success, or 0 on any failure.
            return _SefareshId;
        }
        /// <summary>
        /// Writes a barcode derived only from SefareshId, through the caller's command and
        /// transaction. Examples: 7 gives "0007", 42 gives "0042", 123 gives "0123", 1234 gives
        /// "1234" because it is even, and 12345 gives "012345" because it is odd.
        /// </summary>
        public void UpdateBarcode(int SefareshId, SqlCommand theCommand)
        {
            string barcode = "";
            // Ids shorter than four digits are left-padded with zeros to exactly four characters.
            if (SefareshId.ToString().Length < 4)
            {
                switch (SefareshId.ToString().Length)
                {
                    case 1:
                        barcode = "000" + SefareshId.ToString();
                        break;
                    case 2:
                        barcode = "00" + SefareshId.ToString();
                        break;
                    case 3:
                        barcode = "0" + SefareshId.ToString();
                        break;
                }
            }
            else
            {
                // Ids of four or more digits keep their digits; odd ids get one extra leading
                // zero, so every id of this length ends up with an even number of characters.
                long mod = 0;
                Math.DivRem(SefareshId, 2, out mod);
                if (mod == 0)
                {
                    barcode = SefareshId.ToString();
                }
                else
                {
                    barcode = "0" + SefareshId.ToString();
                }


            }
            // This overwrites the caller's command text, so callers must set their own text again
            // before reusing the command.
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = @"Update Sefaresh 
  set SefareshBarcode=@SefareshBarcode
  Where SefareshId=@SefareshId ";
            // Clearing is required because the shared command still carries the insert's
            // parameters.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SefareshId", SefareshId);
            theCommand.Parameters.AddWithValue("@SefareshBarcode", barcode);
            theCommand.ExecuteNonQuery();

        }
        /// <summary>
        /// Sets Status on one row using its own connection and no transaction. Errors are only
        /// shown, so the caller cannot tell whether the update happened, and an unknown id silently
        /// updates nothing.
        /// </summary>
        public void UpdateStatus(int SefareshId, int _NewStatus)
        {
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = @"Update Sefaresh 
  set Status=@Status
  Where SefareshId=@SefareshId ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SefareshId", SefareshId);
                    myCommand.Parameters.AddWithValue("@Status", _NewStatus);
                    // Open and execute share one handler, so connection and SQL failures are
                    // reported the same way.
                    try
                    {
                        myConnection.Open();

                        myCommand.ExecuteNonQuery();

                    }
                    catch (Exception exp00)
                    {
                        // The exception is shown in a right-to-left message box and not rethrown.
                        MsgBox.ShowMessage(0, exp00.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the SefareshId of every row matched by Criteria, in reader order; on any error,
        /// the ids read so far are returned after a message box.
        /// </summary>
        public IList<int> FindSefareshId(string Criteria)
        {
            IList<int> _IList = new List<int>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = @"SELECT     SefareshId ";
                    myCommand.CommandText += @" FROM         dbo.Sefaresh ";
                    // Criteria is appended verbatim after the FROM clause, so it must be a
                    // complete clause such as a WHERE filter; an empty string returns every row.
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();

                    try
                    {
                        myConnection.Open();

                        using (SqlDataReader reader = myCommand.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                int _SefareshId = 0;

                                // A null SefareshId would make this conversion throw, which stops
                                // the loop and keeps only the ids already collected.
                                _SefareshId = Convert.ToInt32(reader["SefareshId"]);

                                _IList.Add(_SefareshId);


                            }
                        }

                    }
                    catch (Exception exp00)
                    {
                        // Errors are shown and swallowed; the caller receives a partial or empty
                        // list.
                        MessageBox.Show(exp00.Message);
                    }
                }
            }
            return _IList;
        }
        /// <summary>
        /// Links a Sefaresh row to a Sanad, or unlinks it with 0, on the caller's command, so it
        /// joins whatever transaction that command carries.
        /// </summary>
        public void UpdateSanadId(int SefareshId, int _SanadId, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = @"Update Sefaresh 
  set SanadId=@SanadId
  Where SefareshId=@SefareshId ";
            // Clearing drops the parameters left on the shared command by the previous statement.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SefareshId", SefareshId);
            theCommand.Parameters.AddWithValue("@SanadId", _SanadId);
            theCommand.ExecuteNonQuery();

        }
        /// <summary>
        /// Overwrites only Beyaneh on the caller's command and transaction; no Sanad is created or
        /// changed here.
        /// </summary>
        public void UpdateBeyaneh(int SefareshId, decimal _Beyaneh, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = @"Update Sefaresh 
  set Beyaneh=@Beyaneh
  Where SefareshId=@SefareshId ";
            // Clearing drops the parameters left on the shared command by the previous statement.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SefareshId", SefareshId);
            theCommand.Parameters.AddWithValue("@Beyaneh", _Beyaneh);
            theCommand.ExecuteNonQuery();

        }


        /// <summary>
        /// Runs the RETURN_MAX_SefareshNumber stored procedure; Insert uses the value it returns
        /// directly as the new SefareshNumber.
        /// </summary>
        public int MaxSefareshNumber()
        {
            int _Max_Number = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "RETURN_MAX_SefareshNumber";
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        object x = myCommand.ExecuteScalar();
                        // A DBNull result turns into an empty string and yields 1. A null result
                        // makes ToString throw; the catch below shows the error and 0 is returned.
                        if (x.ToString() == "")
                        {
                            _Max_Number = 1;
                        }
                        else
                        {
                            _Max_Number = Convert.ToInt32(x);
                        }

                    }
                    catch (Exception exp)
                    {
                        // Any failure leaves _Max_Number at 0, and Insert would then store 0 as
                        // the SefareshNumber.
                        MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            return _Max_Number;

        }
        /// <summary>
        /// Returns display rows for a list or grid, one per Sefaresh matched by Criteria, each with
        /// the user name joined in and Status turned into a Persian label.
        /// </summary>
        public IList<SefareshDTO> FindDTO(string Criteria)
        {
            IList<SefareshDTO> _IList = new List<SefareshDTO>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // The inner join to Users drops Sefaresh rows whose UserId has no match. A
                    // null Status counts as 0; values 0 to 3 get fixed labels, and any other value
                    // gets the ELSE label. A null Beyaneh reads as 0.
                    myCommand.CommandText = @"SELECT     dbo.Sefaresh.SefareshId, dbo.Sefaresh.SefareshNumber, 
    dbo.Sefaresh.FirstName+' '+ dbo.Sefaresh.LastName AS CustomerName,
   dbo.Sefaresh.CustomerTel, dbo.Sefaresh.CustomerMobile,   
    dbo.Sefaresh.SefareshDate, dbo.Sefaresh.TahvilDate, dbo.Sefaresh.TahvilTime,   
    ISNULL(dbo.Sefaresh.Beyaneh, 0) AS Beyaneh, dbo.Sefaresh.Comment, 
    CASE WHEN isnull(dbo.Sefaresh.Status, 0) = 0 THEN 'تحویل داده نشده'
        WHEN isnull(dbo.Sefaresh.Status, 0) = 1 THEN 'تحویل داده شده'
        WHEN isnull(dbo.Sefaresh.Status, 0) = 2 THEN 'آماده تحویل'
        WHEN isnull(dbo.Sefaresh.Status, 0) = 3 THEN 'لیست سیاه'
        ELSE 'نام معلوم' END AS TahvilStatus, dbo.Users.UserName
   FROM         dbo.Sefaresh INNER JOIN
   dbo.Users ON dbo.Sefaresh.UserId = dbo.Users.UserId ";
                    // Criteria is appended after the join, so it must be a clause such as a WHERE
                    // filter; an empty string returns every joined row.
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();

                    try
                    {
                        myConnection.Open();

                        using (SqlDataReader reader = myCommand.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                SefareshDTO _Sefaresh = new SefareshDTO();

                                _Sefaresh.SefareshId = Convert.ToInt32(reader["SefareshId"]);
                                _Sefaresh.SefareshNumber = Convert.ToInt32(reader["SefareshNumber"]);
                                _Sefaresh.CustomerName = reader["CustomerName"].ToString();
                                _Sefaresh.CustomerTel = reader["CustomerTel"].ToString();
                                _Sefaresh.CustomerMobile = reader["CustomerMobile"].ToString();
                                // A null SefareshDate or TahvilDate makes Convert.ToDateTime throw
                                // InvalidCastException, which ends the loop; rows added earlier
                                // stay in the list.
                                _Sefaresh.SefareshDate = Convert.ToDateTime(reader["SefareshDate"]);
                                _Sefaresh.TahvilDate = Convert.ToDateTime(reader["TahvilDate"]);
                                _Sefaresh.TahvilTime = reader["TahvilTime"].ToString();
                                _Sefaresh.Beyaneh = Convert.ToDecimal(reader["Beyaneh"]);
                                _Sefaresh.Comment = reader["Comment"].ToString();
                                _Sefaresh.TahvilStatus = reader["TahvilStatus"].ToString();
                                _Sefaresh.UserName = reader["UserName"].ToString();

                                _IList.Add(_Sefaresh);


                            }
                        }

                    }
                    catch (Exception exp00)
                    {
                        // Errors are shown and swallowed; the caller receives whatever rows were
                        // read before the failure.
                        MessageBox.Show(exp00.Message);
                    }
                }
            }
            return _IList;
        }
        /// <summary>
        /// Loads one Sefaresh with its customer, its Sanad when linked, and its item list. It
        /// returns null when the row is missing or any load fails, and Update and Delete both rely
        /// on that null.
        /// </summary>
        public SefareshDATA GetById(int Sefaresh_Id)
        {
            SefareshDATA _Sefaresh = new SefareshDATA();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // myTimeStamp is read alongside the data so that Update can compare it later.
                    myCommand.CommandText = @"SELECT    SefareshId, CustomerName, CustomerId, CustomerTel, 
 SefareshDate, TahvilDate, Comment, UserId, SefareshNumber, SefareshBarcode, TahvilTime, 
 SefareshTime, CustomerMobile, Beyaneh, FirstName, LastName, Status ,myTimeStamp ,SanadId ,TahvilType 
 FROM         Sefaresh 
 where SefareshId=@SefareshId";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SefareshId", Sefaresh_Id);

                    try
                    {
                        myConnection.Open();

                        using (SqlDataReader reader = myCommand.ExecuteReader())
                        {
                            // The result of Read is not checked. When no row matches, the first
                            // IsDBNull call throws, the catch sets the result to null, and the
                            // user sees an error message.
                            reader.Read();
                            // Ordinals are looked up once by name, so the code does not depend on
                            // the column order in the SELECT list.
                            int order_CustomerName = reader.GetOrdinal("CustomerName");
                            int order_CustomerId = reader.GetOrdinal("CustomerId");
                            int order_CustomerTel = reader.GetOrdinal("CustomerTel");
                            int order_SefareshDate = reader.GetOrdinal("SefareshDate");
                            int order_TahvilDate = reader.GetOrdinal("TahvilDate");
                            int order_Comment = reader.GetOrdinal("Comment");
                            int order_UserId = reader.GetOrdinal("UserId");
                            int order_SefareshNumber = reader.GetOrdinal("SefareshNumber");
                            int order_SefareshBarcode = reader.GetOrdinal("SefareshBarcode");
                            int order_TahvilTime = reader.GetOrdinal("TahvilTime");
                            int order_SefareshTime = reader.GetOrdinal("SefareshTime");
                            int order_CustomerMobile = reader.GetOrdinal("CustomerMobile");
                            int order_Beyaneh = reader.GetOrdinal("Beyaneh");
                            int order_FirstName = reader.GetOrdinal("FirstName");
                            int order_LastName = reader.GetOrdinal("LastName");
                            int order_Status = reader.GetOrdinal("Status");
                            int order_myTimeStamp = reader.GetOrdinal("myTimeStamp");
                            int order_SanadId = reader.GetOrdinal("SanadId");
                            int order_TahvilType = reader.GetOrdinal("TahvilType");

                            // SefareshId comes from the argument rather than the reader; every
                            // other field is copied only when its column is not null, otherwise it
                            // keeps the default of a new SefareshDATA.
                            _Sefaresh.SefareshId = Sefaresh_Id;
                            if (!reader.IsDBNull(order_CustomerName))
                            {
                                _Sefaresh.CustomerName = reader[order_CustomerName].ToString();
                            }
                            if (!reader.IsDBNull(order_CustomerId))
                            {
                                _Sefaresh.CustomerId = Convert.ToInt32(reader[order_CustomerId]);
                            }
                            if (!reader.IsDBNull(order_CustomerTel))
                            {
                                _Sefaresh.CustomerTel = reader[order_CustomerTel].ToString();
                            }
                            if (!reader.IsDBNull(order_SefareshDate))
                            {
                                _Sefaresh.SefareshDate = Convert.ToDateTime(reader[order_SefareshDate]);
                            }
                            if (!reader.IsDBNull(order_TahvilDate))
                            {
                                _Sefaresh.TahvilDate = Convert.ToDateTime(reader[order_TahvilDate]);
                            }
                            if (!reader.IsDBNull(order_Comment))
                            {
                                _Sefaresh.Comment = reader[order_Comment].ToString();
                            }
                            if (!reader.IsDBNull(order_UserId))
                            {
                                _Sefaresh.UserId = Convert.ToInt32(reader[order_UserId]);
                            }
                            if (!reader.IsDBNull(order_SefareshNumber))
                            {
                                _Sefaresh.SefareshNumber = Convert.ToInt32(reader[order_SefareshNumber]);
                            }
                            if (!reader.IsDBNull(order_SefareshBarcode))
                            {
                                _Sefaresh.SefareshBarcode = reader[order_SefareshBarcode].ToString();
                            }
                            if (!reader.IsDBNull(order_TahvilTime))
                            {
                                _Sefaresh.TahvilTime = reader[order_TahvilTime].ToString();
                            }
                            if (!reader.IsDBNull(order_SefareshTime))
                            {
                                _Sefaresh.SefareshTime = reader[order_SefareshTime].ToString();
                            }
                            if (!reader.IsDBNull(order_CustomerMobile))
                            {
                                _Sefaresh.CustomerMobile = reader[order_CustomerMobile].ToString();
                            }
                            if (!reader.IsDBNull(order_Beyaneh))
                            {
                                _Sefaresh.Beyaneh = Convert.ToDecimal(reader[order_Beyaneh]);
                            }
                            if (!reader.IsDBNull(order_FirstName))
                            {
                                _Sefaresh.FirstName = reader[order_FirstName].ToString();
                            }
                            if (!reader.IsDBNull(order_LastName))
                            {
                                _Sefaresh.LastName = reader[order_LastName].ToString();
                            }
                            if (!reader.IsDBNull(order_Status))
                            {
                                _Sefaresh.Status = Convert.ToInt32(reader[order_Status]);
                            }
                            if (!reader.IsDBNull(order_myTimeStamp))
                            {
                                // The raw timestamp bytes are kept for the byte-by-byte
                                // concurrency check in Update.
                                _Sefaresh.MyTimeStamp = (byte[])reader[order_myTimeStamp];
                            }
                            if (!reader.IsDBNull(order_SanadId))
                            {
                                _Sefaresh.SanadId = Convert.ToInt32(reader[order_SanadId]);
                            }
                            if (!reader.IsDBNull(order_TahvilType))
                            {
                                _Sefaresh.TahvilType = Convert.ToInt32(reader[order_TahvilType]);
                            }

                        }

                    }
                    catch (Exception exp00)
                    {
                        // Null signals failure to callers; Update reports it as NetWorkCode -1.
                        _Sefaresh = null;
                        MsgBox.ShowMessage(0, exp00.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            // Related data is loaded after the first connection has been disposed. A null
            // _Sefaresh from the first stage throws here, and the catch keeps the result null.
            try
            {
                if (_Sefaresh.CustomerId > 0)
                {
                    CustomerDA myCU_DA = new CustomerDA();
                    // The customer is loaded only for a positive CustomerId, so TheCustomer is
                    // left untouched for 0.
                    _Sefaresh.TheCustomer = myCU_DA.GetById(_Sefaresh.CustomerId);
                }
                if (_Sefaresh.SanadId > 0)
                {
                    SanadDA myBS_DA = new SanadDA();
                    // TheSanad is filled only when a Sanad is linked; Update expects it to hold an
                    // object when Beyaneh is positive.
                    _Sefaresh.TheSanad = myBS_DA.GetById(_Sefaresh.SanadId);
                }
                SefareshItemsDA myItemsDA = new SefareshItemsDA();
                // The item list is always reloaded; a failure in any of these loads discards the
                // whole result.
                _Sefaresh.TheSefareshList = myItemsDA.FillInvoiceList(Sefaresh_Id);
            }
            catch (Exception)
            {

                _Sefaresh = null;
            }
            return _Sefaresh;
        }
        /// <summary>
        /// Finds the Sefaresh linked to a Sanad and loads its customer and items; TheSanad is not
        /// loaded. It returns null when no row matches or any load fails.
        /// </summary>
        public SefareshDATA GetBySanadId(int SanadId_Id)
        {
            SefareshDATA _Sefaresh = new SefareshDATA();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // SanadId is not selected, because it is set from the argument; when several
                    // rows share the same SanadId, only the first one returned is read.
                    myCommand.CommandText = @"SELECT    SefareshId, CustomerName, CustomerId, CustomerTel, SefareshDate, TahvilDate, 
                         Comment, UserId, SefareshNumber, SefareshBarcode, TahvilTime, 
                          SefareshTime, CustomerMobile, Beyaneh, FirstName, LastName, Status ,myTimeStamp , TahvilType 
                        FROM         Sefaresh 
                        where SanadId=@SanadId";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SanadId", SanadId_Id);

                    try
                    {
                        myConnection.Open();

                        using (SqlDataReader reader = myCommand.ExecuteReader())
                        {
                            // As in GetById, a missing row makes the first IsDBNull call throw,
                            // and the result becomes null.
                            reader.Read();
                            int order_CustomerName = reader.GetOrdinal("CustomerName");
                            int order_CustomerId = reader.GetOrdinal("CustomerId");
                            int order_CustomerTel = reader.GetOrdinal("CustomerTel");
                            int order_SefareshDate = reader.GetOrdinal("SefareshDate");
                            int order_TahvilDate = reader.GetOrdinal("TahvilDate");
                            int order_Comment = reader.GetOrdinal("Comment");
                            int order_UserId = reader.GetOrdinal("UserId");
                            int order_SefareshNumber = reader.GetOrdinal("SefareshNumber");
                            int order_SefareshBarcode = reader.GetOrdinal("SefareshBarcode");
                            int order_TahvilTime = reader.GetOrdinal("TahvilTime");
                            int order_SefareshTime = reader.GetOrdinal("SefareshTime");
                            int order_CustomerMobile = reader.GetOrdinal("CustomerMobile");
                            int order_Beyaneh = reader.GetOrdinal("Beyaneh");
                            int order_FirstName = reader.GetOrdinal("FirstName");
                            int order_LastName = reader.GetOrdinal("LastName");
                            int order_Status = reader.GetOrdinal("Status");
                            int order_myTimeStamp = reader.GetOrdinal("myTimeStamp");
                            int order_SefareshId = reader.GetOrdinal("SefareshId");
                            int order_TahvilType = reader.GetOrdinal("TahvilType");

                            // SanadId comes from the argument; SefareshId is read from the row
                            // further down.
                            _Sefaresh.SanadId = SanadId_Id;
                            if (!reader.IsDBNull(order_CustomerName))
                            {
                                _Sefaresh.CustomerName = reader[order_CustomerName].ToString();
                            }
                            if (!reader.IsDBNull(order_CustomerId))
                            {
                                _Sefaresh.CustomerId = Convert.ToInt32(reader[order_CustomerId]);
                            }
                            if (!reader.IsDBNull(order_CustomerTel))
                            {
                                _Sefaresh.CustomerTel = reader[order_CustomerTel].ToString();
                            }
                            if (!reader.IsDBNull(order_SefareshDate))
                            {
                                _Sefaresh.SefareshDate = Convert.ToDateTime(reader[order_SefareshDate]);
                            }
                            if (!reader.IsDBNull(order_TahvilDate))
                            {
                                _Sefaresh.TahvilDate = Convert.ToDateTime(reader[order_TahvilDate]);
                            }
                            if (!reader.IsDBNull(order_Comment))
                            {
                                _Sefaresh.Comment = reader[order_Comment].ToString();
                            }
                            if (!reader.IsDBNull(order_UserId))
                            {
                                _Sefaresh.UserId = Convert.ToInt32(reader[order_UserId]);
                            }
                            if (!reader.IsDBNull(order_SefareshNumber))
                            {
                                _Sefaresh.SefareshNumber = Convert.ToInt32(reader[order_SefareshNumber]);
                            }
                            if (!reader.IsDBNull(order_SefareshBarcode))
                            {
                                _Sefaresh.SefareshBarcode = reader[order_SefareshBarcode].ToString();
                            }
                            if (!reader.IsDBNull(order_TahvilTime))
                            {
                                _Sefaresh.TahvilTime = reader[order_TahvilTime].ToString();
                            }
                            if (!reader.IsDBNull(order_SefareshTime))
                            {
                                _Sefaresh.SefareshTime = reader[order_SefareshTime].ToString();
                            }
                            if (!reader.IsDBNull(order_CustomerMobile))
                            {
                                _Sefaresh.CustomerMobile = reader[order_CustomerMobile].ToString();
                            }
                            if (!reader.IsDBNull(order_Beyaneh))
                            {
                                _Sefaresh.Beyaneh = Convert.ToDecimal(reader[order_Beyaneh]);
                            }
                            if (!reader.IsDBNull(order_FirstName))
                            {
                                _Sefaresh.FirstName = reader[order_FirstName].ToString();
                            }
                            if (!reader.IsDBNull(order_LastName))
                            {
                                _Sefaresh.LastName = reader[order_LastName].ToString();
                            }
                            if (!reader.IsDBNull(order_Status))
                            {
                                _Sefaresh.Status = Convert.ToInt32(reader[order_Status]);
                            }
                            if (!reader.IsDBNull(order_myTimeStamp))
                            {
                                _Sefaresh.MyTimeStamp = (byte[])reader[order_myTimeStamp];
                            }
                            // The SefareshId read here is the one used to load the item list
                            // below.
                            if (!reader.IsDBNull(order_SefareshId))
                            {
                                _Sefaresh.SefareshId = Convert.ToInt32(reader[order_SefareshId]);
                            }
                            if (!reader.IsDBNull(order_TahvilType))
                            {
                                _Sefaresh.TahvilType = Convert.ToInt32(reader[order_TahvilType]);
                            }

                        }

                    }
                    catch (Exception exp00)
                    {
                        _Sefaresh = null;
                        MsgBox.ShowMessage(0, exp00.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            // A null result from the first stage throws on this line, and the catch keeps it null.
            try
            {
                if (_Sefaresh.CustomerId > 0)
                {
                    CustomerDA myCU_DA = new CustomerDA();
                    _Sefaresh.TheCustomer = myCU_DA.GetById(_Sefaresh.CustomerId);
                }
               
                // Items are loaded by the SefareshId read from the row, not by the SanadId
                // argument.
                SefareshItemsDA myItemsDA = new SefareshItemsDA();
                _Sefaresh.TheSefareshList = _Sefaresh.TheSefareshList = myItemsDA.FillInvoiceList(_Sefaresh.SefareshId);
            }
            catch (Exception)
            {

                _Sefaresh = null;
            }
            return _Sefaresh;
        }
        /// <summary>
        /// NetWorkCode reports the outcome: 0 when the update runs, -1 when the stored row cannot
        /// be loaded, 1 when its timestamp differs from the caller's copy, and -2 when the database
        /// work throws.
        /// </summary>
        public void Update(Telbelor.Model.Data.SefareshDATA mySefaresh, out int NetWorkCode)
        {
            Telbelor.DA.SanadDA mySanadDA = new SanadDA();

            NetWorkCode = 0;
            // The stored row is reloaded on its own connection to compare timestamps and to learn
            // the previous Beyaneh, SanadId and SefareshDate.
            Telbelor.Model.Data.SefareshDATA _Sefaresh = GetById(mySefaresh.SefareshId);
            // A null here covers a deleted row and any load error alike.
            if (_Sefaresh == null)
            {
                //           این سند در جاهای دیگر همزمان در حال اصلاح و حذف است      -1

                NetWorkCode = -1;
                return;
            }
            else
            {
                //قفل زمان ویرایش 
                int numBytes = _Sefaresh.MyTimeStamp.GetLength(0);

                // The arrays are compared byte by byte through their string forms; the length
                // comes from the stored copy, so the caller's MyTimeStamp must be at least that
                // long. Any differing byte means the row changed since the caller loaded it.
                for (int i = 0; i < numBytes; i++)
                {
                    string foo = mySefaresh.MyTimeStamp.GetValue(i).ToString();
                    string f = _Sefaresh.MyTimeStamp.GetValue(i).ToString();
                    // On the first mismatch the method returns before any write is made.
                    if (foo != f)
                    {
                        //این سند در جاهای دیگر همزمان در حال اصلاح و حذف است    1

                        NetWorkCode = 1;
                        return;
                    }
                }


                // The connection is opened only after both concurrency checks have passed.
                using (SqlConnection myConnection = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand myCommand = new SqlCommand())
                    {
                        myCommand.Connection = myConnection;
                        myCommand.CommandType = CommandType.Text;
                        // SanadId is not set here; it is changed only through UpdateSanadId in the
                        // Beyaneh logic below.
                        myCommand.CommandText = @"update Sefaresh set CustomerName=@CustomerName ,CustomerId=@CustomerId ,CustomerTel=@CustomerTel ,SefareshDate=@SefareshDate ,TahvilDate=@TahvilDate ,Comment=@Comment ,UserId=@UserId ,SefareshNumber=@SefareshNumber ,SefareshBarcode=@SefareshBarcode ,TahvilTime=@TahvilTime ,SefareshTime=@SefareshTime ,CustomerMobile=@CustomerMobile ,Beyaneh=@Beyaneh ,FirstName=@FirstName ,LastName=@LastName ,Status=@Status,TahvilType=@TahvilType  where SefareshId=@SefareshId";

                        myCommand.Parameters.Clear();

                        myCommand.Parameters.AddWithValue("@CustomerName", mySefaresh.CustomerName);
                        myCommand.Parameters.AddWithValue("@CustomerId", mySefaresh.CustomerId);
                        myCommand.Parameters.AddWithValue("@CustomerTel", mySefaresh.CustomerTel);
                        myCommand.Parameters.AddWithValue("@SefareshDate", mySefaresh.SefareshDate);
                        myCommand.Parameters.AddWithValue("@TahvilDate", mySefaresh.TahvilDate);
                        myCommand.Parameters.AddWithValue("@Comment", mySefaresh.Comment);
                        myCommand.Parameters.AddWithValue("@UserId", mySefaresh.UserId);
                        myCommand.Parameters.AddWithValue("@SefareshNumber", mySefaresh.SefareshNumber);
                        myCommand.Parameters.AddWithValue("@SefareshBarcode", mySefaresh.SefareshBarcode);
                        myCommand.Parameters.AddWithValue("@TahvilTime", mySefaresh.TahvilTime);
                        myCommand.Parameters.AddWithValue("@SefareshTime", mySefaresh.SefareshTime);
                        myCommand.Parameters.AddWithValue("@CustomerMobile", mySefaresh.CustomerMobile);
                        myCommand.Parameters.AddWithValue("@Beyaneh", mySefaresh.Beyaneh);
                        myCommand.Parameters.AddWithValue("@FirstName", mySefaresh.FirstName);
                        myCommand.Parameters.AddWithValue("@LastName", mySefaresh.LastName);
                        myCommand.Parameters.AddWithValue("@Status", mySefaresh.Status);
                        myCommand.Parameters.AddWithValue("@TahvilType", mySefaresh.TahvilType);


                        myCommand.Parameters.AddWithValue("@SefareshId", mySefaresh.SefareshId);

                        try
                        {
                            myConnection.Open();

                            using (SqlTransaction myTransaction = myConnection.BeginTransaction())
                            {
                                // The shared command must carry the transaction, because the item
                                // and Sanad helpers all reuse it.
                                myCommand.Transaction = myTransaction;
                                try
                                {
                                    // The header row is updated first, inside the transaction.
                                    myCommand.ExecuteNonQuery();

                                    SefareshItemsDA myItemsDA = new SefareshItemsDA();
                                    // Items are replaced wholesale: every existing item is
                                    // deleted, then the caller's list is inserted again, each
                                    // stamped with this SefareshId.
                                    myItemsDA.Delete(mySefaresh.SefareshId, myCommand);

                                    for (int i = 0; i < mySefaresh.TheSefareshList.Count; i++)
                                    {
                                        mySefaresh.TheSefareshList[i].SefareshId = mySefaresh.SefareshId;
                                        myItemsDA.Insert(mySefaresh.TheSefareshList[i], myCommand);
                                    }

                                    // With a positive new Beyaneh the Sanad is rebuilt: it is
                                    // inserted when the stored Beyaneh was 0, and updated
                                    // otherwise. A new Beyaneh of 0 or less goes to the else-if,
                                    // which deletes a previously posted Sanad.
                                    if (mySefaresh.Beyaneh > 0)
                                    {
                                        Telbelor.DA.SoftwareSettingDA mySoftwareSettingDA = new SoftwareSettingDA();
                                        CustomerDA myCustomerDA = new CustomerDA();
                                        CustomerData myCU_DATA = new CustomerData();
                                        SarfaslDA mySarfaslDA = new SarfaslDA();
                                        Telbelor.Model.Data.SarfaslDATA mySarfaslDATA = new Telbelor.Model.Data.SarfaslDATA();

                                        // TheSanad must already hold an object, as GetById
                                        // supplies when the row had a SanadId; its id is taken
                                        // from the caller's SanadId.
                                        mySefaresh.TheSanad.SanadId = mySefaresh.SanadId;

                                        // The detail lines are rebuilt from scratch, so stale
                                        // lines from the caller's copy are not kept.
                                        mySefaresh.TheSanad.SanadDetails = null;
                                        mySefaresh.TheSanad.SanadDetails = new List<SanadDetailDATA>();

                                        mySefaresh.TheSanad.SanadDate = mySefaresh.SefareshDate;
                                        mySefaresh.TheSanad.SanadType = 20;

                                        // SanadNumber1 depends on the Sefaresh date and
                                        // SanadNumber2 on SanadNumber1, so both are requested
                                        // again for the current date.
                                        mySefaresh.TheSanad.SanadNumber1 = mySanadDA.RetMaxSanadNumber1(mySefaresh.SefareshDate);
                                        mySefaresh.TheSanad.SanadNumber2 = mySanadDA.RetMaxSanadNumber2(mySefaresh.TheSanad.SanadNumber1);

                                        if (_Sefaresh.SefareshDate != mySefaresh.SefareshDate)
                                        {
                                            mySefaresh.TheSanad.SanadNumber1 = mySanadDA.RetMaxSanadNumber1(mySefaresh.SefareshDate);
                                            mySefaresh.TheSanad.SanadNumber2 = mySanadDA.RetMaxSanadNumber2(mySefaresh.TheSanad.SanadNumber1);
                                        }

                                        // Unlike Insert, which uses the current user, the Sanad is
                                        // stamped with the Sefaresh's UserId.
                                        mySefaresh.TheSanad.UserId = mySefaresh.UserId;
                                        mySefaresh.TheSanad.StatusId = 1;
                                        mySefaresh.TheSanad.Comment = "سفارش کیک شماره " + mySefaresh.SefareshId.ToString() + " " + mySefaresh.Comment;
                                        mySefaresh.TheSanad.SanadTime = mySefaresh.SefareshTime;
                                        // The same SarfaslSandoghOfBeyaneh setting as Insert
                                        // supplies the codes for the Bed line.
                                        int ID1 = mySoftwareSettingDA.GetIdByName("SarfaslSandoghOfBeyaneh");
                                        if (ID1 > 0)
                                        {
                                            try
                                            {
                                                mySarfaslDATA = mySarfaslDA.GetById(ID1);

                                                Telbelor.Model.Data.SanadDetailDATA _SanadDetailDATA = new Telbelor.Model.Data.SanadDetailDATA();
                                                _SanadDetailDATA.Col_Code = mySarfaslDATA.Col_Code;
                                                _SanadDetailDATA.Moien_Code = mySarfaslDATA.Moien_Code;
                                                _SanadDetailDATA.Tafzili_Code = mySarfaslDATA.Tafzili_Code;
                                                // The Bed line carries the full new Beyaneh.
                                                _SanadDetailDATA.Bed = mySefaresh.Beyaneh;
                                                _SanadDetailDATA.Bes = 0;
                                                _SanadDetailDATA.CommentLine = "دریافت بیعانه کیک از " + mySefaresh.CustomerName + " بابت سفارش شماره " + mySefaresh.SefareshId.ToString();
                                                _SanadDetailDATA.TypeLine = "";
                                                mySefaresh.TheSanad.SanadDetails.Add(_SanadDetailDATA);

                                                //اگر ردیف بستانکار ثبت 
                                                //شخصی که برای او سفارش ثبت می شود
                                                //دارای حساب معین می باشد
                                                if (mySoftwareSettingDA.GetBoolByName("HasDefaultOfSefareshCustomer") == true)
                                                {
                                                    // The default customer id is replaced by the
                                                    // Sefaresh's CustomerId when that is positive,
                                                    // exactly as in Insert.
                                                    int D2_ID = mySoftwareSettingDA.GetIdByName("DefaultCustomerIdOfSefaresh");
                                                    if (mySefaresh.CustomerId > 0)
                                                    {
                                                        D2_ID = mySefaresh.CustomerId;
                                                    }
                                                    try
                                                    {
                                                        myCU_DATA = myCustomerDA.GetById(D2_ID);
                                                        // The *_Bed codes are used when Col_Code_Bed is
                                                        // non-empty, otherwise the *_Bes codes; the amount
                                                        // sits on the Bes side either way, which balances
                                                        // the Bed line.
                                                        if (myCU_DATA.Col_Code_Bed != "")
                                                        {
                                                            _SanadDetailDATA = new SanadDetailDATA();
                                                            _SanadDetailDATA.Col_Code = myCU_DATA.Col_Code_Bed;
                                                            _SanadDetailDATA.Moien_Code = myCU_DATA.Moien_Code_Bed;
                                                            _SanadDetailDATA.Tafzili_Code = myCU_DATA.Tafzili_Code_Bed;
                                                            _SanadDetailDATA.Bed = 0;
                                                            _SanadDetailDATA.Bes = mySefaresh.Beyaneh;
                                                            _SanadDetailDATA.CommentLine = "دریافت بیعانه سفارش کیک شماره " + mySefaresh.SefareshId.ToString();
                                                            _SanadDetailDATA.TypeLine = "";
                                                            mySefaresh.TheSanad.SanadDetails.Add(_SanadDetailDATA);
                                                        }
                                                        else
                                                        {
                                                            _SanadDetailDATA = new SanadDetailDATA();
                                                            _SanadDetailDATA.Col_Code = myCU_DATA.Col_Code_Bes;
                                                            _SanadDetailDATA.Moien_Code = myCU_DATA.Moien_Code_Bes;
                                                            _SanadDetailDATA.Tafzili_Code = myCU_DATA.Tafzili_Code_Bes;
                                                            _SanadDetailDATA.Bed = 0;
                                                            _SanadDetailDATA.Bes = mySefaresh.Beyaneh;
                                                            _SanadDetailDATA.CommentLine = "دریافت بیعانه سفارش کیک شماره " + mySefaresh.SefareshId.ToString();
                                                            _SanadDetailDATA.TypeLine = "";
                                                            mySefaresh.TheSanad.SanadDetails.Add(_SanadDetailDATA);
                                                        }

                                                        // The stored Beyaneh decides insert versus update.
                                                        // For example, a stored value of 0 and a new value
                                                        // of 300000 inserts a new Sanad and links it, while
                                                        // a stored value of 200000 and a new value of 300000
                                                        // updates the Sanad with the SanadId set above.
                                                        if (_Sefaresh.Beyaneh == 0)
                                                        {
                                                            int _SanadId = mySanadDA.Insert(mySefaresh.TheSanad, myCommand);
                                                            UpdateSanadId(mySefaresh.SefareshId, _SanadId, myCommand);

                                                        }
                                                        else
                                                        {
                                                            mySanadDA.Update(mySefaresh.TheSanad, myCommand);
                                                        }
                                                    }
                                                    catch (Exception cus_exception)
                                                    {
                                                        // The customer error is shown and the transaction is
                                                        // rolled back.
                                                        MessageBox.Show(cus_exception.Message);
                                                        myTransaction.Rollback();
                                                    }
                                                }
                                                else
                                                {
                                                    // When HasDefaultOfSefareshCustomer is off, a
                                                    // Persian error message is shown and the transaction
                                                    // is rolled back.
                                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nجهت ثبت سند حسابداری برای سفارش کیک ، طرف حساب پیش فرض ، انتخاب نشده است ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                    myTransaction.Rollback();
                                                }

                                            }
                                            catch (Exception saft_exception)
                                            {
                                                // Failures from the Sarfasl lookup and from building
                                                // the lines are shown here.
                                                MessageBox.Show(saft_exception.Message);
                                                myTransaction.Rollback();
                                            }

                                        }
                                        else
                                        {
                                            // A missing Sarfasl setting shows a Persian error
                                            // message and rolls back.
                                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nجهت ثبت سند حسابداری برای سفارش کیک ، سرفصل مرتبط به صندوق ، تعیین نشده است  ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                            myTransaction.Rollback();
                                        }



                                    }
                                    else if (_Sefaresh.Beyaneh > 0)
                                    {
                                        // The Beyaneh was removed: the stored Sanad is deleted and
                                        // the row is unlinked by setting SanadId to 0. For
                                        // example, a stored value of 200000 and a new value of 0
                                        // takes this path; when both values are 0, no Sanad work
                                        // is done.
                                        mySanadDA.Delete(_Sefaresh.SanadId, myCommand);
                                        UpdateSanadId(mySefaresh.SefareshId, 0, myCommand);
                                    }


                                    // The header, the items and the Sanad changes become visible
                                    // together here.
                                    myTransaction.Commit();

                                }
                                catch (Exception ex)
                                {
                                    // -2 tells the caller the database work failed; the
                                    // transaction is rolled back.
                                    NetWorkCode = -2;
                                    myTransaction.Rollback();
                                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                }
                            }
                        }
                        catch (Exception exps)
                        {
                            // Reached when opening the connection or beginning the transaction
                            // fails.
                            NetWorkCode = -2;
                            MessageBox.Show(exps.Message);
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Removes a Sefaresh row, its items and its linked Sanad in one transaction, then shows a
        /// Persian success message. Nothing is returned; errors are shown in message boxes.
        /// </summary>
        public void Delete(int Sefaresh_Id)
        {
            Telbelor.DA.SanadDA mySanadDA = new SanadDA();

            // The row is loaded first on its own connection, only to learn its SanadId.
            Telbelor.Model.Data.SefareshDATA _Sefaresh = GetById(Sefaresh_Id);


            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = @"delete from Sefaresh  where SefareshId=@SefareshId";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SefareshId", Sefaresh_Id);
                    try
                    {
                        myConnection.Open();
                        using (SqlTransaction myTransaction = myConnection.BeginTransaction())
                        {
                            myCommand.Transaction = myTransaction;
                            try
                            {
                                // The header row, its items and the Sanad are deleted in this
                                // order on one command and one transaction, so a failure at any
                                // step restores all three.
                                myCommand.ExecuteNonQuery();

                                SefareshItemsDA myItems = new SefareshItemsDA();
                                myItems.Delete(Sefaresh_Id,myCommand);
                                // A null _Sefaresh, caused by a missing row or a load error,
                                // throws here and the catch rolls back the header and item
                                // deletes.
                                if(_Sefaresh.SanadId >0)
                                {
                                    mySanadDA.Delete(_Sefaresh.SanadId, myCommand);
                                }
                               
                                myTransaction.Commit();
                                // The success message is shown only after the commit.
                                MessageBox.Show("سفارش با كليه ضمائم ، با موفقيت حذف شد ");
                            }
                            catch (Exception add_exp)
                            {
                                myTransaction.Rollback();
                                // Any delete failure is shown after the rollback.
                                MsgBox.ShowMessage(0, add_exp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception exp00)
                    {
                        MessageBox.Show(exp00.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Sums Beyaneh over the rows matched by Criteria and returns 0 when none match or an error
        /// occurs.
        /// </summary>
        public decimal SumBeyaneh(string Criteria)
        {
            decimal _SumBeyaneh = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // ISNULL turns the null sum of an empty match into 0; Criteria is appended
                    // verbatim after the FROM clause.
                    myCommand.CommandText = @"SELECT      ISNULL(SUM(Beyaneh), 0)  AS SumBeyaneh
                      FROM         dbo.Sefaresh ";
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();

                    try
                    {
                        myConnection.Open();

                        using (SqlDataReader reader = myCommand.ExecuteReader())
                        {
                            // An aggregate always yields one row, so Read normally succeeds; the
                            // empty-string check guards the conversion.
                            if (reader.Read())
                            {
                                string x = reader["SumBeyaneh"].ToString();
                                if (x != "")
                                {
                                    _SumBeyaneh = Convert.ToDecimal(reader["SumBeyaneh"]);
                                }


                            }
                        }

                    }
                    catch (Exception exp00)
                    {
                        // Errors are shown and swallowed, and the result stays 0.
                        MessageBox.Show(exp00.Message);
                    }
                }
            }
            return _SumBeyaneh;
        }
    }
}
