/*
 * A form that enters or edits one work line of a monthly list: the list header, the insured
 * person, days, wage and other amounts, a job, and optional start and end dates. The constructor
 * chosen sets NewMode, which later picks Insert or Update on Kar_WorkDA. Lookup dialogs
 * (Bim_SpecList, Tab_JobList) fill the person and job into my_Kar_WorkDATA and the screen. A chain
 * of ValueChanged handlers keeps the derived amounts in step: days and wage give TotW, then TotW,
 * RMaz and TotE give TotM, then TotM gives TotH and BimK. On save the screen values go back into
 * my_Kar_WorkDATA; one button then reloads the shared Kar_WorkList grid and resets for another
 * line, and the other closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.DA.SalarayDA;
using Telbelor.Model.Data.SalaryData;

namespace Telbelor.WinUI.Forms.SalaryForms
{
    public partial class Kar_WorkForm : BaseForm1
    {
        /// <summary>
        /// Record being built or edited. The lookup handlers and the save buttons read and write it
        /// directly; after a save-and-new it is replaced by a fresh record for the same ID.
        /// </summary>
        public Telbelor.Model.Data.SalaryData.Kar_WorkDATA my_Kar_WorkDATA;
        /// <summary>
        /// Loads the list header (TheKar_Mon) by ID, both at start and each time the form is reset.
        /// </summary>
        private Telbelor.DA.SalarayDA.Kar_MonDA m_Kar_MonDA;
        private Telbelor.DA.SalarayDA.Kar_WorkDA m_Kar_WorkDA;
        private Telbelor.DA.SalarayDA.Bim_WageDA m_Bim_WageDA;
        private Telbelor.DA.CommonDA m_CommonDA;

        private bool _Error;
        /// <summary>
        /// Key of the list header that all lines on this form belong to; ClearForm and the
        /// save-and-new path reload the header with it.
        /// </summary>
        private long ID;
        /// <summary>
        /// Row number given to the next new line; shown in textBox_Wor_Radif when a person is
        /// picked and recomputed from the grid row count after each save-and-new.
        /// </summary>
        private int Wor_Radif;
        /// <summary>
        /// True means the save buttons call Insert, false means Update; it is set to true again
        /// after an update in the save-and-new path.
        /// </summary>
        private bool NewMode;


        /// <summary>
        /// New-line mode: builds an empty record tied to header _ID with row number _Wor_Radif,
        /// shows the header fields and today's date in both date boxes, and puts focus on the
        /// insurance number box.
        /// </summary>
        public Kar_WorkForm(long _ID , int _Wor_Radif)
        {
            InitializeComponent();
            m_Kar_MonDA = new Telbelor.DA.SalarayDA.Kar_MonDA();
            m_CommonDA = new CommonDA();
            my_Kar_WorkDATA = new Kar_WorkDATA();
            m_Bim_WageDA = new Bim_WageDA();
            m_Kar_WorkDA = new Kar_WorkDA();

            Text = "ثبت ریز کارکرد";
            NewMode = true;
            ID = _ID;
            Wor_Radif = _Wor_Radif;

            // The record needs ID, the loaded header, Wor_Radif and Wor_Pym before any lookup
            // fills the rest; Wor_Pym is copied from the header's MonPym.
            my_Kar_WorkDATA.ID = ID;
            my_Kar_WorkDATA.TheKar_Mon = m_Kar_MonDA.GetById(ID);
            my_Kar_WorkDATA.Wor_Radif = Wor_Radif;
            my_Kar_WorkDATA.Wor_Pym = my_Kar_WorkDATA.TheKar_Mon.MonPym;

     
            textBox_Kar_Name.Text = my_Kar_WorkDATA.TheKar_Mon.TheKar_Spec.Kar_Name;
            textBox_Kar_Code.Text = my_Kar_WorkDATA.TheKar_Mon.TheKar_Spec.Kar_Code;
            textBox_Kar_Mang.Text = my_Kar_WorkDATA.TheKar_Mon.TheKar_Spec.Kar_Mang;
            textBox_Kar_Adrs.Text = my_Kar_WorkDATA.TheKar_Mon.TheKar_Spec.Kar_Adrs;

            textBox_MonPym.Text = my_Kar_WorkDATA.TheKar_Mon.MonPym;
            textBox_Mon_Seq.Text = my_Kar_WorkDATA.TheKar_Mon.Mon_Seq;
            textBox_Mon_YY.Text = my_Kar_WorkDATA.TheKar_Mon.Mon_YY;
            textBox_Mon_MM.Text = my_Kar_WorkDATA.TheKar_Mon.Mon_MM;

            // Starting days at "0" gives the TotW formula a number to multiply by until the user
            // types one.
            textBox_Wor_Days.Text = "0";
            maskedEditBox_Wor_SDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Wor_EDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            // Date boxes stay disabled until their checkbox is ticked; checkBox1_CheckedChanged
            // and checkBox_HasWor_EDate_CheckedChanged toggle them.
            maskedEditBox_Wor_SDate.Enabled = false;
            maskedEditBox_Wor_EDate.Enabled = false;

            textBox_Per_Bim.Select();
        }

        /// <summary>
        /// Edit mode: takes an existing record, keeps it as my_Kar_WorkDATA, copies its ID so later
        /// resets load the same header, and shows every field through FillForm.
        /// </summary>
        public Kar_WorkForm(Telbelor.Model.Data.SalaryData.Kar_WorkDATA Kar_Workdata)
        {
            InitializeComponent();
            m_Kar_MonDA = new Telbelor.DA.SalarayDA.Kar_MonDA();
            m_CommonDA = new CommonDA();
            m_Bim_WageDA = new Bim_WageDA();
            m_Kar_WorkDA = new Kar_WorkDA();

            Text = "اصلاح ریز کارکرد";
            NewMode = false;

            my_Kar_WorkDATA = Kar_Workdata;
            ID = my_Kar_WorkDATA.ID;

            // Focus goes to the days box because FillForm disables the insurance number controls
            // in edit mode.
            FillForm(my_Kar_WorkDATA);
            textBox_Wor_Days.Select();
        }

        /// <summary>
        /// Copies every shown field from Kar_Workdata into the controls; the header, the person
        /// (TheBim_Spec with TheCustomer) and the job (TheTab_Job) must all be loaded, since each
        /// is dereferenced here.
        /// </summary>
        private void FillForm(Telbelor.Model.Data.SalaryData.Kar_WorkDATA Kar_Workdata)
        {
            textBox_Kar_Name.Text = Kar_Workdata.TheKar_Mon.TheKar_Spec.Kar_Name;
            textBox_Kar_Code.Text = Kar_Workdata.TheKar_Mon.TheKar_Spec.Kar_Code;
            textBox_Kar_Mang.Text = Kar_Workdata.TheKar_Mon.TheKar_Spec.Kar_Mang;
            textBox_Kar_Adrs.Text = Kar_Workdata.TheKar_Mon.TheKar_Spec.Kar_Adrs;

            textBox_MonPym.Text = Kar_Workdata.TheKar_Mon.MonPym;
            textBox_Mon_Seq.Text = Kar_Workdata.TheKar_Mon.Mon_Seq;
            textBox_Mon_YY.Text = Kar_Workdata.TheKar_Mon.Mon_YY;
            textBox_Mon_MM.Text = Kar_Workdata.TheKar_Mon.Mon_MM;

            textBox_Per_Bim.Text = Kar_Workdata.TheBim_Spec.Per_Bim;
            // The person cannot be changed while editing; both controls are enabled again only
            // after an update in the save-and-new path or by a fresh form.
            button_Per_Bim.Enabled = false;
            textBox_Per_Bim.Enabled = false;
            textBox_Per_LName.Text = Kar_Workdata.TheBim_Spec.TheCustomer.LastName;
            textBox_Per_FName.Text = Kar_Workdata.TheBim_Spec.TheCustomer.FirstName;

            // Per_Sex is a bool; true and false each show one of two fixed texts.
            if (Kar_Workdata.TheBim_Spec.Per_Sex)
            {
                textBox_Per_Sex.Text = "مرد";
            }
            else
            {
                textBox_Per_Sex.Text = "زن";
            }
            textBox_Per_DName.Text = Kar_Workdata.TheBim_Spec.Per_DName;
            textBox_Per_IdNo.Text = Kar_Workdata.TheBim_Spec.Per_IdNo;
            textBox_Per_IdPl1.Text = Kar_Workdata.TheBim_Spec.Per_IdPl1;
            maskedEditBox_Per_BDate.Text = m_CommonDA.MiladiToShamsi(Kar_Workdata.TheBim_Spec.Per_BDate);
            textBox_Per_NatCod.Text = Kar_Workdata.TheBim_Spec.TheCustomer.NationCode;

            textBox_Wor_Radif.Text = Kar_Workdata.Wor_Radif.ToString();
            textBox_Wor_Days.Text = Kar_Workdata.Wor_Days.ToString();
            // Setting Value fires the recalculation handlers, so each stored amount is assigned
            // after the amounts it is derived from: Wage recomputes TotW, then TotW is
            // overwritten; RMaz and TotE recompute TotM, then TotM is overwritten; that recomputes
            // TotH and BimK, which are overwritten last. Reordering these lines would let computed
            // values replace the saved ones.
            numericEditBox_Wor_Wage.Value = Kar_Workdata.Wor_Wage;
            numericEditBox_Wor_TotW.Value = Kar_Workdata.Wor_TotW;
            numericEditBox_Wor_RMaz.Value = Kar_Workdata.Wor_RMaz;
            numericEditBox_Wor_TotE.Value = Kar_Workdata.Wor_TotE;
            numericEditBox_Wor_TotM.Value = Kar_Workdata.Wor_TotM;
            numericEditBox_Wor_TotH.Value = Kar_Workdata.Wor_TotH;
            numericEditBox_Wor_BimK.Value = Kar_Workdata.Wor_BimK;
            textBox_Job_Code.Text = Kar_Workdata.TheTab_Job.Job_Code;
            textBox_Job_Desc.Text = Kar_Workdata.TheTab_Job.Job_Desc;
            maskedEditBox_Wor_SDate.Text =m_CommonDA.MiladiToShamsi(Kar_Workdata.Wor_SDate);
            maskedEditBox_Wor_EDate.Text = m_CommonDA.MiladiToShamsi(Kar_Workdata.Wor_EDate);
          
            // Disabling first and then setting Checked means a stored true fires the
            // CheckedChanged handler, which enables its date box again; a stored false leaves it
            // disabled.
            maskedEditBox_Wor_SDate.Enabled = false;
            maskedEditBox_Wor_EDate.Enabled = false;
            checkBox_HasWor_SDate.Checked = Kar_Workdata.HasWor_SDate;
            checkBox_HasWor_EDate.Checked = Kar_Workdata.HasWor_EDate;
        }

        /// <summary>
        /// Hides the toolbar inherited from BaseForm1 and shrinks the form by its height so no
        /// empty strip remains.
        /// </summary>
        private void Kar_WorkForm_Load(object sender, EventArgs e)
        {
           
            toolStrip1.Visible = false;
            Height -= toolStrip1.Height;

        }

        /// <summary>
        /// Opens the person lookup with a blank seed character; on OK the chosen person, their job
        /// and, if found, their wage for this month are copied into the record and the controls.
        /// </summary>
        private void button_Per_Bim_Click(object sender, EventArgs e)
        {
            Telbelor.WinUI.Lists.SalaryList.Bim_SpecList fm = new Telbelor.WinUI.Lists.SalaryList.Bim_SpecList("Per_Bim", ' ');

            if (fm.ShowDialog() == DialogResult.OK)
            {
                // Both the object and its Per_ID are stored: Per_ID is the key used for the wage
                // lookup below and for finding the saved row in the grid.
                this.my_Kar_WorkDATA.TheBim_Spec = fm.my_Bim_SpecDATA;
                this.my_Kar_WorkDATA.Per_ID = fm.my_Bim_SpecDATA.Per_ID;
                this.textBox_Per_Bim.Text = this.my_Kar_WorkDATA.TheBim_Spec.Per_Bim;
                this.textBox_Per_LName.Text = this.my_Kar_WorkDATA.TheBim_Spec.TheCustomer.LastName;
                this.textBox_Per_FName.Text = this.my_Kar_WorkDATA.TheBim_Spec.TheCustomer.FirstName;

                if (this.my_Kar_WorkDATA.TheBim_Spec.Per_Sex)
                {
                    this.textBox_Per_Sex.Text = "مرد";
                }
                else
                {
                    this.textBox_Per_Sex.Text = "زن";
                }
                this.textBox_Per_DName.Text = this.my_Kar_WorkDATA.TheBim_Spec.Per_DName;
                this.textBox_Per_IdNo.Text = this.my_Kar_WorkDATA.TheBim_Spec.Per_IdNo;
                this.textBox_Per_IdPl1.Text = this.my_Kar_WorkDATA.TheBim_Spec.Per_IdPl1;
                this.maskedEditBox_Per_BDate.Text = m_CommonDA.MiladiToShamsi(this.my_Kar_WorkDATA.TheBim_Spec.Per_BDate);
                this.textBox_Per_NatCod.Text = this.my_Kar_WorkDATA.TheBim_Spec.TheCustomer.NationCode;
                // Row number is shown only once a person is picked; it comes from the Wor_Radif
                // field, not from the record.
                this.textBox_Wor_Radif.Text = this.Wor_Radif.ToString();
                // The person's own job becomes the default job of this line; the user can still
                // replace it with the job lookup.
                this.textBox_Job_Code.Text = my_Kar_WorkDATA.TheBim_Spec.TheTab_Job.Job_Code;
                this.textBox_Job_Desc.Text = my_Kar_WorkDATA.TheBim_Spec.TheTab_Job.Job_Desc;
                this.my_Kar_WorkDATA.TheTab_Job = my_Kar_WorkDATA.TheBim_Spec.TheTab_Job;
                this.my_Kar_WorkDATA.Job_Id = my_Kar_WorkDATA.TheBim_Spec.TheTab_Job.Job_Id;

                // Wage is looked up by person plus the year and month texts shown in the header
                // boxes, so those boxes must already hold the header's Mon_YY and Mon_MM.
                Bim_WageDATA aWage = m_Bim_WageDA.GetById(this.my_Kar_WorkDATA.Per_ID, this.textBox_Mon_YY.Text, this.textBox_Mon_MM.Text);

                // With no wage row, Wage and RMaz keep their current values; when found, setting
                // them starts the TotW and TotM recalculation chain.
                if (aWage != null)
                {
                    this.numericEditBox_Wor_Wage.Value = Convert.ToDecimal(aWage.Per_Wage);
                    this.numericEditBox_Wor_RMaz.Value = Convert.ToDecimal(aWage.Per_RMaz);
                }


                textBox_Wor_Days.Select();
            }
        }

        /// <summary>
        /// Typing in the insurance number box never edits it directly: any key other than Enter is
        /// swallowed and passed as the first search character to the person lookup.
        /// </summary>
        private void textBox_Per_Bim_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (13) is let through so textBox_Per_Bim_KeyDown can move focus without opening
            // the lookup.
            if (e.KeyChar == 13)
            {
                return;
            }

            e.Handled = true;

            // Same fill steps as button_Per_Bim_Click, but the lookup starts with the typed
            // character, e.g. pressing 5 opens the list seeded with '5' on the Per_Bim column.
            Telbelor.WinUI.Lists.SalaryList.Bim_SpecList fm = new Telbelor.WinUI.Lists.SalaryList.Bim_SpecList("Per_Bim", e.KeyChar);
            if (fm.ShowDialog() == DialogResult.OK)
            {
                this.my_Kar_WorkDATA.TheBim_Spec = fm.my_Bim_SpecDATA;
                this.my_Kar_WorkDATA.Per_ID = fm.my_Bim_SpecDATA.Per_ID;
                this.textBox_Per_Bim.Text = this.my_Kar_WorkDATA.TheBim_Spec.Per_Bim;
                this.textBox_Per_LName.Text = this.my_Kar_WorkDATA.TheBim_Spec.TheCustomer.LastName;
                this.textBox_Per_FName.Text = this.my_Kar_WorkDATA.TheBim_Spec.TheCustomer.FirstName;

                if (this.my_Kar_WorkDATA.TheBim_Spec.Per_Sex)
                {
                    this.textBox_Per_Sex.Text = "مرد";
                }
                else
                {
                    this.textBox_Per_Sex.Text = "زن";
                }
                this.textBox_Per_DName.Text = this.my_Kar_WorkDATA.TheBim_Spec.Per_DName;
                this.textBox_Per_IdNo.Text = this.my_Kar_WorkDATA.TheBim_Spec.Per_IdNo;
                this.textBox_Per_IdPl1.Text = this.my_Kar_WorkDATA.TheBim_Spec.Per_IdPl1;
                this.maskedEditBox_Per_BDate.Text = m_CommonDA.MiladiToShamsi(this.my_Kar_WorkDATA.TheBim_Spec.Per_BDate);
                this.textBox_Per_NatCod.Text = this.my_Kar_WorkDATA.TheBim_Spec.TheCustomer.NationCode;
                this.textBox_Wor_Radif.Text = this.Wor_Radif.ToString();

                this.textBox_Job_Code.Text = my_Kar_WorkDATA.TheBim_Spec.TheTab_Job.Job_Code;
                this.textBox_Job_Desc.Text = my_Kar_WorkDATA.TheBim_Spec.TheTab_Job.Job_Desc;
                this.my_Kar_WorkDATA.TheTab_Job = my_Kar_WorkDATA.TheBim_Spec.TheTab_Job;
                this.my_Kar_WorkDATA.Job_Id = my_Kar_WorkDATA.TheBim_Spec.TheTab_Job.Job_Id;

                Bim_WageDATA aWage = m_Bim_WageDA.GetById(this.my_Kar_WorkDATA.Per_ID, this.textBox_Mon_YY.Text, this.textBox_Mon_MM.Text);

                if (aWage != null)
                {
                    this.numericEditBox_Wor_Wage.Value = Convert.ToDecimal(aWage.Per_Wage);
                    this.numericEditBox_Wor_RMaz.Value = Convert.ToDecimal(aWage.Per_RMaz);
                }

                textBox_Wor_Days.Select();
            }
        }
        /// <summary>
        /// Opens the job lookup sorted or searched on Job_Code with a blank seed; on OK the job
        /// object and Job_Id go into the record and both job boxes.
        /// </summary>
        private void button_Job_Click(object sender, EventArgs e)
        {
            Telbelor.WinUI.Lists.SalaryList.Tab_JobList fm = new Telbelor.WinUI.Lists.SalaryList.Tab_JobList(' ', "Job_Code");

            if (fm.ShowDialog() == DialogResult.OK)
            {
                this.my_Kar_WorkDATA.TheTab_Job = fm.my_Tab_JobDATA;
                this.my_Kar_WorkDATA.Job_Id =fm.my_Tab_JobDATA.Job_Id;
                this.textBox_Job_Code.Text = my_Kar_WorkDATA.TheTab_Job.Job_Code;
                this.textBox_Job_Desc.Text = my_Kar_WorkDATA.TheTab_Job.Job_Desc;
            }
        }     
        /// <summary>
        /// Lets only digits and backspace (8) into the days box; every other key is dropped.
        /// </summary>
        private void textBox_Wor_Days_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar))
            {
                // char.IsDigit also accepts non-ASCII decimal digits; GetNumericValue maps each to
                // its value and adding '0' gives the ASCII digit, so Convert.ToInt32 in the save
                // path can parse the text.
                e.KeyChar = (char)('0' + (int)char.GetNumericValue(e.KeyChar));
            }
            else if (e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }   
        /// <summary>
        /// Like the person box, any key but Enter opens the job lookup seeded with that key on the
        /// Job_Code column instead of being typed.
        /// </summary>
        private void textBox_Job_Code_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                return;
            }

            e.Handled = true;
            Telbelor.WinUI.Lists.SalaryList.Tab_JobList fm = new Telbelor.WinUI.Lists.SalaryList.Tab_JobList(e.KeyChar, "Job_Code");
            if (fm.ShowDialog() == DialogResult.OK)
            {
                this.my_Kar_WorkDATA.TheTab_Job = fm.my_Tab_JobDATA;
                this.my_Kar_WorkDATA.Job_Id =fm.my_Tab_JobDATA.Job_Id;
                this.textBox_Job_Code.Text = my_Kar_WorkDATA.TheTab_Job.Job_Code;
                this.textBox_Job_Desc.Text = my_Kar_WorkDATA.TheTab_Job.Job_Desc;
            }
        }

        /// <summary>
        /// Same as textBox_Job_Code_KeyPress but the lookup searches the Job_Desc column.
        /// </summary>
        private void textBox_Job_Desc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                return;
            }

            e.Handled = true;
            Telbelor.WinUI.Lists.SalaryList.Tab_JobList fm = new Telbelor.WinUI.Lists.SalaryList.Tab_JobList(e.KeyChar, "Job_Desc");
            if (fm.ShowDialog() == DialogResult.OK)
            {
                this.my_Kar_WorkDATA.TheTab_Job = fm.my_Tab_JobDATA;
                this.my_Kar_WorkDATA.Job_Id = fm.my_Tab_JobDATA.Job_Id;
                this.textBox_Job_Code.Text = my_Kar_WorkDATA.TheTab_Job.Job_Code;
                this.textBox_Job_Desc.Text = my_Kar_WorkDATA.TheTab_Job.Job_Desc;
            }
        }

        /// <summary>
        /// Enter moves focus through a fixed order: insurance number, days, wage, TotW, RMaz, TotE,
        /// TotM, TotH, BimK, job code, job description, and back to days.
        /// </summary>
        private void textBox_Per_Bim_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_Wor_Days.Select();
            }
        }

        private void textBox_Wor_Days_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                numericEditBox_Wor_Wage.Select();
            }
        }

        private void numericEditBox_Wor_Wage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                numericEditBox_Wor_TotW.Select();
            }
        }

        private void numericEditBox_Wor_TotW_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                numericEditBox_Wor_RMaz.Select();
            }
        }

        private void numericEditBox_Wor_RMaz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                numericEditBox_Wor_TotE.Select();
            }
        }

        private void numericEditBox_Wor_TotE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                numericEditBox_Wor_TotM.Select();
            }
        }

        private void numericEditBox_Wor_TotM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                numericEditBox_Wor_TotH.Select();
            }
        }

        private void numericEditBox_Wor_TotH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                numericEditBox_Wor_BimK.Select();
            }
        }

        private void numericEditBox_Wor_BimK_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_Job_Code.Select();
            }
        }

        private void textBox_Job_Code_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_Job_Desc.Select();
            }
        }

        /// <summary>
        /// Last step of the Enter chain loops back to the days box rather than leaving the panel.
        /// </summary>
        private void textBox_Job_Desc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_Wor_Days.Select();
            }
        }

        /// <summary>
        /// Recomputes TotW as days times daily wage whenever the days text changes.
        /// </summary>
        private void textBox_Wor_Days_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty box is reset to "0"; that assignment raises this handler once more,
                // which then computes with 0.
                if (textBox_Wor_Days.Text.Trim() == "")
                {
                    textBox_Wor_Days.Text = "0";
                }

                // Example: days 30 and wage 100,000 give TotW 3,000,000; any parse failure is
                // caught and TotW keeps its previous value.
                numericEditBox_Wor_TotW.Value = Convert.ToInt32(textBox_Wor_Days.Text) * Convert.ToDecimal(numericEditBox_Wor_Wage.Value);
            }
            catch (Exception)
            {
               
            }
        }

        /// <summary>
        /// Same TotW formula as textBox_Wor_Days_TextChanged, run when the wage changes, so either
        /// input updates the product.
        /// </summary>
        private void numericEditBox_Wor_Wage_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (textBox_Wor_Days.Text.Trim() == "")
                {
                    textBox_Wor_Days.Text = "0";
                }

                numericEditBox_Wor_TotW.Value = Convert.ToInt32(textBox_Wor_Days.Text) * Convert.ToDecimal(numericEditBox_Wor_Wage.Value);
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// TotM is rebuilt from TotW, RMaz and TotE; this handler and the RMaz and TotE handlers
        /// use the same sum, so a change in any of the three updates it.
        /// </summary>
        private void numericEditBox_Wor_TotW_ValueChanged(object sender, EventArgs e)
        {
            numericEditBox_Wor_TotM.Value = Convert.ToDecimal(numericEditBox_Wor_TotW.Value) + Convert.ToDecimal(numericEditBox_Wor_RMaz.Value) + Convert.ToDecimal(numericEditBox_Wor_TotE.Value);
        }

        private void numericEditBox_Wor_RMaz_ValueChanged(object sender, EventArgs e)
        {
            numericEditBox_Wor_TotM.Value = Convert.ToDecimal(numericEditBox_Wor_TotW.Value) + Convert.ToDecimal(numericEditBox_Wor_RMaz.Value) + Convert.ToDecimal(numericEditBox_Wor_TotE.Value);
        }

        private void numericEditBox_Wor_TotE_ValueChanged(object sender, EventArgs e)
        {
            numericEditBox_Wor_TotM.Value = Convert.ToDecimal(numericEditBox_Wor_TotW.Value) + Convert.ToDecimal(numericEditBox_Wor_RMaz.Value) + Convert.ToDecimal(numericEditBox_Wor_TotE.Value);
        }

        /// <summary>
        /// Last link of the chain: TotH copies TotM and BimK is 7/100 of TotM. Example: TotW
        /// 3,000,000, RMaz 500,000, TotE 0 give TotM 3,500,000, TotH 3,500,000 and BimK 245,000.
        /// </summary>
        private void numericEditBox_Wor_TotM_ValueChanged(object sender, EventArgs e)
        {
            numericEditBox_Wor_TotH.Value = Convert.ToDecimal(numericEditBox_Wor_TotM.Value);
            numericEditBox_Wor_BimK.Value = Convert.ToDecimal(numericEditBox_Wor_TotM.Value) * 7 / 100;
        }

        private void maskedEditBox_Wor_SDate_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps focus in the start date box until its text is a valid date: e.Cancel = true blocks
        /// leaving the control.
        /// </summary>
        private void maskedEditBox_Wor_SDate_Validating(object sender, CancelEventArgs e)
        {
            // The first check rejects any text whose length is not 10, the length of a filled
            // 0000/00/00 value; only text of that length reaches ShamsiDateIsTrue.
            if (maskedEditBox_Wor_SDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Wor_SDate.Select();
                e.Cancel = true;
                return;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Wor_SDate.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Wor_SDate.Select();
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Same two checks as the start date, applied to the end date box.
        /// </summary>
        private void maskedEditBox_Wor_EDate_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Wor_EDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Wor_EDate.Select();
                e.Cancel = true;
                return;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Wor_EDate.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Wor_EDate.Select();
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Enables the start date box only while its checkbox is ticked and moves focus there when
        /// ticked, which starts the Validating checks once the user leaves it.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Wor_SDate.Enabled = checkBox_HasWor_SDate.Checked;
            if (checkBox_HasWor_SDate.Checked) 
            { 
                maskedEditBox_Wor_SDate.Select();
            }
        }

        /// <summary>
        /// Same behaviour for the end date box and its checkbox.
        /// </summary>
        private void checkBox_HasWor_EDate_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Wor_EDate.Enabled = checkBox_HasWor_EDate.Checked;
            if (checkBox_HasWor_EDate.Checked) 
            {
                maskedEditBox_Wor_EDate.Select();
            }
        }

        /// <summary>
        /// Saves the line and prepares the form for another new line under the same header.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // An empty days box is set to "0" so the Convert.ToInt32 below has a number to parse.
            if (textBox_Wor_Days.Text.Trim() == "")
            {
                textBox_Wor_Days.Text = "0";
            }

            // A missing insurance number or job description marks the control through
            // errorProvider1 and stops the save; the TextChanged handlers clear the mark once text
            // is present.
            if (textBox_Per_Bim.Text == "")
            {
                errorProvider1.SetError(textBox_Per_Bim, "شماره بیمه را وارد کنید");
                return;
            }

            if (textBox_Job_Desc.Text == "")
            {
                errorProvider1.SetError(textBox_Job_Desc, "عنوان شغل را وارد کنید");
                return;
            }

            // Copies screen values into the record; the derived amounts are taken as shown, not
            // recomputed here.
            my_Kar_WorkDATA.Wor_Days = Convert.ToInt32(textBox_Wor_Days.Text);
            my_Kar_WorkDATA.Wor_Wage = Convert.ToDecimal(numericEditBox_Wor_Wage.Value);
            my_Kar_WorkDATA.Wor_TotW = Convert.ToDecimal(numericEditBox_Wor_TotW.Value);
            my_Kar_WorkDATA.Wor_RMaz = Convert.ToDecimal(numericEditBox_Wor_RMaz.Value);
            my_Kar_WorkDATA.Wor_TotE = Convert.ToDecimal(numericEditBox_Wor_TotE.Value);
            my_Kar_WorkDATA.Wor_TotM = Convert.ToDecimal(numericEditBox_Wor_TotM.Value);
            my_Kar_WorkDATA.Wor_TotH = Convert.ToDecimal(numericEditBox_Wor_TotH.Value);
            my_Kar_WorkDATA.Wor_BimK = Convert.ToDecimal(numericEditBox_Wor_BimK.Value);
            my_Kar_WorkDATA.HasWor_SDate = this.checkBox_HasWor_SDate.Checked;
            // Both dates are converted and stored even when their checkbox is off; the HasWor
            // flags record whether each date applies.
            my_Kar_WorkDATA.Wor_SDate = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Wor_SDate.Text);
            my_Kar_WorkDATA.HasWor_EDate = this.checkBox_HasWor_EDate.Checked;
            my_Kar_WorkDATA.Wor_EDate = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Wor_EDate.Text);

            // NewMode picks Insert for a new line and Update for an edited one.
            if (NewMode)
            {
                m_Kar_WorkDA.Insert(my_Kar_WorkDATA);
            }
            else
            {

                // Update reports through _isChange; a nonzero value shows a message box, and the
                // code after it still runs.
                int _isChange = 0;
                m_Kar_WorkDA.Update(my_Kar_WorkDATA, out _isChange);
                if (_isChange != 0)
                {
                    MessageBox.Show(@"سطز مورد نظر توسط کاربر دیگری تغییر داده شده است 
لطفا فرم را بسته و جهت اصلاح سطر ، فرم مربوطه را مجددا باز نمایید","خطای شبکه ");
                }

                // After an update the form switches to new-line mode and re-enables the person
                // controls disabled by FillForm.
                NewMode = true;
                button_Per_Bim.Enabled = true;
                textBox_Per_Bim.Enabled = true;
            }

            // Reloads the static grid on Kar_WorkList with its current filter, sort column and
            // sort direction, so that list must already be set up when this form saves.
            Telbelor.WinUI.Lists.SalaryList.Kar_WorkList.dv.DataSource = m_Kar_WorkDA.FindDTO(Telbelor.WinUI.Lists.SalaryList.Kar_WorkList.myWhereStr + " Order by " + Telbelor.WinUI.Lists.SalaryList.Kar_WorkList.ColumnSearch + Telbelor.WinUI.Lists.SalaryList.Kar_WorkList._SortMode);

            // Finds the row just saved by matching both ID and Per_ID, makes it current on the
            // search column and scrolls it to the top; if no row matches, the grid keeps its
            // default position.
            for (int i = 0; i < Telbelor.WinUI.Lists.SalaryList.Kar_WorkList.dv.RowCount; i++)
            {
                if (Convert.ToInt64(Telbelor.WinUI.Lists.SalaryList.Kar_WorkList.dv.Rows[i].Cells["ID"].Value) == my_Kar_WorkDATA.ID 
                    && Convert.ToInt64(Telbelor.WinUI.Lists.SalaryList.Kar_WorkList.dv.Rows[i].Cells["Per_ID"].Value) == my_Kar_WorkDATA.Per_ID)
                {
                    Telbelor.WinUI.Lists.SalaryList.Kar_WorkList.dv.CurrentCell = Telbelor.WinUI.Lists.SalaryList.Kar_WorkList.dv.Rows[i].Cells[Telbelor.WinUI.Lists.SalaryList.Kar_WorkList.ColumnSearch];
                    Telbelor.WinUI.Lists.SalaryList.Kar_WorkList.dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }

            // Next row number is the reloaded grid's row count plus one, e.g. 5 rows after the
            // save give Wor_Radif 6.
            Wor_Radif = Telbelor.WinUI.Lists.SalaryList.Kar_WorkList.dv.RowCount + 1;

            // ClearForm uses the new Wor_Radif, so it must run after that assignment.
            ClearForm();

            // Starts a fresh record for the same header, as in the new-line constructor.
            my_Kar_WorkDATA = new Kar_WorkDATA();
            my_Kar_WorkDATA.ID = ID;
            my_Kar_WorkDATA.TheKar_Mon = m_Kar_MonDA.GetById(ID);
            my_Kar_WorkDATA.Wor_Radif = Wor_Radif;
            my_Kar_WorkDATA.Wor_Pym = my_Kar_WorkDATA.TheKar_Mon.MonPym;

            textBox_Kar_Name.Text = my_Kar_WorkDATA.TheKar_Mon.TheKar_Spec.Kar_Name;
            textBox_Kar_Code.Text = my_Kar_WorkDATA.TheKar_Mon.TheKar_Spec.Kar_Code;
            textBox_Kar_Mang.Text = my_Kar_WorkDATA.TheKar_Mon.TheKar_Spec.Kar_Mang;
            textBox_Kar_Adrs.Text = my_Kar_WorkDATA.TheKar_Mon.TheKar_Spec.Kar_Adrs;

            textBox_MonPym.Text = my_Kar_WorkDATA.TheKar_Mon.MonPym;
            textBox_Mon_Seq.Text = my_Kar_WorkDATA.TheKar_Mon.Mon_Seq;
            textBox_Mon_YY.Text = my_Kar_WorkDATA.TheKar_Mon.Mon_YY;
            textBox_Mon_MM.Text = my_Kar_WorkDATA.TheKar_Mon.Mon_MM;

            textBox_Wor_Days.Text = "0";
            maskedEditBox_Wor_SDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Wor_EDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Wor_SDate.Enabled = false;
            maskedEditBox_Wor_EDate.Enabled = false;

            textBox_Per_Bim.Select();
        }

        /// <summary>
        /// Resets to a blank new line: a fresh record for the same header, the header fields,
        /// today's dates with both date boxes disabled, and all person, amount and job controls
        /// emptied or zeroed.
        /// </summary>
        private void ClearForm()
        {
            my_Kar_WorkDATA = new Kar_WorkDATA();
            my_Kar_WorkDATA.ID = ID;
            my_Kar_WorkDATA.TheKar_Mon = m_Kar_MonDA.GetById(ID);
            my_Kar_WorkDATA.Wor_Radif = Wor_Radif;
            my_Kar_WorkDATA.Wor_Pym = my_Kar_WorkDATA.TheKar_Mon.MonPym;

            textBox_Kar_Name.Text = my_Kar_WorkDATA.TheKar_Mon.TheKar_Spec.Kar_Name;
            textBox_Kar_Code.Text = my_Kar_WorkDATA.TheKar_Mon.TheKar_Spec.Kar_Code;
            textBox_Kar_Mang.Text = my_Kar_WorkDATA.TheKar_Mon.TheKar_Spec.Kar_Mang;
            textBox_Kar_Adrs.Text = my_Kar_WorkDATA.TheKar_Mon.TheKar_Spec.Kar_Adrs;

            textBox_MonPym.Text = my_Kar_WorkDATA.TheKar_Mon.MonPym;
            textBox_Mon_Seq.Text = my_Kar_WorkDATA.TheKar_Mon.Mon_Seq;
            textBox_Mon_YY.Text = my_Kar_WorkDATA.TheKar_Mon.Mon_YY;
            textBox_Mon_MM.Text = my_Kar_WorkDATA.TheKar_Mon.Mon_MM;

            textBox_Wor_Days.Text = "0";
            maskedEditBox_Wor_SDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Wor_EDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Wor_SDate.Enabled = false;
            maskedEditBox_Wor_EDate.Enabled = false;


            textBox_Per_Bim.Text = "";
            textBox_Per_LName.Text = "";
            textBox_Per_FName.Text = "";
            textBox_Per_Sex.Text = "";
            textBox_Per_DName.Text = "";
            textBox_Per_IdNo.Text = "";
            textBox_Per_IdPl1.Text = "";
            maskedEditBox_Per_BDate.Text = "";
            textBox_Per_NatCod.Text = "";
            // Shows the Wor_Radif field, which the save-and-new path has already updated.
            textBox_Wor_Radif.Text = Wor_Radif.ToString();
            textBox_Wor_Days.Text = "0";
            // Zeroing the amounts fires the recalculation handlers, which also compute zero, so
            // every amount ends at 0.
            numericEditBox_Wor_Wage.Value = 0;
            numericEditBox_Wor_TotW.Value = 0;
            numericEditBox_Wor_RMaz.Value = 0;
            numericEditBox_Wor_TotE.Value = 0;
            numericEditBox_Wor_TotH.Value = 0;
            numericEditBox_Wor_TotM.Value = 0;
            numericEditBox_Wor_BimK.Value = 0;
            textBox_Job_Code.Text = "";
            textBox_Job_Desc.Text = "";
            // Unticking the checkboxes keeps both date boxes disabled through their CheckedChanged
            // handlers.
            checkBox_HasWor_SDate.Checked = false;
            checkBox_HasWor_EDate.Checked = false;

            textBox_Per_Bim.Select();
        }

        /// <summary>
        /// Same checks and record copy as uiButton1_Click, but after Insert or Update the form
        /// closes instead of resetting.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (textBox_Wor_Days.Text.Trim() == "")
            {
                textBox_Wor_Days.Text = "0";
            }

            if (textBox_Per_Bim.Text == "")
            {
                errorProvider1.SetError(textBox_Per_Bim, "شماره بیمه را وارد کنید");
                return;
            }

            if (textBox_Job_Desc.Text == "")
            {
                errorProvider1.SetError(textBox_Job_Desc, "عنوان شغل را وارد کنید");
                return;
            }

            my_Kar_WorkDATA.Wor_Days = Convert.ToInt32(textBox_Wor_Days.Text);
            my_Kar_WorkDATA.Wor_Wage = Convert.ToDecimal(numericEditBox_Wor_Wage.Value);
            my_Kar_WorkDATA.Wor_TotW = Convert.ToDecimal(numericEditBox_Wor_TotW.Value);
            my_Kar_WorkDATA.Wor_RMaz = Convert.ToDecimal(numericEditBox_Wor_RMaz.Value);
            my_Kar_WorkDATA.Wor_TotE = Convert.ToDecimal(numericEditBox_Wor_TotE.Value);
            my_Kar_WorkDATA.Wor_TotM = Convert.ToDecimal(numericEditBox_Wor_TotM.Value);
            my_Kar_WorkDATA.Wor_TotH = Convert.ToDecimal(numericEditBox_Wor_TotH.Value);
            my_Kar_WorkDATA.Wor_BimK = Convert.ToDecimal(numericEditBox_Wor_BimK.Value);
            my_Kar_WorkDATA.HasWor_SDate = this.checkBox_HasWor_SDate.Checked;
            my_Kar_WorkDATA.Wor_SDate = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Wor_SDate.Text);
            my_Kar_WorkDATA.HasWor_EDate = this.checkBox_HasWor_EDate.Checked;
            my_Kar_WorkDATA.Wor_EDate = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Wor_EDate.Text);
  
            // A new line is inserted and the form closes at once; the grid is not reloaded here.
            if (NewMode)
            {
                this.m_Kar_WorkDA.Insert(my_Kar_WorkDATA);
                this.Close();
                return;
            }

            // For an edited line a nonzero _isChange shows the message box before the form closes
            // either way.
            int _isChange = 0;
            m_Kar_WorkDA.Update(my_Kar_WorkDATA, out _isChange);
            if (_isChange != 0)
            {
                MessageBox.Show(@"سطز مورد نظر توسط کاربر دیگری تغییر داده شده است 
لطفا فرم را بسته و جهت اصلاح سطر ، فرم مربوطه را مجددا باز نمایید","خطای شبکه ");
            }
            this.Close();
        }

        /// <summary>
        /// Drops '-' and '+' so no sign can be typed into the wage; each other amount box has an
        /// identical handler.
        /// </summary>
        private void numericEditBox_Wor_Wage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+')
            {
                e.Handled = true;
            }
        }

        private void numericEditBox_Wor_TotW_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+')
            {
                e.Handled = true;
            }
        }

        private void numericEditBox_Wor_RMaz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+')
            {
                e.Handled = true;
            }
        }

        private void numericEditBox_Wor_TotE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+')
            {
                e.Handled = true;
            }
        }

        private void numericEditBox_Wor_TotM_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+')
            {
                e.Handled = true;
            }
        }

        private void numericEditBox_Wor_TotH_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+')
            {
                e.Handled = true;
            }
        }

        private void numericEditBox_Wor_BimK_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clears the error mark set by the save buttons once the insurance number box has text; an
        /// empty box leaves any mark in place.
        /// </summary>
        private void textBox_Per_Bim_TextChanged(object sender, EventArgs e)
        {
            if (textBox_Per_Bim.Text != "")
            {
                errorProvider1.SetError(textBox_Per_Bim, "");
            }
        }

        /// <summary>
        /// Same for the job description box and its error mark.
        /// </summary>
        private void textBox_Job_Desc_TextChanged(object sender, EventArgs e)
        {
            if (textBox_Job_Desc.Text != "")
            {
                errorProvider1.SetError(textBox_Job_Desc, "");
            }
        }

        private void numericEditBox_Wor_Wage_Click(object sender, EventArgs e)
        {

        }
    }
}
