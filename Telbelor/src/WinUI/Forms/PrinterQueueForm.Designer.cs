namespace Telbelor.WinUI.Forms
{
    partial class PrinterQueueForm : BaseForm1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            this.dataGridView_Queue = new System.Windows.Forms.DataGridView();
            this.dataGridView_Job = new System.Windows.Forms.DataGridView();
            this.button_DeleteJob = new System.Windows.Forms.Button();
            this.button_DeleteAll = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.button_DeleteAll);
            this.uiGroupBox1.Controls.Add(this.button_DeleteJob);
            this.uiGroupBox1.Controls.Add(this.dataGridView_Job);
            this.uiGroupBox1.Controls.Add(this.dataGridView_Queue);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(560, 330);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 389);
            this.uiGroupBox2.Size = new System.Drawing.Size(560, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            this.uiButton2.Text = "خروج  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "بازخوانی";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // dataGridView_Queue
            // 
            this.dataGridView_Queue.AllowUserToAddRows = false;
            this.dataGridView_Queue.AllowUserToDeleteRows = false;
            this.dataGridView_Queue.Location = new System.Drawing.Point(10, 10);
            this.dataGridView_Queue.MultiSelect = false;
            this.dataGridView_Queue.Name = "dataGridView_Queue";
            this.dataGridView_Queue.ReadOnly = true;
            this.dataGridView_Queue.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Queue.Size = new System.Drawing.Size(540, 110);
            this.dataGridView_Queue.TabIndex = 0;
            this.dataGridView_Queue.SelectionChanged += new System.EventHandler(this.dataGridView_Queue_SelectionChanged);
            // 
            // dataGridView_Job
            // 
            this.dataGridView_Job.AllowUserToAddRows = false;
            this.dataGridView_Job.AllowUserToDeleteRows = false;
            this.dataGridView_Job.Location = new System.Drawing.Point(10, 130);
            this.dataGridView_Job.MultiSelect = false;
            this.dataGridView_Job.Name = "dataGridView_Job";
            this.dataGridView_Job.ReadOnly = true;
            this.dataGridView_Job.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Job.Size = new System.Drawing.Size(540, 150);
            this.dataGridView_Job.TabIndex = 1;
            // 
            // button_DeleteJob
            // 
            this.button_DeleteJob.Location = new System.Drawing.Point(430, 290);
            this.button_DeleteJob.Name = "button_DeleteJob";
            this.button_DeleteJob.Size = new System.Drawing.Size(120, 30);
            this.button_DeleteJob.TabIndex = 2;
            this.button_DeleteJob.Text = "حذف سند";
            this.button_DeleteJob.UseCompatibleTextRendering = true;
            this.button_DeleteJob.UseVisualStyleBackColor = true;
            this.button_DeleteJob.Click += new System.EventHandler(this.button_DeleteJob_Click);
            // 
            // button_DeleteAll
            // 
            this.button_DeleteAll.Location = new System.Drawing.Point(300, 290);
            this.button_DeleteAll.Name = "button_DeleteAll";
            this.button_DeleteAll.Size = new System.Drawing.Size(120, 30);
            this.button_DeleteAll.TabIndex = 3;
            this.button_DeleteAll.Text = "حذف همه اسناد";
            this.button_DeleteAll.UseCompatibleTextRendering = true;
            this.button_DeleteAll.UseVisualStyleBackColor = true;
            this.button_DeleteAll.Click += new System.EventHandler(this.button_DeleteAll_Click);
            // 
            // PrinterQueueForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(560, 456);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "PrinterQueueForm";
            this.Text = "صف چاپ";
            this.Load += new System.EventHandler(this.PrinterQueueForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.DataGridView dataGridView_Queue;
        private System.Windows.Forms.DataGridView dataGridView_Job;
        private System.Windows.Forms.Button button_DeleteJob;
        private System.Windows.Forms.Button button_DeleteAll;
    }
}
