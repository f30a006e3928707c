/*
 * Keeps the operator choices of two Janus GridEX filter grids in step with the field picked on
 * each row, and turns a finished colouring row into a SQL condition. gridEX_Where rebuilds its
 * Condition list whenever a FieldName or Condition cell starts editing. gridEX_Color rebuilds its
 * list when FieldName changes, and writes a fragment into ConditionText when ConditionValue
 * changes. Both handlers read the form's myCheckIn_Out flag on every call to choose one of two
 * field sets. The four field-to-operator tables are copies, so adding or moving a field means
 * editing all of them the same way.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using Microsoft.Win32;
using Telbelor;
using Telbelor.WinUI;
using Telbelor.DA;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Janus.Windows.GridEX.EditControls;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class CheckInAndKharjiAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Rebuilds the Condition choices each time a FieldName or Condition cell starts editing,
        /// so the list always matches the field of the row being edited. The two branches offer
        /// different field sets: only the true branch has Customer_1, Sarfasl_1, BackNumber and the
        /// Kharj/Bargasht/Darjaryan fields, and only the false branch has PardakhtSanadId and
        /// VosoolSanad fields.
        /// </summary>
        private void gridEX_Where_EditingCell(object sender, EditingCellEventArgs e)
        {
            // myCheckIn_Out is read again on every edit. If it is flipped while rows already
            // exist, later edits offer the other field set's operators, and values already chosen
            // in the grid are left as they are.
            if (this.myCheckIn_Out == true)
            {
                // Both keys start the rebuild, so the shared Condition drop-down is refilled from
                // the current row's FieldName just before it is used. Edits in any other column,
                // such as the value column, leave the list as it is.
                if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
                {
                    // The ValueList belongs to the column, not to the row, so every row shares it.
                    // Clearing it first stops choices left over from another row's field from
                    // showing up. A FieldName that matches no case leaves the list empty.
                    gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                    // Convert.ToString turns a null cell into an empty string, which matches no
                    // case and so leaves no choices.
                    string colName = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                    // The match is exact and case-sensitive, table prefix included. For example
                    // "FirstName" without "C." matches no case and leaves no choices.
                    switch (colName)
                    {
                        // CheckNumber is the only field that gets both the text-matching operators
                        // and the >= / <= range operators.
                        case "CheckNumber":
                            {
                                // The first argument is the stored value and the second is the
                                // caption shown to the user. The "contains" family keeps the same
                                // text in both, because the colouring code later switches on
                                // exactly that text.
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                                // Every list that offers equality puts = and <> first, so those
                                // two choices always sit at the top of the drop-down.
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                                // The stored values of the range entries are the SQL operators
                                // themselves. In the colouring grid they are copied unchanged into
                                // the generated condition, so the first argument of every
                                // non-pattern entry must stay valid SQL operator text.
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            }
                            break;
                        // Prefixed names such as C.FirstName are kept whole because the colouring
                        // grid writes FieldName text unchanged into its SQL. For example
                        // C.LastName with contains and x gives C.LastName Like '%x%'.
                        case "C.FirstName":
                        case "C.LastName":
                        case "AccountNumber":
                        case "BranchName":
                        case "Customer_1.FirstName":
                        case "Customer_1.LastName":
                        case "Comment":
                            {
                                // Text fields get equality and pattern operators but no ranges, so
                                // a name can't be filtered with >= or <= from this list.
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            }
                            break;
                        // Account names get only pattern operators and no equality.
                        case "Sarfasl.SarfaslName":
                        case "Sarfasl_1.SarfaslName":
                            {
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            }
                            break;
                        // These numeric and date fields get only comparison operators. The
                        // colouring grid turns them into ISNULL comparisons or converted dates,
                        // never into LIKE patterns.
                        case "BackNumber":
                        case "MandehHesab":
                        case "SodoorDate":
                        case "SarresidDate":
                        case "VosoolDate":
                        case "KharjiDate":
                        case "BargashtDate":
                        case "DarjaryanDate":
                        case "Price":
                        case "SanadNumber":
                        case "DaryaftSanadId":
                        case "KharjSanadNumber":
                        case "KharjSanadId":
                            {
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            }
                            break;
                        // Status and bank name allow only equal or not-equal.
                        case "CheckStatus":
                        case "BankName":
                            {
                                // No pattern operators are offered, so these two fields can only
                                // be matched against a whole value, never part of one.
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            }
                            break;
                    }                    
                }
            }
            else
            {
                // Runs the same rebuild when myCheckIn_Out is false. A FieldName that exists only
                // in the other set, such as BackNumber or KharjiDate, matches no case here and
                // leaves the Condition list empty.
                if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
                {
                    // Cleared before the switch for the same reason as in the other branch. A
                    // blank FieldName therefore shows an empty drop-down.
                    gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                    string colName = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                    switch (colName)
                    {
                        case "CheckNumber":
                            {
                                // CheckNumber gets the same eight operators in both branches. It
                                // is the only field offered the full set.
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            }
                            break;
                        case "C.FirstName":
                        case "C.LastName":
                        case "AccountNumber":
                        case "BranchName":
                        case "Comment":
                            {
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            }
                            break;
                        case "Sarfasl.SarfaslName":
                            {
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            }
                            break;
                        case "MandehHesab":
                        case "SodoorDate":
                        case "SarresidDate":
                        case "VosoolDate":
                        case "Price":
                        case "SanadNumber":
                        case "PardakhtSanadId":
                        case "VosoolSanadNumber":
                        case "VosoolSanadId":
                            {
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            }
                            break;
                        case "CheckStatus":
                        case "BankName":
                            {
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            }
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Runs once per changed cell in the colouring grid. A FieldName change fills the Condition
        /// choices. A ConditionValue change builds the SQL fragment stored in ConditionText, which
        /// is later used for highlighting report rows.
        /// </summary>
        private void gridEX_Color_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            // Read on every cell change. The branch picks the operator table and also decides
            // which fields get a 0 default for NULL below. Only a ConditionValue change writes
            // ConditionText, so choosing a new FieldName or operator after the value leaves the
            // old fragment in place until the value is edited again.
            if (myCheckIn_Out == true)
            {
                // This ValueList is cleared before adding, so choices from earlier FieldName
                // changes do not stay in the list alongside the new ones.
                if (e.Column.Key == "FieldName")
                {
                    gridEX_Color.RootTable.Columns["Condition"].ValueList.Clear();
                    // Unlike gridEX_Where, this list is rebuilt only when FieldName changes, not
                    // when a Condition cell opens. It therefore holds the choices for whichever
                    // FieldName was changed most recently, in any row.
                    string fieldname = Convert.ToString(gridEX_Color.GetValue("FieldName"));
                    switch (fieldname)
                    {
                        case "CheckNumber":
                            {
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            }
                            break;
                        case "C.FirstName":
                        case "C.LastName":
                        case "AccountNumber":
                        case "BranchName":
                        case "Customer_1.FirstName":
                        case "Customer_1.LastName":
                        case "Comment":
                            {
                                // For = or <> on these names, the builder below writes an
                                // empty-string default. For example BranchName, <>, x gives "
                                // ISNULL(BranchName,'') <> 'x'".
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            }
                            break;
                        case "Sarfasl.SarfaslName":
                        case "Sarfasl_1.SarfaslName":
                            {
                                // All four captions contain شامل, so any choice here goes to the
                                // LIKE switch below. The prefixed name is written there without
                                // ISNULL.
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            }
                            break;
                        case "BackNumber":
                        case "MandehHesab":
                        case "SodoorDate":
                        case "SarresidDate":
                        case "VosoolDate":
                        case "KharjiDate":
                        case "BargashtDate":
                        case "DarjaryanDate":
                        case "Price":
                        case "SanadNumber":
                        case "DaryaftSanadId":
                        case "KharjSanadNumber":
                        case "KharjSanadId":
                            {
                                // The builder below handles this group in three ways. BackNumber,
                                // Price, DaryaftSanadId, KharjSanadId and MandehHesab get
                                // ISNULL(name,0). SanadNumber and KharjSanadNumber get
                                // ISNULL(name,''). The six Date names skip ISNULL and go through
                                // the Shamsi conversion.
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            }
                            break;
                        // CheckStatus contains "Status", so the builder treats it as text with an
                        // empty-string NULL default. BankName reaches the same ISNULL(name,'')
                        // form because it is not in the numeric list. For example CheckStatus, =,
                        // x gives " ISNULL(CheckStatus,'') = 'x'".
                        case "CheckStatus":
                        case "BankName":
                            {
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");

                            }
                            break;
                    }                    
                }
                // ConditionText is built only after a value is typed and both FieldName and
                // Condition hold text. If either is blank, ConditionText keeps whatever it held
                // before.
                if (e.Column.Key == "ConditionValue" && gridEX_Color.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Color.CurrentRow.Cells["Condition"].Text != "")
                {
                    // Every pattern operator contains the word شامل, so this one substring test
                    // sends all four to the LIKE switch below. Comparison operators fall through
                    // to this side.
                    if (gridEX_Color.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                    {
                        // Field type is decided by its name: any name containing "Status" is
                        // treated as text, and any name containing "Date" is treated as a Shamsi
                        // date. Renaming a field changes how it is compared.
                        if (gridEX_Color.GetValue("FieldName").ToString().IndexOf("Status") < 0)
                        {
                            // Status is tested before Date, so a name containing both is handled
                            // as text. Date names such as SodoorDate skip ISNULL, so a NULL date
                            // never satisfies the condition. The typed value goes through
                            // m_CommonDA.ShamsiToMiladi, is turned into text and cut to its first
                            // ten characters; Substring throws if that text is shorter. The
                            // operator here comes from GetValue("Condition"), the stored value
                            // such as >=, and not from the Persian caption tested above.
                            if (gridEX_Color.GetValue("FieldName").ToString().IndexOf("Date") < 0)
                            {
                                // For these numeric fields a NULL is compared as 0. The value is
                                // still quoted, so for example Price, >=, 1000 gives "
                                // ISNULL(Price,0) >= '1000'" and SQL Server converts the literal.
                                if (gridEX_Color.GetValue("FieldName").ToString() == "BackNumber" || gridEX_Color.GetValue("FieldName").ToString() == "Price" || gridEX_Color.GetValue("FieldName").ToString() == "DaryaftSanadId" || gridEX_Color.GetValue("FieldName").ToString() == "KharjSanadId" || gridEX_Color.GetValue("FieldName").ToString() == "BargashtSanadId" || gridEX_Color.GetValue("FieldName").ToString() == "VosoolSanadId" || gridEX_Color.GetValue("FieldName").ToString() == "MandehHesab" || gridEX_Color.GetValue("FieldName").ToString() == "GirandehMandeh")                                
                                    gridEX_Color.SetValue("ConditionText", " ISNULL(" + gridEX_Color.GetValue("FieldName").ToString() + ",0) " + gridEX_Color.GetValue("Condition").ToString() + " '" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");                                
                                else
                                    gridEX_Color.SetValue("ConditionText", " ISNULL(" + gridEX_Color.GetValue("FieldName").ToString() + ",'') " + gridEX_Color.GetValue("Condition").ToString() + " '" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                            }
                            else
                                gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " " + gridEX_Color.GetValue("Condition").ToString() + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Color.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
                        }
                        else
                            gridEX_Color.SetValue("ConditionText", " ISNULL(" + gridEX_Color.GetValue("FieldName").ToString() + ",'') " + gridEX_Color.GetValue("Condition").ToString() + " '" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                    }
                    else
                    {
                        // Switches on the cell's display text. This works because the caption and
                        // the value are identical for every pattern operator.
                        switch (gridEX_Color.CurrentRow.Cells["Condition"].Text)
                        {
                            // Only the single quote is doubled, so a % or _ typed in the value
                            // still acts as a LIKE wildcard. For example 1_3 under contains
                            // matches both 123 and 1X3.
                            case "شامل":
                                // "Contains" wraps the value in % on both sides, for example 12
                                // gives CheckNumber Like '%12%'.
                                gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " Like '%" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            case "شامل نباشد":
                                // Because no ISNULL is applied, NOT LIKE leaves out rows where the
                                // field is NULL.
                                gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " NOT Like '%" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            case "از ابتدا شامل":
                                // "Starts with" puts % only at the end: Like '12%'.
                                gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " Like '" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            case "از انتها شامل":
                                // "Ends with" puts % only at the front: Like '%12'.
                                gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " Like '%" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                                break;
                        }
                    }
                }
            }
            else
            {
                // Same as above, for the field set of the other cheque direction.
                if (e.Column.Key == "FieldName")
                {
                    // Same clearing rule as the other branch, with the list refilled from this
                    // branch's table only.
                    gridEX_Color.RootTable.Columns["Condition"].ValueList.Clear();
                    string fieldname = Convert.ToString(gridEX_Color.GetValue("FieldName"));
                    // A field offered only when myCheckIn_Out is true, such as KharjSanadId,
                    // matches no case here and leaves the list empty.
                    switch (fieldname)
                    {
                        case "CheckNumber":
                            {
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            }
                            break;
                        case "C.FirstName":
                        case "C.LastName":
                        case "AccountNumber":
                        case "BranchName":
                        case "Comment":
                            {
                                // Text group for this branch. None of these names is in the
                                // four-name numeric list below, so = or <> on them becomes an
                                // ISNULL(name,'') comparison.
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            }
                            break;
                        case "Sarfasl.SarfaslName":
                            {
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            }
                            break;
                        // Pairs with the numeric-default test below. Price, VosoolSanadId and
                        // MandehHesab get ISNULL(name,0). SanadNumber, PardakhtSanadId and
                        // VosoolSanadNumber compare NULL as ''. The three Date names skip ISNULL.
                        case "MandehHesab":
                        case "SodoorDate":
                        case "SarresidDate":
                        case "VosoolDate":
                        case "Price":
                        case "SanadNumber":                        
                        case "PardakhtSanadId":
                        case "VosoolSanadNumber":
                        case "VosoolSanadId":
                            {
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            }
                            break;
                        case "CheckStatus":
                        case "BankName":
                            {
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                                gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");

                            }
                            break;
                    }
                }
                // Same guard as above. ConditionText is rebuilt only when FieldName and Condition
                // are both filled.
                if (e.Column.Key == "ConditionValue" && gridEX_Color.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Color.CurrentRow.Cells["Condition"].Text != "")
                {
                    // The test looks at the caption, and no comparison caption contains شامل. The
                    // operator written into SQL is read with GetValue as the stored value. For
                    // example بزرگتر مساوی on Price with 500 gives " ISNULL(Price,0) >= '500'".
                    if (gridEX_Color.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                    {
                        // Same order as the other branch: a name containing Status becomes a text
                        // comparison with an empty-string NULL default.
                        if (gridEX_Color.GetValue("FieldName").ToString().IndexOf("Status") < 0)
                        {
                            // In this branch the Date names are SodoorDate, SarresidDate and
                            // VosoolDate. Each skips ISNULL and is compared with the first ten
                            // characters of the converted Shamsi value, so the typed value must
                            // convert to text at least that long.
                            if (gridEX_Color.GetValue("FieldName").ToString().IndexOf("Date") < 0)
                            {
                                // In this branch, only Price, DaryaftSanadId, VosoolSanadId and
                                // MandehHesab take a 0 default for NULL. Every other field that is
                                // neither a date nor a status compares NULL as an empty string.
                                if (gridEX_Color.GetValue("FieldName").ToString() == "Price" || gridEX_Color.GetValue("FieldName").ToString() == "DaryaftSanadId" || gridEX_Color.GetValue("FieldName").ToString() == "VosoolSanadId" || gridEX_Color.GetValue("FieldName").ToString() == "MandehHesab")                                
                                    gridEX_Color.SetValue("ConditionText", " ISNULL(" + gridEX_Color.GetValue("FieldName").ToString() + ",0) " + gridEX_Color.GetValue("Condition").ToString() + " '" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                                else
                                    gridEX_Color.SetValue("ConditionText", " ISNULL(" + gridEX_Color.GetValue("FieldName").ToString() + ",'') " + gridEX_Color.GetValue("Condition").ToString() + " '" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                            }
                            else
                                gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " " + gridEX_Color.GetValue("Condition").ToString() + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Color.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
                        }
                        else
                            gridEX_Color.SetValue("ConditionText", " ISNULL(" + gridEX_Color.GetValue("FieldName").ToString() + ",'') " + gridEX_Color.GetValue("Condition").ToString() + " '" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                    }
                    else
                    {
                        // Reached only for the four pattern captions. The switch has no default,
                        // and any other text leaves ConditionText unchanged.
                        switch (gridEX_Color.CurrentRow.Cells["Condition"].Text)
                        {
                            case "شامل":
                                // For example Comment with ab'c gives Comment Like '%ab''c%'. The
                                // quote is doubled so the value stays inside the literal.
                                gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " Like '%" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            case "شامل نباشد":
                                gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " NOT Like '%" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            case "از ابتدا شامل":
                                // For example CheckNumber with 12 gives CheckNumber Like '12%',
                                // which matches 125 but not 312.
                                gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " Like '" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            case "از انتها شامل":
                                gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " Like '%" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                                break;
                        }
                    }
                }
            }
        }
    }
}
