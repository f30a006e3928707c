namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// The same name dialog as AdvancedPrintForm.AdvancedPrintSetupSaveasEditForm, under the name the design forms use.
    /// </summary>
    public class AdvancedPrintSetupSaveasEditForm : AdvancedPrintForm.AdvancedPrintSetupSaveasEditForm
    {
        public AdvancedPrintSetupSaveasEditForm() { }

        public AdvancedPrintSetupSaveasEditForm(string ReportName) : base(ReportName) { }
    }
}
