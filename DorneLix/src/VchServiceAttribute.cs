/*
 * Declares an attribute that carries a single Type, fixed once by its constructor.
 */
using System;

namespace DorneLix
{
    public class VchServiceAttribute : Attribute
    {
        public Type Type { get; private set; }

        public VchServiceAttribute(Type type)
        {
            Type = type;
        }
    }
}
