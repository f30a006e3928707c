/*
 * Holds one customer entry with a code, first and last names, office phone, mobile and fax, and
 * two address strings, plus a Row number and a Selected flag, with no logic. Selected starts false
 * and Row starts 0, so whoever builds a list of these must set both for each entry.
 */
namespace Telbelor.Model.Data
{
	public class CustomerExcelDATA
	{
		private int _Row ;
		public int Row
		{
			get{return _Row;}
			set{_Row = value;}
		}
		private string _CustomerCode;
		public string CustomerCode
		{
			get{return _CustomerCode;}
			set{_CustomerCode = value;}
		}
		private string _FirstName;
		public string FirstName
		{
			get{return _FirstName;}
			set{_FirstName = value;}
		}
		private string _LastName;
		public string LastName
		{
			get{return _LastName;}
			set{_LastName = value;}
		}
		private string _OfficeTel ;
		public string OfficeTel
		{
			get{return _OfficeTel;}
			set{_OfficeTel = value;}
		}
		private string _OfficeMobile ;
		public string OfficeMobile
		{
			get{return _OfficeMobile;}
			set{_OfficeMobile = value;}
		}
		private string _FaxNo ;
		public string FaxNo
		{
			get{return _FaxNo;}
			set{_FaxNo = value;}
		}
		private string _Address ;
		public string Address
		{
			get{return _Address;}
			set{_Address = value;}
		}
		private string _Address2 ;
		public string Address2
		{
			get{return _Address2;}
			set{_Address2 = value;}
		}
		/// <summary>
		/// Plain flag with no effect inside this class; it changes only when something assigns it.
		/// </summary>
		private bool _Selected ;
		public bool Selected
		{
			get{return _Selected;}
			set{_Selected = value;}
		}
	}

}
