/*
 * Plays the Main scene through a GameRun and checks the three save slots end to end. It covers
 * starting a new game in an empty slot, saving a slot and restoring it in a second run that shares
 * one preferences file, and deleting a slot. Each test drives the game with command strings passed
 * to Do, reads state back by name or path through Get, Object and Component, and ends with
 * NoErrors. GameManager.instance is written directly between commands, so those are the values
 * SaverFunction is expected to persist.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class SaveSlotTests
    {
        [Fact]
        public void NewGameInAnEmptySlotStartsTheWelcomeQuest()
        {
            // Slot 1 is empty, so the checks below are the fresh-game defaults: the welcome quest
            // panel is open, the HUD is hidden, and the hero stands at (4, 44, 0) with 30 hit
            // points.
            using var game = new GameRun("Main");
            game.Play().LoadSlot(1);
            Assert.Equal(1, game.Get<int>("GameManager.currentSlot"));
            Assert.True(game.Object("questPanel").activeInHierarchy);
            Assert.False(game.Object("MainHUD").activeSelf);
            // The double spaces are matched literally, and StartsWith lets the quest text carry
            // more after this heading.
            Assert.StartsWith("Welcome  Into  the  Realm!", game.Component<Text>("QuestInfoText").text);
            Assert.Equal(new Vector3(4, 44, 0), game.Object("Player").transform.position);
            Assert.Equal(30f, game.Get<float>("GameManager.playerHitPoints"));

            // The HUD is checked only after the one-second wait, so the assertion sees the state
            // once that wait has run, not the state right after the call.
            game.Do("call Player.CloseQuestPanel", "wait 1");
            Assert.True(game.Object("MainHUD").activeInHierarchy);
            Assert.False(game.Object("SaveMenu").activeSelf);
            game.NoErrors();
        }

        [Fact]
        public void ASaveOutlivesTheProgramAndContinueRestoresIt()
        {
            // Both runs get the same temporary file, so the second run reads the preferences the
            // first one wrote. The file is deleted at the end.
            string prefs = System.IO.Path.GetTempFileName();
            using (var first = new GameRun("Main", prefs))
            {
                first.Play().LoadSlot(2);
                first.Do("call Player.CloseQuestPanel", "wait 1");
                // These fields are set after the quest panel closes and before SaverFunction runs,
                // so the save captures exactly 25 gold, level 3, RareMace, axe count 4 and
                // position (9, 44, 0).
                GameManager.instance.playerGold = 25;
                GameManager.instance.playerOneLevel = 3;
                GameManager.instance.playerOneWeapon = "RareMace";
                GameManager.instance.LegendaryBattleAxeInt = 4;
                GameManager.instance.lastPlayerPosition = new Vector3(9, 44, 0);
                first.Do("call MainMenuScript.SaverFunction", "wait 0.1");
            }
            using (var second = new GameRun("Main", prefs))
            {
                // Play without LoadSlot leaves the save menu up, so the slot labels can be read
                // first. Slot 2 shows the saved level as 'lvl 3' with its delete button enabled,
                // while slot 1, never saved in the shared file, still reads 'empty slot'.
                second.Play();
                Assert.Equal("lvl 3", second.Component<Text>("Slot2Text").text);
                Assert.True(second.Component<Button>("Delete2Button").interactable);
                Assert.Equal("empty slot", second.Component<Text>("Slot1Text").text);
                second.LoadSlot(2);
                // A restored slot does not reopen the welcome quest panel, unlike the new game in
                // the first test.
                Assert.False(second.Object("questPanel").activeSelf);
                Assert.Equal(25f, second.Get<float>("GameManager.playerGold"));
                Assert.Equal("RareMace", second.Get<string>("GameManager.playerOneWeapon"));
                Assert.Equal(4, second.Get<int>("GameManager.LegendaryBattleAxeInt"));
                Assert.Equal(new Vector3(9, 44, 0), second.Object("Player").transform.position);
                second.NoErrors();
            }
            System.IO.File.Delete(prefs);
        }

        [Fact]
        public void DeletingASlotRemovesItsKeysAndEmptiesItsText()
        {
            using var game = new GameRun("Main");
            // Slot 3 is saved once at level 1 with LegendaryBattleAxeInt 4. Keys are named as the
            // slot prefix followed by the field name, so Slot3LegendaryBattleAxeInt exists before
            // the delete.
            game.Play().LoadSlot(3);
            GameManager.instance.LegendaryBattleAxeInt = 4;
            game.Do("call MainMenuScript.SaverFunction", "call MainMenuScript.OpenSaveMenu");
            Assert.Equal("lvl 1", game.Component<Text>("Slot3Text").text);
            Assert.True(PlayerPrefs.HasKey("Slot3LegendaryBattleAxeInt"));

            game.Do("call MainMenuScript.OpenDeleteSaveMenu", "wait 0.1");
            Assert.True(game.Object("DeleteSaveMenu").activeInHierarchy);
            // DeleteFunction runs while DeleteSaveMenu is open, and closing that menu leads back
            // to SaveMenu. After that, the slot 3 label, its delete button and both preference
            // keys must show the slot as gone.
            game.Do("call MainMenuScript.DeleteFunction", "call MainMenuScript.CloseDeleteSaveMenu", "wait 0.1");
            Assert.Equal("empty slot", game.Component<Text>("Slot3Text").text);
            Assert.False(game.Component<Button>("Delete3Button").interactable);
            Assert.False(PlayerPrefs.HasKey("Slot3playerOneLevel"));
            Assert.False(PlayerPrefs.HasKey("Slot3LegendaryBattleAxeInt"));
            Assert.True(game.Object("SaveMenu").activeInHierarchy);
            game.NoErrors();
        }
    }
}
