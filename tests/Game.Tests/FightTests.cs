using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class FightTests
    {
        /// <summary>A new game walks into the Mine; the level image has lifted.</summary>
        internal static GameRun InAFight(System.Action before = null)
        {
            GameRun game = GameRun.OnTheMap();
            before?.Invoke();
            game.Step("Right", 2).Step("Up").Do("wait 1");
            Assert.Equal("MineScene", game.Scene);
            return game.Do("wait 2.1");
        }

        /// <summary>The first enemy, put on a cell (a test's set-up).</summary>
        internal static Enemy EnemyAt(float x, float y)
        {
            Enemy enemy = GameObject.FindGameObjectsWithTag("Enemy").First().GetComponent<Enemy>();
            enemy.transform.position = new Vector3(x, y, 0);
            return enemy;
        }

        static string LastHitText()
        {
            return GameObject.FindGameObjectsWithTag("PopUpText").Last().GetComponent<Text>().text;
        }

        [Fact]
        public void TheFightSetsUpHiredHeroesMercenariesPoolsAndTheAreasEnemies()
        {
            using var game = InAFight(() =>
            {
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
                Assert.NotNull(enemy.GetComponent<ClickedHealthBars>());
                Assert.True(enemy.GetComponent<dwarf>() != null || enemy.GetComponent<goblin>() != null);
                Assert.NotNull(enemy.transform.Find("animation").GetComponent<Animator>().runtimeAnimatorController);
            }
            Assert.NotNull(game.Object("FloorTile(Clone)").GetComponent<SummonTile>());
            Assert.False(game.Object("LevelImage").activeSelf);
            Assert.Equal("The Hero", game.Component<Text>("CurrentPlayerCombatImageButton/NameText").text);
            Assert.Equal("HP 30/30", game.Component<Text>("CurrentPlayerCombatImageButton/HitPointText").text);
            Assert.Equal("AP 2", game.Component<Text>("CurrentPlayerCombatImageButton/APText").text);
            game.NoErrors();
        }

        [Fact]
        public void EachStepCostsAPointAndAtZeroTheNextHeroTakesOver()
        {
            using var game = InAFight(() => GameManager.instance.P2ActiveForever = true);
            game.Step("Right");
            Assert.Equal(new Vector3(2, 3, 0), game.Object("Player").transform.position);
            Assert.Equal(1, game.Get<int>("GameManager.actionPoints"));
            Assert.Equal("Player", game.Get<string>("GameManager.currentPlayerCombat"));
            game.Step("Right");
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
            game.Do("call ActionButtonMenu.ActionOne", "call ActionButtonMenu.InstantiateRangeBox", "wait 0.2");
            GameObject box = game.Object("MeleeBox(Clone)");
            Assert.Equal("WeaponRange", box.tag);
            Assert.Equal("Player", box.transform.parent.name);
            Assert.True(game.Get<bool>("GameManager.rangeActive"));
            Assert.Equal("Strike", game.Component<Text>("Action1Text").text);
            Assert.False(game.Component<Button>("Action2Button").interactable);

            game.Do("call ActionButtonMenu.InstantiateRangeBox", "wait 0.2");
            Assert.Null(game.Object("MeleeBox(Clone)"));
            Assert.False(game.Get<bool>("GameManager.rangeActive"));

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
            UnityEngine.Random.InitState(5);
            game.Do("click " + enemy.name, "wait 0.6");
            Assert.Equal("<b>Miss!</b>", LastHitText());
            Assert.Equal(5f, enemy.enemyHp);
            Assert.Equal(1, game.Get<int>("GameManager.actionPoints"));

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
            enemy.enemyHp = 1;
            game.Do("call ActionButtonMenu.ActionTwo", "call ActionButtonMenu.InstantiateRangeBox", "wait 0.2", "click " + enemy.name, "wait 0.5");
            Assert.True(enemy.enemyAlreadyDead);
            Assert.True(enemy.gameObject.activeSelf);
            game.Do("wait 1.2");
            Assert.False(enemy.gameObject.activeSelf);
            Assert.Contains("enemyDie", enemy.transform.Find("animation").GetComponent<Animator>().triggers);
            game.NoErrors();
        }
    }
}
