/*
 * Builds a stock-count difference report from two databases whose names the user types into the
 * two text boxes. The confirm button passes both names to AnbarDA, which returns a
 * JalvirioAnbargardani table. Each source row is tagged Old or New in its sherkat column. The loop
 * turns each row into a before/after quantity row, merges a row with the next one when both share
 * the same product code and name, and fills JalvirioEkhtelafAnbargardaniDT. That typed dataset
 * then goes to a modal print form.
 */
using System;
using System.Data;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Telbelor.WinUI.Forms
{
    public class JalvirioEkhtelafAnbargardaniForm : BaseForm1
    {
        private IContainer components;
        private Label label2;
        private Label label1;
        private TextBox textBox_NewDatabase;
        private TextBox textBox_OldDatabase;
        /// <summary>
        /// Created in the constructor and used only by the confirm button to fetch the rows of both
        /// databases.
        /// </summary>
        private Telbelor.DA.AnbarDA m_AnbarDA;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The group boxes and buttons configured here are inherited from BaseForm1. The two text
        /// boxes start with default database names that the user can overwrite.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox_OldDatabase = new TextBox();
            this.textBox_NewDatabase = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            ((ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.textBox_NewDatabase);
            this.uiGroupBox1.Controls.Add(this.textBox_OldDatabase);
            this.uiGroupBox1.Location = new Point(0, 59);
            this.uiGroupBox1.Size = new Size(678, 101);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new Point(0, 160);
            this.uiGroupBox2.Size = new Size(678, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new EventHandler(this.uiButton1_Click);
            // 
            // textBox_OldDatabase
            // 
            this.textBox_OldDatabase.Location = new Point(459, 22);
            this.textBox_OldDatabase.Name = "textBox_OldDatabase";
            this.textBox_OldDatabase.RightToLeft = RightToLeft.No;
            this.textBox_OldDatabase.Size = new Size(100, 23);
            this.textBox_OldDatabase.TabIndex = 0;
            this.textBox_OldDatabase.Text = "Welvevik2";
            // 
            // textBox_NewDatabase
            // 
            this.textBox_NewDatabase.Location = new Point(155, 22);
            this.textBox_NewDatabase.Name = "textBox_NewDatabase";
            this.textBox_NewDatabase.RightToLeft = RightToLeft.No;
            this.textBox_NewDatabase.Size = new Size(100, 23);
            this.textBox_NewDatabase.TabIndex = 1;
            this.textBox_NewDatabase.Text = "Welvevik3";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(565, 23);
            this.label1.Name = "label1";
            this.label1.Size = new Size(101, 21);
            this.label1.TabIndex = 2;
            this.label1.Text = "نام شرکت قدیم :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(261, 23);
            this.label2.Name = "label2";
            this.label2.Size = new Size(103, 21);
            this.label2.TabIndex = 3;
            this.label2.Text = "نام شرکت جدید :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // JalvirioEkhtelafAnbargardaniForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(678, 227);
            this.Margin = new Padding(6);
            this.Name = "JalvirioEkhtelafAnbargardaniForm";
            this.Text = "گزارش اختلاف انبارگردانی مخصوص شرکت نمونه";
            this.Load += new EventHandler(this.JalvirioEkhtelafAnbargardaniForm_Load);
            ((ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public JalvirioEkhtelafAnbargardaniForm()
        {
            this.InitializeComponent();
            this.m_AnbarDA = new Telbelor.DA.AnbarDA();
        }

        private void JalvirioEkhtelafAnbargardaniForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Shrinks the form by the toolbar's height so hiding it leaves no empty band.
            Height -= toolStrip1.Height;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            Telbelor.WinUI.Forms.DataSet.JalvirioEkhtelafAnbargardani_DataSet dataSet = new Telbelor.WinUI.Forms.DataSet.JalvirioEkhtelafAnbargardani_DataSet();

            System.Data.DataSet dataset = this.m_AnbarDA.FindAllProductExistOfJalvirioEkhtelafAnbargadani(this.textBox_OldDatabase.Text, this.textBox_NewDatabase.Text);

            // With no source rows the method returns before the print form is created, so the user
            // sees nothing.
            if (dataset.Tables["JalvirioAnbargardani"].Rows.Count == 0)
            {
                return;
            }
            for (int i = 0; i < dataset.Tables["JalvirioAnbargardani"].Rows.Count; i++)
            {
                DataRow row = dataSet.Tables["JalvirioEkhtelafAnbargardaniDT"].NewRow();
                row["ProductMainGroupName"] = Convert.ToString(dataset.Tables["JalvirioAnbargardani"].Rows[i]["ProductMainGroupName"]);
                row["ProductSubGroupName"] = Convert.ToString(dataset.Tables["JalvirioAnbargardani"].Rows[i]["ProductSubGroupName"]);
                string ProductCode = Convert.ToString(dataset.Tables["JalvirioAnbargardani"].Rows[i]["ProductCode"]);
                row["ProductCode"] = ProductCode;
                string ProductName = Convert.ToString(dataset.Tables["JalvirioAnbargardani"].Rows[i]["ProductName"]);
                row["ProductName"] = ProductName;
                row["AvePurchasePrice"] = Convert.ToDecimal(dataset.Tables["JalvirioAnbargardani"].Rows[i]["AvePurchasePrice"]);
                row["PurchasePrice"] = Convert.ToDecimal(dataset.Tables["JalvirioAnbargardani"].Rows[i]["PurchasePrice"]);
                string Old_New = Convert.ToString(dataset.Tables["JalvirioAnbargardani"].Rows[i]["sherkat"]);
                // The comparison is exact and case-sensitive. Any tag other than Old, including an
                // empty one, takes the else branch and counts as after-count stock.
                if (Old_New == "Old")
                {
                    row["SumExistAfterAnbargardani"] = 0;
                    row["SumExistBeforAnbargardani"] = Convert.ToDecimal(dataset.Tables["JalvirioAnbargardani"].Rows[i]["SumExist"]);
                    // Difference is after minus before. An Old-only row with SumExist 10 gives 0 −
                    // 10 = −10, and with AvePurchasePrice 5 the rial difference is −50.
                    row["EkhtelafTedadi"] = Convert.ToDecimal(row["SumExistAfterAnbargardani"]) - Convert.ToDecimal(row["SumExistBeforAnbargardani"]);
                    row["EkhtelatRialiByAvePurchasePrice"] = Convert.ToDecimal(row["EkhtelafTedadi"]) * Convert.ToDecimal(row["AvePurchasePrice"]);
                    row["EkhtelatRialiByPurchasePrice"] = Convert.ToDecimal(row["EkhtelafTedadi"]) * Convert.ToDecimal(row["PurchasePrice"]);
                }
                else
                {
                    row["SumExistAfterAnbargardani"] = Convert.ToDecimal(dataset.Tables["JalvirioAnbargardani"].Rows[i]["SumExist"]);
                    row["SumExistBeforAnbargardani"] = 0;
                    row["EkhtelafTedadi"] = Convert.ToDecimal(row["SumExistAfterAnbargardani"]) - Convert.ToDecimal(row["SumExistBeforAnbargardani"]);
                    row["EkhtelatRialiByAvePurchasePrice"] = Convert.ToDecimal(row["EkhtelafTedadi"]) * Convert.ToDecimal(row["AvePurchasePrice"]);
                    row["EkhtelatRialiByPurchasePrice"] = Convert.ToDecimal(row["EkhtelafTedadi"]) * Convert.ToDecimal(row["PurchasePrice"]);
                }
                int j = i + 1;
                // Pairing relies on the source rows being ordered so that a product's two rows are
                // adjacent. Rows that are not next to each other stay as separate report rows.
                if (j < dataset.Tables["JalvirioAnbargardani"].Rows.Count)
                {
                    string ProductCode2 = Convert.ToString(dataset.Tables["JalvirioAnbargardani"].Rows[j]["ProductCode"]);
                    string ProductName2 = Convert.ToString(dataset.Tables["JalvirioAnbargardani"].Rows[j]["ProductName"]);
                    if ((ProductCode == ProductCode2) && (ProductName == ProductName2))
                    {
                        // The next row's SumExist always becomes the after value, whatever its
                        // sherkat tag. Prices stay those of the current row. Example: Old 10 then
                        // New 7 gives 7 − 10 = −3.
                        row["SumExistAfterAnbargardani"] = Convert.ToDecimal(dataset.Tables["JalvirioAnbargardani"].Rows[j]["SumExist"]);
                        row["EkhtelafTedadi"] = Convert.ToDecimal(row["SumExistAfterAnbargardani"]) - Convert.ToDecimal(row["SumExistBeforAnbargardani"]);
                        row["EkhtelatRialiByAvePurchasePrice"] = Convert.ToDecimal(row["EkhtelafTedadi"]) * Convert.ToDecimal(row["AvePurchasePrice"]);
                        row["EkhtelatRialiByPurchasePrice"] = Convert.ToDecimal(row["EkhtelafTedadi"]) * Convert.ToDecimal(row["PurchasePrice"]);
                        dataSet.Tables["JalvirioEkhtelafAnbargardaniDT"].Rows.Add(row);
                        // Together with the loop's own i++, this skips the merged row so it is not
                        // added a second time.
                        i += 1;
                    }
                    else
                    {
                        dataSet.Tables["JalvirioEkhtelafAnbargardaniDT"].Rows.Add(row);
                    }
                }
                else
                {
                    dataSet.Tables["JalvirioEkhtelafAnbargardaniDT"].Rows.Add(row);
                }
            }
            AdvancedPrintForm.JalvirioEkhtelafAnbarixroReldvancedPrintForm prform = new AdvancedPrintForm.JalvirioEkhtelafAnbarixroReldvancedPrintForm(dataSet);
            // ShowDialog blocks until the print form closes. A new typed dataset is built on every
            // click, so earlier results are not mixed in.
            prform.ShowDialog();
            
        }


    }
}
