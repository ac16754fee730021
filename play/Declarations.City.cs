// The city's panels in the "PanelHolder" prefab: heal, hire, mercenaries and quests.
using UnityEngine;
using UnityEngine.UI;

namespace Play
{
    public static partial class Declarations
    {
        /// <summary>
        /// The four panels are built as siblings of CityPanel under the holder rather than as its
        /// children, so whether CityPanel is active has no bearing on them.
        /// </summary>
        static void CityPanels(GameObject holder)
        {
            GameObject city = Obj("CityPanel", holder);
            // Each main button is a direct child of CityPanel.
            foreach (string button in new[] { "HealMainButton", "HireMainButton", "MercMainButton", "QuestMainButton" })
                Button(button, city);
            Text("HealPanelText", Obj("HealPanel", holder));
            GameObject cityQuest = Obj("QuestPanel", holder);
            Text("QuestText", cityQuest);
            GameObject hire = Obj("HirePanel", holder);
            Text("HirePanelText", hire);
            Button("HireButton", hire);
            GameObject merc = Obj("MercPanel", holder);
            Text("MercPanelText", merc);
            Button("MercButton", merc);
            // This runs after QuestPanel has its QuestText child, because GetComponentInChildren
            // can only find that Text once it exists; QuestPanel itself carries no Text.
            city.With<CityPanel>(c =>
            {
                c.questPanel = cityQuest;
                c.questText = cityQuest.GetComponentInChildren<Text>();
            });
        }
    }
}
