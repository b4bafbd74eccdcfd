/*
 * Quantifies rectangles over the opened picture and checks the sums, percentages, background
 * subtraction, sign, the choice between shown darkness and raw TIFF values, raw values that follow
 * turns, flips and zoom, and clearing. The Quantify helper is shared with PictureTests and places
 * rectangles in picture coordinates by adding the picture's screen origin. The PNG with grey 55
 * gives each point a darkness of 255 - 55 = 200, and its black corner point gives 255.
 */
using System.Windows.Forms;
using Xunit;

namespace Image_Analysis.Tests {
    /// <summary>
    /// Quantifying the pixels under the rectangle.
    /// </summary>
    public class QuantifyTests {
        /// <summary>Draws a w x h rectangle at x, y of the picture and quantifies it.</summary>
        internal static string Quantify(Driver d, int x, int y, int w, int h) {
            // Because the picture origin is read on each call, x and y are in picture points, and
            // negative values reach beside the picture.
            int x0 = d.Get<int>("X0last"), y0 = d.Get<int>("Y0last");
            d.Raise("button1_Click");
            // The drag sets the rectangle corners to exactly these points, so w x h picture points
            // are summed.
            d.Drag(x0 + x, y0 + y, x0 + x + w, y0 + y + h);
            d.Raise("button4_Click");
            // Each quantify adds a line to richTextBox1, so the newest result is the last line
            // once the trailing newline is trimmed.
            string[] lines = d.Get<RichTextBox>("richTextBox1").Text.TrimEnd('\n').Split('\n');
            return lines[lines.Length - 1];
        }

        [Fact]
        public void RectanglesSumTheirDarknessAndShareTheTotal() {
            using (Driver d = new Driver()) {
                d.Open(Driver.Png(100, 60, 55));
                // 10 x 10 points at 200 give 20000, and 10 x 5 give 10000.
                Assert.Equal("20000", Quantify(d, 10, 10, 10, 10));
                Assert.Equal("10000", Quantify(d, 30, 20, 10, 5));
                Assert.Equal("20000\n10000\n", d.Get<RichTextBox>("richTextBox1").Text);
                // The percentages share the total 30000: 20000 is 66.67% and 10000 is 33.33%.
                Assert.Equal("66.67%\n33.33%\n", d.Get<RichTextBox>("richTextBox4").Text);
                // Points beside the picture count nothing: three grey points and the black corner.
                Assert.Equal("855", Quantify(d, -5, -5, 7, 7));
            }
        }

        [Fact]
        public void BackgroundAndSign() {
            using (Driver d = new Driver()) {
                d.Open(Driver.Png(100, 60, 55));
                // A background of 5 per point takes 100 x 5 from 20000, giving 19500.
                d.Get<RichTextBox>("richTextBox3").Text = "5";
                Assert.Equal("19500", Quantify(d, 10, 10, 10, 10));
                // checkBox2 takes its per-pixel background from the sum over the last rectangle.
                d.Get<RichTextBox>("richTextBox2").Text = "1000";
                d.Get<CheckBox>("checkBox2").Checked = true;
                Assert.False(d.Get<CheckBox>("checkBox3").Checked);
                // A sum of 1000 over the last rectangle's 100 points is 10 per point, so 20000 -
                // 1000 = 19000; ticking checkBox2 also unticks checkBox3.
                Assert.Equal("19000", Quantify(d, 10, 10, 10, 10));
                d.Get<CheckBox>("checkBox1").Checked = true;
                // checkBox1 flips the sign of the result, and unticking it restores it.
                Assert.Equal("-19000", Quantify(d, 10, 10, 10, 10));
                d.Get<CheckBox>("checkBox1").Checked = false;
                Assert.Equal("19000", Quantify(d, 10, 10, 10, 10));
            }
        }

