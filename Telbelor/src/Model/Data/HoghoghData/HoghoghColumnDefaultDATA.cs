/*
 * Describes one default Hoghogh column: an id and code, title and alias strings, an int column
 * type, Boolean flags and a lazily created list of HoghoghColFormulDefaultDATA entries. The empty
 * constructor leaves every field at its default, so all flags, IsActive among them, start false.
 */
using System.Collections.Generic;

namespace Telbelor.Model.Data.HoghoghData
{
	public class HoghoghColumnDefaultDATA
	{
		#region Properties

		private int _HoghoghColumnId;

		private int _ColumnCode;

		private string _TilteName;

		private string _LatinTitleName;

		private string _AliasName;

		/// <summary>
		/// Any int is accepted; no values are defined or checked here.
		/// </summary>
		private int _ColumnType;

		private bool _MashmooleBimeh;

		private bool _MashmooleMaliat;

		private bool _ShowInHoghoghFish;

		private string _TitleInHoghoghFish;

		private bool _IsActive;

		private IList<HoghoghColFormulDefaultDATA> _theHoghoghColFormulDefault;

		#endregion

		#region Constructors

		public HoghoghColumnDefaultDATA()
		{
		}

		#endregion

		#region Public Properties

		public int HoghoghColumnId
		{
			get
			{
				return _HoghoghColumnId;
			}
			set
			{
				_HoghoghColumnId = value;
			}
		}

		public int ColumnCode
		{
			get
			{
				return _ColumnCode;
			}
			set
			{
				_ColumnCode = value;
			}
		}

		public string TilteName
		{
			get
			{
				return _TilteName;
			}
			set
			{
				_TilteName = value;
			}
		}

		public string LatinTitleName
		{
			get
			{
				return _LatinTitleName;
			}
			set
			{
				_LatinTitleName = value;
			}
		}

		public string AliasName
		{
			get
			{
				return _AliasName;
			}
			set
			{
				_AliasName = value;
			}
		}

		public int ColumnType
		{
			get
			{
				return _ColumnType;
			}
			set
			{
				_ColumnType = value;
			}
		}

		public bool MashmooleBimeh
		{
			get
			{
				return _MashmooleBimeh;
			}
			set
			{
				_MashmooleBimeh = value;
			}
		}

		public bool MashmooleMaliat
		{
			get
			{
				return _MashmooleMaliat;
			}
			set
			{
				_MashmooleMaliat = value;
			}
		}

		public bool ShowInHoghoghFish
		{
			get
			{
				return _ShowInHoghoghFish;
			}
			set
			{
				_ShowInHoghoghFish = value;
			}
		}

		public string TitleInHoghoghFish
		{
			get
			{
				return _TitleInHoghoghFish;
			}
			set
			{
				_TitleInHoghoghFish = value;
			}
		}

        /// <summary>
        /// Defaults to false, so a new instance reads as inactive until a caller sets it.
        /// </summary>
        public bool IsActive
		{
			get
			{
				return _IsActive;
			}
			set
			{
				_IsActive = value;
			}
		}

		/// <summary>
		/// A null field is replaced on read by a new empty List that is kept, so callers may add
		/// formula entries directly. Assigning null leads to a fresh empty list on the next read.
		/// </summary>
		public IList<HoghoghColFormulDefaultDATA> TheHoghoghColFormulDefault
		{
			get
			{
				if ((_theHoghoghColFormulDefault == null))
				{
					_theHoghoghColFormulDefault = new List<HoghoghColFormulDefaultDATA>();
				}
				return _theHoghoghColFormulDefault;
			}
			set
			{
				_theHoghoghColFormulDefault = value;
			}
		}

		#endregion
	}
}
