/*
 * Holds a single print option, the NewPage flag, which is false until set.
 */
namespace Telbelor.Model.Data
{
    public class InvoicePrintFormDATA
    {
        #region ==========Properties============
        private bool _NewPage;
        public bool NewPage
        {
            get { return _NewPage; }
            set { _NewPage = value; }
        }
        #endregion
    }
}
