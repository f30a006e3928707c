/*
 * Adds or edits one scale record (scale number, IP text and model code) and keeps the shared
 * ScaleList.dv grid in step with it. The constructor that is called picks the mode: the
 * parameterless one starts in insert mode with a blank record, and the other loads a given record
 * in edit mode and remembers its ScaleID. The toolbar handlers move the grid's current row, read
 * that row's ScaleID, reload the full record through the data-access object and show it with
 * FillForm, always leaving insert mode. Both save buttons validate, copy the controls into
 * MizanNetScale_DATA, insert or update, then rebind the grid and reselect the saved row; one
 * clears the form and the other closes it.
 */
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Form for adding or editing one networked scale. It also steps through the rows of the static
    /// ScaleList.dv grid, so that list must be open and bound while this form is used.
    /// </summary>
    public class ScaleForm : BaseForm1
    {
        /// <summary>
        /// Data-access object used here for lookups by ID, duplicate checks, insert, update and
        /// reloading the list; each constructor creates its own.
        /// </summary>
        private MizanNetScaleDA m_MizanNetScaleDA;
        /// <summary>
        /// Record that the save handlers fill from the controls before Insert or Update; it is
        /// replaced on every navigation and after a save-and-new.
        /// </summary>
        public MizanNetScaleDATA MizanNetScale_DATA;
        /// <summary>
        /// Both save handlers write only while this is false.
        /// </summary>
        private bool _Error;
        /// <summary>
        /// True makes a save call Insert and lets any existing row with the chosen number block it;
        /// false makes a save call Update with _OldScaleID.
        /// </summary>
        private bool NewMode;
        /// <summary>
        /// ScaleID of the record as last loaded; it is the key passed to Update and the value
        /// compared in the duplicate check.
        /// </summary>
        private int _OldScaleID;
        private IContainer components;
        private Label label1;
        private ErrorProvider errorProvider1;
        private IntegerUpDown integerUpDown_ScaleId;
        private Label label6;
        private TextBox textBox_ScaleIP;
        private Label label2;
        private ComboBox comboBox_ModelId;

        /// <summary>
        /// Insert-mode constructor; unlike the edit constructor it leaves toolStrip1 as the base
        /// form sets it.
        /// </summary>
        public ScaleForm()
        {
            this.InitializeComponent();
            this.NewMode = true;
            this.MizanNetScale_DATA = new MizanNetScaleDATA();
            this.m_MizanNetScaleDA = new MizanNetScaleDA();
            this.Text = "معرفی ترازوی جدید";
            this.ClearMyForm();
            this.integerUpDown_ScaleId.Select();
        }

        /// <summary>
        /// Edit-mode constructor; the passed record is the one the save handlers write into until
        /// navigation or a save replaces it.
        /// </summary>
        public ScaleForm(MizanNetScaleDATA myMizanNetScaleDATA)
        {
            this.InitializeComponent();
            this.NewMode = false;
            this.m_MizanNetScaleDA = new MizanNetScaleDA();
            this.MizanNetScale_DATA = myMizanNetScaleDATA;
            // Update is keyed by the ID the record had when loaded, so the original ID is kept
            // apart from the edited ScaleID.
            this._OldScaleID = myMizanNetScaleDATA.ScaleID;
            this.Text = "اصلاح شماره ترازو";
            
            // Made visible only here, so the toolbar is shown for an edit session but not for a
            // fresh entry.
            this.toolStrip1.Visible = true;
            this.FillForm(this.MizanNetScale_DATA);
            // In edit mode the scale number stays fixed and only the address and model change.
            this.integerUpDown_ScaleId.Enabled = false;
            this.integerUpDown_ScaleId.Select();
        }

        /// <summary>
        /// Shows a loaded record in the three controls; it is called by the edit constructor and by
        /// every navigation handler after GetByScaleId.
        /// </summary>
        private void FillForm(MizanNetScaleDATA myMizanNetScaleDATA)
        {
            this.integerUpDown_ScaleId.Value = myMizanNetScaleDATA.ScaleID;
            this.textBox_ScaleIP.Text = myMizanNetScaleDATA.ScaleIP;
            // Stored model codes 10/20/30 map to combo indexes 0/1/2. This must match the combo
            // item order and the reverse switches in both save handlers. An unknown code shows as
            // index 0, so saving it unchanged writes 10.
            switch (myMizanNetScaleDATA.ModelID)
            {
                case 10:
                    this.comboBox_ModelId.SelectedIndex = 0;
                    break;
                case 20:
                    this.comboBox_ModelId.SelectedIndex = 1;
                    break;
                case 30:
                    this.comboBox_ModelId.SelectedIndex = 2;
                    break;
                default:
                    this.comboBox_ModelId.SelectedIndex = 0;
                    break;
            }
            
            // Reset on every navigation so a later Update targets the record now shown, not the
            // one the form opened with.
            this._OldScaleID = myMizanNetScaleDATA.ScaleID;
        }

        /// <summary>
        /// Resets only the controls; MizanNetScale_DATA, NewMode and _OldScaleID are left alone, so
        /// callers set those themselves.
        /// </summary>
        private void ClearMyForm()
        {
            // 20 is the up-down's Minimum (range 20..29), so new entries start at the lowest
            // allowed scale number.
            this.integerUpDown_ScaleId.Value = 20;
            this.textBox_ScaleIP.Text = "";
            // Index 0 saves as model code 10.
            this.comboBox_ModelId.SelectedIndex = 0;
        }

        /// <summary>
        /// Wired to Load in InitializeComponent; all setup is done in the constructors.
        /// </summary>
        private void ScaleForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Jumps to the last grid row. Setting CurrentCell is what moves CurrentRow, so the ScaleID
        /// is read only after that assignment.
        /// </summary>
        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            // An empty grid leaves the form and its mode unchanged.
            if (ScaleList.dv.RowCount > 0)
            {
                // Any navigation switches the form to edit mode for the loaded record.
                this.NewMode = false;
                int index = ScaleList.dv.CurrentRow.Index;
                // Rows are addressed through the ColumnSearch cell; with 5 rows this selects row
                // index 4.
                ScaleList.dv.CurrentCell = ScaleList.dv.Rows[ScaleList.dv.RowCount - 1].Cells[ScaleList.ColumnSearch];
                // The grid holds list DTOs, so only the ID is read from it and the full record is
                // reloaded. This assumes IDs in the grid are unique.
                int ScaleId = Convert.ToInt32(ScaleList.dv.CurrentRow.Cells["ScaleID"].Value);
                MizanNetScaleDATA FirstScale = this.m_MizanNetScaleDA.GetByScaleId(ScaleId);
                this.MizanNetScale_DATA = FirstScale;
                this.FillForm(this.MizanNetScale_DATA);
            }
        }

        /// <summary>
        /// Moves one row down from the grid's current row and loads that record; with no current
        /// row nothing happens.
        /// </summary>
        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            if (ScaleList.dv.CurrentRow != null)
            {
                int index = ScaleList.dv.CurrentRow.Index;
                // Stops at the last row; navigation does not wrap.
                if (index < (ScaleList.dv.RowCount - 1))
                {
                    this.NewMode = false;
                    // CurrentRow becomes index + 1, so with index 2 the next line reads the
                    // ScaleID of row 3.
                    ScaleList.dv.CurrentCell = ScaleList.dv.Rows[index + 1].Cells[ScaleList.ColumnSearch];
                    int ScaleId = Convert.ToInt32(ScaleList.dv.CurrentRow.Cells["ScaleID"].Value);
                    MizanNetScaleDATA scaleNext = this.m_MizanNetScaleDA.GetByScaleId(ScaleId);
                    this.MizanNetScale_DATA = scaleNext;
                    this.FillForm(this.MizanNetScale_DATA);
                }
            }
        }

        /// <summary>
        /// Mirror of the Next handler, one row up; with no current row nothing happens.
        /// </summary>
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (ScaleList.dv.CurrentRow != null)
            {
                int index = ScaleList.dv.CurrentRow.Index;
                // Stops at the first row; navigation does not wrap.
                if (index > 0)
                {
                    this.NewMode = false;
                    // With index 3 this makes row 2 current before its ScaleID is read.
                    ScaleList.dv.CurrentCell = ScaleList.dv.Rows[index - 1].Cells[ScaleList.ColumnSearch];
                    int ScaleId = Convert.ToInt32(ScaleList.dv.CurrentRow.Cells["ScaleID"].Value);
                    MizanNetScaleDATA scalePrevious = this.m_MizanNetScaleDA.GetByScaleId(ScaleId);
                    this.MizanNetScale_DATA = scalePrevious;
                    this.FillForm(this.MizanNetScale_DATA);
                }
            }
        }

        /// <summary>
        /// Jumps to row 0 whatever the current row is; it is guarded by RowCount rather than by
        /// CurrentRow.
        /// </summary>
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (ScaleList.dv.RowCount > 0)
            {
                this.NewMode = false;
                int index = ScaleList.dv.CurrentRow.Index;
                ScaleList.dv.CurrentCell = ScaleList.dv.Rows[0].Cells[ScaleList.ColumnSearch];
                int ScaleId = Convert.ToInt32(ScaleList.dv.CurrentRow.Cells["ScaleID"].Value);
                MizanNetScaleDATA FirstScale = this.m_MizanNetScaleDA.GetByScaleId(ScaleId);
                this.MizanNetScale_DATA = FirstScale;
                this.FillForm(this.MizanNetScale_DATA);
            }
        }

        /// <summary>
        /// Save-and-new. Checks run in order, and the first failure shows a message and returns
        /// before anything is written: duplicate number, then empty IP.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // check dup
            IList<ScaleDTO> SCALE1 = this.m_MizanNetScaleDA.FindDTO(" where ScaleID='" + this.integerUpDown_ScaleId.Value + "'");
            // In edit mode a match is the record itself unless the scale number was changed.
            if ((SCALE1.Count > 0) && (this.NewMode || this.integerUpDown_ScaleId.Value != this._OldScaleID))
            {
                string m = "شماره ترازو تكراري است . شماره دیگری انتخاب نمائید";
                MsgBox.ShowMessage(0, m, " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }


            // check empty
            if (this.textBox_ScaleIP.Text.Trim() == "")
            {
                string mess = "لصفا ، آی پی ترازو را وارد نمایید";
                MsgBox.ShowMessage(0, mess, " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }

            if (!this._Error)
            {
                // The up-down range 20..29 bounds the number written here.
                this.MizanNetScale_DATA.ScaleID = this.integerUpDown_ScaleId.Value;
                this.MizanNetScale_DATA.ScaleIP = this.textBox_ScaleIP.Text.Trim();

                // Inverse of FillForm's switch: index 1 saves 20 and index 2 saves 30; the default
                // covers any other index, such as -1.
                switch (this.comboBox_ModelId.SelectedIndex)
                {
                    case 0:
                        this.MizanNetScale_DATA.ModelID = 10;
                        break;
                    case 1:
                        this.MizanNetScale_DATA.ModelID = 20;
                        break;
                    case 2:
                        this.MizanNetScale_DATA.ModelID = 30;
                        break;
                    default:
                        this.MizanNetScale_DATA.ModelID = 10;
                        break;
                }
                // Every save marks the scale as in use.
                this.MizanNetScale_DATA.Used = 1;

                // Captured before the form is cleared so the saved row can be reselected in the
                // list.
                int Scale_ID = this.MizanNetScale_DATA.ScaleID;
                // for Insert
                if (this.NewMode)
                {
                    this.m_MizanNetScaleDA.Insert(this.MizanNetScale_DATA);
                }
                else// for Update
                {
                    // _OldScaleID is passed as the key together with the edited record.
                    this.m_MizanNetScaleDA.Update(this._OldScaleID, this.MizanNetScale_DATA);
                    // The form is cleared below for a fresh entry, so it returns to insert mode.
                    this.NewMode = true;
                }

                // Rebinds with the list's own filter and sort so the grid matches the list screen.
                // If the saved scale falls outside the filter, the loop below finds nothing and
                // the current cell is left as is.
                ScaleList.dv.DataSource = this.m_MizanNetScaleDA.FindDTO(ScaleList.myWhereStr + " Order by " + ScaleList.ColumnSearch + ScaleList._SortMode);
                // Linear search by ScaleID; if saved scale 24 sits at row 3, row 3 becomes current
                // and is scrolled to the top.
                int i;
                for (i = 0; i < ScaleList.dv.RowCount; i++)
                {
                    int myID = Convert.ToInt32(ScaleList.dv.Rows[i].Cells["ScaleID"].Value);
                    if (myID == Scale_ID)
                    {
                        ScaleList.dv.CurrentCell = ScaleList.dv.Rows[i].Cells[ScaleList.ColumnSearch];
                        ScaleList.dv.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }
                // Save-and-new: the form is reset for the next scale. The data object is replaced
                // so the next Insert does not reuse the instance just saved.
                this.ClearMyForm();
                // Re-enabled because the edit constructor disables it, and a new entry may pick
                // any number in range.
                this.integerUpDown_ScaleId.Enabled = true;
                // The following Insert writes into this fresh object.
                this.MizanNetScale_DATA = new MizanNetScaleDATA();
                this.integerUpDown_ScaleId.Select();
            }
        }

        /// <summary>
        /// Same checks and save as uiButton1_Click, but the form closes afterwards instead of
        /// clearing.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            // check dup
            IList<ScaleDTO> SCALE1 = this.m_MizanNetScaleDA.FindDTO(" where ScaleID='" + this.integerUpDown_ScaleId.Value + "'");
            // Same rule as the save-and-new handler: in edit mode the record's own row is not a
            // duplicate unless its number changed.
            if ((SCALE1.Count > 0) && (this.NewMode || this.integerUpDown_ScaleId.Value != this._OldScaleID))
            {
                string m = "شماره ترازو تكراري است . شماره دیگری انتخاب نمائید";
                MsgBox.ShowMessage(0, m, " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }


            // check empty
            if (this.textBox_ScaleIP.Text.Trim() == "")
            {
                string mess = "لصفا ، آی پی ترازو را وارد نمایید";
                MsgBox.ShowMessage(0, mess, " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }



            if (!this._Error)
            {
                this.MizanNetScale_DATA.ScaleID = this.integerUpDown_ScaleId.Value;
                this.MizanNetScale_DATA.ScaleIP = this.textBox_ScaleIP.Text.Trim();
                // Set before the model code here; these are separate assignments, so the values
                // written match the save-and-new handler.
                this.MizanNetScale_DATA.Used = 1;
                switch (this.comboBox_ModelId.SelectedIndex)
                {
                    case 0:
                        this.MizanNetScale_DATA.ModelID = 10;
                        break;
                    case 1:
                        this.MizanNetScale_DATA.ModelID = 20;
                        break;
                    case 2:
                        this.MizanNetScale_DATA.ModelID = 30;
                        break;
                    default:
                        this.MizanNetScale_DATA.ModelID = 10;
                        break;
                }

                int Scale_ID = this.MizanNetScale_DATA.ScaleID;
                // for Insert
                if (this.NewMode)
                {
                    this.m_MizanNetScaleDA.Insert(this.MizanNetScale_DATA);
                }
                else// for Update
                {
                    this.m_MizanNetScaleDA.Update(this._OldScaleID, this.MizanNetScale_DATA);
                    // Insert mode is restored even though the form closes right after.
                    this.NewMode = true;
                }

                // Same rebind and reselect as the save-and-new handler, done before closing so the
                // list shows the saved row as current.
                ScaleList.dv.DataSource = this.m_MizanNetScaleDA.FindDTO(ScaleList.myWhereStr + " Order by " + ScaleList.ColumnSearch + ScaleList._SortMode);
                int i;
                for (i = 0; i < ScaleList.dv.RowCount; i++)
                {
                    int myID = Convert.ToInt32(ScaleList.dv.Rows[i].Cells["ScaleID"].Value);
                    if (myID == Scale_ID)
                    {
                        ScaleList.dv.CurrentCell = ScaleList.dv.Rows[i].Cells[ScaleList.ColumnSearch];
                        ScaleList.dv.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }
                // Reached only after a save; a failed check returns earlier and leaves the form
                // open with its input.
                base.Close();
            }
        }


        /// <summary>
        /// Disposes the designer container, which owns errorProvider1, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and places them in the base form's uiGroupBox1, and wires both save
        /// buttons and the Load handler. ClearMyForm, FillForm and the save switches depend on the
        /// up-down range 20..29 and on the order of the three combo items.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.integerUpDown_ScaleId = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_ScaleIP = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_ModelId = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.comboBox_ModelId);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.textBox_ScaleIP);
            this.uiGroupBox1.Controls.Add(this.label6);
            this.uiGroupBox1.Controls.Add(this.integerUpDown_ScaleId);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(380, 231);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 290);
            this.uiGroupBox2.Size = new System.Drawing.Size(380, 66);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(148, 17);
            this.uiButton2.Size = new System.Drawing.Size(132, 38);
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(6, 16);
            this.uiButton1.Size = new System.Drawing.Size(132, 39);
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(240, 60);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(77, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "شماره ترازو :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // integerUpDown_ScaleId
            // 
            this.integerUpDown_ScaleId.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_ScaleId.Location = new System.Drawing.Point(157, 49);
            this.integerUpDown_ScaleId.Maximum = 29;
            this.integerUpDown_ScaleId.Minimum = 20;
            this.integerUpDown_ScaleId.Name = "integerUpDown_ScaleId";
            this.integerUpDown_ScaleId.Size = new System.Drawing.Size(61, 38);
            this.integerUpDown_ScaleId.TabIndex = 1;
            this.integerUpDown_ScaleId.UpDownStyle = Janus.Windows.GridEX.UpDownStyle.Default;
            this.integerUpDown_ScaleId.UseCompatibleTextRendering = true;
            this.integerUpDown_ScaleId.Value = 20;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(240, 109);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(77, 21);
            this.label6.TabIndex = 6;
            this.label6.Text = "آی پی ترازو :";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // textBox_ScaleIP
            // 
            this.textBox_ScaleIP.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_ScaleIP.Location = new System.Drawing.Point(47, 97);
            this.textBox_ScaleIP.MaxLength = 20;
            this.textBox_ScaleIP.Name = "textBox_ScaleIP";
            this.textBox_ScaleIP.Size = new System.Drawing.Size(171, 33);
            this.textBox_ScaleIP.TabIndex = 23;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(240, 154);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(64, 21);
            this.label2.TabIndex = 24;
            this.label2.Text = "مدل ترازو :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // comboBox_ModelId
            // 
            this.comboBox_ModelId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ModelId.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_ModelId.FormattingEnabled = true;
            this.comboBox_ModelId.Items.AddRange(new object[] {
            "DIGI SM-100",
            "DIGI RM-60",
            "DIGI 5300"});
            this.comboBox_ModelId.Location = new System.Drawing.Point(49, 148);
            this.comboBox_ModelId.Name = "comboBox_ModelId";
            this.comboBox_ModelId.Size = new System.Drawing.Size(169, 27);
            this.comboBox_ModelId.TabIndex = 25;
            // 
            // ScaleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 356);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ScaleForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Text = "ScaleForm";
            this.Load += new System.EventHandler(this.ScaleForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
