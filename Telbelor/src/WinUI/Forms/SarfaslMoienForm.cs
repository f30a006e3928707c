/*
 * Creates or edits one Moien-level Sarfasl row under a Col code, then refreshes the shared grid on
 * SarfaslList and closes. One of the two data constructors picks the mode and fills the boxes
 * through SarfaslDA. While the user types, the Moien box handlers keep the read-only full code box
 * equal to the Col code plus the Moien code padded to four digits. The confirm handler checks the
 * name, asks for confirmation on three Col codes and pads the Moien code. It then writes the boxes
 * onto the shared Sarfasl_Data object and inserts it after a duplicate lookup, or updates it. The
 * Col code box must be filled before the Moien box, because the Moien handlers read it.
 */
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI.Lists;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Dialog for adding or editing a Moien account under one Col account. The full code shown is
    /// always Col_Code followed by the four-digit Moien code.
    /// </summary>
    public class SarfaslMoienForm : BaseForm1
    {
        /// <summary>
        /// When true, confirm inserts a new row; when false, it updates the row being edited.
        /// </summary>
        private bool NewMode;
        /// <summary>
        /// Data access used for Col names, the next Moien code, the duplicate lookup, insert,
        /// update and the grid reload. Only the two data constructors create it, so it stays null
        /// after the parameterless one.
        /// </summary>
        private SarfaslDA m_SarfaslDA;
        /// <summary>
        /// The row being created or edited. The confirm handler writes the box values onto this
        /// object before Insert or Update. button2_Click replaces it with the row picked in the
        /// list.
        /// </summary>
        private SarfaslDATA Sarfasl_Data;
        /// <summary>
        /// Holds errorProvider1 so that Dispose releases it.
        /// </summary>
        private IContainer components = (IContainer)null;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private TextBox textBox_MoienName;
        private Label label2;
        private TextBox textBox_MoienCode;
        private Label label3;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private TextBox textBox_ColCode;
        private Label label1;
        private Label label4;
        private TextBox textBox_ColName;
        private ErrorProvider errorProvider1;
        /// <summary>
        /// Holds only the Moien part, at most four characters. textBox_MoienCode beside it is the
        /// read-only joined code that is actually stored.
        /// </summary>
        private TextBox textBox_MoienJustCode;
        private Label label7;

        /// <summary>
        /// Builds the controls only. NewMode stays false, and m_SarfaslDA and Sarfasl_Data stay
        /// null.
        /// </summary>
        public SarfaslMoienForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// New mode: the Moien box is prefilled from RetMaxMoienCode for this Col code, and the
        /// full code box shows the two joined.
        /// </summary>
        public SarfaslMoienForm(SarfaslDATA mySarfasl)
        {
            this.InitializeComponent();
            this.NewMode = true;
            this.Text = "تعريف حساب معين";
            this.m_SarfaslDA = new SarfaslDA();
            this.Sarfasl_Data = mySarfasl;
            // The Col name is looked up from the code each time rather than taken from the passed
            // row.
            this.textBox_ColName.Text = this.m_SarfaslDA.GetColNameByCode(this.Sarfasl_Data.Col_Code);
            this.textBox_ColCode.Text = this.Sarfasl_Data.Col_Code;
            // Setting this raises TextChanged, which already writes a padded full code when the
            // value is one to four characters long. The next three lines then set the full code
            // again from the value as returned, without padding.
            this.textBox_MoienJustCode.Text = this.m_SarfaslDA.RetMaxMoienCode(this.Sarfasl_Data.Col_Code);
            TextBox textBoxMoienCode = this.textBox_MoienCode;
            string fullMoienCode = this.Sarfasl_Data.Col_Code + this.textBox_MoienJustCode.Text;
            textBoxMoienCode.Text = fullMoienCode;
            // Focus goes to the name, since both codes are already filled.
            this.textBox_MoienName.Select();
        }

        /// <summary>
        /// Edit mode: the Moien box is disabled so the code cannot change. The full code comes from
        /// the stored SarfaslCode, not from joining the parts.
        /// </summary>
        public SarfaslMoienForm(SarfaslDATA mySarfasl, bool _edit)
        {
            this.InitializeComponent();
            this.NewMode = false;
            this.Text = "اصلاح حساب معين";
            this.m_SarfaslDA = new SarfaslDA();
            this.Sarfasl_Data = mySarfasl;
            this.textBox_ColName.Text = this.m_SarfaslDA.GetColNameByCode(this.Sarfasl_Data.Col_Code);
            this.textBox_ColCode.Text = this.Sarfasl_Data.Col_Code;
            this.textBox_MoienCode.Text = this.Sarfasl_Data.SarfaslCode;
            // This assignment raises TextChanged as well. For a stored Moien_Code of one to four
            // characters, that handler rewrites the full code box from the Col box and this value,
            // replacing what was set from SarfaslCode just above.
            this.textBox_MoienJustCode.Text = this.Sarfasl_Data.Moien_Code;
            this.textBox_MoienJustCode.Enabled = false;
            this.textBox_MoienName.Text = this.Sarfasl_Data.SarfaslName;
            this.textBox_MoienName.Select();
        }

        /// <summary>
        /// Hides the inherited tool strip and shrinks the form by its height, so no empty band is
        /// left.
        /// </summary>
        private void SarfaslMoienForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            // The height is taken off after hiding the strip, so the form keeps its client area
            // for the group boxes.
            this.Height -= this.toolStrip1.Height;
        }

        /// <summary>
        /// Clears the name error once a non-blank name is present; blank text leaves the error
        /// showing.
        /// </summary>
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            if (!(this.textBox_MoienName.Text.Trim() != ""))
                return;
            this.errorProvider1.SetError(this.textBox_MoienName, "");
        }

        /// <summary>
        /// Confirm handler, wired to uiButton1. It runs the whole save path: checks, padding,
        /// insert or update, grid refresh and close.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // A blank name only sets the error icon. For Col codes 103, 401 and 102 the user must
            // confirm, and answering No falls into an empty branch, so nothing is saved and the
            // form stays open.
            if (this.textBox_MoienName.Text.Trim() == "")
                this.errorProvider1.SetError(this.textBox_MoienName, "لطفا نام حساب معين را وارد كنيد ");
            else if (this.textBox_ColCode.Text.Trim() == "103" && MessageBox.Show("در صورتیکه میخواهید از سرفصل تعریف شده بعنوان طرف حساب \n استفاده نمائید ، باید حتما آنرا از قسمت - معرفی طرف حساب -  \nوارد نمائید . \n\nآیا سرفصل جدید را تائید می نمایید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
            {
            }
            else if (this.textBox_ColCode.Text.Trim() == "401" && MessageBox.Show("در صورتیکه میخواهید از سرفصل تعریف شده بعنوان طرف حساب \n استفاده نمائید ، باید حتما آنرا از قسمت - معرفی طرف حساب -  \nوارد نمائید . \n\nآیا سرفصل جدید را تائید می نمایید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
            {
            }
            else if (this.textBox_ColCode.Text.Trim() == "102" && MessageBox.Show("در صورتیکه میخواهید از سرفصل تعریف شده بعنوان حساب بانکی \n استفاده نمائید ، باید حتما آنرا از قسمت - معرفی حساب بانکی -  \nوارد نمائید . \n\nآیا سرفصل جدید را تائید می نمایید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
            {
            }
            else
            {
                // The Moien code is padded to four digits before anything is saved. For example,
                // "7" becomes "0007". An empty code stops here with a message, and any length
                // other than one to three is left as typed.
                if (this.textBox_MoienJustCode.Text.Trim().Length != 4)
                {
                    // The length is measured after Trim, so a box holding only spaces counts as
                    // empty and nothing is saved.
                    if (this.textBox_MoienJustCode.Text.Trim().Length == 0)
                    {
                        int num1 = (int)MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا کد معین را وارد نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    // Only one to three can reach this switch, because the outer test excludes
                    // four and the line above returns on zero. Each new Text raises TextChanged,
                    // which refreshes the full code box that the edit branch reads later.
                    switch (this.textBox_MoienJustCode.Text.Trim().Length)
                    {
                        case 1:
                            this.textBox_MoienJustCode.Text = "000" + this.textBox_MoienJustCode.Text;
                            break;
                        case 2:
                            this.textBox_MoienJustCode.Text = "00" + this.textBox_MoienJustCode.Text;
                            break;
                        case 3:
                            this.textBox_MoienJustCode.Text = "0" + this.textBox_MoienJustCode.Text;
                            break;
                    }
                }
                this.Sarfasl_Data.SarfaslName = SafeFarsiStr(this.textBox_MoienName.Text);
                this.Sarfasl_Data.Col_Code = this.textBox_ColCode.Text;
                if (this.NewMode)
                {
                    // Moien_Code is set before the duplicate query because the where clause is
                    // built from it.
                    this.Sarfasl_Data.Moien_Code = this.textBox_MoienJustCode.Text.Trim();
                    // Quotes are doubled so a quote in either code stays inside its SQL literal.
                    // Tafzili_Code = '' limits the match to Moien-level rows, so a detail row with
                    // the same Col and Moien codes is not counted as a duplicate.
                    string whereStr = " Where (Col_Code = '" + (this.Sarfasl_Data.Col_Code ?? "").Replace("'", "''") + "')  AND (Moien_Code = '" + (this.Sarfasl_Data.Moien_Code ?? "").Replace("'", "''") + "')  AND (Tafzili_Code = '')";
                    // Any count above zero counts as a duplicate. The message leaves the form
                    // open, with the new Moien_Code already written on Sarfasl_Data.
                    if (this.m_SarfaslDA.FindOneSarfasl(whereStr) > 0)
                    {
                        int num2 = (int)MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nکد معین وارد شده تکراری است . لطفا آنرا تغییر دهید", " ", " تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        // A new row gets an empty description and an empty Tafzili_Code, which
                        // matches the Tafzili_Code = '' test used in the duplicate lookup.
                        this.Sarfasl_Data.CanDelete = true;
                        this.Sarfasl_Data.Description = "";
                        this.Sarfasl_Data.Moien_Code = this.textBox_MoienJustCode.Text.Trim();
                        this.Sarfasl_Data.Tafzili_Code = "";
                        // The stored code joins the parts, for example Col "102" and Moien "0045"
                        // give "1020045".
                        this.Sarfasl_Data.SarfaslCode = this.Sarfasl_Data.Col_Code + this.Sarfasl_Data.Moien_Code;
                        this.m_SarfaslDA.Insert(this.Sarfasl_Data);
                        // The position is read before the grid is rebound, and the selection is
                        // then restored to the same row number. If that row no longer exists, it
                        // falls back to the last row. An empty grid gives -1 and no selection.
                        // This needs the list to have a current row.
                        int index = SarfaslList.dv.CurrentRow.Index;
                        // The list's own where clause is reused, so the grid shows the same
                        // filtered set, now including the new row and sorted by code.
                        SarfaslList.dv.DataSource = (object)this.m_SarfaslDA.FindDTO(SarfaslList.myWhereStr + " Order by SarfaslCode");
                        if (index == SarfaslList.dv.RowCount)
                            index = SarfaslList.dv.RowCount - 1;
                        if (index >= 0)
                            SarfaslList.dv.CurrentCell = SarfaslList.dv.Rows[index].Cells["SarfaslCode"];
                        // Resets the name and the full code to the next Moien code for this Col
                        // before the form closes.
                        this.textBox_MoienName.Text = "";
                        TextBox textBoxMoienCode = this.textBox_MoienCode;
                        string sarfaslCode = this.Sarfasl_Data.Col_Code;
                        string moienCode = this.m_SarfaslDA.RetMaxMoienCode(this.Sarfasl_Data.Col_Code);
                        string fullMoienCode = sarfaslCode + moienCode;
                        textBoxMoienCode.Text = fullMoienCode;
                        this.textBox_MoienName.Select();
                        this.Close();
                    }
                }
                else
                {
                    // Takes the four characters after the first three, so this assumes the
                    // combined code is a three-character Col_Code followed by a four-digit Moien
                    // code. For example, "1020045" gives "0045". A combined code shorter than
                    // seven characters throws here.
                    this.Sarfasl_Data.Moien_Code = this.textBox_MoienCode.Text.Substring(3, 4);
                    this.Sarfasl_Data.Tafzili_Code = "";
                    this.Sarfasl_Data.SarfaslCode = this.textBox_MoienCode.Text;
                    int RowCountAffecteds;
                    // Update reports a row count through the out parameter. A positive count and
                    // -1 each show their own message box, zero shows nothing, and the refresh and
                    // close below run in every case.
                    this.m_SarfaslDA.Update(this.Sarfasl_Data, out RowCountAffecteds);
                    if (RowCountAffecteds > 0)
                        MessageBox.Show("سرفصل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح سرفصل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    else if (-1 == RowCountAffecteds)
                        MessageBox.Show("سرفصل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    // The title and flag are switched back to new mode before the form closes.
                    this.Text = "تعريف حساب معين";
                    this.NewMode = true;
                    // The same position-keeping rebind as in the insert path, using the list's
                    // current row before DataSource is replaced.
                    int index = SarfaslList.dv.CurrentRow.Index;
                    SarfaslList.dv.DataSource = (object)this.m_SarfaslDA.FindDTO(SarfaslList.myWhereStr + " Order by SarfaslCode");
                    if (index == SarfaslList.dv.RowCount)
                        index = SarfaslList.dv.RowCount - 1;
                    if (index >= 0)
                        SarfaslList.dv.CurrentCell = SarfaslList.dv.Rows[index].Cells["SarfaslCode"];
                    this.textBox_MoienName.Text = "";
                    TextBox textBoxMoienCode = this.textBox_MoienCode;
                    string sarfaslCode = this.Sarfasl_Data.Col_Code;
                    string moienCode = this.m_SarfaslDA.RetMaxMoienCode(this.Sarfasl_Data.Col_Code);
                    string fullMoienCode = sarfaslCode + moienCode;
                    textBoxMoienCode.Text = fullMoienCode;
                    this.textBox_MoienName.Select();
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Lets the user pick a different Col account. On cancel nothing changes; otherwise the
        /// full code is rebuilt from the new Col code and its next Moien code.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Opened modally. Only an OK result is acted on.
            SarfaslList sarfaslList = new SarfaslList(1);
            if (sarfaslList.ShowDialog() != DialogResult.OK)
                return;
            // Later confirm writes go to the picked object, not the one passed to the constructor.
            this.Sarfasl_Data = sarfaslList.Sarfasl_Data;
            this.textBox_ColName.Text = this.m_SarfaslDA.GetColNameByCode(this.Sarfasl_Data.Col_Code);
            this.textBox_ColCode.Text = this.Sarfasl_Data.Col_Code;
            TextBox textBoxMoienCode = this.textBox_MoienCode;
            // Only the full code box gets the next Moien code. The Moien box keeps its text, and
            // in new mode the save reads Moien_Code from that box.
            string fullMoienCode = this.Sarfasl_Data.Col_Code + this.m_SarfaslDA.RetMaxMoienCode(this.Sarfasl_Data.Col_Code);
            textBoxMoienCode.Text = fullMoienCode;
            this.textBox_MoienName.Select();
        }

        /// <summary>
        /// Enter moves focus to the name box.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.textBox_MoienName.Select();
        }

        /// <summary>
        /// Same as textBox1_KeyDown, wired to the Col code box.
        /// </summary>
        private void textBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.textBox_MoienName.Select();
        }

        /// <summary>
        /// Enter moves focus to the confirm button.
        /// </summary>
        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.uiButton1.Select();
        }

        /// <summary>
        /// Same as textBox2_KeyDown, wired to the read-only full code box.
        /// </summary>
        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.uiButton1.Select();
        }

        /// <summary>
        /// Cancel button handler. Esc also reaches it, because the button is the form's
        /// CancelButton.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only backspace and characters that char.IsNumber accepts get through. That test also
        /// accepts non-Latin digits such as Persian ones. Pasted text does not pass through
        /// KeyPress.
        /// </summary>
        private void textBox_MoienJustCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\b' || char.IsNumber(e.KeyChar))
                return;
            e.Handled = true;
        }

        /// <summary>
        /// Keeps the full code box in step while typing, showing the padded form. For example, Col
        /// "102" with "45" shows "1020045". An empty box leaves the full code unchanged.
        /// </summary>
        private void textBox_MoienJustCode_TextChanged(object sender, EventArgs e)
        {
            switch (this.textBox_MoienJustCode.Text.Trim().Length)
            {
                // Each case prefixes as many zeros as bring the Moien part to four digits. Only
                // the full code box changes, and the Moien box's own text stays as typed.
                case 1:
                    TextBox textBoxMoienCode1 = this.textBox_MoienCode;
                    string textBoxColCode1 = this.textBox_ColCode.Text;
                    string moienJustCode1 = this.textBox_MoienJustCode.Text;
                    string fullMoienCode1 = textBoxColCode1 + "000" + moienJustCode1;
                    textBoxMoienCode1.Text = fullMoienCode1;
                    break;
                case 2:
                    TextBox textBoxMoienCode2 = this.textBox_MoienCode;
                    string textBoxColCode2 = this.textBox_ColCode.Text;
                    string moienJustCode2 = this.textBox_MoienJustCode.Text;
                    string fullMoienCode2 = textBoxColCode2 + "00" + moienJustCode2;
                    textBoxMoienCode2.Text = fullMoienCode2;
                    break;
                case 3:
                    TextBox textBoxMoienCode3 = this.textBox_MoienCode;
                    string textBoxColCode3 = this.textBox_ColCode.Text;
                    string moienJustCode3 = this.textBox_MoienJustCode.Text;
                    string fullMoienCode3 = textBoxColCode3 + "0" + moienJustCode3;
                    textBoxMoienCode3.Text = fullMoienCode3;
                    break;
                case 4:
                    TextBox textBoxMoienCode4 = this.textBox_MoienCode;
                    string textBoxColCode4 = this.textBox_ColCode.Text;
                    string moienJustCode4 = this.textBox_MoienJustCode.Text;
                    string fullMoienCode4 = textBoxColCode4 + moienJustCode4;
                    textBoxMoienCode4.Text = fullMoienCode4;
                    break;
            }
        }

        /// <summary>
        /// Pads the Moien box itself once focus leaves, so "45" becomes "0045". The new text raises
        /// TextChanged again, which then sees length four.
        /// </summary>
        private void textBox_MoienJustCode_Validated(object sender, EventArgs e)
        {
            // Trimmed lengths of zero or four fall through unchanged. An empty box therefore stays
            // empty, and the confirm handler reports it.
            switch (this.textBox_MoienJustCode.Text.Trim().Length)
            {
                case 1:
                    this.textBox_MoienJustCode.Text = "000" + this.textBox_MoienJustCode.Text;
                    break;
                case 2:
                    this.textBox_MoienJustCode.Text = "00" + this.textBox_MoienJustCode.Text;
                    break;
                case 3:
                    this.textBox_MoienJustCode.Text = "0" + this.textBox_MoienJustCode.Text;
                    break;
            }
        }

        /// <summary>
        /// Disposes the designer container, which holds the error provider, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls. The group boxes uiGroupBox1 and uiGroupBox2 and the
        /// buttons uiButton1 and uiButton2 belong to the base form and are only placed and wired
        /// here. The Col name, Col code and full code boxes are read-only. The Moien box is limited
        /// to four characters with a digit filter on KeyPress, and the name box to 150 characters.
        /// Every event handler in this form is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = (IContainer)new System.ComponentModel.Container();
            this.label1 = new Label();
            this.textBox_ColName = new TextBox();
            this.label2 = new Label();
            this.textBox_MoienName = new TextBox();
            this.label3 = new Label();
            this.textBox_MoienCode = new TextBox();
            this.label4 = new Label();
            this.textBox_ColCode = new TextBox();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.label7 = new Label();
            this.textBox_MoienJustCode = new TextBox();
            this.errorProvider1 = new ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)this.uiGroupBox1).BeginInit();
            ((Control)this.uiGroupBox1).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.uiGroupBox2).BeginInit();
            ((Control)this.uiGroupBox2).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.uiGroupBox3).BeginInit();
            ((Control)this.uiGroupBox3).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.uiGroupBox4).BeginInit();
            ((Control)this.uiGroupBox4).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider1).BeginInit();
            this.SuspendLayout();
            this.uiGroupBox1.Controls.Add(this.uiGroupBox4);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox3);
            ((Control)this.uiGroupBox1).Location = new Point(0, 59);
            ((Control)this.uiGroupBox1).Size = new Size(330, 302);
            ((Control)this.uiGroupBox2).Location = new Point(0, 361);
            ((Control)this.uiGroupBox2).Size = new Size(330, 59);
            this.uiButton2.DialogResult = DialogResult.Cancel;
            ((Control)this.uiButton2).Location = new Point(113, 12);
            ((Control)this.uiButton2).Size = new Size(100, 42);
            this.uiButton2.Text = "انصراف  Esc";
            ((Control)this.uiButton2).Click += new EventHandler(this.uiButton2_Click);
            ((Control)this.uiButton1).Location = new Point(8, 12);
            ((Control)this.uiButton1).Size = new Size(100, 42);
            this.uiButton1.Text = "تائید F3";
            ((Control)this.uiButton1).Click += new EventHandler(this.uiButton1_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(219, 35);
            this.label1.Name = "label1";
            this.label1.Size = new Size(33, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام :";
            this.textBox_ColName.BackColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, 192);
            this.textBox_ColName.Location = new Point(31, 28);
            this.textBox_ColName.Name = "textBox_ColName";
            this.textBox_ColName.ReadOnly = true;
            this.textBox_ColName.Size = new Size(185, 23);
            this.textBox_ColName.TabIndex = 1;
            this.textBox_ColName.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(216, 29);
            this.label2.Name = "label2";
            this.label2.Size = new Size(33, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "نام :";
            this.errorProvider1.SetIconAlignment((Control)this.textBox_MoienName, ErrorIconAlignment.MiddleLeft);
            this.textBox_MoienName.Location = new Point(27, 22);
            this.textBox_MoienName.MaxLength = 150;
            this.textBox_MoienName.Name = "textBox_MoienName";
            this.textBox_MoienName.Size = new Size(185, 23);
            this.textBox_MoienName.TabIndex = 3;
            this.textBox_MoienName.TextChanged += new EventHandler(this.textBox2_TextChanged);
            this.textBox_MoienName.KeyDown += new KeyEventHandler(this.textBox2_KeyDown);
            this.label3.AutoSize = true;
            this.label3.Location = new Point(216, 56);
            this.label3.Name = "label3";
            this.label3.Size = new Size(30, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "كد :";
            this.textBox_MoienCode.BackColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, 192);
            this.textBox_MoienCode.Location = new Point(115, 90);
            this.textBox_MoienCode.Name = "textBox_MoienCode";
            this.textBox_MoienCode.ReadOnly = true;
            this.textBox_MoienCode.Size = new Size(97, 23);
            this.textBox_MoienCode.TabIndex = 5;
            this.textBox_MoienCode.KeyDown += new KeyEventHandler(this.textBox3_KeyDown);
            this.label4.AutoSize = true;
            this.label4.Location = new Point(219, 60);
            this.label4.Name = "label4";
            this.label4.Size = new Size(30, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "كد :";
            this.textBox_ColCode.BackColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, 192);
            this.textBox_ColCode.Location = new Point(145, 53);
            this.textBox_ColCode.Name = "textBox_ColCode";
            this.textBox_ColCode.ReadOnly = true;
            this.textBox_ColCode.Size = new Size(71, 23);
            this.textBox_ColCode.TabIndex = 7;
            this.textBox_ColCode.KeyDown += new KeyEventHandler(this.textBox4_KeyDown);
            this.uiGroupBox3.Controls.Add(this.textBox_ColCode);
            this.uiGroupBox3.Controls.Add(this.label1);
            this.uiGroupBox3.Controls.Add(this.label4);
            this.uiGroupBox3.Controls.Add(this.textBox_ColName);
            this.uiGroupBox3.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
            ((Control)this.uiGroupBox3).Location = new Point(8, 19);
            ((Control)this.uiGroupBox3).Name = "uiGroupBox3";
            ((Control)this.uiGroupBox3).Size = new Size(310, 88);
            ((Control)this.uiGroupBox3).TabIndex = 8;
            this.uiGroupBox3.Text = "مشخصات حساب كل   ";
            this.uiGroupBox4.Controls.Add(this.textBox_MoienCode);
            this.uiGroupBox4.Controls.Add(this.label7);
            this.uiGroupBox4.Controls.Add(this.textBox_MoienName);
            this.uiGroupBox4.Controls.Add(this.textBox_MoienJustCode);
            this.uiGroupBox4.Controls.Add(this.label2);
            this.uiGroupBox4.Controls.Add(this.label3);
            this.uiGroupBox4.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
            ((Control)this.uiGroupBox4).Location = new Point(12, 113);
            ((Control)this.uiGroupBox4).Name = "uiGroupBox4";
            ((Control)this.uiGroupBox4).Size = new Size(306, 135);
            ((Control)this.uiGroupBox4).TabIndex = 9;
            this.uiGroupBox4.Text = "مشخصات حساب معين   ";
            this.label7.AutoSize = true;
            this.label7.Location = new Point(215, 93);
            this.label7.Name = "label7";
            this.label7.Size = new Size(76, 21);
            this.label7.TabIndex = 16;
            this.label7.Text = "کد سرفصل :";
            this.label7.UseCompatibleTextRendering = true;
            this.textBox_MoienJustCode.Location = new Point(141, 53);
            this.textBox_MoienJustCode.MaxLength = 4;
            this.textBox_MoienJustCode.Name = "textBox_MoienJustCode";
            this.textBox_MoienJustCode.RightToLeft = RightToLeft.No;
            this.textBox_MoienJustCode.Size = new Size(71, 23);
            this.textBox_MoienJustCode.TabIndex = 15;
            this.textBox_MoienJustCode.TextChanged += new EventHandler(this.textBox_MoienJustCode_TextChanged);
            this.textBox_MoienJustCode.Validated += new EventHandler(this.textBox_MoienJustCode_Validated);
            this.textBox_MoienJustCode.KeyPress += new KeyPressEventHandler(this.textBox_MoienJustCode_KeyPress);
            this.errorProvider1.ContainerControl = (ContainerControl)this;
            this.AutoScaleDimensions = new SizeF(7f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = (IButtonControl)this.uiButton2;
            this.ClientSize = new Size(330, 420);
            this.Margin = new Padding(6, 6, 6, 6);
            this.Name = "SarfaslMoienForm";
            this.Text = "SarfaslMoienForm";
            this.Load += new EventHandler(this.SarfaslMoienForm_Load);
            ((System.ComponentModel.ISupportInitialize)this.uiGroupBox1).EndInit();
            ((Control)this.uiGroupBox1).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.uiGroupBox2).EndInit();
            ((Control)this.uiGroupBox2).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.uiGroupBox3).EndInit();
            ((Control)this.uiGroupBox3).ResumeLayout(false);
            ((Control)this.uiGroupBox3).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.uiGroupBox4).EndInit();
            ((Control)this.uiGroupBox4).ResumeLayout(false);
            ((Control)this.uiGroupBox4).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
