/*
 * Holds one TolidFormula: the Anbar, product and UOM it belongs to, each as id and object, a
 * comment, its user, its TolidFormulaItemDATA lines, nested TolidFormulInFormulaDATA entries and
 * TolidFormula_HazinehSarfaslDATA entries, plus InvoiceDate, InvoiceTime, InvoiceType, Few and
 * TypeLine. Each object and list property builds an empty instance on first read and returns that
 * same instance afterwards, so callers can add items without a null check. Ids and objects are
 * stored independently, and nothing here totals the items or checks Few.
 */
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
   public class TolidFormulaDATA
    {
       private int _TolidFormulaId;
       public int TolidFormulaId
       {
           get { return _TolidFormulaId; }
           set { _TolidFormulaId = value; }
       }

       /// <summary>
       /// The lazy getters never read AnbarId, ProductId or UOMId, so TheAnbar, TheProduct and
       /// TheUOM start empty even when the ids are set.
       /// </summary>
       private int _AnbarId;
       public int AnbarId
       {
           get { return _AnbarId; }
           set { _AnbarId = value; }
       }

       private AnbarDATA _theAnbar;
       public AnbarDATA TheAnbar
       {
           get 
           {
               if (_theAnbar == null)
                   _theAnbar = new AnbarDATA();
               return _theAnbar; 
           }
           set { _theAnbar = value; }
       }

       private int _ProductId;
       public int ProductId
       {
           get { return _ProductId; }
           set { _ProductId = value; }
       }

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

       private int _UOMId;
       public int UOMId
       {
           get { return _UOMId; }
           set { _UOMId = value; }
       }

       private UOMData _theUOM;
       public UOMData TheUOM
       {
           get 
           {
               if (_theUOM == null)
                   _theUOM = new UOMData();
               return _theUOM; 
           }
           set { _theUOM = value; }
       }

       private string _Comment;
       public string Comment
       {
           get { return _Comment; }
           set { _Comment = value; }
       }
       private int _UserId;
       public int UserId
       {
           get { return _UserId; }
           set { _UserId = value; }
       }

       private UserDATA _theUser;
       public UserDATA TheUser
       {
           get
           {
               if (_theUser == null)
                   _theUser = new UserDATA();
               return _theUser;
           }
           set { _theUser = value; }
       }

       /// <summary>
       /// Items added through TheTolidFormulaItem go into the stored list; assigning a list
       /// replaces it by reference, and assigning null makes the next read create a fresh empty
       /// one.
       /// </summary>
       private IList<TolidFormulaItemDATA> _theTolidFormulaItem;
       public IList<TolidFormulaItemDATA> TheTolidFormulaItem
       {
           get
           {
               if (_theTolidFormulaItem == null)
                   _theTolidFormulaItem = new List<TolidFormulaItemDATA>();
               return _theTolidFormulaItem;
           }
           set { _theTolidFormulaItem = value; }
       }

       /// <summary>
       /// InvoiceTime and InvoiceDate are strings, unlike the DateTime SanadDate in SanadDATA, so
       /// no parsing or format check happens here.
       /// </summary>
       private string _InvoiceTime;
       public string InvoiceTime
       {
           get { return _InvoiceTime; }
           set { _InvoiceTime = value; }
       }

       private string _InvoiceDate;
       public string InvoiceDate
       {
           get { return _InvoiceDate; }
           set { _InvoiceDate = value; }
       }

       /// <summary>
       /// InvoiceType and TypeLine are chars and hold '\0', the default char, until set.
       /// </summary>
       private char _InvoiceType;
       public char InvoiceType
       {
           get { return _InvoiceType; }
           set { _InvoiceType = value; }
       }

       /// <summary>
       /// Few is the formula's own quantity and is not derived from its items.
       /// </summary>
       private decimal _Few;
       public decimal Few
       {
           get { return _Few; }
           set { _Few = value; }
       }

       private char _TypeLine;
       public char TypeLine
       {
           get { return _TypeLine; }
           set { _TypeLine = value; }
       }


       /// <summary>
       /// MyTimeStamp returns the stored array itself, so writing into it after a read changes the
       /// value held here; it is null on a fresh instance.
       /// </summary>
       private byte[] _myTimeStamp;
       public byte[] MyTimeStamp
       {
           get { return _myTimeStamp; }
           set { _myTimeStamp = value; }
       }

       /// <summary>
       /// SubFormulList is kept apart from TheTolidFormulaItem; adding to one leaves the other
       /// unchanged.
       /// </summary>
       private IList<TolidFormulInFormulaDATA> _SubFormulList;
       public IList<TolidFormulInFormulaDATA> SubFormulList
       {
           get
           {
               if (_SubFormulList == null)
                   _SubFormulList = new List<TolidFormulInFormulaDATA>();
               return _SubFormulList;
           }
           set { _SubFormulList = value; }
       }


       private IList<TolidFormula_HazinehSarfaslDATA> _theTolidFormula_HazinehSarfasl;
       public IList<TolidFormula_HazinehSarfaslDATA> TheTolidFormula_HazinehSarfasl
       {
           get
           {
               if (_theTolidFormula_HazinehSarfasl == null)
                   _theTolidFormula_HazinehSarfasl = new List<TolidFormula_HazinehSarfaslDATA>();
               return _theTolidFormula_HazinehSarfasl;
           }
           set { _theTolidFormula_HazinehSarfasl = value; }
       }

    }
}
