/*
 * Adds or edits one Tafzili account row under a Col/Moien pair. The two constructors set NewMode
 * and load Sarfasl_Data, and FillParents fills the read-only parent boxes from it. uiButton1_Click
 * checks the name and code and zero-pads the code. In new mode it rejects a code already used
 * under that Col/Moien pair and inserts the row; in edit mode it calls Update and reports
 * NetWorkCode. It then rebinds the static SarfaslList.dv grid with SarfaslList.myWhereStr, puts
 * the cursor back on a nearby row, and closes with OK.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Dialog for adding or editing a Tafzili account under one Moien account. The full code is
    /// Col_Code, Moien_Code and the four-digit Tafzili code joined. It saves the row itself and
    /// rebinds SarfaslList's grid, as SarfaslMoienForm does.
    /// </summary>
    public partial class SarfaslTafziliForm : BaseForm1
    {
        /// <summary>
        /// Decides whether uiButton1_Click inserts or updates, and whether the duplicate-code check
        /// and the 103/401 prompt run.
        /// </summary>
        private bool NewMode;
        private SarfaslDA m_SarfaslDA;
        /// <summary>
        /// In new mode this is the parent Moien row, whose Col_Code and Moien_Code place the new
        /// row; in edit mode it is the row being edited. The save handler writes its fields before
        /// calling Insert or Update.
        /// </summary>
        private SarfaslDATA Sarfasl_Data;

        /// <summary>
        /// New mode: mySarfasl is the Moien row; the Tafzili box is prefilled from
        /// RetMaxTafziliCode.
        /// </summary>
        public SarfaslTafziliForm(SarfaslDATA mySarfasl)
        {
            InitializeComponent();
            this.NewMode = true;
            this.Text = "تعريف حساب تفضيلي";
            this.m_SarfaslDA = new SarfaslDA();
            this.Sarfasl_Data = mySarfasl;
            FillParents();
            this.textBox_TafziliJustCode.Text = this.m_SarfaslDA.RetMaxTafziliCode(this.Sarfasl_Data.Col_Code, this.Sarfasl_Data.Moien_Code);
            this.textBox_TafziliName.Select();
        }

        /// <summary>
        /// Edit mode: mySarfasl is the Tafzili row itself; its code can't change.
        /// </summary>
        public SarfaslTafziliForm(SarfaslDATA mySarfasl, bool _edit)
        {
            InitializeComponent();
            this.NewMode = false;
            this.Text = "اصلاح حساب تفضيلي";
            this.m_SarfaslDA = new SarfaslDA();
            this.Sarfasl_Data = mySarfasl;
            FillParents();
            this.textBox_TafziliJustCode.Text = this.Sarfasl_Data.Tafzili_Code;
            this.textBox_TafziliJustCode.Enabled = false;
            // Setting the code box above may already have filled this box through its TextChanged
            // handler; the stored SarfaslCode replaces that value.
            this.textBox_TafziliCode.Text = this.Sarfasl_Data.SarfaslCode;
            this.textBox_TafziliName.Text = this.Sarfasl_Data.SarfaslName;
            this.textBox_TafziliName.Select();
        }

        /// <summary>
        /// Needs Sarfasl_Data to be set first. The Moien box shows both codes joined, so Col "103"
        /// and Moien "01" give "10301".
        /// </summary>
        private void FillParents()
        {
            this.textBox_ColCode.Text = this.Sarfasl_Data.Col_Code;
            this.textBox_ColName.Text = this.m_SarfaslDA.GetColNameByCode(this.Sarfasl_Data.Col_Code);
            this.textBox_MoienCode.Text = this.Sarfasl_Data.Col_Code + this.Sarfasl_Data.Moien_Code;
            this.textBox_MoienName.Text = this.m_SarfaslDA.GetMoienNameByCode(this.Sarfasl_Data.Col_Code, this.Sarfasl_Data.Moien_Code);
        }

        private void SarfaslTafziliForm_Load(object sender, EventArgs e)
        {
            // Hides the base toolbar and shrinks the form by the toolbar's height so no empty
            // strip is left.
            this.toolStrip1.Visible = false;
            this.Height -= this.toolStrip1.Height;
        }

        private void textBox_TafziliName_TextChanged(object sender, EventArgs e)
        {
            // Clears the error that uiButton1_Click sets on a blank name once text is entered.
            if (this.textBox_TafziliName.Text.Trim() != "")
                this.errorProvider1.SetError(this.textBox_TafziliName, "");
        }

        /// <summary>
        /// Trims the text and left-pads 1 to 3 characters with zeros, so "7" becomes "0007". An
        /// empty string stays empty, and 4 or more characters come back unchanged, so "12345" stays
        /// "12345".
        /// </summary>
        private static string Pad4(string code)
        {
            code = code.Trim();
            return code.Length > 0 && code.Length < 4 ? new string('0', 4 - code.Length) + code : code;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (this.textBox_TafziliName.Text.Trim() == "")
            {
                this.errorProvider1.SetError(this.textBox_TafziliName, "لطفا نام حساب تفضيلي را وارد كنيد ");
                return;
            }
            // The Yes/No prompt appears only for Col 103 or 401 in new mode, because && stops
            // early otherwise; answering No leaves without saving.
            if ((this.Sarfasl_Data.Col_Code == "103" || this.Sarfasl_Data.Col_Code == "401") && this.NewMode &&
                MessageBox.Show("در صورتیکه میخواهید از سرفصل تعریف شده بعنوان طرف حساب \n استفاده نمائید ، باید حتما آنرا از قسمت - معرفی طرف حساب -  \nوارد نمائید . \n\nآیا سرفصل جدید را تائید می نمایید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                return;
            if (this.textBox_TafziliJustCode.Text.Trim().Length == 0)
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا کد تفضیلی را وارد نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            // Writing the padded text back fires TextChanged, so the full code box matches the
            // code that gets saved.
            this.textBox_TafziliJustCode.Text = Pad4(this.textBox_TafziliJustCode.Text);
            this.Sarfasl_Data.SarfaslName = SafeFarsiStr(this.textBox_TafziliName.Text.Trim());
            if (this.NewMode)
            {
                string tafziliCode = this.textBox_TafziliJustCode.Text;
                // A non-empty name means the code is already taken under this Col/Moien pair. Edit
                // mode skips this check because its code box is disabled.
                if (this.m_SarfaslDA.GetTafziliNameByCode(this.Sarfasl_Data.Col_Code, this.Sarfasl_Data.Moien_Code, tafziliCode) != "")
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nکد تفضیلی وارد شده تکراری است . لطفا آنرا تغییر دهید", " ", " تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
                // A new row starts deletable, with an empty Description and Mandeh set to zero.
                this.Sarfasl_Data.CanDelete = true;
                this.Sarfasl_Data.Description = "";
                this.Sarfasl_Data.Mandeh = 0;
                this.Sarfasl_Data.Tafzili_Code = tafziliCode;
                // For example, "103" + "01" + "0007" gives "103010007".
                this.Sarfasl_Data.SarfaslCode = this.Sarfasl_Data.Col_Code + this.Sarfasl_Data.Moien_Code + tafziliCode;
                this.m_SarfaslDA.Insert(this.Sarfasl_Data);
            }
            else
            {
                int NetWorkCode;
                this.m_SarfaslDA.Update(this.Sarfasl_Data, out NetWorkCode);
                // A result of -1 or any other non-zero value only shows a message; the code below
                // still rebinds the grid and closes with OK.
                if (NetWorkCode == -1)
                    MessageBox.Show("سرفصل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                else if (NetWorkCode != 0)
                    MessageBox.Show("سرفصل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح سرفصل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
            }
            // The list's grid is rebound and its row position kept, as SarfaslMoienForm does.
            if (SarfaslList.dv != null && SarfaslList.dv.CurrentRow != null)
            {
                // The row index is saved before rebinding, because giving the grid a new
                // DataSource moves its current row.
                int index = SarfaslList.dv.CurrentRow.Index;
                SarfaslList.dv.DataSource = this.m_SarfaslDA.FindDTO(SarfaslList.myWhereStr + " Order by SarfaslCode");
                // Clamps the index when the list has shrunk, so index 9 with 5 rows becomes 4. An
                // empty grid gives -1, which the next check skips.
                if (index >= SarfaslList.dv.RowCount)
                    index = SarfaslList.dv.RowCount - 1;
                if (index >= 0)
                    SarfaslList.dv.CurrentCell = SarfaslList.dv.Rows[index].Cells["SarfaslCode"];
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void textBox_TafziliJustCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only backspace and characters that char.IsNumber accepts get through; every other
            // key is swallowed.
            if (e.KeyChar == '\b' || char.IsNumber(e.KeyChar))
                return;
            e.Handled = true;
        }

        /// <summary>
        /// Keeps the full code box in step with the typed Tafzili code, shown padded to four
        /// digits.
        /// </summary>
        private void textBox_TafziliJustCode_TextChanged(object sender, EventArgs e)
        {
            // For example, typing "7" under Col "103" and Moien "01" shows "103010007" here.
            if (this.textBox_TafziliJustCode.Text.Trim().Length > 0)
                this.textBox_TafziliCode.Text = this.Sarfasl_Data.Col_Code + this.Sarfasl_Data.Moien_Code + Pad4(this.textBox_TafziliJustCode.Text);
        }

        private void textBox_TafziliName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the save button but does not press it.
            if (e.KeyCode == Keys.Return)
                this.uiButton1.Select();
        }
    }
}
