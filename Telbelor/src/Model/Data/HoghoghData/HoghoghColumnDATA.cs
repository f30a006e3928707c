/*
 * Describes a Hoghogh column for a given Year and Month, with its titles, alias, code, type, flags
 * such as IsActive and ShowInHoghoghFish, and its formula entries.
 */
using System.Collections.Generic;

namespace Telbelor.Model.Data.HoghoghData
{
    public class HoghoghColumnDATA
    {
        public string AliasName { get; set; }
        public int ColumnCode { get; set; }
        public int ColumnType { get; set; }
        public int HoghoghColumnId { get; set; }
        public bool IsActive { get; set; }
        public string LatinTitleName { get; set; }
        public bool MashmooleBimeh { get; set; }
        public bool MashmooleMaliat { get; set; }
        public int Month { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public bool ShowInHoghoghFish { get; set; }
        /// <summary>
        /// Unlike the lazily created lists in other classes, this auto-property stays null until
        /// assigned, so callers must check it before iterating.
        /// </summary>
        public IList<HoghoghColFormulDATA> TheHoghoghColFormul { get; set; }
        public string TilteName { get; set; }
        public string TitleInHoghoghFish { get; set; }
        public int Year { get; set; }
    }
}
