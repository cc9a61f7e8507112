/*
 * A bindable key and value with an integer Order. CompareTo ranks pairs by Order alone, so two
 * pairs with the same Order compare as equal whatever their text.
 */
using Prism.Mvvm;
using System;

namespace SystemMonitorMgr.Models
{
    public class OrderedKeyValuePair : BindableBase, IComparable
    {
        private int _order;
        private string _key;
        private string _value;

        public int Order
        {
            get { return _order; }

            set { SetProperty(ref _order, value); }
        }
        
        public String Key
        {
            get { return _key; }

            set { SetProperty(ref _key, value); }
        }

        public String Value
        {
            get { return _value; }

            set { SetProperty(ref _value, value); }
        }

        public OrderedKeyValuePair(int order, string key, string value)
        {
            _order = order;
            _key = key;
            _value = value;
        }

        /// <summary>
        /// Order defaults to 0, the same position as the first row of a list built with explicit
        /// orders.
        /// </summary>
        public OrderedKeyValuePair(string key, string value)
        {
            _order = 0;
            _key = key;
            _value = value;

        }

        /// <summary>
        /// Only an object of exactly this type is compared; anything else, including a subclass,
        /// returns -1. Example: Order 2 against Order 10 gives -1, and Order 12 against Order 10
        /// gives 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj.GetType() == typeof(OrderedKeyValuePair))
            {
                OrderedKeyValuePair o = obj as OrderedKeyValuePair;
                if (o == null)
                {
                    return -1;
                }

                if (_order < o.Order)
                {
                    return -1;
                }
                else if (_order == o.Order)
                {
                    return 0;
                } else if (_order > o.Order)
                {
                    return 1;
                }
            }

            return -1;
        }
    }
}
