/*
 * Builds the print setup for the customer advanced print form: sort options, column layouts, SQL
 * filter fragments and title fonts. FillListSort and FillList append DTOs to the lists held in
 * myAdvancedPrintData. The where grid and the color grid each have a CellValueChanged handler with
 * the same two steps. Picking a field rebuilds the operator list, and entering a value turns
 * field, operator and value into a SQL condition string in the row's ConditionText cell. The three
 * font handlers fill fontDialog1 from saved style text and write the chosen font back, but only
 * button4_Click saves it to the settings store.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Telbelor.DA;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.Model;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
  public partial class AvvaleDorehCustomerAdvancedPrintForm : BaseAdvanced
  {
    /// <summary>
    /// Adds one sort option to myAdvancedPrintData.Cust_PrintSort, storing the arguments unchanged.
    /// Nothing checks for duplicates, so the list keeps the order and the count of the calls.
    /// </summary>
    private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab,
      int _Prioty, int _NoeSort)
    {
      AdvancedPrintSortDTO myItem = new AdvancedPrintSortDTO();
      myItem.FieldName = _FieldName;
      myItem.Onvan = _Onvan;
      myItem.Entekhab = _Entekhab;
      myItem.Perioty = _Prioty;
      myItem.NoeSort = _NoeSort;
      myAdvancedPrintData.Cust_PrintSort.Add(myItem);
    }

    /// <summary>
    /// Adds one column layout entry to myAdvancedPrintData.Cust_Print. The list order follows the
    /// order of the calls, and each call adds a new item even if the same field was added before.
    /// </summary>
    private void FillList(string _FieldName, string _ColName, string _OnvaneTitr,
      bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize,
      int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam,
      int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
    {
      AdvancedTablePrintDTO myItem = new AdvancedTablePrintDTO();
      myItem.FieldName = _FieldName;
      myItem.ColName = _ColName;
      myItem.OnvaneTitr = _OnvaneTitr;
      myItem.Namayesh = _Namayesh;
      myItem.Col = _Col;
      myItem.GhalamName = _GhalamName;
      myItem.GhalamSize = _GhalamSize;
      myItem.GhalamForeColorCode = _GhalamForeColorCode;
      myItem.GhalamStyle = _GhalamStyle;
      myItem.NemonehGhalam = _NemonehGhalam;
      myItem.JahateNamayesh = _JahateNamayesh;
      myItem.Pahna = _Pahana;
      myAdvancedPrintData.Cust_Print.Add(myItem);
    }

    /// <summary>
    /// Doubles every single quote so the value can sit inside a quoted SQL literal, for example
    /// O'Neil becomes O''Neil. A null argument throws on ToString, so callers must pass a cell
    /// value that exists.
    /// </summary>
    private string SqlValue(object _Value)
    {
      return _Value.ToString().Replace("'", "''");
    }

    /// <summary>
    /// Handles edits to any cell of the where grid. The FieldName and ConditionValue columns have
    /// their own branches, and every edit sets myWhereChanged.
    /// </summary>
    private void gridEX_Where_CellValueChanged(object sender, ColumnActionEventArgs e)
    {
      myWhereChanged = true;
      // Picking a field rebuilds the operator choices to suit its kind. Text fields get =, <> and
      // the four شامل (contains) variants, numeric and date fields get =, <>, >= and <=, and
      // lookup fields get only = and <>. A field name that matches no case leaves the list empty.
      if( e.Column.Key == "FieldName" )
      {
        // The ValueList belongs to the Condition column and not to one row, so it is cleared
        // first. Without this, operators offered for the previous field would stay listed.
        gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
        switch( Convert.ToString(gridEX_Where.GetValue("FieldName")) )
        {
          case "c.FirstName":
          case "c.LastName":
          case "c.CustomerCode":
          case "c.AliasName":
          case "c.OfficeTel":
          case "c.FaxNo":
          case "c.Address":
          case "c.EconomicCode":
          case "c.Description":
          case "c.OfficeMobile":
          case "c.SarfaslCode_Bed":
          case "c.SarfaslCode_Bes":
          case "c.ConnectCustName":
          case "c.ConnectCustTel":
          case "c.ConnectCustMobile":
          case "c1.CustomerCode":
          case "c1.OfficeTel":
          case "c1.Description":
            // The first argument is the stored value and the second is the displayed text. For =
            // and <> the stored value is the SQL operator that is later placed straight into
            // ConditionText. For the شامل variants both are the same text, because the
            // ConditionValue branch matches on the cell text.
            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
            break;
          // c.ContactDate is listed with the numeric fields for its operators, but its value is
          // handled by the date branch further down, because the name contains "Date".
          case "c.TakhfifPersent":
          case "c.SumTakhfif":
          case "c.FirstBedBes":
          case "c.ContactDate":
          case "dbo.CustomerDT.sum_mandeh":
          case "CustomerDT_1.sum_mandeh":
            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
            break;
          // Most of these names end in "Id", so their comparison uses the IdValue cell.
          // c.NoeTarafHesab does not end in "Id", so it falls through to the final ISNULL(...,'')
          // branch and uses ConditionValue.
          case "c1.CustomerId":
          case "c.NoeTarafHesab":
          case "dbo.Region.RegionId":
          case "C.CustomerGroupId":
          case "C.CustomerWorkTypeId":
          case "C.CustomerWorkId":
          case "C.PakhshCenterId":
          case "C.PakhshZoneId":
          case "C.MasirId":
          case "dbo.MalekGroupItems.MalekGroupId":
            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
            break;

        }
      }
      else if( e.Column.Key == "ConditionValue" )
      {
        // A condition is built only when both the field and the operator are chosen. Otherwise
        // ConditionText keeps whatever it held before.
        if( gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" &&
          gridEX_Where.CurrentRow.Cells["Condition"].Text != "" )
        {
          // Each of the four شامل variants contains the word شامل, and none of the plain operators
          // does. This check therefore sends exactly the contains options to the LIKE path.
          if( gridEX_Where.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") >= 0 )
          {
            switch( gridEX_Where.CurrentRow.Cells["Condition"].Text )
            {
              // Matches the value anywhere in the field. For example, c.FirstName with the value
              // ab gives "c.FirstName Like '%ab%'". For c.SarfaslCode_Bed and c.SarfaslCode_Bes,
              // the three code columns are joined and matched as one string.
              case "شامل":
                if( gridEX_Where.GetValue("FieldName").ToString() == "c.SarfaslCode_Bed" )
                  gridEX_Where.SetValue("ConditionText", "c.Col_Code_Bed+c.Moien_Code_Bed+c.Tafzili_Code_Bed Like '%" + SqlValue(gridEX_Where.GetValue("ConditionValue")) + "%'");
                else if( gridEX_Where.GetValue("FieldName").ToString() == "c.SarfaslCode_Bes" )
                  gridEX_Where.SetValue("ConditionText", "c.Col_Code_Bes+c.Moien_Code_Bes+c.Tafzili_Code_Bes Like '%" + SqlValue(gridEX_Where.GetValue("ConditionValue")) + "%'");
                else
                  gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '%" + SqlValue(gridEX_Where.GetValue("ConditionValue")) + "%'");
                break;
              // The same three shapes as the plain contains case, but with NOT Like, so it keeps
              // the rows where the value does not appear.
              case "شامل نباشد":
                if( gridEX_Where.GetValue("FieldName").ToString() == "c.SarfaslCode_Bed" )
                  gridEX_Where.SetValue("ConditionText", "c.Col_Code_Bed+c.Moien_Code_Bed+c.Tafzili_Code_Bed NOT Like '%" + SqlValue(gridEX_Where.GetValue("ConditionValue")) + "%'");
                else if( gridEX_Where.GetValue("FieldName").ToString() == "c.SarfaslCode_Bes" )
                  gridEX_Where.SetValue("ConditionText", "c.Col_Code_Bes+c.Moien_Code_Bes+c.Tafzili_Code_Bes NOT Like '%" + SqlValue(gridEX_Where.GetValue("ConditionValue")) + "%'");
                else
                  gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " NOT Like '%" + SqlValue(gridEX_Where.GetValue("ConditionValue")) + "%'");
                break;
              // Prefix match: the value ab gives Like 'ab%', with the wildcard only after the
              // value.
              case "از ابتدا شامل":
                if( gridEX_Where.GetValue("FieldName").ToString() == "c.SarfaslCode_Bed" )
                  gridEX_Where.SetValue("ConditionText", "c.Col_Code_Bed+c.Moien_Code_Bed+c.Tafzili_Code_Bed Like '" + SqlValue(gridEX_Where.GetValue("ConditionValue")) + "%'");
                else if( gridEX_Where.GetValue("FieldName").ToString() == "c.SarfaslCode_Bes" )
                  gridEX_Where.SetValue("ConditionText", "c.Col_Code_Bes+c.Moien_Code_Bes+c.Tafzili_Code_Bes Like '" + SqlValue(gridEX_Where.GetValue("ConditionValue")) + "%'");
                else
                  gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '" + SqlValue(gridEX_Where.GetValue("ConditionValue")) + "%'");
                break;
              // Suffix match: the value ab gives Like '%ab', with the wildcard only before the
              // value.
              case "از انتها شامل":
                if( gridEX_Where.GetValue("FieldName").ToString() == "c.SarfaslCode_Bed" )
                  gridEX_Where.SetValue("ConditionText", "c.Col_Code_Bed+c.Moien_Code_Bed+c.Tafzili_Code_Bed Like '%" + SqlValue(gridEX_Where.GetValue("ConditionValue")) + "'");
                else if( gridEX_Where.GetValue("FieldName").ToString() == "c.SarfaslCode_Bes" )
                  gridEX_Where.SetValue("ConditionText", "c.Col_Code_Bes+c.Moien_Code_Bes+c.Tafzili_Code_Bes Like '%" + SqlValue(gridEX_Where.GetValue("ConditionValue")) + "'");
                else
                  gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '%" + SqlValue(gridEX_Where.GetValue("ConditionValue")) + "'");
                break;
            }
          }
          else
          {
            // The branches are tried in order: a name containing Date, then a name ending in Id,
            // then the numeric fields, then the two SarfaslCode fields, and finally any other text
            // field. The date value is converted by ShamsiToMiladi, and the first ten characters
            // of its string form become the quoted literal without passing through SqlValue. A
            // result shorter than ten characters would make Substring throw.
            if( gridEX_Where.GetValue("FieldName").ToString().IndexOf("Date") >= 0 )
            {
              gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
            }
            else if( gridEX_Where.GetValue("FieldName").ToString().EndsWith("Id") )
            {
              // Lookup fields compare against the hidden IdValue cell and not the typed
              // ConditionValue. For example, an IdValue of 12 with = gives "c1.CustomerId = '12'".
              gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + SqlValue(gridEX_Where.GetValue("IdValue")) + "'");
            }
            else if( gridEX_Where.GetValue("FieldName").ToString() == "c.TakhfifPersent" || gridEX_Where.GetValue("FieldName").ToString() == "c.SumTakhfif" || gridEX_Where.GetValue("FieldName").ToString() == "c.FirstBedBes" || gridEX_Where.GetValue("FieldName").ToString() == "dbo.CustomerDT.sum_mandeh" || gridEX_Where.GetValue("FieldName").ToString() == "CustomerDT_1.sum_mandeh" )
            {
              // Wraps the field in ISNULL(...,0) so that rows with NULL compare as zero. For
              // example, c.SumTakhfif with >= and 100 gives " ISNULL(c.SumTakhfif,0) >= '100'".
              gridEX_Where.SetValue("ConditionText", " ISNULL(" + gridEX_Where.GetValue("FieldName").ToString() + ",0) " + gridEX_Where.GetValue("Condition").ToString() + " '" + SqlValue(gridEX_Where.GetValue("ConditionValue")) + "'");
            }
            else if( gridEX_Where.GetValue("FieldName").ToString() == "c.SarfaslCode_Bed" )
            {
              // The = and <> comparisons on SarfaslCode_Bed use the joined code columns, just as
              // the LIKE cases do.
              gridEX_Where.SetValue("ConditionText", "c.Col_Code_Bed+c.Moien_Code_Bed+c.Tafzili_Code_Bed " + gridEX_Where.GetValue("Condition").ToString() + " '" + SqlValue(gridEX_Where.GetValue("ConditionValue")) + "'");
            }
            else if( gridEX_Where.GetValue("FieldName").ToString() == "c.SarfaslCode_Bes" )
            {
              // Same as the line above for the _Bes columns. Any field that reaches the next else
              // is wrapped in ISNULL(...,'') so that NULL compares as an empty string.
              gridEX_Where.SetValue("ConditionText", "c.Col_Code_Bes+c.Moien_Code_Bes+c.Tafzili_Code_Bes " + gridEX_Where.GetValue("Condition").ToString() + " '" + SqlValue(gridEX_Where.GetValue("ConditionValue")) + "'");
            }
            else
              gridEX_Where.SetValue("ConditionText", " ISNULL(" + gridEX_Where.GetValue("FieldName").ToString() + ",'') " + gridEX_Where.GetValue("Condition").ToString() + " '" + SqlValue(gridEX_Where.GetValue("ConditionValue")) + "'");
          }
        }
      }
    }

    /// <summary>
    /// Opens the font dialog for the TozihateTitr font, starting from the values saved in the
    /// settings store. The chosen font is written both to myAdvancedPrintData and back to the
    /// settings store.
    /// </summary>
    private void button4_Click(object sender, EventArgs e)
    {
      // The saved style is text such as "Bold, Italic", the form FontStyle.ToString produces, and
      // it is checked by lower-case substring. Bold replaces the start value, "regular" only
      // appears when it is the whole style, and italic, strikeout and underline are added with OR.
      // For example, "Bold, Underline" gives Bold|Underline.
      FontStyle mystyle = FontStyle.Regular;
      if( m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0 )
        mystyle = FontStyle.Bold;
      if( m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0 )
        mystyle = FontStyle.Regular;
      if( m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0 )
        mystyle |= FontStyle.Italic;
      if( m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0 )
        mystyle |= FontStyle.Strikeout;
      if( m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0 )
        mystyle |= FontStyle.Underline;

      // A saved size of 0 is replaced by 10, and an empty font name is replaced by Tahoma, so the
      // Font constructor gets usable values.
      float myfontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
      if( myfontSize == 0 )
        myfontSize = 10;
      string myfontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
      if( myfontName == "" )
        myfontName = "Tahoma";
      // The color is stored as an ARGB integer and turned back into a Color with FromArgb.
      int mycolorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

      fontDialog1.Font = new Font(myfontName, myfontSize, mystyle);
      fontDialog1.ShowColor = true;
      fontDialog1.Color = System.Drawing.Color.FromArgb(mycolorCode);

      // Cancelling the dialog changes nothing, either in memory or in the settings.
      if( fontDialog1.ShowDialog() == DialogResult.OK )
      {
        myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
        myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
        // The size is rounded to a whole number using Math.Round, which rounds halves to even. So
        // 10.5 becomes 10 and 11.5 becomes 12.
        myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size) );
        myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();
        
        // Saving all four values means the next click opens the dialog with the font just chosen.
        m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
        m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
        m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
        m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
      }
    }

    /// <summary>
    /// Works the same way as the where grid handler, except that it does not set myWhereChanged. It
    /// also offers = and &lt;&gt; only for c1.CustomerId and c.NoeTarafHesab, so the other lookup
    /// fields get an empty operator list here.
    /// </summary>
    private void gridEX_Color_CellValueChanged(object sender, ColumnActionEventArgs e)
    {
      if( e.Column.Key == "FieldName" )
      {
        // The list is cleared because the ValueList is shared by the whole Condition column.
        gridEX_Color.RootTable.Columns["Condition"].ValueList.Clear();
        switch( Convert.ToString(gridEX_Color.GetValue("FieldName")) )
        {
          case "c.FirstName":
          case "c.LastName":
          case "c.CustomerCode":
          case "c.AliasName":
          case "c.OfficeTel":
          case "c.FaxNo":
          case "c.Address":
          case "c.EconomicCode":
          case "c.Description":
          case "c.OfficeMobile":
          case "c.SarfaslCode_Bed":
          case "c.SarfaslCode_Bes":
          case "c.ConnectCustName":
          case "c.ConnectCustTel":
          case "c.ConnectCustMobile":
          case "c1.CustomerCode":
          case "c1.OfficeTel":
          case "c1.Description":
            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
            break;
          case "c.TakhfifPersent":
          case "c.SumTakhfif":
          case "c.FirstBedBes":
          case "c.ContactDate":
          case "dbo.CustomerDT.sum_mandeh":
          case "CustomerDT_1.sum_mandeh":
            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
            break;
          // c1.CustomerId ends in "Id", so it is compared using IdValue. c.NoeTarafHesab falls
          // through to the ISNULL(...,'') branch.
          case "c1.CustomerId":
          case "c.NoeTarafHesab":
            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
            break;
        }
      }
      else if( e.Column.Key == "ConditionValue" )
      {
        if( gridEX_Color.CurrentRow.Cells["FieldName"].Text != "" &&
          gridEX_Color.CurrentRow.Cells["Condition"].Text != "" )
        {
          // As in the where grid, only the four شامل variants contain that word, so only they take
          // the LIKE path.
          if( gridEX_Color.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") >= 0 )
          {
            switch( gridEX_Color.CurrentRow.Cells["Condition"].Text )
            {
              // Builds the same contains condition as the where grid, with '%value%' and the
              // joined code columns for the SarfaslCode fields.
              case "شامل":
                if( gridEX_Color.GetValue("FieldName").ToString() == "c.SarfaslCode_Bed" )
                  gridEX_Color.SetValue("ConditionText", "c.Col_Code_Bed+c.Moien_Code_Bed+c.Tafzili_Code_Bed Like '%" + SqlValue(gridEX_Color.GetValue("ConditionValue")) + "%'");
                else if( gridEX_Color.GetValue("FieldName").ToString() == "c.SarfaslCode_Bes" )
                  gridEX_Color.SetValue("ConditionText", "c.Col_Code_Bes+c.Moien_Code_Bes+c.Tafzili_Code_Bes Like '%" + SqlValue(gridEX_Color.GetValue("ConditionValue")) + "%'");
                else
                  gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " Like '%" + SqlValue(gridEX_Color.GetValue("ConditionValue")) + "%'");
                break;
              // Negated contains: NOT Like '%value%'.
              case "شامل نباشد":
                if( gridEX_Color.GetValue("FieldName").ToString() == "c.SarfaslCode_Bed" )
                  gridEX_Color.SetValue("ConditionText", "c.Col_Code_Bed+c.Moien_Code_Bed+c.Tafzili_Code_Bed NOT Like '%" + SqlValue(gridEX_Color.GetValue("ConditionValue")) + "%'");
                else if( gridEX_Color.GetValue("FieldName").ToString() == "c.SarfaslCode_Bes" )
                  gridEX_Color.SetValue("ConditionText", "c.Col_Code_Bes+c.Moien_Code_Bes+c.Tafzili_Code_Bes NOT Like '%" + SqlValue(gridEX_Color.GetValue("ConditionValue")) + "%'");
                else
                  gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " NOT Like '%" + SqlValue(gridEX_Color.GetValue("ConditionValue")) + "%'");
                break;
              // Prefix match: Like 'value%'.
              case "از ابتدا شامل":
                if( gridEX_Color.GetValue("FieldName").ToString() == "c.SarfaslCode_Bed" )
                  gridEX_Color.SetValue("ConditionText", "c.Col_Code_Bed+c.Moien_Code_Bed+c.Tafzili_Code_Bed Like '" + SqlValue(gridEX_Color.GetValue("ConditionValue")) + "%'");
                else if( gridEX_Color.GetValue("FieldName").ToString() == "c.SarfaslCode_Bes" )
                  gridEX_Color.SetValue("ConditionText", "c.Col_Code_Bes+c.Moien_Code_Bes+c.Tafzili_Code_Bes Like '" + SqlValue(gridEX_Color.GetValue("ConditionValue")) + "%'");
                else
                  gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " Like '" + SqlValue(gridEX_Color.GetValue("ConditionValue")) + "%'");
                break;
              // Suffix match: Like '%value'.
              case "از انتها شامل":
                if( gridEX_Color.GetValue("FieldName").ToString() == "c.SarfaslCode_Bed" )
                  gridEX_Color.SetValue("ConditionText", "c.Col_Code_Bed+c.Moien_Code_Bed+c.Tafzili_Code_Bed Like '%" + SqlValue(gridEX_Color.GetValue("ConditionValue")) + "'");
                else if( gridEX_Color.GetValue("FieldName").ToString() == "c.SarfaslCode_Bes" )
                  gridEX_Color.SetValue("ConditionText", "c.Col_Code_Bes+c.Moien_Code_Bes+c.Tafzili_Code_Bes Like '%" + SqlValue(gridEX_Color.GetValue("ConditionValue")) + "'");
                else
                  gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " Like '%" + SqlValue(gridEX_Color.GetValue("ConditionValue")) + "'");
                break;
            }
          }
          else
          {
            // The branches run in the same order as in the where grid. The date literal comes from
            // the first ten characters of the ShamsiToMiladi result and is not escaped.
            if( gridEX_Color.GetValue("FieldName").ToString().IndexOf("Date") >= 0 )
            {
              gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " " + gridEX_Color.GetValue("Condition").ToString() + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Color.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
            }
            else if( gridEX_Color.GetValue("FieldName").ToString().EndsWith("Id") )
            {
              // Uses the IdValue cell, quoted and escaped with SqlValue.
              gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " " + gridEX_Color.GetValue("Condition").ToString() + " '" + SqlValue(gridEX_Color.GetValue("IdValue")) + "'");
            }
            else if( gridEX_Color.GetValue("FieldName").ToString() == "c.TakhfifPersent" || gridEX_Color.GetValue("FieldName").ToString() == "c.SumTakhfif" || gridEX_Color.GetValue("FieldName").ToString() == "c.FirstBedBes" || gridEX_Color.GetValue("FieldName").ToString() == "dbo.CustomerDT.sum_mandeh" || gridEX_Color.GetValue("FieldName").ToString() == "CustomerDT_1.sum_mandeh" )
            {
              // Numeric fields treat NULL as 0 through ISNULL before the comparison.
              gridEX_Color.SetValue("ConditionText", " ISNULL(" + gridEX_Color.GetValue("FieldName").ToString() + ",0) " + gridEX_Color.GetValue("Condition").ToString() + " '" + SqlValue(gridEX_Color.GetValue("ConditionValue")) + "'");
            }
            else if( gridEX_Color.GetValue("FieldName").ToString() == "c.SarfaslCode_Bed" )
            {
              // Compares the joined _Bed code columns with = or <>.
              gridEX_Color.SetValue("ConditionText", "c.Col_Code_Bed+c.Moien_Code_Bed+c.Tafzili_Code_Bed " + gridEX_Color.GetValue("Condition").ToString() + " '" + SqlValue(gridEX_Color.GetValue("ConditionValue")) + "'");
            }
            else if( gridEX_Color.GetValue("FieldName").ToString() == "c.SarfaslCode_Bes" )
            {
              // Compares the joined _Bes code columns. Any field left over falls to ISNULL(...,'')
              // in the else.
              gridEX_Color.SetValue("ConditionText", "c.Col_Code_Bes+c.Moien_Code_Bes+c.Tafzili_Code_Bes " + gridEX_Color.GetValue("Condition").ToString() + " '" + SqlValue(gridEX_Color.GetValue("ConditionValue")) + "'");
            }
            else
              gridEX_Color.SetValue("ConditionText", " ISNULL(" + gridEX_Color.GetValue("FieldName").ToString() + ",'') " + gridEX_Color.GetValue("Condition").ToString() + " '" + SqlValue(gridEX_Color.GetValue("ConditionValue")) + "'");
          }
        }
      }
    }

    /// <summary>
    /// Edits the title font held only in myAdvancedPrintData. Nothing here is written to the
    /// settings store. The starting color comes from editBox_TitrBackColor.ForeColor, and that box
    /// is given the chosen color so it shows the current choice.
    /// </summary>
    private void editBox_TitrColorFont_ButtonClick(object sender, EventArgs e)
    {
      // Parses TitrFontStyle in the same way as button4_Click: bold or regular set the base style,
      // and the other flags are added with OR. A null TitrFontStyle would throw on ToLower.
      FontStyle mystyle = FontStyle.Regular;
      if( myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("bold") >= 0 )
        mystyle = FontStyle.Bold;
      if( myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("regular") >= 0 )
        mystyle = FontStyle.Regular;
      if( myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("italic") >= 0 )
        mystyle |= FontStyle.Italic;
      if( myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0 )
        mystyle |= FontStyle.Strikeout;
      if( myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("underline") >= 0 )
        mystyle |= FontStyle.Underline;

      // TitrFontSize is a whole number, because it is always stored rounded, and it is widened to
      // float for the Font constructor.
      fontDialog1.Font = new Font(myAdvancedPrintData.TitrFontName, myAdvancedPrintData.TitrFontSize, mystyle);
      fontDialog1.ShowColor = true;
      fontDialog1.Color = editBox_TitrBackColor.ForeColor;

      if( fontDialog1.ShowDialog() == DialogResult.OK )
      {
        myAdvancedPrintData.TitrColorCode = fontDialog1.Color.ToArgb();
        myAdvancedPrintData.TitrFontName = fontDialog1.Font.Name;
        // Rounds halves to even, the same as in button4_Click, so 9.5 becomes 10.
        myAdvancedPrintData.TitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
        myAdvancedPrintData.TitrFontStyle = Convert.ToString(fontDialog1.Font.Style);
        editBox_TitrBackColor.ForeColor = fontDialog1.Color;
      }
    }

    /// <summary>
    /// Has the same body as editBox_TitrColorFont_ButtonClick, so clicking the box and clicking its
    /// button behave the same. A change to one must be copied to the other.
    /// </summary>
    private void editBox_TitrColorFont_Click(object sender, EventArgs e)
    {
      FontStyle mystyle = FontStyle.Regular;
      if( myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("bold") >= 0 )
        mystyle = FontStyle.Bold;
      if( myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("regular") >= 0 )
        mystyle = FontStyle.Regular;
      if( myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("italic") >= 0 )
        mystyle |= FontStyle.Italic;
      if( myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0 )
        mystyle |= FontStyle.Strikeout;
      if( myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("underline") >= 0 )
        mystyle |= FontStyle.Underline;

      fontDialog1.Font = new Font(myAdvancedPrintData.TitrFontName, myAdvancedPrintData.TitrFontSize, mystyle);
      fontDialog1.ShowColor = true;
      fontDialog1.Color = editBox_TitrBackColor.ForeColor;

      if( fontDialog1.ShowDialog() == DialogResult.OK )
      {
        myAdvancedPrintData.TitrColorCode = fontDialog1.Color.ToArgb();
        myAdvancedPrintData.TitrFontName = fontDialog1.Font.Name;
        myAdvancedPrintData.TitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
        myAdvancedPrintData.TitrFontStyle = Convert.ToString(fontDialog1.Font.Style);
        // Setting the box's ForeColor also gives the starting color for the next time the dialog
        // opens, because both handlers read it.
        editBox_TitrBackColor.ForeColor = fontDialog1.Color;
      }
    }
  }
}
