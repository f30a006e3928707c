/*
 * A picker form built on BaseList1 that lists only the Sarfasl rows with Col_Code '101' and empty
 * Moien_Code and Tafzili_Code, and hands the chosen row back through the public Sarfasl_Data
 * field. The constructor fills the grid, Load hides the inherited search and tool controls, and
 * the button click or a double-click looks up the selected row by its id.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Lists
{
    public class SandoghList : BaseList1
    {
        #region Fileds & Properties
        private System.ComponentModel.IContainer components;
        //=========================================
        private SarfaslDA m_SarfaslDA;
        //=========================================
        public SarfaslDATA Sarfasl_Data;
        //=========================================
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only resizes inherited controls and wires handlers; layout is suspended first so each
        /// size change does not trigger its own relayout.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 303);
            this.panel1.Size = new System.Drawing.Size(371, 52);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(371, 244);
            this.splitContainer1.SplitterDistance = 154;
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(200, 208);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(208, 240);
            // 
            // SandoghList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 377);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SandoghList";
            this.Text = "انتخاب صندوق";
            this.Load += new System.EventHandler(this.SandoghList_Load);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Constructors
        public SandoghList()
        {
            InitializeComponent();
            //=============================================
            m_SarfaslDA = new SarfaslDA();
            //=======================================================
            DataSet ds = m_SarfaslDA.FindSarfasl(" Where (Col_Code = '101') AND (Moien_Code = '') AND (Tafzili_Code = '')");
            // These lines need a table named "Sarfasl" with SarfaslId, SarfaslCode and SarfaslName
            // columns; the column settings below assume each one exists.
            dataGridView1.DataSource = ds.Tables["Sarfasl"];
            // The id stays in the grid, only hidden, because both selection handlers read it from
            // the current row.
            dataGridView1.Columns["SarfaslId"].Visible = false;
            dataGridView1.Columns["SarfaslCode"].HeaderText = "کد حسابداری";
            dataGridView1.Columns["SarfaslName"].HeaderText = "نام صندوق";
            //=======================================================
        }
        #endregion
        #region EventHandlers
        /// <summary>
        /// Runs after the constructor, so the grid is already bound when the unused panels are
        /// hidden.
        /// </summary>
        private void SandoghList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            toolStrip1.Visible = false;
            splitContainer1.Panel1Collapsed = true;
            tabControl1.TabPages[0].Text = "";
            statusStrip1.Visible = false;

            Sayer_toolStripButton.Visible = false;
            toolStripSeparator5.Visible = false;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the query returned no rows; Sarfasl_Data then keeps its
            // previous value, which starts as null.
            if (dataGridView1.CurrentRow != null)
            {
                //-----------------
                int _Sarfaslid = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SarfaslId"].Value);
                Sarfasl_Data = m_SarfaslDA.GetById(_Sarfaslid);
                //-----------------
            }
            else
            {
                MessageBox.Show("برنامه دچار مشكل اساسي شده است ");
            }
        }

        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //-----------------
            if (dataGridView1.CurrentRow != null)
            {
                //-----------------
                int _Sarfaslid = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SarfaslId"].Value);
                Sarfasl_Data = m_SarfaslDA.GetById(_Sarfaslid);
                //-----------------
                uiButton1.Select();
                // The button is selected before Enter is sent, so the key press triggers
                // uiButton1_Click, which repeats the lookup done just above.
                System.Windows.Forms.SendKeys.Send("{ENTER}");
                //-----------------
            }
            else
            {
                MessageBox.Show("برنامه دچار مشكل اساسي شده است ");
            }
            //-----------------
        }
        #endregion

    }
}
