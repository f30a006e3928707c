/*
 * Edits the permission flags of one tablet device, held in an AndroidDevicesPermisionDATA object.
 * The six check boxes are copied into the object by mySetData and back out by myGetData. Each tree
 * node instead writes its own private field the moment it is checked, through reflection, using
 * the field named "_" plus the node's Name. So tree changes reach the data object at once, even if
 * the dialog is then cancelled, while check box changes reach it only when the OK button runs
 * myGetData.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    public partial class AndroidDevicesPermisionForm : BaseForm1
    {

        #region Public Fields

        /// <summary>
        /// Holds the permissions being edited; the caller reads it once the dialog closes.
        /// </summary>
        public AndroidDevicesPermisionDATA AndroidDevicesPermision_Data;
        #endregion Public Fields

        #region Public Constructors

        /// <summary>
        /// Used for a device without saved permissions: a new data object gets only the device id
        /// and TabadolKey, and mySetData is not called, so every control keeps its designer state
        /// of unchecked.
        /// </summary>
        public AndroidDevicesPermisionForm(AndroidDevicesDATA myAndroidDevice)
        {
            InitializeComponent();
            this.AndroidDevicesPermision_Data = new AndroidDevicesPermisionDATA();
            this.AndroidDevicesPermision_Data.AndroidDeviceId = myAndroidDevice.AndroidDeviceId;
            this.AndroidDevicesPermision_Data.TabadolKey = myAndroidDevice.TabadolKey;
            this.textBox_AndroidDeviceId.Text =  myAndroidDevice.AndroidDeviceId;
        }

        /// <summary>
        /// Used for saved permissions: the given object becomes the edited one, and mySetData shows
        /// its values in the controls.
        /// </summary>
        public AndroidDevicesPermisionForm(AndroidDevicesDATA myAndroidDevice, AndroidDevicesPermisionDATA _AndroidDevicesPermision_Data)
        {
            InitializeComponent();
            AndroidDevicesPermision_Data = _AndroidDevicesPermision_Data;
            this.textBox_AndroidDeviceId.Text = myAndroidDevice.AndroidDeviceId;

            mySetData();
        }

        #endregion Public Constructors

        #region Public Methods

        public void mySetData()
        {

            checkBox_ChangeSalePrice.Checked = AndroidDevicesPermision_Data.ChangeSalePrice;
            checkBox_MoavvaghCustomer.Checked = AndroidDevicesPermision_Data.MoavvaghCustomer;
            checkBox_MojodiAnbar.Checked = AndroidDevicesPermision_Data.MojodiAnbar;
            checkBox_PrintMandehOnPrint.Checked = AndroidDevicesPermision_Data.PrintMandehOnPrint;
            checkBox_HavalehAnbar.Checked = AndroidDevicesPermision_Data.HavalehAnbar;
            checkBox_ManualEshantion.Checked = AndroidDevicesPermision_Data.ManualEshantion;

            foreach (TreeNode item1 in this.treeView1.Nodes)
            {
                Type myType = typeof(AndroidDevicesPermisionDATA);
                // Every top-level node needs a matching field, for example node "NewInvoice" reads
                // "_NewInvoice"; with no such field fieldInfo is null and GetValue throws.
                System.Reflection.FieldInfo fieldInfo = myType.GetField("_" + item1.Name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

                // Setting Checked raises AfterCheck, which writes this same value straight back to
                // the field.
                item1.Checked = Convert.ToBoolean(fieldInfo.GetValue(AndroidDevicesPermision_Data));
            }
        }


        private void myGetData()
        {
            AndroidDevicesPermision_Data.ChangeSalePrice = checkBox_ChangeSalePrice.Checked;
            AndroidDevicesPermision_Data.MoavvaghCustomer = checkBox_MoavvaghCustomer.Checked;
            AndroidDevicesPermision_Data.MojodiAnbar = checkBox_MojodiAnbar.Checked;
            AndroidDevicesPermision_Data.PrintMandehOnPrint = checkBox_PrintMandehOnPrint.Checked;
            AndroidDevicesPermision_Data.HavalehAnbar = checkBox_HavalehAnbar.Checked;
            AndroidDevicesPermision_Data.ManualEshantion = checkBox_ManualEshantion.Checked;
        }

        #endregion Public Methods

        #region Private Methods

        private void AndroidDevicesPermisionForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            this.Height = this.Height - this.toolStrip1.Height;
        }

        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                Type myType = typeof(AndroidDevicesPermisionDATA);
                // Same lookup as mySetData: the node's Name prefixed with "_" picks the private
                // field to set.
                System.Reflection.FieldInfo fieldInfo = myType.GetField("_" + e.Node.Name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                fieldInfo.SetValue(this.AndroidDevicesPermision_Data, e.Node.Checked);
            }
            catch (Exception)
            {
                // A failed lookup or set only shows the node's Name, and the field keeps its old
                // value.
                MessageBox.Show(e.Node.Name);
            }
        }

        private void button_AccessToAllNode_Click(object sender, EventArgs e)
        {
            Type myType = typeof(AndroidDevicesPermisionDATA);
            // Takes every private instance field, and only those of type bool are changed below.
            System.Reflection.FieldInfo[] fieldInfo = myType.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

            foreach (System.Reflection.FieldInfo item1 in fieldInfo)
            {
                if (item1.FieldType == typeof(bool))
                {
                    item1.SetValue(AndroidDevicesPermision_Data, true);

                }
            }
            this.treeView1.CollapseAll();
            // Each Checked assignment fires AfterCheck, so the node fields are written a second
            // time with true; the inner loop only matters for child nodes, which this tree does
            // not have.
            foreach (TreeNode node in this.treeView1.Nodes)
            {
                node.Checked = true;
                foreach (TreeNode item1 in node.Nodes)
                {
                    item1.Checked = true;
                }
            }
        }

        private void button_Nothing_Click(object sender, EventArgs e)
        {
            Type myType = typeof(AndroidDevicesPermisionDATA);
            System.Reflection.FieldInfo[] fieldInfo = myType.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

            foreach (System.Reflection.FieldInfo item1 in fieldInfo)
            {
                if (item1.FieldType == typeof(bool))
                {
                    item1.SetValue(AndroidDevicesPermision_Data, false);

                }
            }
            // Mirrors the select-all handler, but with false, again firing AfterCheck for each
            // node.
            this.treeView1.CollapseAll();
            foreach (TreeNode node in this.treeView1.Nodes)
            {
                node.Checked = false;
                foreach (TreeNode item1 in node.Nodes)
                {
                    item1.Checked = false;
                }
            }
        }
        #endregion Private Methods
        /// <summary>
        /// uiButton1 has DialogResult OK, so the form closes after this handler copies the check
        /// boxes into the data object.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            myGetData();
        }
    }
}
