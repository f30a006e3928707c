/*
 * Filters the list of edited speed invoices by start date and by user, and prints the original and
 * edited versions of a chosen invoice. Each filter handler rebuilds myWhereStr from two shared
 * fragments: WhereDateSqlDataGrid, set by the date buttons, and WhereUserId, set by the user combo
 * box. Because each handler replaces only its own fragment and reuses the other, a date filter and
 * a user filter stay combined until one of them is changed. After each query, the item grid is
 * reloaded for the first source row, or the item and destination grids are bound to id 0 when
 * nothing matched.
 */
namespace Telbelor.WinUI.Lists
{
        using Telbelor.DA;
        using Microsoft.VisualBasic;
        using System;
        using System.Drawing;
        using System.Data.SqlClient;
        using System.Windows.Forms;
        using Janus.Windows.GridEX.EditControls;
        using Telbelor.Model.Data;

    public partial class SpeedInvoiceEditedList : Form
    {
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            // The "(1=1)" seed lets every later fragment start with " AND " whether or not any
            // filter comes before it.
            myWhereStr = " Where (1=1) ";

            // The Shamsi text is converted to a Gregorian date, written as a culture-independent
            // yyyyMMdd literal for the SQL. The comparison is strict, so the given day itself is
            // excluded.
            string myDat1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            WhereDateSqlDataGrid = " AND ( dbo.SpeedInvoiceEditedSource.StartDate<'" + myDat1 + "') ";

            // WhereUserId keeps whatever the last user selection set, so this date filter narrows
            // the rows already limited to that user.
            myWhereStr = myWhereStr + WhereDateSqlDataGrid + WhereUserId;
            // The ordering puts the lowest SpeedInvoiceId first, so row 0 below is that invoice's
            // earliest edit by StartDate and then StartTime.
            dataGridView_Source.DataSource = m_SpeedInvoiceEditedSourceDA.FindDTO(myWhereStr + " order by  dbo.SpeedInvoiceEditedSource.SpeedInvoiceId, dbo.SpeedInvoiceEditedSource.StartDate, dbo.SpeedInvoiceEditedSource.StartTime ");

            // Only the source item grid follows the first row here; the destination grids keep
            // their current data when rows are found.
            if (dataGridView_Source.Rows.Count > 0)
            {
                long SpeedInvoiceEditedSourceId = Convert.ToInt64(dataGridView_Source.Rows[0].Cells["SpeedInvoiceEditedSourceId"].Value);
                dataGridView_SourceItem.DataSource = m_SpeedInvoiceEditedSourceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceEditedSourceItem.SpeedInvoiceEditedSourceId = " + SpeedInvoiceEditedSourceId + ")");
            }
            else
            {
                // With no source rows, the dependent grids are bound to a query on id 0 so they do
                // not keep showing rows from an earlier filter.
                dataGridView_SourceItem.DataSource = m_SpeedInvoiceEditedSourceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceEditedSourceItem.SpeedInvoiceEditedSourceId = 0 )");

