/*
 * Event handlers for the Sarfasl advanced print form. Choosing a Sarfasl fills its code box. When
 * the similar-code option is on and the code is 11 characters long, related Sarfasl codes load
 * into a checked drop-down, and the checked ones are gathered into LastSilmilarSarfaslCodeList
 * (null when none are checked). Other handlers track unsaved grid edits through myTableChenged and
 * ask to save when a tab is left or the form closes. They also keep the expense-center filter
 * fragment in _MHazinehSTR, switch option checkboxes on and off by report mode, and delete the
 * stored setup to return to defaults.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System.Collections.Generic;

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    ///  گزارش سرفصل
    /// </summary>
	public partial class Sarfasl1AdvancedPrintForm : Telbelor.WinUI.Forms.AdvancedPrintForm.BaseAdvanced
	{
		private void comboBox_Sarfasl_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// Cleared before anything else so codes checked for the previous Sarfasl never carry
			// over to the newly chosen one.
			LastSilmilarSarfaslCodeList = null;
			if (comboBox_Sarfasl.SelectedValue != null)
			{
				SarfaslDATA DATA = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_Sarfasl.SelectedValue));
				textBox_SarfaslCode.Text = DATA.SarfaslCode;

                // Only an 11-character code gets the similar-code lookup; every other case empties
                // the drop-down and its text.
                if (checkBox_SimilarSarfaslCode.Checked == true && DATA.SarfaslCode.Length == 11)
                {
                    checkedComboBox1.DropDownList.ClearItems();
                    checkedComboBox1.Text = "";
                    SilmilarSarfaslCodeDA da = new SilmilarSarfaslCodeDA();
                    // FindSourceSarfasl maps the chosen Sarfasl's three code parts to a source
                    // record, and FindAllData then returns every destination linked to that same
                    // source.
                    SilmilarSarfaslCodeDATA obj = da.FindSourceSarfasl(DATA.Col_Code, DATA.Moien_Code, DATA.Tafzili_Code);
                    if (obj != null)
                    {
                        IList<SilmilarSarfaslCodeDATA> ilst = da.FindAllData(obj.SourceCol_Code, obj.SourceMoien_Code, obj.SourceTafzili_Code);
                        // aa counts drop-down rows separately from i because the chosen Sarfasl's
                        // own code is skipped; with three results where the second matches, i=0
                        // and i=2 become rows 0 and 1.
                        int aa = -1;
                        for (int i = 0; i < ilst.Count; i++)
                        {
                            // A destination's full code is its Col, Moein and Tafzili parts joined
                            // in that order, the form compared against DATA.SarfaslCode.
                            string strSarfasl = ilst[i].DestCol_Code + ilst[i].DestMoein_Code + ilst[i].DestTafzili_Code;
                            if (strSarfasl == DATA.SarfaslCode)
                                continue;
                            aa++;
                            checkedComboBox1.DropDownList.AddItem();
                            // Makes the newly added row current so the SetValue calls below write
                            // into it.
                            checkedComboBox1.DropDownList.Row = aa;
                            checkedComboBox1.DropDownList.SetValue("SarfaslCode", strSarfasl);
                            SarfaslDATA tempSarfaslDATA = m_SarfaslDA.GetSarfaslByCode(strSarfasl);
                            checkedComboBox1.DropDownList.SetValue("SarfaslName", tempSarfaslDATA.SarfaslName);
                            // Every row starts unchecked, so LastSilmilarSarfaslCodeList stays
                            // null until the user checks something and CheckedValuesChanged
                            // rebuilds it.
                            checkedComboBox1.DropDownList.SetValue("IsSelected", false);
                        }
                        if (checkedComboBox1.DropDownList.RowCount > 0)
                            checkedComboBox1.DropDownList.Row = 0;
                    }
                    else
                    {
                        checkedComboBox1.DropDownList.ClearItems();
                        checkedComboBox1.Text = "";
                    }

                }
                else
                {
                    checkedComboBox1.DropDownList.ClearItems();
                    checkedComboBox1.Text = "";
                }
			}
            else
			{
                checkedComboBox1.DropDownList.ClearItems();
				textBox_SarfaslCode.Text = "";
                checkedComboBox1.Text = "";
			}
		}

		/// <summary>
		/// Any cell edit marks the table as changed; the tab-deselect and form-closing handlers
		/// read this flag before prompting.
		/// </summary>
		private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
		{
			myTableChenged = true;
		}

		private void tabControl1_Deselecting(object sender, System.Windows.Forms.TabControlCancelEventArgs e)
		{
			// Prompts only when both flags are set and the tab being left is not the default tab.
			if ((e.TabPage != null) && (myTableChangedByUser == true) && (myTableChenged == true) && (e.TabPage.Name.Trim() != "tabPage_Default"))
			{
				// Reset before asking, so answering No does not prompt again on the next tab
				// change.
				myTableChenged = false;
				if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
				{
					this.SavemyTable();
				}
			}
		}

		private void Sarfasl1AdvancedPrintForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Checks the currently selected tab; unlike the tab handler, it leaves myTableChenged
			// as it is.
			if ((myTableChangedByUser == true) && (myTableChenged == true) && (tabControl1.SelectedTab.Name.Trim() != "tabPage_Default"))
			{
				// The first question decides whether to leave at all; once the user says Yes,
				// either answer to the save question still lets the form close.
				if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
				{
					if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
					{
						this.SavemyTable();
					}
				}
				else
				{
					// Answering No to leaving keeps the form open.
					e.Cancel = true;
				}
			}
		}

		private void comboBox_MHazineh_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// _MHazinehSTR holds a SQL condition on SanadDetail.ExpenseCenterId; an empty string
			// means no expense-center condition.
			if (checkBox_MHazineh.Checked == true)
			{
				if (comboBox_MHazineh.SelectedValue != null)
				{
					_MHazinehId = Convert.ToInt32(comboBox_MHazineh.SelectedValue);
					// For example, id 5 gives "  AND (dbo.SanadDetail.ExpenseCenterId=5)".
					_MHazinehSTR = "  AND (dbo.SanadDetail.ExpenseCenterId=" + _MHazinehId + ")";
				}
				else
				{
					// With the box checked but nothing selected, only the string is cleared and
					// _MHazinehId keeps its earlier value.
					_MHazinehSTR = "";
				}
			}
			else
			{
				_MHazinehId = 0;
				_MHazinehSTR = "";
			}
		}

		private void comboBox_Sarfasl_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}

		private void comboBox_Sarfasl_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Marking every key handled stops the combo box from taking typed text; keys only open
			// the search list.
			e.Handled = true;
			if (e.KeyChar == ((char)13))
			{
				return;
			}
			// The search list starts from the typed character over the Sarfasl table of
			// _SearchDataset, shows code and name columns, and returns a SarfaslId in _ret.
			DynamicSearchList frm = new DynamicSearchList(e.KeyChar, _SearchDataset,
				"Sarfasl",
				"SarfaslId",
				"Sarfaslcode", "کد سرفصل",
				"SarfaslName", "نام سرفصل");
			if (frm.ShowDialog() == DialogResult.OK)
			{
				// A positive _ret means a row was picked; SelectedValue is checked again because
				// the id may not be among the combo box items.
				if (frm._ret > 0)
				{
					// A value set in code does not raise SelectionChangeCommitted, so this path
					// updates the code box but not the similar-code drop-down.
					comboBox_Sarfasl.SelectedValue = frm._ret;
					if (comboBox_Sarfasl.SelectedValue != null)
					{
						SarfaslDATA DATA = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_Sarfasl.SelectedValue));
						textBox_SarfaslCode.Text = DATA.SarfaslCode;
					}
					else
					{
						textBox_SarfaslCode.Text = "";
					}
				}
			}
		}

		private void radioButton_Edgham_CheckedChanged(object sender, System.EventArgs e)
		{
			// Acts only when the button becomes checked; unchecking it does not switch these
			// checkboxes back on.
			if (radioButton_Edgham.Checked == true)
			{
				this.checkBox_ShowSanadId.Enabled = false;
				this.checkBox_Edgham.Enabled = false;
				this.checkBox_RoozBaHesabKol.Enabled = true;
				this.checkBox_RoozBaSharh.Enabled = false;
				this.checkBox_ManghoolZero.Enabled = false;
				this.checkBox_NoShowBedBes.Enabled = false;

			}

		}

		private void checkBox_AsnadEdgham_CheckedChanged(object sender, System.EventArgs e)
		{
			// Switches the same twelve controls off together and back on together. Re-enabling
			// also turns on the ones radioButton_Edgham switched off.
			if (checkBox_AsnadEdgham.Checked == true)
			{
				this.checkBox_ShowKolInOneRow.Enabled = false;
				this.checkBox_ProgramSharh.Enabled = false;
				this.checkBox_SharhBaTozihat.Enabled = false;
				this.checkBox_ShowSanadId.Enabled = false;
				this.checkBox_Edgham.Enabled = false;
				this.checkBox_RoozBaHesabKol.Enabled = false;
				this.checkBox_RoozBaSharh.Enabled = false;
				this.checkBox_RoozNoMovaghat.Enabled = false;
				this.checkBox_NoShowBedBes.Enabled = false;
				this.checkBox_ManghoolZero.Enabled = false;
				this.checkBox_MHazineh.Enabled = false;
				this.comboBox_MHazineh.Enabled = false;
			}
			else
			{
				this.checkBox_ShowKolInOneRow.Enabled = true;
				this.checkBox_ProgramSharh.Enabled = true;
				this.checkBox_SharhBaTozihat.Enabled = true;
				this.checkBox_ShowSanadId.Enabled = true;
				this.checkBox_Edgham.Enabled = true;
				this.checkBox_RoozBaHesabKol.Enabled = true;
				this.checkBox_RoozBaSharh.Enabled = true;
				this.checkBox_RoozNoMovaghat.Enabled = true;
				this.checkBox_NoShowBedBes.Enabled = true;
				this.checkBox_ManghoolZero.Enabled = true;
				this.checkBox_MHazineh.Enabled = true;
				this.comboBox_MHazineh.Enabled = true;
			}
		}

		private void checkBox_ManghoolZero_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void checkBox_ShowSanadId_CheckedChanged(object sender, System.EventArgs e)
		{
			string tmpKit = HomePage.TAG_KIT.Trim();
			// With a kit containing "merge", this box and checkBox_Edgham always hold opposite
			// values. Checking this box sets Edgham to false; Edgham's handler then sets this box
			// to true, which it already is, so the chain stops there.
			if (SplashForm._Kit.IndexOf("merge") >= 0)
			{
				if (this.checkBox_ShowSanadId.Checked == true)
					this.checkBox_Edgham.Checked = false;
				else
					this.checkBox_Edgham.Checked = true;
			}

		}

		private void checkBox_Edgham_CheckedChanged(object sender, System.EventArgs e)
		{
			string tmpKit = HomePage.TAG_KIT.Trim();
			// Mirror of the ShowSanadId handler; together they keep the two boxes opposite when
			// the kit contains "merge".
			if (SplashForm._Kit.IndexOf("merge") >= 0)
			{
				if (this.checkBox_Edgham.Checked == true)
					this.checkBox_ShowSanadId.Checked = false;
				else
					this.checkBox_ShowSanadId.Checked = true;
			}
		}

		private void button_BackToDefault_Click(object sender, System.EventArgs e)
		{

			if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				// The report type chooses which saved setting group is removed for the current
				// user: 0 picks the Rooz group, any other value picks the general group.
				if (TypeofReport == 0)
				{
					m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "SarfaslRoozSetting", SafeFarsiStr("آخرین نمایش"));
				}
				else
				{
					m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "SarfaslSetting", SafeFarsiStr("آخرین نمایش"));
				}
				// Cleared before Close so the closing handler does not ask about unsaved changes
				// after the reset.
				myTableChenged = false;
				this.Close();
			}

		}

        /// <summary>
        /// Runs the same rebuild as a Sarfasl selection, but here LastSilmilarSarfaslCodeList is
        /// reset separately in each branch that clears or refills the drop-down.
        /// </summary>
        private void checkBox_SimilarSarfaslCode_CheckedChanged(object sender, EventArgs e)
        {
            if (comboBox_Sarfasl.SelectedValue != null)
            {
                SarfaslDATA DATA = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_Sarfasl.SelectedValue));
                textBox_SarfaslCode.Text = DATA.SarfaslCode;

                if (checkBox_SimilarSarfaslCode.Checked == true && DATA.SarfaslCode.Length == 11)
                {
                    checkedComboBox1.DropDownList.ClearItems();
                    // Any earlier checked codes are dropped because the rows are rebuilt
                    // unchecked.
                    LastSilmilarSarfaslCodeList = null;
                    checkedComboBox1.Text = "";
                    SilmilarSarfaslCodeDA da = new SilmilarSarfaslCodeDA();
                    SilmilarSarfaslCodeDATA obj = da.FindSourceSarfasl(DATA.Col_Code, DATA.Moien_Code, DATA.Tafzili_Code);
                    if (obj != null)
                    {
                        IList<SilmilarSarfaslCodeDATA> ilst = da.FindAllData(obj.SourceCol_Code, obj.SourceMoien_Code, obj.SourceTafzili_Code);
                        int aa = -1;
                        for (int i = 0; i < ilst.Count; i++)
                        {
                            string strSarfasl = ilst[i].DestCol_Code + ilst[i].DestMoein_Code + ilst[i].DestTafzili_Code;
                            if (strSarfasl == DATA.SarfaslCode)
                                continue;
                            aa++;
                            checkedComboBox1.DropDownList.AddItem();
                            checkedComboBox1.DropDownList.Row = aa;
                            checkedComboBox1.DropDownList.SetValue("SarfaslCode", strSarfasl);
                            SarfaslDATA tempSarfaslDATA = m_SarfaslDA.GetSarfaslByCode(strSarfasl);
                            checkedComboBox1.DropDownList.SetValue("SarfaslName", tempSarfaslDATA.SarfaslName);
                            checkedComboBox1.DropDownList.SetValue("IsSelected", false);

                        }
                        if (checkedComboBox1.DropDownList.RowCount > 0)
                            checkedComboBox1.DropDownList.Row = 0;
                    }
                    else
                    {
                        checkedComboBox1.DropDownList.ClearItems();
                        LastSilmilarSarfaslCodeList = null;
                        checkedComboBox1.Text = "";
                    }
                }
                else
                {
                    checkedComboBox1.DropDownList.ClearItems();
                    LastSilmilarSarfaslCodeList = null;
                    checkedComboBox1.Text = "";
                }
            }
            else
            {
                checkedComboBox1.DropDownList.ClearItems();
                LastSilmilarSarfaslCodeList = null;
                textBox_SarfaslCode.Text = "";
                checkedComboBox1.Text = "";
            }
        }

        /// <summary>
        /// Every click rebuilds the drop-down from the database, so checks made before the click
        /// are discarded and LastSilmilarSarfaslCodeList returns to null.
        /// </summary>
        private void checkedComboBox1_Click(object sender, EventArgs e)
        {
            if (comboBox_Sarfasl.SelectedValue != null)
            {
                SarfaslDATA DATA = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_Sarfasl.SelectedValue));
                textBox_SarfaslCode.Text = DATA.SarfaslCode;

                if (checkBox_SimilarSarfaslCode.Checked == true && DATA.SarfaslCode.Length == 11)
                {
                    checkedComboBox1.DropDownList.ClearItems();
                    LastSilmilarSarfaslCodeList = null;
                    checkedComboBox1.Text = "";
                    SilmilarSarfaslCodeDA da = new SilmilarSarfaslCodeDA();
                    SilmilarSarfaslCodeDATA obj = da.FindSourceSarfasl(DATA.Col_Code, DATA.Moien_Code, DATA.Tafzili_Code);
                    if (obj != null)
                    {
                        IList<SilmilarSarfaslCodeDATA> ilst = da.FindAllData(obj.SourceCol_Code, obj.SourceMoien_Code, obj.SourceTafzili_Code);
                        int aa = -1;
                        for (int i = 0; i < ilst.Count; i++)
                        {
                            string strSarfasl = ilst[i].DestCol_Code + ilst[i].DestMoein_Code + ilst[i].DestTafzili_Code;
                            if (strSarfasl == DATA.SarfaslCode)
                                continue;
                            aa++;
                            checkedComboBox1.DropDownList.AddItem();
                            checkedComboBox1.DropDownList.Row = aa;
                            checkedComboBox1.DropDownList.SetValue("SarfaslCode", strSarfasl);
                            SarfaslDATA tempSarfaslDATA = m_SarfaslDA.GetSarfaslByCode(strSarfasl);
                            checkedComboBox1.DropDownList.SetValue("SarfaslName", tempSarfaslDATA.SarfaslName);
                            checkedComboBox1.DropDownList.SetValue("IsSelected", false);

                        }
                        if (checkedComboBox1.DropDownList.RowCount > 0)
                            checkedComboBox1.DropDownList.Row = 0;
                    }
                    else
                    {
                        checkedComboBox1.DropDownList.ClearItems();
                        LastSilmilarSarfaslCodeList = null;
                        checkedComboBox1.Text = "";
                    }
                }
                else
                {
                    checkedComboBox1.DropDownList.ClearItems();
                    LastSilmilarSarfaslCodeList = null;
                    checkedComboBox1.Text = "";
                }
            }
            else
            {
                checkedComboBox1.DropDownList.ClearItems();
                LastSilmilarSarfaslCodeList = null;
                textBox_SarfaslCode.Text = "";
                checkedComboBox1.Text = "";
            }
        }

        private void checkedComboBox1_CheckedValuesChanged(object sender, EventArgs e)
        {
            // The list is rebuilt from scratch on each change by scanning all rows, so it always
            // mirrors the current checks.
            LastSilmilarSarfaslCodeList = new List<string>();
            checkedComboBox1.Text = "";
            for (int i = 0; i < checkedComboBox1.DropDownList.RowCount; i++)
            {
                // Moving to row i makes GetValue read that row's cells.
                checkedComboBox1.DropDownList.Row = i;
                bool chkValue = Convert.ToBoolean(checkedComboBox1.DropDownList.GetValue("IsSelected"));
                string strSarfaslCode = Convert.ToString(checkedComboBox1.DropDownList.GetValue("SarfaslCode"));
                if (chkValue == true)
                {
                    LastSilmilarSarfaslCodeList.Add(strSarfaslCode);
                    // Each checked code is followed by a comma, so checking A and B shows "A,B,".
                    checkedComboBox1.Text += strSarfaslCode + ",";
                }
            }
            // An empty result becomes null, the same state the other handlers leave when nothing
            // is chosen.
            if (LastSilmilarSarfaslCodeList.Count == 0)
                LastSilmilarSarfaslCodeList = null;

        }

        private void checkedComboBox1_ButtonClick(object sender, EventArgs e)
        {

        }

        private void maskedEditBox_TwoDate1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus from the first date to the second date of the range.
            if (e.KeyCode == Keys.Enter)
            {
                maskedEditBox_TwoDate2.Select();
            }
        }

        private void numericEditBox_SanadNumber1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus from the first document number to the second number of the range.
            if (e.KeyCode == Keys.Enter)
            {
                numericEditBox_SanadNumber2.Select();
            }
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit dispose, and the base class is
			// disposed in every case.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

	}
}
