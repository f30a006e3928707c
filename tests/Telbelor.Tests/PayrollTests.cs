/*
 * Drives the payroll screens against the shared company database, with each employee inserted
 * directly through CustomerDA before any screen opens. Every dialog's answer is arranged before
 * the call that opens that dialog, so the answers nest from the inside out and the opening calls
 * come last. The first test walks the insurance record, the month list, the month's per-employee
 * entry and its print. It keeps the print's tables in a local and checks them only after Show
 * returns. The second test seeds two months and a paid item through the data classes, then drives
 * only the later month's screen. Both belong to the "db" xUnit collection, so they never run in
 * parallel with its other members.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms.AdvancedPrintForm.Hoghogh;
using Telbelor.WinUI.Forms.HoghoghForm;
using Telbelor.WinUI.Forms.SalaryForms;
using Telbelor.WinUI.Lists.HoghoghList;
using Telbelor.WinUI.Lists.SalaryList;
using Xunit;

namespace Telbelor.Tests
{
    // Payroll on the new company, through SalaryMainForm: an employee's insurance record and a month's pay.
    [Collection("db")]
    public class PayrollTests : ScreenTests
    {
        /// <summary>
        /// The fixture's database reaches the base class here, and the direct SQL checks below use
        /// it as db.
        /// </summary>
        public PayrollTests(CompanyDatabase db) : base(db) { }

        // An employee given an insurance record (an empty insurance number refused) with a job title picked from the
        // company's list; the month 1405/9 made, its per-employee pay entered (the month's formulas computing the
        // totals) and read back in the month's list and its print.
        [Fact]
        public void InsuredEmployeePaidForTheMonth()
        {
            // Random nine-digit insurance number, so reruns against the same database do not meet
            // an earlier record. Next's upper bound is exclusive, so the range is 100000000 to
            // 999999998.
            string name = Unique("كارمند"), bim = new Random().Next(100000000, 999999999).ToString();
            // Inserted with Personel set. The CustomerId returned here is the value every employee
            // combo below is set to.
            int karmand = new CustomerDA().Insert(MyClientDATests.Row(new CustomerData { CustomerCode = "7729", FirstName = "علي", LastName = name, FullName = name, ContactDate = DateTime.Today, IsActive = true, Personel = true, NationCode = "0012345679" }));
            var main = new SalaryMainForm();
            // Filled inside the print dialog's answer and read only after the whole screen chain
            // has closed.
            DataTable[] printed = null;
            Show(main, () =>
            {
                // The insurance list's answer is registered first and opened last by
                // KarkonanBimehSpec_Click. The same inside-out order repeats at every level below.
                Answered<Bim_SpecList>(list =>
                {
                    Answered<Bim_SpecForm>(f =>
                    {
                        Get<ComboBox>(f, "comboBox_Karmand").SelectedValue = karmand;
                        // Setting SelectedValue in code raises no SelectionChangeCommitted, so the
                        // handler is called by hand to let the form react to the employee.
                        Call(f, "comboBox_Karmand_SelectionChangeCommitted", null, EventArgs.Empty);
                        Get<TextBox>(f, "textBox_Per_Pers").Text = bim;
                        Get<TextBox>(f, "textBox_Per_DName").Text = "حسن";
                        Get<TextBox>(f, "textBox_Per_IdNo").Text = "123";
                        Get<TextBox>(f, "textBox_Per_IdPl1").Text = "تبريز";
                        // The job picker's answer selects the row with the wanted Job_Desc,
                        // confirms and returns OK. button_Per_JobSearch opens the picker and
                        // copies the pick into textBox_Per_Job.
                        Answered<Tab_JobList>(j =>
                        {
                            Select(Get<DataGridView>(j, "dataGridView1"), "Job_Desc", "انباردار");
                            Click(j, "uiButton1");
                            j.DialogResult = DialogResult.OK;
                        });
                        Click(f, "button_Per_JobSearch");
                        // The job box receives the job's code from the company's list, not its
                        // title.
                        Assert.Equal("5", Get<TextBox>(f, "textBox_Per_Job").Text);
                        // The first save has the insurance box still empty. The form flags
                        // textBox_Per_Bim, and the Bim_Spec count of zero proves nothing was
                        // written.
                        Click(f, "uiButton1");
                        Assert.Equal("لطفا شماره بیمه را وارد نمایید", Error(f, "textBox_Per_Bim"));
                        Assert.Equal(0, (int)db.Scalar("SELECT count(*) FROM Bim_Spec WHERE CustomerId = @p0", karmand));
                        Get<TextBox>(f, "textBox_Per_Bim").Text = bim;
                        Click(f, "uiButton1");
                        // Setting DialogResult OK ends the modal form, so control returns to the
                        // list's New click.
                        f.DialogResult = DialogResult.OK;
                    });
                    Click(list, "New_toolStripButton");
                    // The list row, found by insurance number, shows the job title rather than the
                    // code stored in the form.
                    Assert.Equal("انباردار", Row(Get<DataGridView>(list, "dataGridView1"), "Per_Bim", bim).Cells["Job_Desc"].Value);
                });
                Call(main, "KarkonanBimehSpec_Click", null, EventArgs.Empty);

                Answered<HoghoghDastmozdList>(list =>
                {
                    var months = Get<DataGridView>(list, "dataGridView1");
                    // The year/month prompt is confirmed through its ok_Click handler. New then
                    // adds the month, and the row for the year must carry month 9.
                    Answered<GetYearMonthForHoghoghDastmozForm>(f =>
                    {
                        Get<NumericUpDown>(f, "Year").Value = 1405;
                        Get<NumericUpDown>(f, "Month").Value = 9;
                        Call(f, "ok_Click", null, EventArgs.Empty);
                    });
                    Click(list, "New_toolStripButton");
                    // Convert.ToString makes the check independent of the cell's numeric type.
                    Assert.Equal("9", Convert.ToString(Row(months, "Year", 1405).Cells["Month"].Value));
                    // The new month must be the selected row before button_GetRizHoghogh opens its
                    // detail list.
                    Select(months, "Year", 1405);

                    Answered<HoghoghDastmozdRizList>(riz =>
                    {
                        var grid = Get<DataGridView>(riz, "dataGridView1");
                        Answered<HoghoghDastmozdForm>(f =>
                        {
                            Assert.Equal("حقوق روزانه", Get<Label>(f, "label_HoghoghRoozaneh").Text);
                            Get<ComboBox>(f, "comboBox_Karmand").SelectedValue = karmand;
                            Get<TextBox>(f, "textBox_HoghoghRoozaneh").Text = "1000000";
                            // Each box gets its text and then its Leave handler, as leaving the
                            // box would; the totals asserted below depend on these calls.
                            foreach (var (box, value) in new[] { ("numericEditBox_RoozKar", 30), ("numericEditBox_Maskan", 5000000), ("numericEditBox_SahmeBimeh", 2450000) })
                            {
                                var b = Get<Control>(f, box);
                                b.Text = value.ToString();
                                Call(f, "numericEditBox_Leave", b, EventArgs.Empty);
                            }
                            // Daily pay 1000000 times 30 in numericEditBox_RoozKar gives 30000000.
                            Assert.Equal("30000000", Get<Control>(f, "numericEditBox_HoghoghMahaneh").Text);
                            Click(f, "uiButton1");
                        });
                        Click(riz, "New_toolStripButton");
                        var row = Row(grid, "FullName", name);
                        // Saved totals: 30000000 plus the 5000000 in numericEditBox_Maskan gives
                        // 35000000, the deduction is the 2450000 share, and the net is 35000000 −
                        // 2450000 = 32550000.
                        Assert.Equal(new[] { 35000000m, 2450000m, 32550000m }, new[] { "SumHoghoghMazaya", "SumKasr", "KhalesePardakhti" }.Select(c => Convert.ToDecimal(row.Cells[c].Value)));

                        Select(grid, "FullName", name);
                        Answered<HoghoghDastmozdAdvancedPrintForm>(p =>
                        {
                            Get<TextBox>(p, "textBox_PinterName").Text = "PDF";
                            Get<TextBox>(p, "textBox_PaperName").Text = "A4";
                            // Copied to an array so the tables can still be read after the dialogs
                            // have closed.
                            printed = Previewed(() => Click(p, "button1")).ToArray();
                        });
                        Click(riz, "Print_toolStripButton");
                    });
                    // An answer of No is queued for the question the list raises around
                    // button_GetRizHoghogh.
                    AnswerMessage(DialogResult.No);
                    Click(list, "button_GetRizHoghogh");
                });
                Call(main, "HoghoghDastmozdList_Click", null, EventArgs.Empty);
            });
            // The print's HoghoghDastmozdDT table must hold exactly one row, the selected
            // employee's, with the same net as the grid.
            var line = printed.Single(t => t.TableName == "HoghoghDastmozdDT").Rows.Cast<DataRow>().Single();
            Assert.Equal(name, line["FullName"]);
            Assert.Equal(32550000m, Convert.ToDecimal(line["KhalesePardakhti"]));
        }

        // An employee paid in one month is offered again in the next month's payroll (HoghoghDastmozdRizList's New
        // and HoghoghDastmozdForm's employee list leave out only those already in that month) and paid there.
        [Fact]
        public void EmployeePaidAgainTheNextMonth()
        {
            string name = Unique("كارمند");
            int karmand = new CustomerDA().Insert(MyClientDATests.Row(new CustomerData { CustomerCode = "7729", FirstName = "رضا", LastName = name, FullName = name, ContactDate = DateTime.Today, IsActive = true, Personel = true, NationCode = "0012345679" }));
            // Random year from 1500 to 1599, so this run's months do not clash with earlier runs'
            // months.
            int year = 1500 + new Random().Next(100);
            // Both consecutive months and the earlier month's paid item are written through the
            // data classes; only the later month's screen is driven.
            var months = new Telbelor.DA.HoghoghDA.HoghoghDastmozdDA();
            int mehr = months.Insert(new Telbelor.Model.Data.HoghoghData.HoghoghDastmozdDATA { Year = year, Month = 7, TanzimDate = DateTime.Today, UserId = 1, Description = "" });
            int aban = months.Insert(new Telbelor.Model.Data.HoghoghData.HoghoghDastmozdDATA { Year = year, Month = 8, TanzimDate = DateTime.Today, UserId = 1, Description = "" });
            new Telbelor.DA.HoghoghDA.HoghoghDastmozdItemDA().Insert(new Telbelor.Model.Data.HoghoghData.HoghoghDastmozdItemDATA { HoghoghDastmozdId = mehr, CustomerId = karmand, RoozKar = 30, SumMaz = 30000000, KhalesePardakhti = 30000000 });
            bool offered = false;
            // The detail list opens straight on the later month's id, bypassing the month list.
            var riz = new HoghoghDastmozdRizList(aban);
            Show(riz, () =>
            {
                Answered<HoghoghDastmozdForm>(f =>
                {
                    var combo = Get<ComboBox>(f, "comboBox_Karmand");
                    // The combo's rows are read before choosing, proving the employee already paid
                    // in the earlier month is still offered here.
                    offered = ((DataTable)combo.DataSource).Rows.Cast<DataRow>().Any(r => Convert.ToInt32(r["CustomerId"]) == karmand);
                    combo.SelectedValue = karmand;
                    var b = Get<Control>(f, "numericEditBox_RoozKar");
                    b.Text = "30";
                    // Only the working days are entered; its Leave handler is called as focus
                    // leaving would.
                    Call(f, "numericEditBox_Leave", b, EventArgs.Empty);
                    Click(f, "uiButton1");
                });
                Click(riz, "New_toolStripButton");
                Assert.NotNull(Row(Get<DataGridView>(riz, "dataGridView1"), "FullName", name));
            });
            Assert.True(offered);
            // Exactly one item for the employee in the later month, so the save wrote once.
            Assert.Equal(1, (int)db.Scalar("SELECT count(*) FROM HoghoghDastmozdItem WHERE HoghoghDastmozdId = @p0 AND CustomerId = @p1", aban, karmand));
        }
    }
}
