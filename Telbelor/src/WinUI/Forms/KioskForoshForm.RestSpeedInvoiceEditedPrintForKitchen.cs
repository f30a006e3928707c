/*
 * Prints the kitchen-edit slips for an order. Its edited rows go to different printers by PlaceId
 * and KitchenId, and copy counts and printer choices come from per-machine settings looked up with
 * this PC's trimmed, lower-cased host name. The rows are first sorted by PlaceId then KitchenId,
 * and the sorted table replaces the original in the dataset. The method can then walk it once as
 * consecutive runs: PlaceId 1 rows, then PlaceId 2 rows split by kitchen, then PlaceId 3 rows.
 * Each run is copied into a fresh KitchenEdited_DataSet and passed to SetEditedPrint, with
 * optional extra copies on the Modir printer. With RestFoodTafkik off, the whole dataset goes to
 * the customer printer unsplit.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel.Design;
using CrystalDecisions.CrystalReports.Engine;
using Kiccc.Ing.PcPos;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms.DataSet;

#endregion




namespace Telbelor.WinUI.Forms
{
    #region

    

    

    #endregion

    public partial class KioskForoshForm : System.Windows.Forms.Form
    {
    
    	#region Variables
    	
    	    #region Global variablrs

			    #region Entities
				#endregion
		
			    #region DataAccesses
			    
			    #endregion
    	    #endregion
    
    	#endregion    
    
    
    
    	#region Methods
    		

    
    		/// <summary>
    		/// Takes the edited rows of one order in the KitchenEditedDT table of NewDS and sends
    		/// each group to its printer. Every later step reads that table by name through
    		/// Tables[...], so the sorted copy put in at the start is what they all see.
    		/// Outer_Order is taken once from the first row and passed unchanged to every print
    		/// call.
    		/// </summary>
    		private
            void RestSpeedInvoiceEditedPrintForKitchen(KitchenEdited_DataSet NewDS)
        
        {
        //PlaceId In KitchenEditedDT 
            //2 => اشپزخانه
            //3 => پیش صندوق
            
            //Sort   
            DataView dt = new DataView(NewDS.Tables["KitchenEditedDT"]);
            DataTable NewDT = new DataTable("KitchenEditedDT");
            // Sorting by PlaceId and then KitchenId makes each place a contiguous run and, inside
            // PlaceId 2, each kitchen a contiguous run; the grouping loops below depend on this
            // and stop at the first row of a different value instead of scanning the whole table.
            dt.Sort = " PlaceId  ASC , KitchenId ASC ";
            NewDT = dt.ToTable().Copy();
            // The old table must be removed before the sorted copy is added, because ToTable keeps
            // the source table name and a DataSet rejects a second table with the same name.
            if (NewDS.Tables.Contains("KitchenEditedDT"))
            {
                NewDS.Tables.Remove("KitchenEditedDT");
            }
            NewDS.Tables.Add(NewDT);

            // Reads row 0 directly, so the table is expected to hold at least one row by this
            // point.
            var Outer_Order = Convert.ToBoolean(NewDS.Tables["KitchenEditedDT"].Rows[0]["Outer_Order"]);

            #region Meghdar Dehi ha

            // RestFoodTafkik off means no splitting by place or kitchen: the whole sorted dataset
            // is printed as one slip and the method returns before any other section runs,
            // including the PrintAllOrderInBack print.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "RestFoodTafkik"))
            {
                
                if (NewDS.Tables["KitchenEditedDT"].Rows.Count > 0)
                {
                    // z is the number of copies; each pass of the loop prints the entire dataset
                    // once, so a setting of 0 or less prints nothing. Here setting names are
                    // passed as strings, while the kitchen section below passes the kitchen's own
                    // PrinterName and PaperName values.
                    var z = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintCustomer");

                    for (var i = 0; i < z; i++)
                    {
                        SetEditedPrint(NewDS, 3, "DefaultRestCustPrinterName", "DefaultRestCustPaperSize", "  صندوق",
                                       Outer_Order);
                    }
                }

                NewDS = null;
                return;
            }

            #region Print For Back

            // Builds a full order slip from the stored invoice rather than from the edited rows.
            // Its copy count comes from the FewPrintBoofeh setting, and it only runs when that
            // count is above zero.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintAllOrderInBack"))
            {
                var i = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintBoofeh");
                if (i > 0)
                {
                    SpeedInvoice_DataSet NewDSForBof = new SpeedInvoice_DataSet();
                    // The invoice id is taken from the first edited row, so all rows are expected
                    // to belong to one invoice.
                    int SpeedInvoiceId =
                        Convert.ToInt32(NewDS.Tables["KitchenEditedDT"].Rows[0]["SpeedInvoiceId"]);
                    var si = m_SpeedInvoiceDA.GetById(SpeedInvoiceId);
                    // One report row is added per invoice item. The invoice-level fields
                    // (customer, totals, payment amounts, desk, location) are repeated on every
                    // row because the report table is flat; only ProductName, Few, UOMName, Price,
                    // PlaceId, KitchenId and ItemDescription vary per item.
                    for (var j = 0; j < si.theSpeedInvoiceItem.Count; j++)
                    {

                        DataRow NewRightRow = NewDSForBof.Tables["SpeedInvoiceDT"].NewRow();

                        NewRightRow["SpeedInvoiceId"] = SpeedInvoiceId;
                        NewRightRow["StartDate"] = si.StartDate;
                        NewRightRow["StartTime"] = si.StartTime;
                        NewRightRow["CustomerCode"] = si.theCustomer.CustomerCode;
                        NewRightRow["CustomerName"] = si.theCustomer.FirstName + " " + si.theCustomer.LastName;
                        NewRightRow["Address"] = si.theCustomer.Address;
                        NewRightRow["UserName"] = si.theUser.UserName;

                        // When no Thevaseteh is set, PeikName gets an empty string, which the
                        // blank-filling loop below then turns into "---".
                        if (si.TheSpeedInvoiceVaseteh.Thevaseteh != null)
                        {
                            NewRightRow["PeikName"] = si.TheSpeedInvoiceVaseteh.Thevaseteh.FirstName + " " +
                                                      si.TheSpeedInvoiceVaseteh.Thevaseteh.LastName;
                        }
                        else
                        {
                            NewRightRow["PeikName"] = "";
                        }

                        NewRightRow["ProductName"] = si.theSpeedInvoiceItem[j].TheProduct.ProductName;
                        NewRightRow["Few"] = si.theSpeedInvoiceItem[j].Few;
                        NewRightRow["UOMName"] = si.theSpeedInvoiceItem[j].theUOM.UOMName;
                        NewRightRow["Price"] = si.theSpeedInvoiceItem[j].Price;
                        NewRightRow["TotalPrice"] = si.TotalPrice;
                        NewRightRow["FNaghd"] = si.FNaghd;
                        NewRightRow["FNesieh"] = si.FNesieh;
                        NewRightRow["FCart"] = si.Fcart;
                        NewRightRow["SubTotalPrice"] = si.SubTotalPrice;
                        NewRightRow["TotalDiscount"] = si.TotalDiscount;
                        NewRightRow["TotalCharge"] = si.TotalCharge;
                        NewRightRow["Description"] = si.Description;
                        NewRightRow["DeskNumber"] = si.DeskNumber;
                        NewRightRow["Outer_Order"] = si.Outer_Order;
                        NewRightRow["PlaceId"] = si.theSpeedInvoiceItem[j].TheProduct.PlaceId;
                        NewRightRow["KitchenId"] = si.theSpeedInvoiceItem[j].TheProduct.KitchenId;
                        NewRightRow["ItemDescription"] = si.theSpeedInvoiceItem[j].Description;
                        NewRightRow["InvoiceType"] = si.InvoiceType;
                        NewRightRow["LocationName"] = si.TheLocation.LocationName;
                        NewRightRow["FewGuest"] = si.FewGuest.ToString();

                        NewDSForBof.Tables["SpeedInvoiceDT"].Rows.Add(NewRightRow);
                    }
                    // Same PlaceId then KitchenId sort as the edited rows, with the same
                    // remove-then-add swap so the sorted copy keeps the SpeedInvoiceDT name that
                    // SetPrintForBack will look up.
                    DataView dv = new DataView(NewDSForBof.Tables["SpeedInvoiceDT"]);
                    DataTable NewDTForBof = new DataTable("SpeedInvoiceDT");
                    dv.Sort = " PlaceId  ASC , KitchenId ASC ";
                    NewDTForBof = dv.ToTable().Copy();
                    if (NewDSForBof.Tables.Contains("SpeedInvoiceDT"))
                    {
                        NewDSForBof.Tables.Remove("SpeedInvoiceDT");
                    }
                    NewDSForBof.Tables.Add(NewDTForBof);

                    // Walks every cell. Any cell whose text is blank after trimming, including a
                    // DBNull cell, whose ToString is empty, is filled: string columns get "---"
                    // and decimal columns get 0. Blank cells of other column types are left as
                    // they are. For example, a decimal TotalDiscount holding DBNull becomes 0.
                    for (var y = 0; y < NewDSForBof.Tables["SpeedInvoiceDT"].Rows.Count; y++)
                    {
                        for (var x = 0; x < NewDSForBof.Tables["SpeedInvoiceDT"].Columns.Count; x++)
                        {
                            if (NewDSForBof.Tables["SpeedInvoiceDT"].Rows[y][x].ToString().Trim() == "")
                            {
                                if (NewDSForBof.Tables["SpeedInvoiceDT"].Columns[x].DataType ==
                                    typeof (string))
                                {
                                    NewDSForBof.Tables["SpeedInvoiceDT"].Rows[y][x] = "---";
                                }
                                if (NewDSForBof.Tables["SpeedInvoiceDT"].Columns[x].DataType ==
                                    typeof (decimal))
                                {
                                    NewDSForBof.Tables["SpeedInvoiceDT"].Rows[y][x] = 0;
                                }
                            }
                        }
                    }

                    // An invoice with no items gives an empty table, and then no back slip is
                    // printed.
                    if (NewDSForBof.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                    {
                       
                        for (var o = 0; o < i; o++)
                        {
                            SetPrintForBack(NewDSForBof, "DefaultRestBoofPrinterName", "DefaultRestBoofPaperSize",
                                            " سفارشات مشتری ", Outer_Order);
                        }
                    }

                    NewDSForBof = null;
                }
            }

            #endregion

            #region Print For Boofeh and Modir

            // This one dataset variable serves as the batch holder for the PlaceId 1, 2 and 3
            // sections; after each batch is printed it is replaced by a new empty
            // KitchenEdited_DataSet so rows never carry over into the next group.
            var SpeedInvoiceEdidBoof = new KitchenEdited_DataSet();

            // c is declared outside the loop because its final value, the index of the first row
            // whose PlaceId is not 1, is where the kitchen section starts reading.
            var c = 0;
            for (c = 0; c < NewDS.Tables["KitchenEditedDT"].Rows.Count; c++)
            {
                // Break rather than continue: after the sort, PlaceId 1 rows form the leading run,
                // so the first other value ends it. PlaceId is compared as text, which works
                // whether the column holds numbers or strings.
                if (NewDS.Tables["KitchenEditedDT"].Rows[c]["PlaceId"].ToString() != "1") break;
                // Rows are rebuilt field by field because a DataRow belonging to NewDS cannot be
                // added to another table. The same seventeen columns are copied here and in the
                // PlaceId 2 and 3 sections.
                DataRow NewRightRowEditedBoofi = SpeedInvoiceEdidBoof.Tables["KitchenEditedDT"].NewRow();
                NewRightRowEditedBoofi["TitleId"] = NewDS.Tables["KitchenEditedDT"].Rows[c]["TitleId"];
                NewRightRowEditedBoofi["TitleName"] = NewDS.Tables["KitchenEditedDT"].Rows[c]["TitleName"];
                NewRightRowEditedBoofi["SpeedInvoiceId"] = NewDS.Tables["KitchenEditedDT"].Rows[c]["SpeedInvoiceId"];
                NewRightRowEditedBoofi["StartDate"] = NewDS.Tables["KitchenEditedDT"].Rows[c]["StartDate"];
                NewRightRowEditedBoofi["StartTime"] = NewDS.Tables["KitchenEditedDT"].Rows[c]["StartTime"];
                NewRightRowEditedBoofi["CustomerName"] = NewDS.Tables["KitchenEditedDT"].Rows[c]["CustomerName"];
                NewRightRowEditedBoofi["UserName"] = NewDS.Tables["KitchenEditedDT"].Rows[c]["UserName"];
                NewRightRowEditedBoofi["ProductName"] = NewDS.Tables["KitchenEditedDT"].Rows[c]["ProductName"];
                NewRightRowEditedBoofi["Few"] = NewDS.Tables["KitchenEditedDT"].Rows[c]["Few"];
                NewRightRowEditedBoofi["Description"] = NewDS.Tables["KitchenEditedDT"].Rows[c]["Description"];
                NewRightRowEditedBoofi["DeskNumber"] = NewDS.Tables["KitchenEditedDT"].Rows[c]["DeskNumber"];
                NewRightRowEditedBoofi["Outer_Order"] = NewDS.Tables["KitchenEditedDT"].Rows[c]["Outer_Order"];
                NewRightRowEditedBoofi["PlaceId"] = NewDS.Tables["KitchenEditedDT"].Rows[c]["PlaceId"];
                NewRightRowEditedBoofi["KitchenId"] = NewDS.Tables["KitchenEditedDT"].Rows[c]["KitchenId"];
                NewRightRowEditedBoofi["ItemDescription"] = NewDS.Tables["KitchenEditedDT"].Rows[c]["ItemDescription"];
                NewRightRowEditedBoofi["LocationName"] = NewDS.Tables["KitchenEditedDT"].Rows[c]["LocationName"];
                NewRightRowEditedBoofi["FewGuest"] = NewDS.Tables["KitchenEditedDT"].Rows[c]["FewGuest"];
                SpeedInvoiceEdidBoof.Tables["KitchenEditedDT"].Rows.Add(NewRightRowEditedBoofi);
            }
            if (SpeedInvoiceEdidBoof.Tables["KitchenEditedDT"].Rows.Count > 0)
            {
                // The Boofeh batch is printed FewPrintBoofeh times with place value 1 and the
                // Boofeh printer settings.
                var z = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintBoofeh");
                for (var i = 0; i < z; i++)
                {
                    SetEditedPrint(SpeedInvoiceEdidBoof, 1, "DefaultRestBoofPrinterName", "DefaultRestBoofPaperSize",
                                   " بوفه", Outer_Order);
                }
                // With PrintKitchenForModir on, the same Boofeh batch is also printed
                // FewPrintModir times using the Modir printer and paper settings.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir"))
                {
                    var k = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(),
                                                        "FewPrintModir");

                    for (var i = 0; i < k; i++)
                    {
                        SetEditedPrint(SpeedInvoiceEdidBoof, 1, "DefaultRestModirPrinterName",
                                       "DefaultRestModirPaperSize", " بوفه", Outer_Order);
                    }
                }
                SpeedInvoiceEdidBoof = new KitchenEdited_DataSet();
            }

            #endregion


            #region Print For Kitchen and Modir

            // The kitchen section groups PlaceId 2 rows by KitchenId. For each group it looks up
            // the kitchen record once, collects the group's rows, then prints them with that
            // kitchen's printer, paper, name and copy count.
            var kitchenDa = new KitchenDA();
            var j1 = 0;
            int a = 0;
            // Resumes at the first row not taken by the PlaceId 1 loop; if there were no PlaceId 1
            // rows, c is 0.
            j1 = c;
            for (; j1 < NewDS.Tables["KitchenEditedDT"].Rows.Count; j1++)
            {
                if (NewDS.Tables["KitchenEditedDT"].Rows[j1]["PlaceId"].ToString() != "2") break;

                // i is the KitchenId of the group that starts at row j1; the inner scan compares
                // later rows against it.
                var i = Convert.ToInt32(NewDS.Tables["KitchenEditedDT"].Rows[j1]["KitchenId"]);
                var kitchen_DATAObj = kitchenDa.GetById(i);
                // A missing kitchen record shows a message and returns from the whole method.
                // Groups already printed stay printed, but later kitchens and every PlaceId 3 row
                // are not printed.
                if (kitchen_DATAObj == null)
                {
                    MessageBox.Show("آشپزخانه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                DataRow NewRightRowEditedKitchen = SpeedInvoiceEdidBoof.Tables["KitchenEditedDT"].NewRow();
                NewRightRowEditedKitchen["TitleId"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["TitleId"];
                NewRightRowEditedKitchen["TitleName"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["TitleName"];
                NewRightRowEditedKitchen["SpeedInvoiceId"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["SpeedInvoiceId"];
                NewRightRowEditedKitchen["StartDate"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["StartDate"];
                NewRightRowEditedKitchen["StartTime"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["StartTime"];
                NewRightRowEditedKitchen["CustomerName"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["CustomerName"];
                NewRightRowEditedKitchen["UserName"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["UserName"];
                NewRightRowEditedKitchen["ProductName"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["ProductName"];
                NewRightRowEditedKitchen["Few"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["Few"];
                NewRightRowEditedKitchen["Description"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["Description"];
                NewRightRowEditedKitchen["DeskNumber"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["DeskNumber"];
                NewRightRowEditedKitchen["Outer_Order"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["Outer_Order"];
                NewRightRowEditedKitchen["PlaceId"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["PlaceId"];
                NewRightRowEditedKitchen["KitchenId"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["KitchenId"];
                NewRightRowEditedKitchen["ItemDescription"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["ItemDescription"];
                NewRightRowEditedKitchen["LocationName"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["LocationName"];
                NewRightRowEditedKitchen["FewGuest"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["FewGuest"];
                SpeedInvoiceEdidBoof.Tables["KitchenEditedDT"].Rows.Add(NewRightRowEditedKitchen);

                // a scans forward from the row after the group's first row. Its final value marks
                // where the next group begins and is handed back to the outer loop at the end of
                // this iteration.
                a = j1 + 1;
                for (; a < NewDS.Tables["KitchenEditedDT"].Rows.Count; a++)
                {
                    if (NewDS.Tables["KitchenEditedDT"].Rows[a]["PlaceId"].ToString() == "2")
                    {
                        var AnotherKitchenId = Convert.ToInt32(NewDS.Tables["KitchenEditedDT"].Rows[a]["KitchenId"]);
                        // Because of the sort, rows of the same kitchen are adjacent, so adding
                        // matches until the first different KitchenId collects the whole group.
                        if (AnotherKitchenId == i)
                        {
                            NewRightRowEditedKitchen = SpeedInvoiceEdidBoof.Tables["KitchenEditedDT"].NewRow();
                            NewRightRowEditedKitchen["TitleId"] = NewDS.Tables["KitchenEditedDT"].Rows[a]["TitleId"];
                            NewRightRowEditedKitchen["TitleName"] = NewDS.Tables["KitchenEditedDT"].Rows[a]["TitleName"];
                            NewRightRowEditedKitchen["SpeedInvoiceId"] =
                                NewDS.Tables["KitchenEditedDT"].Rows[a]["SpeedInvoiceId"];
                            NewRightRowEditedKitchen["StartDate"] = NewDS.Tables["KitchenEditedDT"].Rows[a]["StartDate"];
                            NewRightRowEditedKitchen["StartTime"] = NewDS.Tables["KitchenEditedDT"].Rows[a]["StartTime"];
                            NewRightRowEditedKitchen["CustomerName"] =
                                NewDS.Tables["KitchenEditedDT"].Rows[a]["CustomerName"];
                            NewRightRowEditedKitchen["UserName"] = NewDS.Tables["KitchenEditedDT"].Rows[a]["UserName"];
                            NewRightRowEditedKitchen["ProductName"] =
                                NewDS.Tables["KitchenEditedDT"].Rows[a]["ProductName"];
                            NewRightRowEditedKitchen["Few"] = NewDS.Tables["KitchenEditedDT"].Rows[a]["Few"];
                            NewRightRowEditedKitchen["Description"] =
                                NewDS.Tables["KitchenEditedDT"].Rows[a]["Description"];
                            NewRightRowEditedKitchen["DeskNumber"] =
                                NewDS.Tables["KitchenEditedDT"].Rows[a]["DeskNumber"];
                            NewRightRowEditedKitchen["Outer_Order"] =
                                NewDS.Tables["KitchenEditedDT"].Rows[a]["Outer_Order"];
                            NewRightRowEditedKitchen["PlaceId"] = NewDS.Tables["KitchenEditedDT"].Rows[a]["PlaceId"];
                            NewRightRowEditedKitchen["KitchenId"] =
                                NewDS.Tables["KitchenEditedDT"].Rows[a]["KitchenId"];
                            NewRightRowEditedKitchen["ItemDescription"] =
                                NewDS.Tables["KitchenEditedDT"].Rows[a]["ItemDescription"];
                            NewRightRowEditedKitchen["LocationName"] =
                                NewDS.Tables["KitchenEditedDT"].Rows[a]["LocationName"];
                            NewRightRowEditedKitchen["FewGuest"] = NewDS.Tables["KitchenEditedDT"].Rows[a]["FewGuest"];
                            SpeedInvoiceEdidBoof.Tables["KitchenEditedDT"].Rows.Add(NewRightRowEditedKitchen);
                        }
                        else
                        {
                            // A different KitchenId means the current group has ended. The batch
                            // always holds at least row j1 here, so the group is printed and then
                            // the loop breaks with a left on the first row of the next kitchen.
                            if (SpeedInvoiceEdidBoof.Tables["KitchenEditedDT"].Rows.Count > 0)
                            {
                                for (var k = 0; k < kitchen_DATAObj.FewPrint; k++)
                                {
                                    // FewPrint copies of the group go to the kitchen's own printer
                                    // and paper, titled with KitchenName.
                                    SetEditedPrint(SpeedInvoiceEdidBoof, 2, kitchen_DATAObj.PrinterName,
                                                   kitchen_DATAObj.PaperName, kitchen_DATAObj.KitchenName, Outer_Order);
                                }
                                // With PrintOtherOrder set on the kitchen, the full NewDS is sent
                                // once more to that kitchen's printer. That dataset holds every
                                // edited row of the order, including other kitchens and places.
                                if (kitchen_DATAObj.PrintOtherOrder)
                                {
                                    SetEditedPrint(NewDS, 2, kitchen_DATAObj.PrinterName,
                                                  kitchen_DATAObj.PaperName, kitchen_DATAObj.KitchenName, Outer_Order);

                                }
                                // Modir copies of the kitchen group are printed with place value
                                // 3, not 2, and carry the kitchen's name as the title.
                                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),
                                                                  "PrintKitchenForModir"))
                                {
                                    var z = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(),
                                                                        "FewPrintModir");
									for (var k = 0; k < z; k++)
                                    {
	                                    SetEditedPrint(SpeedInvoiceEdidBoof, 3, "DefaultRestModirPrinterName",
                                                       "DefaultRestModirPaperSize", kitchen_DATAObj.KitchenName,
                                                       Outer_Order);
                                    }
                                }
                                SpeedInvoiceEdidBoof = new KitchenEdited_DataSet();
                                break;
                            }
                        }
                    }
                    else
                    {
                        // The next row is no longer PlaceId 2, so the kitchen rows have ended. The
                        // current group is printed the same way as above and the scan breaks with
                        // a on that first non-kitchen row.
                        if (SpeedInvoiceEdidBoof.Tables["KitchenEditedDT"].Rows.Count > 0)
                        {
                            for (var k = 0; k < kitchen_DATAObj.FewPrint; k++)
                            {
                                SetEditedPrint(SpeedInvoiceEdidBoof, 2, kitchen_DATAObj.PrinterName,
                                               kitchen_DATAObj.PaperName, kitchen_DATAObj.KitchenName, Outer_Order);
                            }
                            if (kitchen_DATAObj.PrintOtherOrder)
                            {
                                SetEditedPrint(NewDS, 2, kitchen_DATAObj.PrinterName,
                                              kitchen_DATAObj.PaperName, kitchen_DATAObj.KitchenName, Outer_Order);

                            }
                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),
                                                              "PrintKitchenForModir"))
                            {
                                var z = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(),
                                                                    "FewPrintModir");

                                for (var k = 0; k < z; k++)
                                {
                                    SetEditedPrint(SpeedInvoiceEdidBoof, 3, "DefaultRestModirPrinterName",
                                                   "DefaultRestModirPaperSize", kitchen_DATAObj.KitchenName,
                                                   Outer_Order);
                                }
                            }
                            SpeedInvoiceEdidBoof = new KitchenEdited_DataSet();
                            break;
                        }
                    }
                }
                // Both break paths above print and then reset the batch, so rows remain here only
                // when the scan ran off the end of the table, meaning this group was the last
                // rows. Then a equals the row count.
                if (SpeedInvoiceEdidBoof.Tables["KitchenEditedDT"].Rows.Count > 0)
                {

                    for (var k = 0; k < kitchen_DATAObj.FewPrint; k++)
                    {
                        SetEditedPrint(SpeedInvoiceEdidBoof, 2, kitchen_DATAObj.PrinterName,
                                       kitchen_DATAObj.PaperName, kitchen_DATAObj.KitchenName, Outer_Order);
                    }
                    if (kitchen_DATAObj.PrintOtherOrder)
                    {
                        SetEditedPrint(NewDS, 2, kitchen_DATAObj.PrinterName,
                                      kitchen_DATAObj.PaperName, kitchen_DATAObj.KitchenName, Outer_Order);

                    }
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir"))
                    {
                        var z = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(),
                                                            "FewPrintModir");

                        for (var k = 0; k < z; k++)
                        {
                            SetEditedPrint(SpeedInvoiceEdidBoof, 3, "DefaultRestModirPrinterName",
                                           "DefaultRestModirPaperSize", kitchen_DATAObj.KitchenName, Outer_Order);
                        }
                    }
                    SpeedInvoiceEdidBoof = new KitchenEdited_DataSet();
                }
                // Setting j1 to a - 1 lets the for loop's increment land on a. Example: rows 2 and
                // 3 are kitchen 5 and row 4 is kitchen 7. The scan breaks at a = 4, j1 becomes 3,
                // and the next pass starts at row 4.
                j1 = a - 1;
            }

            #endregion

            #region Print For Extra (Pishsandogh)

            SpeedInvoiceEdidBoof = new KitchenEdited_DataSet();
            // Continues from where the kitchen loop stopped: the first row whose PlaceId is not 2,
            // or c if there were no kitchen rows.
            for (; j1 < NewDS.Tables["KitchenEditedDT"].Rows.Count; j1++)
            {
                // Only the run of PlaceId 3 rows that directly follows is collected; the loop
                // stops at the first row with any other value.
                if (NewDS.Tables["KitchenEditedDT"].Rows[j1]["PlaceId"].ToString() != "3") break;
                DataRow NewRightRowEditedExtra = SpeedInvoiceEdidBoof.Tables["KitchenEditedDT"].NewRow();
                NewRightRowEditedExtra["TitleId"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["TitleId"];
                NewRightRowEditedExtra["TitleName"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["TitleName"];
                NewRightRowEditedExtra["SpeedInvoiceId"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["SpeedInvoiceId"];
                NewRightRowEditedExtra["StartDate"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["StartDate"];
                NewRightRowEditedExtra["StartTime"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["StartTime"];
                NewRightRowEditedExtra["CustomerName"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["CustomerName"];
                NewRightRowEditedExtra["UserName"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["UserName"];
                NewRightRowEditedExtra["ProductName"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["ProductName"];
                NewRightRowEditedExtra["Few"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["Few"];
                NewRightRowEditedExtra["Description"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["Description"];
                NewRightRowEditedExtra["DeskNumber"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["DeskNumber"];
                NewRightRowEditedExtra["Outer_Order"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["Outer_Order"];
                NewRightRowEditedExtra["PlaceId"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["PlaceId"];
                NewRightRowEditedExtra["KitchenId"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["KitchenId"];
                NewRightRowEditedExtra["ItemDescription"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["ItemDescription"];
                NewRightRowEditedExtra["LocationName"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["LocationName"];
                NewRightRowEditedExtra["FewGuest"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["FewGuest"];
                SpeedInvoiceEdidBoof.Tables["KitchenEditedDT"].Rows.Add(NewRightRowEditedExtra);

            }
            if (SpeedInvoiceEdidBoof.Tables["KitchenEditedDT"].Rows.Count > 0)
            {
                // The PlaceId 3 batch is printed FewPrintNoBoofAndKitchen times with the
                // DefaultRestNoBoofehAndKitchen printer and paper settings.
                var z = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintNoBoofAndKitchen");
                for (var i = 0; i < z; i++)
                {
                    SetEditedPrint(SpeedInvoiceEdidBoof, 3, "DefaultRestNoBoofehAndKitchenPrinterName", "DefaultRestNoBoofehAndKitchenPaperSize",
                                   " صندوق ", Outer_Order);
                }
                // As in the other sections, PrintKitchenForModir adds FewPrintModir copies of this
                // batch on the Modir printer.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir"))
                {
                    var k = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(),
                                                        "FewPrintModir");

                    for (var i = 0; i < k; i++)
                    {
                        SetEditedPrint(SpeedInvoiceEdidBoof, 3, "DefaultRestModirPrinterName",
                                       "DefaultRestModirPaperSize", " صندوق ", Outer_Order);
                    }
                }
                SpeedInvoiceEdidBoof = new KitchenEdited_DataSet();
            }

            SpeedInvoiceEdidBoof = null;

            #endregion

            NewDS = null;

            #endregion
        }
    
    
    	#endregion
    
    

    }
}
