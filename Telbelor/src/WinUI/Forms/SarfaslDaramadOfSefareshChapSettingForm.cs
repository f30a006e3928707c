/*
 * Shows four Sarfasl settings (Chap, Type, Sahhafi, Mohr) and lets the user change and save them.
 * The constructor reads each setting's stored id, loads that Sarfasl record and shows its name in
 * a read-only text box and its code in a label. Each "..." button runs the same query, opens a
 * DynamicSearchList picker and, on OK with a positive selection, overwrites that row's name and
 * code. The OK button handler turns each shown code back into a record and writes its id under the
 * same setting name it was read from. The code labels are therefore the only state carried from
 * loading and picking through to saving.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    public partial class SarfaslDaramadOfSefareshChapSettingForm : BaseForm1
    {
        /// <summary>
        /// Setting ids are stored and read by key name, so the four key strings in the constructor
        /// and in uiButton1_Click must stay identical pairwise.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        private SarfaslDA m_SarfaslDA;

        /// <summary>
        /// InitializeComponent must run first, because the steps below write into the controls it
        /// creates.
        /// </summary>
        public SarfaslDaramadOfSefareshChapSettingForm()
        {
            InitializeComponent();

            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SarfaslDA = new SarfaslDA();

            int SarfaslIdForpriniting = m_SoftwareSettingDA.GetIdByName("SarfaslIdForDaramadOfChap");
            SarfaslDATA dataSarfaslForChap = m_SarfaslDA.GetById(SarfaslIdForpriniting);
            // When GetById yields null for a setting, that row stays blank; the save handler then
            // skips it, so the stored value is left as it was.
            if (dataSarfaslForChap != null)
            {
                textBox_SarfaslForChap.Text = dataSarfaslForChap.SarfaslName;
                label_SarfaslCodeValueForChap.Text = dataSarfaslForChap.SarfaslCode;
            }

            int SarfaslIdForType = m_SoftwareSettingDA.GetIdByName("SarfaslIdForDaramadOfType");
            SarfaslDATA dataSarfaslForType = m_SarfaslDA.GetById(SarfaslIdForType);
            if (dataSarfaslForType != null)
            {
                textBox_SarfaslForType.Text = dataSarfaslForType.SarfaslName;
                label_SarfaslCodeValueForType.Text = dataSarfaslForType.SarfaslCode;
            }

            int SarfaslIdForSarfaslIdForDaramadOfSahhafi = m_SoftwareSettingDA.GetIdByName("SarfaslIdForDaramadOfSahhafi");
            SarfaslDATA dataSarfaslForSarfaslIdForDaramadOfSahhafi = m_SarfaslDA.GetById(SarfaslIdForSarfaslIdForDaramadOfSahhafi);
            if (dataSarfaslForSarfaslIdForDaramadOfSahhafi != null)
            {
                textBox_SarfaslForSahhafi.Text = dataSarfaslForSarfaslIdForDaramadOfSahhafi.SarfaslName;
                label_SarfaslCodeValueForSahhafi.Text = dataSarfaslForSarfaslIdForDaramadOfSahhafi.SarfaslCode;
            }

            int SarfaslIdForMohr = m_SoftwareSettingDA.GetIdByName("SarfaslIdForDaramadOfMohr");
            SarfaslDATA dataSarfaslForSarfaslIdForMohr = m_SarfaslDA.GetById(SarfaslIdForMohr);
            if (dataSarfaslForSarfaslIdForMohr != null)
            {
                textBox_SarfaslForMohr.Text = dataSarfaslForSarfaslIdForMohr.SarfaslName;
                label_SarfaslCodeValueForMohr.Text = dataSarfaslForSarfaslIdForMohr.SarfaslCode;
            }

        }
        /// <summary>
        /// Hides the inherited tool strip and shortens the form by the strip's height so no empty
        /// band remains; a 25-pixel strip makes the form 25 pixels shorter.
        /// </summary>
        void SarfaslDaramadOfSefareshChapSettingForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            this.Height = this.Height - this.toolStrip1.Height;
        }
        private void button_SarfaslForChap_Click(object sender, EventArgs e)
        {
            // Picks only rows of group 7 whose Moien_Code and Tafzili_Code are empty; all four
            // button handlers use this identical filter, so a change must be made in each of them.
            System.Data.DataSet dtSarfasl = m_SarfaslDA.FindSarfasl(" where  dbo.Groups.GroupsId=7 AND Moien_Code='' AND Tafzili_Code='' ");
           
            // After the dialog closes, _ret holds the chosen SarfaslId; only values above 0 count
            // as a selection, so cancelling or leaving _ret at 0 keeps the current row unchanged.
            DynamicSearchList ofrmSarfasl = new DynamicSearchList(' ', dtSarfasl, "Sarfasl", "SarfaslId", "Sarfaslcode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            if (ofrmSarfasl.ShowDialog() == DialogResult.OK)
            {
                if (ofrmSarfasl._ret > 0)
                {
                    // Reloading by id makes the name and the code come from one record, which
                    // keeps the code label, read later on save, consistent with the shown name.
                    SarfaslDATA dataSarfasl = m_SarfaslDA.GetById(ofrmSarfasl._ret);
                    textBox_SarfaslForChap.Text = dataSarfasl.SarfaslName;
                    label_SarfaslCodeValueForChap.Text = dataSarfasl.SarfaslCode;
                }
            }
            dtSarfasl = null;
        }

        /// <summary>
        /// Same pick flow as the Chap handler, but fills the Type row.
        /// </summary>
        private void button_SarfaslForType_Click(object sender, EventArgs e)
        {
            System.Data.DataSet dtSarfasl = m_SarfaslDA.FindSarfasl(" where  dbo.Groups.GroupsId=7 AND Moien_Code='' AND Tafzili_Code='' ");
            
            DynamicSearchList ofrmSarfasl = new DynamicSearchList(' ', dtSarfasl, "Sarfasl", "SarfaslId", "Sarfaslcode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            if (ofrmSarfasl.ShowDialog() == DialogResult.OK)
            {
                if (ofrmSarfasl._ret > 0)
                {
                    SarfaslDATA dataSarfasl = m_SarfaslDA.GetById(ofrmSarfasl._ret);
                    textBox_SarfaslForType.Text = dataSarfasl.SarfaslName;
                    label_SarfaslCodeValueForType.Text = dataSarfasl.SarfaslCode;
                }
            }
            dtSarfasl = null;
        }

        /// <summary>
        /// Same pick flow as the Chap handler, but fills the Sahhafi row.
        /// </summary>
        private void button_SarfaslForSahhafi_Click(object sender, EventArgs e)
        {
           
            System.Data.DataSet dtSarfasl = m_SarfaslDA.FindSarfasl(" where  dbo.Groups.GroupsId=7 AND Moien_Code='' AND Tafzili_Code='' ");
            
            DynamicSearchList ofrmSarfasl = new DynamicSearchList(' ', dtSarfasl, "Sarfasl", "SarfaslId", "Sarfaslcode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            if (ofrmSarfasl.ShowDialog() == DialogResult.OK)
            {
                if (ofrmSarfasl._ret > 0)
                {
                    SarfaslDATA dataSarfasl = m_SarfaslDA.GetById(ofrmSarfasl._ret);
                    textBox_SarfaslForSahhafi.Text = dataSarfasl.SarfaslName;
                    label_SarfaslCodeValueForSahhafi.Text = dataSarfasl.SarfaslCode;
                }
            }
            dtSarfasl = null;
        }

        /// <summary>
        /// Same pick flow as the Chap handler, but fills the Mohr row.
        /// </summary>
        private void button_SarfaslForMohr_Click(object sender, EventArgs e)
        {
            System.Data.DataSet dtSarfasl = m_SarfaslDA.FindSarfasl(" where  dbo.Groups.GroupsId=7 AND Moien_Code='' AND Tafzili_Code='' ");
            DynamicSearchList ofrmSarfasl = new DynamicSearchList(' ', dtSarfasl, "Sarfasl", "SarfaslId", "Sarfaslcode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            if (ofrmSarfasl.ShowDialog() == DialogResult.OK)
            {
                if (ofrmSarfasl._ret > 0)
                {
                    SarfaslDATA dataSarfasl = m_SarfaslDA.GetById(ofrmSarfasl._ret);
                    textBox_SarfaslForMohr.Text = dataSarfasl.SarfaslName;
                    label_SarfaslCodeValueForMohr.Text = dataSarfasl.SarfaslCode;
                }
            }
            dtSarfasl = null;
        }
        /// <summary>
        /// Saves each row on its own: a row is written only when its code label is non-empty and a
        /// record with that code is found; otherwise that setting is not touched.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Reused by all four blocks; each block reassigns it before its null check, so a
            // previous row's record never leaks into the next row.
            SarfaslDATA dataSarfasl = null;

            if (label_SarfaslCodeValueForChap.Text != "")
            {
                // The id is recovered from the displayed code rather than from the picker, so a
                // row loaded in the constructor and never re-picked is saved again with the id of
                // the record holding that code.
                dataSarfasl = m_SarfaslDA.GetSarfaslByCode(label_SarfaslCodeValueForChap.Text);
                if (dataSarfasl != null)
                {
                    m_SoftwareSettingDA.UpdateId("SarfaslIdForDaramadOfChap", dataSarfasl.SarfaslId);
                }

            }
            if (label_SarfaslCodeValueForType.Text != "")
            {
                dataSarfasl = m_SarfaslDA.GetSarfaslByCode(label_SarfaslCodeValueForType.Text);
                if (dataSarfasl != null)
                {
                    m_SoftwareSettingDA.UpdateId("SarfaslIdForDaramadOfType", dataSarfasl.SarfaslId);
                }

            }

            if (label_SarfaslCodeValueForSahhafi.Text != "")
            {
                dataSarfasl = m_SarfaslDA.GetSarfaslByCode(label_SarfaslCodeValueForSahhafi.Text);
                if (dataSarfasl != null)
                {
                    m_SoftwareSettingDA.UpdateId("SarfaslIdForDaramadOfSahhafi", dataSarfasl.SarfaslId);
                }

            }

            if (label_SarfaslCodeValueForMohr.Text != "")
            {
                dataSarfasl = m_SarfaslDA.GetSarfaslByCode(label_SarfaslCodeValueForMohr.Text);
                if (dataSarfasl != null)
                {
                    m_SoftwareSettingDA.UpdateId("SarfaslIdForDaramadOfMohr", dataSarfasl.SarfaslId);
                }

            }
        }

    }
}
