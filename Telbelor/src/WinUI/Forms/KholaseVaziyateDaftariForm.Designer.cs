namespace Telbelor.WinUI.Forms
{
    partial class KholaseVaziyateDaftariForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.RadioButton radioButton_Col;
        private System.Windows.Forms.RadioButton radioButton_Moien;
        private System.Windows.Forms.RadioButton radioButton_Tafzili;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label_SumBed;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_SumBes;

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
            this.label4 = new System.Windows.Forms.Label();
            this.label_SumBed = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label_SumBes = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.radioButton_Col = new System.Windows.Forms.RadioButton();
            this.radioButton_Moien = new System.Windows.Forms.RadioButton();
            this.radioButton_Tafzili = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.dataGridView1);
            this.uiGroupBox1.Controls.Add(this.radioButton_Col);
            this.uiGroupBox1.Controls.Add(this.radioButton_Moien);
            this.uiGroupBox1.Controls.Add(this.radioButton_Tafzili);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.label_SumBed);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.label_SumBes);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(900, 430);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 489);
            this.uiGroupBox2.Size = new System.Drawing.Size(900, 58);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(6, 12);
            this.uiButton2.Size = new System.Drawing.Size(132, 36);
            this.uiButton2.Text = "بستن  Esc";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Visible = false;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Location = new System.Drawing.Point(10, 65);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(880, 325);
            this.dataGridView1.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(790, 400);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 20);
            this.label4.Text = "جمع بدهکار :";
            // 
            // label_SumBed
            // 
            this.label_SumBed.Location = new System.Drawing.Point(640, 400);
            this.label_SumBed.Name = "label_SumBed";
            this.label_SumBed.Size = new System.Drawing.Size(140, 20);
            this.label_SumBed.Text = "";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(500, 400);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 20);
            this.label5.Text = "جمع بستانکار :";
            // 
            // label_SumBes
            // 
            this.label_SumBes.Location = new System.Drawing.Point(350, 400);
            this.label_SumBes.Name = "label_SumBes";
            this.label_SumBes.Size = new System.Drawing.Size(140, 20);
            this.label_SumBes.Text = "";
            // 
            // radioButton_Col
            // 
            this.radioButton_Col.AutoSize = true;
            this.radioButton_Col.Checked = true;
            this.radioButton_Col.Location = new System.Drawing.Point(770, 30);
            this.radioButton_Col.Name = "radioButton_Col";
            this.radioButton_Col.TabIndex = 1;
            this.radioButton_Col.Text = "حسابهای کل";
            this.radioButton_Col.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_Moien
            // 
            this.radioButton_Moien.AutoSize = true;
            this.radioButton_Moien.Location = new System.Drawing.Point(620, 30);
            this.radioButton_Moien.Name = "radioButton_Moien";
            this.radioButton_Moien.TabIndex = 2;
            this.radioButton_Moien.Text = "حسابهای معین";
            this.radioButton_Moien.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_Tafzili
            // 
            this.radioButton_Tafzili.AutoSize = true;
            this.radioButton_Tafzili.Location = new System.Drawing.Point(470, 30);
            this.radioButton_Tafzili.Name = "radioButton_Tafzili";
            this.radioButton_Tafzili.TabIndex = 3;
            this.radioButton_Tafzili.Text = "حسابهای تفضیلی";
            this.radioButton_Tafzili.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // KholaseVaziyateDaftariForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(900, 547);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "KholaseVaziyateDaftariForm";
            this.Text = "KholaseVaziyateDaftariForm";
            this.Load += new System.EventHandler(this.KholaseVaziyateDaftariForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
