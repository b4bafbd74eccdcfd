/*
 * Checks printing and the ads page. For printing, the shown picture is sent through a preview
 * controller, and the page image is searched for dark pixels to find where the picture lands. For
 * the ads, Serve starts a local HTTP server that answers only one page; the test checks ADS_CHECK
 * directly and then runs timer6_Tick, which hands the work to backgroundWorker1 and waits for the
 * timer to come back on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace Image_Analysis.Tests {
    /// <summary>
    /// Printing the picture, and the ads page that timer6 turns.
    /// </summary>
    public class PrintAndAdsTests {
        [Fact]
        public void PrintedPageHoldsThePictureAtItsPlace() {
            using (Driver d = new Driver()) {
                // A picture that is black everywhere makes every dark pixel on the page part of
                // it.
                d.Open(Driver.Png(100, 60, 0));
                PrintDocument doc = d.Get<PrintDocument>("printDocument1");
                PreviewPrintController preview = new PreviewPrintController();
                doc.PrintController = preview;
                doc.Print();
                PreviewPageInfo[] pages = preview.GetPreviewPageInfo();
                Assert.Single(pages);
                Bitmap page = new Bitmap(pages[0].Image);
                Rectangle dark = Rectangle.Empty;
                for (int y = 0; y < page.Height; y++) {
                    for (int x = 0; x < page.Width; x++) {
                        if (page.GetPixel(x, y).R < 128) {
                            // The first dark pixel starts the box, because Rectangle.Union with
                            // the empty rectangle at (0, 0) would stretch the box to the origin.
                            dark = dark.IsEmpty ? new Rectangle(x, y, 1, 1) : Rectangle.Union(dark, new Rectangle(x, y, 1, 1));
                        }
                    }
                }
                Assert.Equal(new Size(100, 60), dark.Size);
                // Comparing X minus Y only tests the relation between the two offsets: the print
                // sits 53 points further left, measured against its top, than the picture on
                // screen.
                Assert.Equal(d.Get<int>("X0last") - 53 - d.Get<int>("Y0last"), dark.X - dark.Y);
            }
        }

        /// <summary>A server on 127.0.0.1 that serves the one page page and answers 404 to others.</summary>
        static HttpListener Serve(string page, out string root) {
            // Port 0 makes the system choose a free port; the listener is stopped right away so
            // HttpListener can use that port number.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            root = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            HttpListener server = new HttpListener();
            server.Prefixes.Add(root);
            server.Start();
            // answer starts as null so the lambda can refer to itself and wait for the next
            // request.
            Action<IAsyncResult> answer = null;
            answer = r => {
                HttpListenerContext c;
                try {
                    // Once the server is stopped, EndGetContext throws, and returning here ends
                    // the chain of waits.
                    c = server.EndGetContext(r);
                } catch (Exception) {
                    return;
                }
                // The next wait starts before this reply is sent, so a second request is never
                // left unanswered.
                server.BeginGetContext(a => answer(a), null);
                // Only the exact path "/" + page gets 200; any other path, including the root,
                // gets 404.
                c.Response.StatusCode = c.Request.Url.AbsolutePath == "/" + page ? 200 : 404;
                c.Response.Close();
            };
            server.BeginGetContext(a => answer(a), null);
            return server;
        }

        [Fact]
        public void AdsTurnThroughTheWorkerAndCheckEachPage() {
            using (Driver d = new Driver()) {
                Timer timer6 = d.Get<Timer>("timer6");
                Assert.True(timer6.Enabled);
                string[] x = d.Get<string[]>("x");
                string root;
                // The served page name is built from entries of x as they stand; ADS_CHECK must
                // find it when adcounter_ is 0 and not find it when adcounter_ is 1.
                using (HttpListener server = Serve(x[9] + x[3] + "0." + x[56] + x[0] + x[38] + x[34], out root)) {
                    d.Set("adcounter_", 0);
                    Assert.True((bool)d.Call("ADS_CHECK", root));
                    d.Set("adcounter_", 1);
                    Assert.False((bool)d.Call("ADS_CHECK", root));

                    // Page 1 is missing, so ADS goes back to page 0 and counts on from there.
                    Exception error = new Exception("not run");
                    d.Get<BackgroundWorker>("backgroundWorker1").RunWorkerCompleted += (s, e) => error = e.Error;
                    d.Set("ADurl_", root);
                    d.Raise("timer6_Tick");
                    // The tick turns timer6 off, and the test waits for the worker to turn it back
                    // on, up to 100 pumps of 50 ms.
                    Assert.False(timer6.Enabled);
                    for (int i = 0; i < 100 && !timer6.Enabled; i++) {
                        Driver.Pump(50);
                    }
                    Assert.Null(error);
                    Assert.True(timer6.Enabled);
                    Assert.Equal(8000, timer6.Interval);
                    Assert.Equal(1, d.Get<int>("adcounter_"));
                }
            }
        }
    }
}
