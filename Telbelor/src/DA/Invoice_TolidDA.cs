/*
 * Reads and writes Invoice_Tolid header rows along with their item lines, inner-formula rows,
 * HazinehSarfasl rows and the linked Sanad record, and calls Product_AnbarDA to adjust the Exist
 * quantity of every product involved. Insert, Update and Delete each open one connection and one
 * transaction and hand a single SqlCommand to every helper DA they call, so all their writes and
 * quantity changes commit or roll back as one unit. Update and Delete begin with GetById and use
 * its copy of the stored row to reverse the old quantity changes, with the opposite Plus or Minus
 * call, before anything new is applied. The remaining methods are queries that return counts, DTO
 * lists or DataSets filtered by Anbar, product, date and time. Errors are shown in message boxes
 * and turned into 0, null, a partial result or a status code instead of being thrown.
 */
using System;
using System.Collections.Generic;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms.DataSet;
using System.Data.SqlClient;
using Telbelor.WinUI.Forms;
using System.Windows.Forms;
using System.Data;

namespace Telbelor.DA
{

    /// <summary>
    /// Holds no open connection between calls, so instances are cheap to create. The methods that
    /// take a SqlCommand expect the caller to have set its connection and transaction already; all
    /// other methods open and close their own connection.
    /// </summary>
    public class Invoice_TolidDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr when the instance is built, and used by every method that
        /// opens its own SqlConnection. Because the string is captured once, a later change to
        /// SplashForm.ConStr is not seen by an instance that already exists.
        /// </summary>
        private string _ConSTR;

        public Invoice_TolidDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Loads one header by id in two stages: first the Invoice_Tolid row itself, then its
        /// related objects and child lists through other DA classes. A failure in either stage
        /// yields null, so callers such as Update and Delete must treat null as a missing or
        /// unreadable row. The returned object carries MyTimeStamp, which Update compares against
        /// the caller's copy to detect a concurrent save.
        /// </summary>
        public Invoice_TolidDATA GetById(int Invoice_TolidId)
        {

            // Created before the query so that a column holding NULL simply leaves its property at
            // whatever value a new Invoice_TolidDATA has.
            Invoice_TolidDATA TempInvoiceTolidData = new Invoice_TolidDATA();

            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            using (SqlCommand TheCommand = new SqlCommand())
            {
                TheCommand.Connection = TheConnection;
                TheCommand.CommandType = CommandType.Text;
                // The SELECT list omits Invoice_TolidId, which is why the id is later copied from
                // the argument rather than from the reader.
                TheCommand.CommandText = "SELECT   AnbarId,  ProductId, ProductCode, UOMId, InvoiceType, InvoiceNumber, InvoiceDate,  InvoiceTime, Few, Price, Comment, UserId , myTimeStamp ,TolidFormulaId,SanadId "
                    + " FROM         dbo.Invoice_Tolid where Invoice_TolidId=@Invoice_TolidId";
                TheCommand.Parameters.Clear();
                TheCommand.Parameters.AddWithValue("@Invoice_TolidId", Invoice_TolidId);
                try
                {
                    TheConnection.Open();
                    using (SqlDataReader TheDataReader = TheCommand.ExecuteReader())
                    {
                        // The result of Read is not checked. When no row has this id, the first
                        // IsDBNull call throws, the catch below shows the message and sets the
                        // result to null, and the second stage then also ends in null.
                        TheDataReader.Read();

                        // Ordinals are looked up once by column name, so the reads below do not
                        // depend on the column order in the SELECT list. Renaming a column in the
                        // query means renaming it here too.
                        int myAnbarId = TheDataReader.GetOrdinal("AnbarId");
                        int myProductId = TheDataReader.GetOrdinal("ProductId");
                        int myProductCode = TheDataReader.GetOrdinal("ProductCode");
                        int myUOMId = TheDataReader.GetOrdinal("UOMId");
                        int myInvoiceType = TheDataReader.GetOrdinal("InvoiceType");
                        int myInvoiceNumber = TheDataReader.GetOrdinal("InvoiceNumber");
                        int myInvoiceDate = TheDataReader.GetOrdinal("InvoiceDate");
                        int myInvoiceTime = TheDataReader.GetOrdinal("InvoiceTime");
                        int myFew = TheDataReader.GetOrdinal("Few");
                        int myPrice = TheDataReader.GetOrdinal("Price");
                        int myComment = TheDataReader.GetOrdinal("Comment");
                        int myUserId = TheDataReader.GetOrdinal("UserId");
                        int myMyTimeStamp = TheDataReader.GetOrdinal("myTimeStamp");
                        int myTolidFormulaId = TheDataReader.GetOrdinal("TolidFormulaId");
                        int mySanadId = TheDataReader.GetOrdinal("SanadId");

                        TempInvoiceTolidData.Invoice_TolidId = Invoice_TolidId;

                        // Each column is copied only when it is not DBNull. A NULL AnbarId, for
                        // example, leaves AnbarId at its default, and the second stage then looks
                        // up that default id.
                        if (!TheDataReader.IsDBNull(myAnbarId))
                        {
                            TempInvoiceTolidData.AnbarId = Convert.ToInt32(TheDataReader[myAnbarId]);
                        }
                        if (!TheDataReader.IsDBNull(myProductId))
                        {
                            TempInvoiceTolidData.ProductId = Convert.ToInt32(TheDataReader[myProductId]);
                        }
                        if (!TheDataReader.IsDBNull(myProductCode))
                        {
                            TempInvoiceTolidData.ProductCode = Convert.ToString(TheDataReader[myProductCode]);
                        }
                        if (!TheDataReader.IsDBNull(myUOMId))
                        {
                            TempInvoiceTolidData.UOMId = Convert.ToInt32(TheDataReader[myUOMId]);
                        }
                        if (!TheDataReader.IsDBNull(myInvoiceType))
                        {
                            // Convert.ToChar on a string value needs exactly one character; any
                            // other length throws, and the whole load returns null. Insert, Update
                            // and Delete branch on this character, testing for 'T' and 'J'.
                            TempInvoiceTolidData.InvoiceType = Convert.ToChar(TheDataReader[myInvoiceType]);
                        }

                        if (!TheDataReader.IsDBNull(myInvoiceNumber))
                        {
                            TempInvoiceTolidData.InvoiceNumber = Convert.ToInt32(TheDataReader[myInvoiceNumber]);
                        }
                        if (!TheDataReader.IsDBNull(myInvoiceDate))
                        {
                            TempInvoiceTolidData.InvoiceDate = Convert.ToDateTime(TheDataReader[myInvoiceDate]);
                        }
                        if (!TheDataReader.IsDBNull(myInvoiceTime))
                        {
                            TempInvoiceTolidData.InvoiceTime = Convert.ToString(TheDataReader[myInvoiceTime]);
                        }
                        if (!TheDataReader.IsDBNull(myFew))
                        {
                            TempInvoiceTolidData.Few = Convert.ToDecimal(TheDataReader[myFew]);
                        }
                        if (!TheDataReader.IsDBNull(myPrice))
                        {
                            TempInvoiceTolidData.Price = Convert.ToDecimal(TheDataReader[myPrice]);
                        }
                        if (!TheDataReader.IsDBNull(myComment))
                        {
                            TempInvoiceTolidData.Comment = Convert.ToString(TheDataReader[myComment]);
                        }
                        if (!TheDataReader.IsDBNull(myUserId))
                        {
                            TempInvoiceTolidData.UserId = Convert.ToInt32(TheDataReader[myUserId]);
                        }
                        if (!TheDataReader.IsDBNull(myMyTimeStamp))
                        {
                            // The row-version bytes are kept as the raw array. Update compares
                            // them element by element with the copy the caller loaded earlier, to
                            // find out whether the row was saved again in between.
                            TempInvoiceTolidData.MyTimeStamp = (byte[])TheDataReader[myMyTimeStamp];
                        }
                        if (!TheDataReader.IsDBNull(myTolidFormulaId))
                        {
                            TempInvoiceTolidData.TolidFormulaId = Convert.ToInt32(TheDataReader[myTolidFormulaId]);
                        }
                        if (!TheDataReader.IsDBNull(mySanadId))
                        {
                            TempInvoiceTolidData.SanadId = Convert.ToInt32(TheDataReader[mySanadId]);
                        }
                    }


                }
                catch (Exception e)
                {
                    // A failed read discards the partly filled object. The second stage then fails
                    // on the null reference and is caught too, so the method returns null.
                    TempInvoiceTolidData = null;
                    MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید", "", "",
                                        MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                }
            }

            // Second stage: turns the ids read above into full objects and child lists. The Anbar,
            // product, unit and user lookups run even when their id is 0, while the Sanad is
            // fetched only for a positive SanadId.
            try
            {
                AnbarDA myAnbarDA = new AnbarDA();
                TempInvoiceTolidData.TheAnbar = myAnbarDA.GetById(TempInvoiceTolidData.AnbarId);


                ProductDA myProductDA = new ProductDA();
                TempInvoiceTolidData.TheProduct = myProductDA.GetById(TempInvoiceTolidData.ProductId);


                UOMDA myUOMDA = new UOMDA();
                TempInvoiceTolidData.TheUOM = myUOMDA.GetById(TempInvoiceTolidData.UOMId);


                UserDA myUserDA = new UserDA();
                TempInvoiceTolidData.TheUser = myUserDA.GetById(TempInvoiceTolidData.UserId);

                Invoice_TolidItemDA myInvoice_TolidItemDA = new Invoice_TolidItemDA();
                // Item lines, HazinehSarfasl rows and inner formulas are loaded by the header id
                // from the argument, not by a field of the loaded row, so they are found even when
                // header columns were NULL.
                TempInvoiceTolidData.TheInvoice_TolidItem = myInvoice_TolidItemDA.FillInvoiceTolidList(Invoice_TolidId);


                Invoice_TolidHazinehSarfaslDA myInvoice_TolidHazinehSarfaslDA = new Invoice_TolidHazinehSarfaslDA();
                TempInvoiceTolidData.TheInvoice_TolidHazinehSarfasl = myInvoice_TolidHazinehSarfaslDA.FillInvoice_TolidHazinehSarfaslList(Invoice_TolidId);

                SanadDA mySanadDA = new SanadDA();
                // A SanadId of 0 means no linked Sanad, and TheSanad is then left as the new
                // object had it. Update decides between updating and inserting a Sanad from the
                // stored SanadId, not from TheSanad.
                if (TempInvoiceTolidData.SanadId > 0)
                {
                    TempInvoiceTolidData.TheSanad = mySanadDA.GetById(TempInvoiceTolidData.SanadId);
                }
                Invoice_TolidInnerFormulDA myInvoice_TolidInnerFormulDA = new Invoice_TolidInnerFormulDA();
                TempInvoiceTolidData.TheInvoice_TolidInnerFormul = myInvoice_TolidInnerFormulDA.FindAllTolidFormulaId(Invoice_TolidId);

                Invoice_TolidInnerFormulItemDA myInvoice_TolidInnerFormulItemDA = new Invoice_TolidInnerFormulItemDA();
                // Each inner-formula row gets its item list filled here: the items found for its
                // Invoice_TolidInnerFormulId are appended one by one to its
                // TheInvoice_TolidInnerFormulItem, which must already be a usable list. With two
                // formula rows having three and zero items, the first list grows by three and the
                // second stays empty.
                for (int row = 0; row < TempInvoiceTolidData.TheInvoice_TolidInnerFormul.Count; row++)
                {
                    IList<Invoice_TolidInnerFormulItemDATA> TheItemsinFormula = myInvoice_TolidInnerFormulItemDA.FillTolidFormulItemInFormulaList(TempInvoiceTolidData.TheInvoice_TolidInnerFormul[row].Invoice_TolidInnerFormulId);
                    for (int rw = 0; rw < TheItemsinFormula.Count; rw++)
                    {
                        TempInvoiceTolidData.TheInvoice_TolidInnerFormul[row].TheInvoice_TolidInnerFormulItem.Add(TheItemsinFormula[rw]);
                    }
                }

            }
            catch (Exception)
            {
                // Any exception in the related loads, including the one caused by a null from the
                // first stage, discards the whole result. Unlike the first stage, no message is
                // shown here.
                TempInvoiceTolidData = null;
            }
            return TempInvoiceTolidData;

        }

