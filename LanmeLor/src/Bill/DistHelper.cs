/*
 * Adds an extension that copies each IList element into a new List<IHashObject>; a non-IHashObject
 * element makes the cast throw.
 */
using System.Collections;
using System.Collections.Generic;
using Galbenia.Web.Script;
using Galbenia.Web.Ajax;
namespace LanmeLor.Bill
{
    public static class DistHelper
    {
        public static List<IHashObject> TransformList(this IList list)
        {
            List<IHashObject> result = new List<IHashObject>();
            foreach (IHashObject item in list)
            {
                result.Add(item);
            }
            return result;
        }
    }
}
