/*
 * Describes a check print layout. CheckPrintTarhSettingDATA holds the page size, the margins, the
 * fill-character options and several text values, and it owns a list of
 * CheckPrintTarhSettingItemsDATA; each item gives one printed entry's box, Ghalam values, Namayesh
 * flag and JahateNamayesh. A new settings object is never empty, because its constructor fills in
 * the size, the margins and eight items numbered by Radif 0 to 7. Several getters write a default
 * into their field the first time they find it null or empty, so reading a property can change the
 * stored value.
 */
using System.Collections.Generic;



 
namespace Telbelor.Model.Data
{
   /// <summary>
   /// One item of a layout; CheckPrintTarhSettingId links it to its parent setting, and every value
   /// is stored as given with no range checks.
   /// </summary>
   public class CheckPrintTarhSettingItemsDATA
   {

       private int _CheckPrintTarhSettingItemsId;
	private int _CheckPrintTarhSettingId;
	private int _Radif;
	private bool _Namayesh;
	private string _GhalamName;
	private int _GhalamSize;
	private string _GhalamStyle;
	private int _JahateNamayesh;
	private int _Witdh;
	private int _Height;
	private int _FromLeft;
	private int _FromTop;
	public int CheckPrintTarhSettingItemsId
	{
		get
		{
			return _CheckPrintTarhSettingItemsId;
		}
		set
		{
			_CheckPrintTarhSettingItemsId = value;
		}
	}
	public int CheckPrintTarhSettingId
	{
		get
		{
			return _CheckPrintTarhSettingId;
		}
		set
		{
			_CheckPrintTarhSettingId = value;
		}
	}
	public int Radif
	{
		get
		{
			return _Radif;
		}
		set
		{
			_Radif = value;
		}
	}
	public bool Namayesh
	{
		get
		{
			return _Namayesh;
		}
		set
		{
			_Namayesh = value;
		}
	}
	public string GhalamName
	{
		get
		{
			return _GhalamName;
		}
		set
		{
			_GhalamName = value;
		}
	}
	public int GhalamSize
	{
		get
		{
			return _GhalamSize;
		}
		set
		{
			_GhalamSize = value;
		}
	}
	public string GhalamStyle
	{
		get
		{
			return _GhalamStyle;
		}
		set
		{
			_GhalamStyle = value;
		}
	}
	public int JahateNamayesh
	{
		get
		{
			return _JahateNamayesh;
		}
		set
		{
			_JahateNamayesh = value;
		}
	}
	public int Witdh
	{
		get
		{
			return _Witdh;
		}
		set
		{
			_Witdh = value;
		}
	}
	public int Height
	{
		get
		{
			return _Height;
		}
		set
		{
			_Height = value;
		}
	}
	public int FromLeft
	{
		get
		{
			return _FromLeft;
		}
		set
		{
			_FromLeft = value;
		}
	}
	public int FromTop
	{
		get
		{
			return _FromTop;
		}
		set
		{
			_FromTop = value;
		}
	}
 }
   /// <summary>
   /// Settings for one layout. A parameterless construction already carries a full default layout,
   /// while CheckImage stays null, Entered stays false and the id stays 0.
   /// </summary>
   public class CheckPrintTarhSettingDATA
   {
       private int _CheckPrintTarhSettingId;
	private string _ReportName;
	private byte[] _CheckImage;
	/// <summary>
	/// Two fields share this line: the lazily created item list and UseFilledChar.
	/// </summary>
	private IList<CheckPrintTarhSettingItemsDATA> _theCheckPrintTarhSettingItems; 	private bool _UseFilledChar;
	private string _FilledChar;
	private int _FewFilledChar;
	private int _TopMargin;
	private int _RightMargin;
	private int _BottomMargin;
	private int _LeftMargin;
	private int _CheckWidth;
	private int _CheckHeight;
	private bool _PrintMoadel;
	private string _Vajh;
	private string _Comment1;
	private string _Comment2;
	private string _Saderkonandeh;
	private bool _Entered;
	public int CheckPrintTarhSettingId
	{
		get
		{
			return _CheckPrintTarhSettingId;
		}
		set
		{
			_CheckPrintTarhSettingId = value;
		}
	}
	public string ReportName
	{
		get
		{
			return _ReportName;
		}
		set
		{
			_ReportName = value;
		}
	}
	public byte[] CheckImage
	{
		get
		{
			return _CheckImage;
		}
		set
		{
			_CheckImage = value;
		}
	}
         /// <summary>
         /// On first read, and again after null is assigned, the getter creates the list through
         /// the setter, so it never returns null. Assigning null therefore drops every item,
         /// including the eight defaults added by the constructor, which relies on this getter to
         /// create the list.
         /// </summary>
         public IList<CheckPrintTarhSettingItemsDATA> TheCheckPrintTarhSettingItems
	{
		get
		{
			if (_theCheckPrintTarhSettingItems == null)
			{
				TheCheckPrintTarhSettingItems = new List<CheckPrintTarhSettingItemsDATA>();
			}
			return _theCheckPrintTarhSettingItems;
		}
		set
		{
			_theCheckPrintTarhSettingItems = value;
		}
	}
	public bool UseFilledChar
	{
		get
		{
			return _UseFilledChar;
		}
		set
		{
			_UseFilledChar = value;
		}
	}
	public string FilledChar
	{
		get
		{

			// A null or empty FilledChar becomes "/" on read and is kept in the field, so once
			// read the property never reports an empty value again; a value set later replaces it.
			if (_FilledChar == "" || _FilledChar == null)
			{
				_FilledChar = "/";
			}
			return _FilledChar;
		}
		set
		{
			_FilledChar = value;
		}
	}

