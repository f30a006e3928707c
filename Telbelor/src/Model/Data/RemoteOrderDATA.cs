/*
 * Holds a remote order header with its customer, date, time, description, totals and item list.
 * TheCustomer and TheRemoteOrderItem are created empty on first read, so they do not return null.
 * The totals are plain decimals and are not recomputed from the items: adding to the list leaves
 * TotalPrice and TotalProduct unchanged.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Telbelor.Model.Data
{
    public class RemoteOrderDATA
    {

        private int _RemoteOrderId;
        public int RemoteOrderId
        {
            get
            {
                return this._RemoteOrderId;
            }
            set
            {
                this._RemoteOrderId = value;
            }
        }

        /// <summary>
        /// Not linked to TheCustomer. Setting this id does not load a customer, and assigning a
        /// customer does not update this id.
        /// </summary>
        private int _CustomerId;
        public int CustomerId
        {
            get
            {
                return this._CustomerId;
            }
            set
            {
                this._CustomerId = value;
            }
        }

        /// <summary>
        /// The first read while the field is null creates an empty CustomerData. Assigning null
        /// resets it, so the next read returns a fresh empty object.
        /// </summary>
        private CustomerData _theCustomer;
        public CustomerData TheCustomer
        {
            get
            {
                if( this._theCustomer == null)
                {
                    this._theCustomer = new CustomerData();
                }
                return this._theCustomer;
            }
            set
            {
                this._theCustomer = value;
            }
        }

        /// <summary>
        /// Reads DateTime.MinValue until it is set. OrderTime is a separate string and is never
        /// merged into this value.
        /// </summary>
        private DateTime _OrderDate;
        public DateTime OrderDate
        {
            get
            {
                return this._OrderDate;
            }
            set
            {
                this._OrderDate = value;
            }
        }

        private string _OrderTime;
        public string OrderTime
        {
            get
            {
                return this._OrderTime;
            }
            set
            {
                this._OrderTime = value;
            }
        }

        private string _Description;
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
            }
        }

        /// <summary>
        /// Decimals, so fractional totals are kept exactly. They are only what the caller last set,
        /// and they can disagree with the items in TheRemoteOrderItem.
        /// </summary>
        private decimal _TotalPrice;
        public decimal TotalPrice
        {
            get
            {
                return this._TotalPrice;
            }
            set
            {
                this._TotalPrice = value;
            }
        }

        private decimal _TotalProduct;
        public decimal TotalProduct
        {
            get
            {
                return this._TotalProduct;
            }
            set
            {
                this._TotalProduct = value;
            }
        }
        /// <summary>
        /// Created as an empty List on first read, so callers can Add without a null check. The
        /// setter keeps the given reference, so changes to the caller's list are seen through this
        /// property.
        /// </summary>
        private IList<RemoteOrderItemDATA> _theRemoteOrderItem;
        public IList<RemoteOrderItemDATA> TheRemoteOrderItem
        {
            get
            {
                if (this._theRemoteOrderItem == null)
                {
                    this._theRemoteOrderItem = new List<RemoteOrderItemDATA>();
                }
                return this._theRemoteOrderItem;
            }
            set
            {
                this._theRemoteOrderItem = value;
            }
        }


    }
}
