/*
 * Carries four string fields, Cod1, Disp1, Address and Tel, with no logic or checks; any field not
 * set stays null.
 */
namespace Telbelor.Model.Data
{
	public class ArtaCustomerDATA
	{
		private string _Cod1;
		public string Cod1
		{
			get{return _Cod1;}
			set{_Cod1 = value;}
		}
		private string _Disp1;
		public string Disp1
		{
			get{return _Disp1;}
			set{_Disp1 = value;}
		}
		private string _Address;
		public string Address
		{
			get{return _Address;}
			set{_Address = value;}
		}
		private string _Tel;
		public string Tel
		{
			get{return _Tel;}
			set{_Tel = value;}
		}
	}

}