	public int FewFilledChar
	{
		get
		{
			return _FewFilledChar;
		}
		set
		{
			_FewFilledChar = value;
		}
	}
	public int TopMargin
	{
		get
		{
			return _TopMargin;
		}
		set
		{
			_TopMargin = value;
		}
	}
	public int RightMargin
	{
		get
		{
			return _RightMargin;
		}
		set
		{
			_RightMargin = value;
		}
	}
	public int BottomMargin
	{
		get
		{
			return _BottomMargin;
		}
		set
		{
			_BottomMargin = value;
		}
	}
	public int LeftMargin
	{
		get
		{
			return _LeftMargin;
		}
		set
		{
			_LeftMargin = value;
		}
	}
	public int CheckWidth
	{
		get
		{
			return _CheckWidth;
		}
		set
		{
			_CheckWidth = value;
		}
	}
	public int CheckHeight
	{
		get
		{
			return _CheckHeight;
		}
		set
		{
			_CheckHeight = value;
		}
	}
	public bool PrintMoadel
	{
		get
		{
			return _PrintMoadel;
		}
		set
		{
			_PrintMoadel = value;
		}
	}
       public string Vajh
       {
           get
           {
               return _Vajh;
           }
           set
           {
               _Vajh = value;
           }
       }
       public string Comment1
       {
           get
           {
               // Null or empty is replaced by a single space and stored, so readers never see an
               // empty Comment1; Comment2 below follows the same rule.
               if (_Comment1 == null || _Comment1 == "")
               {
                   _Comment1 = " ";
               }
               return _Comment1;
           }
           set
           {
               _Comment1 = value;
           }
       }
       public string Comment2
       {
           get
           {
               if (_Comment2 == null || _Comment2 == "")
               {
                   _Comment2 = " ";
               }
               return _Comment2;
           }
           set
           {
               _Comment2 = value;
           }
       }
       public string Saderkonandeh
       {
           get
           {
               // An empty Saderkonandeh is filled from HomePage.CurrentUser_Data.UserName on first
               // read and kept. The value therefore depends on which user HomePage holds at that
               // moment, not when the object was built.
               if (_Saderkonandeh==null || _Saderkonandeh=="")
               {
                   _Saderkonandeh = HomePage.CurrentUser_Data.UserName;
               }
               return _Saderkonandeh;
           }
           set
           {
               _Saderkonandeh = value;
           }
       }
	public bool Entered
	{
		get
		{
			return _Entered;
		}
		set
		{
			_Entered = value;
		}
	}


       

