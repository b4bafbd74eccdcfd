/*
 * Reads a TIFF file's width and height from its first image directory and its pixels as two-byte
 * values, then shows them as an inverted gray picture; the other handlers run text selection,
 * printing, key shortcuts and panel toggles. GEL fills MASTER_ARRAY (one value in every fourth
 * slot) and MAXval. REFILL_16_8 then maps each value to one byte, stored three times in GEL_bits,
 * and REDRAW turns GEL_bits into the GPic bitmap. Both of these depend on GEL_w, GEL_h and sz set
 * by GEL, so GEL must succeed before either runs. The gain NUD3 and the linear flag reach
 * REFILL_16_8 through NUD_VC, and several handlers defer a repaint through timer5.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Globalization;

namespace Image_Analysis
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reads the whole file into cache2 and uses the first two bytes to choose byte order: when
        /// they sum to 154 each value is read high byte first, otherwise low byte first. Each
        /// multi-byte value is built by writing each byte as two hex digits with Uri.HexEscape,
        /// stripping the percent signs and parsing the result as hexadecimal. For example, bytes 00
        /// 00 00 08 give "%00%00%00%08", then "00000008", then 8. A CheckGelData call comes before
        /// each read, so a short or damaged file throws before GEL_h, GEL_w or the pixel arrays
        /// change.
        /// </summary>
        private void GEL(String file)
        {
            
            byte[] cache2 = null;
            string hex1 = null;
            string hex2 = null;
            string hex3 = null;
            string hex4 = null;
            string hex5 = null;
            string hex6 = null;
            FileStream inputFile = null;
            inputFile = new FileStream(file, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            cache2 = new byte[(int)inputFile.Length];
            inputFile.Read(cache2, 0, (int)inputFile.Length);
            inputFile.Close();
            // The offset of the first image directory sits in bytes 4 to 7, so at least eight
            // bytes are needed before anything is read.
            CheckGelData(cache2.Length >= 8);
            if ((cache2[0] + cache2[1]) == 154)
            {
                // TSP holds a label assembled from characters of x; it is shown in the menu strip
                // at the end of GEL.
                TSP = "" + x[52] + x[0] + x[40] + x[24] + x[38] + "";
                hex1 = Uri.HexEscape((char)cache2[4]) + Uri.HexEscape((char)cache2[5]) + Uri.HexEscape((char)cache2[6]) + Uri.HexEscape((char)cache2[7]);
                hex1 = hex1.Replace("%", "");
                // The four bytes are parsed as Int64 and cast to int, so an offset above
                // int.MaxValue turns negative and fails the check below.
                int ifd_offset = (int)Int64.Parse(hex1, NumberStyles.AllowHexSpecifier);
                // The directory begins with a two-byte entry count, so at least two bytes must
                // remain from the offset.
                CheckGelData(ifd_offset >= 0 && ifd_offset <= cache2.Length - 2);
                hex3 = Uri.HexEscape((char)cache2[ifd_offset]) + Uri.HexEscape((char)cache2[ifd_offset + 1]);
                hex3 = hex3.Replace("%", "");
                int n_entries = (int)Int64.Parse(hex3, NumberStyles.AllowHexSpecifier);
                int counter2 = ifd_offset + 2;
                int c2 = 0;
                // Each directory entry is 12 bytes, starting with a two-byte tag. The scan stops
                // on the first entry whose tag bytes are 01 01. After n_entries entries without a
                // match, it stops with counter2 on the slot just after them.
                for (; ; )
                {
                    // Only the two tag bytes are needed here; the whole 12-byte entry is checked
                    // after the loop.
                    CheckGelData(counter2 <= cache2.Length - 2);
                    if (Uri.HexEscape((char)cache2[counter2]) + Uri.HexEscape((char)cache2[counter2 + 1]) == "%01%01")
                    {
                        break;
                    }        /* tag 257 (h101) image height */

                    counter2 = counter2 + 12;
                    c2 = c2 + 1;
                    if (c2 > n_entries)
                    {
                        break;
                    }
                } /* break at end of ifd */

                // The value field is at entry bytes 8 to 11. A big-endian SHORT value sits in its
                // first two bytes; a LONG (type 4, entry byte 3) fills all four.
                CheckGelData(counter2 <= cache2.Length - 12);
                // For a SHORT height of 512, bytes 02 00 give "0200", that is 512; for a LONG,
                // bytes 00 00 02 00 give the same 512.
                hex2 = Uri.HexEscape((char)cache2[counter2 + 8]) + Uri.HexEscape((char)cache2[counter2 + 9]) + (cache2[counter2 + 3] == 4 ? Uri.HexEscape((char)cache2[counter2 + 10]) + Uri.HexEscape((char)cache2[counter2 + 11]) : "");
                hex2 = hex2.Replace("%", "");
                int hei = (int)Int64.Parse(hex2, NumberStyles.AllowHexSpecifier);

                // The width scan restarts from the first entry, so the order of the two tags in
                // the directory does not matter.
                counter2 = ifd_offset + 2;
                c2 = 0;
                for (; ; )
                {
                    CheckGelData(counter2 <= cache2.Length - 2);
                    if (Uri.HexEscape((char)cache2[counter2]) + Uri.HexEscape((char)cache2[counter2 + 1]) == "%01%00")
                    {
                        break;
                    }        /* tag 256 (h100) image width */

                    counter2 = counter2 + 12;
                    c2 = c2 + 1;
                    if (c2 > n_entries)
                    {
                        break;
                    }
                } /* break at end of ifd */
                CheckGelData(counter2 <= cache2.Length - 12);
                hex4 = Uri.HexEscape((char)cache2[counter2 + 8]) + Uri.HexEscape((char)cache2[counter2 + 9]) + (cache2[counter2 + 3] == 4 ? Uri.HexEscape((char)cache2[counter2 + 10]) + Uri.HexEscape((char)cache2[counter2 + 11]) : "");
                hex4 = hex4.Replace("%", "");
                int wid = (int)Int64.Parse(hex4, NumberStyles.AllowHexSpecifier);

                // Four bytes a pixel must fit an int, because sz and both arrays use that size.
                // Two bytes a pixel must fit in the file. For 1000 x 1000 this needs 2,000,000
                // file bytes and gives sz = 4,000,000.
                CheckGelData(wid > 0 && hei > 0 && (long)wid * hei * 4 <= int.MaxValue && (long)wid * hei * 2 <= cache2.Length);
                // Only a file that passed every check replaces the kept picture's size and maximum.
                GEL_h = hei;
                GEL_w = wid;
                // Resetting MAXval makes the maximum that of this file alone.
                MAXval = 0;
                // sz counts four slots per pixel. MASTER_ARRAY uses only the first slot of each
                // group, and REFILL_16_8 fills the first three slots of GEL_bits as blue, green
                // and red.
                sz = (GEL_w * GEL_h) * 4;
                MASTER_ARRAY = new double[(int)sz];

                GEL_bits = new byte[(int)sz];
                // Pixels are taken from the last GEL_w*GEL_h*2 bytes of the file, in row order.
                // For example, a 30,000-byte file with a 100 x 50 image starts reading at byte
                // 20,000.
                int int_i2 = cache2.Length - (int)(sz / 2);
                for (int int_1 = 0; (int_1 < sz); int_1 = int_1 + 4)
                {
                    // 0.0625 is 1/16, so the cast gives the high four bits and the subtraction
                    // leaves the low four. The four nibbles rebuild the two bytes high first: 12
                    // 34 gives 1*4096 + 2*256 + 3*16 + 4 = 4660 (0x1234).
                    int cache4 = (int)(0.0625 * cache2[int_i2]);
                    int cache5 = cache2[int_i2] - (cache4 * 16);
                    int cache6 = (int)(0.0625 * cache2[int_i2 + 1]);
                    int cache7 = cache2[int_i2 + 1] - (cache6 * 16);
                    int n = (((cache4 * 4096) + (cache5 * 256)) + (cache6 * 16)) + (cache7);
                    // Only every fourth slot is written, and REFILL_16_8 reads the same slots.
                    MASTER_ARRAY[int_1] = n;

                    if (n > MAXval)
                    {
                        MAXval = n;
                    }
                    int_i2 = int_i2 + 2;
                }

                // Maps the new values into GEL_bits; REDRAW is not called here.
                REFILL_16_8();
            }
            else
            {
                TSP = "" + x[61] + x[5] + x[28] + x[56] + x[40] + x[40] + x[39] + "";
                // This branch reverses each field's bytes, so bytes 08 00 00 00 at positions 4 to
                // 7 read as "00000008", which is 8.
                hex5 = Uri.HexEscape((char)cache2[7]) + Uri.HexEscape((char)cache2[6]) + Uri.HexEscape((char)cache2[5]) + Uri.HexEscape((char)cache2[4]);
                hex5 = hex5.Replace("%", "");
                int ifd_offset = (int)Int64.Parse(hex5, NumberStyles.AllowHexSpecifier);
                CheckGelData(ifd_offset >= 0 && ifd_offset <= cache2.Length - 2);
                // The entry count is also read low byte first.
                hex6 = Uri.HexEscape((char)cache2[ifd_offset + 1]) + Uri.HexEscape((char)cache2[ifd_offset]);
                hex6 = hex6.Replace("%", "");
                int n_entries = (int)Int64.Parse(hex6, NumberStyles.AllowHexSpecifier);
                int counter2 = ifd_offset + 2;
                
                int c2 = 0;
                for (; ; )
                {
                    CheckGelData(counter2 <= cache2.Length - 2);
                    // The tag's low byte comes first in the file, so the pair is swapped before
                    // comparing.
                    if (Uri.HexEscape((char)cache2[counter2 + 1]) + Uri.HexEscape((char)cache2[counter2]) == "%01%01")
                    {
                        break;
                    }        /* tag 257 (h101) image height */

                    counter2 = counter2 + 12;
                    c2 = c2 + 1;
                    if (c2 > n_entries)
                    {
                        break;
                    }
                }  /* break at end of ifd */

                CheckGelData(counter2 <= cache2.Length - 12);
                // All four value bytes are read, highest address first. A SHORT keeps its value in
                // bytes 8 and 9, so it reads correctly when bytes 10 and 11 are zero: 00 02 00 00
                // gives "00000200", which is 512.
                hex3 = Uri.HexEscape((char)cache2[counter2 + 11]) + Uri.HexEscape((char)cache2[counter2 + 10]) + Uri.HexEscape((char)cache2[counter2 + 9]) + Uri.HexEscape((char)cache2[counter2 + 8]);
                hex3 = hex3.Replace("%", "");
                int hei = (int)Int64.Parse(hex3, NumberStyles.AllowHexSpecifier);

                counter2 = ifd_offset + 2;
                c2 = 0;
                for (; ; )
                {
                    CheckGelData(counter2 <= cache2.Length - 2);
                    if (Uri.HexEscape((char)cache2[counter2 + 1]) + Uri.HexEscape((char)cache2[counter2]) == "%01%00")
                    {
                        break;
                    }       /* tag 256 (h100) image width */

                    counter2 = counter2 + 12;
                    c2 = c2 + 1;
                    if (c2 > n_entries)
                    {
                        break;
                    }
                }  /* break at end of ifd */

                CheckGelData(counter2 <= cache2.Length - 12);
                hex2 = Uri.HexEscape((char)cache2[counter2 + 11]) + Uri.HexEscape((char)cache2[counter2 + 10]) + Uri.HexEscape((char)cache2[counter2 + 9]) + Uri.HexEscape((char)cache2[counter2 + 8]);
                hex2 = hex2.Replace("%", "");
                int wid = (int)Int64.Parse(hex2, NumberStyles.AllowHexSpecifier);
                // The pixel block must fit either at the end of the file or after the first eight
                // bytes, so eight bytes are added when the directory is not at offset 8.
                CheckGelData(wid > 0 && hei > 0 && (long)wid * hei * 4 <= int.MaxValue && (ifd_offset == 8 ? 0L : 8L) + (long)wid * hei * 2 <= cache2.Length);
                GEL_h = hei;
                GEL_w = wid;
                MAXval = 0;

                sz = GEL_w * GEL_h * 4;
                MASTER_ARRAY = new double[(int)sz];

                GEL_bits = new byte[(int)sz];
                // Pixels start right after the eight-byte header unless the directory itself sits
                // at offset 8. In that case they are taken from the last GEL_w*GEL_h*2 bytes, as
                // in the other branch, and TSP is replaced by another label.
                int int_i2 = 8;
                if (ifd_offset == 8)
                {
                    int_i2 = cache2.Length - (int)(sz / 2);
                    TSP = "" + x[50] + x[57] + x[38] + x[9] + x[29] + x[48] + x[24] + "";
                }


                for (int int_1 = 0; (int_1 < sz); int_1 = int_1 + 4)
                {
                    // The byte at int_i2 + 1 supplies the high nibbles, so bytes 34 12 give 0x1234
                    // = 4660.
                    int cache4 = (int)(0.0625 * cache2[int_i2 + 1]);
                    int cache5 = cache2[int_i2 + 1] - (cache4 * 16);
                    int cache6 = (int)(0.0625 * cache2[int_i2]);
                    int cache7 = cache2[int_i2] - (cache6 * 16);
                    int n = (((cache4 * 4096) + (cache5 * 256)) + (cache6 * 16)) + (cache7);
                    MASTER_ARRAY[int_1] = n;

                    if (n > MAXval)
                    {
                        MAXval = n;
                    }
                    int_i2 = int_i2 + 2;
                }

                REFILL_16_8();
            }
            // Restarts the count that timer4_Tick uses to clear the menu text set just below.
            t4 = 0;
            timer4.Start();
            sToolStripMenuItem.Text = TSP + advice;
        }
        /// <summary>
        /// Turns each failed check in GEL into an InvalidDataException with one fixed message. GEL
        /// catches nothing, so the exception reaches GEL's caller.
        /// </summary>
        private static void CheckGelData(bool condition)
        {
            if (!condition)
            {
                throw new InvalidDataException("The TIFF file is damaged or not supported.");
            }
        }
        /// <summary>
        /// Rebuilds GEL_bits from MASTER_ARRAY for the gain NUD3. Each value becomes 255 minus its
        /// scaled size, so larger values come out darker. The byte is copied into the blue, green
        /// and red slots, and the fourth slot is left as it is. linear chooses a straight scale
        /// against MAXval or a scale against its square.
        /// </summary>
        private void REFILL_16_8()
        {
            if (linear == true)
            {
                // NUD_VC clears NUD3_b before calling here, so it skips this step. With NUD3_b
                // true, a call with JustOpened true ticks checkBox5, and JustOpened is cleared
                // either way.
                if ((NUD3_b == true))
                {
                    if ((JustOpened == true))
                    {
                        this.checkBox5.Checked = true;
                    }
                    JustOpened = false;
                }

                for (int int_1 = 0; (int_1 < sz); int_1 = int_1 + 4)
                {
                    // With MAXval 4000 and NUD3 1, a value of 2000 gives 255 - Math.Round(127.5) =
                    // 255 - 128 = 127. NUD3 acts as a gain: with NUD3 2, every value from 2000 up
                    // maps to 0.
                    double cache4 = 255 - Math.Round(MASTER_ARRAY[int_1] * (NUD3 * 255 / MAXval));
                    // Values above MAXval/NUD3 would go negative and are held at 0. Nothing
                    // exceeds 255, since the stored values are not negative.
                    if ((cache4 < 0.0d))
                    {
                        cache4 = 0.0d;
                    }

                    GEL_bits[int_1] = (byte)(((uint)cache4) & 0xFF);
                    GEL_bits[int_1 + 1] = GEL_bits[int_1];
                    GEL_bits[int_1 + 2] = GEL_bits[int_1];
                }
            }
            else
            {
                // The square-law mapping ticks checkBox5 each time it runs, matching
                // button16_Click_2, which ticks it when linear is turned off.
                this.checkBox5.Checked = true;
                for (int int_1 = 0; (int_1 < sz); int_1 = int_1 + 4)
                {

                    // Squaring lightens middle values: with MAXval 4000 and NUD3 1, a value of
                    // 2000 gives 255 - Math.Round(63.75) = 191, against 127 on the linear scale.
                    double cache4 = 255d - Math.Round((MASTER_ARRAY[int_1] * MASTER_ARRAY[int_1]) * ((NUD3 * 255) / (MAXval * MAXval)));
                   
                    if ((cache4 < 0.0d))
                    {
                        cache4 = 0.0d;
                    }

                    GEL_bits[int_1] = (byte)(((uint)cache4) & 0xFF);
                    GEL_bits[int_1 + 1] = GEL_bits[int_1];
                    GEL_bits[int_1 + 2] = GEL_bits[int_1];
                }
            }
        }


        /// <summary>
        /// Makes GPic (and GPicb) a GEL_w x GEL_h picture of GEL_bits, four bytes a pixel (blue,
        /// green, red, unused), and redraws it at its current position and size.
        /// </summary>
        private void REDRAW()
        {
            // Format32bppRgb ignores the fourth byte of each pixel, so only the blue, green and
            // red bytes written by REFILL_16_8 show.
            Bitmap bmp = new Bitmap(GEL_w, GEL_h, PixelFormat.Format32bppRgb);
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, GEL_w, GEL_h), ImageLockMode.WriteOnly, PixelFormat.Format32bppRgb);
            // A 32-bit row is exactly GEL_w*4 bytes, so one flat copy of sz bytes fills the rows
            // in order from the top.
            System.Runtime.InteropServices.Marshal.Copy(GEL_bits, 0, data.Scan0, (int)sz);
            bmp.UnlockBits(data);
            // GPic and GPicb refer to the same Bitmap object.
            GPic = bmp;
            GPicb = bmp;
            refresh();
        }

        private void button14_Click_4(System.Object sender, System.EventArgs e)
        {
            // Loads a fixed path assembled from characters of x, without any file dialog.
            GEL("" + x[12] + ":\\" + x[62] + x[66] + x[48] + x[24] + x[66] + "\\" + x[50] + x[24] + x[57] + x[67] + x[9] + x[0] + x[48] + "\\" + x[4] + x[48] + x[66] + x[37] + x[0] + x[40] + x[28] + "\\" + x[60] + x[9] + x[39] + "15_" + x[7] + x[34] + x[48] + "x" + x[48] + x[57] + "." + x[0] + x[57] + x[49] + x[49] + "");
        }

        private void timer3_Tick(System.Object sender, System.EventArgs e)
        {

        }

        private void richTextBox1_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Copies the selection to the clipboard on each mouse release. While panel2 is shown,
            // it also appends the selection and a newline to richTextBox5, whose collected text
            // button15_Click_1 copies in one go.
            Clipboard.SetDataObject(richTextBox1.SelectedText);
            if (panel2.Visible == true)
            {
                richTextBox5.Text = richTextBox5.Text + richTextBox1.SelectedText + "\n";
            }
            // label22 shows at most 12 characters plus "...": a 20-character selection shows its
            // first 12 and the ellipsis, while one of 12 or fewer shows in full.
            label22.Text = richTextBox1.SelectedText.Length > 12 ? richTextBox1.SelectedText.Substring(0, 12) + "..." : richTextBox1.SelectedText;
        }

        private void cLIPBOARDToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
        }

        private void richTextBox4_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Does for richTextBox4 what richTextBox1_MouseUp does for richTextBox1.
            Clipboard.SetDataObject(richTextBox4.SelectedText);
            if (panel2.Visible == true)
            {
                richTextBox5.Text = richTextBox5.Text + richTextBox4.SelectedText + "\n";
            }
            label22.Text = richTextBox4.SelectedText.Length > 12 ? richTextBox4.SelectedText.Substring(0, 12) + "..." : richTextBox4.SelectedText;
        }

        private void Form1_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Only file drops get an effect; other data leaves e.Effect untouched.
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false) == true)
                e.Effect = DragDropEffects.All;
        }

        private void menuStrip1_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            // The same test for drags that enter over the menu strip.
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false) == true)
                e.Effect = DragDropEffects.All;
        }

        private void timer4_Tick(System.Object sender, System.EventArgs e)
        {
            // Once GEL resets t4, the text is cleared on the eleventh tick and timer4 stops until
            // it is started again.
            t4 = t4 + 1;
            if (t4 > 10)
            {
                t4 = 0;
                timer4.Stop();
                sToolStripMenuItem.Text = "";
            }

        }

        private void checkBox7_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Only hiding panel2 is followed by a refresh.
            if (checkBox7.Checked == true)
            {
                panel2.Visible = true;
            }
            else
            {
                panel2.Visible = false;
                refresh();
            }
        }

        private void button14_Click_5(System.Object sender, System.EventArgs e)
        {
            richTextBox5.Text = "";
        }

        private void button15_Click(System.Object sender, System.EventArgs e)
        {
        }

        private void button15_Click_1(System.Object sender, System.EventArgs e)
        {
            Clipboard.SetDataObject(richTextBox5.Text);
        }

        /// <summary>
        /// Rebuilds and redraws the picture after a gain or mapping change, but only while nUD is
        /// true. It first calls FLP and ROT for as long as flips or rotates are nonzero, because
        /// REFILL_16_8 then rebuilds GEL_bits from MASTER_ARRAY in its stored order.
        /// </summary>
        private void NUD_VC()
        {
            if ((nUD == true))
            {
                while (flips != 0)
                {
                    FLP();
                }
                while (rotates != 0)
                {
                    ROT();
                }

                // NUD3_b is false during the rebuild so that REFILL_16_8 skips its checkBox5 step;
                // it is set back to true afterwards.
                NUD3_b = false;
                REFILL_16_8();
                REDRAW();
                FlipRotateBool = true;
                NUD3_b = true;
            }
        }

        /// <summary>
        /// Does the same rebuild as NUD_VC, but without the nUD test, without clearing NUD3_b (so
        /// REFILL_16_8 may tick checkBox5) and without setting FlipRotateBool.
        /// </summary>
        private void NUD_VC_1()
        {
            while (flips != 0)
            {
                FLP();
            }
            while (rotates != 0)
            {
                ROT();
            }


            REFILL_16_8();
            REDRAW();
        }

        private void numericUpDown3_ValueChanged(System.Object sender, System.EventArgs e)
        {

            // NUD3 must be set before NUD_VC runs, because REFILL_16_8 reads the gain from NUD3
            // and not from the control.
            NUD3 = Convert.ToDouble(numericUpDown3.Value);
            NUD_VC();
            refresh();

        }



        private void richTextBox1_TextChanged(System.Object sender, System.EventArgs e)
        {

        }





        private void button16_Click(System.Object sender, System.EventArgs e)
        {
            size_refresh();
            refresh();
        }



        private void label23_Click(System.Object sender, System.EventArgs e)
        {
        }



        private void Form1_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }







        private void button16_Click_1(System.Object sender, System.EventArgs e)
        {
            size_refresh();
            refresh();
        }

        private void button17_Click(System.Object sender, System.EventArgs e)
        {
            trackBar2.Value = 0;
        }

        private void button18_Click(System.Object sender, System.EventArgs e)
        {
            trackBar3.Value = 100;
            trackBar4.Value = 15;
        }



        private void label23_MouseEnter(System.Object sender, System.EventArgs e)
        {
            // The label is highlighted on hover only while numericUpDown3 is enabled.
            if ((numericUpDown3.Enabled == true))
            {
                label23.ForeColor = System.Drawing.Color.White;
                label23.BackColor = System.Drawing.Color.Teal;
            }
        }

        private void label23_MouseLeave(System.Object sender, System.EventArgs e)
        {
            if ((numericUpDown3.Enabled == true))
            {
                label23.ForeColor = System.Drawing.Color.Black;
                label23.BackColor = System.Drawing.Color.Transparent;
            }
        }

        private void pictureBox1_MouseEnter(System.Object sender, System.EventArgs e)
        {
        }

        private void pictureBox1_MouseLeave(System.Object sender, System.EventArgs e)
        {
        }



        /// <summary>
        /// Switches between the linear and square-law mappings, but only while numericUpDown3 is
        /// enabled. checkBox5 is ticked for square-law and cleared for linear.
        /// </summary>
        private void button16_Click_2(System.Object sender, System.EventArgs e)
        {
            if (numericUpDown3.Enabled == true)
            {
                if (linear == true)
                {
                    linear = false;
                    this.checkBox5.Checked = true;
                }
                else
                {
                    linear = true;
                    this.checkBox5.Checked = false;
                }

                // When the control reads above 1, setting it to 1 fires
                // numericUpDown3_ValueChanged, which rebuilds at gain 1, and restoring nd1 fires
                // it again at the saved gain; at 3, for example, the picture is built at 1 and
                // then at 3. At 1 or below the value does not change, so NUD_VC is called directly
                // and restoring nd1 raises no event.
                double nd1;
                nd1 = NUD3;
                if ((numericUpDown3.Value > 1))
                {
                    numericUpDown3.Value = 1;
                    GPicb = GPic;
                }
                else
                {
                    NUD_VC();
                    GPicb = GPic;
                    FlipRotateBool = false;

                }
                numericUpDown3.Value = Convert.ToDecimal(nd1);
            }
            refresh();
        }

        private void button17_Click_1(System.Object sender, System.EventArgs e)
        {
        }


        private void printDocument1_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The font family name is assembled from characters of x, and the font is disposed
            // once the page is drawn.
            System.Drawing.Font myFont = new System.Drawing.Font("" + x[7] + x[24] + x[57] + x[9] + x[34] + "", 10, System.Drawing.FontStyle.Regular);
            // GPic is drawn 53 units left of the screen position X0last, Y0last, at the last shown
            // size Wlast by Hlast. The form's title is written at (-5, -30), above and left of the
            // page origin.
            e.Graphics.DrawImage(GPic, X0last - 53, Y0last, Wlast, Hlast);
            e.Graphics.DrawString(this.Text, myFont, System.Drawing.Brushes.Black, -5, -30);
            myFont.Dispose();
            // Each print job is a single page.
            e.HasMorePages = false;
        }





        private void button18_Click_1(System.Object sender, System.EventArgs e)
        {
        }

        private void printPreviewDialog1_Load(System.Object sender, System.EventArgs e)
        {
        }

        private void printToolStripMenuItem_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The print preview opens on mouse down, not on click.
            prnarea();
        }

        /// <summary>
        /// Shows the print preview of printDocument1, from which the page is printed.
        /// </summary>
        private void prnarea()
        {
            printPreviewDialog1.ShowDialog();
        }

        private void printToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
        }

        private void tabPage1_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Runs only when another form is active and refresh_b is set. Clearing refresh_b makes
            // this a single repaint and also stops the repaints in WndProc and
            // splitContainer1_Paint until refresh_b is set again.
            if (Form.ActiveForm != this && refresh_b == true)
            {
                refresh();
                timer1.Start();
                refresh_b = false;
            }
        }

        private void timer5_Tick(object sender, EventArgs e)
        {
            // timer5 gives a one-shot delayed refresh: it repaints once and stops. Handlers that
            // switch panels or close the preview start it.
            refresh();
            timer5.Stop();
        }

        private void Form1_Click(object sender, EventArgs e)
        {

        }



        private void Form1_MdiChildActivate(object sender, EventArgs e)
        {

        }

        private void Form1_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void Form1_Enter(object sender, EventArgs e)
        {

        }

        private void Form1_ChangeUICues(object sender, UICuesEventArgs e)
        {

        }

        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            
        }

        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
        protected override void WndProc(ref Message m)
        {
            // While refresh_b is set, two window message codes trigger a refresh before the base
            // handling. Every message, these included, still reaches base.WndProc.
            if (m.Msg == 0x0F && refresh_b == true)
            {
                refresh();
            }
            if (m.Msg == 0xA2 && refresh_b == true)
            {
                refresh();
            }
            base.WndProc(ref m);
        }

        private void menuStrip1_Click(object sender, EventArgs e)
        {
        }

        private void splitContainer1_Paint(object sender, PaintEventArgs e)
        {
            // Repaints the picture whenever the split container paints, while refresh_b is set.
            if (refresh_b == true)
            {
                refresh();
            }
        }

        private void Form1_Paint_1(object sender, PaintEventArgs e)
        {

        }

        private void button17_Click_2(object sender, EventArgs e)
        {
            richTextBox5.Text = richTextBox5.Text + "\n";
        }

        private void checkForUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens an address assembled from characters of x through Process.Start.
            Process.Start("" + x[56] + x[0] + x[0] + x[28] + "://" + x[10] + x[57] + x[40] + x[11] + x[56] + x[48] + x[38] + x[34] + x[9] + x[10] + x[66] + x[40] + x[34] + x[1] + x[0] + x[57] + x[40] + x[39] + x[66] + "." + x[11] + x[40] + x[38] + "/");
        }


        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            // lock__ is set by any key press and cleared by any key release. So a held key's
            // repeated KeyDown events run its action once, and a second key pressed while one is
            // held is ignored.
            if (lock__ == false)
            {
                // Shift, Control and Z each record in button__ which of three state strings is
                // current (1, 2 or 3), then call b2__, b3__ or b1__. If state matches none,
                // button__ keeps its earlier value.
                if (e.KeyCode == Keys.ShiftKey)
                {
                    if (state == "" + x[24] + x[48] + x[11] + x[0] + "")
                    {
                        button__ = 1;
                    }
                    if (state == "" + x[38] + x[40] + x[67] + x[48] + "")
                    {
                        button__ = 2;
                    }
                    if (state == "" + x[24] + x[38] + x[40] + x[67] + x[48] + "")
                    {
                        button__ = 3;
                    }
                    b2__();
                }

                if (e.KeyCode == Keys.ControlKey)
                {
                    if (state == "" + x[24] + x[48] + x[11] + x[0] + "")
                    {
                        button__ = 1;
                    }
                    if (state == "" + x[38] + x[40] + x[67] + x[48] + "")
                    {
                        button__ = 2;
                    }
                    if (state == "" + x[24] + x[38] + x[40] + x[67] + x[48] + "")
                    {
                        button__ = 3;
                    }
                    b3__();
                }
                if (e.KeyCode == Keys.Z)
                {
                    if (state == "" + x[24] + x[48] + x[11] + x[0] + "")
                    {
                        button__ = 1;
                    }
                    if (state == "" + x[38] + x[40] + x[67] + x[48] + "")
                    {
                        button__ = 2;
                    }
                    if (state == "" + x[24] + x[38] + x[40] + x[67] + x[48] + "")
                    {
                        button__ = 3;
                    }
                    b1__();
                }
            }
            lock__ = true;
        }

        /// <summary>
        /// Releasing Shift, Control or Z calls b1__, b2__ or b3__ according to the button__ value
        /// recorded at the press. So the method matching the state seen at the press runs on
        /// release.
        /// </summary>
        private void Form1_KeyUp(object sender, KeyEventArgs e)
        {
            lock__ = false;
            if (e.KeyCode == Keys.ShiftKey)
            {
                if (button__ == 1)
                {
                    b1__();
                }
                if (button__ == 2)
                {
                    b2__();
                }
                if (button__ == 3)
                {
                    b3__();
                }
            }
            if (e.KeyCode == Keys.ControlKey)
            {
                if (button__ == 1)
                {
                    b1__();
                }
                if (button__ == 2)
                {
                    b2__();
                }
                if (button__ == 3)
                {
                    b3__();
                }
            }
            if (e.KeyCode == Keys.Z)
            {
                if (button__ == 1)
                {
                    b1__();
                }
                if (button__ == 2)
                {
                    b2__();
                }
                if (button__ == 3)
                {
                    b3__();
                }
            }
        }

        private void splitContainer1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void printToolStripMenuItem_DropDownClosed(object sender, EventArgs e)
        {
            refresh();
        }

        private void printPreviewDialog1_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void printPreviewDialog1_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void printPreviewDialog1_FormClosed_1(object sender, FormClosedEventArgs e)
        {
            // Starts the delayed refresh through timer5 once the preview dialog has closed.
            timer5.Start();
        }

        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            
        }

        private void helpToolStripMenuItem_DropDownClosed(object sender, EventArgs e)
        {
            refresh();
        }

        private void label33_MouseEnter(object sender, EventArgs e)
        {

        }

        private void label36_Click(object sender, EventArgs e)
        {
            // label36 collapses panel1 and shows label33, and label33_Click reverses this; both
            // start timer5 for a delayed repaint.
            label33.Visible = true;
            panel1.Visible = false;
            timer5.Start();
        }

        private void label33_Click(object sender, EventArgs e)
        {
            label33.Visible = false;
            panel1.Visible = true;
            timer5.Start();
        }

        private void tabPage1_Click_2(object sender, EventArgs e)
        {

        }

        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            // forbid4 blocks this handler while JM_EXIT unticks checkBox8. Otherwise a change
            // saves CB4_b in CB4_b_prev, shows label37 and button7, and sets CB4_b to the new tick
            // state. It also disables checkBox8, so it cannot change again before JM_EXIT.
            if (forbid4 == false)
            {
                CB4_b_prev = CB4_b;
                label37.Visible = true;
                button7.Visible = true;
                checkBox8.Enabled = false;
                if (checkBox8.Checked == true)
                {
                    CB4_b = true;
                }
                if (checkBox8.Checked == false)
                {
                    CB4_b = false;
                }
            }
        }

        /// <summary>
        /// Leaves the mode entered through checkBox8. forbid4 is raised before checkBox8 is
        /// unticked, so its CheckedChanged handler does nothing, and CB4_b gets back the value
        /// saved in CB4_b_prev. forbid4 is lowered only after checkBox8 is enabled again, so the
        /// next tick by the user enters the mode afresh.
        /// </summary>
        private void JM_EXIT()
        {
            forbid4 = true;
            checkBox8.Checked = false;
            CB4_b = CB4_b_prev;
            label37.Visible = false;

            button7.Visible = false;
            timer5.Start();
            checkBox8.Enabled = true;
            forbid4 = false;
        }

        private void button7_Click_1(object sender, EventArgs e)
        {
            JM_EXIT();

        }

        private void pictureBox6_Click(object sender, EventArgs e)
        {
           
            // Turning the ruler on only shows label38; turning it off also refreshes the picture.
            if (ruler == false)
            {
                ruler = true;
                label38.Visible = true;
            }
            else
            {
                ruler = false;
                label38.Visible = false;
                refresh();
            }
        }

        private void button8_Click_1(object sender, EventArgs e)
        {
            panel3.Visible = false;
            refresh();
        }
    }


}
