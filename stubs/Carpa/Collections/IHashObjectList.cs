// Stand-in for the client framework's Carpa.Collections.IHashObjectList (the Carpa framework is not in the tree):
// a list of hash objects, such as the rows of a table the server sends.
namespace Carpa.Collections
{
    using System.Collections;
    using System.Collections.Generic;

    public interface IHashObjectList : IList, IEnumerable<IHashObject>
    {
        new IHashObject this[int index] { get; set; }
    }
}
