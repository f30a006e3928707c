/*
 * Converts invoice snapshots between related data shapes by copying fields into a newly created
 * object graph and returning it. Three public methods each take one stored variant (edited source,
 * deleted, edited destination) and rebuild a plain SpeedInvoiceDATA from it. Each copies the
 * header fields first, then every item and every adjustment in source order, then the Vaseteh
 * record only when that variant's own id test passes. The private method runs the other way: it
 * turns a SpeedInvoiceDATA into a SpeedInvoiceDeletedDATA and stamps it with the current date, the
 * current time and the current user. The methods share no instance state; the only outside state
 * read is HomePage.CurrentUser_Data, and only in the private method.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Windows.Forms;
using System.Data.Sql;
using System.Drawing.Design;
using Telbelor.Model.Data;


namespace Telbelor.DA
{
    public partial class SpeedInvoiceDA
    {
        /// <summary>
        /// Builds a SpeedInvoiceDATA from an edited-source snapshot. The argument and its
        /// theSpeedInvoiceItem, TheSpeedInvoiceAdjustment and TheSpeedInvoiceVaseteh members are
        /// dereferenced without null checks, so each must be non-null. Empty item or adjustment
        /// collections are fine and give an invoice with none of them.
        /// </summary>
        public SpeedInvoiceDATA Save_SpeedInvoiceEditedSource_To_SpeedInvoice(SpeedInvoiceEditedSourceDATA SpeedInvoiceEditedSource)
        {
            // A new target is created on every call, so values from an earlier conversion never
            // carry over. The loops below call Add on its collections, which means those
            // collections must already exist after construction.
            SpeedInvoiceDATA SpeedInvoice = new SpeedInvoiceDATA();

            // Header fields are copied one to one. A property that is not listed here keeps its
            // default value in the result, so a field added to these types has to be added here
            // and in the three sibling methods.
            SpeedInvoice.SpeedInvoiceId = SpeedInvoiceEditedSource.SpeedInvoiceId;
            SpeedInvoice.BankAccountIdForCart = SpeedInvoiceEditedSource.BankAccountIdForCart;
            SpeedInvoice.CustomerId = SpeedInvoiceEditedSource.CustomerId;
            SpeedInvoice.Description = SpeedInvoiceEditedSource.Description;
            SpeedInvoice.DeskNumber = SpeedInvoiceEditedSource.DeskNumber;
            SpeedInvoice.Fcart = SpeedInvoiceEditedSource.Fcart;
            SpeedInvoice.FewGuest = SpeedInvoiceEditedSource.FewGuest;
            SpeedInvoice.FNaghd = SpeedInvoiceEditedSource.FNaghd;
            SpeedInvoice.FNesieh = SpeedInvoiceEditedSource.FNesieh;
            SpeedInvoice.InvoiceType = SpeedInvoiceEditedSource.InvoiceType;
            SpeedInvoice.LocationId = SpeedInvoiceEditedSource.LocationId;
            SpeedInvoice.Outer_Order = SpeedInvoiceEditedSource.Outer_Order;
            SpeedInvoice.Personeli = SpeedInvoiceEditedSource.Personeli;
            SpeedInvoice.SaveFlag = SpeedInvoiceEditedSource.SaveFlag;
            SpeedInvoice.ShiftId = SpeedInvoiceEditedSource.ShiftId;
            SpeedInvoice.SpeedInvoiceId = SpeedInvoiceEditedSource.SpeedInvoiceId;
            SpeedInvoice.SpeedInvoiceVasetehId = SpeedInvoiceEditedSource.SpeedInvoiceVasetehId;
            SpeedInvoice.StartDate = SpeedInvoiceEditedSource.StartDate;
            SpeedInvoice.StartTime = SpeedInvoiceEditedSource.StartTime;
            SpeedInvoice.StatusId = SpeedInvoiceEditedSource.StatusId;
            SpeedInvoice.SubTotalPrice = SpeedInvoiceEditedSource.SubTotalPrice;
            SpeedInvoice.theCustomer = SpeedInvoiceEditedSource.theCustomer;
            SpeedInvoice.TheLocation = SpeedInvoiceEditedSource.TheLocation;
            SpeedInvoice.TheShift = SpeedInvoiceEditedSource.TheShift;
            SpeedInvoice.theStatus = SpeedInvoiceEditedSource.theStatus;
            SpeedInvoice.theUser = SpeedInvoiceEditedSource.theUser;
            SpeedInvoice.TotalCharge = SpeedInvoiceEditedSource.TotalCharge;
            SpeedInvoice.TotalDiscount = SpeedInvoiceEditedSource.TotalDiscount;
            SpeedInvoice.TotalPrice = SpeedInvoiceEditedSource.TotalPrice;
            SpeedInvoice.TotalProduct = SpeedInvoiceEditedSource.TotalProduct;
            SpeedInvoice.UserId = SpeedInvoiceEditedSource.UserId;

            // Items are visited by index in source order, so the result has the same count and
            // order as the source. For a source with 3 items the loop runs for i = 0, 1 and 2 and
            // appends 3 new objects.
            for (int i = 0; i < SpeedInvoiceEditedSource.theSpeedInvoiceItem.Count; i++)
            {
                // A separate SpeedInvoiceItemDATA is created for each entry, so the result never
                // holds the source's item objects themselves.
                SpeedInvoiceItemDATA SpeedInvoiceItem = new SpeedInvoiceItemDATA();

                // The parent id is taken from the snapshot header, not read from the source item,
                // so every copied item is tied to the header's SpeedInvoiceId.
                SpeedInvoiceItem.SpeedInvoiceId = SpeedInvoiceEditedSource.SpeedInvoiceId;
                SpeedInvoiceItem.AnbarId = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].AnbarId;
                SpeedInvoiceItem.AvePurchasePrice = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].AvePurchasePrice;
                SpeedInvoiceItem.BaseUOMId = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].BaseUOMId;
                SpeedInvoiceItem.Description = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].Description;
                SpeedInvoiceItem.DiscountPercent = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].DiscountPercent;
                SpeedInvoiceItem.DiscountValue = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].DiscountValue;
                SpeedInvoiceItem.EndTime = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].EndTime;
                SpeedInvoiceItem.Few = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].Few;
                SpeedInvoiceItem.FewInUOM = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].FewInUOM;
                SpeedInvoiceItem.FirstTime = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].FirstTime;
                SpeedInvoiceItem.IsSaleWithDiscount = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].IsSaleWithDiscount;
                SpeedInvoiceItem.Price = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].Price;
                SpeedInvoiceItem.ProductCode = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].ProductCode;
                SpeedInvoiceItem.ProductId = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].ProductId;
                SpeedInvoiceItem.PurchasePrice = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].PurchasePrice;
                SpeedInvoiceItem.SubTotalPrice = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].SubTotalPrice;
                SpeedInvoiceItem.TheAnbar = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].TheAnbar;
                SpeedInvoiceItem.TheBaseUOM = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].TheBaseUOM;
                SpeedInvoiceItem.TheProduct = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].TheProduct;
                SpeedInvoiceItem.theUOM = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].theUOM;
                SpeedInvoiceItem.TotalPrice = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].TotalPrice;
                SpeedInvoiceItem.UOMId = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].UOMId;

                // Items are appended, so anything the target's list already held after
                // construction stays ahead of the copied items.
                SpeedInvoice.theSpeedInvoiceItem.Add(SpeedInvoiceItem);
            }
            // Adjustments are rebuilt the same way as items: one new object per source entry, kept
            // in source order, carrying five value fields plus the parent id.
            for (int i = 0; i < SpeedInvoiceEditedSource.TheSpeedInvoiceAdjustment.Count; i++)
            {
                SpeedInvoiceAdjustmentDATA SpeedInvoiceAdjustment = new SpeedInvoiceAdjustmentDATA();

                // As with items, the parent id comes from the header rather than from the source
                // adjustment.
                SpeedInvoiceAdjustment.SpeedInvoiceId = SpeedInvoiceEditedSource.SpeedInvoiceId;

                SpeedInvoiceAdjustment.AdjustmentId = SpeedInvoiceEditedSource.TheSpeedInvoiceAdjustment[i].AdjustmentId;
                SpeedInvoiceAdjustment.Amount = SpeedInvoiceEditedSource.TheSpeedInvoiceAdjustment[i].Amount;
                SpeedInvoiceAdjustment.BaseValue = SpeedInvoiceEditedSource.TheSpeedInvoiceAdjustment[i].BaseValue;
                SpeedInvoiceAdjustment.CommentLine = SpeedInvoiceEditedSource.TheSpeedInvoiceAdjustment[i].CommentLine;
                SpeedInvoiceAdjustment.Ispercent = SpeedInvoiceEditedSource.TheSpeedInvoiceAdjustment[i].Ispercent;

                SpeedInvoice.TheSpeedInvoiceAdjustment.Add(SpeedInvoiceAdjustment);
            }
            // The Vaseteh record is copied only when its SpeedInvoiceEditedSourceId is positive.
            // With an id of 12 the five fields below are copied; with 0 or a negative id the block
            // is skipped and the result keeps whatever TheSpeedInvoiceVaseteh its constructor
            // left. TheSpeedInvoiceVaseteh must be non-null, or this test throws.
            if (SpeedInvoiceEditedSource.TheSpeedInvoiceVaseteh.SpeedInvoiceEditedSourceId > 0)
            {
                SpeedInvoiceVasetehDATA SpeedInvoiceVaseteh = new SpeedInvoiceVasetehDATA();

                // The Vaseteh copy is tied to the header's SpeedInvoiceId, matching the items and
                // adjustments.
                SpeedInvoiceVaseteh.SpeedInvoiceId = SpeedInvoiceEditedSource.SpeedInvoiceId;

                SpeedInvoiceVaseteh.Darsad_Porsant = SpeedInvoiceEditedSource.TheSpeedInvoiceVaseteh.Darsad_Porsant;
                SpeedInvoiceVaseteh.Price = SpeedInvoiceEditedSource.TheSpeedInvoiceVaseteh.Price;
                SpeedInvoiceVaseteh.Thevaseteh = SpeedInvoiceEditedSource.TheSpeedInvoiceVaseteh.Thevaseteh;
                SpeedInvoiceVaseteh.Value_Porsant = SpeedInvoiceEditedSource.TheSpeedInvoiceVaseteh.Value_Porsant;
                SpeedInvoiceVaseteh.VasetehId = SpeedInvoiceEditedSource.TheSpeedInvoiceVaseteh.VasetehId;

                // The new object replaces the target's existing TheSpeedInvoiceVaseteh as a whole;
                // it is not merged into it.
                SpeedInvoice.TheSpeedInvoiceVaseteh = SpeedInvoiceVaseteh;
            }


            // The caller receives the only reference to the new graph and decides whether and
            // where to store it.
            return SpeedInvoice;
        }

        /// <summary>
        /// Performs the same mapping as the edited-source conversion, but from a deleted snapshot.
        /// The same non-null rules apply to the argument and to its three child members. Any
        /// deletion date, time or user on the source is never read, so those values do not appear
        /// in the result.
        /// </summary>
        public SpeedInvoiceDATA Save_SpeedInvoiceDeleted_To_SpeedInvoice(SpeedInvoiceDeletedDATA SpeedInvoiceDeleted)
        {
            // Each call creates a new target, so repeated conversions of the same deleted snapshot
            // give independent objects.
            SpeedInvoiceDATA SpeedInvoice = new SpeedInvoiceDATA();

            // The header is copied field for field, in the same set and order as in the
            // edited-source conversion, so the two results line up field for field.
            SpeedInvoice.SpeedInvoiceId = SpeedInvoiceDeleted.SpeedInvoiceId;
            SpeedInvoice.BankAccountIdForCart = SpeedInvoiceDeleted.BankAccountIdForCart;
            SpeedInvoice.CustomerId = SpeedInvoiceDeleted.CustomerId;
            SpeedInvoice.Description = SpeedInvoiceDeleted.Description;
            SpeedInvoice.DeskNumber = SpeedInvoiceDeleted.DeskNumber;
            SpeedInvoice.Fcart = SpeedInvoiceDeleted.Fcart;
            SpeedInvoice.FewGuest = SpeedInvoiceDeleted.FewGuest;
            SpeedInvoice.FNaghd = SpeedInvoiceDeleted.FNaghd;
            SpeedInvoice.FNesieh = SpeedInvoiceDeleted.FNesieh;
            SpeedInvoice.InvoiceType = SpeedInvoiceDeleted.InvoiceType;
            SpeedInvoice.LocationId = SpeedInvoiceDeleted.LocationId;
            SpeedInvoice.Outer_Order = SpeedInvoiceDeleted.Outer_Order;
            SpeedInvoice.Personeli = SpeedInvoiceDeleted.Personeli;
            SpeedInvoice.SaveFlag = SpeedInvoiceDeleted.SaveFlag;
            SpeedInvoice.ShiftId = SpeedInvoiceDeleted.ShiftId;
            SpeedInvoice.SpeedInvoiceId = SpeedInvoiceDeleted.SpeedInvoiceId;
            SpeedInvoice.SpeedInvoiceVasetehId = SpeedInvoiceDeleted.SpeedInvoiceVasetehId;
            SpeedInvoice.StartDate = SpeedInvoiceDeleted.StartDate;
            SpeedInvoice.StartTime = SpeedInvoiceDeleted.StartTime;
            SpeedInvoice.StatusId = SpeedInvoiceDeleted.StatusId;
            SpeedInvoice.SubTotalPrice = SpeedInvoiceDeleted.SubTotalPrice;
            SpeedInvoice.theCustomer = SpeedInvoiceDeleted.theCustomer;
            SpeedInvoice.TheLocation = SpeedInvoiceDeleted.TheLocation;
            SpeedInvoice.TheShift = SpeedInvoiceDeleted.TheShift;
            SpeedInvoice.theStatus = SpeedInvoiceDeleted.theStatus;
            SpeedInvoice.theUser = SpeedInvoiceDeleted.theUser;
            SpeedInvoice.TotalCharge = SpeedInvoiceDeleted.TotalCharge;
            SpeedInvoice.TotalDiscount = SpeedInvoiceDeleted.TotalDiscount;
            SpeedInvoice.TotalPrice = SpeedInvoiceDeleted.TotalPrice;
            SpeedInvoice.TotalProduct = SpeedInvoiceDeleted.TotalProduct;
            SpeedInvoice.UserId = SpeedInvoiceDeleted.UserId;

            // Items are copied by index, so the live item list mirrors the deleted snapshot's list
            // in count and order.
            for (int i = 0; i < SpeedInvoiceDeleted.theSpeedInvoiceItem.Count; i++)
            {
                SpeedInvoiceItemDATA SpeedInvoiceItem = new SpeedInvoiceItemDATA();

                // Each restored item takes the header's SpeedInvoiceId, so all of them point at
                // the same invoice.
                SpeedInvoiceItem.SpeedInvoiceId = SpeedInvoiceDeleted.SpeedInvoiceId;
                SpeedInvoiceItem.AnbarId = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].AnbarId;
                SpeedInvoiceItem.AvePurchasePrice = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].AvePurchasePrice;
                SpeedInvoiceItem.BaseUOMId = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].BaseUOMId;
                SpeedInvoiceItem.Description = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].Description;
                SpeedInvoiceItem.DiscountPercent = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].DiscountPercent;
                SpeedInvoiceItem.DiscountValue = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].DiscountValue;
                SpeedInvoiceItem.EndTime = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].EndTime;
                SpeedInvoiceItem.Few = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].Few;
                SpeedInvoiceItem.FewInUOM = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].FewInUOM;
                SpeedInvoiceItem.FirstTime = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].FirstTime;
                SpeedInvoiceItem.IsSaleWithDiscount = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].IsSaleWithDiscount;
                SpeedInvoiceItem.Price = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].Price;
                SpeedInvoiceItem.ProductCode = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].ProductCode;
                SpeedInvoiceItem.ProductId = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].ProductId;
                SpeedInvoiceItem.PurchasePrice = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].PurchasePrice;
                SpeedInvoiceItem.SubTotalPrice = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].SubTotalPrice;
                SpeedInvoiceItem.TheAnbar = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].TheAnbar;
                SpeedInvoiceItem.TheBaseUOM = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].TheBaseUOM;
                SpeedInvoiceItem.TheProduct = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].TheProduct;
                SpeedInvoiceItem.theUOM = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].theUOM;
                SpeedInvoiceItem.TotalPrice = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].TotalPrice;
                SpeedInvoiceItem.UOMId = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].UOMId;

                SpeedInvoice.theSpeedInvoiceItem.Add(SpeedInvoiceItem);
            }
            // Adjustments follow the same per-entry copy, again re-tied to the header id.
            for (int i = 0; i < SpeedInvoiceDeleted.TheSpeedInvoiceAdjustment.Count; i++)
            {
                SpeedInvoiceAdjustmentDATA SpeedInvoiceAdjustment = new SpeedInvoiceAdjustmentDATA();

                SpeedInvoiceAdjustment.SpeedInvoiceId = SpeedInvoiceDeleted.SpeedInvoiceId;

                SpeedInvoiceAdjustment.AdjustmentId = SpeedInvoiceDeleted.TheSpeedInvoiceAdjustment[i].AdjustmentId;
                SpeedInvoiceAdjustment.Amount = SpeedInvoiceDeleted.TheSpeedInvoiceAdjustment[i].Amount;
                SpeedInvoiceAdjustment.BaseValue = SpeedInvoiceDeleted.TheSpeedInvoiceAdjustment[i].BaseValue;
                SpeedInvoiceAdjustment.CommentLine = SpeedInvoiceDeleted.TheSpeedInvoiceAdjustment[i].CommentLine;
                SpeedInvoiceAdjustment.Ispercent = SpeedInvoiceDeleted.TheSpeedInvoiceAdjustment[i].Ispercent;

                SpeedInvoice.TheSpeedInvoiceAdjustment.Add(SpeedInvoiceAdjustment);
            }
            // Here the guard checks SpeedInvoiceDeletedVasetehId rather than an edited-source id.
            // A positive value, for example 7, copies the record; a value of 0 or less leaves the
            // result's default Vaseteh untouched.
            if (SpeedInvoiceDeleted.TheSpeedInvoiceVaseteh.SpeedInvoiceDeletedVasetehId > 0)
            {
                SpeedInvoiceVasetehDATA SpeedInvoiceVaseteh = new SpeedInvoiceVasetehDATA();

                // The restored Vaseteh record takes the header's SpeedInvoiceId, so it is tied to
                // the same invoice as the items.
                SpeedInvoiceVaseteh.SpeedInvoiceId = SpeedInvoiceDeleted.SpeedInvoiceId;

                SpeedInvoiceVaseteh.Darsad_Porsant = SpeedInvoiceDeleted.TheSpeedInvoiceVaseteh.Darsad_Porsant;
                SpeedInvoiceVaseteh.Price = SpeedInvoiceDeleted.TheSpeedInvoiceVaseteh.Price;
                SpeedInvoiceVaseteh.Thevaseteh = SpeedInvoiceDeleted.TheSpeedInvoiceVaseteh.Thevaseteh;
                SpeedInvoiceVaseteh.Value_Porsant = SpeedInvoiceDeleted.TheSpeedInvoiceVaseteh.Value_Porsant;
                SpeedInvoiceVaseteh.VasetehId = SpeedInvoiceDeleted.TheSpeedInvoiceVaseteh.VasetehId;

                SpeedInvoice.TheSpeedInvoiceVaseteh = SpeedInvoiceVaseteh;
            }

            // The result is in the live shape, but nothing in this method stores it.
            return SpeedInvoice;
        }

        /// <summary>
        /// Builds a deleted snapshot from a live invoice, which reverses the public conversions.
        /// Because it is private, only code inside this partial class can call it. EditSpeedInvoice
        /// and its theSpeedInvoiceItem, TheSpeedInvoiceAdjustment and TheSpeedInvoiceVaseteh
        /// members must all be non-null.
        /// </summary>
        private SpeedInvoiceDeletedDATA Save_SpeedInvoiceDeleted_From_EditSpeedInvoice(SpeedInvoiceDATA EditSpeedInvoice)
        {
            // The CommonDA instance is used only for the date and time helpers that stamp the
            // snapshot below.
            CommonDA CmnDA = new CommonDA();
            // The deleted-shape header is filled from the live invoice; its child lists are filled
            // by Add in the loops, so they must exist after construction.
            SpeedInvoiceDeletedDATA SpeedInvoice = new SpeedInvoiceDeletedDATA();

            // Header fields are copied in the same set as in the public methods, so a round trip
            // through this method and the deleted-to-live conversion keeps each listed field.
            SpeedInvoice.BankAccountIdForCart = EditSpeedInvoice.BankAccountIdForCart;
            SpeedInvoice.CustomerId = EditSpeedInvoice.CustomerId;
            SpeedInvoice.Description = EditSpeedInvoice.Description;
            SpeedInvoice.DeskNumber = EditSpeedInvoice.DeskNumber;
            SpeedInvoice.Fcart = EditSpeedInvoice.Fcart;
            SpeedInvoice.FewGuest = EditSpeedInvoice.FewGuest;
            SpeedInvoice.FNaghd = EditSpeedInvoice.FNaghd;
            SpeedInvoice.FNesieh = EditSpeedInvoice.FNesieh;
            SpeedInvoice.InvoiceType = EditSpeedInvoice.InvoiceType;
            SpeedInvoice.LocationId = EditSpeedInvoice.LocationId;
            SpeedInvoice.Outer_Order = EditSpeedInvoice.Outer_Order;
            SpeedInvoice.Personeli = EditSpeedInvoice.Personeli;
            SpeedInvoice.SaveFlag = EditSpeedInvoice.SaveFlag;
            SpeedInvoice.ShiftId = EditSpeedInvoice.ShiftId;
            // This is the only SpeedInvoiceId assignment in this method. The deleted item,
            // adjustment and Vaseteh objects built below are not given one.
            SpeedInvoice.SpeedInvoiceId = EditSpeedInvoice.SpeedInvoiceId;
            SpeedInvoice.SpeedInvoiceVasetehId = EditSpeedInvoice.SpeedInvoiceVasetehId;
            SpeedInvoice.StartDate = EditSpeedInvoice.StartDate;
            SpeedInvoice.StartTime = EditSpeedInvoice.StartTime;
            SpeedInvoice.StatusId = EditSpeedInvoice.StatusId;
            SpeedInvoice.SubTotalPrice = EditSpeedInvoice.SubTotalPrice;
            SpeedInvoice.theCustomer = EditSpeedInvoice.theCustomer;
            SpeedInvoice.TheLocation = EditSpeedInvoice.TheLocation;
            SpeedInvoice.TheShift = EditSpeedInvoice.TheShift;
            SpeedInvoice.theStatus = EditSpeedInvoice.theStatus;
            SpeedInvoice.theUser = EditSpeedInvoice.theUser;
            SpeedInvoice.TotalCharge = EditSpeedInvoice.TotalCharge;
            SpeedInvoice.TotalDiscount = EditSpeedInvoice.TotalDiscount;
            SpeedInvoice.TotalPrice = EditSpeedInvoice.TotalPrice;
            SpeedInvoice.TotalProduct = EditSpeedInvoice.TotalProduct;
            SpeedInvoice.UserId = EditSpeedInvoice.UserId;
            // DateTime.Now is passed through MiladiToShamsi and then ShamsiToMiladi, and the
            // stored date is whatever that second call returns. Both calls run on every
            // invocation, so a failure in either helper stops the whole conversion.
            SpeedInvoice.DeletedDate = CmnDA.ShamsiToMiladi(CmnDA.MiladiToShamsi(DateTime.Now));
            // The deletion time comes from a separate helper call, so it is read slightly after
            // the date above.
            SpeedInvoice.DeletedTime = CmnDA.CurrentTimeLong();
            // DelByUser comes from the static HomePage.CurrentUser_Data. That value must be set
            // before this method runs, or reading UserId throws.
            SpeedInvoice.DelByUser = HomePage.CurrentUser_Data.UserId;

            // Live items are copied by index into SpeedInvoiceDeletedItemDATA objects, keeping
            // their count and order.
            for (int i = 0; i < EditSpeedInvoice.theSpeedInvoiceItem.Count; i++)
            {
                // A new deleted-item object is created per entry, so the snapshot does not share
                // item objects with the live invoice.
                SpeedInvoiceDeletedItemDATA SpeedInvoiceItem = new SpeedInvoiceDeletedItemDATA();


                // Unlike the public conversions, no parent id is set on the child here; only the
                // header carries SpeedInvoiceId.
                SpeedInvoiceItem.AnbarId = EditSpeedInvoice.theSpeedInvoiceItem[i].AnbarId;
                SpeedInvoiceItem.AvePurchasePrice = EditSpeedInvoice.theSpeedInvoiceItem[i].AvePurchasePrice;
                SpeedInvoiceItem.BaseUOMId = EditSpeedInvoice.theSpeedInvoiceItem[i].BaseUOMId;
                SpeedInvoiceItem.Description = EditSpeedInvoice.theSpeedInvoiceItem[i].Description;
                SpeedInvoiceItem.DiscountPercent = EditSpeedInvoice.theSpeedInvoiceItem[i].DiscountPercent;
                SpeedInvoiceItem.DiscountValue = EditSpeedInvoice.theSpeedInvoiceItem[i].DiscountValue;
                SpeedInvoiceItem.EndTime = EditSpeedInvoice.theSpeedInvoiceItem[i].EndTime;
                SpeedInvoiceItem.Few = EditSpeedInvoice.theSpeedInvoiceItem[i].Few;
                SpeedInvoiceItem.FewInUOM = EditSpeedInvoice.theSpeedInvoiceItem[i].FewInUOM;
                SpeedInvoiceItem.FirstTime = EditSpeedInvoice.theSpeedInvoiceItem[i].FirstTime;
                SpeedInvoiceItem.IsSaleWithDiscount = EditSpeedInvoice.theSpeedInvoiceItem[i].IsSaleWithDiscount;
                SpeedInvoiceItem.Price = EditSpeedInvoice.theSpeedInvoiceItem[i].Price;
                SpeedInvoiceItem.ProductCode = EditSpeedInvoice.theSpeedInvoiceItem[i].ProductCode;
                SpeedInvoiceItem.ProductId = EditSpeedInvoice.theSpeedInvoiceItem[i].ProductId;
                SpeedInvoiceItem.PurchasePrice = EditSpeedInvoice.theSpeedInvoiceItem[i].PurchasePrice;
                SpeedInvoiceItem.SubTotalPrice = EditSpeedInvoice.theSpeedInvoiceItem[i].SubTotalPrice;
                SpeedInvoiceItem.TheAnbar = EditSpeedInvoice.theSpeedInvoiceItem[i].TheAnbar;
                SpeedInvoiceItem.TheBaseUOM = EditSpeedInvoice.theSpeedInvoiceItem[i].TheBaseUOM;
                SpeedInvoiceItem.TheProduct = EditSpeedInvoice.theSpeedInvoiceItem[i].TheProduct;
                SpeedInvoiceItem.theUOM = EditSpeedInvoice.theSpeedInvoiceItem[i].theUOM;
                SpeedInvoiceItem.TotalPrice = EditSpeedInvoice.theSpeedInvoiceItem[i].TotalPrice;
                SpeedInvoiceItem.UOMId = EditSpeedInvoice.theSpeedInvoiceItem[i].UOMId;

                SpeedInvoice.theSpeedInvoiceItem.Add(SpeedInvoiceItem);
            }
            // Adjustments are copied entry by entry into the deleted adjustment type, with the
            // same five value fields and no parent id.
            for (int i = 0; i < EditSpeedInvoice.TheSpeedInvoiceAdjustment.Count; i++)
            {
                SpeedInvoiceDeletedAdjustmentDATA SpeedInvoiceAdjustment = new SpeedInvoiceDeletedAdjustmentDATA();


                SpeedInvoiceAdjustment.AdjustmentId = EditSpeedInvoice.TheSpeedInvoiceAdjustment[i].AdjustmentId;
                SpeedInvoiceAdjustment.Amount = EditSpeedInvoice.TheSpeedInvoiceAdjustment[i].Amount;
                SpeedInvoiceAdjustment.BaseValue = EditSpeedInvoice.TheSpeedInvoiceAdjustment[i].BaseValue;
                SpeedInvoiceAdjustment.CommentLine = EditSpeedInvoice.TheSpeedInvoiceAdjustment[i].CommentLine;
                SpeedInvoiceAdjustment.Ispercent = EditSpeedInvoice.TheSpeedInvoiceAdjustment[i].Ispercent;

                SpeedInvoice.TheSpeedInvoiceAdjustment.Add(SpeedInvoiceAdjustment);
            }

            // This guard tests the live Vaseteh record's own SpeedInvoiceId. A positive id, for
            // example 40, copies it; 0 or below leaves the snapshot's default
            // TheSpeedInvoiceVaseteh in place.
            if (EditSpeedInvoice.TheSpeedInvoiceVaseteh.SpeedInvoiceId > 0)
            {
                // A new deleted-shape Vaseteh object is created only when the guard passes.
                SpeedInvoiceDeletedVasetehDATA SpeedInvoiceVaseteh = new SpeedInvoiceDeletedVasetehDATA();


                // Only the five value fields are carried over; the snapshot's Vaseteh object gets
                // no invoice id here.
                SpeedInvoiceVaseteh.Darsad_Porsant = EditSpeedInvoice.TheSpeedInvoiceVaseteh.Darsad_Porsant;
                SpeedInvoiceVaseteh.Price = EditSpeedInvoice.TheSpeedInvoiceVaseteh.Price;
                SpeedInvoiceVaseteh.Thevaseteh = EditSpeedInvoice.TheSpeedInvoiceVaseteh.Thevaseteh;
                SpeedInvoiceVaseteh.Value_Porsant = EditSpeedInvoice.TheSpeedInvoiceVaseteh.Value_Porsant;
                SpeedInvoiceVaseteh.VasetehId = EditSpeedInvoice.TheSpeedInvoiceVaseteh.VasetehId;

                SpeedInvoice.TheSpeedInvoiceVaseteh = SpeedInvoiceVaseteh;
            }

            // The deleted snapshot, stamped with date, time and user, goes back to the calling
            // method in this class.
            return SpeedInvoice;
        }

        /// <summary>
        /// Performs the same mapping as the other two public conversions, applied to an
        /// edited-destination snapshot. The argument and its three child members must be non-null.
        /// </summary>
        public SpeedInvoiceDATA Save_SpeedInvoiceEditedDest_To_SpeedInvoice(SpeedInvoiceEditedDestDATA SpeedInvoiceEditedDest)
        {
            // A new target is created per call; its collections must exist after construction for
            // the Add calls below.
            SpeedInvoiceDATA SpeedInvoice = new SpeedInvoiceDATA();

            // The header is copied field for field in the same set as the sibling conversions.
            SpeedInvoice.SpeedInvoiceId = SpeedInvoiceEditedDest.SpeedInvoiceId;
            SpeedInvoice.BankAccountIdForCart = SpeedInvoiceEditedDest.BankAccountIdForCart;
            SpeedInvoice.CustomerId = SpeedInvoiceEditedDest.CustomerId;
            SpeedInvoice.Description = SpeedInvoiceEditedDest.Description;
            SpeedInvoice.DeskNumber = SpeedInvoiceEditedDest.DeskNumber;
            SpeedInvoice.Fcart = SpeedInvoiceEditedDest.Fcart;
            SpeedInvoice.FewGuest = SpeedInvoiceEditedDest.FewGuest;
            SpeedInvoice.FNaghd = SpeedInvoiceEditedDest.FNaghd;
            SpeedInvoice.FNesieh = SpeedInvoiceEditedDest.FNesieh;
            SpeedInvoice.InvoiceType = SpeedInvoiceEditedDest.InvoiceType;
            SpeedInvoice.LocationId = SpeedInvoiceEditedDest.LocationId;
            SpeedInvoice.Outer_Order = SpeedInvoiceEditedDest.Outer_Order;
            SpeedInvoice.Personeli = SpeedInvoiceEditedDest.Personeli;
            SpeedInvoice.SaveFlag = SpeedInvoiceEditedDest.SaveFlag;
            SpeedInvoice.ShiftId = SpeedInvoiceEditedDest.ShiftId;
            SpeedInvoice.SpeedInvoiceId = SpeedInvoiceEditedDest.SpeedInvoiceId;
            SpeedInvoice.SpeedInvoiceVasetehId = SpeedInvoiceEditedDest.SpeedInvoiceVasetehId;
            SpeedInvoice.StartDate = SpeedInvoiceEditedDest.StartDate;
            SpeedInvoice.StartTime = SpeedInvoiceEditedDest.StartTime;
            SpeedInvoice.StatusId = SpeedInvoiceEditedDest.StatusId;
            SpeedInvoice.SubTotalPrice = SpeedInvoiceEditedDest.SubTotalPrice;
            SpeedInvoice.theCustomer = SpeedInvoiceEditedDest.theCustomer;
            SpeedInvoice.TheLocation = SpeedInvoiceEditedDest.TheLocation;
            SpeedInvoice.TheShift = SpeedInvoiceEditedDest.TheShift;
            SpeedInvoice.theStatus = SpeedInvoiceEditedDest.theStatus;
            SpeedInvoice.theUser = SpeedInvoiceEditedDest.theUser;
            SpeedInvoice.TotalCharge = SpeedInvoiceEditedDest.TotalCharge;
            SpeedInvoice.TotalDiscount = SpeedInvoiceEditedDest.TotalDiscount;
            SpeedInvoice.TotalPrice = SpeedInvoiceEditedDest.TotalPrice;
            SpeedInvoice.TotalProduct = SpeedInvoiceEditedDest.TotalProduct;
            SpeedInvoice.UserId = SpeedInvoiceEditedDest.UserId;

            // Items are copied by index, keeping source order and count; an empty list gives an
            // invoice with no items.
            for (int i = 0; i < SpeedInvoiceEditedDest.theSpeedInvoiceItem.Count; i++)
            {
                SpeedInvoiceItemDATA SpeedInvoiceItem = new SpeedInvoiceItemDATA();

                // Items are re-tied to the header's SpeedInvoiceId, as in the other public
                // conversions.
                SpeedInvoiceItem.SpeedInvoiceId = SpeedInvoiceEditedDest.SpeedInvoiceId;
                SpeedInvoiceItem.AnbarId = SpeedInvoiceEditedDest.theSpeedInvoiceItem[i].AnbarId;
                SpeedInvoiceItem.AvePurchasePrice = SpeedInvoiceEditedDest.theSpeedInvoiceItem[i].AvePurchasePrice;
                SpeedInvoiceItem.BaseUOMId = SpeedInvoiceEditedDest.theSpeedInvoiceItem[i].BaseUOMId;
                SpeedInvoiceItem.Description = SpeedInvoiceEditedDest.theSpeedInvoiceItem[i].Description;
                SpeedInvoiceItem.DiscountPercent = SpeedInvoiceEditedDest.theSpeedInvoiceItem[i].DiscountPercent;
                SpeedInvoiceItem.DiscountValue = SpeedInvoiceEditedDest.theSpeedInvoiceItem[i].DiscountValue;
                SpeedInvoiceItem.EndTime = SpeedInvoiceEditedDest.theSpeedInvoiceItem[i].EndTime;
                SpeedInvoiceItem.Few = SpeedInvoiceEditedDest.theSpeedInvoiceItem[i].Few;
                SpeedInvoiceItem.FewInUOM = SpeedInvoiceEditedDest.theSpeedInvoiceItem[i].FewInUOM;
                SpeedInvoiceItem.FirstTime = SpeedInvoiceEditedDest.theSpeedInvoiceItem[i].FirstTime;
                SpeedInvoiceItem.IsSaleWithDiscount = SpeedInvoiceEditedDest.theSpeedInvoiceItem[i].IsSaleWithDiscount;
                SpeedInvoiceItem.Price = SpeedInvoiceEditedDest.theSpeedInvoiceItem[i].Price;
                SpeedInvoiceItem.ProductCode = SpeedInvoiceEditedDest.theSpeedInvoiceItem[i].ProductCode;
                SpeedInvoiceItem.ProductId = SpeedInvoiceEditedDest.theSpeedInvoiceItem[i].ProductId;
                SpeedInvoiceItem.PurchasePrice = SpeedInvoiceEditedDest.theSpeedInvoiceItem[i].PurchasePrice;
                SpeedInvoiceItem.SubTotalPrice = SpeedInvoiceEditedDest.theSpeedInvoiceItem[i].SubTotalPrice;
                SpeedInvoiceItem.TheAnbar = SpeedInvoiceEditedDest.theSpeedInvoiceItem[i].TheAnbar;
                SpeedInvoiceItem.TheBaseUOM = SpeedInvoiceEditedDest.theSpeedInvoiceItem[i].TheBaseUOM;
                SpeedInvoiceItem.TheProduct = SpeedInvoiceEditedDest.theSpeedInvoiceItem[i].TheProduct;
                SpeedInvoiceItem.theUOM = SpeedInvoiceEditedDest.theSpeedInvoiceItem[i].theUOM;
                SpeedInvoiceItem.TotalPrice = SpeedInvoiceEditedDest.theSpeedInvoiceItem[i].TotalPrice;
                SpeedInvoiceItem.UOMId = SpeedInvoiceEditedDest.theSpeedInvoiceItem[i].UOMId;

                SpeedInvoice.theSpeedInvoiceItem.Add(SpeedInvoiceItem);
            }
            // Adjustments are copied one per source entry, in order, with the same five value
            // fields.
            for (int i = 0; i < SpeedInvoiceEditedDest.TheSpeedInvoiceAdjustment.Count; i++)
            {
                SpeedInvoiceAdjustmentDATA SpeedInvoiceAdjustment = new SpeedInvoiceAdjustmentDATA();

                // The adjustment takes the header id rather than anything from the source
                // adjustment.
                SpeedInvoiceAdjustment.SpeedInvoiceId = SpeedInvoiceEditedDest.SpeedInvoiceId;
                
                SpeedInvoiceAdjustment.AdjustmentId = SpeedInvoiceEditedDest.TheSpeedInvoiceAdjustment[i].AdjustmentId;
                SpeedInvoiceAdjustment.Amount = SpeedInvoiceEditedDest.TheSpeedInvoiceAdjustment[i].Amount;
                SpeedInvoiceAdjustment.BaseValue = SpeedInvoiceEditedDest.TheSpeedInvoiceAdjustment[i].BaseValue;
                SpeedInvoiceAdjustment.CommentLine = SpeedInvoiceEditedDest.TheSpeedInvoiceAdjustment[i].CommentLine;
                SpeedInvoiceAdjustment.Ispercent = SpeedInvoiceEditedDest.TheSpeedInvoiceAdjustment[i].Ispercent;

                SpeedInvoice.TheSpeedInvoiceAdjustment.Add(SpeedInvoiceAdjustment);
            }
            // The Vaseteh guard here is SpeedInvoiceEditedDestId. A positive id copies the record;
            // 0 or below keeps the result's default.
            if (SpeedInvoiceEditedDest.TheSpeedInvoiceVaseteh.SpeedInvoiceEditedDestId > 0)
            {
                SpeedInvoiceVasetehDATA SpeedInvoiceVaseteh = new SpeedInvoiceVasetehDATA();

                // The copied Vaseteh record is tied to the header's SpeedInvoiceId.
                SpeedInvoiceVaseteh.SpeedInvoiceId = SpeedInvoiceEditedDest.SpeedInvoiceId;
                
                SpeedInvoiceVaseteh.Darsad_Porsant = SpeedInvoiceEditedDest.TheSpeedInvoiceVaseteh.Darsad_Porsant;
                SpeedInvoiceVaseteh.Price = SpeedInvoiceEditedDest.TheSpeedInvoiceVaseteh.Price;
                SpeedInvoiceVaseteh.Thevaseteh = SpeedInvoiceEditedDest.TheSpeedInvoiceVaseteh.Thevaseteh;
                SpeedInvoiceVaseteh.Value_Porsant = SpeedInvoiceEditedDest.TheSpeedInvoiceVaseteh.Value_Porsant;
                SpeedInvoiceVaseteh.VasetehId = SpeedInvoiceEditedDest.TheSpeedInvoiceVaseteh.VasetehId;

                SpeedInvoice.TheSpeedInvoiceVaseteh = SpeedInvoiceVaseteh;
            }

            // As with the other conversions, the caller owns the returned graph and is responsible
            // for storing it.
            return SpeedInvoice;
        }
    }
}
