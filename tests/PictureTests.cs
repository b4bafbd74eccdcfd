/*
 * Opens PNG and 16-bit TIFF pictures through the Driver and checks how the window shows them:
 * centring at natural size, grey scaling of TIFF values, refusal of broken files, the factor and
 * scaling switch, panning, zooming, the rectangle, and turning and flipping. The PNGs are grey
 * with a black mark at their top-left corner, and Values gives a TIFF with one bright mark, so
 * each transform is checked by finding where the mark lands. Placement is read back from X0last,
 * Y0last, Wlast and Hlast and compared with pixels read off the screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Image_Analysis.Tests {
    /// <summary>
    /// Opening and showing pictures, panning, zooming, the rectangle, turning and flipping.
    /// </summary>
    public class PictureTests {
        /// <summary>Values of a 4 x 3 TIFF: its maximum 4000 at (1, 0), 1000 everywhere else.</summary>
        internal static ushort[] Values() {
            // Index 1 of the 12 values is column 1 of row 0 of the 4 x 3 picture; 11 values of
            // 1000 and one of 4000 sum to 15000.
            ushort[] v = new ushort[12];
            for (int i = 0; i < v.Length; i++) {
                v[i] = (ushort)(i == 1 ? 4000 : 1000);
            }
            return v;
        }

        [Fact]
        public void OrdinaryPictureOpensCentredAtNaturalSize() {
            using (Driver d = new Driver()) {
                string file = Driver.Png(100, 60, 100);
                // Held open for reading elsewhere, the file is still read.
                using (new System.IO.FileStream(file, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read)) {
                    d.Open(file);
                }
                Assert.Equal(new Size(100, 60), d.Get<Image>("GPic").Size);
                Assert.Equal(100, d.Get<int>("Wlast"));
                // Centring uses integer halves of the free space, (page size - picture size) / 2.
                Assert.Equal((d.Page.Width - 100) / 2, d.Get<int>("X0last"));
                Assert.Equal((d.Page.Height - 60) / 2, d.Get<int>("Y0last"));
                // Only the file path's last 30 characters are matched against the window title.
                Assert.EndsWith(file.Substring(file.Length - 30), d.F.Text);
                // The factor box numericUpDown3 stays disabled for an ordinary picture and is
                // enabled for a TIFF.
                Assert.False(d.Get<NumericUpDown>("numericUpDown3").Enabled);
                Assert.Equal(100, d.Screen(d.Get<int>("X0last") + 50, d.Get<int>("Y0last") + 30).R);
            }
        }

        [Fact]
        public void SixteenBitTiffInBothByteOrdersAndADamagedOne() {
            using (Driver d = new Driver()) {
                // Both byte orders must give the same picture, so each pass repeats every check.
                foreach (bool bigEndian in new[] { true, false }) {
                    string file = Driver.Tiff(4, 3, Values(), bigEndian);
                    using (new System.IO.FileStream(file, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read)) {
                        d.Open(file);
                    }
                    Bitmap shown = (Bitmap)d.Get<Image>("GPic");
                    Assert.Equal(new Size(4, 3), shown.Size);
                    // Inverted grey: 1000 of 4000 is 255 - 64, down to the last pixel.
                    Assert.Equal(191, shown.GetPixel(3, 2).R);
                    Assert.Equal(0, shown.GetPixel(1, 0).R);
                    // Entry 11 * 4 is the last pixel's slot at four entries a pixel, and it holds
                    // its raw value of 1000.
                    Assert.Equal(1000, d.Get<double[]>("MASTER_ARRAY")[11 * 4]);
                    Assert.True(d.Get<NumericUpDown>("numericUpDown3").Enabled);
                    Assert.True(d.Get<CheckBox>("checkBox5").Checked);
                    // Opening a TIFF puts the TSP text in the status menu item, and img_size_Click
                    // shows that same text in a message box.
                    Assert.StartsWith(d.Get<string>("TSP"), d.Get<ToolStripMenuItem>("sToolStripMenuItem").Text);
                    Assert.Equal(d.Get<string>("TSP"), Driver.MessageOf(() => d.Raise("img_size_Click")));
                }
                Assert.NotEqual("", d.Get<ToolStripMenuItem>("sToolStripMenuItem").Text);
                // After messages are pumped for 1500 ms the status text is empty, so it is cleared
                // on a timer.
                Driver.Pump(1500);
                Assert.Equal("", d.Get<ToolStripMenuItem>("sToolStripMenuItem").Text);

                Image before = d.Get<Image>("GPic");
                string bad = System.IO.Path.GetTempFileName();
                // A short, broken file must raise the message and leave GPic as the same object as
                // before.
                System.IO.File.WriteAllBytes(bad, new byte[] { 73, 73, 42, 0, 255, 255, 0, 0, 1, 2 });
                Assert.Equal("The TIFF file is damaged or not supported.", Driver.MessageOf(() => d.Open(bad)));
                Assert.Same(before, d.Get<Image>("GPic"));
                // Cut short: its IFD says 400 x 300 and it holds no pixels. The kept picture keeps its values.
                string cut = Driver.Tiff(400, 300, new ushort[0], false);
                Assert.Equal("The TIFF file is damaged or not supported.", Driver.MessageOf(() => d.Open(cut)));
                // Raising the factor from 1 to 2 after the failed opens doubles the darkness 64 to
                // 128, giving 255 - 128 = 127, and the sum is still 15000, so the failed files
                // changed none of the kept values.
                d.Get<NumericUpDown>("numericUpDown3").UpButton();
                Assert.Equal(127, ((Bitmap)d.Get<Image>("GPic")).GetPixel(3, 2).R);
                Assert.Equal("15000", QuantifyTests.Quantify(d, 0, 0, 4, 3));
            }
        }

        [Fact]
        public void FactorAndLinearSquaredSwitchRescaleUnturned() {
            using (Driver d = new Driver()) {
                d.Open(Driver.Tiff(4, 3, Values(), false));
                // A flip and a quarter turn are applied first; a new factor value must undo both,
                // with rotates and flips set to 0 and the original 4 x 3 layout back.
                d.Raise("flipToolStripMenuItem_Click");
                d.Raise("rotate90ToolStripMenuItem_Click");
                NumericUpDown factor = d.Get<NumericUpDown>("numericUpDown3");
                factor.Value = 2;
                Assert.Equal(0, d.Get<int>("rotates"));
                Assert.Equal(0, d.Get<int>("flips"));
                Assert.Equal(new Size(4, 3), d.Get<Image>("GPic").Size);
                // Factor 2 gives the 1000 points a darkness of 128 (drawn 127), while the maximum
                // stays at 255 (drawn 0).
                Assert.Equal(127, ((Bitmap)d.Get<Image>("GPic")).GetPixel(3, 2).R);
                Assert.Equal(0, ((Bitmap)d.Get<Image>("GPic")).GetPixel(1, 0).R);
                // button16 switches the scale and keeps checkBox5 and the factor; at factor 2 the
                // 1000 points turn to darkness 32 (drawn 223), and a second press brings back 127.
                d.Raise("button16_Click_2");
                Assert.True(d.Get<CheckBox>("checkBox5").Checked);
                Assert.Equal(2, factor.Value);
                Assert.Equal(223, ((Bitmap)d.Get<Image>("GPic")).GetPixel(3, 2).R);
                d.Raise("button16_Click_2");
                Assert.Equal(127, ((Bitmap)d.Get<Image>("GPic")).GetPixel(3, 2).R);
            }
        }

        [Fact]
        public void PictureBox1BringsBackNaturalSize() {
            using (Driver d = new Driver()) {
                d.Open(Driver.Png(100, 60, 100));
                // A drag and a zoom step move the picture and change its size before pictureBox1
                // restores natural size and centring.
                d.Drag(300, 300, 250, 280);
                Driver.Key(d.Get<TrackBar>("trackBar1"), Keys.PageDown);
                d.Raise("pictureBox1_Click");
                Assert.Equal(100, d.Get<int>("Wlast"));
                Assert.Equal(60, d.Get<int>("Hlast"));
                Assert.Equal((d.Page.Width - 100) / 2, d.Get<int>("X0last"));
                Assert.Equal((d.Page.Height - 60) / 2, d.Get<int>("Y0last"));
            }
        }

        [Fact]
        public void MoveModeDragMovesThePicture() {
            using (Driver d = new Driver()) {
                d.Open(Driver.Png(100, 60, 100));
                int x = d.Get<int>("X0last"), y = d.Get<int>("Y0last");
                // A drag of +30, -10 moves the picture's origin by the same amount, and the black
                // corner mark lands exactly there.
                d.Drag(300, 300, 330, 290);
                Assert.Equal(x + 30, d.Get<int>("X0last"));
                Assert.Equal(y - 10, d.Get<int>("Y0last"));
                Assert.Equal(0, d.Screen(x + 30, y - 10).R);
            }
        }

        [Fact]
        public void RectangleModeDragDrawsTheRectangle() {
            using (Driver d = new Driver()) {
                d.Raise("button1_Click");
                // In rectangle mode the drag's start and end points become the rectangle corners
                // as they stand.
                d.Drag(10, 20, 110, 70);
                Assert.Equal(new[] { 10, 20, 110, 70 }, new[] { d.Get<int>("RX0last"), d.Get<int>("RY0last"), d.Get<int>("RX1last"), d.Get<int>("RY1last") });
                // Point (60, 20) lies on the top edge, which paints red.
                Assert.Equal(Color.Red.ToArgb(), d.Screen(60, 20).ToArgb());
                // Cross lines follow the cursor while the button is up.
                d.Get<CheckBox>("checkBox9").Checked = true;
                d.Mouse("tabPage1_MouseMove", 200, 150);
                // Points near the left and top edges at the cursor's height and column paint gray.
                Assert.Equal(Color.Gray.ToArgb(), d.Screen(5, 150).ToArgb());
                Assert.Equal(Color.Gray.ToArgb(), d.Screen(200, 5).ToArgb());
            }
        }

        [Fact]
        public void RectangleMoveModeDragMovesTheRectangle() {
            using (Driver d = new Driver()) {
                d.Raise("button1_Click");
                d.Drag(10, 20, 110, 70);
                d.Raise("button3_Click");
                // The drag moves the rectangle by +10, -5 from its 10, 20, 110, 70 corners.
                d.Drag(50, 50, 60, 45);
                Assert.Equal(new[] { 20, 15, 120, 65 }, new[] { d.Get<int>("RX0last"), d.Get<int>("RY0last"), d.Get<int>("RX1last"), d.Get<int>("RY1last") });
            }
        }

        [Fact]
        public void SliderAndWheelZoomAboutTheCentre() {
            using (Driver d = new Driver()) {
                d.Open(Driver.Png(100, 60, 100));
                int cx = d.Get<int>("X0last") + 50;
                TrackBar zoom = d.Get<TrackBar>("trackBar1");
                // One step of the slider's own keys: Scroll at 55, then back to 50.
                Driver.Key(zoom, Keys.PageDown);
                Assert.Equal(50, zoom.Value);
                Assert.Equal(110, d.Get<int>("Wlast"));
                Assert.Equal(66, d.Get<int>("Hlast"));
                Assert.Equal(cx, d.Get<int>("X0last") + 55);
                // A wheel step down takes 80% of 110 = 88, and a step up takes 120% of 88 = 105.6,
                // rounded to 106, with X0last moved to keep the same centre.
                d.Mouse("tabPage1_MouseWheel", 100, 100, MouseButtons.None, -120);
                Assert.Equal(88, d.Get<int>("Wlast"));
                d.Mouse("tabPage1_MouseWheel", 100, 100, MouseButtons.None, 120);
                Assert.Equal(106, d.Get<int>("Wlast"));
                Assert.Equal(cx, d.Get<int>("X0last") + 53);
                // The slider's left end (0) would shrink the picture to nothing.
                Driver.Key(zoom, Keys.Home);
                Assert.Equal(106, d.Get<int>("Wlast"));
            }
        }

        [Fact]
        public void QuarterTurnMovesTheMarkToTheNextCorner() {
            using (Driver d = new Driver()) {
                d.Open(Driver.Png(100, 60, 100));
                d.Raise("rotate90ToolStripMenuItem_Click");
                Bitmap shown = (Bitmap)d.Get<Image>("GPic");
                // A quarter turn swaps width and height, and the black top-left mark moves to the
                // top-right column 59.
                Assert.Equal(new Size(60, 100), shown.Size);
                Assert.Equal(new[] { 60, 100 }, new[] { d.Get<int>("Wlast"), d.Get<int>("Hlast") });
                Assert.Equal(0, shown.GetPixel(59, 0).R);
            }
        }

        [Fact]
        public void FlipMirrorsThePicture() {
            using (Driver d = new Driver()) {
                d.Open(Driver.Png(100, 60, 100));
                d.Raise("flipToolStripMenuItem_Click");
                // The flip moves the mark from column 0 to column 99 of the same row and counts
                // one flip.
                Assert.Equal(0, ((Bitmap)d.Get<Image>("GPic")).GetPixel(99, 0).R);
                Assert.Equal(1, d.Get<int>("flips"));
            }
        }

        [Fact]
        public void TurnByAngleTurnsAboutThePictureCentre() {
            using (Driver d = new Driver()) {
                d.Open(Driver.Png(100, 60, 100));
                // The picture is dragged off-centre first, so the turn is checked about the
                // picture's own centre and not the page's.
                d.Drag(300, 300, 340, 320);
                d.Get<ToolStripTextBox>("toolStripTextBox1").Text = "180";
                d.Raise("expcheckToolStripMenuItem_Click");
                Bitmap shown = (Bitmap)d.Get<Image>("GPic");
                // At 180 degrees the mark ends near the bottom-right corner; it is tested as
                // darker than 50 rather than exactly 0, to allow for blending at the edge.
                Assert.True(shown.GetPixel(99, 59).R < 50);
                Assert.Equal(100, shown.GetPixel(50, 30).R);
                d.Get<ToolStripTextBox>("toolStripTextBox1").Text = "half";
                // A text that is not a number makes the handler throw FormatException.
                Assert.Throws<FormatException>(() => d.Raise("expcheckToolStripMenuItem_Click"));
            }
        }
    }
}
