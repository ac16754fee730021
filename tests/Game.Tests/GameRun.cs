// One run of the game from the start, as the program itself runs it: the same declarations, the
// typed commands, and its own PlayerPrefs file.
using System;
using System.IO;
using System.Linq;
using Play;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    public sealed class GameRun : IDisposable
    {
        public readonly StringWriter Output = new StringWriter();
        public readonly Host Host;
        public readonly string PrefsFile;
        readonly bool ownsPrefs;

        public GameRun(string scene = "Intro", string prefsFile = null)
        {
            ownsPrefs = prefsFile == null;
            PrefsFile = prefsFile ?? Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N") + ".txt");
            Environment.SetEnvironmentVariable("GAME_PLAYERPREFS", PrefsFile);
            Host = new Host(Output);
            Host.Start(scene);
        }

        /// <summary>Runs typed commands, one a line.</summary>
        public GameRun Do(params string[] commands)
        {
            foreach (string command in commands)
            {
                int before = Output.GetStringBuilder().Length;
                Host.Run(command);
                string said = Output.ToString().Substring(before);
                Assert.False(said.StartsWith("cannot "), said);
            }
            return this;
        }

        public T Get<T>(string target) { return (T)Host.Get(target); }

        public GameObject Object(string path) { return Host.Find(path); }

        public T Component<T>(string path) where T : Component { return Object(path).GetComponent<T>(); }

        public string Scene { get { return UnityEngine.SceneManagement.SceneManager.GetActiveScene().name; } }

        /// <summary>The title's Play: the loading text, then the world map and its save menu.</summary>
        public GameRun Play() { return Do("call Loader.LoadingText", "wait 2"); }

        /// <summary>A new game or a continue in the slot, as the slot button does.</summary>
        public GameRun LoadSlot(int slot)
        {
            return Do("call MainMenuScript.LoadSlot" + slot, "call MainMenuScript.HUDandCameraBack", "call MainMenuScript.UpdateCharacter", "wait 1");
        }

        /// <summary>A new game in slot 1 with the welcome quest closed: the hero stands at (4, 44).</summary>
        public static GameRun OnTheMap()
        {
            return new GameRun("Main").Play().LoadSlot(1).Do("call Player.CloseQuestPanel", "wait 1");
        }

        /// <summary>Steps on the map with the arrow controls: Up, Down, Left or Right.</summary>
        public GameRun Step(string direction, int times = 1)
        {
            for (int i = 0; i < times; i++)
                Do("press " + direction + "Button", "wait 0.06", "release " + direction + "Button", "wait 0.54");
            return this;
        }

        public void NoErrors() { Assert.True(Engine.Errors.Count == 0, string.Join("\n", Engine.Errors)); }

        public void Dispose()
        {
            Host.Stop();
            if (ownsPrefs && File.Exists(PrefsFile)) File.Delete(PrefsFile);
        }
    }
}
