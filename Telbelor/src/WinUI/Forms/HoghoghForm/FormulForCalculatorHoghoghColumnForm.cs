/*
 * Builds, checks and stores the formula of the HoghoghColumnDATA passed to the constructor, kept
 * as an ordered list of HoghoghFormulDTO items. Each item is an operator (Type 1, Id is its index
 * in comboBox_Operand), another column (Type 2, Id is its HoghoghColumnId) or a fixed number (Type
 * 3, Value holds it). The constructor loads any stored items into that list. Each insert button
 * checks the new item against the last one only, appends it and calls RefreshFormulFromList, which
 * rebuilds the read-only formula text from the whole list. The confirm button turns the list into
 * an expression and evaluates it through retValue; on the user's yes it writes one row per item,
 * or it deletes the stored formula when the list is empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Telbelor.DA.HoghoghDA;
using Telbelor.Model.Data.HoghoghData;
using Telbelor.DA;
using Telbelor.Model.DTO.HoghoghDTO;

namespace Telbelor.WinUI.Forms.HoghoghForm
{
    public partial class FormulForCalculatorHoghoghColumnForm : Telbelor.WinUI.Forms.BaseForm1
    {
        // DataAccess :
        HoghoghColumnDA m_HoghoghColumnDA;
        /// <summary>
        /// Supplies FixedMyNumber, which rewrites the fixed value in its text box and again when a
        /// number is shown in the formula text.
        /// </summary>
        CommonDA m_CommonDA;
        /// <summary>
        /// Working copy of the formula in display order. Inserts append to it and undo removes its
        /// last item. Delete replaces it with a new empty list. Nothing reaches storage until the
        /// confirm button saves it.
        /// </summary>
        IList<HoghoghFormulDTO> HoghoghFormulList;
        /// <summary>
        /// Used in uiButton1_Click, either to write the finished item list or to delete a column's
        /// stored formula.
        /// </summary>
        HoghoghColFormulDA m_HoghoghColFormulDA;

        /// <summary>
        /// The column whose formula is edited. Its Year, Month and HoghoghColumnId limit which
        /// other columns are offered, and its HoghoghColumnId keys every saved row.
        /// </summary>
        HoghoghColumnDATA My_HoghoghColumn;
        /// <summary>
        /// True when the column had no stored formula items on opening. At confirm it decides
        /// whether an empty list just offers to leave or offers to delete the stored formula.
        /// </summary>
        bool _NewMode;
        /// <summary>
        /// Set by retValue; true when the last evaluation threw, which blocks saving in
        /// uiButton1_Click.
        /// </summary>
        bool m_FormulError;

        /// <summary>
        /// Expects myHoghoghColumn and its TheHoghoghColFormul list to be non-null, since both are
        /// read without checks.
        /// </summary>
        public FormulForCalculatorHoghoghColumnForm(HoghoghColumnDATA myHoghoghColumn)
        {
            InitializeComponent();
            this.m_HoghoghColumnDA = new HoghoghColumnDA();
            this.m_CommonDA = new CommonDA();
            this.m_HoghoghColFormulDA = new HoghoghColFormulDA();
            this.HoghoghFormulList = new List<HoghoghFormulDTO>();
            this.My_HoghoghColumn = myHoghoghColumn;

            // The DataSet created here is replaced by the one FindAllHoghoghColumn returns.
            System.Data.DataSet dt = new System.Data.DataSet();
            // Offers only active columns of the same Year and Month. It leaves out the edited
            // column itself, so that column can't be picked as its own operand.
            string mycondition = " Where (IsActive=1) AND (Year=" + My_HoghoghColumn.Year + ") AND  (Month=" + My_HoghoghColumn.Month + ") AND (HoghoghColumnId <>" + My_HoghoghColumn.HoghoghColumnId + ")";
            dt = m_HoghoghColumnDA.FindAllHoghoghColumn(mycondition);
            // Binds to the table named HoghoghColumn in the returned set; a picked column is read
            // back through SelectedValue, which is its HoghoghColumnId.
            this.comboBox_OtherColumn.DataSource = dt.Tables["HoghoghColumn"];
            this.comboBox_OtherColumn.DisplayMember = "TilteName";
            this.comboBox_OtherColumn.ValueMember = "HoghoghColumnId";
            //============================================Load Combo Operand (+ , - , * , /)
            this.comboBox_Operand.SelectedIndex = 0;
            //=============================نام ستون هاي محاسباتي ای که فرموش داريم دنبالش ميگرديم
            label_SelectedHoghoghColumn.Text = My_HoghoghColumn.TilteName + " " + My_HoghoghColumn.LatinTitleName;
            //============================================قسمتي که نمايش ميدهيم کدام محاسباتي رو داريم محاسبه ميکنيم
            label_FormulName.Text = My_HoghoghColumn.TilteName + " " + My_HoghoghColumn.LatinTitleName + " = ";

            //================================================اگر قبلا رکورد برای اين فيلد ثبت شده نمايش بده در اختيار سازمان قرار بده
            if (My_HoghoghColumn.TheHoghoghColFormul.Count > 0)
            {
                //================مقدار دهي به عبارت 
                _NewMode = false;
                // Copies each stored item's Id, Value and Type into a new DTO in stored order, so
                // edits touch only this copy until it is saved.
                for (int i = 0; i < My_HoghoghColumn.TheHoghoghColFormul.Count; i++)
                {
                    HoghoghFormulDTO cc = new HoghoghFormulDTO();
                    cc.Id = My_HoghoghColumn.TheHoghoghColFormul[i].Id;
                    cc.Value = My_HoghoghColumn.TheHoghoghColFormul[i].Value;
                    cc.Type = (My_HoghoghColumn.TheHoghoghColFormul[i].Type);
                    this.HoghoghFormulList.Add(cc);
                }
                // Shows the loaded formula straight away.
                RefreshFormulFromList();
            }
            else
            {
                // Nothing is stored yet, so an empty list at confirm means the user simply leaves.
                _NewMode = true;
            }
        }

        private void FormulForCalculatorHoghoghColumnForm_Load(object sender, EventArgs e)
        {
            // Hides the inherited toolStrip1 and shrinks the form by its height so the window does
            // not keep its space.
            toolStrip1.Visible = false;
            this.Height -= this.toolStrip1.Height;
        }
        private void textBox_FixedValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only digits, '.', '/' and backspace, and swallows every other key.
            // char.IsNumber also accepts digits of other scripts. '/' is allowed because every
            // later parse swaps it for '.'.
            if (!(e.KeyChar == '.' || e.KeyChar == '/' || char.IsNumber(e.KeyChar) || e.KeyChar == '\b'))
            {
                e.Handled = true;
            }
        }
        private void textBox_FixedValue_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A blank box becomes 0 instead of failing. A non-blank one must parse as decimal
            // after '/' is swapped for '.', under the current culture.
            if (this.textBox_FixedValue.Text.Trim() != "")
            {
                try
                {
                    Convert.ToDecimal(this.textBox_FixedValue.Text.Replace('/', '.'));
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message);
                    // Cancelling keeps focus in the box until the text parses.
                    e.Cancel = true;
                }
            }
            else
            {
                this.textBox_FixedValue.Text = "0";
            }
        }
        private void textBox_FixedValue_Validated(object sender, System.EventArgs e)
        {
            // Runs only after Validating passed, so the text is a parsable number that
            // FixedMyNumber then rewrites.
            this.textBox_FixedValue.Text = m_CommonDA.FixedMyNumber(textBox_FixedValue.Text);
        }
        private void button_DelFormul_Click(object sender, EventArgs e)
        {
            // Clears only the working list and text; the stored formula stays. Confirming an empty
            // list on an existing formula then offers to delete it.
            HoghoghFormulList = new List<HoghoghFormulDTO>();
            textBox_Formul.Text = "";
        }
        private void RefreshFormulFromList()
        {
            // Rebuilds the whole text from the list each time, so the display matches the list
            // after any insert, undo or delete.
            textBox_Formul.Text = "";
            for (int i = 0; i < HoghoghFormulList.Count; i++)
            {
                switch (HoghoghFormulList[i].Type)
                {
                    case 1:
                        // Id is the index into comboBox_Operand, whose items are + - * / ( ) in
                        // that order; an Id outside 0..5 adds nothing.
                        switch (HoghoghFormulList[i].Id)
                        {
                            case 0:
                                textBox_Formul.Text = textBox_Formul.Text + "+";
                                break;
                            case 1:
                                textBox_Formul.Text = textBox_Formul.Text + "-";
                                break;
                            case 2:
                                textBox_Formul.Text = textBox_Formul.Text + "*";
                                break;
                            case 3:
                                textBox_Formul.Text = textBox_Formul.Text + "/";
                                break;
                            case 4:
                                textBox_Formul.Text = textBox_Formul.Text + "(";
                                break;
                            case 5:
                                textBox_Formul.Text = textBox_Formul.Text + ")";
                                break;
                            default:
                                break;
                        }
                        break;
                    case 2:
                        // Looks up the column by Id on every refresh to show its LatinTitleName,
                        // rather than using the Value stored on the item.
                        HoghoghColumnDATA cc = m_HoghoghColumnDA.GetById(HoghoghFormulList[i].Id);
                        textBox_Formul.Text = textBox_Formul.Text + cc.LatinTitleName;
                        break;
                    case 3:
                        // Formats the stored value as text, swaps '/' for '.', runs FixedMyNumber
                        // and swaps again, so the shown number uses '.'.
                        textBox_Formul.Text = textBox_Formul.Text + m_CommonDA.FixedMyNumber(Convert.ToString(HoghoghFormulList[i].Value).Replace('/', '.')).Replace('/', '.');
                        break;
                    // Items of any other Type add nothing to the text.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// شرط اول
        /// فرمول خالی است نمی تواند هیچ عملگری بگذارد به استثنای پرانتز
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_InsertOperandToFormul_Click(object sender, EventArgs e)
        {
            // Each check below compares the chosen operator only with the last item of the list.
            HoghoghFormulDTO FormulItem;
            //شرط اول
            if (HoghoghFormulList.Count == 0)
            {
                // On an empty formula only '(' (index 4) is accepted. It is appended here and the
                // method returns, so the shared append at the end runs only for a non-empty
                // formula.
                switch ((int)comboBox_Operand.SelectedIndex)
                {
                    case 0:
                        // Indexes 0 to 3 and 5 all show the same warning and add nothing.
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبه علت اینکه فرمول شما خالی میباشد لذا در ابتدا نمی توانید از این عملگر استفاده نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    case 1:
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبه علت اینکه فرمول شما خالی میباشد لذا در ابتدا نمی توانید از این عملگر استفاده نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    case 2:
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبه علت اینکه فرمول شما خالی میباشد لذا در ابتدا نمی توانید از این عملگر استفاده نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    case 3:
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبه علت اینکه فرمول شما خالی میباشد لذا در ابتدا نمی توانید از این عملگر استفاده نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    case 4:
                        FormulItem = new HoghoghFormulDTO();
                        FormulItem.Id = comboBox_Operand.SelectedIndex;
                        FormulItem.Type = 1;// بودن عبارت نشان دهنده عملگر بودن مقدار تاييد شده است
                        FormulItem.Value = comboBox_Operand.Text;
                        HoghoghFormulList.Add(FormulItem);
                        RefreshFormulFromList();
                        return;
                    case 5:
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبه علت اینکه فرمول شما خالی میباشد لذا در ابتدا نمی توانید از این عملگر استفاده نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    // Any other index, such as -1 with nothing selected, adds nothing.
                    default:
                        return;
                }
            }
            else
            {
                //شرط دوم
                if ((int)comboBox_Operand.SelectedIndex == 0 && HoghoghFormulList[HoghoghFormulList.Count - 1].Type == 1)
                {
                    //این فرمول خالی نیست آیا یک عملگر جمع کنار عملگر دیگر امکان پدیر است
                    if (HoghoghFormulList[HoghoghFormulList.Count - 1].Id == 0 ||
                        HoghoghFormulList[HoghoghFormulList.Count - 1].Id == 1 ||
                        HoghoghFormulList[HoghoghFormulList.Count - 1].Id == 2 ||
                        HoghoghFormulList[HoghoghFormulList.Count - 1].Id == 3 ||
                        HoghoghFormulList[HoghoghFormulList.Count - 1].Id == 4)
                    {
                        // Reached when '+' would follow + - * / or '('. After ')', a column or a
                        // number the check passes; for example, A then '+' is accepted, while '('
                        // then '+' is refused.
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبا توجه به فرمول وارد شده در زیر ، انتخاب این عملگر اشتباه می باشد \nلطفا در تعریف فرمول دقت نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                // Same rule for '-': it can't follow + - * / or '(', so a leading minus such as
                // '(' then '-' is refused.
                if ((int)comboBox_Operand.SelectedIndex == 1 && HoghoghFormulList[HoghoghFormulList.Count - 1].Type == 1)
                {
                    //این فرمول خالی نیست آیا یک عملگر جمع کنار عملگر دیگر امکان پدیر است
                    if (HoghoghFormulList[HoghoghFormulList.Count - 1].Id == 0 ||
                        HoghoghFormulList[HoghoghFormulList.Count - 1].Id == 1 ||
                        HoghoghFormulList[HoghoghFormulList.Count - 1].Id == 2 ||
                        HoghoghFormulList[HoghoghFormulList.Count - 1].Id == 3 ||
                        HoghoghFormulList[HoghoghFormulList.Count - 1].Id == 4)
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبا توجه به فرمول وارد شده در زیر ، انتخاب این عملگر اشتباه می باشد \nلطفا در تعریف فرمول دقت نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                // Same rule for '*'.
                if ((int)comboBox_Operand.SelectedIndex == 2 && HoghoghFormulList[HoghoghFormulList.Count - 1].Type == 1)
                {
                    //این فرمول خالی نیست آیا یک عملگر جمع کنار عملگر دیگر امکان پدیر است
                    if (HoghoghFormulList[HoghoghFormulList.Count - 1].Id == 0 ||
                        HoghoghFormulList[HoghoghFormulList.Count - 1].Id == 1 ||
                        HoghoghFormulList[HoghoghFormulList.Count - 1].Id == 2 ||
                        HoghoghFormulList[HoghoghFormulList.Count - 1].Id == 3 ||
                        HoghoghFormulList[HoghoghFormulList.Count - 1].Id == 4)
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبا توجه به فرمول وارد شده در زیر ، انتخاب این عملگر اشتباه می باشد \nلطفا در تعریف فرمول دقت نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                // Same rule for '/'.
                if ((int)comboBox_Operand.SelectedIndex == 3 && HoghoghFormulList[HoghoghFormulList.Count - 1].Type == 1)
                {
                    //این فرمول خالی نیست آیا یک عملگر جمع کنار عملگر دیگر امکان پدیر است
                    if (HoghoghFormulList[HoghoghFormulList.Count - 1].Id == 0 ||
                        HoghoghFormulList[HoghoghFormulList.Count - 1].Id == 1 ||
                        HoghoghFormulList[HoghoghFormulList.Count - 1].Id == 2 ||
                        HoghoghFormulList[HoghoghFormulList.Count - 1].Id == 3 ||
                        HoghoghFormulList[HoghoghFormulList.Count - 1].Id == 4)
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبا توجه به فرمول وارد شده در زیر ، انتخاب این عملگر اشتباه می باشد \nلطفا در تعریف فرمول دقت نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                // '(' is allowed only after + - * / or another '('.
                if ((int)comboBox_Operand.SelectedIndex == 4)
                {
                    //شرط اول  نمی گذاریم پشت سر ستون یا عملگر پرانتز باز بگذاریم
                    if (HoghoghFormulList[HoghoghFormulList.Count - 1].Type == 2 || HoghoghFormulList[HoghoghFormulList.Count - 1].Type == 3)
                    {
                        // Refused after a column or a number, for example A then '(', since no
                        // operator would join them.
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبا توجه به فرمول وارد شده در زیر ، انتخاب این عملگر اشتباه می باشد \nلطفا در تعریف فرمول دقت نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    if (HoghoghFormulList[HoghoghFormulList.Count - 1].Type == 1 && HoghoghFormulList[HoghoghFormulList.Count - 1].Id == 5)// پرانتز بهسته قبلا گذاشته شده
                    {
                        // Refused right after ')'.
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبا توجه به فرمول وارد شده در زیر ، انتخاب این عملگر اشتباه می باشد \nلطفا در تعریف فرمول دقت نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                // ')' is refused after any operator except ')'. It may follow a column, a number
                // or another ')'; for example, '(' then ')' is refused.
                if ((int)comboBox_Operand.SelectedIndex == 5 && HoghoghFormulList[HoghoghFormulList.Count - 1].Type == 1 && HoghoghFormulList[HoghoghFormulList.Count - 1].Id != 5)
                //خط آخر که پرانتز باز باشد نمی توان پرانتز بسته گذاشت
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبا توجه به فرمول وارد شده در زیر ، انتخاب این عملگر اشتباه می باشد \nلطفا در تعریف فرمول دقت نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            // Every check passed: the operator is appended with Type 1, its combo index as Id and
            // its symbol in Value, then the text is redrawn.
            FormulItem = new HoghoghFormulDTO();
            FormulItem.Id = comboBox_Operand.SelectedIndex;
            FormulItem.Type = 1;// بودن عبارت نشان دهنده عملگر بودن مقدار تاييد شده است
            FormulItem.Value = comboBox_Operand.Text;
            HoghoghFormulList.Add(FormulItem);
            RefreshFormulFromList();
        }
        private void button_InsertOtherColumnToFormul_Click(object sender, EventArgs e)
        {
            // Does nothing when no column is selected, such as when the list of other columns is
            // empty.
            if (comboBox_OtherColumn.SelectedValue != null)
            {
                if (HoghoghFormulList.Count > 0)
                {
                    // A column may start the formula or follow + - * / or '('. It is refused after
                    // ')' and after another column or a number.
                    if (HoghoghFormulList[HoghoghFormulList.Count - 1].Type == 1)
                    {
                        if (HoghoghFormulList[HoghoghFormulList.Count - 1].Id == 5)
                        {
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبا توجه به فرمول وارد شده در زیر ، انتخاب این عملگر اشتباه می باشد \nلطفا در تعریف فرمول دقت نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                    else
                    {
                        if (HoghoghFormulList[HoghoghFormulList.Count - 1].Type == 2 || HoghoghFormulList[HoghoghFormulList.Count - 1].Type == 3)
                        {
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبا توجه به فرمول وارد شده در زیر ، انتخاب این عملگر اشتباه می باشد \nلطفا در تعریف فرمول دقت نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                }
                HoghoghFormulDTO FormulItem = new HoghoghFormulDTO();
                // Stores the column's HoghoghColumnId as Id, and puts its LatinTitleName into
                // Value from a fresh GetById lookup.
                FormulItem.Id = Convert.ToInt32(comboBox_OtherColumn.SelectedValue);
                FormulItem.Type = 2;// بودن عبارت نشان دهنده ستون حقوقي بودن مقدار تاييد شده است
                HoghoghColumnDATA cc = m_HoghoghColumnDA.GetById((Convert.ToInt32(comboBox_OtherColumn.SelectedValue)));
                FormulItem.Value = cc.LatinTitleName;
                HoghoghFormulList.Add(FormulItem);
                RefreshFormulFromList();
            }
        }
        private void button_InsertFixedValueToFormul_Click(object sender, EventArgs e)
        {
            // Any conversion failure of the text lands in the catch below, which only shows the
            // message and adds nothing.
            try
            {

                // A zero value is never added; the click returns silently. A box left blank
                // becomes 0 on validation, so it ends here too.
                if (Convert.ToDecimal(textBox_FixedValue.Text.Replace('/', '.')) == 0)
                {
                    return;
                }
                if (HoghoghFormulList.Count > 0)
                {
                    // Same adjacency rule as for columns: a number is refused after ')' and right
                    // after another column or number.
                    if (HoghoghFormulList[HoghoghFormulList.Count - 1].Type == 1)
                    {
                        if (HoghoghFormulList[HoghoghFormulList.Count - 1].Id == 5)
                        {
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبا توجه به فرمول وارد شده در زیر ، انتخاب این عملگر اشتباه می باشد \nلطفا در تعریف فرمول دقت نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                    else
                    {
                        if (HoghoghFormulList[HoghoghFormulList.Count - 1].Type == 2 || HoghoghFormulList[HoghoghFormulList.Count - 1].Type == 3)
                        {
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبا توجه به فرمول وارد شده در زیر ، انتخاب این عملگر اشتباه می باشد \nلطفا در تعریف فرمول دقت نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                }
                HoghoghFormulDTO FormulItem = new HoghoghFormulDTO();
                // Fixed numbers carry Id 0 and keep the parsed decimal in Value; Type 3 is the
                // only type whose Value is saved.
                FormulItem.Id = 0;
                FormulItem.Type = 3;// بودن عبارت نشان دهنده  عدد حقوقي بودن مقدار تاييد شده است
                FormulItem.Value = Convert.ToDecimal(textBox_FixedValue.Text.Replace('/', '.'));
                HoghoghFormulList.Add(FormulItem);
                RefreshFormulFromList();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }
        private void button_UndoFormul_Click(object sender, EventArgs e)
        {
            if (HoghoghFormulList.Count > 0)
            {
                // Removes only the last appended item, one step per click. A list cleared by
                // delete can't be brought back this way.
                HoghoghFormulList.RemoveAt(HoghoghFormulList.Count - 1);
                RefreshFormulFromList();
            }
            else
            {
                // There is nothing to undo because the list is empty.
                MessageBox.Show("فرمول خالی میباشد لذا برگشت به مرحله قبلی ندارد");
            }
        }
        /// <summary>
        /// تشخص اینکه فرمول صحیح می باشد یا خیر ؟
        /// </summary>
        /// <param name="exp"></param>
        /// <returns></returns>
        private decimal retValue(string exp)
        {
            // exp is evaluated as the Expression of a computed decimal column in a throwaway
            // DataTable, and reading that column on the single added row yields the result.
            decimal value = 0;
            // Reset first, so a failure from an earlier call doesn't block a valid formula.
            m_FormulError = false;
            try
            {
                DataTable t = new DataTable();
                DataColumn col = new DataColumn("MyColumn");
                // Setting Expression parses the text and throws on syntax errors, such as the
                // unbalanced '(50+2'.
                col.Expression = exp;
                col.DataType = typeof(decimal);
                t.Columns.Add(col);
                DataRow n = t.NewRow();
                t.Rows.Add(n);
                // Evaluation errors, such as a result that can't convert to decimal, surface here
                // or on Add and go to the catch.
                value = (decimal)t.Rows[0]["MyColumn"];
            }
            catch (Exception Ex )
            {
                // Every failure shows its message, returns 0 and raises m_FormulError. Callers
                // must read the flag, since 0 is also a valid result.
                MessageBox.Show(Ex.Message);
                value = 0;
                m_FormulError = true;
            }
            return value;
        }
        private void uiButton1_Click(object sender, EventArgs e)
        {
            //ورودی متود ثبت فرمول مربوط به محاسبات به دیتا بیس
            IList<HoghoghColFormulDATA> Lst = new List<HoghoghColFormulDATA>();
            // A non-empty list is evaluated and saved; an empty one leads below to leaving or
            // deleting.
            if (HoghoghFormulList.Count > 0)
            {
                //ساخت عبارت ، یکی کردن تمامي داده ها در قالب یک عبارت
                string condstr = "";
                // Builds the same sequence as RefreshFormulFromList, but as text for evaluation
                // only.
                for (int i = 0; i < HoghoghFormulList.Count; i++)
                {
                    switch (HoghoghFormulList[i].Type)
                    {
                        case 1:
                            switch (HoghoghFormulList[i].Id)
                            {
                                case 0:
                                    condstr = condstr + "+";
                                    break;
                                case 1:
                                    condstr = condstr + "-";
                                    break;
                                case 2:
                                    condstr = condstr + "*";
                                    break;
                                case 3:
                                    condstr = condstr + @"/";
                                    break;
                                case 4:
                                    condstr = condstr + "(";
                                    break;
                                case 5:
                                    condstr = condstr + ")";
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case 2:
                            // Every column reference becomes the constant 50, so only the shape of
                            // the formula is checked, not real values. For example, '(', A, '+',
                            // 12.5, ')', '*', B gives "(50+12.5)*50", which evaluates to 3125.
                            condstr = condstr + "50";
                            break;
                        case 3:
                            // Invariant culture keeps '.' as the decimal point, which DataColumn
                            // expressions expect whatever the machine's culture is.
                            condstr = condstr + Convert.ToString(HoghoghFormulList[i].Value, CultureInfo.InvariantCulture);
                            break;
                        default:
                            break;
                    }
                }
                //بررسي صحت فرمول تعريف شده بعدي دفت نميکنم اما صحت يابي رياضي را بررسي ميکنم
                decimal _retVal = retValue(condstr);
                // Any formula that evaluates reaches the save prompt, including one whose result
                // is zero or below, such as A - B ("50-50" = 0). One whose evaluation failed
                // saves nothing and leaves the dialog open.
                if (!m_FormulError)
                {
                    if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nفرمول شما از نظر ثبت ریاضی صحیح می باشد \n\nآیا فرمول وارد شده ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Writes one row per item with IndexNumber as its position, so the stored
                        // order rebuilds the formula the next time it is opened.
                        for (int i = 0; i < HoghoghFormulList.Count; i++)
                        {
                            HoghoghColFormulDATA FormulItem = new HoghoghColFormulDATA();
                            FormulItem.HoghoghColumnId = My_HoghoghColumn.HoghoghColumnId;
                            FormulItem.IndexNumber = i;
                            FormulItem.Id = HoghoghFormulList[i].Id;
                            FormulItem.Type = HoghoghFormulList[i].Type;
                            // Only fixed numbers keep Value; operators and columns are described
                            // by Type and Id alone and save 0.
                            if (HoghoghFormulList[i].Type == 3)
                            {
                                FormulItem.Value = Convert.ToDecimal(HoghoghFormulList[i].Value);
                            }
                            else
                            {
                                FormulItem.Value = 0;
                            }
                            Lst.Add(FormulItem);
                        }
                        // Saves the whole list in one call, then closes the dialog; answering no
                        // keeps it open for more editing.
                        m_HoghoghColFormulDA.Insert(Lst,true);
                        Close();
                    }
                }
            }
            else
            {
                // Empty list on a new column: nothing is stored, so confirming only asks whether
                // to leave.
                if (_NewMode)
                {
                    if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nفرمولی ثبت نشده است . آیا می خواهید از فرم خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        Close();
                    }
                }
                else
                {
                    // An existing formula was cleared, so confirming offers to delete this
                    // column's stored formula by its HoghoghColumnId, then closes.
                    if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nآیا قصد حذف فرمول را دارید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        m_HoghoghColFormulDA.Delete(My_HoghoghColumn.HoghoghColumnId);
                        MessageBox.Show("فرمول مورد نظر حذف شد");
                        Close();
                    }
                }
            }
        }
    }
}
