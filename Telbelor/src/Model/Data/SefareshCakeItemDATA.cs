/*
 * Holds one item of a SefareshCake order: ids for the order, Anbar, product and several cake type
 * choices, quantity and price figures, cake text, a picture path and album code, and two cost
 * flags. Only TheProduct and CakePicturePath have logic. TheProduct is created empty on first read
 * and CakePicturePath turns null into an empty string, so neither getter returns null.
 */
namespace Telbelor.Model.Data
{
   public class SefareshCakeItemDATA
    {
       /// <summary>
       /// The item id is a long, while SefareshCakeId, the parent link, is an int.
       /// </summary>
       private long _SefareshCakeItemId;
       public long SefareshCakeItemId
       {
           get { return _SefareshCakeItemId; }
           set { _SefareshCakeItemId = value; }
       }

       private int _SefareshCakeId;
       public int SefareshCakeId
       {
           get { return _SefareshCakeId; }
           set { _SefareshCakeId = value; }
       }

       /// <summary>
       /// Only the Anbar id is kept here; there is no AnbarDATA object property.
       /// </summary>
       private int _AnbarId;
       public int AnbarId
       {
           get { return _AnbarId; }
           set { _AnbarId = value; }
       }

       private int _ProductId;
       public int ProductId
       {
           get { return _ProductId; }
           set { _ProductId = value; }
       }

       /// <summary>
       /// TheProduct is not synchronised with ProductId or ProductCode; setting either leaves this
       /// object as it was.
       /// </summary>
       private ProductData _theProduct;
       public ProductData TheProduct
       {
           get
           {
               if (_theProduct == null)
                   _theProduct = new ProductData();
               return _theProduct;
           }
           set { _theProduct = value; }
       }

       private string _ProductCode;
       public string ProductCode
       {
           get { return _ProductCode; }
           set { _ProductCode = value; }
       }

       private decimal _Few;
       public decimal Few
       {
           get { return _Few; }
           set { _Few = value; }
       }

       private decimal _Price;
       public decimal Price
       {
           get { return _Price; }
           set { _Price = value; }
       }

       /// <summary>
       /// TotalPrice is stored, not computed; with Few 2 and Price 50 it reads 0 until a caller
       /// sets 100 or another value.
       /// </summary>
       private decimal _TotalPrice;
       public decimal TotalPrice
       {
           get { return _TotalPrice; }
           set { _TotalPrice = value; }
       }

       private string _TextOnCake;
       public string TextOnCake
       {
           get { return _TextOnCake; }
           set { _TextOnCake = value; }
       }

       private string _Description;
       public string Description
       {
           get { return _Description; }
           set { _Description = value; }
       }

       /// <summary>
       /// The four type ids and CakePictureTarhType are plain ints defaulting to 0, and nothing
       /// checks that they name existing entries.
       /// </summary>
       private int _CakeTypeId;
       public int CakeTypeId
       {
           get { return _CakeTypeId; }
           set { _CakeTypeId = value; }
       }

       private int _CakeKhamehTypeId;
       public int CakeKhamehTypeId
       {
           get { return _CakeKhamehTypeId; }
           set { _CakeKhamehTypeId = value; }
       }

       private int _CakeSponchTypeId;
       public int CakeSponchTypeId
       {
           get { return _CakeSponchTypeId; }
           set { _CakeSponchTypeId = value; }
       }

       private int _CakeMaghzTypeId;
       public int CakeMaghzTypeId
       {
           get { return _CakeMaghzTypeId; }
           set { _CakeMaghzTypeId = value; }
       }

       private int _CakePictureTarhType;
       public int CakePictureTarhType
       {
           get { return _CakePictureTarhType; }
           set { _CakePictureTarhType = value; }
       }

       private string _CakePicturePath;
       public string CakePicturePath
       {
           get 
           {
               // A null value reads back as an empty string and is stored that way, so a caller
               // cannot tell an unset path from one cleared with null.
               if (_CakePicturePath == null)
                   _CakePicturePath = "";
               return _CakePicturePath;
           }
           set { _CakePicturePath = value; }
       }

       private string _AlbumCakeCode;
       public string AlbumCakeCode
       {
           get { return _AlbumCakeCode; }
           set { _AlbumCakeCode = value; }
       }

       /// <summary>
       /// HazinehChap and HazinehTazeenat are plain flags and do not change Price or TotalPrice
       /// here.
       /// </summary>
       private bool _HazinehChap;
       public bool HazinehChap
       {
           get { return _HazinehChap; }
           set { _HazinehChap = value; }
       }

       private bool _HazinehTazeenat;
       public bool HazinehTazeenat
       {
           get { return _HazinehTazeenat; }
           set { _HazinehTazeenat = value; }
       }
    }
}
