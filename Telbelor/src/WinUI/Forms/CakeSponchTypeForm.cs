/*
 * Creates and edits cake sponch type records, each with a name and a price added value. The
 * parameterless constructor opens an empty form in insert mode. The other constructor fills the
 * form from a passed CakeSponchTypeDATA in edit mode, and NewMode decides whether a save inserts
 * or updates. The navigation overrides move the current cell of the shared CakeSponchTypeList.dv
 * grid, reload that row's record by id through CakeSponchTypeDA and refill the form. Both save
 * buttons check the name, ask before inserting a duplicate, write the record, requery the grid
 * with the list's filter and sort, and reselect the saved row by id. uiButton1 then resets the
 * form for another entry, while uiButton2 closes it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Telbelor.WinUI.Lists;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// نوع اسپونچ
    /// </summary>
    public partial class CakeSponchTypeForm : BaseForm1
    {
        /// <summary>
        /// Data access object used for the duplicate lookup, the GetById reloads during navigation,
        /// Insert, Update and the grid requery after each save.
        /// </summary>
        CakeSponchTypeDA m_CakeSponchTypeDA;
        /// <summary>
        /// Record currently behind the form; a save copies the name and price into it before Insert
        /// or Update, and its CakeSponchTypeId chooses the grid row to reselect after an update.
        /// </summary>
        public CakeSponchTypeDATA CakeSponchType_Data;

        //true=دراین فرم ارور داده شده است
        //false=درین فرم ارور وجود ندارد
        bool _Error;

        //Add true/false
        bool NewMode;
     

        CommonDA m_CommonDA;


        //دراین تابع نوع اسپونچ جدید ایجاد می گردد
        public CakeSponchTypeForm()
        {
            InitializeComponent();
            // Insert mode: a save calls Insert, and a name that already exists triggers the
            // confirmation prompt.
            NewMode = true;

            CakeSponchType_Data = new CakeSponchTypeDATA();
            m_CakeSponchTypeDA = new CakeSponchTypeDA();
            m_CommonDA = new CommonDA();

            this.Text = "معرفی نوع اسپونچ";

            //فوكوس روي تكست باكس نوع اسپونچ
            this.textBox_CakeSponchTypeName.Select();
        }

        //دراین تابع نوع اسپونچ ارسالی اصلاح می گردد
        public CakeSponchTypeForm(CakeSponchTypeDATA myCakeSponchType)
        {
            InitializeComponent();
            // Edit mode: a save calls Update on the passed record and skips the duplicate prompt.
            NewMode = false;
            m_CakeSponchTypeDA = new CakeSponchTypeDA();
            CakeSponchType_Data = myCakeSponchType;
            this.Text = "اصلاح نوع اسپونچ";

            //فرم با اطلاعات نوع اسپونچ ارسالی پر می شود
            FillForm(CakeSponchType_Data);
                              
            //فوكوس روي تكست باكس نوع اسپونچ
            this.textBox_CakeSponchTypeName.Select();
        }

        //فرم را با مشخصات نوع اسپونچ پر می کند
        private void FillForm(CakeSponchTypeDATA myCakeSponchType)
        {
            // Only the name and price are shown; any other values of the record stay on the object
            // as they were.
            this.textBox_CakeSponchTypeName.Text = myCakeSponchType.CakeSponchTypeName;
            this.numericEditBox_PriceAddedValue.Value = myCakeSponchType.PriceAddedValue;
        }

        //پاک کردن فرم ثبت 
        private void ClearMyForm()
        {
            // Resets just the two inputs; the save path also replaces CakeSponchType_Data and
            // leaves NewMode true, which this method does not do itself.
            this.textBox_CakeSponchTypeName.Text = "";
            this.numericEditBox_PriceAddedValue.Value = 0;
        }

        /// <summary>
        /// Bound to the form's Load event in the designer; the body is empty.
        /// </summary>
        private void CakeSponchTypeForm_Load(object sender, EventArgs e)
        {

        }

        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            // Jumps to the grid's final row; RowCount > 0 guards the Rows[RowCount - 1] index, so
            // with 7 rows it selects Rows[6].
            if (CakeSponchTypeList.dv.RowCount > 0)
            {
                NewMode = false;
                int CurRowIndex = CakeSponchTypeList.dv.CurrentRow.Index;

                // Setting CurrentCell moves CurrentRow, so the id read next comes from the newly
                // selected row; the cell chosen is in the ColumnSearch column.
                CakeSponchTypeList.dv.CurrentCell = CakeSponchTypeList.dv.Rows[CakeSponchTypeList.dv.RowCount - 1].Cells[CakeSponchTypeList.ColumnSearch];

                int CakeSponchTypeId = Convert.ToInt32(CakeSponchTypeList.dv.CurrentRow.Cells["CakeSponchTypeId"].Value);
                // The record is reloaded from the data store by id rather than read from the grid
                // cells, and the edit mode set above makes a later save update it.
                CakeSponchTypeDATA myCakeSponchType = m_CakeSponchTypeDA.GetById(CakeSponchTypeId);
                CakeSponchType_Data = myCakeSponchType;
                FillForm(CakeSponchType_Data);

            }

        }

        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            // Needs a current row; at the last row nothing changes, e.g. index 4 of 5 rows fails 4
            // < 4.
            if (CakeSponchTypeList.dv.CurrentRow != null)
            {

                int CurRowIndex = CakeSponchTypeList.dv.CurrentRow.Index;
                if (CurRowIndex < (CakeSponchTypeList.dv.RowCount - 1))
                {
                    NewMode = false;
                    //دراين سطر ستون جستجوي نوع اسپونچ بعدي هايليت مي گردد
                    CakeSponchTypeList.dv.CurrentCell = CakeSponchTypeList.dv.Rows[CurRowIndex + 1].Cells[CakeSponchTypeList.ColumnSearch];

                    int CakeSponchTypeId = Convert.ToInt32(CakeSponchTypeList.dv.CurrentRow.Cells["CakeSponchTypeId"].Value);
                    CakeSponchTypeDATA myCakeSponchType = m_CakeSponchTypeDA.GetById(CakeSponchTypeId);
                    CakeSponchType_Data = myCakeSponchType;
                    FillForm(CakeSponchType_Data);
                }
            }
        }

        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (CakeSponchTypeList.dv.CurrentRow != null)
            {

                int CurRowIndex = CakeSponchTypeList.dv.CurrentRow.Index;
                // At index 0 nothing happens; otherwise the row above becomes current and its
                // record is loaded in edit mode.
                if (CurRowIndex > 0)
                {
                    NewMode = false;
                    //دراين سطر ستون جستجوي نوع اسپونچ قبلي هايليت مي گردد
                    CakeSponchTypeList.dv.CurrentCell = CakeSponchTypeList.dv.Rows[CurRowIndex - 1].Cells[CakeSponchTypeList.ColumnSearch];

                    int CakeSponchTypeId = Convert.ToInt32(CakeSponchTypeList.dv.CurrentRow.Cells["CakeSponchTypeId"].Value);
                    CakeSponchTypeDATA myCakeSponchType = m_CakeSponchTypeDA.GetById(CakeSponchTypeId);
                    CakeSponchType_Data = myCakeSponchType;
                    FillForm(CakeSponchType_Data);
                }
            }
        }
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            // Selects Rows[0] when the grid has any rows, then loads that record the same way as
            // the other navigation buttons.
            if (CakeSponchTypeList.dv.RowCount > 0)
            {
                NewMode = false;
                int CurRowIndex = CakeSponchTypeList.dv.CurrentRow.Index;

                CakeSponchTypeList.dv.CurrentCell = CakeSponchTypeList.dv.Rows[0].Cells[CakeSponchTypeList.ColumnSearch];

                int CakeSponchTypeId = Convert.ToInt32(CakeSponchTypeList.dv.CurrentRow.Cells["CakeSponchTypeId"].Value);
                CakeSponchTypeDATA myCakeSponchType = m_CakeSponchTypeDA.GetById(CakeSponchTypeId);
                CakeSponchType_Data = myCakeSponchType;
                FillForm(CakeSponchType_Data);

            }
        }

        private void textBox_CakeSponchTypeName_TextChanged(object sender, EventArgs e)
        {
            // Clears the error mark as soon as the name has non-blank text; a blank name is only
            // flagged when a save button is pressed.
            if (textBox_CakeSponchTypeName.Text.Trim() != "")
            {
                _Error = false;
                errorProvider1.SetError(textBox_CakeSponchTypeName, "");
            }
        }

        /// <summary>
        /// Save and continue: after the write, the form is emptied and left in insert mode for the
        /// next entry.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Whitespace-only names count as empty; _Error then stops the save below, though the
            // duplicate lookup and its prompt still run first.
            if (textBox_CakeSponchTypeName.Text.Trim() != "")
            {
                _Error = false;
            }
            else
            {
                _Error = true;
                errorProvider1.SetError(textBox_CakeSponchTypeName, "لطفا نوع اسپونچ را وارد کنید");
            }


            bool SaveCondition = true;
            //اگر نوع اسپونچ وارد شده تكراري باشد , با اجازه كاربر ثبت مي كند
            IList<CakeSponchTypeDTO> lstCakeSponchType = m_CakeSponchTypeDA.FindDTO(" where CakeSponchTypeName='" + textBox_CakeSponchTypeName.Text.Replace("'", "''") + "'");
            // Duplicates are only questioned in insert mode, since in edit mode the record's own
            // name would match itself. The lookup uses the raw text with quotes doubled, and
            // declining the prompt cancels the save.
            if (lstCakeSponchType.Count > 0 && NewMode == true)
            {
                string message = "نوع اسپونچ تكراري است . آيا ثبت شود ؟";
                DialogResult dr = MsgBox.ShowMessage(0, message, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                if (dr == DialogResult.OK)
                {
                    SaveCondition = true;
                }
                else
                {
                    SaveCondition = false;
                }
            }
            if (_Error == false)
            {
                if (SaveCondition == true)
                {
                    // For an update this id is the row to reselect afterward; for an insert it is
                    // replaced by the id that Insert returns.
                    int id = CakeSponchType_Data.CakeSponchTypeId; //آخرین سطر که انتخاب شده و بعد از اصلاح لیست باید مجدادا انتخاب شود

                    // The stored name is what SafeFarsiStr returns, not the raw text used in the
                    // duplicate query above.
                    CakeSponchType_Data.CakeSponchTypeName = SafeFarsiStr(textBox_CakeSponchTypeName.Text);
                    CakeSponchType_Data.PriceAddedValue = Convert.ToDecimal(numericEditBox_PriceAddedValue.Value);


                    if (NewMode)
                    {
                        id = m_CakeSponchTypeDA.Insert(CakeSponchType_Data);
                    }
                    else
                    {
                        int Err = 0;
                        m_CakeSponchTypeDA.Update(CakeSponchType_Data, out Err);
                        // A nonzero Err only shows the warning about another user's change; the
                        // grid refresh and form reset below still run.
                        if (Err != 0)
                        {
                            MessageBox.Show("نوع اسپونچ مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح نوع اسپونچ ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }


                        // After an update the form returns to insert mode, so the next save
                        // creates a new record unless navigation switches it back.
                        NewMode = true;
                    }


                    //بعد از ثبت یا آپدیت اطلاعات صفحه اصلی مجددا پر می شود
                    CakeSponchTypeList.dv.DataSource = m_CakeSponchTypeDA.FindDTO(CakeSponchTypeList.myWhereStr + " Order by " + CakeSponchTypeList.ColumnSearch + CakeSponchTypeList._SortMode);

                    //اطلاعات نوع اسپونچی که ثبت یا ویرایش شده است لوکیت می شود
                    for (int i = 0; i < CakeSponchTypeList.dv.RowCount; i++)
                    {
                        // Rows are matched on the CakeSponchTypeId cell. If the saved record falls
                        // outside myWhereStr, no row matches and the selection stays where the
                        // rebind left it.
                        if (Convert.ToInt32(CakeSponchTypeList.dv.Rows[i].Cells["CakeSponchTypeId"].Value) == id)
                        {
                            //دراين سطر نوع اسپونچ جاري هايليت مي گردد
                            CakeSponchTypeList.dv.CurrentCell = CakeSponchTypeList.dv.Rows[i].Cells[CakeSponchTypeList.ColumnSearch];
                            //دراين سطر سطر جاري نمايش داده مي شود
                            CakeSponchTypeList.dv.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    } 

                    //فرم صفحه ثبت پاک می شود تا برای اطلاعات جدید آماده گردد
                    ClearMyForm();
                    // A new object replaces the one just saved, so the next insert does not start
                    // from that record's id and values.
                    CakeSponchType_Data = new CakeSponchTypeDATA();   //مهم
                    textBox_CakeSponchTypeName.Select();
                }
            }
        }

        /// <summary>
        /// Save and close: the same checks, duplicate prompt and grid refresh as uiButton1, but the
        /// form closes instead of clearing. It closes only when the name is non-blank and the user
        /// did not decline a duplicate.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (textBox_CakeSponchTypeName.Text.Trim() != "")
            {
                _Error = false;
            }
            else
            {
                _Error = true;
                errorProvider1.SetError(textBox_CakeSponchTypeName, "لطفا نوع اسپونچ را وارد کنید");
            }


            bool SaveCondition = true;
            //اگر نوع اسپونچ وارد شده تكراري باشد , با اجازه كاربر ثبت مي كند
            IList<CakeSponchTypeDTO> lstCakeSponchType = m_CakeSponchTypeDA.FindDTO(" where CakeSponchTypeName='" + textBox_CakeSponchTypeName.Text.Replace("'", "''") + "'");
            if (lstCakeSponchType.Count > 0 && NewMode == true)
            {
                string message = "نوع اسپونچ تكراري است . آيا ثبت شود ؟";
                DialogResult dr = MsgBox.ShowMessage(0, message, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                if (dr == DialogResult.OK)
                {
                    SaveCondition = true;
                }
                else
                {
                    SaveCondition = false;
                }
            }
            if (_Error == false)
            {
                if (SaveCondition == true)
                {
                    int id = CakeSponchType_Data.CakeSponchTypeId; //آخرین سطر که انتخاب شده و بعد از اصلاح لیست باید مجدادا انتخاب شود

                    CakeSponchType_Data.CakeSponchTypeName = SafeFarsiStr(textBox_CakeSponchTypeName.Text);
                    CakeSponchType_Data.PriceAddedValue = Convert.ToDecimal(numericEditBox_PriceAddedValue.Value);


                    int currentRow = 0;
                    // In insert mode the id returned by Insert is the one the grid is searched for
                    // below.
                    if (NewMode)
                    {
                        id = m_CakeSponchTypeDA.Insert(CakeSponchType_Data);
                        currentRow = CakeSponchTypeList.dv.RowCount;
                    }
                    else
                    {
                        int Err = 0;
                        m_CakeSponchTypeDA.Update(CakeSponchType_Data, out Err);
                        if (Err != 0)
                        {
                            MessageBox.Show("نوع اسپونچ مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح نوع اسپونچ ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }

                        currentRow = CakeSponchTypeList.dv.CurrentRow.Index;

                        NewMode = true;
                    }

                    //بعد از ثبت یا آپدیت اطلاعات صفحه اصلی مجددا پر می شود
                    CakeSponchTypeList.dv.DataSource = m_CakeSponchTypeDA.FindDTO(CakeSponchTypeList.myWhereStr + " Order by " + CakeSponchTypeList.ColumnSearch + CakeSponchTypeList._SortMode);

                    //اطلاعات نوع اسپونچی که ثبت یا ویرایش شده است لوکیت می شود
                    for (int i = 0; i < CakeSponchTypeList.dv.RowCount; i++)
                    {
                        // As in uiButton1, the requeried grid is searched by id so the saved
                        // record stays selected after this window closes.
                        if (Convert.ToInt32(CakeSponchTypeList.dv.Rows[i].Cells["CakeSponchTypeId"].Value) == id)
                        {
                            //دراين سطر نوع اسپونچ جاري هايليت مي گردد
                            CakeSponchTypeList.dv.CurrentCell = CakeSponchTypeList.dv.Rows[i].Cells[CakeSponchTypeList.ColumnSearch];
                            //دراين سطر سطر جاري نمايش داده مي شود
                            CakeSponchTypeList.dv.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }

                    //پنجره بسته می شود
                    this.Close();
                }
            }
        }

        private void numericEditBox_PriceAddedValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Suppresses minus, plus and space, so no sign can be typed into the price; other keys
            // reach the control normally.
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }

        private void textBox_CakeSponchTypeName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the name box moves focus to the price box, letting keyboard entry run from
            // the name to the price.
            if (e.KeyCode == Keys.Enter)
                this.numericEditBox_PriceAddedValue.Select();
        }
    }
}
