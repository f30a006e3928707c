/*
 * Rewrites opening stock quantities and first purchase prices in Product_Anbar and Product. In the
 * same SQL transaction it then rebuilds the detail rows of sanad 1 and sanad 2 from the rows they
 * held before. Each writer loads both sanads with SanadDA.GetById first, then opens one connection
 * and transaction and applies the stock and price updates. It then hands the transaction-bound
 * command to SanadDetailDA.Delete, recomputes the 106 total with SumAvvaleDroreh on that same
 * command, and inserts the rebuilt rows. Any failure inside the transaction rolls everything back
 * and is reported in a MessageBox. FindAmarProductDTO is a separate read-only report that totals
 * invoice items per product.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using System.Windows.Forms;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    public partial class Product_AnbarDA
    {
        /// <summary>
        /// Changes one product's opening quantity in one anbar and sets the product's
        /// FirstPurchasePrice to NewAvePrice. It archives the edit through
        /// FirstDorehEditedArshiveDA, then rebuilds sanad 1 and 2. Exist is the caller's value and
        /// is not reread, so it must equal the stored Exist for the shifted result to be right. The
        /// method returns nothing; success or rollback is only shown to the user in a message box.
        /// </summary>
        public void UpdateFirstFewAvePrice(int AnbarId, int ProductId, decimal Exist, decimal OldFirstExist, decimal OldAvePrice, decimal NewFirstExist, decimal NewAvePrice, decimal OldFirstPurchasePrice)
        {
            SanadDA sanadDa = new SanadDA();
            SanadDetailDA sanadDetailDa = new SanadDetailDA();
            Product_AnbarDA product_AnbarDa = new Product_AnbarDA();
            ProductDA productDa = new ProductDA();
            CommonDA cmnDa = new CommonDA();
            FirstDorehEditedArshiveDA fderDA = new FirstDorehEditedArshiveDA();
            int sanadId1 = 1;//سند او
            int sanadId2 = 2;//سند دوم
            // Both sanads are loaded here, before any connection or transaction is opened. Their
            // SanadDetails lists are what the rebuilt rows are taken from after the stored details
            // are handed to Delete inside the transaction.
            SanadDATA newSanad1 = sanadDa.GetById(sanadId1);
            SanadDATA newSanad2 = sanadDa.GetById(sanadId2);
            // If either sanad is missing, nothing is written at all and only a message is shown.
            if ((newSanad1 != null) && (newSanad2 != null))
            {
                FirstDorehEditedArshiveDATA fder=new FirstDorehEditedArshiveDATA();
               fder.EditedType=2;
               fder.AnbarId = AnbarId;
               fder.ProductId = ProductId;
               fder.OldFirstExist = OldFirstExist;
               fder.NewFirstExist = NewFirstExist;
               fder.OldFirstPurchasePrice = OldFirstPurchasePrice;
               // The archive records NewAvePrice as the new first purchase price, the same value
               // written to Product.FirstPurchasePrice below.
               fder.NewFirstPurchasePrice = NewAvePrice;
               string shamsiDate = cmnDa.MiladiToShamsi(DateTime.Now);
               // InsertDate is produced by sending the current time through CommonDA's shamsi
               // conversion and back, not by storing DateTime.Now directly.
               fder.InsertDate = cmnDa.ShamsiToMiladi(shamsiDate);
               fder.InsertTime = cmnDa.CurrentTimeLong();
               // UserId is read from the static HomePage.CurrentUser_Data when the archive object
               // is built.
               fder.UserId = HomePage.CurrentUser_Data.UserId;
               int baseAnbarId=productDa.GetBaseAnbarIdByProductId(ProductId);
               SanadDATA tempSanad1 = new SanadDATA();
               SanadDATA tempSanad2 = new SanadDATA();
               using (SqlConnection myConnection1 = new SqlConnection(_ConSTR))
               {
                   using (SqlCommand myCommand = new SqlCommand())
                   {
                       
                       myCommand.Connection = myConnection1;
                       myCommand.CommandType = System.Data.CommandType.Text;

                       myCommand.CommandText = "update Product_Anbar  Set Exist=@Exist,FirstExist=@FirstExist  Where AnbarId=@AnbarId AND ProductId=@ProductId";
                       myCommand.Parameters.Clear();
                       // Exist moves by the same amount FirstExist changes. Example: Exist 50,
                       // OldFirstExist 10, NewFirstExist 15 gives 50 + 5 = 55, and NewFirstExist 4
                       // gives 50 - 6 = 44. Both columns are assigned absolute values, so the row
                       // ends at these numbers whatever it held before.
                       myCommand.Parameters.AddWithValue("@Exist", Exist + (NewFirstExist - OldFirstExist));
                       myCommand.Parameters.AddWithValue("@FirstExist", NewFirstExist);
                       myCommand.Parameters.AddWithValue("@AnbarId", AnbarId);
                       myCommand.Parameters.AddWithValue("@ProductId", ProductId);
                       try
                       {
                           // A failure in Open or BeginTransaction goes to the outer catch, which
                           // only shows the message because no transaction exists yet to roll
                           // back.
                           myConnection1.Open();

                           using (SqlTransaction transactionScope = myConnection1.BeginTransaction())
                           {
                               // The same myCommand is later handed to the archive, sanad and sum
                               // helpers, so all of their statements join this transaction and
                               // commit or roll back together.
                               myCommand.Transaction = transactionScope;
                               try
                               {

                                   myCommand.ExecuteNonQuery();
                                   // Runs after the Product_Anbar update and receives the command
                                   // that already carries transactionScope.
                                   fderDA.InsertEditedFirstPurchasePrice(fder, myCommand);
                                   using (SqlCommand myCommand1 = new SqlCommand())
                                   {
                                       // The second command has to be given transactionScope
                                       // explicitly. SqlClient refuses to run a command on a
                                       // connection with a pending local transaction unless that
                                       // command carries it.
                                       myCommand1.Transaction = transactionScope;
                                       myCommand1.Connection = myConnection1;
                                       myCommand1.CommandType = System.Data.CommandType.Text;
                                       // FirstPurchasePrice sits on Product and not on
                                       // Product_Anbar, so the new price applies to this product
                                       // in every anbar, not only AnbarId.
                                       myCommand1.CommandText = "update Product  Set FirstPurchasePrice=@FirstPurchasePrice  Where  ProductId=@ProductId";
                                       myCommand1.Parameters.Clear();
                                       myCommand1.Parameters.AddWithValue("@FirstPurchasePrice", NewAvePrice);
                                       myCommand1.Parameters.AddWithValue("@ProductId", ProductId);
                                       myCommand1.ExecuteNonQuery();
                                   }

                                   // The deletes come after the stock and price updates and before
                                   // any inserts. The rows that are kept were already captured in
                                   // newSanad1 and newSanad2 before the transaction began.
                                   sanadDetailDa.Delete(sanadId1, myCommand);
                                   sanadDetailDa.Delete(sanadId2, myCommand);
                                   //########
                                   decimal bes = 0;
                                   decimal bed104 = 0;
                                   string description = "";
                                   // Takes Bed and CommentLine from the first detail with Col_Code
                                   // "104" and stops there. If none exists, bed104 stays 0 and the
                                   // description stays empty, and the rebuilt 104 row is written
                                   // with those.
                                   for (int j = 0; j < newSanad1.SanadDetails.Count; j++)
                                   {
                                       if (newSanad1.SanadDetails[j].Col_Code == "104")
                                       {
                                           bed104 = newSanad1.SanadDetails[j].Bed;
                                           description = newSanad1.SanadDetails[j].CommentLine;
                                           break;
                                       }
                                   }
                                   decimal bed106 = 0;

                                   for (int j = 0; j < newSanad1.SanadDetails.Count; j++)
                                   {
                                       if (newSanad1.SanadDetails[j].Col_Code == "106")
                                       {
                                           bed106 = newSanad1.SanadDetails[j].Bed;
                                           break;
                                       }
                                   }
                                   // bes collects the Bed of every row written to sanad 1, so the
                                   // closing 005 row can carry that total on its Bes side.
                                   SanadDetailDATA sDetail104 = new SanadDetailDATA();
                                   sDetail104.SanadId = sanadId1;
                                   sDetail104.Col_Code = "104";
                                   sDetail104.Moien_Code = "";
                                   sDetail104.Tafzili_Code = "";
                                   sDetail104.Bed = bed104;
                                   sDetail104.Bes = 0;
                                   sDetail104.CommentLine = description;
                                   tempSanad1.SanadDetails.Add(sDetail104);
                                   bes += sDetail104.Bed;
                                   //############
                                   SanadDetailDATA sDetail106 = new SanadDetailDATA();
                                   sDetail106.SanadId = sanadId1;
                                   sDetail106.Col_Code = "106";
                                   sDetail106.Moien_Code = "";
                                   sDetail106.Tafzili_Code = "";
                                   // Runs on myCommand inside the transaction after the
                                   // Product_Anbar and Product updates, so the sum already uses
                                   // the new FirstExist and FirstPurchasePrice. It replaces
                                   // myCommand's text and clears its parameters; later users of
                                   // myCommand set their own.
                                   sDetail106.Bed = SumAvvaleDroreh(myCommand);
                                   sDetail106.Bes = 0;
                                   sDetail106.CommentLine = "سند افتتاحيه - اصلاحی";
                                   tempSanad1.SanadDetails.Add(sDetail106);
                                   bes += sDetail106.Bed;
                                   //##########
                                   for (int j = 0; j < newSanad1.SanadDetails.Count; j++)
                                   {
                                       if (newSanad1.SanadDetails[j].Col_Code != "104" && newSanad1.SanadDetails[j].Col_Code != "106" && newSanad1.SanadDetails[j]
                                           .Col_Code != "005")
                                       {
                                           tempSanad1.SanadDetails.Add(newSanad1.SanadDetails[j]);
                                           bes += newSanad1.SanadDetails[j].Bed;
                                       }
                                   }
                                   // sDetail104 is reused for the closing 005 row. Its Bes is the
                                   // total bes, for example 1100, matching the Bed sum of all rows
                                   // above it.
                                   sDetail104 = new SanadDetailDATA();
                                   sDetail104.SanadId = sanadId1;
                                   sDetail104.Col_Code = "005";
                                   sDetail104.Moien_Code = "";
                                   sDetail104.Tafzili_Code = "";
                                   sDetail104.Bed = 0;
                                   sDetail104.Bes = bes;
                                   sDetail104.CommentLine = "سند افتتاحيه";
                                   tempSanad1.SanadDetails.Add(sDetail104);

                                   // Rows are inserted in the order they were built: 104, 106, the
                                   // kept rows, then 005.
                                   for (int j = 0; j < tempSanad1.SanadDetails.Count; j++)
                                   {
                                       sanadDetailDa.Insert(tempSanad1.SanadDetails[j], myCommand);

                                   }
                                   //#########2
                                   decimal bes2 = 0;
                                   decimal bes402 = 0;
                                   string description2 = "";
                                   // The first row with Col_Code "402" supplies Bes and
                                   // CommentLine. If there is none, the rebuilt 402 row gets 0 and
                                   // an empty comment.
                                   for (int j = 0; j < newSanad2.SanadDetails.Count; j++)
                                   {
                                       if (newSanad2.SanadDetails[j].Col_Code == "402")
                                       {
                                           bes402 = newSanad2.SanadDetails[j].Bes;
                                           description2 = newSanad2.SanadDetails[j].CommentLine;
                                           break;
                                       }
                                   }
                                   //############
                                   SanadDetailDATA sDetail402 = new SanadDetailDATA();
                                   sDetail402.SanadId = sanadId2;
                                   sDetail402.Col_Code = "402";
                                   sDetail402.Moien_Code = "";
                                   sDetail402.Tafzili_Code = "";
                                   sDetail402.Bed = 0;
                                   sDetail402.Bes = bes402;
                                   sDetail402.CommentLine = description2;
                                   tempSanad2.SanadDetails.Add(sDetail402);
                                   bes2 += sDetail402.Bes;
                                   //##########
                                   for (int j = 0; j < newSanad2.SanadDetails.Count; j++)
                                   {
                                       if (newSanad2.SanadDetails[j].Col_Code != "402" && newSanad2.SanadDetails[j].Col_Code != "506" && newSanad2.SanadDetails[j].Col_Code
                                               != "005")
                                       {
                                           tempSanad2.SanadDetails.Add(newSanad2.SanadDetails[j]);
                                           bes2 += newSanad2.SanadDetails[j].Bes;
                                       }
                                   }
                                   //##########
                                   SanadDetailDATA sDetail506 = new SanadDetailDATA();
                                   sDetail506.SanadId = sanadId2;
                                   sDetail506.Col_Code = "506";
                                   sDetail506.Moien_Code = "";
                                   sDetail506.Tafzili_Code = "";
                                   // The 506 row makes up the difference between sanad 1's total
                                   // and sanad 2's Bes total. Example: bes 1100 and bes2 800 give
                                   // Bes 300; bes 1100 and bes2 1250 give Bed 150. When the two
                                   // are equal, the else branch writes 0 on both sides.
                                   if (bes > bes2)
                                   {

                                       sDetail506.Bed = 0;
                                       sDetail506.Bes = bes - bes2;
                                   }
                                   else
                                   {

                                       sDetail506.Bed = bes2 - bes;
                                       sDetail506.Bes = 0;
                                   }
                                   sDetail506.CommentLine = "سند افتتاحيه";
                                   tempSanad2.SanadDetails.Add(sDetail506);
                                   //##########
                                   SanadDetailDATA sDetail005 = new SanadDetailDATA();
                                   sDetail005.SanadId = sanadId2;
                                   sDetail005.Col_Code = "005";
                                   sDetail005.Moien_Code = "";
                                   sDetail005.Tafzili_Code = "";
                                   // Sanad 2's 005 row carries sanad 1's total bes on the Bed
                                   // side, mirroring the Bes of sanad 1's 005 row.
                                   sDetail005.Bed = bes;
                                   sDetail005.Bes = 0;
                                   sDetail005.CommentLine = "سند افتتاحيه";
                                   tempSanad2.SanadDetails.Add(sDetail005);

                                   for (int j = 0; j < tempSanad2.SanadDetails.Count; j++)
                                   {
                                       sanadDetailDa.Insert(tempSanad2.SanadDetails[j], myCommand);

                                   }

                                   // The commit comes only after every insert for both sanads. An
                                   // exception anywhere before it reaches the catch below and
                                   // undoes the stock update, the archive row and all sanad
                                   // changes together.
                                   transactionScope.Commit();

                               }
                               catch (Exception inner3Exp)
                               {
                                   // The rollback runs before the message box, so the database is
                                   // already restored while the message is on screen.
                                   transactionScope.Rollback();
                                   MessageBox.Show("عملیات با موفقیت انجام نشد " + inner3Exp.Message);
                               }
                           }
                       }
                       catch (Exception inner1Exp)
                       {

                           MessageBox.Show(inner1Exp.Message);
                       }
                   }
               }

            }
            else
            {
                MessageBox.Show("اطلاعات سند 1 یا 2 یافت نشد ");
            }
        }
        /// <summary>
        /// Applies a batch of absolute opening values. For each entry it sets FirstExist in
        /// Product_Anbar and FirstPurchasePrice in Product, leaving Exist unchanged, then rebuilds
        /// sanad 1 and 2 once for the whole batch. It returns true only after a commit. An empty
        /// list still rebuilds both sanads and returns true. A missing sanad or any error returns
        /// false.
        /// </summary>
        public bool EdittingFirstExist(IList<ProductFromTextfileForAvvaleDorehDTO> myList)
        {
            bool saved = false;

            SanadDA sanadDa = new SanadDA();
            SanadDetailDA sanadDetailDa = new SanadDetailDA();
            Product_AnbarDA product_AnbarDa = new Product_AnbarDA();
            ProductDA productDa = new ProductDA();

            int sanadId1 = 1;//سند او
            int sanadId2 = 2;//سند دوم
            // Loaded before the transaction opens; the rebuild below reads these in-memory lists
            // after the stored details are handed to Delete.
            SanadDATA newSanad1 = sanadDa.GetById(sanadId1);
            SanadDATA newSanad2 = sanadDa.GetById(sanadId2);
            if ((newSanad1 != null) && (newSanad2 != null))
            {
                SanadDATA tempSanad1 = new SanadDATA();
                SanadDATA tempSanad2 = new SanadDATA();
                using (SqlConnection myConnection1 = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand myCommand = new SqlCommand())
                    {
                        
                        myCommand.Connection = myConnection1;
                        myCommand.CommandType = System.Data.CommandType.Text;
                        try
                        {
                            myConnection1.Open();

                            using (SqlTransaction transactionScope = myConnection1.BeginTransaction())
                            {
                                myCommand.Transaction = transactionScope;
                                try
                                {

                                    int anbarId;
                                    int productId;
                                    decimal newFirstExist;
                                    decimal newAvePrice;
                                    int i;
                                    //###############
                                    for (i = 0; i < myList.Count; i++)
                                    {
                                        // The DTO fields are converted inside the transaction. A
                                        // value that cannot convert throws, rolls back every
                                        // earlier entry, and makes the method return false.
                                        anbarId = Convert.ToInt32(myList[i].AnbarId);
                                        productId = Convert.ToInt32(myList[i].ProductId);
                                        newFirstExist = Convert.ToDecimal(myList[i].FirstExist);
                                        newAvePrice = Convert.ToDecimal(myList[i].FirstPurchasePrice);

                                        // The one command is reused for both statements of every
                                        // entry. Parameters.Clear before each statement leaves
                                        // only that statement's own parameters.
                                        myCommand.CommandText = "update Product_Anbar  Set FirstExist=@FirstExist  Where AnbarId=@AnbarId AND ProductId=@ProductId";
                                        myCommand.Parameters.Clear();
                                        myCommand.Parameters.AddWithValue("@FirstExist", newFirstExist);
                                        myCommand.Parameters.AddWithValue("@AnbarId", anbarId);
                                        myCommand.Parameters.AddWithValue("@ProductId", productId);
                                        myCommand.ExecuteNonQuery();

                                        // The price is per product. If the list holds the same
                                        // product under several anbars, each entry overwrites the
                                        // price, and the last one wins.
                                        myCommand.CommandText = "update Product  Set FirstPurchasePrice=@FirstPurchasePrice  Where ProductId=@ProductId";
                                        myCommand.Parameters.Clear();
                                        myCommand.Parameters.AddWithValue("@FirstPurchasePrice", newAvePrice);
                                        myCommand.Parameters.AddWithValue("@ProductId", productId);
                                        myCommand.ExecuteNonQuery();
                                    }
                                    // The deletes run once, after the whole list is applied, and
                                    // on the same transaction-bound command.
                                    sanadDetailDa.Delete(sanadId1, myCommand);
                                    sanadDetailDa.Delete(sanadId2, myCommand);
                                    //########
                                    decimal bes = 0;
                                    decimal bed104 = 0;
                                    string description = "";
                                    int j;
                                    for (j = 0; j < newSanad1.SanadDetails.Count; j++)
                                    {
                                        if (newSanad1.SanadDetails[j].Col_Code == "104")
                                        {
                                            bed104 = newSanad1.SanadDetails[j].Bed;
                                            description = newSanad1.SanadDetails[j].CommentLine;
                                            break;
                                        }
                                    }

                                    SanadDetailDATA sDetail104 = new SanadDetailDATA();
                                    sDetail104.SanadId = sanadId1;
                                    sDetail104.Col_Code = "104";
                                    sDetail104.Moien_Code = "";
                                    sDetail104.Tafzili_Code = "";
                                    sDetail104.Bed = bed104;
                                    sDetail104.Bes = 0;
                                    sDetail104.CommentLine = description;
                                    tempSanad1.SanadDetails.Add(sDetail104);
                                    bes += sDetail104.Bed;
                                    //############
                                    SanadDetailDATA sDetail106 = new SanadDetailDATA();
                                    sDetail106.SanadId = sanadId1;
                                    sDetail106.Col_Code = "106";
                                    sDetail106.Moien_Code = "";
                                    sDetail106.Tafzili_Code = "";
                                    // Because this runs after the loop, the 106 total covers every
                                    // quantity and price the batch has just written.
                                    sDetail106.Bed = SumAvvaleDroreh(myCommand);
                                    sDetail106.Bes = 0;
                                    sDetail106.CommentLine = "سند افتتاحيه - اصلاحی";
                                    tempSanad1.SanadDetails.Add(sDetail106);
                                    bes += sDetail106.Bed;
                                    //##########
                                    for (j = 0; j < newSanad1.SanadDetails.Count; j++)
                                    {
                                        if (newSanad1.SanadDetails[j].Col_Code != "104" && newSanad1.SanadDetails[j].Col_Code != "106" && newSanad1.SanadDetails[j]
                                            .Col_Code != "005")
                                        {
                                            tempSanad1.SanadDetails.Add(newSanad1.SanadDetails[j]);
                                            bes += newSanad1.SanadDetails[j].Bed;
                                        }
                                    }
                                    sDetail104 = new SanadDetailDATA();
                                    sDetail104.SanadId = sanadId1;
                                    sDetail104.Col_Code = "005";
                                    sDetail104.Moien_Code = "";
                                    sDetail104.Tafzili_Code = "";
                                    sDetail104.Bed = 0;
                                    sDetail104.Bes = bes;
                                    sDetail104.CommentLine = "سند افتتاحيه";
                                    tempSanad1.SanadDetails.Add(sDetail104);
                                    // i is free again after the list loop and is reused here as
                                    // the insert index.
                                    for (i = 0; i < tempSanad1.SanadDetails.Count; i++)
                                    {
                                        sanadDetailDa.Insert(tempSanad1.SanadDetails[i], myCommand);

                                    }
                                    //#########2
                                    decimal bes2 = 0;
                                    decimal bes402 = 0;
                                    string description2 = "";
                                    for (j = 0; j < newSanad2.SanadDetails.Count; j++)
                                    {
                                        if (newSanad2.SanadDetails[j].Col_Code == "402")
                                        {
                                            bes402 = newSanad2.SanadDetails[j].Bes;
                                            description2 = newSanad2.SanadDetails[j].CommentLine;
                                            break;
                                        }
                                    }
                                    //############
                                    SanadDetailDATA sDetail402 = new SanadDetailDATA();
                                    sDetail402.SanadId = sanadId2;
                                    sDetail402.Col_Code = "402";
                                    sDetail402.Moien_Code = "";
                                    sDetail402.Tafzili_Code = "";
                                    sDetail402.Bed = 0;
                                    sDetail402.Bes = bes402;
                                    sDetail402.CommentLine = description2;
                                    tempSanad2.SanadDetails.Add(sDetail402);
                                    bes2 += sDetail402.Bes;
                                    //##########
                                    for (j = 0; j < newSanad2.SanadDetails.Count; j++)
                                    {
                                        if (newSanad2.SanadDetails[j].Col_Code != "402" && newSanad2.SanadDetails[j].Col_Code != "506" && newSanad2.SanadDetails[j].Col_Code
                                                != "005")
                                        {
                                            tempSanad2.SanadDetails.Add(newSanad2.SanadDetails[j]);
                                            bes2 += newSanad2.SanadDetails[j].Bes;
                                        }
                                    }
                                    //##########
                                    SanadDetailDATA sDetail506 = new SanadDetailDATA();
                                    sDetail506.SanadId = sanadId2;
                                    sDetail506.Col_Code = "506";
                                    sDetail506.Moien_Code = "";
                                    sDetail506.Tafzili_Code = "";
                                    if (bes > bes2)
                                    {

                                        sDetail506.Bed = 0;
                                        sDetail506.Bes = bes - bes2;
                                    }
                                    else
                                    {

                                        sDetail506.Bed = bes2 - bes;
                                        sDetail506.Bes = 0;
                                    }
                                    sDetail506.CommentLine = "سند افتتاحيه";
                                    tempSanad2.SanadDetails.Add(sDetail506);
                                    //##########
                                    SanadDetailDATA sDetail005 = new SanadDetailDATA();
                                    sDetail005.SanadId = sanadId2;
                                    sDetail005.Col_Code = "005";
                                    sDetail005.Moien_Code = "";
                                    sDetail005.Tafzili_Code = "";
                                    sDetail005.Bed = bes;
                                    sDetail005.Bes = 0;
                                    sDetail005.CommentLine = "سند افتتاحيه";
                                    tempSanad2.SanadDetails.Add(sDetail005);

                                    for (i = 0; i < tempSanad2.SanadDetails.Count; i++)
                                    {
                                        sanadDetailDa.Insert(tempSanad2.SanadDetails[i], myCommand);

                                    }
                                    transactionScope.Commit();
                                    // saved becomes true only here, after the commit succeeds.
                                    saved = true;

                                }
                                catch (Exception inner3Exp)
                                {
                                    // Any failure inside the transaction, including conversion,
                                    // update or insert errors, rolls back the whole batch and both
                                    // sanads.
                                    saved = false;
                                    transactionScope.Rollback();
                                    MessageBox.Show("عملیات با موفقیت انجام نشد " + inner3Exp.Message);
                                }
                            }
                        }
                        catch (Exception inner1Exp)
                        {

                            // Reached when Open or BeginTransaction fails, before any statement
                            // has run.
                            saved = false;
                            MessageBox.Show(inner1Exp.Message);
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("اطلاعات سند 1 یا 2 یافت نشد ");
            }
            // Stays false on every path except a successful commit, including when sanad 1 or 2 is
            // missing.
            return saved;
        }
        /// <summary>
        /// Adds quantities instead of replacing them. Each entry's FirstExist is added to both
        /// Exist and FirstExist of the matching Product_Anbar row, and the product's
        /// FirstPurchasePrice is overwritten. Both sanads are rebuilt once at the end. Example: a
        /// row with Exist 20 and FirstExist 5 plus an entry of 3 becomes 23 and 8; an entry of -2
        /// lowers both. It returns true only after a commit.
        /// </summary>
        public bool AddingFirstExist(IList<ProductFromTextfileForAvvaleDorehDTO> myList)
        {
            bool saved = false;


            SanadDA sanadDa = new SanadDA();
            SanadDetailDA sanadDetailDa = new SanadDetailDA();
            Product_AnbarDA product_AnbarDa = new Product_AnbarDA();
            ProductDA productDa = new ProductDA();

            int sanadId1 = 1;//سند او
            int sanadId2 = 2;//سند دوم
            SanadDATA newSanad1 = sanadDa.GetById(sanadId1);
            SanadDATA newSanad2 = sanadDa.GetById(sanadId2);
            if ((newSanad1 != null) && (newSanad2 != null))
            {
                SanadDATA tempSanad1 = new SanadDATA();
                SanadDATA tempSanad2 = new SanadDATA();
                using (SqlConnection myConnection1 = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand myCommand = new SqlCommand())
                    {
                       
                        myCommand.Connection = myConnection1;
                        myCommand.CommandType = System.Data.CommandType.Text;
                        try
                        {
                            myConnection1.Open();

                            using (SqlTransaction transactionScope = myConnection1.BeginTransaction())
                            {
                                myCommand.Transaction = transactionScope;
                                try
                                {

                                    int anbarId;
                                    int productId;
                                    decimal newFirstExist;
                                    decimal newAvePrice;
                                    for (int i = 0; i < myList.Count; i++)
                                    {
                                        anbarId = Convert.ToInt32(myList[i].AnbarId);
                                        productId = Convert.ToInt32(myList[i].ProductId);
                                        newFirstExist = Convert.ToDecimal(myList[i].FirstExist);
                                        newAvePrice = Convert.ToDecimal(myList[i].FirstPurchasePrice);
                                        // A zero quantity forces the price to 0. An entry with
                                        // FirstExist 0 and price 12.5 therefore writes
                                        // FirstPurchasePrice 0, and the product then adds nothing
                                        // to the 106 sum in any anbar.
                                        if (newFirstExist == 0)
                                            newAvePrice = 0;
                                        // If no Product_Anbar row matches AnbarId and ProductId,
                                        // the update changes nothing and raises no error. The
                                        // price update below still runs for the product.
                                        myCommand.CommandText = "update Product_Anbar  Set Exist=Exist+@Few,FirstExist=FirstExist+@Few  Where AnbarId=@AnbarId AND ProductId=@ProductId";
                                        myCommand.Parameters.Clear();
                                        myCommand.Parameters.AddWithValue("@Few", newFirstExist);
                                        myCommand.Parameters.AddWithValue("@AnbarId", anbarId);
                                        myCommand.Parameters.AddWithValue("@ProductId", productId);
                                        myCommand.ExecuteNonQuery();
                                        // A separate command updates Product. It has to be bound
                                        // to transactionScope so that it runs on this connection
                                        // and rolls back with everything else.
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {
                                            myCommand2.Transaction = transactionScope;
                                            myCommand2.Connection = myConnection1;
                                            myCommand2.CommandType = System.Data.CommandType.Text;
                                            // As with every per-entry price, several entries for
                                            // one product overwrite one another, and the last
                                            // price in the list is kept.
                                            myCommand2.CommandText = "update Product  set FirstPurchasePrice=@FirstPurchasePrice  where ProductId=@ProductId ";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@FirstPurchasePrice", newAvePrice);
                                            myCommand2.Parameters.AddWithValue("@ProductId", productId);
                                            myCommand2.ExecuteNonQuery();
                                        }
                                    }
                                    // The deletes run once after all increments, on the
                                    // transaction-bound command.
                                    sanadDetailDa.Delete(sanadId1, myCommand);
                                    sanadDetailDa.Delete(sanadId2, myCommand);
                                    //########
                                    decimal bes = 0;
                                    decimal bed104 = 0;
                                    string description = "";
                                    for (int j = 0; j < newSanad1.SanadDetails.Count; j++)
                                    {
                                        if (newSanad1.SanadDetails[j].Col_Code == "104")
                                        {
                                            bed104 = newSanad1.SanadDetails[j].Bed;
                                            description = newSanad1.SanadDetails[j].CommentLine;
                                            break;
                                        }
                                    }

                                    SanadDetailDATA sDetail104 = new SanadDetailDATA();
                                    sDetail104.SanadId = sanadId1;
                                    sDetail104.Col_Code = "104";
                                    sDetail104.Moien_Code = "";
                                    sDetail104.Tafzili_Code = "";
                                    sDetail104.Bed = bed104;
                                    sDetail104.Bes = 0;
                                    sDetail104.CommentLine = description;
                                    tempSanad1.SanadDetails.Add(sDetail104);
                                    bes += sDetail104.Bed;
                                    //############
                                    SanadDetailDATA sDetail106 = new SanadDetailDATA();
                                    sDetail106.SanadId = sanadId1;
                                    sDetail106.Col_Code = "106";
                                    sDetail106.Moien_Code = "";
                                    sDetail106.Tafzili_Code = "";
                                    // This runs after all increments, so the sum uses the
                                    // increased FirstExist values together with the new prices.
                                    sDetail106.Bed = SumAvvaleDroreh(myCommand);
                                    sDetail106.Bes = 0;
                                    sDetail106.CommentLine = "سند افتتاحيه - اصلاحی";
                                    tempSanad1.SanadDetails.Add(sDetail106);
                                    bes += sDetail106.Bed;
                                    //##########
                                    for (int j = 0; j < newSanad1.SanadDetails.Count; j++)
                                    {
                                        if (newSanad1.SanadDetails[j].Col_Code != "104" && newSanad1.SanadDetails[j].Col_Code != "106" && newSanad1.SanadDetails[j]
                                            .Col_Code != "005")
                                        {
                                            tempSanad1.SanadDetails.Add(newSanad1.SanadDetails[j]);
                                            bes += newSanad1.SanadDetails[j].Bed;
                                        }
                                    }
                                    sDetail104 = new SanadDetailDATA();
                                    sDetail104.SanadId = sanadId1;
                                    sDetail104.Col_Code = "005";
                                    sDetail104.Moien_Code = "";
                                    sDetail104.Tafzili_Code = "";
                                    sDetail104.Bed = 0;
                                    sDetail104.Bes = bes;
                                    sDetail104.CommentLine = "سند افتتاحيه";
                                    tempSanad1.SanadDetails.Add(sDetail104);

                                    for (int j = 0; j < tempSanad1.SanadDetails.Count; j++)
                                    {
                                        sanadDetailDa.Insert(tempSanad1.SanadDetails[j], myCommand);

                                    }
                                    //#########2
                                    decimal bes2 = 0;
                                    decimal bes402 = 0;
                                    string description2 = "";
                                    for (int j = 0; j < newSanad2.SanadDetails.Count; j++)
                                    {
                                        if (newSanad2.SanadDetails[j].Col_Code == "402")
                                        {
                                            bes402 = newSanad2.SanadDetails[j].Bes;
                                            description2 = newSanad2.SanadDetails[j].CommentLine;
                                            break;
                                        }
                                    }
                                    //############
                                    SanadDetailDATA sDetail402 = new SanadDetailDATA();
                                    sDetail402.SanadId = sanadId2;
                                    sDetail402.Col_Code = "402";
                                    sDetail402.Moien_Code = "";
                                    sDetail402.Tafzili_Code = "";
                                    sDetail402.Bed = 0;
                                    sDetail402.Bes = bes402;
                                    sDetail402.CommentLine = description2;
                                    tempSanad2.SanadDetails.Add(sDetail402);
                                    bes2 += sDetail402.Bes;
                                    //##########
                                    for (int j = 0; j < newSanad2.SanadDetails.Count; j++)
                                    {
                                        if (newSanad2.SanadDetails[j].Col_Code != "402" && newSanad2.SanadDetails[j].Col_Code != "506" && newSanad2.SanadDetails[j].Col_Code
                                                != "005")
                                        {
                                            tempSanad2.SanadDetails.Add(newSanad2.SanadDetails[j]);
                                            bes2 += newSanad2.SanadDetails[j].Bes;
                                        }
                                    }
                                    //##########
                                    SanadDetailDATA sDetail506 = new SanadDetailDATA();
                                    sDetail506.SanadId = sanadId2;
                                    sDetail506.Col_Code = "506";
                                    sDetail506.Moien_Code = "";
                                    sDetail506.Tafzili_Code = "";
                                    if (bes > bes2)
                                    {

                                        sDetail506.Bed = 0;
                                        sDetail506.Bes = bes - bes2;
                                    }
                                    else
                                    {

                                        sDetail506.Bed = bes2 - bes;
                                        sDetail506.Bes = 0;
                                    }
                                    sDetail506.CommentLine = "سند افتتاحيه";
                                    tempSanad2.SanadDetails.Add(sDetail506);
                                    //##########
                                    SanadDetailDATA sDetail005 = new SanadDetailDATA();
                                    sDetail005.SanadId = sanadId2;
                                    sDetail005.Col_Code = "005";
                                    sDetail005.Moien_Code = "";
                                    sDetail005.Tafzili_Code = "";
                                    sDetail005.Bed = bes;
                                    sDetail005.Bes = 0;
                                    sDetail005.CommentLine = "سند افتتاحيه";
                                    tempSanad2.SanadDetails.Add(sDetail005);

                                    for (int j = 0; j < tempSanad2.SanadDetails.Count; j++)
                                    {
                                        sanadDetailDa.Insert(tempSanad2.SanadDetails[j], myCommand);

                                    }
                                    transactionScope.Commit();
                                    // Set only after the commit succeeds, so callers see true only
                                    // when the increments and both sanads are stored.
                                    saved = true;


                                }
                                catch (Exception inner3Exp)
                                {
                                    saved = false;
                                    // Undoes every increment from earlier entries too, so a
                                    // partial batch is never left behind.
                                    transactionScope.Rollback();
                                    MessageBox.Show("عملیات با موفقیت انجام نشد " + inner3Exp.Message);
                                }
                            }
                        }
                        catch (Exception inner1Exp)
                        {
                            // Reached when the connection or transaction cannot be started;
                            // nothing has been written yet.
                            saved = false;
                            MessageBox.Show(inner1Exp.Message);
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("اطلاعات سند 1 یا 2 یافت نشد ");
            }
            return saved;
        }
        /// <summary>
        /// Returns the total of FirstExist × FirstPurchasePrice over all Product_Anbar rows whose
        /// product Model differs from the literal marker, rounded to a whole number. It runs on the
        /// caller's command, so it uses that command's connection and transaction. It leaves
        /// CommandText and Parameters changed for the caller.
        /// </summary>
        private decimal SumAvvaleDroreh(SqlCommand theCommand)
        {
            decimal sumAvvaleDroreh = 0;
            theCommand.CommandType = System.Data.CommandType.Text;
            // ISNULL inside SUM makes a row with a NULL quantity or price count as 0. With no
            // matching rows, SUM itself returns NULL, which is handled below.
            theCommand.CommandText = @"SELECT     SUM(ISNULL(dbo.Product_Anbar.FirstExist * dbo.Product.FirstPurchasePrice, 0)) AS SumAvvaleDroreh
   FROM         dbo.Product INNER JOIN
   dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId
  WHERE     (dbo.Product.Model <> '#*Not_Article*#') ";
            theCommand.Parameters.Clear();
            // Disposing the reader before returning lets the caller run its next statements on the
            // same connection. An error from ExecuteReader itself is outside the inner try and
            // goes back to the caller.
            using (SqlDataReader myReader = theCommand.ExecuteReader())
            {
                // Any error while reading is caught here and leaves the sum at 0, so the caller
                // writes a 106 row with Bed 0.
                try
                {
                    // The aggregate always returns exactly one row, so a single Read positions the
                    // reader on it.
                    myReader.Read();
                    int index1 = myReader.GetOrdinal("SumAvvaleDroreh");
                    // NULL occurs when no rows match the join and filter; the result then stays 0.
                    if (!myReader.IsDBNull(index1))
                    {
                        sumAvvaleDroreh = Convert.ToDecimal(myReader[index1]);
                    }
                }
                catch (Exception)
                {

                }
            }
            // decimal.Round with no mode rounds to the nearest integer and sends midpoints to the
            // even neighbour. Example: rows 10 × 1.25 = 12.5 and 4 × 3 = 12 sum to 24.5, which
            // becomes 24, while 25.5 would become 26.
            sumAvvaleDroreh = decimal.Round(sumAvvaleDroreh);
            return sumAvvaleDroreh;
        }
        #region گزارش آمار محصولات

        /// <summary>
        /// Builds per-product invoice totals. It returns one row per ProductCode and ProductName
        /// over the invoice items that pass Criteria, plus zero-valued rows for products that
        /// appear in no invoice item at all. Criteria is placed after the joins and before GROUP
        /// BY, so it must be empty or a complete WHERE clause over the joined tables. OrderSTR
        /// follows ORDER BY and must name output columns of the union.
        /// </summary>
        public IList<AmarProductDTO> FindAmarProductDTO(string Criteria, string OrderSTR)
        {
            IList<AmarProductDTO> productList = new List<AmarProductDTO>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = System.Data.CommandType.Text;
                    // SumFew multiplies Few by FewInUOM on each item before summing; for example,
                    // items 3 × 12 and 2 × 1 give 38. The second SELECT skips any product that has
                    // invoice items, whatever Criteria says. A product whose items are all
                    // filtered out by Criteria therefore appears in neither part.
                    myCommand.CommandText = @"SELECT     TOP (100) PERCENT dbo.InvoiceItem.ProductCode, dbo.Product.ProductName, ISNULL(SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM), 0) 
                  AS SumFew, ISNULL(SUM(dbo.InvoiceItem.DiscountValue), 0) AS SumDiscount,
                  ISNULL(SUM(dbo.InvoiceItem.SubTotalPrice), 0) AS SumSubTotalPrice,
                  ISNULL(SUM(dbo.InvoiceItem.TotalPrice), 0) AS SumTotalPrice
                  FROM         dbo.Invoice INNER JOIN
                   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN
                   dbo.Product_Anbar ON dbo.Product_Anbar.AnbarId = dbo.InvoiceItem.AnbarId AND dbo.Product_Anbar.ProductId = dbo.InvoiceItem.ProductId INNER JOIN
                   dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN
                   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN
                  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId " + Criteria +
                    @" GROUP BY dbo.InvoiceItem.ProductCode, dbo.Product.ProductName
                  union all
                  SELECT    DISTINCT  ProductCode, ProductName, 0 AS SumFew, 0 AS SumDiscount, 0 AS SumSubTotalPrice, 0 AS SumTotalPrice
                  FROM         dbo.Product
                  WHERE     (ProductId NOT IN
                                                (SELECT     ProductId
                                                    FROM         dbo.InvoiceItem AS item))
                  ORDER BY " + OrderSTR;
                    myCommand.Parameters.Clear();
                    try
                    {
                        // Open and query failures both land in the catch below, which shows the
                        // message and still returns the list.
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                AmarProductDTO product = new AmarProductDTO();
                                // ProductCode comes from InvoiceItem in the first part and from
                                // Product in the second, so both sources are read through the same
                                // column name.
                                product.ProductCode = Convert.ToString(myReader["ProductCode"]);
                                product.ProductName = Convert.ToString(myReader["ProductName"]);
                                // ISNULL in the first part and literal zeros in the second mean
                                // these sums are never NULL, so Convert.ToDecimal never meets
                                // DBNull here.
                                product.SumFew = Convert.ToDecimal(myReader["SumFew"]);
                                product.SumDiscount = Convert.ToDecimal(myReader["SumDiscount"]);
                                product.SumSubTotalPrice = Convert.ToDecimal(myReader["SumSubTotalPrice"]);
                                product.SumTotalPrice = Convert.ToDecimal(myReader["SumTotalPrice"]);
                                productList.Add(product);

                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        // On error the list keeps whatever rows were read before the failure, so
                        // the report may be partial.
                        MessageBox.Show(exp.Message);
                    }
                }
            }
            return productList;
        }

        #endregion
    }
}
