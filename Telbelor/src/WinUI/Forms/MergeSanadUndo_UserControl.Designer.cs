using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model.DTO;
using Telbelor.DA;
namespace Telbelor.WinUI.Forms
{
    public class MergeSanadUndo_UserControl : UserControl
    {
        private IContainer components;
        private Label label1;
        private Panel panel1;
        private Panel panel2;
        private Button button_Report;
        private Button button_SortMergeSanad;
        private Button button_ExitFromMerge;
        private Panel panel3;
        public DataGridView dataGridView1;
        SanadDA m_SanadDA;
        CommonDA m_CommonDA;
        public int _MergeSanad_Number;
        public int _RowEnter;
        public MergeSanadUndo_UserControl()
        {
            InitializeComponent();
            m_SanadDA = new SanadDA();
            m_CommonDA = new CommonDA();
            dataGridView1.DataSource = m_SanadDA.FindMergeSanadDTO(" ORDER BY MergeSanad_Date, MergeSanad_Number ");
            dataGridView1.Columns["MergeSanad_Number"].HeaderText = "کد سند ادغامی";
            dataGridView1.Columns["MergeSanad_Date"].HeaderText = "تاریخ ادغام";
            dataGridView1.Columns["IsSelect"].HeaderText = "انتخاب";
            dataGridView1.Columns["MergeSanad_Number"].ReadOnly = true;
            dataGridView1.Columns["MergeSanad_Date"].ReadOnly = true;
        }
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(dataGridView1.RowHeadersDefaultCellStyle.ForeColor))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView1.DefaultCellStyle.Font, b, e.RowBounds.Location.X + dataGridView1.Width - 60, e.RowBounds.Location.Y);
            }
        }
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }
        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                _RowEnter = e.RowIndex;
                _MergeSanad_Number = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["MergeSanad_Number"].Value);
            }
        }
        private void button_ExitFromMerge_Click(object sender, EventArgs e)
        {
            IList<int> m_SanadList = new List<int>();
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value) == true)
                {
                    int j = Convert.ToInt32(dataGridView1.Rows[i].Cells["MergeSanad_Number"].Value);
                    m_SanadList.Add(j);
                }
            }
            if (m_SanadList.Count > 0)
            {
                if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : " + "\n" + "آیا از جدا نمودن اسناد ادغامی انتخابی اطمینان دارید ؟ ", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    m_SanadDA.UpdateSanadForUndoMerge(m_SanadList);
                    dataGridView1.DataSource = m_SanadDA.FindMergeSanadDTO(" ORDER BY MergeSanad_Date, MergeSanad_Number ");
                }
                else
                {
                    return;
                }
            }
            else
            {
                MessageBox.Show("هيچ سندی انتخاب نشده است ");
            }
        }
        private void button_SortMergeSanad_Click(object sender, EventArgs e)
        {
            if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : " + "\n" + "مرتب سازی اسناد ادغام شده بصورت خودکار صورت می گیرد" + " \n" + "آیا از ادامه عملیات مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                IList<int> sanadIdList = new List<int>();
                IList<MergeSanadDTO> m_MergeSanadDTO = m_SanadDA.FindMergeSanadDTO(" ORDER BY MergeSanad_Date, MergeSanad_Number ");
                for (int i = 0; i < m_MergeSanadDTO.Count; i++)
                {
                    int mergedNo = m_MergeSanadDTO[i].MergeSanad_Number;
                    IList<int> m_SanadIDList = m_SanadDA.FindSanadIdOfMergeSanad_Number("WHERE (MergeSanad_Number = " + mergedNo + ") ");
                    for (int j = 0; j < m_SanadIDList.Count; j++)
                    {
                        bool flag = false;
                        for (int l = 0; l < sanadIdList.Count; l++)
                        {
                            if (m_SanadIDList[j] == sanadIdList[l])
                            {
                                flag = true;
                                break;
                            }
                        }
                        if (!flag)
                        {
                            m_SanadDA.UpdateSanadForSortMerge(m_SanadIDList[j], (i + 1));
                            sanadIdList.Add(m_SanadIDList[j]);
                        }
                    }
                }
                dataGridView1.DataSource = m_SanadDA.FindMergeSanadDTO(" ORDER BY MergeSanad_Date, MergeSanad_Number ");
            }
        }
        private void button_Report_Click(object sender, EventArgs e)
        {
            AdvancedPrintForm.MergSanadAdvancedPrintForm m_Form = new AdvancedPrintForm.MergSanadAdvancedPrintForm();
            m_Form.ShowDialog();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.button_Report = new Button();
            this.button_SortMergeSanad = new Button();
            this.button_ExitFromMerge = new Button();
            this.panel3 = new Panel();
            this.dataGridView1 = new DataGridView();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // label1
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(571, 11);
            this.label1.Name = "label1";
            this.label1.Size = new Size(199, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "لیست اسناد ادغامی بصورت کلی :";
            this.label1.UseCompatibleTextRendering = true;
            // panel1
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(809, 46);
            this.panel1.TabIndex = 1;
            // panel2
            this.panel2.BorderStyle = BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.button_Report);
            this.panel2.Controls.Add(this.button_SortMergeSanad);
            this.panel2.Controls.Add(this.button_ExitFromMerge);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 254);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(809, 63);
            this.panel2.TabIndex = 2;
            // button_Report
            this.button_Report.Location = new Point(3, 4);
            this.button_Report.Name = "button_Report";
            this.button_Report.Size = new Size(126, 47);
            this.button_Report.TabIndex = 2;
            this.button_Report.Text = "گزارش";
            this.button_Report.UseCompatibleTextRendering = true;
            this.button_Report.UseVisualStyleBackColor = true;
            this.button_Report.Click += new EventHandler(this.button_Report_Click);
            // button_SortMergeSanad
            this.button_SortMergeSanad.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button_SortMergeSanad.Location = new Point(342, 4);
            this.button_SortMergeSanad.Name = "button_SortMergeSanad";
            this.button_SortMergeSanad.Size = new Size(211, 47);
            this.button_SortMergeSanad.TabIndex = 1;
            this.button_SortMergeSanad.Text = "مرتب سازی اسناد ادغامی";
            this.button_SortMergeSanad.UseCompatibleTextRendering = true;
            this.button_SortMergeSanad.UseVisualStyleBackColor = true;
            this.button_SortMergeSanad.Click += new EventHandler(this.button_SortMergeSanad_Click);
            // button_ExitFromMerge
            this.button_ExitFromMerge.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button_ExitFromMerge.Location = new Point(559, 3);
            this.button_ExitFromMerge.Name = "button_ExitFromMerge";
            this.button_ExitFromMerge.Size = new Size(211, 47);
            this.button_ExitFromMerge.TabIndex = 0;
            this.button_ExitFromMerge.Text = "خارج ساختن از حالت ادغام";
            this.button_ExitFromMerge.UseCompatibleTextRendering = true;
            this.button_ExitFromMerge.UseVisualStyleBackColor = true;
            this.button_ExitFromMerge.Click += new EventHandler(this.button_ExitFromMerge_Click);
            // panel3
            this.panel3.BorderStyle = BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.dataGridView1);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(0, 46);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(809, 208);
            this.panel3.TabIndex = 3;
            // dataGridView1
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = Color.White;
            this.dataGridView1.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 60;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new Size(805, 204);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.RowEnter += new DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
            this.dataGridView1.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            this.dataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // MergeSanadUndo_UserControl
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSteelBlue;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "MergeSanadUndo_UserControl";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(809, 317);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
