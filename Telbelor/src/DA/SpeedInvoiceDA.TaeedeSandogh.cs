/*
 * Turns one user's saved speed invoices for a given date into regular invoices stored through
 * InvoiceDA. TaeedeSandoghSpeedInvoice groups the sales by customer and builds three kinds of
 * invoice: one per customer and bank account for card-paid sales, one per customer for sales with
 * no bank account, and, only for invoice type 'D', one per personnel customer. For each invoice it
 * collects the speed invoice ids and sums their adjustment and Vaseteh rows. It then reads grouped
 * item lines with a SQL query built from those ids, totals them, copies payment splits from a
 * matching Find... helper, takes the next invoice number and inserts the invoice. The class field
 * MySpeedInvoiceIdInAdjustment is refilled for every group, and the method returns true when
 * anything failed or there was nothing to post.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using System.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
   public partial class SpeedInvoiceDA
    {
        /// <summary>
        /// Returns true on failure and false on success, so callers must read the result inverted.
        /// UserId, _InvoiceType and _MiladiFromDate pick which speed invoices are gathered.
        /// CaschId, SabteSanad and ShiftId are stamped unchanged on every invoice created. The
        /// whole run happens on the calling thread, and error messages are shown with MessageBox
        /// while it runs.
        /// </summary>
        public bool TaeedeSandoghSpeedInvoice(int UserId, int CaschId, DateTime SabteSanad, char _InvoiceType, int ShiftId, string _MiladiFromDate)
        {
            // Starts false and is only ever set to true. Once any group fails, every later `if
            // (!_HasError)` gate skips its insert, even though the loops keep reading. Invoices
            // inserted before the failure are not undone by this method.
            bool _HasError = false; 
            // These helpers are created once and reused for every invoice built in the three
            // passes below. Each lookup through them (GetById, FindDTO, Sum...) is a separate
            // database call made while the invoices are assembled.
            SarfaslDA _SarfaslDA = new SarfaslDA();
            InvoiceDA _InvoiceDA = new InvoiceDA();
            CustomerDA _CustomerDA = new CustomerDA();
            UserDA _UserDA = new UserDA();
            SpeedInvoiceAdjustmentDA _SpeedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();
            SpeedInvoiceVasetehDA _SpeedInvoiceVasetehDA = new SpeedInvoiceVasetehDA();
            SoftwareSettingDA _SoftwareSettingDA = new SoftwareSettingDA();
            ProductDA _ProductDA = new ProductDA();
            CustomerRFIDDA _CustomerRFIDDA = new CustomerRFIDDA();

            // This outer try catches anything the inner reader try does not cover, such as the
            // Substring trims, the DA lookups and the Insert calls. It shows the message and
            // returns true.
            try
            {
                // Only the Count of this list is used, as a guard. With no saved speed invoices
                // for this user, type and date, the else branch warns the user and nothing is
                // built.
                IList<ForooshRoozanehDTO> SpeedInvoiceList = FindForooshRoozanehDTO(UserId, _InvoiceType, _MiladiFromDate);

                // Everything below, including the personnel pass for type 'D', runs only when at
                // least one speed invoice was found.
                if (SpeedInvoiceList.Count > 0)
                {

                    // These customer ids cover non-personnel sales only. Personnel customers are
                    // fetched separately for type 'D' further down, so a customer's personnel
                    // sales never fall into these two passes.
                    IList<int> _CustomerIdList = FindCustomerIdForUserIdNoPersoneli(UserId, _InvoiceType, _MiladiFromDate);

                    // Each customer can produce several card invoices, one per bank account, and
                    // then at most one further invoice for sales with no bank account. The index i
                    // is shared by both inner blocks.
                    for (int i = 0; i < _CustomerIdList.Count; i++)
                    {
                        // ******************************* برای روش های پرداختی که جزو خرید کارتی هم هستند ****************************  

                        IList<int> _BankAccountIdList = UserCustomer_BankAccountList(UserId, _CustomerIdList[i], _InvoiceType, _MiladiFromDate);

                        // One invoice is built per bank account that this user and customer used
                        // on the date. An empty list skips straight to the non-card block for the
                        // customer.
                        for (int j = 0; j < _BankAccountIdList.Count; j++)
                        {
                            // A fresh InvoiceData per customer and bank-account pair. Its totals
                            // start from the object's initial values and are accumulated in the
                            // item loop below, so reusing the object would carry sums across
                            // invoices.
                            InvoiceData _Invoice = new InvoiceData();

                            // The guest count is taken per customer and date without the bank
                            // account id. Every card invoice of the same customer therefore
                            // receives the same FewGuest value.
                            _Invoice.FewGuest = SumFewGuestByUserIdCustomerIdWithCartNoPersoneli(UserId, _CustomerIdList[i], _MiladiFromDate);

                            _Invoice.CaschId = CaschId;
                            // Loads the ledger record for CaschId on every invoice, so theCasch
                            // travels with the object handed to InvoiceDA.Insert.
                            _Invoice.theCasch = _SarfaslDA.GetById(_Invoice.CaschId);

                            _Invoice.CustomerId = _CustomerIdList[i];

                            // ************************ برای شارژ کالاهای اعتباری مشتریان فودکارت *************************************

                            if (SplashForm._Kit.IndexOf("RFID") > 0)
                            {
                                // Reads the customer's active RFID rows only when "RFID" occurs in
                                // SplashForm._Kit at an index above 0. The customer id is an int,
                                // so the text of the where clause is only digits and fixed SQL.
                                IList<CustomerRFIDDTO> _TemporaryRFIDList = _CustomerRFIDDA.FindDTO(" where (CustomerId=" + _Invoice.CustomerId + ") AND (IsActive=1) ");
                                if (_TemporaryRFIDList.Count > 0)
                                {
                                    // The first active row wins if several exist. TakhfifPersent
                                    // is copied only here; in the other branches it keeps its
                                    // initial value.
                                    _Invoice.RFID = _TemporaryRFIDList[0].RFID;
                                    _Invoice.TakhfifPersent = _TemporaryRFIDList[0].TakhfifPersent;
                                }
                                else
                                {
                                    // No active RFID row leaves the invoice with an empty RFID
                                    // string rather than null.
                                    _Invoice.RFID = "";
                                }
                            }
                            else
                            {
                                // Without the RFID kit the RFID is always set empty and no RFID
                                // query is made.
                                _Invoice.RFID = "";
                            }
                            _Invoice.InvoiceType = _InvoiceType;
                            // ShiftId and the invoice type are copied as given. The type later
                            // decides the numbering series and whether the personnel pass runs.
                            _Invoice.ShiftId = ShiftId;

                            // Type 'D' gets the restaurant wording in both Description and
                            // EndComment. Any other type gets the general speed-sale text.
                            if (_InvoiceType == 'D')
                            {
                                _Invoice.Description = "فروش فوري رستوران ";
                                _Invoice.EndComment = "فروش فوري رستوران ";
                            }
                            else
                            {
                                _Invoice.Description = "فروش فوري ";
                                _Invoice.EndComment = "فروش فوري ";
                            }

                            // Card and non-card speed invoices carry no cheque amounts, so both
                            // cheque fields are zeroed. StatusId is fixed at 1 for every invoice
                            // created here.
                            _Invoice.FCheck = 0;
                            _Invoice.FCheckKharji = 0;
                            _Invoice.StatusId = 1;
                            _Invoice.UserId = UserId;
                            // The invoice date and the settlement date are both the SabteSanad
                            // passed in. They are not taken from the speed invoices themselves.
                            _Invoice.InvoiceDate = SabteSanad;
                            _Invoice.TasviehDate = SabteSanad;

                            // Two where fragments are built from the same ids. The first is
                            // table-qualified for the item join query, and the second is
                            // unqualified for the adjustment and Vaseteh DA methods.
                            string WhereForForooshInvoice = "";
                            string _MyWhereForInsertInvoiceAdjustment = "";
                            // MySpeedInvoiceIdInAdjustment is a class field shared by all three
                            // passes. It is cleared and then pointed at the ids of this customer,
                            // bank account, type and date.
                            MySpeedInvoiceIdInAdjustment.Clear();
                            MySpeedInvoiceIdInAdjustment = FindSpeedInvoiceIdForCustIdUserIdForCart_NoPersoneli(_Invoice.CustomerId, UserId, _BankAccountIdList[j], _InvoiceType, _MiladiFromDate);
                            // For ids 12 and 15 the loop yields "( dbo.SpeedInvoice.SpeedInvoiceId
                            // =12 ) OR ( dbo.SpeedInvoice.SpeedInvoiceId =15 ) OR ", with a
                            // trailing " OR " that the next step removes. The ids are ints, so
                            // only digits enter the SQL.
                            for (int x = 0; x < MySpeedInvoiceIdInAdjustment.Count; x++)
                            {
                                WhereForForooshInvoice += "( dbo.SpeedInvoice.SpeedInvoiceId =" + MySpeedInvoiceIdInAdjustment[x] + " ) OR ";
                                _MyWhereForInsertInvoiceAdjustment += "( SpeedInvoiceId  =" + MySpeedInvoiceIdInAdjustment[x] + " ) OR ";

                            }


                            // Cuts the last four characters, which are exactly the trailing " OR
                            // ". An empty id list would give a length of -4; Substring then
                            // throws, and the outer catch shows the message and returns true.
                            WhereForForooshInvoice = WhereForForooshInvoice.Substring(0, WhereForForooshInvoice.Length - 4);
                            _MyWhereForInsertInvoiceAdjustment = _MyWhereForInsertInvoiceAdjustment.Substring(0, _MyWhereForInsertInvoiceAdjustment.Length - 4);
                            // The adjustment and Vaseteh sums cover exactly the same speed
                            // invoices as the item query. The ids are fixed before any items are
                            // read.
                            _Invoice.TheInvoiceAdjustment = _SpeedInvoiceAdjustmentDA.SumAdjustForSpeedInvoiceIdList(_MyWhereForInsertInvoiceAdjustment);
                            _Invoice.TheInvoiceVaseteh = _SpeedInvoiceVasetehDA.SumVasetehForSpeedInvoiceIdList(_MyWhereForInsertInvoiceAdjustment);

                            // Each invoice opens its own connection. The two nested finally blocks
                            // dispose the command and then the connection, whether or not reading
                            // succeeded.
                            SqlConnection _Connection = new SqlConnection(_ConSTR);
                            try
                            {
                                SqlCommand cmd = new SqlCommand();
                                try
                                {
                                    cmd.Connection = _Connection;
                                    cmd.CommandType = System.Data.CommandType.Text;
                                    // This check and the one before the reader must agree. The
                                    // ShahreBazi reader asks for FirstTime and EndTime, which only
                                    // the ShahreBazi query selects, and asking for a column that
                                    // is not in the result throws.
                                    if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                                    {
                                        // Groups the item rows of all selected speed invoices by
                                        // product, warehouse, unit, prices, description, the raw
                                        // discount, tax and levy values, and the time window. Rows
                                        // differing in any of these stay separate lines. For
                                        // example, Few 1 and Few 2 of one product at price 10000
                                        // with equal discounts merge into Few 3 with SubTotalPrice
                                        // 30000. SUM(Maliat) and SUM(Avarez) have no ISNULL here,
                                        // so they can come back NULL.
                                        cmd.CommandText = @"SELECT     dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId,   dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId,  SUM(dbo.SpeedInvoiceItem.Few) AS Few, dbo.SpeedInvoiceItem.Price,   CONVERT(decimal(18, 0), (SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price)) AS SubTotalPrice,   dbo.SpeedInvoiceItem.PurchasePrice,  dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description,  CONVERT(decimal(18, 0),SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price) - CONVERT(decimal(18, 0),SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price * ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0)   / 100) + ISNULL(dbo.SpeedInvoiceItem.Maliat, 0) + ISNULL(dbo.SpeedInvoiceItem.Avarez, 0) AS TotalPrice,   ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0) AS DiscountPercent, SUM(dbo.SpeedInvoiceItem.DiscountValue)  AS DiscountValue  ,  SUM(dbo.SpeedInvoiceItem.Maliat) AS Maliat ,SUM(dbo.SpeedInvoiceItem.Avarez) AS Avarez ,  ISNULL(dbo.SpeedInvoiceItem.FirstTime,'') AS FirstTime, ISNULL(dbo.SpeedInvoiceItem.EndTime,'') AS EndTime  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  WHERE   "
                        + WhereForForooshInvoice + @" GROUP BY dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId,   dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId ,  dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.PurchasePrice, dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description, dbo.SpeedInvoiceItem.DiscountPercent ,dbo.SpeedInvoiceItem.DiscountValue , dbo.SpeedInvoiceItem.Maliat ,dbo.SpeedInvoiceItem.Avarez ,dbo.SpeedInvoiceItem.FirstTime, dbo.SpeedInvoiceItem.EndTime ";

                                    }
                                    else
                                    {
                                        // Same grouping without the time columns, so a product
                                        // sold in several time windows still merges into one line.
                                        // The TotalPrice column computed here is not read by the
                                        // reader loop below.
                                        cmd.CommandText = @"SELECT     dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId,   dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId,  SUM(dbo.SpeedInvoiceItem.Few) AS Few, dbo.SpeedInvoiceItem.Price,   CONVERT(decimal(18, 0),(SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price)) AS SubTotalPrice,   dbo.SpeedInvoiceItem.PurchasePrice,  dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description,  CONVERT(decimal(18, 0), SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price) - CONVERT(decimal(18, 0),SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price * ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0)     / 100) + ISNULL(dbo.SpeedInvoiceItem.Maliat, 0) + ISNULL(dbo.SpeedInvoiceItem.Avarez, 0) AS TotalPrice,      ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0) AS DiscountPercent, SUM(dbo.SpeedInvoiceItem.DiscountValue)  AS DiscountValue ,  SUM(dbo.SpeedInvoiceItem.Maliat) AS Maliat ,SUM(dbo.SpeedInvoiceItem.Avarez) AS Avarez  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  WHERE   "
                        + WhereForForooshInvoice + @" GROUP BY dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId,   dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId ,  dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.PurchasePrice, dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description, dbo.SpeedInvoiceItem.DiscountPercent,dbo.SpeedInvoiceItem.DiscountValue , dbo.SpeedInvoiceItem.Maliat ,dbo.SpeedInvoiceItem.Avarez ";

                                    }


                                    // No parameters are used; the id list is concatenated into the
                                    // text. Clearing leaves the new command with an empty
                                    // parameter collection.
                                    cmd.Parameters.Clear();


                                    // This try covers only opening, executing and reading. A
                                    // failure here sets _HasError, so the insert below is skipped
                                    // for this and every later group.
                                    try
                                    {

                                        _Connection.Open();
                                        // The reader is disposed by the using block before the
                                        // finally blocks close the command and connection.
                                        using (SqlDataReader dr = cmd.ExecuteReader())
                                        {


                                            // Chooses the reader loop that matches the query text
                                            // chosen above. ShahreBazi lines also get a time-based
                                            // multiplier.
                                            if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                                            {
                                                while (dr.Read())
                                                {
                                                    // The ordinal is looked up on every row. It is used
                                                    // for the null check on PurchasePrice, which is the
                                                    // only column here read by index instead of by name.
                                                    int ColumnIndex_3 = dr.GetOrdinal("PurchasePrice");
                                                    InvoiceItemData _InvoiceItem = new InvoiceItemData();

                                                    // Convert.ToInt32 and Convert.ToDecimal throw on
                                                    // DBNull. Each of these columns must therefore be
                                                    // non-null in every grouped row, or the inner catch
                                                    // flags the whole group.
                                                    _InvoiceItem.AnbarId = Convert.ToInt32(dr["AnbarId"]);
                                                    _InvoiceItem.ProductId = Convert.ToInt32(dr["ProductId"]);
                                                    _InvoiceItem.ProductCode = Convert.ToString(dr["ProductCode"]);
                                                    _InvoiceItem.BaseUOMId = Convert.ToInt32(dr["BaseUOMId"]);
                                                    _InvoiceItem.FewInUOM = Convert.ToDecimal(dr["FewInUOM"]);
                                                    _InvoiceItem.UOMId = Convert.ToInt32(dr["UOMId"]);
                                                    _InvoiceItem.Few = Convert.ToDecimal(dr["Few"]);
                                                    _InvoiceItem.price = Convert.ToDecimal(dr["Price"]);
                                                    // SubTotalPrice comes from SQL already converted to
                                                    // decimal(18,0), so it is a whole number. For
                                                    // example, Few 1.5 at price 3333 gives 4999.5, which
                                                    // is stored as 5000.
                                                    _InvoiceItem.SubTotalPrice = Convert.ToDecimal(dr["SubTotalPrice"]);

                                                    _InvoiceItem.DiscountPercent = Convert.ToDecimal(dr["DiscountPercent"]);
                                                    _InvoiceItem.DiscountValue = Convert.ToDecimal(dr["DiscountValue"]);
                                                    // Formatting with N0 and parsing back rounds the
                                                    // summed discount to a whole number in the current
                                                    // culture. For example, 1234.6 becomes "1,235" and
                                                    // then 1235. A NULL sum from SQL throws on the first
                                                    // Convert before this step.
                                                    _InvoiceItem.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", _InvoiceItem.DiscountValue));
                                                    // Here Maliat and Avarez are read through IsDBNull.
                                                    // A NULL leaves the field at its default.
                                                    if (!dr.IsDBNull(dr.GetOrdinal("Maliat")))
                                                    {
                                                        _InvoiceItem.Maliat = Convert.ToDecimal(dr["Maliat"]);
                                                    }
                                                    if (!dr.IsDBNull(dr.GetOrdinal("Avarez")))
                                                    {
                                                        _InvoiceItem.Avarez = Convert.ToDecimal(dr["Avarez"]);
                                                    }
                                                    // The line total is computed here as SubTotalPrice
                                                    // minus the rounded discount. The query's TotalPrice
                                                    // column is not used, and Maliat and Avarez are not
                                                    // added into it.
                                                    _InvoiceItem.TotalPrice = _InvoiceItem.SubTotalPrice - _InvoiceItem.DiscountValue;

                                                    // A NULL purchase price leaves PurchasePrice at its
                                                    // initial value. AvePurchasePrice on the next lines
                                                    // has no such check and must be non-null.
                                                    if (!dr.IsDBNull(ColumnIndex_3))
                                                    {
                                                        _InvoiceItem.PurchasePrice = Convert.ToDecimal(dr[ColumnIndex_3]);
                                                    }

                                                    _InvoiceItem.AvePurchasePrice = Convert.ToDecimal(dr["AvePurchasePrice"]);
                                                    _InvoiceItem.Description = Convert.ToString(dr["Description"]);
                                                    // The query's ISNULL turns a missing time into an
                                                    // empty string, so GetTimeWork receives "" rather
                                                    // than DBNull for either bound.
                                                    String _FirstTime = Convert.ToString(dr["FirstTime"]);
                                                    String _EndTime = Convert.ToString(dr["EndTime"]);
                                                    _InvoiceItem.TimeWork = GetTimeWork(_FirstTime, _EndTime);
                                                    // Both totals are scaled by the TimeWork multiplier
                                                    // after the discount is taken. With SubTotalPrice
                                                    // 20000, DiscountValue 2000 and TimeWork 3, the line
                                                    // ends with SubTotalPrice 60000 and TotalPrice
                                                    // 54000. The DiscountValue field itself is not
                                                    // scaled.
                                                    _InvoiceItem.SubTotalPrice = _InvoiceItem.TimeWork * _InvoiceItem.SubTotalPrice;
                                                    _InvoiceItem.TotalPrice = _InvoiceItem.TimeWork * _InvoiceItem.TotalPrice;

                                                    // Loads the full product for every line while the
                                                    // reader is still open on this connection.
                                                    _InvoiceItem.TheProduct = _ProductDA.GetById(_InvoiceItem.ProductId);
                                                    // Lines are added in reader order. No ORDER BY is
                                                    // given, so that order is whatever SQL Server
                                                    // returns.
                                                    _Invoice.InvoiceItem.Add(_InvoiceItem);
                                                }
                                            }
                                            else
                                            {
                                                while (dr.Read())
                                                {
                                                    // Maliat and Avarez ordinals are taken here because
                                                    // this query also leaves their sums nullable. They
                                                    // are read by index under the null checks below.
                                                    int ColumnIndex_3 = dr.GetOrdinal("PurchasePrice");
                                                    int ColumnIndex_7 = dr.GetOrdinal("Maliat");
                                                    int ColumnIndex_8 = dr.GetOrdinal("Avarez");
                                                    InvoiceItemData _InvoiceItem = new InvoiceItemData();

                                                    _InvoiceItem.AnbarId = Convert.ToInt32(dr["AnbarId"]);
                                                    _InvoiceItem.ProductId = Convert.ToInt32(dr["ProductId"]);
                                                    _InvoiceItem.ProductCode = Convert.ToString(dr["ProductCode"]);
                                                    _InvoiceItem.BaseUOMId = Convert.ToInt32(dr["BaseUOMId"]);
                                                    _InvoiceItem.FewInUOM = Convert.ToDecimal(dr["FewInUOM"]);
                                                    _InvoiceItem.UOMId = Convert.ToInt32(dr["UOMId"]);
                                                    _InvoiceItem.Few = Convert.ToDecimal(dr["Few"]);
                                                    _InvoiceItem.price = Convert.ToDecimal(dr["Price"]);
                                                    _InvoiceItem.SubTotalPrice = Convert.ToDecimal(dr["SubTotalPrice"]);

                                                    _InvoiceItem.DiscountPercent = Convert.ToDecimal(dr["DiscountPercent"]);
                                                    _InvoiceItem.DiscountValue = Convert.ToDecimal(dr["DiscountValue"]);
                                                    _InvoiceItem.DiscountValue = Convert.ToDecimal(dr["DiscountValue"]);
                                                    // Rounds the summed discount to a whole number
                                                    // through N0 formatting and parsing, as in the
                                                    // ShahreBazi loop.
                                                    _InvoiceItem.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", _InvoiceItem.DiscountValue));

                                                    // A NULL tax or levy sum keeps the field at its
                                                    // initial value instead of throwing on conversion.
                                                    if (!dr.IsDBNull(ColumnIndex_7))
                                                    {
                                                        _InvoiceItem.Maliat = Convert.ToDecimal(dr[ColumnIndex_7]);
                                                    }

                                                    if (!dr.IsDBNull(ColumnIndex_8))
                                                    {
                                                        _InvoiceItem.Avarez = Convert.ToDecimal(dr[ColumnIndex_8]);
                                                    }

                                                    // The line total is SubTotalPrice minus the rounded
                                                    // discount; tax and levy are kept in their own
                                                    // fields.
                                                    _InvoiceItem.TotalPrice = _InvoiceItem.SubTotalPrice - _InvoiceItem.DiscountValue;

                                                    if (!dr.IsDBNull(ColumnIndex_3))
                                                    {
                                                        _InvoiceItem.PurchasePrice = Convert.ToDecimal(dr[ColumnIndex_3]);
                                                    }

                                                    _InvoiceItem.AvePurchasePrice = Convert.ToDecimal(dr["AvePurchasePrice"]);
                                                    _InvoiceItem.Description = Convert.ToString(dr["Description"]);

                                                    // Outside ShahreBazi every line counts as one unit
                                                    // of time, so its totals are left unscaled.
                                                    _InvoiceItem.TimeWork = 1;

                                                    // Loads the product for each non-ShahreBazi line,
                                                    // one call per grouped row.
                                                    _InvoiceItem.TheProduct = _ProductDA.GetById(_InvoiceItem.ProductId);
                                                    _Invoice.InvoiceItem.Add(_InvoiceItem);
                                                }
                                                
                                            }
                                            


                                        }


                                    }

                                    catch (Exception ex)
                                    {
                                        // The error is recorded and shown, then the finally blocks
                                        // still dispose the command and connection before control
                                        // reaches the insert gate.
                                        _HasError = true;
                                        MessageBox.Show(ex.Message);
                                    }
                                }
                                finally
                                {

                                    // Runs whether or not the query succeeded. Only the
                                    // connection's finally block follows.
                                    cmd.Dispose();
                                }

                            }
                            finally
                            {
                                // Disposing closes the connection opened for this invoice's item
                                // query. The next group opens a new one.
                                _Connection.Dispose();

                            }


                            // Skips totals, payment lookups and the insert when this or any
                            // earlier group failed.
                            if (!_HasError)
                            {
                                


                                // Sums quantity, subtotal, tax, levy and discount over all lines.
                                // In this card pass the line TotalPrice is not summed, because
                                // TotalPrice is set from SubTotalPrice right after.
                                for (int k = 0; k < _Invoice.InvoiceItem.Count; k++)
                                {

                                    _Invoice.TotalProduct += _Invoice.InvoiceItem[k].Few;
                                    _Invoice.SubTotalPrice += _Invoice.InvoiceItem[k].SubTotalPrice;
                                    _Invoice.SumMaliatSatri += _Invoice.InvoiceItem[k].Maliat;
                                    _Invoice.SumAvarezSatri += _Invoice.InvoiceItem[k].Avarez;
                                    _Invoice.SumTakhfifSatri += _Invoice.InvoiceItem[k].DiscountValue;

                                }


                                // A negative discount sum is raised to zero so that subtracting it
                                // can never increase the subtotal.
                                if (_Invoice.SumTakhfifSatri < 0)
                                {
                                    _Invoice.SumTakhfifSatri = 0;
                                }

                                // For lines with subtotals 100000 and 50000 and discounts 5000 and
                                // 0, SubTotalPrice becomes 145000 and TotalPrice starts at 145000.
                                // Tax and levy sums are kept in their own fields and are not added
                                // here.
                                _Invoice.SubTotalPrice -= _Invoice.SumTakhfifSatri;
                                _Invoice.TotalPrice = _Invoice.SubTotalPrice;


                                // Used only to load the bank account record attached to this card
                                // invoice.
                                BankAccountsDA _BankAccountsDA = new BankAccountsDA();
                                // Payment splits are read for the same user, customer, bank
                                // account, type and date as the items. Cash, credit and Bon
                                // amounts then match the speed invoices folded into this invoice.
                                SpeedInvoiceDATA _FaktorData = FindNaghd_Nesieh_Bon_Cart_Discount_Charge_NoPersoneli(UserId, _CustomerIdList[i], _BankAccountIdList[j], _InvoiceType, _MiladiFromDate);
                                _Invoice.FNaghd = _FaktorData.FNaghd;
                                _Invoice.FNesieh = _FaktorData.FNesieh;
                                _Invoice.Bon = _FaktorData.Bon;

                                // The Bon ledger id is read from settings on every invoice. Its
                                // record is loaded only for a positive id, so zero or less leaves
                                // TheSarfaslForBon unset.
                                _Invoice.SarfaslIdForBon = _SoftwareSettingDA.GetIdByName("SarfaslIdForBon");
                                if (_Invoice.SarfaslIdForBon > 0)
                                {
                                    _Invoice.TheSarfaslForBon = _SarfaslDA.GetById(_Invoice.SarfaslIdForBon);
                                }


                                // The card amount is set only in this pass. The non-card and
                                // personnel invoices leave FCart at its initial value.
                                _Invoice.FCart = _FaktorData.Fcart;



                                // Links the invoice to the bank account it was grouped by and
                                // loads that account's record.
                                _Invoice.BankAccountIdForCart = _BankAccountIdList[j];
                                _Invoice.TheBankAccountForCart = _BankAccountsDA.GetById(_Invoice.BankAccountIdForCart);

                                // Invoice-level discount, charge, rounding and RFID charge come
                                // from the same payment query as the cash and credit amounts.
                                _Invoice.TotalDiscount = _FaktorData.TotalDiscount;
                                _Invoice.TotalCharge = _FaktorData.TotalCharge;
                                _Invoice.GerdShodeh = _FaktorData.GerdShodeh;

                                _Invoice.SharjRFID = _FaktorData.SharjRFID;

                                // Continuing the example, a charge of 2000 and a discount of 1000
                                // give TotalPrice 145000 + 2000 - 1000 = 146000.
                                _Invoice.TotalPrice += _Invoice.TotalCharge - _Invoice.TotalDiscount;

                                // Type 'S' draws the next number from the 'F' series, and every
                                // other type from the 'R' series. The number is taken just before
                                // the insert.
                                if (_Invoice.InvoiceType == 'S')
                                {
                                    _Invoice.InvoiceNumber = _InvoiceDA.MaxInvoiceNumber('F');
                                }
                                else
                                {
                                    _Invoice.InvoiceNumber = _InvoiceDA.MaxInvoiceNumber('R');
                                }

                                // Stamps the current time from InvoiceDA on the invoice just
                                // before it is inserted.
                                _Invoice.TimeUser = _InvoiceDA.CurrentTimeLong();

                                // Customer and user records are loaded so the inserted invoice
                                // carries them in full.
                                _Invoice.theCustomer = _CustomerDA.GetById(_CustomerIdList[i]);
                                _Invoice.theUsers = _UserDA.GetById(_Invoice.UserId);

                                // BranchSerial is always empty for invoices made here.
                                _Invoice.BranchSerial = "";
                                // A result of zero or less counts as failure. Setting _HasError
                                // then blocks the inserts of all later groups in this call.
                                int _ResInsert = _InvoiceDA.Insert(_Invoice, false, _MiladiFromDate, false);
                                if (_ResInsert <= 0)
                                {
                                    _HasError = true;
                                }

                            }
                            // ************************************  End of : برای روش های پرداختی که جزو خرید کارتی هم هستند ******************************
                        }

                        // ************************** برای روش های پرداخت که به جزء خرید کارتی جزو نقدی و نسیه میشوند *************************

                        bool _IsOk = UserCustomer_HasSpeedInvoiceWithoutBankAccountId_NoPersoneli(UserId, _CustomerIdList[i], _InvoiceType, _MiladiFromDate);

                        // The non-card invoice is built only when this customer has speed invoices
                        // with no bank account. Otherwise the customer yields card invoices only.
                        if (_IsOk)
                        {

                            // A separate invoice collects the customer's cash and credit sales, so
                            // they never mix with the card invoices built above.
                            InvoiceData _Invoice = new InvoiceData();

                            // The guest count for this invoice covers only the speed invoices sold
                            // without a card.
                            _Invoice.FewGuest = SumFewGuestByUserIdCustomerIdWithoutCartNoPersoneli(UserId, _CustomerIdList[i], _MiladiFromDate);

                            _Invoice.CaschId = CaschId;
                            _Invoice.theCasch = _SarfaslDA.GetById(_Invoice.CaschId);

                            _Invoice.CustomerId = _CustomerIdList[i];

                            // ************************ برای شارژ کالاهای اعتباری مشتریان فودکارت *************************************

                            if (SplashForm._Kit.IndexOf("RFID") > 0)
                            {
                                // Same active RFID lookup as the card pass. The first active row
                                // supplies RFID and TakhfifPersent.
                                IList<CustomerRFIDDTO> _TemporaryRFIDList = _CustomerRFIDDA.FindDTO(" where (CustomerId=" + _Invoice.CustomerId + ") AND (IsActive=1) ");
                                if (_TemporaryRFIDList.Count > 0)
                                {
                                    _Invoice.RFID = _TemporaryRFIDList[0].RFID;
                                    _Invoice.TakhfifPersent = _TemporaryRFIDList[0].TakhfifPersent;
                                }
                                else
                                {
                                    _Invoice.RFID = "";
                                }
                            }
                            else
                            {
                                _Invoice.RFID = "";
                            }

                            // Type, shift, texts, cheque zeros, status, user and dates are set the
                            // same way as for card invoices.
                            _Invoice.InvoiceType = _InvoiceType;
                            _Invoice.ShiftId = ShiftId;

                            // Type 'D' gets the restaurant wording, any other type the general
                            // text.
                            if (_InvoiceType == 'D')
                            {
                                _Invoice.Description = "فروش فوري رستوران ";
                                _Invoice.EndComment = "فروش فوري رستوران ";
                            }
                            else
                            {
                                _Invoice.Description = "فروش فوري ";
                                _Invoice.EndComment = "فروش فوري ";
                            }

                            _Invoice.FCheck = 0;
                            _Invoice.FCheckKharji = 0;
                            _Invoice.StatusId = 1;
                            _Invoice.UserId = UserId;
                            _Invoice.InvoiceDate = SabteSanad;
                            _Invoice.TasviehDate = SabteSanad;




                            // The ids are those without a bank account for this customer, user,
                            // type and date. They replace the card-pass contents of the shared
                            // field.
                            string WhereForForooshInvoice = "";
                            string _MyWhereForInsertInvoiceAdjustment = "";
                            MySpeedInvoiceIdInAdjustment.Clear();
                            MySpeedInvoiceIdInAdjustment = FindSpeedInvoiceIdForCustIdUserIdWithoutCart_NoPersoneli(_Invoice.CustomerId, UserId, _InvoiceType, _MiladiFromDate);
                            for (int x = 0; x < MySpeedInvoiceIdInAdjustment.Count; x++)
                            {
                                WhereForForooshInvoice += "( dbo.SpeedInvoice.SpeedInvoiceId =" + MySpeedInvoiceIdInAdjustment[x] + " ) OR ";
                                _MyWhereForInsertInvoiceAdjustment += "( SpeedInvoiceId  =" + MySpeedInvoiceIdInAdjustment[x] + " ) OR ";


                            }


                            // Removes the trailing " OR "; an empty id list throws here and is
                            // handled by the outer catch.
                            WhereForForooshInvoice = WhereForForooshInvoice.Substring(0, WhereForForooshInvoice.Length - 4);
                            _MyWhereForInsertInvoiceAdjustment = _MyWhereForInsertInvoiceAdjustment.Substring(0, _MyWhereForInsertInvoiceAdjustment.Length - 4);
                            _Invoice.TheInvoiceAdjustment = _SpeedInvoiceAdjustmentDA.SumAdjustForSpeedInvoiceIdList(_MyWhereForInsertInvoiceAdjustment);
                            _Invoice.TheInvoiceVaseteh = _SpeedInvoiceVasetehDA.SumVasetehForSpeedInvoiceIdList(_MyWhereForInsertInvoiceAdjustment);

                            // A new connection for this invoice's item query, disposed in the
                            // finally block below.
                            SqlConnection _Connection = new SqlConnection(_ConSTR);
                            try
                            {
                                SqlCommand cmd = new SqlCommand();
                                try
                                {
                                    cmd.Connection = _Connection;
                                    cmd.CommandType = System.Data.CommandType.Text;
                                    // This choice must match the reader branch further down,
                                    // because only the ShahreBazi query returns FirstTime and
                                    // EndTime.
                                    if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                                    {
                                        cmd.CommandType = System.Data.CommandType.Text;
                                        // Unlike the card pass, SUM(Maliat) and SUM(Avarez) are
                                        // wrapped in ISNULL(...,0) here. That is why the reader
                                        // below converts them without a null check; without the
                                        // ISNULL, a NULL sum would make Convert.ToDecimal throw.
                                        cmd.CommandText = @"SELECT     dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId,   dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId,  SUM(dbo.SpeedInvoiceItem.Few) AS Few, dbo.SpeedInvoiceItem.Price,   CONVERT(decimal(18, 0), SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price )AS SubTotalPrice,   dbo.SpeedInvoiceItem.PurchasePrice,  dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description ,  CONVERT(decimal(18, 0), SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price) - CONVERT(decimal(18, 0),SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price * ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0)    / 100) + ISNULL(dbo.SpeedInvoiceItem.Maliat, 0) + ISNULL(dbo.SpeedInvoiceItem.Avarez, 0) AS TotalPrice,    ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0) AS DiscountPercent,SUM(dbo.SpeedInvoiceItem.DiscountValue)  AS DiscountValue ,   ISNULL(SUM(dbo.SpeedInvoiceItem.Maliat),0) AS Maliat ,ISNULL(SUM(dbo.SpeedInvoiceItem.Avarez),0) AS Avarez ,  ISNULL(dbo.SpeedInvoiceItem.FirstTime,'') AS FirstTime, ISNULL(dbo.SpeedInvoiceItem.EndTime,'') AS EndTime  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  WHERE   "
                            + WhereForForooshInvoice + @" GROUP BY dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId,   dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId ,  dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.PurchasePrice, dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description, dbo.SpeedInvoiceItem.DiscountPercent,dbo.SpeedInvoiceItem.DiscountValue , dbo.SpeedInvoiceItem.Maliat ,dbo.SpeedInvoiceItem.Avarez, dbo.SpeedInvoiceItem.FirstTime, dbo.SpeedInvoiceItem.EndTime ";

                                    }
                                    else
                                    {
                                        cmd.CommandType = System.Data.CommandType.Text;
                                        // Same grouping without time columns. Its TotalPrice
                                        // column rounds the subtotal before applying
                                        // DiscountPercent, and that column is not read.
                                        cmd.CommandText = @"SELECT     dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId,   dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId,  SUM(dbo.SpeedInvoiceItem.Few) AS Few, dbo.SpeedInvoiceItem.Price,   CONVERT(decimal(18, 0),  SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price) AS SubTotalPrice,   dbo.SpeedInvoiceItem.PurchasePrice,  dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description ,  CONVERT(decimal(18, 0), SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price) - CONVERT(decimal(18, 0),CONVERT(decimal(18, 0),SUM(dbo.SpeedInvoiceItem.Few)    * dbo.SpeedInvoiceItem.Price) * ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0) / 100) + ISNULL(dbo.SpeedInvoiceItem.Maliat, 0) + ISNULL(dbo.SpeedInvoiceItem.Avarez, 0) AS TotalPrice,    ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0) AS DiscountPercent, SUM(dbo.SpeedInvoiceItem.DiscountValue)  AS DiscountValue  ,  ISNULL(SUM(dbo.SpeedInvoiceItem.Maliat),0) AS Maliat ,ISNULL(SUM(dbo.SpeedInvoiceItem.Avarez),0) AS Avarez  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  WHERE   "
                            + WhereForForooshInvoice + @" GROUP BY dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId,   dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId ,  dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.PurchasePrice, dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description, dbo.SpeedInvoiceItem.DiscountPercent,dbo.SpeedInvoiceItem.DiscountValue , dbo.SpeedInvoiceItem.Maliat ,dbo.SpeedInvoiceItem.Avarez ";

                                    }
                                    // The command carries no parameters. All filtering is in the
                                    // concatenated where text.
                                    cmd.Parameters.Clear();


                                    try
                                    {

                                        _Connection.Open();
                                        // The reader is disposed by using. Errors from here to the
                                        // end of reading are caught by the inner catch.
                                        using (SqlDataReader dr = cmd.ExecuteReader())
                                        {
                                            // Must match the query branch above, so that FirstTime
                                            // and EndTime exist when this loop reads them.
                                            if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                                            {
                                                
                                                while (dr.Read())
                                                {
                                                    int ColumnIndex_3 = dr.GetOrdinal("PurchasePrice");

                                                    InvoiceItemData _InvoiceItem = new InvoiceItemData();
                                                    _InvoiceItem.AnbarId = Convert.ToInt32(dr["AnbarId"]);
                                                    _InvoiceItem.ProductId = Convert.ToInt32(dr["ProductId"]);
                                                    _InvoiceItem.ProductCode = Convert.ToString(dr["ProductCode"]);
                                                    _InvoiceItem.BaseUOMId = Convert.ToInt32(dr["BaseUOMId"]);
                                                    _InvoiceItem.FewInUOM = Convert.ToDecimal(dr["FewInUOM"]);
                                                    _InvoiceItem.UOMId = Convert.ToInt32(dr["UOMId"]);
                                                    _InvoiceItem.Few = Convert.ToDecimal(dr["Few"]);
                                                    _InvoiceItem.price = Convert.ToDecimal(dr["Price"]);
                                                    _InvoiceItem.SubTotalPrice = Convert.ToDecimal(dr["SubTotalPrice"]);

                                                    _InvoiceItem.DiscountPercent = Convert.ToDecimal(dr["DiscountPercent"]);
                                                    _InvoiceItem.DiscountValue = Convert.ToDecimal(dr["DiscountValue"]);
                                                    _InvoiceItem.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", _InvoiceItem.DiscountValue));
                                                    // The query already turns NULL sums into 0, so the
                                                    // conversion cannot meet DBNull for these two
                                                    // columns.
                                                    _InvoiceItem.Maliat = Convert.ToDecimal(dr["Maliat"]);
                                                    _InvoiceItem.Avarez = Convert.ToDecimal(dr["Avarez"]);
                                                    _InvoiceItem.TotalPrice = _InvoiceItem.SubTotalPrice - _InvoiceItem.DiscountValue;

                                                    if (!dr.IsDBNull(ColumnIndex_3))
                                                    {
                                                        _InvoiceItem.PurchasePrice = Convert.ToDecimal(dr[ColumnIndex_3]);
                                                    }

                                                    _InvoiceItem.AvePurchasePrice = Convert.ToDecimal(dr["AvePurchasePrice"]);
                                                    _InvoiceItem.Description = Convert.ToString(dr["Description"]);

                                                    String _FirstTime = Convert.ToString(dr["FirstTime"]);
                                                    String _EndTime = Convert.ToString(dr["EndTime"]);
                                                    // Scales the line's subtotal and total by the time
                                                    // multiplier after the discount has been taken.
                                                    _InvoiceItem.TimeWork = GetTimeWork(_FirstTime, _EndTime);
                                                    _InvoiceItem.SubTotalPrice = _InvoiceItem.TimeWork * _InvoiceItem.SubTotalPrice;
                                                    _InvoiceItem.TotalPrice = _InvoiceItem.TimeWork * _InvoiceItem.TotalPrice;

                                                    _InvoiceItem.TheProduct = _ProductDA.GetById(_InvoiceItem.ProductId);
                                                    _Invoice.InvoiceItem.Add(_InvoiceItem);
                                                }
                                                
                                            }
                                            else
                                            {
                                                
                                                while (dr.Read())
                                                {
                                                    int ColumnIndex_3 = dr.GetOrdinal("PurchasePrice");

                                                    InvoiceItemData _InvoiceItem = new InvoiceItemData();
                                                    _InvoiceItem.AnbarId = Convert.ToInt32(dr["AnbarId"]);
                                                    _InvoiceItem.ProductId = Convert.ToInt32(dr["ProductId"]);
                                                    _InvoiceItem.ProductCode = Convert.ToString(dr["ProductCode"]);
                                                    _InvoiceItem.BaseUOMId = Convert.ToInt32(dr["BaseUOMId"]);
                                                    _InvoiceItem.FewInUOM = Convert.ToDecimal(dr["FewInUOM"]);
                                                    _InvoiceItem.UOMId = Convert.ToInt32(dr["UOMId"]);
                                                    _InvoiceItem.Few = Convert.ToDecimal(dr["Few"]);
                                                    _InvoiceItem.price = Convert.ToDecimal(dr["Price"]);
                                                    _InvoiceItem.SubTotalPrice = Convert.ToDecimal(dr["SubTotalPrice"]);

                                                    _InvoiceItem.DiscountPercent = Convert.ToDecimal(dr["DiscountPercent"]);
                                                    _InvoiceItem.DiscountValue = Convert.ToDecimal(dr["DiscountValue"]);
                                                    _InvoiceItem.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", _InvoiceItem.DiscountValue));
                                                    // Read directly because ISNULL in this query already
                                                    // guarantees a number.
                                                    _InvoiceItem.Maliat = Convert.ToDecimal(dr["Maliat"]);
                                                    _InvoiceItem.Avarez = Convert.ToDecimal(dr["Avarez"]);
                                                    _InvoiceItem.TotalPrice = _InvoiceItem.SubTotalPrice - _InvoiceItem.DiscountValue;

                                                    if (!dr.IsDBNull(ColumnIndex_3))
                                                    {
                                                        _InvoiceItem.PurchasePrice = Convert.ToDecimal(dr[ColumnIndex_3]);
                                                    }

                                                    _InvoiceItem.AvePurchasePrice = Convert.ToDecimal(dr["AvePurchasePrice"]);
                                                    _InvoiceItem.Description = Convert.ToString(dr["Description"]);

                                                    // Lines outside ShahreBazi are never scaled by time.
                                                    _InvoiceItem.TimeWork = 1;

                                                    _InvoiceItem.TheProduct = _ProductDA.GetById(_InvoiceItem.ProductId);
                                                    _Invoice.InvoiceItem.Add(_InvoiceItem);
                                                }
                                            }

                                        }
                                    }


                                    catch (Exception ex)
                                    {
                                        // Marks the failure so this invoice and all later ones are
                                        // not inserted, then shows the message.
                                        _HasError = true;
                                        MessageBox.Show(ex.Message);
                                    }
                                }
                                finally
                                {

                                    cmd.Dispose();
                                }

                            }
                            finally
                            {
                                _Connection.Dispose();

                            }


                            // Builds totals and inserts only while no earlier group has failed.
                            if (!_HasError)
                            {

                                // Sums quantity, subtotal, tax, levy and discount per line.
                                for (int k = 0; k < _Invoice.InvoiceItem.Count; k++)
                                {

                                    _Invoice.TotalProduct += _Invoice.InvoiceItem[k].Few;
                                    _Invoice.TotalPrice += _Invoice.InvoiceItem[k].TotalPrice;
                                    _Invoice.SubTotalPrice += _Invoice.InvoiceItem[k].SubTotalPrice;
                                    _Invoice.SumMaliatSatri += _Invoice.InvoiceItem[k].Maliat;
                                    _Invoice.SumAvarezSatri += _Invoice.InvoiceItem[k].Avarez;
                                    _Invoice.SumTakhfifSatri += _Invoice.InvoiceItem[k].DiscountValue;

                                }


                                // A negative discount total is treated as zero before it is
                                // subtracted.
                                if (_Invoice.SumTakhfifSatri < 0)
                                {
                                    _Invoice.SumTakhfifSatri = 0;
                                }

                                // TotalPrice is reset to the discounted subtotal, so the final
                                // total is built from line subtotals and not from line totals.
                                _Invoice.SubTotalPrice -= _Invoice.SumTakhfifSatri;
                                _Invoice.TotalPrice = _Invoice.SubTotalPrice;


                                // Payment amounts are taken for this customer's sales without a
                                // bank account, matching the ids used for the items.
                                SpeedInvoiceDATA _FaktorData = FindNaghd_Nesieh_Bon_Discount_Charge_NoPersoneli(UserId, _CustomerIdList[i], _InvoiceType, _MiladiFromDate);
                                _Invoice.FNaghd = _FaktorData.FNaghd;
                                _Invoice.FNesieh = _FaktorData.FNesieh;
                                _Invoice.Bon = _FaktorData.Bon;
                                // BonBes is copied only in this pass; card and personnel invoices
                                // leave it at its initial value.
                                _Invoice.BonBes = _FaktorData.BonBes;


                                // The Bon ledger record is loaded only when the setting gives a
                                // positive id.
                                _Invoice.SarfaslIdForBon = _SoftwareSettingDA.GetIdByName("SarfaslIdForBon");
                                if (_Invoice.SarfaslIdForBon > 0)
                                {
                                    _Invoice.TheSarfaslForBon = _SarfaslDA.GetById(_Invoice.SarfaslIdForBon);
                                }



                                // Discount, charge, rounding and RFID charge come from the same
                                // payment lookup.
                                _Invoice.TotalDiscount = _FaktorData.TotalDiscount;
                                _Invoice.TotalCharge = _FaktorData.TotalCharge;
                                _Invoice.GerdShodeh = _FaktorData.GerdShodeh;
                                _Invoice.SharjRFID = _FaktorData.SharjRFID;

                                // Adds charge and subtracts discount. For example, 145000 + 2000 -
                                // 1000 gives 146000.
                                _Invoice.TotalPrice += _Invoice.TotalCharge - _Invoice.TotalDiscount;


                                // As in the card pass, type 'S' uses the 'F' series and every
                                // other type the 'R' series.
                                if (_Invoice.InvoiceType == 'S')
                                {
                                    _Invoice.InvoiceNumber = _InvoiceDA.MaxInvoiceNumber('F');
                                }
                                else
                                {
                                    _Invoice.InvoiceNumber = _InvoiceDA.MaxInvoiceNumber('R');
                                }

                                _Invoice.TimeUser = _InvoiceDA.CurrentTimeLong();

                                _Invoice.theCustomer = _CustomerDA.GetById(_CustomerIdList[i]);
                                _Invoice.theUsers = _UserDA.GetById(_Invoice.UserId);

                                _Invoice.BranchSerial = "";
                                // A result of zero or less marks the error and blocks later
                                // inserts.
                                int _ResInsert = _InvoiceDA.Insert(_Invoice, false, _MiladiFromDate, false);
                                if (_ResInsert <= 0)
                                {
                                    _HasError = true;
                                }

                            }

                            // **************************************  End of : برای روش های پرداخت که به جزء خرید کارتی جزو نقدی و نسیه میشوند ***********************
                        }
                    }


                    // ********************************** مربوط به غذای پرسنلی *****************************************    

                   

                    if (_InvoiceType == 'D')
                    {
                        // Personnel customers are handled only for restaurant type 'D', and each
                        // gets a single invoice with no split by bank account.
                        IList<int> _CustomerIdListPersoneli = FindCustomerIdForUserId_Personeli(UserId, _InvoiceType, _MiladiFromDate);

                        // One invoice per personnel customer, built after all non-personnel
                        // customers are done.
                        for (int i = 0; i < _CustomerIdListPersoneli.Count; i++)
                        {
                            // A new invoice object for each personnel customer, so totals start
                            // from scratch.
                            InvoiceData _Invoice = new InvoiceData();
                            // The guest count is taken only from this customer's personnel sales.
                            _Invoice.FewGuest = SumFewGuestByUserIdCustomerId_Personeli(UserId, _CustomerIdListPersoneli[i], _MiladiFromDate);
                            _Invoice.CaschId = CaschId;
                            _Invoice.theCasch = _SarfaslDA.GetById(_Invoice.CaschId);
                            _Invoice.CustomerId = _CustomerIdListPersoneli[i];
                            // ************************ برای شارژ کالاهای اعتباری مشتریان فودکارت *************************************

                            if (SplashForm._Kit.IndexOf("RFID") > 0)
                            {
                                // Same active RFID lookup as the other passes. The first row wins,
                                // and the RFID is empty when none exists.
                                IList<CustomerRFIDDTO> _TemporaryRFIDList = _CustomerRFIDDA.FindDTO(" where (CustomerId=" + _Invoice.CustomerId + ") AND (IsActive=1) ");
                                if (_TemporaryRFIDList.Count > 0)
                                {
                                    _Invoice.RFID = _TemporaryRFIDList[0].RFID;
                                    _Invoice.TakhfifPersent = _TemporaryRFIDList[0].TakhfifPersent;
                                }
                                else
                                {
                                    _Invoice.RFID = "";
                                }
                            }
                            else
                            {
                                _Invoice.RFID = "";
                            }
                            _Invoice.InvoiceType = _InvoiceType;
                            _Invoice.ShiftId = ShiftId;
                            // Personnel invoices always get this fixed text, regardless of the
                            // type branch used in the other passes.
                            _Invoice.Description = "فروش فوري رستوران - غذای پرسنلی ";
                            _Invoice.EndComment = "فروش فوري رستوران - غذای پرسنلی ";

                            _Invoice.FCheck = 0;
                            _Invoice.FCheckKharji = 0;
                            _Invoice.StatusId = 1;
                            _Invoice.UserId = UserId;
                            _Invoice.InvoiceDate = SabteSanad;
                            _Invoice.TasviehDate = SabteSanad;


                            string WhereForForooshInvoice = "";
                            string _MyWhereForInsertInvoiceAdjustment = "";
                            MySpeedInvoiceIdInAdjustment.Clear();
                            // Gathers only this customer's personnel speed invoices for the user,
                            // type and date. This reuses the shared field once more.
                            MySpeedInvoiceIdInAdjustment = FindSpeedInvoiceIdForCustIdUserId_Personeli(_Invoice.CustomerId, UserId, _InvoiceType, _MiladiFromDate);
                            for (int x = 0; x < MySpeedInvoiceIdInAdjustment.Count; x++)
                            {
                                WhereForForooshInvoice += "( dbo.SpeedInvoice.SpeedInvoiceId =" + MySpeedInvoiceIdInAdjustment[x] + " ) OR ";
                                _MyWhereForInsertInvoiceAdjustment += "( SpeedInvoiceId  =" + MySpeedInvoiceIdInAdjustment[x] + " ) OR ";


                            }


                            // Removes the trailing " OR "; with no ids this throws and the outer
                            // catch returns true.
                            WhereForForooshInvoice = WhereForForooshInvoice.Substring(0, WhereForForooshInvoice.Length - 4);
                            _MyWhereForInsertInvoiceAdjustment = _MyWhereForInsertInvoiceAdjustment.Substring(0, _MyWhereForInsertInvoiceAdjustment.Length - 4);
                            _Invoice.TheInvoiceAdjustment = _SpeedInvoiceAdjustmentDA.SumAdjustForSpeedInvoiceIdList(_MyWhereForInsertInvoiceAdjustment);
                            _Invoice.TheInvoiceVaseteh = _SpeedInvoiceVasetehDA.SumVasetehForSpeedInvoiceIdList(_MyWhereForInsertInvoiceAdjustment);

                            SqlConnection _Connection = new SqlConnection(_ConSTR);
                            try
                            {
                                SqlCommand cmd = new SqlCommand();
                                try
                                {
                                    cmd.Connection = _Connection;
                                    cmd.CommandType = System.Data.CommandType.Text;
                                    // Must agree with the reader branch below, because only the
                                    // ShahreBazi query selects the time columns.
                                    if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                                    {
                                        // Tax and levy sums are wrapped in ISNULL, so the reader
                                        // converts them directly. The time columns default to
                                        // empty strings.
                                        cmd.CommandText = @"SELECT     dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId,   dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId,  SUM(dbo.SpeedInvoiceItem.Few) AS Few, dbo.SpeedInvoiceItem.Price,   CONVERT(decimal(18, 0), (SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price)) AS SubTotalPrice,   dbo.SpeedInvoiceItem.PurchasePrice,  dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description ,  CONVERT(decimal(18, 0), SUM(dbo.SpeedInvoiceItem.Few)* dbo.SpeedInvoiceItem.Price) - CONVERT(decimal(18, 0),SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price * ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0)    / 100) + ISNULL(dbo.SpeedInvoiceItem.Maliat, 0) + ISNULL(dbo.SpeedInvoiceItem.Avarez, 0) AS TotalPrice,    ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0) AS DiscountPercent, SUM(dbo.SpeedInvoiceItem.DiscountValue)  AS DiscountValue , ISNULL(SUM(dbo.SpeedInvoiceItem.Maliat),0) AS Maliat ,ISNULL(SUM(dbo.SpeedInvoiceItem.Avarez),0) AS Avarez , ISNULL(dbo.SpeedInvoiceItem.FirstTime,'') AS FirstTime, ISNULL(dbo.SpeedInvoiceItem.EndTime,'') AS EndTime  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  WHERE   "
                                      + WhereForForooshInvoice + @" GROUP BY dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId,   dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId ,  dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.PurchasePrice, dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description, dbo.SpeedInvoiceItem.DiscountPercent,dbo.SpeedInvoiceItem.DiscountValue , dbo.SpeedInvoiceItem.Maliat ,dbo.SpeedInvoiceItem.Avarez ,dbo.SpeedInvoiceItem.FirstTime, dbo.SpeedInvoiceItem.EndTime ";

                                    }
                                    else
                                    {
                                        cmd.CommandText = @"SELECT     dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId,   dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId,  SUM(dbo.SpeedInvoiceItem.Few) AS Few, dbo.SpeedInvoiceItem.Price,   CONVERT(decimal(18, 0), (SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price)) AS SubTotalPrice,   dbo.SpeedInvoiceItem.PurchasePrice,  dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description ,  CONVERT(decimal(18, 0), SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price) - CONVERT(decimal(18, 0),SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price * ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0)    / 100) + ISNULL(dbo.SpeedInvoiceItem.Maliat, 0) + ISNULL(dbo.SpeedInvoiceItem.Avarez, 0) AS TotalPrice,   ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0) AS DiscountPercent, SUM(dbo.SpeedInvoiceItem.DiscountValue)  AS DiscountValue , ISNULL(SUM(dbo.SpeedInvoiceItem.Maliat),0) AS Maliat ,ISNULL(SUM(dbo.SpeedInvoiceItem.Avarez ),0) AS Avarez  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  WHERE   "
                                     + WhereForForooshInvoice + @" GROUP BY dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId,   dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId ,  dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.PurchasePrice, dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description, dbo.SpeedInvoiceItem.DiscountPercent, dbo.SpeedInvoiceItem.DiscountValue , dbo.SpeedInvoiceItem.Maliat ,dbo.SpeedInvoiceItem.Avarez ";

                                    }
                                    // No parameters are added; the where text holds the ids.
                                    cmd.Parameters.Clear();


                                    try
                                    {

                                        _Connection.Open();
                                        using (SqlDataReader dr = cmd.ExecuteReader())
                                        {

                                            // Matches the query branch above, so the time columns
                                            // exist when read.
                                            if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                                            {
                                                
                                                while (dr.Read())
                                                {
                                                    int ColumnIndex_3 = dr.GetOrdinal("PurchasePrice");
                                                    InvoiceItemData _InvoiceItem = new InvoiceItemData();

                                                    _InvoiceItem.AnbarId = Convert.ToInt32(dr["AnbarId"]);
                                                    _InvoiceItem.ProductId = Convert.ToInt32(dr["ProductId"]);
                                                    _InvoiceItem.ProductCode = Convert.ToString(dr["ProductCode"]);
                                                    _InvoiceItem.BaseUOMId = Convert.ToInt32(dr["BaseUOMId"]);
                                                    _InvoiceItem.FewInUOM = Convert.ToDecimal(dr["FewInUOM"]);
                                                    _InvoiceItem.UOMId = Convert.ToInt32(dr["UOMId"]);
                                                    _InvoiceItem.Few = Convert.ToDecimal(dr["Few"]);
                                                    _InvoiceItem.price = Convert.ToDecimal(dr["Price"]);
                                                    _InvoiceItem.SubTotalPrice = Convert.ToDecimal(dr["SubTotalPrice"]);

                                                    _InvoiceItem.DiscountPercent = Convert.ToDecimal(dr["DiscountPercent"]);
                                                    _InvoiceItem.DiscountValue = Convert.ToDecimal(dr["DiscountValue"]);
                                                    _InvoiceItem.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", _InvoiceItem.DiscountValue));
                                                    // Safe to convert directly only because the query
                                                    // wraps these sums in ISNULL(...,0).
                                                    _InvoiceItem.Maliat = Convert.ToDecimal(dr["Maliat"]);
                                                    _InvoiceItem.Avarez = Convert.ToDecimal(dr["Avarez"]);
                                                    _InvoiceItem.TotalPrice = _InvoiceItem.SubTotalPrice - _InvoiceItem.DiscountValue;

                                                    if (!dr.IsDBNull(ColumnIndex_3))
                                                    {
                                                        _InvoiceItem.PurchasePrice = Convert.ToDecimal(dr[ColumnIndex_3]);
                                                    }

                                                    _InvoiceItem.AvePurchasePrice = Convert.ToDecimal(dr["AvePurchasePrice"]);
                                                    _InvoiceItem.Description = Convert.ToString(dr["Description"]);

                                                    String _FirstTime = Convert.ToString(dr["FirstTime"]);
                                                    String _EndTime = Convert.ToString(dr["EndTime"]);
                                                    // Scales subtotal and total by the multiplier from
                                                    // GetTimeWork after the discount step.
                                                    _InvoiceItem.TimeWork = GetTimeWork(_FirstTime, _EndTime);
                                                    _InvoiceItem.SubTotalPrice = _InvoiceItem.TimeWork * _InvoiceItem.SubTotalPrice;
                                                    _InvoiceItem.TotalPrice = _InvoiceItem.TimeWork * _InvoiceItem.TotalPrice;

                                                    _InvoiceItem.TheProduct = _ProductDA.GetById(_InvoiceItem.ProductId);
                                                    _Invoice.InvoiceItem.Add(_InvoiceItem);
                                                }
                                                
                                            }
                                            else
                                            {
                                                while (dr.Read())
                                                {

                                                    int ColumnIndex_3 = dr.GetOrdinal("PurchasePrice");

                                                    InvoiceItemData _InvoiceItem = new InvoiceItemData();

                                                    _InvoiceItem.AnbarId = Convert.ToInt32(dr["AnbarId"]);
                                                    _InvoiceItem.ProductId = Convert.ToInt32(dr["ProductId"]);
                                                    _InvoiceItem.ProductCode = Convert.ToString(dr["ProductCode"]);
                                                    _InvoiceItem.BaseUOMId = Convert.ToInt32(dr["BaseUOMId"]);
                                                    _InvoiceItem.FewInUOM = Convert.ToDecimal(dr["FewInUOM"]);
                                                    _InvoiceItem.UOMId = Convert.ToInt32(dr["UOMId"]);
                                                    _InvoiceItem.Few = Convert.ToDecimal(dr["Few"]);
                                                    _InvoiceItem.price = Convert.ToDecimal(dr["Price"]);
                                                    _InvoiceItem.SubTotalPrice = Convert.ToDecimal(dr["SubTotalPrice"]);

                                                    _InvoiceItem.DiscountPercent = Convert.ToDecimal(dr["DiscountPercent"]);
                                                    _InvoiceItem.DiscountValue = Convert.ToDecimal(dr["DiscountValue"]);
                                                    _InvoiceItem.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", _InvoiceItem.DiscountValue));
                                                    // The ISNULL in this query makes these columns never
                                                    // DBNull.
                                                    _InvoiceItem.Maliat = Convert.ToDecimal(dr["Maliat"]);
                                                    _InvoiceItem.Avarez = Convert.ToDecimal(dr["Avarez"]);
                                                    _InvoiceItem.TotalPrice = _InvoiceItem.SubTotalPrice - _InvoiceItem.DiscountValue;

                                                    if (!dr.IsDBNull(ColumnIndex_3))
                                                    {
                                                        _InvoiceItem.PurchasePrice = Convert.ToDecimal(dr[ColumnIndex_3]);
                                                    }

                                                    _InvoiceItem.AvePurchasePrice = Convert.ToDecimal(dr["AvePurchasePrice"]);
                                                    _InvoiceItem.Description = Convert.ToString(dr["Description"]);

                                                    // Non-ShahreBazi personnel lines are left unscaled.
                                                    _InvoiceItem.TimeWork =1;

                                                    _InvoiceItem.TheProduct = _ProductDA.GetById(_InvoiceItem.ProductId);
                                                    _Invoice.InvoiceItem.Add(_InvoiceItem);
                                                }
                                                
                                            }

                                            

                                        }
                                    }


                                    catch (Exception ex)
                                    {
                                        // Records the failure, shows the message, and lets the
                                        // finally blocks clean up.
                                        _HasError = true;
                                        MessageBox.Show(ex.Message);
                                    }
                                }
                                finally
                                {

                                    cmd.Dispose();
                                }

                            }
                            finally
                            {
                                _Connection.Dispose();

                            }


                            // Totals and the insert run only while no error has occurred in this
                            // or any earlier group.
                            if (!_HasError)
                            {

                                // Sums the same line fields as the other passes.
                                for (int k = 0; k < _Invoice.InvoiceItem.Count; k++)
                                {

                                    _Invoice.TotalProduct += _Invoice.InvoiceItem[k].Few;
                                    _Invoice.TotalPrice += _Invoice.InvoiceItem[k].TotalPrice;
                                    _Invoice.SubTotalPrice += _Invoice.InvoiceItem[k].SubTotalPrice;
                                    _Invoice.SumMaliatSatri += _Invoice.InvoiceItem[k].Maliat;
                                    _Invoice.SumAvarezSatri += _Invoice.InvoiceItem[k].Avarez;
                                    _Invoice.SumTakhfifSatri += _Invoice.InvoiceItem[k].DiscountValue;

                                }


                                // A negative discount total is clamped to zero before subtraction.
                                if (_Invoice.SumTakhfifSatri < 0)
                                {
                                    _Invoice.SumTakhfifSatri = 0;
                                }

                                // The total starts from the discounted subtotal. Charge and
                                // discount from the payment lookup are applied below.
                                _Invoice.SubTotalPrice -= _Invoice.SumTakhfifSatri;
                                _Invoice.TotalPrice = _Invoice.SubTotalPrice;


                                // Payment amounts are taken from this customer's personnel sales
                                // only.
                                SpeedInvoiceDATA _FaktorData = FindNaghd_Nesieh_Bon_Discount_Charge_Personeli(UserId, _CustomerIdListPersoneli[i], _InvoiceType, _MiladiFromDate);
                                _Invoice.FNaghd = _FaktorData.FNaghd;
                                _Invoice.FNesieh = _FaktorData.FNesieh;
                                // Unlike the other passes, no Bon ledger, BonBes or bank account
                                // is set on personnel invoices.
                                _Invoice.Bon = _FaktorData.Bon;

                                _Invoice.TotalDiscount = _FaktorData.TotalDiscount;
                                _Invoice.TotalCharge = _FaktorData.TotalCharge;
                                _Invoice.GerdShodeh = _FaktorData.GerdShodeh;
                                _Invoice.SharjRFID = _FaktorData.SharjRFID;

                                // Adds invoice-level charge and subtracts invoice-level discount,
                                // as in the other passes.
                                _Invoice.TotalPrice += _Invoice.TotalCharge - _Invoice.TotalDiscount;

                                // Personnel invoices always use the 'R' series, since this pass
                                // runs only for type 'D'.
                                _Invoice.InvoiceNumber = _InvoiceDA.MaxInvoiceNumber('R');
                                _Invoice.TimeUser = _InvoiceDA.CurrentTimeLong();
                                _Invoice.theCustomer = _CustomerDA.GetById(_CustomerIdListPersoneli[i]);
                                _Invoice.theUsers = _UserDA.GetById(_Invoice.UserId);
                                // Flags the invoice as personnel before it is handed to Insert.
                                _Invoice.Personeli=true;
                                _Invoice.BranchSerial = "";
                                // A result of zero or less sets the error flag and becomes the
                                // method's return value.
                                int _ResInsert = _InvoiceDA.Insert(_Invoice, false, _MiladiFromDate, false);
                                if (_ResInsert <= 0)
                                {
                                    _HasError = true;
                                }

                            }
                        }
                    }


                } // End of if (SpeedInvoiceList.Count > 0)
                else
                {
                    // Loads the user so the warning can name them.
                    UserDATA _User= _UserDA.GetById(UserId); 
                    // Warns, in right-to-left reading order, that this user has no saved sales for
                    // the selection.
                    MsgBox.ShowMessage(0, "کاربر " + _User.UserName + " فروش ذخیره شده ای ندارد ", " هشدار به مدیر ", "بله", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    // Having nothing to post counts as a failure, so the caller receives true.
                    _HasError = true; 
                }


            }
            catch (Exception ex)
            {
                // Any exception outside the inner reader try ends the whole run after showing its
                // message. Invoices already inserted stay in place.
                MessageBox.Show(ex.Message);
                _HasError = true;
            }

            // True means an error occurred or nothing was found; false means every built invoice
            // was inserted.
            return _HasError; 
        }

    }
}
