 /*
  * Stores and retrieves barcode label layout settings in the BarcodeSetting table, one header row
  * per report name, with child item rows handled through BarcodeSettingItemsDA. GetByReportName
  * reads a header row and loads its items, and pads item lists of certain lengths with fixed
  * defaults until the list holds fourteen entries. The first Insert owns its connection and
  * transaction and passes each item to the items DA on the same command. Update either updates the
  * header and items or, when no row exists, hands its enlisted command to the second Insert
  * overload, so both paths share one transaction.
  */
 using System;
using System.Collections.Generic;
using System.Linq;
using Telbelor.Model.Data;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    /// <summary>
    /// Every method except the Insert overload that takes a SqlCommand opens a fresh SqlConnection
    /// from _ConSTR and disposes it with using. An instance therefore holds no open connection
    /// between calls and can be reused. The SqlCommand overload instead works on whatever
    /// connection and transaction its caller supplies. Database errors raised inside the try blocks
    /// are shown in dialogs and swallowed rather than rethrown, so callers see null, false or
    /// nothing at all.
    /// </summary>
    public class BarcodeSettingDA
    {
        /// <summary>
        /// Connection string copied from SplashForm.ConStr in the constructor. The string reference
        /// is captured once, so a later reassignment of SplashForm.ConStr does not reach an
        /// instance created earlier.
        /// </summary>
        private string _ConSTR;
        /// <summary>
        /// Creating an instance does no database work. A bad connection string surfaces only when a
        /// method calls Open, and that call sits inside each method's own try block.
        /// </summary>
        public BarcodeSettingDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Returns the settings stored under _ReportName, or null when no row matches or the query
        /// throws. On success the item list is loaded from BarcodeSettingItemsDA. When that list
        /// holds 6, 7, 9, 11 or 12 entries, default items are appended until it holds 14; any other
        /// count is returned as loaded. Callers must check for null before reading any property.
        /// </summary>
        public BarcodeSettingDATA GetByReportName(string _ReportName)
        {

            // Created up front so the reader branch can fill it in place. The no-row and exception
            // paths replace it with null, which is how those cases are signalled both to the
            // item-loading section below and to the caller.
            BarcodeSettingDATA barcodesettingdata = new BarcodeSettingDATA();
            #region گرفتن مشخصات بارکد از پایگاه داده
            using (SqlConnection _SqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _SqlCommand = new SqlCommand())
                {
                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = CommandType.Text;
                    // Selects eighteen columns. LableWitdh keeps the database spelling and is
                    // copied into the LableWidth property below, so a rename must change both
                    // sides. ReportName is not selected, because the argument is copied into the
                    // result instead.
                    _SqlCommand.CommandText = "select BarcodeSettingId,BarcodeType,BarcodeSize,FewCol,FewRow,TopMargin, RightMargin,BottomMargin,LeftMargin,LableWitdh,LableHeight,HorGap,VerGap,TopLableText,UnitPrice,LableBorder,  PrinterName,PaperName  from BarcodeSetting  where ReportName=@ReportName";
                    _SqlCommand.Parameters.Clear();
                    // The report name is sent as a parameter, so quotes or other characters in it
                    // are matched literally instead of becoming part of the SQL text. AddWithValue
                    // infers the SQL type from the .NET string.
                    _SqlCommand.Parameters.AddWithValue("@ReportName", _ReportName);
                    try
                    {
                        // Opening inside the try means an unreachable server or a bad connection
                        // string lands in the catch below and yields null instead of an exception.
                        _SqlConnection.Open();
                        using (SqlDataReader _ordr = _SqlCommand.ExecuteReader())
                        {
                            // Only one Read is made. If several rows share the same ReportName,
                            // just the first row the server returns is used and the rest are
                            // ignored. HasRows reports whether the result set had any row at all,
                            // whatever the Read before it returned.
                            _ordr.Read();
                            if (_ordr.HasRows)
                            {
                                // Ordinals are resolved by column name once, so the SELECT list
                                // can be reordered without changing the reads below. A column
                                // absent from the result makes GetOrdinal throw
                                // IndexOutOfRangeException, which the catch turns into a null
                                // result.
                                var Ordinal_BarcodeSettingId = _ordr.GetOrdinal("BarcodeSettingId");
                                var Ordinal_BarcodeType = _ordr.GetOrdinal("BarcodeType");
                                var Ordinal_BarcodeSize = _ordr.GetOrdinal("BarcodeSize");
                                var Ordinal_FewCol = _ordr.GetOrdinal("FewCol");
                                var Ordinal_FewRow = _ordr.GetOrdinal("FewRow");
                                var Ordinal_TopMargin = _ordr.GetOrdinal("TopMargin");
                                var Ordinal_RightMargin = _ordr.GetOrdinal("RightMargin");
                                var Ordinal_BottomMargin = _ordr.GetOrdinal("BottomMargin");
                                var Ordinal_LeftMargin = _ordr.GetOrdinal("LeftMargin");
                                var Ordinal_LableWitdh = _ordr.GetOrdinal("LableWitdh");
                                var Ordinal_LableHeight = _ordr.GetOrdinal("LableHeight");
                                var Ordinal_HorGap = _ordr.GetOrdinal("HorGap");
                                var Ordinal_VerGap = _ordr.GetOrdinal("VerGap");
                                var Ordinal_TopLableText = _ordr.GetOrdinal("TopLableText");
                                var Ordinal_UnitPrice = _ordr.GetOrdinal("UnitPrice");
                                var Ordinal_LableBorder = _ordr.GetOrdinal("LableBorder");
                                var Ordinal_PrinterName = _ordr.GetOrdinal("PrinterName");
                                var Ordinal_PaperName = _ordr.GetOrdinal("PaperName");

                                // ReportName is taken from the argument, not from the database, so
                                // the returned object carries exactly the string the caller asked
                                // for.
                                barcodesettingdata.ReportName = _ReportName;
                                // Every column is guarded with IsDBNull. A NULL leaves the
                                // matching property at whatever value BarcodeSettingDATA gives it
                                // on construction, instead of throwing from Convert on DBNull.
                                if (!_ordr.IsDBNull(Ordinal_BarcodeSettingId))
                                {
                                    // Convert.ToInt32 accepts any numeric column type. A stored
                                    // value outside the Int32 range throws OverflowException,
                                    // which the catch below reports and converts into a null
                                    // result.
                                    barcodesettingdata.BarcodeSettingId = Convert.ToInt32(_ordr[Ordinal_BarcodeSettingId]);
                                }
                                if (!_ordr.IsDBNull(Ordinal_BarcodeType))
                                {
                                    barcodesettingdata.BarcodeType = Convert.ToInt32(_ordr[Ordinal_BarcodeType]);
                                }
                                if (!_ordr.IsDBNull(Ordinal_BarcodeSize))
                                {
                                    barcodesettingdata.BarcodeSize = Convert.ToInt32(_ordr[Ordinal_BarcodeSize]);
                                }
                                if (!_ordr.IsDBNull(Ordinal_FewCol))
                                {
                                    barcodesettingdata.FewCol = Convert.ToInt32(_ordr[Ordinal_FewCol]);
                                }
                                if (!_ordr.IsDBNull(Ordinal_FewRow))
                                {
                                    barcodesettingdata.FewRow = Convert.ToInt32(_ordr[Ordinal_FewRow]);
                                }
                                if (!_ordr.IsDBNull(Ordinal_TopMargin))
                                {
                                    barcodesettingdata.TopMargin = Convert.ToInt32(_ordr[Ordinal_TopMargin]);
                                }
                                if (!_ordr.IsDBNull(Ordinal_RightMargin))
                                {
                                    barcodesettingdata.RightMargin = Convert.ToInt32(_ordr[Ordinal_RightMargin]);
                                }
                                if (!_ordr.IsDBNull(Ordinal_BottomMargin))
                                {
                                    barcodesettingdata.BottomMargin = Convert.ToInt32(_ordr[Ordinal_BottomMargin]);
                                }
                                if (!_ordr.IsDBNull(Ordinal_LeftMargin))
                                {
                                    barcodesettingdata.LeftMargin = Convert.ToInt32(_ordr[Ordinal_LeftMargin]);
                                }
                                if (!_ordr.IsDBNull(Ordinal_LableWitdh))
                                {
                                    // The LableWitdh column feeds the LableWidth property. Insert
                                    // and Update write that property back through a parameter also
                                    // named @LableWitdh.
                                    barcodesettingdata.LableWidth = Convert.ToInt32(_ordr[Ordinal_LableWitdh]);
                                }
                                if (!_ordr.IsDBNull(Ordinal_LableHeight))
                                {
                                    barcodesettingdata.LableHeight = Convert.ToInt32(_ordr[Ordinal_LableHeight]);
                                }
                                if (!_ordr.IsDBNull(Ordinal_HorGap))
                                {
                                    barcodesettingdata.HorGap = Convert.ToInt32(_ordr[Ordinal_HorGap]);
                                }
                                if (!_ordr.IsDBNull(Ordinal_VerGap))
                                {
                                    barcodesettingdata.VerGap = Convert.ToInt32(_ordr[Ordinal_VerGap]);
                                }
                                if (!_ordr.IsDBNull(Ordinal_TopLableText))
                                {
                                    // Text columns are copied with Convert.ToString, so columns of
                                    // other types are also accepted and formatted as strings.
                                    barcodesettingdata.TopLableText = Convert.ToString(_ordr[Ordinal_TopLableText]);
                                }
                                if (!_ordr.IsDBNull(Ordinal_UnitPrice))
                                {
                                    // UnitPrice is kept as a string, not a number, so whatever is
                                    // stored is passed through as text.
                                    barcodesettingdata.UnitPrice = Convert.ToString(_ordr[Ordinal_UnitPrice]);
                                }
                                if (!_ordr.IsDBNull(Ordinal_LableBorder))
                                {
                                    // Convert.ToBoolean maps a bit column directly. A numeric
                                    // column would give true for any non-zero value.
                                    barcodesettingdata.LableBorder = Convert.ToBoolean(_ordr[Ordinal_LableBorder]);
                                }
                                if (!_ordr.IsDBNull(Ordinal_PrinterName))
                                {
                                    barcodesettingdata.PrinterName = Convert.ToString(_ordr[Ordinal_PrinterName]);
                                }
                                if (!_ordr.IsDBNull(Ordinal_PaperName))
                                {
                                    barcodesettingdata.PaperName = Convert.ToString(_ordr[Ordinal_PaperName]);
                                }
                            }
                            else
                            {
                                // No matching row. Null tells both the item section below and the
                                // caller that nothing is stored under this name.
                                barcodesettingdata = null;
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure while opening, reading or converting also yields null. The
                        // return value alone therefore cannot tell a missing row from a database
                        // error; only the dialog shown here distinguishes them.
                        barcodesettingdata = null;
                        // The exception text is shown through MsgBox with right alignment and
                        // right-to-left reading. The method then carries on and returns null.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }
            #endregion
            #region گرفتن جزئیات
            // Item loading runs after the connection above has been disposed and lies outside any
            // try block. Anything thrown while fetching items therefore reaches the caller instead
            // of producing null.
            if (barcodesettingdata != null)
            {
                // Items are only fetched for a positive id. If BarcodeSettingId was NULL in the
                // row, the property keeps its initial value; when that value is not positive,
                // TheBarcodeSettingItems is left as the data object constructed it.
                if (barcodesettingdata.BarcodeSettingId > 0)
                {
                    BarcodeSettingItemsDA barcodesettingitemsda = new BarcodeSettingItemsDA();
                    // FindById replaces the whole list with the items stored for this id. If it
                    // ever returned null, the Count check below would throw to the caller. The
                    // padding below gives each appended item a Radif equal to the index it lands
                    // at: with six stored items, the first appended item has Radif 6 and sits at
                    // index 6.
                    barcodesettingdata.TheBarcodeSettingItems = barcodesettingitemsda.FindById(barcodesettingdata.BarcodeSettingId);
                    // The padding branches bring the list to fourteen entries ending at Radif 13,
                    // which Update needs because it indexes entries 6 to 13 directly. Worked
                    // counts: 6 stored items get Radif 6 to 13 appended (eight items); 7 get 7 to
                    // 13; 9 get 9 to 13; 11 get 11 to 13; 12 get 12 and 13. Every result is 14. A
                    // count of 8, 10, 13 or anything else matches no branch and is returned
                    // unpadded.
                    if (barcodesettingdata.TheBarcodeSettingItems.Count == 6)
                    {
                        // Every default item is built the same way in every branch: Namayesh
                        // false, GhalamSize 10, GhalamStyle Bold, with geometry set through
                        // FromLeft, FromTop, Witdh and Height. A given Radif gets identical values
                        // in every branch where it appears, so changing one default means changing
                        // it in each of those branches. No BarcodeSettingId is set here. Update
                        // treats an entry at index 6 to 13 whose BarcodeSettingId is 0 as new and
                        // inserts it.
                        BarcodeSettingItemsDATA barcodesettingitemsdata1 = new BarcodeSettingItemsDATA();
                        barcodesettingitemsdata1.Radif = 6;
                        barcodesettingitemsdata1.Namayesh = false;
                        barcodesettingitemsdata1.JahateNamayesh = 0;
                        barcodesettingitemsdata1.GhalamName = "Tahoma";
                        barcodesettingitemsdata1.GhalamSize = 10;
                        barcodesettingitemsdata1.GhalamStyle = "Bold";
                        barcodesettingitemsdata1.FromLeft = 0;
                        barcodesettingitemsdata1.FromTop = 14;
                        barcodesettingitemsdata1.Witdh = 30;
                        barcodesettingitemsdata1.Height = 5;
                        barcodesettingdata.TheBarcodeSettingItems.Add(barcodesettingitemsdata1);
                        // Radif 7 differs from Radif 6 only horizontally: FromLeft 10 and Witdh 20
                        // instead of 0 and 30. Both have FromTop 14 and Height 5.
                        barcodesettingitemsdata1 = new BarcodeSettingItemsDATA();
                        barcodesettingitemsdata1.Radif = 7;
                        barcodesettingitemsdata1.Namayesh = false;
                        barcodesettingitemsdata1.JahateNamayesh = 0;
                        barcodesettingitemsdata1.GhalamName = "Tahoma";
                        barcodesettingitemsdata1.GhalamSize = 10;
                        barcodesettingitemsdata1.GhalamStyle = "Bold";
                        barcodesettingitemsdata1.FromLeft = 10;
                        barcodesettingitemsdata1.FromTop = 14;
                        barcodesettingitemsdata1.Witdh = 20;
                        barcodesettingitemsdata1.Height = 5;
                        barcodesettingdata.TheBarcodeSettingItems.Add(barcodesettingitemsdata1);
                        // Radif 8 and Radif 9 receive the same values: FromLeft 0, FromTop 11,
                        // Witdh 30, Height 6.
                        barcodesettingitemsdata1 = new BarcodeSettingItemsDATA();
                        barcodesettingitemsdata1.Radif = 8;
                        barcodesettingitemsdata1.Namayesh = false;
                        barcodesettingitemsdata1.JahateNamayesh = 0;
                        barcodesettingitemsdata1.GhalamName = "Tahoma";
                        barcodesettingitemsdata1.GhalamSize = 10;
                        barcodesettingitemsdata1.GhalamStyle = "Bold";
                        barcodesettingitemsdata1.FromLeft = 0;
                        barcodesettingitemsdata1.FromTop = 11;
                        barcodesettingitemsdata1.Witdh = 30;
                        barcodesettingitemsdata1.Height = 6;
                        barcodesettingdata.TheBarcodeSettingItems.Add(barcodesettingitemsdata1);
                        barcodesettingitemsdata1 = new BarcodeSettingItemsDATA();
                        barcodesettingitemsdata1.Radif = 9;
                        barcodesettingitemsdata1.Namayesh = false;
                        barcodesettingitemsdata1.JahateNamayesh = 0;
                        barcodesettingitemsdata1.GhalamName = "Tahoma";
                        barcodesettingitemsdata1.GhalamSize = 10;
                        barcodesettingitemsdata1.GhalamStyle = "Bold";
                        barcodesettingitemsdata1.FromLeft = 0;
                        barcodesettingitemsdata1.FromTop = 11;
                        barcodesettingitemsdata1.Witdh = 30;
                        barcodesettingitemsdata1.Height = 6;
                        barcodesettingdata.TheBarcodeSettingItems.Add(barcodesettingitemsdata1);
                        // Radif 10 has the smallest FromTop among the defaults, at 9, with Height
                        // 6.
                        barcodesettingitemsdata1 = new BarcodeSettingItemsDATA();
                        barcodesettingitemsdata1.Radif = 10;
                        barcodesettingitemsdata1.Namayesh = false;
                        barcodesettingitemsdata1.JahateNamayesh = 0;
                        barcodesettingitemsdata1.GhalamName = "Tahoma";
                        barcodesettingitemsdata1.GhalamSize = 10;
                        barcodesettingitemsdata1.GhalamStyle = "Bold";
                        barcodesettingitemsdata1.FromLeft = 0;
                        barcodesettingitemsdata1.FromTop = 9;
                        barcodesettingitemsdata1.Witdh = 30;
                        barcodesettingitemsdata1.Height = 6;
                        barcodesettingdata.TheBarcodeSettingItems.Add(barcodesettingitemsdata1);
                        // Radif 11 is the only default with JahateNamayesh 2 and the B Nazanin
                        // font. Every other default uses JahateNamayesh 0 and Tahoma. Its geometry
                        // is FromLeft 20, FromTop 14, Witdh 20, Height 5, in every branch.
                        barcodesettingitemsdata1 = new BarcodeSettingItemsDATA();
                        barcodesettingitemsdata1.Radif = 11;
                        barcodesettingitemsdata1.Namayesh = false;
                        barcodesettingitemsdata1.JahateNamayesh = 2;
                        barcodesettingitemsdata1.GhalamName = "B Nazanin";
                        barcodesettingitemsdata1.GhalamSize = 10;
                        barcodesettingitemsdata1.GhalamStyle = "Bold";
                        barcodesettingitemsdata1.FromLeft = 20;
                        barcodesettingitemsdata1.FromTop = 14;
                        barcodesettingitemsdata1.Witdh = 20;
                        barcodesettingitemsdata1.Height = 5;
                        barcodesettingdata.TheBarcodeSettingItems.Add(barcodesettingitemsdata1);
                        // Radif 12 uses FromLeft 0, FromTop 14, Witdh 30 and Height 6, the same as
                        // in each later branch.
                        barcodesettingitemsdata1 = new BarcodeSettingItemsDATA();
                        barcodesettingitemsdata1.Radif = 12;
                        barcodesettingitemsdata1.Namayesh = false;
                        barcodesettingitemsdata1.JahateNamayesh = 0;
                        barcodesettingitemsdata1.GhalamName = "Tahoma";
                        barcodesettingitemsdata1.GhalamSize = 10;
                        barcodesettingitemsdata1.GhalamStyle = "Bold";
                        barcodesettingitemsdata1.FromLeft = 0;
                        barcodesettingitemsdata1.FromTop = 14;
                        barcodesettingitemsdata1.Witdh = 30;
                        barcodesettingitemsdata1.Height = 6;
                        barcodesettingdata.TheBarcodeSettingItems.Add(barcodesettingitemsdata1);
                        // Radif 13 is the last entry appended in every branch, with Height 3. It
                        // is the element that gives Update a valid index 13.
                        barcodesettingitemsdata1 = new BarcodeSettingItemsDATA();
                        barcodesettingitemsdata1.Radif = 13;
                        barcodesettingitemsdata1.Namayesh = false;
                        barcodesettingitemsdata1.JahateNamayesh = 0;
                        barcodesettingitemsdata1.GhalamName = "Tahoma";
                        barcodesettingitemsdata1.GhalamSize = 10;
                        barcodesettingitemsdata1.GhalamStyle = "Bold";
                        barcodesettingitemsdata1.FromLeft = 0;
                        barcodesettingitemsdata1.FromTop = 12;
                        barcodesettingitemsdata1.Witdh = 30;
                        barcodesettingitemsdata1.Height = 3;
                        barcodesettingdata.TheBarcodeSettingItems.Add(barcodesettingitemsdata1);

                    }
                    else if (barcodesettingdata.TheBarcodeSettingItems.Count == 7)
                    {
                        // Seven stored items already cover Radif 0 to 6. This branch starts at
                        // Radif 7 and appends the same seven defaults, 7 to 13, as the end of the
                        // six-item branch.
                        BarcodeSettingItemsDATA barcodesettingitemsdata1 = new BarcodeSettingItemsDATA();
                        barcodesettingitemsdata1.Radif = 7;
                        barcodesettingitemsdata1.Namayesh = false;
                        barcodesettingitemsdata1.JahateNamayesh = 0;
                        barcodesettingitemsdata1.GhalamName = "Tahoma";
                        barcodesettingitemsdata1.GhalamSize = 10;
                        barcodesettingitemsdata1.GhalamStyle = "Bold";
                        barcodesettingitemsdata1.FromLeft = 10;
                        barcodesettingitemsdata1.FromTop = 14;
                        barcodesettingitemsdata1.Witdh = 20;
                        barcodesettingitemsdata1.Height = 5;
                        barcodesettingdata.TheBarcodeSettingItems.Add(barcodesettingitemsdata1);
                        barcodesettingitemsdata1 = new BarcodeSettingItemsDATA();
                        barcodesettingitemsdata1.Radif = 8;
                        barcodesettingitemsdata1.Namayesh = false;
                        barcodesettingitemsdata1.JahateNamayesh = 0;
                        barcodesettingitemsdata1.GhalamName = "Tahoma";
                        barcodesettingitemsdata1.GhalamSize = 10;
                        barcodesettingitemsdata1.GhalamStyle = "Bold";
                        barcodesettingitemsdata1.FromLeft = 0;
                        barcodesettingitemsdata1.FromTop = 11;
                        barcodesettingitemsdata1.Witdh = 30;
                        barcodesettingitemsdata1.Height = 6;
                        barcodesettingdata.TheBarcodeSettingItems.Add(barcodesettingitemsdata1);
                        barcodesettingitemsdata1 = new BarcodeSettingItemsDATA();
                        barcodesettingitemsdata1.Radif = 9;
                        barcodesettingitemsdata1.Namayesh = false;
                        barcodesettingitemsdata1.JahateNamayesh = 0;
                        barcodesettingitemsdata1.GhalamName = "Tahoma";
                        barcodesettingitemsdata1.GhalamSize = 10;
                        barcodesettingitemsdata1.GhalamStyle = "Bold";
                        barcodesettingitemsdata1.FromLeft = 0;
                        barcodesettingitemsdata1.FromTop = 11;
                        barcodesettingitemsdata1.Witdh = 30;
                        barcodesettingitemsdata1.Height = 6;
                        barcodesettingdata.TheBarcodeSettingItems.Add(barcodesettingitemsdata1);
                        barcodesettingitemsdata1 = new BarcodeSettingItemsDATA();
                        barcodesettingitemsdata1.Radif = 10;
                        barcodesettingitemsdata1.Namayesh = false;
                        barcodesettingitemsdata1.JahateNamayesh = 0;
                        barcodesettingitemsdata1.GhalamName = "Tahoma";
                        barcodesettingitemsdata1.GhalamSize = 10;
                        barcodesettingitemsdata1.GhalamStyle = "Bold";
                        barcodesettingitemsdata1.FromLeft = 0;
                        barcodesettingitemsdata1.FromTop = 9;
                        barcodesettingitemsdata1.Witdh = 30;
                        barcodesettingitemsdata1.Height = 6;
                        barcodesettingdata.TheBarcodeSettingItems.Add(barcodesettingitemsdata1);
                        barcodesettingitemsdata1 = new BarcodeSettingItemsDATA();
                        barcodesettingitemsdata1.Radif = 11;
                        barcodesettingitemsdata1.Namayesh = false;
                        barcodesettingitemsdata1.JahateNamayesh = 2;
                        barcodesettingitemsdata1.GhalamName = "B Nazanin";
                        barcodesettingitemsdata1.GhalamSize = 10;
                        barcodesettingitemsdata1.GhalamStyle = "Bold";
                        barcodesettingitemsdata1.FromLeft = 20;
                        barcodesettingitemsdata1.FromTop = 14;
                        barcodesettingitemsdata1.Witdh = 20;
                        barcodesettingitemsdata1.Height = 5;
                        barcodesettingdata.TheBarcodeSettingItems.Add(barcodesettingitemsdata1);
                        barcodesettingitemsdata1 = new BarcodeSettingItemsDATA();
                        barcodesettingitemsdata1.Radif = 12;
                        barcodesettingitemsdata1.Namayesh = false;
                        barcodesettingitemsdata1.JahateNamayesh = 0;
                        barcodesettingitemsdata1.GhalamName = "Tahoma";
                        barcodesettingitemsdata1.GhalamSize = 10;
                        barcodesettingitemsdata1.GhalamStyle = "Bold";
                        barcodesettingitemsdata1.FromLeft = 0;
                        barcodesettingitemsdata1.FromTop = 14;
                        barcodesettingitemsdata1.Witdh = 30;
                        barcodesettingitemsdata1.Height = 6;
                        barcodesettingdata.TheBarcodeSettingItems.Add(barcodesettingitemsdata1);
                        barcodesettingitemsdata1 = new BarcodeSettingItemsDATA();
                        barcodesettingitemsdata1.Radif = 13;
                        barcodesettingitemsdata1.Namayesh = false;
                        barcodesettingitemsdata1.JahateNamayesh = 0;
                        barcodesettingitemsdata1.GhalamName = "Tahoma";
                        barcodesettingitemsdata1.GhalamSize = 10;
                        barcodesettingitemsdata1.GhalamStyle = "Bold";
                        barcodesettingitemsdata1.FromLeft = 0;
                        barcodesettingitemsdata1.FromTop = 12;
                        barcodesettingitemsdata1.Witdh = 30;
                        barcodesettingitemsdata1.Height = 3;
                        barcodesettingdata.TheBarcodeSettingItems.Add(barcodesettingitemsdata1);
                    }
                    else if (barcodesettingdata.TheBarcodeSettingItems.Count == 9)
                    {
                        // Nine stored items: defaults for Radif 9 to 13 are appended, five in all,
                        // giving 14.
                        BarcodeSettingItemsDATA barcodesettingitemsdata1 = new BarcodeSettingItemsDATA();
                        barcodesettingitemsdata1.Radif = 9;
                        barcodesettingitemsdata1.Namayesh = false;
                        barcodesettingitemsdata1.JahateNamayesh = 0;
                        barcodesettingitemsdata1.GhalamName = "Tahoma";
                        barcodesettingitemsdata1.GhalamSize = 10;
                        barcodesettingitemsdata1.GhalamStyle = "Bold";
                        barcodesettingitemsdata1.FromLeft = 0;
                        barcodesettingitemsdata1.FromTop = 11;
                        barcodesettingitemsdata1.Witdh = 30;
                        barcodesettingitemsdata1.Height = 6;
                        barcodesettingdata.TheBarcodeSettingItems.Add(barcodesettingitemsdata1);
                        barcodesettingitemsdata1 = new BarcodeSettingItemsDATA();
                        barcodesettingitemsdata1.Radif = 10;
                        barcodesettingitemsdata1.Namayesh = false;
                        barcodesettingitemsdata1.JahateNamayesh = 0;
                        barcodesettingitemsdata1.GhalamName = "Tahoma";
                        barcodesettingitemsdata1.GhalamSize = 10;
                        barcodesettingitemsdata1.GhalamStyle = "Bold";
                        barcodesettingitemsdata1.FromLeft = 0;
                        barcodesettingitemsdata1.FromTop = 9;
                        barcodesettingitemsdata1.Witdh = 30;
                        barcodesettingitemsdata1.Height = 6;
                        barcodesettingdata.TheBarcodeSettingItems.Add(barcodesettingitemsdata1);
                        barcodesettingitemsdata1 = new BarcodeSettingItemsDATA();
                        barcodesettingitemsdata1.Radif = 11;
                        barcodesettingitemsdata1.Namayesh = false;
                        barcodesettingitemsdata1.JahateNamayesh = 2;
                        barcodesettingitemsdata1.GhalamName = "B Nazanin";
                        barcodesettingitemsdata1.GhalamSize = 10;
                        barcodesettingitemsdata1.GhalamStyle = "Bold";
                        barcodesettingitemsdata1.FromLeft = 20;
                        barcodesettingitemsdata1.FromTop = 14;
                        barcodesettingitemsdata1.Witdh = 20;
                        barcodesettingitemsdata1.Height = 5;
                        barcodesettingdata.TheBarcodeSettingItems.Add(barcodesettingitemsdata1);
                        barcodesettingitemsdata1 = new BarcodeSettingItemsDATA();
                        barcodesettingitemsdata1.Radif = 12;
                        barcodesettingitemsdata1.Namayesh = false;
                        barcodesettingitemsdata1.JahateNamayesh = 0;
                        barcodesettingitemsdata1.GhalamName = "Tahoma";
                        barcodesettingitemsdata1.GhalamSize = 10;
                        barcodesettingitemsdata1.GhalamStyle = "Bold";
                        barcodesettingitemsdata1.FromLeft = 0;
                        barcodesettingitemsdata1.FromTop = 14;
                        barcodesettingitemsdata1.Witdh = 30;
                        barcodesettingitemsdata1.Height = 6;
                        barcodesettingdata.TheBarcodeSettingItems.Add(barcodesettingitemsdata1);
                        barcodesettingitemsdata1 = new BarcodeSettingItemsDATA();
                        barcodesettingitemsdata1.Radif = 13;
                        barcodesettingitemsdata1.Namayesh = false;
                        barcodesettingitemsdata1.JahateNamayesh = 0;
                        barcodesettingitemsdata1.GhalamName = "Tahoma";
                        barcodesettingitemsdata1.GhalamSize = 10;
                        barcodesettingitemsdata1.GhalamStyle = "Bold";
                        barcodesettingitemsdata1.FromLeft = 0;
                        barcodesettingitemsdata1.FromTop = 12;
                        barcodesettingitemsdata1.Witdh = 30;
                        barcodesettingitemsdata1.Height = 3;
                        barcodesettingdata.TheBarcodeSettingItems.Add(barcodesettingitemsdata1);

                    }
                    else if (barcodesettingdata.TheBarcodeSettingItems.Count == 11)
                    {
                        // Eleven stored items: only Radif 11, 12 and 13 are appended, giving 14.
                        BarcodeSettingItemsDATA barcodesettingitemsdata1 = new BarcodeSettingItemsDATA();
                        barcodesettingitemsdata1.Radif = 11;
                        barcodesettingitemsdata1.Namayesh = false;
                        barcodesettingitemsdata1.JahateNamayesh = 2;
                        barcodesettingitemsdata1.GhalamName = "B Nazanin";
                        barcodesettingitemsdata1.GhalamSize = 10;
                        barcodesettingitemsdata1.GhalamStyle = "Bold";
                        barcodesettingitemsdata1.FromLeft = 20;
                        barcodesettingitemsdata1.FromTop = 14;
                        barcodesettingitemsdata1.Witdh = 20;
                        barcodesettingitemsdata1.Height = 5;
                        barcodesettingdata.TheBarcodeSettingItems.Add(barcodesettingitemsdata1);
                        barcodesettingitemsdata1 = new BarcodeSettingItemsDATA();
                        barcodesettingitemsdata1.Radif = 12;
                        barcodesettingitemsdata1.Namayesh = false;
                        barcodesettingitemsdata1.JahateNamayesh = 0;
                        barcodesettingitemsdata1.GhalamName = "Tahoma";
                        barcodesettingitemsdata1.GhalamSize = 10;
                        barcodesettingitemsdata1.GhalamStyle = "Bold";
                        barcodesettingitemsdata1.FromLeft = 0;
                        barcodesettingitemsdata1.FromTop = 14;
                        barcodesettingitemsdata1.Witdh = 30;
                        barcodesettingitemsdata1.Height = 6;
                        barcodesettingdata.TheBarcodeSettingItems.Add(barcodesettingitemsdata1);
                        barcodesettingitemsdata1 = new BarcodeSettingItemsDATA();
                        barcodesettingitemsdata1.Radif = 13;
                        barcodesettingitemsdata1.Namayesh = false;
                        barcodesettingitemsdata1.JahateNamayesh = 0;
                        barcodesettingitemsdata1.GhalamName = "Tahoma";
                        barcodesettingitemsdata1.GhalamSize = 10;
                        barcodesettingitemsdata1.GhalamStyle = "Bold";
                        barcodesettingitemsdata1.FromLeft = 0;
                        barcodesettingitemsdata1.FromTop = 12;
                        barcodesettingitemsdata1.Witdh = 30;
                        barcodesettingitemsdata1.Height = 3;
                        barcodesettingdata.TheBarcodeSettingItems.Add(barcodesettingitemsdata1);

                    }
                    else if (barcodesettingdata.TheBarcodeSettingItems.Count == 12)
                    {
                        // Twelve stored items: Radif 12 and 13 bring the list to 14 entries.
                        BarcodeSettingItemsDATA barcodesettingitemsdata1 = new BarcodeSettingItemsDATA();
                        barcodesettingitemsdata1.Radif = 12;
                        barcodesettingitemsdata1.Namayesh = false;
                        barcodesettingitemsdata1.JahateNamayesh = 0;
                        barcodesettingitemsdata1.GhalamName = "Tahoma";
                        barcodesettingitemsdata1.GhalamSize = 10;
                        barcodesettingitemsdata1.GhalamStyle = "Bold";
                        barcodesettingitemsdata1.FromLeft = 0;
                        barcodesettingitemsdata1.FromTop = 14;
                        barcodesettingitemsdata1.Witdh = 30;
                        barcodesettingitemsdata1.Height = 6;
                        barcodesettingdata.TheBarcodeSettingItems.Add(barcodesettingitemsdata1);
                        barcodesettingitemsdata1 = new BarcodeSettingItemsDATA();
                        barcodesettingitemsdata1.Radif = 13;
                        barcodesettingitemsdata1.Namayesh = false;
                        barcodesettingitemsdata1.JahateNamayesh = 0;
                        barcodesettingitemsdata1.GhalamName = "Tahoma";
                        barcodesettingitemsdata1.GhalamSize = 10;
                        barcodesettingitemsdata1.GhalamStyle = "Bold";
                        barcodesettingitemsdata1.FromLeft = 0;
                        barcodesettingitemsdata1.FromTop = 12;
                        barcodesettingitemsdata1.Witdh = 30;
                        barcodesettingitemsdata1.Height = 3;
                        barcodesettingdata.TheBarcodeSettingItems.Add(barcodesettingitemsdata1);
                    }
                }

            }



            #endregion
            // Null here means either no stored row or a failed read. A non-null result has items
            // loaded only when its id was positive.
            return barcodesettingdata;
        }

        /// <summary>
        /// Writes a new header row and all its items in one transaction, and returns true only if
        /// the commit ran. Any failure rolls back, shows the error and returns false. The id
        /// returned by the procedure is written into each item object the caller passed in, so
        /// those objects change even when the insert later rolls back.
        /// </summary>
        public Boolean Insert(BarcodeSettingDATA BarcodeSetting_DATA)
        {
            // One items DA instance serves every item in the loop below.
            BarcodeSettingItemsDA barcodesettingitemda = new BarcodeSettingItemsDA();
            bool _ret = true;
            #region ثبت مشخصات بارکد 
            using (SqlConnection _SqlConnection = new SqlConnection(this._ConSTR))
            {

                using (SqlCommand _SqlCommand = new SqlCommand())
                {
                    _SqlCommand.Connection = _SqlConnection;
                    // InsertToBarcodeSetting must accept these eighteen parameters by name. It
                    // must also return the new header id as the first column of its first result
                    // row, which ExecuteScalar reads below.
                    _SqlCommand.CommandType = CommandType.StoredProcedure;
                    _SqlCommand.CommandText = "InsertToBarcodeSetting";
                    _SqlCommand.Parameters.Clear();
                    _SqlCommand.Parameters.AddWithValue("@ReportName", BarcodeSetting_DATA.ReportName);
                    _SqlCommand.Parameters.AddWithValue("@BarcodeType", BarcodeSetting_DATA.BarcodeType);
                    _SqlCommand.Parameters.AddWithValue("@BarcodeSize", BarcodeSetting_DATA.BarcodeSize);
                    _SqlCommand.Parameters.AddWithValue("@FewCol", BarcodeSetting_DATA.FewCol);
                    _SqlCommand.Parameters.AddWithValue("@FewRow", BarcodeSetting_DATA.FewRow);
                    _SqlCommand.Parameters.AddWithValue("@TopMargin", BarcodeSetting_DATA.TopMargin);
                    _SqlCommand.Parameters.AddWithValue("@RightMargin", BarcodeSetting_DATA.RightMargin);
                    _SqlCommand.Parameters.AddWithValue("@BottomMargin", BarcodeSetting_DATA.BottomMargin);
                    _SqlCommand.Parameters.AddWithValue("@LeftMargin", BarcodeSetting_DATA.LeftMargin);
                    // The parameter is named @LableWitdh to match the procedure and column
                    // spelling, while its value comes from LableWidth.
                    _SqlCommand.Parameters.AddWithValue("@LableWitdh", BarcodeSetting_DATA.LableWidth);
                    _SqlCommand.Parameters.AddWithValue("@LableHeight", BarcodeSetting_DATA.LableHeight);
                    _SqlCommand.Parameters.AddWithValue("@HorGap", BarcodeSetting_DATA.HorGap);
                    _SqlCommand.Parameters.AddWithValue("@VerGap", BarcodeSetting_DATA.VerGap);
                    _SqlCommand.Parameters.AddWithValue("@TopLableText", BarcodeSetting_DATA.TopLableText);
                    _SqlCommand.Parameters.AddWithValue("@UnitPrice", BarcodeSetting_DATA.UnitPrice);
                    _SqlCommand.Parameters.AddWithValue("@LableBorder", BarcodeSetting_DATA.LableBorder);
                    _SqlCommand.Parameters.AddWithValue("@PrinterName", BarcodeSetting_DATA.PrinterName);
                    _SqlCommand.Parameters.AddWithValue("@PaperName", BarcodeSetting_DATA.PaperName);
                    try
                    {
                       
                        // Open and BeginTransaction sit in the outer try. A connection failure
                        // skips the transaction entirely and is handled by the outer catch.
                        _SqlConnection.Open();
                        using (SqlTransaction _SqlTransaction = _SqlConnection.BeginTransaction())
                        {
                            // A command on a connection with a pending local transaction must have
                            // its Transaction set, or executing it throws. This same enlisted
                            // command is what gets passed to the items DA.
                            _SqlCommand.Transaction = _SqlTransaction;
                            try
                           {
 
                            // ExecuteScalar returns null when the procedure produces no result set
                            // or no rows, and id then stays 0. A DBNull result makes
                            // Convert.ToInt32 throw InvalidCastException, which rolls everything
                            // back.
                            object _ret_BarcodeSettingId = _SqlCommand.ExecuteScalar();
                            Int32 id = 0;
                            if (_ret_BarcodeSettingId != null)
                            {
                                id = Convert.ToInt32(_ret_BarcodeSettingId);
                            }
                            // A null TheBarcodeSettingItems throws here and is handled like any
                            // other failure: rollback, message, false. With an empty list the
                            // header row is committed alone.
                            for (int i = 0; i < BarcodeSetting_DATA.TheBarcodeSettingItems.Count; i++)
                            {
                                // Each item gets the new header id before it is inserted. Passing
                                // the shared command keeps the item inserts on this connection and
                                // inside this transaction. Whatever text and parameters the items
                                // DA leaves on the command replace the procedure call set up
                                // above, and nothing after the loop depends on them.
                                BarcodeSetting_DATA.TheBarcodeSettingItems[i].BarcodeSettingId = id;
                                barcodesettingitemda.Insert(BarcodeSetting_DATA.TheBarcodeSettingItems[i],_SqlCommand);

                            }
                                   // Commit runs only after the header and every item succeeded,
                                   // so they become visible together or not at all.
                                   _SqlTransaction.Commit();
                           }
                        catch (Exception ex)
                        {
                           _ret = false;
                           // Rollback undoes the header insert and any items already written. If
                           // Rollback itself throws, that exception reaches the outer catch, which
                           // also sets false.
                           _SqlTransaction.Rollback();
                           MsgBox.ShowMessage(0, ex.Message , "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        
                        }
                        }
                    }

                    catch (Exception e)
                    {
                        _ret = false;
                        // Failures to open the connection or start the transaction are shown with
                        // a plain MessageBox rather than MsgBox.
                        MessageBox.Show(e.Message);
                    }
                    
                    
                }
             }
            #endregion
             // True only if no exception was caught at either level.
             return _ret;
        }

        /// <summary>
        /// Inserts a header row and its items on a command the caller supplies, one already
        /// attached to an open connection and, as in Update, a transaction. It opens, commits and
        /// catches nothing. Any exception propagates, and the caller is responsible for rolling
        /// back.
        /// </summary>
        public void Insert(string ReportName ,BarcodeSettingDATA BarcodeSetting_DATA,SqlCommand theCommand)
        {
            BarcodeSettingItemsDA barcodesettingitemda = new BarcodeSettingItemsDA();
           
            #region ثبت مشخصات بارکد 
           

                    // CommandText, CommandType and the parameter collection are all overwritten,
                    // so whatever the caller last ran on this command is discarded; in Update that
                    // was the existence SELECT. Connection and Transaction are left as they are,
                    // which is what enlists this insert in the caller's transaction.
                    theCommand.CommandText = "InsertToBarcodeSetting";
                    theCommand.CommandType = CommandType.StoredProcedure;
                   
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ReportName", BarcodeSetting_DATA.ReportName);
                    theCommand.Parameters.AddWithValue("@BarcodeType", BarcodeSetting_DATA.BarcodeType);
                    theCommand.Parameters.AddWithValue("@BarcodeSize", BarcodeSetting_DATA.BarcodeSize);
                    theCommand.Parameters.AddWithValue("@FewCol", BarcodeSetting_DATA.FewCol);
                    theCommand.Parameters.AddWithValue("@FewRow", BarcodeSetting_DATA.FewRow);
                    theCommand.Parameters.AddWithValue("@TopMargin", BarcodeSetting_DATA.TopMargin);
                    theCommand.Parameters.AddWithValue("@RightMargin", BarcodeSetting_DATA.RightMargin);
                    theCommand.Parameters.AddWithValue("@BottomMargin", BarcodeSetting_DATA.BottomMargin);
                    theCommand.Parameters.AddWithValue("@LeftMargin", BarcodeSetting_DATA.LeftMargin);
                    theCommand.Parameters.AddWithValue("@LableWitdh", BarcodeSetting_DATA.LableWidth);
                    theCommand.Parameters.AddWithValue("@LableHeight", BarcodeSetting_DATA.LableHeight);
                    theCommand.Parameters.AddWithValue("@HorGap", BarcodeSetting_DATA.HorGap);
                    theCommand.Parameters.AddWithValue("@VerGap", BarcodeSetting_DATA.VerGap);
                    theCommand.Parameters.AddWithValue("@TopLableText", BarcodeSetting_DATA.TopLableText);
                    theCommand.Parameters.AddWithValue("@UnitPrice", BarcodeSetting_DATA.UnitPrice);
                    theCommand.Parameters.AddWithValue("@LableBorder", BarcodeSetting_DATA.LableBorder);
                    theCommand.Parameters.AddWithValue("@PrinterName", BarcodeSetting_DATA.PrinterName);
                    theCommand.Parameters.AddWithValue("@PaperName", BarcodeSetting_DATA.PaperName);

                    
                        
                            // Same id handling as the other Insert: the first column of the
                            // procedure's first row becomes the header id. The id is 0 when
                            // nothing is returned, and a DBNull throws.
                            object _ret_BarcodeSettingId = theCommand.ExecuteScalar();
                            Int32 id = 0;
                            if (_ret_BarcodeSettingId != null)
                            {
                                id = Convert.ToInt32(_ret_BarcodeSettingId);
                            }
                            // Items are inserted through the same command, so after the loop the
                            // command holds whatever the items DA last set, not the procedure
                            // call.
                            for (int i = 0; i < BarcodeSetting_DATA.TheBarcodeSettingItems.Count; i++)
                            {
                                BarcodeSetting_DATA.TheBarcodeSettingItems[i].BarcodeSettingId = id;
                                barcodesettingitemda.Insert(BarcodeSetting_DATA.TheBarcodeSettingItems[i], theCommand);

                            }
                                  
                 
           
            #endregion
              
        }

        /// <summary>
        /// Saves settings under ReportName inside one transaction. If a header row exists, it is
        /// updated together with its items; otherwise everything is inserted through the
        /// command-sharing Insert overload. On success a confirmation appears after the commit; on
        /// failure the transaction rolls back and the error is shown. Nothing is returned, so
        /// callers learn the outcome only through these dialogs.
        /// </summary>
        public void Update(string ReportName, BarcodeSettingDATA BarcodeSetting_DATA)
        {
            BarcodeSettingItemsDA barcodesettingitemda = new BarcodeSettingItemsDA();

            #region بروزرسانی مشخصات بارکد 
            using (SqlConnection _SqlConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand _SqlCommand = new SqlCommand())
                {
                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = CommandType.Text;
                    // This SELECT only tests whether a row exists. The returned id is not read;
                    // the header id for new items later comes from item 0 instead.
                    _SqlCommand.CommandText = "select BarcodeSettingId from BarcodeSetting  where  ReportName=@ReportName ";
                    _SqlCommand.Parameters.Clear();
                    _SqlCommand.Parameters.AddWithValue("@ReportName", ReportName);
                    try
                    {
                    
                        _SqlConnection.Open();
                        // The existence check and every write below run in this transaction,
                        // including the insert fallback, which reuses _SqlCommand.
                        using (SqlTransaction _SqlTransaction = _SqlConnection.BeginTransaction())
                        {
                            _SqlCommand.Transaction = _SqlTransaction;
                            try
                            {
                                using (SqlDataReader _ordr = _SqlCommand.ExecuteReader())
                                {
                                    // One Read is enough to settle existence. HasRows is true if
                                    // the name matched any row, and then the update branch runs.
                                    _ordr.Read();
                                    if (_ordr.HasRows)
                                    {
                                          // The reader must be closed before another command runs
                                          // on this connection. A SqlConnection allows only one
                                          // open reader unless multiple active result sets are
                                          // enabled in the connection string.
                                          _ordr.Close();
                                          // A separate command carries the update, leaving
                                          // _SqlCommand as it was. It needs both the connection
                                          // and the same transaction, or executing it inside the
                                          // pending transaction throws.
                                          using (SqlCommand _SqlCommand1 = new SqlCommand())
                                              {
                                                  _SqlCommand1.Transaction = _SqlTransaction;
                                                  _SqlCommand1.Connection = _SqlConnection;
                                                  _SqlCommand1.CommandType = CommandType.Text;
                                                  // Updates every column except ReportName and
                                                  // BarcodeSettingId for all rows carrying the name.
                                                  _SqlCommand1.CommandText = "update BarcodeSetting set BarcodeType=@BarcodeType,BarcodeSize=@BarcodeSize,FewCol=@FewCol,FewRow=@FewRow,TopMargin=@TopMargin,RightMargin=@RightMargin,BottomMargin=@BottomMargin,LeftMargin=@LeftMargin,LableWitdh=@LableWitdh,LableHeight=@LableHeight,HorGap=@HorGap,VerGap=@VerGap,TopLableText=@TopLableText,UnitPrice=@UnitPrice,LableBorder=@LableBorder,PrinterName=@PrinterName,PaperName=@PaperName where  ReportName=@ReportName ";
                           
                                                  _SqlCommand1.Parameters.Clear();
                                                  // The WHERE clause matches on this value, which is
                                                  // taken from the settings object.
                                                  _SqlCommand1.Parameters.AddWithValue("@ReportName", BarcodeSetting_DATA.ReportName);
                                                  _SqlCommand1.Parameters.AddWithValue("@BarcodeType", BarcodeSetting_DATA.BarcodeType);
                                                  _SqlCommand1.Parameters.AddWithValue("@BarcodeSize", BarcodeSetting_DATA.BarcodeSize);
                                                  _SqlCommand1.Parameters.AddWithValue("@FewCol", BarcodeSetting_DATA.FewCol);
                                                  _SqlCommand1.Parameters.AddWithValue("@FewRow", BarcodeSetting_DATA.FewRow);
                                                  _SqlCommand1.Parameters.AddWithValue("@TopMargin", BarcodeSetting_DATA.TopMargin);
                                                  _SqlCommand1.Parameters.AddWithValue("@RightMargin", BarcodeSetting_DATA.RightMargin);
                                                  _SqlCommand1.Parameters.AddWithValue("@BottomMargin", BarcodeSetting_DATA.BottomMargin);
                                                  _SqlCommand1.Parameters.AddWithValue("@LeftMargin", BarcodeSetting_DATA.LeftMargin);
                                                  _SqlCommand1.Parameters.AddWithValue("@LableWitdh", BarcodeSetting_DATA.LableWidth);
                                                  _SqlCommand1.Parameters.AddWithValue("@LableHeight", BarcodeSetting_DATA.LableHeight);
                                                  _SqlCommand1.Parameters.AddWithValue("@HorGap", BarcodeSetting_DATA.HorGap);
                                                  _SqlCommand1.Parameters.AddWithValue("@VerGap", BarcodeSetting_DATA.VerGap);
                                                  _SqlCommand1.Parameters.AddWithValue("@TopLableText", BarcodeSetting_DATA.TopLableText);
                                                  _SqlCommand1.Parameters.AddWithValue("@UnitPrice", BarcodeSetting_DATA.UnitPrice);
                                                  _SqlCommand1.Parameters.AddWithValue("@LableBorder", BarcodeSetting_DATA.LableBorder);
                                                  _SqlCommand1.Parameters.AddWithValue("@PrinterName", BarcodeSetting_DATA.PrinterName);
                                                  _SqlCommand1.Parameters.AddWithValue("@PaperName", BarcodeSetting_DATA.PaperName);


                                                  // The affected row count is ignored. The header
                                                  // update runs before any item work, inside the same
                                                  // transaction.
                                                  _SqlCommand1.ExecuteNonQuery();
                                                  // Each item is first sent to the items DA's Update
                                                  // on the shared command, including padded entries
                                                  // that have no stored row yet.
                                                  for (int i = 0; i < BarcodeSetting_DATA.TheBarcodeSettingItems.Count; i++)
                                                   {

                                                       barcodesettingitemda.Update(BarcodeSetting_DATA.TheBarcodeSettingItems[i], _SqlCommand1);
                                                    
                                                   }

                                                  // Entries 6 to 13 are checked one by one. An entry
                                                  // whose BarcodeSettingId is still 0 has no stored
                                                  // row yet, such as one appended by the padding in
                                                  // GetByReportName; it takes item 0's header id and
                                                  // is inserted. Example: settings loaded with 9
                                                  // stored items were padded to 14, so entries 9 to 13
                                                  // carry id 0 and are inserted, while 6 to 8 have ids
                                                  // and are skipped. A list shorter than 14 makes the
                                                  // indexer throw, which rolls the whole save back.
                                                  if (BarcodeSetting_DATA.TheBarcodeSettingItems[6].BarcodeSettingId == 0)
                                                  {
                                                      // Item 0 supplies the header id, so it must already
                                                      // carry the stored BarcodeSettingId. It is the only
                                                      // source of the id in this branch.
                                                      BarcodeSetting_DATA.TheBarcodeSettingItems[6].BarcodeSettingId = BarcodeSetting_DATA.TheBarcodeSettingItems[0].BarcodeSettingId;
                                                      barcodesettingitemda.Insert(BarcodeSetting_DATA.TheBarcodeSettingItems[6], _SqlCommand1);
                                                  }
                                                  if (BarcodeSetting_DATA.TheBarcodeSettingItems[7].BarcodeSettingId == 0)
                                                  {
                                                      BarcodeSetting_DATA.TheBarcodeSettingItems[7].BarcodeSettingId = BarcodeSetting_DATA.TheBarcodeSettingItems[0].BarcodeSettingId;
                                                      barcodesettingitemda.Insert(BarcodeSetting_DATA.TheBarcodeSettingItems[7], _SqlCommand1);
                                                  }
                                                  if (BarcodeSetting_DATA.TheBarcodeSettingItems[8].BarcodeSettingId == 0)
                                                  {
                                                      BarcodeSetting_DATA.TheBarcodeSettingItems[8].BarcodeSettingId = BarcodeSetting_DATA.TheBarcodeSettingItems[0].BarcodeSettingId;
                                                      barcodesettingitemda.Insert(BarcodeSetting_DATA.TheBarcodeSettingItems[8], _SqlCommand1);
                                                  }
                                                  if (BarcodeSetting_DATA.TheBarcodeSettingItems[9].BarcodeSettingId == 0)
                                                  {
                                                      BarcodeSetting_DATA.TheBarcodeSettingItems[9].BarcodeSettingId = BarcodeSetting_DATA.TheBarcodeSettingItems[0].BarcodeSettingId;
                                                      barcodesettingitemda.Insert(BarcodeSetting_DATA.TheBarcodeSettingItems[9], _SqlCommand1);
                                                  }
                                                  if (BarcodeSetting_DATA.TheBarcodeSettingItems[10].BarcodeSettingId == 0)
                                                  {
                                                      BarcodeSetting_DATA.TheBarcodeSettingItems[10].BarcodeSettingId = BarcodeSetting_DATA.TheBarcodeSettingItems[0].BarcodeSettingId;
                                                      barcodesettingitemda.Insert(BarcodeSetting_DATA.TheBarcodeSettingItems[10], _SqlCommand1);
                                                  }
                                                  if (BarcodeSetting_DATA.TheBarcodeSettingItems[11].BarcodeSettingId == 0)
                                                  {
                                                      BarcodeSetting_DATA.TheBarcodeSettingItems[11].BarcodeSettingId = BarcodeSetting_DATA.TheBarcodeSettingItems[0].BarcodeSettingId;
                                                      barcodesettingitemda.Insert(BarcodeSetting_DATA.TheBarcodeSettingItems[11], _SqlCommand1);
                                                  }
                                                  if (BarcodeSetting_DATA.TheBarcodeSettingItems[12].BarcodeSettingId == 0)
                                                  {
                                                      BarcodeSetting_DATA.TheBarcodeSettingItems[12].BarcodeSettingId = BarcodeSetting_DATA.TheBarcodeSettingItems[0].BarcodeSettingId;
                                                      barcodesettingitemda.Insert(BarcodeSetting_DATA.TheBarcodeSettingItems[12], _SqlCommand1);
                                                  }
                                                  if (BarcodeSetting_DATA.TheBarcodeSettingItems[13].BarcodeSettingId == 0)
                                                  {
                                                      BarcodeSetting_DATA.TheBarcodeSettingItems[13].BarcodeSettingId = BarcodeSetting_DATA.TheBarcodeSettingItems[0].BarcodeSettingId;
                                                      barcodesettingitemda.Insert(BarcodeSetting_DATA.TheBarcodeSettingItems[13], _SqlCommand1);
                                                  }
                                                   
                                            }

                                    }
                                    else
                                    {
                                        // No row under this name. The reader is closed for the
                                        // same single-reader reason. The whole settings object,
                                        // items included, is then inserted through the overload
                                        // using _SqlCommand, which is already enlisted in this
                                        // transaction.
                                        _ordr.Close();
                                        Insert(ReportName, BarcodeSetting_DATA, _SqlCommand);
                                   }

                                    
                                    }
                                // Commit happens before the confirmation, so the confirmation
                                // appears only once the commit has succeeded. An exception from
                                // Commit goes to the catch below.
                                _SqlTransaction.Commit();
                                MessageBox.Show("عملیات ذخیره انجام شد ");
                                                   
                                    }
                            catch (Exception ex)
                            {
                                // Undoes the header update, the item updates and any inserts made
                                // during this call.
                                _SqlTransaction.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                      
                            }


                        }
                    }

                    catch (Exception eex)
                    {

                        // Reached when opening the connection or beginning the transaction fails,
                        // or when Rollback or the error dialog in the inner catch throws.
                        MessageBox.Show(eex.Message);

                    }
                    
                    
                }
            }
            #endregion


        }

        /// <summary>
        /// Removes every header row with this name in a single autocommitted statement. Only the
        /// BarcodeSetting table is named here, so this method issues no statement against item
        /// rows. A name with no rows is not an error, since the affected count is ignored.
        /// </summary>
        public void Delete(string ReportName)
        {
            #region  حذف مشخصات بارکد 
            using (SqlConnection _SqlConnection = new SqlConnection(this._ConSTR))
            {

                using (SqlCommand _SqlCommand = new SqlCommand())
                {
                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = CommandType.Text;
                    _SqlCommand.CommandText = "Delete   From dbo.BarcodeSetting   where ReportName=@ReportName";
                    _SqlCommand.Parameters.Clear();
                    _SqlCommand.Parameters.AddWithValue("@ReportName", ReportName);
                  
                    try
                    {
                        _SqlConnection.Open();
                        _SqlCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                      
                       // Errors are shown and swallowed. The caller receives no signal other than
                       // the dialog.
                       MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                      
                    }
                }
             }
            #endregion
        }

        /// <summary>
        /// Renames every header row from OldName to NewName. If NewName is already in use, both
        /// sets of rows end up under one name, and GetByReportName then reads only the first row
        /// returned. An OldName with no rows changes nothing and raises no error.
        /// </summary>
        public void UpdateNameOfReport(string OldName ,string NewName)
        {
            #region  بروزرسانی نام گزارش 
            using (SqlConnection _SqlConnection = new SqlConnection(this._ConSTR))
            {

                using (SqlCommand _SqlCommand = new SqlCommand())
                {
                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = CommandType.Text;
                    _SqlCommand.CommandText = "Update    BarcodeSetting   SET    ReportName=@NewName where  ReportName=@OldName ";
                    _SqlCommand.Parameters.Clear();
                    _SqlCommand.Parameters.AddWithValue("@NewName", NewName);
                    _SqlCommand.Parameters.AddWithValue("@OldName", OldName);
                  
                    try
                    {
                        _SqlConnection.Open();
                        _SqlCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                      
                       MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                      
                    }
                }
             }
            #endregion
        }

        /// <summary>
        /// Returns each distinct report name once, after passing it through CommonDA.SafeFarsiStr.
        /// On error the message is shown and the list built so far is returned, so the result is
        /// never null but may be partial or empty.
        /// </summary>
        public IList<string> GetListOfReportName()
        {
            CommonDA commonda = new CommonDA();
            IList<string> _ret_List_OF_BarcodeSetting = new List<string>();
            #region گرفتن نام فرمها

            using (SqlConnection _SqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _SqlCommand = new SqlCommand())
                {
                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = CommandType.Text;
                    // DISTINCT collapses names repeated across rows. There is no ORDER BY, so
                    // names come in whatever order the server returns.
                    _SqlCommand.CommandText = "SELECT     DISTINCT ReportName  FROM         dbo.BarcodeSetting";
                    _SqlCommand.Parameters.Clear();
                    try
                    {
                        _SqlConnection.Open();
                       
                        using (SqlDataReader _ordr = _SqlCommand.ExecuteReader())
                        {
                            while (_ordr.Read())
                            {
                                  if (_ordr.HasRows)
                                   {
                                    // A NULL ReportName becomes an empty string and is still
                                    // added, so the list can contain an empty entry. DISTINCT
                                    // means NULL appears at most once.
                                    string ReportName = "";
                                    var Ordinal_ReportName = _ordr.GetOrdinal("ReportName");
                                    if (!_ordr.IsDBNull(Ordinal_ReportName))
                                    {
                                        ReportName= commonda.SafeFarsiStr(_ordr[Ordinal_ReportName].ToString());
                                    }

                                    _ret_List_OF_BarcodeSetting.Add(ReportName);
                                   
                                   }

                
                            }
                        }

                            
                              
                              
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            #endregion

            // The list is created before the query runs, so callers can iterate it without a null
            // check.
            return _ret_List_OF_BarcodeSetting;

        }
    }
}
