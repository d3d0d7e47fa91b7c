// Stand-in for NGUI's example inventory system (item databases, items, equipment, item slots), which the
// project's NGUI example scripts (EquipItems, EquipRandomItem, UIEquipmentSlot) build on.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class InvBaseItem
{
    public enum Slot { None, Weapon, Shield, Body, Shoulder, Bracers, Boots, Trinket }

    public int id16;
    public string name;
    public Slot slot;
    public int minItemLevel = 1;
    public int maxItemLevel = 50;
}

public class InvGameItem
{
    public enum Quality { Broken, Cursed, Damaged, Worn, Sturdy, Polished, Improved, Crafted, Superior, Enchanted, Epic, Legendary }

    public int itemID;
    public InvBaseItem baseItem;
    public Quality quality = Quality.Sturdy;
    public int itemLevel = 1;

    public InvGameItem(int id, InvBaseItem bi) { itemID = id; baseItem = bi; }
    public string name { get { return baseItem == null ? null : quality + " " + baseItem.name; } }
}

// A set of items; every enabled database is in `list`.
public class InvDatabase : MonoBehaviour
{
    static readonly List<InvDatabase> enabledDatabases = new List<InvDatabase>();
    public List<InvBaseItem> items = new List<InvBaseItem>();

    public static InvDatabase[] list { get { return enabledDatabases.Where(d => d != null).ToArray(); } }

    void OnEnable() { enabledDatabases.Add(this); }
    void OnDisable() { enabledDatabases.Remove(this); }

    public static InvBaseItem FindByID(int id)
    {
        return list.SelectMany(d => d.items).FirstOrDefault(i => i.id16 == id);
    }
}

// One item per slot.
public class InvEquipment : MonoBehaviour
{
    readonly Dictionary<InvBaseItem.Slot, InvGameItem> items = new Dictionary<InvBaseItem.Slot, InvGameItem>();

    public InvGameItem[] equippedItems { get { return items.Values.ToArray(); } }

    // Puts the item in its slot and gives back what was there.
    public InvGameItem Replace(InvBaseItem.Slot slot, InvGameItem item)
    {
        InvGameItem previous = GetItem(slot);
        if (item == null) items.Remove(slot); else items[slot] = item;
        return previous;
    }

    public InvGameItem Equip(InvGameItem item)
    {
        return item == null || item.baseItem == null ? item : Replace(item.baseItem.slot, item);
    }

    public InvGameItem GetItem(InvBaseItem.Slot slot)
    {
        return items.TryGetValue(slot, out InvGameItem item) ? item : null;
    }
}

// A slot on screen: its label shows the observed item, and a click swaps that item with the one in hand.
public abstract class UIItemSlot : MonoBehaviour
{
    public UILabel label;
    static InvGameItem held;

    public static InvGameItem heldItem { get { return held; } set { held = value; } }

    protected abstract InvGameItem observedItem { get; }
    protected abstract InvGameItem Replace(InvGameItem item);

    void OnClick() { held = Replace(held); }

    void Update()
    {
        InvGameItem item = observedItem;
        if (label != null) label.text = item != null ? item.name : "";
    }
}
