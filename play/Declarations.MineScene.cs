// The scene "MineScene": a fight on the board that BoardManager.SetupMineScene lays out.
using UnityEngine;
using UnityEngine.UI;

namespace Play
{
    public static partial class Declarations
    {
        /// <summary>The fight: the heroes on the west side, hired mercenaries behind them, the pools
        /// of summoned undead and spirit, and the fight's UI; BoardManager lays out the rest.</summary>
        static void MineScene()
        {
            // CameraParent is made empty at the scene root; the camera is not put under it.
            Obj("CameraParent");
            // The camera is tagged MainCamera, the tag Camera.main looks up. Its body is
            // kinematic, so scripts move it and physics forces do not.
            GameObject camera = Obj("Camera", null, 0, 0, "MainCamera").With<Camera>().With<Rigidbody2D>(b => b.isKinematic = true).With<ActionButtonMenu>();
            // A z of -10 places the camera in front of the objects that Obj puts at z 0.
            camera.transform.position = new Vector3(4, 3.5f, -10);

            GameObject canvas = Obj("Canvas").With<RectTransform>().With<variousSounds>();
            Obj("LevelImage", canvas).With<Image>();
            // LoadingText starts fully transparent, with alpha 0.
            Text("LoadingText", canvas, "Loading...").GetComponent<Text>().color = new Color32(255, 255, 255, 0);
            GameObject actions = Obj("ActionPanel", canvas).With<ActionMenu>();
            // This makes Action1Button to Action4Button in ActionPanel, each with its own text
            // child, for example Action2Button/Action2Text.
            for (int i = 1; i <= 4; i++)
                Text("Action" + i + "Text", Button("Action" + i + "Button", actions).With<EnabledOnMouseDown>());
            Button("PassButton", actions).With<EnabledClick>();
            Button("BlockButton", actions);
            Button("CameraLeftButton", actions);
            Button("CameraRightButton", actions);
            GameObject block = Obj("BlockPanel", canvas);
            Text("BlockText", block);
            Button("BlockOKButton", block);
            GameObject reward = Obj("RewardPanel", canvas);
            Text("RewardXPText", reward);
            Text("RewardItemText", reward);
            Text("RewardGoldText", reward);
            Button("RewardButton", reward);
            Text("EnemiesMovingText", canvas, "Enemies moving...");
            Text("FriendliesMovingText", canvas, "Friendlies moving...");
            HealthBar("CurrentPlayerCombatImageButton", canvas);
            GameObject clicked = Obj("ClickedHPBar", canvas);
            Obj("ClickTargetImageButton", clicked).With<Image>().With<Button>();
            Text("NameTextClicked", clicked);
            Text("HitPointTextClicked", clicked);
            Obj("HPBarFillingClicked", clicked).With<Image>();
            // HitTextHolder sits at the scene root, outside the Canvas.
            Obj("HitTextHolder").With<RectTransform>().With<ParentCanvas>();
            ArrowControls(canvas);

            SoundSources();
            Obj("Explosion").With<SpriteRenderer>().With<Animator>().With<SetParentBoard2>();
            Obj("Board2").With<TestOnMouseDown>();

            // The heroes stand in column x 1, rows 2 to 5. Player is at 1,3, so the command "click
            // Player@1,3" finds it.
            Hero("Player", 1, 3, true);
            Hero("Player2", 1, 4, true);
            Hero("Player3", 1, 2, true);
            Hero("Player4", 1, 5, true);
            // One portrait button is shared: every mercenary's ClickedHealthBars points at the
            // same ClickTargetImageButton under ClickedHPBar.
            Button portrait = canvas.transform.Find("ClickedHPBar/ClickTargetImageButton").GetComponent<Button>();
            // Mercenaries stand at x 0 in rows 3, 4 and 2, one column west of the heroes.
            foreach (var merc in new[] { ("FriendMerc1Raider", 3), ("FriendMerc2Captain", 4), ("FriendMerc3Warrior", 2) })
                Friend(merc.Item1, 0, merc.Item2).GetComponent<ClickedHealthBars>().clickedTargetImageButton = portrait;
            // The summons start inside their pool slots, which are tagged Undead or Spirit. Friend
            // parents each summon before setting its local position, so 0,0 is the slot's origin.
            Friend("FriendUndead1", 0, 0, Obj("UndeadSlot1", null, 0, 0, "Undead"));
            Friend("FriendUndead2", 0, 0, Obj("UndeadSlot2", null, 0, 0, "Undead"));
            Friend("FriendSpirit1", 0, 0, Obj("SpiritSlot1", null, 0, 0, "Spirit"));
        }
    }
}
