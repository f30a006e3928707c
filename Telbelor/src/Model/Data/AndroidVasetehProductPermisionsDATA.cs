/*
 * Holds three integers pairing a VasetehId with a PermisionType and a PermisionId, with no logic;
 * unset values are 0.
 */
namespace Telbelor.Model.Data
{
	public class AndroidVasetehProductPermisionsDATA
	{
		private int _VasetehId ;
		public int VasetehId
		{
			get{return _VasetehId;}
			set{_VasetehId = value;}
		}
		private int _PermisionType ;
		public int PermisionType
		{
			get{return _PermisionType;}
			set{_PermisionType = value;}
		}
		private int _PermisionId ;
		public int PermisionId
		{
			get{return _PermisionId;}
			set{_PermisionId = value;}
		}
	}

}
