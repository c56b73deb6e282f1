// Stand-in for the client framework's Carpa.Collections.IHashObjectList (the Carpa framework is not in the tree):
// the server's list of hash objects, whose items the client reads as its own hash objects.
namespace Carpa.Collections
{
    using System.Collections.Generic;

    public interface IHashObjectList : Galbenia.Web.Script.IHashObjectList, IEnumerable<IHashObject>
    {
        new IHashObject this[int index] { get; set; }

        new IEnumerator<IHashObject> GetEnumerator();
    }
}
