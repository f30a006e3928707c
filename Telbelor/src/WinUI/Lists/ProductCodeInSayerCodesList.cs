/*
 * Shows a read-only grid of products with their codes in sayer codes and can pass those rows to a
 * print preview. The constructor runs the only query and binds the grid to the "Product" table of
 * the result, so the grid and the preview button both work from that one snapshot. Load restores
 * the window bounds and column widths saved for the current user through SetupNetDA. Closing the
 * form saves the bounds again, and every column resize saves that column's width, under the same
 * keys that Load reads.
 */
#region Using Directives

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;
using System.Data.SqlClient;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.CrystalForm;

#endregion

namespace Telbelor.WinUI.Lists
{
    public class ProductCodeInSayerCodesList : BaseList1
    {
        private System.ComponentModel.IContainer components;
        ProductDA m_ProductDA;
        readonly SetupNetDA m_SetupNetDA;
        ProductCodeInSayerCodeDataSet ds2;
        /// <summary>
        /// Filled once in the constructor; uiButton1_Click copies rows from its "Product" table, so
        /// the preview matches the grid and not the current database.
        /// </summary>
        DataSet ds;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// With DialogResult set to None, pressing uiButton1 only raises its Click handler and does
        /// not close the form.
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
            this.panel1.Location = new System.Drawing.Point(0, 573);
            this.panel1.Size = new System.Drawing.Size(897, 59);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(154, 6);
            this.uiButton2.Size = new System.Drawing.Size(143, 38);
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.uiButton1.Size = new System.Drawing.Size(141, 38);
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(897, 514);
            this.splitContainer1.SplitterDistance = 340;
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(540, 478);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(548, 510);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // ProductCodeInSayerCodesList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(897, 654);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "ProductCodeInSayerCodesList";
            this.Text = "نمایش سایر کدهای کالاها";
            this.Load += new System.EventHandler(this.ProductCodeInSayerCodesList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductCodeInSayerCodesList_FormClosed);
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

        public ProductCodeInSayerCodesList()
        {
            InitializeComponent();
            m_ProductDA = new ProductDA();
            m_SetupNetDA = new SetupNetDA();
            tabControl1.TabPages[0].Text = "لیست سایر کدهای کالاها";
            // The column names configured below must match the columns this query returns, because
            // the indexer lookups fail on a missing name.
            ds = m_ProductDA.FindProductCodeInSayerCodes();
            dataGridView1.DataSource = ds.Tables["Product"];
            // ProductId is hidden from view but is still copied into the preview rows.
            dataGridView1.Columns["ProductId"].Visible = false;
            dataGridView1.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            dataGridView1.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            dataGridView1.Columns["ProductCode"].HeaderText = "کد اصلی کالا";
            dataGridView1.Columns["ProductName"].HeaderText = "نام کالا";
            dataGridView1.Columns["ProductCodeInSayer"].HeaderText = "کد در سایر کدها";

            dataGridView2.Visible = false;
        }
        private void ProductCodeInSayerCodesList_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Removes the hidden toolbar's height so no empty band is left; a saved height applied
            // below replaces this value.
            Height = Height - toolStrip1.Height;
            splitContainer1.Panel1Collapsed = true;
            uiButton1.Text = "پیش نمایش  F3";

            int intLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductCodeInSayerCodesListFormLeft");
            int intTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductCodeInSayerCodesListFormTop");
            int formheight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductCodeInSayerCodesListFormHeight");
            int formWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductCodeInSayerCodesListFormWidth");
            // Saved bounds are applied only when both the stored height and width are positive, so
            // a zero or negative value in either keeps the designer layout.
            if (formheight > 0 && formWidth > 0)
            {
                Left = intLeft;
                Top = intTop;
                Height = formheight;
                Width = formWidth;
            }

            // Each width key is the form prefix plus the column name, which is the key
            // dataGridView1_ColumnWidthChanged writes.
            int ProductMainGroupName = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductCodeInSayerCodesListProductMainGroupName");
            int ProductSubGroupName = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductCodeInSayerCodesListProductSubGroupName");
            int ProductCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductCodeInSayerCodesListProductCode");
            int ProductName = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductCodeInSayerCodesListProductName");
            int ProductCodeInSayer = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductCodeInSayerCodesListProductCodeInSayer");
            // Each column is checked separately, so a column with no positive stored width keeps
            // its default while the others are restored.
            if (ProductMainGroupName > 0)
            {
                dataGridView1.Columns["ProductMainGroupName"].Width = ProductMainGroupName;
            }

            if (ProductSubGroupName > 0)
            {
                dataGridView1.Columns["ProductSubGroupName"].Width = ProductSubGroupName;
            }
            if (ProductCode > 0)
            {
                dataGridView1.Columns["ProductCode"].Width = ProductCode;
            }

            if (ProductName > 0)
            {
                dataGridView1.Columns["ProductName"].Width = ProductName;
            }
            if (ProductCodeInSayer > 0)
            {
                dataGridView1.Columns["ProductCodeInSayer"].Width = ProductCodeInSayer;
            }
        }

        private void ProductCodeInSayerCodesList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductCodeInSayerCodesListFormLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductCodeInSayerCodesListFormTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductCodeInSayerCodesListFormHeight", Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductCodeInSayerCodesListFormWidth", Width);
        }

        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // For example, resizing the ProductName column to 180 stores 180 under
            // "ProductCodeInSayerCodesListProductName", which Load applies on the next opening.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductCodeInSayerCodesList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {

            // A new dataset is built on every click, so rows from an earlier preview are never
            // carried over.
            ds2 = new ProductCodeInSayerCodeDataSet();
            for (int i = 0; i < ds.Tables["Product"].Rows.Count; i++)
            {
                // Non-id columns are copied as strings, so a DBNull value becomes an empty string
                // in the preview.
                DataRow myDR = ds2.Tables["ProductCodeInSayerDT"].NewRow();
                myDR["ProductId"] = Convert.ToInt32(ds.Tables["Product"].Rows[i]["ProductId"].ToString());
                myDR["ProductMainGroupName"] = ds.Tables["Product"].Rows[i]["ProductMainGroupName"].ToString();
                myDR["ProductSubGroupName"] = ds.Tables["Product"].Rows[i]["ProductSubGroupName"].ToString();
                myDR["ProductCode"] = ds.Tables["Product"].Rows[i]["ProductCode"].ToString();
                myDR["ProductName"] = ds.Tables["Product"].Rows[i]["ProductName"].ToString();
                myDR["ProductCodeInSayer"] = ds.Tables["Product"].Rows[i]["ProductCodeInSayer"].ToString();
                ds2.Tables["ProductCodeInSayerDT"].Rows.Add(myDR);
            }

            // An empty source table shows a message instead of opening an empty preview.
            if (ds2.Tables["ProductCodeInSayerDT"].Rows.Count > 0)
            {
                try
                {
                    // Opened modally, so this form waits until the preview closes; any exception
                    // from building or showing it is reported as a message box.
                    ProductCodeInSayerCodhaPreviewForm f = new ProductCodeInSayerCodhaPreviewForm(ds2);
                    f.ShowDialog();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                MessageBox.Show("سطری برای نمایش وجود ندارد");
            }
        }
    }
}
