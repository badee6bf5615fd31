/*
 * Tests SelbeTecCtrl on its own through a subclass that exposes its protected scroll text and
 * timer and fires ticks by hand, so no running timer or form is needed. Text comes from temporary
 * files written by Datei, which OptionsTests also uses. The expected strings give the format: each
 * line of the file followed by " ++++ ", with a trailing newline adding no empty entry. The
 * sequence is repeated four times after a first tick and twice after ChangeText, and each tick
 * rotates the result left by one character.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SelbeTec;
using Xunit;

namespace Ticker_Dock.Tests
{
    public class SelbeTecCtrlTests
    {
        /// <summary>
        /// Reads the ticker's protected state and raises its own timer's Tick event.
        /// </summary>
        class Ticker : SelbeTecCtrl
        {
            public Ticker() { Width = 200; }
            public string ScrollText { get { return sScrollText; } }
            public bool Laeuft { get { return m_Timer.Enabled; } }
            public void Tick()
            {
                // Timer.OnTick is protected, so it is called by reflection. This runs the ticker's
                // Tick handlers at once, whether or not the timer is enabled.
                typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(m_Timer, new object[] { EventArgs.Empty });
            }
            /// <summary>
            /// Passes a MouseEventArgs so the control can tell which button was clicked.
            /// </summary>
            public void Klick(MouseButtons button) { OnClick(new MouseEventArgs(button, 1, 0, 0, 0)); }
        }

        internal static string Datei(string inhalt)
        {
            string pfad = Path.GetTempFileName();
            File.WriteAllText(pfad, inhalt);
            return pfad;
        }

        /// <summary>
        /// Moves the first mal characters to the end, so "abcd" with 1 gives "bcda". mal must not
        /// exceed the text's length.
        /// </summary>
        static string Rotiert(string text, int mal)
        {
            return text.Substring(mal) + text.Substring(0, mal);
        }

        [Fact]
        public void FirstTickReadsLinesDoublesThemAndEachTickRotates()
        {
            Ticker ticker = new Ticker { pfad = Datei("abc\nde\n") };
            string vier = "abc ++++ de ++++ abc ++++ de ++++ abc ++++ de ++++ abc ++++ de ++++ ";

            ticker.Tick();
            Assert.Equal(Rotiert(vier, 1), ticker.ScrollText);
            ticker.Tick();
            Assert.Equal(Rotiert(vier, 2), ticker.ScrollText);
        }

        /// <summary>
        /// A new pfad alone is not read again while text is loaded. Setting Text makes the next
        /// tick reload from the current pfad.
        /// </summary>
        [Fact]
        public void TextChangeMakesTheNextTickReadPfadAgain()
        {
            Ticker ticker = new Ticker { pfad = Datei("alt") };
            ticker.Tick();
            ticker.pfad = Datei("neu");
            ticker.Tick();
            Assert.Contains("alt", ticker.ScrollText);

            ticker.Text = "anders";
            ticker.Tick();
            Assert.Contains("neu ++++ ", ticker.ScrollText);
            Assert.DoesNotContain("alt", ticker.ScrollText);
        }

        /// <summary>
        /// An empty file leaves the buffer null after a tick, but ChangeText sets it to "".
        /// </summary>
        [Fact]
        public void EmptyFileGivesNoTextOnTickAndInChangeText()
        {
            Ticker ticker = new Ticker { pfad = Datei("") };
            ticker.Tick();
            Assert.Null(ticker.ScrollText);

            ticker.ChangeText(Datei(""));
            Assert.Equal("", ticker.ScrollText);
        }

        /// <summary>
        /// A new ticker runs, so the first left click pauses it. A right click changes nothing, and
        /// StartStop toggles the timer the same way a left click does.
        /// </summary>
        [Fact]
        public void LeftClickAndStartStopPauseAndResumeRightClickDoesNot()
        {
            Ticker ticker = new Ticker();
            ticker.Klick(MouseButtons.Left);
            Assert.False(ticker.Laeuft);
            ticker.Klick(MouseButtons.Right);
            Assert.False(ticker.Laeuft);
            ticker.StartStop(null, EventArgs.Empty);
            Assert.True(ticker.Laeuft);
            ticker.StartStop(null, EventArgs.Empty);
            Assert.False(ticker.Laeuft);
            ticker.Klick(MouseButtons.Left);
            Assert.True(ticker.Laeuft);
        }

        /// <summary>
        /// ChangeText stores pfad and loads at once, rotated by one. A missing file clears the
        /// text, and a later tick does not bring it back.
        /// </summary>
        [Fact]
        public void ChangeTextLoadsAtOnceAndLeavesNoTextForAMissingFile()
        {
            Ticker ticker = new Ticker();
            string pfad = Datei("Zeile eins\nZeile zwei");
            ticker.ChangeText(pfad);
            Assert.Equal(pfad, ticker.pfad);
            Assert.Equal(Rotiert("Zeile eins ++++ Zeile zwei ++++ Zeile eins ++++ Zeile zwei ++++ ", 1), ticker.ScrollText);

            ticker.ChangeText(pfad + ".fehlt");
            Assert.Null(ticker.ScrollText);
            ticker.Tick();
            Assert.Null(ticker.ScrollText);
        }

        [Fact]
        public void ChangeTextColourSetsBothEnds()
        {
            Ticker ticker = new Ticker();
            ticker.ChangeTextColour(Color.Red, Color.Blue);
            Assert.Equal(Color.Red, ticker.SelbeTecColor1);
            Assert.Equal(Color.Blue, ticker.SelbeTecColor2);
        }
    }
}
