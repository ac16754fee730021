/*
 * Tests of a fight from the players' side: the set-up of heroes, mercenaries, summon pools and
 * enemies, then moving, action buttons and range boxes, attacks, healing, summoning, passing,
 * blocking, the clicked health bar and the camera. Each test opens a fresh GameRun with InAFight,
 * which FightEndTests also imports, and places an enemy with EnemyAt. It then runs typed commands
 * in the order the buttons would: choose an action, build its range box, wait, click a target.
 * Rolls are fixed by seeding UnityEngine.Random before the click that rolls.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class FightTests
    {
        /// <summary>A new game walks into the Mine (or the place that many columns east of the
        /// start); the level image has lifted.</summary>
        internal static GameRun InAFight(System.Action before = null, int placeColumn = 2)
        {
            GameRun game = GameRun.OnTheMap();
            // The before action runs once the map has loaded but before the walk.
            // GameManager.instance therefore exists, and the fight is built from the changed
            // values.
            before?.Invoke();
            // From (4,44) the hero steps Right placeColumn times and then Up into the place; the
            // default of 2 leads to the Mine. The scene is checked after one second, and 2.1 more
            // seconds pass before the test goes on.
            game.Step("Right", placeColumn).Step("Up").Do("wait 1");
            Assert.Equal("MineScene", game.Scene);
            return game.Do("wait 2.1");
        }

        /// <summary>The first enemy, put on a cell (a test's set-up).</summary>
        internal static Enemy EnemyAt(float x, float y)
        {
            // Takes whichever enemy the tag search returns first and moves only its transform.
            // Callers keep the returned enemy to read its hit points.
            Enemy enemy = GameObject.FindGameObjectsWithTag("Enemy").First().GetComponent<Enemy>();
            enemy.transform.position = new Vector3(x, y, 0);
            return enemy;
        }

        static string LastHitText()
        {
            // The last PopUpText found is taken as the newest message.
            return GameObject.FindGameObjectsWithTag("PopUpText").Last().GetComponent<Text>().text;
        }

        [Fact]
        public void TheFightSetsUpHiredHeroesMercenariesPoolsAndTheAreasEnemies()
        {
            using var game = InAFight(() =>
            {
                // The test expects a second hero and the first mercenary, but no third hero, no
                // second mercenary and no filled summon slots.
                GameManager.instance.P2ActiveForever = true;
                GameManager.instance.merc1Active = true;
            });
            Assert.NotNull(game.Object("Player2"));
            Assert.Null(game.Object("Player3"));
            Assert.True(game.Object("FriendMerc1Raider").activeSelf);
            Assert.False(game.Object("FriendMerc2Captain").activeSelf);
            Assert.False(game.Object("UndeadSlot1").activeSelf);
            Assert.False(game.Object("SpiritSlot1").activeSelf);
            foreach (GameObject enemy in GameObject.FindGameObjectsWithTag("Enemy"))
            {
                // Every enemy here is a dwarf or a goblin, with a clickable health bar and an
                // animator controller on its animation child.
                Assert.NotNull(enemy.GetComponent<ClickedHealthBars>());
                Assert.True(enemy.GetComponent<dwarf>() != null || enemy.GetComponent<goblin>() != null);
                Assert.NotNull(enemy.transform.Find("animation").GetComponent<Animator>().runtimeAnimatorController);
            }
            Assert.NotNull(game.Object("FloorTile(Clone)").GetComponent<SummonTile>());
            Assert.False(game.Object("LevelImage").activeSelf);
            // The HUD opens on the hero, with his full 30 hit points and 2 action points.
            Assert.Equal("The Hero", game.Component<Text>("CurrentPlayerCombatImageButton/NameText").text);
            Assert.Equal("HP 30/30", game.Component<Text>("CurrentPlayerCombatImageButton/HitPointText").text);
            Assert.Equal("AP 2", game.Component<Text>("CurrentPlayerCombatImageButton/APText").text);
            game.NoErrors();
        }

        [Fact]
        public void EachStepCostsAPointAndAtZeroTheNextHeroTakesOver()
        {
            using var game = InAFight(() => GameManager.instance.P2ActiveForever = true);
            // The hero starts at (1,3). One step Right puts him at (2,3) and costs one of his 2
            // points.
            game.Step("Right");
            Assert.Equal(new Vector3(2, 3, 0), game.Object("Player").transform.position);
            Assert.Equal(1, game.Get<int>("GameManager.actionPoints"));
            Assert.Equal("Player", game.Get<string>("GameManager.currentPlayerCombat"));
            game.Step("Right");
            // At 0 points the turn moves to Player2, whose step Up from (1,4) to (1,5) costs one
            // of its own points.
            Assert.Equal(0, game.Get<int>("GameManager.actionPoints"));
            Assert.Equal("Player2", game.Get<string>("GameManager.currentPlayerCombat"));
            game.Step("Up");
            Assert.Equal(new Vector3(1, 5, 0), game.Object("Player2").transform.position);
            Assert.Equal(1, game.Get<int>("GameManager.actionPointsP2"));
            game.NoErrors();
        }

        [Fact]
        public void AnActionShowsItsRangeBoxAndTheButtonsFollowWeaponAndPoints()
        {
            using var game = InAFight();
            // After ActionOne, InstantiateRangeBox builds the melee box as a child of the hero,
            // and the 0.2 second wait lets it appear.
            game.Do("call ActionButtonMenu.ActionOne", "call ActionButtonMenu.InstantiateRangeBox", "wait 0.2");
            GameObject box = game.Object("MeleeBox(Clone)");
            Assert.Equal("WeaponRange", box.tag);
            Assert.Equal("Player", box.transform.parent.name);
            Assert.True(game.Get<bool>("GameManager.rangeActive"));
            Assert.Equal("Strike", game.Component<Text>("Action1Text").text);
            // With the starting weapon only the first action is usable.
            Assert.False(game.Component<Button>("Action2Button").interactable);

            // A second InstantiateRangeBox call removes the box and clears rangeActive.
            game.Do("call ActionButtonMenu.InstantiateRangeBox", "wait 0.2");
            Assert.Null(game.Object("MeleeBox(Clone)"));
            Assert.False(game.Get<bool>("GameManager.rangeActive"));

            // Weapon and skill are changed directly, so UpdateActionButtons must run before the
            // buttons reflect the bow. ActionFour at ranged level 6 then builds the RangeFiveBox.
            GameManager.instance.playerOneWeaponType = "Bow";
            GameManager.instance.playerOneRangedLevel = 6;
            game.Do("call ActionButtonMenu.UpdateActionButtons", "call ActionButtonMenu.ActionFour", "call ActionButtonMenu.InstantiateRangeBox", "wait 0.2");
            Assert.NotNull(game.Object("RangeFiveBox(Clone)"));
            Assert.True(game.Component<Button>("Action2Button").interactable);
            Assert.False(game.Component<Button>("Action3Button").interactable);
            game.NoErrors();
        }

        [Fact]
        public void AnAttackInRangeHitsOrMissesAndALethalOneKills()
        {
            using var game = InAFight();
            Enemy enemy = EnemyAt(2, 3);
            game.Do("call ActionButtonMenu.ActionOne", "call ActionButtonMenu.InstantiateRangeBox", "wait 0.2");
            // Seed 5 makes the strike miss. The enemy keeps its 5 hit points, but the point is
            // still spent.
            UnityEngine.Random.InitState(5);
            game.Do("click " + enemy.name, "wait 0.6");
            Assert.Equal("<b>Miss!</b>", LastHitText());
            Assert.Equal(5f, enemy.enemyHp);
            Assert.Equal(1, game.Get<int>("GameManager.actionPoints"));

            // Seed 0 makes the next strike land for 1.1, leaving 3.9. The pop-up shows 1, and the
            // clicked bar rounds 3.9 to 4 out of 5.
            UnityEngine.Random.InitState(0);
            game.Do("click " + enemy.name, "wait 0.6");
            Assert.Equal(3.9f, enemy.enemyHp, 3);
            Assert.Equal("<b>-1 </b>", LastHitText());
            Assert.Equal("HP 4/5", game.Component<Text>("HitPointTextClicked").text);
            Assert.Equal(0, game.Get<int>("GameManager.actionPoints"));
            game.NoErrors();
        }

        [Fact]
        public void AnEnemyOutsideTheBoxIsNotHit()
        {
            using var game = InAFight();
            // (3,3) is two cells from the hero at (1,3) and outside the melee box, so the click
            // neither hurts the enemy nor costs a point.
            Enemy enemy = EnemyAt(3, 3);
            game.Do("call ActionButtonMenu.ActionOne", "call ActionButtonMenu.InstantiateRangeBox", "wait 0.2", "click " + enemy.name, "wait 0.6");
            Assert.Equal(5f, enemy.enemyHp);
            Assert.Equal(2, game.Get<int>("GameManager.actionPoints"));
        }

        [Fact]
        public void TheLastHitKillsTheEnemyAfterTheDeathDelay()
        {
            using var game = InAFight();
            Enemy enemy = EnemyAt(2, 3);
            // At 1 hit point the ActionTwo hit is lethal. Half a second later the enemy is marked
            // dead but still shown; after 1.2 seconds more it is deactivated, with its death
            // trigger set.
            enemy.enemyHp = 1;
            game.Do("call ActionButtonMenu.ActionTwo", "call ActionButtonMenu.InstantiateRangeBox", "wait 0.2", "click " + enemy.name, "wait 0.5");
            Assert.True(enemy.enemyAlreadyDead);
            Assert.True(enemy.gameObject.activeSelf);
            game.Do("wait 1.2");
            Assert.False(enemy.gameObject.activeSelf);
            Assert.Contains("enemyDie", enemy.transform.Find("animation").GetComponent<Animator>().triggers);
            game.NoErrors();
        }
        [Fact]
        public void AHealingStaffHealsAHeroAndAFriendInRangeButNotAnEnemy()
        {
            using var game = InAFight(() =>
            {
                // Player2 starts hurt, at 20, so a heal on it shows.
                GameManager.instance.P2ActiveForever = true;
                GameManager.instance.merc1Active = true;
                GameManager.instance.playerOneWeaponType = "Healing Staff";
                GameManager.instance.playerTwoHitPoints = 20;
            });
            Enemy enemy = EnemyAt(2, 2);
            // The healing staff's ActionTwo on an enemy is refused with a message and costs no
            // point.
            game.Do("wait 1", "call ActionButtonMenu.ActionTwo", "call ActionButtonMenu.InstantiateRangeBox", "wait 0.2", "click " + enemy.name, "wait 1.1");
            Assert.Equal(5f, enemy.enemyHp);
            Assert.Equal("<b>Can't heal enemies</b>", LastHitText());
            Assert.Equal(2, game.Get<int>("GameManager.actionPoints"));

            float hitPoints = game.Get<float>("GameManager.playerTwoHitPoints");
            // ActionOne on Player2 heals 2 and spends one point.
            game.Do("call ActionButtonMenu.ActionOne", "call ActionButtonMenu.InstantiateRangeBox", "wait 0.2", "click Player2", "wait 0.4");
            Assert.Equal(hitPoints + 2, game.Get<float>("GameManager.playerTwoHitPoints"));
            Assert.Equal("+2", LastHitText());
            Assert.Equal(1, game.Get<int>("GameManager.actionPoints"));

            Friend merc = game.Component<Friend>("FriendMerc1Raider");
            // The Friend keeps its hit points in enemyHp. The heal takes it from 1 to 3.
            merc.enemyHp = 1;
            game.Do("wait 0.5", "click FriendMerc1Raider", "wait 0.4");
            Assert.Equal(3f, merc.enemyHp);

            // Player2 passes its points; in the enemies' turn the hero, with none, cannot heal.
            game.Do("call ActionButtonMenu.ActionPass", "wait 0.5", "call ActionButtonMenu.ActionPass", "wait 0.5", "call ActionButtonMenu.ActionPass");
            // With no points left the hero's heal changes nothing. After the enemies' turn his 2
            // points are back.
            hitPoints = game.Get<float>("GameManager.playerTwoHitPoints");
            game.Do("call ActionButtonMenu.ActionOne", "call ActionButtonMenu.InstantiateRangeBox", "wait 0.2", "click Player2", "wait 0.4");
            Assert.Equal(hitPoints, game.Get<float>("GameManager.playerTwoHitPoints"));
            game.Do("wait 10");
            Assert.Equal(2, game.Get<int>("GameManager.actionPoints"));
            game.NoErrors();
        }

        [Fact]
        public void AnotherWeaponCannotBeUsedOnAFriend()
        {
            using var game = InAFight(() => GameManager.instance.merc1Active = true);
            // The starting weapon's strike on the mercenary is refused, and the hero keeps both
            // points.
            game.Do("wait 1", "call ActionButtonMenu.ActionOne", "call ActionButtonMenu.InstantiateRangeBox", "wait 0.1", "click FriendMerc1Raider", "wait 0.4");
            Assert.Equal("<b>Can't do that on friendlies</b>", LastHitText());
            Assert.Equal(2, game.Get<int>("GameManager.actionPoints"));
        }

        [Fact]
        public void ANecromancersStaffSummonsFromThePoolsWithinItsLimits()
        {
            using var game = InAFight(() =>
            {
                GameManager.instance.playerOneWeaponType = "Necromancer's Staff";
                // Five points pay for both summons: 2 for the undead and 3 for the spirit, as the
                // counts below show.
                GameManager.instance.maxActionPoints = 5;
            });
            // (6,3) is five columns from the hero and out of reach. Refused clicks cost nothing.
            game.Do("call ActionButtonMenu.ActionTwo", "call ActionButtonMenu.InstantiateRangeBox", "wait 0.1", "click FloorTile(Clone)@6,3");
            Assert.Equal("Too far!", GameObject.FindGameObjectsWithTag("PopUpText").Last().GetComponent<Text>().text);
            // An enemy standing on (3,4) makes that tile refuse a summon.
            EnemyAt(3, 4);
            game.Do("click FloorTile(Clone)@3,4");
            Assert.Equal("Position blocked!", GameObject.FindGameObjectsWithTag("PopUpText").Last().GetComponent<Text>().text);

            // The undead fills the first undead slot on the clicked tile and leaves 5 - 2 = 3
            // points.
            game.Do("click FloorTile(Clone)@3,3", "wait 0.1");
            Assert.True(game.Object("UndeadSlot1").activeSelf);
            Assert.Equal(new Vector3(3, 3, 0), game.Object("FriendUndead1").transform.position);
            Assert.Equal(3, game.Get<int>("GameManager.actionPoints"));

            // The spirit from ActionFour takes the last 3 points, and both summons count toward
            // numberOfSpawns.
            game.Do("call ActionButtonMenu.ActionFour", "call ActionButtonMenu.InstantiateRangeBox", "wait 0.1", "click FloorTile(Clone)@2,2", "wait 0.1");
            Assert.True(game.Object("SpiritSlot1").activeSelf);
            Assert.Equal(0, game.Get<int>("GameManager.actionPoints"));
            Assert.Equal(2, game.Get<int>("GameManager.numberOfSpawns"));
            game.NoErrors();
        }

        [Fact]
        public void PassSpendsAPointAndBlockShowsItsChanceAndRolls()
        {
            using var game = InAFight(() => GameManager.instance.playerOneShieldPower = 10);
            // One pass spends a point and already clears playersTurn, while the hero keeps 1 point
            // for the block.
            game.Do("call ActionButtonMenu.ActionPass");
            Assert.Equal(1, game.Get<int>("GameManager.actionPoints"));
            Assert.False(game.Get<bool>("GameManager.playersTurn"));

            game.Do("wait 0.5", "call ActionButtonMenu.OpenBlockPanel");
            Assert.True(game.Object("BlockPanel").activeSelf);
            Assert.Equal("22% chance to block the first attack during the next enemy turn.", game.Component<Text>("BlockText").text);
            // With seed 0 the roll fails. The attempt is recorded, the button is locked and the
            // last point is spent, but no block waits for the next attack.
            UnityEngine.Random.InitState(0);
            game.Do("call ActionButtonMenu.ActionBlockOK");
            Assert.False(game.Object("BlockPanel").activeSelf);
            Assert.False(game.Component<Button>("BlockButton").interactable);
            Assert.Equal(0, game.Get<int>("GameManager.actionPoints"));
            Assert.True(game.Get<bool>("Player.attemptedBlock"));
            Assert.False(game.Get<bool>("Player.blockNextAttack"));
            game.NoErrors();
        }

        [Fact]
        public void ClickingAUnitShowsItsHPBarUntilClosed()
        {
            using var game = InAFight();
            // With no action chosen, clicking the enemy only opens its bar, filled from the
            // enemy's own name and hit point fields.
            Enemy enemy = EnemyAt(6, 3);
            game.Do("click " + enemy.name);
            Assert.True(game.Object("ClickedHPBar").activeSelf);
            Assert.Equal(enemy.GetComponent<ClickedHealthBars>().enemyText, game.Component<Text>("NameTextClicked").text);
            Assert.Equal("HP " + enemy.enemyHp + "/" + enemy.enemyMaxHp, game.Component<Text>("HitPointTextClicked").text);
            game.Do("call ActionButtonMenu.CloseClickedHPBar");
            Assert.False(game.Object("ClickedHPBar").activeSelf);
        }

        [Fact]
        public void TheCameraPansWithinTheBoardsColumns()
        {
            using var game = InAFight();
            // Ten presses left are more than needed, and the camera stops at x = -1. Thirty
            // presses right stop it one column past maxColumns.
            for (int i = 0; i < 10; i++) game.Do("call ActionButtonMenu.CameraLeft");
            Assert.Equal(-1, game.Object("Camera").transform.position.x);
            for (int i = 0; i < 30; i++) game.Do("call ActionButtonMenu.CameraRight");
            Assert.Equal(GameManager.instance.maxColumns + 1, game.Object("Camera").transform.position.x);
        }
    }
}
