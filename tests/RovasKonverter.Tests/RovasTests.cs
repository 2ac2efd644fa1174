/*
 * Exercises the Rovas converter form end to end: each test writes a small source text file into
 * its own temporary folder, sets controls on a live form, clicks its buttons and checks the output
 * file and the log text box. Private controls are reached by reflection through Field, by their
 * field names. Buttons whose handlers open modal dialogs are clicked through Click, which finds
 * and answers the dialog from a timer while the click is still running. Convert ties these
 * together: it sets the source path, clicks the convert button, closes the dialog it expects and
 * reads the file named source path plus extension.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace RovásKonverter.Tests
{
    // Drives the real form as a user does; the tables are read from the output folder, where the
    // build copies them.
    public class RovasTests : IDisposable
    {
        /// <summary>
        /// One form per test instance, created and shown in the constructor and disposed in
        /// Dispose.
        /// </summary>
        readonly Rovas form;
        /// <summary>
        /// A random name gives each test instance its own folder, so output files from one test
        /// cannot reach another.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public RovasTests()
        {
            // Relative names such as "rovkod.ini" in LoggedCountsAreRowsRead resolve against the
            // current directory, so it is pointed at the output folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(dir);
            form = new Rovas();
            // Showing the form makes its buttons visible, which PerformClick needs before it
            // raises Click.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            // The recursive delete also removes the source and output files the test wrote.
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Reads a private instance field of Rovas by name; a wrong type argument fails with an
        /// invalid cast.
        /// </summary>
        T Field<T>(string name)
        {
            return (T)typeof(Rovas).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        string Source(params string[] lines)
        {
            var path = Path.Combine(dir, "forras.txt");
            // Lines are written in Windows code page 1250.
            File.WriteAllLines(path, lines, Encoding.GetEncoding(1250));
            // Every call uses the same name, so a second call in one test overwrites the first
            // source.
            return path;
        }

        // Clicks a button whose handler may open a modal dialog, and lets onDialog act on the
        // dialog from a timer; reports whether a dialog was shown.
        bool Click(string button, Action<Form> onDialog)
        {
            bool shown = false;
            // A Windows Forms timer ticks on the UI thread, so it keeps firing inside the message
            // loop of a modal dialog while PerformClick is blocked.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Any open form other than the main form counts as the dialog.
                    var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                    if (dialog == null) return;
                    // Stopping first makes onDialog run at most once.
                    timer.Stop();
                    shown = true;
                    onDialog(dialog);
                };
                timer.Start();
                Field<Button>(button).PerformClick();
            }
            // If the handler opened no dialog, PerformClick returns before any tick and the result
            // stays false.
            return shown;
        }

        string[] Convert(string source, string extension)
        {
            Field<TextBox>("sSourceFile").Text = source;
            Assert.True(Click("bKonvert", dialog => dialog.Close()));
            return File.ReadAllLines(source + extension);
        }

        string Log
        {
            get { return Field<TextBox>("sTextBox").Text; }
        }

        [Fact]
        public void StartSetsTitleAndRightToLeft()
        {
            Assert.Contains("V_2.0", form.Text);
            Assert.True(Field<CheckBox>("chJB").Checked);
        }

        [Fact]
        public void SearchPutsPickedFileIntoSourceField()
        {
            var source = Source("a");
            Click("bKeresS", dialog =>
            {
                // Types the path into the dialog's one editable combo box and presses Open.
                dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = source;
                dialog.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
            });
            Assert.Equal(source, Field<TextBox>("sSourceFile").Text);

            Click("bKeresS", dialog => dialog.Controls.OfType<Button>().Single(b => b.Text == "Cancel").PerformClick());
            // Cancelling the search leaves the source field empty.
            Assert.Equal("", Field<TextBox>("sSourceFile").Text);
        }

        [Fact]
        public void ConvertWritesReversedCodesWithMirroredBrackets()
        {
            // Two source lines give two target rows, in the same order.
            var rows = Convert(Source("Szép (nyár)", "Gyűrű"), ".lstJ");
            Assert.Equal(new[] { "(rAN) pES", "WrWG" }, rows);
            Assert.Contains("Átalakítás vége!", Log);
        }

        [Fact]
        public void ClearEmptiesLog()
        {
            Convert(Source("a"), ".lstJ");
            Field<Button>("Bt_ClearListbox").PerformClick();
            Assert.Equal("", Log);
        }

        [Theory]
        [InlineData("chJB", false, ".lst", "Szép csőr", "SEp CQr")]
        [InlineData("chbetuk", true, ".lstJS", "őr bódé", "Edob rq")]
        [InlineData("chebetu", true, ".lstJ", "kerek lepke", "kpl krk")]
        [InlineData("chosszevon", true, ".lstJ", "csősz", "zsQsc")]
        public void OptionsChangeTargetAndCodes(string box, bool value, string extension, string text, string expected)
        {
            Field<CheckBox>(box).Checked = value;
            Assert.Equal(new[] { expected }, Convert(Source(text), extension));
        }

        [Fact]
        public void WrapWritesStartOfLineFirst()
        {
            Field<NumericUpDown>("csor").Value = 5;
            // With the limit at 5, one source line is split over three rows.
            Assert.Equal(new[] { "Qttek Ge", "morAh", "gEn" }, Convert(Source("egy kettő három nég"), ".lstJ"));
        }

        [Fact]
        public void MissingSourceWritesNothing()
        {
            var source = Path.Combine(dir, "nincs.txt");
            Field<TextBox>("sSourceFile").Text = source;
            // No dialog and no target file are expected when the source is missing.
            Assert.False(Click("bKonvert", dialog => dialog.Close()));
            Assert.Contains("A forrásfile nem létezik!", Log);
            Assert.False(File.Exists(source + ".lstJ"));
        }

        [Fact]
        public void ExistingTargetIsAppended()
        {
            var source = Source("ty");
            Convert(source, ".lstJ");
            // The second conversion appends to the first target, so one source row yields two
            // identical rows.
            Assert.Equal(new[] { "T", "T" }, Convert(source, ".lstJ"));
            Assert.Contains("A célfile már létezik!", Log);
        }

        [Fact]
        public void LastRowsOfBaseTableConvert()
        {
            Assert.Equal(new[] { "G qZ" }, Convert(Source("zsö gy"), ".lstJ"));
        }

        [Fact]
        public void LoggedCountsAreRowsRead()
        {
            Convert(Source("a"), ".lstJ");
            foreach (var table in new[] { "rovkod.ini", "rovkod_ch.ini", "rovkod_e.ini" })
            {
                var rows = File.ReadAllLines(table).Count(l => l.Contains("##") && !l.StartsWith("//*"));
                Assert.Contains("(" + table.Replace("rovkod.", "rovkod/_s.") + "): " + rows + "db", Log);
            }
        }

        [Fact]
        public void TextGrowingUnderReplacementsConvertsToEnd()
        {
            Assert.Equal(new[] { "SkGam", "SkSkSk" }, Convert(Source("magyx", "xxx"), ".lstJ"));
        }
    }
}
