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

        public void NoErrors() { Assert.Empty(Engine.Errors); }

        public void Dispose()
        {
            Host.Stop();
            if (ownsPrefs && File.Exists(PrefsFile)) File.Delete(PrefsFile);
        }
    }
}