        [Fact]
        public void PixelSourceOfA16BitPicture() {
            using (Driver d = new Driver()) {
                d.Open(Driver.Tiff(4, 3, PictureTests.Values(), true));
                // Raw values first: the file's own numbers.
                Assert.Equal("15000", Quantify(d, 0, 0, 4, 3));
                d.Get<CheckBox>("checkBox4").Checked = true;
                // Shown: darkness 64 for 1000 of 4000, 255 for the maximum.
                Assert.Equal("959", Quantify(d, 0, 0, 4, 3));
                d.Get<CheckBox>("checkBox5").Checked = true;
                d.Get<CheckBox>("checkBox8").Checked = true;
                // With checkBox5 and checkBox8 ticked the shown darkness is still summed; after
                // button7 ends that mode, the raw values come back.
                Assert.Equal("959", Quantify(d, 0, 0, 4, 3));
                d.Raise("button7_Click_1");
                Assert.Equal("15000", Quantify(d, 0, 0, 4, 3));
            }
        }

        [Fact]
        public void RawValuesTurnAndFlipWithThePicture() {
            using (Driver d = new Driver()) {
                d.Open(Driver.Tiff(4, 3, PictureTests.Values(), true));
                // A quarter turn clockwise takes the mark from (1, 0) of 4 x 3 to (2, 1) of 3 x 4.
                d.Raise("rotate90ToolStripMenuItem_Click");
                // The total over the turned 3 x 4 picture stays 15000, so the turn neither drops
                // nor doubles any value.
                Assert.Equal("15000", Quantify(d, 0, 0, 3, 4));
                Assert.Equal("4000", Quantify(d, 2, 1, 1, 1));
                // The flip takes it on to (0, 1).
                d.Raise("flipToolStripMenuItem_Click");
                Assert.Equal("15000", Quantify(d, 0, 0, 3, 4));
                Assert.Equal("4000", Quantify(d, 0, 1, 1, 1));
            }
        }

        [Fact]
        public void RawValuesTurnByAnAngleWithTheZoomedPicture() {
            using (Driver d = new Driver()) {
                ushort[] v = new ushort[16];
                for (int i = 0; i < v.Length; i++) {
                    v[i] = (ushort)(i == 0 ? 4000 : 1000);
                }
                d.Open(Driver.Tiff(4, 4, v, true));
                // End moves the zoom slider to its highest value.
                Driver.Key(d.Get<TrackBar>("trackBar1"), Keys.End);
                d.Get<ToolStripTextBox>("toolStripTextBox1").Text = "180";
                d.Raise("expcheckToolStripMenuItem_Click");
                // Shown 8 x 8, each raw value stands under four points; the mark is now bottom right.
                Assert.Equal("76000", Quantify(d, 0, 0, 8, 8));
                Assert.Equal("16000", Quantify(d, 6, 6, 2, 2));
            }
        }

        [Fact]
        public void ClearingAndNoPicture() {
            using (Driver d = new Driver()) {
                // With no picture open, quantifying writes nothing.
                d.Raise("button4_Click");
                Assert.Equal("", d.Get<RichTextBox>("richTextBox1").Text);
                d.Open(Driver.Png(100, 60, 55));
                Quantify(d, 10, 10, 10, 10);
                // button6 empties both the results and the percentages, so the next single result
                // stands alone at 100%.
                d.Raise("button6_Click");
                Assert.Equal("", d.Get<RichTextBox>("richTextBox1").Text);
                Assert.Equal("", d.Get<RichTextBox>("richTextBox4").Text);
                Assert.Equal("20000", Quantify(d, 10, 10, 10, 10));
                Assert.Equal("100%\n", d.Get<RichTextBox>("richTextBox4").Text);
                // A right-click on the page empties the results and sets integrals back to 0.
                d.Mouse("tabPage1_MouseDown", 5, 5, MouseButtons.Right);
                d.Mouse("tabPage1_MouseUp", 5, 5, MouseButtons.Right);
                Assert.Equal("", d.Get<RichTextBox>("richTextBox1").Text);
                Assert.Equal(0.0, d.Get<double>("integrals"));
            }
        }
    }
}
