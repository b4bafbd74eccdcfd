/*
 * Fits a line relating band entries to the values typed into numericUpDown4, reads values back
 * through it, and cycles numbered pages in webBrowser1. Each numericUpDown4 change stores log10 of
 * its value as the newest band's entry and refits by least squares once two bands exist. GET_MW
 * then inverts that fit. A timer starts backgroundWorker1, which probes the next page and opens it
 * on the window's thread; on completion the worker rearms the timer. Texts shown by several
 * handlers are assembled at run time from the characters in x.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Diagnostics;

namespace Image_Analysis {
    public partial class Form1 : Form {

        /// <summary>
        /// Placeholder, not the program's own table: 72 distinct characters that spell nothing,
        /// so that every x[i] read has a character and the three mode strings differ.
        /// </summary>
        private string x_table = "0123456789ABCD-_~!*()+EFG,;HIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
        /// <summary>
        /// The indexes read from x elsewhere in this file go no higher than 71, so every read falls
        /// inside these 72 slots.
        /// </summary>
        private string[] x = new string[72];
        /// <summary>
        /// ADurl_ is the root that ADS appends a numbered page name to. TSP is the text
        /// img_size_Click shows.
        /// </summary>
        private string state, advice, ADurl_, TSP, LO, cpath;
        private Image GPic, GPicb;
        /// <summary>
        /// These hold one entry per band; only the first BANDS_ entries count, so resetting BANDS_
        /// lets later bands overwrite older ones.
        /// </summary>
        private double[] BANDS_Y, BANDS_MW;
        private int BANDS_;
        /// <summary>
        /// These are the intercept and slope of the last fit. They are static so the static GET_MW
        /// can read them, which also makes them shared by every Form1 instance.
        /// </summary>
        private static double b0_, b1_;
        private double sz, MAXval, trr, brt, BG;
        /// <summary>numericUpDown3's start value; at 0 the first 16-bit picture would be all white.</summary>
        private double NUD3 = 1;
        private byte[] GEL_bits;
        private double[] MASTER_ARRAY;
        private int GEL_w, GEL_h;
        private bool linear = true, NUD3_b = true, CB4_b = true, refresh_b = true;
        private bool JustOpened, nUD, FlipRotateBool, ruler, CB4_b_prev, CB9, forbid4, lock__;
        /// <summary>checkBox1 negates it, so it starts at 1.</summary>
        private int sgn = 1;
        private int flips, rotates, mouse, button__, wheel, adcounter_, t4, fade, LB, Narr_i;
        private double integrals;
        /// <summary>The results since the last clear, indexed by Narr_i.</summary>
        private double[] Narr = new double[10000];
        private int X0, Y0, X0last, Y0last, Wlast, Hlast, RX0, RY0, RX1, RY1, RX0last, RY0last, RX1last,
            RY1last, x0, y0, x10, y10, Mouse_Down_X_i, Mouse_Down_Y_i;

        public Form1() {
            InitializeComponent();
        }
        private void Form1_Load(object sender, EventArgs e) {
            // This runs FillX once at load, before any click handler that reads x can fire.
            FillX();
        }
        /// <summary>
        /// Disposes the components container, the part a designer file's Dispose usually holds.
        /// </summary>
        private void DisposeComponents() {
            if (components != null) {
                components.Dispose();
            }
        }
        private void button18_Click_2(object sender, EventArgs e) {
            // The message is built one character at a time from x, so its text depends on what x
            // holds at the time of the click.
            MessageBox.Show("" + x[61] + x[56] + x[57] + x[66] + " " + x[24] + x[48] + x[9] + x[34] + x[0] + x[57] + x[38] + x[48] +
            " " + x[1] + x[0] + x[57] + x[34] + x[57] + x[0] + x[5] + " " + x[56] + x[48] + x[34] + x[28] + x[66] + " " + x[0] + x[40] +
            " " + x[48] + x[66] + x[0] + x[57] + x[38] + x[9] + x[0] + x[48] + " " + x[10] + x[9] + x[39] + x[3] + " " + x[66] + x[57] + x[6] + x[48] + x[66] + "\n" + "" + x[1] + x[66] + x[57] + x[39] + x[29] + " " + x[9] + " " + x[38] + x[9] + x[24] + x[37] +
            x[48] + x[24] + " " + x[34] + x[9] + x[3] + x[3] + x[48] + x[24] + " " + x[9] + x[66] + " " + x[9] + " " + x[24] + x[48] + x[49] + x[48] + x[24] + x[48] + x[39] + x[11] + x[48] + ".\n\n" + "" + x[7] + x[0] + " " + x[34] + x[48] + x[9] + x[66] + x[0] + " 2 " + x[40] + x[24] + " " + x[38] + x[40] + x[24] + x[48] + " " + x[34] + x[9] + 
            x[3] + x[3] + x[48] + x[24] + " " + x[10] + x[9] + x[39] + x[3] + x[66] + " " + x[39] + x[48] + x[48] + x[3] + " " + x[0] + x[40] + " " + x[10] + x[48] + "\n" + "" + x[11] + x[56] + x[40] + x[40] + x[66] + x[48] + x[39] + " " + x[9] + x[66] + " " + x[9] + " " + x[0] + x[24] + x[9] + x[57] + x[39] + x[57] + x[39] + x[29] +
            " " + x[66] + x[48] + x[0] + " " + x[9] + x[39] + x[3] + " " + x[0] + x[56] + x[48] + x[57] + x[24] + " " + x[66] + x[57] + x[6] + x[48] + x[66] + " " + x[28] + x[24] + x[40] + x[67] + x[57] + x[3] + x[48] + x[3] + "\n" + "" + x[0] + x[40] + " " + 
            x[0] + x[56] + x[57] + x[66] + " " + x[0] + x[40] + x[40] + x[34] + ". " + x[61] + x[56] + x[48] + " " + x[0] + x[40] + x[40] + x[34] + " " + x[71] + x[57] + x[34] + x[34] + " " + x[9] + x[1] + x[0] + 
            x[40] + x[38] + x[9] + x[0] + x[57] + x[11] + x[9] + x[34] + x[34] + x[5] + " " + x[40] + x[1] + x[0] + x[28] + x[1] + x[0] + "\n" + "" + x[48] + x[66] + x[0] + x[57] + x[38] + x[9] + x[0] + x[48] + x[3] + 
            " " + x[10] + x[9] + x[39] + x[3] + " " + x[66] + x[57] + x[6] + x[48] + x[66] + " " + x[9] + x[0] + " " + x[0] + x[56] + x[48] + " " + x[11] + x[1] + x[24] + x[66] + x[40] + x[24] + "." + x[69] + x[48] + x[34] + x[28]);
        }
        private void button9_Click(object sender, EventArgs e) {
            // Setting the count to zero starts a new calibration. The old array entries stay in
            // place but are overwritten as new bands arrive.
            BANDS_ = 0;
            label42.Text = "0";
            label42.ForeColor = System.Drawing.Color.Red;
            label38.Text = "" + x[23] + x[1] + x[34] + x[48] + x[24] + ": " + x[24] + x[57] + x[29] + x[56] + x[0] + " " + x[11] + x[34] + x[57] + x[11] + x[37] + " " + x[9] + " " + x[38] + x[9] + x[24] + x[37] + x[48] + x[24] + " " + x[10] + x[9] + x[39] + x[3] + "";
        }

        /// <summary>
        /// GET_MW inverts the line y = b0_ + b1_·x at y = log10(Y_) and raises 10 to the result.
        /// For example, with b0_=5, b1_=-2 and Y_=100: d=2, L=(2-5)/-2=1.5, and m≈31.62 is returned
        /// as "31.6".
        /// </summary>
        private static string GET_MW(int Y_) {
            double L = 0;
            string final__;
            // A Y_ of 0 gives negative infinity here, and that carries through to the returned
            // text.
            double d = Math.Log(Y_, 10);
            L = (d - b0_) / b1_;
            double m = Math.Pow(10, L);
            final__ = m.ToString("0.0");
            return final__;
        }
        private void GET_b0_b1() {
            int z;
            double Sum_x = 0;
            double Sum_y = 0;
            double Sum_x2 = 0;
            double Sum_xy = 0;

            // This sums over the first BANDS_ pairs, with the stored log values of numericUpDown4
            // as x and BANDS_Y as y.
            for (z = 0; z < BANDS_; z++) {
                Sum_y = Sum_y + BANDS_Y[z];
                Sum_x = Sum_x + BANDS_MW[z];
                Sum_x2 = Sum_x2 + BANDS_MW[z] * BANDS_MW[z];
                Sum_xy = Sum_xy + BANDS_MW[z] * BANDS_Y[z];
            }
            // For example, x of 1 and 2 with y of 3 and 1 gives sums of 3, 4, 5 and 5, so
            // b1=(10-12)/(10-9)=-2. If all x values are equal, the denominator is 0 and double
            // division gives infinity or NaN instead of throwing.
            b1_ = (BANDS_ * Sum_xy - Sum_x * Sum_y) / (BANDS_ * Sum_x2 - Sum_x * Sum_x);
            // Continuing the same example, b0=(4-(-2)·3)/2=5, which makes the line pass through
            // both points.
            b0_ = (Sum_y - b1_ * Sum_x) / (BANDS_);
        }
        private void numericUpDown4_ValueChanged(object sender, EventArgs e) {
            if (BANDS_ > 0) {
                // Only the newest band's entry is replaced, so moving the control edits that
                // band's value until another band is added.
                decimal t = numericUpDown4.Value;
                BANDS_MW[(BANDS_ - 1)] = Math.Log(Convert.ToDouble(t), 10);
            }
            // A fit needs at least two bands, because with one band the denominator in GET_b0_b1
            // is exactly zero.
            if (BANDS_ > 1) {
                GET_b0_b1();
            }
        }
        /// <summary>
        /// This repeats the ValueChanged logic so that typed digits take effect on key release.
        /// </summary>
        private void numericUpDown4_KeyUp(object sender, KeyEventArgs e) {
            if (BANDS_ > 0) {
                decimal t = numericUpDown4.Value;
                BANDS_MW[(BANDS_ - 1)] = Math.Log(Convert.ToDouble(t), 10);
            }
            if (BANDS_ > 1) {
                GET_b0_b1();
            }
        }
        private void checkBox9_CheckedChanged(object sender, EventArgs e) {
            // Checking the box only sets the flag, while unchecking it also calls refresh.
            if (checkBox9.Checked == true) {
                CB9 = true;
            } else {
                CB9 = false;
                refresh();
            }
        }
        private void label43_Click(object sender, EventArgs e) {
            // This toggles the ruler and label38 together and refreshes in both cases.
            if (ruler == false) {
                ruler = true;
                label38.Visible = true;
                refresh();
            } else {
                ruler = false;
                label38.Visible = false;
                refresh();
            }
        }

        /// <summary>
        /// Runs on backgroundWorker1's thread: the page is checked here, and opened on the
        /// window's own thread, which the browser control needs.
        /// </summary>
        private void ADS(string root_) {
            // Invoke blocks until the lambda has run on the window's thread, so the lambda reads
            // adcounter_ before the increment below.
            if (ADS_CHECK(root_)) {
                webBrowser1.Invoke(new MethodInvoker(() => webBrowser1.Navigate(root_ + x[9] + x[3] + Convert.ToString(adcounter_) + "." + x[56] + x[0] + x[38] + x[34] + "")));
                adcounter_ = adcounter_ + 1;
            } else {
                // When the probe fails, the counter restarts at 0 and page 0 is opened without its
                // own probe. For example, if page 3 is missing, page 0 opens and the counter
                // becomes 1.
                adcounter_ = 0;
                webBrowser1.Invoke(new MethodInvoker(() => webBrowser1.Navigate(root_ + x[9] + x[3] + Convert.ToString(adcounter_) + "." + x[56] + x[0] + x[38] + x[34] + "")));
                adcounter_ = adcounter_ + 1;
            }
        }
        /// <summary>
        /// True when the page that ADS is about to open answers; false when it is missing or
        /// cannot be reached.
        /// </summary>
        private bool ADS_CHECK(string root_) {
            try {
                // GetResponse throws WebException on an HTTP error status or a failed connection.
                // Errors such as a malformed address escape this catch and end the worker with an
                // error.
                System.Net.WebRequest.Create(root_ + x[9] + x[3] + Convert.ToString(adcounter_) + "." + x[56] + x[0] + x[38] + x[34] + "").GetResponse().Close();
                return true;
            } catch (System.Net.WebException) {
                return false;
            }
        }
        private void timer6_Tick(object sender, EventArgs e) {
            // Stopping the timer right after the start means no further tick arrives while the
            // worker runs, so RunWorkerAsync is never called on a busy worker.
            backgroundWorker1.RunWorkerAsync();
            timer6.Stop();
        }
        private void label44_Click(object sender, EventArgs e) {

            // This hands the string built from x to Process.Start.
            System.Diagnostics.Process.Start("" + x[56] + x[0] + x[0] + x[28] + "://" + x[10] + x[57] + x[40] + x[11] + x[56] + x[48] + x[38] + x[34] + x[9] + x[10] + x[66] + x[40] + x[34] + x[1] + x[0] + x[57] + x[40] + x[39] + x[66] + "." + x[11] + x[40] + x[38] + "/" + x[7] + x[3] + x[67] + x[48] + x[24] + x[0] + x[57] + x[66] + x[48] + "." + x[56] + x[0] + x[38] + x[34] + "");

        }
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e) {

            ADS(ADurl_);
        }
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {

            // The timer is rearmed even when DoWork ended with an error. From now on every tick
            // uses 8000 ms, whatever the starting interval was.
            timer6.Interval = 8000;
            timer6.Start();
        }
        private void numericUpDown4_KeyDown(object sender, KeyEventArgs e) {

        }

        private void label38_Click(object sender, EventArgs e) {

        }

        private void button18_Click_3(object sender, EventArgs e) {

        }
        private void label26_Click(object sender, EventArgs e) {

        }

        private void label49_Click(object sender, EventArgs e) {
        }

        private void label47_Click(object sender, EventArgs e) {
        }

        private void label12_Click(object sender, EventArgs e) {
        }

        private void label50_Click(object sender, EventArgs e) {
        }

        private void button5_Click_2(object sender, EventArgs e) {

        }

        private void numericUpDown3_KeyUp(object sender, KeyEventArgs e) {

        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e) {

        }

        private void button19__Click(object sender, EventArgs e) {

        }
        private void button19__Click_1(object sender, EventArgs e) {

        }

        private void img_size_Click(object sender, EventArgs e) {

            MessageBox.Show(TSP);
        }
        private void label51_Click(object sender, EventArgs e) {

        }

        private void label43_Click_1(object sender, EventArgs e) {

        }

        protected override void Dispose(bool e) {
            if (e) {
                try {
                    DisposeComponents();
                } finally {
                    // The try/finally makes sure base disposal still runs if DisposeComponents throws.
                    base.Dispose(true);
                }
            } else {
                // On the finalizer path, only the base class is disposed and components is not
                // touched.
                base.Dispose(false);
            }
        }

    }
}
