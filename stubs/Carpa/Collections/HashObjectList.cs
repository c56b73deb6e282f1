// Stand-in for the client framework's Carpa.Collections.HashObjectList (the Carpa framework is not in the tree).
namespace Carpa.Collections
{
    using System.Collections;
    using System.Collections.Generic;

    public class HashObjectList : Galbenia.Web.Script.HashObjectList, IHashObjectList
    {
        public HashObjectList()
        {
        }

        public HashObjectList(IEnumerable items)
        {
            foreach (object item in items)
            {
                this.Add((IHashObject)item);
            }
        }

        public new IHashObject this[int index]
        {
            get { return (IHashObject)base[index]; }
            set { base[index] = value; }
        }

        public new IEnumerator<IHashObject> GetEnumerator()
        {
            for (int i = 0; i < this.Count; i++)
            {
                yield return this[i];
            }
        }
    }
}
