/*
 * Finds an item by name: the first item in list order whose Names contains the name wins, and null
 * comes back when none matches.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Scripts.Models.Items;

namespace Assets.Scripts.Models.Factories
{
    public class ItemBasePool
    {
        public List<ItemBase> Items = new List<ItemBase>();

        public ItemBase GetItem(string name)
        {
            return Items.FirstOrDefault(item => item.Names.Contains(name));
        }
    }
}
