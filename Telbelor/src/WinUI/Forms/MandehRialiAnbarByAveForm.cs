/*
 * Collects a report scope and a Shamsi date, then opens MandehRialiProductAdvancedPrintForm with a
 * SQL WHERE fragment built from them. The scope is one of three kinds: a warehouse (or all
 * warehouses), a product main group, or a product sub group. Three radio buttons pick the kind and
 * keep only the matching combo box enabled. Typing in the warehouse or main-group combo opens a
 * lookup list and then reloads that combo. The date is checked when the box loses focus. The
 * confirm click checks the date against the date of document 1, builds the filter and caption, and
 * shows the report dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using Telbelor.DA;
using System.Data.SqlClient;

namespace Telbelor.WinUI.Forms
{
    public partial class MandehRialiAnbarByAveForm : BaseForm1
    {
        /// <summary>
        /// Data-access objects, created once in the constructor and shared by the loading code and
        /// the event handlers.
        /// </summary>
        private AnbarDA m_AnbarDA;
        private ProductMainGroupDA m_ProductMainGroupDA;
        private ProductSubGroupDA m_ProductSubGroupDA;
        private CommonDA m_CommonDA;
        private DA.SanadDA m_SanadDA;
        private Product_AnbarDA m_Product_AnbarDA;

        public MandehRialiAnbarByAveForm()
        {
            // Must run before the bindings below, because the combo boxes and the date box are
            // created here.
            InitializeComponent();

            m_AnbarDA = new AnbarDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            m_CommonDA = new CommonDA();
            m_SanadDA = new SanadDA();
            m_Product_AnbarDA = new Product_AnbarDA(); 

            System.Data.DataSet dsAnbar = new System.Data.DataSet();
            dsAnbar = m_AnbarDA.FindAllAnbar();
            // Adds an extra "all warehouses" row with AnbarId -1 to the fetched table.
            // uiButton1_Click treats any id that is not above zero as "no warehouse filter".
            DataRow newRow = dsAnbar.Tables["Anbar"].NewRow();
            newRow["AnbarName"] = "همه انبارها";
            newRow["AnbarId"] = -1;
            dsAnbar.Tables["Anbar"].Rows.Add(newRow);
            comboBox_Anbar.DataSource = dsAnbar.Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";
            dsAnbar = null;

            System.Data.DataSet dsMain = new System.Data.DataSet();
            dsMain = m_ProductMainGroupDA.FindAllMain();
            comboBox_MainGroup.DataSource = dsMain.Tables["ProductMainGroup"];
            comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
            comboBox_MainGroup.ValueMember = "ProductMainGroupId";
            dsMain = null;

            System.Data.DataSet dsSub = new System.Data.DataSet();
            // The argument is an ORDER BY on main group name and then sub group name, passed as
            // raw SQL text to FindAllSubMain.
            dsSub = m_ProductSubGroupDA.FindAllSubMain(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName ");
            comboBox_SubGroup.DataSource = dsSub.Tables["ProductSubGroup"];
            comboBox_SubGroup.DisplayMember = "MainSub";
            comboBox_SubGroup.ValueMember = "ProductSubGroupId";
            dsSub = null;

            // The designer starts with radioButton_Anbar checked, so only the warehouse combo
            // begins enabled, matching what radioButton_Anbar_CheckedChanged would set.
            comboBox_MainGroup.Enabled = false;
            comboBox_SubGroup.Enabled = false;

            // Defaults the date box to today, converted from the Gregorian DateTime to Shamsi text
            // by CommonDA.
            maskedEditBox_MyDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
        }

        private void MandehRialiAnbarByAveForm_Load(object sender, EventArgs e)
        {
            // Hides the inherited tool strip and shrinks the form by its height, so no empty band
            // is left where it was.
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }


        /// <summary>
        /// CheckedChanged fires on both the button being checked and the one being unchecked. Each
        /// of the three handlers acts only when its own button becomes checked, leaving exactly one
        /// combo enabled.
        /// </summary>
        private void radioButton_Anbar_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Anbar.Checked)
            {
                comboBox_Anbar.Enabled = true;
                comboBox_MainGroup.Enabled = false;
                comboBox_SubGroup.Enabled = false;
            }
        }

        private void radioButton_MainGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_MainGroup.Checked)
            {
                comboBox_Anbar.Enabled = false;
                comboBox_MainGroup.Enabled = true;
                comboBox_SubGroup.Enabled = false;
            }
        }

        private void radioButton_SubGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_SubGroup.Checked)
            {
                comboBox_Anbar.Enabled = false;
                comboBox_MainGroup.Enabled = false;
                comboBox_SubGroup.Enabled = true;
            }
        }


        private void maskedEditBox_MyDate_Validating(object sender, CancelEventArgs e)
        {
            // A text length other than 10 (the full length of the 0000/00/00 mask) is rejected
            // before CommonDA checks the value as a real Shamsi date. Setting Cancel keeps focus
            // in the box until the date is valid.
            if (maskedEditBox_MyDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_MyDate.Select();
                e.Cancel = true;
            }
            else
            {
                bool myBool = m_CommonDA.ShamsiDateIsTrue(maskedEditBox_MyDate.Text);

                if (!myBool)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_MyDate.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Any key typed in the warehouse combo opens AnbarList seeded with that character. Setting
        /// Handled stops the key from changing the combo itself.
        /// </summary>
        private void comboBox_Anbar_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            Telbelor.WinUI.Lists.AnbarList frm = new Lists.AnbarList(e.KeyChar);

            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The combo is reloaded from the database, with the "all warehouses" row added
                // again, on both dialog outcomes. Only an OK result then selects the warehouse the
                // dialog returned.
                System.Data.DataSet dsAnbar = new System.Data.DataSet();
                dsAnbar = m_AnbarDA.FindAllAnbar();
                DataRow newRow = dsAnbar.Tables["Anbar"].NewRow();
                newRow["AnbarName"] = "همه انبارها";
                newRow["AnbarId"] = -1;
                dsAnbar.Tables["Anbar"].Rows.Add(newRow);
                comboBox_Anbar.DataSource = dsAnbar.Tables["Anbar"];
                comboBox_Anbar.DisplayMember = "AnbarName";
                comboBox_Anbar.ValueMember = "AnbarId";
                dsAnbar = null;

                comboBox_Anbar.SelectedValue = frm.Anbar_Data.AnbarId;
            }
            else
            {
                System.Data.DataSet dsAnbar = new System.Data.DataSet();
                dsAnbar = m_AnbarDA.FindAllAnbar();
                DataRow newRow = dsAnbar.Tables["Anbar"].NewRow();
                newRow["AnbarName"] = "همه انبارها";
                newRow["AnbarId"] = -1;
                dsAnbar.Tables["Anbar"].Rows.Add(newRow);
                comboBox_Anbar.DataSource = dsAnbar.Tables["Anbar"];
                comboBox_Anbar.DisplayMember = "AnbarName";
                comboBox_Anbar.ValueMember = "AnbarId";
                dsAnbar = null;
            }
        }

        private void comboBox_MainGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Works like comboBox_Anbar_KeyPress, but for main groups. No "all" row is added, so a
            // main-group filter always names one group.
            e.Handled = true;
            Telbelor.WinUI.Lists.ProductMainGroupList frm = new Lists.ProductMainGroupList(e.KeyChar.ToString());

            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                System.Data.DataSet dsMain = new System.Data.DataSet();
                dsMain = m_ProductMainGroupDA.FindAllMain();
                comboBox_MainGroup.DataSource = dsMain.Tables["ProductMainGroup"];
                comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                comboBox_MainGroup.SelectedValue = frm.ProMain_Data.ProductMainGroupId;
                dsMain = null;
            }
            else
            {
                System.Data.DataSet dsMain = new System.Data.DataSet();
                dsMain = m_ProductMainGroupDA.FindAllMain();
                comboBox_MainGroup.DataSource = dsMain.Tables["ProductMainGroup"];
                comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                dsMain = null;
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Document 1's date is the lower bound for the report date. An earlier date shows a
            // warning, and nothing is opened.
            Telbelor.Model.Data.SanadDATA oSanad = m_SanadDA.GetById(1);

            if (m_CommonDA.ShamsiToMiladi(this.maskedEditBox_MyDate.Text) < oSanad.SanadDate)
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \nتاریخ وارد شده از تاریخ سند افتتاحیه نباید کمتر باشد ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            bool myFlag = false;
            string GozareshParam = "";
            // The base filter drops products whose Model equals the marker string. The always-true
            // 1=1 lets every branch append its condition with AND.
            string myWhere = " where (1=1 ) AND (dbo.Product.Model <> '#*Not_Article*#') ";
            int intId = 0;

            if (radioButton_Anbar.Checked)
            {
                if (comboBox_Anbar.SelectedValue != null)
                {
                    intId = (System.Convert.ToInt32(comboBox_Anbar.SelectedValue));

                    // Example: with the "all warehouses" row selected, intId is -1. No AnbarId
                    // condition is added, and the caption says all warehouses.
                    if (intId > 0)
                    {//فقط کالاهای  یکی از انبارها را باید بخواندد
                        myWhere += " AND (dbo.Product_Anbar.AnbarId=" + intId + ") ";
                        GozareshParam = "شرط گزارش : " + "نام انبار = " + comboBox_Anbar.Text;
                    }
                    else
                    {//کالاهای همه انبارها
                        myWhere += " ";
                        GozareshParam = "شرط گزارش : " + "نام انبار = " + "همه انبارها";
                    }
                }
                else
                {
                    // myFlag marks a checked scope whose combo has no selection, for example an
                    // empty list. In that case the report is skipped without a message.
                    myFlag = true;// اگر لیست خالی بود
                }
            }
            else if (radioButton_MainGroup.Checked)
            {
                if (comboBox_MainGroup.SelectedValue != null)
                {
                    intId = (System.Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                    myWhere += " AND (dbo.ProductMainGroup.ProductMainGroupId =" + intId + ") ";
                    GozareshParam = "شرط گزارش : " + "گروه اصلی = " + comboBox_MainGroup.Text;
                }
                else
                {
                    myFlag = true;// اگر لیست خالی بود
                }
            }
            else if (radioButton_SubGroup.Checked)
            {
                if (comboBox_SubGroup.SelectedValue != null)
                {
                    intId = (System.Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                    myWhere += " AND (dbo.ProductSubGroup.ProductSubGroupId =" + intId + ") ";
                    // The caption shows the main-group combo's current text next to the chosen sub
                    // group.
                    GozareshParam = "شرط گزارش : " + "گروه اصلی - فرعی = " + comboBox_MainGroup.Text + " - " + comboBox_SubGroup.Text;
                }
                else
                {
                    myFlag = true;// اگر لیست خالی بود
                }
            }

            // Before the report, an information box tells the user where in the program to correct
            // average purchase prices. The print form then gets the WHERE fragment, the raw Shamsi
            // date text and the caption, and is shown modally.
            if (!myFlag)
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nجهت اصلاح قیمت میانگین خرید کالاها \nاز مسیر کالا- سایر - اصلاح قیمت میانگین خرید \nاقدام نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                MandehRialiProductAdvancedPrintForm frm = new MandehRialiProductAdvancedPrintForm(myWhere, this.maskedEditBox_MyDate.Text, GozareshParam);
                frm.ShowDialog();
            }
        }

        private void maskedEditBox_MyDate_Validated(object sender, EventArgs e)
        {

        }
    }
}
