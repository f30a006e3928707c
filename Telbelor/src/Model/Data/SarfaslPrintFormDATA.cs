/*
 * Carries the options of a Sarfasl print form: four flags, a DaftarType, the Sarfasl name and
 * code, a ReportRange and two pairs of range limits, one by date and one by Sanad number. All
 * members are plain get and set pairs with no checks, so a FirstDate later than EndDate is kept as
 * given.
 */
using System;

namespace Telbelor.Model.Data
{
   public class SarfaslPrintFormDATA
    {
       private bool _SharheKoleSanad;
       public bool SharheKoleSanad
       {
           get { return _SharheKoleSanad; }
           set { _SharheKoleSanad = value; }
       }

       private bool _ProgramComment;
       public bool ProgramComment
       {
           get { return _ProgramComment; }
           set { _ProgramComment = value; }
       }

       private bool _ShomarehSabet;
       public bool ShomarehSabet
       {
           get { return _ShomarehSabet; }
           set { _ShomarehSabet = value; }
       }

       private bool _MovaghatSanad;
       public bool MovaghatSanad
       {
           get { return _MovaghatSanad; }
           set { _MovaghatSanad = value; }
       }

       private int _DaftarType;
       public int DaftarType
       {
           get { return _DaftarType; }
           set { _DaftarType = value; }
       }

       private string _SarfaslName;
       public string SarfaslName
       {
           get { return _SarfaslName; }
           set { _SarfaslName = value; }
       }

       private string _SarfaslCode;
       public string SarfaslCode
       {
           get { return _SarfaslCode; }
           set { _SarfaslCode = value; }
       }

       /// <summary>
       /// ReportRange is an int, and the date pair and the number pair are both held at once;
       /// nothing here picks which pair applies.
       /// </summary>
       private int _ReportRange;
       public int ReportRange
       {
           get { return _ReportRange; }
           set { _ReportRange = value; }
       }

       private DateTime _FirstDate;
       public DateTime FirstDate
       {
           get { return _FirstDate; }
           set { _FirstDate = value; }
       }

       private DateTime _EndDate;
       public DateTime EndDate
       {
           get { return _EndDate; }
           set { _EndDate = value; }
       }

       /// <summary>
       /// The Sanad number limits are strings, not ints as in SanadDATA, so a plain text comparison
       /// puts "10" before "9".
       /// </summary>
       private string _FirstSanadNumber;
       public string FirstSanadNumber
       {
           get { return _FirstSanadNumber; }
           set { _FirstSanadNumber = value; }
       }

       private string _EndSanadNumber;
       public string EndSanadNumber
       {
           get { return _EndSanadNumber; }
           set { _EndSanadNumber = value; }
       }
    }
}
