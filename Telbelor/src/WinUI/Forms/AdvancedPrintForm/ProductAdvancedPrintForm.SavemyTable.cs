/*
 * Saves the product print setup shown in the form's two grids. SavemyTable copies every row of the
 * column-layout grid into setup records and passes the whole list to the setup data object. That
 * save is keyed by the current user id, "ProductSetting" and the selected tab's caption. It then
 * collects the condition rows that have all four condition cells filled and inserts them under the
 * same user and setting name. Both grids are read by moving their current row, so a grid that has
 * rows is left positioned on its last row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA.PrintDA;
using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.WinUI.Forms.AdvancedPrintForm;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class ProductAdvancedPrintForm : BaseAdvanced
    {
        private void SavemyTable()
        {

                IList<AdvancedPrintSetupDATA> DA = new List<AdvancedPrintSetupDATA>();
                for (int i = 0; i < gridEX_Table.RowCount; i++)
                {
                    // GetValue reads from the current row, so Row must be set first to choose the
                    // row being copied.
                    gridEX_Table.Row = i;
                    AdvancedPrintSetupDATA detailData = new AdvancedPrintSetupDATA();
                    detailData.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                    detailData.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                    detailData.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                    // A null cell becomes false or 0 here, but a value that cannot convert throws
                    // and ends the save before Update is called.
                    detailData.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                    detailData.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                    detailData.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                    detailData.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                    detailData.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                    detailData.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                    detailData.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                    detailData.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                    DA.Add(detailData);
                }
                // Because the tab caption is part of the key, the same layout saved while another
                // tab is selected is stored as a separate setting.
                m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "ProductSetting", tabControl1.SelectedTab.Text, DA);

                IList<AdvancedPrintSetupSaveDetailDATA> listDetailData =
                    new List<AdvancedPrintSetupSaveDetailDATA>();
                for (int i = 0; i < gridEX_Where.RowCount; i++)
                {
                    gridEX_Where.Row = i;
                    AdvancedPrintSetupSaveDetailDATA detailData = new AdvancedPrintSetupSaveDetailDATA();
                    // A row with any of these four texts empty is skipped; IdValue is not checked,
                    // so it may be saved empty.
                    if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" &&
                        gridEX_Where.CurrentRow.Cells["Condition"].Text != "" &&
                        gridEX_Where.CurrentRow.Cells["ConditionValue"].Text != "" &&
                        gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                    {
                        detailData.FieldName = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                        detailData.Condition = Convert.ToString(gridEX_Where.GetValue("Condition"));
                        detailData.ConditionValue = Convert.ToString(gridEX_Where.GetValue("ConditionValue"));
                        detailData.ConditionText = Convert.ToString(gridEX_Where.GetValue("ConditionText"));
                        detailData.IdValue = Convert.ToString(gridEX_Where.GetValue("IdValue"));
                        listDetailData.Add(detailData);
                    }
                }
                // Insert is still called when no condition row qualifies, and then it receives an
                // empty list.
                m_AdvancedPrintSetupSaveDetailDA.Insert(HomePage.CurrentUser_Data.UserId, "ProductSetting", listDetailData);
            

        }
    }
}
