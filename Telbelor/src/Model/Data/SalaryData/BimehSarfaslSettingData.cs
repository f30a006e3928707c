/*
 * Keeps six string settings, each in its own backing field declared at the top and read or written
 * by the property of the same name. No defaults are set, so each value is null until assigned, and
 * the class does no parsing or checking of the strings.
 */
namespace Telbelor.Model.Data.SalaryData
{
    public class BimehSarfaslSettingDATA
    {
        /// <summary>
        /// The fields are declared together rather than beside their properties, so a new setting
        /// needs both a field here and a property below.
        /// </summary>
        private string _SarfaslForBimehHoghoghMahaneh;
        private string _SarfaslForBimehMazayaMahaneh;
        private string _SarfaslForBimehSakhti;
        private string _SarfaslForBimehBikari;
        private string _SarfaslForBimehKarfarma;
        private string _SarfaslForBimehSazman;

        public string SarfaslForBimehHoghoghMahaneh
        {
            get { return _SarfaslForBimehHoghoghMahaneh; }
            set { _SarfaslForBimehHoghoghMahaneh = value; }
        }
        public string SarfaslForBimehMazayaMahaneh
        {
            get { return _SarfaslForBimehMazayaMahaneh; }
            set { _SarfaslForBimehMazayaMahaneh = value; }
        }
        public string SarfaslForBimehSakhti
        {
            get { return _SarfaslForBimehSakhti; }
            set { _SarfaslForBimehSakhti = value; }
        }
        public string SarfaslForBimehBikari
        {
            get { return _SarfaslForBimehBikari; }
            set { _SarfaslForBimehBikari = value; }
        }
        public string SarfaslForBimehKarfarma
        {
            get { return _SarfaslForBimehKarfarma; }
            set { _SarfaslForBimehKarfarma = value; }
        }
        public string SarfaslForBimehSazman
        {
            get { return _SarfaslForBimehSazman;  }
            set { _SarfaslForBimehSazman = value; }
        }


    }
}
