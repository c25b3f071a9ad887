/*
 * Drives the launcher behaviours without a running engine. Each behaviour test builds a behaviour
 * and puts Text objects into its private serialized fields by reflection. It then sends the
 * lifecycle messages by name, advances time in fixed 0.5 s frames and checks the texts after each
 * frame. The last test checks the French messages through the shared interface.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using Launcher;
using MHLab.Patch.Core.Client.Localization;
using MHLab.Patch.Launcher.Scripts.Localization;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    // One class, since the stand-in's clock is shared and xunit runs classes in parallel.
    public class LauncherTests
    {
        /// <summary>
        /// Stores a new Text, holding the given text or null, in the named private instance field.
        /// GetField returns null for a missing or public field, so a renamed field fails here with
        /// a NullReferenceException.
        /// </summary>
        private static Text Fill(MonoBehaviour behaviour, string fieldName, string text = null)
        {
            var field = new Text { text = text };
            behaviour.GetType().GetField(fieldName, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(behaviour, field);
            return field;
        }

        [Fact]
        public void LoadingHintAppendsOneToThreeDotsUntilDisabled()
        {
            var simpleLoadingHint = new SimpleLoadingHint();
            var hintText = Fill(simpleLoadingHint, "hintText", "Loading");

            simpleLoadingHint.SendMessage("Awake");
            simpleLoadingHint.SendMessage("OnEnable");
            // Enabling shows one dot at once, before any frame has run.
            Assert.Equal("Loading.", hintText.text);
            // Each 0.5 s frame adds a dot, and after three dots the count wraps back to one.
            foreach (var expected in new[] { "Loading..", "Loading...", "Loading." })
            {
                MonoBehaviour.RunFrame(0.5f);
                Assert.Equal(expected, hintText.text);
            }

            // If the hint were still running, this frame would give "Loading.."; an unchanged
            // "Loading." shows that it has stopped.
            simpleLoadingHint.SendMessage("OnDisable");
            MonoBehaviour.RunFrame(0.5f);
            Assert.Equal("Loading.", hintText.text);
        }

        [Fact]
        public void TestLauncherStartsTheProgramAndQuitsAtTheTenthTick()
        {
            // Lays out root/Launcher/Launcher_Data beside root/Program/PlaceholderApp.exe; the
            // debug text at Start shows that the launcher resolves the program from dataPath.
            var root = Directory.CreateTempSubdirectory().FullName;
            var program = Path.Combine(root, "Program", "PlaceholderApp.exe");
            var started = Path.Combine(root, "started");
            Directory.CreateDirectory(Path.GetDirectoryName(program));
            // The program is a shell script that touches root/started, and the execute bit lets
            // the OS run it directly.
            File.WriteAllText(program, "#!/bin/sh\ntouch \"$(dirname \"$0\")/../started\"\n");
            File.SetUnixFileMode(program, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);
            Application.dataPath = Path.Combine(root, "Launcher", "Launcher_Data");
            var quitting = false;
            // Kept in a variable so the same delegate can be taken off the static event
            // afterwards.
            Action quit = () => quitting = true;
            Application.quitting += quit;

            var testLauncher = new TestLauncher();
            var loadingHint = Fill(testLauncher, "loadingHint");
            var debugText = Fill(testLauncher, "debugText");
            testLauncher.SendMessage("Start");
            Assert.Equal("Loading " + program, debugText.text);

            // Tick 4 gives (4-1)%3 = 0, so it shows one dot again; no tick before the tenth may
            // quit.
            var dots = new[] { ".", "..", "..." };
            for (var tick = 1; tick < 10; tick++)
            {
                MonoBehaviour.RunFrame(0.5f);
                Assert.Equal(dots[(tick - 1) % 3], loadingHint.text);
                Assert.False(quitting);
            }

            // Half a second of real time passes without the program starting, so the launch must
            // come with the tenth frame.
            Thread.Sleep(500);
            Assert.False(File.Exists(started));
            MonoBehaviour.RunFrame(0.5f);
            Application.quitting -= quit;
            Assert.True(quitting);
            // The started process runs independently, so the test polls up to 100 times 50 ms,
            // about 5 s.
            for (var wait = 0; wait < 100 && !File.Exists(started); wait++)
            {
                Thread.Sleep(50);
            }

            Assert.True(File.Exists(started));
            Directory.Delete(root, true);
        }

        [Fact]
        public void FrenchMessagesFormatThroughTheInterface()
        {
            IUpdaterLocalizedMessages messages = new FrenchUpdaterLocalizedMessages();
            // string.Format throws on any malformed or null message, so this loop fails even
            // without an assert.
            foreach (var property in typeof(IUpdaterLocalizedMessages).GetProperties())
            {
                string.Format((string)property.GetValue(messages), "1.0", "1.1");
            }

            // The two arguments fill the French text in order: patch 1.0, then 1.1.
            Assert.Equal("Décompression du patch 1.0 à 1.1...", string.Format(messages.UpdateDecompressingArchive, "1.0", "1.1"));
        }
    }
}
