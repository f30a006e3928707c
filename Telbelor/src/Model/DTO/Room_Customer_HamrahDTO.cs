/*
 * Holds one Room_Customer_Hamrah row with its id, PazireshDate and PazireshNumber, and the
 * customer, NafarAsli, country and Nesbat names, each as an expression-bodied property over its
 * own field.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class Room_Customer_HamrahDTO
    {
        private int _Room_Customer_HamrahId;
        public int Room_Customer_HamrahId { get => _Room_Customer_HamrahId; set => _Room_Customer_HamrahId = value; }
        private DateTime _PazireshDate;
        public DateTime PazireshDate { get => _PazireshDate; set => _PazireshDate = value; }
        /// <summary>
        /// PazireshNumber is a string, unlike the int id, so it can hold non-digit text; until it
        /// is set it reads null.
        /// </summary>
        private string _PazireshNumber;
        public string PazireshNumber { get => _PazireshNumber; set => _PazireshNumber = value; }
        private string _CustomerName;
        public string CustomerName { get => _CustomerName; set => _CustomerName = value; }
        private string _NafarAsliName;
        public string NafarAsliName { get => _NafarAsliName; set => _NafarAsliName = value; }
        private string _CountryName;
        public string CountryName { get => _CountryName; set => _CountryName = value; }
        private string _NesbatName;
        public string NesbatName { get => _NesbatName; set => _NesbatName = value; }
    }
}
