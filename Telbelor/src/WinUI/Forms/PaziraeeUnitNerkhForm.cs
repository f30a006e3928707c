/*
 * Lets the user enter or edit one reception unit's approved price list: a date and a grid of foods
 * or drinks with prices. The first constructor starts a new record for the given unit, dated today
 * in Shamsi. The second loads an existing record's date and items into the grid. Both constructors
 * build the grid columns before any rows are added. On confirm, the date is checked, the grid rows
 * become a fresh item list on the record, and the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// ثبت و اصلاح نرخ مصوب یک واحد پذیرایی : the rate date and the priced foods and drinks, typed into
    /// the grid. PaziraeeUnitNerkhList saves: on OK it reads My_PaziraeeUnitNerkh and inserts or updates it.
    /// </summary>
    public partial class PaziraeeUnitNerkhForm : BaseForm1
    {
        /// <summary>
        /// The record the form fills and the caller reads after OK. In the edit constructor it is
        /// the argument itself, not a new object.
        /// </summary>
        public PaziraeeUnitNerkhDATA My_PaziraeeUnitNerkh;
        private CommonDA m_CommonDA;

        //دراین تابع نرخ مصوب جدید برای واحد ارسالی ایجاد می گردد
        public PaziraeeUnitNerkhForm(PaziraeeUnitDATA paziraeeUnitDATA)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            this.Text = "ثبت نرخ مصوب";
            My_PaziraeeUnitNerkh = new PaziraeeUnitNerkhDATA();
            My_PaziraeeUnitNerkh.PaziraeeUnitId = paziraeeUnitDATA.PaziraeeUnitId;
            My_PaziraeeUnitNerkh.ThePaziraeeUnit = paziraeeUnitDATA;
            // Must run before any rows are added, because Rows.Add with values needs the three
            // columns to exist.
            PrepareGrid();
            ShowUnit(paziraeeUnitDATA);
            maskedEditBox_NerkhDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_NerkhDate.Select();
        }

        //دراین تابع نرخ مصوب ارسالی اصلاح می گردد
        public PaziraeeUnitNerkhForm(PaziraeeUnitNerkhDATA paziraeeUnitNerkhDATA)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            this.Text = "اصلاح نرخ مصوب";
            My_PaziraeeUnitNerkh = paziraeeUnitNerkhDATA;
            PrepareGrid();
            ShowUnit(My_PaziraeeUnitNerkh.ThePaziraeeUnit);
            maskedEditBox_NerkhDate.Text = m_CommonDA.MiladiToShamsi(My_PaziraeeUnitNerkh.NerkhDate);
            for (int i = 0; i < My_PaziraeeUnitNerkh.ThePaziraeeUnitNerkhItem.Count; i++)
            {
                PaziraeeUnitNerkhItemDATA item = My_PaziraeeUnitNerkh.ThePaziraeeUnitNerkhItem[i];
                // Values go in column order: FoodName, Sharh, Price.
                dataGridView_Items.Rows.Add(item.FoodName, item.Sharh, item.Price);
            }
            maskedEditBox_NerkhDate.Select();
        }

        private void PrepareGrid()
        {
            dataGridView_Items.Columns.Add("FoodName", "نام غذا یا آشامیدنی");
            dataGridView_Items.Columns.Add("Sharh", "نوع غذا یا آشامیدنی");
            dataGridView_Items.Columns.Add("Price", "قیمت");
            // Typing the column as decimal lets the N0 format apply, so 12500 shows with group
            // separators and no decimals.
            dataGridView_Items.Columns["Price"].ValueType = typeof(decimal);
            dataGridView_Items.Columns["Price"].DefaultCellStyle.Format = "N0";
        }

        private void ShowUnit(PaziraeeUnitDATA paziraeeUnitDATA)
        {
            label_UnitNameValue.Text = paziraeeUnitDATA.UnitName;
            // TheModir must not be null, or this throws while the form is being built.
            label_ModirNameValue.Text = paziraeeUnitDATA.TheModir.FullName;
            label_DegreeGroupValue.Text = paziraeeUnitDATA.DegreeGroup;
            label_AddressValue.Text = paziraeeUnitDATA.Address;
        }

        /// <summary>
        /// تایید : a wrong date keeps the form open; otherwise the date and the rows that have a
        /// food name are put in My_PaziraeeUnitNerkh for the list.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // A date like 1402/05/01 is 10 characters. The length test short-circuits, so
            // ShamsiDateIsTrue only sees full-length text.
            if (maskedEditBox_NerkhDate.Text.Length != 10 || m_CommonDA.ShamsiDateIsTrue(maskedEditBox_NerkhDate.Text) == false)
            {
                errorProvider1.SetError(maskedEditBox_NerkhDate, "لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_NerkhDate.Select();
                return;
            }
            // Commits a cell that is still being edited, so its value is read below.
            dataGridView_Items.EndEdit();

            My_PaziraeeUnitNerkh.NerkhDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_NerkhDate.Text);
            IList<PaziraeeUnitNerkhItemDATA> items = new List<PaziraeeUnitNerkhItemDATA>();
            for (int i = 0; i < dataGridView_Items.Rows.Count; i++)
            {
                DataGridViewRow row = dataGridView_Items.Rows[i];
                // Skips the grid's placeholder row and rows with a blank or whitespace-only food
                // name. An empty cell converts to "".
                if (row.IsNewRow || Convert.ToString(row.Cells["FoodName"].Value).Trim() == "")
                    continue;
                PaziraeeUnitNerkhItemDATA item = new PaziraeeUnitNerkhItemDATA();
                item.PaziraeeUnitNerkhId = My_PaziraeeUnitNerkh.PaziraeeUnitNerkhId;
                item.FoodName = SafeFarsiStr(Convert.ToString(row.Cells["FoodName"].Value).Trim());
                item.Sharh = SafeFarsiStr(Convert.ToString(row.Cells["Sharh"].Value).Trim());
                // An empty price cell converts to 0.
                item.Price = Convert.ToDecimal(row.Cells["Price"].Value);
                items.Add(item);
            }
            // Replaces the whole list, so rows deleted from the grid drop out of the record.
            My_PaziraeeUnitNerkh.ThePaziraeeUnitNerkhItem = items;
            this.DialogResult = DialogResult.OK;
        }

        private void maskedEditBox_NerkhDate_TextChanged(object sender, EventArgs e)
        {
            // Clears the date error as soon as the user edits the date.
            errorProvider1.SetError(maskedEditBox_NerkhDate, "");
        }
    }
}
