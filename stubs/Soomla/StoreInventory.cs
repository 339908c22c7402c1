// Stand-in for the Soomla store plug-in (Soomla.Store), a billing service that can't be had here.
// Balances are kept in memory for the run. Nothing is equipped (unpaid) until a test's own call
// equips a good; nothing in the game or the example does.
using System.Collections.Generic;

namespace Soomla.Store {

	public static class StoreInventory {
		static readonly Dictionary<string, int> balances = new Dictionary<string, int>();
		static readonly HashSet<string> equipped = new HashSet<string>();

		public static void GiveItem (string itemId, int amount) { balances[itemId] = GetItemBalance(itemId) + amount; }
		public static int GetItemBalance (string itemId) { int balance; balances.TryGetValue(itemId, out balance); return balance; }
		public static void EquipVirtualGood (string goodItemId) { equipped.Add(goodItemId); }
		public static bool IsVirtualGoodEquipped (string goodItemId) { return equipped.Contains(goodItemId); }

		internal static void Clear () {
			balances.Clear();
			equipped.Clear();
		}
	}
}
