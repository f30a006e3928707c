/*
 * Pairs an int id and a name for a Sarfasl with a decimal Mandeh; all three are plain stored
 * values that start at zero, null and zero, and nothing here computes Mandeh.
 */
namespace Telbelor.Model.DTO
{
    public class BankSandoghAvvaleDorehDTO
    {
        private int _SarfaslId;

        public int SarfaslId
        {
            get { return _SarfaslId; }
            set { _SarfaslId = value; }
        }

        private string _SarfaslName;

        public string SarfaslName
        {
            get { return _SarfaslName; }
            set { _SarfaslName = value; }
        }

        private decimal _Mandeh;

        public decimal Mandeh
        {
            get { return _Mandeh; }
            set { _Mandeh = value; }
        }




    }
}
