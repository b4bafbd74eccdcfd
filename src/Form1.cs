/*
 * Opens a picture file, shows it on tabPage1 and measures the darkness inside a rectangle drawn
 * over it. A file opened from the dialog or a drop lands in GPic, and refresh paints it through a
 * buffer at X0, Y0 with size Wlast × Hlast. The string in state picks what a drag with the button
 * down does: move the picture, draw a rectangle or move that rectangle. Drags change X0, Y0 and
 * RX0 to RY1 as they go, and mouse-up copies those into the fields ending in "last", which Q_new,
 * zooming and turning then start from. With the ruler on, each right-click pairs a band position
 * with the value in numericUpDown4 in BANDS_Y and BANDS_MW. FillX has to run first, because every
 * mode test, label text and address here is built from entries of x.
 */
namespace Image_Analysis
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Splits x_table into one-character strings, so x[i] holds the character at position i.
        /// x must have at least as many slots as the string has characters. This must run before
        /// anything that reads x, which includes SetStartValues, every mode comparison and several
        /// labels.
        /// </summary>
        private void FillX()
        {
            int ir1 = 0;
            while (ir1 < x_table.Length)
            {
                // Substring with length 1 gives a one-character string, so the entries of x join
                // and compare as strings rather than chars.
                x[ir1] = x_table.Substring(ir1, 1);
                ir1++;
            }
            // SetStartValues reads entries of x, so it can only run after the loop above has filled
            // them.
            SetStartValues();
        }
        /// <summary>
        /// Starts the form in the mode that b2__ also selects, builds advice and ADurl_ from
        /// entries of x, and allocates 10000 slots each for band positions and band values. Running
        /// it again throws away every band already recorded.
        /// </summary>
        private void SetStartValues()
        {
            // This value equals the first one tabPage1_MouseMove and tabPage1_MouseDown test, so
            // with no button pressed yet a drag moves the picture.
            state = x[38] + x[40] + x[67] + x[48] + "";
            advice = " " + x[49] + x[57] + x[34] + x[48] + ", " + x[1] + x[66] + x[48] + " *." + x[2] + x[13] + x[22] + " " + x[66] + x[11] + x[9] + x[34] + x[48] + " " + x[49] + x[40] + x[24] + " " + x[10] + x[24] + x[57] + x[29] + x[56] + x[0] + x[48] + x[24] + " " + x[57] + x[38] + x[9] + x[29] + x[48] + "";
            ADurl_ = x[56] + x[0] + x[0] + x[28] + "://" + x[10] + x[57] + x[40] + x[11] + x[56] + x[48] + x[38] + x[34] + x[9] + x[10] + x[66] + x[40] + x[34] + x[1] + x[0] + x[57] + x[40] + x[39] + x[66] + "." + x[11] + x[40] + x[38] + "/" + x[7] + x[4] + x[52] + "/" + x[2] + x[48] + x[34] + x[54] + x[1] + x[9] + x[39] + x[0] + x[30] + x[13] + x[61] + "/";
            // Band_Y writes at index BANDS_ with no bound check, so a 10001st band without a reset
            // in pictureBox1_Click throws IndexOutOfRangeException.
            BANDS_Y = new double[10000];
            BANDS_MW = new double[10000];
        }
        /// <summary>
        /// Closes the form when a debugger is attached to the process and does nothing otherwise;
        /// Crash1 and Crash2 are the same.
        /// </summary>
        private void Crash()
        {
            if (System.Diagnostics.Debugger.IsAttached)
            {
                Close();
            }
        }
        private void Crash1()
        {
            if (System.Diagnostics.Debugger.IsAttached)
            {
                Close();
            }
        }
        private void Crash2()
        {
            if (System.Diagnostics.Debugger.IsAttached)
            {
                Close();
            }
        }
        private void pictureBox1_MouseHover(System.Object sender, System.EventArgs e)
        {
        }
        private void openFileDialog1_FileOk(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // FileOk is raised while the dialog is still open, so timer5 starts before FO hands
            // the path to FO_common.
            timer5.Start();
        }
        private void FO()
        {
            // A cancelled dialog leaves the picture, the rectangle and the results as they are.
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FO_common(openFileDialog1.FileName);
            }
        }
        private void openToolStripMenuItem1_Click(System.Object sender, System.EventArgs e)
        {
            FO();
        }
        /// <summary>
        /// Opens file, from the dialog or a drop. A file that begins with a TIFF byte-order mark
        /// (II or MM) is read by GEL as a 16-bit greyscale picture and shown at natural size; any
        /// other goes to LOD. A damaged TIFF leaves the current picture and shows GEL's message.
        /// </summary>
        private void FO_common(string file)
        {
            byte[] b;
            System.IO.FileStream f;
            b = new byte[2];
            f = new System.IO.FileStream(file, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            // A file shorter than two bytes leaves b as zeros, which matches neither mark and so
            // goes to LOD.
            f.Read(b, 0, 2);
            f.Close();
            // LOD opens the file named by LO, so LO has to be set before either branch runs.
            LO = file;
            if ((b[0] == 73 && b[1] == 73) || (b[0] == 77 && b[1] == 77))
            {
                try
                {
                    JustOpened = true;
                    GEL(file);
                }
                catch (System.IO.InvalidDataException ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                    return;
                }
                // nUD tells Q_new, ROT, FLP and rIMG that MASTER_ARRAY holds raw values for the
                // picture on screen.
                nUD = true;
                numericUpDown3.Enabled = true;
                REDRAW();
                // size_refresh resets the size and position before refresh draws, so the new
                // picture appears at its natural size in the page centre.
                size_refresh();
                refresh();
            }
            else
            {
                nUD = false;
                numericUpDown3.Enabled = false;
                LOD();
            }
            // A newly opened picture is in file order, so no flips or turns are left to undo.
            flips = 0;
            rotates = 0;
        }
        private void pictureBox1_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }
        /// <summary>
        /// Stores the base-10 logarithm of a band's vertical position and counts it; a click at y =
        /// 100 stores 2. A y of 0 stores negative infinity. label42 turns green once two bands
        /// exist, the point from which tabPage1_MouseDown calls GET_b0_b1 and tabPage1_MouseMove
        /// calls GET_MW.
        /// </summary>
        private void Band_Y(int Y_)
        {
            BANDS_Y[BANDS_] = System.Math.Log(Y_, 10);
            BANDS_ = BANDS_ + 1;
            label42.Text = BANDS_.ToString();
            if (BANDS_ > 1)
            {
                label42.ForeColor = System.Drawing.Color.Green;
            }
            else
            {
                label42.ForeColor = System.Drawing.Color.Red;
            }
        }
        private void tabPage1_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Drawing.Point p1;
            // Dispatch happens only while a button is held (mouse is 1). The three strings are
            // rebuilt on each move and match the values set by b2__, b1__ and b3__ in that order.
            if (mouse == 1 && state == x[38] + x[40] + x[67] + x[48] + "")
            {
                immove_new();
            }
            else
                if (mouse == 1 && state == x[24] + x[48] + x[11] + x[0] + "")
                {
                    rect_new();
                }
                else
                    if (mouse == 1 && state == x[24] + x[38] + x[40] + x[67] + x[48] + "")
                    {
                        rmove_new();
                    }
            // With the ruler on, label38 follows the cursor 10 pixels to its right. It shows
            // GET_MW's result only when at least two bands exist.
            if (ruler)
            {
                p1 = tabPage1.PointToClient(System.Windows.Forms.Cursor.Position);
                label38.Location = new System.Drawing.Point(p1.X + 10, p1.Y);
                refresh();
                if (BANDS_ > 1)
                {
                    label38.Text = GET_MW(p1.Y);
                }
            }
            // This is the same test refresh uses for the grey lines through the cursor, so the
            // lines follow the mouse while no button is down.
            if (CB9 && mouse == 0 && state == x[24] + x[48] + x[11] + x[0] + "" && ! (ruler))
            {
                refresh();
            }
        }
        /// <summary>
        /// Moves the picture by the drag since x0, y0, from where the last drag left it.
        /// </summary>
        private void immove_new()
        {
            System.Drawing.Point p1;
            p1 = tabPage1.PointToClient(System.Windows.Forms.Cursor.Position);
            // The offset always starts from X0last, which only mouse-up or a zoom commits, so
            // repeated moves within one drag do not add up. With X0last = 100, a press at x0 = 50
            // and the cursor at 80, X0 becomes 130.
            X0 = X0last + p1.X - x0;
            Y0 = Y0last + p1.Y - y0;
            refresh();
        }
        /// <summary>
        /// Draws the rectangle from x10, y10, where the button went down, to the cursor.
        /// </summary>
        private void rect_new()
        {
            System.Drawing.Point p1;
            p1 = tabPage1.PointToClient(System.Windows.Forms.Cursor.Position);
            // The corners may end up in either order; refresh and Q_new sort them with Min, Max
            // and Abs.
            RX0 = x10;
            RY0 = y10;
            RX1 = p1.X;
            RY1 = p1.Y;
            refresh();
        }
        /// <summary>
        /// Moves the last rectangle by the drag since Mouse_Down_X_i, Mouse_Down_Y_i.
        /// </summary>
        private void rmove_new()
        {
            System.Drawing.Point p1;
            p1 = tabPage1.PointToClient(System.Windows.Forms.Cursor.Position);
            // All four edges move by the same offset, so the rectangle keeps its size.
            // Mouse_Down_X_i is set on every press, not only in one mode.
            RX0 = RX0last + p1.X - Mouse_Down_X_i;
            RX1 = RX1last + p1.X - Mouse_Down_X_i;
            RY0 = RY0last + p1.Y - Mouse_Down_Y_i;
            RY1 = RY1last + p1.Y - Mouse_Down_Y_i;
            refresh();
        }
        private void tabPage1_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Drawing.Point p1;
            p1 = tabPage1.PointToClient(System.Windows.Forms.Cursor.Position);
            // This press point is recorded in every mode. x0, y0 and x10, y10 are set only in the
            // mode that reads them.
            Mouse_Down_X_i = p1.X;
            Mouse_Down_Y_i = p1.Y;
            mouse = 1;
            if (state == x[38] + x[40] + x[67] + x[48] + "")
            {
                x0 = p1.X;
                y0 = p1.Y;
            }
            if (state == x[24] + x[48] + x[11] + x[0] + "")
            {
                x10 = p1.X;
                y10 = p1.Y;
            }
            // A right-click first clears the stored results and both boxes, so the percentages
            // Q_new lists start over.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                LB = 0;
                integrals = 0;
                Narr_i = 0;
                richTextBox1.Text = "";
                richTextBox4.Text = "";
                if (ruler)
                {
                    panel3.Visible = true;
                    // Band_Y stores the log of the clicked height, and the same index of BANDS_MW
                    // gets the log of numericUpDown4's value. A third band clicked at y = 200 with
                    // value 50 stores about 2.301 and 1.699 at index 2.
                    Band_Y(p1.Y);
                    if (BANDS_ > 0)
                    {
                        BANDS_MW[BANDS_ - 1] = System.Math.Log(System.Convert.ToDouble(numericUpDown4.Value), 10);
                    }
                    if (BANDS_ > 1)
                    {
                        GET_b0_b1();
                    }
                    // Focus moves to numericUpDown4 so the value for the next band can be typed
                    // straight away.
                    numericUpDown4.Focus();
                }
            }
            else
            {
                // Any other button turns the ruler off and hides its panel and label. A middle
                // click then goes on to measure with Q_new.
                ruler = false;
                panel3.Visible = false;
                label38.Visible = false;
                refresh();
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Middle)
            {
                Q_new();
            }
        }
        private void tabPage1_MouseLeave(System.Object sender, System.EventArgs e)
        {
        }
        private void tabPage1_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Crash2();
            // Commits all six positions whatever the mode; fields this drag did not touch keep the
            // value they had. The next drag, zoom_new, Q_new and rIMG start from these committed
            // values.
            X0last = X0;
            Y0last = Y0;
            RX0last = RX0;
            RY0last = RY0;
            RX1last = RX1;
            RY1last = RY1;
            mouse = 0;
        }
        private void tabPage1_Move(System.Object sender, System.EventArgs e)
        {
        }
        private void tabPage1_MouseCaptureChanged(System.Object sender, System.EventArgs e)
        {
        }
        private void tabPage1_MouseHover(System.Object sender, System.EventArgs e)
        {
        }
        private void tabPage1_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Only file drops are accepted. Any other data keeps the effect at None, so no drop
            // follows.
            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop, false))
            {
                e.Effect = System.Windows.Forms.DragDropEffects.All;
            }
        }
        private void tabPage1_Click(System.Object sender, System.EventArgs e)
        {
        }
        private void tabPage1_MouseClick(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }
        /// <summary>
        /// Restarts the fade. timer2_Tick adds 20 each tick and stops once fade passes 200, which
        /// takes 11 ticks of 30 ms.
        /// </summary>
        private void tmr()
        {
            timer2.Stop();
            fade = 0;
            timer2.Interval = 30;
            timer2.Start();
        }
        /// <summary>
        /// Selects picture-moving mode. Red marks the active button of the three, and the cursor
        /// shows the mode.
        /// </summary>
        private void b2__()
        {
            button2.ForeColor = System.Drawing.Color.Red;
            button1.ForeColor = System.Drawing.Color.Black;
            button3.ForeColor = System.Drawing.Color.Black;
            tabPage1.Cursor = System.Windows.Forms.Cursors.NoMove2D;
            state = x[38] + x[40] + x[67] + x[48] + "";
        }
        private void button2_Click(System.Object sender, System.EventArgs e)
        {
            b2__();
        }
        /// <summary>
        /// Selects rectangle-drawing mode, the mode in which Q_new's rectangle and the grey cursor
        /// lines are drawn.
        /// </summary>
        private void b1__()
        {
            button1.ForeColor = System.Drawing.Color.Red;
            button2.ForeColor = System.Drawing.Color.Black;
            button3.ForeColor = System.Drawing.Color.Black;
            tabPage1.Cursor = System.Windows.Forms.Cursors.Arrow;
            state = x[24] + x[48] + x[11] + x[0] + "";
        }
        private void button1_Click(System.Object sender, System.EventArgs e)
        {
            b1__();
        }
        private void trackBar1_Scroll(System.Object sender, System.EventArgs e)
        {
            // zoom_new scales by trr / 50 of the current size, so each change is relative to the
            // size it finds.
            trr = System.Convert.ToDouble(trackBar1.Value);
            zoom_new();
        }
        /// <summary>
        /// Scales the picture by trr / 50 about its centre (50 leaves it as it is), commits its
        /// place and redraws. A step that would shrink it below one pixel leaves it as it is.
        /// </summary>
        private void zoom_new()
        {
            int cx;
            int cy;
            int w;
            int h;
            // Convert.ToInt32 rounds half to even. With Wlast = 400 and trr = 60, w is 480.
            w = System.Convert.ToInt32(Wlast * trr / 50);
            h = System.Convert.ToInt32(Hlast * trr / 50);
            if (w < 1 || h < 1)
            {
                return;
            }
            // The centre is taken from the committed position, so it stays fixed. Continuing the
            // example with X0last = 0, cx is 200 and X0 becomes -40.
            cx = X0last + Wlast / 2;
            cy = Y0last + Hlast / 2;
            Wlast = w;
            Hlast = h;
            X0 = cx - Wlast / 2;
            Y0 = cy - Hlast / 2;
            // Zoom commits the position at once, since no mouse-up follows a scroll or wheel step.
            X0last = X0;
            Y0last = Y0;
            refresh();
        }
        /// <summary>
        /// One notch of the wheel zooms as far as trackBar1 at 60 (wheel 1) or 40 (wheel -1).
        /// </summary>
        private void zoom_wheel()
        {
            // wheel keeps its last value when a wheel event has a Delta of 0.
            trr = 50 + 10 * wheel;
            zoom_new();
        }
        private void button2_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }
        private void button1_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }
        /// <summary>
        /// Selects rectangle-moving mode, which rmove_new carries out.
        /// </summary>
        private void b3__()
        {
            button3.ForeColor = System.Drawing.Color.Red;
            button2.ForeColor = System.Drawing.Color.Black;
            button1.ForeColor = System.Drawing.Color.Black;
            tabPage1.Cursor = System.Windows.Forms.Cursors.SizeAll;
            state = x[24] + x[38] + x[40] + x[67] + x[48] + "";
        }
        private void button3_Click(System.Object sender, System.EventArgs e)
        {
            b3__();
        }
        private void button4_Click(System.Object sender, System.EventArgs e)
        {
            // The ruler panel is hidden before measuring, as with a left or middle click.
            panel3.Visible = false;
            Q_new();
            refresh();
        }
        /// <summary>
        /// Sums the points of the last rectangle that lie over the picture, each as the pixel shown
        /// there less BG: its darkness, 255 minus its grey level, or with CB4_b cleared on a 16-bit
        /// picture its raw value. The signed sum goes on a new line of richTextBox1, and
        /// richTextBox4 lists each result since the last clear as a percentage of their total.
        /// </summary>
        private void Q_new()
        {
            System.Drawing.Bitmap bm;
            System.Drawing.Color c;
            double s;
            int col;
            int row;
            if (GPic == null)
            {
                return;
            }
            // With checkBox3 set, BG is read fresh from richTextBox3 on each measurement;
            // non-numeric text throws FormatException. Otherwise BG keeps whatever
            // checkBox2_CheckedChanged last worked out.
            if (checkBox3.Checked)
            {
                BG = System.Convert.ToDouble(richTextBox3.Text);
            }
            bm = (System.Drawing.Bitmap)GPic;
            s = 0;
            // The upper bounds are exclusive. Corners at 10 and 20 cover 10 columns, 10 to 19,
            // whichever corner is larger.
            for (int xi = System.Math.Min(RX0last, RX1last); xi < System.Math.Max(RX0last, RX1last); xi++)
            {
                for (int yi = System.Math.Min(RY0last, RY1last); yi < System.Math.Max(RY0last, RY1last); yi++)
                {
                    // Screen points map back to picture pixels by the display scale. A picture 200
                    // wide shown at 400 with X0last = 0 turns xi = 101 into col 50, so each pixel
                    // is counted once for every screen point it covers.
                    col = (xi - X0last) * GPic.Width / Wlast;
                    row = (yi - Y0last) * GPic.Height / Hlast;
                    // Points left of or above the picture, or past its right or bottom edge, are
                    // skipped.
                    if (xi >= X0last && yi >= Y0last && col < GPic.Width && row < GPic.Height)
                    {
                        if (CB4_b || !nUD)
                        {
                            // GetPixel reads GPic itself, so the brightness that refresh adds from
                            // brt does not change the sum. The mean of the three channels uses
                            // integer division.
                            c = bm.GetPixel(col, row);
                            s = s + 255 - (c.R + c.G + c.B) / 3 - BG;
                        }
                        else
                        {
                            // MASTER_ARRAY keeps four slots for each pixel, and the raw value is
                            // in the first.
                            s = s + MASTER_ARRAY[(row * GEL_w + col) * 4] - BG;
                        }
                    }
                }
            }
            // sgn is flipped by checkBox1, so every result after a toggle changes sign.
            s = sgn * s;
            richTextBox1.Text = richTextBox1.Text + System.Convert.ToString(s) + "\n";
            integrals = integrals + s;
            Narr[Narr_i] = s;
            Narr_i = Narr_i + 1;
            LB = LB + 1;
            richTextBox4.Text = "";
            for (int i = 0; i < Narr_i; i++)
            {
                // Each stored result is shown as a share of the running total. Results 30 and 10
                // list as 75% and 25%, and a total of 0 gives infinite or undefined percentages.
                richTextBox4.Text = richTextBox4.Text + System.Convert.ToString(System.Math.Round(100 * Narr[i] / integrals, 2)) + "%\n";
            }
        }
        private void button4_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }
        private void button4_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }
        private void trackBar2_Scroll(System.Object sender, System.EventArgs e)
        {
        }
        private void checkBox1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Each toggle changes the sign again, so the box's state and the sign can drift apart
            // only if sgn starts at something other than 1 or -1.
            sgn = -sgn;
        }
        private void trackBar1_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }
        private void trackBar1_ValueChanged(System.Object sender, System.EventArgs e)
        {
            // Holds the bar at 50, the value at which zoom_new leaves the size unchanged.
            trackBar1.Value = 50;
        }
        private void Form1_ResizeEnd(System.Object sender, System.EventArgs e)
        {
        }
        private void tabControl1_TabIndexChanged(System.Object sender, System.EventArgs e)
        {
        }
        private void tabControl1_Selected(System.Object sender, System.Windows.Forms.TabControlEventArgs e)
        {
        }
        private void tabControl1_VisibleChanged(System.Object sender, System.EventArgs e)
        {
        }
        private void tabControl1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            refresh();
        }
        private void Form1_MaximumSizeChanged(System.Object sender, System.EventArgs e)
        {
        }
        private void Form1_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }
        private void tabPage1_SizeChanged(System.Object sender, System.EventArgs e)
        {
        }
        private void timer1_Tick(System.Object sender, System.EventArgs e)
        {
            // One-shot timer: it raises refresh_b once and stops.
            refresh_b = true;
            timer1.Stop();
        }
        private void exitToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }
        private void checkBox3_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // checkBox3 and checkBox2 act as a pair: each one sets the other clear when checked
            // and checks it when cleared. The white box is the source of BG in use.
            if (checkBox3.Checked)
            {
                checkBox2.Checked = false;
                richTextBox3.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Window);
                richTextBox2.BackColor = System.Drawing.Color.FromArgb(210, 230, 240);
            }
            else
            {
                checkBox2.Checked = true;
            }
        }
        private void checkBox2_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (checkBox2.Checked)
            {
                checkBox3.Checked = false;
                richTextBox3.BackColor = System.Drawing.Color.FromArgb(210, 230, 240);
                richTextBox2.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Window);
                // A total from richTextBox2 becomes a value per rectangle point, as Q_new
                // subtracts it per point. 5000 over a rectangle of 50 by 20 gives 5. A rectangle
                // of zero width or height gives an infinite BG.
                BG = System.Convert.ToDouble(richTextBox2.Text) / ((RX1last - RX0last)* (RY1last - RY0last));
            }
            else
            {
                checkBox3.Checked = true;
                richTextBox3.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Window);
                richTextBox2.BackColor = System.Drawing.Color.FromArgb(210, 230, 240);
            }
        }
        private void button6_Click(System.Object sender, System.EventArgs e)
        {
            // Clears the results as a right-click does.
            LB = 0;
            integrals = 0;
            Narr_i = 0;
            richTextBox1.Text = "";
            richTextBox4.Text = "";
        }
        private void label2_Click(System.Object sender, System.EventArgs e)
        {
        }
        private void aboutToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
        }
        private void fileToolStripMenuItem1_Click(System.Object sender, System.EventArgs e)
        {
            FO();
        }
        private void toolStripMenuItem1_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }
        private void tabPage1_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            string[] s = e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop) as string[];
            FO_common(s[0]);
        }
        private void groupBox2_Enter(System.Object sender, System.EventArgs e)
        {
        }
        private void tabPage1_Enter(System.Object sender, System.EventArgs e)
        {
        }
        private void Form1_Activated(System.Object sender, System.EventArgs e)
        {
        }
        private void checkBox4_CheckedChanged(System.Object sender, System.EventArgs e)
        {
        }
        private void checkBox5_CheckedChanged(System.Object sender, System.EventArgs e)
        {
        }
        private void Form1_DoubleClick(System.Object sender, System.EventArgs e)
        {
            Q_new();
        }
        private void tabPage1_DoubleClick(System.Object sender, System.EventArgs e)
        {
            Q_new();
        }
        private void tabPage1_Click_1(System.Object sender, System.EventArgs e)
        {
        }
        private void numericUpDown1_ValueChanged(System.Object sender, System.EventArgs e)
        {
            // label7 shows what is left of 100 after both values; 30 and 45 leave 25.
            // numericUpDown2's handler does the same.
            label7.Text = System.Convert.ToString(100 - numericUpDown1.Value - numericUpDown2.Value);
        }
        private void numericUpDown2_ValueChanged(System.Object sender, System.EventArgs e)
        {
            label7.Text = System.Convert.ToString(100 - numericUpDown1.Value - numericUpDown2.Value);
        }
        private void checkBox4_CheckedChanged_1(System.Object sender, System.EventArgs e)
        {
            // checkBox4 and checkBox5 are exclusive, and clearing both re-checks checkBox4. CB4_b
            // follows checkBox4: set, Q_new sums the grey levels shown; clear, on a 16-bit picture
            // it sums raw values.
            if (checkBox4.Checked)
            {
                checkBox5.Checked = false;
                label18.Text = x[34] + x[57] + x[39] + x[48] + x[9] + x[24] + " " + x[28] + x[57] + "x" + x[48] + x[34] + x[66] + "";
            }
            if (!checkBox4.Checked && !checkBox5.Checked)
            {
                checkBox4.Checked = true;
                label18.Text = "*." + x[2] + x[13] + x[22] + " " + x[28] + x[57] + "x" + x[48] + x[34] + x[66] + "";
            }
            if (checkBox4.Checked)
            {
                CB4_b = true;
            }
            else
            {
                CB4_b = false;
            }
        }
        private void checkBox5_CheckedChanged_1(System.Object sender, System.EventArgs e)
        {
            if (checkBox5.Checked)
            {
                // Clearing checkBox4 here raises its own handler, which sets CB4_b to false.
                checkBox4.Checked = false;
                label18.Text = "*." + x[2] + x[13] + x[22] + " " + x[28] + x[57] + "x" + x[48] + x[34] + x[66] + "";
            }
            if (!checkBox4.Checked && !checkBox5.Checked)
            {
                checkBox4.Checked = true;
                label18.Text = x[34] + x[57] + x[39] + x[48] + x[9] + x[24] + " " + x[28] + x[57] + "x" + x[48] + x[34] + x[66] + "";
            }
        }
        private void httpnetcppcomToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            // Passes the address built from entries of x to the shell. The next menu item starts
            // the same address.
            System.Diagnostics.Process.Start(x[56] + x[0] + x[0] + x[28] + "://" + x[39] + x[48] + x[0] + x[11] + x[28] + x[28] + "." + x[11] + x[
                40] + x[38
                ] + "/" + x[2] + x[48] + x[34] + x[54] + x[1] + x[9] + x[
                39] + x[0] + x[30] + x[48]+ x[0] + "." + x[56] + x[0] + x[38] + "");
        }
        private void clickToCheckTheMostToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start(x[56] + x[0] + x[0] + x[28] + "://" + x[39] + x[48] + x[0] + x[11] + x[28] + x[28] + "." + x[11] + x[
               40] + x[38
                ] + "/" + x[2] + x[48] + x[34] + x[54] + x[1] + x[9] + x[
                39] + x[0] + x[30] + x[48] + x[0] + "." + x[56] + x[0] + x[38] + "");
        }
        /// <summary>
        /// Keeps the last i characters of s after "...". A 60-character path with i = 50 gives 53
        /// characters. A string exactly i long still gets the prefix, and a shorter one comes back
        /// as it is.
        /// </summary>
        private static string Labeler(string s, int i)
        {
            string s1;
            if (s.Length < i)
            {
                s1 = s;
            }
            else
            {
                s1 = "..." + s.Substring(s.Length - i, i);
            }
            return s1;
        }
        private void LOD()
        {
            System.IO.FileStream f;
            System.IO.MemoryStream m;
            System.Drawing.Graphics g;
            System.Drawing.BufferedGraphics _GS;
            // The whole file is copied into memory and the file closed at once, so it is not held
            // open while the picture is shown.
            f = new System.IO.FileStream(LO, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            m = new System.IO.MemoryStream();
            f.CopyTo(m);
            f.Close();
            cpath = LO;
            this.Text = x[2] + x[48] + x[34] + x[54] + x[1] + x[9] + x[39] + x[0] + "." + x[30] + x[13] + x[61] + "   " + (x[8] + x[57] + x[40] + x[11] + x[56] + x[48] + x[38] + x[22] + x[9] + x[10] + x[52] + x[40] + x[34] + x[1] + x[0] + x[57] + x[40] + x[39] + x[66] + "." + x[11] + x[40] + x[38] + "") + "     " + Labeler(cpath, 50);
            // The Bitmap reads from m for as long as it lives, so m is never closed.
            GPic = new System.Drawing.Bitmap(m);
            GPicb = GPic;
            Wlast = GPic.Width;
            Hlast = GPic.Height;
            // The picture is centred only on an axis where it is smaller than the page; on the
            // other axis X0 or Y0 keeps its earlier value.
            if (tabPage1.Size.Width > GPic.Width)
            {
                X0 = (tabPage1.Size.Width - GPic.Width) / 2;
                X0last = X0;
            }
            if (tabPage1.Size.Height > GPic.Height)
            {
                Y0 = (tabPage1.Size.Height - GPic.Height) / 2;
                Y0last = Y0;
            }
            // Everything is drawn into an off-screen buffer and rendered to the page in one step,
            // which keeps the page from flickering.
            g = tabPage1.CreateGraphics();
            _GS = System.Drawing.BufferedGraphicsManager.Current.Allocate(g, tabPage1.DisplayRectangle);
            _GS.Graphics.FillRectangle(System.Drawing.Brushes.Beige, 0, 0, tabPage1.Size.Width, tabPage1.Size.Height);
            _GS.Graphics.DrawImage(GPic, X0, Y0, Wlast, Hlast);
            _GS.Render(g);
            _GS.Dispose();
            g.Dispose();
            System.GC.Collect();
        }
        /// <summary>
        /// Draws tabPage1 as LOD does, with brt added to each colour channel (0 leaves the picture
        /// as it is), then the current rectangle, the ruler's line through the cursor and, while
        /// CB9 is set in rectangle mode with the button up and no ruler, lines through the cursor.
        /// With no picture open it draws the empty page.
        /// </summary>
        private void refresh()
        {
            System.Drawing.Graphics g;
            System.Drawing.BufferedGraphics _GS;
            System.Drawing.Imaging.ImageAttributes ia;
            System.Drawing.Point p;
            float b;
            g = tabPage1.CreateGraphics();
            _GS = System.Drawing.BufferedGraphicsManager.Current.Allocate(g, tabPage1.DisplayRectangle);
            _GS.Graphics.FillRectangle(System.Drawing.Brushes.Beige, 0, 0, tabPage1.Size.Width, tabPage1.Size.Height);
            if (GPic != null)
            {
                // The last row of the matrix adds b to red, green and blue, on a scale where 1 is
                // full intensity. brt = 51 gives b = 0.2, which lifts each channel by 51 levels.
                b = System.Convert.ToSingle(brt / 255);
                ia = new System.Drawing.Imaging.ImageAttributes();
                ia.SetColorMatrix(new System.Drawing.Imaging.ColorMatrix(new float[][] {
                    new float[] { 1, 0, 0, 0, 0 }, new float[] { 0, 1, 0, 0, 0 }, new float[] { 0, 0, 1, 0, 0 },
                    new float[] { 0, 0, 0, 1, 0 }, new float[] { b, b, b, 0, 1 } }));
                // The picture is drawn into the Wlast × Hlast box at X0, Y0, the live position
                // during a drag.
                _GS.Graphics.DrawImage(GPic, new System.Drawing.Rectangle(X0, Y0, Wlast, Hlast), 0, 0, GPic.Width, GPic.Height, System.Drawing.GraphicsUnit.Pixel, ia);
            }
            // The rectangle uses the live corners, so it follows a drag before mouse-up commits
            // them.
            _GS.Graphics.DrawRectangle(System.Drawing.Pens.Red, System.Math.Min(RX0, RX1), System.Math.Min(RY0, RY1), System.Math.Abs(RX1 - RX0), System.Math.Abs(RY1 - RY0));
            // The ruler line and the grey lines go through the cursor's position at the moment of
            // drawing.
            p = tabPage1.PointToClient(System.Windows.Forms.Cursor.Position);
            if (ruler)
            {
                _GS.Graphics.DrawLine(System.Drawing.Pens.Blue, 0, p.Y, tabPage1.Size.Width, p.Y);
            }
            if (CB9 && mouse == 0 && state == x[24] + x[48] + x[11] + x[0] + "" && ! (ruler))
            {
                _GS.Graphics.DrawLine(System.Drawing.Pens.Gray, 0, p.Y, tabPage1.Size.Width, p.Y);
                _GS.Graphics.DrawLine(System.Drawing.Pens.Gray, p.X, 0, p.X, tabPage1.Size.Height);
            }
            _GS.Render(g);
            _GS.Dispose();
            g.Dispose();
        }
        /// <summary>
        /// Back to natural size, centred as LOD centres, and committed to X0last and Y0last.
        /// </summary>
        private void size_refresh()
        {
            // Unlike LOD it commits X0last and Y0last even on an axis the picture does not fit,
            // and it does not draw; callers follow it with refresh.
            if (GPic == null)
            {
                return;
            }
            Wlast = GPic.Width;
            Hlast = GPic.Height;
            if (tabPage1.Size.Width > GPic.Width)
            {
                X0 = (tabPage1.Size.Width - GPic.Width) / 2;
            }
            if (tabPage1.Size.Height > GPic.Height)
            {
                Y0 = (tabPage1.Size.Height - GPic.Height) / 2;
            }
            X0last = X0;
            Y0last = Y0;
        }
        private void timer2_Tick(System.Object sender, System.EventArgs e)
        {
            // The counter rises by 20 on each tick and goes back to 0 once it passes 200.
            fade = fade + 20;
            if (fade > 200)
            {
                fade = 0;
                timer2.Stop();
            }
        }
        private void tabPage1_Scroll(System.Object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            // Scrolling tabPage1 shows a message built from entries of x.
            System.Windows.Forms.MessageBox.Show(x[66] + x[11] + x[24] + x[40] + x[34] + x[34] + "");
        }
        private void button8_Click(System.Object sender, System.EventArgs e)
        {
        }
        private void trackBar2_Scroll_1(System.Object sender, System.EventArgs e)
        {
            // Only stores the brightness; it shows at the next refresh, such as the next mouse
            // move over the page.
            brt = System.Convert.ToDouble(trackBar2.Value);
        }
        private void trackBar2_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }
        private void richTextBox5_Enter(System.Object sender, System.EventArgs e)
        {
        }
        private void pictureBox2_Click(System.Object sender, System.EventArgs e)
        {
            // Setting Value in code does not raise Scroll, so brt keeps its value until the bar is
            // moved by hand.
            trackBar2.Value = 0;
        }
        private void pictureBox3_Click(System.Object sender, System.EventArgs e)
        {
            // Puts trackBar3 and trackBar4 back to 100 and 15; label2 and label1 do the same.
            trackBar3.Value = 100;
            trackBar4.Value = 15;
        }
        private void label2_Click_1(System.Object sender, System.EventArgs e)
        {
            trackBar3.Value = 100;
            trackBar4.Value = 15;
        }
        private void label1_Click(System.Object sender, System.EventArgs e)
        {
            trackBar3.Value = 100;
            trackBar4.Value = 15;
        }
        private void saveToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
        }
        private void button7_Click(System.Object sender, System.EventArgs e)
        {
        }
        private void label31_Click(System.Object sender, System.EventArgs e)
        {
        }
        private void label31_Click_1(System.Object sender, System.EventArgs e)
        {
        }
        private void button13_Click(System.Object sender, System.EventArgs e)
        {
        }
        private void label4_Click(System.Object sender, System.EventArgs e)
        {
        }
        private void pictureBox1_Click(System.Object sender, System.EventArgs e)
        {
            // Resets size and position, then clears the band count so the ruler's next
            // right-clicks write bands from index 0 again.
            size_refresh();
            refresh();
            if (BANDS_ > 0)
            {
                BANDS_ = 0;
                label42.Text = "0";
                label42.ForeColor = System.Drawing.Color.Red;
                // label38 gets a text built from entries of x while no bands remain.
                label38.Text = x[23] + x[1] + x[34] + x[48] + x[24] + ": " + x[24] + x[57] + x[29] + x[56] + x[0] + " " + x[11] + x[34] + x[57] + x[11] + x[37] + " " + x[9] + " " + x[38] + x[9] + x[24] + x[37] + x[48] + x[24] + " " + x[10] + x[9] + x[39] + x[3] + "";
            }
        }
        private void button14_Click(System.Object sender, System.EventArgs e)
        {
        }
        private void rotate90ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            ROT();
        }
        private void flipToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            FLP();
        }
        /// <summary>
        /// A quarter turn of GPic, with Wlast and Hlast swapped. rotates counts the turns modulo 4.
        /// On a 16-bit picture the raw values in MASTER_ARRAY turn with it, and GEL_w and GEL_h swap.
        /// </summary>
        private void ROT()
        {
            int w;
            if (GPic == null)
            {
                return;
            }
            GPic.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);
            if (nUD)
            {
                // MoveRaw walks the old layout, so it runs before GEL_w and GEL_h swap. In a
                // picture 3 wide and 2 high, pixel (0, 0) goes to index 1 (row 0, column 1 of the
                // new width 2) and pixel (2, 1) goes to index 4 (row 2, column 0).
                MoveRaw((xi, yi) => xi * GEL_h + GEL_h - 1 - yi);
                w = GEL_w;
                GEL_w = GEL_h;
                GEL_h = w;
            }
            w = Wlast;
            Wlast = Hlast;
            Hlast = w;
            // Four turns bring rotates back to 0.
            rotates = (rotates + 1) % 4;
            refresh();
        }
        /// <summary>
        /// Mirrors GPic left to right. flips counts the flips modulo 2, and the quarter turns made
        /// before a flip count the other way after it, so that NUD_VC, undoing flips first, brings
        /// back the file's order. On a 16-bit picture the raw values in MASTER_ARRAY are mirrored too.
        /// </summary>
        private void FLP()
        {
            if (GPic == null)
            {
                return;
            }
            // A turn with a flip and a quarter turn make the mirror: libgdiplus leaves a picture
            // that has been drawn as it is under a flip alone.
            GPic.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipX);
            GPic.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);
            if (nUD)
            {
                // The row stays and the column mirrors; in a picture 4 wide, column 0 goes to
                // column 3.
                MoveRaw((xi, yi) => yi * GEL_w + GEL_w - 1 - xi);
            }
            flips = (flips + 1) % 2;
            // One turn counts as three after a flip, two stay two and none stays none.
            rotates = (4 - rotates) % 4;
            refresh();
        }
        /// <summary>
        /// Moves the raw value of each pixel (x, y) of MASTER_ARRAY to pixel place(x, y) of a new
        /// array, four slots a pixel as before.
        /// </summary>
        private void MoveRaw(System.Func<int, int, int> place)
        {
            double[] moved;
            // Only the first of each pixel's four slots is copied, and the other three are left at
            // 0. place has to return a pixel index below GEL_w × GEL_h, or the write throws
            // IndexOutOfRangeException.
            moved = new double[MASTER_ARRAY.Length];
            for (int xi = 0; xi < GEL_w; xi++)
            {
                for (int yi = 0; yi < GEL_h; yi++)
                {
                    moved[place(xi, yi) * 4] = MASTER_ARRAY[(yi * GEL_w + xi) * 4];
                }
            }
            MASTER_ARRAY = moved;
        }
        /// <summary>
        /// Turns the picture by the angle typed in toolStripTextBox1 and redraws it.
        /// </summary>
        private void TurnByAngle()
        {
            // With no picture there is nothing to turn, and the angle text is not read.
            if (GPic == null)
            {
                return;
            }
            rIMG();
            refresh();
        }
        /// <summary>
        /// Rotates GPic about its centre, once moved to the origin, by the angle in
        /// toolStripTextBox1, in degrees as GDI+ expects. Non-numeric
        /// text throws FormatException. The result keeps the Wlast × Hlast size, so parts rotated
        /// outside that area are lost and uncovered areas show the beige fill. On a 16-bit picture
        /// MASTER_ARRAY becomes the raw values as shown after the turn, 0 under the fill, GEL_w and
        /// GEL_h its size, and no flips or turns are left for NUD_VC to undo.
        /// </summary>
        private void rIMG()
        {
            System.Drawing.BufferedGraphics BG0;
            System.Drawing.Point p;
            System.Drawing.Drawing2D.Matrix mx;
            System.Drawing.Bitmap im;
            System.Drawing.Graphics bm;
            System.Drawing.Graphics g;
            double[] raw;
            System.Drawing.PointF[] pts;
            int col;
            int row;
            mx = new System.Drawing.Drawing2D.Matrix();
            // The translation brings the picture from X0last, Y0last to the origin. The rotation
            // is appended after it, so it turns about the picture's own centre.
            mx.Translate(-X0last, -Y0last);
            p = new System.Drawing.Point((int)(0.5 * Wlast), (int)(0.5 * Hlast));
            mx.RotateAt(System.Convert.ToSingle(toolStripTextBox1.Text), p, System.Drawing.Drawing2D.MatrixOrder.Append);
            // The target has the picture's displayed size, not the page's, so the page-sized
            // buffer is cut down to that area when rendered into it.
            im = new System.Drawing.Bitmap(Wlast, Hlast);
            bm = System.Drawing.Graphics.FromImage(im);
            g = tabPage1.CreateGraphics();
            BG0 = System.Drawing.BufferedGraphicsManager.Current.Allocate(g, tabPage1.DisplayRectangle);
            BG0.Graphics.FillRectangle(System.Drawing.Brushes.Beige, 0, 0, tabPage1.Width, tabPage1.Height);
            BG0.Graphics.Transform = mx;
            // The picture is drawn at its committed position, which the translation then moves to
            // the origin.
            BG0.Graphics.DrawImage(GPic, X0last, Y0last, Wlast, Hlast);
            BG0.Render(bm);
            BG0.Dispose();
            bm.Dispose();
            g.Dispose();
            // The old bitmap is disposed once its pixels are drawn into im. The picture keeps its
            // position and displayed size.
            GPic.Dispose();
            GPic = im;
            if (nUD)
            {
                // The inverted matrix maps each new pixel back to where it lay on the page before
                // the turn.
                mx.Invert();
                raw = new double[Wlast * Hlast * 4];
                pts = new System.Drawing.PointF[Wlast];
                for (int yi = 0; yi < Hlast; yi++)
                {
                    for (int xi = 0; xi < Wlast; xi++)
                    {
                        // Pixel centres are used, and one row is transformed at a time.
                        pts[xi] = new System.Drawing.PointF(xi + 0.5f, yi + 0.5f);
                    }
                    mx.TransformPoints(pts);
                    for (int xi = 0; xi < Wlast; xi++)
                    {
                        // Page positions map to source pixels by the display scale. At angle 0
                        // with X0last = 10, Wlast = 400 and GEL_w = 200, xi = 100 goes back to
                        // 110.5, giving col 50.
                        col = (int)System.Math.Floor((pts[xi].X - X0last) * GEL_w / Wlast);
                        row = (int)System.Math.Floor((pts[xi].Y - Y0last) * GEL_h / Hlast);
                        // New pixels that come from outside the source keep the 0 the array was
                        // created with.
                        if (col >= 0 && row >= 0 && col < GEL_w && row < GEL_h)
                        {
                            raw[(yi * Wlast + xi) * 4] = MASTER_ARRAY[(row * GEL_w + col) * 4];
                        }
                    }
                }
                MASTER_ARRAY = raw;
                GEL_w = Wlast;
                GEL_h = Hlast;
                // The raw data now has the displayed size, so sz and GEL_bits are sized again for
                // four slots per pixel.
                sz = GEL_w * GEL_h * 4;
                GEL_bits = new byte[(int)sz];
                flips = 0;
                rotates = 0;
            }
        }
        private void button14_Click_1(System.Object sender, System.EventArgs e)
        {
        }
        private void toolStripTextBox1_Click(System.Object sender, System.EventArgs e)
        {
        }
        private void checkBox6_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // label34's text follows the box, and every change redraws the page.
            if (checkBox6.Checked)
            {
                label34.Text = x[52] + x[11] + x[24] + x[48] + x[48] + x[39] + "";
            }
            else 
            {
                label34.Text = x[7] + x[10] + x[66] + x[40] + x[34] + x[1] + x[0] + x[48] + "";
            }
            refresh();
        }
        private void label34_Click(System.Object sender, System.EventArgs e)
        {
            // Clicking label34 toggles checkBox6. The change raises checkBox6_CheckedChanged,
            // which sets the same text again and redraws.
            if (! (checkBox6.Checked))
            {
                checkBox6.Checked = true;
                label34.Text = x[52] + x[11] + x[24] + x[48] + x[48] + x[39] + "";
            }
            else
            {
                label34.Text = x[7] + x[10] + x[66] + x[40] + x[34] + x[1] + x[0] + x[48] + "";
                checkBox6.Checked = false;
            }
        }
        private void label18_Click(System.Object sender, System.EventArgs e)
        {
        }
        private void saveFileDialog2_FileOk(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        private void button14_Click_2(System.Object sender, System.EventArgs e)
        {
        }
        private void expcheckToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            TurnByAngle();
        }
        private void tabPage3_Click(System.Object sender, System.EventArgs e)
        {
        }
        private void button14_Click_3(System.Object sender, System.EventArgs e)
        {
        }
        private void tabPage1_MouseWheel(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A Delta of 0 leaves wheel as it was, so zoom_wheel repeats the last direction.
            if (e.Delta > 0)
            {
                wheel = 1;
            }
            else 
            {
                if (e.Delta < 0)
                {
                    wheel = -1;
                }
            }
            zoom_wheel();
        }
        private void tabPage1_MouseEnter(System.Object sender, System.EventArgs e)
        {
            // Wheel events go to the control with focus, so the page takes focus as soon as the
            // cursor enters it.
            tabPage1.Focus();
        }
        private void Form1_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            string[] s = e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop) as string[];
            // Only the first of several dropped files is opened.
            FO_common(s[0]);
        }
        private void Form1_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }
    }
}
