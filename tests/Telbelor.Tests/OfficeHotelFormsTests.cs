/*
 * Drives the program's hotel, reception, office, calendar and accounting dialogs end to end
 * against the shared company database, then checks what they saved or handed back. Each test seeds
 * its own rows through the DA classes or through raw SQL via the fixture's Scalar. Names and
 * numbers are made unique from a static counter and the clock, so lookups by name find one row.
 * Lists are shown non-modally with Show, and dialogs are met by Answer or Through while the code
 * that opens them pumps messages. Private handlers are called by reflection where no button
 * reaches them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Lists;
using Xunit;

namespace Telbelor.Tests
{
    // The hotel, reception and office dialogs, each opened from its own list or screen as the program opens it,
    // filled and confirmed through its own buttons; what it saved is read back through the DA (or what it hands
    // its caller is read as the caller reads it).
    [Collection("db")]
    public class OfficeHotelFormsTests
    {
        /// <summary>
        /// Fixture of the "db" collection, shared by the classes in it; it gives raw SQL through
        /// Scalar, plus the database name and connection string.
        /// </summary>
        readonly CompanyDatabase db;
        /// <summary>
        /// Counter shared by every test of the class; each Unique call and each hand-built number
        /// increments it, so two values made in the same millisecond still differ.
        /// </summary>
        static int n;

        /// <summary>
        /// xUnit builds a new instance for each test, so the static state below is set again before
        /// every test.
        /// </summary>
        public OfficeHotelFormsTests(CompanyDatabase db)
        {
            this.db = db;
            // Sets the program-wide current user to user 1; the folder test reads this back as the
            // saved UserId.
            HomePage.CurrentUser_Data = new UserDA().GetById(1);
            // Static database name, set before any form of a test is built.
            SplashForm.myDataBase = "Welvevik1";
        }

        /// <summary>
        /// Appends the counter and the time down to milliseconds; for example, Unique("x") as the
        /// 5th call at 10:15:30.123 gives "x 5101530123".
        /// </summary>
        static string Unique(string s) => s + " " + (++n) + DateTime.Now.ToString("HHmmssfff");
        static T Get<T>(object o, string name) => BaseListForms2Tests.Get<T>(o, name);
        /// <summary>
        /// Sets a named control's Text; masked and numeric edit boxes are filled this way too.
        /// </summary>
        static void Set(Form f, string box, string text) => Get<Control>(f, box).Text = text;
        /// <summary>
        /// uiButton1 is the confirm button of most dialogs here; the folder form's is uiButton2,
        /// which is clicked directly.
        /// </summary>
        static void Ok(Form f) => Get<Button>(f, "uiButton1").PerformClick();
        /// <summary>
        /// Returns the message errorProvider1 shows beside the control; ErrorProvider gives an
        /// empty string when none is set, so a refusal is asserted as "not empty".
        /// </summary>
        static string Error(Form f, string box) => Get<ErrorProvider>(f, "errorProvider1").GetError(Get<Control>(f, box));
        static void Answer<T>(Action click, params Action<T>[] steps) where T : Form => BaseListForms2Tests.Answer(click, steps);
        static void Click(Form list, string button) => Get<ToolStripButton>(list, button).PerformClick();
        /// <summary>
        /// Calls a handler by name, public or not, with a null sender and empty args; a wrong name
        /// makes GetMethod return null, so Invoke then throws NullReferenceException.
        /// </summary>
        static void Handler(object o, string name) =>
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, new object[] { null, EventArgs.Empty });

        // Runs `open`; once the form it opens is up, `fill` drives it (a dialog `fill` opens in turn is met the same
        // way); a form still open afterwards is closed (disposed if it refuses).
        static void Through<T>(Action open, Action<T> fill) where T : Form
        {
            // Set once the form is found; checked after open returns, so a dialog that never
            // appeared fails the test.
            bool opened = false;
            // Keeps an exception from fill so it is rethrown on the test's own call path with its
            // original stack, instead of escaping from Tick into the message loop.
            System.Runtime.ExceptionServices.ExceptionDispatchInfo error = null;
            // A Windows Forms timer: its ticks come through the UI thread's message loop, so they
            // fire only while open sits in a loop such as ShowDialog's, polling every 100 ms.
            var t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                // Only a visible instance counts, so a form of that type that is hidden or not yet
                // shown is skipped.
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                // Stopped before fill, so the poll can't run again while fill drives nested
                // dialogs with their own message loops.
                t.Stop();
                opened = true;
                try { fill(f); }
                catch (Exception e) { error = System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e); }
                // Closing ends the modal loop open is blocked in, so open returns; Dispose is the
                // fallback when a closing handler cancels the close.
                if (f.Visible) f.Close();
                if (f.Visible) f.Dispose();
            };
            t.Start();
            // Blocks here while the dialog is modal; Tick runs fill inside that loop.
            open();
            // Disposing also stops the ticks when the form never appeared.
            t.Dispose();
            // Rethrown before the opened check, so fill's own failure is the one reported.
            error?.Throw();
            Assert.True(opened, typeof(T).Name + " was not opened");
        }

        static L Show<L>(L list) where L : Form
        {
            // Non-modal, so the call returns and the test can drive the list while Answer and
            // Through meet the dialogs its buttons open.
            list.Show();
            // Runs queued messages so the list has finished loading before its grid is read.
            Application.DoEvents();
            return list;
        }

        // A guest's companions: added and edited in their list's dialog, handed back to the reception on the list's OK.
        [Fact]
        public void HotelCompanionAddedAndEdited()
        {
            // A fresh relation row, so the combo has this value to select and the companion's
            // relation can be matched by id.
            int nesbat = new NesbatDA().Insert(new NesbatDATA { NesbatName = Unique("برادر") });
            string name = Unique("حسن");
            // The list starts from an empty in-memory list; the result is read from
            // Customer_HamrahList, not from the database.
            using (var list = Show(new HotelHamrahanList(new List<Room_Customer_HamrahDATA>())))
            {
                // The first step confirms with only the national code filled, leaving the name
                // empty.
                Answer<HotelHamrahForm>(() => Click(list, "New_toolStripButton"), f =>
                {
                    Set(f, "textBox_MelliCode", "1234567890");
                    Ok(f);
                }, f =>
                {
                    // The earlier confirm must have left an error on the empty name box.
                    Assert.NotEqual("", Error(f, "textBox_CustomerName"));
                    Set(f, "textBox_CustomerName", name);
                    Get<ComboBox>(f, "comboBox_Nesbat").SelectedValue = nesbat;
                    // Typed as a Shamsi date; below, the stored Miladi BirthDay is turned back to
                    // Shamsi, and the round trip must give the same text.
                    Set(f, "maskedEditBox_BirthDay", "1370/05/20");
                    Get<CheckBox>(f, "checkBox_Shenasnameh").Checked = true;
                    Ok(f);
                });
                var grid = Get<DataGridView>(list, "dataGridView1");
                Assert.Equal(1, grid.RowCount);

                // Edit acts on the grid's current row, here the only one.
                Answer<HotelHamrahForm>(() => Click(list, "Edit_toolStripButton"), f =>
                {
                    Assert.Equal(name, Get<TextBox>(f, "textBox_CustomerName").Text);
                    Set(f, "textBox_Mobile", "09141112233");
                    Ok(f);
                });
                // Still one row: the edit replaced the companion rather than adding a second.
                Assert.Equal(1, grid.RowCount);

                // The list's own OK handler, called directly; it fills Customer_HamrahList.
                Handler(list, "uiButton1_Click");
                // Single: exactly one companion is handed back, carrying both the fields from the
                // add and the mobile from the edit.
                var h = list.Customer_HamrahList.Single();
                Assert.Equal(name, h.CustomerName);
                Assert.Equal(nesbat, h.TheNesbat.NesbatId);
                Assert.Equal("1234567890", h.MelliCode);
                Assert.Equal("09141112233", h.Mobile);
                Assert.Equal("1370/05/20", new CommonDA().MiladiToShamsi(h.BirthDay));
                Assert.True(h.Shenasnameh);
            }
        }

        // A reception unit with its manager (who the rate list shows), as PaziraeeUnitForm saves it.
        static int Unit(string name)
        {
            // One customer stands as both owner and manager of the unit.
            int modir = new CustomerDA().Insert(MyClientDATests.Row(new CustomerData { CustomerCode = "7201", FirstName = "مهدي", LastName = "صالحي", FullName = "مهدي صالحي", ContactDate = DateTime.Today, IsActive = true }));
            return new PaziraeeUnitDA().Insert(MyClientDATests.Row(new PaziraeeUnitDATA { UnitName = name, MalekId = modir, ModirId = modir, TasisDate = DateTime.Today, BahrebardariDate = DateTime.Today }));
        }

        // A unit's approved prices: a dated list of foods and drinks typed into the form's grid, saved by the list.
        [Fact]
        public void PaziraeeUnitNerkhAddedAndEdited()
        {
            // Each test gets its own unit, so the list shows only this test's rate lists.
            int unit = Unit(Unique("رستوران"));
            using (var list = Show(new PaziraeeUnitNerkhList(unit)))
            {
                Answer<PaziraeeUnitNerkhForm>(() => Click(list, "New_toolStripButton"), f =>
                {
                    // Month 13 is out of range, so the date must be refused.
                    Set(f, "maskedEditBox_NerkhDate", "1402/13/01");
                    Ok(f);
                }, f =>
                {
                    Assert.NotEqual("", Error(f, "maskedEditBox_NerkhDate"));
                    Set(f, "maskedEditBox_NerkhDate", "1402/07/01");
                    var items = Get<DataGridView>(f, "dataGridView_Items");
                    // Cells go in the order name, kind, price, with the price as a decimal.
                    items.Rows.Add("چلوكباب", "غذا", 250000m);
                    items.Rows.Add("دوغ", "آشاميدني", 30000m);
                    Ok(f);
                });
                var grid = Get<DataGridView>(list, "dataGridView1");
                // Single: the new unit has exactly one rate list, and its id is read from the
                // hidden id cell.
                int id = Convert.ToInt32(grid.Rows.Cast<DataGridViewRow>().Single().Cells["PaziraeeUnitNerkhId"].Value);
                var da = new PaziraeeUnitNerkhDA();
                // The stored date is the Miladi form of the typed Shamsi date.
                Assert.Equal(new CommonDA().ShamsiToMiladi("1402/07/01"), da.GetById(id).NerkhDate);
                // Compared as sorted "name:price" strings so item order doesn't matter; the format
                // "0" drops decimals, so 250000m becomes "250000".
                Assert.Equal(new[] { "چلوكباب:250000", "دوغ:30000" }.OrderBy(x => x), da.GetById(id).ThePaziraeeUnitNerkhItem.Select(i => i.FoodName + ":" + i.Price.ToString("0")).OrderBy(x => x));

                Answer<PaziraeeUnitNerkhForm>(() => Click(list, "Edit_toolStripButton"), f =>
                {
                    var items = Get<DataGridView>(f, "dataGridView_Items");
                    Assert.Equal(3, items.Rows.Count); // the two prices and the new row
                    // The drink row is found by its cell value, not by position, and removed.
                    items.Rows.RemoveAt(items.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells["FoodName"].Value, "دوغ")).Index);
                    Ok(f);
                });
                // Only the food remains, so a row removed from the grid is deleted from the saved
                // items on edit.
                Assert.Equal("چلوكباب", da.GetById(id).ThePaziraeeUnitNerkhItem.Single().FoodName);
            }
        }

        // A unit's staff: the form saves the person itself, the list shows it.
        [Fact]
        public void PaziraeeUnitPerosnelAddedAndEdited()
        {
            int unit = Unit(Unique("هتل"));
            string last = Unique("موسوي");
            using (var list = Show(new PaziraeeUnitPerosnelList(unit)))
            {
                Answer<PaziraeeUnitPerosnelForm>(() => Click(list, "New_toolStripButton"), f =>
                {
                    // Only the first name is filled, so the last name must be refused.
                    Set(f, "textBox_FirstName", "زهرا");
                    Ok(f);
                }, f =>
                {
                    Assert.NotEqual("", Error(f, "textBox_LastName"));
                    Set(f, "textBox_LastName", last);
                    // Entry 4 of the education combo; the saved Tahsilat must equal this index.
                    Get<ComboBox>(f, "comboBox_Tahsilat").SelectedIndex = 4;
                    Set(f, "maskedEditBox_StartWorkingDate", "1398/01/15");
                    Ok(f);
                });
                var grid = Get<DataGridView>(list, "dataGridView1");
                // The list shows FullName as the first name, a space and the last name; the row is
                // found that way and its id read.
                int id = Convert.ToInt32(grid.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells["FullName"].Value, "زهرا " + last)).Cells["PaziraeeUnitPerosnelId"].Value);
                var da = new PaziraeeUnitPerosnelDA();
                // The unit given to the list is the unit saved on the staff row.
                Assert.Equal(unit, da.GetById(id).PaziraeeUnitId);
                Assert.Equal(4, da.GetById(id).Tahsilat);
                Assert.Equal(new CommonDA().ShamsiToMiladi("1398/01/15"), da.GetById(id).StartWorkingDate);

                Answer<PaziraeeUnitPerosnelForm>(() => Click(list, "Edit_toolStripButton"), f =>
                {
                    // Edit opens on the current row; the assert checks that it is this person.
                    Assert.Equal(last, Get<TextBox>(f, "textBox_LastName").Text);
                    Set(f, "textBox_Mobile", "09147778899");
                    Ok(f);
                });
                Assert.Equal("09147778899", da.GetById(id).Mobile);
                // Rechecked after the edit: loading the form and saving again must keep the
                // education value.
                Assert.Equal(4, da.GetById(id).Tahsilat);
            }
        }

        // A room's rent for a reception type, given on the room form's pricing page (the room form saves it);
        // the same type priced twice is refused.
        [Fact]
        public void RoomPricedByReceptionType()
        {
            // Prefix, counter and minute-second-millisecond; for example, the 9th value at
            // 12:34.567 gives "R91234567".
            string number = "R" + (++n) + DateTime.Now.ToString("mmssfff");
            // The daily price 900000 is what the pricing dialog starts with.
            new RoomDA().Insert(MyClientDATests.Row(new RoomDATA { RoomNumber = number, FewTakht = 2, RoomPriceInOneDay = 900000m }));
            int type = new RoomPazireshTypeDA().Insert(new RoomPazireshTypeDATA { RoomPazireshTypeName = Unique("نوروزي") });
            using (var room = Show(new RoomForm(new RoomDA().GetByRoomNumber(number))))
            {
                // The same type is priced twice; the second confirm must be refused, leaving one
                // row.
                for (int i = 0; i < 2; i++)
                    Answer<RoomPazireshPricingForm>(() => Handler(room, "button_New_Click"), f =>
                    {
                        // The price box opens with the room's daily price as text.
                        Assert.Equal("900000", Convert.ToString(Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_Price").Value));
                        Get<ComboBox>(f, "comboBox_RoomPazireshType").SelectedValue = type;
                        Set(f, "numericEditBox_Price", "1500000");
                        Ok(f);
                    });
                var da = new RoomPazireshPricingDA();
                var p = da.GetByRoomNumber_RoomPazireshTypeId(number, type);
                Assert.Equal(1500000m, p.Price);
                // Counted by room number: one pricing row despite two confirms.
                Assert.Equal(1, (int)db.Scalar("SELECT count(*) FROM RoomPazireshPricing WHERE RoomNumber = @p0", number));

                var grid = Get<DataGridView>(room, "dataGridView1");
                // The room form's grid lists this room's pricing; row 0, its only row, is made
                // current so edit acts on it.
                grid.CurrentCell = grid.Rows[0].Cells["Price"];
                Answer<RoomPazireshPricingForm>(() => Handler(room, "button_Edit_Click"), f =>
                {
                    // On edit the reception type is locked; only the price may change.
                    Assert.False(Get<ComboBox>(f, "comboBox_RoomPazireshType").Enabled);
                    Set(f, "numericEditBox_Price", "1700000");
                    Ok(f);
                });
                // Updated in place: same id, new price.
                Assert.Equal(1700000m, da.GetById(p.RoomPazireshPricingId).Price);
            }
        }

        // The room list's status change: a free room put under repair; a rented room is refused before the form opens.
        [Fact]
        public void RoomStatusChanged()
        {
            string number = "S" + (++n) + DateTime.Now.ToString("mmssfff");
            new RoomDA().Insert(MyClientDATests.Row(new RoomDATA { RoomNumber = number, FewTakht = 1 }));
            using (var list = Show(new RoomList()))
            {
                var grid = Get<DataGridView>(list, "dataGridView1");
                // Kept as an action so the row is found again by number before each status change.
                Action select = () => grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells["RoomNumber"].Value, number)).Cells["RoomNumber"];
                select();
                Answer<RoomStatusChangeForm>(() => Handler(list, "ToolStripMenuItem_Sayer1_Click"), f =>
                {
                    // The free room's status opens at the first entry.
                    Assert.Equal(0, Get<ComboBox>(f, "comboBox_RoomStatus").SelectedIndex);
                    Get<ComboBox>(f, "comboBox_RoomStatus").SelectedIndex = 1;
                    Ok(f);
                });
                // Entry 1 of the combo is stored as status 2.
                Assert.Equal(2, new RoomDA().GetByRoomNumber(number).RoomStatus);

                // Puts the room in status 1 directly through the DA.
                new RoomDA().UpdateRoomStatus(number, 1);
                select();
                // Given no step, so nothing is driven; the status must still be 1 afterwards.
                Answer<RoomStatusChangeForm>(() => Handler(list, "ToolStripMenuItem_Sayer1_Click"));
                Assert.Equal(1, new RoomDA().GetByRoomNumber(number).RoomStatus);
            }
        }

        // The travellers list of the reception list: the receptions of the chosen check-in dates, as its print hands
        // them to the travellers list print; a wrong date is refused.
        [Fact]
        public void TravellersListOfReceptionDates()
        {
            string number = "T" + (++n) + DateTime.Now.ToString("mmssfff");
            new RoomDA().Insert(MyClientDATests.Row(new RoomDATA { RoomNumber = number, FewTakht = 2 }));
            string name = Unique("كاظم");
            int customer = new CustomerDA().Insert(MyClientDATests.Row(new CustomerData { CustomerCode = "7301", FirstName = "كاظم", LastName = name, FullName = name, ContactDate = DateTime.Today, IsActive = true }));
            int country = new CountryDA().Insert(new CountryDATA { CountryName = Unique("تركيه"), CountryCode = "90" });
            int type = new RoomPazireshTypeDA().Insert(new RoomPazireshTypeDATA { RoomPazireshTypeName = Unique("عادي") });
            // Check-in fixed at Shamsi 1409/02/10 so the printed dates below are known.
            DateTime checkIn = new CommonDA().ShamsiToMiladi("1409/02/10");
            // Both PazireshNumber and RoomNumber take the room number. Sex is 1, with a 3-night
            // stay at 800000 a night, check-out 3 days after check-in, and the birth-certificate
            // flag set to 1.
            db.Scalar("INSERT INTO Room_Customer (PazireshDate, PazireshNumber, CustomerId, FatherName, Sex, MosaferType, BirthDay, CountryId, RoomNumber, FewHamrah, FewEghamat, RoomPriceInOneDay, CheckInDate, CheckOutDate, Shenasnameh, UserId, RoomPazireshTypeId) " +
                      "VALUES (@p0, @p1, @p2, @p3, 1, 0, @p4, @p5, @p6, 0, 3, 800000, @p0, @p7, 1, 1, @p8)",
                      checkIn, number, customer, "رضا", new DateTime(1990, 1, 1), country, number, checkIn.AddDays(3), type);
            using (var list = Show(new ReceptionList()))
            {
                Through<PazireshListForAmakenForm>(() => Handler(list, "ToolStripMenuItem_Sayer2_Click"), f =>
                {
                    // The in-hotel filter starts unchecked, and the seeded stay is listed with it
                    // left off.
                    Assert.False(Get<CheckBox>(f, "checkBox_InHotel").Checked);
                    // Day 32 is out of range, so Show must refuse it.
                    Set(f, "maskedEditBox_CheckInFrom", "1409/02/32");
                    Get<Button>(f, "button_Show").PerformClick();
                    Assert.NotEqual("", Error(f, "maskedEditBox_CheckInFrom"));
                    Set(f, "maskedEditBox_CheckInFrom", "1409/02/10");
                    // From and to on the same day select just the seeded check-in date.
                    Set(f, "maskedEditBox_CheckInTo", "1409/02/10");
                    Get<Button>(f, "button_Show").PerformClick();
                    // A single row whose reception number is the room number used in the insert.
                    Assert.Equal(number, Get<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>().Single().Cells["PazireshNumber"].Value);
                    // What its print button hands the travellers list print (which is not driven here).
                    var row = f.FillDataSet().Tables["PazireshDT"].Rows.Cast<System.Data.DataRow>().Single();
                    Assert.Equal(name, row["FullName"]);
                    // Sex 1, as inserted, must print as the label asserted here.
                    Assert.Equal("زن", row["Sex"]);
                    // Check-in 1409/02/10 plus 3 days gives the Shamsi check-out 1409/02/13.
                    Assert.Equal("1409/02/13", row["CheckOutDate"]);
                    // 800000 a night times FewEghamat 3 gives 2400000.
                    Assert.Equal(2400000m, row["TotalPrice"]);
                    // The documents column comes from Shenasnameh = 1.
                    Assert.Equal("شناسنامه", row["Madarek"]);
                });
            }
        }

        // A folder filed in a carton: the form saves it, numbered after the carton's code and its last folder, and the
        // list shows it; an empty folder name is refused.
        [Fact]
        public void KartonParvandehFolderAddedAndEdited()
        {
            // 7000 plus the counter, then minute and second; for example, counter 4 at 12:34 gives
            // "70041234".
            string code = (7000 + (++n)).ToString() + DateTime.Now.ToString("mmss");
            int mozo = new MozoDA().Insert(MyClientDATests.Row(new MozoDATA { MozoCode = code, MozoName = Unique("كارتن"), CreateDate = DateTime.Today, SabtDate = DateTime.Today, CreatorId = 1, UserId = 1 }));
            string name = Unique("قراردادها");
            using (var list = Show(new KartonParvandehList()))
            {
                Answer<KartonParvandehForm>(() => Click(list, "New_toolStripButton"), f =>
                {
                    Get<ComboBox>(f, "comboBox_MozoId").SelectedValue = mozo;
                    // Setting SelectedValue in code doesn't raise SelectionChangeCommitted, which
                    // WinForms raises only for user changes, so the handler is called by hand; the
                    // next step checks what it filled in.
                    Handler(f, "comboBox_MozoId_SelectionChangeCommitted");
                    // uiButton2 is this form's save; confirming with an empty description must be
                    // refused.
                    Get<Button>(f, "uiButton2").PerformClick();
                }, f =>
                {
                    Assert.NotEqual("", Error(f, "textBox_Sharh"));
                    // The carton number shows the carton's code.
                    Assert.Equal(code, Convert.ToString(Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_KartonNumber1").Value));
                    // A carton with no folders yet gives folder number 1.
                    Assert.Equal("1", Convert.ToString(Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_PooshehNo").Value));
                    Set(f, "textBox_Sharh", name);
                    Set(f, "textBox_PooshehItems", "قرارداد اجاره");
                    Get<Button>(f, "uiButton2").PerformClick();
                });
                var grid = Get<DataGridView>(list, "dataGridView1");
                int id = Convert.ToInt32(grid.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells["Sharh"].Value, name)).Cells["KartonParvandehId"].Value);
                var da = new KartonParvandehDA();
                Assert.Equal(mozo, da.GetById(id).MozoId);
                Assert.Equal(1, da.GetById(id).PooshehNo);
                // Saved with the current user set in the constructor.
                Assert.Equal(HomePage.CurrentUser_Data.UserId, da.GetById(id).UserId);

                // Edit acts on the current row, so the new folder's row is made current first.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells["Sharh"].Value, name)).Cells["Sharh"];
                Answer<KartonParvandehForm>(() => Click(list, "Edit_toolStripButton"), f =>
                {
                    Assert.Equal("قرارداد اجاره", Get<TextBox>(f, "textBox_PooshehItems").Text);
                    Set(f, "textBox_PooshehItems", "قرارداد اجاره ، سند");
                    Get<Button>(f, "uiButton2").PerformClick();
                });
                Assert.Equal("قرارداد اجاره ، سند", da.GetById(id).PooshehItems);
            }
        }

        // A picture attached to an office form and to an answer of its referral: the attachment forms add it to the
        // list their form saves with its record.
        [Fact]
        public void EdariAttachmentsAdded()
        {
            // An 8×8 PNG made in memory, so no file is needed.
            var png = new System.IO.MemoryStream();
            using (var b = new System.Drawing.Bitmap(8, 8)) b.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            Action<Form> attach = f =>
            {
                // A new stream over the bytes for each call, because Image.FromStream needs its
                // stream kept open for the image's life, and each form gets its own image.
                Get<PictureBox>(f, "pictureBox1").Image = System.Drawing.Image.FromStream(new System.IO.MemoryStream(png.ToArray()));
                // Adding moves the picture into the attachment grid and clears the box, as checked
                // just below.
                Get<Button>(f, "button_AddToList").PerformClick();
                Assert.Equal(1, Get<DataGridView>(f, "dataGridView_Attachment").RowCount);
                Assert.Null(Get<PictureBox>(f, "pictureBox1").Image);
            };
            using (var report = Show(new EdariReportForm()))
            {
                // The report form's own attachment button opens the dialog; its one picture must
                // end up in the report's data.
                Through<EdariReportAttachmentForm>(() => Handler(report, "button_Attachment_Click"), f => attach(f));
                var a = Get<EdariReportDATA>(report, "my_EdariReport").TheEdariReportAttachment.Single();
                // Decoded again, the stored bytes must be a PNG, compared by RawFormat's Guid.
                Assert.Equal(System.Drawing.Imaging.ImageFormat.Png.Guid, System.Drawing.Image.FromStream(new System.IO.MemoryStream(a.Attachment)).RawFormat.Guid);
            }
            using (var answer = Show(new EdariReportErjaPasokhForm()))
            {
                Through<EdariReportErjaPasokhAttachmentForm>(() => Handler(answer, "button_Attachment_Click"), f => attach(f));
                // The answer form keeps its data in a public field; its single attachment must
                // have bytes.
                Assert.NotEmpty(answer.myEdariReportErjaPasokh.TheEdariReportErjaPasokhAttachment.Single().Attachment);
            }
        }

        // A print order sent back from an office section: the list records the return with the reason typed in the
        // dialog; an empty reason is refused.
        [Fact]
        public void SefareshChapErjaSentBackWithReason()
        {
            int customer = new CustomerDA().Insert(MyClientDATests.Row(new CustomerData { CustomerCode = "7401", FirstName = "نادر", LastName = "فرهادي", FullName = "نادر فرهادي", ContactDate = DateTime.Today, IsActive = true }));
            string section = Unique("صحافي");
            // Sections are inserted with SQL, and their id is read back by the unique name.
            db.Scalar("INSERT INTO EdariSection (EdariSectionName) VALUES (@p0)", section);
            int sectionId = (int)db.Scalar("SELECT EdariSectionId FROM EdariSection WHERE EdariSectionName = @p0", section);
            // 80000 plus counter×100 plus the current second; for example, counter 3 at second 42
            // gives 80342. Seconds stay below 100, so different counters can't overlap.
            int number = 80000 + (++n) * 100 + DateTime.Now.Second;
            db.Scalar("INSERT INTO SefareshChap (CustomerId, SefareshType, SefareshNumber, SefareshDate, TahvilDate) VALUES (@p0, 'C', @p1, @p2, @p2)", customer, number, DateTime.Today);
            int sefaresh = (int)db.Scalar("SELECT SefareshChapId FROM SefareshChap WHERE SefareshNumber = @p0", number);
            // An open referral of the order to the section by user 1; its id is read back by the
            // order.
            db.Scalar("INSERT INTO EdariSectionErjaaatOfSefareshChap (SefareshChapId, EdariSectionId, ErjaDate, UserId) VALUES (@p0, @p1, @p2, 1)", sefaresh, sectionId, DateTime.Today);
            int erja = (int)db.Scalar("SELECT EdariSectionErjaaatOfSefareshChapId FROM EdariSectionErjaaatOfSefareshChap WHERE SefareshChapId = @p0", sefaresh);
            using (var list = Show(new EdariSectionErjaaatOfSefareshChapList()))
            {
                var grid = Get<DataGridView>(list, "dataGridView1");
                // DataGridView throws when CurrentCell is set to a hidden cell, so the first
                // visible cell of the referral's row is chosen.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["EdariSectionErjaaatOfSefareshChapId"].Value) == erja).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Answer<EdariSectionErjaaatOfSefareshChapReasonOfBargashtiForm>(() => Handler(list, "ToolStripMenuItem_Sayer2_Click"), f =>
                {
                    // Confirms with no reason typed.
                    Ok(f);
                }, f =>
                {
                    Assert.NotEqual("", Error(f, "textBox_ReasonOfBargashti"));
                    Set(f, "textBox_ReasonOfBargashti", "طرح ناقص است");
                    Ok(f);
                });
                // The result row must be flagged IsBargashti = 1 and carry the typed reason.
                Assert.Equal("طرح ناقص است", db.Scalar("SELECT ReasonOfBargashti FROM EdariSectionErjaaatOfSefareshChapResult WHERE EdariSectionErjaaatOfSefareshChapId = @p0 AND IsBargashti = 1", erja));
            }
        }

        // A finished print-order referral found by its referral date (the date type the list opens with) once the
        // finished status is chosen, under a day-first culture (en-GB) too.
        [Fact]
        public void SefareshChapErjaFinishedFoundByReferralDate()
        {
            int customer = new CustomerDA().Insert(MyClientDATests.Row(new CustomerData { CustomerCode = "7402", FirstName = "نادر", LastName = "فرهادي", FullName = "نادر فرهادي", ContactDate = DateTime.Today, IsActive = true }));
            string section = Unique("صحافي");
            // The insert and SCOPE_IDENTITY run in one batch and return the new id, with no lookup
            // by name.
            int sectionId = Convert.ToInt32(db.Scalar("INSERT INTO EdariSection (EdariSectionName) VALUES (@p0) SELECT CAST(SCOPE_IDENTITY() AS int)", section));
            int number = 80000 + (++n) * 100 + DateTime.Now.Second;
            int sefaresh = Convert.ToInt32(db.Scalar("INSERT INTO SefareshChap (CustomerId, SefareshType, SefareshNumber, SefareshDate, TahvilDate) VALUES (@p0, 'C', @p1, @p2, @p2) SELECT CAST(SCOPE_IDENTITY() AS int)", customer, number, new DateTime(2026, 1, 5)));
            // A referral finished on the day it was made, 5 January 2026, with the finished flag
            // set.
            int erja = Convert.ToInt32(db.Scalar("INSERT INTO EdariSectionErjaaatOfSefareshChap (SefareshChapId, EdariSectionId, ErjaDate, UserId, SefareshChapFinished, SefareshChapFinishedDate) VALUES (@p0, @p1, @p2, 1, 1, @p2) SELECT CAST(SCOPE_IDENTITY() AS int)", sefaresh, sectionId, new DateTime(2026, 1, 5)));
            using (var list = Show(new EdariSectionErjaaatOfSefareshChapList()))
            {
                // The finished status and the single-date option are set before the search.
                Get<RadioButton>(list, "radioButton_Finished").Checked = true;
                Get<RadioButton>(list, "radioButton_Mosavi").Checked = true;
                // 1404/10/15 is the Shamsi date of 5 January 2026, the referral date inserted
                // above.
                Set(list, "maskedEditBox_Mosavi", "1404/10/15");
                var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                // A day-first culture during the search only; it is restored in finally so later
                // tests run under the thread's previous culture.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
                try { Handler(list, "button_Mosavi_Click"); }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
                // Contains rather than Single, because other finished referrals of that day may be
                // listed too.
                Assert.Contains(erja, Get<DataGridView>(list, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["EdariSectionErjaaatOfSefareshChapId"].Value)));
            }
        }

        // An office form dated before the last one saved: its number is chosen among that day's numbers (and the free
        // ones up to the next day's first), and the new form gets the next sub-number under it.
        [Fact]
        public void EdariReportNumberChosenForAnEarlierDate()
        {
            string name = Unique("نامه");
            db.Scalar("INSERT INTO EdariReportBase (EdariReportBaseName) VALUES (@p0)", name);
            // The base's id is read back by its unique name.
            int b = (int)db.Scalar("SELECT EdariReportBaseId FROM EdariReportBase WHERE EdariReportBaseName = @p0", name);
            DateTime day = new DateTime(2030, 5, 1);
            // Numbers 1 and 3 on the day, then 5 two days later, each with sub-number 0; 2 is a
            // gap inside the day and 4 lies between the day and the next.
            foreach (var r in new[] { new object[] { 1, day }, new object[] { 3, day }, new object[] { 5, day.AddDays(2) } })
                db.Scalar("INSERT INTO EdariReport (EdariReportBaseId, Number1, Number2, CreateDate) VALUES (@p0, @p1, 0, @p2)", b, r[0], r[1]);
            // The creator is marked as staff with Personel = true.
            int creator = new CustomerDA().Insert(MyClientDATests.Row(new CustomerData { CustomerCode = "7501", FirstName = "سارا", LastName = "نيكو", FullName = "سارا نيكو", ContactDate = DateTime.Today, IsActive = true, Personel = true }));
            string mozo = Unique("درخواست");
            using (var list = Show(new EdariReportList()))
            {
                Through<EdariReportForm>(() => Click(list, "New_toolStripButton"), report =>
                {
                    Get<ComboBox>(report, "comboBox_EdariReportBase").SelectedValue = b;
                    Get<ComboBox>(report, "comboBox_Creator").SelectedValue = creator;
                    // The date is typed as the Shamsi form of the seeded day, earlier than the
                    // report numbered 5.
                    Set(report, "maskedEditBox_CreateDate", new CommonDA().MiladiToShamsi(day));
                    Set(report, "numericEditBox_DaftarNumber", "77");
                    Set(report, "textBox_EdariReportMozoName", mozo);
                    Set(report, "textBox_Description", "شرح");
                    Answer<ChangeEdariNumberForm>(() => Ok(report), f =>
                    {
                        var numbers = Get<ComboBox>(f, "comboBox_Number");
                        // The day's numbers 1 and 3, plus the free numbers after them below the
                        // next day's first (5), which leaves only 4; 2 is not offered.
                        Assert.Equal(new[] { 1, 3, 4 }, numbers.Items.Cast<int>());
                        // The free number 4 is preselected.
                        Assert.Equal(4, numbers.SelectedItem);
                        // Choosing the existing number 3 files the new report under it.
                        numbers.SelectedItem = 3;
                        Ok(f);
                    });
                });
            }
            // Read after the list is closed: Number1 is the chosen 3, and Number2 is 1, next after
            // the existing report's 0.
            Assert.Equal(3, (int)db.Scalar("SELECT Number1 FROM EdariReport WHERE EdariReportMozoName = @p0", mozo));
            Assert.Equal(1, (int)db.Scalar("SELECT Number2 FROM EdariReport WHERE EdariReportMozoName = @p0", mozo));
        }

        // A day of the year calendar: its button opens the day's reminders, one added (an empty title refused) and
        // then changed.
        [Fact]
        public void DayRemindersAddedAndChanged()
        {
            // Today's Shamsi date as an int without slashes, for example "1403/05/20" gives
            // 14030520; it is used both as the day button's name and as the saved EventDate.
            int day = Convert.ToInt32(new CommonDA().MiladiToShamsi(DateTime.Today).Replace("/", ""));
            string title = Unique("جلسه");
            // A host form gives the user control a window, so it is shown and its buttons can be
            // clicked.
            using (var host = new Form())
            {
                var calendar = new EventViewer_Year_UserControl(DateTime.Today);
                host.Controls.Add(calendar);
                host.Show();
                // Searched by name through the whole calendar; Single requires exactly one button
                // for today.
                var button = (Button)calendar.Controls.Find(day.ToString(), true).Single();
                Answer<EventViewerList_Form>(() => button.PerformClick(), f =>
                {
                    // Confirming with no title must be refused.
                    Ok(f);
                    Assert.NotEqual("", Error(f, "textBox_EventName"));
                    Set(f, "textBox_EventName", title);
                    Set(f, "maskedEditBox_FromHour", "10:00");
                    Ok(f);
                    var grid = Get<DataGridView>(f, "dataGridView1");
                    var row = grid.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells["EventName"].Value, title));
                    grid.CurrentCell = row.Cells["EventName"];
                    // The double-click handler is called by reflection with the row's cell,
                    // loading the reminder into the editor for the change.
                    f.GetType().GetMethod("dataGridView1_CellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { grid, new DataGridViewCellEventArgs(row.Cells["EventName"].ColumnIndex, row.Index) });
                    Assert.Equal(title, Get<TextBox>(f, "textBox_EventName").Text);
                    Set(f, "textBox_EventPlace", "دفتر مركزي");
                    Ok(f);
                    // Closes the reminders dialog from inside the step.
                    f.Close();
                });
                // FindDTO with an empty string, then filtered by the unique title.
                var e = new EventViewerDA().FindDTO("").Single(x => x.EventName == title);
                Assert.Equal(day, e.EventDate);
                Assert.Equal("10:00", e.FromHour);
                Assert.Equal("دفتر مركزي", e.EventPlace);
            }
        }

        // Cartons and their folders imported from an Excel sheet: the chosen rows of the sheet (here given as the OleDb
        // read hands them over, which Mono cannot do) are saved by the list; an empty sheet name is refused.
        [Fact]
        public void CartonsAndFoldersImportedFromExcel()
        {
            // Shared by both imports: an empty sheet name must first be refused, then ShowRows is
            // called by reflection with the given table in place of the sheet read.
            Action<Form, System.Data.DataTable> sheet = (f, t) =>
            {
                Set(f, "textBox_SheetName", "");
                Get<Button>(f, "button_ReadFromExcelFile").PerformClick();
                Assert.NotEqual("", Error(f, "textBox_SheetName"));
                f.GetType().GetMethod("ShowRows", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { t });
            };
            string code = (8000 + (++n)).ToString() + DateTime.Now.ToString("mmss");
            string name = Unique("كارتن");
            var mozoSheet = new System.Data.DataTable();
            // Columns named as the sheet's headers.
            foreach (var c in new[] { "كد", "نام", "ايجاد كننده" }) mozoSheet.Columns.Add(c);
            // Row 0 is the new carton; row 1 is unticked below and must not be saved.
            mozoSheet.Rows.Add(code, name, "1");
            mozoSheet.Rows.Add("9", "رد شده", "1");
            using (var list = Show(new MozoList()))
                Answer<ImportMozoFromExcelForm>(() => Handler(list, "button1_Click"), f =>
                {
                    sheet(f, mozoSheet);
                    // Unticks the second row's Selected cell, so only the chosen row imports.
                    Get<DataGridView>(f, "dataGridView1").Rows[1].Cells["Selected"].Value = false;
                    Ok(f);
                });
            Assert.Equal(code, new MozoDA().GetByMozoCode(code).MozoCode);
            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT count(*) FROM Mozo WHERE MozoName = @p0", "رد شده")));

            string folder = Unique("بيمه");
            var folderSheet = new System.Data.DataTable();
            foreach (var c in new[] { "رديف", "كارتن", "پوشه", "نام" }) folderSheet.Columns.Add(c);
            // One folder row: row number 1, the carton's code, folder 4 and the name.
            folderSheet.Rows.Add("1", code, "4", folder);
            using (var list = Show(new KartonParvandehList()))
                Answer<ImportKartonParvandehFromExcelForm>(() => Handler(list, "button1_Click"), f =>
                {
                    sheet(f, folderSheet);
                    Ok(f);
                });
            int mozo = new MozoDA().GetByMozoCode(code).MozoId;
            // The folder is saved under the imported carton's id with folder number 4 from the
            // sheet.
            Assert.Equal(4, (int)db.Scalar("SELECT PooshehNo FROM KartonParvandeh WHERE Sharh = @p0 AND MozoId = @p1", folder, mozo));
        }

        // Products read from a data collector's text file (codes, a few after a comma) into the ticket print's list;
        // a code of no product is said, and confirming with nothing read is refused.
        [Fact]
        public void ProductsReadFromTextFile()
        {
            // Prefix "61", the counter and minute-second-millisecond, so the code is new to the
            // product table.
            string code = "61" + (++n) + DateTime.Now.ToString("mmssfff");
            string name = Unique("پنير");
            // Insert returns an empty string for a row that went in; anything else fails the test.
            Assert.Equal("", new Telbelor.DA.MyClient.MyClient_ProductDA(db.ConStr).Insert(MyClientDATests.Row(new Telbelor.Model.Data.MyClient.MyClient_ProductDATA { AnbarId = 1, ProductSubGroupId = 1, UOMId = 1, ProductCode = code, ProductName = name, SalePrice = 120000, IsActive = true })));
            string file = System.IO.Path.GetTempFileName();
            // Lines: the code with a count of 3, an empty line, a code of no product, and the code
            // alone.
            System.IO.File.WriteAllLines(file, new[] { code + ",3", "", "0000000", code });
            using (var list = Show(new PrintOfTicketDiscountList()))
            {
                Answer<GetProductFromTextFileForm>(() => Handler(list, "button_GetFromTextFile_Click"), f =>
                {
                    // No file is chosen yet, so OK must flag the file-name box.
                    Ok(f);
                    Assert.NotEqual("", Error(f, "textBox_FileName"));
                    // Reads the temp file directly, in place of choosing it through the box.
                    f.GetType().GetMethod("ReadTextFile", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { file });
                    Ok(f);
                });
                var rows = ((System.Collections.Generic.IList<Telbelor.Model.DTO.ProductFromTextfileBarcodeDTO>)Get<DataGridView>(list, "dataGridView3").DataSource);
                // Two rows: "code,3" gives 3 and the bare code gives 1; the empty line and the
                // unknown code add none.
                Assert.Equal(new[] { 3m, 1m }, rows.Select(r => r.Few));
                Assert.All(rows, r => Assert.Equal(name, r.ProductName));
            }
            System.IO.File.Delete(file);
        }

        // Closing the accounts: the cheques the close finds cleared after the period's end (as CheckDA reads them for
        // HomePage, behind the lock the tests cannot pass) are shown with why the close stops.
        [Fact]
        public void ChequesStoppingTheCloseShown()
        {
            // A dataset shaped as CheckDA returns it for this end date; a row is then added by
            // hand.
            var ds = new CheckDA().GetAllCheckPardakhtiAfterEndDateVosoolBastaneHesab("2030-03-20");
            // Values in the table's column order; the date 2030-04-01 falls after the end date.
            ds.Tables["Check"].Rows.Add(7, "445566", 9, "12/1", new DateTime(2030, 4, 1), 2500000m);
            // The form is built directly with the dataset, without going through HomePage.
            using (var f = new GetAllCheckAfterEndDateVosoolBastaneHesabForm(1, true, ds))
            {
                f.Show();
                Assert.Contains("پرداختی", Get<Label>(f, "label_Comment").Text);
                Assert.Contains("وصول", Get<Label>(f, "label_Comment").Text);
                var grid = Get<DataGridView>(f, "dataGridView1");
                Assert.Equal("445566", grid.Rows[0].Cells["CheckNumber"].Value);
                // 2030-04-01 is shown as the Shamsi 1409/01/12 in the formatted cell.
                Assert.Equal("1409/01/12", grid.Rows[0].Cells["SanadDate"].FormattedValue);
                Assert.False(grid.Columns["CheckId"].Visible);
            }
        }

        // The average prices between two databases: each product's price for the next year in the old year's database
        // becomes its first purchase price in the new one, once confirmed. Opened as HomePage opens it (behind the lock);
        // the test's company database, named as a closed year's copy, stands for both years.
        [Fact]
        public void NextYearPricesCarriedToTheNewDatabase()
        {
            string code = "62" + (++n) + DateTime.Now.ToString("mmssfff");
            Assert.Equal("", new Telbelor.DA.MyClient.MyClient_ProductDA(db.ConStr).Insert(MyClientDATests.Row(new Telbelor.Model.Data.MyClient.MyClient_ProductDATA { AnbarId = 1, ProductSubGroupId = 1, UOMId = 1, ProductCode = code, ProductName = Unique("ماست"), SalePrice = 90000, IsActive = true })));
            // The next-year price is set by SQL; the transfer must carry 64000 into
            // FirstPurchasePrice.
            db.Scalar("UPDATE Product SET PriceForNextYear = 64000 WHERE ProductCode = @p0", code);
            // The confirmation is answered Yes (before the fixture would close it unanswered).
            var yes = new Timer { Interval = 100 };
            // Every 100 ms, any visible form whose type is named MessageBoxForm gets DialogResult
            // Yes; setting DialogResult on a modal form closes it with that result.
            yes.Tick += delegate
            {
                // ToArray copies the list first, since closing a form changes
                // Application.OpenForms during the loop.
                foreach (Form m in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm" && x.Visible).ToArray())
                    m.DialogResult = DialogResult.Yes;
            };
            yes.Start();
            try
            {
                Answer<TransferInformationInTwoDBForm>(() => new TransferInformationInTwoDBForm().ShowDialog(), f =>
                {
                    // The old-database combo must list the test database by name.
                    Assert.Contains(db.Name, Get<ComboBox>(f, "comboBox_OldDB").Items.Cast<string>());
                    Get<ComboBox>(f, "comboBox_OldDB").SelectedItem = db.Name;
                    // The new-database combo is bound to the test database alone, so one database
                    // serves both sides.
                    Get<ComboBox>(f, "comboBox_NewDB").DataSource = new[] { db.Name };
                    Ok(f);
                });
            }
            finally { yes.Dispose(); }
            // FirstPurchasePrice now holds the 64000 set as the price for the next year.
            Assert.Equal(64000m, Convert.ToDecimal(db.Scalar("SELECT FirstPurchasePrice FROM Product WHERE ProductCode = @p0", code)));
        }
    }
}
