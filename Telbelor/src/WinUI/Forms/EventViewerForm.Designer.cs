namespace Telbelor.WinUI.Forms
{
    partial class EventViewerForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel_Top = new System.Windows.Forms.Panel();
            this.button_NextMonth = new System.Windows.Forms.Button();
            this.label_Month = new System.Windows.Forms.Label();
            this.button_PreviousMonth = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.panel_Month = new System.Windows.Forms.Panel();
            this.panel_Sums = new System.Windows.Forms.Panel();
            this.label_SumCheckIn = new System.Windows.Forms.Label();
            this.label_SumCheckInValue = new System.Windows.Forms.Label();
            this.label_SumCheckOut = new System.Windows.Forms.Label();
            this.label_SumCheckOutValue = new System.Windows.Forms.Label();
            this.label_SumKharid = new System.Windows.Forms.Label();
            this.label_SumKharidValue = new System.Windows.Forms.Label();
            this.label_SumForoosh = new System.Windows.Forms.Label();
            this.label_SumForooshValue = new System.Windows.Forms.Label();
            this.panel_Top.SuspendLayout();
            this.panel_Sums.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.button_PreviousMonth);
            this.panel_Top.Controls.Add(this.label_Month);
            this.panel_Top.Controls.Add(this.button_NextMonth);
            this.panel_Top.Controls.Add(this.button_Close);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(940, 50);
            this.panel_Top.TabIndex = 0;
            // 
            // button_PreviousMonth
            // 
            this.button_PreviousMonth.Location = new System.Drawing.Point(780, 8);
            this.button_PreviousMonth.Name = "button_PreviousMonth";
            this.button_PreviousMonth.Size = new System.Drawing.Size(120, 35);
            this.button_PreviousMonth.TabIndex = 0;
            this.button_PreviousMonth.Text = "ماه قبل";
            this.button_PreviousMonth.UseVisualStyleBackColor = true;
            this.button_PreviousMonth.Click += new System.EventHandler(this.button_PreviousMonth_Click);
            // 
            // label_Month
            // 
            this.label_Month.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label_Month.Location = new System.Drawing.Point(560, 12);
            this.label_Month.Name = "label_Month";
            this.label_Month.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_Month.Size = new System.Drawing.Size(200, 28);
            this.label_Month.TabIndex = 1;
            this.label_Month.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Month.UseCompatibleTextRendering = true;
            // 
            // button_NextMonth
            // 
            this.button_NextMonth.Location = new System.Drawing.Point(420, 8);
            this.button_NextMonth.Name = "button_NextMonth";
            this.button_NextMonth.Size = new System.Drawing.Size(120, 35);
            this.button_NextMonth.TabIndex = 2;
            this.button_NextMonth.Text = "ماه بعد";
            this.button_NextMonth.UseVisualStyleBackColor = true;
            this.button_NextMonth.Click += new System.EventHandler(this.button_NextMonth_Click);
            // 
            // button_Close
            // 
            this.button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Close.Location = new System.Drawing.Point(20, 8);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(120, 35);
            this.button_Close.TabIndex = 3;
            this.button_Close.Text = "بستن  ESC";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // panel_Sums
            // 
            this.panel_Sums.Controls.Add(this.label_SumCheckIn);
            this.panel_Sums.Controls.Add(this.label_SumCheckInValue);
            this.panel_Sums.Controls.Add(this.label_SumCheckOut);
            this.panel_Sums.Controls.Add(this.label_SumCheckOutValue);
            this.panel_Sums.Controls.Add(this.label_SumKharid);
            this.panel_Sums.Controls.Add(this.label_SumKharidValue);
            this.panel_Sums.Controls.Add(this.label_SumForoosh);
            this.panel_Sums.Controls.Add(this.label_SumForooshValue);
            this.panel_Sums.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Sums.Name = "panel_Sums";
            this.panel_Sums.Size = new System.Drawing.Size(940, 44);
            this.panel_Sums.TabIndex = 2;
            // 
            // label_SumCheckIn
            // 
            this.label_SumCheckIn.Location = new System.Drawing.Point(760, 10);
            this.label_SumCheckIn.Name = "label_SumCheckIn";
            this.label_SumCheckIn.Size = new System.Drawing.Size(140, 24);
            this.label_SumCheckIn.TabIndex = 0;
            this.label_SumCheckIn.Text = "جمع چک هاي دريافتي :";
            this.label_SumCheckIn.UseCompatibleTextRendering = true;
            // 
            // label_SumCheckInValue
            // 
            this.label_SumCheckInValue.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label_SumCheckInValue.Location = new System.Drawing.Point(670, 10);
            this.label_SumCheckInValue.Name = "label_SumCheckInValue";
            this.label_SumCheckInValue.Size = new System.Drawing.Size(90, 24);
            this.label_SumCheckInValue.TabIndex = 1;
            this.label_SumCheckInValue.UseCompatibleTextRendering = true;
            // 
            // label_SumCheckOut
            // 
            this.label_SumCheckOut.Location = new System.Drawing.Point(525, 10);
            this.label_SumCheckOut.Name = "label_SumCheckOut";
            this.label_SumCheckOut.Size = new System.Drawing.Size(140, 24);
            this.label_SumCheckOut.TabIndex = 2;
            this.label_SumCheckOut.Text = "جمع چک هاي پرداختي :";
            this.label_SumCheckOut.UseCompatibleTextRendering = true;
            // 
            // label_SumCheckOutValue
            // 
            this.label_SumCheckOutValue.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label_SumCheckOutValue.Location = new System.Drawing.Point(435, 10);
            this.label_SumCheckOutValue.Name = "label_SumCheckOutValue";
            this.label_SumCheckOutValue.Size = new System.Drawing.Size(90, 24);
            this.label_SumCheckOutValue.TabIndex = 3;
            this.label_SumCheckOutValue.UseCompatibleTextRendering = true;
            // 
            // label_SumKharid
            // 
            this.label_SumKharid.Location = new System.Drawing.Point(290, 10);
            this.label_SumKharid.Name = "label_SumKharid";
            this.label_SumKharid.Size = new System.Drawing.Size(140, 24);
            this.label_SumKharid.TabIndex = 4;
            this.label_SumKharid.Text = "جمع خريد :";
            this.label_SumKharid.UseCompatibleTextRendering = true;
            // 
            // label_SumKharidValue
            // 
            this.label_SumKharidValue.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label_SumKharidValue.Location = new System.Drawing.Point(200, 10);
            this.label_SumKharidValue.Name = "label_SumKharidValue";
            this.label_SumKharidValue.Size = new System.Drawing.Size(90, 24);
            this.label_SumKharidValue.TabIndex = 5;
            this.label_SumKharidValue.UseCompatibleTextRendering = true;
            // 
            // label_SumForoosh
            // 
            this.label_SumForoosh.Location = new System.Drawing.Point(55, 10);
            this.label_SumForoosh.Name = "label_SumForoosh";
            this.label_SumForoosh.Size = new System.Drawing.Size(140, 24);
            this.label_SumForoosh.TabIndex = 6;
            this.label_SumForoosh.Text = "جمع فروش :";
            this.label_SumForoosh.UseCompatibleTextRendering = true;
            // 
            // label_SumForooshValue
            // 
            this.label_SumForooshValue.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label_SumForooshValue.Location = new System.Drawing.Point(-35, 10);
            this.label_SumForooshValue.Name = "label_SumForooshValue";
            this.label_SumForooshValue.Size = new System.Drawing.Size(90, 24);
            this.label_SumForooshValue.TabIndex = 7;
            this.label_SumForooshValue.UseCompatibleTextRendering = true;
            // 
            // panel_Month
            // 
            this.panel_Month.AutoScroll = true;
            this.panel_Month.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Month.Name = "panel_Month";
            this.panel_Month.TabIndex = 1;
            // 
            // EventViewerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Close;
            this.ClientSize = new System.Drawing.Size(940, 790);
            this.Controls.Add(this.panel_Month);
            this.Controls.Add(this.panel_Sums);
            this.Controls.Add(this.panel_Top);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "EventViewerForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تقویم - یادآور";
            this.panel_Top.ResumeLayout(false);
            this.panel_Sums.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel panel_Top;
        private System.Windows.Forms.Button button_NextMonth;
        private System.Windows.Forms.Label label_Month;
        private System.Windows.Forms.Button button_PreviousMonth;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.Panel panel_Month;
        private System.Windows.Forms.Panel panel_Sums;
        private System.Windows.Forms.Label label_SumCheckIn;
        private System.Windows.Forms.Label label_SumCheckInValue;
        private System.Windows.Forms.Label label_SumCheckOut;
        private System.Windows.Forms.Label label_SumCheckOutValue;
        private System.Windows.Forms.Label label_SumKharid;
        private System.Windows.Forms.Label label_SumKharidValue;
        private System.Windows.Forms.Label label_SumForoosh;
        private System.Windows.Forms.Label label_SumForooshValue;
    }
}
