/*
 * Shows one grid row for each per-user, per-day invoice summary passed in, and lets the user save
 * that day's invoices from the row's save button. The constructor fills the rows. It converts each
 * date to its Shamsi form and weekday through CommonDA, and asks SpeedInvoiceDA for a count per
 * user and date. The button handler turns the row's Shamsi text back into a date, asks for
 * confirmation and calls SaveUserInvoice. On success it changes the row's Saved cell, so a later
 * click only shows a message. The invoice type given to the constructor is used by both the count
 * query and the save.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;

using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    public class SaveSeparateByDateForm : BaseForm1
    {
        private System.ComponentModel.IContainer components;
        private Janus.Windows.GridEX.GridEX gridEX1;

        /// <summary>
        /// Converts dates both ways: Miladi to Shamsi while filling rows, and Shamsi back to Miladi
        /// when a row is saved.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Set once in the constructor; every count query and save for this form uses it.
        /// </summary>
        private char _InvoiceType;
        private SpeedInvoiceDA m_SpeedInvoiceDA;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEX1_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaveSeparateByDateForm));
            gridEX1 = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox1)).BeginInit();
            uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox2)).BeginInit();
            uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridEX1)).BeginInit();
            base.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            uiGroupBox1.Controls.Add(gridEX1);
            uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            uiGroupBox1.Size = new System.Drawing.Size(893, 310);
            // 
            // uiGroupBox2
            // 
            uiGroupBox2.Location = new System.Drawing.Point(0, 369);
            uiGroupBox2.Size = new System.Drawing.Size(893, 67);
            // 
            // gridEX1
            // 
            gridEX1.AlternatingColors = true;
            gridEX1.BoundMode = Janus.Windows.GridEX.BoundMode.Bound;
            gridEX1.ColumnAutoResize = true;
            gridEX1_DesignTimeLayout.LayoutString = resources.GetString("gridEX1_DesignTimeLayout.LayoutString");
            gridEX1.DesignTimeLayout = gridEX1_DesignTimeLayout;
            gridEX1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridEX1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            gridEX1.GroupByBoxVisible = false;
            gridEX1.Location = new System.Drawing.Point(3, 2);
            gridEX1.Name = "gridEX1";
            gridEX1.RowFormatStyle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            gridEX1.Size = new System.Drawing.Size(887, 305);
            gridEX1.TabIndex = 1;
            gridEX1.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            gridEX1.SelectionChanged += new System.EventHandler(gridEX1_SelectionChanged);
            gridEX1.KeyDown += new System.Windows.Forms.KeyEventHandler(gridEX1_KeyDown);
            gridEX1.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(gridEX1_ColumnButtonClick);
            // 
            // SaveSeparateByDateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(893, 436);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = true;
            this.Name = "SaveSeparateByDateForm";
            this.Text = "تفکیک فاکتورهای فروش فوری برحسب تاریخ";
            this.Load += new System.EventHandler(this.SaveSeparateByDateForm_Load);
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox1)).EndInit();
            uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox2)).EndInit();
            uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridEX1)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();

        }
        #endregion



        /// <summary>
        /// Rows follow the list order. Each row's Saved cell starts with the unsaved marker text,
        /// which the save handler compares against later.
        /// </summary>
        public SaveSeparateByDateForm(IList<TaeedSeparateByDateDTO> mylist, char InvoiceType)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();

            uiGroupBox2.Visible = false;
            _InvoiceType = InvoiceType;
            for (int i = 0; i < mylist.Count; i++)
            {
                gridEX1.AddItem();
                // AddItem appends, so index i is the row just added; making it current sends the
                // following SetValue calls to that row.
                gridEX1.Row = i;
                gridEX1.SetValue("UserId", mylist[i].UserId);
                gridEX1.SetValue("UserName", mylist[i].UserName);
                gridEX1.SetValue("StartDate", m_CommonDA.MiladiToShamsi(mylist[i].StartDate));
                gridEX1.SetValue("DayOfInvoice", m_CommonDA.RetDayOfWeak(mylist[i].StartDate));
                gridEX1.SetValue("FewSpeedInvoice", mylist[i].FewSpeedInvoice);
                // Takes the short date form of the date in the current culture. The save handler
                // builds its date the same way, so counts and saves use one key.
                int FewMovaghatSeparateByDate = m_SpeedInvoiceDA.FindFewMovaghatSeparateByDate(_InvoiceType, mylist[i].UserId, mylist[i].StartDate.ToShortDateString());
                gridEX1.SetValue("FewMovaghatInvoice", FewMovaghatSeparateByDate);
                gridEX1.SetValue("Saved", "ذخیره نشده");
            }
            // برای آن که کاربر بتواند روی گرید فوکوس را بگذارد
            if (gridEX1.RowCount == 1)
            {
                // Only a single-row grid takes this path. The temporary row is deleted again, so
                // the count is back to one.
                gridEX1.AddItem();
                gridEX1.Row = gridEX1.RowCount - 1;
                gridEX1.CurrentRow.Delete();
            }
            gridEX1.Row = 0;
        }

        private void SaveSeparateByDateForm_Load(object sender, EventArgs e)
        {

            // The toolbar is hidden and its height removed from the form, so no empty band is
            // left.
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }

        private void gridEX1_ColumnButtonClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // Buttons in any other column do nothing.
            if (e.Column.Key == "SaveButton")
            {
                // A row with no UserId is ignored.
                if (gridEX1.GetValue("UserId") != null)
                {
                    int UserId = Convert.ToInt32(gridEX1.GetValue("UserId"));
                    // This cell holds the Shamsi text the constructor wrote; ShamsiToMiladi turns
                    // it back into the row's date.
                    string ShamsiDate = Convert.ToString(gridEX1.GetValue("StartDate"));
                    DateTime MiladiDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                    // Same short date form as the count query, so the save hits the day the row
                    // counted.
                    string myDate = MiladiDate.ToShortDateString();

                    string IsSaved = Convert.ToString(gridEX1.GetValue("Saved"));
                    // Exact text match against the value set after a successful save; any other
                    // content, including the initial marker, allows a save.
                    if (IsSaved != "ذخیره شد")
                    {
                        if (MsgBox.ShowMessageFarsi(0, "آیا از ذخیره صندوق مطمئن می باشید؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            bool SuccessSave = m_SpeedInvoiceDA.SaveUserInvoice(UserId, this._InvoiceType, myDate);
                            // A failed save leaves the cell unchanged, so the row can be tried
                            // again.
                            if (SuccessSave)
                            {
                                gridEX1.SetValue("Saved", "ذخیره شد");
                            }
                        }
                    }
                    else
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین فروش ذخیره شده است", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        private void gridEX1_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void gridEX1_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape in the grid closes the form.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
