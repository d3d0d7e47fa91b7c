using UnityEngine;

/// <summary>
/// Simple script that equips a random item with a random quality when clicked.
/// </summary>

[AddComponentMenu("NGUI/Examples/Equip Random Item")]
public class EquipRandomItem : MonoBehaviour
{
	public InvEquipment equipment;

	void OnClick ()
	{
		if (equipment == null) return;

		// Retrieve the first set of items
		System.Collections.Generic.List<InvBaseItem> items = InvDatabase.list[0].items;
		// Stops here because an empty list has no index for Random.Range to pick.
		if (items.Count == 0) return;

		// Experiment a little
		int count = 12;

		// Pick a random item
		int index = Random.Range(0, items.Count);
		// The list position is passed as the item's ID, tying the ID to its place in the first
		// set.
		InvBaseItem bi = items[index];

		// Create a new item
		InvGameItem item = new InvGameItem(index, bi);

		// Experiment a little
		item.quality = (InvGameItem.Quality)Random.Range(0, count);

		// Set the item level
		item.itemLevel = NGUITools.RandomRange(bi.minItemLevel, bi.maxItemLevel);

		// Equip the new item
		equipment.Equip(item);
	}
}
