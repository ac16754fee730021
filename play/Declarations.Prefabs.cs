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
            // Each time the builder runs, BoardManager's placeTiles gets one entry per place, in
            // the order of Places, each looked up by its name through Prefab.
            Engine.DeclarePrefab("GameManager", () => Obj("GameManager").With<GameManager>().With<notes>()
                .With<BoardManager>(b => b.placeTiles = System.Array.ConvertAll(Places, Prefab)));
            Engine.DeclarePrefab("ResourceHolder", () => Obj("ResourceHolder", null, 0, 0, "ResourceHolder").With<ResourceHolderScript>());
            Engine.DeclarePrefab("PanelHolder", PanelHolder);

            // Every place prefab is a trigger tile tagged with its own name. Foreach gives each
            // lambda its own place variable, so each builder makes its own place.
            foreach (string place in Places)
                Engine.DeclarePrefab(place, () => Tile(place, place, 0, true).With<ParentlessObjectsortinglayer>());
            // This builder gives Soda a child carrying a sprite and ObjectSortingLayer, and leaves
            // out ParentlessObjectsortinglayer.
            Engine.DeclarePrefab("Soda", () =>
            {
                GameObject soda = Tile("Soda", "Soda", 0, true);
                Obj("Soda", soda).With<SpriteRenderer>().With<ObjectSortingLayer>();
                return soda;
            });
            Engine.DeclarePrefab("RoadTile", () => Tile("RoadTile", "Road", 0, true));
            // Rock and wall tiles sit on BlockingLayer with solid colliders, while the other tiles
            // are triggers on layer 0.
            Engine.DeclarePrefab("RockTile", () => Tile("RockTile", "Untagged", BlockingLayer, false).With<Destruction>());
            Engine.DeclarePrefab("FloorTile", () => Tile("FloorTile", "Untagged", 0, true).With<SummonTile>());
            Engine.DeclarePrefab("WallTile", () => Tile("WallTile", "Untagged", BlockingLayer, false));

            // The number is the range in cells that RangeBox scales the overlay to.
            Engine.DeclarePrefab("MeleeBox", () => RangeBox("MeleeBox", 1));
            Engine.DeclarePrefab("RangeThreeBox", () => RangeBox("RangeThreeBox", 3));
            Engine.DeclarePrefab("RangeFourBox", () => RangeBox("RangeFourBox", 4));
            Engine.DeclarePrefab("RangeFiveBox", () => RangeBox("RangeFiveBox", 5));
            // Each summon is also declared as a prefab without a pool slot, so that Hero can hand
            // it to Player.
            foreach (string summon in new[] { "FriendUndead1", "FriendUndead2", "FriendSpirit1" })
                Engine.DeclarePrefab(summon, () => Friend(summon, 0, 0));
            // One prefab is declared per EnemyKind, named by its Prefab field; foreach gives each
            // lambda its own kind.
            foreach (EnemyKind kind in EnemyKinds)
                Engine.DeclarePrefab(kind.Prefab, () => Enemy(kind));

            // HitText is a root Text object tagged PopUpText that carries DisableAfterSeconds.
            Engine.DeclarePrefab("HitText", () => Obj("HitText", null, 0, 0, "PopUpText").With<Text>().With<DisableAfterSeconds>());
            // Projectiles are kinematic sprites. Arrow is the one that Enemy hands to ranged
            // kinds.
            foreach (string projectile in new[] { "Arrow", "GreenBolt", "BlueBolt", "FireBolt", "AttackProjectile" })
                Engine.DeclarePrefab(projectile, () => Obj(projectile).With<SpriteRenderer>().With<Rigidbody2D>(b => b.isKinematic = true));
        }

        /// <summary>What a kind of enemy is, as its prefab's inspector holds it.</summary>
        public class EnemyKind
        {
            /// <summary>
            /// Prefab names the prefab, Name is the label on its clicked HP bar, and Animator is
            /// the name Enemy gets as animatorNameInResources.
            /// </summary>
            public string Prefab, Name, Animator;
            /// <summary>
            /// Script is the kind's own component type, added after Enemy and ClickedHealthBars.
            /// </summary>
            public System.Type Script;
            /// <summary>
            /// Ranged kinds also get the Arrow prefab as their attackProjectile.
            /// </summary>
            public bool Ranged;
            /// <summary>
            /// Hp becomes enemyHp and Damage becomes playerHitPointDamage.
            /// </summary>
            public float Hp, Damage;
        }

        /// <summary>
        /// There are eleven kinds, two of them ranged (Dragon and Elf). Hp runs from 3 to 10 and
        /// Damage from 3 to 8. ManEnemy is labelled Bandit.
        /// </summary>
        public static readonly EnemyKind[] EnemyKinds = {
            new EnemyKind { Prefab = "CyclopsEnemy", Name = "Cyclops", Animator = "cyclops", Script = typeof(cyclops), Hp = 8, Damage = 6 },
            new EnemyKind { Prefab = "DragonEnemy", Name = "Dragon", Animator = "dragon", Script = typeof(dragon), Ranged = true, Hp = 10, Damage = 8 },
            new EnemyKind { Prefab = "DwarfEnemy", Name = "Dwarf", Animator = "dwarf", Script = typeof(dwarf), Hp = 5, Damage = 4 },
            new EnemyKind { Prefab = "ElfEnemy", Name = "Elf", Animator = "elf", Script = typeof(elf), Ranged = true, Hp = 4, Damage = 4 },
            new EnemyKind { Prefab = "GoblinEnemy", Name = "Goblin", Animator = "goblin", Script = typeof(goblin), Hp = 3, Damage = 3 },
            new EnemyKind { Prefab = "GolemEnemy", Name = "Golem", Animator = "stoneGolem", Script = typeof(golem), Hp = 9, Damage = 5 },
            new EnemyKind { Prefab = "ManEnemy", Name = "Bandit", Animator = "Townsman", Script = typeof(man), Hp = 4, Damage = 3 },
            new EnemyKind { Prefab = "MinotaurEnemy", Name = "Minotaur", Animator = "minotaur", Script = typeof(minotaur), Hp = 8, Damage = 6 },
            new EnemyKind { Prefab = "OrcEnemy", Name = "Orc", Animator = "orc", Script = typeof(orc), Hp = 5, Damage = 4 },
            new EnemyKind { Prefab = "TrollEnemy", Name = "Troll", Animator = "Troll", Script = typeof(troll), Hp = 8, Damage = 5 },
            new EnemyKind { Prefab = "UndeadEnemy", Name = "Undead", Animator = "undead", Script = typeof(undead), Hp = 4, Damage = 3 },
        };

        /// <summary>An enemy: Enemy, its clicked HP bar and its kind script; the sprite and the
        /// Animator on its "animation" child.</summary>
        static GameObject Enemy(EnemyKind kind)
        {
            // Unit makes the body on BlockingLayer with its animation child, tagged Enemy.
            GameObject enemy = Unit(kind.Prefab, "Enemy");
            enemy.With<Enemy>(e =>
            {
                // 1 << 8 is 256, a layer mask with only BlockingLayer's bit set.
                e.blockingLayer = 1 << BlockingLayer;
                e.rangedEnemy = kind.Ranged;
                e.enemyHp = kind.Hp;
                e.playerHitPointDamage = kind.Damage;
                e.animatorNameInResources = kind.Animator;
                // Melee kinds get null.
                e.attackProjectile = kind.Ranged ? Prefab("Arrow") : null;
            }).With<ClickedHealthBars>(c => c.enemyText = kind.Name);
            // AddComponent(Type) adds the kind's script last, after Enemy is configured.
            enemy.AddComponent(kind.Script);
            return enemy;
        }

        /// <summary>A friend: a mercenary, or a summoned undead or spirit (in a pool slot, or a prefab).</summary>
        static GameObject Friend(string name, float x, float y, GameObject slot = null)
        {
            // Friends carry the Player tag, as the heroes do.
            GameObject friend = Unit(name, "Player");
            // Passing false for worldPositionStays keeps the position given as local, so 0,0 puts
            // a summon on its slot.
            if (slot != null) friend.transform.SetParent(slot.transform, false);
            friend.transform.localPosition = new Vector3(x, y, 0);
            // Whether a friend counts as summoned comes from its name prefix: FriendUndead1 and
            // FriendSpirit1 are summoned, FriendMerc2Captain is not.
            bool summoned = name.StartsWith("FriendUndead") || name.StartsWith("FriendSpirit");
            friend.With<Friend>(f =>
            {
                f.blockingLayer = 1 << BlockingLayer;
                f.isSummoned = summoned;
                // Every friend is melee with 4 damage, whatever its name.
                f.rangedEnemy = false;
                f.playerHitPointDamage = 4;
                // Both fields get the animation child that Unit made; that child must exist for
                // Find to return it.
                f.myChild = f.animation = friend.transform.Find("animation").gameObject;
                f.animatorNameInResources = name;
            }).With<ClickedHealthBars>(c => c.enemyText = name.Substring(6));
            return friend;
        }

        static GameObject Unit(string name, string tag)
        {
            // Every unit is on BlockingLayer with a kinematic body, so scripts move it rather than
            // physics.
            GameObject unit = Obj(name, null, 0, 0, tag, BlockingLayer)
                .With<SpriteRenderer>().With<BoxCollider2D>().With<Rigidbody2D>(b => b.isKinematic = true);
            // The sprite and Animator on this child are what Friend finds by the name animation.
            Obj("animation", unit).With<SpriteRenderer>().With<Animator>();
            return unit;
        }

        /// <summary>The range overlay of a weapon: a sprite over the cells within range.</summary>
        static GameObject RangeBox(string name, int range)
        {
            GameObject box = Obj(name, null, 0, 0, "WeaponRange").With<SpriteRenderer>();
            // Range 1 gives a scale of 2.9 and range 3 gives 6.9. Each is just under the 2r + 1
            // one-unit cells that span r cells on each side of the unit.
            box.transform.localScale = new Vector3(2 * range + 0.9f, 2 * range + 0.9f, 1);
            return box;
        }

        /// <summary>A board tile: a sprite with a one-cell collider.</summary>
        static GameObject Tile(string name, string tag, int layer, bool trigger)
        {
            // A trigger collider reports overlaps without blocking, while trigger false makes a
            // solid tile.
            return Obj(name, null, 0, 0, tag, layer).With<SpriteRenderer>().With<BoxCollider2D>(c => c.isTrigger = trigger);
        }
    }
}
