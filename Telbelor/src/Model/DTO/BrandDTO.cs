/*
 * Holds a brand's id, name and code as plain get/set properties. BrandCode is a string, so a code
 * keeps leading zeros exactly as given, and it reads null until set.
 */
namespace Telbelor.Model.DTO
{
    public class BrandDTO
    {
        
        private int _BrandId; 
        private string _BrandName; 
        private string _BrandCode; 

        public int BrandId 
        { 
            set { _BrandId = value; } 
            get { return _BrandId; } 
        } 

        public string BrandName 
        { 
            set { _BrandName = value; } 
            get { return _BrandName; } 
        } 

        public string BrandCode 
        { 
            set { _BrandCode = value; } 
            get { return _BrandCode; } 
        } 

    }
}
