/*
 * Prices a print job by building up a table of costs in gridEX1. The first tab collects FewBasteh,
 * FewNoskheh, FewBargInEachBasteh and a paper size, and derives FewShomarehMofid from the first
 * three. The other tabs each compute one stage's cost from the job size and a pair of tier points.
 * The paper tab instead keeps a list of papers chosen through
 * PrintingHouse_PRINTInvoice_SelectPaperForm. Each tab's insert button writes rows tagged with a
 * WorkId from 1 to 6, and the grid's percentage columns derive the added amounts and SumPrice.
 * Almost every scan moves the shared gridEX1.Row cursor, and FinalPrice is the sum of SumPrice
 * over all rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using Janus.Windows.GridEX;
using PcPosClassLibrary;
using Telbelor.DA;
using Telbelor.Model.Data;
using System.Drawing.Printing;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    public partial class PrintingHouse_PRINTInvoice_HazinehCalcForm : BaseForm1
    {
        /// <summary>
        /// Supplies FixedMyNumber, which formats most amounts and slopes before they are put in a
        /// text box or grid cell. Several later calculations read those texts back with
        /// Convert.ToDecimal, so its output is what they compute with.
        /// </summary>
        Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Reads and writes per-user integer settings by name; here it is used only to remember
        /// this form's position and size between sessions.
        /// </summary>
        Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Source of the paper-size table shown in comboBox_PaperSize and of the Tool and Arz
        /// values for the chosen size.
        /// </summary>
        Telbelor.DA.PaperSizeDA m_PaperSizeDA;
        /// <summary>
        /// Papers picked in the selection dialog. The DataGridView is bound to a copy of this list
        /// in the same order, so a grid row index is also the list index; the edit and delete
        /// buttons rely on that.
        /// </summary>
        IList<PrintingHouse_PRINTInvoice_SelectPaperDTO> SelectPaperList;

        /// <summary>
        /// Creates the data-access objects, fills the fixed combos, sets up the paper grid and
        /// loads paper sizes. Column setup must come after the DataSource assignment, because the
        /// columns only exist once the grid is bound.
        /// </summary>
        public PrintingHouse_PRINTInvoice_HazinehCalcForm()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();
            m_PaperSizeDA = new PaperSizeDA();

            // Each of these combos has exactly one designer item, so index 0 is the only valid
            // choice and the lists start with a value shown.
            comboBox_SahafiType.SelectedIndex = 0;
            comboBox_BastehBandiType.SelectedIndex = 0;
            comboBox_DesignType.SelectedIndex = 0;


            
            // Binding the empty list makes the DataGridView generate one column per public DTO
            // property. That is why the lookups below can find columns by property name such as
            // "Radif" or "IsJeld".
            SelectPaperList = new List<PrintingHouse_PRINTInvoice_SelectPaperDTO>();
            dataGridView_SelectPaper.DataSource  = SelectPaperList;
            // ProductId stays in each row so the edit button can pass it back to the dialog, but
            // it is hidden from view.
            dataGridView_SelectPaper.Columns["ProductId"].Visible = false;
            dataGridView_SelectPaper.Columns["Radif"].HeaderText = "ردیف";
            dataGridView_SelectPaper.Columns["ProductName"].HeaderText = "نام کاغذ";
            dataGridView_SelectPaper.Columns["PaperTool"].HeaderText = "طول کاغذ بندی";
            dataGridView_SelectPaper.Columns["PaperArz"].HeaderText = "عرض کاغذ بندی";
            dataGridView_SelectPaper.Columns["FewInSheet"].HeaderText = "تعداد در شیت";
            dataGridView_SelectPaper.Columns["BandiPrice"].HeaderText = "قیمت فروش کاغذ بندی";
            dataGridView_SelectPaper.Columns["FewPaperInBand"].HeaderText = "تعداد کاغذ در بند";
            dataGridView_SelectPaper.Columns["OnePaperBandiPrice"].HeaderText = "قیمت هر برگ کاغذ بندی";
            dataGridView_SelectPaper.Columns["BargPrice"].HeaderText = "قیمت هر برگ";
            dataGridView_SelectPaper.Columns["FewNeedBarg"].HeaderText = "تعداد برگ مورد نیاز";
            dataGridView_SelectPaper.Columns["PaperNeedPrice"].HeaderText = "قیمت کاغذ مورد نیاز";
            dataGridView_SelectPaper.Columns["IsJeld"].HeaderText = "کاغذ جلد";

            // Start at zero so the paper buttons report a missing size when no paper size can be
            // loaded.
            textBox_Tool.Text = "0";
            textBox_Arz.Text = "0";

            // Sizes come from the "PaperSize" table of the returned DataSet. The combo shows
            // PaperSizeName and yields PaperSizeId as its value, which GetById takes.
            System.Data.DataSet ds = new System.Data.DataSet();
            ds = m_PaperSizeDA.FindAllPaperSize();
            comboBox_PaperSize.DataSource = ds.Tables["PaperSize"];
            comboBox_PaperSize.DisplayMember = "PaperSizeName";
            comboBox_PaperSize.ValueMember = "PaperSizeId";
            ds = null;
            // SelectedValue is null when the table has no rows; Tool and Arz then keep "0".
            if (comboBox_PaperSize.SelectedValue != null)
            {
                PaperSizeDATA PaperSize_Data = m_PaperSizeDA.GetById(Convert.ToInt32(comboBox_PaperSize.SelectedValue));

                // Both dimensions pass through FixedMyNumber. The paper buttons later parse them
                // with '/' turned into '.'.
                textBox_Tool.Text = m_CommonDA.FixedMyNumber(PaperSize_Data.Tool.ToString());
                textBox_Arz.Text = m_CommonDA.FixedMyNumber(PaperSize_Data.Arz.ToString());
            }

            // Focus starts on FewBasteh, the first box of the Enter-key cycle on the first tab.
            integerUpDown_FewBasteh.Select();
        }
        /// <summary>
        /// Hides the base form's toolbar and shrinks the form by its height, then restores the
        /// bounds saved for this user in the FormClosed handler.
        /// </summary>
        private void PrintingHouse_PRINTInvoice_HazinehCalcForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;

            int Left_FromDB = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PrintingHouse_PRINTInvoice_HazinehCalcFormLeft");
            int Top_FromDB = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PrintingHouse_PRINTInvoice_HazinehCalcFormTop");
            int Height_FromDB = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PrintingHouse_PRINTInvoice_HazinehCalcFormHeight");
            int Width_FromDB = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PrintingHouse_PRINTInvoice_HazinehCalcFormWidth");

            // Saved bounds are applied only when both the stored height and width are positive.
            // With zero or negative values the designer size and default position stay.
            if (Height_FromDB > 0 && Width_FromDB > 0)
            {
                this.Left = Left_FromDB;
                this.Top = Top_FromDB;
                this.Height = Height_FromDB;
                this.Width = Width_FromDB;
            }
        }

        /// <summary>
        /// Derives FewShomarehMofid as FewBasteh × FewBargInEachBasteh ÷ FewNoskheh using integer
        /// division. For example, 10, 150 and 3 give 1500 / 3 = 500, while 10, 100 and 3 give 1000
        /// / 3 = 333 with the remainder dropped. If any input is zero the box keeps its previous
        /// value. The designer limits FewBasteh and FewNoskheh to a minimum of 1, so in practice
        /// the guard catches FewBargInEachBasteh = 0.
        /// </summary>
        private void Calc_FewShomarehMofid()
        {
            if (Convert.ToInt32(integerUpDown_FewBasteh.Value) > 0
                && Convert.ToInt32(numericEditBox_FewBargInEachBasteh.Value) > 0
                && Convert.ToInt32(integerUpDown_FewNoskheh.Value) > 0)
            {
                // A change in this value raises numericEditBox_FewShomarehMofid_ValueChanged,
                // which reprices the Chap, Numbering, Perferazh and Sahafi rows already in the
                // grid.
                numericEditBox_FewShomarehMofid.Value = (Convert.ToInt32(integerUpDown_FewBasteh.Value)
                    * Convert.ToInt32(numericEditBox_FewBargInEachBasteh.Value)) / Convert.ToInt32(integerUpDown_FewNoskheh.Value);
            }
        }
        /// <summary>
        /// Has an empty body; changing tabs triggers nothing beyond the tab control's own
        /// behaviour.
        /// </summary>
        private void uiTab1_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {

        }

        /// <summary>
        /// Shared KeyPress handler that the designer attaches to every editable numeric box. It
        /// swallows '-' and '+' so a sign cannot be typed, which keeps tier values and job inputs
        /// non-negative.
        /// </summary>
        private void numericEditBox_HazinehPayehOfDesignBy60Min_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+')
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Design cost is the rate per 60 minutes divided by 60, times the forecast minutes, all in
        /// decimal. For example, a rate of 600000 and 90 minutes give 10000 × 90 = 900000. It is
        /// recomputed whenever either input changes, and the result box is read-only.
        /// </summary>
        private void CalcDesignHazineh()
        {
            numericEditBox_HazinehDesignPrice.Value = (Convert.ToDecimal(numericEditBox_HazinehPayehOfDesignBy60Min.Value) / 60) * Convert.ToDecimal(numericEditBox_PishbiniTimeOfDesignByMinute.Value);

        }
        private void button_CalcDesignHazineh_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Prices printing from two tier points. When Tirage is below PayehFew the cost is the flat
        /// PayehPrice. Otherwise it follows the line through (PayehFew, PayehPrice) and (SecondFew,
        /// SecondPrice), which equals PayehPrice + shibe × (Tirage − PayehFew). If the guard fails
        /// the price stays 0 and the slope box keeps its previous text.
        /// </summary>
        private void Calc_ChapHazineh()
        {
            // Reset first, so inputs that fail the guard leave 0 rather than a price from earlier
            // inputs.
            numericEditBox_ChapHazinehPrice.Value = 0;

            // The base-tier test uses the same quantity as the line formula below, FewBasteh ×
            // FewBargInEachBasteh. Example: 10 bundles of 150 sheets gives Tirage 1500.
            int Tirage = Convert.ToInt32(numericEditBox_FewBargInEachBasteh.Value)
                * Convert.ToInt32(integerUpDown_FewBasteh.Value);
            // When PayehFew is 0 a non-negative Tirage is never below it, so the code always goes
            // to the line branch. That branch then needs all four tier values to be positive.
            if (Tirage < Convert.ToInt32(numericEditBox_ChapTirazhPayehFew.Value))
            {
                // Below the base tier the whole job costs PayehPrice, whatever the Tirage.
                numericEditBox_ChapHazinehPrice.Value = Convert.ToInt32(numericEditBox_ChapTirazhPayehPrice.Value);
            }
            else
            {
                // Requiring SecondFew > PayehFew keeps the divisor below positive, and requiring
                // SecondPrice > PayehPrice makes the slope positive.
                if (Convert.ToDecimal(numericEditBox_ChapTirazhSecondPrice.Value) > 0
                && Convert.ToDecimal(numericEditBox_ChapTirazhPayehPrice.Value) > 0
                && Convert.ToDecimal(numericEditBox_ChapTirazhSecondFew.Value) > 0
                && Convert.ToDecimal(numericEditBox_ChapTirazhPayehFew.Value) > 0
                && Convert.ToDecimal(numericEditBox_ChapTirazhSecondFew.Value) > Convert.ToDecimal(numericEditBox_ChapTirazhPayehFew.Value)
                && Convert.ToDecimal(numericEditBox_ChapTirazhSecondPrice.Value) > Convert.ToDecimal(numericEditBox_ChapTirazhPayehPrice.Value))
                {
                    // Worked example: PayehFew 1000 at 500000 and SecondFew 5000 at 1500000 give
                    // shibe = 1000000 / 4000 = 250. With a Tirage of 1500 the price is 250 × 1500
                    // − 250 × 1000 + 500000 = 625000.
                    decimal shibe = ((Convert.ToDecimal(numericEditBox_ChapTirazhSecondPrice.Value))
                    - (Convert.ToDecimal(numericEditBox_ChapTirazhPayehPrice.Value))) /
                    ((Convert.ToDecimal(numericEditBox_ChapTirazhSecondFew.Value))
                    - (Convert.ToDecimal(numericEditBox_ChapTirazhPayehFew.Value)));
                    // The slope is shown in the read-only box, and the price below reads it back
                    // from that text rather than using shibe directly.
                    textBox_ChapHazinehShibeKhat.Text = m_CommonDA.FixedMyNumber(shibe.ToString());

                    // The text is parsed with '/' replaced by '.', so the price follows the digits
                    // FixedMyNumber produced for the slope.
                    numericEditBox_ChapHazinehPrice.Value =
                        (Convert.ToDecimal(textBox_ChapHazinehShibeKhat.Text.Replace('/', '.')) * Convert.ToDecimal(integerUpDown_FewBasteh.Value) * Convert.ToDecimal(numericEditBox_FewBargInEachBasteh.Value))
                        - (Convert.ToDecimal(textBox_ChapHazinehShibeKhat.Text.Replace('/', '.'))
                        * Convert.ToDecimal(numericEditBox_ChapTirazhPayehFew.Value))
                        + Convert.ToDecimal(numericEditBox_ChapTirazhPayehPrice.Value);
                }
            }
        }
        /// <summary>
        /// Runs the same reprice that the four Chap tier boxes trigger on change.
        /// </summary>
        private void button_CalcChapHazineh_Click(object sender, EventArgs e)
        {
            Calc_ChapHazineh();
        }
       
        /// <summary>
        /// Same two-tier scheme as Calc_ChapHazineh, using the Numbering boxes and the same
        /// sheet-based Tirage. For example, PayehFew 2000 at 300000 and SecondFew 10000 at 700000
        /// give shibe = 400000 / 8000 = 50. A Tirage of 1500 is below 2000 and costs 300000, while
        /// a Tirage of 4000 costs 50 × 4000 − 50 × 2000 + 300000 = 400000.
        /// </summary>
        private void CalcNumberingHazineh()
        {
            // Cleared first so a failed guard shows 0.
            numericEditBox_NumberingHazinehPrice.Value = 0;

            int Tirage = Convert.ToInt32(numericEditBox_FewBargInEachBasteh.Value)
          * Convert.ToInt32(integerUpDown_FewBasteh.Value);
            if (Tirage < Convert.ToInt32(numericEditBox_NumberingTirazhPayehFew.Value))
            {
                numericEditBox_NumberingHazinehPrice.Value = Convert.ToInt32(numericEditBox_NumberingTirazhPayehPrice.Value);
            }
            else
            {
                if (Convert.ToDecimal(numericEditBox_NumberingTirazhPayehFew.Value) > 0
                && Convert.ToDecimal(numericEditBox_NumberingTirazhPayehPrice.Value) > 0
                && Convert.ToDecimal(numericEditBox_NumberingTirazhSecondFew.Value) > 0
                && Convert.ToDecimal(numericEditBox_NumberingTirazhSecondPrice.Value) > 0
                && Convert.ToDecimal(numericEditBox_NumberingTirazhSecondFew.Value) > Convert.ToDecimal(numericEditBox_NumberingTirazhPayehFew.Value)
                && Convert.ToDecimal(numericEditBox_NumberingTirazhSecondPrice.Value) > Convert.ToDecimal(numericEditBox_NumberingTirazhPayehPrice.Value))
                {
                    decimal shibe = ((Convert.ToDecimal(numericEditBox_NumberingTirazhSecondPrice.Value))
                    - (Convert.ToDecimal(numericEditBox_NumberingTirazhPayehPrice.Value))) /
                    ((Convert.ToDecimal(numericEditBox_NumberingTirazhSecondFew.Value))
                    - (Convert.ToDecimal(numericEditBox_NumberingTirazhPayehFew.Value)));
                    // The slope is stored as formatted text and parsed back below, just as on the
                    // Chap tab.
                    textBox_NumberingShibeKhat.Text = m_CommonDA.FixedMyNumber(shibe.ToString());

                    numericEditBox_NumberingHazinehPrice.Value =
                        (Convert.ToDecimal(textBox_NumberingShibeKhat.Text.Replace('/', '.')) * Convert.ToDecimal(integerUpDown_FewBasteh.Value)
                        * Convert.ToDecimal(numericEditBox_FewBargInEachBasteh.Value))
                        - (Convert.ToDecimal(textBox_NumberingShibeKhat.Text.Replace('/', '.'))
                        * Convert.ToDecimal(numericEditBox_NumberingTirazhPayehFew.Value))
                        + Convert.ToDecimal(numericEditBox_NumberingTirazhPayehPrice.Value);
                }
            }
        }
        /// <summary>
        /// Same two-tier scheme for Perferazh, using FewBasteh × FewBargInEachBasteh as Tirage. A
        /// slope that is not a whole number, such as 100000 / 3000, goes through FixedMyNumber's
        /// text before it is multiplied. The price therefore follows the shown digits.
        /// </summary>
        private void CalcPerferazhHazineh()
        {
            // Cleared first so a failed guard shows 0.
            numericEditBox_PerferazhHazinehPrice.Value = 0;

            int Tirage = Convert.ToInt32(numericEditBox_FewBargInEachBasteh.Value)
         * Convert.ToInt32(integerUpDown_FewBasteh.Value);
            if (Tirage < Convert.ToInt32(numericEditBox_PerferazhPayehFew.Value))
            {
                numericEditBox_PerferazhHazinehPrice.Value = Convert.ToInt32(numericEditBox_PerferazhPayehPrice.Value);
            }
            else
            {
                if (Convert.ToDecimal(numericEditBox_PerferazhPayehFew.Value) > 0
                && Convert.ToDecimal(numericEditBox_PerferazhPayehPrice.Value) > 0
                && Convert.ToDecimal(numericEditBox_PerferazhSecondFew.Value) > 0
                && Convert.ToDecimal(numericEditBox_PerferazhSecondPrice.Value) > 0
                && Convert.ToDecimal(numericEditBox_PerferazhSecondFew.Value) > Convert.ToDecimal(numericEditBox_PerferazhPayehFew.Value)
                && Convert.ToDecimal(numericEditBox_PerferazhSecondPrice.Value) > Convert.ToDecimal(numericEditBox_PerferazhPayehPrice.Value))
                {
                    decimal shibe = ((Convert.ToDecimal(numericEditBox_PerferazhSecondPrice.Value))
                    - (Convert.ToDecimal(numericEditBox_PerferazhPayehPrice.Value))) /
                    ((Convert.ToDecimal(numericEditBox_PerferazhSecondFew.Value))
                    - (Convert.ToDecimal(numericEditBox_PerferazhPayehFew.Value)));
                    textBox_PerferazhShibeKhat.Text = m_CommonDA.FixedMyNumber(shibe.ToString());

                    numericEditBox_PerferazhHazinehPrice.Value =
                        (Convert.ToDecimal(textBox_PerferazhShibeKhat.Text.Replace('/', '.')) * Convert.ToDecimal(integerUpDown_FewBasteh.Value)
                        * Convert.ToDecimal(numericEditBox_FewBargInEachBasteh.Value))
                        - (Convert.ToDecimal(textBox_PerferazhShibeKhat.Text.Replace('/', '.'))
                        * Convert.ToDecimal(numericEditBox_PerferazhPayehFew.Value))
                        + Convert.ToDecimal(numericEditBox_PerferazhPayehPrice.Value);
                }
            }
        }
        /// <summary>
        /// Same two-tier scheme for Sahafi, but Tirage counts FewBasteh alone rather than sheets.
        /// For example, PayehFew 20 at 400000 and SecondFew 100 at 900000 give shibe = 500000 / 80
        /// = 6250. Ten bundles cost the flat 400000, while 50 bundles cost 6250 × 50 − 6250 × 20 +
        /// 400000 = 587500.
        /// </summary>
        private void CalcSahafiHazineh()
        {
            numericEditBox_SahafiHazinehPrice.Value = 0;

            // Tirage is a decimal here, and the int on the right of the comparison is widened to
            // decimal.
            decimal Tirage = Convert.ToInt32(integerUpDown_FewBasteh.Value);
            if (Tirage < Convert.ToInt32(numericEditBox_SahafiPayehFew.Value))
            {
                numericEditBox_SahafiHazinehPrice.Value = Convert.ToInt32(numericEditBox_SahafiPayehPrice.Value);
            }
            else
            {
                if (Convert.ToDecimal(numericEditBox_SahafiPayehFew.Value) > 0
                && Convert.ToDecimal(numericEditBox_SahafiPayehPrice.Value) > 0
                && Convert.ToDecimal(numericEditBox_SahafiSecondFew.Value) > 0
                && Convert.ToDecimal(numericEditBox_SahafiSecondPrice.Value) > 0
                && Convert.ToDecimal(numericEditBox_SahafiSecondFew.Value) > Convert.ToDecimal(numericEditBox_SahafiPayehFew.Value)
                && Convert.ToDecimal(numericEditBox_SahafiSecondPrice.Value) > Convert.ToDecimal(numericEditBox_SahafiPayehPrice.Value))
                {
                    decimal shibe = ((Convert.ToDecimal(numericEditBox_SahafiSecondPrice.Value))
                    - (Convert.ToDecimal(numericEditBox_SahafiPayehPrice.Value))) /
                    ((Convert.ToDecimal(numericEditBox_SahafiSecondFew.Value))
                    - (Convert.ToDecimal(numericEditBox_SahafiPayehFew.Value)));
                    textBox_SahafiShibeKhat.Text = m_CommonDA.FixedMyNumber(shibe.ToString());

                    // The line term multiplies the slope by FewBasteh only, matching the
                    // bundle-based Tirage above.
                    numericEditBox_SahafiHazinehPrice.Value =
                        (Convert.ToDecimal(textBox_SahafiShibeKhat.Text.Replace('/', '.')) * Convert.ToDecimal(integerUpDown_FewBasteh.Value))
                        - (Convert.ToDecimal(textBox_SahafiShibeKhat.Text.Replace('/', '.'))
                        * Convert.ToDecimal(numericEditBox_SahafiPayehFew.Value))
                        + Convert.ToDecimal(numericEditBox_SahafiPayehPrice.Value);
                }
            }
        }

        /// <summary>
        /// FewBasteh, FewBargInEachBasteh and FewNoskheh each recompute FewShomarehMofid when they
        /// change.
        /// </summary>
        private void integerUpDown_FewBasteh_ValueChanged(object sender, EventArgs e)
        {
            Calc_FewShomarehMofid();
        }
        private void numericEditBox_FewBargInEachBasteh_ValueChanged(object sender, EventArgs e)
        {
            Calc_FewShomarehMofid();
        }
        private void integerUpDown_FewNoskheh_ValueChanged(object sender, EventArgs e)
        {
            Calc_FewShomarehMofid();
        }

        /// <summary>
        /// Adds the design price as the grid row tagged WorkId 2. If such a row exists the user is
        /// asked first: Yes deletes it and adds a new one at the current price, and No leaves the
        /// grid unchanged. A non-positive price is refused with a message.
        /// </summary>
        private void button_InsertDesignToGrid_Click(object sender, EventArgs e)
        {
            bool Isdelete = false;
            bool Isinsert = true;
            // The scan moves gridEX1.Row, so gridEX1.CurrentRow is the matched row when Delete
            // runs.
            for (int i = 0; i <= gridEX1.RowCount; i++)
            {
                gridEX1.Row = i;
                int WorkId = Convert.ToInt32(gridEX1.GetValue("WorkId"));
                // WorkId 2 is the tag that both this button and the scan use for the design row.
                if (WorkId == 2)// هزینه طراحی
                {
                    // Clearing Isinsert means nothing is added unless the user agrees to replace
                    // the existing row.
                    Isinsert = false;
                    if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \nهزینه طراحی در لیست زیر موجود می باشد \n" +
                        "آیا هزینه طراحی را تغییر میدهید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        Isdelete = true;
                        gridEX1.CurrentRow.Delete();
                        break;
                    }
                    // Either answer ends the scan, so only the first WorkId 2 row found is
                    // considered.
                    break;
                }
            }

            // An empty grid lets the insert go ahead.
            if (gridEX1.RowCount == 0)
            {
                Isdelete = true;
            }

            if (Isinsert || Isdelete)
            {
                // Only a positive price is added; zero shows the message and adds nothing.
                if (Convert.ToDecimal(numericEditBox_HazinehDesignPrice.Value) > 0)
                {
                    // The new row goes at the end, and RowNumber is its index plus one, so a third
                    // row gets 3.
                    gridEX1.AddItem();
                    gridEX1.Row = gridEX1.RowCount - 1;
                    // ردیف در جدول داینامیک 
                    gridEX1.SetValue("RowNumber", gridEX1.Row + 1);
                    // بخش های مختلف در هزینه ها
                    gridEX1.SetValue("WorkId", 2);
                    gridEX1.SetValue("Sharh", "هزینه طراحی");
                    gridEX1.SetValue("HazinehPrice", m_CommonDA.FixedMyNumber(Convert.ToDecimal(numericEditBox_HazinehDesignPrice.Value).ToString()));
                    // Percentages and derived amounts start at 0, so SumPrice equals HazinehPrice
                    // until the user types percentages into the grid.
                    gridEX1.SetValue("ArzeshAfzoodehPercent", 0);
                    gridEX1.SetValue("ArzeshAfzoodehPrice", 0);
                    gridEX1.SetValue("SoodPercent", 0);
                    gridEX1.SetValue("SoodPrice", 0);
                    gridEX1.SetValue("SumPrice", m_CommonDA.FixedMyNumber(Convert.ToDecimal(numericEditBox_HazinehDesignPrice.Value).ToString()));
                    // Refreshes FinalPrice so it includes the new row.
                    _Calc_SumPrice();
                }
                else
                {
                    MessageBox.Show("مبلغ صفر اضافه نمیشود");
                    return;
                }
            }
           
        }
        /// <summary>
        /// Either design input recomputes the read-only design price; the grid changes only through
        /// the insert button.
        /// </summary>
        private void numericEditBox_HazinehPayehOfDesignBy60Min_ValueChanged(object sender, EventArgs e)
        {
            CalcDesignHazineh();
        }
        private void numericEditBox_PishbiniTimeOfDesignByMinute_ValueChanged(object sender, EventArgs e)
        {
            CalcDesignHazineh();
        }


        /// <summary>
        /// Context-menu item with the F4 shortcut from the designer. After confirmation it deletes
        /// the current grid row and re-totals. Only Record rows are deleted; any other row type is
        /// left in place.
        /// </summary>
        private void حذفیکسطرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n" + "آیا از حذف سطر انتخاب شده ، مطمئن هستید ؟ ", " ", "بله", "خیر", ""
                , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // With no current row, answering Yes does nothing.
                if (gridEX1.CurrentRow == null)
                {
                    return;
                }
                if (gridEX1.CurrentRow.RowType == RowType.Record)
                {
                    gridEX1.CurrentRow.Delete();
                    _Calc_SumPrice();
                }
            }
        }

        /// <summary>
        /// Context-menu item with the F8 shortcut. After confirmation it deletes every Record row
        /// and re-totals, which leaves FinalPrice at 0 when all rows are gone.
        /// </summary>
        private void حذفهمهسطرهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n" + "آیا از حذف همه سطرها مطمئن هستید ؟ ", " ", "بله", "خیر", ""
                , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // The count is taken once, because RowCount falls as rows are deleted.
                int rowCount = gridEX1.RowCount;
                for (int i = 0; i < rowCount; i++)
                {
                    // Row 0 is used on each pass because every delete moves the next remaining row
                    // into index 0.
                    gridEX1.Row = 0;
                    if (gridEX1.CurrentRow.RowType == RowType.Record)
                    {
                        gridEX1.CurrentRow.Delete();
                    }
                }
                _Calc_SumPrice();
            }
        }

        /// <summary>
        /// Enter moves focus round the design inputs in a loop: rate, then minutes, then the
        /// read-only price, then back to rate.
        /// </summary>
        private void numericEditBox_HazinehPayehOfDesignBy60Min_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericEditBox_PishbiniTimeOfDesignByMinute.Select();
            }
        }

        private void numericEditBox_PishbiniTimeOfDesignByMinute_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericEditBox_HazinehDesignPrice.Select();
            }
        }

        private void numericEditBox_HazinehDesignPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericEditBox_HazinehPayehOfDesignBy60Min.Select();
            }
        }

        /// <summary>
        /// Enter moves focus round the four Chap tier boxes: PayehFew, PayehPrice, SecondFew,
        /// SecondPrice, then back to PayehFew.
        /// </summary>
        private void numericEditBox_ChapTirazhPayehFew_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericEditBox_ChapTirazhPayehPrice.Select();
            }
        }

        private void numericEditBox_ChapTirazhPayehPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericEditBox_ChapTirazhSecondFew.Select();
            }
        }

        private void numericEditBox_ChapTirazhSecondFew_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericEditBox_ChapTirazhSecondPrice.Select();
            }
        }

        /// <summary>
        /// Each Chap tier box reprices on change but does not touch the grid. A changed price
        /// reaches the grid only through the insert button or when FewShomarehMofid changes.
        /// </summary>
        private void numericEditBox_ChapTirazhPayehFew_ValueChanged(object sender, EventArgs e)
        {
            Calc_ChapHazineh();
        }

        private void numericEditBox_ChapTirazhPayehPrice_ValueChanged(object sender, EventArgs e)
        {
            Calc_ChapHazineh();
        }

        private void numericEditBox_ChapTirazhSecondFew_ValueChanged(object sender, EventArgs e)
        {
            Calc_ChapHazineh();
        }

        private void numericEditBox_ChapTirazhSecondPrice_ValueChanged(object sender, EventArgs e)
        {
            Calc_ChapHazineh();
        }

        
        /// <summary>
        /// This closes the Enter cycle back at PayehFew.
        /// </summary>
        private void numericEditBox_ChapTirazhSecondPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericEditBox_ChapTirazhPayehFew.Select();
            }
        }

        /// <summary>
        /// Adds the printing price as the row tagged WorkId 3, with the same replace-or-keep prompt
        /// and zero check as the design button. The HazinehPrice of this row is later rewritten by
        /// numericEditBox_FewShomarehMofid_ValueChanged when the job size changes.
        /// </summary>
        private void button_InsertChapToGrid_Click(object sender, EventArgs e)
        {
            bool Isdelete = false;
            bool Isinsert = true;
            for (int i = 0; i <= gridEX1.RowCount; i++)
            {
                gridEX1.Row = i;
                int WorkId = Convert.ToInt32(gridEX1.GetValue("WorkId"));
                // WorkId 3 is the printing row; the reprice loop in
                // numericEditBox_FewShomarehMofid_ValueChanged looks for the same tag.
                if (WorkId == 3)// هزینه چاپ
                {
                    Isinsert = false;
                    if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \nهزینه چاپ در لیست زیر موجود می باشد \n" +
                        "آیا هزینه چاپ را تغییر میدهید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        Isdelete = true;
                        gridEX1.CurrentRow.Delete();
                        break;
                    }
                    // Either answer ends the scan after the first match.
                    break;
                }
            }

            if (gridEX1.RowCount == 0)
            {
                Isdelete = true;
            }

            if (Isinsert || Isdelete)
            {
                // Only a positive price is added; zero shows the message and adds nothing.
                if (Convert.ToDecimal(numericEditBox_ChapHazinehPrice.Value) > 0)
                {
                    gridEX1.AddItem();
                    gridEX1.Row = gridEX1.RowCount - 1;
                    // ردیف در جدول داینامیک 
                    gridEX1.SetValue("RowNumber", gridEX1.Row + 1);
                    // بخش های مختلف در هزینه ها
                    gridEX1.SetValue("WorkId", 3);
                    gridEX1.SetValue("Sharh", "هزینه چاپ");
                    gridEX1.SetValue("HazinehPrice", m_CommonDA.FixedMyNumber(Convert.ToDecimal(numericEditBox_ChapHazinehPrice.Value).ToString()));
                    // The derived columns start at 0, so SumPrice starts equal to HazinehPrice.
                    gridEX1.SetValue("ArzeshAfzoodehPercent", 0);
                    gridEX1.SetValue("ArzeshAfzoodehPrice", 0);
                    gridEX1.SetValue("SoodPercent", 0);
                    gridEX1.SetValue("SoodPrice", 0);
                    gridEX1.SetValue("SumPrice", m_CommonDA.FixedMyNumber(Convert.ToDecimal(numericEditBox_ChapHazinehPrice.Value).ToString()));
                    _Calc_SumPrice();
                }
                else
                {
                    MessageBox.Show("مبلغ صفر اضافه نمیشود");
                    return;
                }
            }
        }

        /// <summary>
        /// Adds the SumPrice text of rows 0 to RowCount − 1 into FinalPrice, parsing each value
        /// with '/' replaced by '.'. For example, rows of 900000, 625000 and 587500 total 2112500.
        /// It leaves gridEX1.Row on the last row, so code that needs another current row must set
        /// it again after calling this.
        /// </summary>
        private void _Calc_SumPrice()
        {
            decimal GrandTotal = 0;

            for (int i = 0; i < gridEX1.RowCount; i++)
            {
                gridEX1.Row = i;
                GrandTotal = GrandTotal + Convert.ToDecimal(gridEX1.GetValue("SumPrice").ToString().Replace('/', '.'));
            }

            numericEditBox_FinalPrice.Value = GrandTotal;
        }

        /// <summary>
        /// Reacts to edits of the two percentage columns on the current grid row. Each edit
        /// recomputes that row's derived amount as HazinehPrice × percent / 100 and sets SumPrice
        /// to HazinehPrice + ArzeshAfzoodehPrice + SoodPrice. FinalPrice is not updated here;
        /// button_FinalPrice_Click or a later insert refreshes it. Any exception is caught and
        /// ignored, so cells already written stay written.
        /// </summary>
        private void gridEX1_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            try
            {
                switch (e.Column.Key)
                {
                    case "ArzeshAfzoodehPercent":
                        {
                            // A cleared cell returns early and leaves the derived cells as they
                            // were.
                            object Value1 = gridEX1.GetValue("ArzeshAfzoodehPercent");
                            if (Value1 == null)
                            {
                                return;
                            }
                            if (Value1.ToString() == "")
                            {
                                return;
                            }
                            // Parsing here makes a non-numeric entry throw into the catch before
                            // any cell is written.
                            decimal DecimalResult = Convert.ToDecimal(Value1.ToString().Replace('/', '.'));
                            // A percentage above 100 is set back to 100 before use, so 150 adds
                            // the full HazinehPrice. For example, 9 on a HazinehPrice of 1000000
                            // gives 90000.
                            if (Convert.ToDecimal(gridEX1.GetValue("ArzeshAfzoodehPercent").ToString().Replace('/', '.')) > 100)
                            {
                                gridEX1.SetValue("ArzeshAfzoodehPercent", 100);
                            }
                            gridEX1.SetValue("ArzeshAfzoodehPrice", (Convert.ToDecimal(gridEX1.GetValue("HazinehPrice").ToString().Replace('/', '.'))
                                * Convert.ToDecimal(gridEX1.GetValue("ArzeshAfzoodehPercent").ToString().Replace('/', '.'))) / 100);

                            // The sum uses the SoodPrice already in the row. For example, 1000000
                            // + 90000 + 200000 = 1290000.
                            gridEX1.SetValue("SumPrice",
                                Convert.ToDecimal(gridEX1.GetValue("HazinehPrice").ToString().Replace('/', '.'))
                                + Convert.ToDecimal(gridEX1.GetValue("ArzeshAfzoodehPrice").ToString().Replace('/', '.'))
                                + Convert.ToDecimal(gridEX1.GetValue("SoodPrice").ToString().Replace('/', '.')));
                        }
                        break;

                    case "SoodPercent":
                        {
                            // The same early exits apply to a cleared SoodPercent cell.
                            object Value2 = gridEX1.GetValue("SoodPercent");
                            if (Value2 == null)
                            {
                                return;
                            }
                            if (Value2.ToString() == "")
                            {
                                return;
                            }
                            // Parsing makes a non-numeric SoodPercent throw into the catch before
                            // anything is written.
                            decimal DecimalResult = Convert.ToDecimal(Value2.ToString().Replace('/', '.'));

                            // SoodPercent has no upper cap, unlike ArzeshAfzoodehPercent; 150 on
                            // 1000000 gives 1500000.
                            gridEX1.SetValue("SoodPrice", (Convert.ToDecimal(gridEX1.GetValue("HazinehPrice").ToString().Replace('/', '.'))
                                * Convert.ToDecimal(gridEX1.GetValue("SoodPercent").ToString().Replace('/', '.'))) / 100);

                            // The sum uses the ArzeshAfzoodehPrice already in the row.
                            gridEX1.SetValue("SumPrice",
                                Convert.ToDecimal(gridEX1.GetValue("HazinehPrice").ToString().Replace('/', '.'))
                                + Convert.ToDecimal(gridEX1.GetValue("ArzeshAfzoodehPrice").ToString().Replace('/', '.'))
                                + Convert.ToDecimal(gridEX1.GetValue("SoodPrice").ToString().Replace('/', '.')));
                        }
                        break;

                }
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Adds the numbering price as the row tagged WorkId 4, with the same replace-or-keep
        /// prompt and zero check as the other stage buttons.
        /// </summary>
        private void button_InsertNumberingToGrid_Click(object sender, EventArgs e)
        {
            bool Isdelete = false;
            bool Isinsert = true;
            for (int i = 0; i <= gridEX1.RowCount; i++)
            {
                gridEX1.Row = i;
                int WorkId = Convert.ToInt32(gridEX1.GetValue("WorkId"));
                if (WorkId == 4)// هزینه شماره
                {
                    Isinsert = false;

                    if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \nهزینه شماره در لیست زیر موجود می باشد \n" +
                        "آیا هزینه شماره را تغییر میدهید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        Isdelete = true;
                        gridEX1.CurrentRow.Delete();
                        break;
                    }
                    // Either answer ends the scan after the first WorkId 4 row.
                    break;
                }
            }

            if (gridEX1.RowCount == 0)
            {
                Isdelete = true;
            }

            if (Isinsert || Isdelete)
            {
                // Only a positive price is added; zero shows the message and adds nothing.
                if (Convert.ToDecimal(numericEditBox_NumberingHazinehPrice.Value) > 0)
                {
                    gridEX1.AddItem();
                    gridEX1.Row = gridEX1.RowCount - 1;
                    // ردیف در جدول داینامیک 
                    gridEX1.SetValue("RowNumber", gridEX1.Row + 1);
                    // بخش های مختلف در هزینه ها
                    gridEX1.SetValue("WorkId", 4);
                    gridEX1.SetValue("Sharh", "هزینه شماره");
                    gridEX1.SetValue("HazinehPrice", m_CommonDA.FixedMyNumber(Convert.ToDecimal(numericEditBox_NumberingHazinehPrice.Value).ToString()));
                    gridEX1.SetValue("ArzeshAfzoodehPercent", 0);
                    gridEX1.SetValue("ArzeshAfzoodehPrice", 0);
                    gridEX1.SetValue("SoodPercent", 0);
                    gridEX1.SetValue("SoodPrice", 0);
                    gridEX1.SetValue("SumPrice", m_CommonDA.FixedMyNumber(Convert.ToDecimal(numericEditBox_NumberingHazinehPrice.Value).ToString()));
                    _Calc_SumPrice();
                }
                else
                {
                    MessageBox.Show("مبلغ صفر اضافه نمیشود");
                    return;
                }
            }
            
        }

        /// <summary>
        /// Each Numbering tier box reprices the preview on change; grid rows are refreshed only
        /// through the insert button or a FewShomarehMofid change.
        /// </summary>
        private void numericEditBox_NumberingTirazhPayehFew_ValueChanged(object sender, EventArgs e)
        {
            CalcNumberingHazineh();
        }

        private void numericEditBox_NumberingTirazhPayehPrice_ValueChanged(object sender, EventArgs e)
        {
            CalcNumberingHazineh();
        }

        private void numericEditBox_NumberingTirazhSecondFew_ValueChanged(object sender, EventArgs e)
        {
            CalcNumberingHazineh();
        }

        private void numericEditBox_NumberingTirazhSecondPrice_ValueChanged(object sender, EventArgs e)
        {
            CalcNumberingHazineh();
        }

        /// <summary>
        /// Enter cycle over the Numbering tier boxes: PayehFew, PayehPrice, SecondFew, SecondPrice,
        /// then back to PayehFew.
        /// </summary>
        private void numericEditBox_NumberingTirazhPayehFew_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericEditBox_NumberingTirazhPayehPrice.Select();
            }
        }

        private void numericEditBox_NumberingTirazhPayehPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericEditBox_NumberingTirazhSecondFew.Select();
            }
        }

        private void numericEditBox_NumberingTirazhSecondFew_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericEditBox_NumberingTirazhSecondPrice.Select();
            }
        }

        private void numericEditBox_NumberingTirazhSecondPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericEditBox_NumberingTirazhPayehFew.Select();
            }
        }

        /// <summary>
        /// Enter cycle over the Perferazh tier boxes, in the same order as the other tabs.
        /// </summary>
        private void numericEditBox_PerferazhPayehFew_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericEditBox_PerferazhPayehPrice.Select();
            }
        }

        private void numericEditBox_PerferazhPayehPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericEditBox_PerferazhSecondFew.Select();
            }
        }

        private void numericEditBox_PerferazhSecondFew_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericEditBox_PerferazhSecondPrice.Select();
            }
        }

        private void numericEditBox_PerferazhSecondPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericEditBox_PerferazhPayehFew.Select();
            }
        }

        /// <summary>
        /// Each Perferazh tier box reprices the preview on change.
        /// </summary>
        private void numericEditBox_PerferazhPayehFew_ValueChanged(object sender, EventArgs e)
        {
            CalcPerferazhHazineh();
        }

        private void numericEditBox_PerferazhPayehPrice_ValueChanged(object sender, EventArgs e)
        {
            CalcPerferazhHazineh();
        }

        private void numericEditBox_PerferazhSecondFew_ValueChanged(object sender, EventArgs e)
        {
            CalcPerferazhHazineh();
        }

        private void numericEditBox_PerferazhSecondPrice_ValueChanged(object sender, EventArgs e)
        {
            CalcPerferazhHazineh();
        }

        /// <summary>
        /// Adds the Perferazh price as the row tagged WorkId 5, with the same replace-or-keep
        /// prompt and zero check as the other stage buttons.
        /// </summary>
        private void button_InsertPerferazhToGrid_Click(object sender, EventArgs e)
        {
            bool Isdelete = false;
            bool Isinsert = true;
            for (int i = 0; i <= gridEX1.RowCount; i++)
            {
                gridEX1.Row = i;
                int WorkId = Convert.ToInt32(gridEX1.GetValue("WorkId"));
                if (WorkId == 5)// هزینه پرفراژ
                {
                    Isinsert = false;

                    if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \nهزینه پرفراژ در لیست زیر موجود می باشد \n" +
                        "آیا هزینه پرفراژ را تغییر میدهید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        Isdelete = true;
                        gridEX1.CurrentRow.Delete();
                        break;
                    }
                    // Either answer ends the scan after the first WorkId 5 row.
                    break;
                }
            }

            if (gridEX1.RowCount == 0)
            {
                Isdelete = true;
            }

            if (Isinsert || Isdelete)
            {
                // Only a positive price is added; zero shows the message and adds nothing.
                if (Convert.ToDecimal(numericEditBox_PerferazhHazinehPrice.Value) > 0)
                {
                    gridEX1.AddItem();
                    gridEX1.Row = gridEX1.RowCount - 1;
                    // ردیف در جدول داینامیک 
                    gridEX1.SetValue("RowNumber", gridEX1.Row + 1);
                    // بخش های مختلف در هزینه ها
                    gridEX1.SetValue("WorkId", 5);
                    gridEX1.SetValue("Sharh", "هزینه پرفراژ");
                    gridEX1.SetValue("HazinehPrice", m_CommonDA.FixedMyNumber(Convert.ToDecimal(numericEditBox_PerferazhHazinehPrice.Value).ToString()));
                    gridEX1.SetValue("ArzeshAfzoodehPercent", 0);
                    gridEX1.SetValue("ArzeshAfzoodehPrice", 0);
                    gridEX1.SetValue("SoodPercent", 0);
                    gridEX1.SetValue("SoodPrice", 0);
                    gridEX1.SetValue("SumPrice", m_CommonDA.FixedMyNumber(Convert.ToDecimal(numericEditBox_PerferazhHazinehPrice.Value).ToString()));
                    _Calc_SumPrice();
                }
                else
                {
                    MessageBox.Show("مبلغ صفر اضافه نمیشود");
                    return;
                }
            }
            
        }

        /// <summary>
        /// Enter cycle over the Sahafi tier boxes, in the same order as the other tabs.
        /// </summary>
        private void numericEditBox_SahafiPayehFew_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericEditBox_SahafiPayehPrice.Select();
            }
        }

        private void numericEditBox_SahafiPayehPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericEditBox_SahafiSecondFew.Select();
            }
        }

        private void numericEditBox_SahafiSecondFew_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericEditBox_SahafiSecondPrice.Select();
            }
        }

        private void numericEditBox_SahafiSecondPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericEditBox_SahafiPayehFew.Select();
            }
        }

        /// <summary>
        /// Has an empty body; clicking the box does nothing extra.
        /// </summary>
        private void numericEditBox_SahafiPayehPrice_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each Sahafi tier box reprices the preview on change.
        /// </summary>
        private void numericEditBox_SahafiPayehFew_ValueChanged(object sender, EventArgs e)
        {
            CalcSahafiHazineh();
        }

        private void numericEditBox_SahafiPayehPrice_ValueChanged(object sender, EventArgs e)
        {
            CalcSahafiHazineh();
        }

        private void numericEditBox_SahafiSecondFew_ValueChanged(object sender, EventArgs e)
        {
            CalcSahafiHazineh();
        }

        private void numericEditBox_SahafiSecondPrice_ValueChanged(object sender, EventArgs e)
        {
            CalcSahafiHazineh();
        }

        /// <summary>
        /// Adds the Sahafi price as the row tagged WorkId 6, with the same replace-or-keep prompt
        /// and zero check as the other stage buttons.
        /// </summary>
        private void button_InsertSahafiToGrid_Click(object sender, EventArgs e)
        {
            bool Isdelete = false;
            bool Isinsert = true;
            for (int i = 0; i <= gridEX1.RowCount; i++)
            {
                gridEX1.Row = i;
                int WorkId = Convert.ToInt32(gridEX1.GetValue("WorkId"));
                if (WorkId == 6)// هزینه صحافی
                {
                    Isinsert = false;
                    if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \nهزینه صحافی در لیست زیر موجود می باشد \n" +
                        "آیا هزینه صحافی را تغییر میدهید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        Isdelete = true;
                        gridEX1.CurrentRow.Delete();
                        break;
                    }
                    // Either answer ends the scan after the first WorkId 6 row.
                    break;
                }
            }

            if (gridEX1.RowCount == 0)
            {
                Isdelete = true;
            }

            if (Isinsert || Isdelete)
            {
                // Only a positive price is added; zero shows the message and adds nothing.
                if (Convert.ToDecimal(numericEditBox_SahafiHazinehPrice.Value) > 0)
                {
                    gridEX1.AddItem();
                    gridEX1.Row = gridEX1.RowCount - 1;
                    // RowNumber is the new row's index plus one.
                    gridEX1.SetValue("RowNumber", gridEX1.Row + 1);
                    gridEX1.SetValue("WorkId", 6);
                    gridEX1.SetValue("Sharh", "هزینه صحافی");
                    gridEX1.SetValue("HazinehPrice", m_CommonDA.FixedMyNumber(Convert.ToDecimal(numericEditBox_SahafiHazinehPrice.Value).ToString()));
                    gridEX1.SetValue("ArzeshAfzoodehPercent", 0);
                    gridEX1.SetValue("ArzeshAfzoodehPrice", 0);
                    gridEX1.SetValue("SoodPercent", 0);
                    gridEX1.SetValue("SoodPrice", 0);
                    gridEX1.SetValue("SumPrice", m_CommonDA.FixedMyNumber(Convert.ToDecimal(numericEditBox_SahafiHazinehPrice.Value).ToString()));
                    _Calc_SumPrice();
                }
                else
                {
                    MessageBox.Show("مبلغ صفر اضافه نمیشود");
                    return;
                }
            }
        }

        /// <summary>
        /// Enter cycle on the first tab: FewBasteh, then FewNoskheh, then FewBargInEachBasteh, then
        /// back to FewBasteh.
        /// </summary>
        private void integerUpDown_FewBasteh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                integerUpDown_FewNoskheh.Select();
            }
        }

        private void integerUpDown_FewNoskheh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericEditBox_FewBargInEachBasteh.Select();
            }
        }

        private void numericEditBox_FewBargInEachBasteh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                integerUpDown_FewBasteh.Select();
            }
        }

        /// <summary>
        /// Saves Left, Top, Height and Width for the current user under this form's setting names.
        /// Load reads them back on the next opening.
        /// </summary>
        private void PrintingHouse_PRINTInvoice_HazinehCalcForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PrintingHouse_PRINTInvoice_HazinehCalcFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PrintingHouse_PRINTInvoice_HazinehCalcFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PrintingHouse_PRINTInvoice_HazinehCalcFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PrintingHouse_PRINTInvoice_HazinehCalcFormWidth", this.Width);
        }

        /// <summary>
        /// Runs when the derived FewShomarehMofid changes. It reprices the four quantity-based
        /// stages and refreshes their grid rows (WorkId 3 to 6), keeping each row's percentages and
        /// recomputing its derived amounts and SumPrice. Design and paper rows are left as they
        /// are, and FinalPrice is refreshed at the end.
        /// </summary>
        private void numericEditBox_FewShomarehMofid_ValueChanged(object sender, EventArgs e)
        {

            // The Chap preview must be recomputed before the loop, because the loop reads the new
            // price from numericEditBox_ChapHazinehPrice.
            Calc_ChapHazineh();
            for (int i = 0; i < gridEX1.RowCount; i++)
            {
                gridEX1.Row = i;
                int WorkId = Convert.ToInt32(gridEX1.GetValue("WorkId"));
                if (WorkId == 3)// هزینه چاپ
                {
                    decimal HazinehPrice = Convert.ToDecimal(numericEditBox_ChapHazinehPrice.Value);
                    gridEX1.SetValue("HazinehPrice", m_CommonDA.FixedMyNumber(HazinehPrice.ToString()));
                    // The row's percentage is kept and applied to the new price. For example,
                    // 625000 at 9 gives 56250; SoodPercent 10 gives 62500; SumPrice is 743750.
                    decimal ArzeshAfzoodehPercent = Convert.ToDecimal(gridEX1.GetValue("ArzeshAfzoodehPercent").ToString().Replace('/', '.'));
                    decimal ArzeshAfzoodehPrice = (ArzeshAfzoodehPercent * HazinehPrice) / 100;
                    gridEX1.SetValue("ArzeshAfzoodehPrice", m_CommonDA.FixedMyNumber(ArzeshAfzoodehPrice.ToString()));
                    decimal SoodPercent = Convert.ToDecimal(gridEX1.GetValue("SoodPercent").ToString().Replace('/', '.'));
                    decimal SoodPrice = (SoodPercent * HazinehPrice) / 100;
                    gridEX1.SetValue("SoodPrice", m_CommonDA.FixedMyNumber(SoodPrice.ToString()));

                    // SumPrice is built here from freshly computed values rather than from the
                    // cell texts, unlike gridEX1_CellValueChanged.
                    gridEX1.SetValue("SumPrice", m_CommonDA.FixedMyNumber((HazinehPrice + SoodPrice + ArzeshAfzoodehPrice).ToString()));
                }
            }

            // Same refresh for the numbering row, WorkId 4, after its price is recomputed from the
            // new job size.
            CalcNumberingHazineh();
            for (int i = 0; i < gridEX1.RowCount; i++)
            {
                gridEX1.Row = i;
                int WorkId = Convert.ToInt32(gridEX1.GetValue("WorkId"));
                if (WorkId == 4)// هزینه شماره
                {
                    decimal HazinehPrice = Convert.ToDecimal(numericEditBox_NumberingHazinehPrice.Value);
                    gridEX1.SetValue("HazinehPrice", m_CommonDA.FixedMyNumber(HazinehPrice.ToString()));
                    decimal ArzeshAfzoodehPercent = Convert.ToDecimal(gridEX1.GetValue("ArzeshAfzoodehPercent").ToString().Replace('/', '.'));
                    decimal ArzeshAfzoodehPrice = (ArzeshAfzoodehPercent * HazinehPrice) / 100;
                    gridEX1.SetValue("ArzeshAfzoodehPrice", m_CommonDA.FixedMyNumber(ArzeshAfzoodehPrice.ToString()));
                    decimal SoodPercent = Convert.ToDecimal(gridEX1.GetValue("SoodPercent").ToString().Replace('/', '.'));
                    decimal SoodPrice = (SoodPercent * HazinehPrice) / 100;
                    gridEX1.SetValue("SoodPrice", m_CommonDA.FixedMyNumber(SoodPrice.ToString()));

                    gridEX1.SetValue("SumPrice", m_CommonDA.FixedMyNumber((HazinehPrice + SoodPrice + ArzeshAfzoodehPrice).ToString()));
                }
            }


            // Same refresh for the Perferazh row, WorkId 5.
            CalcPerferazhHazineh();
            for (int i = 0; i < gridEX1.RowCount; i++)
            {
                gridEX1.Row = i;
                int WorkId = Convert.ToInt32(gridEX1.GetValue("WorkId"));
                if (WorkId == 5)// هزینه پرفراژ
                {
                    decimal HazinehPrice = Convert.ToDecimal(numericEditBox_PerferazhHazinehPrice.Value);
                    gridEX1.SetValue("HazinehPrice", m_CommonDA.FixedMyNumber(HazinehPrice.ToString()));
                    decimal ArzeshAfzoodehPercent = Convert.ToDecimal(gridEX1.GetValue("ArzeshAfzoodehPercent").ToString().Replace('/', '.'));
                    decimal ArzeshAfzoodehPrice = (ArzeshAfzoodehPercent * HazinehPrice) / 100;
                    gridEX1.SetValue("ArzeshAfzoodehPrice", m_CommonDA.FixedMyNumber(ArzeshAfzoodehPrice.ToString()));
                    decimal SoodPercent = Convert.ToDecimal(gridEX1.GetValue("SoodPercent").ToString().Replace('/', '.'));
                    decimal SoodPrice = (SoodPercent * HazinehPrice) / 100;
                    gridEX1.SetValue("SoodPrice", m_CommonDA.FixedMyNumber(SoodPrice.ToString()));

                    gridEX1.SetValue("SumPrice", m_CommonDA.FixedMyNumber((HazinehPrice + SoodPrice + ArzeshAfzoodehPrice).ToString()));
                }
            }

            // Same refresh for the Sahafi row, WorkId 6, whose price depends on FewBasteh only.
            CalcSahafiHazineh();
            for (int i = 0; i < gridEX1.RowCount; i++)
            {
                gridEX1.Row = i;
                int WorkId = Convert.ToInt32(gridEX1.GetValue("WorkId"));
                if (WorkId == 6)// هزینه صحافی
                {
                    decimal HazinehPrice = Convert.ToDecimal(numericEditBox_SahafiHazinehPrice.Value);
                    gridEX1.SetValue("HazinehPrice", m_CommonDA.FixedMyNumber(HazinehPrice.ToString()));
                    decimal ArzeshAfzoodehPercent = Convert.ToDecimal(gridEX1.GetValue("ArzeshAfzoodehPercent").ToString().Replace('/', '.'));
                    decimal ArzeshAfzoodehPrice = (ArzeshAfzoodehPercent * HazinehPrice) / 100;
                    gridEX1.SetValue("ArzeshAfzoodehPrice", m_CommonDA.FixedMyNumber(ArzeshAfzoodehPrice.ToString()));
                    decimal SoodPercent = Convert.ToDecimal(gridEX1.GetValue("SoodPercent").ToString().Replace('/', '.'));
                    decimal SoodPrice = (SoodPercent * HazinehPrice) / 100;
                    gridEX1.SetValue("SoodPrice", m_CommonDA.FixedMyNumber(SoodPrice.ToString()));

                    gridEX1.SetValue("SumPrice", m_CommonDA.FixedMyNumber((HazinehPrice + SoodPrice + ArzeshAfzoodehPrice).ToString()));
                }
            }

           // Re-totals so FinalPrice reflects all four refreshed rows.
           _Calc_SumPrice();

        }

        /// <summary>
        /// Has an empty body; selection changes in the cost grid do nothing.
        /// </summary>
        private void gridEX1_SelectionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Re-totals on demand. This is needed after percentage edits in the grid, because
        /// gridEX1_CellValueChanged does not update FinalPrice.
        /// </summary>
        private void button_FinalPrice_Click(object sender, EventArgs e)
        {
            _Calc_SumPrice();
        }

        /// <summary>
        /// Opens the paper selection dialog with the job's FewBasteh, FewShomarehMofid and paper
        /// dimensions. On OK it appends the chosen paper to SelectPaperList and rebinds the grid.
        /// </summary>
        private void button_NewPaper_Click(object sender, EventArgs e)
        {
            int FewBasteh = Convert.ToInt32(integerUpDown_FewBasteh.Value);
            decimal FewShomarehMofid = Convert.ToDecimal(numericEditBox_FewShomarehMofid.Value);
            // The dimension texts are parsed with '/' turned into '.', matching the FixedMyNumber
            // output written by the paper-size handlers.
            decimal PaperTool = Convert.ToDecimal(textBox_Tool.Text.Replace("/", "."));
            decimal PaperArz = Convert.ToDecimal(textBox_Arz.Text.Replace("/", "."));
            // FewShomarehMofid stays 0 until Calc_FewShomarehMofid has run with all three inputs
            // positive. The designer starts FewBargInEachBasteh at 0, so this check fires until
            // that value is entered.
            if (FewShomarehMofid == 0)
            {
                MessageBox.Show("تعداد شماره مفید نباید صفر باشد");
                return;
            }
            // A zero in either dimension means no paper size was loaded.
            if (PaperTool == 0 || PaperArz == 0)
            {
                MessageBox.Show("طول و عرض کار چاپی مشخص نشده است");
                return;
            }

            PrintingHouse_PRINTInvoice_SelectPaperForm NewForm = new PrintingHouse_PRINTInvoice_SelectPaperForm(FewBasteh, FewShomarehMofid, PaperTool, PaperArz);
            if (NewForm.ShowDialog() == DialogResult.OK)
            {
                // Radif is set from the grid's row count plus one, before the paper is appended.
                NewForm.mySelectPaper.Radif = dataGridView_SelectPaper.RowCount + 1;
                SelectPaperList.Add(NewForm.mySelectPaper);
                // A plain List raises no change notifications, so the grid is given a fresh copy
                // to pick up the new item. The copy keeps list and grid indexes aligned.
                dataGridView_SelectPaper.DataSource = SelectPaperList.ToList();
            }
        }

        /// <summary>
        /// Typing in the size combo opens the paper-size list instead. Enter passes through
        /// untouched, and any other key is swallowed and shows the list dialog.
        /// </summary>
        private void comboBox_PaperSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                return;
            }
            e.Handled = true;
            Telbelor.WinUI.Lists.PaperSizeList NewForm = new Telbelor.WinUI.Lists.PaperSizeList();
            if (NewForm.ShowDialog() == DialogResult.OK)
            {
                // On OK the combo is rebound to a fresh table before the returned id is selected.
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_PaperSizeDA.FindAllPaperSize();
                comboBox_PaperSize.DataSource = ds.Tables["PaperSize"];
                comboBox_PaperSize.DisplayMember = "PaperSizeName";
                comboBox_PaperSize.ValueMember = "PaperSizeId";
                ds = null;
                // Setting SelectedValue in code does not raise SelectionChangeCommitted, which is
                // why Tool and Arz are refreshed explicitly below.
                if (NewForm.PaperSize_Data != null)
                {
                    comboBox_PaperSize.SelectedValue = NewForm.PaperSize_Data.PaperSizeId;
                }
            }
            else
            {
                // On cancel the table is reloaded as well, so the combo shows the current table
                // after either outcome.
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_PaperSizeDA.FindAllPaperSize();
                comboBox_PaperSize.DataSource = ds.Tables["PaperSize"];
                comboBox_PaperSize.DisplayMember = "PaperSizeName";
                comboBox_PaperSize.ValueMember = "PaperSizeId";
                ds = null;
            }
            // With no selection, Tool and Arz fall back to "0", which the paper buttons then
            // reject.
            if (comboBox_PaperSize.SelectedValue != null)
            {
                PaperSizeDATA PaperSize_Data = m_PaperSizeDA.GetById(Convert.ToInt32(comboBox_PaperSize.SelectedValue));

                textBox_Tool.Text = m_CommonDA.FixedMyNumber(PaperSize_Data.Tool.ToString());
                textBox_Arz.Text = m_CommonDA.FixedMyNumber(PaperSize_Data.Arz.ToString());
            }
            else
            {
                textBox_Tool.Text = "0";
                textBox_Arz.Text = "0";
            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires only for a user's choice. It copies that size's Tool and
        /// Arz into the read-only boxes.
        /// </summary>
        private void comboBox_PaperSize_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_PaperSize.SelectedValue != null)
            {
                PaperSizeDATA PaperSize_Data = m_PaperSizeDA.GetById(Convert.ToInt32(comboBox_PaperSize.SelectedValue));

                textBox_Tool.Text = m_CommonDA.FixedMyNumber(PaperSize_Data.Tool.ToString());
                textBox_Arz.Text = m_CommonDA.FixedMyNumber(PaperSize_Data.Arz.ToString());
            }
            else
            {
                textBox_Tool.Text = "0";
                textBox_Arz.Text = "0";
            }
        }

        /// <summary>
        /// Rebuilds a DTO from the current grid row's cells and reopens the selection dialog with
        /// it and the current job values. On OK the list item at the same index is replaced and the
        /// grid is rebound.
        /// </summary>
        private void button_EditPaper_Click(object sender, EventArgs e)
        {
            if (dataGridView_SelectPaper.CurrentRow != null)
            {
                int FewBasteh = Convert.ToInt32(integerUpDown_FewBasteh.Value);
                decimal FewShomarehMofid = Convert.ToDecimal(numericEditBox_FewShomarehMofid.Value);
                decimal PaperTool = Convert.ToDecimal(textBox_Tool.Text.Replace("/", "."));
                decimal PaperArz = Convert.ToDecimal(textBox_Arz.Text.Replace("/", "."));
                // The same zero checks as the new-paper button apply, because the dialog needs a
                // job size and paper dimensions.
                if (FewShomarehMofid == 0)
                {
                    MessageBox.Show("تعداد شماره مفید نباید صفر باشد");
                    return;
                }
                if (PaperTool == 0 || PaperArz == 0)
                {
                    MessageBox.Show("طول و عرض کار چاپی مشخص نشده است");
                    return;
                }

                PrintingHouse_PRINTInvoice_SelectPaperForm NewForm =
                    new PrintingHouse_PRINTInvoice_SelectPaperForm(

                         new PrintingHouse_PRINTInvoice_SelectPaperDTO()
                {
                    Radif = Convert.ToInt32(dataGridView_SelectPaper.CurrentRow.Cells["Radif"].Value),
                    ProductId = Convert.ToInt32(dataGridView_SelectPaper.CurrentRow.Cells["ProductId"].Value),
                    ProductName = Convert.ToString(dataGridView_SelectPaper.CurrentRow.Cells["ProductName"].Value),
                    PaperTool = Convert.ToDecimal(dataGridView_SelectPaper.CurrentRow.Cells["PaperTool"].Value),
                    PaperArz = Convert.ToDecimal(dataGridView_SelectPaper.CurrentRow.Cells["PaperArz"].Value),
                    FewInSheet = Convert.ToInt32(dataGridView_SelectPaper.CurrentRow.Cells["FewInSheet"].Value),
                    BandiPrice = Convert.ToDecimal(dataGridView_SelectPaper.CurrentRow.Cells["BandiPrice"].Value),
                    FewPaperInBand = Convert.ToInt32(dataGridView_SelectPaper.CurrentRow.Cells["FewPaperInBand"].Value),
                    OnePaperBandiPrice = Convert.ToDecimal(dataGridView_SelectPaper.CurrentRow.Cells["OnePaperBandiPrice"].Value),
                    BargPrice = Convert.ToDecimal(dataGridView_SelectPaper.CurrentRow.Cells["BargPrice"].Value),
                    FewNeedBarg = Convert.ToInt32(dataGridView_SelectPaper.CurrentRow.Cells["FewNeedBarg"].Value),
                    PaperNeedPrice = Convert.ToDecimal(dataGridView_SelectPaper.CurrentRow.Cells["PaperNeedPrice"].Value),
                    IsJeld = Convert.ToBoolean(dataGridView_SelectPaper.CurrentRow.Cells["IsJeld"].Value),
                },
                FewBasteh, FewShomarehMofid, PaperTool, PaperArz);
                if (NewForm.ShowDialog() == DialogResult.OK)
                {
                    // The grid row index is also the list index, because the grid shows a copy of
                    // the list in the same order.
                    SelectPaperList[dataGridView_SelectPaper.CurrentRow.Index] = NewForm.mySelectPaper;
                    dataGridView_SelectPaper.DataSource = SelectPaperList.ToList();
                }
            }
            else
            {
                MessageBox.Show("سطری انتخاب نشده است");
            }
        }

        /// <summary>
        /// Removes the list item at the grid's current index without asking for confirmation, then
        /// rebinds the grid with a fresh copy.
        /// </summary>
        private void button_DeletePaper_Click(object sender, EventArgs e)
        {
            if (dataGridView_SelectPaper.CurrentRow != null)
            {
                    SelectPaperList.RemoveAt(dataGridView_SelectPaper.CurrentRow.Index);
                    dataGridView_SelectPaper.DataSource = SelectPaperList.ToList();
            }
            else
            {
                MessageBox.Show("سطری انتخاب نشده است");
            }
        }


        /// <summary>
        /// Writes one grid row per selected paper, all tagged WorkId 1. If paper rows already exist
        /// the user is asked first: Yes removes every WorkId 1 row before re-adding, and No leaves
        /// the grid as it is. The number of papers with IsJeld false must equal FewNoskheh; IsJeld
        /// papers are not counted but still get rows.
        /// </summary>
        private void button_InsertPapersToGrid_Click(object sender, EventArgs e)
        {
            #region
            bool Isdelete = false;
            bool Isinsert = true;

            for (int i = 0; i <= gridEX1.RowCount; i++)
            {
                gridEX1.Row = i;
                int WorkId = Convert.ToInt32(gridEX1.GetValue("WorkId"));
                if (WorkId == 1)// هزینه کاغذ
                {
                    Isinsert = false;
                    if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \nهزینه کاغذ در لیست زیر موجود می باشد \n" +
                        "آیا هزینه کاغذ را تغییر میدهید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        Isdelete = true;
                        // Unlike the other insert buttons, nothing is deleted inside this scan;
                        // all paper rows are removed by the loop below.
                        break;
                    }
                    break;
                }
            }

            #endregion

            // این شرط برای بخش حذف و درج مجدد هزینه کاغذها می باشد
            if (Isdelete)
            {
                // The loop deletes every WorkId 1 row, not just the first one found.
                for (int i = 0; i <= gridEX1.RowCount; i++)
                {
                    gridEX1.Row = i;
                    int WorkId = Convert.ToInt32(gridEX1.GetValue("WorkId"));
                    if (WorkId == 1)// هزینه کاغذ
                    {
                        gridEX1.CurrentRow.Delete();
                        // Stepping i back rechecks the index that the next row slid into after the
                        // delete.
                        i--;
                    }
                }
            }

            if (gridEX1.RowCount == 0)
            {
                Isdelete = true;
            }

            if (Isinsert || Isdelete)
            {
                // An empty list shows a message and adds nothing.
                if (SelectPaperList.Count > 0)
                {
                    int FewNoskheh = Convert.ToInt32(integerUpDown_FewNoskheh.Value);
                    int CountBarg = 0;
                    for (int i = 0; i < SelectPaperList.Count; i++)
                    {
                        if (SelectPaperList[i].IsJeld == false)
                        {
                            CountBarg++;
                        }
                    }
                    // For example, FewNoskheh 3 with three IsJeld-false papers and one IsJeld
                    // paper passes and adds four rows. Two IsJeld-false papers would show the
                    // mismatch message instead.
                    if (FewNoskheh != CountBarg)
                    {
                        MessageBox.Show("تعداد کاغذها با تعداد نسخه برابر نیست ");
                        return;
                    }

                    for (int i = 0; i < SelectPaperList.Count; i++)
                    {
                        gridEX1.AddItem();
                        gridEX1.Row = gridEX1.RowCount - 1;
                        // ردیف در جدول داینامیک 
                        gridEX1.SetValue("RowNumber", gridEX1.Row + 1);
                        // بخش های مختلف در هزینه ها
                        gridEX1.SetValue("WorkId", 1);
                        // The Sharh prefix differs between IsJeld papers and the rest.
                        if (SelectPaperList[i].IsJeld == false)
                        {
                            gridEX1.SetValue("Sharh", "کاغذ  : " + SelectPaperList[i].ProductName);
                        }
                        else
                        {
                            gridEX1.SetValue("Sharh", "جلد  : " + SelectPaperList[i].ProductName);
                        }
                        // HazinehPrice and SumPrice both come from PaperNeedPrice as set by the
                        // selection dialog, so each paper row starts with no added percentages.
                        gridEX1.SetValue("HazinehPrice", m_CommonDA.FixedMyNumber(SelectPaperList[i].PaperNeedPrice.ToString()));
                        gridEX1.SetValue("ArzeshAfzoodehPercent", 0);
                        gridEX1.SetValue("ArzeshAfzoodehPrice", 0);
                        gridEX1.SetValue("SoodPercent", 0);
                        gridEX1.SetValue("SoodPrice", 0);
                        gridEX1.SetValue("SumPrice", m_CommonDA.FixedMyNumber(SelectPaperList[i].PaperNeedPrice.ToString()));
                        // The total is refreshed after each added row, so after the last one it
                        // covers every paper.
                        _Calc_SumPrice();
                    }
                }
                else
                {
                    MessageBox.Show("هیچ کاغذی معرفی نشده است");
                    return;
                }
            }
        }
    }
}