        /// <summary>
        /// Runs the stored procedure RETURN_MAX_InvoiceTolidNumber for one invoice type and returns
        /// its scalar result as an int. A DBNull result becomes 1, so the first invoice of a type
        /// gets 1. On any error the message is shown and 0 is returned, which callers must not take
        /// as a usable number.
        /// </summary>
        public int MaxInvoiceTolidNumber(char Invoice_Type)
        {
            int ReturnValue =0 ;
            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            using (SqlCommand TheCommand = new SqlCommand())
            {
                TheCommand.Connection = TheConnection;
                TheCommand.CommandType = CommandType.StoredProcedure;
                TheCommand.CommandText = "RETURN_MAX_InvoiceTolidNumber";
                TheCommand.Parameters.Clear();
                TheCommand.Parameters.AddWithValue("@InvoiceType", Invoice_Type);
                try
                {
                    TheConnection.Open();
                    object nextInvoiceNumber = TheCommand.ExecuteScalar();
                    // ToString on DBNull.Value gives the empty string, which is how an empty
                    // result from the procedure is recognised here.
                    if (nextInvoiceNumber.ToString() == "")
                    {
                        ReturnValue = 1;
                    }
                    else
                    {
                        ReturnValue = Convert.ToInt32(nextInvoiceNumber);
                    }
                }
                catch (Exception ex)
                {

                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                      MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                     MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                }
            }
            return ReturnValue;
        }

