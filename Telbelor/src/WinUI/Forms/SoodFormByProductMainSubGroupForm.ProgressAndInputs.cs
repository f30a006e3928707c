/*
 * Lets the user pick a report scope (one main group, one sub group or one product) and a date
 * range, then runs a BackgroundWorker and shows the profit results in a preview dialog.
 * uiButton1_Click checks the chosen scope and stores _GroupType, the matching id and the
 * _Condition caption. It then builds a fresh worker, sets StartDate, EndDate and IsAve or _FIFO
 * from comboBox1_SoodType, and starts the worker. backgroundWorker1_ProgressChanged draws progress
 * against _MaxProgress. backgroundWorker1_RunWorkerCompleted hands the shared fields to
 * SoodPreviewForm and then closes the form. The radio, combo and key handlers load the pick lists
 * and keep the ids and _Condition in step with what the user picks.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using System.Data;
using Telbelor;
using CrystalDecisions.Shared;

namespace Telbelor.WinUI.Forms
{
    public partial class SoodFormByProductMainSubGroupForm : BaseForm1
    {
        /// <summary>
        /// Runs on the UI thread for each ReportProgress call from the worker and turns the
        /// reported count into bar and label updates.
        /// </summary>
        void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Maximum is set again on every report so that any change to _MaxProgress made while
            // the worker runs is picked up before Value is set.
            progressBar1.Maximum = _MaxProgress;
            // ProgressBar.Value throws ArgumentOutOfRangeException outside Minimum..Maximum, so a
            // count above _MaxProgress is clamped to the maximum.
            if (e.ProgressPercentage <= _MaxProgress)
            {
                progressBar1.Value = e.ProgressPercentage;
            }
            else
            {
                progressBar1.Value = _MaxProgress;
            }

            // A zero count would make secondsProgress zero, and dividing the elapsed time by it
            // would pass an infinite value to TimeSpan.FromMilliseconds, which throws; this guard
            // avoids that.
            if (e.ProgressPercentage != 0)
            {
                // Despite its name this is the finished fraction: 25 reported out of a
                // _MaxProgress of 200 gives 0.125.
                double secondsProgress = ((double)e.ProgressPercentage / (double)_MaxProgress);
                TimeSpan elapsedTime = System.DateTime.Now.Subtract(m_operationStart);
                TimeSpan predictedTime = TimeSpan.FromMilliseconds(elapsedTime.TotalMilliseconds / secondsProgress);
                TimeSpan roughTimeLeft = predictedTime - elapsedTime;
                // The fraction is shown as a truncated whole percent, so 0.125 becomes "12%".
                label4.Text = ((int)(100 * secondsProgress)).ToString() + "%";
            }
            else
                label4.Text = "پردازش " + e.ProgressPercentage.ToString() + " از " + _MaxProgress.ToString();
        }

        /// <summary>
        /// Only a run that ends without cancellation or error restores the controls and opens the
        /// preview. On cancel or error the bar stays visible and the inputs stay disabled, and only
        /// label4 shows the outcome.
        /// </summary>
        void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

            // e.Cancelled is checked before e.Error, so a cancelled run shows only the cancel
            // text.
            if (e.Cancelled)
            {
                label4.Text = "لغو پردازش";
            }

            else if (e.Error != null)
            {
                label4.Text = "خطا : " + e.Error.Message;
            }

            else
            {
                // Each Update() call forces an immediate repaint, so the hidden bar and the
                // re-enabled controls show before the modal preview blocks the UI thread.
                progressBar1.Visible = false;
                progressBar1.Update();
                label4.Visible = false;
                label4.Update();
                uiGroupBox3.Enabled = true;
                uiGroupBox3.Update();
                uiButton1.Enabled = true;
                uiButton1.Update();
                // show the form
                CrystalForm.SoodPreviewForm f = new CrystalForm.SoodPreviewForm(IsAve,StartDate, EndDate, _ReortSubTilte, FirstDoreh, FirstDorehEnd, KoleForosh, KoleKharid, Daramad, Hazineh,_Condition);
                // ShowDialog blocks here, so the worker is disposed and this form closes only
                // after the preview is dismissed.
                f.ShowDialog();
                backgroundWorker1.Dispose();
                this.Close();
            }
        }

        /// <summary>
        /// CheckedChanged fires for the radio that is turned on and for the one turned off. Because
        /// of this, each combo is filled and enabled only while its own radio is checked, and it is
        /// cleared otherwise.
        /// </summary>
        private void radioButton_ProductMainGroup_CheckedChanged(object sender, EventArgs e)
        {
            //گروه اصلی
            if (radioButton_ProductMainGroup.Checked == true)
            {
                comboBox_ProductMainGroup.Enabled = true;
                System.Data.DataSet dsMain = new System.Data.DataSet();
                // The DataSet made on the line above is thrown away at once; only the table
                // returned by FindAllMain is bound.
                dsMain = m_ProductMainGroupDA.FindAllMain();
                // Binding selects the first row when the table has rows, so SelectedValue is
                // non-null unless the table is empty.
                comboBox_ProductMainGroup.DataSource = dsMain.Tables["ProductMainGroup"];
                comboBox_ProductMainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_ProductMainGroup.ValueMember = "ProductMainGroupId";
                dsMain = null;
            }
            else
            {
                comboBox_ProductMainGroup.Enabled = false;
                // Clearing DataSource leaves SelectedValue null, which is what uiButton1_Click
                // tests for.
                comboBox_ProductMainGroup.DataSource = null;
            }
        }

        private void radioButton_ProductSubGroup_CheckedChanged(object sender, EventArgs e)
        {
            //گروه فرعی
            if (radioButton_ProductSubGroup.Checked == true)
            {
                comboBox_ProductSubGroup.Enabled = true;
                System.Data.DataSet dsSub = new System.Data.DataSet();
                dsSub = m_ProductSubGroupDA.FindAllSubMain("");
                comboBox_ProductSubGroup.DataSource = dsSub.Tables["ProductSubGroup"];
                // The text shown comes from the MainSub column, while the stored value is
                // ProductSubGroupId.
                comboBox_ProductSubGroup.DisplayMember = "MainSub";
                comboBox_ProductSubGroup.ValueMember = "ProductSubGroupId";
                dsSub = null;
            }
            else
            {
                comboBox_ProductSubGroup.Enabled = false;
                comboBox_ProductSubGroup.DataSource = null;
            }
        }

        /// <summary>
        /// Works like the group radios, and also fills label_ProductCode for the product that
        /// binding selects first.
        /// </summary>
        private void radioButton_OneProduct_CheckedChanged(object sender, EventArgs e)
        {
            //یک کالا
            if (radioButton_OneProduct.Checked == true)
            {
                comboBox_OneProduct.Enabled = true;
                System.Data.DataSet dsProduct = new System.Data.DataSet();
                dsProduct = m_ProductDA.FindAllProductForVasetehForosh("");
                comboBox_OneProduct.DataSource = dsProduct.Tables["Product"];
                comboBox_OneProduct.DisplayMember = "ProductName";
                comboBox_OneProduct.ValueMember = "ProductId";
                dsProduct = null;
                // The label is cleared first so it stays blank when the product table is empty.
                label_ProductCode.Text = "";
                if (comboBox_OneProduct.SelectedValue != null)
                {
                    // SelectedValue holds the bound ProductId, so converting it to int and calling
                    // GetById fetches that product's code.
                    label_ProductCode.Text = m_ProductDA.GetById(Convert.ToInt32(comboBox_OneProduct.SelectedValue)).ProductCode;
                }
            }
            else
            {
                comboBox_OneProduct.Enabled = false;
                comboBox_OneProduct.DataSource = null;
                label_ProductCode.Text = "";
            }
        }

        /// <summary>
        /// Cancelling Validating keeps focus in the box, so the user cannot leave it until the date
        /// passes both checks.
        /// </summary>
        private void maskedEditBox_StartDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // The cheap length check comes first and returns early, so one bad entry shows only
            // one message. A full entry must be exactly ten characters.
            if (maskedEditBox_StartDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_StartDate.Select();
                e.Cancel = true;
                return;
            }
            // Once the length is right, ShamsiDateIsTrue decides whether the text is a real Shamsi
            // calendar date.
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_StartDate.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_StartDate.Select();
                e.Cancel = true;

            }

        }

        /// <summary>
        /// Same two-step check as the start date, applied to the end date box.
        /// </summary>
        private void maskedEditBox_EndDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_EndDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_EndDate.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_EndDate.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_EndDate.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The date boxes are editable only in two-date mode. In the other mode uiButton1_Click
        /// works out the dates itself and ignores these boxes.
        /// </summary>
        private void radioButton_SoodForTwoDate_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_StartDate.Enabled = radioButton_SoodForTwoDate.Checked;
            maskedEditBox_EndDate.Enabled = radioButton_SoodForTwoDate.Checked;
        }

        /// <summary>
        /// Enter is let through unchanged. Any other key is swallowed, and the typed character
        /// becomes the first search text of a main-group list dialog.
        /// </summary>
        private void comboBox_ProductMainGroup_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                return;
            else
            {
                e.Handled = true;
                Telbelor.WinUI.Lists.ProductMainGroupList f = new Lists.ProductMainGroupList(e.KeyChar.ToString());
                // The list is reloaded whether or not the dialog returns OK; only on OK is the
                // picked group selected.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    System.Data.DataSet _Dataset;
                    _Dataset = new System.Data.DataSet();
                    _Dataset = m_ProductMainGroupDA.FindAllMain();
                    comboBox_ProductMainGroup.DataSource = _Dataset.Tables["ProductMainGroup"];
                    comboBox_ProductMainGroup.DisplayMember = "ProductMainGroupName";
                    comboBox_ProductMainGroup.ValueMember = "ProductMainGroupId";
                    _Dataset = null;
                    // Setting SelectedValue in code does not raise SelectionChangeCommitted, so
                    // _ProductMainGroupId and _Condition are not updated here. uiButton1_Click
                    // reads them again from the combo.
                    comboBox_ProductMainGroup.SelectedValue = f.ProMain_Data.ProductMainGroupId;
                }
                else
                {
                    System.Data.DataSet _Dataset = new System.Data.DataSet();
                    _Dataset = m_ProductMainGroupDA.FindAllMain();
                    comboBox_ProductMainGroup.DataSource = _Dataset.Tables["ProductMainGroup"];
                    comboBox_ProductMainGroup.DisplayMember = "ProductMainGroupName";
                    comboBox_ProductMainGroup.ValueMember = "ProductMainGroupId";
                    _Dataset = null;
                }
            }
        }

        /// <summary>
        /// Same pattern as the main-group key handler, but it opens the product list and then
        /// refreshes the product code label.
        /// </summary>
        private void comboBox_OneProduct_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                return;
            else
            {
                e.Handled = true;
                Telbelor.WinUI.Lists.ProductsList f = new Lists.ProductsList("ProductName", e.KeyChar, 'K', false, true);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    System.Data.DataSet _Dataset;
                    _Dataset = new System.Data.DataSet();
                    _Dataset = m_ProductDA.FindAllProductForVasetehForosh("");
                    comboBox_OneProduct.DataSource = _Dataset.Tables["Product"];
                    comboBox_OneProduct.DisplayMember = "ProductName";
                    comboBox_OneProduct.ValueMember = "ProductId";
                    _Dataset = null;
                    // The pick is matched by ProductId against the reloaded table. If no row has
                    // that id, the combo shows no pick.
                    comboBox_OneProduct.SelectedValue = f.myProductAnbar_Data.ProductId;
                }
                else
                {
                    System.Data.DataSet _Dataset = new System.Data.DataSet();
                    _Dataset = m_ProductDA.FindAllProductForVasetehForosh("");
                    comboBox_OneProduct.DataSource = _Dataset.Tables["Product"];
                    comboBox_OneProduct.DisplayMember = "ProductName";
                    comboBox_OneProduct.ValueMember = "ProductId";
                    _Dataset = null;
                }
                // Runs after either dialog result, so the code label always matches whatever
                // product the combo now shows.
                label_ProductCode.Text = "";
                if (comboBox_OneProduct.SelectedValue != null)
                {
                    label_ProductCode.Text = m_ProductDA.GetById(Convert.ToInt32(comboBox_OneProduct.SelectedValue)).ProductCode;
                }
            }
        }

        /// <summary>
        /// CancelAsync only sets CancellationPending, and the worker must check that flag itself.
        /// The form is closed right after the request, without waiting for the worker to stop.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (backgroundWorker1.WorkerSupportsCancellation)
            {
                backgroundWorker1.CancelAsync();
            }
            this.Close();
        }

        /// <summary>
        /// SelectionChangeCommitted fires only for changes made by the user, so a pick made here
        /// updates the stored product id and caption at once.
        /// </summary>
        private void comboBox_OneProduct_SelectionChangeCommitted(object sender, EventArgs e)
        {
            label_ProductCode.Text = "";
            if (comboBox_OneProduct.SelectedValue != null)
            {
                label_ProductCode.Text = m_ProductDA.GetById(Convert.ToInt32(comboBox_OneProduct.SelectedValue)).ProductCode;
                _OneProductId = Convert.ToInt32(comboBox_OneProduct.SelectedValue);
                _Condition = "نام کالا = " + comboBox_OneProduct.Text;
            }
        }


        /// <summary>
        /// Sets the shared report fields and starts the worker. The scope section returns early
        /// when the checked radio has no pick, so no worker is created in that case.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            #region گزینه های انتخاب

            // The checks run in order main group, sub group, one product. If none of the radios is
            // checked, _GroupType, the ids and _Condition keep the values they already had.
            if (radioButton_ProductMainGroup.Checked == true)
            {
                if (comboBox_ProductMainGroup.SelectedValue != null)
                {
                    // _GroupType is 0 for main group, 1 for sub group and 2 for a single product.
                    _GroupType = 0;
                    _ProductMainGroupId = Convert.ToInt32(comboBox_ProductMainGroup.SelectedValue);
                    _Condition = "گروه اصلی = " + comboBox_ProductMainGroup.Text;
                }
                else
                {
                    MessageBox.Show("لطفا یک گروه اصلی را انتخاب نمایید");
                    return;
                }
            }
            else if (radioButton_ProductSubGroup.Checked == true)
            {
                if (comboBox_ProductSubGroup.SelectedValue != null)
                {
                    _GroupType = 1;
                    _ProductSubGroupId = Convert.ToInt32(comboBox_ProductSubGroup.SelectedValue);
                    _Condition = "گروه فرعی = " + comboBox_ProductSubGroup.Text;
                }
                else
                {
                    MessageBox.Show("لطفا یک گروه فرعی را انتخاب نمایید");
                    return;
                }
            }
            else if (radioButton_OneProduct.Checked == true)
            {
                if (comboBox_OneProduct.SelectedValue != null)
                {
                    _GroupType = 2;
                    _OneProductId = Convert.ToInt32(comboBox_OneProduct.SelectedValue);
                    _Condition = "نام کالا = " + comboBox_OneProduct.Text;
                }
                else
                {
                    MessageBox.Show("لطفا یک کالا را انتخاب نمایید");
                    return;
                }
            }

            #endregion

            // A new worker is created and wired on each valid click, so each instance gets its
            // three handlers attached only once.
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // Both flags must be true before the run starts. ReportProgress throws if progress
            // reporting is off, and CancelAsync throws if cancellation support is off.
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;

            // ایجاد دو حالت مختلف بسته به سود دوره و یا سود بین دو تاریخ

            _ReortSubTilte = comboBox1_SoodType.Text;

            // The index picks the mode. Case 0 sets IsAve false, case 1 sets IsAve true, and case
            // 2 sets _FIFO true and leaves IsAve unchanged. Any other index starts nothing. Each
            // case first asks the user to confirm.
            switch (comboBox1_SoodType.SelectedIndex)
            {
                #region 0 - سود بر اساس متوسط دوره حساب های دائم
                case 0: //سود بر اساس متوسط دوره حساب های دائم
                    if (MsgBox.ShowMessage(0, "کاربر گرامی : \n " +
                        "چنانچه در طی دوره از امکان فروش منفی استفاده نموده باشید و کاردکس کالا در بازه ای از تاریخ منفی شده باشد ، بدیهی است که محاسبات برای سود درست نخواهد بود ." +
                        " \n\n  آیا می خواهید عملیات گزارش سود را انجام دهید؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                           MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        // In two-date mode the typed dates are used, after a second confirmation
                        // about run time. Otherwise the run starts after only the first prompt.
                        if (radioButton_SoodForTwoDate.Checked == true)
                        {
                            if (MsgBox.ShowMessage(0, "کاربر گرامی : \n " +
                        "با توجه به سرعت کامپیوتر شما و تعداد کالاهای موجود ، زمان انجام گزارش متغیر خواهد بود . \n\n  آیا می خواهید عملیات گزارش سود را انجام دهید؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                           MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                            {
                                // Inputs are disabled and the bar is shown before the run starts,
                                // so the settings cannot change while the worker runs. Only a
                                // successful completion enables them again.
                                uiButton1.Enabled = false;
                                uiGroupBox3.Enabled = false;
                                uiGroupBox3.Update();
                                progressBar1.Visible = true;
                                progressBar1.Update();
                                label4.Visible = true;
                                label4.Update();

                                // Dates are passed as the Shamsi text typed in the boxes, which
                                // the Validating handlers have already checked.
                                StartDate = maskedEditBox_StartDate.Text;
                                EndDate = maskedEditBox_EndDate.Text;
                                IsAve = false;
                                // RunWorkerAsync throws InvalidOperationException on a busy
                                // worker. The IsBusy test avoids that.
                                if (backgroundWorker1.IsBusy != true)
                                {
                                    // Start the asynchronous operation.
                                    backgroundWorker1.RunWorkerAsync();
                                }
                            }
                        }
                        else
                        {
                            uiButton1.Enabled = false;
                            uiGroupBox3.Enabled = false;
                            uiGroupBox3.Update();
                            progressBar1.Visible = true;
                            progressBar1.Update();
                            label4.Visible = true;
                            label4.Update();

                            SanadDATA SanadData;
                            // Outside two-date mode the range runs from the date of the Sanad
                            // record with id 1 up to today. Both ends are converted from Miladi to
                            // Shamsi text, the same format the typed dates use.
                            SanadData = m_SanadDA.GetById(1);
                            StartDate = m_CommonDA.MiladiToShamsi(SanadData.SanadDate);
                            EndDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            IsAve = false;
                            if (backgroundWorker1.IsBusy != true)
                            {
                                // Start the asynchronous operation.
                                backgroundWorker1.RunWorkerAsync();
                            }
                        }
                    }

                    break;
                #endregion

                #region 1 - سود بر اساس متوسط دوره فقط تا کاردکس کالا
                case 1://سود بر اساس متوسط دوره فقط تا کاردکس کالا
                    if (MsgBox.ShowMessage(0, "کاربر گرامی : \n " +
                        "چنانچه در طی دوره از امکان فروش منفی استفاده نموده باشید و کاردکس کالا در بازه ای از تاریخ منفی شده باشد ، بدیهی است که محاسبات برای سود درست نخواهد بود . \n\n " +
                        "بهتر است قبل از شروع عملیات از مسیر لیست کالاها ، منوی سایر ، گزینه اصلاح قیمت میانگین خرید همه کالاها را اجرا نمایید .\n\n" +
                        " آیا می خواهید عملیات گزارش سود را انجام دهید؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                           MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        if (radioButton_SoodForTwoDate.Checked == true)
                        {
                            if (MsgBox.ShowMessage(0, "کاربر گرامی : \n " +
                        "با توجه به سرعت کامپیوتر شما و تعداد کالاهای موجود ، زمان انجام گزارش متغیر خواهد بود . \n\n  آیا می خواهید عملیات گزارش سود را انجام دهید؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                           MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                            {
                                uiButton1.Enabled = false;
                                uiGroupBox3.Enabled = false;
                                uiGroupBox3.Update();
                                progressBar1.Visible = true;
                                progressBar1.Update();
                                label4.Visible = true;
                                label4.Update();

                                StartDate = maskedEditBox_StartDate.Text;
                                EndDate = maskedEditBox_EndDate.Text;
                                // This is the only difference from case 0: IsAve is true, so the
                                // preview and the worker see averaging turned on.
                                IsAve = true;

                                if (backgroundWorker1.IsBusy != true)
                                {
                                    // Start the asynchronous operation.
                                    backgroundWorker1.RunWorkerAsync();
                                }

                            }
                        }
                        else
                        {
                            uiButton1.Enabled = false;
                            uiGroupBox3.Enabled = false;
                            uiGroupBox3.Update();
                            progressBar1.Visible = true;
                            progressBar1.Update();
                            label4.Visible = true;
                            label4.Update();

                            SanadDATA SanadData;
                            SanadData = m_SanadDA.GetById(1);
                            StartDate = m_CommonDA.MiladiToShamsi(SanadData.SanadDate);
                            EndDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            IsAve = true;
                            if (backgroundWorker1.IsBusy != true)
                            {
                                // Start the asynchronous operation.
                                backgroundWorker1.RunWorkerAsync();
                            }
                        }
                    }

                    break;
                #endregion

                #region 2 - سود بر اساس ساندویچی فقط تا کاردکس کالا
                // This case sets _FIFO instead of IsAve. Whatever IsAve already held is passed
                // unchanged to the preview form.
                case 2: //سود بر اساس ساندویچی فقط تا کاردکس کالا
                    if (MsgBox.ShowMessage(0, "کاربر گرامی : \n " +
                        "چنانچه در طی دوره از امکان فروش منفی استفاده نموده باشید و کاردکس کالا در بازه ای از تاریخ منفی شده باشد ، بدیهی است که محاسبات برای سود درست نخواهد بود . \n\n " +
                        "بهتر است قبل از شروع عملیات از مسیر لیست کالاها ، منوی سایر ، گزینه اصلاح قیمت میانگین خرید همه کالاها را اجرا نمایید .\n\n" +
                        " آیا می خواهید عملیات گزارش سود را انجام دهید؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                           MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        if (radioButton_SoodForTwoDate.Checked == true)
                        {
                            if (MsgBox.ShowMessage(0, "کاربر گرامی : \n " +
                        "با توجه به سرعت کامپیوتر شما و تعداد کالاهای موجود ، زمان انجام گزارش متغیر خواهد بود . \n\n  آیا می خواهید عملیات گزارش سود را انجام دهید؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                           MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                            {
                                uiButton1.Enabled = false;
                                uiGroupBox3.Enabled = false;
                                uiGroupBox3.Update();
                                progressBar1.Visible = true;
                                progressBar1.Update();
                                label4.Visible = true;
                                label4.Update();

                                StartDate = maskedEditBox_StartDate.Text;
                                EndDate = maskedEditBox_EndDate.Text;
                                _FIFO = true;

                                if (backgroundWorker1.IsBusy != true)
                                {
                                    // Start the asynchronous operation.
                                    backgroundWorker1.RunWorkerAsync();
                                }
                            }
                        }
                        else
                        {
                            uiButton1.Enabled = false;
                            uiGroupBox3.Enabled = false;
                            uiGroupBox3.Update();
                            progressBar1.Visible = true;
                            progressBar1.Update();
                            label4.Visible = true;
                            label4.Update();

                            SanadDATA SanadData;
                            SanadData = m_SanadDA.GetById(1);
                            StartDate = m_CommonDA.MiladiToShamsi(SanadData.SanadDate);
                            EndDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            _FIFO = true;

                            if (backgroundWorker1.IsBusy != true)
                            {
                                // Start the asynchronous operation.
                                backgroundWorker1.RunWorkerAsync();
                            }
                        }
                    }


                    break;
                    #endregion
            }
        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Choosing index 1 only shows an information message. It does not block the choice or
        /// change any field.
        /// </summary>
        private void comboBox1_SoodType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox1_SoodType.SelectedIndex == 1)
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n" +
                    "جهت اصلاح قیمت میانگین خرید کالاها \n" +
                    "از مسیر کالا- سایر - اصلاح قیمت میانگین خرید \n" +
                    "اقدام نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                MessageBoxDefaultButton.Button1);
            }

        }

        /// <summary>
        /// Keeps the main-group id and caption in step with the user's pick. uiButton1_Click sets
        /// them again from the combo before the run starts.
        /// </summary>
        private void comboBox_ProductMainGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_ProductMainGroup.SelectedValue != null)
            {
                _ProductMainGroupId = Convert.ToInt32(comboBox_ProductMainGroup.SelectedValue);
                _Condition = "گروه اصلی = " + comboBox_ProductMainGroup.Text;
            }
        }

        /// <summary>
        /// Same as the main-group handler, for the sub-group combo.
        /// </summary>
        private void comboBox_ProductSubGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_ProductSubGroup.SelectedValue != null)
            {
                _ProductSubGroupId = Convert.ToInt32(comboBox_ProductSubGroup.SelectedValue);
                _Condition = "گروه فرعی = " + comboBox_ProductSubGroup.Text;
            }
        }
    }
}