       /// <summary>
       /// Sets the defaults: CheckWidth 750 by CheckHeight 290, plus eight items. The largest
       /// FromLeft + Witdh among the items is 385 + 164 = 549, under 750. The largest FromTop +
       /// Height is 252 + 26 = 278, under 290.
       /// </summary>
       public CheckPrintTarhSettingDATA()
        {
            BottomMargin = 0;
            LeftMargin = 5;
            ReportName = "پیش فرض";
            RightMargin = 5;
            TopMargin = 0;
            CheckWidth = 750;
            CheckHeight = 290;

               
            // Items are added in Radif order 0 to 7, so list index and Radif match until a caller
            // reorders or removes items; theCP is reused as the variable for each new item.
            CheckPrintTarhSettingItemsDATA theCP = new CheckPrintTarhSettingItemsDATA();
            theCP.Radif = 0;
            theCP.Namayesh = true;
            theCP.JahateNamayesh = 1;
            theCP.GhalamName = "B Nazanin";
            theCP.GhalamSize = 12;
            theCP.GhalamStyle = "Bold";
            theCP.FromLeft = 400;
            theCP.FromTop = 18;
            theCP.Witdh = 115;
            theCP.Height = 30;
            TheCheckPrintTarhSettingItems.Add(theCP);


            theCP = new CheckPrintTarhSettingItemsDATA();
            theCP.Radif = 1;
            theCP.Namayesh = true;
            theCP.JahateNamayesh = 0;
            theCP.GhalamName = "Tahoma";
            theCP.GhalamSize = 10;
            theCP.GhalamStyle = "Regular";
            theCP.FromLeft = 353;
            theCP.FromTop = 54;
            theCP.Witdh = 191;
            theCP.Height = 29;
            TheCheckPrintTarhSettingItems.Add(theCP);


            // JahateNamayesh takes the values 0, 1 and 2 across the default items; this class
            // attaches no meaning to them.
            theCP = new CheckPrintTarhSettingItemsDATA();
            theCP.Radif = 2;
            theCP.Namayesh = true;
            theCP.JahateNamayesh = 2;
            theCP.GhalamName = "B Nazanin";
            theCP.GhalamSize = 12;
            theCP.GhalamStyle = "Bold";
            theCP.FromLeft = 48;
            theCP.FromTop = 87;
            theCP.Witdh = 179;
            theCP.Height = 26;
            TheCheckPrintTarhSettingItems.Add(theCP);


            theCP = new CheckPrintTarhSettingItemsDATA();
            theCP.Radif = 3;
            theCP.Namayesh = true;
            theCP.JahateNamayesh = 0;
            theCP.GhalamName = "Tahoma";
            theCP.GhalamSize = 10;
            theCP.GhalamStyle = "Bold";
            theCP.FromLeft = 109;
            theCP.FromTop = 155;
            theCP.Witdh = 378;
            theCP.Height = 26;
            TheCheckPrintTarhSettingItems.Add(theCP);


            theCP = new CheckPrintTarhSettingItemsDATA();
            theCP.Radif = 4;
            theCP.Namayesh = true;
            theCP.JahateNamayesh = 0;
            theCP.GhalamName = "Tahoma";
            theCP.GhalamSize = 10;
            theCP.GhalamStyle = "Bold";
            theCP.FromLeft = 403;
            theCP.FromTop = 192;
            theCP.Witdh = 102;
            theCP.Height = 26;
            TheCheckPrintTarhSettingItems.Add(theCP);


            // Items 5, 6 and 7 are the only defaults created with Namayesh false; items 0 to 4
            // have it true.
            theCP = new CheckPrintTarhSettingItemsDATA();
            theCP.Radif = 5;
            theCP.Namayesh = false;
            theCP.JahateNamayesh = 2;
            theCP.GhalamName = "Tahoma";
            theCP.GhalamSize = 10;
            theCP.GhalamStyle = "Bold";
            theCP.FromLeft = 385;
            theCP.FromTop = 245;
            theCP.Witdh = 164;
            theCP.Height = 26;
            TheCheckPrintTarhSettingItems.Add(theCP);


            theCP = new CheckPrintTarhSettingItemsDATA();
            theCP.Radif = 6;
            theCP.Namayesh = false;
            theCP.JahateNamayesh = 2;
            theCP.GhalamName = "Tahoma";
            theCP.GhalamSize = 10;
            theCP.GhalamStyle = "Bold";
            theCP.FromLeft = 201;
            theCP.FromTop = 252;
            theCP.Witdh = 157;
            theCP.Height = 26;
            TheCheckPrintTarhSettingItems.Add(theCP);

            theCP = new CheckPrintTarhSettingItemsDATA();
            theCP.Radif = 7;
            theCP.Namayesh = false;
            theCP.JahateNamayesh = 1;
            theCP.GhalamName = "Tahoma";
            theCP.GhalamSize = 10;
            theCP.GhalamStyle = "Bold";
            theCP.FromLeft = 30;
            theCP.FromTop = 238;
            theCP.Witdh = 125;
            theCP.Height = 33;
            TheCheckPrintTarhSettingItems.Add(theCP);


           

            // Turns fill-character printing on with FewFilledChar 10; FilledChar is left unset, so
            // its getter returns "/".
            PrintMoadel = true;
            UseFilledChar = true;
            FewFilledChar = 10;
            Vajh = "حامل";
            
        }
       
       
      
    }
}
