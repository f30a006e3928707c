/*
 * Manages the list of accounts that are marked as similar to one reference account, given by its
 * Col, Moien and Tafzili codes. The constructor shows the reference codes and names, then fills
 * the grid from the data-access layer. The select button opens an account picker at the level that
 * matches the reference and inserts the pair. Warnings stop the insert when the data layer reports
 * a conflict. The delete button splits the chosen row's full code back into its parts and removes
 * that entry after confirmation. Each change is followed by a grid refresh.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.WinUI.Lists;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    public partial class SilmilarSarfaslCodeForm : BaseForm1
    {
        #region MemberVariables

        Telbelor.DA.SilmilarSarfaslCodeDA m_SilmilarSarfaslCodeDA;
        Telbelor.DA.SarfaslDA m_SarfaslDA;

        /// <summary>
        /// These reference codes feed every grid query, level choice and insert. They are always
        /// joined in the order Col, Moien, Tafzili.
        /// </summary>
        string _Col_Code;
        string _Moien_Code;
        string _Tafzili_Code;

        #endregion

        #region Constructor
        
        public SilmilarSarfaslCodeForm(string Col_Code , string Moien_Code , string Tafzili_Code )
        {
            InitializeComponent();
            m_SilmilarSarfaslCodeDA = new Telbelor.DA.SilmilarSarfaslCodeDA();
            m_SarfaslDA = new Telbelor.DA.SarfaslDA();
            _Col_Code = Col_Code;
            _Moien_Code = Moien_Code;
            _Tafzili_Code = Tafzili_Code;

            
            // Names are filled level by level. A Moien name is looked up only when a Col code is
            // present, and a Tafzili name only when both are present; empty lower codes clear
            // their labels. Each text box shows the joined code so far, e.g. Col "101" and Moien
            // "0002" show "1010002".
            if (Col_Code != "")
            {
                textBox_SourceCol_Code.Text = Col_Code;
                label_SourceCol_Name.Text = m_SarfaslDA.GetColNameByCode(Col_Code);

                if ( Moien_Code != "" )
                {
                    textBox_SourceMoien_Code.Text = Col_Code + Moien_Code ;
                    label_SourceMoien_Name.Text = m_SarfaslDA.GetMoienNameByCode(Col_Code, Moien_Code);

                    if (Tafzili_Code != "" )
                    {
                        textBox_SourceTafzili_Code.Text = Col_Code + Moien_Code + Tafzili_Code;
                        label_SourceTafzili_Name.Text = m_SarfaslDA.GetTafziliNameByCode(Col_Code, Moien_Code, Tafzili_Code);
                    }
                    else
                    {
                        label_SourceTafzili_Name.Text = "";
                    }

                }
                else
                {
                    label_SourceMoien_Name.Text = "";
                    label_SourceTafzili_Name.Text = "";
                }

            }

            // This must run after the three code fields are set, because the query reads them.
            RefreshGrid();
        }
        
        #endregion

        #region Methods

        /// <summary>
        /// Rebinds the grid to a fresh list of similar accounts for the reference. The headers are
        /// set again after every bind, so the DTO must expose SarfaslCode and SarfaslName columns
        /// or the header assignment fails.
        /// </summary>
        void RefreshGrid()
        {
            IList<SilmilarSarfaslCodeDTO> List = m_SilmilarSarfaslCodeDA.FindDTO(_Col_Code, _Moien_Code, _Tafzili_Code);
            dataGridView1.DataSource = List;

            dataGridView1.Columns["SarfaslCode"].HeaderText = "كد حساب";
            dataGridView1.Columns["SarfaslName"].HeaderText = "نام سرفصل";
        }
        
        #endregion

        #region Events

        private void SilmilarSarfaslCodeForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }

        private void button_SelectSimilarSarfasl_Click(object sender, EventArgs e)
        {
            // The picker level follows the length of the joined reference code: 3 gives level 1, 7
            // gives 2, and 11 gives 3. Any other length keeps level 1. For example, "101" + "0002"
            // + "" has 7 characters, which gives level 2.
            string tmpCode = _Col_Code + _Moien_Code + _Tafzili_Code;
            int SarfaslLevel = 1;

            switch (tmpCode.Length)
            {
                case 3:
                    SarfaslLevel = 1;
                    break;
                case 7:
                    SarfaslLevel = 2;
                    break;
                case 11:
                    SarfaslLevel = 3;
                    break;
                default:
                    break;
            }

            SarfaslList m_SarfaslList = new SarfaslList(SarfaslLevel);
            DialogResult result1 = m_SarfaslList.ShowDialog();
            if (result1 == DialogResult.OK)
            {
                SarfaslDATA m_SarfaslDATA = (SarfaslDATA)m_SarfaslList.Sarfasl_Data;
                
                // Choosing the reference account itself is refused before anything is inserted.
                if (m_SarfaslDATA.Col_Code == _Col_Code && m_SarfaslDATA.Moien_Code == _Moien_Code && m_SarfaslDATA.Tafzili_Code == _Tafzili_Code)
                {
                    MsgBox.ShowMessageFarsi(0,
                        "کاربر گرامی \n\nسرفصل انتخاب شده با سرفصل مرجع نباید برابر باشد" , " ",
                        "تایید", "", "",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);

                    return;
                }


                string source_Col;
                string source_Moien;
                string source_Tafzili;

                string found_Col;
                string found_Moien;
                string found_Tafzili;

                // The picked account's codes are passed to Insert as the second triple, after the
                // reference codes.
                source_Col = m_SarfaslDATA.Col_Code;
                source_Moien = m_SarfaslDATA.Moien_Code;
                source_Tafzili = m_SarfaslDATA.Tafzili_Code;

                int InsertResult = m_SilmilarSarfaslCodeDA.Insert(_Col_Code , _Moien_Code , _Tafzili_Code ,
                                                                  source_Col , source_Moien , source_Tafzili ,
                                                                  out found_Col , out found_Moien , out found_Tafzili);

                // A result of -1 means Insert reported a conflict through found_*. That entry's
                // source account is looked up so its code and name can be shown in the warning. A
                // result of 0 shows a warning that the picked account is already a reference. Any
                // other value falls through to the refresh.
                if (InsertResult == -1)
                {
                    SilmilarSarfaslCodeDATA m_SourceSilmilarSarfaslCodeDATA = m_SilmilarSarfaslCodeDA.FindSourceSarfasl(found_Col, found_Moien, found_Tafzili);
                    SarfaslDATA m_SourceSarfaslDATA = m_SarfaslDA.GetSarfaslByCode(m_SourceSilmilarSarfaslCodeDATA.SourceCol_Code + m_SourceSilmilarSarfaslCodeDATA.SourceMoien_Code + m_SourceSilmilarSarfaslCodeDATA.SourceTafzili_Code);

                    MsgBox.ShowMessageFarsi(0,
                        "کاربر گرامی : \n\nسرفصل مرجع فوق قبلا بعنوان سرفصلهای مشابه یک سرفصل دیگر انتخاب شده است \nسرفصل قبلی : \n\n"+
                        "کد حساب : " + m_SourceSarfaslDATA.SarfaslCode + "\n" + 
                        "عنوان حساب : " + m_SourceSarfaslDATA.SarfaslName, " ",
                        "تایید", "", "",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);

                    return;
                }
                else if (InsertResult == 0)
                {
                    
                    SilmilarSarfaslCodeDATA m_SourceSilmilarSarfaslCodeDATA = m_SilmilarSarfaslCodeDA.FindSourceSarfasl(source_Col, source_Moien, source_Tafzili);
                    SarfaslDATA m_SourceSarfaslDATA = m_SarfaslDA.GetSarfaslByCode(m_SourceSilmilarSarfaslCodeDATA.SourceCol_Code + m_SourceSilmilarSarfaslCodeDATA.SourceMoien_Code + m_SourceSilmilarSarfaslCodeDATA.SourceTafzili_Code);

                    MsgBox.ShowMessageFarsi(0,
                        "کاربر گرامی : \n\nسرفصل انتخاب شده ،  قبلا بعنوان سرفصل مرجع انتخاب شده است \n" , " ",
                        "تایید", "", "",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);

                    return;
                }

                // This is reached only when Insert returned neither -1 nor 0.
                RefreshGrid();
            }
        }

        private void button_DeleteSimilarSafasl_Click(object sender, EventArgs e)
        {
            // Nothing happens when the grid has no current row, for example when the list is
            // empty.
            if (dataGridView1.CurrentRow != null)
            {
                string tmpCode = Convert.ToString(dataGridView1.CurrentRow.Cells["SarfaslCode"].Value);
                string source_Col = "";
                string source_Moien = "";
                string source_Tafzili = "";


                // Splits the row's full code back into parts: the first 3 characters are Col, the
                // next 4 are Moien, and the last 4 are Tafzili. For example, "10100020005" becomes
                // "101", "0002" and "0005". Any other length leaves all three parts empty.
                switch (tmpCode.Length)
                {
                    case 3:
                        source_Col = tmpCode;
                        break;
                    case 7:
                        source_Col = tmpCode.Substring(0, 3);
                        source_Moien = tmpCode.Substring(3, 4);
                        break;
                    case 11:
                        source_Col = tmpCode.Substring(0, 3);
                        source_Moien = tmpCode.Substring(3, 4);
                        source_Tafzili = tmpCode.Substring(7, 4);
                        break;
                    default:
                        break;
                }

                // The delete runs only when the user confirms with the OK (yes) button.
                if (MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ",
                    "بله", "خیر", "",
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // Deletes by the listed account's own codes, not the reference's, then
                    // rebuilds the grid so the removed row disappears.
                    m_SilmilarSarfaslCodeDA.Delete(source_Col, source_Moien, source_Tafzili);

                    RefreshGrid();
                }
            }
        }

        #endregion
    }
}
