using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelor.WinUI.Lists;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// نوع خامه
    /// </summary>
    public partial class CakeKhamehTypeForm : BaseForm1
    {
        CakeKhamehTypeDA m_CakeKhamehTypeDA;
        public CakeKhamehTypeDATA CakeKhamehType_Data;

        //true=دراین فرم ارور داده شده است
        //false=درین فرم ارور وجود ندارد
        bool _Error;

        //Add true/false
        bool NewMode;
     

        CommonDA m_CommonDA;


        //دراین تابع نوع خامه جدید ایجاد می گردد
        public CakeKhamehTypeForm()
        {
            InitializeComponent();
            // NewMode decides whether saving calls Insert or Update.
            NewMode = true;

            CakeKhamehType_Data = new CakeKhamehTypeDATA();
            m_CakeKhamehTypeDA = new CakeKhamehTypeDA();
            m_CommonDA = new CommonDA();

            this.Text = "معرفی نوع خامه";

            //فوكوس روي تكست باكس نوع خامه
            this.textBox_CakeKhamehTypeName.Select();
        }

        //دراین تابع نوع خامه ارسالی اصلاح می گردد
        public CakeKhamehTypeForm(CakeKhamehTypeDATA myCakeKhamehType)
        {
            InitializeComponent();
            NewMode = false;
            m_CakeKhamehTypeDA = new CakeKhamehTypeDA();
            CakeKhamehType_Data = myCakeKhamehType;
            this.Text = "اصلاح نوع خامه";

            //فرم با اطلاعات نوع خامه ارسالی پر می شود
            FillForm(CakeKhamehType_Data);
                              
            //فوكوس روي تكست باكس نوع خامه
            this.textBox_CakeKhamehTypeName.Select();
        }

        //فرم را با مشخصات نوع خامه پر می کند
        private void FillForm(CakeKhamehTypeDATA myCakeKhamehType)
        {
            this.textBox_CakeKhamehTypeName.Text = myCakeKhamehType.CakeKhamehTypeName;
            this.numericEditBox_PriceAddedValue.Value = myCakeKhamehType.PriceAddedValue;
        }

        //پاک کردن فرم ثبت 
        private void ClearMyForm()
        {
            this.textBox_CakeKhamehTypeName.Text = "";
            this.numericEditBox_PriceAddedValue.Value = 0;
        }

        private void CakeKhamehTypeForm_Load(object sender, EventArgs e)
        {

        }

        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (CakeKhamehTypeList.dv.RowCount > 0)
            {
                // Going to a record puts the form in edit mode, so the next save updates that
                // record.
                NewMode = false;
                int CurRowIndex = CakeKhamehTypeList.dv.CurrentRow.Index;

                // Setting CurrentCell also moves CurrentRow, so the id below is read from the row
                // just selected.
                CakeKhamehTypeList.dv.CurrentCell = CakeKhamehTypeList.dv.Rows[CakeKhamehTypeList.dv.RowCount - 1].Cells[CakeKhamehTypeList.ColumnSearch];

                int CakeKhamehTypeId = Convert.ToInt32(CakeKhamehTypeList.dv.CurrentRow.Cells["CakeKhamehTypeId"].Value);
                // The record is loaded again by id, so the form shows the stored values rather
                // than the grid cells.
                CakeKhamehType_Data = m_CakeKhamehTypeDA.GetById(CakeKhamehTypeId);
                FillForm(CakeKhamehType_Data);

            }

        }

        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            if (CakeKhamehTypeList.dv.CurrentRow != null)
            {

                int CurRowIndex = CakeKhamehTypeList.dv.CurrentRow.Index;
                // Next stops at the last row and Previous stops at row 0, so the row index never
                // leaves the grid.
                if (CurRowIndex < (CakeKhamehTypeList.dv.RowCount - 1))
                {
                    NewMode = false;
                    //دراين سطر ستون جستجوي نوع خامه بعدي هايليت مي گردد
                    CakeKhamehTypeList.dv.CurrentCell = CakeKhamehTypeList.dv.Rows[CurRowIndex + 1].Cells[CakeKhamehTypeList.ColumnSearch];

                    int CakeKhamehTypeId = Convert.ToInt32(CakeKhamehTypeList.dv.CurrentRow.Cells["CakeKhamehTypeId"].Value);
                    CakeKhamehType_Data = m_CakeKhamehTypeDA.GetById(CakeKhamehTypeId);
                    FillForm(CakeKhamehType_Data);
                }
            }
        }

        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (CakeKhamehTypeList.dv.CurrentRow != null)
            {

                int CurRowIndex = CakeKhamehTypeList.dv.CurrentRow.Index;
                if (CurRowIndex > 0)
                {
                    NewMode = false;
                    //دراين سطر ستون جستجوي نوع خامه قبلي هايليت مي گردد
                    CakeKhamehTypeList.dv.CurrentCell = CakeKhamehTypeList.dv.Rows[CurRowIndex - 1].Cells[CakeKhamehTypeList.ColumnSearch];

                    int CakeKhamehTypeId = Convert.ToInt32(CakeKhamehTypeList.dv.CurrentRow.Cells["CakeKhamehTypeId"].Value);
                    CakeKhamehType_Data = m_CakeKhamehTypeDA.GetById(CakeKhamehTypeId);
                    FillForm(CakeKhamehType_Data);
                }
            }
        }
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (CakeKhamehTypeList.dv.RowCount > 0)
            {
                NewMode = false;
                int CurRowIndex = CakeKhamehTypeList.dv.CurrentRow.Index;

                CakeKhamehTypeList.dv.CurrentCell = CakeKhamehTypeList.dv.Rows[0].Cells[CakeKhamehTypeList.ColumnSearch];

                int CakeKhamehTypeId = Convert.ToInt32(CakeKhamehTypeList.dv.CurrentRow.Cells["CakeKhamehTypeId"].Value);
                CakeKhamehType_Data = m_CakeKhamehTypeDA.GetById(CakeKhamehTypeId);
                FillForm(CakeKhamehType_Data);

            }
        }

        private void textBox_CakeKhamehTypeName_TextChanged(object sender, EventArgs e)
        {
            // This handler only clears the error once the text is non-blank. The error is set only
            // by the save buttons.
            if (textBox_CakeKhamehTypeName.Text.Trim() != "")
            {
                _Error = false;
                errorProvider1.SetError(textBox_CakeKhamehTypeName, "");
            }
        }

        /// <summary>
        /// Saves the record and keeps the form open, cleared and ready for the next entry.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (textBox_CakeKhamehTypeName.Text.Trim() != "")
            {
                _Error = false;
            }
            else
            {
                _Error = true;
                errorProvider1.SetError(textBox_CakeKhamehTypeName, "لطفا نوع خامه را وارد کنید");
            }


            bool SaveCondition = true;
            //اگر نوع خامه وارد شده تكراري باشد , با اجازه كاربر ثبت مي كند
            IList<CakeKhamehTypeDTO> lstCakeKhamehType = m_CakeKhamehTypeDA.FindDTO("").Where(x => x.CakeKhamehTypeName == textBox_CakeKhamehTypeName.Text).ToList();
            // The duplicate warning appears only when adding. Renaming an existing record to a
            // name already in use saves without asking.
            if (lstCakeKhamehType.Count > 0 && NewMode == true)
            {
                string message = "نوع خامه تكراري است . آيا ثبت شود ؟";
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
            // The user may already have answered the duplicate prompt, but nothing is saved while
            // the name is blank.
            if (_Error == false)
            {
                if (SaveCondition == true)
                {
                    // This is the id of the row to reselect once the list is reloaded. In insert
                    // mode it is replaced by the id that Insert returns.
                    int id = CakeKhamehType_Data.CakeKhamehTypeId; //آخرین سطر که انتخاب شده و بعد از اصلاح لیست باید مجدادا انتخاب شود

                    CakeKhamehType_Data.CakeKhamehTypeName = SafeFarsiStr(textBox_CakeKhamehTypeName.Text);
                    // The surcharge is a whole amount added for each kilogram of cake. For
                    // example, 50000 on a 2 kg cake adds 100000.
                    CakeKhamehType_Data.PriceAddedValue = Convert.ToDecimal(numericEditBox_PriceAddedValue.Value);


                    if (NewMode)
                    {
                        id = m_CakeKhamehTypeDA.Insert(CakeKhamehType_Data);
                    }
                    else
                    {
                        int Err = 0;
                        m_CakeKhamehTypeDA.Update(CakeKhamehType_Data, out Err);
                        // A nonzero Err means another user changed the record. The message is
                        // shown, but the list is still reloaded and the form cleared.
                        if (Err != 0)
                        {
                            MessageBox.Show("نوع خامه مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح نوع خامه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }


                        // The form is cleared after saving, so whatever is typed next must be
                        // inserted as a new record, not written over the one just edited.
                        NewMode = true;
                    }


                    //بعد از ثبت یا آپدیت اطلاعات صفحه اصلی مجددا پر می شود
                    CakeKhamehTypeList.dv.DataSource = m_CakeKhamehTypeDA.FindDTO(CakeKhamehTypeList.myWhereStr + " Order by " + CakeKhamehTypeList.ColumnSearch + CakeKhamehTypeList._SortMode);

                    //اطلاعات نوع خامهی که ثبت یا ویرایش شده است لوکیت می شود
                    for (int i = 0; i < CakeKhamehTypeList.dv.RowCount; i++)
                    {
                        // If the list's filter leaves out the saved record, no row matches and
                        // nothing is reselected.
                        if (Convert.ToInt32(CakeKhamehTypeList.dv.Rows[i].Cells["CakeKhamehTypeId"].Value) == id)
                        {
                            //دراين سطر نوع خامه جاري هايليت مي گردد
                            CakeKhamehTypeList.dv.CurrentCell = CakeKhamehTypeList.dv.Rows[i].Cells[CakeKhamehTypeList.ColumnSearch];
                            //دراين سطر سطر جاري نمايش داده مي شود
                            CakeKhamehTypeList.dv.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    } 

                    //فرم صفحه ثبت پاک می شود تا برای اطلاعات جدید آماده گردد
                    ClearMyForm();
                    // The next save runs in insert mode, so it needs a fresh object. Reusing the
                    // saved one would carry its id and values into the next record.
                    CakeKhamehType_Data = new CakeKhamehTypeDATA();   //مهم
                    textBox_CakeKhamehTypeName.Select();
                }
            }
        }

        /// <summary>
        /// Saves the record, reselects it in the list, then closes the form.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (textBox_CakeKhamehTypeName.Text.Trim() != "")
            {
                _Error = false;
            }
            else
            {
                _Error = true;
                errorProvider1.SetError(textBox_CakeKhamehTypeName, "لطفا نوع خامه را وارد کنید");
            }


            bool SaveCondition = true;
            //اگر نوع خامه وارد شده تكراري باشد , با اجازه كاربر ثبت مي كند
            IList<CakeKhamehTypeDTO> lstCakeKhamehType = m_CakeKhamehTypeDA.FindDTO("").Where(x => x.CakeKhamehTypeName == textBox_CakeKhamehTypeName.Text).ToList();
            if (lstCakeKhamehType.Count > 0 && NewMode == true)
            {
                string message = "نوع خامه تكراري است . آيا ثبت شود ؟";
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
                    int id = CakeKhamehType_Data.CakeKhamehTypeId; //آخرین سطر که انتخاب شده و بعد از اصلاح لیست باید مجدادا انتخاب شود

                    CakeKhamehType_Data.CakeKhamehTypeName = SafeFarsiStr(textBox_CakeKhamehTypeName.Text);
                    CakeKhamehType_Data.PriceAddedValue = Convert.ToDecimal(numericEditBox_PriceAddedValue.Value);


                    int currentRow = 0;
                    if (NewMode)
                    {
                        id = m_CakeKhamehTypeDA.Insert(CakeKhamehType_Data);
                        currentRow = CakeKhamehTypeList.dv.RowCount;
                    }
                    else
                    {
                        int Err = 0;
                        m_CakeKhamehTypeDA.Update(CakeKhamehType_Data, out Err);
                        if (Err != 0)
                        {
                            MessageBox.Show("نوع خامه مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح نوع خامه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }

                        currentRow = CakeKhamehTypeList.dv.CurrentRow.Index;

                        NewMode = true;
                    }

                    //بعد از ثبت یا آپدیت اطلاعات صفحه اصلی مجددا پر می شود
                    CakeKhamehTypeList.dv.DataSource = m_CakeKhamehTypeDA.FindDTO(CakeKhamehTypeList.myWhereStr + " Order by " + CakeKhamehTypeList.ColumnSearch + CakeKhamehTypeList._SortMode);

                    //اطلاعات نوع خامهی که ثبت یا ویرایش شده است لوکیت می شود
                    for (int i = 0; i < CakeKhamehTypeList.dv.RowCount; i++)
                    {
                        if (Convert.ToInt32(CakeKhamehTypeList.dv.Rows[i].Cells["CakeKhamehTypeId"].Value) == id)
                        {
                            //دراين سطر نوع خامه جاري هايليت مي گردد
                            CakeKhamehTypeList.dv.CurrentCell = CakeKhamehTypeList.dv.Rows[i].Cells[CakeKhamehTypeList.ColumnSearch];
                            //دراين سطر سطر جاري نمايش داده مي شود
                            CakeKhamehTypeList.dv.FirstDisplayedScrollingRowIndex = i;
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
            // Sign keys and space are swallowed so that a negative or signed surcharge cannot be
            // typed.
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }

        private void textBox_CakeKhamehTypeName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus from the name box to the surcharge box.
            if (e.KeyCode == Keys.Enter)
                this.numericEditBox_PriceAddedValue.Select();
        }
    }
}
