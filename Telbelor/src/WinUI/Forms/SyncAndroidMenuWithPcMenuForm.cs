/*
 * Fills a checked drop-down with the Shenaseh values read from the Rest_ProductMenu table, and
 * keeps MyShenasehList and the combo text in step with the rows the user checks. The constructor
 * loads every value unchecked. Clicking the combo reloads the rows and pre-checks any value that
 * FindAllShenasehOfPC returns for the local host name. Every change of checks re-reads all rows.
 * MyShenasehList is replaced with a new list each time rather than cleared, so callers should read
 * the field after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Net;

using Telbelor.DA;
using Telbelor.Model.DTO;
using System.Data;

namespace Telbelor.WinUI.Forms
{
    public partial class SyncAndroidMenuWithPcMenuForm : BaseForm1
    {
        private Telbelor.DA.Rest_ProductMenuDA m_Rest_ProductMenuDA;
        private Telbelor.DA.PcShenasehDA m_PcShenasehDA;
        private Telbelor.DA.PPC_ProductMenuDA m_PPC_ProductMenuDA;
        /// <summary>
        /// Holds the selection result. Both the click handler and the check-change handler assign a
        /// new list here, so any reference taken earlier stops reflecting later changes.
        /// </summary>
        public IList<int> MyShenasehList;
        public SyncAndroidMenuWithPcMenuForm()
        {
            InitializeComponent();

            m_Rest_ProductMenuDA = new Rest_ProductMenuDA();
            m_PcShenasehDA = new PcShenasehDA();
            m_PPC_ProductMenuDA = new PPC_ProductMenuDA();

            MyShenasehList = new List<int>();

            checkedComboBox1.Text = "";

            System.Data.DataSet ds = new System.Data.DataSet();
            ds = m_Rest_ProductMenuDA.FindAllShenaseh(" ");
            // Adds one drop-down row per table row. AddItem appends an empty row, so Row must be
            // set to i before SetValue, or the value would land in whichever row was current.
            for (int i = 0; i < ds.Tables["Rest_ProductMenu"].Rows.Count; i++)
            {
                checkedComboBox1.DropDownList.AddItem();
                checkedComboBox1.DropDownList.Row = i;
                checkedComboBox1.DropDownList.SetValue("Shenaseh", Convert.ToInt32(ds.Tables["Rest_ProductMenu"].Rows[i]["Shenaseh"]));
            }
            // Leaves the first item current after filling. The guard skips this when the query
            // returned no rows, since there is no row 0.
            if (checkedComboBox1.DropDownList.RowCount > 0)
            {
                checkedComboBox1.DropDownList.Row = 0;
            }
            

        }

        private void SyncAndroidMenuWithPcMenuForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Shrinking the form by the hidden tool strip's height avoids an empty band where the
            // strip was.
            this.Height -= toolStrip1.Height;
        }

        private void checkedComboBox1_CheckedValuesChanged(object sender, EventArgs e)
        {
            // Rebuilds the list and the text from scratch by walking every row, so unchecked rows
            // drop out without tracking which row changed. For example, rows 5, 7 and 9 with 5 and
            // 9 checked give the text "5, 9, " and the list [5, 9].
            MyShenasehList = new List<int>();

            checkedComboBox1.Text = "";

            for (int i = 0; i < checkedComboBox1.DropDownList.RowCount; i++)
            {
                checkedComboBox1.DropDownList.Row = i;
                Object obj = checkedComboBox1.DropDownList.GetValue("IsSelected");
                // Convert.ToBoolean turns a null cell into false, so rows whose check value was
                // never set count as unchecked.
                bool isSelected = Convert.ToBoolean(obj);
                int shenaseh = Convert.ToInt32(checkedComboBox1.DropDownList.GetValue("Shenaseh"));

                if (isSelected == true)
                {
                    checkedComboBox1.Text += shenaseh + ", ";

                    MyShenasehList.Add(shenaseh);
                }
            }

        }

        private void checkedComboBox1_Click(object sender, EventArgs e)
        {
            // A click discards all current rows, checks and the selection, then rebuilds
            // everything from the database.
            checkedComboBox1.DropDownList.ClearItems();
            checkedComboBox1.Text = "";
            MyShenasehList = new List<int>();

            System.Data.DataSet ds = new System.Data.DataSet();
            ds = m_Rest_ProductMenuDA.FindAllShenaseh(" ");
            for (int i = 0; i < ds.Tables["Rest_ProductMenu"].Rows.Count; i++)
            {
                checkedComboBox1.DropDownList.AddItem();
                checkedComboBox1.DropDownList.Row = i;
                checkedComboBox1.DropDownList.SetValue("Shenaseh", Convert.ToInt32(ds.Tables["Rest_ProductMenu"].Rows[i]["Shenaseh"]));


                System.Data.DataSet ds1 = new System.Data.DataSet();
                // Looks up this machine's values by its trimmed, lower-cased host name. The lookup
                // runs again for every menu row.
                ds1 = m_PcShenasehDA.FindAllShenasehOfPC(Dns.GetHostName().Trim().ToLower());
                for (int j = 0; j < ds1.Tables["PCShenaseh"].Rows.Count; j++)
                {
                    // On the first match the current row i is checked and its value is recorded
                    // once. The break stops duplicate PCShenaseh rows from adding the same value
                    // twice.
                    if (Convert.ToInt32(ds.Tables["Rest_ProductMenu"].Rows[i]["Shenaseh"]) == Convert.ToInt32(ds1.Tables["PCShenaseh"].Rows[j]["Shenaseh"]))
                    {   
                        checkedComboBox1.DropDownList.SetValue("IsSelected",true);
                        checkedComboBox1.Text += Convert.ToInt32(ds1.Tables["PCShenaseh"].Rows[j]["Shenaseh"]) + ", ";
                        MyShenasehList.Add(Convert.ToInt32(ds1.Tables["PCShenaseh"].Rows[j]["Shenaseh"]));

                        break;
                    }
                }
            }
            if (checkedComboBox1.DropDownList.RowCount > 0)
            {
                checkedComboBox1.DropDownList.Row = 0;
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            
        }

    }
}
