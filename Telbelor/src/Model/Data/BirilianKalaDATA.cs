/*
 * Carries one product line with a name, a Ucode and three decimal quantities (Mojodi, Rozkhar,
 * Rozphor) as plain get/set fields, with null strings and zero decimals by default and no checks
 * between them.
 */
namespace Telbelor.Model.Data
{ 
	public class BirilianKalaDATA
	{
		#region private fields
		
		private string _Name;
        private string _Ucode;
        private decimal _Mojodi;
        private decimal _Rozkhar;
        private decimal _Rozphor;
        #endregion

		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
        public string Ucode
        {
            get { return _Ucode; }
            set { _Ucode = value; }
        }
        public decimal Mojodi
        {
            get { return _Mojodi; }
            set { _Mojodi = value; }
        }
        public decimal Rozkhar
        {
            get { return _Rozkhar; }
            set { _Rozkhar = value; }
        }
        public decimal Rozphor
        {
            get { return _Rozphor; }
            set { _Rozphor = value; }
        }
 
	}
}
