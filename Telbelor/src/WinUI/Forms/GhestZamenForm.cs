/*
 * Lets the user choose up to two guarantors, each with an optional referrer, from the customer
 * list, and writes the choices into the GhestDATA passed to the constructor. The constructor binds
 * the first guarantor list and preselects values from the existing TheGhestZamen entries. It does
 * this by ticking checkboxes, whose CheckedChanged handlers bind the other lists. Each handler
 * fetches its own customer DataSet through the shared m_CustomerDA, and unticking a box unbinds
 * its list. The caller's list changes only when confirming, in uiButton1_Click.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Edits the TheGhestZamen list of the GhestDATA it is given, in place. Nothing is returned
    /// separately.
    /// </summary>
    public class GhestZamenForm : BaseForm1
    {
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Releases components only on an explicit Dispose and only when the container exists, then
        /// lets BaseForm1 release the rest.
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
        /// uiGroupBox1, uiGroupBox2, uiButton1, uiButton2 and toolStrip1 are not declared in this
        /// class, so they come from BaseForm1. panel2 fills uiGroupBox1 and holds one group box per
        /// guarantor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox_Moaref2 = new System.Windows.Forms.ComboBox();
            this.checkBox_Moaref2 = new System.Windows.Forms.CheckBox();
            this.comboBox_Zamen2 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox_Moaref1 = new System.Windows.Forms.ComboBox();
            this.checkBox_Moaref1 = new System.Windows.Forms.CheckBox();
            this.comboBox_Zamen1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel2);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 82);
            this.uiGroupBox1.Size = new System.Drawing.Size(549, 130);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 212);
            this.uiGroupBox2.Size = new System.Drawing.Size(549, 58);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(148, 15);
            this.uiButton2.Size = new System.Drawing.Size(132, 31);
            this.uiButton2.Text = "انصراف  Esc";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Location = new System.Drawing.Point(11, 16);
            this.uiButton1.Size = new System.Drawing.Size(132, 30);
            this.uiButton1.Text = "تائيد  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.uiGroupBox4);
            this.panel2.Controls.Add(this.uiGroupBox3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(543, 125);
            this.panel2.TabIndex = 1;
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.comboBox_Moaref2);
            this.uiGroupBox4.Controls.Add(this.checkBox_Moaref2);
            this.uiGroupBox4.Controls.Add(this.comboBox_Zamen2);
            this.uiGroupBox4.Controls.Add(this.label2);
            this.uiGroupBox4.Controls.Add(this.checkBox2);
            this.uiGroupBox4.Location = new System.Drawing.Point(17, 14);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(258, 100);
            this.uiGroupBox4.TabIndex = 1;
            this.uiGroupBox4.Text = "                 ";
            // 
            // comboBox_Moaref2
            // 
            this.comboBox_Moaref2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Moaref2.FormattingEnabled = true;
            this.comboBox_Moaref2.Location = new System.Drawing.Point(11, 53);
            this.comboBox_Moaref2.Name = "comboBox_Moaref2";
            this.comboBox_Moaref2.Size = new System.Drawing.Size(159, 24);
            this.comboBox_Moaref2.TabIndex = 7;
            // 
            // checkBox_Moaref2
            // 
            this.checkBox_Moaref2.AutoSize = true;
            this.checkBox_Moaref2.Location = new System.Drawing.Point(176, 55);
            this.checkBox_Moaref2.Name = "checkBox_Moaref2";
            this.checkBox_Moaref2.Size = new System.Drawing.Size(54, 22);
            this.checkBox_Moaref2.TabIndex = 6;
            this.checkBox_Moaref2.Text = "معرف";
            this.checkBox_Moaref2.UseCompatibleTextRendering = true;
            this.checkBox_Moaref2.UseVisualStyleBackColor = true;
            this.checkBox_Moaref2.CheckedChanged += new System.EventHandler(this.checkBox_Moaref2_CheckedChanged);
            // 
            // comboBox_Zamen2
            // 
            this.comboBox_Zamen2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Zamen2.FormattingEnabled = true;
            this.comboBox_Zamen2.Location = new System.Drawing.Point(11, 23);
            this.comboBox_Zamen2.Name = "comboBox_Zamen2";
            this.comboBox_Zamen2.Size = new System.Drawing.Size(159, 24);
            this.comboBox_Zamen2.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(185, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 21);
            this.label2.TabIndex = 4;
            this.label2.Text = "ضامن :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(180, -3);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(67, 22);
            this.checkBox2.TabIndex = 0;
            this.checkBox2.Text = "ضامن 2";
            this.checkBox2.UseCompatibleTextRendering = true;
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.comboBox_Moaref1);
            this.uiGroupBox3.Controls.Add(this.checkBox_Moaref1);
            this.uiGroupBox3.Controls.Add(this.comboBox_Zamen1);
            this.uiGroupBox3.Controls.Add(this.label1);
            this.uiGroupBox3.Location = new System.Drawing.Point(281, 14);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(258, 100);
            this.uiGroupBox3.TabIndex = 0;
            this.uiGroupBox3.Text = "ضامن 1 ";
            // 
            // comboBox_Moaref1
            // 
            this.comboBox_Moaref1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Moaref1.FormattingEnabled = true;
            this.comboBox_Moaref1.Location = new System.Drawing.Point(19, 53);
            this.comboBox_Moaref1.Name = "comboBox_Moaref1";
            this.comboBox_Moaref1.Size = new System.Drawing.Size(159, 24);
            this.comboBox_Moaref1.TabIndex = 3;
            // 
            // checkBox_Moaref1
            // 
            this.checkBox_Moaref1.AutoSize = true;
            this.checkBox_Moaref1.Location = new System.Drawing.Point(184, 54);
            this.checkBox_Moaref1.Name = "checkBox_Moaref1";
            this.checkBox_Moaref1.Size = new System.Drawing.Size(54, 22);
            this.checkBox_Moaref1.TabIndex = 2;
            this.checkBox_Moaref1.Text = "معرف";
            this.checkBox_Moaref1.UseCompatibleTextRendering = true;
            this.checkBox_Moaref1.UseVisualStyleBackColor = true;
            this.checkBox_Moaref1.CheckedChanged += new System.EventHandler(this.checkBox_Moaref1_CheckedChanged);
            // 
            // comboBox_Zamen1
            // 
            this.comboBox_Zamen1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Zamen1.FormattingEnabled = true;
            this.comboBox_Zamen1.Location = new System.Drawing.Point(19, 23);
            this.comboBox_Zamen1.Name = "comboBox_Zamen1";
            this.comboBox_Zamen1.Size = new System.Drawing.Size(159, 24);
            this.comboBox_Zamen1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(193, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "ضامن :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // GhestZamenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(549, 270);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "GhestZamenForm";
            this.Text = "GhestZamenForm";
            this.Load += new System.EventHandler(this.GhestZamenForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.ComboBox comboBox_Zamen1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Created once in the constructor and reused by every checkbox handler to refetch the
        /// customer list.
        /// </summary>
        private CustomerDA m_CustomerDA;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.ComboBox comboBox_Moaref1;
        private System.Windows.Forms.CheckBox checkBox_Moaref1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private System.Windows.Forms.ComboBox comboBox_Moaref2;
        private System.Windows.Forms.CheckBox checkBox_Moaref2;
        private System.Windows.Forms.ComboBox comboBox_Zamen2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Panel panel2;
        
        /// <summary>
        /// The caller's own object, not a copy, so the rebuild in uiButton1_Click is visible to the
        /// caller after the dialog closes.
        /// </summary>
        public Telbelor.Model.Data.GhestDATA my_GhestData ;

        /// <summary>
        /// Only the first guarantor list is bound here; the others bind when their checkbox is
        /// ticked. Entries with a ZamenId of zero or less count as absent.
        /// </summary>
        public GhestZamenForm(Telbelor.Model.Data.GhestDATA myGhest)
        {
            InitializeComponent();
            my_GhestData = myGhest;
            this.Text = "ليست ضامنين و معرفين ";
            m_CustomerDA = new CustomerDA();
            System.Data.DataSet mmx = new System.Data.DataSet();
            mmx = m_CustomerDA.FindAllCustomer("");
            // The result must hold a table named "Customer" with CustomerName and CustomerId
            // columns.
            comboBox_Zamen1.DataSource = mmx.Tables["Customer"];
            comboBox_Zamen1.DisplayMember = "CustomerName";
            comboBox_Zamen1.ValueMember = "CustomerId";
            // Clearing the local variable does not unbind anything: the combo box still holds the
            // table as its DataSource.
            mmx = null;
            // Every control that depends on a checkbox starts disabled, so the form matches an
            // empty guarantor list until the preload below ticks boxes.
            comboBox_Moaref1.Enabled = false;
            comboBox_Zamen2.Enabled = false;
            checkBox_Moaref2.Enabled = false;
            comboBox_Moaref2.Enabled = false;

            // Count is checked first so the index cannot go out of range.
            if ((my_GhestData.TheGhestZamen.Count > 0) && (my_GhestData.TheGhestZamen[0].ZamenId > 0 ))
            {
                comboBox_Zamen1.SelectedValue = my_GhestData.TheGhestZamen[0].ZamenId;
                if (my_GhestData.TheGhestZamen[0].MoarefId > 0)
                {
                    // Ticking the box runs checkBox_Moaref1_CheckedChanged, which binds
                    // comboBox_Moaref1. SelectedValue must be set after this, or there is no list
                    // to match it against.
                    checkBox_Moaref1.Checked = true;
                    comboBox_Moaref1.Enabled = true;
                    comboBox_Moaref1.SelectedValue = my_GhestData.TheGhestZamen[0].MoarefId;
                }
            }

            // With a single entry, Count is 1, this block is skipped, and the second guarantor
            // stays unticked and disabled.
            if ((my_GhestData.TheGhestZamen.Count > 1) && (my_GhestData.TheGhestZamen[1].ZamenId > 0))
            {
                // Ticking runs checkBox2_CheckedChanged, which binds comboBox_Zamen2 and enables
                // checkBox_Moaref2, so this must come before the value assignments below.
                checkBox2.Checked = true;
                comboBox_Zamen2.Enabled = true;

                comboBox_Zamen2.SelectedValue = my_GhestData.TheGhestZamen[1].ZamenId;
                if (my_GhestData.TheGhestZamen[1].MoarefId > 0)
                {
                    // This runs checkBox_Moaref2_CheckedChanged, which binds comboBox_Moaref2
                    // before its SelectedValue is set on the next lines.
                    checkBox_Moaref2.Checked = true;
                    comboBox_Moaref2.Enabled = true;
                    comboBox_Moaref2.SelectedValue = my_GhestData.TheGhestZamen[1].MoarefId;
                }            
            }

          }
        /// <summary>
        /// Hides the inherited toolbar and shrinks the form by its height, so no empty band is
        /// left.
        /// </summary>
        private void GhestZamenForm_Load(object sender, System.EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }

        /// <summary>
        /// Each tick builds a fresh customer table. Unticking sets DataSource to null, which
        /// empties the list, so a later SelectedValue read yields nothing to convert.
        /// </summary>
        private void checkBox_Moaref1_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_Moaref1.Enabled = checkBox_Moaref1.Checked;
            if (checkBox_Moaref1.Checked )
            {
                System.Data.DataSet mmx = new System.Data.DataSet();
                mmx = m_CustomerDA.FindAllCustomer("");
                comboBox_Moaref1.DataSource = mmx.Tables["Customer"];
                comboBox_Moaref1.DisplayMember = "CustomerName";
                comboBox_Moaref1.ValueMember = "CustomerId";
                mmx = null;
            }
            else
                comboBox_Moaref1.DataSource=null;


        }

        /// <summary>
        /// Controls the whole second guarantor. The referrer checkbox can only be ticked while the
        /// second guarantor is enabled.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            checkBox_Moaref2.Enabled = checkBox2.Checked;
            // Unticking the referrer also runs its handler, which unbinds comboBox_Moaref2, so no
            // earlier referrer stays selected.
            if (!checkBox2.Checked)
                checkBox_Moaref2.Checked = false;

            comboBox_Zamen2.Enabled = checkBox2.Checked ;
            if (checkBox2.Checked)
            {
                System.Data.DataSet mmx = new System.Data.DataSet();
                mmx = m_CustomerDA.FindAllCustomer("");
                comboBox_Zamen2.DataSource = mmx.Tables["Customer"];
                comboBox_Zamen2.DisplayMember = "CustomerName";
                comboBox_Zamen2.ValueMember = "CustomerId";
                mmx = null;
            }
            else
                comboBox_Zamen2.DataSource = null;
        }

        /// <summary>
        /// Follows the same bind-or-unbind pattern as checkBox_Moaref1_CheckedChanged, for the
        /// second guarantor's referrer.
        /// </summary>
        private void checkBox_Moaref2_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_Moaref2.Enabled = checkBox_Moaref2.Checked;
            if (checkBox_Moaref2.Checked)
            {
                System.Data.DataSet mmx = new System.Data.DataSet();
                mmx = m_CustomerDA.FindAllCustomer("");
                comboBox_Moaref2.DataSource = mmx.Tables["Customer"];
                comboBox_Moaref2.DisplayMember = "CustomerName";
                comboBox_Moaref2.ValueMember = "CustomerId";
                mmx = null;
            }
            else
                comboBox_Moaref2.DataSource = null;
        }

        /// <summary>
        /// Rebuilds the list from scratch. The first guarantor is always added; with nothing
        /// selected, Convert.ToInt32(null) gives a ZamenId of 0.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            
            // Cleared first so that confirming again does not append duplicates.
            my_GhestData.TheGhestZamen.Clear();
            Telbelor.Model.Data.GhestZamenDATA myGhestZamen = new GhestZamenDATA();

            // SelectedValue is the CustomerId of the chosen row. For example, a selected customer
            // with CustomerId 42 gives a ZamenId of 42.
            myGhestZamen.ZamenId= Convert.ToInt32( comboBox_Zamen1.SelectedValue);
           
            // MoarefId is left untouched when the referrer box is unticked.
            if (checkBox_Moaref1.Checked)
            {
                myGhestZamen.MoarefId = Convert.ToInt32(comboBox_Moaref1.SelectedValue);
            }
            // The list now always holds this first entry, even when no guarantor was chosen.
            my_GhestData.TheGhestZamen.Add(myGhestZamen );

            // The list ends with one or two entries. For example, with both guarantors ticked and
            // only the second referrer ticked, the result is the first guarantor with MoarefId
            // untouched, followed by the second guarantor with its referrer.
            if (checkBox2.Checked)
            {
                // A fresh instance, so the second entry does not share the object already added.
                myGhestZamen = new GhestZamenDATA();

                myGhestZamen.ZamenId = Convert.ToInt32(comboBox_Zamen2.SelectedValue);

                if (checkBox_Moaref2.Checked)
                {
                    myGhestZamen.MoarefId = Convert.ToInt32(comboBox_Moaref2.SelectedValue);
                }
                my_GhestData.TheGhestZamen.Add(myGhestZamen);
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Cancelling leaves the caller's guarantor list as it was; only confirming rebuilds it.
        }

       



    }
}
