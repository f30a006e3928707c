/*
 * Holds one record as plain get/set properties with no checks, so any value, including null
 * strings and default dates, passes through unchanged. The only logic is in the item list getter,
 * which creates an empty list on first read, so callers can add items without allocating one. Two
 * invoice ids, a user id and the item list sit side by side, and nothing in the class keeps them
 * consistent with each other.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class AnbarGardaniDATA
    {
        private int _AnbarGardaniId;
        private DateTime _SabtDate;
        private int _UserId;
        private string _Description;
        private bool _TaeedShodeh;
        private int _ForoshInvoiceId;
        private int _KharidInvoiceId;
        private IList<AnbarGardaniItemDATA> _theAnbarGardaniItem;
        private byte[] _myTimeStamp;
        private bool _HasExistDate;
        private DateTime _ExistDate;

        public int AnbarGardaniId
        {
            get { return _AnbarGardaniId; }
            set { _AnbarGardaniId = value; }
        }
 
        public DateTime SabtDate
        {
            get { return _SabtDate; }
            set { _SabtDate = value; }
        }

        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public bool TaeedShodeh
        {
            get { return _TaeedShodeh; }
            set { _TaeedShodeh = value; }
        }

        public int ForoshInvoiceId
        {
            get { return _ForoshInvoiceId; }
            set { _ForoshInvoiceId = value; }
        }

        public int KharidInvoiceId
        {
            get { return _KharidInvoiceId; }
            set { _KharidInvoiceId = value; }
        }

        /// <summary>
        /// Reading never yields null. An unset or null-assigned list is replaced by a new empty
        /// List, which is stored, so repeated reads return the same list and items added through it
        /// stay on the object.
        /// </summary>
        public IList<AnbarGardaniItemDATA> TheAnbarGardaniItem
        {
            get 
            {
                if (this._theAnbarGardaniItem == null)
                {
                    this._theAnbarGardaniItem = new List<AnbarGardaniItemDATA>();
                }
                return _theAnbarGardaniItem; 
            }
            set { _theAnbarGardaniItem = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
        
        public bool HasExistDate
        {
            get { return _HasExistDate; }
            set { _HasExistDate = value; }
        }
        
        /// <summary>
        /// Independent of HasExistDate: the class never clears or checks it, and an unset value
        /// reads as DateTime.MinValue.
        /// </summary>
        public DateTime ExistDate
        {
            get { return _ExistDate; }
            set { _ExistDate = value; }
        }
    }
 }
