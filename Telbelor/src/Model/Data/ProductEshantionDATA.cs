using System.Collections.Generic;
namespace Telbelor.Model.Data
{
    /// <summary>
    /// A gift bundle for one product in one warehouse, with its items as a child list.
    /// </summary>
    public class ProductEshantionDATA
    {
		
		// property that related to "ProductEshantion" table
		private int   _ProductEshantionId ;
	    public int   ProductEshantionId
        {
            get { return _ProductEshantionId; }
            set { _ProductEshantionId  = value; }
        }
	
		// property that related to "AnbarId" field
		private int   _AnbarId ;
	    public int   AnbarId 
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }
	
		// property related to forien key to AnbarData class	
        private AnbarDATA  _theAnbar;
		/// <summary>
		/// Created empty on first read, so it never returns null.
		/// </summary>
		public AnbarDATA  TheAnbar
		{ 
			 get { 
				  if (_theAnbar == null){
					_theAnbar = new AnbarDATA ();
				  }
				    return _theAnbar ;
				}
            set { _theAnbar = value; }
		}

        // property that related to "ProductId" field
        private int _ProductId;
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        // property related to forien key to ProductData class
        private ProductData _theProduct;
        /// <summary>
        /// Unlike the other references in this class, this getter has no lazy creation and returns
        /// null until set.
        /// </summary>
        public ProductData  TheProduct
        {
            get
            {
                return _theProduct;
            }

            set { _theProduct = value; }
        }

        // property that related to "Few" field
        private int _Few;
        public int Few
        {
            get { return _Few; }
            set { _Few = value; }
        }
	
		// property that related to "UserId" field
		private int   _UserId ;
	    public int   UserId 
        {
            get { return _UserId; }
            set { _UserId = value; }
        }
	
		// property related to forien key to UserData class	
        private UserDATA  _theUser;
		/// <summary>
		/// Created empty on first read, like TheAnbar.
		/// </summary>
		public UserDATA  TheUser
		{ 
			 get { 
				  if (_theUser == null){
					_theUser = new UserDATA ();
				  }
				    return _theUser ;
				}
            set { _theUser = value; }
		}
		
		// property that related to "MyTimeStamp" field
		private byte[]   _myTimeStamp ;
	    public byte[]   MyTimeStamp 
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
	
		// property relate to "ProductEshantionItems" table data		
		private IList <ProductEshantionItemsDATA> _theProductEshantionItems;
		/// <summary>
		/// Always returns a list; an empty List is created on first read, and a null set is
		/// replaced on the next read.
		/// </summary>
		public IList<ProductEshantionItemsDATA> TheProductEshantionItems 
        {
            get
            {		if (_theProductEshantionItems == null){
						_theProductEshantionItems = new List <ProductEshantionItemsDATA> ();
					}
                return _theProductEshantionItems;}
            
            set { _theProductEshantionItems = value; }
        }
	}//end of ProductEshantionDATA class
}//end of namespace Telbelor.Model.Data
