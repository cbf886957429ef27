/*
 * Drives a real FormMain through its tool strip, status strip and text boxes, with loopback TCP
 * sockets as the remote peers. Helpers find controls by name, and WaitFor pumps the message loop
 * so that network events reaching the form can update it before assertions run. Each test opens
 * its own form and disposes it, and listeners bind ports the OS picks. CloseDialogs lets actions
 * that pop up a modal window finish without a user.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace TcpTerminal.Tests
{
    public class FormMainTests
    {
        /// <summary>
        /// Showing the form and pumping messages once lets its load handlers run before a test
        /// reads its controls.
        /// </summary>
        static FormMain Open()
        {
            var form = new FormMain();
            form.Show();
            Application.DoEvents();
            return form;
        }
        /// <summary>
        /// Searches all nested controls; Single throws if the name matches none or several, so a
        /// renamed control fails the test at once.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }
        /// <summary>
        /// Tries the tool strip first and falls back to the status strip when that indexer returns
        /// null for a name it lacks.
        /// </summary>
        static T Item<T>(Form form, string name) where T : ToolStripItem
        {
            return (T)(Find<ToolStrip>(form, "ToolStrip").Items[name] ?? Find<StatusStrip>(form, "StatusStrip").Items[name]);
        }
        static string Status(Form form)
        {
            return Item<ToolStripItem>(form, "StatusLabel").Text;
        }
        /// <summary>
        /// Polls for up to five seconds, calling DoEvents so that work the form queues onto its UI
        /// thread runs between checks; the final assert evaluates the condition again, so a timeout
        /// fails the test instead of returning quietly.
        /// </summary>
        static void WaitFor(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(condition());
        }
        static TcpListener Listen()
        {
            // Port 0 lets the OS pick a free loopback port, which PortOf reads back after Start.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            return listener;
        }
        static int PortOf(TcpListener listener)
        {
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }
        static void Connect(Form form, int port)
        {
            // Client mode is the default, so filling address and port and clicking the start
            // button opens a connection.
            Item<ToolStripItem>(form, "InputRemoteAddress").Text = "127.0.0.1";
            Item<ToolStripItem>(form, "InputPort").Text = port.ToString();
            Item<ToolStripItem>(form, "ButtonStartStop").PerformClick();
        }
        // Runs the action while a timer closes every dialog it opens; returns how many it closed.
        static int CloseDialogs(Form form, Action action)
        {
            var closed = 0;
            // A WinForms timer ticks on the UI thread, so it still fires while the action is
            // blocked inside a modal dialog's message loop.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot because closing a form changes Application.OpenForms
                    // during the loop; every open form except the main one counts as a dialog.
                    foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    {
                        dialog.Close();
                        closed++;
                    }
                };
                timer.Start();
                action();
            }
            return closed;
        }

        [Fact]
        public void StartShowsClientModeAndLocalAddresses()
        {
            using (var form = Open())
            {
                // Expected local address list: the host's IPv4 addresses, or only loopback when no
                // network is available, joined with "; " below.
                var ips = NetworkInterface.GetIsNetworkAvailable()
                    ? Dns.GetHostEntry(Dns.GetHostName()).AddressList.Where(ip => ip.AddressFamily == AddressFamily.InterNetwork)
                    : new[] { IPAddress.Loopback };

                Assert.Equal("TcpTerminal v1.0.0.0", form.Text);
                Assert.Equal("Client", Item<ToolStripItem>(form, "InputType").Text);
                Assert.Equal("Connect", Item<ToolStripItem>(form, "ButtonStartStop").Text);
                Assert.Equal(string.Join("; ", ips), Item<ToolStripItem>(form, "OutputLocalAddress").Text);
            }
        }

        [Fact]
        public void ClientConnectsDisconnectsAndReportsRefusal()
        {
            var listener = Listen();
            var port = PortOf(listener);

            using (var form = Open())
            {
                var start = Item<ToolStripItem>(form, "ButtonStartStop");
                Connect(form, port);
                // Accepting here confirms the connection reached the listener before the status is
                // checked.
                var peer = listener.AcceptTcpClient();

                Assert.Equal("Connected.", Status(form));
                Assert.Equal("Disconnect", start.Text);
                Assert.True(Item<ToolStripItem>(form, "ButtonSend").Enabled);
                // While connected, the type, address, port and SSL inputs must all be disabled.
                Assert.DoesNotContain(new[] { "InputType", "InputRemoteAddress", "InputPort", "InputUseSsl" }, name => Item<ToolStripItem>(form, name).Enabled);

                start.PerformClick();
                Assert.Equal("Disconnected.", Status(form));
                // A zero-byte read shows that the peer saw the form close the connection.
                Assert.Equal(0, peer.GetStream().Read(new byte[1], 0, 1));

                Connect(form, port);
                // The listener accepts and closes at once, so the form must notice the remote
                // close by itself; WaitFor gives it time to.
                listener.AcceptTcpClient().Close();
                WaitFor(() => Status(form) == "Disconnected.");

                listener.Stop();
                // With the listener stopped the connection is refused; exactly one dialog must
                // appear and be closed, and the form must return to its idle state.
                Assert.Equal(1, CloseDialogs(form, start.PerformClick));
                Assert.Equal("Disconnected.", Status(form));
                Assert.Equal("Connect", start.Text);
            }
        }

        [Fact]
        public void ServerAcceptsPeersOneAfterAnotherAndStops()
        {
            // Binding port 0 and stopping again yields a port that was free a moment ago, for the
            // form's server to bind.
            var free = Listen();
            var port = PortOf(free);
            free.Stop();

            using (var form = Open())
            {
                var start = Item<ToolStripItem>(form, "ButtonStartStop");
                var send = Item<ToolStripItem>(form, "ButtonSend");
                // Index 1 selects server mode, in which the SSL option must be disabled.
                Item<ToolStripComboBox>(form, "InputType").SelectedIndex = 1;
                Item<ToolStripItem>(form, "InputPort").Text = port.ToString();
                Assert.False(Item<ToolStripItem>(form, "InputUseSsl").Enabled);

                start.PerformClick();
                Assert.Equal("Waiting for a connection.", Status(form));
                Assert.Equal("Stop", start.Text);
                Assert.False(send.Enabled);

                // Each peer sends one byte, the last character of the expected text, so "A" and
                // then "AB" show that received output accumulates across connections instead of
                // being cleared.
                foreach (var received in new[] { "A", "AB" })
                {
                    using (var peer = new TcpClient("127.0.0.1", port))
                    {
                        WaitFor(() => Status(form) == "Connected.");
                        Assert.True(send.Enabled);
                        peer.GetStream().WriteByte((byte)received.Last());
                        WaitFor(() => Find<TextBox>(form, "OutputReceivedAscii").Text == received);
                    }
                    // After a peer disconnects, the server must go back to waiting and disable
                    // sending.
                    WaitFor(() => Status(form) == "Waiting for a connection.");
                    Assert.False(send.Enabled);
                }

                using (var first = new TcpClient("127.0.0.1", port))
                {
                    first.GetStream().WriteByte((byte)'C');
                    WaitFor(() => Find<TextBox>(form, "OutputReceivedAscii").Text == "ABC");
                    // This read completes when data arrives or the connection ends; the form sends
                    // nothing, so completion after the second peer connects shows the first
                    // connection was dropped in favour of the second.
                    var firstClosed = first.GetStream().ReadAsync(new byte[1], 0, 1);
                    using (var second = new TcpClient("127.0.0.1", port))
                    {
                        WaitFor(() => firstClosed.IsCompleted);
                        second.GetStream().WriteByte((byte)'D');
                        WaitFor(() => Find<TextBox>(form, "OutputReceivedAscii").Text == "ABCD");
                        Assert.Equal("Connected.", Status(form));
                        Assert.True(send.Enabled);
                    }
                }

                // Stopping must end the session and release the listening socket.
                start.PerformClick();
                Assert.Equal("Disconnected.", Status(form));
                Assert.Equal("Start", start.Text);
                // Binding the same port again succeeds only if the form's listener no longer holds
                // it.
                var again = new TcpListener(IPAddress.Any, port);
                again.Start();
                again.Stop();
            }
        }

        [Fact]
        public void SendWritesInputHexAndShowsItAsSent()
        {
            var listener = Listen();

            using (var form = Open())
            {
                Connect(form, PortOf(listener));
                var peer = listener.AcceptTcpClient();
                // Both inputs get matching values; the bytes sent must be the ones parsed from the
                // hex box.
                Find<TextBox>(form, "InputDataHex").Text = "48 00 69";
                Find<TextBox>(form, "InputDataAscii").Text = "H.i";

                Item<ToolStripItem>(form, "ButtonSend").PerformClick();
                var bytes = new byte[3];
                // The timeout keeps a missing send from hanging the test.
                peer.GetStream().ReadTimeout = 5000;
                Assert.Equal(3, peer.GetStream().Read(bytes, 0, 3));

                Assert.Equal(new byte[] { 0x48, 0x00, 0x69 }, bytes);
                WaitFor(() => Find<TextBox>(form, "OutputSentHex").Text == "48 00 69");
                Assert.Equal("H.i", Find<TextBox>(form, "OutputSentAscii").Text);
                // After sending, both input boxes must be empty.
                Assert.Equal("", Find<TextBox>(form, "InputDataHex").Text + Find<TextBox>(form, "InputDataAscii").Text);
                listener.Stop();
            }
        }

        [Fact]
        public void ReceivedBytesShowAsHexAndAsciiWithZeroAsDot()
        {
            var listener = Listen();

            using (var form = Open())
            {
                Connect(form, PortOf(listener));
                // Eleven bytes with a zero in the middle; the ASCII view must render the zero as a
                // dot.
                var data = new byte[] { 0x48, 0x65, 0x6C, 0x6C, 0x6F, 0x00, 0x57, 0x6F, 0x72, 0x6C, 0x64 };
                listener.AcceptTcpClient().GetStream().Write(data, 0, data.Length);

                WaitFor(() => Find<TextBox>(form, "OutputReceivedHex").Text == "48 65 6C 6C 6F 00 57 6F 72 6C 64");
                WaitFor(() => Find<TextBox>(form, "OutputReceivedAscii").Text == "Hello.World");
                listener.Stop();
            }
        }

        [Fact]
        public async Task UseSslStartsTlsHandshakeAndReportsItsFailure()
        {
            var listener = Listen();
            // AcceptTcpClient blocks, so the peer runs on a pool thread while the test thread
            // drives the form; it returns the first byte the form sends.
            var firstByte = Task.Run(() =>
            {
                using (var peer = listener.AcceptTcpClient())
                    return peer.GetStream().ReadByte();
            });

            using (var form = Open())
            {
                Item<ToolStripCheckBox>(form, "InputUseSsl").CheckBox.Checked = true;

                // The peer reads one byte and closes without answering, so the TLS handshake fails
                // and exactly one dialog reports it.
                Assert.Equal(1, CloseDialogs(form, () => Connect(form, PortOf(listener))));
                // 0x16 is the TLS handshake record type, the byte a client's first TLS record
                // begins with.
                Assert.Equal(0x16, await firstByte);
                Assert.Equal("Disconnected.", Status(form));
                listener.Stop();
            }
        }

        [Fact]
        public void InputHexAndAsciiFollowEachOther()
        {
            using (var form = Open())
            {
                var hex = Find<TextBox>(form, "InputDataHex");
                var ascii = Find<TextBox>(form, "InputDataAscii");

                // Focus decides which box is the source: editing the focused ASCII box rewrites
                // the hex box, and the other way round.
                ascii.Focus();
                WaitFor(() => ascii.Focused);
                ascii.Text = "Hi";
                Assert.Equal("48 69", hex.Text);

                hex.Focus();
                WaitFor(() => hex.Focused);
                // The zero byte in hex appears as a dot in the ASCII box.
                hex.Text = "48 69 00";
                Assert.Equal("Hi.", ascii.Text);

                // Invalid hex goes into the focused box; once focus moves to the ASCII box, the
                // hex box is rewritten from the ASCII text, giving back "48 69 00".
                hex.Text = "4869zz4";
                ascii.Focus();
                WaitFor(() => hex.Text == "48 69 00");
            }
        }

        [Fact]
        public void ClearEmptiesSentAndReceivedOnly()
        {
            using (var form = Open())
            {
                var outputs = new[] { "OutputSentHex", "OutputSentAscii", "OutputReceivedHex", "OutputReceivedAscii" }.Select(name => Find<TextBox>(form, name)).ToList();
                // Every output box and one input box get text, so the test can tell which ones
                // Clear empties.
                outputs.ForEach(box => box.Text = "41");
                Find<TextBox>(form, "InputDataHex").Text = "41";

                Item<ToolStripItem>(form, "ButtonClear").PerformClick();

                Assert.All(outputs, box => Assert.Equal("", box.Text));
                Assert.Equal("41", Find<TextBox>(form, "InputDataHex").Text);
            }
        }

        [Fact]
        public void HeaderSplitterMovesEveryPaneSplit()
        {
            using (var form = Open())
            {
                // Calls the splitter-moving handler directly with a split position of 403 instead
                // of dragging; each pane split below must then sit at 400.
                Find<SplitContainer>(form, "SplitContainerHeader").OnSplitterMoving(new SplitterCancelEventArgs(0, 0, 403, 0));

                foreach (var name in new[] { "SplitContainerInputData", "SplitContainerSent", "SplitContainerReceived" })
                    Assert.Equal(400, Find<SplitContainer>(form, name).SplitterDistance);
            }
        }
    }
}
