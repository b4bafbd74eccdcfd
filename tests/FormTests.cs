/*
 * Drives the main window through a Driver to check its starting state, the three pointer modes and
 * the keys that hold them, the size ruler built from right-clicked bands, the collection of
 * selected results, the percent remainder, brightness and slider resets, exiting, the hiding
 * control panel and the shown-only mode. Each test makes its own Driver in a using block, so no
 * window or field value carries from one test to the next. Controls, fields and handlers are named
 * as strings in Get, Set, Call and Raise, so the compiler does not catch a renamed control or
 * handler.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Image_Analysis.Tests {
    /// <summary>
    /// Starting, the modes, the size ruler, the result collection and the panels.
    /// </summary>
    public class FormTests {
        [Fact]
        public void StartsWithItsControlsInMoveMode() {
            // The form starts with panel1 shown and panel2 hidden, the mode marked by button2's
            // red text, and checkBox3 and checkBox4 ticked.
            using (Driver d = new Driver()) {
                Assert.True(d.F.Visible);
                Assert.True(d.Page.Visible);
                Assert.True(d.Get<Panel>("panel1").Visible);
                Assert.False(d.Get<Panel>("panel2").Visible);
                // b2__ is called on the starting mode and must leave it unchanged, which makes the
                // starting mode the move mode that b2__ selects.
                string startMode = d.Get<string>("state");
                d.Call("b2__");
                Assert.Equal(d.Get<string>("state"), startMode);
                Assert.Equal(Color.Red, d.Get<Button>("button2").ForeColor);
                Assert.True(d.Get<CheckBox>("checkBox3").Checked);
                Assert.True(d.Get<CheckBox>("checkBox4").Checked);
                // The empty page paints without a picture.
                Assert.Equal(Color.Beige.ToArgb(), d.Screen(20, 20).ToArgb());
            }
        }

        [Fact]
        public void ModeButtonsAndHeldKeysSwitchTheMode() {
            // Each mode is read back from the state field rather than assumed, so the test does
            // not depend on the strings the form uses.
            using (Driver d = new Driver()) {
                string move = d.Get<string>("state");
                d.Raise("button1_Click");
                string rect = d.Get<string>("state");
                d.Raise("button3_Click");
                string rmove = d.Get<string>("state");
                // A set of three distinct entries proves that move, rectangle and rectangle-move
                // are three different states.
                Assert.Equal(3, new System.Collections.Generic.HashSet<string> { move, rect, rmove }.Count);
                // Held keys switch for as long as they are down, then go back.
                foreach (var key in new[] { new { k = Keys.ShiftKey, s = move }, new { k = Keys.ControlKey, s = rmove }, new { k = Keys.Z, s = rect } }) {
                    // Every round starts from rectangle mode, so key-up must always return to
                    // rect, even after Z, whose held state is rect as well.
                    d.Raise("button1_Click");
                    d.Call("Form1_KeyDown", d.F, new KeyEventArgs(key.k));
                    Assert.Equal(key.s, d.Get<string>("state"));
                    d.Call("Form1_KeyUp", d.F, new KeyEventArgs(key.k));
                    Assert.Equal(rect, d.Get<string>("state"));
                }
            }
        }

        [Fact]
        public void RulerReadsSizesOffMarkerBands() {
            // label43 opens the ruler and shows its readout, label38.
            using (Driver d = new Driver()) {
                d.Raise("label43_Click");
                Assert.True(d.Get<Label>("label38").Visible);
                // Each band is right-clicked first and its size typed after: the size goes to the
                // band clicked last.
                NumericUpDown size = d.Get<NumericUpDown>("numericUpDown4");
                // Each right-click at x 50 lays a band at its height; the first one also shows
                // panel3, where numericUpDown4 takes the size.
                d.Mouse("tabPage1_MouseDown", 50, 100, MouseButtons.Right);
                d.Mouse("tabPage1_MouseUp", 50, 100, MouseButtons.Right);
                Assert.True(d.Get<Panel>("panel3").Visible);
                size.Value = 1000;
                d.Mouse("tabPage1_MouseDown", 50, 400, MouseButtons.Right);
                d.Mouse("tabPage1_MouseUp", 50, 400, MouseButtons.Right);
                size.Value = 100;
                // label42 counts the bands.
                Assert.Equal("2", d.Get<Label>("label42").Text);
                // Half way between the bands in log position lies the geometric mean of the sizes.
                d.Mouse("tabPage1_MouseMove", 50, 200);
                Assert.Equal("316.2", d.Get<Label>("label38").Text);
                // At height 200 the page's left edge paints blue.
                Assert.Equal(Color.Blue.ToArgb(), d.Screen(20, 200).ToArgb());
                // button18_Click_2 must raise some message box; its text is not checked.
                Assert.NotEmpty(Driver.MessageOf(() => d.Raise("button18_Click_2")));
                // button9 removes every band, which sets both the label42 count and BANDS_ back to
                // 0.
                d.Raise("button9_Click");
                Assert.Equal("0", d.Get<Label>("label42").Text);
                Assert.Equal(0, d.Get<int>("BANDS_"));
            }
        }

        [Fact]
        public void ResultCollectionGathersSelections() {
            using (Driver d = new Driver()) {
                RichTextBox results = d.Get<RichTextBox>("richTextBox1");
                RichTextBox collection = d.Get<RichTextBox>("richTextBox5");
                // Ticking checkBox7 shows panel2, where richTextBox5 gathers the collection.
                d.Get<CheckBox>("checkBox7").Checked = true;
                Assert.True(d.Get<Panel>("panel2").Visible);
                results.Text = "12345\n678";
                results.Select(0, 5);
                // With the first 5 characters selected, a mouse-up on the results adds "12345" as
                // a line to the collection and shows it in label22.
                d.Call("richTextBox1_MouseUp", results, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.Equal("12345\n", collection.Text);
                Assert.Equal("12345", d.Get<Label>("label22").Text);
                // button17 adds an empty line, button15 copies the whole collection to the
                // clipboard, and button14 empties it.
                d.Raise("button17_Click_2");
                Assert.Equal("12345\n\n", collection.Text);
                d.Raise("button15_Click_1");
                Assert.Equal("12345\n\n", Clipboard.GetText());
                d.Raise("button14_Click_5");
                Assert.Equal("", collection.Text);
            }
        }

        [Fact]
        public void PercentRemainderIsWhatBothInputsLeave() {
            using (Driver d = new Driver()) {
                // label7 shows what the two inputs leave of 100: 100 - 30 - 20 = 50.
                d.Get<NumericUpDown>("numericUpDown1").Value = 30;
                d.Get<NumericUpDown>("numericUpDown2").Value = 20;
                Assert.Equal("50", d.Get<Label>("label7").Text);
            }
        }

        [Fact]
        public void BrightnessAndTheSliderResets() {
            using (Driver d = new Driver()) {
                // The picture is a plain grey 100, so any brightness shift can be read off its
                // centre point.
                d.Open(Driver.Png(100, 60, 100));
                TrackBar bright = d.Get<TrackBar>("trackBar2");
                // A slider value of +40 raises the grey to 140, and -40 lowers it to 60; the page
                // is read after the Scroll handler and tabControl1_SelectedIndexChanged.
                bright.Value = 40;
                d.Raise("trackBar2_Scroll_1");
                d.Raise("tabControl1_SelectedIndexChanged");
                Assert.Equal(140, d.Screen(d.Get<int>("X0last") + 50, d.Get<int>("Y0last") + 30).R);
                bright.Value = -40;
                d.Raise("trackBar2_Scroll_1");
                d.Raise("tabControl1_SelectedIndexChanged");
                Assert.Equal(60, d.Screen(d.Get<int>("X0last") + 50, d.Get<int>("Y0last") + 30).R);
                // pictureBox2 sets brightness back to 0, and the grey reads 100 again.
                d.Raise("pictureBox2_Click");
                Assert.Equal(0, bright.Value);
                d.Raise("tabControl1_SelectedIndexChanged");
                Assert.Equal(100, d.Screen(d.Get<int>("X0last") + 50, d.Get<int>("Y0last") + 30).R);
                // All three controls put trackBar3 back to 100 and trackBar4 back to 15, from 3
                // and 4.
                foreach (string reset in new[] { "pictureBox3_Click", "label1_Click", "label2_Click_1" }) {
                    d.Get<TrackBar>("trackBar3").Value = 3;
                    d.Get<TrackBar>("trackBar4").Value = 4;
                    d.Raise(reset);
                    Assert.Equal(100, d.Get<TrackBar>("trackBar3").Value);
                    Assert.Equal(15, d.Get<TrackBar>("trackBar4").Value);
                }
            }
        }

        [Fact]
        public void ExitClosesTheWindow() {
            using (Driver d = new Driver()) {
                d.Raise("exitToolStripMenuItem_Click");
                Assert.True(d.F.IsDisposed);
            }
        }

        [Fact]
        public void ControlPanelHidesAndShowsAgain() {
            using (Driver d = new Driver()) {
                // label36 hides panel1 and shows label33, and label33 does the reverse.
                d.Raise("label36_Click");
                Assert.False(d.Get<Panel>("panel1").Visible);
                Assert.True(d.Get<Label>("label33").Visible);
                d.Raise("label33_Click");
                Assert.True(d.Get<Panel>("panel1").Visible);
                Assert.False(d.Get<Label>("label33").Visible);
            }
        }

        [Fact]
        public void ShownOnlyModeLastsUntilButton7() {
            using (Driver d = new Driver()) {
                // Ticking checkBox5 alone leaves CB4_b false; CB4_b turns true only after
                // checkBox8 is ticked.
                d.Get<CheckBox>("checkBox5").Checked = true;
                Assert.False(d.Get<bool>("CB4_b"));
                d.Get<CheckBox>("checkBox8").Checked = true;
                Assert.True(d.Get<bool>("CB4_b"));
                // While the mode lasts, checkBox8 is locked and button7 is shown; button7 ends the
                // mode, then unlocks and unticks checkBox8.
                Assert.False(d.Get<CheckBox>("checkBox8").Enabled);
                Assert.True(d.Get<Button>("button7").Visible);
                d.Raise("button7_Click_1");
                Assert.False(d.Get<bool>("CB4_b"));
                Assert.True(d.Get<CheckBox>("checkBox8").Enabled);
                Assert.False(d.Get<CheckBox>("checkBox8").Checked);
            }
        }
    }
}
