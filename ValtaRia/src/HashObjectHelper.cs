/*
 * Normalizes key presence on hash objects: EnsureKey adds a key with a null value only when it is
 * absent, and EnsureNoKey removes one only when present, so repeated calls change nothing.
 */
using System.Collections.Generic;
using Carpa.Collections;

namespace ValtaRia
{
    public class HashObjectHelper
    {
        public static void EnsureKey(HashObject obj, string str)
        {
            if (!obj.ContainsKey(str))
            {
                obj.Add(str, null);
            }
        }

        public static void EnsureKey(IHashObject obj, string str)
        {
            if (!obj.ContainsKey(str))
            {
                obj.Add(str, null);
            }
        }

        public static void EnsureNoKey(HashObject obj, string str)
        {
            if (obj.ContainsKey(str))
            {
                obj.Remove(str);
            }
        }
    }
}
