/*
 * Exercises NGUI example scripts: an item database with equipment slots, mouse-driven pan and
 * spin, plain spin and look-at motion, a colour-by-name setter and a shader quality switch. Each
 * test builds its objects, advances frames or sends NGUI-style messages, then checks component
 * state.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class NguiExampleTests : GameTest
{
    [Fact]
    public void ExampleInventoryEquipsItemsAndSlotsShowAndSwapThem()
    {
        var db = Game.Add<InvDatabase>("Database");
        db.items.Add(new InvBaseItem { id16 = 7, name = "Sword", slot = InvBaseItem.Slot.Weapon, minItemLevel = 3, maxItemLevel = 4 });
        db.items.Add(new InvBaseItem { id16 = 9, name = "Shield", slot = InvBaseItem.Slot.Shield });
        var equip = Game.Add<EquipItems>("Hero");
        // ID 42 is not in the database, so only the sword is equipped and a warning for 42 is
        // logged.
        equip.itemIDs = new[] { 7, 42 };
        var slot = Game.Add<UIEquipmentSlot>("WeaponSlot");
        slot.slot = InvBaseItem.Slot.Weapon;
        slot.label = Game.Add<UILabel>("WeaponLabel");

        Game.Frames(2);
        InvEquipment hero = equip.gameObject.GetComponent<InvEquipment>();
        // After two frames the equip script has destroyed itself, leaving an InvEquipment on the
        // hero.
        Assert.False(equip);
        InvGameItem sword = hero.GetItem(InvBaseItem.Slot.Weapon);
        Assert.True(sword.itemID == 7 && sword.itemLevel >= 3 && sword.itemLevel <= 4);
        Assert.Contains("Warning: Can't resolve the item ID of 42", Debug.lines);

        slot.equipment = hero;
        Game.Frames(1);
        // The slot label is the item's quality followed by its name.
        Assert.Equal(sword.quality + " Sword", slot.label.text);
        Game.Click(slot);
        // Clicking the slot lifts the sword into the static held item, and the next frame shows
        // the slot empty.
        Assert.Same(sword, UIItemSlot.heldItem);
        Game.Frames(1);
        Assert.Equal("", slot.label.text);

        var random = Game.Add<EquipRandomItem>("RandomButton");
        random.equipment = hero;
        Game.Click(random);
        InvGameItem picked = hero.equippedItems.Single();
        // The picked item's ID indexes the database list, so its base item must be that very
        // entry.
        Assert.Same(db.items[picked.itemID], picked.baseItem);
    }

    [Fact]
    public void ExampleMotionsPanSpinAndLookAtTarget()
    {
        Time.timeScale = 0f;
        var pan = Game.Add<PanWithMouse>("Pan");
        Input.mousePosition = new Vector3(Screen.width, Screen.height / 2, 0);
        var drag = Game.Add<SpinWithMouse>("Drag");
        drag.target = Game.Make("Model").transform;
        Game.Frames(3);
        // Real time moves while game time stands still: 0.1 s per frame takes half the way to the full 5 degrees.
        Assert.Equal(3.75f, pan.transform.localEulerAngles.y, 3);

        // Dragging 40 units to the left turns the target to a yaw of 20 degrees and leaves no
        // pending click on the current touch.
        drag.gameObject.SendMessage("OnDrag", new Vector2(-40f, 0f));
        Assert.Equal(20f, drag.target.localEulerAngles.y, 3);
        Assert.Equal(UICamera.ClickNotification.None, UICamera.currentTouch.clickNotification);

        Time.timeScale = 1f;
        var spin = Game.Add<Spin>("Spin");
        var body = Game.Add<Spin>("SpinBody");
        body.gameObject.AddComponent<Rigidbody>();
        var look = Game.Add<LookAtTarget>("Eye");
        look.target = Game.Make("Target").transform;
        look.target.position = new Vector3(10f, 0f, 0f);
        Game.Frames(5);
        // 0.1 turns a second for 0.5 s, each way.
        Assert.Equal(18f, spin.transform.eulerAngles.y, 3);
        Assert.Equal(18f, body.transform.eulerAngles.y, 3);
        // The eye ends up facing the target on +x, a yaw of 90 to the nearest degree.
        Assert.Equal(90f, look.transform.eulerAngles.y, 0);
    }

    [Fact]
    public void SelectedColourNameColoursTheWidgetAndQualitySetsTheShaderLevel()
    {
        var label = Game.Add<UILabel>("Label");
        label.gameObject.AddComponent<SetColorOnSelection>();
        label.gameObject.SendMessage("OnSelectionChange", "Cyan");
        Assert.Equal(Color.cyan, label.color);
        label.gameObject.SendMessage("OnSelectionChange", "Purple");
        // An unknown colour name leaves the colour as it was.
        Assert.Equal(Color.cyan, label.color);

        Game.Add<ShaderQuality>("Quality");
        QualitySettings.SetQualityLevel(2);
        Game.Frames(1);
        // Quality level 2 gives a maximum shader LOD of 300.
        Assert.Equal(300, Shader.globalMaximumLOD);
    }
}
