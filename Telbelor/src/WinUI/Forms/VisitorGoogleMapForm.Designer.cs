namespace Telbelor.WinUI.Forms
{
    partial class VisitorGoogleMapForm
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.AndroidDeviceId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lastlatitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lastlongitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gMapControl1 = new GMap.NET.WindowsForms.GMapControl();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.gMapControl1);
            this.uiGroupBox1.Controls.Add(this.dataGridView1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(900, 500);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 559);
            this.uiGroupBox2.Size = new System.Drawing.Size(900, 67);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(460, 18);
            this.uiButton1.Text = "تایید  F3";
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(320, 18);
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // dataGridView1
            // 
            this.dataGridView1.Location = new System.Drawing.Point(12, 20);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(250, 465);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AndroidDeviceId,
            this.Lastlatitude,
            this.Lastlongitude});
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // gMapControl1
            // 
            this.gMapControl1.Location = new System.Drawing.Point(270, 20);
            this.gMapControl1.Name = "gMapControl1";
            this.gMapControl1.Size = new System.Drawing.Size(618, 465);
            this.gMapControl1.TabIndex = 1;
            // 
            // AndroidDeviceId
            // 
            this.AndroidDeviceId.DataPropertyName = "AndroidDeviceId";
            this.AndroidDeviceId.HeaderText = "شناسه تبلت";
            this.AndroidDeviceId.Name = "AndroidDeviceId";
            this.AndroidDeviceId.Width = 110;
            // 
            // Lastlatitude
            // 
            this.Lastlatitude.DataPropertyName = "Lastlatitude";
            this.Lastlatitude.HeaderText = "عرض جغرافیایی";
            this.Lastlatitude.Name = "Lastlatitude";
            this.Lastlatitude.Width = 65;
            // 
            // Lastlongitude
            // 
            this.Lastlongitude.DataPropertyName = "Lastlongitude";
            this.Lastlongitude.HeaderText = "طول جغرافیایی";
            this.Lastlongitude.Name = "Lastlongitude";
            this.Lastlongitude.Width = 65;
            // 
            // VisitorGoogleMapForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(900, 626);
            this.Name = "VisitorGoogleMapForm";
            this.Text = "موقعیت ویزیتورها روی نقشه";
            this.Load += new System.EventHandler(this.VisitorGoogleMapForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private GMap.NET.WindowsForms.GMapControl gMapControl1;
        private System.Windows.Forms.DataGridViewTextBoxColumn AndroidDeviceId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lastlatitude;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lastlongitude;
    }
}
