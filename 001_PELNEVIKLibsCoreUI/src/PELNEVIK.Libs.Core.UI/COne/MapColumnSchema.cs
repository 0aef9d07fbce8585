/*
 * A non-generic IDictionary that stores each value under its key's ToString text, backed by a
 * Dictionary<string, object>. Two different key objects with the same text therefore share one
 * entry. Reading a missing key returns an empty string rather than throwing, and assigning through
 * the indexer adds or replaces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

namespace PELNEVIK.Libs.Core.UI.COne
{
    public class MapColumnSchema : IDictionary
    {
        private Dictionary<string, object> _Data = new Dictionary<string, object>();

        public void Add(object key, object value)
        {
            // Throws if an entry with the same key text already exists.
            _Data.Add(key.ToString(), value);
        }

        public void Clear()
        {
            _Data.Clear();
        }

        public bool Contains(object key)
        {
            // The null check comes first so that ToString is never called on a null key; a null
            // key gives false.
            return !ReferenceEquals(key, null) && _Data.ContainsKey(key.ToString());
        }

        public IDictionaryEnumerator GetEnumerator()
        {
            return _Data.GetEnumerator();
        }

        public bool IsFixedSize
        {
            get { return false; }
        }


        public bool IsReadOnly
        {
            get { return false; }
        }


        public ICollection Keys
        {
            get { return _Data.Keys; }
        }

        public void Remove(object key)
        {
            _Data.Remove(key.ToString());
        }

        public ICollection Values
        {
            get { return _Data.Values; }
        }

        public object this[object key]
        {
            get
            {
                // A missing or null key returns an empty string, so on an empty map this["x"]
                // yields "" rather than an exception.
                if (!Contains(key))
                {
                    return string.Empty;
                }
                return _Data[key.ToString()];
            }
            set
            {
                // An existing entry is overwritten, so the setter never hits Add's duplicate-key
                // exception.
                if (Contains(key))
                {
                    _Data[key.ToString()] = value;
                }
                else
                {
                    _Data.Add(key.ToString(), value);
                }
            }
        }

        public KeyValuePair<string, object> GetAt(int index)
        {
            // ElementAt walks the enumeration up to the index and throws
            // ArgumentOutOfRangeException when the index is out of range.
            return _Data.ElementAt(index);
        }



        #region ICollection Members

        public void CopyTo(Array array, int index)
        {
            ((ICollection)_Data).CopyTo(array, index);
        }

        public int Count
        {
            get { return _Data.Count; }
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        public object SyncRoot
        {
            get { return false; }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            return _Data.GetEnumerator();
        }

        #endregion
    }
}
