/*
 * Lists the print queues of the local print server with their document counts in one grid, and the
 * documents of the queue under that grid's current row in a second grid, and lets the user cancel
 * one document or empty that queue. Each read or change opens its own PrintServer and PrintQueue
 * and disposes them at once, so nothing from the print system is held between calls. The job grid
 * always follows the queue grid's current row, and every change ends by reading the queues again,
 * which in turn reads the jobs again. Print-system errors are caught in the event handlers and
 * shown as a message.
 */
using System;
using System.Data;
using System.Printing;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// صف چاپ (InvoiceForm, when a print queue of this machine holds at least MaxDocPrinterQueue
    /// documents): the local print queues with their number of documents, the documents of the chosen
    /// queue, and the means to remove one document or empty the queue.
    /// </summary>
    public partial class PrinterQueueForm : BaseForm1
    {
        public PrinterQueueForm()
        {
            InitializeComponent();
        }

        private void PrinterQueueForm_Load(object sender, EventArgs e)
        {
            // The toolbar is hidden and the form loses its height, so the hidden strip leaves no
            // blank band.
            toolStrip1.Visible = false;
            Height -= toolStrip1.Height;
            RefreshQueues();
        }

        /// <summary>
        /// The print-system calls stand in methods of their own, so a machine without the print
        /// system reports it here instead of failing to open the form.
        /// </summary>
        private void RefreshQueues()
        {
            try
            {
                // Binding a new table replaces the grid's rows and may raise SelectionChanged. The
                // explicit RefreshJobs after it still keeps the job grid in step with the new
                // current row.
                dataGridView_Queue.DataSource = ReadQueues();
                RefreshJobs();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private DataTable ReadQueues()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("QueueName", typeof(string));
            dt.Columns.Add("NumberOfJobs", typeof(int));
            using (PrintServer ps = new PrintServer())
            {
                foreach (PrintQueue pq in ps.GetPrintQueues())
                {
                    // The count is a snapshot taken at this moment and is only renewed by the next
                    // refresh.
                    dt.Rows.Add(pq.Name, pq.NumberOfJobs);
                }
            }
            return dt;
        }

        private void RefreshJobs()
        {
            if (dataGridView_Queue.CurrentRow == null)
            {
                dataGridView_Job.DataSource = null;
                return;
            }
            // The cell name must match the column added in ReadQueues. An empty queue grid clears
            // the job grid above instead of reading jobs.
            dataGridView_Job.DataSource = ReadJobs(Convert.ToString(dataGridView_Queue.CurrentRow.Cells["QueueName"].Value));
        }

        private DataTable ReadJobs(string QueueName)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("JobIdentifier", typeof(int));
            dt.Columns.Add("JobName", typeof(string));
            dt.Columns.Add("Submitter", typeof(string));
            dt.Columns.Add("NumberOfPages", typeof(int));
            dt.Columns.Add("JobStatus", typeof(string));
            using (PrintServer ps = new PrintServer())
            using (PrintQueue pq = ps.GetPrintQueue(QueueName))
            {
                foreach (PrintSystemJobInfo job in pq.GetPrintJobInfoCollection())
                {
                    // The status is stored as text. Combined status flags therefore show as one
                    // comma-separated string.
                    dt.Rows.Add(job.JobIdentifier, job.Name, job.Submitter, job.NumberOfPages, job.JobStatus.ToString());
                }
            }
            return dt;
        }

        private void CancelJob(string QueueName, int JobIdentifier)
        {
            using (PrintServer ps = new PrintServer())
            using (PrintQueue pq = ps.GetPrintQueue(QueueName))
            {
                // The identifier comes from the job grid, which may be older than the queue
                // itself. The lookup is made against the queue as it is now.
                pq.GetJob(JobIdentifier).Cancel();
            }
        }

        private void PurgeQueue(string QueueName)
        {
            using (PrintServer ps = new PrintServer())
            using (PrintQueue pq = ps.GetPrintQueue(QueueName))
            {
                pq.Purge();
            }
        }

        private void dataGridView_Queue_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                RefreshJobs();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void button_DeleteJob_Click(object sender, EventArgs e)
        {
            // Both rows are needed: the queue row names the queue and the job row gives the
            // identifier.
            if (dataGridView_Queue.CurrentRow == null || dataGridView_Job.CurrentRow == null) return;
            if (MsgBox.ShowMessage(0, "آیا از حذف سند از صف چاپ مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.OK) return;
            try
            {
                CancelJob(Convert.ToString(dataGridView_Queue.CurrentRow.Cells["QueueName"].Value), Convert.ToInt32(dataGridView_Job.CurrentRow.Cells["JobIdentifier"].Value));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // The grids are read again even when cancelling failed, so they show the real queue
            // either way.
            RefreshQueues();
        }

        private void button_DeleteAll_Click(object sender, EventArgs e)
        {
            // Only a queue row is needed, because Purge removes every document of that queue
            // whatever is selected in the job grid.
            if (dataGridView_Queue.CurrentRow == null) return;
            if (MsgBox.ShowMessage(0, "آیا از حذف همه اسناد صف چاپ مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.OK) return;
            try
            {
                PurgeQueue(Convert.ToString(dataGridView_Queue.CurrentRow.Cells["QueueName"].Value));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            RefreshQueues();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            RefreshQueues();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