        /// <summary>
        /// Saves a new header with everything that hangs off it inside one transaction and returns
        /// the new id, or 0 when anything fails. The steps run in a fixed order: header row, item
        /// lines with their quantity changes, HazinehSarfasl rows with their Sanad, then inner
        /// formulas and the header product's quantity. _Auto only suppresses the success message
        /// box; error boxes appear either way.
        /// </summary>
        public int Insert(Invoice_TolidDATA InvoiceTolid_Data, bool _Auto)
        {
            int ReturnValue = 0;
            Invoice_TolidHazinehSarfaslDA myInvoice_TolidHazinehSarfaslDA = new Invoice_TolidHazinehSarfaslDA();


            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            using (SqlCommand TheCommand = new SqlCommand())
            {
                TheCommand.Connection = TheConnection;
                TheCommand.CommandType = CommandType.StoredProcedure;
                TheCommand.CommandText = "InsertToInvoice_Tolid";
                TheCommand.Parameters.Clear();
                // These parameters belong to InsertToInvoice_Tolid and must be used before any
                // helper receives TheCommand, because helpers such as UpdateTolidSanadId replace
                // the command text and clear the parameter list.
                TheCommand.Parameters.AddWithValue("@AnbarId", InvoiceTolid_Data.AnbarId);
                TheCommand.Parameters.AddWithValue("@ProductId", InvoiceTolid_Data.ProductId);
                TheCommand.Parameters.AddWithValue("@ProductCode", InvoiceTolid_Data.ProductCode);
                TheCommand.Parameters.AddWithValue("@UOMId", InvoiceTolid_Data.UOMId);
                TheCommand.Parameters.AddWithValue("@InvoiceType", InvoiceTolid_Data.InvoiceType);
                TheCommand.Parameters.AddWithValue("@InvoiceNumber", InvoiceTolid_Data.InvoiceNumber);
                TheCommand.Parameters.AddWithValue("@InvoiceDate", InvoiceTolid_Data.InvoiceDate);
                TheCommand.Parameters.AddWithValue("@InvoiceTime", InvoiceTolid_Data.InvoiceTime);
                TheCommand.Parameters.AddWithValue("@Few", InvoiceTolid_Data.Few);
                TheCommand.Parameters.AddWithValue("@Price", InvoiceTolid_Data.Price);
                TheCommand.Parameters.AddWithValue("@Comment", InvoiceTolid_Data.Comment);
                TheCommand.Parameters.AddWithValue("@UserId", InvoiceTolid_Data.UserId);
                TheCommand.Parameters.AddWithValue("@TolidFormulaId", InvoiceTolid_Data.TolidFormulaId);
                try
                {
                    TheConnection.Open();
                    // The transaction is attached to TheCommand, and TheCommand is passed to every
                    // helper below, so each insert and each Plus or Minus call joins this
                    // transaction and is undone together on Rollback.
                    using (SqlTransaction TheTransaction = TheConnection.BeginTransaction())
                    {
                        TheCommand.Transaction = TheTransaction;
                        try
                        {
                            // The first column of the procedure's result is taken as the new
                            // Invoice_TolidId. A null result leaves ReturnValue at 0, and the
                            // child rows below are then stamped with header id 0.
                            object newInvoiceTolidId = TheCommand.ExecuteScalar();
                            ReturnValue = 0;
                            if (newInvoiceTolidId != null)
                            {
                                ReturnValue = Convert.ToInt32(newInvoiceTolidId);
                            }
                            // The helper DA objects are created once and reused for every line;
                            // none of them holds state between calls here.
                            Invoice_TolidItemDA myInvoice_TolidItemDA = new Invoice_TolidItemDA();
                            ProductDA myProductDA = new ProductDA();

                            Product_AnbarDA myProduct_AnbarDA = new Product_AnbarDA();

                            Pro_UOMDA myPro_UOMDA = new Pro_UOMDA();
                            Pro_UOMDATA myPro_UOMData = new Pro_UOMDATA();

                            UOMDA myUOMDA = new UOMDA();
                            AnbarDA myAnbarDA = new AnbarDA();
                            decimal myFewInUOM = 0;

                            SoftwareSettingDA mySoftwareSettingDA = new SoftwareSettingDA();
                            // For each item line: stamp it with the new header id, insert it, then
                            // change the Exist quantity in the line's own Anbar by Few converted
                            // through the product-unit factor.
                            for (int row = 0; row < InvoiceTolid_Data.TheInvoice_TolidItem.Count; row++)
                            {
                                InvoiceTolid_Data.TheInvoice_TolidItem[row].Invoice_TolidId = ReturnValue;
                                myInvoice_TolidItemDA.Insert(InvoiceTolid_Data.TheInvoice_TolidItem[row], TheCommand);


                                // The factor comes from the product-unit pair, and a Pro_UOMId of
                                // 0 means no pair was found, so Few is used as it stands. Example:
                                // a line with Few 3 in a unit whose ConvertionFactor is 12 changes
                                // the quantity by 36; the same line in an unlisted unit changes it
                                // by 3.
                                myPro_UOMData = myPro_UOMDA.GetByProductId_UOMId(InvoiceTolid_Data.TheInvoice_TolidItem[row].ProductId, InvoiceTolid_Data.TheInvoice_TolidItem[row].UOMId);

                                if (myPro_UOMData.Pro_UOMId == 0)
                                {
                                    myFewInUOM = 1;
                                }
                                else
                                {
                                    myFewInUOM = myPro_UOMData.ConvertionFactor;
                                }

                                // For a 'T' header each line gets UpdateExistMinus; for a 'J'
                                // header each line gets UpdateExistPlus and its product's purchase
                                // price is set from the line. The switch has no default, so any
                                // other type inserts the lines without touching quantities.
                                switch (InvoiceTolid_Data.InvoiceType)
                                {

                                    case 'T':
                                        {
                                            // Products whose Model equals the "#*Not_Article*#"
                                            // marker are skipped by every quantity and price
                                            // update in this class; the same test guards the
                                            // header product and the inner-formula rows further
                                            // down.
                                            if (InvoiceTolid_Data.TheInvoice_TolidItem[row].TheProduct.Model != "#*Not_Article*#")
                                            {
                                                myProduct_AnbarDA.UpdateExistMinus
                                                      (InvoiceTolid_Data.TheInvoice_TolidItem[row].AnbarId,
                                                     InvoiceTolid_Data.TheInvoice_TolidItem[row].ProductId,
                                                      InvoiceTolid_Data.TheInvoice_TolidItem[row].Few * myFewInUOM, TheCommand);
                                            }
                                            break;
                                        }


                                    case 'J':
                                        {
                                            if (InvoiceTolid_Data.TheInvoice_TolidItem[row].TheProduct.Model != "#*Not_Article*#")
                                            {
                                                myProduct_AnbarDA.UpdateExistPlus
                                                      (InvoiceTolid_Data.TheInvoice_TolidItem[row].AnbarId,
                                                     InvoiceTolid_Data.TheInvoice_TolidItem[row].ProductId,
                                                     InvoiceTolid_Data.TheInvoice_TolidItem[row].Few * myFewInUOM, TheCommand);
                                                // The price passed is the line's AvePurchasePrice
                                                // multiplied by the line's own FewInUOM field, not
                                                // by the factor looked up above. For
                                                // AvePurchasePrice 5 and FewInUOM 12 the value
                                                // passed is 60.
                                                myProductDA.UpdatePurchasePrice(InvoiceTolid_Data.TheInvoice_TolidItem[row].ProductId,
                                                InvoiceTolid_Data.TheInvoice_TolidItem[row].AvePurchasePrice * InvoiceTolid_Data.TheInvoice_TolidItem[row].FewInUOM,
                                                TheCommand);
                                            }
                                            break;
                                        }
                                }

                            }
                            // The HazinehSarfasl block runs only when such rows exist; otherwise
                            // no Sanad is created and the header's SanadId is not written.
                            decimal TotalHazineh = 0;
                            int mySanadId = 0;
                            if (InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl.Count > 0)
                            {
                                // TotalHazineh is the plain sum of the HazinehValue fields; the
                                // Sanad amounts below multiply it, and each value, by the header
                                // Few.
                                for (int i = 0; i < InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl.Count; i++)
                                {
                                    TotalHazineh = TotalHazineh + InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl[i].HazinehValue;
                                }


                                // The description text starts with one of two fixed prefixes
                                // chosen by type, then adds the invoice number, the product name,
                                // Few and the unit name. Building it needs TheProduct and TheUOM
                                // filled on the input object.
                                string Moshakhasat = "";
                                if (InvoiceTolid_Data.InvoiceType == 'T')
                                {
                                    Moshakhasat = "تولید شماره " + InvoiceTolid_Data.InvoiceNumber.ToString();
                                }
                                else
                                {
                                    Moshakhasat = "تجزیه شماره " + InvoiceTolid_Data.InvoiceNumber.ToString();
                                }
                                Moshakhasat = Moshakhasat + " کالای " + InvoiceTolid_Data.TheProduct.ProductName;
                                Moshakhasat = Moshakhasat + " به تعداد " + InvoiceTolid_Data.Few.ToString() + " " + InvoiceTolid_Data.TheUOM.UOMName;
                                SanadDA mySanadDA = new SanadDA();
                                SanadDATA mySanadData = new SanadDATA();
                                mySanadData.SanadDate = InvoiceTolid_Data.InvoiceDate;
                                mySanadData.SanadTime = InvoiceTolid_Data.InvoiceTime;
                                // SanadNumber1 is derived from the Sanad date and SanadNumber2
                                // from SanadNumber1, so SanadDate must be set before these two
                                // calls and the calls must stay in this order.
                                mySanadData.SanadNumber1 = mySanadDA.RetMaxSanadNumber1(mySanadData.SanadDate);
                                mySanadData.SanadNumber2 = mySanadDA.RetMaxSanadNumber2(mySanadData.SanadNumber1);

                                // A new Sanad is stored with StatusId 1 and its SaveFromAuto,
                                // SaveFromInvoice and End_Save flags false; Update builds a new
                                // Sanad with the same values when the stored row had none.
                                mySanadData.SaveFromAuto = false;
                                mySanadData.SaveFromInvoice = false;
                                mySanadData.UserId = InvoiceTolid_Data.UserId;
                                mySanadData.StatusId = 1;
                                mySanadData.End_Save = false;
                                mySanadData.Comment = Moshakhasat + " " + InvoiceTolid_Data.Comment;

                                // The first detail line, with Col_Code "503", puts Few times
                                // TotalHazineh in Bed. Each HazinehSarfasl row then adds a line on
                                // its own Col, Moien and Tafzili codes with Few times its value in
                                // Bes, so the Bed and Bes totals are equal. Example: Few 4 with
                                // values 10 and 15 gives Bed 100 and Bes 40 and 60.
                                SanadDetailDATA TheSanadDetail;
                                TheSanadDetail = new SanadDetailDATA();
                                TheSanadDetail.Col_Code = "503";
                                TheSanadDetail.Moien_Code = "";
                                TheSanadDetail.Tafzili_Code = "";
                                TheSanadDetail.Bed = InvoiceTolid_Data.Few * TotalHazineh;
                                TheSanadDetail.Bes = 0;
                                TheSanadDetail.CommentLine = Moshakhasat;
                                TheSanadDetail.TypeLine = "";
                                mySanadData.SanadDetails.Add(TheSanadDetail);


                                for (int i = 0; i < InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl.Count; i++)
                                {
                                    TheSanadDetail = new SanadDetailDATA();
                                    TheSanadDetail.Col_Code = InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl[i].TheSarfasl.Col_Code;
                                    TheSanadDetail.Moien_Code = InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl[i].TheSarfasl.Moien_Code;
                                    TheSanadDetail.Tafzili_Code = InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl[i].TheSarfasl.Tafzili_Code;
                                    TheSanadDetail.Bed = 0;
                                    TheSanadDetail.Bes = InvoiceTolid_Data.Few * InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl[i].HazinehValue;
                                    TheSanadDetail.CommentLine = Moshakhasat;
                                    TheSanadDetail.TypeLine = "";
                                    mySanadData.SanadDetails.Add(TheSanadDetail);
                                }

                                // The Sanad is inserted on the shared command before the
                                // HazinehSarfasl rows, and its id is written onto the header last,
                                // once both the header id and the Sanad id are known.
                                mySanadId = mySanadDA.Insert(mySanadData, TheCommand);

                                for (int i = 0; i < InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl.Count; i++)
                                {
                                    // HazinehSarfasl rows are stamped with the new header id and
                                    // inserted only inside this block, so a header without them
                                    // gets no such rows.
                                    InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl[i].Invoice_TolidId = ReturnValue;
                                    myInvoice_TolidHazinehSarfaslDA.Insert(InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl[i], TheCommand);
                                }


                                UpdateTolidSanadId(ReturnValue, mySanadId, TheCommand);
                            }


                            // For a 'T' header the inner-formula rows are saved and their
                            // consumption applied, then the header product gets UpdateExistPlus
                            // with Few and its purchase price set to Price. For any other type the
                            // header product gets UpdateExistMinus with Few. The header Few is
                            // passed without a unit factor, unlike the item lines.
                            if (InvoiceTolid_Data.InvoiceType == 'T')
                            {
                                TolidFormulaDA myTolidFormulaDA = new TolidFormulaDA();
                                Invoice_TolidInnerFormulDA myInvoice_TolidInnerFormulDA = new Invoice_TolidInnerFormulDA();

                                for (int row = 0; row < InvoiceTolid_Data.TheInvoice_TolidInnerFormul.Count; row++)
                                {
                                    // Each inner-formula row is stamped with the new header id and
                                    // inserted before its items are used for quantity changes.
                                    InvoiceTolid_Data.TheInvoice_TolidInnerFormul[row].Invoice_TolidId = ReturnValue;
                                    myInvoice_TolidInnerFormulDA.Insert(InvoiceTolid_Data.TheInvoice_TolidInnerFormul[row], TheCommand);
                                    if (InvoiceTolid_Data.TheInvoice_TolidInnerFormul[row].TheProduct.Model != "#*Not_Article*#")
                                    {
                                        // Each item of an inner-formula row makes one
                                        // UpdateExistMinus on the formula row's own Anbar and
                                        // product, by header Few times FewMasrafi times the item's
                                        // Few and FewInUOM. Example: Few 10, FewMasrafi 2, item
                                        // Few 0.5 and FewInUOM 1 give 10, and a row with three
                                        // items makes three such calls.
                                        for (int rw = 0; rw < InvoiceTolid_Data.TheInvoice_TolidInnerFormul[row].TheInvoice_TolidInnerFormulItem.Count; rw++)
                                        {
                                            myProduct_AnbarDA.UpdateExistMinus
                                                   (InvoiceTolid_Data.TheInvoice_TolidInnerFormul[row].AnbarId,
                                                    InvoiceTolid_Data.TheInvoice_TolidInnerFormul[row].ProductId,
                                                    InvoiceTolid_Data.Few * InvoiceTolid_Data.TheInvoice_TolidInnerFormul[row].FewMasrafi * InvoiceTolid_Data.TheInvoice_TolidInnerFormul[row].TheInvoice_TolidInnerFormulItem[rw].Few * InvoiceTolid_Data.TheInvoice_TolidInnerFormul[row].TheInvoice_TolidInnerFormulItem[rw].FewInUOM, TheCommand);
                                        }

                                    }
                                }
                                if (InvoiceTolid_Data.TheProduct.Model != "#*Not_Article*#")
                                {
                                    myProduct_AnbarDA.UpdateExistPlus
                                                 (InvoiceTolid_Data.AnbarId,
                                                     InvoiceTolid_Data.ProductId,
                                                     InvoiceTolid_Data.Few, TheCommand);
                                }
                                if (InvoiceTolid_Data.TheProduct.Model != "#*Not_Article*#")
                                {
                                    myProductDA.UpdatePurchasePrice(InvoiceTolid_Data.ProductId,
                                    InvoiceTolid_Data.Price,
                                    TheCommand);
                                }
                            }
                            else
                            {
                                if (InvoiceTolid_Data.TheProduct.Model != "#*Not_Article*#")
                                {
                                    myProduct_AnbarDA.UpdateExistMinus
                                                 (InvoiceTolid_Data.AnbarId,
                                                     InvoiceTolid_Data.ProductId,
                                                     InvoiceTolid_Data.Few, TheCommand);
                                }
                            }
                            // Commit happens only after every step succeeded. The success box
                            // comes after it, so a caller passing _Auto as true gets no
                            // confirmation but still gets error boxes.
                            TheTransaction.Commit();
                            if (!_Auto)
                            {
                                System.Windows.Forms.MessageBox.Show("عمليات انجام شد ");
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure inside the transaction rolls back everything written so
                            // far, including the header row, and the method returns 0. The input
                            // object keeps the header ids stamped on its child rows during the
                            // attempt.
                            ReturnValue = 0;
                            TheTransaction.Rollback();

                            MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                          MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                          MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                        }
                    }
                }
                catch (Exception e)
                {
                    // This outer handler covers failures outside the inner try, such as opening
                    // the connection or beginning the transaction, and also returns 0.
                    ReturnValue = 0;
                    MessageBox.Show(e.Message);
                }
            }



            return ReturnValue;
        }

        /// <summary>
        /// Replaces a stored header and all its child rows with the input, reversing the stored
        /// row's quantity changes and applying the new ones in one transaction. NetWorkCode reports
        /// the outcome: 0 saved, -1 the stored row could not be loaded, 1 its row-version differs
        /// from the caller's copy, -2 the save failed and was rolled back or the connection failed.
        /// </summary>
        public void Update(Invoice_TolidDATA InvoiceTolid_Data, out int NetWorkCode)
        {
            SanadDA mySanadDA = new SanadDA();
            Invoice_TolidHazinehSarfaslDA myInvoice_TolidHazinehSarfaslDA = new Invoice_TolidHazinehSarfaslDA();

            NetWorkCode = 0;

            // The stored row is loaded first. A null here covers both a missing id and any load
            // error, and ends the call with -1 before anything is written.
            Invoice_TolidDATA InvoiceTolidFindData = GetById(InvoiceTolid_Data.Invoice_TolidId);
            if (InvoiceTolidFindData == null)
            {
                NetWorkCode = -1;
                return;
            }

            // Row-version check: the stored MyTimeStamp is compared byte by byte with the one the
            // caller loaded earlier. The loop length comes from the stored array, and each byte is
            // compared through its string form, which for bytes gives the same result as comparing
            // values. Any difference returns 1 without writing.
            int CountTS = InvoiceTolidFindData.MyTimeStamp.GetLength(0);
            for (int i = 0; i < CountTS; i++)
            {
                string TSData;
                string TSForm;
                TSData = InvoiceTolid_Data.MyTimeStamp.GetValue(i).ToString();
                TSForm = InvoiceTolidFindData.MyTimeStamp.GetValue(i).ToString();
                if (TSData != TSForm)
                {
                    NetWorkCode = 1;
                    return;
                }
            }


            // A second load supplies the old values used below to undo the stored row's effects.
            // It runs on its own connection, before the transaction that follows begins.
            Invoice_TolidDATA OldInvoiceTolidItem = GetById(InvoiceTolid_Data.Invoice_TolidId);


            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            using (SqlCommand TheCommand = new SqlCommand())
            {
                TheCommand.Connection = TheConnection;
                TheCommand.CommandType = CommandType.Text;
                // The header row is overwritten in place and keeps its id. SanadId is not part of
                // this statement; it changes only through UpdateTolidSanadId further down.
                TheCommand.CommandText = "Update Invoice_Tolid  set AnbarId=@AnbarId,ProductId=@ProductId,ProductCode=@ProductCode, UOMId=@UOMId,InvoiceType=@InvoiceType,InvoiceNumber=@InvoiceNumber,InvoiceDate=@InvoiceDate,InvoiceTime=@InvoiceTime,Few=@Few,Price=@Price,Comment=@Comment,UserId=@UserId,TolidFormulaId=@TolidFormulaId  where Invoice_TolidId=@Invoice_TolidId";
                TheCommand.Parameters.Clear();
                TheCommand.Parameters.AddWithValue("@Invoice_TolidId", InvoiceTolid_Data.Invoice_TolidId);
                TheCommand.Parameters.AddWithValue("@AnbarId", InvoiceTolid_Data.AnbarId);
                TheCommand.Parameters.AddWithValue("@ProductId", InvoiceTolid_Data.ProductId);
                TheCommand.Parameters.AddWithValue("@ProductCode", InvoiceTolid_Data.ProductCode);
                TheCommand.Parameters.AddWithValue("@UOMId", InvoiceTolid_Data.UOMId);
                TheCommand.Parameters.AddWithValue("@InvoiceType", InvoiceTolid_Data.InvoiceType);
                TheCommand.Parameters.AddWithValue("@InvoiceNumber", InvoiceTolid_Data.InvoiceNumber);
                TheCommand.Parameters.AddWithValue("@InvoiceDate", InvoiceTolid_Data.InvoiceDate);
                TheCommand.Parameters.AddWithValue("@InvoiceTime", InvoiceTolid_Data.InvoiceTime);
                TheCommand.Parameters.AddWithValue("@Few", InvoiceTolid_Data.Few);
                TheCommand.Parameters.AddWithValue("@Price", InvoiceTolid_Data.Price);
                TheCommand.Parameters.AddWithValue("@Comment", InvoiceTolid_Data.Comment);
                TheCommand.Parameters.AddWithValue("@UserId", InvoiceTolid_Data.UserId);
                TheCommand.Parameters.AddWithValue("@TolidFormulaId", InvoiceTolid_Data.TolidFormulaId);
                try
                {
                    TheConnection.Open();
                    using (SqlTransaction TheTransaction = TheConnection.BeginTransaction())
                    {
                        TheCommand.Transaction = TheTransaction;
                        try
                        {
                            // The header update runs first because every later helper receives
                            // TheCommand, and UpdateTolidSanadId is shown to replace its text and
                            // parameters.
                            TheCommand.ExecuteNonQuery();

                            Invoice_TolidItemDA myInvoice_TolidItemDA = new Invoice_TolidItemDA();
                            // All child rows are removed and later reinserted from the input. Item
                            // lines and inner formulas go by header id, but inner-formula items go
                            // by the old rows' own ids, which is why OldInvoiceTolidItem is needed
                            // here. HazinehSarfasl rows are removed by header id as well.
                            myInvoice_TolidItemDA.Delete(InvoiceTolid_Data.Invoice_TolidId, TheCommand);

                            Invoice_TolidInnerFormulDA myInvoice_TolidInnerFormulDA = new Invoice_TolidInnerFormulDA();
                            myInvoice_TolidInnerFormulDA.Delete(InvoiceTolid_Data.Invoice_TolidId, TheCommand);

                            if (OldInvoiceTolidItem.TheInvoice_TolidInnerFormul.Count > 0)
                            {
                                Invoice_TolidInnerFormulItemDA myInvoice_TolidInnerFormulItemDA = new Invoice_TolidInnerFormulItemDA();
                                for (int fi = 0; fi < OldInvoiceTolidItem.TheInvoice_TolidInnerFormul.Count; fi++)
                                {
                                    myInvoice_TolidInnerFormulItemDA.Delete(OldInvoiceTolidItem.TheInvoice_TolidInnerFormul[fi].Invoice_TolidInnerFormulId, TheCommand);
                                }
                            }

                            myInvoice_TolidHazinehSarfaslDA.Delete(InvoiceTolid_Data.Invoice_TolidId, TheCommand);

                            decimal TotalHazineh = 0;
                            // mySanadId starts from the input's SanadId and is replaced only when
                            // a new Sanad is inserted below.
                            int mySanadId = InvoiceTolid_Data.SanadId;
                            if (InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl.Count > 0)
                            {
                                for (int i = 0; i < InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl.Count; i++)
                                {
                                    TotalHazineh = TotalHazineh + InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl[i].HazinehValue;
                                }


                                string Moshakhasat = "";
                                if (InvoiceTolid_Data.InvoiceType == 'T')
                                {
                                    Moshakhasat = "تولید شماره " + InvoiceTolid_Data.InvoiceNumber.ToString();
                                }
                                else
                                {
                                    Moshakhasat = "تجزیه شماره " + InvoiceTolid_Data.InvoiceNumber.ToString();
                                }
                                Moshakhasat = Moshakhasat + " کالای " + InvoiceTolid_Data.TheProduct.ProductName;
                                Moshakhasat = Moshakhasat + " به تعداد " + InvoiceTolid_Data.Few.ToString() + " " + InvoiceTolid_Data.TheUOM.UOMName;


                                SanadDATA mySanadData = new SanadDATA();
                                // When the stored row already has a Sanad, the input's TheSanad
                                // object is reused and only its date, time and user are refreshed;
                                // its numbers and comment are not set here. Otherwise a new Sanad
                                // is built with fresh numbers just as Insert does. The choice
                                // follows the stored SanadId, not the input's.
                                if (OldInvoiceTolidItem.SanadId > 0)
                                {
                                    mySanadData = InvoiceTolid_Data.TheSanad;
                                    mySanadData.SanadDate = InvoiceTolid_Data.InvoiceDate;
                                    mySanadData.SanadTime = InvoiceTolid_Data.InvoiceTime;
                                    mySanadData.UserId = InvoiceTolid_Data.UserId;
                                }
                                else
                                {
                                    mySanadData.SanadDate = InvoiceTolid_Data.InvoiceDate;
                                    mySanadData.SanadTime = InvoiceTolid_Data.InvoiceTime;
                                    mySanadData.SanadNumber1 = mySanadDA.RetMaxSanadNumber1(mySanadData.SanadDate);
                                    mySanadData.SanadNumber2 = mySanadDA.RetMaxSanadNumber2(mySanadData.SanadNumber1);

                                    mySanadData.SaveFromAuto = false;
                                    mySanadData.SaveFromInvoice = false;
                                    mySanadData.UserId = InvoiceTolid_Data.UserId;
                                    mySanadData.StatusId = 1;
                                    mySanadData.End_Save = false;
                                    mySanadData.Comment = Moshakhasat + " " + InvoiceTolid_Data.Comment;

                                }

                                // Detail lines are cleared before rebuilding, so a reused Sanad
                                // does not keep its previous lines. The new lines follow the same
                                // Bed and Bes pattern as in Insert, with the input's Few and
                                // values.
                                mySanadData.SanadDetails.Clear();
                                SanadDetailDATA TheSanadDetail;
                                TheSanadDetail = new SanadDetailDATA();
                                TheSanadDetail.Col_Code = "503";
                                TheSanadDetail.Moien_Code = "";
                                TheSanadDetail.Tafzili_Code = "";
                                TheSanadDetail.Bed = InvoiceTolid_Data.Few * TotalHazineh;
                                TheSanadDetail.Bes = 0;
                                TheSanadDetail.CommentLine = Moshakhasat;
                                TheSanadDetail.TypeLine = "";
                                mySanadData.SanadDetails.Add(TheSanadDetail);


                                for (int i = 0; i < InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl.Count; i++)
                                {
                                    TheSanadDetail = new SanadDetailDATA();
                                    TheSanadDetail.Col_Code = InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl[i].TheSarfasl.Col_Code;
                                    TheSanadDetail.Moien_Code = InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl[i].TheSarfasl.Moien_Code;
                                    TheSanadDetail.Tafzili_Code = InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl[i].TheSarfasl.Tafzili_Code;
                                    TheSanadDetail.Bed = 0;
                                    TheSanadDetail.Bes = InvoiceTolid_Data.Few * InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl[i].HazinehValue;
                                    TheSanadDetail.CommentLine = Moshakhasat;
                                    TheSanadDetail.TypeLine = "";
                                    mySanadData.SanadDetails.Add(TheSanadDetail);
                                }

                                // An existing Sanad is updated in place; a new one is inserted and
                                // its id written to the header through UpdateTolidSanadId on the
                                // shared command.
                                if (OldInvoiceTolidItem.SanadId > 0)
                                {
                                    mySanadDA.Update(mySanadData, TheCommand);
                                }
                                else
                                {
                                    mySanadId = mySanadDA.Insert(mySanadData, TheCommand);
                                    UpdateTolidSanadId(InvoiceTolid_Data.Invoice_TolidId, mySanadId, TheCommand);
                                }


                                // The input's HazinehSarfasl rows are stamped with the unchanged
                                // header id and reinserted after the earlier delete.
                                for (int i = 0; i < InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl.Count; i++)
                                {
                                    InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl[i].Invoice_TolidId = InvoiceTolid_Data.Invoice_TolidId;
                                    myInvoice_TolidHazinehSarfaslDA.Insert(InvoiceTolid_Data.TheInvoice_TolidHazinehSarfasl[i], TheCommand);
                                }
                            }
                            else
                            {

                                // With no HazinehSarfasl rows in the input, the Sanad with the
                                // input's SanadId is deleted and the header link set to 0. This
                                // also runs when SanadId is already 0.
                                mySanadDA.Delete(InvoiceTolid_Data.SanadId, TheCommand);
                                UpdateTolidSanadId(InvoiceTolid_Data.Invoice_TolidId, 0, TheCommand);
                            }


                            // Item lines are reinserted from the input after the Sanad step; their
                            // quantity effects are applied further down, after the stored lines
                            // have been undone.
                            for (int i = 0; i < InvoiceTolid_Data.TheInvoice_TolidItem.Count; i++)
                            {
                                InvoiceTolid_Data.TheInvoice_TolidItem[i].Invoice_TolidId = InvoiceTolid_Data.Invoice_TolidId;
                                myInvoice_TolidItemDA.Insert(InvoiceTolid_Data.TheInvoice_TolidItem[i], TheCommand);

                            }

                            // This Product_AnbarDA instance makes every quantity change below,
                            // each on TheCommand so it joins the transaction.
                            Product_AnbarDA myProduct_AnbarDA = new Product_AnbarDA();
                            Product_AnbarDATA myProduct_AnbarData;
                            myProduct_AnbarData = myProduct_AnbarDA.GetByAnbarIdProductId(InvoiceTolid_Data.AnbarId, InvoiceTolid_Data.ProductId);
                            decimal myExistinAnbar;
                            myExistinAnbar = myProduct_AnbarData.FirstExist;
                            decimal MyCurrentValue = InvoiceTolid_Data.TheProduct.FirstPurchasePrice * myExistinAnbar;
                            Pro_UOMDA myPro_UOMDA = new Pro_UOMDA();
                            ProductDA myProductDA = new ProductDA();

                            Pro_UOMDATA myPro_UOMData = new Pro_UOMDATA();
                            decimal myFewInUOM = 0;

                            // Undo pass for the stored item lines, the mirror of Insert: a stored
                            // 'T' line gets UpdateExistPlus and a stored 'J' line
                            // UpdateExistMinus, by Few times the unit factor. The factor is read
                            // on TheCommand, so the lookup runs inside the same transaction.
                            for (int i = 0; i < OldInvoiceTolidItem.TheInvoice_TolidItem.Count; i++)
                            {

                                myPro_UOMData = myPro_UOMDA.GetByProductId_UOMId(OldInvoiceTolidItem.TheInvoice_TolidItem[i].ProductId, OldInvoiceTolidItem.TheInvoice_TolidItem[i].UOMId, TheCommand);

                                if (myPro_UOMData.Pro_UOMId == 0)
                                {
                                    myFewInUOM = 1;
                                }
                                else
                                {
                                    myFewInUOM = myPro_UOMData.ConvertionFactor;
                                }


                                if (OldInvoiceTolidItem.TheInvoice_TolidItem[i].TheProduct.Model != "#*Not_Article*#")
                                {
                                    switch (OldInvoiceTolidItem.InvoiceType)
                                    {

                                        case 'T':
                                            {
                                                myProduct_AnbarDA.UpdateExistPlus
                                                      (OldInvoiceTolidItem.TheInvoice_TolidItem[i].AnbarId,
                                                     OldInvoiceTolidItem.TheInvoice_TolidItem[i].ProductId,
                                                     OldInvoiceTolidItem.TheInvoice_TolidItem[i].Few * myFewInUOM, TheCommand);
                                                break;
                                            }


                                        case 'J':
                                            {
                                                myProduct_AnbarDA.UpdateExistMinus
                                                      (OldInvoiceTolidItem.TheInvoice_TolidItem[i].AnbarId,
                                                     OldInvoiceTolidItem.TheInvoice_TolidItem[i].ProductId,
                                                     OldInvoiceTolidItem.TheInvoice_TolidItem[i].Few * myFewInUOM, TheCommand);
                                                break;
                                            }

                                    }
                                }
                            }


                            // For a stored 'T' row, each inner-formula item gives back with
                            // UpdateExistPlus the amount Insert took, computed from the stored
                            // Few, FewMasrafi, item Few and FewInUOM.
                            if (OldInvoiceTolidItem.InvoiceType == 'T')
                            {
                                TolidFormulaDA myTolidFormulaDA = new TolidFormulaDA();

                                for (int row = 0; row < OldInvoiceTolidItem.TheInvoice_TolidInnerFormul.Count; row++)
                                {
                                    if (OldInvoiceTolidItem.TheInvoice_TolidInnerFormul[row].TheProduct.Model != "#*Not_Article*#")
                                    {
                                        for (int rw = 0; rw < OldInvoiceTolidItem.TheInvoice_TolidInnerFormul[row].TheInvoice_TolidInnerFormulItem.Count; rw++)
                                        {
                                            myProduct_AnbarDA.UpdateExistPlus
                                                   (OldInvoiceTolidItem.TheInvoice_TolidInnerFormul[row].AnbarId,
                                                    OldInvoiceTolidItem.TheInvoice_TolidInnerFormul[row].ProductId,
                                                    OldInvoiceTolidItem.Few * OldInvoiceTolidItem.TheInvoice_TolidInnerFormul[row].FewMasrafi * OldInvoiceTolidItem.TheInvoice_TolidInnerFormul[row].TheInvoice_TolidInnerFormulItem[rw].Few * OldInvoiceTolidItem.TheInvoice_TolidInnerFormul[row].TheInvoice_TolidInnerFormulItem[rw].FewInUOM, TheCommand);
                                        }
                                    }
                                }
                            }
                            // Apply pass for the input's item lines; it matches the loop in
                            // Insert, including the purchase-price update for 'J', but reads the
                            // factor on TheCommand.
                            for (int i = 0; i < InvoiceTolid_Data.TheInvoice_TolidItem.Count; i++)
                            {
                                myPro_UOMData = myPro_UOMDA.GetByProductId_UOMId(InvoiceTolid_Data.TheInvoice_TolidItem[i].ProductId, InvoiceTolid_Data.TheInvoice_TolidItem[i].UOMId, TheCommand);

                                if (myPro_UOMData.Pro_UOMId == 0)
                                {
                                    myFewInUOM = 1;
                                }
                                else
                                {
                                    myFewInUOM = myPro_UOMData.ConvertionFactor;
                                }


                                switch (InvoiceTolid_Data.InvoiceType)
                                {

                                    case 'T':
                                        {
                                            if (InvoiceTolid_Data.TheInvoice_TolidItem[i].TheProduct.Model != "#*Not_Article*#")
                                            {
                                                myProduct_AnbarDA.UpdateExistMinus
                                                      (InvoiceTolid_Data.TheInvoice_TolidItem[i].AnbarId,
                                                     InvoiceTolid_Data.TheInvoice_TolidItem[i].ProductId,
                                                      InvoiceTolid_Data.TheInvoice_TolidItem[i].Few * myFewInUOM, TheCommand);
                                            }
                                            break;
                                        }


                                    case 'J':
                                        {
                                            if (InvoiceTolid_Data.TheInvoice_TolidItem[i].TheProduct.Model != "#*Not_Article*#")
                                            {
                                                myProduct_AnbarDA.UpdateExistPlus
                                                      (InvoiceTolid_Data.TheInvoice_TolidItem[i].AnbarId,
                                                     InvoiceTolid_Data.TheInvoice_TolidItem[i].ProductId,
                                                     InvoiceTolid_Data.TheInvoice_TolidItem[i].Few * myFewInUOM, TheCommand);
                                                myProductDA.UpdatePurchasePrice(InvoiceTolid_Data.TheInvoice_TolidItem[i].ProductId,
                                                InvoiceTolid_Data.TheInvoice_TolidItem[i].AvePurchasePrice * InvoiceTolid_Data.TheInvoice_TolidItem[i].FewInUOM,
                                                TheCommand);
                                            }
                                            break;
                                        }
                                }

                            }
                            // This block is chosen by the stored type; the input's type drives
                            // only the item-line switch above. In the 'T' branch the new inner
                            // formulas are inserted and consumed, the stored Few is taken off the
                            // stored product and the new Few added to the input product. Example:
                            // stored Few 5 and new Few 8 on the same product give Minus 5 then
                            // Plus 8, a net change of 3.
                            if (OldInvoiceTolidItem.InvoiceType == 'T')
                            {
                                TolidFormulaDA myTolidFormulaDA = new TolidFormulaDA();

 
                                for (int row = 0; row < InvoiceTolid_Data.TheInvoice_TolidInnerFormul.Count; row++)
                                {
                                    // Inner-formula rows are stamped with the existing header id
                                    // before insert, since their old rows were deleted earlier in
                                    // the transaction.
                                    InvoiceTolid_Data.TheInvoice_TolidInnerFormul[row].Invoice_TolidId = InvoiceTolid_Data.Invoice_TolidId;
                                    myInvoice_TolidInnerFormulDA.Insert(InvoiceTolid_Data.TheInvoice_TolidInnerFormul[row], TheCommand);
                                    if (InvoiceTolid_Data.TheInvoice_TolidInnerFormul[row].TheProduct.Model != "#*Not_Article*#")
                                    {
                                        for (int rw = 0; rw < InvoiceTolid_Data.TheInvoice_TolidInnerFormul[row].TheInvoice_TolidInnerFormulItem.Count; rw++)
                                        {
                                            myProduct_AnbarDA.UpdateExistMinus
                                                   (InvoiceTolid_Data.TheInvoice_TolidInnerFormul[row].AnbarId,
                                                    InvoiceTolid_Data.TheInvoice_TolidInnerFormul[row].ProductId,
                                                    InvoiceTolid_Data.Few * InvoiceTolid_Data.TheInvoice_TolidInnerFormul[row].FewMasrafi * InvoiceTolid_Data.TheInvoice_TolidInnerFormul[row].TheInvoice_TolidInnerFormulItem[rw].Few * InvoiceTolid_Data.TheInvoice_TolidInnerFormul[row].TheInvoice_TolidInnerFormulItem[rw].FewInUOM, TheCommand);
                                        }
                                    }
                                }
                                // The stored and new header products are handled separately, so a
                                // changed product or Anbar has the old amount removed from one
                                // pair and the new amount added to the other; each side has its
                                // own marker test.
                                if (OldInvoiceTolidItem.TheProduct.Model != "#*Not_Article*#")
                                {
                                    myProduct_AnbarDA.UpdateExistMinus
                                                 (OldInvoiceTolidItem.AnbarId,
                                                     OldInvoiceTolidItem.ProductId,
                                                     OldInvoiceTolidItem.Few, TheCommand);
                                }
                                if (InvoiceTolid_Data.TheProduct.Model != "#*Not_Article*#")
                                {
                                    myProduct_AnbarDA.UpdateExistPlus
                                                 (InvoiceTolid_Data.AnbarId,
                                                     InvoiceTolid_Data.ProductId,
                                                     InvoiceTolid_Data.Few, TheCommand);
                                }

                            }
                            else
                            {
                                // Non-'T' branch, the mirror of the one above: the stored Few is
                                // added back to the stored product and the new Few taken from the
                                // input product.
                                if (OldInvoiceTolidItem.TheProduct.Model != "#*Not_Article*#")
                                {
                                    myProduct_AnbarDA.UpdateExistPlus
                                                 (OldInvoiceTolidItem.AnbarId,
                                                     OldInvoiceTolidItem.ProductId,
                                                     OldInvoiceTolidItem.Few, TheCommand);
                                }
                                if (InvoiceTolid_Data.TheProduct.Model != "#*Not_Article*#")
                                {
                                    myProduct_AnbarDA.UpdateExistMinus
                                                 (InvoiceTolid_Data.AnbarId,
                                                     InvoiceTolid_Data.ProductId,
                                                     InvoiceTolid_Data.Few, TheCommand);
                                }
                            }


                            // Commit, followed by a success box that is shown every time; Update
                            // has no flag to suppress it.
                            TheTransaction.Commit();
                            System.Windows.Forms.MessageBox.Show("عمليات انجام شد ");

                        }
                        catch (Exception ex)
                        {
                            // A failure after the transaction began rolls back everything since
                            // the header update, and NetWorkCode becomes -2.
                            NetWorkCode = -2;
                            TheTransaction.Rollback();
                            MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                          MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                         MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                        }
                    }
                }
                catch (Exception e)
                {
                    // A failure before the transaction started, such as opening the connection,
                    // means nothing was written; NetWorkCode is -2 here too.
                    NetWorkCode = -2;
                    MessageBox.Show(e.Message);
                }
            }
        }

        /// <summary>
        /// Returns how many Invoice_Tolid header rows use this Anbar and product; it counts rows
        /// and does not add their Few values, and item lines are not counted. The result is 0 when
        /// none match or when the query fails.
        /// </summary>
        public int SumExistProductInTolidTable(int _AnbarId, int _ProductId)
        {
            int ReturnValue = 0;
            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            using (SqlCommand TheCommand = new SqlCommand())
            {
                TheCommand.Connection = TheConnection;
                TheCommand.CommandType = CommandType.Text;
                TheCommand.CommandText = "SELECT     COUNT(*) AS Few "
                      + " FROM         dbo.Invoice_Tolid "
                      + "  WHERE     (AnbarId = @AnbarId) AND (ProductId = @ProductId)";

                TheCommand.Parameters.Clear();
                TheCommand.Parameters.AddWithValue("@ProductId", _ProductId);
                TheCommand.Parameters.AddWithValue("@AnbarId", _AnbarId);

                try
                {
                    TheConnection.Open();
                    using (SqlDataReader TheDataReader = TheCommand.ExecuteReader())
                    {
                        if (TheDataReader.Read())
                        {
                            // COUNT(*) without GROUP BY gives one row with a number, so the
                            // empty-string test only guards the conversion; a count of 0 returns
                            // 0.
                            string chk = TheDataReader["Few"].ToString();
                            if (chk != "")
                            {
                                ReturnValue = Convert.ToInt32(TheDataReader["Few"]);

                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            return ReturnValue;

        }

        /// <summary>
        /// Returns one DTO per header, joined to its product, unit, subgroup, main group, Anbar and
        /// user names. Criteria is appended directly after the last JOIN, so it must begin with a
        /// space and carry its own WHERE and any ORDER BY; an empty string returns every header.
        /// Since all joins are INNER, a header whose product, unit, group, Anbar or user row is
        /// missing is left out.
        /// </summary>
        public IList<Invoice_TolidDTO> FindDTO(string Criteria)
        {
            IList<Invoice_TolidDTO> ReturnValue = new List<Invoice_TolidDTO>();
            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            using (SqlCommand TheCommand = new SqlCommand())
            {
                TheCommand.Connection = TheConnection;
                TheCommand.CommandType = CommandType.Text;
                TheCommand.CommandText = " SELECT     dbo.Invoice_Tolid.Invoice_TolidId, dbo.Invoice_Tolid.InvoiceNumber, "
                            + " dbo.Invoice_Tolid.InvoiceDate, dbo.Invoice_Tolid.InvoiceTime,  "
                            + " dbo.Product.ProductName, dbo.Product.ProductCode, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, "
                            + " dbo.ProductSubGroup.ProductSubGroupName, dbo.Invoice_Tolid.Few, dbo.UOM.UOMName, dbo.Product.AvePurchasePrice, dbo.Invoice_Tolid.Price ,  dbo.Invoice_Tolid.Comment, "
                            + " dbo.Product.P_Country, dbo.Product.Model, dbo.Users.UserName "
                            + " FROM         dbo.Invoice_Tolid INNER JOIN "
                            + "  dbo.Product ON dbo.Invoice_Tolid.ProductId = dbo.Product.ProductId INNER JOIN "
                            + "  dbo.UOM ON dbo.Invoice_Tolid.UOMId = dbo.UOM.UOMId INNER JOIN "
                            + "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "
                            + "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN "
                            + "  dbo.Anbar ON dbo.Invoice_Tolid.AnbarId = dbo.Anbar.AnbarId INNER JOIN "
                            + "  dbo.Users ON dbo.Invoice_Tolid.UserId = dbo.Users.UserId";

                TheCommand.CommandText = TheCommand.CommandText + Criteria;
                TheCommand.Parameters.Clear();
                try
                {
                    TheConnection.Open();
                    using (SqlDataReader TheDataReader = TheCommand.ExecuteReader())
                    {
                        // Columns are converted without DBNull checks. A NULL in a text column
                        // becomes an empty string, while a NULL in a numeric or date column
                        // throws, and the catch then returns the rows read up to that point.
                        while (TheDataReader.Read())
                        {
                            Invoice_TolidDTO TempInvoice_TolidDTO = new Invoice_TolidDTO();
                            TempInvoice_TolidDTO.Invoice_TolidId = Convert.ToInt32(TheDataReader["Invoice_TolidId"]);
                            TempInvoice_TolidDTO.InvoiceNumber = Convert.ToInt32(TheDataReader["InvoiceNumber"]);
                            TempInvoice_TolidDTO.InvoiceDate = Convert.ToDateTime(TheDataReader["InvoiceDate"]);
                            TempInvoice_TolidDTO.InvoiceTime = Convert.ToString(TheDataReader["InvoiceTime"]);
                            TempInvoice_TolidDTO.ProductName = Convert.ToString(TheDataReader["ProductName"]);
                            TempInvoice_TolidDTO.ProductCode = Convert.ToString(TheDataReader["ProductCode"]);
                            TempInvoice_TolidDTO.AnbarName = Convert.ToString(TheDataReader["AnbarName"]);
                            TempInvoice_TolidDTO.ProductMainGroupName = Convert.ToString(TheDataReader["ProductMainGroupName"]);
                            TempInvoice_TolidDTO.ProductSubGroupName = Convert.ToString(TheDataReader["ProductSubGroupName"]);
                            TempInvoice_TolidDTO.Few = Convert.ToDecimal(TheDataReader["Few"]);
                            TempInvoice_TolidDTO.UOMName = Convert.ToString(TheDataReader["UOMName"]);
                            TempInvoice_TolidDTO.AvePurchasePrice = Convert.ToDecimal(TheDataReader["AvePurchasePrice"]);
                            TempInvoice_TolidDTO.Price = Convert.ToDecimal(TheDataReader["Price"]);
                            TempInvoice_TolidDTO.Comment = Convert.ToString(TheDataReader["Comment"]);
                            TempInvoice_TolidDTO.P_Country = Convert.ToString(TheDataReader["P_Country"]);

                            TempInvoice_TolidDTO.Model = Convert.ToString(TheDataReader["Model"]);
                            TempInvoice_TolidDTO.UserName = Convert.ToString(TheDataReader["UserName"]);
                          
                            ReturnValue.Add(TempInvoice_TolidDTO);
                        }

                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            return ReturnValue;
        }

        /// <summary>
        /// Removes a header with all its child rows and its Sanad, and reverses the quantity
        /// changes Insert made, in one transaction. The stored row is loaded first because the
        /// SanadId, the inner-formula ids and the old quantities all come from it. If that load
        /// returned null, its first use throws inside the transaction, which is then rolled back.
        /// </summary>
        public void Delete(int Invoice_TolidId)
        {
            SanadDA mySanadDA = new SanadDA();
            Invoice_TolidHazinehSarfaslDA myInvoice_TolidHazinehSarfaslDA = new Invoice_TolidHazinehSarfaslDA();
            Invoice_TolidDATA MyInvoice_TolidData = GetById(Invoice_TolidId);

            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            using (SqlCommand TheCommand = new SqlCommand())
            {
                TheCommand.Connection = TheConnection;
                TheCommand.CommandType = CommandType.Text;
                TheCommand.CommandText = "delete from Invoice_Tolid  where Invoice_TolidId=@Invoice_TolidId";
                TheCommand.Parameters.Clear();
                TheCommand.Parameters.AddWithValue("@Invoice_TolidId", Invoice_TolidId);
                try
                {
                    TheConnection.Open();
                    using (SqlTransaction TheTransaction = TheConnection.BeginTransaction())
                    {
                        TheCommand.Transaction = TheTransaction;
                        try
                        {
                            // The header row is deleted first, then its children by header id.
                            // Inner-formula items are deleted per old formula id after their
                            // parent rows, using ids taken from the loaded copy.
                            TheCommand.ExecuteNonQuery();
                            Invoice_TolidItemDA myInvoice_TolidItemDA = new Invoice_TolidItemDA();
                            myInvoice_TolidItemDA.Delete(Invoice_TolidId, TheCommand);


                            myInvoice_TolidHazinehSarfaslDA.Delete(Invoice_TolidId, TheCommand);

                            // The Sanad is deleted by the stored SanadId, including when it is 0.
                            mySanadDA.Delete(MyInvoice_TolidData.SanadId, TheCommand);

                            Invoice_TolidInnerFormulDA myInvoice_TolidInnerFormulDA = new Invoice_TolidInnerFormulDA();
                            myInvoice_TolidInnerFormulDA.Delete(Invoice_TolidId, TheCommand);


                            if (MyInvoice_TolidData.TheInvoice_TolidInnerFormul.Count > 0)
                            {
                                Invoice_TolidInnerFormulItemDA myInvoice_TolidInnerFormulItemDA = new Invoice_TolidInnerFormulItemDA();
                                for (int fi = 0; fi < MyInvoice_TolidData.TheInvoice_TolidInnerFormul.Count; fi++)
                                {
                                    myInvoice_TolidInnerFormulItemDA.Delete(MyInvoice_TolidData.TheInvoice_TolidInnerFormul[fi].Invoice_TolidInnerFormulId, TheCommand);
                                }

                            }

                            Pro_UOMDA myPro_UOMDA = new Pro_UOMDA();
                            ProductDA myProductDA = new ProductDA();

                            Product_AnbarDA myProduct_AnbarDA = new Product_AnbarDA();

                            Pro_UOMDATA myPro_UOMData = new Pro_UOMDATA();
                            decimal myFewInUOM = 0;

                            // Reversal of the item lines with roles swapped relative to Insert: a
                            // 'J' line gets UpdateExistMinus and a 'T' line UpdateExistPlus, by
                            // Few times the factor read on TheCommand, or by Few alone when no
                            // product-unit pair exists.
                            for (int i = 0; i < MyInvoice_TolidData.TheInvoice_TolidItem.Count; i++)
                            {

                                myPro_UOMData = myPro_UOMDA.GetByProductId_UOMId(MyInvoice_TolidData.TheInvoice_TolidItem[i].ProductId, MyInvoice_TolidData.TheInvoice_TolidItem[i].UOMId, TheCommand);

                                if (myPro_UOMData.Pro_UOMId == 0)
                                {
                                    myFewInUOM = 1;
                                }
                                else
                                {
                                    myFewInUOM = myPro_UOMData.ConvertionFactor;
                                }


                                switch (MyInvoice_TolidData.InvoiceType)
                                {

                                    case 'J':
                                        {
                                            if (MyInvoice_TolidData.TheInvoice_TolidItem[i].TheProduct.Model != "#*Not_Article*#")
                                            {
                                                myProduct_AnbarDA.UpdateExistMinus
                                                    (MyInvoice_TolidData.TheInvoice_TolidItem[i].AnbarId,
                                                    MyInvoice_TolidData.TheInvoice_TolidItem[i].ProductId,
                                                    MyInvoice_TolidData.TheInvoice_TolidItem[i].Few * myFewInUOM, TheCommand);
                                            }
                                            break;
                                        }


                                    case 'T':
                                        {
                                            if (MyInvoice_TolidData.TheInvoice_TolidItem[i].TheProduct.Model != "#*Not_Article*#")
                                            {
                                                myProduct_AnbarDA.UpdateExistPlus
                                                (MyInvoice_TolidData.TheInvoice_TolidItem[i].AnbarId,
                                                 MyInvoice_TolidData.TheInvoice_TolidItem[i].ProductId,
                                                 MyInvoice_TolidData.TheInvoice_TolidItem[i].Few * myFewInUOM, TheCommand);
                                            }
                                            break;
                                        }

                                }


                            }

                            // For a 'T' row the inner-formula consumption is returned with
                            // UpdateExistPlus and the header Few is taken off the header product.
                            // Any other type adds the header Few back instead.
                            if (MyInvoice_TolidData.InvoiceType == 'T')
                            {
                                for (int row = 0; row < MyInvoice_TolidData.TheInvoice_TolidInnerFormul.Count; row++)
                                {
                                    if (MyInvoice_TolidData.TheInvoice_TolidInnerFormul[row].TheProduct.Model != "#*Not_Article*#")
                                    {
                                        for (int rw = 0; rw < MyInvoice_TolidData.TheInvoice_TolidInnerFormul[row].TheInvoice_TolidInnerFormulItem.Count; rw++)
                                        {
                                            // The amount matches the one Insert subtracted for the
                                            // same item: stored Few times FewMasrafi times item
                                            // Few times FewInUOM.
                                            myProduct_AnbarDA.UpdateExistPlus
                                                   (MyInvoice_TolidData.TheInvoice_TolidInnerFormul[row].AnbarId,
                                                    MyInvoice_TolidData.TheInvoice_TolidInnerFormul[row].ProductId,
                                                    MyInvoice_TolidData.Few * MyInvoice_TolidData.TheInvoice_TolidInnerFormul[row].FewMasrafi * MyInvoice_TolidData.TheInvoice_TolidInnerFormul[row].TheInvoice_TolidInnerFormulItem[rw].Few * MyInvoice_TolidData.TheInvoice_TolidInnerFormul[row].TheInvoice_TolidInnerFormulItem[rw].FewInUOM, TheCommand);
                                        }
                                    }
                                }

                                if (MyInvoice_TolidData.TheProduct.Model != "#*Not_Article*#")
                                {
                                    myProduct_AnbarDA.UpdateExistMinus
                                                 (MyInvoice_TolidData.AnbarId,
                                                     MyInvoice_TolidData.ProductId,
                                                     MyInvoice_TolidData.Few, TheCommand);
                                }
                            }
                            else
                            {
                                if (MyInvoice_TolidData.TheProduct.Model != "#*Not_Article*#")
                                {
                                    myProduct_AnbarDA.UpdateExistPlus
                                                 (MyInvoice_TolidData.AnbarId,
                                                     MyInvoice_TolidData.ProductId,
                                                     MyInvoice_TolidData.Few, TheCommand);
                                }
                            }

                            // Commit only after every delete and reversal succeeded; the success
                            // box follows it.
                            TheTransaction.Commit();
                            System.Windows.Forms.MessageBox.Show("فاكتور با كليه ضمائم ، با موفقيت حذف شد ");
                        }
                        catch (Exception ex)
                        {
                            TheTransaction.Rollback();
                            MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                          MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                         MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                        }
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }
            }
        }

        /// <summary>
        /// Returns, as table "Invoice_Tolid", the 'T' headers for one Anbar and product that lie
        /// before the given date and time, excluding the header with _ThisTolidId. AND binds
        /// tighter than OR in SQL, so the WHERE reads as (earlier date) OR (same date and earlier
        /// time), each group repeating the type, Anbar, product and id filters. Example: for date D
        /// and time 10:00, a row on D at 09:30 is included, one on D at 10:00 is not.
        /// </summary>
        public DataSet TotalInvoiceT_BeforOnDateTime(int _ThisTolidId, int _AnbarId, int _ProductId, string _InvoiceDate, string _InvoiceTime)
        {
            DataSet ReturnValue = new DataSet();

            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            using (SqlCommand TheCommand = new SqlCommand())
            {
                TheCommand.Connection = TheConnection;
                TheCommand.CommandType = CommandType.Text;
                // Ordering is by date then id, so rows on the same date come out in id order
                // rather than by time.
                TheCommand.CommandText = " SELECT     dbo.Invoice_Tolid.Invoice_TolidId, dbo.Invoice_Tolid.InvoiceType, dbo.Invoice_Tolid.AnbarId, dbo.Invoice_Tolid.ProductId, dbo.Invoice_Tolid.UOMId, "
                              + "      dbo.Invoice_Tolid.Few, dbo.Invoice_Tolid.Price "
                              + " FROM         dbo.Invoice_Tolid " 
                              + " WHERE (dbo.Invoice_Tolid.InvoiceType = 'T' ) AND " 
                              + " (dbo.Invoice_Tolid.AnbarId = @AnbarId) AND (dbo.Invoice_Tolid.ProductId = @ProductId) AND " 
                              + " (dbo.Invoice_Tolid.InvoiceDate<@InvoiceDate ) AND " 
                              + " (Invoice_TolidId <> @Invoice_TolidId)" 
                              + " OR " 
                              + " (dbo.Invoice_Tolid.InvoiceType = 'T' ) AND "
                              + " (dbo.Invoice_Tolid.AnbarId = @AnbarId) AND (dbo.Invoice_Tolid.ProductId = @ProductId) AND "
                              + " (dbo.Invoice_Tolid.InvoiceDate=@InvoiceDate ) AND (dbo.Invoice_Tolid.InvoiceTime<@InvoiceTime ) AND "
                              + " (Invoice_TolidId <> @Invoice_TolidId) " 
                              + " Order By dbo.Invoice_Tolid.InvoiceDate, dbo.Invoice_Tolid.Invoice_TolidId "; 

                TheCommand.Parameters.Clear();
                TheCommand.Parameters.AddWithValue("@AnbarId", _AnbarId);
                TheCommand.Parameters.AddWithValue("@ProductId", _ProductId);
                // Date and time arrive as strings and AddWithValue binds them as nvarchar; SQL
                // Server then converts or compares them according to the column types.
                TheCommand.Parameters.AddWithValue("@InvoiceDate", _InvoiceDate);
                TheCommand.Parameters.AddWithValue("@InvoiceTime", _InvoiceTime);
                TheCommand.Parameters.AddWithValue("@Invoice_TolidId", _ThisTolidId);
                try
                {
                    TheConnection.Open();
                    using (SqlDataAdapter TheDataAdapter = new SqlDataAdapter(TheCommand))
                    {

                        TheDataAdapter.SelectCommand = TheCommand;

                        // CommandTimeout 0 removes the time limit, so a large table makes the call
                        // wait rather than time out.
                        TheDataAdapter.SelectCommand.CommandTimeout = 0;
                        // Fill uses the connection already opened above and leaves it open; the
                        // using blocks close it. On error the DataSet is returned as it stands,
                        // possibly without the "Invoice_Tolid" table, so callers should check
                        // Tables before indexing it.
                        TheDataAdapter.Fill(ReturnValue, "Invoice_Tolid");
                    }
                }
                catch (Exception ex)
                {
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                           MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                          MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                }
            }

            return ReturnValue;
        }

        /// <summary>
        /// Mirror of the Before query with &gt; in both groups: later date, or same date and later
        /// time, excluding this header. A row with exactly the given date and time appears in
        /// neither result, and the row with _ThisTolidId is excluded from both.
        /// </summary>
        public DataSet TotalInvoiceT_AfterOnDateTime(int _ThisTolidId,int _AnbarId, int _ProductId, string _InvoiceDate, string _InvoiceTime)
        {
            DataSet ReturnValue = new DataSet();

            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            using (SqlCommand TheCommand = new SqlCommand())
            {
                TheCommand.Connection = TheConnection;
                TheCommand.CommandType = CommandType.Text;
                TheCommand.CommandText = " SELECT     dbo.Invoice_Tolid.Invoice_TolidId, dbo.Invoice_Tolid.InvoiceType, dbo.Invoice_Tolid.AnbarId, dbo.Invoice_Tolid.ProductId, dbo.Invoice_Tolid.UOMId, "
                              + "      dbo.Invoice_Tolid.Few, dbo.Invoice_Tolid.Price "
                              + " FROM         dbo.Invoice_Tolid " 
                              + " WHERE (dbo.Invoice_Tolid.InvoiceType = 'T' ) AND "
                              + " (dbo.Invoice_Tolid.AnbarId = @AnbarId) AND (dbo.Invoice_Tolid.ProductId = @ProductId) AND " 
                              + " (dbo.Invoice_Tolid.InvoiceDate>@InvoiceDate ) AND " 
                              + " (Invoice_TolidId <> @Invoice_TolidId)" 
                              + " OR " 
                              + " (dbo.Invoice_Tolid.InvoiceType = 'T' ) AND "
                              + " (dbo.Invoice_Tolid.AnbarId = @AnbarId) AND (dbo.Invoice_Tolid.ProductId = @ProductId) AND "
                              + " (dbo.Invoice_Tolid.InvoiceDate=@InvoiceDate ) AND (dbo.Invoice_Tolid.InvoiceTime>@InvoiceTime ) AND " 
                              + " (Invoice_TolidId <> @Invoice_TolidId) " 
                              + "  Order By dbo.Invoice_Tolid.InvoiceDate, dbo.Invoice_Tolid.Invoice_TolidId "; 

                TheCommand.Parameters.Clear();
                TheCommand.Parameters.AddWithValue("@AnbarId", _AnbarId);
                TheCommand.Parameters.AddWithValue("@ProductId", _ProductId);
                TheCommand.Parameters.AddWithValue("@InvoiceDate", _InvoiceDate);
                TheCommand.Parameters.AddWithValue("@InvoiceTime", _InvoiceTime);
                TheCommand.Parameters.AddWithValue("@Invoice_TolidId", _ThisTolidId);
                try
                {
                    TheConnection.Open();
                    using (SqlDataAdapter TheDataAdapter = new SqlDataAdapter(TheCommand))
                    {

                        TheDataAdapter.SelectCommand = TheCommand;

                        TheDataAdapter.SelectCommand.CommandTimeout = 0;
                        TheDataAdapter.Fill(ReturnValue, "Invoice_Tolid");
                    }
                }
                catch (Exception ex)
                {
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                           MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                          MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                }
            }

            return ReturnValue;
        }

        /// <summary>
        /// 'J' version of the Before query. It reads item lines rather than headers, filters on the
        /// line's Anbar and product, and returns one row per matching line. AvePurchasePrice is
        /// aliased as Price, so the result has the same column names as the 'T' queries.
        /// </summary>
        public DataSet TotalInvoiceJ_BeforOnDateTime(int _ThisTolidId, int _AnbarId, int _ProductId, string _InvoiceDate, string _InvoiceTime)
        {
            DataSet ReturnValue = new DataSet();

            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            using (SqlCommand TheCommand = new SqlCommand())
            {
                TheCommand.Connection = TheConnection;
                TheCommand.CommandType = CommandType.Text;
                TheCommand.CommandText = " SELECT     dbo.Invoice_Tolid.Invoice_TolidId, dbo.Invoice_Tolid.InvoiceType, dbo.Invoice_TolidItem.AnbarId, dbo.Invoice_TolidItem.ProductId, dbo.Invoice_TolidItem.UOMId, "
                       + "      dbo.Invoice_TolidItem.Few, dbo.Invoice_TolidItem.AvePurchasePrice AS Price "
                       + " FROM         dbo.Invoice_Tolid INNER JOIN "
                       + " dbo.Invoice_TolidItem ON dbo.Invoice_Tolid.Invoice_TolidId=dbo.Invoice_TolidItem.Invoice_TolidId "
                       + " WHERE (dbo.Invoice_Tolid.InvoiceType = 'J' ) AND "
                       + " (dbo.Invoice_TolidItem.AnbarId = @AnbarId) AND (dbo.Invoice_TolidItem.ProductId = @ProductId) AND "
                       + " (dbo.Invoice_Tolid.InvoiceDate<@InvoiceDate ) AND "
                       + " (dbo.Invoice_Tolid.Invoice_TolidId <> @Invoice_TolidId)"
                       + " OR "
                       + " (dbo.Invoice_Tolid.InvoiceType = 'J' ) AND "
                       + " (dbo.Invoice_TolidItem.AnbarId = @AnbarId) AND (dbo.Invoice_TolidItem.ProductId = @ProductId) AND "
                       + " (dbo.Invoice_Tolid.InvoiceDate=@InvoiceDate ) AND (dbo.Invoice_Tolid.InvoiceTime<@InvoiceTime) AND "
                       + " (dbo.Invoice_Tolid.Invoice_TolidId <> @Invoice_TolidId) " 
                       + " Order By dbo.Invoice_Tolid.InvoiceDate, dbo.Invoice_Tolid.Invoice_TolidId "; 

                TheCommand.Parameters.Clear();
                TheCommand.Parameters.AddWithValue("@AnbarId", _AnbarId);
                TheCommand.Parameters.AddWithValue("@ProductId", _ProductId);
                TheCommand.Parameters.AddWithValue("@InvoiceDate", _InvoiceDate);
                TheCommand.Parameters.AddWithValue("@InvoiceTime", _InvoiceTime);
                TheCommand.Parameters.AddWithValue("@Invoice_TolidId", _ThisTolidId);
                try
                {
                    TheConnection.Open();
                    using (SqlDataAdapter TheDataAdapter = new SqlDataAdapter(TheCommand))
                    {

                        TheDataAdapter.SelectCommand = TheCommand;

                        TheDataAdapter.SelectCommand.CommandTimeout = 0;
                        TheDataAdapter.Fill(ReturnValue, "Invoice_Tolid");
                    }
                }
                catch (Exception ex)
                {
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                           MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                          MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                }
            }

            return ReturnValue;
        }

        /// <summary>
        /// 'J' item-line version of the After query, with the same boundary rule: lines whose
        /// header date and time equal the arguments are left out, and lines of the header with
        /// _ThisTolidId are excluded.
        /// </summary>
        public DataSet TotalInvoiceJ_AfterOnDateTime(int _ThisTolidId, int _AnbarId, int _ProductId, string _InvoiceDate, string _InvoiceTime)
        {
            DataSet ReturnValue = new DataSet();

            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            using (SqlCommand TheCommand = new SqlCommand())
            {
                TheCommand.Connection = TheConnection;
                TheCommand.CommandType = CommandType.Text;
                TheCommand.CommandText = " SELECT     dbo.Invoice_Tolid.Invoice_TolidId, dbo.Invoice_Tolid.InvoiceType, dbo.Invoice_TolidItem.AnbarId, dbo.Invoice_TolidItem.ProductId, dbo.Invoice_TolidItem.UOMId, "
                       + "      dbo.Invoice_TolidItem.Few, dbo.Invoice_TolidItem.AvePurchasePrice AS Price  "
                       + " FROM         dbo.Invoice_Tolid INNER JOIN "
                       + " dbo.Invoice_TolidItem ON dbo.Invoice_Tolid.Invoice_TolidId=dbo.Invoice_TolidItem.Invoice_TolidId "
                       + " WHERE (dbo.Invoice_Tolid.InvoiceType = 'J' ) AND "
                       + " (dbo.Invoice_TolidItem.AnbarId = @AnbarId) AND (dbo.Invoice_TolidItem.ProductId = @ProductId) AND "
                       + " (dbo.Invoice_Tolid.InvoiceDate>@InvoiceDate ) AND "
                       + " (dbo.Invoice_Tolid.Invoice_TolidId <> @Invoice_TolidId)"
                       + " OR "
                       + " (dbo.Invoice_Tolid.InvoiceType = 'J' ) AND "
                       + " (dbo.Invoice_TolidItem.AnbarId = @AnbarId) AND (dbo.Invoice_TolidItem.ProductId = @ProductId) AND "
                       + " (dbo.Invoice_Tolid.InvoiceDate=@InvoiceDate ) AND  (dbo.Invoice_Tolid.InvoiceTime > @InvoiceTime) AND "
                       + " (dbo.Invoice_Tolid.Invoice_TolidId <> @Invoice_TolidId) " 
                       + " Order By dbo.Invoice_Tolid.InvoiceDate, dbo.Invoice_Tolid.Invoice_TolidId "; 

                TheCommand.Parameters.Clear();
                TheCommand.Parameters.AddWithValue("@AnbarId", _AnbarId);
                TheCommand.Parameters.AddWithValue("@ProductId", _ProductId);
                TheCommand.Parameters.AddWithValue("@InvoiceDate", _InvoiceDate);
                TheCommand.Parameters.AddWithValue("@InvoiceTime", _InvoiceTime);
                TheCommand.Parameters.AddWithValue("@Invoice_TolidId", _ThisTolidId);
                try
                {
                    TheConnection.Open();
                    using (SqlDataAdapter TheDataAdapter = new SqlDataAdapter(TheCommand))
                    {

                        TheDataAdapter.SelectCommand = TheCommand;

                        TheDataAdapter.SelectCommand.CommandTimeout = 0;
                        TheDataAdapter.Fill(ReturnValue, "Invoice_Tolid");
                    }
                }
                catch (Exception ex)
                {
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                           MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                          MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                }
            }

            return ReturnValue;
        }

        /// <summary>
        /// All 'T' headers for a product in any Anbar and at any date, ordered by date then id; the
        /// result table has the same columns as the dated 'T' queries.
        /// </summary>
        public DataSet TotalInvoiceT_UnLimited(int _ProductId)
        {
            DataSet ReturnValue = new DataSet();

            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            using (SqlCommand TheCommand = new SqlCommand())
            {
                TheCommand.Connection = TheConnection;
                TheCommand.CommandType = CommandType.Text;
                TheCommand.CommandText = " SELECT     dbo.Invoice_Tolid.Invoice_TolidId, dbo.Invoice_Tolid.InvoiceType, dbo.Invoice_Tolid.AnbarId, dbo.Invoice_Tolid.ProductId, dbo.Invoice_Tolid.UOMId, "
                              + "      dbo.Invoice_Tolid.Few, dbo.Invoice_Tolid.Price "
                              + " FROM         dbo.Invoice_Tolid "
                              + " WHERE (dbo.Invoice_Tolid.InvoiceType = 'T' ) AND "
                              + " (dbo.Invoice_Tolid.ProductId = @ProductId) " 
                              + " Order By dbo.Invoice_Tolid.InvoiceDate, dbo.Invoice_Tolid.Invoice_TolidId "; 

                TheCommand.Parameters.Clear();
                TheCommand.Parameters.AddWithValue("@ProductId", _ProductId);
                try
                {
                    TheConnection.Open();
                    using (SqlDataAdapter TheDataAdapter = new SqlDataAdapter(TheCommand))
                    {

                        TheDataAdapter.SelectCommand = TheCommand;

                        TheDataAdapter.SelectCommand.CommandTimeout = 0;
                        TheDataAdapter.Fill(ReturnValue, "Invoice_Tolid");
                    }
                }
                catch (Exception ex)
                {
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                           MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                          MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                }
            }

            return ReturnValue;
        }

        /// <summary>
        /// All 'J' item lines for a product across every Anbar and date, one row per line, with
        /// Price taken from the line's AvePurchasePrice.
        /// </summary>
        public DataSet TotalInvoiceJ_UnLimited(int _ProductId)
        {
            DataSet ReturnValue = new DataSet();

            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            using (SqlCommand TheCommand = new SqlCommand())
            {
                TheCommand.Connection = TheConnection;
                TheCommand.CommandType = CommandType.Text;
                TheCommand.CommandText = " SELECT     dbo.Invoice_Tolid.Invoice_TolidId, dbo.Invoice_Tolid.InvoiceType, dbo.Invoice_TolidItem.AnbarId, dbo.Invoice_TolidItem.ProductId, dbo.Invoice_TolidItem.UOMId, "
                       + "      dbo.Invoice_TolidItem.Few, dbo.Invoice_TolidItem.AvePurchasePrice AS Price  "
                       + " FROM         dbo.Invoice_Tolid INNER JOIN "
                       + " dbo.Invoice_TolidItem ON dbo.Invoice_Tolid.Invoice_TolidId=dbo.Invoice_TolidItem.Invoice_TolidId "
                       + " WHERE (dbo.Invoice_Tolid.InvoiceType = 'J' ) AND "
                       + "  (dbo.Invoice_TolidItem.ProductId = @ProductId)  " 
                       + " Order By dbo.Invoice_Tolid.InvoiceDate, dbo.Invoice_Tolid.Invoice_TolidId "; 

                TheCommand.Parameters.Clear();
                TheCommand.Parameters.AddWithValue("@ProductId", _ProductId);
                try
                {
                    TheConnection.Open();
                    using (SqlDataAdapter TheDataAdapter = new SqlDataAdapter(TheCommand))
                    {

                        TheDataAdapter.SelectCommand = TheCommand;

                        TheDataAdapter.SelectCommand.CommandTimeout = 0;
                        TheDataAdapter.Fill(ReturnValue, "Invoice_Tolid");
                    }
                }
                catch (Exception ex)
                {

                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                           MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                          MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                }
            }

            return ReturnValue;
        }

        /// <summary>
        /// Counts Invoice_Tolid headers whose product and unit both match; item lines are not
        /// counted. Returns 0 when none match or when the query fails.
        /// </summary>
        public int SumFewUOMId(int myProductId, int myUOMId)
        {
            int ReturnValue = 0;
            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            using (SqlCommand TheCommand = new SqlCommand())
            {
                TheCommand.Connection = TheConnection;
                TheCommand.CommandType = CommandType.Text;
                TheCommand.CommandText =
                         " SELECT     COUNT(*) AS FewUOMId "
                       + " FROM     dbo.Invoice_Tolid "
                       + "  WHERE     (UOMId = @UOMId) AND (ProductId = @ProductId) ";

                TheCommand.Parameters.Clear();
                TheCommand.Parameters.AddWithValue("@ProductId", myProductId);
                TheCommand.Parameters.AddWithValue("@UOMId", myUOMId);

                try
                {
                    TheConnection.Open();
                    using (SqlDataReader TheDataReader = TheCommand.ExecuteReader())
                    {
                        if (TheDataReader.Read())
                        {
                            string chk = TheDataReader["FewUOMId"].ToString();
                            if (chk != "")
                            {
                                ReturnValue = Convert.ToInt32(TheDataReader["FewUOMId"]);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            return ReturnValue;
        }

        /// <summary>
        /// Sets UOMId to BaseUOMId on every header of the product, on the caller's command, so it
        /// joins the caller's connection and transaction. Only UOMId changes; Few is left as it
        /// was. The command's text and parameters are replaced, so the caller must set them again
        /// before reusing it.
        /// </summary>
        public void UpdateBaseUOMId(int Product_Id, int BaseUOMId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update dbo.Invoice_Tolid  set  UOMId=@BaseUOMId  where ProductId=@ProductId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@BaseUOMId", BaseUOMId);
            theCommand.Parameters.AddWithValue("@ProductId", Product_Id);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Fills the typed dataset's "TolidTajziyehTajammoeeDT" table with item-line Few summed per
        /// Anbar, product code and name, group names and unit. Criteria sits between the last JOIN
        /// and GROUP BY, so it must be empty or a WHERE clause with a leading space. The raw Few
        /// values are added, so one product used in two units yields two rows, one per unit name.
        /// </summary>
        public TolidTajziyehTajammoee_DataSet GetTajammoeiHavale(string Criteria)
        {
            TolidTajziyehTajammoee_DataSet ReturnValue = new TolidTajziyehTajammoee_DataSet();
            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            using (SqlCommand TheCommand = new SqlCommand())
            {
                TheCommand.Connection = TheConnection;
                TheCommand.CommandType = CommandType.Text;
                TheCommand.CommandText =
                        " SELECT     TOP (100) PERCENT dbo.Invoice_TolidItem.AnbarId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, "
                        + " dbo.ProductSubGroup.ProductSubGroupName, dbo.Invoice_TolidItem.ProductCode, dbo.Product.ProductName, "
                        + "SUM(dbo.Invoice_TolidItem.Few)   AS SumFew, dbo.UOM.UOMName "
                        + " FROM         dbo.Invoice_Tolid INNER JOIN "
                        + " dbo.Invoice_TolidItem ON dbo.Invoice_Tolid.Invoice_TolidId = dbo.Invoice_TolidItem.Invoice_TolidId INNER JOIN "
                        + " dbo.Product ON dbo.Invoice_TolidItem.ProductId = dbo.Product.ProductId INNER JOIN "
                        + " dbo.Anbar ON dbo.Invoice_TolidItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN "
                        + " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "
                        + " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN "
                        + " dbo.UOM ON dbo.Invoice_TolidItem.UOMId = dbo.UOM.UOMId " + Criteria + " GROUP BY dbo.Invoice_TolidItem.AnbarId, dbo.Anbar.AnbarName, dbo.ProductSubGroup.ProductSubGroupName, "
                        + "        dbo.ProductMainGroup.ProductMainGroupName, dbo.Invoice_TolidItem.ProductCode, dbo.Product.ProductName, dbo.UOM.UOMName "
                        + " ORDER BY dbo.Anbar.AnbarName, dbo.Product.ProductName ";

                TheCommand.Parameters.Clear();
                try
                {
                    TheConnection.Open();
                    using (SqlDataAdapter TheDataAdapter = new SqlDataAdapter(TheCommand))
                    {

                        TheDataAdapter.SelectCommand = TheCommand;

                        TheDataAdapter.SelectCommand.CommandTimeout = 0;
                        // On error the typed dataset is returned holding whatever Fill added
                        // before the failure.
                        TheDataAdapter.Fill(ReturnValue, "TolidTajziyehTajammoeeDT");
                    }
                }
                catch (Exception ex)
                {
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                           MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                          MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                }
            }
            return ReturnValue;
        }

        /// <summary>
        /// Writes the header's SanadId on the caller's command, replacing its text and parameters.
        /// Passing 0 clears the link, as Update does when the HazinehSarfasl rows are removed;
        /// Insert and Update call it after the Sanad insert so the id already exists.
        /// </summary>
        public void UpdateTolidSanadId(int Invoice_TolidId, int SanadId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Update Invoice_Tolid  SET SanadId=@SanadId where Invoice_TolidId=@Invoice_TolidId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Invoice_TolidId", Invoice_TolidId);
            theCommand.Parameters.AddWithValue("@SanadId", SanadId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the number of headers of every type. COUNT already yields 0 on an empty table,
        /// and an error leaves the result at 0 after the message.
        /// </summary>
        public int RetCountOfTolid()
        {
            int countOfTolid = 0;
            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            using (SqlCommand TheCommand = new SqlCommand())
            {
                TheCommand.Connection = TheConnection;
                TheCommand.CommandType = CommandType.Text;
                TheCommand.CommandText = "SELECT     ISNULL(COUNT(Invoice_TolidId), 0) AS CountOfCountOfTolid "
                                         + " FROM         dbo.Invoice_Tolid ";
                
                TheCommand.Parameters.Clear();
                try
                {
                    TheConnection.Open();
                    using (SqlDataReader TheDataReader = TheCommand.ExecuteReader())
                    {
                        // A COUNT query without GROUP BY returns exactly one row, so this Read
                        // always has a row to position on.
                        TheDataReader.Read();

                        int myCountOfCountOfTolid = TheDataReader.GetOrdinal("CountOfCountOfTolid");

                        if (!TheDataReader.IsDBNull(myCountOfCountOfTolid))
                        {
                            countOfTolid = Convert.ToInt32(TheDataReader[myCountOfCountOfTolid]);
                        }
                    }
                }
                catch (Exception e)
                {
                    MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید", "", "",
                                           MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                          MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                }
            }
            return countOfTolid;
        }
    }
}
