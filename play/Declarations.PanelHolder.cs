// The "PanelHolder" prefab: the world map's UI (HUD, save menus, story and city panels, skills and
// inventory), which Loader puts under the scene's Canvas.
using UnityEngine;
using UnityEngine.UI;

namespace Play
{
    public static partial class Declarations
    {
        static GameObject PanelHolder()
        {
            GameObject holder = Obj("PanelHolder", null, 0, 0, "PanelHolder").With<RectTransform>().With<HighResScaling>()
                .With<variousSounds>().With<Inventory>().With<Skills>().With<GUIitemsHolder>();

            GameObject hud = Obj("MainHUD", holder).With<MainHUDOnEnable>();
            ArrowControls(hud);
            Button("MuteButton", hud).With<MuteButton>();
            Text("SkillButtonText", Button("SkillButton", hud).With<SkillButtonScript>(), "Skills");
            Button("InventoryButton", hud).With<VariousSoundsSmall>().With<EnabledClick>();
            Text("QuestCounterText", hud).With<UIQuestCounter>();
            GameObject debug = Obj("DebugPanel", hud).With<DebugDMGHP>();
            Text("DebugHPText", debug, "HP x 1");
            Text("DebugDMGText", debug, "DMG x 1");

            Obj("MainMenuScriptHolder", holder).With<MainMenuScript>();
            // The save menus are placed on the screen where MainMenuScript.SetPanelPositions puts
            // them on the 1280 x 800 screen they were laid out for.
            GameObject save = Obj("SaveMenu", holder).With<ScalingScript>(s => { s.manualPos = true; s.myX = 640; s.myY = 350; })
                .With<DisableLoadingText>();
            for (int slot = 1; slot <= 3; slot++)
                Text("Slot" + slot + "Text", Button("Slot" + slot + "Button", save), "empty slot");
            Button("OpenDeleteButton", save);
            GameObject delete = Obj("DeleteSaveMenu", holder).With<ScalingScript>(s => { s.manualPos = true; s.myX = 640; s.myY = 400; });
            for (int slot = 1; slot <= 3; slot++)
                Button("Delete" + slot + "Button", delete);

            Text("QuestInfoText", Obj("questPanel", holder));
            Text("AmbushInfoText", Obj("ambushPanel", holder));

            CityPanels(holder);
            SkillMenu(holder);
            InventoryMenu(holder);
            return holder;
        }
    }
}
