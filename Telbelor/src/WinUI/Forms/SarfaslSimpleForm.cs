/*
 * Manages subsidiary accounts under four fixed account groups through two drop-down lists. The
 * first list picks the group. The second lists that group's rows that have a Moien_Code and no
 * Tafzili_Code, and a label shows the chosen row's SarfaslCode. RefreshCombobox_Sarfasl rebinds
 * the second list from SarfaslDA when the group changes and after an insert, rename or delete, and
 * the constructor does the same binding once for the first group. Creating and deleting first
 * check the current user's rights, picked by whether SanadDA reports the first accounting period.
 * State shared between handlers lives in the SarfaslDA instance, the two combo boxes and the code
 * label.
 */
using System;
using Telbelor.Model.Data;
using Telbelor.DA;
using System.Windows.Forms;
using System.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Lets staff add, rename and delete subsidiary accounts under one of four fixed groups. Combo
    /// index 0..3 maps to Col_Code 601, 701, 101 and 404, in the same order as comboBox_Sarfasl's
    /// items. Reordering the items without changing every switch here would act on the wrong group.
    /// </summary>
    public class SarfaslSimpleForm : BaseForm1
    {

        /// <summary>
        /// Created once in the constructor and used by every handler for reads and writes of
        /// Sarfasl rows.
        /// </summary>
        Telbelor.DA.SarfaslDA m_SarfaslDA;
        	private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ComboBox comboBox_Sarfasl;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button_Delete;
		private System.Windows.Forms.Button button_Edit;
		private System.Windows.Forms.Button button_New;
		private System.Windows.Forms.ComboBox comboBox_HesabName;
        private Label label_HesabCode;
		private System.Windows.Forms.Label label3;

        public SarfaslSimpleForm()
        {
            // Must run first, because it creates comboBox_Sarfasl and its four items. Setting
            // SelectedIndex to 0 on the combo box below needs them to exist.
            this.InitializeComponent();

            m_SarfaslDA = new Telbelor.DA.SarfaslDA();
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the list
            // for index 0 is bound by hand below, repeating case 0 of RefreshCombobox_Sarfasl.
            comboBox_Sarfasl.SelectedIndex = 0;
            // Lists rows of group 601 that have a Moien_Code and no Tafzili_Code. The group row
            // itself and any Tafzili rows are left out.
            System.Data.DataSet myDataset = m_SarfaslDA.FindSarfaslDataSet(" Where Col_Code='601' AND Moien_Code<>''  AND Tafzili_Code=''");
            // The table named "Sarfasl" in the returned DataSet is bound. SelectedValue is read
            // only after ValueMember is set, so it yields the SarfaslId of the selected row rather
            // than the row object.
            comboBox_HesabName.DataSource = myDataset.Tables["Sarfasl"];
            comboBox_HesabName.DisplayMember = "SarfaslName";
            comboBox_HesabName.ValueMember = "SarfaslId";
            myDataset = null;

            // With no matching rows SelectedValue is null, and the label keeps the text the
            // designer gave it.
            if (comboBox_HesabName.SelectedValue != null)
            {
                // The row is reloaded by id to get its SarfaslCode, the code shown beside the
                // name.
                SarfaslDATA mysarfaslDATA = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_HesabName.SelectedValue));
                label_HesabCode.Text = mysarfaslDATA.SarfaslCode;
            }


        }


        private void SarfaslSimpleForm_Load(object sender, EventArgs e)
        {

            // The toolbar is not used on this form, so the window shrinks by its height to avoid
            // leaving an empty band.
            this.toolStrip1.Visible = false;
            this.Height -= this.toolStrip1.Height;
        }

        /// <summary>
        /// Rebinds the account list and code label for the currently chosen group. The filter for
        /// each case must match the Col_Code used in MoienClick.
        /// </summary>
        private void RefreshCombobox_Sarfasl()
        {

            // This empty DataSet is replaced in every case. An index outside 0..3, such as -1,
            // matches no case and leaves the list and label as they were.
            System.Data.DataSet myDataset = new System.Data.DataSet();

            switch (comboBox_Sarfasl.SelectedIndex)
            {
                case 0:
                    // Same filter as the constructor. When rows come back, the first one becomes
                    // the selection whose code is put in the label.
                    myDataset = m_SarfaslDA.FindSarfaslDataSet(" Where Col_Code='601' AND Moien_Code<>'' AND Tafzili_Code=''");
                    comboBox_HesabName.DataSource = myDataset.Tables["Sarfasl"];
                    comboBox_HesabName.DisplayMember = "SarfaslName";
                    comboBox_HesabName.ValueMember = "SarfaslId";

                    if (comboBox_HesabName.SelectedValue != null)
                    {
                        SarfaslDATA mysarfaslDATA = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_HesabName.SelectedValue));
                        label_HesabCode.Text = mysarfaslDATA.SarfaslCode;
                    }
                    break;

                case 1:
                    myDataset = m_SarfaslDA.FindSarfaslDataSet(" Where Col_Code='701' AND Moien_Code<>''  AND Tafzili_Code=''");
                    comboBox_HesabName.DataSource = myDataset.Tables["Sarfasl"];
                    comboBox_HesabName.DisplayMember = "SarfaslName";
                    comboBox_HesabName.ValueMember = "SarfaslId";

                    if (comboBox_HesabName.SelectedValue != null)
                    {
                        SarfaslDATA mysarfaslDATA = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_HesabName.SelectedValue));
                        label_HesabCode.Text = mysarfaslDATA.SarfaslCode;
                    }
                    break;

                case 2:
                    myDataset = m_SarfaslDA.FindSarfaslDataSet(" Where Col_Code='101' AND Moien_Code<>''  AND Tafzili_Code=''");
                    comboBox_HesabName.DataSource = myDataset.Tables["Sarfasl"];
                    comboBox_HesabName.DisplayMember = "SarfaslName";
                    comboBox_HesabName.ValueMember = "SarfaslId";

                    if (comboBox_HesabName.SelectedValue != null)
                    {
                        SarfaslDATA mySarfaslDATA = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_HesabName.SelectedValue));
                        label_HesabCode.Text = mySarfaslDATA.SarfaslCode;
                    }
                    break;

                // Group 404 is the only case with a fallback for an empty list. For the other
                // three groups an empty result leaves SelectedValue null, so the label keeps the
                // previous group's code.
                case 3:
                    myDataset = m_SarfaslDA.FindSarfaslDataSet(" Where Col_Code='404' AND Moien_Code<>''  AND Tafzili_Code=''");
                    comboBox_HesabName.DataSource = myDataset.Tables["Sarfasl"];
                    comboBox_HesabName.DisplayMember = "SarfaslName";
                    comboBox_HesabName.ValueMember = "SarfaslId";

                    if (comboBox_HesabName.SelectedValue != null)
                    {
                        SarfaslDATA mySarfaslDATA = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_HesabName.SelectedValue));
                        label_HesabCode.Text = mySarfaslDATA.SarfaslCode;
                    }
                    else
                    {
                        // When group 404 has no subsidiary rows yet, the list falls back to the
                        // group row itself (Moien_Code empty). If even that is missing, the code
                        // label is blanked.
                        myDataset = m_SarfaslDA.FindSarfaslDataSet(" Where Col_Code='404' AND Moien_Code='' ");
                        
                        
                        // The fallback list holds the group row itself, so its own code ends up in
                        // the label.
                        comboBox_HesabName.DataSource = myDataset.Tables["Sarfasl"];
                        comboBox_HesabName.DisplayMember = "SarfaslName";
                        comboBox_HesabName.ValueMember = "SarfaslId";

                        if (comboBox_HesabName.SelectedValue != null)
                        {
                            SarfaslDATA mySarfaslDATA = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_HesabName.SelectedValue));
                            label_HesabCode.Text = mySarfaslDATA.SarfaslCode;
                        }
                        else
                        {
                            label_HesabCode.Text = "";
                        }

                    }

                    break;

            }
            myDataset = null;
        }
        /// <summary>
        /// SelectionChangeCommitted is raised by a user choice, not by setting SelectedIndex in
        /// code. That is why MoienClick and button2_Click can restore the index after a rebind
        /// without a second refresh.
        /// </summary>
        private void comboBox_Sarfasl_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            RefreshCombobox_Sarfasl();
        }



        /// <summary>
        /// Creates a new subsidiary account under the chosen group. The rights needed differ when
        /// IsFirstDoreh is true, and a supervisor passes either check. A refusal returns silently.
        /// </summary>
        private void MoienClick()
        {
            // SanadDA answers the period question, and SanadDetailDA supplies the postings check
            // further down.
            SanadDA temp_SanadDA = new SanadDA();
            SanadDetailDA temp_SanadDetailDA = new SanadDetailDA();

            // Asked afresh on every click rather than cached on the form. The answer decides which
            // of the two creation rights is checked.
            bool FirstDoreh = temp_SanadDA.IsFirstDoreh();

            if (FirstDoreh == true)
            {
                if (HomePage.CurrentUser_Data.NewMoienSarfaslHesabdariFirstDoreh == false && HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    return;
                }
            }
            else
            {
                if (HomePage.CurrentUser_Data.NewMoienSarfaslHesabdari == false && HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    return;
                }
            }

            // Kept so the group selection can be put back after the list is rebound.
            int temp_selectedIndex = comboBox_Sarfasl.SelectedIndex;

            // Each case loads the group record by its code. Its Col_Code, Eccense_GroupId,
            // ExpenseCenterId and GroupsId are later copied into the new subsidiary.
            Telbelor.Model.Data.SarfaslDATA sarfaslData = new Telbelor.Model.Data.SarfaslDATA();

            switch (comboBox_Sarfasl.SelectedIndex)
            {
                case 0:
                    sarfaslData = m_SarfaslDA.GetSarfaslByCode("601");
                    
                    break;

                case 1:
                    sarfaslData = m_SarfaslDA.GetSarfaslByCode("701");
                    
                    break;

                case 2:
                    sarfaslData = m_SarfaslDA.GetSarfaslByCode("101");
                    
                    break;

                case 3:
                    sarfaslData = m_SarfaslDA.GetSarfaslByCode("404");
                    
                    break;


            }

            // Only a record whose code is exactly three characters, like the four group codes, may
            // receive a subsidiary.
            if (sarfaslData.SarfaslCode.Trim().Length != 3)
                return;

            //چک شود که ایا این معین کل تاریخچه ندارد
            System.Collections.Generic.IList<Telbelor.Model.DTO.SanadDetailDTO> mySanadDetailDTOList = temp_SanadDetailDA.FindDTO(" Where ( dbo.SanadDetail.Col_Code='" + sarfaslData.Col_Code + "') AND ( dbo.SanadDetail.Moien_Code='') AND (dbo.SanadDetail.Tafzili_Code='')");

            // A group that already has postings made directly on it, or that is used by Khadamat
            // headings, cannot be split into subsidiaries. Each case gets its own message.
            if (mySanadDetailDTOList.Count == 0)
            {
                // Reached only when no posting exists on the group row. It checks the same
                // group-level row (empty Moien_Code and Tafzili_Code), this time in Sarfasl rather
                // than SanadDetail.
                bool Mylhaz = m_SarfaslDA.IsSarfaslUsedByKhadamat(" where (dbo.Sarfasl.Col_Code='" + sarfaslData.Col_Code + "') AND (dbo.Sarfasl.Moien_Code='') AND (dbo.Sarfasl.Tafzili_Code='')");
                if (Mylhaz == false)
                {
                    // The group's display text is passed to the dialog. The entered name is read
                    // from mySarfaslText only after OK, and any other result inserts nothing.
                    SarfaslSimpleNewEditForm MoienNewForm = new SarfaslSimpleNewEditForm(comboBox_Sarfasl.Text);
                    if (MoienNewForm.ShowDialog() == DialogResult.OK)
                    {



                        Telbelor.Model.Data.SarfaslDATA myMoien = new SarfaslDATA();

                        myMoien.CanDelete = true;
                        myMoien.Col_Code = sarfaslData.Col_Code;
                        myMoien.Description = "";
                        myMoien.Eccense_GroupId = sarfaslData.Eccense_GroupId;
                        myMoien.ExpenseCenterId = sarfaslData.ExpenseCenterId;
                        myMoien.GroupsId = sarfaslData.GroupsId;
                        myMoien.Mandeh = 0;
                        // The next free Moien_Code under this group comes from the data layer.
                        myMoien.Moien_Code = m_SarfaslDA.RetMaxMoienCode(myMoien.Col_Code);

                        // This is string concatenation, not addition: Col_Code "601" and
                        // Moien_Code "12" give "60112".
                        myMoien.SarfaslCode = myMoien.Col_Code + myMoien.Moien_Code;


                        myMoien.SarfaslName = MoienNewForm.mySarfaslText;

                        // An empty Tafzili_Code keeps the new row inside the filter of
                        // RefreshCombobox_Sarfasl, so it appears in the list after the rebind.
                        myMoien.Tafzili_Code = "";

                        // The insert must come before the rebind so that the new row is part of
                        // the reloaded list.
                        m_SarfaslDA.Insert(myMoien);
                        
                        RefreshCombobox_Sarfasl();
                        // Puts the group choice back after the rebind. Setting Text then selects
                        // the newly added name in the DropDownList.
                        comboBox_Sarfasl.SelectedIndex = temp_selectedIndex;

                        // Setting Text on a DropDownList selects the first item with exactly that
                        // text, so with two accounts of the same name the earlier one is selected.
                        comboBox_HesabName.Text = myMoien.SarfaslName;
                        // The label is set from the inserted record directly, because setting Text
                        // in code does not raise SelectionChangeCommitted.
                        label_HesabCode.Text = myMoien.SarfaslCode;

                    }


                }
                else
                {
                    MessageBox.Show("بعلت اينكه ، اين حساب كل در سرفصلهاي مرتبط به كارهاي خدماتي استفاده \n شده است . لذا نميتوانيد براي آن ، معين ايجاد نماييد ");
                    return;
                }

            }
            else
            {
                MessageBox.Show("براي اين حساب كل قبلا سندي زده شده است ، لذا نميتوانيد معين ايجاد كنيد ");
            }
        }  //End Sub

        /// <summary>
        /// Renames the selected account. It is reloaded by id first so that a row deleted by
        /// another user is reported instead of being updated.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {

            



            // With nothing selected, for example when the list is empty, the click does nothing.
            if (comboBox_HesabName.SelectedValue != null)
            {


                Telbelor.Model.Data.SarfaslDATA mySarfaslDATA = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_HesabName.SelectedValue));

                if (mySarfaslDATA == null)
                {
                    MessageBox.Show("سرفصل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                else
                {

                    int temp_selectedIndex = comboBox_Sarfasl.SelectedIndex;

                    string CurrentName = comboBox_HesabName.Text;
                    SarfaslSimpleNewEditForm MoienNewForm = new SarfaslSimpleNewEditForm(comboBox_Sarfasl.Text, CurrentName);

                    if (MoienNewForm.ShowDialog() == DialogResult.OK)
                    {
                        // Only SarfaslName is changed on the reloaded record before it goes to
                        // Update. Its codes and other fields stay as they were read.
                        mySarfaslDATA.SarfaslName = MoienNewForm.mySarfaslText;

                        int Nrows = 0;
                        m_SarfaslDA.Update(mySarfaslDATA, out Nrows);

                        // Nrows -1 reports a deletion and any other non-zero value reports a
                        // concurrent change. Only 0 passes with no message, and the list is
                        // rebound in every case.
                        if (Nrows == -1)
                        {
                            MessageBox.Show("سرفصل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                        }
                        else if (Nrows != 0)
                        {
                            MessageBox.Show("سرفصل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح سرفصل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");

                        }
                        // Rebinding moves the name list back to its first row. The renamed account
                        // is then reselected by Text, and its code is written to the label from
                        // the record.
                        this.RefreshCombobox_Sarfasl();
                        comboBox_Sarfasl.SelectedIndex = temp_selectedIndex;
                        comboBox_HesabName.Text = mySarfaslDATA.SarfaslName;
                        label_HesabCode.Text = mySarfaslDATA.SarfaslCode;

                    }

                }





            }
        }

        /// <summary>
        /// Keeps the code label in step with the account the user picks.
        /// </summary>
        private void comboBox_HesabName_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            if (comboBox_HesabName.SelectedValue != null)
            {
                // Reloading by id, rather than reading the bound table, catches a row deleted
                // since the list was bound.
                SarfaslDATA mysarfaslDATA = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_HesabName.SelectedValue));
                if (mysarfaslDATA == null)
                {
                    MessageBox.Show("سرفصل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                label_HesabCode.Text = mysarfaslDATA.SarfaslCode;
            }
        }

        /// <summary>
        /// Also reached by pressing Esc, since uiButton2 is the form's CancelButton.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// All creation logic, rights checks included, lives in MoienClick.
        /// </summary>
        private void button_New_Click(object sender, EventArgs e)
        {
            MoienClick();
        }

        /// <summary>
        /// Deletes the selected account. Nothing happens when the database name contains "_" after
        /// its first character (IndexOf &gt; 0, so a leading "_" does not block it). Rights checks
        /// follow, with the same first-period and supervisor rule as MoienClick.
        /// </summary>
        private void button_Delete_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
                return;



            SanadDA temp_SanadDA = new SanadDA();

            bool FirstDoreh = temp_SanadDA.IsFirstDoreh();

            if (FirstDoreh == true)
            {
                if (HomePage.CurrentUser_Data.DeleteSarfaslHesabdariFirstDoreh == false && HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    return;
                }
            }
            else
            {
                if (HomePage.CurrentUser_Data.DeleteSarfaslHesabdari == false && HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    return;
                }
            }

            // With nothing selected, SelectedValue is null and Convert.ToInt32 returns 0, so the
            // lookup runs with id 0.
            Telbelor.Model.Data.SarfaslDATA mySarfaslDATA = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_HesabName.SelectedValue));

            if (mySarfaslDATA == null)
            {
                MessageBox.Show("سرفصل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            else
            {
                string msg = " آیا از حذف حساب مربوطه مطمئن هستید ؟";
                // Any answer other than OK leaves the account untouched.
                if (MsgBox.ShowMessage(0, msg, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.OK)
                {
                    // The code-based delete must succeed before the row is removed by id. If it
                    // returns false, nothing is removed and the user is told the account cannot be
                    // deleted.
                    if (m_SarfaslDA.DeleteBySarfaslCode(Convert.ToString(mySarfaslDATA.SarfaslCode)))
                    {
                        m_SarfaslDA.Delete(mySarfaslDATA.SarfaslId);

                        // Only the name list is rebound after a delete. The label takes the code
                        // of the new first row, if there is one.
                        RefreshCombobox_Sarfasl();

                    }

                    else
                    {
                        MessageBox.Show("اين حساب را نميتوانيد حذف كنيد");

                    }

                }
            }
            
        }

	#region "Code generated by VSEH"
	/// <summary>
	/// Disposes the components container when disposing is true, then lets BaseForm1 release its
	/// own resources.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if(components != null)
				components.Dispose();
		}
		base.Dispose( disposing );
	}
	#endregion

	#region "Code generated by VISUAL STUDIO .NET"

		/// <summary>
		/// Builds and positions the controls and wires the handlers. uiGroupBox1, uiGroupBox2,
		/// uiButton1 and uiButton2 are not created here; they are only placed and configured. The
		/// edit button is wired to button2_Click, and uiButton1 is hidden.
		/// </summary>
		private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_Sarfasl = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_Delete = new System.Windows.Forms.Button();
            this.button_Edit = new System.Windows.Forms.Button();
            this.button_New = new System.Windows.Forms.Button();
            this.comboBox_HesabName = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label_HesabCode = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_HesabCode);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.comboBox_HesabName);
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Controls.Add(this.comboBox_Sarfasl);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(525, 226);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 285);
            this.uiGroupBox2.Size = new System.Drawing.Size(525, 58);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(21, 11);
            this.uiButton2.Size = new System.Drawing.Size(132, 41);
            this.uiButton2.Text = "خروج  Esc";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(319, 10);
            this.uiButton1.Size = new System.Drawing.Size(132, 42);
            this.uiButton1.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(314, 103);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "انتخاب نوع سرفصل :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(319, 151);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "نام حساب :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // comboBox_Sarfasl
            // 
            this.comboBox_Sarfasl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Sarfasl.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Sarfasl.FormattingEnabled = true;
            this.comboBox_Sarfasl.Items.AddRange(new object[] {
            "هزینــــــــــه ",
            "درآمـــــــــــد",
            "صنـــــــــدوق",
            "جاری شرکاء"});
            this.comboBox_Sarfasl.Location = new System.Drawing.Point(143, 100);
            this.comboBox_Sarfasl.Name = "comboBox_Sarfasl";
            this.comboBox_Sarfasl.Size = new System.Drawing.Size(165, 27);
            this.comboBox_Sarfasl.TabIndex = 2;
            this.comboBox_Sarfasl.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Sarfasl_SelectionChangeCommitted);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.button_Delete);
            this.panel1.Controls.Add(this.button_Edit);
            this.panel1.Controls.Add(this.button_New);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(519, 64);
            this.panel1.TabIndex = 4;
            // 
            // button_Delete
            // 
            this.button_Delete.Location = new System.Drawing.Point(16, 13);
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.Size = new System.Drawing.Size(136, 35);
            this.button_Delete.TabIndex = 2;
            this.button_Delete.Text = "حذف";
            this.button_Delete.UseCompatibleTextRendering = true;
            this.button_Delete.UseVisualStyleBackColor = true;
            this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
            // 
            // button_Edit
            // 
            this.button_Edit.Location = new System.Drawing.Point(189, 13);
            this.button_Edit.Name = "button_Edit";
            this.button_Edit.Size = new System.Drawing.Size(136, 35);
            this.button_Edit.TabIndex = 1;
            this.button_Edit.Text = "اصلاح";
            this.button_Edit.UseCompatibleTextRendering = true;
            this.button_Edit.UseVisualStyleBackColor = true;
            this.button_Edit.Click += new System.EventHandler(this.button2_Click);
            // 
            // button_New
            // 
            this.button_New.Location = new System.Drawing.Point(362, 13);
            this.button_New.Name = "button_New";
            this.button_New.Size = new System.Drawing.Size(136, 35);
            this.button_New.TabIndex = 0;
            this.button_New.Text = "جدید";
            this.button_New.UseCompatibleTextRendering = true;
            this.button_New.UseVisualStyleBackColor = true;
            this.button_New.Click += new System.EventHandler(this.button_New_Click);
            // 
            // comboBox_HesabName
            // 
            this.comboBox_HesabName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_HesabName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_HesabName.FormattingEnabled = true;
            this.comboBox_HesabName.Location = new System.Drawing.Point(143, 145);
            this.comboBox_HesabName.Name = "comboBox_HesabName";
            this.comboBox_HesabName.Size = new System.Drawing.Size(165, 27);
            this.comboBox_HesabName.TabIndex = 5;
            this.comboBox_HesabName.SelectionChangeCommitted += new System.EventHandler(this.comboBox_HesabName_SelectionChangeCommitted);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(319, 185);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 21);
            this.label3.TabIndex = 6;
            this.label3.Text = "کد حساب :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label_HesabCode
            // 
            this.label_HesabCode.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_HesabCode.Location = new System.Drawing.Point(147, 175);
            this.label_HesabCode.Name = "label_HesabCode";
            this.label_HesabCode.Size = new System.Drawing.Size(161, 38);
            this.label_HesabCode.TabIndex = 7;
            this.label_HesabCode.Text = "123";
            this.label_HesabCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_HesabCode.UseCompatibleTextRendering = true;
            // 
            // SarfaslSimpleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(525, 343);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SarfaslSimpleForm";
            this.Text = "سرفصل های حسابداری";
            this.Load += new System.EventHandler(this.SarfaslSimpleForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion

    }
}
