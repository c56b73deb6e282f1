/*
 * Loads a table of named column-change handlers once, in the static constructor, and ChangeCloumn
 * passes a row's data to the handler registered under the given name.
 */
using System.Collections.Generic;
using Carpa.Collections;

namespace ValtaRia
{
    public class GridRowCalculateHandler
    {
        private static IDictionary<string, ICloumnChange> dictionaryHandle = null;

        static GridRowCalculateHandler()
        {
            dictionaryHandle = CalculateHandler.GetChangeHandles();
        }
        public GridRowCalculateHandler()
        {
        }

        public static void ChangeCloumn(string handleName, IHashObject data)
        {
            dictionaryHandle[handleName].CloumnChange(data);
        }
    }
}
