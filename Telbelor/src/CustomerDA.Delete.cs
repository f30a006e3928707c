/*
 * Removes a customer record only when no other table refers to it, and separately reads whether a
 * customer is flagged as Personel. Delete opens one connection and one transaction, then runs a
 * chain of existence queries: Invoice, SanadDetail for the Bed triple and for the Bes triple,
 * SpeedInvoice, Check, InvoiceVaseteh, SpeedInvoiceVaseteh, Ghest, GhestZamen, PreInvoice,
 * ExpenseCenter, DriverInvoice, Branches and ProductOrder. Each query runs only after the one
 * before it returned no rows. The first query that finds a row shows a Persian message and stops.
 * When every query is empty and any similar-code prompts are accepted, Delete removes the Customer
 * row, the Bed and Bes Sarfasl rows, BankAccounts and CustomerRFID rows, then commits; otherwise
 * nothing is kept. IsPersonelGetById is an independent single read that falls back to false on any
 * failure.
 */
using System;
using System.Data.SqlClient ;
using System.Data;
using Telbelor.Model.Data;
using System.Windows.Forms ; 
using Telbelor.DA;
using Telbelor.WinUI.Forms;

namespace Telbelor
{
    public partial class CustomerDA
    {
        /// <summary>
        /// Runs every reference check and the final deletes on one connection inside one
        /// transaction, so the deletes succeed or fail as a unit. The outcome reaches the user only
        /// through message boxes and is never returned, so callers cannot learn from the call
        /// whether the customer was removed. MyCustData must carry CustomerId plus the three Bed
        /// code parts and the three Bes code parts. Nothing is written to the database until every
        /// reference check has come back empty.
        /// </summary>
        public void Delete(CustomerData MyCustData)
        {
            // A new SarfaslDA is stored in the class field on every call, even when the
            // similar-code branch never runs. Its only use further down is looking up the source
            // account's code and title for the similar-code prompt text.
            m_SarfaslDA = new SarfaslDA(); 
            // Disposing the connection at the end of this block closes it on every path: the early
            // exits where a check finds rows, the commit path, the rollback path and both catch
            // paths.
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // First check: any Invoice row with this CustomerId blocks the delete. Only
                    // the presence of a row matters; the selected InvoiceId value is never read.
                    cmd.CommandText = "select InvoiceId from Invoice " +
                        " where CustomerId=@CustomerId";
                    cmd.Parameters.Clear();
                    // CustomerId is read here, before any try block, so a null MyCustData raises
                    // its exception to the caller instead of reaching the error dialogs below.
                    cmd.Parameters.AddWithValue("@CustomerId", MyCustData.CustomerId);
                    try
                    {
                        // Open and BeginTransaction sit inside the outer try but outside the inner
                        // one. If either fails, control goes to the outer catch, which shows the
                        // error. No rollback is attempted there because no transaction exists yet.
                        con.Open();
                        // Every command below must name DbTran. SqlClient refuses to execute a
                        // command on a connection with a pending local transaction unless the
                        // command's Transaction property is set, which is why each cmdN assigns
                        // it. If this using block ends without Commit, disposing the transaction
                        // rolls it back. The early-exit branches rely on that, since they call
                        // neither Commit nor Rollback.
                        using (SqlTransaction DbTran = con.BeginTransaction())
                        {
                             cmd.Transaction = DbTran;
                            // Inner try: an exception from any check query, any delete, any
                            // similar-code call or any prompt is caught below. That catch rolls
                            // the transaction back and shows the exception message.
                            try
                            {

                                // This reader's using block encloses the whole nested chain. The
                                // reader is closed explicitly at the next step, so the using only
                                // disposes a reader that is already closed.
                                using (SqlDataReader dr = cmd.ExecuteReader())
                                {
                                    // The result of Read is ignored; HasRows alone picks the
                                    // branch. For example, a customer with two invoices gives
                                    // HasRows true, and the invoice message at the else branch is
                                    // shown. A customer with no invoices gives HasRows false, and
                                    // the chain continues.
                                    dr.Read();
                                    if (!dr.HasRows)
                                    {
                                        // Each reader is closed before the next command executes.
                                        // Unless the connection string enables multiple active
                                        // result sets, a connection allows only one open reader,
                                        // and cmd2 would throw while dr is still open. The same
                                        // close-then-continue step repeats at every level of the
                                        // chain.
                                        dr.Close();
                                        using (SqlCommand cmd2 = new SqlCommand())
                                        {
                                            //********* Checking SanadDetail ************************

                                            cmd2.Transaction = DbTran;
                                            cmd2.Connection = con;
                                            cmd2.CommandType = CommandType.Text;
                                            // Second check: any SanadDetail line whose Col_Code,
                                            // Moien_Code and Tafzili_Code all equal the customer's
                                            // Bed triple blocks the delete. A line that matches
                                            // only one or two of the parts does not count.
                                            cmd2.CommandText = "select SanadId from SanadDetail " +
                                               " where Col_Code=@Col_Code AND Moien_Code=@Moien_Code AND Tafzili_Code=@Tafzili_Code";
                                            cmd2.Parameters.Clear();
                                            cmd2.Parameters.AddWithValue("@Col_Code", MyCustData.Col_Code_Bed);
                                            cmd2.Parameters.AddWithValue("@Moien_Code", MyCustData.Moien_Code_Bed);
                                            cmd2.Parameters.AddWithValue("@Tafzili_Code", MyCustData.Tafzili_Code_Bed);
                                            // The reader is the only run of this query. If it
                                            // returns a row, the else branch far below shows the
                                            // SanadDetail message and the method ends without
                                            // writing anything.
                                            using (SqlDataReader dr2 = cmd2.ExecuteReader())
                                            {
                                                dr2.Read();
                                                if (!dr2.HasRows)
                                                {
                                                    dr2.Close();
                                                    //********** Checking SanadDetail ******************
                                                    using (SqlCommand cmd3 = new SqlCommand())
                                                    {
                                                        cmd3.Transaction = DbTran;
                                                        cmd3.Connection = con;
                                                        cmd3.CommandType = CommandType.Text;
                                                        // Third check: the same SanadDetail query, this time
                                                        // with the Bes triple. A posted line against either
                                                        // triple stops the delete, and both cases show the
                                                        // same message text.
                                                        cmd3.CommandText = "select SanadId from SanadDetail " +
                                                           " where Col_Code=@Col_Code AND Moien_Code=@Moien_Code AND Tafzili_Code=@Tafzili_Code";
                                                        cmd3.Parameters.Clear();
                                                        cmd3.Parameters.AddWithValue("@Col_Code", MyCustData.Col_Code_Bes);
                                                        cmd3.Parameters.AddWithValue("@Moien_Code", MyCustData.Moien_Code_Bes);
                                                        cmd3.Parameters.AddWithValue("@Tafzili_Code", MyCustData.Tafzili_Code_Bes);
                                                        // ExecuteNonQuery runs the select once and discards
                                                        // its rows. The ExecuteReader call on the next line
                                                        // runs the query again, and only that second run
                                                        // decides the branch. cmd4 through cmd14 repeat the
                                                        // same pair of calls.
                                                        cmd3.ExecuteNonQuery();
                                                        using (SqlDataReader dr3 = cmd3.ExecuteReader())
                                                        {
                                                            dr3.Read();
                                                            if (!dr3.HasRows)
                                                            {
                                                                dr3.Close();
                                                                
                                                                using (SqlCommand cmd4 = new SqlCommand())
                                                                {
                                                                    cmd4.Transaction = DbTran;
                                                                    cmd4.Connection = con;
                                                                    cmd4.CommandType = CommandType.Text;
                                                                    // Fourth check: SpeedInvoice rows keyed by this
                                                                    // CustomerId.
                                                                    cmd4.CommandText = "select SpeedInvoiceId from [SpeedInvoice] " +
                                                                       " where CustomerId=@CustomerId " ;
                                                                    cmd4.Parameters.Clear();
                                                                    cmd4.Parameters.AddWithValue("@CustomerId", MyCustData.CustomerId);
                                                                    cmd4.ExecuteNonQuery();

                                                                     using (SqlDataReader dr4 = cmd4.ExecuteReader())
                                                                        {
                                                                            dr4.Read();
                                                                            // With no SpeedInvoice rows the chain goes on to
                                                                            // cheques. Otherwise the matching else branch shows
                                                                            // the SpeedInvoice message.
                                                                            if (!dr4.HasRows)
                                                                            {
                                                                                dr4.Close();
                                                                                using (SqlCommand cmd5 = new SqlCommand())
                                                                                {
                                                                                    cmd5.Transaction = DbTran;
                                                                                    cmd5.Connection = con;
                                                                                    cmd5.CommandType = CommandType.Text;
                                                                                    // Fifth check: a Check row blocks the delete whether
                                                                                    // the customer is its CustomerSourceId or its
                                                                                    // CustomerDestId. Both placeholders use the same
                                                                                    // name, so the single @CustId parameter added below
                                                                                    // serves both conditions.
                                                                                    cmd5.CommandText = "select CheckId from [Check] " +
                                                                                       " where CustomerSourceId=@CustId OR CustomerDestId=@CustId ";
                                                                                    cmd5.Parameters.Clear();
                                                                                    cmd5.Parameters.AddWithValue("@CustId", MyCustData.CustomerId);
                                                                                    cmd5.ExecuteNonQuery();

                                                                                     using (SqlDataReader dr5 = cmd5.ExecuteReader())
                                                                                        {
                                                                                            dr5.Read();
                                                                                            if (!dr5.HasRows)
                                                                                            {
                                                                                                dr5.Close();
                                                                                     using (SqlCommand cmd6 = new SqlCommand())
                                                                                    {

                                                                                        cmd6.Transaction = DbTran;
                                                                                        cmd6.Connection = con;
                                                                                        cmd6.CommandType = CommandType.Text;
                                                                                        // Sixth check: any InvoiceVaseteh row whose
                                                                                        // VasetehId is this customer.
                                                                                        cmd6.CommandText = "select InvoiceVasetehId from InvoiceVaseteh " +
                                                                                           " where VasetehId=@CustId  ";
                                                                                        cmd6.Parameters.Clear();
                                                                                        cmd6.Parameters.AddWithValue("@CustId", MyCustData.CustomerId);
                                                                                        cmd6.ExecuteNonQuery();

                                                                                        using (SqlDataReader dr6 = cmd6.ExecuteReader())
                                                                                        {
                                                                                            dr6.Read();
                                                                                            if (!dr6.HasRows)
                                                                                            {
                                                                                                dr6.Close();
                                                                                                 using (SqlCommand cmd7 = new SqlCommand())
                                                                                                {

                                                                                                    cmd7.Transaction = DbTran;
                                                                                                    cmd7.Connection = con;
                                                                                                    cmd7.CommandType = CommandType.Text;
                                                                                                    // Seventh check: the same test against
                                                                                                    // SpeedInvoiceVaseteh.VasetehId.
                                                                                                    cmd7.CommandText = "select SpeedInvoiceVasetehId from SpeedInvoiceVaseteh " +
                                                                                                       " where VasetehId=@CustId  ";
                                                                                                    cmd7.Parameters.Clear();
                                                                                                    cmd7.Parameters.AddWithValue("@CustId", MyCustData.CustomerId);
                                                                                                    cmd7.ExecuteNonQuery();

                                                                                                    using (SqlDataReader dr7 = cmd7.ExecuteReader())
                                                                                                    {
                                                                                                        dr7.Read();
                                                                                                        if (!dr7.HasRows)
                                                                                                        {
                                                                                                            dr7.Close();
                                                                                                  using (SqlCommand cmd8 = new SqlCommand())
                                                                                                    {

                                                                                                        cmd8.Transaction = DbTran;
                                                                                                        cmd8.Connection = con;
                                                                                                        cmd8.CommandType = CommandType.Text;
                                                                                                        // Eighth check: Ghest rows whose CustomerId is this
                                                                                                        // customer.
                                                                                                        cmd8.CommandText = "select GhestId from Ghest " +
                                                                                                           " where CustomerId=@CustId  ";
                                                                                                        cmd8.Parameters.Clear();
                                                                                                        cmd8.Parameters.AddWithValue("@CustId", MyCustData.CustomerId);
                                                                                                        cmd8.ExecuteNonQuery();

                                                                                                        using (SqlDataReader dr8 = cmd8.ExecuteReader())
                                                                                                        {
                                                                                                            dr8.Read();
                                                                                                            if (!dr8.HasRows)
                                                                                                            {
                                                                                                                dr8.Close();
                                                                                                  using (SqlCommand cmd9 = new SqlCommand())
                                                                                                    {

                                                                                                        cmd9.Transaction = DbTran;
                                                                                                        cmd9.Connection = con;
                                                                                                        cmd9.CommandType = CommandType.Text;
                                                                                                        // Ninth check: GhestZamen rows where the customer
                                                                                                        // appears either as ZamenId or as MoarefId. Either
                                                                                                        // role is enough to block the delete.
                                                                                                        cmd9.CommandText = "select GhestZamenId from GhestZamen " +
                                                                                                           " where ZamenId=@CustId  OR MoarefId=@CustId ";
                                                                                                        cmd9.Parameters.Clear();
                                                                                                        cmd9.Parameters.AddWithValue("@CustId", MyCustData.CustomerId);
                                                                                                        cmd9.ExecuteNonQuery();

                                                                                                        using (SqlDataReader dr9 = cmd9.ExecuteReader())
                                                                                                        {
                                                                                                            dr9.Read();
                                                                                                            if (!dr9.HasRows)
                                                                                                            {
                                                                                                                dr9.Close();
                                                                                        using (SqlCommand cmd10 = new SqlCommand())
                                                                                    {

                                                                                        cmd10.Transaction = DbTran;
                                                                                        cmd10.Connection = con;
                                                                                        cmd10.CommandType = CommandType.Text;
                                                                                        // Tenth check: PreInvoice rows for this CustomerId.
                                                                                        cmd10.CommandText = "select PreInvoiceId from PreInvoice " +
                                                                                           " where CustomerId=@CustId  ";
                                                                                        cmd10.Parameters.Clear();
                                                                                        cmd10.Parameters.AddWithValue("@CustId", MyCustData.CustomerId);
                                                                                        cmd10.ExecuteNonQuery();

                                                                                        using (SqlDataReader dr10 = cmd10.ExecuteReader())
                                                                                        {
                                                                                            dr10.Read();
                                                                                            if (!dr10.HasRows)
                                                                                            {
                                                                                                dr10.Close();
                                                                                                 using (SqlCommand cmd11 = new SqlCommand())
                                                                                                {

                                                                                                    cmd11.Transaction = DbTran;
                                                                                                    cmd11.Connection = con;
                                                                                                    cmd11.CommandType = CommandType.Text;
                                                                                                    // Eleventh check: ExpenseCenter rows that reference
                                                                                                    // this CustomerId.
                                                                                                    cmd11.CommandText = "select ExpenseCenterId from ExpenseCenter " +
                                                                                                       " where CustomerId=@CustId  ";
                                                                                                    cmd11.Parameters.Clear();
                                                                                                    cmd11.Parameters.AddWithValue("@CustId", MyCustData.CustomerId);
                                                                                                    cmd11.ExecuteNonQuery();

                                                                                                    using (SqlDataReader dr11 = cmd11.ExecuteReader())
                                                                                                    {
                                                                                                        dr11.Read();
                                                                                                        if (!dr11.HasRows)
                                                                                                        {
                                                                                                            dr11.Close();
                                                                                                    using (SqlCommand cmd12 = new SqlCommand())
                                                                                                    {

                                                                                                        cmd12.Transaction = DbTran;
                                                                                                        cmd12.Connection = con;
                                                                                                        cmd12.CommandType = CommandType.Text;
                                                                                                        // Twelfth check: DriverInvoice rows where the
                                                                                                        // customer is either the VisitorId or the DriverId.
                                                                                                        cmd12.CommandText = "select DriverInvoiceId from DriverInvoice " +
                                                                                                           " where VisitorId=@CustId OR DriverId=@CustId ";
                                                                                                        cmd12.Parameters.Clear();
                                                                                                        cmd12.Parameters.AddWithValue("@CustId", MyCustData.CustomerId);
                                                                                                        cmd12.ExecuteNonQuery();

                                                                                                        using (SqlDataReader dr12 = cmd12.ExecuteReader())
                                                                                                        {
                                                                                                            dr12.Read();
                                                                                                            if (!dr12.HasRows)
                                                                                                            {
                                                                                                                dr12.Close();
                                                                                                  using (SqlCommand cmd13 = new SqlCommand())
                                                                                                    {

                                                                                                        cmd13.Transaction = DbTran;
                                                                                                        cmd13.Connection = con;
                                                                                                        cmd13.CommandType = CommandType.Text;
                                                                                                        // Thirteenth check: Branches linked to this
                                                                                                        // customer. The query selects BranchSerial rather
                                                                                                        // than an id, but as with every other check only the
                                                                                                        // existence of a row is used. cmd13 is also the
                                                                                                        // command handed to the similar-code deletions
                                                                                                        // further down.
                                                                                                        cmd13.CommandText = "select BranchSerial from Branches " +
                                                                                                           " where CustomerId=@CustId  ";
                                                                                                        cmd13.Parameters.Clear();
                                                                                                        cmd13.Parameters.AddWithValue("@CustId", MyCustData.CustomerId);
                                                                                                        cmd13.ExecuteNonQuery();

                                                                                                        // dr13 is closed at the next step, before cmd13 is
                                                                                                        // passed to the similar-code calls. At that point
                                                                                                        // cmd13 still carries this connection and DbTran but
                                                                                                        // has no open reader.
                                                                                                        using (SqlDataReader dr13 = cmd13.ExecuteReader())
                                                                                                        {
                                                                                                            dr13.Read();
                                                                                                            if (!dr13.HasRows)
                                                                                                            {
                                                                                                                dr13.Close();
                                                                                                     using (SqlCommand cmd14 = new SqlCommand())
                                                                                                    {

                                                                                                        cmd14.Transaction = DbTran;
                                                                                                        cmd14.Connection = con;
                                                                                                        cmd14.CommandType = CommandType.Text;
                                                                                                        // Last reference check: ProductOrder rows for this
                                                                                                        // CustomerId. Only when this query also returns
                                                                                                        // nothing does the method reach the similar-code
                                                                                                        // prompts and the deletes.
                                                                                                        cmd14.CommandText = "select ProductOrderId from ProductOrder " +
                                                                                                           " where CustomerId=@CustId  ";
                                                                                                        cmd14.Parameters.Clear();
                                                                                                        cmd14.Parameters.AddWithValue("@CustId", MyCustData.CustomerId);
                                                                                                        cmd14.ExecuteNonQuery();

                                                                                                        using (SqlDataReader dr14 = cmd14.ExecuteReader())
                                                                                                        {
                                                                                                            dr14.Read();
                                                                                                            if (!dr14.HasRows)
                                                                                                            {
                                                                                                                dr14.Close();
                                                                                                 // ok starts true. It is set to false only when the
                                                                                                 // user answers No to a similar-code prompt, and it
                                                                                                 // alone decides between Commit and Rollback further
                                                                                                 // down.
                                                                                                 bool ok = true;
                                                                        
                                                                        // The similar-code handling runs only when
                                                                        // SplashForm._Kit contains "SimilarSarfasl" at an
                                                                        // index greater than zero. IndexOf returns -1 when
                                                                        // the text is absent and 0 when it sits at the very
                                                                        // start, and neither value passes the > 0 test. When
                                                                        // the block is skipped, ok stays true and the
                                                                        // deletes go ahead.
                                                                        if(SplashForm._Kit.IndexOf("SimilarSarfasl")>0)
                                                                        {
                                                                              // The three Bed parts are joined into one string.
                                                                              // The string is used for two things: the
                                                                              // 11-character length test and the comparison with
                                                                              // the source triple returned by FindSourceSarfasl.
                                                                              string custcode_bed =  MyCustData.Col_Code_Bed + MyCustData.Moien_Code_Bed +
                                                                                  MyCustData.Tafzili_Code_Bed  ;
                          
                                                                              // The Bes parts are joined the same way, so the Bes
                                                                              // side can be tested independently of the Bed side.
                                                                              string custcode_bes = MyCustData.Col_Code_Bes + MyCustData.Moien_Code_Bes +
                                                                                  MyCustData.Tafzili_Code_Bes ;
                          
                                                                              // Only a side whose joined code is exactly 11
                                                                              // characters long is looked up. Bed and Bes are
                                                                              // tested separately, so a side of length 11 is
                                                                              // handled even when the other side is not. If
                                                                              // neither side is 11 characters, this whole block
                                                                              // changes nothing and ok stays true.
                                                                              if ((custcode_bed.Length == 11 || custcode_bes.Length == 11))
                                                                              {
                                                                                  if (custcode_bed.Length == 11)
                                                                                   {
                                                                                      // A separate SilmilarSarfaslCodeDA instance is
                                                                                      // created for each side. These calls are only
                                                                                      // reached when the Bed side passed the length test.
                                                                                      SilmilarSarfaslCodeDA _d = new SilmilarSarfaslCodeDA();
                                                                                      SilmilarSarfaslCodeDATA _datas = _d.FindSourceSarfasl(MyCustData.Col_Code_Bed, MyCustData.Moien_Code_Bed, MyCustData.Tafzili_Code_Bed);
                                                                                      // A null result skips the prompt for the Bed side
                                                                                      // and leaves ok unchanged.
                                                                                      if (_datas != null)
                                                                                      {
                                                                                          // There are two cases. If the joined Bed code equals
                                                                                          // the returned record's joined source code, the
                                                                                          // prompt reports that this code itself was chosen as
                                                                                          // the source. Otherwise the prompt reports that the
                                                                                          // code is listed as similar to another source, and
                                                                                          // it shows that source's code and title.
                                                                                          if (custcode_bed == _datas.SourceCol_Code + _datas.SourceMoien_Code + _datas.SourceTafzili_Code)
                                                                                          {
                                                                                              // The dialog opens while DbTran is still pending, so
                                                                                              // the open connection and transaction wait on the
                                                                                              // user's answer. Yes calls DeleteSourceSarfaslCode
                                                                                              // with the Bed triple; No sets ok to false.
                                                                                              if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nسرفصل کد بدهکاری فوق ،  قبلا بعنوان سرفصل مرجع انتخاب شده است \nآیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                                              {
                                                                                                  // cmd13 is passed along. Its Connection is this
                                                                                                  // method's open connection and its Transaction is
                                                                                                  // DbTran.
                                                                                                  _d.DeleteSourceSarfaslCode(MyCustData.Col_Code_Bed, MyCustData.Moien_Code_Bed, MyCustData.Tafzili_Code_Bed, cmd13);
                                                                                              }
                                                                                              else
                                                                                              {
                                                                                                  // A No answer does not stop the flow here; the Bes
                                                                                                  // side is still examined. Because ok is now false,
                                                                                                  // the code later takes the rollback branch, and the
                                                                                                  // customer is not deleted.
                                                                                                  ok = false;
                                                                                              }
                                                                                          }
                                                                                          else
                                                                                          {
                                                                                              // The source record's joined code is looked up
                                                                                              // through m_SarfaslDA. Its SarfaslCode and
                                                                                              // SarfaslName are placed into the prompt text so the
                                                                                              // user sees which source account the Bed code is
                                                                                              // linked to.
                                                                                              SarfaslDATA m_SarfaslDATA = m_SarfaslDA.GetSarfaslByCode(_datas.SourceCol_Code + _datas.SourceMoien_Code + _datas.SourceTafzili_Code);
                                                                                              if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nسرفصل کد بدهکاری فوق قبلا بعنوان سرفصلهای مشابه یک سرفصل دیگر انتخاب شده است \n\nسرفصل مرجع : \nکد حساب : " + m_SarfaslDATA.SarfaslCode + "\nعنوان حساب : " + m_SarfaslDATA.SarfaslName + "\n\nآیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                                              {
                                                                                                  // Here Delete is called instead of
                                                                                                  // DeleteSourceSarfaslCode. This is the branch where
                                                                                                  // the Bed code is not the source itself but one of
                                                                                                  // the codes linked to it.
                                                                                                  _d.Delete(MyCustData.Col_Code_Bed, MyCustData.Moien_Code_Bed, MyCustData.Tafzili_Code_Bed, cmd13);
                                                                                              }
                                                                                              else
                                                                                              {
                                                                                                  // Declining this prompt has the same effect as
                                                                                                  // declining the source prompt: ok becomes false and
                                                                                                  // the final step rolls back.
                                                                                                  ok = false;
                                                                                              }
                                                                                          }
                                                                                      }
                                                                                  }
                                                                                  // The Bes side repeats the Bed logic with the Bes
                                                                                  // triple. It runs even after a No on the Bed side,
                                                                                  // so the user can see two prompts in a row. Any No
                                                                                  // answer on either side leaves ok false.
                                                                                  if (custcode_bes.Length == 11)
                                                                                  {
                                                                                      SilmilarSarfaslCodeDA _d = new SilmilarSarfaslCodeDA();
                                                                                      // As on the Bed side, a null result means no prompt
                                                                                      // appears for the Bes code.
                                                                                      SilmilarSarfaslCodeDATA _datas = _d.FindSourceSarfasl(MyCustData.Col_Code_Bes, MyCustData.Moien_Code_Bes, MyCustData.Tafzili_Code_Bes);
                                                                                      if (_datas != null)
                                                                                      {
                                                                                          // The Bes joined code is compared with the returned
                                                                                          // source triple to choose between the two prompt
                                                                                          // texts.
                                                                                          if (custcode_bes == _datas.SourceCol_Code + _datas.SourceMoien_Code + _datas.SourceTafzili_Code)
                                                                                          {
                                                                                              if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nسرفصل کد بستانکاری فوق ،  قبلا بعنوان سرفصل مرجع انتخاب شده است \nآیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                                              {
                                                                                                  // If the user confirms that a Bes code is a source,
                                                                                                  // DeleteSourceSarfaslCode is called with cmd13 and
                                                                                                  // the Bes triple.
                                                                                                  _d.DeleteSourceSarfaslCode(MyCustData.Col_Code_Bes, MyCustData.Moien_Code_Bes, MyCustData.Tafzili_Code_Bes, cmd13);
                                                                                              }
                                                                                              else
                                                                                              {
                                                                                                  ok = false;
                                                                                              }
                                                                                          }
                                                                                          else
                                                                                          {
                                                                                              // The source account is looked up again for the Bes
                                                                                              // message, which shows the source's SarfaslCode and
                                                                                              // SarfaslName.
                                                                                              SarfaslDATA m_SarfaslDATA = m_SarfaslDA.GetSarfaslByCode(_datas.SourceCol_Code + _datas.SourceMoien_Code + _datas.SourceTafzili_Code);
                                                                                              if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nسرفصل کد بستانکاری فوق قبلا بعنوان سرفصلهای مشابه یک سرفصل دیگر انتخاب شده است \nسرفصل مرجع : \n\nکد حساب : " + m_SarfaslDATA.SarfaslCode + "\nعنوان حساب : " + m_SarfaslDATA.SarfaslName + "\n\nآیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                                              {
                                                                                                  // Delete is called with the Bes triple when the user
                                                                                                  // accepts removing a Bes code that is linked to
                                                                                                  // another source.
                                                                                                  _d.Delete(MyCustData.Col_Code_Bes, MyCustData.Moien_Code_Bes, MyCustData.Tafzili_Code_Bes, cmd13);
                                                                                              }
                                                                                              else
                                                                                              {
                                                                                                  // A No here forces the rollback branch, even if the
                                                                                                  // user answered Yes on the Bed side.
                                                                                                  ok = false;
                                                                                              }
                                                                                          }
                                                                                      }
                                                                                  }
                                                                              }
                                                                        }
                                                                        // The four deletes below share DbTran. An exception
                                                                        // in any of them jumps to the inner catch, so
                                                                        // earlier deletes in this block are undone together
                                                                        // with it.
                                                                        if (ok)
                                                                        {
                                                                            using (SqlCommand cmd15 = new SqlCommand())
                                                                            {
                                                                                cmd15.Transaction = DbTran;
                                                                                cmd15.Connection = con;
                                                                                
                                                                                cmd15.CommandType = CommandType.Text;
                                                                                // Removes the Customer row itself, matched on
                                                                                // CustomerId.
                                                                                cmd15.CommandText = "Delete From Customer " +
                                                                                     " where CustomerId=@CustomerId " ;
                                                                                cmd15.Parameters.Clear();
                                                                                cmd15.Parameters.AddWithValue("@CustomerId", MyCustData.CustomerId);
                                                                                cmd15.ExecuteNonQuery();
                                                                                
                                                                            }
                                                                            using (SqlCommand cmd16 = new SqlCommand())
                                                                            {
                                                                                cmd16.Transaction = DbTran;
                                                                                cmd16.Connection = con;
                                                                                
                                                                                cmd16.CommandType = CommandType.Text;
                                                                                // Deletes the Sarfasl row whose three code columns
                                                                                // equal the Bed triple. If no row matches, the
                                                                                // statement affects zero rows and raises no error.
                                                                                cmd16.CommandText = "Delete From Sarfasl Where Col_Code=@Col_Code AND Moien_Code=@Moien_Code AND Tafzili_Code=@Tafzili_Code";
                                                                                cmd16.CommandType = CommandType.Text;
                                                                                cmd16.Parameters.Clear();
                                                                                cmd16.Parameters.AddWithValue("@Col_Code", MyCustData.Col_Code_Bed);
                                                                                cmd16.Parameters.AddWithValue("@Moien_Code", MyCustData.Moien_Code_Bed);
                                                                                cmd16.Parameters.AddWithValue("@Tafzili_Code", MyCustData.Tafzili_Code_Bed);
                                                                                cmd16.ExecuteNonQuery();
                                                                                
                                                                            }
                                                                            using (SqlCommand cmd17 = new SqlCommand())
                                                                            {
                                                                                cmd17.Transaction = DbTran;
                                                                                cmd17.Connection = con;
                                                                                
                                                                                cmd17.CommandType = CommandType.Text;
                                                                                // Same Sarfasl delete for the Bes triple. When the
                                                                                // Bed and Bes triples are identical, the row was
                                                                                // already removed by cmd16 and this statement
                                                                                // affects zero rows.
                                                                                cmd17.CommandText = "Delete From Sarfasl Where Col_Code=@Col_Code AND Moien_Code=@Moien_Code AND Tafzili_Code=@Tafzili_Code";
                                                                                cmd17.CommandType = CommandType.Text;
                                                                                cmd17.Parameters.Clear();
                                                                                cmd17.Parameters.AddWithValue("@Col_Code", MyCustData.Col_Code_Bes);
                                                                                cmd17.Parameters.AddWithValue("@Moien_Code", MyCustData.Moien_Code_Bes);
                                                                                cmd17.Parameters.AddWithValue("@Tafzili_Code", MyCustData.Tafzili_Code_Bes);
                                                                                cmd17.ExecuteNonQuery();
                                                                                
                                                                            }
                                                                            using (SqlCommand cmd18 = new SqlCommand())
                                                                            {
                                                                                cmd18.Transaction = DbTran;
                                                                                cmd18.Connection = con;
                                                                               
                                                                                cmd18.CommandType = CommandType.Text;
                                                                                // Removes all BankAccounts rows belonging to the
                                                                                // customer; zero, one or many rows may be affected.
                                                                                cmd18.CommandText = "Delete From BankAccounts Where  CustomerId=@CustomerId ";
                                                                                cmd18.CommandType = CommandType.Text;
                                                                                cmd18.Parameters.Clear();
                                                                                cmd18.Parameters.AddWithValue("@CustomerId", MyCustData.CustomerId);
                                                                                cmd18.ExecuteNonQuery();
                                                                                
                                                                            }
                                                                            using (SqlCommand cmd19 = new SqlCommand())
                                                                            {
                                                                                cmd19.Transaction = DbTran;
                                                                                cmd19.Connection = con;
                                                                               
                                                                                cmd19.CommandType = CommandType.Text;
                                                                                // Removes every CustomerRFID row for the customer,
                                                                                // with the same any-count behaviour as the bank
                                                                                // accounts delete.
                                                                                cmd19.CommandText = "Delete From CustomerRFID Where  CustomerId=@CustomerId ";
                                                                                cmd19.CommandType = CommandType.Text;
                                                                                cmd19.Parameters.Clear();
                                                                                cmd19.Parameters.AddWithValue("@CustomerId", MyCustData.CustomerId);
                                                                                cmd19.ExecuteNonQuery();
                                                                                
                                                                            }
                                                                            // Commit is reached only after all four deletes have
                                                                            // run without an exception. It makes them permanent
                                                                            // together with anything else done under DbTran.
                                                                            DbTran.Commit(); 
                                                                            // The confirmation box is shown only after the
                                                                            // commit has succeeded.
                                                                            MessageBox.Show("طرف حساب ، حذف شد ");
                                                                        }
                                                                        else
                                                                        {
                                                                             // This branch runs when a similar-code prompt was
                                                                             // declined. Rollback is called explicitly, and the
                                                                             // message tells the user the customer was not
                                                                             // removed.
                                                                             DbTran.Rollback();
                                                                             MessageBox.Show("طرف حساب ، حذف نشد ");
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // ProductOrder returned a row. The message is shown
                                                                        // and execution leaves the transaction block without
                                                                        // Commit. Disposing DbTran rolls back, though only
                                                                        // selects have run at this point.
                                                                        MessageBox.Show("از این طرف حساب در سفارشات استفاده شده است ، لذا آنرا نمی توانید حذف کنید");
                                                                    }
                                                                }
                                                            }
                                                                }
                                                                else
                                                                {
                                                                    // Message for the Branches check. As with every
                                                                    // refusal below, nothing has been written yet.
                                                                    MessageBox.Show("این طرف حساب به شعبه مرتبط شده است ، لذا آنرا نمی توانید حذف کنید");
                                                                }
                                                            }
                                                        }
                                                                        }
                                                                        else
                                                                        {
                                                                            // Message for the DriverInvoice check, where the
                                                                            // customer appears as visitor or driver.
                                                                            MessageBox.Show("این طرف حساب در فاکتورهای راننده پخش بعنوان ویزیتور یا راننده استفاده شده است ، لذا آنرا نمی توانید حذف کنید");
                                                                        }
                                                                    }
                                                                }
                                                                }
                                                                else
                                                                {
                                                                    // Message for the ExpenseCenter check.
                                                                    MessageBox.Show("این طرف حساب در مرکز هزینه استفاده شده است ، لذا آنرا نمی توانید حذف کنید");
                                                                }
                                                                    }
                                                                }
                                                                }
                                                                else
                                                                {
                                                                    // Message for the PreInvoice check.
                                                                    MessageBox.Show("این طرف حساب در پیش فاکتور استفاده شده است ، لذا آنرا نمی توانید حذف کنید");
                                                                }
                                                            }
                                                        }
                                                            }
                                                        else
                                                        {
                                                            // Message for the GhestZamen check.
                                                            MessageBox.Show("این طرف حساب در قسمت ضامن قسط استفاده شده است ، لذا آنرا نمی توانید حذف کنید");
                                                        }
                                                    }
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // Message for the Ghest check.
                                                                        MessageBox.Show("این طرف حساب در قسمت قسط استفاده شده است ، لذا آنرا نمی توانید حذف کنید");
                                                                    }
                                                                }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // Message for the SpeedInvoiceVaseteh check.
                                                                    MessageBox.Show("این طرف حساب در قسمت واسطه فروش فوری استفاده شده است ، لذا آنرا نمی توانید حذف کنید");
                                                                }
                                                                    }
                                                                }
                                                                }
                                                                else
                                                                {
                                                                    // Message for the InvoiceVaseteh check.
                                                                    MessageBox.Show("این طرف حساب در قسمت واسطه فاکتور استفاده شده است ، لذا آنرا نمی توانید حذف کنید");
                                                                }
                                                            }
                                                        }
                                                            }
                                                        else
                                                        {
                                                            // Message for the Check check, covering both source
                                                            // and destination matches.
                                                            MessageBox.Show("این طرف حساب در قسمت چک استفاده شده است ، لذا آنرا نمی توانید حذف کنید");
                                                        }
                                                    }
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // Message for the SpeedInvoice check.
                                                                        MessageBox.Show("این طرف حساب در قسمت فروش فوری استفاده شده است ، لذا آنرا نمی توانید حذف کنید");
                                                                    }
                                                                }
                                                            }
                                                            }
                                                        else
                                                        {
                                                            // Message for the SanadDetail check on the Bes
                                                            // triple. Its text is identical to the message for
                                                            // the Bed triple.
                                                            MessageBox.Show("این طرف حساب در قسمت سند استفاده شده است ، لذا آنرا نمی توانید حذف کنید");
                                                        }
                                                    }
                                                }
                                                }
                                                else
                                                {
                                                    
                                                    // Message for the SanadDetail check on the Bed
                                                    // triple.
                                                    MessageBox.Show("این طرف حساب در قسمت سند استفاده شده است ، لذا آنرا نمی توانید حذف کنید");
                                                    
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Message for the very first check, which found Invoice
                                        // rows for this CustomerId.
                                        MessageBox.Show("این طرف حساب در قسمت فاکتور استفاده شده است ، لذا آنرا نمی توانید حذف کنید");
                                    }

                                }
                            }
                            catch (Exception ex)
                            {
                               // Undoes whatever the transaction had done before the failure. The
                               // exception message is then shown in a right-to-left error box and
                               // is not rethrown, so the caller sees a normal return.
                               DbTran.Rollback();
                                MsgBox.ShowMessage(0, ex.Message,
                                    "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                         }
                    }
                    catch (Exception ex)
                    {
                        // Outer catch: covers a failed Open or BeginTransaction, and anything
                        // thrown from inside the inner catch. It only shows the message; it does
                        // not rethrow.
                        MsgBox.ShowMessage(0, ex.Message,
                            "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the Personel value of one Customer row. It uses its own connection and no
        /// transaction. It returns false when the value is NULL, when no row has this id, and on
        /// any exception, so a false result does not tell "not personnel" apart from "lookup
        /// failed".
        /// </summary>
        public bool IsPersonelGetById(int CustomerId)
        {
            // False is the default, returned whenever the column value is NULL or any step below
            // fails.
            bool _Personel = false;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // Selects only the Personel column for the given CustomerId.
                    cmd.CommandText = "select Personel from Customer where CustomerId=@CustomerId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerId", CustomerId);
                    try
                    {

                        // Opening the connection is inside the try, so an unreachable server also
                        // ends in a false result.
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // The result of Read is ignored. When no customer has this id, there
                            // is no current row, IsDBNull throws, and the catch turns that into
                            // false.
                            dr.Read();
                            // GetOrdinal works from the result set's column metadata, which exists
                            // even when no row was returned.
                            int PersonelOrdinal = dr.GetOrdinal("Personel");
                            if (!dr.IsDBNull(PersonelOrdinal))
                            {
                                // The value is converted through its string form. A bit column
                                // yields "True" or "False", which Convert.ToBoolean parses. Any
                                // other text throws, and the catch returns false.
                                _Personel = System.Convert.ToBoolean(dr[PersonelOrdinal].ToString());

                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception, whether from the connection, the missing row or the
                        // conversion, resets the result to false.
                        _Personel = false; 
                    }
                }
            }
            // The connection and command are already disposed here; only the computed flag leaves
            // the method.
            return _Personel;
        }
    }
}
