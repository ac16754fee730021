/*
 * Tests of the City's services (healing, hiring heroes, hiring mercenaries and the quest chain),
 * each on a GameRun of the "Main" scene that InTheCity brings to the City panel. A test sets gold,
 * party and quest state straight on GameManager.instance fields, drives the panels with "call
 * Class.Method" and "wait seconds" commands through Do, then checks results through Get,
 * Component, Object and Says. Every test ends with a NoErrors check. The last test gives two runs
 * one temporary prefs file, so what the first saves the second loads.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class CityTests
    {
        /// <summary>A new game in slot 1, and the hero one step right and one up, on the City.</summary>
        static GameRun InTheCity(string prefs = null)
        {
            return new GameRun("Main", prefs).Play().LoadSlot(1).Do("call Player.CloseQuestPanel", "wait 1").Step("Right").Step("Up");
        }

        static string Says(GameRun game, string text) { return game.Component<Text>(text).text; }

        [Fact]
        public void HealingRestoresTheHiredPartyForGoldOrSaysGoldIsShort()
        {
            using var game = InTheCity();
            // Gold is left as the new game starts it, which the test expects to be short of 10, so
            // the heal must fail and change nothing.
            GameManager.instance.playerHitPoints = 10;
            game.Do("call CityPanel.OpenHealPanel", "call CityPanel.Heal10Gold");
            Assert.Equal("Not enough gold...", Says(game, "HealPanelText"));
            Assert.Equal(10f, game.Get<float>("GameManager.playerHitPoints"));
            Assert.True(game.Object("HealPanel").activeSelf);

            // Worked case: 12 gold pays one 10-gold heal, leaving 2; the hero and the hired second
            // member go to 30, while the third, given 4 HP but never hired, must keep its 4.
            GameManager.instance.playerGold = 12;
            GameManager.instance.P2ActiveForever = true;
            GameManager.instance.playerTwoHitPoints = 4;
            GameManager.instance.playerThreeHitPoints = 4;
            game.Do("call CityPanel.Heal10Gold");
            Assert.Equal(30f, game.Get<float>("GameManager.playerHitPoints"));
            Assert.Equal(30f, game.Get<float>("GameManager.playerTwoHitPoints"));
            Assert.Equal(4f, game.Get<float>("GameManager.playerThreeHitPoints"));
            Assert.Equal(2f, game.Get<float>("GameManager.playerGold"));
            Assert.False(game.Object("HealPanel").activeSelf);
            Assert.True(game.Object("CityPanel").activeSelf);
            game.NoErrors();
        }

        [Fact]
        public void HiringAddsTheFollowerTheAcolyteAndTheCompanionThenThePartyIsFull()
        {
            using var game = InTheCity();
            // 350 gold pays for three hires at 100 each, leaving the 50 that the assert after the
            // loop checks.
            GameManager.instance.playerGold = 350;
            game.Do("call CityPanel.OpenHirePanel");
            Assert.Equal("Add someone to your party for 100 gold.", Says(game, "HirePanelText"));
            foreach (string hero in new[] { "Follower", "Acolyte", "Companion" })
            {
                game.Do("call CityPanel.HirePartyMember");
                Assert.Equal("The " + hero + " added!", Says(game, "HirePanelText"));
            }
            Assert.True(GameManager.instance.P2ActiveForever && GameManager.instance.P3ActiveForever && GameManager.instance.P4ActiveForever);
            Assert.Equal(50f, game.Get<float>("GameManager.playerGold"));
            Assert.False(game.Component<Button>("HireButton").interactable);
            // With 50 gold and a full party the gold message wins, so the gold check comes before
            // the party-size check; at 100 gold the party-size check decides and nothing is
            // charged.
            game.Do("call CityPanel.HirePartyMember");
            Assert.Equal("Not enough gold...", Says(game, "HirePanelText"));
            GameManager.instance.playerGold = 100;
            game.Do("call CityPanel.HirePartyMember");
            Assert.Equal("Party full", Says(game, "HirePanelText"));
            Assert.Equal(100f, game.Get<float>("GameManager.playerGold"));

            game.Do("call CityPanel.CloseHirePanel", "call CityPanel.OpenHirePanel");
            Assert.Equal("Party already has 4 members.", Says(game, "HirePanelText"));
            game.Do("call CityPanel.CloseHirePanel", "call CityPanel.CloseCityPanel", "wait 1", "call Inventory.OpenInventoryMenu");
            Assert.All(new[] { "P2", "P3", "P4" }, hero => Assert.True(game.Component<Button>(hero + "InventoryButton").interactable));
            game.NoErrors();
        }

        [Fact]
        public void HiredMercenariesAndHeroesStandInTheNextFight()
        {
            using var game = InTheCity();
            // A new game's gold must be too little for the mercenaries, so this first try fails
            // and merc1Active stays false.
            game.Do("call CityPanel.OpenMercPanel", "call CityPanel.HireMercs");
            Assert.StartsWith("Not enough gold...", Says(game, "MercPanelText"));
            Assert.False(game.Get<bool>("GameManager.merc1Active"));

            // The mercenaries and, later, one 100-gold hire must use up exactly these 105 gold, as
            // the check for 0 below shows.
            GameManager.instance.playerGold = 105;
            game.Do("call CityPanel.HireMercs");
            Assert.Equal("Mercenaries are hired!", Says(game, "MercPanelText"));
            Assert.True(GameManager.instance.merc1Active && GameManager.instance.merc2Active && GameManager.instance.merc3Active);
            Assert.False(game.Component<Button>("MercButton").interactable);
            game.Do("call CityPanel.CloseMercPanel", "call CityPanel.OpenMercPanel");
            Assert.Equal("Your band of mercenaries is already full.", Says(game, "MercPanelText"));
            // Clearing one of the three flags and reopening must make the button usable again, so
            // the panel rereads the flags when it opens; the flag is then restored.
            GameManager.instance.merc2Active = false;
            game.Do("call CityPanel.CloseMercPanel", "call CityPanel.OpenMercPanel");
            Assert.True(game.Component<Button>("MercButton").interactable);
            GameManager.instance.merc2Active = true;
            game.Do("call CityPanel.CloseMercPanel", "call CityPanel.OpenHirePanel", "call CityPanel.HirePartyMember");
            Assert.Equal(0f, game.Get<float>("GameManager.playerGold"));

            // Leaving the City and taking one step right must start a fight in MineScene, where
            // the three mercenaries and the hired Player2 stand, while no Player3 exists because
            // only one hero was hired.
            game.Do("call CityPanel.CloseHirePanel", "call CityPanel.CloseCityPanel", "wait 1");
            game.Step("Right");
            game.Do("wait 1");
            Assert.Equal("MineScene", game.Scene);
            foreach (string friend in new[] { "FriendMerc1Raider", "FriendMerc2Captain", "FriendMerc3Warrior", "Player2" })
                Assert.True(game.Object(friend).activeInHierarchy, friend);
            Assert.Null(game.Object("Player3"));
            game.NoErrors();
        }

        [Fact]
        public void TakingAQuestTypesItOutAndTheCounterShowsWhatRemains()
        {
            using var game = InTheCity();
            // 0.1 s after opening only the first letters show, so the quest text is typed out over
            // time; the double spaces are part of the expected text.
            game.Do("call CityPanel.OpenQuestPanel", "wait 0.1");
            Assert.Equal("I  am  t", Says(game, "QuestText"));
            game.Do("wait 7");
            Assert.EndsWith("You  have  3  dwarves  left  to  \"bargain\"  with....", Says(game, "QuestText"));
            Assert.Equal("dwarf", game.Get<string>("GameManager.currentQuest"));
            Assert.Equal(0, game.Get<int>("GameManager.questCount"));
            Assert.Equal(3, game.Get<int>("GameManager.questCountMax"));

            game.Do("call CityPanel.CloseQuestPanel", "call CityPanel.CloseCityPanel", "wait 1");
            // The counter shows questCountMax minus questCount: 3 - 0 = 3 here, 3 - 2 = 1 after
            // the next change, and it goes blank, not 0, once all 3 are done.
            Assert.Equal("Quest  targets  remaining: 3", Says(game, "QuestCounterText"));
            GameManager.instance.questCount = 2;
            game.Do("wait 0.1");
            Assert.Equal("Quest  targets  remaining: 1", Says(game, "QuestCounterText"));
            GameManager.instance.questCount = 3;
            game.Do("wait 0.1");
            Assert.Equal("", Says(game, "QuestCounterText"));
            game.NoErrors();
        }

        [Fact]
        public void EachQuestPaysItsRewardOnceAndOffersTheNextThroughTheChain()
        {
            using var game = InTheCity();
            // Each entry is a quest, its target count and the gold it pays; the panel must offer
            // them in this order, and some pay nothing.
            var chain = new (string quest, int count, float gold)[] {
                ("dwarf", 3, 10), ("windmill", 1, 20), ("cyclops", 6, 0), ("elf", 15, 0), ("goblin", 15, 50),
                ("undead", 30, 50), ("dragon", 6, 50), ("golem", 12, 50), ("man", 40, 1), ("minotaur", 10, 50),
                ("pyramid", 1, 100), ("orc", 20, 50), ("tower", 1, 20) };
            game.Do("call CityPanel.OpenQuestPanel");
            foreach (var (quest, count, gold) in chain)
            {
                Assert.Equal(quest, game.Get<string>("GameManager.currentQuest"));
                Assert.Equal(count, game.Get<int>("GameManager.questCountMax"));
                // Worked case for dwarf: at 2 of 3 an open leaves it unfinished; at 3 of 3 the
                // next open finishes it and pays 10; a third open pays nothing more and must move
                // on to windmill, which the next pass checks.
                GameManager.instance.questCount = count - 1;
                game.Do("call CityPanel.OpenQuestPanel");
                Assert.False(game.Get<bool>("GameManager.questFinished"));
                float before = GameManager.instance.playerGold;
                GameManager.instance.questCount = count;
                game.Do("call CityPanel.OpenQuestPanel");
                Assert.True(game.Get<bool>("GameManager.questFinished"));
                Assert.Equal(before + gold, game.Get<float>("GameManager.playerGold"));
                game.Do("call CityPanel.OpenQuestPanel");
                Assert.Equal(before + gold, game.Get<float>("GameManager.playerGold"));
            }
            Assert.Equal("apocalypse", game.Get<string>("GameManager.currentQuest"));
            Assert.Equal(1, game.Get<int>("GameManager.RareIronOrcSwordInt"));
            Assert.Equal(1, game.Get<int>("GameManager.RareSteelAxeInt"));
            game.NoErrors();
        }

        [Fact]
        public void TheApocalypseLocksTheCityServicesUntilItIsDoneEvenAfterAContinue()
        {
            // GetTempFileName creates an empty file and returns its path; both runs get that path,
            // so what the first saves the second loads.
            string prefs = System.IO.Path.GetTempFileName();
            string[] services = { "HealMainButton", "HireMainButton", "MercMainButton" };
            using (var first = InTheCity(prefs))
            {
                GameManager.instance.currentQuest = "tower";
                GameManager.instance.questFinished = true;
                first.Do("call CityPanel.OpenQuestPanel");
                Assert.Equal("apocalypse", first.Get<string>("GameManager.currentQuest"));
                Assert.Equal(200, first.Get<int>("GameManager.questCountMax"));
                Assert.All(services, b => Assert.False(first.Component<Button>(b).interactable));
                // The wait lets a frame end, and the PlayerPrefs stub writes changed values back
                // at the end of a frame.
                first.Do("call MainMenuScript.SaverFunction", "wait 0.1");
            }
            using (var second = new GameRun("Main", prefs))
            {
                // The second run loads the same slot, and one step up brings back the City panel;
                // the services must still be locked, so the apocalypse state is part of the save.
                second.Play().LoadSlot(1).Step("Up");
                Assert.True(second.Object("CityPanel").activeInHierarchy);
                Assert.All(services, b => Assert.False(second.Component<Button>(b).interactable));

                // Reaching the 200 targets ends apocalypse mode, unlocks the services and must
                // grant one legendary item, so the fifteen counters below sum to 1.
                GameManager.instance.questCount = 200;
                second.Do("call CityPanel.OpenQuestPanel");
                Assert.False(second.Get<bool>("GameManager.apocalypseMode"));
                Assert.All(services, b => Assert.True(second.Component<Button>(b).interactable));
                int legendary = GameManager.instance.LegendaryShieldInt + GameManager.instance.legendaryArmorInt
                    + GameManager.instance.legendaryAssasinsTunicInt + GameManager.instance.legendaryFireRobeInt
                    + GameManager.instance.legendaryIceRobeInt + GameManager.instance.legendaryMageRobeInt
                    + GameManager.instance.LegendarySwordInt + GameManager.instance.LegendaryBattleAxeInt
                    + GameManager.instance.LegendaryHammerInt + GameManager.instance.LegendaryBowInt
                    + GameManager.instance.LegendaryCrossBowInt + GameManager.instance.LegendaryFireStaffInt
                    + GameManager.instance.LegendaryIceStaffInt + GameManager.instance.LegendaryNecroStaffInt
                    + GameManager.instance.LegendaryHealingStaffInt;
                Assert.Equal(1, legendary);

                // The next open sets the quest to finished, and two more opens start the chain
                // over at dwarf.
                second.Do("call CityPanel.OpenQuestPanel");
                Assert.Equal("finished", second.Get<string>("GameManager.currentQuest"));
                second.Do("call CityPanel.OpenQuestPanel", "call CityPanel.OpenQuestPanel");
                Assert.Equal("dwarf", second.Get<string>("GameManager.currentQuest"));
                second.NoErrors();
            }
            System.IO.File.Delete(prefs);
        }
    }
}
