/*
 * Holds the header of one Havaleh as plain properties: id, number, date, source store name,
 * description and user name. The backing fields are declared together above the properties, and
 * each property only reads or writes its own field.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class HavalehDTO
    {
        private int _InvoiceId;
        /// <summary>
        /// InvoiceNumber is separate from InvoiceId. Both default to 0, and nothing here keeps them
        /// unique or related.
        /// </summary>
        private int _InvoiceNumber;
        private DateTime _InvoiceDate;
        private string _AnbarSourceName;
        private string _Description;
        private string _UserName;


        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }
        public int InvoiceNumber
        {
            get { return _InvoiceNumber; }
            set { _InvoiceNumber = value; }
        }
        public DateTime InvoiceDate
        {
            get { return _InvoiceDate; }
            set { _InvoiceDate = value; }
        }
        public string AnbarSourceName
        {
            get { return _AnbarSourceName; }
            set { _AnbarSourceName = value; }
        }
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
    }
}
