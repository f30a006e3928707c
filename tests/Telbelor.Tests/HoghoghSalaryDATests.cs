using System;
using System.Collections.Generic;
using System.Linq;
using Telbelor.DA;
using Telbelor.DA.HoghoghDA;
using Telbelor.DA.SalarayDA;
using Telbelor.Model.Data;
using Telbelor.Model.Data.HoghoghData;
using Telbelor.Model.Data.SalaryData;
using Xunit;

namespace Telbelor.Tests
{
    // The payroll (HoghoghDA) and the insurance work lists (SalarayDA) on the company database, as their forms and lists call them.
    [Collection("db")]
    public class HoghoghSalaryDATests
    {
        readonly CompanyDatabase db;
        public HoghoghSalaryDATests(CompanyDatabase db) { this.db = db; }

        static int Person(string code, string name) =>
            new CustomerDA().Insert(MyClientDATests.Row(new CustomerData { CustomerCode = code, FullName = name, ContactDate = DateTime.Today, IsActive = true }));

        [Fact]
        public void Payroll()
        {
            // A month's payroll (GetYearMonthForHoghoghDastmozForm) with the default columns and formulas it copies, and one person's pay row.
            var da = new HoghoghDastmozdDA();
            int id = da.Insert(new HoghoghDastmozdDATA { Year = 1402, Month = 7, TanzimDate = DateTime.Today, ZaribMaliat = 0.1m, SaghfeBimeh = 50000000, UserId = 1, Description = "مهر" });
            var items = new HoghoghDastmozdItemDA();
            int item = items.Insert(new HoghoghDastmozdItemDATA { HoghoghDastmozdId = id, CustomerId = Person("6001", "حسن كريمي"), RoozKar = 30, SumMaz = 30000000, SumKasr = 2000000, KhalesePardakhti = 28000000 });
            // What the pay slip print reads.
            var h = da.GetById(id);
            Assert.Equal(28000000m, h.TheHoghoghDastmozdItem.Single().KhalesePardakhti);
            Assert.Equal("حسن كريمي", h.TheHoghoghDastmozdItem[0].TheCustomer.FullName);
            var cols = new HoghoghColumnDA().FindAllData(" Where (Year=1402) AND (Month=7)");
            Assert.Equal(Enumerable.Range(1, 58), cols.Select(c => c.ColumnCode));
            // HoghoghMahaneh = HoghoghRoozaneh * RoozKar, naming the month's own columns.
            Assert.Equal(new[] { cols[0].HoghoghColumnId, 2, cols[1].HoghoghColumnId }, cols[2].TheHoghoghColFormul.Select(f => f.Id));
            h.Description = "مهر 1402";
            da.Update(h, out int code);
            Assert.Equal(0, code);
            da.Update(h, out code);
            Assert.Equal(1, code);
            Assert.Equal("مهر 1402", da.GetById(id).Description);
            // A payroll with pay rows stays; without them it goes with the month's columns and formulas (and its notice).
            Assert.False(da.CanDelete(id));
            items.Delete(item);
            Assert.True(da.CanDelete(id));
            da.Delete(h);
            Assert.Equal(0, (int)db.Scalar("SELECT count(*) FROM HoghoghDastmozd WHERE HoghoghDastmozdId = @p0", id) + (int)db.Scalar("SELECT count(*) FROM HoghoghColFormul WHERE HoghoghColumnId = @p0", cols[2].HoghoghColumnId) + (int)db.Scalar("SELECT count(*) FROM HoghoghColumn WHERE Year = 1402 AND Month = 7"));
        }

        [Fact]
        public void WorkList()
        {
            // A person's personnel and insurance rows, a workshop, its month (Kar_MonList) and the person's work in it (Kar_WorkForm).
            var d = new DateTime(2023, 10, 1);
            int cust = Person("6002", "رضا نوري");
            var per = new PersoneliDA();
            per.Insert(MyClientDATests.Row(new PersonliDATA { CustomerId = cust, PersoneliCode = "12", BeginingWork = d, MozdRoozaneh = 1000000 }));
            var p = per.GetById(per.RetPersoneliIdFromCustomerId(cust));
            Assert.Equal("رضا نوري", p.TheCustomer.FullName);
            p.MozdRoozaneh = 1200000;
            per.Update(p);
            Assert.Equal(1200000m, per.GetById(p.PersoneliId).MozdRoozaneh);
            int job = (int)db.Scalar("SELECT Job_Id FROM Tab_Job WHERE Job_Code = N'1'");
            var bim = new Bim_SpecDA();
            long perId = bim.Insert(MyClientDATests.Row(new Bim_SpecDATA { CustomerId = cust, Per_Bim = "778899", Per_BDate = d, Job_Id = job }));
            var kar = new Kar_SpecDA();
            long karId = kar.Insert(MyClientDATests.Row(new Kar_SpecDATA { Kar_Code = "55", Kar_Name = "كارگاه", Kar_Rate = 23 }));
            var mon = new Kar_MonDA();
            long id = mon.Insert(MyClientDATests.Row(new Kar_MonDATA { Mon_YY = "1402", Mon_MM = "07", Mon_Kar_ID = karId }));
            var work = new Kar_WorkDA();
            work.Insert(MyClientDATests.Row(new Kar_WorkDATA { ID = id, Per_ID = perId, Wor_Days = 30, Wor_Wage = 1200000, Wor_TotW = 36000000, Job_Id = job, Wor_SDate = d, Wor_EDate = d }));
            Assert.True(mon.GetById(id).Mon_LType);
            var w = work.GetById(id, perId);
            Assert.Equal(36000000m, w.Wor_TotW);
            Assert.Equal("778899", w.TheBim_Spec.Per_Bim);
            Assert.Equal("کارگر ساده", w.TheTab_Job.Job_Desc);
            w.Wor_Days = 31;
            work.Update(w, out int code);
            Assert.Equal(0, code);
            work.Update(w, out code);
            Assert.Equal(1, code);
            Assert.Equal(31, work.GetById(id, perId).Wor_Days);
            // A person with work and a workshop with a month stay; the month goes with its work.
            Assert.False(bim.Delete(perId));
            Assert.False(kar.Delete(karId));
            mon.Delete(id);
            Assert.Equal(0, (int)db.Scalar("SELECT count(*) FROM Kar_Work WHERE ID = @p0", id));
            Assert.True(bim.Delete(perId));
            Assert.True(kar.Delete(karId));
        }
    }
}
