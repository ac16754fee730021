/*
 * Exercises the skill menu: spending points on melee, ranged, magic and loot, how the skill button
 * label reflects the points left, the info and credits scrolls, and the second hero's points. Text
 * and Shown are small readers that every test uses. Point totals and levels are set directly on
 * GameManager.instance, and the menu is then driven through Skills method calls.
 */
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class SkillTests
    {
        static string Text(GameRun game, string path) { return game.Component<Text>(path).text; }

        /// <summary>
        /// Shown uses activeInHierarchy, so it is false when the object or any of its parents is
        /// inactive.
        /// </summary>
        static bool Shown(GameRun game, string path) { return game.Object(path).activeInHierarchy; }

        [Fact]
        public void PointsAreSpentOnEachSkillAndTheSkillButtonTellsOfThoseLeft()
        {
            using var game = GameRun.OnTheMap();
            Assert.Equal("Skills", Text(game, "SkillButtonText"));
            // Setting the points directly does not refresh the label, hence the explicit
            // UpdateSkillButtonText call. With 4 points the label uses the plural 'Points
            // available!'.
            GameManager.instance.playerOneSkillPoints = 4;
            game.Do("call Inventory.UpdateSkillButtonText");
            Assert.Equal("Points available!", Text(game, "SkillButtonText"));

            game.Do("call Skills.OpenSkillMenu");
            Assert.True(Shown(game, "SkillMenu"));
            Assert.False(game.Object("MainHUD").activeSelf);
            Assert.Equal("Skill points: 4", Text(game, "skillPointText"));
            // Three increments take melee, ranged and magic from 1 to 2 each, using 3 of the 4
            // points. With 1 point left, the button reads the singular 'Point available!' once the
            // menu closes.
            game.Do("call Skills.IncrMeleeFunction", "call Skills.IncrRangedFunction", "call Skills.IncrMagicFunction");
            Assert.Equal("Melee: 2", Text(game, "meleeSkillText"));
            Assert.Equal(2f, game.Get<float>("GameManager.playerOneRangedLevel"));
            Assert.Equal(2f, game.Get<float>("GameManager.playerOneMagicLevel"));
            game.Do("call Skills.CloseSkillMenu");
            Assert.Equal("Point available!", Text(game, "SkillButtonText"));

            // Spending the last point on loot leaves 0, and with no points left the increment
            // buttons such as IncrMelee and IncrLoot are hidden. Closing the menu brings back
            // 'Skills' and leaves the Player component enabled.
            game.Do("call Skills.OpenSkillMenu", "call Skills.IncrLootFunction");
            Assert.Equal(2f, game.Get<float>("GameManager.playerOneLootLevel"));
            Assert.Equal(0f, game.Get<float>("GameManager.playerOneSkillPoints"));
            Assert.False(Shown(game, "IncrMelee"));
            Assert.False(Shown(game, "IncrLoot"));
            game.Do("call Skills.CloseSkillMenu");
            Assert.Equal("Skills", Text(game, "SkillButtonText"));
            Assert.True(game.Component<Player>("Player").enabled);
            game.NoErrors();
        }

        [Fact]
        public void InfoAndCreditsShowOneAtATime()
        {
            using var game = GameRun.OnTheMap();
            // Opening credits hides info, and pressing credits a second time hides credits, so at
            // most one scroll shows at a time.
            game.Do("call Skills.OpenSkillMenu", "call Skills.InfoButtonProcedure");
            Assert.True(Shown(game, "InfoScroll"));
            game.Do("call Skills.CreditsButtonProcedure");
            Assert.True(Shown(game, "CreditsScroll"));
            Assert.False(Shown(game, "InfoScroll"));
            game.Do("call Skills.CreditsButtonProcedure");
            Assert.False(Shown(game, "CreditsScroll"));
            game.NoErrors();
        }

        [Fact]
        public void APointGoesToTheShownHeroOnlyTheHeroHasLootAndTenIsTheCap()
        {
            using var game = GameRun.OnTheMap();
            // P2ActiveForever makes the second hero selectable. Melee starts at 9, so one point
            // reaches the cap of 10; after that IncrMelee hides while IncrRanged stays shown
            // because a point remains.
            GameManager.instance.P2ActiveForever = true;
            GameManager.instance.playerOneSkillPoints = 2;
            GameManager.instance.playerOneMeleeLevel = 9;
            GameManager.instance.playerTwoSkillPoints = 1;
            game.Do("call Skills.OpenSkillMenu", "call Skills.IncrMeleeFunction");
            Assert.Equal(10f, game.Get<float>("GameManager.playerOneMeleeLevel"));
            Assert.False(Shown(game, "IncrMelee"));
            Assert.True(Shown(game, "IncrRanged"));

            // With 'The Follower' selected, the loot line is blank and IncrLoot is hidden.
            // IncrLootFunction then changes nothing, and IncrMagicFunction spends the follower's
            // own single point, so hero one keeps 1 point and loot level 1.
            game.Do("call Skills.PlayerTwoButton");
            Assert.Equal("The Follower", Text(game, "playerSelectedText"));
            Assert.False(Shown(game, "IncrLoot"));
            Assert.Equal("", Text(game, "lootSkillText"));
            game.Do("call Skills.IncrLootFunction", "call Skills.IncrMagicFunction");
            Assert.Equal(1f, game.Get<float>("GameManager.playerOneSkillPoints"));
            Assert.Equal(1f, game.Get<float>("GameManager.playerOneLootLevel"));
            Assert.Equal(2f, game.Get<float>("GameManager.playerTwoMagicLevel"));
            Assert.Equal(0f, game.Get<float>("GameManager.playerTwoSkillPoints"));
            game.NoErrors();
        }
    }
}
