namespace Telbelor.WinUI.Forms
{
    partial class MororeHesabHaSoorateRizForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_Col;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_Moien;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_Tafzili;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label_SumBed;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_SumBes;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label_Mandeh;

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
            this.label1 = new System.Windows.Forms.Label();
            this.label_Col = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_Moien = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_Tafzili = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label_SumBed = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label_SumBes = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label_Mandeh = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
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
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.label_Col);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.label_Moien);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.label_Tafzili);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.label_SumBed);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.label_SumBes);
            this.uiGroupBox1.Controls.Add(this.label6);
            this.uiGroupBox1.Controls.Add(this.label_Mandeh);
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
            this.dataGridView1.Location = new System.Drawing.Point(10, 95);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(880, 295);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(790, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.Text = "حساب کل :";
            // 
            // label_Col
            // 
            this.label_Col.Location = new System.Drawing.Point(480, 15);
            this.label_Col.Name = "label_Col";
            this.label_Col.Size = new System.Drawing.Size(300, 20);
            this.label_Col.Text = "";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(790, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.Text = "حساب معین :";
            // 
            // label_Moien
            // 
            this.label_Moien.Location = new System.Drawing.Point(480, 40);
            this.label_Moien.Name = "label_Moien";
            this.label_Moien.Size = new System.Drawing.Size(300, 20);
            this.label_Moien.Text = "";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(790, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 20);
            this.label3.Text = "حساب تفضیلی :";
            // 
            // label_Tafzili
            // 
            this.label_Tafzili.Location = new System.Drawing.Point(480, 65);
            this.label_Tafzili.Name = "label_Tafzili";
            this.label_Tafzili.Size = new System.Drawing.Size(300, 20);
            this.label_Tafzili.Text = "";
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
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(250, 400);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 20);
            this.label6.Text = "مانده :";
            // 
            // label_Mandeh
            // 
            this.label_Mandeh.Location = new System.Drawing.Point(60, 400);
            this.label_Mandeh.Name = "label_Mandeh";
            this.label_Mandeh.Size = new System.Drawing.Size(180, 20);
            this.label_Mandeh.Text = "";
            // 
            // MororeHesabHaSoorateRizForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(900, 547);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "MororeHesabHaSoorateRizForm";
            this.Text = "MororeHesabHaSoorateRizForm";
            this.Load += new System.EventHandler(this.MororeHesabHaSoorateRizForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
