/*
 * Holds one record's values as plain get/set properties with no checks or side effects. SabtDate
 * reads as DateTime.MinValue until it is assigned, and the three strings read null.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class AnbarGardaniDTO
    {
        
        private int _AnbarGardaniId; 
        private DateTime _SabtDate; 
        private string _UserName; 
        private string _Description;
        /// <summary>
        /// TaeedShodeh is held as text rather than a bool, so whatever string is assigned comes
        /// back unchanged.
        /// </summary>
        private string _TaeedShodeh; 

        public int AnbarGardaniId 
        { 
            set { _AnbarGardaniId = value; } 
            get { return _AnbarGardaniId; } 
        } 

        public DateTime SabtDate 
        { 
            set { _SabtDate = value; } 
            get { return _SabtDate; } 
        } 
        
        public string UserName 
        { 
            set { _UserName = value; } 
            get { return _UserName; } 
        } 
 
        public string Description 
        { 
            set { _Description = value; } 
            get { return _Description; } 
        } 
 
        public string TaeedShodeh 
        { 
            set { _TaeedShodeh = value; } 
            get { return _TaeedShodeh; } 
        } 

    }
}
