/*
 * Provides a dialog for creating or editing one common-status record, which has a single name
 * field, and keeps the shared grid in CommonStatusList in step with it. The parameterless
 * constructor opens the form in new mode. The other constructor opens it in edit mode for a given
 * record. The navigation buttons move the current row of CommonStatusList.dv and reload that row's
 * record through CommonStatusDA. Both save buttons validate the name and warn about duplicates,
 * then insert or update. They then reload the grid with the list's filter and sort and reselect
 * the saved row. uiButton1 then clears the form for another entry, while uiButton2 closes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telbelor;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
  public class CommonStatusForm : BaseForm1
  {
    private IContainer components = (IContainer) null;
    private TextBox textBox1;
    private ErrorProvider errorProvider1;
    private Label label1;
    private CommonStatusDA m_CommonStatusDA;
    /// <summary>
    /// Record the form reads from and writes to: a fresh instance in new mode, the caller's
    /// instance in edit mode, and replaced after each navigation or save-and-new.
    /// </summary>
    public CommonStatusDATA CommonStatus_Data;
    /// <summary>
    /// Set by the save handlers when the trimmed name is blank and cleared as soon as the text
    /// becomes non-blank; while true, saving stops before any insert or update.
    /// </summary>
    private bool _Error;
    /// <summary>
    /// Chooses Insert over Update and turns the duplicate-name prompt on. Navigation sets it false,
    /// and a completed update sets it back to true.
    /// </summary>
    private bool NewMode;
    private CommonDA m_CommonDA;

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = (IContainer) new Container();
      this.textBox1 = new TextBox();
      this.errorProvider1 = new ErrorProvider(this.components);
      this.label1 = new Label();
      this.uiGroupBox1.BeginInit();
      this.uiGroupBox1.SuspendLayout();
      this.uiGroupBox2.BeginInit();
      this.uiGroupBox2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)this.errorProvider1).BeginInit();
      this.SuspendLayout();
      this.uiGroupBox1.Controls.Add(this.label1);
      this.uiGroupBox1.Controls.Add(this.textBox1);
      this.uiGroupBox1.Location = new Point(0, 59);
      this.uiGroupBox1.Size = new Size(505, 104);
      this.uiGroupBox2.Location = new Point(0, 163);
      this.uiGroupBox2.Size = new Size(505, 67);
      this.uiButton2.Click += new EventHandler(this.uiButton2_Click);
      this.uiButton1.Click += new EventHandler(this.uiButton1_Click);
      this.textBox1.Location = new Point(34, 47);
      this.textBox1.MaxLength = 50;
      this.textBox1.Name = "textBox1";
      this.textBox1.Size = new Size(361, 23);
      this.textBox1.TabIndex = 0;
      this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
      this.errorProvider1.ContainerControl = (ContainerControl) this;
      this.label1.AutoSize = true;
      this.label1.Location = new Point(401, 50);
      this.label1.Name = "label1";
      this.label1.Size = new Size(73, 21);
      this.label1.TabIndex = 1;
      this.label1.Text = "نام وضعیت :";
      this.label1.UseCompatibleTextRendering = true;
      this.AutoScaleDimensions = new SizeF(7f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(505, 230);
      this.Margin = new Padding(6, 6, 6, 6);
      this.Name = "CommonStatusForm";
      this.Text = "CommonStatusForm";
      this.Load += new EventHandler(this.CommonStatusForm_Load);
      this.uiGroupBox1.EndInit();
      this.uiGroupBox1.ResumeLayout(false);
      this.uiGroupBox1.PerformLayout();
      this.uiGroupBox2.EndInit();
      this.uiGroupBox2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)this.errorProvider1).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    public CommonStatusForm()
    {
      this.InitializeComponent();
      this.NewMode = true;
      this.CommonStatus_Data = new CommonStatusDATA();
      this.m_CommonStatusDA = new CommonStatusDA();
      this.Text = "معرفی وضعیت عمومی جدید";
      this.textBox1.Select();
    }

    public CommonStatusForm(CommonStatusDATA myCommonStatusdata)
    {
      this.InitializeComponent();
      // Edit mode keeps the caller's instance, so fields written on save land on that same object.
      this.NewMode = false;
      this.m_CommonStatusDA = new CommonStatusDA();
      this.CommonStatus_Data = myCommonStatusdata;
      this.Text = "اصلاح مشخصات وضعیت عمومی";
      this.toolStrip1.Visible = true;
      this.FillForm(this.CommonStatus_Data);
      this.textBox1.Select();
    }

    private void FillForm(CommonStatusDATA myCommonStatusdata)
    {
        this.textBox1.Text = myCommonStatusdata.CommonStatusName;
    }

    private void ClearMyForm()
    {
      this.textBox1.Text = "";
    }

    private void CommonStatusForm_Load(object sender, EventArgs e)
    {
      // m_CommonStatusDA is already created by both constructors, so normally only m_CommonDA is
      // created here.
      this.m_CommonDA = new CommonDA();
      if (this.m_CommonStatusDA != null)
        return;
      this.m_CommonStatusDA = new CommonStatusDA();
    }

    protected override void Last_toolStripButton_Click(object sender, EventArgs e)
    {
      // The navigation handlers all share one pattern. Each moves CurrentCell on the shared grid,
      // reads CommonStatusId from the new current row, and reloads the record with GetById, so the
      // form shows stored data rather than the grid's copy.
      if (CommonStatusList.dv.RowCount <= 0)
        return;
      this.NewMode = false;
      int index = CommonStatusList.dv.CurrentRow.Index;
      CommonStatusList.dv.CurrentCell = CommonStatusList.dv.Rows[CommonStatusList.dv.RowCount - 1].Cells[CommonStatusList.ColumnSearch];
      int myId = Convert.ToInt32(CommonStatusList.dv.CurrentRow.Cells["CommonStatusId"].Value);
      this.CommonStatus_Data = this.m_CommonStatusDA.GetById(myId);
      this.FillForm(this.CommonStatus_Data);
    }

    protected override void Next_toolStripButton_Click(object sender, EventArgs e)
    {
      if (CommonStatusList.dv.CurrentRow == null)
        return;
      int index = CommonStatusList.dv.CurrentRow.Index;
      // With 5 rows the last index is 4, so 4 >= 4 returns and nothing moves.
      if (index >= CommonStatusList.dv.RowCount - 1)
        return;
      this.NewMode = false;
      CommonStatusList.dv.CurrentCell = CommonStatusList.dv.Rows[index + 1].Cells[CommonStatusList.ColumnSearch];
      int myId = Convert.ToInt32(CommonStatusList.dv.CurrentRow.Cells["CommonStatusId"].Value);
      this.CommonStatus_Data = this.m_CommonStatusDA.GetById(myId);
      this.FillForm(this.CommonStatus_Data);
    }

    protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
    {
      if (CommonStatusList.dv.CurrentRow == null)
        return;
      int index = CommonStatusList.dv.CurrentRow.Index;
      // Index 0 is already the first row, so there is nothing before it.
      if (index <= 0)
        return;
      this.NewMode = false;
      CommonStatusList.dv.CurrentCell = CommonStatusList.dv.Rows[index - 1].Cells[CommonStatusList.ColumnSearch];
      int myId = Convert.ToInt32(CommonStatusList.dv.CurrentRow.Cells["CommonStatusId"].Value);
      this.CommonStatus_Data = this.m_CommonStatusDA.GetById(myId);
      this.FillForm(this.CommonStatus_Data);
    }

    protected override void First_toolStripButton_Click(object sender, EventArgs e)
    {
      if (CommonStatusList.dv.RowCount <= 0)
        return;
      this.NewMode = false;
      int index = CommonStatusList.dv.CurrentRow.Index;
      CommonStatusList.dv.CurrentCell = CommonStatusList.dv.Rows[0].Cells[CommonStatusList.ColumnSearch];
      int myId = Convert.ToInt32(CommonStatusList.dv.CurrentRow.Cells["CommonStatusId"].Value);
      this.CommonStatus_Data = this.m_CommonStatusDA.GetById(myId);
      this.FillForm(this.CommonStatus_Data);
    }

    private void textBox1_TextChanged(object sender, EventArgs e)
    {
      // Only clears an error here; the error is raised only by the save handlers.
      if (!(this.textBox1.Text.Trim() != ""))
        return;
      this._Error = false;
      this.errorProvider1.SetError(this.textBox1, "");
    }

    private void uiButton1_Click(object sender, EventArgs e)
    {
      // Saves and then leaves the form empty in new mode, ready for the next entry.
      if (this.textBox1.Text.Trim() != "")
      {
        this._Error = false;
      }
      else
      {
        this._Error = true;
        this.errorProvider1.SetError(this.textBox1, "لطفا نام وضعیت عمومی را وارد کنید");
      }
      bool canSave = true;
      string strMsg = "نام وضعیت عمومی تكراري است . آيا ثبت شود ؟";
      // Looks for an existing record with exactly the typed name. This runs even when the name is
      // blank, before the error check further down.
      IList<CommonStatusDTO> commonStatusDtoList = this.m_CommonStatusDA.FindDTO(" where CommonStatusName='" + this.textBox1.Text.Replace("'", "''") + "'");
      // The duplicate prompt appears only in new mode; edits that rename to an existing name are
      // saved without asking, and answering anything but OK cancels the save.
      if (commonStatusDtoList.Count > 0 && this.NewMode)
        canSave = MsgBox.ShowMessage(0, strMsg, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK;
      if (this._Error || !canSave)
        return;
      // The id is kept so the saved row can be found after the grid reloads; for an insert it is
      // replaced by the id that Insert returns.
      int commonStatusId = this.CommonStatus_Data.CommonStatusId;
      this.CommonStatus_Data.CommonStatusName = SafeFarsiStr(this.textBox1.Text);
      if (this.NewMode)
      {
        commonStatusId = this.m_CommonStatusDA.Insert(this.CommonStatus_Data);
      }
      else
      {
        int NetWorkCode = 0;
        // A nonzero NetWorkCode shows a warning, but the handler still goes on to reload the grid
        // and reset the form.
        this.m_CommonStatusDA.Update(this.CommonStatus_Data, out NetWorkCode);
        if (NetWorkCode != 0)
          MessageBox.Show("وضعیت عمومی مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح وضعیت عمومی ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
        // After an update the form switches to new mode, so the next save inserts rather than
        // updating the old record.
        this.NewMode = true;
      }
      // Rebuilds the grid from the list's own where clause, sort column and sort direction, so the
      // list keeps the filter and order the user chose.
      CommonStatusList.dv.DataSource = (object) this.m_CommonStatusDA.FindDTO(CommonStatusList.myWhereStr + " Order by " + CommonStatusList.ColumnSearch + CommonStatusList._SortMode);
      // Finds the saved row by id and moves the cursor and scroll to it. For example, if id 7
      // lands at row 3 after sorting, row 3 becomes current and is scrolled to the top.
      for (int index = 0; index < CommonStatusList.dv.RowCount; ++index)
      {
        if (Convert.ToInt32(CommonStatusList.dv.Rows[index].Cells["CommonStatusId"].Value) == commonStatusId)
        {
          CommonStatusList.dv.CurrentCell = CommonStatusList.dv.Rows[index].Cells[CommonStatusList.ColumnSearch];
          CommonStatusList.dv.FirstDisplayedScrollingRowIndex = index;
          break;
        }
      }
      this.ClearMyForm();
      // A fresh record is needed so the next insert does not reuse the object just saved.
      this.CommonStatus_Data = new CommonStatusDATA();
      this.textBox1.Select();
    }

    private void uiButton2_Click(object sender, EventArgs e)
    {
      // Same validation, duplicate check, save and grid reload as uiButton1, but ends by closing
      // the form instead of clearing it.
      if (this.textBox1.Text.Trim() != "")
      {
        this._Error = false;
      }
      else
      {
        this._Error = true;
        this.errorProvider1.SetError(this.textBox1, "لطفا نام وضعیت عمومی را وارد کنید");
      }
      bool canSave = true;
      string strMsg = "نام وضعیت عمومی تكراري است . آيا ثبت شود ؟";
      IList<CommonStatusDTO> commonStatusDtoList = this.m_CommonStatusDA.FindDTO(" where CommonStatusName='" + this.textBox1.Text.Replace("'", "''") + "'");
      if (commonStatusDtoList.Count > 0 && this.NewMode)
        canSave = MsgBox.ShowMessage(0, strMsg, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK;
      if (this._Error || !canSave)
        return;
      int commonStatusId = this.CommonStatus_Data.CommonStatusId;
      this.CommonStatus_Data.CommonStatusName = SafeFarsiStr(this.textBox1.Text);
      if (this.NewMode)
      {
        commonStatusId = this.m_CommonStatusDA.Insert(this.CommonStatus_Data);
        int rowCount = CommonStatusList.dv.RowCount;
      }
      else
      {
        int NetWorkCode = 0;
        this.m_CommonStatusDA.Update(this.CommonStatus_Data, out NetWorkCode);
        if (NetWorkCode != 0)
          MessageBox.Show("وضعیت عمومی مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح وضعیت عمومی ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
        int index = CommonStatusList.dv.CurrentRow.Index;
        this.NewMode = true;
      }
      // The grid reload and row reselection happen before Close, so the list already shows and
      // selects the saved record when the form disappears.
      CommonStatusList.dv.DataSource = (object) this.m_CommonStatusDA.FindDTO(CommonStatusList.myWhereStr + " Order by " + CommonStatusList.ColumnSearch + CommonStatusList._SortMode);
      for (int index = 0; index < CommonStatusList.dv.RowCount; ++index)
      {
        if (Convert.ToInt32(CommonStatusList.dv.Rows[index].Cells["CommonStatusId"].Value) == commonStatusId)
        {
          CommonStatusList.dv.CurrentCell = CommonStatusList.dv.Rows[index].Cells[CommonStatusList.ColumnSearch];
          CommonStatusList.dv.FirstDisplayedScrollingRowIndex = index;
          break;
        }
      }
      this.Close();
    }
  }
}
