/*
 * Holds one line of a SanadFromBanch record as plain values: three code strings, a line comment,
 * Bed and Bes amounts and a TypeLine string, with no checks or derived values.
 */
namespace Telbelor.Model.Data
{
   public class SanadDetailFromBanchDATA
    {
      /// <summary>
      /// The line's own id is a long, while SanadFromBanchId, which ties it to its parent, is an
      /// int.
      /// </summary>
      private long _SanadDetailFromBanchId;
      public long SanadDetailFromBanchId
      {
          get { return _SanadDetailFromBanchId; }
          set { _SanadDetailFromBanchId = value; }
      }

      private int _SanadFromBanchId;
      public int SanadFromBanchId
      {
          get { return _SanadFromBanchId; }
          set { _SanadFromBanchId = value; }
      }

      private string _Col_Code;
      public string Col_Code
      {
          get { return _Col_Code; }
          set { _Col_Code = value; }
      }

      private string _Moien_Code;
      public string Moien_Code
      {
          get { return _Moien_Code; }
          set { _Moien_Code = value; }
      }

      private string _Tafzili_Code;
      public string Tafzili_Code
      {
          get { return _Tafzili_Code; }
          set { _Tafzili_Code = value; }
      }

      private string _CommentLine;
      public string CommentLine
      {
          get { return _CommentLine; }
          set { _CommentLine = value; }
      }

      /// <summary>
      /// Bed and Bes are stored separately with no rule between them, so a line can hold both, one
      /// or neither as nonzero.
      /// </summary>
      private decimal _Bed;
      public decimal Bed
      {
          get { return _Bed; }
          set { _Bed = value; }
      }

      private decimal _Bes;
      public decimal Bes
      {
          get { return _Bes; }
          set { _Bes = value; }
      }

      /// <summary>
      /// TypeLine is a string here, unlike the char TypeLine of TolidFormulaDATA.
      /// </summary>
      private string _TypeLine;
      public string TypeLine
      {
          get { return _TypeLine; }
          set { _TypeLine = value; }
      }
    }
}
