/*
 * Writes one month's insurance list as two comma-separated UTF-8 text files into a folder the user
 * picks. The caller passes the month record to the constructor. The load handler shows the month's
 * workshop, year and month, and button2 changes the folder. The OK handler writes Kar_Mon.txt from
 * the month and its workshop, then loads the month's work rows by its ID and writes Kar_Work.txt,
 * one line per row. Field, Number and Date turn each value into text, so every row stays on one
 * line with a fixed number of fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.DA.SalarayDA;
using Telbelor.Model.Data.SalaryData;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// تهیه دیسکت: the insurance list of the month Kar_MonList hands in (its workshop, Kar_Mon, and the persons' work
    /// in it, Kar_Work) written into the folder chosen as two text files, one row a line, comma separated as the
    /// program's other text files are written (UTF-8, dates in the Persian calendar, yes/no as 1/0):
    ///     Kar_Mon.txt   (one line) Kar_Code,Kar_Name,Kar_Mang,Kar_Adrs,Kar_Rate,Mon_YY,Mon_MM,Mon_Seq,MonPym,
    ///                   Mon_Bimeh,Mon_Tdd,Mon_TRooz,Mon_TMah,Mon_TMaz,Mon_TMash,Mon_TTotl,Mon_BimK,Mon_BimF,Mon_BimB,Mon_Bimh
    ///     Kar_Work.txt  (a line a person) Kar_Code,Mon_YY,Mon_MM,Per_Bim,FirstName,LastName,Per_DName,Per_IdNo,Per_IdPl1,
    ///                   Per_BDate,Per_Sex,Per_Nat,Job_Code,Job_Desc,Wor_Pym,Wor_Days,Wor_Wage,Wor_TotW,Wor_RMaz,Wor_TotE,
    ///                   Wor_TotM,Wor_TotH,Wor_BimK,Wor_SDate,Wor_EDate
    /// The fields are those the DATA classes hold; the files follow no layout of the insurance office's diskette.
    /// </summary>
    public partial class GetDisketteForm : BaseForm1
    {
        /// <summary>
        /// The month to export, fixed for the form's life; every line of both files takes its
        /// workshop, year and month from it.
        /// </summary>
        private readonly Kar_MonDATA m_Kar_MonDATA;
        private readonly Kar_WorkDA m_Kar_WorkDA;
        private readonly CommonDA m_CommonDA;

        public GetDisketteForm(Kar_MonDATA _Kar_MonDATA)
        {
            InitializeComponent();
            m_Kar_MonDATA = _Kar_MonDATA;
            m_Kar_WorkDA = new Kar_WorkDA();
            m_CommonDA = new CommonDA();
            // The folder box starts at the program's own folder, so OK has a path even if the
            // browser is never opened; the box is read-only, so only button2 changes it.
            textBox_FilePath.Text = Application.StartupPath;
        }

        private void GetDisketteForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // The tool strip is hidden and the form is shrunk by its height, so no empty band is
            // left above the group boxes.
            Height = Height - toolStrip1.Height;
            string karName = m_Kar_MonDATA.TheKar_Spec != null ? m_Kar_MonDATA.TheKar_Spec.Kar_Name : "";
            label_Kar_Mon.Text = "کارگاه : " + karName + "    سال : " + m_Kar_MonDATA.Mon_YY + "    ماه : " + m_Kar_MonDATA.Mon_MM;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // The browser opens at the folder chosen so far; cancelling it leaves the box
            // unchanged.
            folderBrowserDialog1.SelectedPath = textBox_FilePath.Text;
            folderBrowserDialog1.Description = "انتخاب مسير ذخيره ";
            folderBrowserDialog1.ShowNewFolderButton = true;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_FilePath.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        // Commas would split a field, so they are taken out of the texts.
        private static string Field(object value)
        {
            // Line breaks are turned into spaces too, since one would split a row across two
            // lines; a null value gives an empty field.
            return Convert.ToString(value).Replace(",", " ").Replace("\r", " ").Replace("\n", " ");
        }

        private string Date(bool has, DateTime date)
        {
            // The flag chooses between the date in the Persian calendar and an empty field, so a
            // missing date still keeps its column.
            return has ? m_CommonDA.MiladiToShamsi(date) : "";
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (textBox_FilePath.Text.Trim() == "")
            {
                MessageBox.Show("لطفا مسیر ذخیره فایل را وارد نمایید");
                return;
            }
            try
            {
                // With no workshop record an empty one is used, so its columns are written with
                // default values.
                Kar_SpecDATA kar = m_Kar_MonDATA.TheKar_Spec ?? new Kar_SpecDATA();
                Kar_MonDATA mon = m_Kar_MonDATA;
                string folder = textBox_FilePath.Text.Trim();
                // Passing false overwrites any Kar_Mon.txt already in the folder; the using block
                // closes the file before the work rows are loaded.
                using (var sw = new StreamWriter(Path.Combine(folder, "Kar_Mon.txt"), false, System.Text.Encoding.UTF8))
                {
                    sw.WriteLine(string.Join(",", new string[] {
                        Field(kar.Kar_Code), Field(kar.Kar_Name), Field(kar.Kar_Mang), Field(kar.Kar_Adrs), kar.Kar_Rate.ToString(),
                        Field(mon.Mon_YY), Field(mon.Mon_MM), Field(mon.Mon_Seq), Field(mon.MonPym),
                        mon.Mon_Bimeh.ToString(), mon.Mon_Tdd.ToString(), Number(mon.Mon_TRooz), Number(mon.Mon_TMah), Number(mon.Mon_TMaz),
                        Number(mon.Mon_TMash), Number(mon.Mon_TTotl), Number(mon.Mon_BimK), Number(mon.Mon_BimF), Number(mon.Mon_BimB), Number(mon.Mon_Bimh) }));
                }
                // If the month has no rows, Kar_Work.txt is still created, but empty.
                IList<Kar_WorkDATA> works = m_Kar_WorkDA.GetKar_WorkListById(mon.ID);
                using (var sw = new StreamWriter(Path.Combine(folder, "Kar_Work.txt"), false, System.Text.Encoding.UTF8))
                {
                    foreach (Kar_WorkDATA w in works)
                    {
                        // A work row without its person or job, or a person without a customer,
                        // gets an empty object, so the line still has all its fields.
                        Bim_SpecDATA per = w.TheBim_Spec ?? new Bim_SpecDATA();
                        CustomerData customer = per.TheCustomer ?? new CustomerData();
                        Tab_JobDATA job = w.TheTab_Job ?? new Tab_JobDATA();
                        sw.WriteLine(string.Join(",", new string[] {
                            Field(kar.Kar_Code), Field(mon.Mon_YY), Field(mon.Mon_MM),
                            Field(per.Per_Bim), Field(customer.FirstName), Field(customer.LastName), Field(per.Per_DName), Field(per.Per_IdNo), Field(per.Per_IdPl1),
                            Date(per.Per_BDate != DateTime.MinValue, per.Per_BDate), per.Per_Sex ? "1" : "0", per.Per_Nat ? "1" : "0",
                            Field(job.Job_Code), Field(job.Job_Desc), Field(w.Wor_Pym),
                            w.Wor_Days.ToString(), Number(w.Wor_Wage), Number(w.Wor_TotW), Number(w.Wor_RMaz), Number(w.Wor_TotE),
                            Number(w.Wor_TotM), Number(w.Wor_TotH), Number(w.Wor_BimK),
                            Date(w.HasWor_SDate, w.Wor_SDate), Date(w.HasWor_EDate, w.Wor_EDate) }));
                    }
                }
                // Reached only after both files are written; Kar_Mon.txt is written first, so a
                // failure while writing Kar_Work.txt leaves it in place.
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nفایل درخواستی در مسیر مورد نظر ایجاد شد",
      " ",
      "تایید", "");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            Close();
        }

        private static string Number(decimal value)
        {
            // Invariant culture gives a point as separator and no grouping, and at most four
            // decimals are kept with trailing zeros dropped: 1234.50 gives 1234.5, 12.345678 gives
            // 12.3457, 0 gives 0.
            return value.ToString("0.####", System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
