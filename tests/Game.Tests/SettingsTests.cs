/*
 * Checks settings-style controls on a running game: the music mute toggle and UI sound effects,
 * flipping between portrait and landscape layouts, the debug HP and damage multipliers, and the
 * version label. Most tests start from GameRun.OnTheMap, while the flip and version tests build a
 * Main run themselves. Camera sizes, panel positions and the screen size are fixed values the
 * scene layout must produce.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void MuteTogglesTheMusicAndUiSoundsPlayOneOfTheirClips()
        {
            using var game = GameRun.OnTheMap();
            // The SoundManager object holds three AudioSource components, and only the first is
            // expected to mute. The array is kept so the same sources can be read again after each
            // toggle.
            AudioSource[] sources = game.Object("SoundManager").GetComponents<AudioSource>();
            game.Do("call MuteButton.MuteMusic");
            Assert.Equal(new[] { true, false, false }, sources.Select(s => s.mute));
            // Colors are cast to Color32 so the comparison uses byte channels from 0 to 255: black
            // while muted, white after the second toggle.
            Assert.Equal(new Color32(0, 0, 0, 255), (Color32)game.Component<Image>("MuteButton").color);
            game.Do("call MuteButton.MuteMusic");
            Assert.False(sources[0].mute);
            Assert.Equal(new Color32(255, 255, 255, 255), (Color32)game.Component<Image>("MuteButton").color);

            // Each sound method may pick either of two clips, so the clip name is checked against
            // both candidates.
            game.Do("call InventoryButton/VariousSoundsSmall.playInventorySound");
            Assert.Contains(SoundManager.instance.efxSource.clip.name, new[] { "inventorySound1", "inventorySound2" });
            game.Do("call Canvas/variousSounds.playGoldSound");
            Assert.Contains(SoundManager.instance.efxSource.clip.name, new[] { "goldSound1", "goldSound2" });
            game.NoErrors();
        }

        [Fact]
        public void FlipScreenSwapsPortraitAndLandscapeAndThePanelsFollow()
        {
            using var game = new GameRun("Main");
            game.Play();
            // In portrait the camera's orthographic size is 10 and SaveMenu sits at (400, 560, 0).
            // Each flip must change orientation, screen size, camera size and panel position
            // together, and a second flip must restore the portrait values exactly.
            Camera camera = game.Component<Camera>("Main Camera");
            Assert.Equal(10f, camera.orthographicSize);
            Assert.Equal(new Vector3(400, 560, 0), game.Object("SaveMenu").transform.position);

            game.Do("call RotateScript.FlipScreen", "wait 0.1");
            Assert.Equal(5f, camera.orthographicSize);
            Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);
            Assert.Equal((1280, 800), (Screen.width, Screen.height));
            Assert.Equal(new Vector3(640, 350, 0), game.Object("SaveMenu").transform.position);
            game.Do("call RotateScript.FlipScreen", "wait 0.1");
            Assert.Equal(10f, camera.orthographicSize);
            Assert.Equal(ScreenOrientation.Portrait, Screen.orientation);
            Assert.Equal(new Vector3(400, 560, 0), game.Object("SaveMenu").transform.position);

            // After the flips the game keeps playing. The city sprite's sorting order is -45, and
            // the route two right and one up, the same one that loads MineScene in the world map
            // tests, must leave HitTextHolder under Canvas and Explosion under Board2.
            game.LoadSlot(1).Do("call Player.CloseQuestPanel", "wait 1");
            Assert.Equal(-45, game.Component<SpriteRenderer>("City(Clone)").sortingOrder);
            game.Step("Right", 2).Step("Up").Do("wait 1");
            Assert.Equal("Canvas", game.Object("HitTextHolder").transform.parent.name);
            Assert.Equal("Board2", game.Object("Explosion").transform.parent.name);
            game.NoErrors();
        }

        [Fact]
        public void DebugFactorsCycleShowTheirValueAndLaterEnemiesUseThem()
        {
            using var game = GameRun.OnTheMap();
            // Eight presses walk the HP factor through 2, 3, 4, 0.25f, 0.5f, 0.75f, 1 and back to
            // 2, so the cycle wraps after 1 and ends on 2. The 'f' suffix is part of the expected
            // label text.
            foreach (string value in new[] { "2", "3", "4", "0.25f", "0.5f", "0.75f", "1", "2" })
            {
                game.Do("call DebugDMGHP.DebugHPFunction");
                Assert.Equal("HP x " + value, game.Component<Text>("DebugHPText").text);
            }
            game.Do("call DebugDMGHP.DebugDMGFunction");
            Assert.Equal("DMG x 2", game.Component<Text>("DebugDMGText").text);
            Assert.Equal(2f, game.Get<float>("GameManager.DebugDMGValue"));

            // Enemies spawned after the factors are set must use them. With HP factor 2, each
            // enemy's max HP is twice its kind's Hp, and its damage may equal either the rounded
            // base Damage or the rounded two-thirds of it.
            game.Step("Right", 2).Step("Up").Do("wait 1");
            foreach (Enemy enemy in GameObject.FindGameObjectsWithTag("Enemy").Select(e => e.GetComponent<Enemy>()))
            {
                // Each enemy is matched to its kind by prefab name plus the '(Clone)' suffix Unity
                // adds to instantiated objects. First throws if an enemy has no matching kind.
                var kind = Play.Declarations.EnemyKinds.First(k => enemy.name == k.Prefab + "(Clone)");
                Assert.Equal(kind.Hp * 2, enemy.enemyMaxHp);
                Assert.Contains(enemy.playerHitPointDamage, new[] { Mathf.Round(kind.Damage), Mathf.Round(kind.Damage * 2 / 3f) });
            }
            game.NoErrors();
        }

        [Fact]
        public void TheVersionLabelShowsTheStartsVersion()
        {
            // Only a 0.1-second wait runs before the label is read, with no Play or NoErrors call.
            using var game = new GameRun("Main").Do("wait 0.1");
            Assert.Equal("v1.0", game.Component<Text>("VersionText").text);
        }
    }
}
