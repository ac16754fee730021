// The scenes "Intro" and "Main" (the title and the world map), and what the scenes with heroes share.
using UnityEngine;
using UnityEngine.UI;

namespace Play
{
    public static partial class Declarations
    {
        static void IntroScene()
        {
            GameObject canvas = Obj("Canvas").With<RectTransform>();
            Obj("FadePanel", canvas).With<Image>();
            // The two loading bars and the wait notice start inactive, while LoadingText starts
            // shown.
            Obj("LoadingBar1", canvas).With<Image>().Off();
            Obj("LoadingBar2", canvas).With<Image>().Off();
            Text("MayTakeAwhile", canvas, "This may take a while...").Off();
            Text("LoadingText", canvas, "Loading");
            // IntroManager carries the Intro script on an object of its own at the root.
            Obj("IntroManager").With<Intro>();
        }

        static void MainScene()
        {
            // Obj sets the local position to 14,25 at z 0, and the next line moves the camera back
            // to z -10. An orthographicSize of 10 shows 20 units of height.
            GameObject camera = Obj("Main Camera", null, 14, 25, "MainCamera").With<Camera>(c => c.orthographicSize = 10).With<Loader>();
            camera.transform.position = new Vector3(14, 25, -10);
            // RotateScript gets the Camera added two lines up, so With<Camera> must stay before
            // this line.
            camera.With<RotateScript>(r => r.mainCamera = camera.GetComponent<Camera>());

            GameObject canvas = Obj("Canvas").With<RectTransform>().With<variousSounds>();
            Text("MainMenuLoadingText", canvas, "Loading...");
            // LoadingText starts fully transparent with alpha 0, while MainMenuLoadingText is
            // visible.
            Text("LoadingText", canvas, "Loading...").GetComponent<Text>().color = new Color32(255, 255, 255, 0);
            Obj("LevelImage", canvas).With<Image>();
            HealthBar("CurrentPlayerImageButton", canvas);
            Obj("Title", canvas).With<Image>().With<MainMenuSwitchOff>();
            GameObject mainMenu = Obj("MainMenu", canvas);
            Button("PlayButton", mainMenu).With<GameObjectNameDebug>();
            Text("VersionText", mainMenu).With<VersionNumber>();

            SoundSources();
            // The single hero on the map starts at 4,44 and gets no clicked HP bar, since combat
            // is false.
            Hero("Player", 4, 44, false);
        }

        /// <summary>The effects and music AudioSources with the SoundManager that plays them.</summary>
        static void SoundSources()
        {
            // The first AudioSource, set to loop, is the music source. efx and efx3 are added
            // after it on the same object and handed to SoundManager.
            GameObject sound = Obj("SoundManager").With<AudioSource>(music => music.loop = true);
            AudioSource efx = sound.AddComponent<AudioSource>(), efx3 = sound.AddComponent<AudioSource>();
            sound.With<SoundManager>(s => { s.efxSource = efx; s.efxSource3 = efx3; });
        }

        /// <summary>The portrait, HP and AP display of the current hero.</summary>
        static GameObject HealthBar(string name, GameObject parent)
        {
            // The bar is itself a clickable image, and its children carry the fill and the HP, AP
            // and name texts.
            GameObject bar = Obj(name, parent).With<Image>().With<Button>().With<HealthBars>();
            Obj("HPBarFilling", bar).With<Image>();
            Text("HitPointText", bar);
            Text("APText", bar);
            Text("NameText", bar);
            return bar;
        }

        /// <summary>A hero: Player, or Player2 to Player4 whose equipment carries their suffix; in a
        /// fight a hero can be clicked for its HP bar.</summary>
        static GameObject Hero(string name, float x, float y, bool combat)
        {
            // Player gets no suffix. For Player2, Substring(6) is "2", giving the suffix P2 and
            // equipment named WeaponP2, ArmorP2 and ShieldP2.
            string suffix = name == "Player" ? "" : "P" + name.Substring(6);
            GameObject hero = Obj(name, null, x, y, "Player", BlockingLayer)
                .With<SpriteRenderer>().With<Animator>().With<BoxCollider2D>().With<Rigidbody2D>(b => b.isKinematic = true)
                .With<Player>(p =>
                {
                    // 256 is the mask of BlockingLayer, and each hero also gets the three summon
                    // prefabs.
                    p.blockingLayer = 1 << BlockingLayer;
                    p.undead1 = Prefab("FriendUndead1");
                    p.undead2 = Prefab("FriendUndead2");
                    p.spirit = Prefab("FriendSpirit1");
                });
            Obj("Weapon" + suffix, hero).With<SpriteRenderer>().With<Animator>().With<Weapon>();
            Obj("Armor" + suffix, hero).With<SpriteRenderer>().With<Animator>().With<Armor>();
            Obj("Shield" + suffix, hero).With<SpriteRenderer>().With<Animator>().With<Shield>();
            // A hero gets ClickedHealthBars only when built for a fight.
            if (combat) hero.With<ClickedHealthBars>();
            // Only Player gets ArmorBow; Player2 to Player4 do not.
            if (name == "Player") Obj("ArmorBow", hero).With<SpriteRenderer>().With<Animator>().With<ArmorBow>();
            return hero;
        }
    }
}
