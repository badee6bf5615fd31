/*
 * Drives a shown MainForm and its Options dialogs through their menu items and buttons, using
 * reflection to reach the private controls, the pick fields and the change flags by name.
 * Hauptfenster builds and shows the form, and Optionen opens a dialog from the menu. Most tests
 * then fill pick fields and flags, click a button, and check the ticker, panel1 and pictureBox1.
 * Icon and SelbeTecCtrlTests.Datei write fresh temporary files, so every image and text the form
 * loads comes from a new file.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SelbeTec;
using Xunit;

namespace Ticker_Dock.Tests
{
    /// <summary>
    /// A real MainForm with its ticker, and Options dialogs opened from its menu. Where a handler
    /// would open a modal dialog, the test sets what that handler sets.
    /// </summary>
    public class OptionsTests
    {
        /// <summary>
        /// Only private or protected instance fields match. A misspelled name makes GetField return
        /// null, and the following GetValue or SetValue then throws a NullReferenceException.
        /// </summary>
        const BindingFlags Privat = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Looks the field up on the object's runtime type, so the field must be declared on that
        /// exact class. Fields declared private in a base class are not found.
        /// </summary>
        static T Feld<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Privat).GetValue(form);
        }

        /// <summary>
        /// Always searches Options itself, so it can set the dialog's private change flags, which
        /// the tests set directly.
        /// </summary>
        static void Setze(Options options, string name, object wert)
        {
            typeof(Options).GetField(name, Privat).SetValue(options, wert);
        }

        static void Klick(Form form, string button)
        {
            Feld<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Showing the form creates the window handles that the menu items and the dialogs'
        /// Show(this) work with. The constructor reads Screen.PrimaryScreen, so the tests need a
        /// desktop session.
        /// </summary>
        static MainForm Hauptfenster()
        {
            MainForm main = new MainForm();
            main.Show();
            return main;
        }

        /// <summary>
        /// Options.Show(this) makes main the owner, so the dialog just opened is among OwnedForms.
        /// Dialogs that are still open stay in that list, which is why Last is used.
        /// </summary>
        static Options Optionen(MainForm main)
        {
            Feld<ToolStripMenuItem>(main, "OptionenMenuItem").PerformClick();
            return main.OwnedForms.OfType<Options>().Last();
        }

        /// <summary>
        /// Reads the ticker's private or protected scroll buffer, the text that it draws and
        /// rotates.
        /// </summary>
        static string ScrollText(SelbeTecCtrl ticker)
        {
            return (string)typeof(SelbeTecCtrl).GetField("sScrollText", Privat).GetValue(ticker);
        }

        /// <summary>
        /// Applies a dialog with only Anzeigen ticked and no icon or position picked, so
        /// MainForm.ShowPicture must fall back to what it kept.
        /// </summary>
        static void NurAnzeigen(MainForm main)
        {
            Options options = Optionen(main);
            Feld<CheckBox>(options, "AnzeigenCheckBox").Checked = true;
            Klick(options, "UebernehmenButton");
        }

        /// <summary>
        /// The bitmap is disposed before returning, so the file is written and closed when
        /// ShowPicture later opens it. The .tmp name does not matter to the PNG content.
        /// </summary>
        static string Icon()
        {
            string pfad = System.IO.Path.GetTempFileName();
            using (Bitmap bild = new Bitmap(8, 8))
            {
                bild.Save(pfad, System.Drawing.Imaging.ImageFormat.Png);
            }
            return pfad;
        }

        /// <summary>
        /// The pick fields are filled without their change flags, so Übernehmen is expected to pass
        /// on none of them. Only the colour reaches the ticker, as Black on both ends, and the
        /// dialog is disposed once it has applied.
        /// </summary>
        [Fact]
        public void UebernehmenWithoutPicksSendsOnlyThePreviewColour()
        {
            using (MainForm main = Hauptfenster())
            {
                SelbeTecCtrl ticker = Feld<SelbeTecCtrl>(main, "selbeTecCtrl1");
                Font schrift = ticker.Font;
                Options options = Optionen(main);
                options.endfont = new Font(FontFamily.GenericSerif, 20);
                options.endfile = SelbeTecCtrlTests.Datei("nicht gewählt");
                options.panelfarbe = Color.Blue;

                Klick(options, "UebernehmenButton");

                Assert.Equal(Color.Black, ticker.SelbeTecColor1);
                Assert.Equal(Color.Black, ticker.SelbeTecColor2);
                Assert.Equal(schrift, ticker.Font);
                Assert.NotEqual(options.endfile, ticker.pfad);
                Assert.NotEqual(Color.Blue, Feld<Panel>(main, "panel1").BackColor);
                Assert.True(options.IsDisposed);
            }
        }

        /// <summary>
        /// With each change flag set, every pick reaches the form. The scroll text shows the file's
        /// line followed by " ++++ ". The test expects the ticker's BackColor to follow panel1's.
        /// </summary>
        [Fact]
        public void UebernehmenAppliesEachPickedSetting()
        {
            using (MainForm main = Hauptfenster())
            {
                SelbeTecCtrl ticker = Feld<SelbeTecCtrl>(main, "selbeTecCtrl1");
                Options options = Optionen(main);
                Font schrift = new Font(FontFamily.GenericSerif, 20);
                options.endfarbe = Color.Red;
                options.endfont = schrift;
                Setze(options, "fontchanged", true);
                options.endfile = SelbeTecCtrlTests.Datei("Neue Nachricht");
                Setze(options, "filechanged", true);
                options.panelfarbe = Color.Blue;
                Setze(options, "PanelColorChanged", true);

                Klick(options, "UebernehmenButton");

                Assert.Equal(Color.Red, ticker.SelbeTecColor1);
                Assert.Equal(Color.Red, ticker.SelbeTecColor2);
                Assert.Equal(schrift, ticker.Font);
                Assert.Contains("Neue Nachricht ++++ ", ScrollText(ticker));
                Assert.Equal(Color.Blue, Feld<Panel>(main, "panel1").BackColor);
                Assert.Equal(Color.Blue, ticker.BackColor);
            }
        }

        [Fact]
        public void UebernehmenShowsTheIconRightOrLeftOrHidesItAlsoWithAnzeigenAlone()
        {
            using (MainForm main = Hauptfenster())
            {
                PictureBox bild = Feld<PictureBox>(main, "pictureBox1");
                // Nothing has been kept yet, so the icon is null and the box stays hidden although
                // Anzeigen is ticked.
                NurAnzeigen(main);
                Assert.False(bild.Visible);
                // A null position counts as not picked and docks Left, the same as "links". Only
                // "rechts" docks Right.
                foreach (string position in new[] { null, "links", "rechts" })
                {
                    Options options = Optionen(main);
                    options.endicon = Icon();
                    options.position = position;
                    Setze(options, "iconchanged", true);
                    Setze(options, "IconShow", true);
                    Klick(options, "UebernehmenButton");
                    Assert.True(bild.Visible);
                    Assert.NotNull(bild.Image);
                    Assert.Equal(position == "rechts" ? DockStyle.Right : DockStyle.Left, bild.Dock);
                }

                // IconShow stays false here, so show is false and the box is hidden even though a
                // fresh icon was picked.
                Options versteckt = Optionen(main);
                versteckt.endicon = Icon();
                Setze(versteckt, "iconchanged", true);
                Klick(versteckt, "UebernehmenButton");
                Assert.False(bild.Visible);

                // The null icon and position fall back to the kept ones: the last applied icon and
                // "rechts". That is why the box shows again, docked Right.
                NurAnzeigen(main);
                Assert.True(bild.Visible);
                Assert.Equal(DockStyle.Right, bild.Dock);
            }
        }

        /// <summary>
        /// The icon is placed directly through ShowPicture. IconLoeschen is expected to hide it
        /// without applying or closing the dialog.
        /// </summary>
        [Fact]
        public void IconLoeschenHidesTheIconAtOnce()
        {
            using (MainForm main = Hauptfenster())
            {
                main.ShowPicture(Icon(), "links", true);
                Options options = Optionen(main);

                Klick(options, "IconLoeschenButton");

                Assert.False(Feld<PictureBox>(main, "pictureBox1").Visible);
                Assert.False(options.IsDisposed);
            }
        }

        /// <summary>
        /// ChangeTextColour would set both ends to the same colour, so SelbeTecColor2 still being
        /// Gold shows that no colour was sent on Verwerfen.
        /// </summary>
        [Fact]
        public void VerwerfenClosesAndChangesNothing()
        {
            using (MainForm main = Hauptfenster())
            {
                SelbeTecCtrl ticker = Feld<SelbeTecCtrl>(main, "selbeTecCtrl1");
                Options options = Optionen(main);
                options.endfarbe = Color.Red;
                options.panelfarbe = Color.Blue;
                Setze(options, "PanelColorChanged", true);

                Klick(options, "VerwerfenButton");

                Assert.True(options.IsDisposed);
                Assert.Equal(Color.Gold, ticker.SelbeTecColor2);
                Assert.NotEqual(Color.Blue, Feld<Panel>(main, "panel1").BackColor);
            }
        }

        /// <summary>
        /// The second Übernehmen sends only a colour, and UpdateVariable keeps the earlier font and
        /// panel colour. A third dialog's preview should therefore open with Red, the serif font
        /// and a Blue background.
        /// </summary>
        [Fact]
        public void NextOptionsOpensWithTheSettingsThatWereKept()
        {
            using (MainForm main = Hauptfenster())
            {
                Font schrift = new Font(FontFamily.GenericSerif, 20);
                Options erste = Optionen(main);
                erste.endfont = schrift;
                Setze(erste, "fontchanged", true);
                erste.panelfarbe = Color.Blue;
                Setze(erste, "PanelColorChanged", true);
                Klick(erste, "UebernehmenButton");
                Options zweite = Optionen(main);
                zweite.endfarbe = Color.Red;
                Klick(zweite, "UebernehmenButton");

                SelbeTecCtrl vorschau = Feld<SelbeTecCtrl>(Optionen(main), "selbeTecCtrl2");

                Assert.Equal(Color.Red, vorschau.SelbeTecColor1);
                Assert.Equal(Color.Red, vorschau.SelbeTecColor2);
                Assert.Equal(schrift, vorschau.Font);
                Assert.Equal(Color.Blue, vorschau.BackColor);
            }
        }

        /// <summary>
        /// This test uses no using block, because Beenden closes the shown form. Closing a
        /// non-modal form disposes it, and the last assert checks that. StartStopMenuItem is wired
        /// straight to the ticker's StartStop, so each click toggles m_Timer.
        /// </summary>
        [Fact]
        public void MenuStartStopPausesTheTickerAndBeendenCloses()
        {
            MainForm main = Hauptfenster();
            SelbeTecCtrl ticker = Feld<SelbeTecCtrl>(main, "selbeTecCtrl1");
            Timer timer = (Timer)typeof(SelbeTecCtrl).GetField("m_Timer", Privat).GetValue(ticker);

            Feld<ToolStripMenuItem>(main, "StartStopMenuItem").PerformClick();
            Assert.False(timer.Enabled);
            Feld<ToolStripMenuItem>(main, "StartStopMenuItem").PerformClick();
            Assert.True(timer.Enabled);

            Feld<ToolStripMenuItem>(main, "BeendenMenuItem").PerformClick();
            Assert.True(main.IsDisposed);
        }
    }
}
