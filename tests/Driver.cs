using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Image_Analysis.Tests {
    /// <summary>
    /// Starts Form1 as Program does and drives it through its own handlers, controls and fields.
    /// </summary>
    sealed class Driver : IDisposable {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
        public readonly Form1 F = new Form1();

        public Driver() {
            F.Show();
            Pump(100);
        }
        public T Get<T>(string name) {
            return (T)typeof(Form1).GetField(name, All).GetValue(F);
        }
        public void Set(string name, object value) {
            typeof(Form1).GetField(name, All).SetValue(F, value);
        }
        public object Call(string name, params object[] args) {
            try {
                return typeof(Form1).GetMethod(name, All).Invoke(F, args);
            } catch (TargetInvocationException e) {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
        /// <summary>Calls an EventHandler-shaped handler, as a click or a change would.</summary>
        public void Raise(string handler) {
            Call(handler, F, EventArgs.Empty);
        }
        public TabPage Page {
            get { return Get<TabPage>("tabPage1"); }
        }
        /// <summary>Puts the cursor at x, y of tabPage1 and calls one of its mouse handlers.</summary>
        public void Mouse(string handler, int x, int y, MouseButtons b = MouseButtons.Left, int delta = 0) {
            Cursor.Position = Page.PointToScreen(new Point(x, y));
            Call(handler, Page, new MouseEventArgs(b, 1, x, y, delta));
        }
        public void Drag(int x0, int y0, int x1, int y1) {
            Mouse("tabPage1_MouseDown", x0, y0);
            Mouse("tabPage1_MouseMove", x1, y1);
            Mouse("tabPage1_MouseUp", x1, y1);
        }
        /// <summary>Presses key on control c, through the control's own key handling.</summary>
        public static void Key(Control c, Keys key) {
            typeof(Control).GetMethod("OnKeyDown", All).Invoke(c, new object[] { new KeyEventArgs(key) });
        }
        /// <summary>Drops the file onto the picture's page.</summary>
        public void Open(string file) {
            DataObject d = new DataObject(DataFormats.FileDrop, new[] { file });
            Call("tabPage1_DragDrop", Page, new DragEventArgs(d, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
            Pump(50);
        }
        /// <summary>The colour on screen at x, y of tabPage1.</summary>
        public Color Screen(int x, int y) {
            using (Bitmap b = new Bitmap(1, 1)) {
                using (Graphics g = Graphics.FromImage(b)) {
                    g.CopyFromScreen(Page.PointToScreen(new Point(x, y)), Point.Empty, new Size(1, 1));
                }
                return b.GetPixel(0, 0);
            }
        }
        /// <summary>Runs the message loop for ms milliseconds.</summary>
        public static void Pump(int ms) {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            do {
                Application.DoEvents();
            } while (DateTime.Now < end);
        }
        /// <summary>Runs act and closes the message box it shows, returning its text.</summary>
        public static string MessageOf(Action act) {
            string text = null;
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) => {
                foreach (Form o in new System.Collections.ArrayList(Application.OpenForms)) {
                    FieldInfo fi = o.GetType().GetField("msgbox_text", All);
                    if (fi != null) {
                        text = (string)fi.GetValue(o);
                        t.Stop();
                        o.Close();
                    }
                }
            };
            t.Start();
            act();
            t.Stop();
            return text;
        }
        public void Dispose() {
            F.Close();
            F.Dispose();
        }

        /// <summary>A w x h PNG of grey level grey, with a black pixel in its top left corner.</summary>
        public static string Png(int w, int h, int grey) {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            using (Bitmap b = new Bitmap(w, h)) {
                using (Graphics g = Graphics.FromImage(b)) {
                    g.Clear(Color.FromArgb(grey, grey, grey));
                }
                b.SetPixel(0, 0, Color.Black);
                b.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            }
            return file;
        }
        /// <summary>
        /// A 16-bit greyscale TIFF of the values v, row by row. Big-endian files hold the pixels at
        /// their end, after the IFD; little-endian ones right after the header, before it.
        /// </summary>
        public static string Tiff(int w, int h, ushort[] v, bool bigEndian) {
            MemoryStream m = new MemoryStream();
            Action<int, int> put = (n, bytes) => {
                for (int i = 0; i < bytes; i++) {
                    m.WriteByte((byte)(n >> (8 * (bigEndian ? bytes - 1 - i : i))));
                }
            };
            Action pixels = () => { foreach (ushort p in v) put(p, 2); };
            m.WriteByte(bigEndian ? (byte)'M' : (byte)'I');
            m.WriteByte(bigEndian ? (byte)'M' : (byte)'I');
            put(42, 2);
            put(bigEndian ? 8 : 8 + v.Length * 2, 4);
            if (!bigEndian) {
                pixels();
            }
            put(2, 2);
            foreach (int[] tag in new[] { new[] { 256, w }, new[] { 257, h } }) {
                put(tag[0], 2);
                put(3, 2);
                put(1, 4);
                put(tag[1], 2);
                put(0, 2);
            }
            put(0, 4);
            if (bigEndian) {
                pixels();
            }
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".tif");
            File.WriteAllBytes(file, m.ToArray());
            return file;
        }
    }
}
