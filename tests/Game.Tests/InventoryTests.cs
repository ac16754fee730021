/*
 * Tests of the inventory menu on the world map: the counts and gold it shows, picking a hero,
 * equipping, scrapping and upgrading items. Opened sets GameManager fields before the menu opens,
 * and Equip runs the four calls an item's buttons make, in their order. Assertions read
 * GameManager fields by name through GameRun.Get and check the menu's buttons, panels and sprites.
 * Stock counts live in the GameManager fields ending in Int.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class InventoryTests
    {
        /// <summary>A new game on the map; the stock is set before the inventory opens on it.</summary>
        static GameRun Opened(Action<GameManager> stock)
        {
            GameRun game = GameRun.OnTheMap();
            // The stock is changed after the map loads, so GameManager.instance exists, and before
            // OpenInventoryMenu, so the menu opens on these values.
            stock(GameManager.instance);
            return game.Do("call Inventory.OpenInventoryMenu");
        }

        /// <summary>Picks an item from its list and equips it: kind is Shield, Armor or Weapon.</summary>
        static GameRun Equip(GameRun game, string kind, string item)
        {
            // The order matters: the scroll lists the item, its button picks it, Select shows its
            // panel, and Equip puts it on the hero chosen in the menu.
            return game.Do("call Inventory.Open" + kind + "Scroll", "call Inventory." + item + "ButtonClick", "call Inventory.Select" + kind, "call Inventory.Equip" + kind);
        }

        static string Text(GameRun game, string path) { return game.Component<Text>(path).text; }

        /// <summary>
        /// Gives the name of the sprite an Image shows, which the tests compare with item names.
        /// </summary>
        static string Sprite(GameRun game, string path) { return game.Component<Image>(path).sprite.name; }

        [Fact]
        public void OpeningShowsGoldAndCountsAHeroIsPickedAndClosingWritesBack()
        {
            // Gold 40 and a hired second hero holding a rare mace are set before the menu opens.
            using var game = Opened(gm => { gm.playerGold = 40; gm.P2ActiveForever = true; gm.playerTwoWeapon = "RareMace"; });
            Assert.False(game.Object("MainHUD").activeSelf);
            Assert.Equal("Gold: 40", Text(game, "GoldText"));
            game.Do("call Inventory.OpenShieldScroll");
            Assert.True(game.Object("CommonWoodenShieldButton").activeInHierarchy);
            // A new game holds one common wooden shield. The legendary shield is not held, so its
            // button is hidden.
            Assert.Equal("x 1", Text(game, "CommonWoodenShieldButtonText"));
            Assert.False(game.Object("LegendaryShieldButton").activeSelf);
            // Only hired heroes can be chosen; the test hires the second hero but not the third.
            Assert.True(game.Component<Button>("P2InventoryButton").interactable);
            Assert.False(game.Component<Button>("P3InventoryButton").interactable);

            game.Do("call Inventory.selectPlayerTwoInventory");
            Assert.Equal("The Follower", Text(game, "playerInventorySelectedText"));
            Assert.Equal(2, game.Get<int>("GameManager.currentPlayerInventory"));
            // The weapon button shows the chosen hero's weapon.
            Assert.Equal("RareMace", Sprite(game, "WeaponButton"));

            // Gold and the shield count are changed behind the open menu. Closing writes the
            // menu's own values back, restoring 40 and 1.
            GameManager.instance.playerGold = 0;
            GameManager.instance.CommonWoodenShieldInt = 0;
            game.Do("call Inventory.CloseInventoryMenu");
            Assert.Equal(40f, game.Get<float>("GameManager.playerGold"));
            Assert.Equal(1, game.Get<int>("GameManager.CommonWoodenShieldInt"));
            Assert.False(game.Object("InventoryMenu").activeSelf);
            Assert.True(game.Object("MainHUD").activeSelf);
            // Closing also brings back the HUD and re-enables the Player component.
            Assert.True(game.Component<Player>("Player").enabled);
            game.NoErrors();
        }

        [Fact]
        public void EquippingReturnsTheOldItemTakesTheNewOneAndDressesTheHero()
        {
            using var game = Opened(gm => gm.rareTunicInt = 1);
            // Equipping the only shield takes it out of stock and hides its button, sets shield
            // power 5 and the shield animation, then closes the panel back to the menu.
            Equip(game, "Shield", "CommonWoodenShield");
            Assert.Equal("CommonWoodenShield", game.Get<string>("GameManager.playerOneShield"));
            Assert.Equal(5f, game.Get<float>("GameManager.playerOneShieldPower"));
            Assert.Equal(0, game.Get<int>("GameManager.CommonWoodenShieldInt"));
            Assert.False(game.Object("CommonWoodenShieldButton").activeSelf);
            Assert.Equal("CommonWoodenShield", Sprite(game, "ShieldButton"));
            Assert.Equal("WoodenShield", game.Component<Animator>("Player/Shield").runtimeAnimatorController.name);
            Assert.False(game.Object("ShieldPanel").activeSelf);
            Assert.True(game.Object("InventoryMenu").activeSelf);

            // The armour is stored as rareTunic. The tunic worn before goes back into stock, which
            // the test expects to make 2 common tunics.
            Equip(game, "Armor", "RareTunic");
            Assert.Equal("rareTunic", game.Get<string>("GameManager.playerOneArmor"));
            Assert.Equal(13f, game.Get<float>("GameManager.playerOneArmorPower"));
            Assert.Equal(2, game.Get<int>("GameManager.commonTunicInt"));
            Assert.Equal(0, game.Get<int>("GameManager.rareTunicInt"));
            Assert.Equal("RareTunic", Sprite(game, "ArmorButton"));

            // A dagger counts as weapon type Sword, and the common iron sword worn before returns
            // to stock as 1.
            Equip(game, "Weapon", "CommonDagger");
            Assert.Equal("CommonDagger", game.Get<string>("GameManager.playerOneWeapon"));
            Assert.Equal("Sword", game.Get<string>("GameManager.playerOneWeaponType"));
            Assert.Equal(1, game.Get<int>("GameManager.CommonIronSwordInt"));
            Assert.Equal(0, game.Get<int>("GameManager.CommonDaggerInt"));
            Assert.Equal("CommonDagger", Sprite(game, "WeaponButton"));
            Assert.Equal("Dagger", game.Component<Animator>("Player/Weapon").runtimeAnimatorController.name);
            game.NoErrors();
        }

        [Fact]
        public void ABowTakesTheShieldOffAndAShieldIsThenRefused()
        {
            using var game = Opened(gm => { });
            Equip(game, "Shield", "CommonWoodenShield");
            // A bow takes the shield off: the shield goes back to stock, its button returns, and
            // the weapon sprite is hidden.
            Equip(game, "Weapon", "CommonBow1");
            Assert.Equal("Bow", game.Get<string>("GameManager.playerOneWeaponType"));
            Assert.Equal("None", game.Get<string>("GameManager.playerOneShield"));
            Assert.Equal(1, game.Get<int>("GameManager.CommonWoodenShieldInt"));
            Assert.True(game.Object("CommonWoodenShieldButton").activeSelf);
            Assert.False(game.Component<SpriteRenderer>("Player/Weapon").enabled);

            // With the bow on, equipping a shield opens a refusal panel and changes nothing.
            Equip(game, "Shield", "CommonWoodenShield");
            Assert.True(game.Object("NoShieldIfBowPanel").activeInHierarchy);
            Assert.Equal("None", game.Get<string>("GameManager.playerOneShield"));
            Assert.Equal(1, game.Get<int>("GameManager.CommonWoodenShieldInt"));
            game.Do("call Inventory.CloseNoShieldIfBowPanel");
            Assert.False(game.Object("NoShieldIfBowPanel").activeSelf);
            game.NoErrors();
        }

        [Fact]
        public void TheLegendaryHammerLeavesStockShowsWhenWornAndReturnsWhenSwapped()
        {
            using var game = Opened(gm => { gm.LegendaryHammerInt = 1; gm.ExquisiteNecro1StaffInt = 1; });
            // The hammer leaves stock like any other item, so its button hides while it is worn.
            Equip(game, "Weapon", "LegendaryHammer");
            Assert.Equal("LegendaryHammer", game.Get<string>("GameManager.playerOneWeapon"));
            Assert.Equal(0, game.Get<int>("GameManager.LegendaryHammerInt"));
            Assert.False(game.Object("LegendaryHammerButton").activeSelf);

            // ShowEquipedWeapon shows the worn hammer even though the dagger was picked, and a
            // worn weapon cannot be equipped again.
            game.Do("call Inventory.CommonDaggerButtonClick", "call Inventory.ShowEquipedWeapon");
            Assert.Equal("Legendary Hammer", Text(game, "WeaponNameText"));
            Assert.False(game.Component<Button>("EquipWeaponButton").interactable);

            game.Do("call Inventory.CancelWeaponPanel");
            // Swapping to the staff returns the hammer to stock and shows its button again.
            Equip(game, "Weapon", "ExquisiteNecro1Staff");
            Assert.Equal(1, game.Get<int>("GameManager.LegendaryHammerInt"));
            Assert.True(game.Object("LegendaryHammerButton").activeSelf);
            Assert.Equal("ExquisiteNecro1Staff", Sprite(game, "WeaponButton"));
            game.NoErrors();
        }

        [Fact]
        public void TheWeaponPanelReadsTheSkillOfHeroThreeOrFour()
        {
            using var game = Opened(gm =>
            {
                // Heroes three and four are hired with set skill levels. The panel's bleed and
                // healing texts follow the chosen hero's skill and the clicked weapon.
                gm.P3ActiveForever = gm.P4ActiveForever = true;
                gm.playerThreeMeleeLevel = 6;
                gm.playerThreeMagicLevel = 4;
                gm.playerFourRangedLevel = 4;
            });
            game.Do("call Inventory.selectPlayerThreeInventory", "call Inventory.OpenWeaponScroll", "call Inventory.CommonIronSwordButtonClick");
            Assert.Equal("Bleed chance: 13.25%", Text(game, "WeaponSpecialText"));
            game.Do("call Inventory.CommonHealing1StaffButtonClick");
            Assert.Equal("Healing: 5", Text(game, "WeaponPowerText"));
            // No scroll is reopened before the bow's button is clicked for hero four.
            game.Do("call Inventory.selectPlayerFourInventory", "call Inventory.CommonBow1ButtonClick");
            Assert.Equal("Bleed chance: 4.5%", Text(game, "WeaponSpecialText"));
            game.NoErrors();
        }

        [Fact]
        public void NoShieldCannotBeScrapped()
        {
            using var game = Opened(gm => { });
            // The empty NoShield entry can be equipped but not scrapped.
            game.Do("call Inventory.OpenShieldScroll", "call Inventory.NoShieldButtonClick", "call Inventory.SelectShield");
            Assert.False(game.Component<Button>("ScrapShieldButton").interactable);
            Assert.True(game.Component<Button>("EquipShieldButton").interactable);
            game.NoErrors();
        }

        [Fact]
        public void ScrappingCountsDownAndPaysTheItemsValue()
        {
            // With two daggers, one can be scrapped and the entry stays.
            using var game = Opened(gm => { gm.playerGold = 10; gm.CommonDaggerInt = 2; });
            game.Do("call Inventory.OpenWeaponScroll", "call Inventory.CommonDaggerButtonClick", "call Inventory.SelectWeapon", "call Inventory.ScrapWeapon");
            Assert.True(game.Object("ScrapWeaponPanel").activeInHierarchy);
            // Answering No closes the confirmation and keeps both copies.
            game.Do("call Inventory.ScrapWeaponNo");
            Assert.False(game.Object("ScrapWeaponPanel").activeSelf);
            Assert.Equal(2, game.Get<int>("GameManager.CommonDaggerInt"));

            // Yes removes one copy and pays 1 gold, 10 + 1 = 11, in a gained-gold panel. The
            // weapon panel stays open for the copy left.
            game.Do("call Inventory.ScrapWeapon", "call Inventory.ScapWeaponYes");
            Assert.Equal(1, game.Get<int>("GameManager.CommonDaggerInt"));
            Assert.Equal("x 1", Text(game, "CommonDaggerButtonText"));
            Assert.Equal(11f, game.Get<float>("GameManager.playerGold"));
            Assert.True(game.Object("GainedGoldPanel").activeInHierarchy);
            Assert.Equal("You've gained 1 gold!", Text(game, "GainedGoldText"));
            Assert.True(game.Object("WeaponPanel").activeSelf);
            // GoldText is read after the gained-gold panel closes.
            game.Do("call Inventory.CloseGainedGoldPanel");
            Assert.Equal("Gold: 11", Text(game, "GoldText"));
            game.NoErrors();
        }

        [Fact]
        public void ScrappingTheLastCopyHidesItAndGoesBackToTheMenu()
        {
            using var game = Opened(gm => { });
            // Scrapping the only shield hides its button and closes the panel back to the menu.
            // The test expects playerGold to read 1 afterwards.
            game.Do("call Inventory.OpenShieldScroll", "call Inventory.CommonWoodenShieldButtonClick", "call Inventory.SelectShield",
                "call Inventory.ScrapShield", "call Inventory.ScapShieldYes");
            Assert.Equal(0, game.Get<int>("GameManager.CommonWoodenShieldInt"));
            Assert.False(game.Object("CommonWoodenShieldButton").activeSelf);
            Assert.False(game.Object("ShieldPanel").activeSelf);
            Assert.True(game.Object("InventoryMenu").activeSelf);
            Assert.Equal(1f, game.Get<float>("GameManager.playerGold"));
            game.NoErrors();
        }

        [Fact]
        public void UpgradingMovesOneCopyATierUpForGold()
        {
            // 30 gold and loot level 2 meet the upgrade's price of 25 and its level requirement.
            // The hero also holds an exquisite iron shield.
            using var game = Opened(gm => { gm.playerGold = 30; gm.playerOneLootLevel = 2; gm.ExquisiteIronShieldInt = 1; });
            game.Do("call Inventory.OpenShieldScroll", "call Inventory.CommonWoodenShieldButtonClick", "call Inventory.SelectShield", "call Inventory.OpenUpgradeShieldPanel");
            Assert.Equal("Upgrade shield to Proper quality for 25 gold? Loot level 2 required.", Text(game, "UpgradeShieldText"));
            Assert.True(game.Component<Button>("ActualUpgradeShieldButton").interactable);

            // The upgrade takes 25 gold, 30 - 25 = 5, and moves one copy from common to proper,
            // returning to the menu.
            game.Do("call Inventory.UpgradeShield");
            Assert.Equal(5f, game.Get<float>("GameManager.playerGold"));
            Assert.Equal("Gold: 5", Text(game, "GoldText"));
            Assert.Equal(0, game.Get<int>("GameManager.CommonWoodenShieldInt"));
            Assert.Equal(1, game.Get<int>("GameManager.ProperWoodenShieldInt"));
            Assert.True(game.Object("ProperWoodenShieldButton").activeSelf);
            Assert.True(game.Object("InventoryMenu").activeSelf);

            // For the exquisite iron shield the test expects the upgrade button to be disabled.
            game.Do("call Inventory.OpenShieldScroll", "call Inventory.ExquisiteIronShieldButtonClick", "call Inventory.SelectShield");
            Assert.False(game.Component<Button>("UpgradeShieldButton").interactable);
            game.NoErrors();
        }

        [Fact]
        public void AnUpgradeIsRefusedWithTooLittleGoldOrLootLevel()
        {
            // 24 gold is one short of the 25 price, so the confirm button is disabled even though
            // the loot level is enough.
            using var game = Opened(gm => { gm.playerGold = 24; gm.playerOneLootLevel = 2; });
            game.Do("call Inventory.OpenShieldScroll", "call Inventory.CommonWoodenShieldButtonClick", "call Inventory.SelectShield", "call Inventory.OpenUpgradeShieldPanel");
            Assert.False(game.Component<Button>("ActualUpgradeShieldButton").interactable);

            // Now the gold is enough but loot level 1 is one short. The panel is closed and the
            // shield reselected so the check runs again.
            GameManager.instance.playerGold = 25;
            GameManager.instance.playerOneLootLevel = 1;
            game.Do("call Inventory.CloseUpgradeShieldPanel", "call Inventory.SelectShield", "call Inventory.OpenUpgradeShieldPanel");
            Assert.False(game.Component<Button>("ActualUpgradeShieldButton").interactable);
            game.NoErrors();
        }

        [Fact]
        public void AnExquisiteHammerUpgradesIntoTheLegendaryHammerStock()
        {
            // With 200 gold and loot level 10, the exquisite hammer upgrades into the legendary
            // hammer's stock, not the sword's. The price takes all 200 gold.
            using var game = Opened(gm => { gm.playerGold = 200; gm.playerOneLootLevel = 10; gm.ExquisiteHammerInt = 1; });
            game.Do("call Inventory.OpenWeaponScroll", "call Inventory.ExquisiteHammerButtonClick", "call Inventory.SelectWeapon",
                "call Inventory.OpenUpgradeWeaponPanel", "call Inventory.UpgradeWeapon");
            Assert.Equal(0, game.Get<int>("GameManager.ExquisiteHammerInt"));
            Assert.Equal(1, game.Get<int>("GameManager.LegendaryHammerInt"));
            Assert.Equal(0, game.Get<int>("GameManager.LegendarySwordInt"));
            Assert.Equal(0f, game.Get<float>("GameManager.playerGold"));
            game.NoErrors();
        }
    }
}
