/*
 * A maximized right-to-left window whose menu opens other forms as modal dialogs. Each list
 * handler wraps its dialog in a try/catch that shows the exception's message in a message box. The
 * settings item opens BimehSarfaslSettingForm and, only on OK, writes six string settings through
 * the SoftwareSettingDA built in the constructor. The second top-level menu is created hidden, so
 * its two handlers run only if that menu is later made visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms.SalaryForms
{
    public class SalaryMainForm : Form
    {
        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem Bimeh;
        private ToolStripMenuItem Kargah;
        private ToolStripMenuItem KarkonanBimehSpec;
        private ToolStripMenuItem BimehListeMahaneh;
        private ToolStripMenuItem ExitSalaryForm;
        private ToolStripMenuItem prrToolStripMenuItem;
        private ToolStripMenuItem HoghoghDastmozdList;
        private PictureBox pictureBox1;
        private ToolStripMenuItem HoghoghColumnSetting;
        /// <summary>
        /// Created once in the constructor and reused for every settings save made from this form.
        /// </summary>
        private DA.SoftwareSettingDA m_SoftwareSettingDA;

        /// <summary>
        /// Disposes the designer container only on explicit disposal (disposing true), then lets
        /// the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The picture box is docked Fill and added before the menu strip, so the menu takes its
        /// strip at the top and the picture fills the area below it.
        /// </summary>
        void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.Bimeh = new System.Windows.Forms.ToolStripMenuItem();
            this.Kargah = new System.Windows.Forms.ToolStripMenuItem();
            this.KarkonanBimehSpec = new System.Windows.Forms.ToolStripMenuItem();
            this.BimehListeMahaneh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.BimehSarfaslSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitSalaryForm = new System.Windows.Forms.ToolStripMenuItem();
            this.prrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HoghoghDastmozdList = new System.Windows.Forms.ToolStripMenuItem();
            this.HoghoghColumnSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Bimeh,
            this.prrToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(625, 26);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // Bimeh
            // 
            this.Bimeh.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Kargah,
            this.KarkonanBimehSpec,
            this.BimehListeMahaneh,
            this.toolStripMenuItem1,
            this.BimehSarfaslSetting,
            this.ExitSalaryForm});
            this.Bimeh.Name = "Bimeh";
            this.Bimeh.Size = new System.Drawing.Size(47, 22);
            this.Bimeh.Text = "بیمه";
            // 
            // Kargah
            // 
            this.Kargah.Name = "Kargah";
            this.Kargah.Size = new System.Drawing.Size(264, 22);
            this.Kargah.Text = "مشخصات کارگاه";
            this.Kargah.Click += new System.EventHandler(this.Kargah_Click);
            // 
            // KarkonanBimehSpec
            // 
            this.KarkonanBimehSpec.Name = "KarkonanBimehSpec";
            this.KarkonanBimehSpec.Size = new System.Drawing.Size(264, 22);
            this.KarkonanBimehSpec.Text = "مشخصات کارکنان";
            this.KarkonanBimehSpec.Click += new System.EventHandler(this.KarkonanBimehSpec_Click);
            // 
            // BimehListeMahaneh
            // 
            this.BimehListeMahaneh.Name = "BimehListeMahaneh";
            this.BimehListeMahaneh.Size = new System.Drawing.Size(264, 22);
            this.BimehListeMahaneh.Text = "لیست ماهانه";
            this.BimehListeMahaneh.Click += new System.EventHandler(this.BimehListeMahaneh_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(261, 6);
            // 
            // BimehSarfaslSetting
            // 
            this.BimehSarfaslSetting.Name = "BimehSarfaslSetting";
            this.BimehSarfaslSetting.Size = new System.Drawing.Size(264, 22);
            this.BimehSarfaslSetting.Text = "تنظیم سرفصل های سند بیمه";
            this.BimehSarfaslSetting.Click += new System.EventHandler(this.BimehSarfaslSetting_Click);
            // 
            // ExitSalaryForm
            // 
            this.ExitSalaryForm.Name = "ExitSalaryForm";
            this.ExitSalaryForm.Size = new System.Drawing.Size(264, 22);
            this.ExitSalaryForm.Text = "خروج";
            this.ExitSalaryForm.Click += new System.EventHandler(this.ExitSalaryForm_Click);
            // 
            // prrToolStripMenuItem
            // 
            this.prrToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HoghoghDastmozdList,
            this.HoghoghColumnSetting});
            this.prrToolStripMenuItem.Name = "prrToolStripMenuItem";
            this.prrToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.prrToolStripMenuItem.Text = "حقوق و دستمزد";
            this.prrToolStripMenuItem.Visible = false;
            // 
            // HoghoghDastmozdList
            // 
            this.HoghoghDastmozdList.Name = "HoghoghDastmozdList";
            this.HoghoghDastmozdList.Size = new System.Drawing.Size(324, 22);
            this.HoghoghDastmozdList.Text = "لیست حقوق و دستمزد";
            this.HoghoghDastmozdList.Click += new System.EventHandler(this.HoghoghDastmozdList_Click);
            // 
            // HoghoghColumnSetting
            // 
            this.HoghoghColumnSetting.Name = "HoghoghColumnSetting";
            this.HoghoghColumnSetting.Size = new System.Drawing.Size(324, 22);
            this.HoghoghColumnSetting.Text = "تنظیم ستونهای لیست حقوق و دستمزد";
            this.HoghoghColumnSetting.Click += new System.EventHandler(this.HoghoghColumnSetting_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::Telbelor.Properties.Resources.backgr1;
            this.pictureBox1.Location = new System.Drawing.Point(0, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(625, 630);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // SalaryMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(625, 656);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimizeBox = false;
            this.Name = "SalaryMainForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بیمه تامین اجتماعی";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The settings DA is created after InitializeComponent; it is only used from a menu click,
        /// which cannot happen before the constructor returns.
        /// </summary>
        public SalaryMainForm()
        {
            InitializeComponent();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
        }

        /// <summary>
        /// Opens KargahList modally. An exception from building or showing it appears only as its
        /// message text and does not propagate; the next three handlers follow the same pattern.
        /// </summary>
        private void Kargah_Click(object sender, EventArgs e)
        {
            try
            {
                WinUI.Lists.SalaryList.KargahList f = new Lists.SalaryList.KargahList();
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void ExitSalaryForm_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void KarkonanBimehSpec_Click(object sender, EventArgs e)
        {
            try
            {
                WinUI.Lists.SalaryList.Bim_SpecList f = new Lists.SalaryList.Bim_SpecList();
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void BimehListeMahaneh_Click(object sender, EventArgs e)
        {
            try
            {
                WinUI.Lists.SalaryList.Kar_MonList f = new Lists.SalaryList.Kar_MonList();
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HoghoghDastmozdList_Click(object sender, EventArgs e)
        {
            try
            {
                Telbelor.WinUI.Lists.HoghoghList.HoghoghDastmozdList f = new Lists.HoghoghList.HoghoghDastmozdList();
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HoghoghColumnSetting_Click(object sender, EventArgs e)
        {
            try
            {
                Telbelor.WinUI.Lists.HoghoghList.HoghoghColumnList f = new Lists.HoghoghList.HoghoghColumnList();
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem BimehSarfaslSetting;

        /// <summary>
        /// Nothing is saved unless the dialog returns OK, so Cancel or closing the window leaves
        /// the stored settings unchanged.
        /// </summary>
        private void BimehSarfaslSetting_Click(object sender, EventArgs e)
        {
            var f = new BimehSarfaslSettingForm();
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Each value is read from the dialog's my_BimehSarfaslSettingDATA and written
                // under a key equal to its property name, with one UpdateString call per key.
                m_SoftwareSettingDA.UpdateString("SarfaslForBimehBikari", f.my_BimehSarfaslSettingDATA.SarfaslForBimehBikari);
                m_SoftwareSettingDA.UpdateString("SarfaslForBimehHoghoghMahaneh", f.my_BimehSarfaslSettingDATA.SarfaslForBimehHoghoghMahaneh);
                m_SoftwareSettingDA.UpdateString("SarfaslForBimehKarfarma", f.my_BimehSarfaslSettingDATA.SarfaslForBimehKarfarma);
                m_SoftwareSettingDA.UpdateString("SarfaslForBimehMazayaMahaneh", f.my_BimehSarfaslSettingDATA.SarfaslForBimehMazayaMahaneh);
                m_SoftwareSettingDA.UpdateString("SarfaslForBimehSakhti", f.my_BimehSarfaslSettingDATA.SarfaslForBimehSakhti);
                m_SoftwareSettingDA.UpdateString("SarfaslForBimehSazman", f.my_BimehSarfaslSettingDATA.SarfaslForBimehSazman);
            }
        }
    }
}
