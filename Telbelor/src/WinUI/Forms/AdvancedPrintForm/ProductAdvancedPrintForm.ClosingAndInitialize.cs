/*
 * Handles the product print form's save prompts, filter persistence and reset, and sets up its
 * controls. Edits in the column table set myTableChenged, and leaving a non-default tab or closing
 * the form then offers SavemyTable, but only while myTableChangedByUser is also true. Deleting
 * filter rows sets myWhereChanged, and closing then writes every complete filter row for the
 * current user under "ProductSetting". The reset button deletes a saved setup and closes the form,
 * so it passes through the same closing path.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class ProductAdvancedPrintForm : BaseAdvanced
    {
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            // Marks the layout as edited; the save prompts also need myTableChangedByUser.
            myTableChenged = true;
        }

        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // Only non-default tabs are offered for saving, and only when the grid was edited and
            // myTableChangedByUser is set.
            if (e.TabPage != null && myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
            {
                // The flag is cleared before asking, so answering No drops the pending change and
                // leaving the tab again does not ask twice.
                myTableChenged = false;
                if (MsgBox.ShowMessage(
                            0,
                            "آیا تغییرات اعمال شده ، ذخیره گردد ؟",
                            " ",
                            "بله",
                            "خیر",
                            "",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading
                            ) == DialogResult.Yes)
                {
                    // Deselecting fires before SelectedTab changes, so this save runs while the
                    // tab being left is still the selected one.
                    SavemyTable();
                }
            }
        }

        private void ProductAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No to leaving cancels the close; saving is asked only after the user
            // confirms leaving.
            if (myTableChangedByUser && myTableChenged && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (MsgBox.ShowMessage(
                            0,
                            "آیا میخواهید از این فرم خارج شوید ؟",
                            " ",
                            "بله",
                            "خیر",
                            "",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading
                            ) == DialogResult.Yes)
                {

                    if (MsgBox.ShowMessage(
                            0,
                            "آیا تغییرات اعمال شده ، ذخیره گردد ؟",
                            " ",
                            "بله",
                            "خیر",
                            "",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading
                            ) == DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
                else
                {
                    // Cancelling leaves myTableChenged true, so the next close attempt asks again.
                    // The filter block below still runs on this attempt.
                    e.Cancel = true;
                }
            }
            // This runs whenever any filter row was edited or deleted, whatever the answers to the
            // prompts above.
            if (myWhereChanged)
            {
                // The list is rebuilt from the grid on each close, so the write reflects the rows
                // as they stand at that moment.
                IList<AdvancedPrintSetupSaveDetailDATA> dataList = new List<AdvancedPrintSetupSaveDetailDATA>();

                for (int i = 0; i < gridEX_Where.RowCount; i++)
                {
                    // Moving the current row makes CurrentRow and GetValue read row i.
                    gridEX_Where.Row = i;
                    AdvancedPrintSetupSaveDetailDATA data = new AdvancedPrintSetupSaveDetailDATA();
                    // A row is skipped if any of these four cells is blank; IdValue may be blank.
                    if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" &&
                        gridEX_Where.CurrentRow.Cells["Condition"].Text != "" &&
                        gridEX_Where.CurrentRow.Cells["ConditionValue"].Text != "" &&
                        gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                    {
                        // Convert.ToString turns a null value into an empty string, so the stored
                        // fields are never null.
                        data.FieldName = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                        data.Condition = Convert.ToString(gridEX_Where.GetValue("Condition"));
                        data.ConditionValue = Convert.ToString(gridEX_Where.GetValue("ConditionValue"));
                        data.ConditionText = Convert.ToString(gridEX_Where.GetValue("ConditionText"));
                        data.IdValue = Convert.ToString(gridEX_Where.GetValue("IdValue"));
                        dataList.Add(data);
                    }
                }
                // The list is passed under the current user and "ProductSetting" even when every
                // row was skipped.
                m_AdvancedPrintSetupSaveDetailDA.Insert(HomePage.CurrentUser_Data.UserId, "ProductSetting", dataList);
            }
        }

        protected override void toolStripMenuItem_WhereAllRowDel_Click(object sender, EventArgs e)
        {
            // The base handler removes the rows first, and only then is the change flagged.
            base.toolStripMenuItem_WhereAllRowDel_Click(sender, e);
            // Deleting rows counts as a change, so closing writes the remaining rows.
            myWhereChanged = true;
        }

        protected override void toolStripMenuItem_WhereOneRowDel_Click(object sender, EventArgs e)
        {
            base.toolStripMenuItem_WhereOneRowDel_Click(sender, e);
            // Same as the delete-all handler: closing writes the remaining rows.
            myWhereChanged = true;
        }

        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            // Uses the plain MessageBox rather than MsgBox, with Yes as the default button.
            if (MessageBox.Show(
                            "آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟",
                            "",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Removes the current user's "ProductSetting" setup whose title is the
                // SafeFarsiStr form of the given text.
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "ProductSetting", SafeFarsiStr("آخرین نمایش"));
                // Cleared so the FormClosing raised by Close does not offer to save the layout
                // that was just reset.
                myTableChenged = false;
                // Close raises FormClosing, so filter rows are still written there if
                // myWhereChanged is set.
                this.Close();
            }
        }
        
        /// <summary>
        /// Releases the components container only on explicit disposal, then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only the three filter check boxes are created here; every other control is only resized,
        /// moved or wired to handlers. The four grid layouts load from the form's resources by
        /// name. Every SuspendLayout or BeginInit at the top is paired with a ResumeLayout or
        /// EndInit at the bottom, so new settings belong between them.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductAdvancedPrintForm));
            Janus.Windows.GridEX.GridEXLayout gridEX_Where_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Color_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Table_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.checkBox_ConditionByOR = new System.Windows.Forms.CheckBox();
            this.checkBox_SayerCodeha = new System.Windows.Forms.CheckBox();
            this.checkBox_SayerPrice = new System.Windows.Forms.CheckBox();
            this.tabPage_Sort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Sort)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_Where.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Where)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabPage_Setting.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage_Color.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Color)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Table)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tabPage_SaveRestore.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage_Sort
            // 
            this.tabPage_Sort.Size = new System.Drawing.Size(799, 161);
            // 
            // gridEX_Sort
            // 
            gridEX_Sort_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Sort_DesignTimeLayout.LayoutString");
            this.gridEX_Sort.DesignTimeLayout = gridEX_Sort_DesignTimeLayout;
            this.gridEX_Sort.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Sort.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Sort.Location = new System.Drawing.Point(296, 22);
            this.gridEX_Sort.Size = new System.Drawing.Size(492, 134);
            this.label4.Location = new System.Drawing.Point(488, 3);
            this.label4.Size = new System.Drawing.Size(301, 13);
            this.panel1.Location = new System.Drawing.Point(0, 56);
            this.panel1.Size = new System.Drawing.Size(827, 283);
            this.tabControl1.Location = new System.Drawing.Point(0, 32);
            this.tabControl1.Size = new System.Drawing.Size(823, 20);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            this.maskedEditBox1.Text = "1388/08/29";
            this.label5.Size = new System.Drawing.Size(361, 13);
            // 
            // tabPage_Where
            // 
            this.tabPage_Where.Controls.Add(this.checkBox_SayerPrice);
            this.tabPage_Where.Controls.Add(this.checkBox_SayerCodeha);
            this.tabPage_Where.Controls.Add(this.checkBox_ConditionByOR);
            this.tabPage_Where.Size = new System.Drawing.Size(799, 161);
            this.tabPage_Where.Controls.SetChildIndex(this.checkBox_ConditionByOR, 0);
            this.tabPage_Where.Controls.SetChildIndex(this.gridEX_Where, 0);
            this.tabPage_Where.Controls.SetChildIndex(this.label5, 0);
            this.tabPage_Where.Controls.SetChildIndex(this.checkBox_SayerCodeha, 0);
            this.tabPage_Where.Controls.SetChildIndex(this.checkBox_SayerPrice, 0);
            // 
            // gridEX_Where
            // 
            this.gridEX_Where.ControlStyle.HoverBaseColor = System.Drawing.Color.White;
            gridEX_Where_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Where_DesignTimeLayout.LayoutString");
            this.gridEX_Where.DesignTimeLayout = gridEX_Where_DesignTimeLayout;
            this.gridEX_Where.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Where.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Where.PreviewRowFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX_Where.PreviewRowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX_Where.RowFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX_Where.RowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX_Where.Size = new System.Drawing.Size(538, 136);
            this.gridEX_Where.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridEX_Where_KeyPress);
            this.gridEX_Where.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Where_CellValueChanged);
            this.gridEX_Where.EditingCell += new Janus.Windows.GridEX.EditingCellEventHandler(this.gridEX_Where_EditingCell);
            this.gridEX_Where.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Where_ColumnButtonClick);
            // 
            // textBox_Sample
            // 
            this.textBox_Sample.BackColor = System.Drawing.Color.White;
            this.textBox_Sample.ForeColor = System.Drawing.Color.Black;
            this.radioButton_Back_Value.TabStop = false;
            this.radioButton_Value.TabStop = false;
            this.radioButton_Back.TabStop = false;
            this.radioButton_No.Checked = true;
            this.checkBox1.Location = new System.Drawing.Point(666, 5);
            this.tabControl2.Size = new System.Drawing.Size(807, 187);
            this.tabControl2.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl2_Selected);
            this.tabPage_Setting.Size = new System.Drawing.Size(799, 161);
            this.integerUpDown_ReportTitrHeight.Value = 10;
            this.groupBox1.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox1.Size = new System.Drawing.Size(189, 125);
            this.checkBox_VerticalLine.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.checkBox_VerticalLine.Location = new System.Drawing.Point(32, 66);
            this.checkBox_HorizentileLine.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.checkBox_HorizentileLine.Location = new System.Drawing.Point(41, 40);
            // 
            // tabPage_Color
            // 
            this.tabPage_Color.Size = new System.Drawing.Size(799, 161);
            this.label17.Location = new System.Drawing.Point(590, 3);
            this.editBox_TitrColorFont.Click += new System.EventHandler(this.editBox_TitrColorFont_Click);
            this.editBox_TitrColorFont.ButtonClick += new System.EventHandler(this.editBox_TitrColorFont_ButtonClick);
            this.editBox_ForeColor.BackColor = System.Drawing.Color.Black;
            this.editBox_BackColor.BackColor = System.Drawing.Color.White;
            // 
            // gridEX_Color
            // 
            gridEX_Color_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Color_DesignTimeLayout.LayoutString");
            this.gridEX_Color.DesignTimeLayout = gridEX_Color_DesignTimeLayout;
            this.gridEX_Color.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Color.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Color.Location = new System.Drawing.Point(314, 24);
            this.gridEX_Color.Size = new System.Drawing.Size(455, 130);
            this.gridEX_Color.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridEX_Color_KeyPress);
            this.gridEX_Color.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Color_CellValueChanged);
            this.gridEX_Color.EditingCell += new Janus.Windows.GridEX.EditingCellEventHandler(this.gridEX_Color_EditingCell);
            this.gridEX_Color.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Color_ColumnButtonClick);
            // 
            // button4
            // 
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // textBox1
            // 
            this.textBox1.Size = new System.Drawing.Size(683, 21);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(727, 223);
            // 
            // button1
            // 
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // gridEX_Table
            // 
            gridEX_Table_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Table_DesignTimeLayout.LayoutString");
            this.gridEX_Table.DesignTimeLayout = gridEX_Table_DesignTimeLayout;
            this.gridEX_Table.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Table.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Table.Size = new System.Drawing.Size(819, 275);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Size = new System.Drawing.Size(815, 0);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 339);
            this.panel2.Size = new System.Drawing.Size(827, 289);
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(827, 56);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(823, 279);
            // 
            // tabPage_SaveRestore
            // 
            this.tabPage_SaveRestore.Size = new System.Drawing.Size(799, 161);
            this.button_DeleteTitle.Click += new System.EventHandler(this.button_DeleteTitle_Click);
            this.button_EditTitle.Click += new System.EventHandler(this.button_EditTitle_Click);
            this.button_SaveAs.Click += new System.EventHandler(this.button_SaveAs_Click);
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            this.LastShow.Size = new System.Drawing.Size(779, -6);
            this.comboBox_TarhPrint.SelectionChangeCommitted += new System.EventHandler(this.comboBox_TarhPrint_SelectionChangeCommitted);
            this.button_BackToDefault.Location = new System.Drawing.Point(116, 48);
            this.button_BackToDefault.Click += new System.EventHandler(this.button_BackToDefault_Click);
            // 
            // checkBox_ConditionByOR
            // 
            this.checkBox_ConditionByOR.AutoSize = true;
            this.checkBox_ConditionByOR.Location = new System.Drawing.Point(113, 20);
            this.checkBox_ConditionByOR.Name = "checkBox_ConditionByOR";
            this.checkBox_ConditionByOR.Size = new System.Drawing.Size(127, 19);
            this.checkBox_ConditionByOR.TabIndex = 2;
            this.checkBox_ConditionByOR.Text = "شرطها بصورت یا باشد";
            this.checkBox_ConditionByOR.UseCompatibleTextRendering = true;
            this.checkBox_ConditionByOR.UseVisualStyleBackColor = true;
            // 
            // checkBox_SayerCodeha
            // 
            this.checkBox_SayerCodeha.AutoSize = true;
            this.checkBox_SayerCodeha.Location = new System.Drawing.Point(134, 45);
            this.checkBox_SayerCodeha.Name = "checkBox_SayerCodeha";
            this.checkBox_SayerCodeha.Size = new System.Drawing.Size(106, 19);
            this.checkBox_SayerCodeha.TabIndex = 3;
            this.checkBox_SayerCodeha.Text = "نمایش سایر کدها";
            this.checkBox_SayerCodeha.UseCompatibleTextRendering = true;
            this.checkBox_SayerCodeha.UseVisualStyleBackColor = true;
            // 
            // checkBox_SayerPrice
            // 
            this.checkBox_SayerPrice.AutoSize = true;
            this.checkBox_SayerPrice.Location = new System.Drawing.Point(127, 70);
            this.checkBox_SayerPrice.Name = "checkBox_SayerPrice";
            this.checkBox_SayerPrice.Size = new System.Drawing.Size(113, 19);
            this.checkBox_SayerPrice.TabIndex = 6;
            this.checkBox_SayerPrice.Text = "نمایش سایر قیمتها";
            this.checkBox_SayerPrice.UseCompatibleTextRendering = true;
            this.checkBox_SayerPrice.UseVisualStyleBackColor = true;
            // 
            // ProductAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(827, 650);
            this.Name = "ProductAdvancedPrintForm";
            this.Text = "ProductAdvancedPrintForm";
            this.Load += new System.EventHandler(this.ProductAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductAdvancedPrintForm_FormClosing);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel5, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.tabPage_Sort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Sort)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_Where.ResumeLayout(false);
            this.tabPage_Where.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Where)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.tabPage_Setting.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tabPage_Color.ResumeLayout(false);
            this.tabPage_Color.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Color)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Table)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.tabPage_SaveRestore.ResumeLayout(false);
            this.tabPage_SaveRestore.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }     
    }
}
