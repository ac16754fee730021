// The skill menu and the inventory in the "PanelHolder" prefab.
using UnityEngine;
using UnityEngine.UI;

namespace Play
{
    public static partial class Declarations
    {
        static void SkillMenu(GameObject holder)
        {
            GameObject skills = Obj("SkillMenu", holder);
            foreach (string button in new[] { "IncrMelee", "IncrRanged", "IncrMagic", "IncrLoot", "InfoButton", "CreditsButton", "CloseButton", "P2SkillButton", "P3SkillButton", "P4SkillButton" })
                Button(button, skills);
            Obj("InfoScroll", skills).With<ScalingScript>(s => s.scrollSpecial = true);
            Obj("CreditsScroll", skills).With<ScalingScript>(s => s.scrollSpecial = true);
            Obj("XPBarFilling", skills).With<Image>();
            UiFor<Skills>(skills);
        }

        static void InventoryMenu(GameObject holder)
        {
            GameObject inventory = Obj("InventoryMenu", holder);
            Button("ShieldButton", inventory).With<UpdateButton>();
            Button("ArmorButton", inventory).With<UpdateButton>();
            Button("WeaponButton", inventory).With<UpdateButton>();
            Obj("GainedGoldPanel", holder).With<DisableAfterSeconds>();
            UiFor<Inventory>(inventory);
        }
    }
}
