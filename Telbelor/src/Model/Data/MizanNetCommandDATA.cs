/*
 * Pairs a scale id with two command strings, PluCommand and ShopnameCommand, stored as given with
 * no formatting or checks.
 */
namespace Telbelor.Model.Data
{
	public class MizanNetCommandDATA
	{
		private int _ScaleID;

		private string _PluCommand;

		private string _ShopnameCommand;

		public int ScaleID
		{
			get
			{
				return _ScaleID;
			}
			set
			{
				_ScaleID = value;
			}
		}

		public string PluCommand
		{
			get
			{
				return _PluCommand;
			}
			set
			{
				_PluCommand = value;
			}
		}

		public string ShopnameCommand
		{
			get
			{
				return _ShopnameCommand;
			}
			set
			{
				_ShopnameCommand = value;
			}
		}
	}
}
