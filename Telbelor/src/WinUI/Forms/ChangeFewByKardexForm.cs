/*
 * Calls m_Product_AnbarDA.UpdateExistFromKardex(anbarId, productId) for each product in a chosen
 * scope: one product, all products listed for an Anbar, a main group or a sub group. The
 * constructor fills the four combo boxes and preselects the caller's Anbar and product. The OK
 * click copies the combo selections into fields and starts backgroundWorker1. DoWork reads those
 * fields and the radio buttons, updates product by product and reports 1-based progress, which
 * ProgressChanged shows on the bar and label4. _MaxProgress is written by DoWork and read by the
 * progress and completion handlers, and RunWorkerCompleted closes the form only after a successful
 * run.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using System.Timers;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    public partial class ChangeFewByKardexForm : Telbelor.WinUI.Forms.BaseForm1
    {
        AnbarDA m_AnbarDA;
        ProductMainGroupDA m_MainDA;
        ProductSubGroupDA m_SubDA;
        ProductDA m_ProductDA;
        Product_AnbarDA m_Product_AnbarDA;
        ProductData _Mypro;
        InvoiceDA m_InvoiceDA;
        Pro_UOMDA m_Pro_UOMDA;
        int _flag = 0;
        decimal _Nesbat = 0;
        /// <summary>
        /// Set by DoWork to the number of products in scope (1 for a single product) before its
        /// first report; used as the bar maximum in both progress and completion handlers.
        /// </summary>
        int _MaxProgress;
        /// <summary>
        /// These four snapshots are taken in uiButton1_Click on the UI thread, and DoWork reads
        /// them instead of the combo boxes.
        /// </summary>
        object _AnbarComboboxValue;
        object _ProductComboboxValue;
        object _ProductMainGroupComboValue;
        object _ProductSubGroupComboValue;
        /// <summary>
        /// _AnbarId preselects the Anbar combo and limits the product list to that Anbar; myPro and
        /// its theProductSubGroup supply the group and product to preselect and are dereferenced
        /// without a null check.
        /// </summary>
        public ChangeFewByKardexForm(int _AnbarId,ProductData myPro)
        {
            InitializeComponent();

            m_AnbarDA = new AnbarDA();
            m_MainDA = new ProductMainGroupDA();
            m_SubDA = new ProductSubGroupDA();
            m_ProductDA = new ProductDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_InvoiceDA = new InvoiceDA();
            m_Pro_UOMDA = new Telbelor.DA.Pro_UOMDA();
            _Mypro = myPro;
            // The bar and percent label stay hidden until the OK button starts a run.
            progressBar1.Visible = false;
            progressBar1.Update();

            label4.Visible = false;


            {
                System.Data.DataSet dsAnbar = new System.Data.DataSet();
                dsAnbar = m_AnbarDA.FindAllAnbar();
                comboBox_Anbar.DataSource = dsAnbar.Tables["Anbar"];
                comboBox_Anbar.DisplayMember = "AnbarName";
                comboBox_Anbar.ValueMember = "AnbarId";
                dsAnbar = null;
                // SelectedValue is set after ValueMember, so the match is made on the AnbarId
                // column.
                comboBox_Anbar.SelectedValue = _AnbarId;
            }

                // The main group, sub group and product combos are filled only if an Anbar ended
                // up selected; otherwise they stay empty.
                if (comboBox_Anbar.SelectedValue != null)
                {
                    {
                        System.Data.DataSet ds1 = new System.Data.DataSet();
                        ds1 = m_MainDA.FindAllMain();
                        comboBox_MainGroup.DataSource = ds1.Tables["ProductMainGroup"];
                        comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                        comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                        comboBox_MainGroup.SelectedValue = Convert.ToInt32(myPro.theProductSubGroup.ProductMainGroupId);
                        ds1 = null;

                    }
                    {
                        System.Data.DataSet ds1 = new System.Data.DataSet();
                        // The sub group list spans every main group, sorted by main group then sub
                        // group name, and shows the combined MainSub column.
                        ds1 = m_SubDA.FindAllSubMain(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName ");
                        comboBox_SubGroup.DataSource = ds1.Tables["ProductSubGroup"];
                        comboBox_SubGroup.DisplayMember = "MainSub";
                        comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                        comboBox_SubGroup.SelectedValue = Convert.ToInt32(myPro.theProductSubGroup.ProductSubGroupId);
                        ds1 = null;
                    }

                    {
                        System.Data.DataSet ds1 = new System.Data.DataSet();
                        // Only products of the caller's Anbar are listed, so myPro.ProductId is
                        // selected only if it belongs to that Anbar.
                        ds1 = m_ProductDA.FindAllProduct(" where Anbar.AnbarId=" + _AnbarId);
                        comboBox_Product.DataSource = ds1.Tables["Product"];
                        comboBox_Product.DisplayMember = "ProductName";
                        comboBox_Product.ValueMember = "ProductId";
                        comboBox_Product.SelectedValue = Convert.ToInt32(myPro.ProductId);
                        ds1 = null;
                    }
                }
          

        }

        /// <summary>
        /// Hides the inherited toolbar and shrinks the form by its height. With SplashForm._Network
        /// set, label1 shows a notice; otherwise the form shrinks again by label1's height and its
        /// text is cleared.
        /// </summary>
        private void ChangeFewByKardexForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;

            if (SplashForm._Network)
            {
                label1.Text = "کاربر گرامی : \n انجام این عملیات ، کمی زمان بر ، می باشد . لذا توصیه می شود \nاین عملیات را زمانی انجام دهید که ترافیک کاری در سایر کامپیوتر ها \nنباشد";
            }
            else
            {
                this.Height = this.Height - label1.Height;
                label1.Text = "";
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // The scope choices and the OK button are re-enabled only in the success branch of
            // RunWorkerCompleted, just before the form closes.
            this.uiGroupBox3.Enabled = false;
            this.uiButton1.Enabled = false;

            progressBar1.Visible = true;
            progressBar1.Update();

            label4.Visible = true;
            label4.Update();

            // Every combo is captured whichever radio button is checked; DoWork decides which copy
            // to use.
            _AnbarComboboxValue = comboBox_Anbar.SelectedValue;
            _ProductComboboxValue = comboBox_Product.SelectedValue;
            _ProductMainGroupComboValue = comboBox_MainGroup.SelectedValue;
            _ProductSubGroupComboValue = comboBox_SubGroup.SelectedValue;

            // RunWorkerAsync throws when the worker is already busy, so the IsBusy check guards a
            // second start.
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Enter (char 13) passes through untouched. Any other key is swallowed and opens
        /// ProductsList seeded with that character, but only after the current product is found.
        /// </summary>
        private void comboBox_Product_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                return;
            e.Handled = true;
            // Convert.ToInt32 turns a null SelectedValue into 0, so with no selection GetById is
            // asked for id 0; a null result shows a message and stops.
            ProductData proData  =  m_ProductDA.GetById(Convert.ToInt32(comboBox_Product.SelectedValue));


            if (proData == null)
            {
                MessageBox.Show("کالا ندارید");
                return;
            }
           
            
            {
                ProductsList list = new ProductsList("ProductName", e.KeyChar, 'K', false,false);
                if (list.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Setting SelectedValue in code does not raise SelectionChangeCommitted, so
                    // the product list for the new Anbar is reloaded here before the chosen
                    // product is selected.
                    this.comboBox_Anbar.SelectedValue = list.myProductAnbar_Data.AnbarId;

                    System.Data.DataSet ds1 = new System.Data.DataSet();
                    ds1 = m_ProductDA.FindAllProduct(" where Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue));
                    comboBox_Product.DataSource = ds1.Tables["Product"];
                    comboBox_Product.DisplayMember = "ProductName";
                    comboBox_Product.ValueMember = "ProductId";
                    comboBox_Product.SelectedValue = list.myProductAnbar_Data.ProductId;
                    ds1 = null;

                }
                else
                {
                    // On cancel the product list is still rebound for the current Anbar, and the
                    // earlier product selection is not restored.
                    System.Data.DataSet ds1 = new System.Data.DataSet();
                    ds1 = m_ProductDA.FindAllProduct(" where Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue));
                    comboBox_Product.DataSource = ds1.Tables["Product"];
                    comboBox_Product.DisplayMember = "ProductName";
                    comboBox_Product.ValueMember = "ProductId";
                    ds1 = null;
                }
            }

           
        }

    



        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Maximum is reassigned on every report because _MaxProgress is known only after
            // DoWork has counted the products.
            progressBar1.Maximum = _MaxProgress;
            // ProgressBar throws when Value exceeds Maximum, so larger reports are clamped to
            // _MaxProgress.
            if (e.ProgressPercentage <= _MaxProgress)
                progressBar1.Value = e.ProgressPercentage;
            else
                progressBar1.Value = _MaxProgress;
            if (e.ProgressPercentage != 0)
            {
                
                // The percentage is truncated: with 3 products, report 1 gives 0.333 and shows
                // 33%, and report 3 shows 100%.
                double _Percent = ((double)((double)e.ProgressPercentage / (double)_MaxProgress));
                label4.Text = ((int)(100 * _Percent)).ToString() + "%";
            }
            else
            {
                // A zero report shows a count text instead of a percentage, so no division happens
                // for it.
                label4.Text = "پردازش " + e.ProgressPercentage.ToString() + " از " + _MaxProgress.ToString();
               
            }
        }

        /// <summary>
        /// An exception thrown in DoWork, for example from a data access call, arrives here as
        /// e.Error and ends the run at that product. On cancel or error, the form stays open with
        /// the status in label4 and the controls stay disabled.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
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
                progressBar1.Value = _MaxProgress;
                label4.Text = 100 + "%";
                MsgBox.ShowMessageFarsi(MessageID: 0, ShowMode: "عملیات اصلاح موجودی به پایان رسید", ShowFor: " ", Button1Text: "تایید", Button2Text: "", Button3Text: "", Buttons_: MessageBoxButtons.OK, Icons_: MessageBoxIcon.Asterisk, DefaultButton: MessageBoxDefaultButton.Button1);

                progressBar1.Visible = false;
                label4.Visible = false;
                this.uiButton1.Enabled = true;
                this.uiGroupBox3.Enabled = true;
                this.Close();
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // The designer sets WorkerSupportsCancellation to true, so CancelAsync is requested
            // even when no run is active. The form then closes without waiting; the worker stops
            // only at its next CancellationPending check.
            if (backgroundWorker1.WorkerSupportsCancellation == true)
            {
                // Cancel the asynchronous operation.
                backgroundWorker1.CancelAsync();
            }
            this.Close();
        }

        /// <summary>
        /// Runs on the worker thread. The branches are tried in order: single product (needs both
        /// Anbar and product captured), all products of the Anbar, main group, sub group. If none
        /// matches, nothing is updated and the run completes normally.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

            if ((radioButton_OneProduct.Checked) && (_AnbarComboboxValue != null) && (_ProductComboboxValue != null))
            {
                
                _MaxProgress = 1;

                if (backgroundWorker1.CancellationPending == true)
                {
                    e.Cancel = true;
                    return;
                }
             
                // The single step is reported before the update, so the bar is full while the
                // update still runs.
                backgroundWorker1.ReportProgress(1);
                {
                    int _ProductId = Convert.ToInt32(_ProductComboboxValue);
                    // _Mypro is overwritten with each fetched product. If GetById returns null,
                    // reading Model throws and the run ends through e.Error.
                    _Mypro = m_ProductDA.GetById(_ProductId);

                    // Products whose Model equals this marker string are skipped, though their
                    // progress step has already been reported.
                    if(_Mypro.Model != "#*Not_Article*#")
                    {

                    
                    int _AnbarId = Convert.ToInt32(_AnbarComboboxValue);
                    m_Product_AnbarDA.UpdateExistFromKardex(_AnbarId, _ProductId);
                    }
                }
            }
            else if (radioButton_AllProduct.Checked)
            {
                if (_AnbarComboboxValue != null)
                {
                    {
                        int _AnbarId = Convert.ToInt32(_AnbarComboboxValue);
                        System.Data.DataSet ds1 = m_ProductDA.FindAllProduct(" where Anbar.AnbarId=" + (_AnbarId));
                        // Each product reports i + 1, so the last report equals the maximum; 3
                        // rows report 1, 2 and 3.
                        _MaxProgress = ds1.Tables["Product"].Rows.Count;
                        for (int i = 0; i < ds1.Tables["Product"].Rows.Count; i++)
                        {

                            // Cancellation is checked before each product, so an update that has
                            // started always finishes. Setting e.Cancel makes RunWorkerCompleted
                            // see Cancelled.
                            if (backgroundWorker1.CancellationPending == true)
                            {
                                e.Cancel = true;
                                break;
                            }
                            else
                            {
                                backgroundWorker1.ReportProgress(i + 1);
                                {
                                    int _ProductId = Convert.ToInt32(ds1.Tables["Product"].Rows[i]["ProductId"]);
                                    _Mypro = m_ProductDA.GetById(_ProductId);

                                    if(_Mypro.Model != "#*Not_Article*#")
                                    m_Product_AnbarDA.UpdateExistFromKardex(_AnbarId, _ProductId);
                                }
                            }
                        }
                        ds1 = null;

                    }
                }
            }
            else if (radioButton_MainGroup.Checked && _ProductMainGroupComboValue != null)
            {
                // Products are chosen by main group, but each update uses the captured Anbar id.
                System.Data.DataSet ds1 = m_ProductDA.FindAllProduct(" Where dbo.ProductMainGroup.ProductMainGroupId =" + Convert.ToInt32(_ProductMainGroupComboValue));
                _MaxProgress = ds1.Tables["Product"].Rows.Count;
                for (int i = 0; i < ds1.Tables["Product"].Rows.Count; i++)
                {

                    if (backgroundWorker1.CancellationPending == true)
                    {
                        e.Cancel = true;
                        break;
                    }
                    else
                    {
                        backgroundWorker1.ReportProgress(i + 1);

                        int _ProductId = Convert.ToInt32(ds1.Tables["Product"].Rows[i]["ProductId"]);
                        _Mypro = m_ProductDA.GetById(_ProductId);

                        if(_Mypro.Model != "#*Not_Article*#")
                        {
                        int _AnbarId = Convert.ToInt32(_AnbarComboboxValue);
                        m_Product_AnbarDA.UpdateExistFromKardex(_AnbarId, _ProductId);
                        }
                    }
                }
                ds1 = null;
            }
            else if (radioButton_SubGroup.Checked && _ProductSubGroupComboValue != null)
            {
                // Same loop as the main group branch, with the products chosen by sub group.
                System.Data.DataSet ds1 = m_ProductDA.FindAllProduct(" Where dbo.ProductSubGroup.ProductSubGroupId =" + Convert.ToInt32(_ProductSubGroupComboValue));
                _MaxProgress = ds1.Tables["Product"].Rows.Count;
                for (int i = 0; i < ds1.Tables["Product"].Rows.Count; i++)
                {

                    if (backgroundWorker1.CancellationPending == true)
                    {
                        e.Cancel = true;
                        break;
                    }
                    else
                    {
                        backgroundWorker1.ReportProgress(i + 1);
                        {
                            int _ProductId = Convert.ToInt32(ds1.Tables["Product"].Rows[i]["ProductId"]);
                            _Mypro = m_ProductDA.GetById(_ProductId);

                            if(_Mypro.Model != "#*Not_Article*#")
                            {
                            int _AnbarId = Convert.ToInt32(_AnbarComboboxValue);
                            m_Product_AnbarDA.UpdateExistFromKardex(_AnbarId, _ProductId);
                            }
                        }
                    }
                }
                ds1 = null;
            }

        }

        private void comboBox_Anbar_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Fires only on user changes. It rebinds the product list to the newly picked Anbar
        /// without keeping the previous product selection.
        /// </summary>
        private void comboBox_Anbar_SelectionChangeCommitted(object sender, EventArgs e)
        {
            System.Data.DataSet ds1 = new System.Data.DataSet();
            ds1 = m_ProductDA.FindAllProduct(" where Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue));
            comboBox_Product.DataSource = ds1.Tables["Product"];
            comboBox_Product.DisplayMember = "ProductName";
            comboBox_Product.ValueMember = "ProductId";
            ds1 = null;
        }

    }
}
