using UnityEngine;

/// <summary>
/// Simple script to support equipment slots -- dragging item icons in and out of them.
/// </summary>

[AddComponentMenu("NGUI/Examples/UI Equipment Slot")]
public class UIEquipmentSlot : UIItemSlot
{
	public InvEquipment equipment;
	public InvBaseItem.Slot slot;

	protected override InvGameItem observedItem { get { return (equipment != null) ? equipment.GetItem(slot) : null; } }
	/// <summary>
	/// With no equipment nothing is stored and the offered item comes back unchanged.
	/// </summary>
	protected override InvGameItem Replace (InvGameItem item) { return (equipment != null) ? equipment.Replace(slot, item) : item; }
}
