/*
 * Two helpers each turn their arguments into one new print-setting record and append it to a list
 * on the shared myAdvancedPrintData object: FillListSort adds to Cust_PrintSort, and FillList adds
 * to Cust_Print. Neither checks whether an entry for the same field already exists. Records are
 * appended in call order.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using Telbelor.Model;
using System.Data.OleDb;
using System.Net.Sockets;
using Janus.Windows.ButtonBar;
using System.Dynamic;
using Telbelor.Model.PrintDTO;
using Telbelor.Model.PrintDATA;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class CheckInAndKharjiAdvancedPrintForm : BaseAdvanced
    {
        #region private Method
         private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO newMoch = new AdvancedPrintSortDTO();
            newMoch.FieldName = _FieldName;
            newMoch.Onvan = _Onvan;
            newMoch.Entekhab = _Entekhab;
            newMoch.Perioty = _Prioty;
            newMoch.NoeSort = _NoeSort;
            // myAdvancedPrintData and its Cust_PrintSort list must both exist before the first
            // call, or this Add throws a NullReferenceException.
            this.myAdvancedPrintData.Cust_PrintSort.Add(newMoch);
        }
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana)
        {
            AdvancedTablePrintDTO newMoch = new AdvancedTablePrintDTO();
            newMoch.FieldName = _FieldName;
            newMoch.ColName = _ColName;
            newMoch.OnvaneTitr = _OnvaneTitr;
            newMoch.Namayesh = _Namayesh;
            newMoch.Col = _Col;
            newMoch.GhalamName = _GhalamName;
            newMoch.GhalamSize = _GhalamSize;
            newMoch.GhalamForeColorCode = _GhalamForeColorCode;
            newMoch.GhalamStyle = _GhalamStyle;
            newMoch.NemonehGhalam = _NemonehGhalam;
            newMoch.JahateNamayesh = _JahateNamayesh;
            newMoch.Pahna = _Pahana;

            // A fresh record is built on every call, so entries never share state. The same
            // non-null requirement holds for Cust_Print.
            this.myAdvancedPrintData.Cust_Print.Add(newMoch);
        }
        #endregion
        #region Form Events
        /// <summary>
        /// Changing the selected printer runs no code in this handler.
        /// </summary>
        private void comboBox_PrinterName_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
