// The prefabs the game's code loads (Resources.Load) or instantiates.
using UnityEngine;
using UnityEngine.UI;

namespace Play
{
    public static partial class Declarations
    {
        /// <summary>The world map's places, laid out in this order by BoardManager.SetupScene.</summary>
        public static readonly string[] Places = {
            "Soda", "City", "Mine", "Crypt", "Cave", "Forest", "Field", "Mountain", "WoodenFort", "Pyramid", "Ruins",
            "MStone", "XStone", "TStone", "FStone", "SnowyTower", "HiddenHut", "NotSoHiddenHut", "WindMill", "Tower",
            "Campfire", "MinotaurSign", "Exit", "ExitToMain"
        };

        static void DeclarePrefabs()
        {
            Engine.DeclarePrefab("GameManager", () => Obj("GameManager").With<GameManager>()
                .With<BoardManager>(b => b.placeTiles = System.Array.ConvertAll(Places, Prefab)));
            Engine.DeclarePrefab("ResourceHolder", () => Obj("ResourceHolder", null, 0, 0, "ResourceHolder").With<ResourceHolderScript>());
            Engine.DeclarePrefab("PanelHolder", PanelHolder);

            foreach (string place in Places)
                Engine.DeclarePrefab(place, () => Tile(place, place, 0, true).With<ParentlessObjectsortinglayer>());
            Engine.DeclarePrefab("RoadTile", () => Tile("RoadTile", "Road", 0, true));
            Engine.DeclarePrefab("RockTile", () => Tile("RockTile", "Untagged", BlockingLayer, false).With<Destruction>());
            Engine.DeclarePrefab("FloorTile", () => Tile("FloorTile", "Untagged", 0, true).With<SummonTile>());
            Engine.DeclarePrefab("WallTile", () => Tile("WallTile", "Untagged", BlockingLayer, false));

            Engine.DeclarePrefab("HitText", () => Obj("HitText", null, 0, 0, "PopUpText").With<Text>().With<DisableAfterSeconds>());
            foreach (string projectile in new[] { "Arrow", "GreenBolt", "BlueBolt", "FireBolt", "AttackProjectile" })
                Engine.DeclarePrefab(projectile, () => Obj(projectile).With<SpriteRenderer>().With<Rigidbody2D>(b => b.isKinematic = true));
        }

        /// <summary>A board tile: a sprite with a one-cell collider.</summary>
        static GameObject Tile(string name, string tag, int layer, bool trigger)
        {
            return Obj(name, null, 0, 0, tag, layer).With<SpriteRenderer>().With<BoxCollider2D>(c => c.isTrigger = trigger);
        }
    }
}
