// Stand-in for the client framework's Carpa.Collections.HashObjectList (the Carpa framework is not in the tree).
namespace Carpa.Collections
{
    using System.Collections;
    using System.Collections.Generic;

    public class HashObjectList : List<IHashObject>, IHashObjectList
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
    }
}
