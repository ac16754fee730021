/*
 * Tests of what follows the players' actions in a fight: the enemies' and friends' turn, bleeding,
 * blocking, and the win or loss that takes the run back to the world map. Each test starts a fresh
 * run with FightTests.InAFight, places enemies with EnemyAt and OnlyLeft, drives the game through
 * typed commands, and then checks GameManager fields, scene objects and pop-up texts. Random is
 * seeded just before the rolls a test depends on, so hits, misses and blocks come out fixed. With
 * no System import, Random here is UnityEngine.Random.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Game.Tests.FightTests;

namespace Game.Tests
{
    /// <summary>The enemies' and friends' turn, and the end of a fight.</summary>
    public class FightEndTests
    {
        static string[] HitTexts()
        {
            // Collects the text of every object tagged PopUpText, so a test can find one message
            // among several rather than only the newest.
            return GameObject.FindGameObjectsWithTag("PopUpText").Select(t => t.GetComponent<Text>().text).ToArray();
        }

        /// <summary>Every other enemy dies (a test's set-up).</summary>
        static void OnlyLeft(params Enemy[] keep)
        {
            // Calls EnemyDeath on every tagged enemy not in keep. With no arguments it kills them
            // all, which the quest test uses to end the fight.
            foreach (Enemy other in GameObject.FindGameObjectsWithTag("Enemy").Select(e => e.GetComponent<Enemy>()).Except(keep))
                other.EnemyDeath();
        }

        /// <summary>The hero passes twice: the players' points are spent and the enemies move.</summary>
        static void EndTheTurn(GameRun game, int seed)
        {
            // The first pass is the hero's and the second, half a second later, ends the players'
            // turn. The seed is set only after both, so the enemy turn's rolls follow from it. Ten
            // seconds gives the enemies and friends time to act.
            game.Do("call ActionButtonMenu.ActionPass", "wait 0.5", "call ActionButtonMenu.ActionPass");
            Random.InitState(seed);
            game.Do("wait 10");
        }

        [Fact]
        public void AnEnemyNextToTheHeroStrikesThroughArmourAndThePointsRefill()
        {
            using var game = InAFight();
            // The hero starts at (1,3), so (2,3) puts this enemy beside him.
            Enemy enemy = EnemyAt(2, 3);
            EndTheTurn(game, 0);
            // The test expects two strikes, each 0.99 times the enemy's damage value. With a
            // damage of 2 that is 30 - 2 * 1.98 = 26.04 hit points, compared to three decimals.
            float strike = enemy.playerHitPointDamage * 0.99f;
            Assert.Equal(30 - 2 * strike, game.Get<float>("GameManager.playerHitPoints"), 3);
            // A melee enemy already next to the hero strikes where it stands and does not move.
            Assert.Equal(new Vector3(2, 3, 0), enemy.transform.position);
            Assert.True(game.Get<bool>("GameManager.playersTurn"));
            // After the enemy turn the players' turn is back, with the 2 points a fight starts
            // with.
            Assert.Equal(2, game.Get<int>("GameManager.actionPoints"));
            Assert.Contains("playerHit", game.Component<Animator>("Player").triggers);
            game.NoErrors();
        }

        [Fact]
        public void ABlockTakesTheNextStrikeAndAFailedBlockSaysSo()
        {
            using (var game = InAFight())
            {
                Enemy enemy = EnemyAt(2, 3);
                // One pass, then the block panel. ActionBlockOK spends the last point on the
                // block.
                game.Do("call ActionButtonMenu.ActionPass", "wait 0.5", "call ActionButtonMenu.OpenBlockPanel");
                // The block roll happens in ActionBlockOK, so the seed is set just before it. Seed
                // 35 makes the block succeed.
                Random.InitState(35);
                game.Do("call ActionButtonMenu.ActionBlockOK", "wait 10");
                Assert.Contains("Blocked!", HitTexts());
                // The first strike is blocked, so at most one more strike of 0.99 times the damage
                // may land. The 0.001 allows for float rounding.
                Assert.True(game.Get<float>("GameManager.playerHitPoints") >= 30 - enemy.playerHitPointDamage * 0.99f - 0.001f);
                // A block is used up once it has taken a strike.
                Assert.False(game.Get<bool>("Player.blockNextAttack"));
            }
            using (var game = InAFight())
            {
                EnemyAt(2, 3);
                game.Do("call ActionButtonMenu.ActionPass", "wait 0.5", "call ActionButtonMenu.OpenBlockPanel");
                // Seed 0 makes the same roll fail, so the strike lands and the failure is
                // announced.
                Random.InitState(0);
                game.Do("call ActionButtonMenu.ActionBlockOK", "wait 10");
                Assert.Contains("Block failed!", HitTexts());
                Assert.True(game.Get<float>("GameManager.playerHitPoints") < 30);
            }
        }

        [Fact]
        public void ARangedEnemyShootsFromAfarWhileAMeleeEnemyClosesIn()
        {
            // Five columns east of the start lies a place whose fight, as this test needs, holds
            // both a ranged and a melee enemy.
            using var game = InAFight(placeColumn: 5);
            Enemy elf = GameObject.FindGameObjectsWithTag("Enemy").Select(e => e.GetComponent<Enemy>()).First(e => e.rangedEnemy);
            Enemy cyclops = GameObject.FindGameObjectsWithTag("Enemy").Select(e => e.GetComponent<Enemy>()).First(e => !e.rangedEnemy);
            // Only these two are left, so the arrow and the hit can come only from the elf, and
            // the movement only from the cyclops.
            OnlyLeft(elf, cyclops);
            // Both stand on row 3, with the cyclops four columns further off than the elf.
            elf.transform.position = new Vector3(5, 3, 0);
            cyclops.transform.position = new Vector3(9, 3, 0);
            // 2.2 seconds into the enemy turn, the test expects the elf's arrow clone in the
            // scene.
            game.Do("call ActionButtonMenu.ActionPass", "wait 0.5", "call ActionButtonMenu.ActionPass", "wait 2.2");
            Assert.NotNull(game.Object("Arrow(Clone)"));
            // The seed is set partway through the turn, before the remaining rolls. The elf keeps
            // its cell while the cyclops moves to a lower column.
            Random.InitState(0);
            game.Do("wait 8");
            Assert.Equal(new Vector3(5, 3, 0), elf.transform.position);
            Assert.True(game.Get<float>("GameManager.playerHitPoints") < 30);
            Assert.True(cyclops.transform.position.x < 9);
            game.NoErrors();
        }

        [Fact]
        public void AMercenaryStrikesAnEnemyOnTheFriendsTurn()
        {
            // merc1Active is set before the walk, so the fight places the Raider mercenary.
            using var game = InAFight(() => GameManager.instance.merc1Active = true);
            Enemy enemy = EnemyAt(0, 2);
            float hp = enemy.enemyHp;
            EndTheTurn(game, 0);
            Assert.True(enemy.enemyHp < hp);
            // The mercenary's strike is checked through the attack trigger on the Animator of its
            // animation child.
            Assert.Contains("enemyAttack", game.Component<Friend>("FriendMerc1Raider").animation.GetComponent<Animator>().triggers);
            game.NoErrors();
        }

        [Fact]
        public void ABleedingEnemyLosesATenthOfItsHitPointsOnItsTurn()
        {
            using (var game = InAFight())
            {
                // At (8,7) the enemy is far from the hero at (1,3), so only bleeding changes its
                // hit points.
                Enemy enemy = EnemyAt(8, 7);
                enemy.bleedCount = 1;
                EndTheTurn(game, 0);
                // One bleed count takes a tenth of the maximum and is then used up. For example, a
                // maximum of 5 leaves 4.5.
                Assert.Equal(enemy.enemyMaxHp * 0.9f, enemy.enemyHp, 3);
                Assert.Equal(0, enemy.bleedCount);
            }
            using (var game = InAFight())
            {
                Enemy enemy = EnemyAt(2, 3);
                // A twentieth of the maximum is less than the tenth that bleeding takes, so the
                // bleed kills this adjacent enemy. The test expects the hero to keep all 30 hit
                // points.
                enemy.enemyHp = enemy.enemyMaxHp / 20;
                enemy.bleedCount = 1;
                EndTheTurn(game, 0);
                Assert.Equal(30f, game.Get<float>("GameManager.playerHitPoints"));
                Assert.False(enemy.gameObject.activeSelf);
            }
        }

        [Fact]
        public void WinningPaysTheRewardsAndGatheringReturnsToTheMapLevelledUp()
        {
            // The hero enters with 49 experience. After gathering, the test expects level 2 and 40
            // maximum hit points.
            using var game = InAFight(() => GameManager.instance.playerOneXP = 49);
            Enemy last = EnemyAt(2, 3);
            // Only this enemy is left, at 1 hit point, so the single ActionTwo hit at (2,3) wins
            // the fight.
            OnlyLeft(last);
            last.enemyHp = 1;
            game.Do("call ActionButtonMenu.ActionTwo", "call ActionButtonMenu.InstantiateRangeBox", "wait 0.2", "click " + last.name, "wait 1.5");
            Assert.True(game.Object("RewardPanel").activeSelf);
            Assert.True(game.Get<bool>("GameManager.win"));
            // The reward lines appear one after another: experience after about 1.1 seconds more,
            // gold two seconds later, and the item two seconds after that. Only then is
            // RewardButton interactable.
            game.Do("wait 1.1");
            Assert.StartsWith("+", game.Component<Text>("RewardXPText").text);
            game.Do("wait 2");
            Assert.Equal("+3 Gold!", game.Component<Text>("RewardGoldText").text);
            // The 3 gold shown is also credited to playerGold.
            Assert.Equal(3f, game.Get<float>("GameManager.playerGold"));
            game.Do("wait 2");
            Assert.StartsWith("+1 ", game.Component<Text>("RewardItemText").text);
            Assert.True(game.Component<Button>("RewardButton").interactable);

            // Gathering leaves the mine for the Main scene. The hero stands at (6,44), the cell he
            // stepped Up from after two steps Right from (4,44).
            game.Do("call ActionButtonMenu.GatherRewards", "wait 1.2");
            Assert.Equal("Main", game.Scene);
            Assert.Equal(2f, game.Get<float>("GameManager.playerOneLevel"));
            Assert.Equal(40f, game.Get<float>("GameManager.maxPlayerHitPoints"));
            Assert.True(game.Get<bool>("GameManager.dungeonDone"));
            Assert.Equal(new Vector3(6, 44, 0), game.Object("Player").transform.position);
            Assert.True(game.Object("MainHUD").activeInHierarchy);
            Assert.False(game.Object("SaveMenu").activeSelf);
            game.NoErrors();
        }

        [Fact]
        public void WhenTheLastHeroIsKnockedOutTheFightEndsAndTheMapReturns()
        {
            using var game = InAFight();
            // A stored damage of 40 exceeds the hero's 30 hit points, so the first strike knocks
            // out the only hero and the fight ends as a loss.
            EnemyAt(2, 3).playerHitPointDamageStored = 40;
            EndTheTurn(game, 0);
            Assert.False(game.Get<bool>("GameManager.P1Active"));
            Assert.True(game.Get<bool>("GameManager.dungeonDone"));
            Assert.False(game.Get<bool>("GameManager.win"));
            Assert.True(game.Object("RewardPanel").activeSelf);

            // Gathering after a loss also returns to the map, with the hero at 1 hit point.
            game.Do("call ActionButtonMenu.GatherRewards", "wait 1.2");
            Assert.Equal("Main", game.Scene);
            Assert.Equal(1f, game.Get<float>("GameManager.playerHitPoints"));
            game.NoErrors();
        }
        [Fact]
        public void AKillOfTheQuestsKindCountsAndTheCounterShowsTheRest()
        {
            using var game = InAFight(() =>
            {
                // The quest counts dwarves up to 3. The extra action points leave room for one
                // step and two attacks in the same turn.
                GameManager.instance.currentQuest = "dwarf";
                GameManager.instance.questCountMax = 3;
                GameManager.instance.maxActionPoints = 6;
            });
            // The hero steps to (2,3), which puts the dwarf at (3,3) and the goblin at (2,4) both
            // next to him.
            game.Step("Right");
            Enemy[] enemies = GameObject.FindGameObjectsWithTag("Enemy").Select(e => e.GetComponent<Enemy>()).ToArray();
            Enemy dwarf = enemies.First(e => e.GetComponent<dwarf>() != null), goblin = enemies.First(e => e.GetComponent<goblin>() != null);
            dwarf.transform.position = new Vector3(3, 3, 0);
            goblin.transform.position = new Vector3(2, 4, 0);
            dwarf.enemyHp = goblin.enemyHp = 1;
            game.Do("call ActionButtonMenu.ActionTwo", "call ActionButtonMenu.InstantiateRangeBox", "wait 0.2", "click DwarfEnemy(Clone)@3,3", "wait 1.6");
            // Killing the dwarf counts once, and the goblin kill that follows does not.
            Assert.Equal(1, game.Get<int>("GameManager.questCount"));
            game.Do("click GoblinEnemy(Clone)@2,4", "wait 1.6");
            Assert.False(goblin.gameObject.activeSelf);
            Assert.Equal(1, game.Get<int>("GameManager.questCount"));

            // Kills through EnemyDeath count too; the test expects the remaining enemies to add
            // exactly one, giving 2.
            OnlyLeft();
            Assert.Equal(2, game.Get<int>("GameManager.questCount"));
            // Waiting 5.5 seconds lets the reward panel finish before gathering. On the map the
            // counter then shows 3 - 2 = 1 target left.
            game.Do("wait 5.5", "call ActionButtonMenu.GatherRewards", "wait 1.2");
            Assert.Equal("Quest  targets  remaining: 1", game.Component<Text>("QuestCounterText").text);
            game.NoErrors();
        }

        [Fact]
        public void ACommonFireRobeStrengthensAFireStaff()
        {
            using var game = InAFight(() =>
            {
                // A hero with a Fire Staff who wears a common fire robe of armour power 4.
                GameManager.instance.playerOneWeaponType = "Fire Staff";
                GameManager.instance.playerOneArmor = "commonFireRobe";
                GameManager.instance.playerOneArmorPower = 4;
            });
            Enemy enemy = EnemyAt(2, 3);
            game.Do("call ActionButtonMenu.ActionOne", "call ActionButtonMenu.InstantiateRangeBox", "wait 0.2");
            Random.InitState(0);
            // With seed 0 the staff's hit takes the enemy from 5 to 5 - 1.12 = 3.88 hit points,
            // compared to three decimals.
            game.Do("click " + enemy.name, "wait 0.6");
            Assert.Equal(5 - 1.12f, enemy.enemyHp, 3);
        }
    }
}
