/*
 * A restaurant settings panel that keeps the public RestSett_Data object in step with its
 * controls. Load reads each stored value into RestSett_Data, either from software-wide settings or
 * from per-machine defaults keyed by the lowercased host name, and then copies it into the
 * matching checkbox, numeric box or account combo. After that, every change handler writes the
 * control's new value back into RestSett_Data, and this file does no saving of its own. Both
 * account combos list the same accounts, and typing a key in either one opens a search dialog over
 * a dataset cached during Load.
 */
#region Using Directives

using System;
using System.Windows.Forms;


using System.Data;

using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI.Lists;

#endregion

namespace Telbelor.WinUI.Forms
{
	public partial class RestSett_UserControl : UserControl
	{

        #region Public Fields

        /// <summary>
        /// Public so the hosting form can read the edited values. It is created in the constructor,
        /// so the handlers and Load never find it null.
        /// </summary>
        public RestSettDATA RestSett_Data;
        #endregion Public Fields

        #region Private Fields

        private SoftwareSettingDA m_SoftwareSettingDA;
        private SarfaslDA m_SarfaslDA;
        private MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// Datasets for the two search dialogs, one per combo. Load fills them, and each is set to
        /// null once its dialog has run.
        /// </summary>
        private System.Data.DataSet _SearchDataset1;
        private System.Data.DataSet _SearchDataset2;
        #endregion Private Fields

        /// <summary>
        /// InitializeComponent runs first so the controls exist. The data-access objects are built
        /// here so they are ready before Load fires.
        /// </summary>
        public RestSett_UserControl()
        {

            InitializeComponent();

            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SarfaslDA = new SarfaslDA();
            RestSett_Data = new RestSettDATA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
        }

		private void checkBox_AutoTolidInRest_CheckedChanged(object sender, EventArgs e)
		{
			RestSett_Data.AutoTolidInRest = checkBox_AutoTolidInRest.Checked;
		}

        private void checkBox_UseDesk_CheckedChanged(object sender, EventArgs e)
        {
            RestSett_Data.UseDesk = checkBox_UseDesk.Checked;
        }

        private void comboBox_SarfaslHazinehPeik_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a null SelectedValue into 0. The code label is refreshed only
            // for a positive id, so with 0 it keeps its previous text.
            RestSett_Data.HazinehPeikSarfaslId = Convert.ToInt32(comboBox_SarfaslHazinehPeik.SelectedValue);

