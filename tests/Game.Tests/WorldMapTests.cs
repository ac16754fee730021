/*
 * Moves the hero across the world map with Step, swipes and command calls, checking tile movement,
 * healing, autosave, control modes, the city panel, the dungeon entrance and ambushes. Every test
 * starts at (4, 44, 0) through OnTheMap, and routes are relative to that tile. One right and one
 * up reaches the city, two right and one up the dungeon, and steps down from the start count
 * toward an ambush.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class WorldMapTests
    {
        static Vector3 Hero(GameRun game) { return game.Object("Player").transform.position; }

        [Fact]
        public void AStepMovesOneTileHealsAndSavesAndARockStopsIt()
        {
            using var game = GameRun.OnTheMap();
            // Starting at 20 hit points, two steps right end at (6, 44, 0) with 22, one point per
            // step. lastPlayerPosition is (5, 44, 0), the tile before the last one, and its X of 5
            // is saved under Slot1 in PlayerPrefs.
            GameManager.instance.playerHitPoints = 20;
            game.Step("Right", 2);
            Assert.Equal(new Vector3(6, 44, 0), Hero(game));
            Assert.Equal(22f, game.Get<float>("GameManager.playerHitPoints"));
            Assert.Equal(new Vector3(5, 44, 0), game.Get<Vector3>("GameManager.lastPlayerPosition"));
            Assert.Equal(5f, PlayerPrefs.GetFloat("Slot1lastPlayerPositionX"));

            // Three steps left from 6 stop at 4 rather than 3, so the third step is refused and
            // blockedMove is set.
            game.Step("Left", 3);
            Assert.Equal(new Vector3(4, 44, 0), Hero(game));
            Assert.True(game.Get<bool>("Player.blockedMove"));
            game.NoErrors();
        }

        [Fact]
        public void SwipeModeMovesTheHeroAndCyclesBackToArrows()
        {
            using var game = GameRun.OnTheMap();
            // CycleControls switches from arrow buttons to swipe: controlModeArrow becomes false,
            // the arrow controls hide and the swipe hint shows. A second call switches back.
            game.Do("call ControlButton.CycleControls");
            Assert.False(game.Get<bool>("GameManager.controlModeArrow"));
            Assert.False(game.Object("ControlObject").activeSelf);
            Assert.True(game.Object("SwipeText").activeSelf);
            // A swipe of (0, -120) moves one tile down to (4, 43, 0), and the mostly horizontal
            // (90, 20) moves one tile right.
            game.Do("swipe 0 -120", "wait 0.5");
            Assert.Equal(new Vector3(4, 43, 0), Hero(game));
            game.Do("swipe 90 20", "wait 0.5");
            Assert.Equal(new Vector3(5, 43, 0), Hero(game));

            game.Do("call ControlButton.CycleControls");
            Assert.True(game.Get<bool>("GameManager.controlModeArrow"));
            Assert.True(game.Object("ControlObject").activeSelf);
            game.NoErrors();
        }

        [Fact]
        public void TheCityOpensItsPanelAndClosesAgain()
        {
            using var game = GameRun.OnTheMap();
            game.Step("Right");
            game.Step("Up");
            Assert.True(game.Object("CityPanel").activeInHierarchy);
            Assert.False(game.Object("MainHUD").activeSelf);
            // Entering the city sets cityCounter to 5.
            Assert.Equal(5, game.Get<int>("Player.cityCounter"));

            game.Do("call CityPanel.CloseCityPanel", "wait 1");
            Assert.False(game.Object("CityPanel").activeSelf);
            Assert.True(game.Object("MainHUD").activeSelf);
            game.NoErrors();
        }

        [Fact]
        public void ADungeonSetsTheNextFightAndLoadsMineScene()
        {
            using var game = GameRun.OnTheMap();
            game.Step("Right", 2);
            game.Step("Up");
            // Right after the step the scene is still Main, with nextScene set to Mine. After a
            // one-second wait MineScene is loaded with 13 columns and four enemies, each a dwarf
            // or a goblin.
            Assert.Equal("Mine", game.Get<string>("GameManager.nextScene"));
            Assert.Equal("Main", game.Scene);
            game.Do("wait 1");
            Assert.Equal("MineScene", game.Scene);
            Assert.Equal(13, game.Get<int>("GameManager.maxColumns"));
            var enemies = GameObject.FindGameObjectsWithTag("Enemy");
            Assert.Equal(4, enemies.Length);
            Assert.All(enemies, e => Assert.Contains(e.name, new[] { "DwarfEnemy(Clone)", "GoblinEnemy(Clone)" }));
            game.NoErrors();
        }

        [Fact]
        public void StepsOffTheRoadEndInAnAmbushFight()
        {
            using var game = GameRun.OnTheMap();
            // ambushCounterMax is read from the player, so that many steps down stay clear and one
            // more opens the ambush panel and sets ambushMode.
            int safeSteps = game.Get<int>("Player.ambushCounterMax");
            game.Step("Down", safeSteps);
            Assert.False(game.Object("ambushPanel").activeSelf);
            game.Step("Down");
            Assert.True(game.Object("ambushPanel").activeInHierarchy);
            Assert.True(game.Get<bool>("GameManager.ambushMode"));

            // StartAmbushQuest2 sets nextScene to Field while the loaded scene is MineScene.
            game.Do("call Skills.StartAmbushQuest2", "wait 1.1");
            Assert.Equal("Field", game.Get<string>("GameManager.nextScene"));
            Assert.Equal("MineScene", game.Scene);
            game.NoErrors();
        }

        [Fact]
        public void TheRoadStartsTheAmbushCountAgain()
        {
            using var game = GameRun.OnTheMap();
            game.Step("Down", 2);
            // Two steps down count 2, and two steps back up reset the count to 0.
            Assert.Equal(2, game.Get<int>("Player.ambushCounter"));
            game.Step("Up", 2);
            Assert.Equal(0, game.Get<int>("Player.ambushCounter"));
        }
    }
}
