using UnityEngine;

/// <summary>
/// Quite simple: equips random items using the specified item IDs.
/// </summary>

[AddComponentMenu("NGUI/Examples/Equip Items")]
public class EquipItems : MonoBehaviour
{
	public int[] itemIDs;

	void Start ()
	{
		// A null or empty list equips nothing, but the component still removes itself.
		if (itemIDs != null && itemIDs.Length > 0)
		{
			// Get the InvEquipment class
			InvEquipment eq = GetComponent<InvEquipment>();
			if (eq == null) eq = gameObject.AddComponent<InvEquipment>();

			// Add the specified item
			int count = 12;
			for (int i = 0, imax = itemIDs.Length; i < imax; ++i)
			{
				int id = itemIDs[i];
				InvBaseItem baseItem = InvDatabase.FindByID(id);

				if (baseItem != null)
				{
					// Create a new item
					InvGameItem item = new InvGameItem(id, baseItem);

					// Experiment a little
					item.quality = (InvGameItem.Quality)Random.Range(0, count);

					// Set the item level
					item.itemLevel = NGUITools.RandomRange(baseItem.minItemLevel, baseItem.maxItemLevel);

					// Equip the item
					eq.Equip(item);
				}
				else Debug.LogWarning("Can't resolve the item ID of " + id);
			}
		}
		// Removes only this component after its one run; the equipment it added stays.
		Destroy(this);
	}
}