            if (RestSett_Data.HazinehPeikSarfaslId > 0)
            {
                label_SarfaslHazinehPeikCode.Text = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_SarfaslHazinehPeik.SelectedValue)).SarfaslCode;
            }
        }

        private void checkBox_PeikAccount_CheckedChanged(object sender, EventArgs e)
        {
            RestSett_Data.PeikAccount = checkBox_PeikAccount.Checked;
        }

        private void numericEditBox_HazinehPeik_ValueChanged(object sender, EventArgs e)
        {
            // The box has no decimal digits, so the stored cost is a whole number.
            RestSett_Data.HazinehPiek = Convert.ToDecimal(numericEditBox_HazinehPeik.Value);
        }

        private void checkBox_PrintAfterF11_CheckedChanged(object sender, EventArgs e)
        {
            RestSett_Data.PrintAfterF11 = checkBox_PrintAfterF11.Checked;
        }

        private void checkBox_Text_Title_CheckedChanged(object sender, EventArgs e)
        {
            RestSett_Data.Text_Title = checkBox_Text_Title.Checked;
        }

        /// <summary>
        /// Enter (13) is left to the combo. Any other key is marked handled so the combo does not
        /// run its own type-ahead, and that key is passed to the search dialog as the first typed
        /// character.
        /// </summary>
        private void comboBox_SarfaslIdForPersonel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) { return; }
            else { e.Handled = true; }

            // The arguments are the cached dataset, table "Sarfasl", the id column SarfaslId, and
            // the code and name columns with their display captions.
            DynamicSearchList DynamicSearchListForm = new DynamicSearchList(e.KeyChar, _SearchDataset2, "Sarfasl", "SarfaslId", "Sarfaslcode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            if (DynamicSearchListForm.ShowDialog() == DialogResult.OK)
            {
                // A positive _ret is the SarfaslId of the row picked in the dialog.
                if (DynamicSearchListForm._ret > 0)
                {
                    // Setting SelectedValue from code does not raise SelectionChangeCommitted, so
                    // the id is copied into RestSett_Data by hand on the next line.
                    comboBox_SarfaslIdForPersonel.SelectedValue = DynamicSearchListForm._ret;
                    RestSett_Data.PersoneliSarfaslId = Convert.ToInt32(comboBox_SarfaslIdForPersonel.SelectedValue);

                    if (comboBox_SarfaslIdForPersonel.SelectedValue != null)
                    {
                        SarfaslDATA SarfaslData = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_SarfaslIdForPersonel.SelectedValue));

                        label_PersoneliSarfaslCode.Text = SarfaslData.SarfaslCode;

                    }
                    else
                    {
                        label_PersoneliSarfaslCode.Text = "";
                    }

                }
            }

            // The dataset is dropped after the dialog closes, whether or not a row was picked.
            _SearchDataset2 = null;
        }

        private void comboBox_SarfaslIdForPersonel_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Same path as the delivery combo: a null selection becomes 0, and the label is then
            // left unchanged.
            RestSett_Data.PersoneliSarfaslId = Convert.ToInt32(comboBox_SarfaslIdForPersonel.SelectedValue);

            if (RestSett_Data.PersoneliSarfaslId > 0)
            {
                label_PersoneliSarfaslCode.Text = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_SarfaslIdForPersonel.SelectedValue)).SarfaslCode;
            }
        }



        /// <summary>
        /// Mirror of the personnel handler, using _SearchDataset1 and the delivery-cost account
        /// fields.
        /// </summary>
        private void comboBox_SarfaslHazinehPeik_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) { return; }
            else { e.Handled = true; }

            DynamicSearchList DynamicSearchListForm = new DynamicSearchList(e.KeyChar,_SearchDataset1, "Sarfasl", "SarfaslId", "Sarfaslcode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            if (DynamicSearchListForm.ShowDialog() == DialogResult.OK)
            {
                if (DynamicSearchListForm._ret > 0)
                {
                    comboBox_SarfaslHazinehPeik.SelectedValue = DynamicSearchListForm._ret;
                    RestSett_Data.HazinehPeikSarfaslId = Convert.ToInt32(comboBox_SarfaslHazinehPeik.SelectedValue);

                    if (comboBox_SarfaslHazinehPeik.SelectedValue != null)
                    {
                        SarfaslDATA SarfaslData = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_SarfaslHazinehPeik.SelectedValue));

                        label_SarfaslHazinehPeikCode.Text = SarfaslData.SarfaslCode;

                    }
                    else
                    {
                        label_SarfaslHazinehPeikCode.Text = "";
                    }

                }
            }

            _SearchDataset1 = null;
        }

        private void RestSett_UserControl_Load(object sender, EventArgs e)
		{
            // For TAG_CODE "20" or "21", the three personnel-account controls are hidden. Their
            // values are still loaded below.
            switch (HomePage.TAG_CODE)
            {
                case "20":
                    label_SarfalIdForPersonel.Visible = false;
                    comboBox_SarfaslIdForPersonel.Visible = false;
                    label_PersoneliSarfaslCode.Visible = false;
                    break;

                case "21":
                    label_SarfalIdForPersonel.Visible = false;
                    comboBox_SarfaslIdForPersonel.Visible = false;
                    label_PersoneliSarfaslCode.Visible = false;
                    break;
            }

            // Users who are not supervisors also lose the personnel account and both
            // automatic-posting checkboxes.
            if (!HomePage.CurrentUser_Data.SuperVisor)
            {
                label_PersoneliSarfaslCode.Visible = false;
                comboBox_SarfaslIdForPersonel.Visible = false;
                label_SarfalIdForPersonel.Visible = false;
                checkBox_AutoTolidInRest.Visible = false;
                checkBox_AutoTajziyehInRest.Visible = false;
            }


            System.Data.DataSet ds1 = new System.Data.DataSet();
            // Each combo gets its own DataSet even though the query is the same. Binding both to
            // one table would make them share a binding position and change selection together.
            ds1 = m_SarfaslDA.FindSarfasl(" WHERE  (Col_Code = '601')  AND (Moien_Code = '') AND (Tafzili_Code = '') ");
            // The table is looked up by the name "Sarfasl". The same name is passed to the search
            // dialog.
            comboBox_SarfaslHazinehPeik.DataSource = ds1.Tables["Sarfasl"];
            comboBox_SarfaslHazinehPeik.DisplayMember = "SarfaslName";
            comboBox_SarfaslHazinehPeik.ValueMember = "SarfaslId";
            


            System.Data.DataSet ds2 = new System.Data.DataSet();
            ds2 = m_SarfaslDA.FindSarfasl(" WHERE  (Col_Code = '601')  AND (Moien_Code = '') AND (Tafzili_Code = '') ");
            comboBox_SarfaslIdForPersonel.DataSource = ds2.Tables["Sarfasl"];
            comboBox_SarfaslIdForPersonel.DisplayMember = "SarfaslName";
            comboBox_SarfaslIdForPersonel.ValueMember = "SarfaslId";

            _SearchDataset1 = ds1;
            _SearchDataset2 = ds2;

            ds1 = null;
            ds2 = null;



            RestSett_Data.AutoTolidInRest = m_SoftwareSettingDA.GetBoolByName("AutoTolidInRest");
            RestSett_Data.AutoTajziyehInRest = m_SoftwareSettingDA.GetBoolByName("AutoTajziyehInRest");
            // UseDesk and PrintAfterF11 are stored per machine under the trimmed, lowercased host
            // name, so each workstation keeps its own value. The other values are shared settings.
            RestSett_Data.UseDesk = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseDesk");
            RestSett_Data.PeikAccount = m_SoftwareSettingDA.GetBoolByName("PeikAccount");
            RestSett_Data.HazinehPiek = m_SoftwareSettingDA.GetDecimalByName("HazinehPeik");
            RestSett_Data.HazinehPeikSarfaslId = m_SoftwareSettingDA.GetIdByName("HazinehPeikSarfaslId");
            RestSett_Data.PersoneliSarfaslId = m_SoftwareSettingDA.GetIdByName("PersoneliSarfaslId");

            // With no stored personnel id, the combo's current selection after binding is used, or
            // 0 if the list is empty.
            if (RestSett_Data.PersoneliSarfaslId == 0)
            {
                RestSett_Data.PersoneliSarfaslId = Convert.ToInt32(comboBox_SarfaslIdForPersonel.SelectedValue);
            }

            RestSett_Data.PrintAfterF11 = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintAfterF11");

            RestSett_Data.Text_Title = m_SoftwareSettingDA.GetBoolByName("Text_Title");

            // Setting Checked or Value here raises the change handlers. They write back the value
            // just read, so RestSett_Data does not change.
            checkBox_AutoTolidInRest.Checked = RestSett_Data.AutoTolidInRest;
            checkBox_AutoTajziyehInRest.Checked = RestSett_Data.AutoTajziyehInRest;
            checkBox_UseDesk.Checked = RestSett_Data.UseDesk;
            checkBox_PeikAccount.Checked = RestSett_Data.PeikAccount;
            numericEditBox_HazinehPeik.Value = RestSett_Data.HazinehPiek;
            comboBox_SarfaslHazinehPeik.SelectedValue = RestSett_Data.HazinehPeikSarfaslId;

            // The code label is filled only when the stored id is positive and the combo actually
            // found that row. For example, a stored id of 0, or one no longer in the list, falls
            // to the else branch.
            if ( RestSett_Data.HazinehPeikSarfaslId > 0 && comboBox_SarfaslHazinehPeik.SelectedValue != null)
            {
                label_SarfaslHazinehPeikCode.Text = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_SarfaslHazinehPeik.SelectedValue)).SarfaslCode;
            }
            else
            {
                // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so
                // HazinehPeikSarfaslId is taken here from the first row, or 0 on an empty list.
                if (comboBox_SarfaslHazinehPeik.Items.Count > 0) { comboBox_SarfaslHazinehPeik.SelectedIndex = 0; }
                // Example: if the first row has SarfaslId 7, the stored delivery account becomes 7
                // and its code is shown. On an empty list it becomes 0 and the label stays blank.
                RestSett_Data.HazinehPeikSarfaslId = Convert.ToInt32(comboBox_SarfaslHazinehPeik.SelectedValue);

                if (Convert.ToInt32(comboBox_SarfaslHazinehPeik.SelectedValue) > 0)
                {
                    label_SarfaslHazinehPeikCode.Text = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_SarfaslHazinehPeik.SelectedValue)).SarfaslCode;
                }
            }


            // The personnel id was already given a fallback above, so here it only has to be
            // matched against the list.
            comboBox_SarfaslIdForPersonel.SelectedValue = RestSett_Data.PersoneliSarfaslId;

            if (RestSett_Data.PersoneliSarfaslId > 0 && comboBox_SarfaslIdForPersonel.SelectedValue != null)
            {
                label_PersoneliSarfaslCode.Text = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_SarfaslIdForPersonel.SelectedValue)).SarfaslCode;
            }
            else
            {
                // Same first-row fallback as the delivery combo, skipped on an empty list.
                if (comboBox_SarfaslIdForPersonel.Items.Count > 0) { comboBox_SarfaslIdForPersonel.SelectedIndex = 0; }

                if (Convert.ToInt32(comboBox_SarfaslIdForPersonel.SelectedValue) > 0)
                {
                    label_PersoneliSarfaslCode.Text = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_SarfaslIdForPersonel.SelectedValue)).SarfaslCode;
                }
            }

            checkBox_PrintAfterF11.Checked = RestSett_Data.PrintAfterF11;
            checkBox_Text_Title.Checked = RestSett_Data.Text_Title;


            // This value is read last, and its checkbox is shown only to supervisors or UserMiani
            // users.
            RestSett_Data.NoQuestionForKithchenPrinting = m_SoftwareSettingDA.GetBoolByName("NoQuestionForKithchenPrinting");
            checkBox_NoQuestionForKithchenPrinting.Checked = RestSett_Data.NoQuestionForKithchenPrinting;

            if(!HomePage.CurrentUser_Data.SuperVisor && !HomePage.CurrentUser_Data.UserMiani)
            {
                checkBox_NoQuestionForKithchenPrinting.Visible = false;
            }


            // Set only after every value is loaded, so the change handlers fired during Load ran
            // while Entered was still false.
            RestSett_Data.Entered = true;
        }

        private void checkBox_AutoTajziyehInRest_CheckedChanged(object sender, EventArgs e)
        {
            // Same write-back pattern as the other checkboxes.
            RestSett_Data.AutoTajziyehInRest = checkBox_AutoTajziyehInRest.Checked;
        }

        private void checkBox_NoQuestionForKithchenPrinting_CheckedChanged(object sender, EventArgs e)
        {
            // Written back even while the checkbox is hidden, because setting Checked in Load
            // raises this handler.
            RestSett_Data.NoQuestionForKithchenPrinting = checkBox_NoQuestionForKithchenPrinting.Checked;
        }
    }

}
