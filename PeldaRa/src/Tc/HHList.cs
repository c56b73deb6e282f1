/*
 * List wrapper for values of type T that skips duplicates when adding, by checking the inner
 * list's Contains. It also offers indexed access, removal and non-generic enumeration.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace PeldaRa.Tc
{
    public class HHList<T> : IEnumerable
    {
        private IList<T> list;
        public int Count { get { return list.Count; } }
        public T this[int index] { get { return this.list[index]; } set { list[index] = value; } }

        public IEnumerator GetEnumerator()
        {
            return this.list.GetEnumerator();
        }

        public void Add(T t)
        {
            // Adding an item that is already present is silently ignored, and each Add scans the
            // whole list first.
            if (!(this.list.Contains(t)))
                this.list.Add(t);
        }

        public bool Remove(T t)
        { return this.list.Remove(t); }

        public bool Contains(T t)
        { return this.list.Contains(t); }

        public void Clear()
        { this.list.Clear(); }

        public void RemoveAt(int index)
        {
            this.list.RemoveAt(index);
        }

        public HHList()
        { this.list = new List<T>(); }
    }
}
