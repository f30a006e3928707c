/*
 * Carries three values as plain get/set fields: the name HayperDesingPrintTarh1Name, the integer
 * HyperDesingPrintTarhSelected and the Entered flag. There are no defaults beyond the language's
 * own, so they start as null, 0 and false.
 */
namespace Telbelor.Model.Data.DesignPrint
{
    public class HyperDesingPrintDATA
    {
        private string _HayperDesingPrintTarh1Name;
        public string HayperDesingPrintTarh1Name
        {
            get { return _HayperDesingPrintTarh1Name; }
            set { _HayperDesingPrintTarh1Name = value; }
        }
        private int _HyperDesingPrintTarhSelected;
        public int HyperDesingPrintTarhSelected
        {
            get { return _HyperDesingPrintTarhSelected; }
            set { _HyperDesingPrintTarhSelected = value; }
        }
        private bool _Entered;
        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }
    }
}
