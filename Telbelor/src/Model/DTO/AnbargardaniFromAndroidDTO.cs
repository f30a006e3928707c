/*
 * Carries one row of values as independent get/set properties, none of which checks or derives
 * another. It keeps two separate date and time pairs: AnbargadaniDate with AnbargardaniTime, and
 * SabtDate with SabtTime. In each pair the date is a DateTime and the time is a string. It also
 * keeps two user names, UserName and SabtkonandehUserName, and nothing ties the members of a pair
 * together.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class AnbargardaniFromAndroidDTO
    {
        
        /// <summary>
        /// The ints start at 0, so an unassigned id, number, Shenaseh or FewRadif reads the same as
        /// an explicit zero.
        /// </summary>
        private int _AnbargardaniFromAndroidId; 
        private int _AnbargardaniNumber; 
        private DateTime _AnbargadaniDate; 
        /// <summary>
        /// The time is held as a string beside the DateTime, so the class neither parses it nor
        /// checks it against AnbargadaniDate.
        /// </summary>
        private string _AnbargardaniTime; 
        private string _UserName; 
        private int _Shenaseh; 
        private int _FewRadif; 
        /// <summary>
        /// SabtShodeh is a string, not a bool, so any text assigned comes back as is; it reads null
        /// until set.
        /// </summary>
        private string _SabtShodeh; 
        private DateTime _SabtDate; 
        private string _SabtTime; 
        private string _SabtkonandehUserName; 
        /// <summary>
        /// Selected starts false, and no other member changes it.
        /// </summary>
        private Boolean _Selected; 

        public int AnbargardaniFromAndroidId 
        { 
            set { _AnbargardaniFromAndroidId = value; } 
            get { return _AnbargardaniFromAndroidId; } 
        } 

        public int AnbargardaniNumber 
        { 
            set { _AnbargardaniNumber = value; } 
            get { return _AnbargardaniNumber; } 
        } 

        public DateTime AnbargadaniDate 
        { 
            set { _AnbargadaniDate = value; } 
            get { return _AnbargadaniDate; } 
        } 
        
        public string AnbargardaniTime 
        { 
            set { _AnbargardaniTime = value; } 
            get { return _AnbargardaniTime; } 
        } 
 
        public string UserName 
        { 
            set { _UserName = value; } 
            get { return _UserName; } 
        } 
 
        public int Shenaseh 
        { 
            set { _Shenaseh = value; } 
            get { return _Shenaseh; } 
        } 

        public int FewRadif 
        { 
            set { _FewRadif = value; } 
            get { return _FewRadif; } 
        } 

        public string SabtShodeh 
        { 
            set { _SabtShodeh = value; } 
            get { return _SabtShodeh; } 
        } 
        
        public DateTime SabtDate 
        { 
            set { _SabtDate = value; } 
            get { return _SabtDate; } 
        } 
        
        public string SabtTime 
        { 
            set { _SabtTime = value; } 
            get { return _SabtTime; } 
        } 

        public string SabtkonandehUserName 
        { 
            set { _SabtkonandehUserName = value; } 
            get { return _SabtkonandehUserName; } 
        } 

        public Boolean Selected 
        { 
            set { _Selected = value; } 
            get { return _Selected; } 
        } 

    }
}