                dataGridView_Dest.DataSource = m_SpeedInvoiceEditedDestDA.FindDTO(" WHERE (dbo.SpeedInvoiceEditedDest.SpeedInvoiceEditedSourceId = 0 )");
                dataGridView_DestItem.DataSource = m_SpeedInvoiceEditedDestItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceEditedDestItem.SpeedInvoiceEditedDestId = 0 )");

            }
        }

        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            // Mirrors the "before" filter, but with a strict greater-than, so the entered day
            // itself is left out.
            myWhereStr = " Where (1=1) ";

            string myDat1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            WhereDateSqlDataGrid = " AND ( dbo.SpeedInvoiceEditedSource.StartDate>'" + myDat1 + "') ";

            myWhereStr = myWhereStr + WhereDateSqlDataGrid + WhereUserId;
            dataGridView_Source.DataSource = m_SpeedInvoiceEditedSourceDA.FindDTO(myWhereStr + " order by  dbo.SpeedInvoiceEditedSource.SpeedInvoiceId, dbo.SpeedInvoiceEditedSource.StartDate, dbo.SpeedInvoiceEditedSource.StartTime ");

            if (dataGridView_Source.Rows.Count > 0)
            {
                long SpeedInvoiceEditedSourceId = Convert.ToInt64(dataGridView_Source.Rows[0].Cells["SpeedInvoiceEditedSourceId"].Value);
                dataGridView_SourceItem.DataSource = m_SpeedInvoiceEditedSourceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceEditedSourceItem.SpeedInvoiceEditedSourceId = " + SpeedInvoiceEditedSourceId + ")");
            }
            else
            {
                dataGridView_SourceItem.DataSource = m_SpeedInvoiceEditedSourceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceEditedSourceItem.SpeedInvoiceEditedSourceId = 0 )");

                dataGridView_Dest.DataSource = m_SpeedInvoiceEditedDestDA.FindDTO(" WHERE (dbo.SpeedInvoiceEditedDest.SpeedInvoiceEditedSourceId = 0 )");
                dataGridView_DestItem.DataSource = m_SpeedInvoiceEditedDestItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceEditedDestItem.SpeedInvoiceEditedDestId = 0 )");

            }

        }

        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            myWhereStr = " Where (1=1) ";

            DateTime myMydate1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text);
            string myDat1 = myMydate1.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);

            DateTime myMydate2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text);
            string myDat2 = myMydate2.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);

            // Both ends are inclusive. If the two Shamsi entries convert to 2024-03-20 and
            // 2024-04-19, the condition becomes StartDate>='20240320' AND StartDate<='20240419'.
            // Entering the later date first gives a range no row can satisfy.
            WhereDateSqlDataGrid = " AND (  dbo.SpeedInvoiceEditedSource.StartDate>='" + myDat1 + "') " +
                                   " AND ( dbo.SpeedInvoiceEditedSource.StartDate<='" + myDat2 + "') ";



            myWhereStr = myWhereStr + WhereDateSqlDataGrid + WhereUserId;
            dataGridView_Source.DataSource = m_SpeedInvoiceEditedSourceDA.FindDTO(myWhereStr + " order by  dbo.SpeedInvoiceEditedSource.SpeedInvoiceId, dbo.SpeedInvoiceEditedSource.StartDate, dbo.SpeedInvoiceEditedSource.StartTime ");

            if (dataGridView_Source.Rows.Count > 0)
            {
                long SpeedInvoiceEditedSourceId = Convert.ToInt64(dataGridView_Source.Rows[0].Cells["SpeedInvoiceEditedSourceId"].Value);
                dataGridView_SourceItem.DataSource = m_SpeedInvoiceEditedSourceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceEditedSourceItem.SpeedInvoiceEditedSourceId = " + SpeedInvoiceEditedSourceId + ")");
            }
            else
            {
                dataGridView_SourceItem.DataSource = m_SpeedInvoiceEditedSourceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceEditedSourceItem.SpeedInvoiceEditedSourceId = 0 )");

                dataGridView_Dest.DataSource = m_SpeedInvoiceEditedDestDA.FindDTO(" WHERE (dbo.SpeedInvoiceEditedDest.SpeedInvoiceEditedSourceId = 0 )");
                dataGridView_DestItem.DataSource = m_SpeedInvoiceEditedDestItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceEditedDestItem.SpeedInvoiceEditedDestId = 0 )");

            }
        }

        private void button_Hame_Click(object sender, EventArgs e)
        {

            myWhereStr = " Where (1=1) ";

            // A blank fragment clears any earlier date filter while leaving the user filter in
            // place, so "all" means all dates for the current user choice.
            WhereDateSqlDataGrid = " ";

            myWhereStr = myWhereStr + WhereDateSqlDataGrid + WhereUserId;
            dataGridView_Source.DataSource = m_SpeedInvoiceEditedSourceDA.FindDTO(myWhereStr + " order by  dbo.SpeedInvoiceEditedSource.SpeedInvoiceId, dbo.SpeedInvoiceEditedSource.StartDate, dbo.SpeedInvoiceEditedSource.StartTime ");

            if (dataGridView_Source.Rows.Count > 0)
            {
                long SpeedInvoiceEditedSourceId = Convert.ToInt64(dataGridView_Source.Rows[0].Cells["SpeedInvoiceEditedSourceId"].Value);
                dataGridView_SourceItem.DataSource = m_SpeedInvoiceEditedSourceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceEditedSourceItem.SpeedInvoiceEditedSourceId = " + SpeedInvoiceEditedSourceId + ")");
            }
            else
            {
                dataGridView_SourceItem.DataSource = m_SpeedInvoiceEditedSourceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceEditedSourceItem.SpeedInvoiceEditedSourceId = 0 )");

                dataGridView_Dest.DataSource = m_SpeedInvoiceEditedDestDA.FindDTO(" WHERE (dbo.SpeedInvoiceEditedDest.SpeedInvoiceEditedSourceId = 0 )");
                dataGridView_DestItem.DataSource = m_SpeedInvoiceEditedDestItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceEditedDestItem.SpeedInvoiceEditedDestId = 0 )");

            }

        }


        private void comboBox_User_SelectionChangeCommitted(object sender, EventArgs e)
        {


            myWhereStr = " Where (1=1) ";
            // A value of 0 means no user restriction. Convert.ToInt32 also returns 0 for a null
            // SelectedValue, so an empty selection clears the user filter too.
            if (Convert.ToInt32(comboBox_User.SelectedValue) != 0)
            {
                // The id is written as a quoted string literal and stored in the shared field, so
                // later date-button clicks keep applying it.
                WhereUserId = " AND (dbo.SpeedInvoiceEditedSource.UserId='" + Convert.ToString(comboBox_User.SelectedValue) + "')";
            }
            else
            {
                WhereUserId = "";
            }

            // The date fragment from the last date button is reused, so changing the user does not
            // reset the chosen date range.
            myWhereStr = myWhereStr + WhereDateSqlDataGrid + WhereUserId;
            dataGridView_Source.DataSource = m_SpeedInvoiceEditedSourceDA.FindDTO(myWhereStr + " order by  dbo.SpeedInvoiceEditedSource.SpeedInvoiceId, dbo.SpeedInvoiceEditedSource.StartDate, dbo.SpeedInvoiceEditedSource.StartTime ");

            if (dataGridView_Source.Rows.Count > 0)
            {
                long SpeedInvoiceEditedSourceId = Convert.ToInt64(dataGridView_Source.Rows[0].Cells["SpeedInvoiceEditedSourceId"].Value);
                dataGridView_SourceItem.DataSource = m_SpeedInvoiceEditedSourceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceEditedSourceItem.SpeedInvoiceEditedSourceId = " + SpeedInvoiceEditedSourceId + ")");
            }
            else
            {
                dataGridView_SourceItem.DataSource = m_SpeedInvoiceEditedSourceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceEditedSourceItem.SpeedInvoiceEditedSourceId = 0 )");

                dataGridView_Dest.DataSource = m_SpeedInvoiceEditedDestDA.FindDTO(" WHERE (dbo.SpeedInvoiceEditedDest.SpeedInvoiceEditedSourceId = 0 )");
                dataGridView_DestItem.DataSource = m_SpeedInvoiceEditedDestItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceEditedDestItem.SpeedInvoiceEditedDestId = 0 )");

            }

        }

        private void dataGridView_Dest_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The brush takes the row-header text colour and is disposed after each row is
            // painted.
            using (SolidBrush b = new SolidBrush(dataGridView_Dest.RowHeadersDefaultCellStyle.ForeColor))
            {
                // Draws the 1-based row number, so row index 0 shows "1". It is placed 55 pixels
                // in from the grid's right edge, on the row's top line.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView_Dest.DefaultCellStyle.Font, b, e.RowBounds.Location.X + dataGridView_Dest.Width - 55, e.RowBounds.Location.Y);
            }
        }

        private void dataGridView_DestItem_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(dataGridView_DestItem.RowHeadersDefaultCellStyle.ForeColor))
            {
                // Same numbering as the destination grid: index 4 is drawn as "5", 55 pixels in
                // from this grid's right edge.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView_DestItem.DefaultCellStyle.Font, b, e.RowBounds.Location.X + dataGridView_DestItem.Width - 55, e.RowBounds.Location.Y);
            }
        }

        private void button_Print_Click(object sender, EventArgs e)
        {

            // Without a current source row nothing is printed and no prompt is shown.
            if (dataGridView_Source.CurrentRow != null)
            {
                // The Farsi prompt warns that two invoices will be printed, first the original and
                // then the edited one, and asks for confirmation. Only a Yes answer continues.
                if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبعد از تایید این فرم ، دو عدد فاکتور چاپ میگردد که فاکتور چاپی اول همان فاکتور اصلی می باشد و فاکتور چاپی دوم همان فاکتور ویرایش شده می باشد \n\nآیا از چاپ فاکتورها مطمئن می باشید ؟", " ", "بله", "خیر", "",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    long mySpeedInvoiceEditedSourceId = Convert.ToInt64(dataGridView_Source.CurrentRow.Cells["SpeedInvoiceEditedSourceId"].Value);
                    SpeedInvoiceEditedSourceDATA SpeedInvoiceEditedSourceDATA1 = m_SpeedInvoiceEditedSourceDA.GetById(mySpeedInvoiceEditedSourceId);
                    // The destination record is looked up by the same source id that was used for
                    // the source record.
                    SpeedInvoiceEditedDestDATA SpeedInvoiceEditedDestDATA1 = m_SpeedInvoiceEditedDestDA.GetById(mySpeedInvoiceEditedSourceId);

                    // Both records are converted by these calls into the SpeedInvoice data objects
                    // that the print routines take. The source record is converted first, the
                    // destination record second.
                    var SpeedInvoiceDATASource = m_SpeedInvoiceDA.Save_SpeedInvoiceEditedSource_To_SpeedInvoice(SpeedInvoiceEditedSourceDATA1);
                    var SpeedInvoiceDATADest = m_SpeedInvoiceDA.Save_SpeedInvoiceEditedDest_To_SpeedInvoice(SpeedInvoiceEditedDestDATA1);

                    // Type 'S' prints through SpeedInvoiceDeletedList's shared routine and passes
                    // the type along. Every other type prints through this form's own routine. In
                    // both branches the original is printed before the edited copy, matching the
                    // order the prompt describes.
                    if (MyInvoiceType == 'S')
                    {
                        SpeedInvoiceDeletedList.SpeedInvoicePrintForCustomer(SpeedInvoiceDATASource, true, MyInvoiceType);
                        SpeedInvoiceDeletedList.SpeedInvoicePrintForCustomer(SpeedInvoiceDATADest, true, MyInvoiceType);
                    }
                    else
                    {
                        this.RestSpeedInvoicePrintForCustomer(SpeedInvoiceDATASource, true);
                        this.RestSpeedInvoicePrintForCustomer(SpeedInvoiceDATADest, true);
                    }

                }

            }

        }


    }
}
