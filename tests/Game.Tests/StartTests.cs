/*
 * Checks the start of the game: the Intro scene's fade, loading bar and switch to Main, skipping
 * the intro, and what Play builds in Main. The timing checks rest on cumulative waits, so the
 * Intro test samples at 0.5, 2.8, 3.4 and 5.4 seconds.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class StartTests
    {
        [Fact]
        public void IntroFadesGrowsTheBarAndActivatesMain()
        {
            using var game = new GameRun("Intro");
            game.Do("wait 0.5");
            // Alpha is read as a Color32 byte, where 255 is fully opaque and 0 fully faded.
            Assert.Equal(255, ((Color32)game.Component<Image>("FadePanel").color).a);
            game.Do("wait 2.3");
            Assert.Equal(0, ((Color32)game.Component<Image>("FadePanel").color).a);
            Assert.True(game.Object("LoadingBar1").activeSelf);
            game.Do("wait 0.6");
            // At 3.4 seconds the bar is 320 wide but the scene is still Intro; by 5.4 seconds Main
            // is loaded.
            Assert.Equal(320, game.Component<RectTransform>("LoadingBar1").sizeDelta.x);
            Assert.Equal("Intro", game.Scene);
            game.Do("wait 2");
            Assert.Equal("Main", game.Scene);
            game.NoErrors();
        }

        [Fact]
        public void StartTheGameSkipsToMain()
        {
            using var game = new GameRun("Intro");
            game.Do("call Intro.StartTheGame", "wait 0.1");
            Assert.Equal("Main", game.Scene);
            // FadePanel is looked up after the switch to Main, and the lookup must return null.
            Assert.Null(game.Object("FadePanel"));
        }

        [Fact]
        public void PlayLaysOutTheWorldAndOpensTheSaveMenu()
        {
            using var game = new GameRun("Main");
            Assert.False(game.Object("MainMenuLoadingText").activeSelf);
            // Right after LoadingText the label shows but GameManager(Clone) is not yet present;
            // it is expected after the two-second wait.
            game.Do("call Loader.LoadingText");
            Assert.True(game.Object("MainMenuLoadingText").activeSelf);
            Assert.Null(game.Object("GameManager(Clone)"));
            game.Do("wait 2");

            Assert.NotNull(game.Object("GameManager(Clone)"));
            Assert.NotNull(game.Object("ResourceHolder(Clone)"));
            Assert.Equal("Canvas", game.Object("PanelHolder(Clone)").transform.parent.name);
            Assert.Equal(new Vector3(5, 45, 0), game.Object("City(Clone)").transform.position);
            Assert.True(game.Get<bool>("Player.iHaveStarted"));
            // Weapon, Armor and Shield under Player must each have resourceHolderScript set, read
            // through a path that ends in a member name.
            foreach (string item in new[] { "Weapon", "Armor", "Shield" })
                Assert.NotNull(game.Get<ResourceHolderScript>("Player/" + item + "/" + item + ".resourceHolderScript"));
            Assert.True(game.Object("SaveMenu").activeInHierarchy);
            // On a fresh run all three slots read 'empty slot' with their delete buttons disabled.
            for (int slot = 1; slot <= 3; slot++)
            {
                Assert.Equal("empty slot", game.Component<Text>("Slot" + slot + "Text").text);
                Assert.False(game.Component<Button>("Delete" + slot + "Button").interactable);
            }
            game.NoErrors();
        }
    }
}
