// The skill menu and the inventory in the "PanelHolder" prefab.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace Play
{
    public static partial class Declarations
    {
        /// <summary>
        /// The plus buttons are wired into the Skills component on the holder, so the holder must
        /// already carry Skills; PanelHolder adds it before it calls this.
        /// </summary>
        static void SkillMenu(GameObject holder)
        {
            GameObject skills = Obj("SkillMenu", holder);
            foreach (string button in new[] { "InfoButton", "CreditsButton", "CloseButton", "P2SkillButton", "P3SkillButton", "P4SkillButton" })
                Button(button, skills);
            // The plus buttons' names differ from the fields that show and hide them.
            Skills script = holder.GetComponent<Skills>();
            // Button returns the GameObject, so each incr field gets the button object itself.
            script.incrMeleeButton = Button("IncrMelee", skills);
            script.incrRangedButton = Button("IncrRanged", skills);
            script.incrMagicButton = Button("IncrMagic", skills);
            script.incrLootButton = Button("IncrLoot", skills);
            // Both scrolls get the same flag, set before anything reads it.
            Obj("InfoScroll", skills).With<ScalingScript>(s => s.scrollSpecial = true);
            Obj("CreditsScroll", skills).With<ScalingScript>(s => s.scrollSpecial = true);
            Obj("XPBarFilling", skills).With<Image>();
            // This runs last, so every object made above already answers its field. The four incr
            // fields are excepted because their buttons carry other names; without the exception,
            // each would get a second, unwired object named after the field.
            UiFor<Skills>(skills, "incrMeleeButton", "incrRangedButton", "incrMagicButton", "incrLootButton");
        }

        /// <summary>
        /// These are the prefixes that mark an Inventory field as an item button. Matching ignores
        /// case, so a field name starting in lower case matches too.
        /// </summary>
        static readonly string[] Tiers = { "Legendary", "Exquisite", "Rare", "Proper", "Common" };

        /// <summary>The menu holds the three slot buttons and the shield, armour and weapon lists,
        /// each item a button with its count on it (so an item at 0 is hidden with its count); the
        /// item, scrap and upgrade panels open in place of the menu.</summary>
        static void InventoryMenu(GameObject holder)
        {
            GameObject inventory = Obj("InventoryMenu", holder);
            Button("ShieldButton", inventory).With<UpdateButton>();
            Button("ArmorButton", inventory).With<UpdateButton>();
            Button("WeaponButton", inventory).With<UpdateButton>();
            GameObject shields = Obj("ShieldContainer", Obj("ShieldScroll", inventory)).With<RectTransform>();
            GameObject armors = Obj("ArmorContainer", Obj("armorScroll", inventory)).With<RectTransform>();
            GameObject weapons = Obj("WeaponContainer", Obj("WeaponScroll", inventory)).With<RectTransform>();
            // Every public GameObject field of Inventory that starts with a tier and ends in
            // Button becomes a button, with a child Text named after the field plus Text. A name
            // ending in ShieldButton goes to shields. Otherwise a lower-case first letter sends it
            // to armors, and anything else goes to weapons. So a field starting "rare" lands among
            // the armours, while one starting "Rare" lands among the weapons.
            foreach (FieldInfo f in typeof(Inventory).GetFields().Where(f => f.FieldType == typeof(GameObject) && f.Name.EndsWith("Button")
                && Tiers.Any(tier => f.Name.StartsWith(tier, StringComparison.OrdinalIgnoreCase))))
                Text(f.Name + "Text", Button(f.Name, f.Name.EndsWith("ShieldButton") ? shields : char.IsLower(f.Name[0]) ? armors : weapons));
            // NoShieldButton is added after the tier loop, so it follows the shield items in the
            // container's child order.
            Button("NoShieldButton", shields);

            // The panels sit beside the menu under the holder. Every part name must be a public
            // Inventory field, since Panel reads that field's type.
            Panel(holder, "ShieldPanel", "ShieldNameText", "ShieldPowerText", "ShieldValueText", "ScrapShieldButton", "EquipShieldButton", "UpgradeShieldButton");
            Panel(holder, "ScrapShieldPanel");
            Panel(holder, "UpgradeShieldPanel", "UpgradeShieldText", "ActualUpgradeShieldButton");
            Panel(holder, "armorPanel", "armorNameText", "armorPowerText", "armorValueText", "armorSpecialText", "ScrapArmorButton", "EquipArmorButton", "UpgradeArmorButton");
            Panel(holder, "scrapArmorPanel");
            Panel(holder, "UpgradeArmorPanel", "UpgradeArmorText", "ActualUpgradeArmorButton");
            Panel(holder, "WeaponPanel", "WeaponNameText", "WeaponPowerText", "WeaponValueText", "WeaponSpecialText", "ScrapWeaponButton", "EquipWeaponButton", "UpgradeWeaponButton");
            Panel(holder, "ScrapWeaponPanel");
            Panel(holder, "UpgradeWeaponPanel", "UpgradeWeaponText", "ActualUpgradeWeaponButton");
            Panel(holder, "NoShieldIfBowPanel", "NoShieldIfBowButton");
            // Of all the panels, only GainedGoldPanel also gets DisableAfterSeconds.
            Panel(holder, "GainedGoldPanel", "GainedGoldText", "GainedGoldButton").With<DisableAfterSeconds>();
            // This is called after every panel exists, so only the Inventory fields that no object
            // answers yet get an object under the menu.
            UiFor<Inventory>(inventory);
        }

        /// <summary>A panel of the inventory with its texts and buttons.</summary>
        static GameObject Panel(GameObject holder, string name, params string[] parts)
        {
            GameObject panel = Obj(name, holder);
            // A part becomes a Text object when its Inventory field is a Text, and a button
            // otherwise. GetField returns null for a name that is not a public field, and reading
            // FieldType on that null throws. So every part must match a field exactly, including
            // case.
            foreach (string part in parts)
                if (typeof(Inventory).GetField(part).FieldType == typeof(Text)) Text(part, panel);
                else Button(part, panel);
            return panel;
        }
    }
}
