/*
 * Changes one customer's FirstBedBes and rebuilds the detail rows of the Sanad records with ids 1
 * and 2 inside one SQL transaction. UpdateFirstBedBes first reloads the customer and stops if the
 * row is gone or its timestamp differs from the caller's copy. It then loads both Sanad records
 * with their detail lists before any write. Inside the transaction it updates the customer row,
 * archives the old and new amounts, deletes every detail row of both records and reinserts them:
 * customers with a positive balance become Bed rows of Sanad 1, those with a negative balance
 * become Bes rows of Sanad 2, and computed rows close each record. Every database call receives
 * the one command Cm, so an exception rolls the whole set back.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.SqlTypes;
using Telbelor.DA;
using Telbelor.Model.Data;
using System.Data;

namespace Telbelor
{
    public partial class CustomerDA
    {

        /// <summary>
        /// Sets FirstBedBes for myCustomer and regenerates Sanad 1 and 2 to match. NetWorkCode is
        /// -1 when GetById finds no customer and 1 when the timestamps differ; it stays 0 on every
        /// other path, including a missing Sanad, a rollback or a connection error. WithMessage
        /// false suppresses only the success box; error boxes still appear.
        /// </summary>
        public void UpdateFirstBedBes(CustomerData myCustomer, decimal FirstBedBes, out int NetWorkCode, bool WithMessage=true)
        {
            CommonDA cda = new CommonDA();
            FirstDorehEditedArshiveDA Arshiveda = new FirstDorehEditedArshiveDA();
            NetWorkCode = 0;
            // The fresh database copy is used only for the existence check and the timestamp
            // comparison; the archive record takes its old amount from myCustomer instead.
            var olditem = GetById(myCustomer.CustomerId);
            if (olditem == null)
            {
                // -1 tells the caller the customer row is gone; nothing has been written at this
                // point.
                NetWorkCode = -1;
                return;
            }

            FirstDorehEditedArshiveDATA model = new FirstDorehEditedArshiveDATA();
            model.EditedType = 1;
            model.CustomerId = myCustomer.CustomerId;
            // The old amount comes from the caller's object, not from olditem.
            model.OldFirstBedBes = myCustomer.FirstBedBes;
            model.NewFirstBedBes = FirstBedBes;
            // The current date goes through MiladiToShamsi and then ShamsiToMiladi, so InsertDate
            // holds whatever that round trip returns rather than DateTime.Now directly.
            string ss = cda.MiladiToShamsi(DateTime.Now);
            model.InsertDate = cda.ShamsiToMiladi(ss);
            model.InsertTime = cda.CurrentTimeLong();
            // Needs HomePage.CurrentUser_Data to hold the logged-in user when this runs.
            model.UserId = HomePage.CurrentUser_Data.UserId;

            // Concurrency check: the stored MyTimeStamp and the caller's copy are compared element
            // by element as strings. The loop length comes from olditem, so myCustomer.MyTimeStamp
            // must have at least as many elements. Any difference means the row changed after the
            // caller read it, and the method returns with NetWorkCode 1 before anything is
            // written.
            int MyTimeStampLength = olditem.MyTimeStamp.GetLength(0);
            for (int x = 0; x < MyTimeStampLength; x++)
            {
                string New_DB = myCustomer.MyTimeStamp.GetValue(x).ToString();
                string Old_DB = olditem.MyTimeStamp.GetValue(x).ToString();

                if (New_DB != Old_DB)
                {
                    NetWorkCode = 1;//همزمانی تغییرات
                    return;
                }
            }

            // Sanad 1 and 2 are read outside the transaction. Their in-memory detail lists are the
            // source from which the new rows are rebuilt after the stored rows are deleted.
            SanadDA Sanadda = new SanadDA();
            SanadDetailDA Sanaldetailda = new SanadDetailDA();
            CustomerDA cda2 = new CustomerDA();
            // The record ids are fixed at 1 and 2. The new detail rows below set SanadId to the
            // literals 1 and 2, not to these variables.
            int Sanad1Id = 1;
            int Sanad2Id = 2;
            SanadDATA s1 = Sanadda.GetById(Sanad1Id);
            SanadDATA s2 = Sanadda.GetById(Sanad2Id);
            // If either record is missing, the method shows a message and returns with NetWorkCode
            // still 0. Nothing is written.
            if (s1 == null || s2 == null)
            {
                MessageBox.Show("اطلاعات سند 1 یا 2 یافت نشد ");
                return;
            }
            // s1new and s2new serve only as containers for the rebuilt detail lists; no other
            // field of them is used.
            SanadDATA s1new = new SanadDATA();
            SanadDATA s2new = new SanadDATA();

            using (SqlConnection Cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cm = new SqlCommand())
                {
                    Cm.Connection = Cn;
                    Cm.CommandType = CommandType.Text;
                    // Parameters keep the amount and id out of the SQL text.
                    Cm.CommandText = "update customer  Set FirstBedBes=@FirstBedBes  Where CustomerId=@CustomerId";
                    Cm.Parameters.Clear();
                    Cm.Parameters.AddWithValue("@FirstBedBes", FirstBedBes);
                    Cm.Parameters.AddWithValue("@CustomerId", myCustomer.CustomerId);

                    try
                    {
                        // Opening the connection and starting the transaction sit in the outer
                        // try. A failure there reaches the outer catch before anything is written.
                        Cn.Open();
                        using (SqlTransaction trn = Cn.BeginTransaction())
                        {
                            // Cm carries the transaction into every helper that receives it. The
                            // update, archive insert, deletes, customer queries and inserts
                            // therefore commit or roll back together.
                            Cm.Transaction = trn;
                            try
                            {                                
                                // Runs first so that the FindAllCustDATA queries later in the same
                                // transaction see this customer's new FirstBedBes.
                                Cm.ExecuteNonQuery();
                                Arshiveda.InsertEditedFirstBedBes(model, Cm);


                                //سندھا رو بروز رسانی می کنم
                                Sanaldetailda.Delete(Sanad1Id, Cm);
                                // All detail rows of both records are removed. Only rows placed in
                                // s1new or s2new below are written back, so any old row left out
                                // of those lists is gone once the transaction commits.
                                Sanaldetailda.Delete(Sanad2Id, Cm);


                                //سند 1     
                                decimal sumBed = 0;
                                // Only the first row with code "104" and the first with "106" are
                                // read. If none exists, the Bed stays 0 and the comment stays
                                // empty, but the row is still written below.
                                decimal Bed_Mojoodi = 0;
                                decimal Bed_Bankha = 0;
                                string CommentLine_Mojoodi = "";
                                string CommentLine_Bankha = "";
                                for (int i = 0; i < s1.SanadDetails.Count; i++)
                                {
                                    if (s1.SanadDetails[i].Col_Code == "104")//حساب موجودی نقد
                                    {
                                        Bed_Mojoodi = s1.SanadDetails[i].Bed;
                                        CommentLine_Mojoodi = s1.SanadDetails[i].CommentLine;
                                        break;
                                    }
                                }

                                for (int i = 0; i < s1.SanadDetails.Count; i++)
                                {
                                    if (s1.SanadDetails[i].Col_Code == "106")//مانده موجودی بانکها
                                    {
                                        Bed_Bankha = s1.SanadDetails[i].Bed;
                                        CommentLine_Bankha = s1.SanadDetails[i].CommentLine;
                                        break;
                                    }
                                }

                                //موجودی نقد در صندوق
                                SanadDetailDATA SDD_Mojoodi_Sandoog = new SanadDetailDATA();
                                // The "104" row is written first with its old Bed and comment. It
                                // is counted into sumBed, the running total that later sets the
                                // Bes of the closing "005" row.
                                SDD_Mojoodi_Sandoog.SanadId = 1;
                                SDD_Mojoodi_Sandoog.Col_Code = "104";
                                SDD_Mojoodi_Sandoog.Moien_Code = "";
                                SDD_Mojoodi_Sandoog.Tafzili_Code = "";
                                SDD_Mojoodi_Sandoog.Bed = Bed_Mojoodi;
                                SDD_Mojoodi_Sandoog.Bes = 0;
                                SDD_Mojoodi_Sandoog.CommentLine = CommentLine_Mojoodi;
                                s1new.SanadDetails.Add(SDD_Mojoodi_Sandoog);
                                sumBed += SDD_Mojoodi_Sandoog.Bed;//مانده موجودی صندوق




                                //همه افراد
                                //پشت سند 2، قبلا بروزرسانی شده در کوئری بالا
                              IList<CustomerData> customers = FindAllCustDATA(" Where FirstBedBes>0 ", Cm);

                                // customers holds every row with FirstBedBes > 0, read through Cm
                                // after the update. The edited customer appears here with its new
                                // amount, or is absent if that amount is zero or negative.
                                for (int i = 0; i < customers.Count; i++)
                                {
                                    //برای همه که بستانکار هستند
                                    SanadDetailDATA sdd = new SanadDetailDATA();
                                    sdd.SanadId = 1;
                                    // A customer's row uses its Bed account triple when
                                    // Col_Code_Bed is not empty, otherwise its Bes triple. The
                                    // comment search below matches against the same triple.
                                    if (customers[i].Col_Code_Bed != "")//حساب بدهکار دارد
                                    {
                                        sdd.Col_Code = customers[i].Col_Code_Bed;
                                        sdd.Moien_Code = customers[i].Moien_Code_Bed;
                                        sdd.Tafzili_Code = customers[i].Tafzili_Code_Bed;
                                    }
                                    else//حساب بدهکار ندارد
                                    {
                                        sdd.Col_Code = customers[i].Col_Code_Bes;
                                        sdd.Moien_Code = customers[i].Moien_Code_Bes;
                                        sdd.Tafzili_Code = customers[i].Tafzili_Code_Bes;
                                    }


                                    // Bed is the customer's full positive FirstBedBes.
                                    sdd.Bed = customers[i].FirstBedBes;
                                    sdd.Bes = 0;

                                    bool flagCommentLine = true;
                                    // Looks for an old Sanad 1 row with code "103" or "401" whose
                                    // three codes match this customer's account. On a match the
                                    // old comment is kept, unless the account equals myCustomer's
                                    // same-side account; then the fixed text is written. With no
                                    // match, flagCommentLine stays true and the fixed text is
                                    // used. So every customer sharing the edited customer's
                                    // account gets the fixed text, even if its own amount did not
                                    // change.
                                    for (int j = 0; j < s1.SanadDetails.Count; j++)
                                    {
                                        if (s1.SanadDetails[j].Col_Code == "103" || s1.SanadDetails[j].Col_Code == "401")
                                        {
                                            // This branch mirrors the account choice above, so the
                                            // search compares the same triple that was written
                                            // into sdd.
                                            if (customers[i].Col_Code_Bed != "")
                                            {
                                                if (s1.SanadDetails[j].Col_Code == customers[i].Col_Code_Bed && s1.SanadDetails[j].Moien_Code == customers[i].Moien_Code_Bed && s1.SanadDetails[j].Tafzili_Code == customers[i].Tafzili_Code_Bed)
                                                {
                                                    //ممکن است همین حساب در رکوردهای دیگر هم استفاده شده باشد
                                                    flagCommentLine = false;
                                                    if (
                                                        customers[i].Col_Code_Bed == myCustomer.Col_Code_Bed
                                                        && customers[i].Moien_Code_Bed == myCustomer.Moien_Code_Bed
                                                        && customers[i].Tafzili_Code_Bed == myCustomer.Tafzili_Code_Bed
                                                        )
                                                    {
                                                        sdd.CommentLine = "سند افتتاحيه - اصلاحی";
                                                    }
                                                    else
                                                    {
                                                        sdd.CommentLine = s1.SanadDetails[j].CommentLine;
                                                    }
                                                    // break stops at the first matching row, so with
                                                    // duplicate matches the earliest row's comment wins.
                                                    break;
                                                }
                                            }

                                            else
                                            {
                                                if (s1.SanadDetails[j].Col_Code == customers[i].Col_Code_Bes && s1.SanadDetails[j].Moien_Code == customers[i].Moien_Code_Bes && s1.SanadDetails[j].Tafzili_Code == customers[i].Tafzili_Code_Bes)
                                                {
                                                    flagCommentLine = false;
                                                    if (
                                                        customers[i].Col_Code_Bes == myCustomer.Col_Code_Bes
                                                        && customers[i].Moien_Code_Bes == myCustomer.Moien_Code_Bes
                                                        && customers[i].Tafzili_Code_Bes == myCustomer.Tafzili_Code_Bes
                                                        )
                                                    {
                                                        sdd.CommentLine = "سند افتتاحيه - اصلاحی";
                                                    }
                                                    else
                                                    {
                                                        sdd.CommentLine = s1.SanadDetails[j].CommentLine;
                                                    }
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    if (flagCommentLine)
                                    {
                                        sdd.CommentLine = "سند افتتاحيه - اصلاحی";
                                    }
                                    s1new.SanadDetails.Add(sdd);
                                    // Each customer's Bed adds to sumBed.
                                    sumBed += sdd.Bed;
                                }

                                //مانده موجودی بانکها
                                SanadDetailDATA SDD_Mojoodi_Banki = new SanadDetailDATA();
                                // The "106" row follows the customer rows and keeps its old Bed
                                // and comment.
                                SDD_Mojoodi_Banki.SanadId = 1;
                                SDD_Mojoodi_Banki.Col_Code = "106";
                                SDD_Mojoodi_Banki.Moien_Code = "";
                                SDD_Mojoodi_Banki.Tafzili_Code = "";
                                SDD_Mojoodi_Banki.Bed = Bed_Bankha;
                                SDD_Mojoodi_Banki.Bes = 0;
                                SDD_Mojoodi_Banki.CommentLine = CommentLine_Bankha;
                                s1new.SanadDetails.Add(SDD_Mojoodi_Banki);
                                sumBed += SDD_Mojoodi_Banki.Bed;


                                //بقیه موارد  
                                for (int i = 0; i < s1.SanadDetails.Count; i++)
                                {
                                    // Every other old row is copied unchanged. Codes 104, 106 and
                                    // 005 are excluded because they are rebuilt here, and 103 and
                                    // 401 because the customer rows replace them. Only the Bed
                                    // side of each copied row is added to sumBed.
                                    if ( s1.SanadDetails[i].Col_Code != "104"
                                        && s1.SanadDetails[i].Col_Code != "103"
                                        && s1.SanadDetails[i].Col_Code != "401"
                                        && s1.SanadDetails[i].Col_Code != "106"
                                        && s1.SanadDetails[i].Col_Code != "005"
                                        )
                                    {
                                        s1new.SanadDetails.Add(s1.SanadDetails[i]);
                                        sumBed += s1.SanadDetails[i].Bed;
                                    }
                                }

                                //سمت دیگر هم اصلاح می شود
                                SanadDetailDATA SDDSamteDigar = new SanadDetailDATA();
                                SDDSamteDigar.SanadId = 1;
                                SDDSamteDigar.Col_Code = "005";
                                SDDSamteDigar.Moien_Code = "";
                                SDDSamteDigar.Tafzili_Code = "";
                                SDDSamteDigar.Bed = 0;
                                // The "005" row carries Bes = sumBed, so Sanad 1's Bed and Bes
                                // totals agree as long as the copied rows hold no Bes amounts.
                                // Example: a 104 Bed of 500, customers of 300 and 200, and a 106
                                // Bed of 0 give a 005 Bes of 1000.
                                SDDSamteDigar.Bes = sumBed;
                                SDDSamteDigar.CommentLine = "سند افتتاحيه";
                                s1new.SanadDetails.Add(SDDSamteDigar);


                                // Rows are inserted in list order: 104, the customers, 106, the
                                // other rows, then 005.
                                foreach (SanadDetailDATA sdd in s1new.SanadDetails)
                                {
                                    Sanaldetailda.Insert(sdd, Cm);
                                }



                                //سند 2
                                decimal sumBes = 0;
                                // Sanad 2 follows the same pattern on the Bes side. The first
                                // "402" row keeps its Bes and comment and starts sumBes.
                                decimal Bes_Hesabe_Za = 0;
                                string CommentLine_Bes = "";
                                for (int i = 0; i < s2.SanadDetails.Count; i++)
                                {
                                    if (s2.SanadDetails[i].Col_Code == "402")//حساب زیان انباشته
                                    {
                                        Bes_Hesabe_Za = s2.SanadDetails[i].Bes;
                                        CommentLine_Bes = s2.SanadDetails[i].CommentLine;
                                        break;
                                    }
                                }

                                //حساب زیان انباشته
                                SanadDetailDATA SDD_Zian = new SanadDetailDATA();
                                SDD_Zian.SanadId = 2;
                                SDD_Zian.Col_Code = "402";
                                SDD_Zian.Moien_Code = "";
                                SDD_Zian.Tafzili_Code = "";
                                SDD_Zian.Bed = 0;
                                SDD_Zian.Bes = Bes_Hesabe_Za;
                                SDD_Zian.CommentLine = CommentLine_Bes;
                                s2new.SanadDetails.Add(SDD_Zian);
                                sumBes += SDD_Zian.Bes;

                                //همه افراد
                               IList<CustomerData> customersBes = FindAllCustDATA(" Where FirstBedBes<0 ", Cm);
                                // customersBes holds every row with FirstBedBes < 0, again read
                                // inside the transaction. A customer whose amount is exactly zero
                                // goes into neither record.
                                for (int i = 0; i < customersBes.Count; i++)
                                {
                                    //برای همه که بدهکار هستند
                                    SanadDetailDATA sdd = new SanadDetailDATA();
                                    sdd.SanadId = 2;
                                    // Here the Bes triple is preferred, falling back to the Bed
                                    // triple when Col_Code_Bes is empty, the mirror of the Sanad 1
                                    // choice.
                                    if (customersBes[i].Col_Code_Bes != "")
                                    {
                                        sdd.Col_Code = customersBes[i].Col_Code_Bes;
                                        sdd.Moien_Code = customersBes[i].Moien_Code_Bes;
                                        sdd.Tafzili_Code = customersBes[i].Tafzili_Code_Bes;
                                    }
                                    else
                                    {
                                        sdd.Col_Code = customersBes[i].Col_Code_Bed;
                                        sdd.Moien_Code = customersBes[i].Moien_Code_Bed;
                                        sdd.Tafzili_Code = customersBes[i].Tafzili_Code_Bed;
                                    }


                                    sdd.Bed = 0;
                                    // The negative balance is written as a positive Bes; for
                                    // example, -250 becomes Bes 250.
                                    sdd.Bes = Math.Abs(customersBes[i].FirstBedBes);

                                    bool flagCommentLine = true;
                                    // Same comment search as for Sanad 1, run against the old
                                    // Sanad 2 rows, with Bes and Bed roles swapped.
                                    for (int j = 0; j < s2.SanadDetails.Count; j++)
                                    {
                                        if (s2.SanadDetails[j].Col_Code == "103" || s2.SanadDetails[j].Col_Code == "401")
                                        {
                                            if (customersBes[i].Col_Code_Bes != "")
                                            {
                                                if (s2.SanadDetails[j].Col_Code == customersBes[i].Col_Code_Bes && s2.SanadDetails[j].Moien_Code == customersBes[i].Moien_Code_Bes && s2.SanadDetails[j].Tafzili_Code == customersBes[i].Tafzili_Code_Bes)
                                                {
                                                    flagCommentLine = false;
                                                    if (
                                                        customersBes[i].Col_Code_Bes == myCustomer.Col_Code_Bes
                                                        && customersBes[i].Moien_Code_Bes == myCustomer.Moien_Code_Bes
                                                        && customersBes[i].Tafzili_Code_Bes == myCustomer.Tafzili_Code_Bes
                                                        )
                                                    {
                                                        sdd.CommentLine = "سند افتتاحيه - اصلاحی";
                                                    }
                                                    else
                                                    {
                                                        sdd.CommentLine = s2.SanadDetails[j].CommentLine;
                                                    }
                                                    // As above, the first matching old row decides the
                                                    // comment.
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                if (s2.SanadDetails[j].Col_Code == customersBes[i].Col_Code_Bed && s2.SanadDetails[j].Moien_Code == customersBes[i].Moien_Code_Bed && s2.SanadDetails[j].Tafzili_Code == customersBes[i].Tafzili_Code_Bed)
                                                {
                                                    flagCommentLine = false;
                                                    if (
                                                        customersBes[i].Col_Code_Bed == myCustomer.Col_Code_Bed
                                                        && customersBes[i].Moien_Code_Bed == myCustomer.Moien_Code_Bed
                                                        && customersBes[i].Tafzili_Code_Bed == myCustomer.Tafzili_Code_Bed
                                                        )
                                                    {
                                                        sdd.CommentLine = "سند افتتاحيه - اصلاحی";
                                                    }
                                                    else
                                                    {
                                                        sdd.CommentLine = s2.SanadDetails[j].CommentLine;
                                                    }
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    if (flagCommentLine)
                                    {
                                        sdd.CommentLine = "سند افتتاحيه - اصلاحی";
                                    }
                                    s2new.SanadDetails.Add(sdd);
                                    // Each customer's Bes adds to sumBes.
                                    sumBes += sdd.Bes;
                                }

                                //بقیه موارد
                                for (int i = 0; i < s2.SanadDetails.Count; i++)
                                {
                                    // Old rows other than 402, 103, 401, 506 and 005 are copied
                                    // unchanged; 506 and 005 are excluded because both are
                                    // recomputed below. Only the Bes side of each copied row is
                                    // added to sumBes.
                                    if (s2.SanadDetails[i].Col_Code != "402" && s2.SanadDetails[i].Col_Code != "103" 
                                        && s2.SanadDetails[i].Col_Code != "401" && s2.SanadDetails[i].Col_Code != "506"
                                        && s2.SanadDetails[i].Col_Code != "005"
                                        )
                                    {
                                        s2new.SanadDetails.Add(s2.SanadDetails[i]);
                                        sumBes += s2.SanadDetails[i].Bes;
                                    }
                                }



                                //سمت دیگر هم اصلاح می شود
                                SanadDetailDATA SDDSamteDigar1=new SanadDetailDATA();
                                SDDSamteDigar1.SanadId=2;
                                SDDSamteDigar1.Col_Code="506";
                                SDDSamteDigar1.Moien_Code="";
                                SDDSamteDigar1.Tafzili_Code="";
                                // The "506" row takes the difference between the two totals on
                                // whichever side balances Sanad 2 against the 005 row below. With
                                // sumBed 1000 and sumBes 700, it gets Bes 300, so Bes totals 1000
                                // against the 005 Bed of 1000. With sumBed 700 and sumBes 1000, it
                                // gets Bed 300, so Bed totals 1000 against Bes 1000. Equal sums
                                // take the else branch and give a 506 row of zeros.
                                if (sumBed > sumBes)
                                {
                                    SDDSamteDigar1.Bed=0;
                                    SDDSamteDigar1.Bes = sumBed-sumBes;
                                }
                                else
                                {
                                    SDDSamteDigar1.Bed=sumBes- sumBed;    
                                    SDDSamteDigar1.Bes = 0;                                
                                }
                                SDDSamteDigar1.CommentLine="سند افتتاحيه";
                                s2new.SanadDetails.Add(SDDSamteDigar1);


                                SanadDetailDATA SDDSamteDigar2 = new SanadDetailDATA();
                                SDDSamteDigar2.SanadId = 2;
                                SDDSamteDigar2.Col_Code = "005";
                                SDDSamteDigar2.Moien_Code = "";
                                SDDSamteDigar2.Tafzili_Code = "";
                                // Sanad 2's "005" row carries Bed = sumBed, the same amount Sanad
                                // 1's 005 row carries as Bes.
                                SDDSamteDigar2.Bed = sumBed;
                                SDDSamteDigar2.Bes = 0;
                                SDDSamteDigar2.CommentLine = "سند افتتاحيه";
                                s2new.SanadDetails.Add(SDDSamteDigar2);



                                // Insert order here is 402, the customers, the other rows, 506,
                                // then 005.
                                for (int i = 0; i < s2new.SanadDetails.Count; i++)
                                {
                                    Sanaldetailda.Insert(s2new.SanadDetails[i], Cm);
                                }


                                // The commit runs only after every insert has succeeded, and the
                                // optional success box appears after it.
                                trn.Commit();

                                if (WithMessage)
                                {
                                    MessageBox.Show("عملیات با موفقیت انجام شد ");
                                }
                            }
                            catch (Exception ex2)
                            {
                                // Any exception in the steps above undoes the update, the archive
                                // row, the deletes and all inserts together. The error text is
                                // shown right-to-left, and NetWorkCode stays 0.
                                trn.Rollback();
                                MsgBox.ShowMessage(0,
                                     ex2.Message,
                                     "خطا  ",
                                     "تائید",
                                     "",
                                     "",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Error,
                                     MessageBoxDefaultButton.Button1,
                                     MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading
                                     );
                            }
                        }
                    }
                    catch (Exception ex2)
                    {
                        // Reached when opening the connection or beginning the transaction fails,
                        // or when the rollback or the error box in the inner catch throws.
                        MessageBox.Show(ex2.Message);
                        return;
                    }
                }
            }
        }
    }
}
