/*
 * Runs a small TCP terminal that works either as a client connecting to a remote endpoint or as a
 * server listening on a port, showing the bytes of each connection as hex and ASCII. The
 * Start/Stop button calls OnStatusChanging, opens or closes the socket, then calls
 * OnStatusChanged, which sets IsStarted and updates the toolbar and status bar. Reads and accepts
 * finish on thread-pool threads through callbacks that check IsStarted and use Invoke to touch
 * controls. The hex and ASCII input boxes mirror each other, and Send always writes the bytes
 * decoded from the hex box.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Net.Sockets;
using System.Windows.Forms;

namespace TcpTerminal
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Used only in server mode, and kept so that Stop can end listening.
        /// </summary>
        TcpListener Listener;
        /// <summary>
        /// The current connection; BeginReadFromClient closes the previous one, so a newly accepted
        /// client replaces the old one.
        /// </summary>
        TcpClient Client;
        /// <summary>
        /// The stream used for sends and for spotting a stale read: either the NetworkStream itself
        /// or an SslStream wrapped around it.
        /// </summary>
        System.IO.Stream Stream;
        ConnectionType ConnType;

        /// <summary>
        /// Set before any socket work starts or stops, so callbacks that finish late return early
        /// instead of updating the form.
        /// </summary>
        private bool IsStarted { get; set; }

        /// <summary>
        /// Gives lambdas a concrete delegate type so they can be passed to Control.Invoke.
        /// </summary>
        private delegate void UpdateControlsDelegate();

        /// <summary>
        /// Returns null when no network is available; otherwise returns only the IPv4 addresses the
        /// DNS lookup of the local host name gives.
        /// </summary>
        private static System.Net.IPAddress[] GetLocalIPAddresses()
        {
            if (!NetworkInterface.GetIsNetworkAvailable())
                return null;

            var host = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
            var ips = new List<System.Net.IPAddress>();

            foreach (var ip in host.AddressList)
            {
                if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    ips.Add(ip);
            }
            return ips.ToArray();
        }
        /// <summary>
        /// Passing -1 as length means the whole array. For bytes 0x48 0x69, BitConverter gives
        /// "48-69", which becomes "48 69".
        /// </summary>
        private string EncodeHex(byte[] data, int index = 0, int length = -1)
        {
            if (length == -1)
                length = data.Length;

            return BitConverter.ToString(data, index, length).Replace('-', ' ');
        }
        /// <summary>
        /// Spaces are removed first, so "4142 43" is read as the pairs "41", "42", "43". An odd
        /// trailing character is dropped because the array holds Length / 2 bytes. A pair with any
        /// non-hex character becomes 0: "4G41" gives 00 41.
        /// </summary>
        private byte[] DecodeHex(string value)
        {
            var data = value.Replace(" ", "");
            var bytes = new byte[data.Length / 2];

            for (int i = 0; i + 1 < data.Length; i += 2)
            {
                var isInvalid = false;
                var sub = data.Substring(i, 2);

                for (int j = 0; j < sub.Length; j++)
                {
                    var c = sub[j];

                    if (c >= '0' && c <= '9')
                        continue;

                    if (c >= 'A' && c <= 'F')
                        continue;

                    if (c >= 'a' && c <= 'f')
                        continue;

                    isInvalid = true;
                    break;
                }

                if (isInvalid)
                    bytes[i / 2] = 0;
                else
                    bytes[i / 2] = Convert.ToByte(data.Substring(i, 2), 16);
            }
            return bytes;
        }
        private string EncodeAscii(byte[] data, int index = 0, int length = -1)
        {
            if (length == -1)
                length = data.Length;

            var value = new System.Text.StringBuilder(length);

            // A zero byte shows as '.', and every other byte goes through Encoding.ASCII, which
            // turns bytes above 0x7F into '?'. For example, 48 69 00 becomes "Hi.".
            for (int i = index; i < index + length; i++)
            {
                if (data[i] == 0)
                    value.Append('.');
                else
                    value.Append(System.Text.Encoding.ASCII.GetString(data, i, 1));
            }
            return value.ToString();
        }
        private byte[] DecodeAscii(string value)
        {
            return System.Text.Encoding.ASCII.GetBytes(value);
        }
        public FormMain()
        {
            InitializeComponent();

            var asm = System.Reflection.Assembly.GetExecutingAssembly();
            var asmName = asm.GetName();

            // Replaces the designer caption with the assembly name and version.
            Text = $"{asmName.Name} v{asmName.Version}";
        }
        private void FormMain_Load(object sender, EventArgs e)
        {
            // Setting this raises SelectedIndexChanged, which picks the client connection type and
            // labels the button before any click.
            InputType.SelectedIndex = 0;

            var ips = GetLocalIPAddresses();

            if (ips == null)
            {
                OutputLocalAddress.Text = "127.0.0.1";
            }
            else
            {
                // Lists every local IPv4 address, separated by "; ". If there are none, the box is
                // left empty.
                var ip = new System.Text.StringBuilder(1024);

                foreach (var item in ips)
                {
                    if (ip.Length > 0)
                        ip.Append("; ");

                    ip.Append(item.ToString());
                }
                OutputLocalAddress.Text = ip.ToString();
            }
        }
        private void ButtonStartStop_Click(object sender, EventArgs e)
        {
            // Both branches follow the same order: OnStatusChanging first, so IsStarted is already
            // correct for any callback, then the socket work, then OnStatusChanged. Any exception,
            // such as a bad port number, a refused connection or a failed SSL handshake, resets
            // the form to stopped and shows the message.
            switch (ConnType)
            {
                case ConnectionType.Client:
                    try
                    {
                        if (!IsStarted)
                        {
                            OnStatusChanging(true);

                            // This TcpClient constructor connects synchronously, so the UI thread
                            // blocks until the connection succeeds or fails.
                            var client = new TcpClient(InputRemoteAddress.Text, Convert.ToInt32(InputPort.Text));
                            OnStatusChanged(true);
                            BeginReadFromClient(client, InputUseSsl.Checked, InputRemoteAddress.Text);
                        }
                        else
                        {
                            OnStatusChanging(false);

                            // IsStarted is already false here, so the pending ReadCallback returns
                            // without touching the form.
                            Client.Close();
                            Client = null;
                            OnStatusChanged(false);
                        }
                    }
                    catch (Exception ex)
                    {
                        OnStatusChanged(false);
                        MessageBox.Show(ex.Message);
                    }
                    break;
                case ConnectionType.Server:
                    try
                    {
                        if (!IsStarted)
                        {
                            OnStatusChanging(true);

                            // Listens on every IPv4 interface. The accept callback then keeps
                            // itself going until Stop.
                            Listener = new TcpListener(System.Net.IPAddress.Any, int.Parse(InputPort.Text));
                            Listener.Start();
                            Listener.BeginAcceptTcpClient(AcceptTcpClientCallback, null);
                            OnStatusChanged(true);
                        }
                        else
                        {
                            OnStatusChanging(false);

                            Listener.Stop();
                            Stream?.Close();
                            OnStatusChanged(false);
                        }
                    }
                    catch (Exception ex)
                    {
                        OnStatusChanged(false);
                        MessageBox.Show(ex.Message);
                    }
                    break;
            }
        }
        private void ButtonClear_Click(object sender, EventArgs e)
        {
            OutputSentHex.Text = "";
            OutputSentAscii.Text = "";
            OutputReceivedHex.Text = "";
            OutputReceivedAscii.Text = "";
        }

        /// <summary>
        /// When starting, this clears references left from an earlier session. On the UI thread,
        /// DoEvents lets the status text paint before a blocking connect.
        /// </summary>
        private void OnStatusChanging(bool started)
        {
            IsStarted = started;
            
            if (started)
            {
                Client = null;
                Stream = null;
            }

            var UpdateControls = new UpdateControlsDelegate(() =>
            {
                switch (ConnType)
                {
                    case ConnectionType.Client:
                        StatusLabel.Text = (started) ? "Connecting..." : "Disconnecting...";
                        break;
                    case ConnectionType.Server:
                        StatusLabel.Text = (started) ? "Server is starting..." : "Server is stopping...";
                        break;
                }
            });

            if (InvokeRequired)
            {
                Invoke(UpdateControls);
            }
            else
            {
                UpdateControls();
                Application.DoEvents();
            }
        }
        /// <summary>
        /// In server mode, clientConnected separates "a peer is attached" from "listening only",
        /// and Send is enabled only when a peer is attached. The final Checked assignment applies
        /// in both modes, and the type, address and port inputs stay locked while started.
        /// </summary>
        private void OnStatusChanged(bool started, bool clientConnected = false)
        {
            IsStarted = started;
            
            if (!started)
            {
                Client = null;
                Stream = null;
            }

            var UpdateControls = new UpdateControlsDelegate(() =>
            {
                switch (ConnType)
                {
                    case ConnectionType.Client:
                        StatusLabel.Text = (started) ? "Connected." : "Disconnected.";
                        ButtonStartStop.Text = (started) ? "Disconnect" : "Connect";
                        InputUseSsl.Enabled = !started;
                        ButtonSend.Enabled = started;
                        break;
                    case ConnectionType.Server:
                        if (clientConnected)
                        {
                            StatusLabel.Text = "Connected.";
                            ButtonStartStop.Text = "Stop";
                        }
                        else if (started)
                        {
                            StatusLabel.Text = "Waiting for a connection.";
                            ButtonStartStop.Text = "Stop";
                            ButtonStartStop.Checked = true;
                        }
                        else
                        {
                            StatusLabel.Text = "Disconnected.";
                            ButtonStartStop.Text = "Start";
                        }
                        ButtonSend.Enabled = clientConnected;
                        break;
                }
                InputType.Enabled =
                InputRemoteAddress.Enabled =
                InputPort.Enabled = !started;

                ButtonStartStop.Checked = started;
            });

            if (InvokeRequired)
            {
                Invoke(UpdateControls);
            }
            else
            {
                UpdateControls();
                Application.DoEvents();
            }
        }
        /// <summary>
        /// A client that loses its connection goes fully back to stopped. A server goes back to
        /// waiting, with the listener still running.
        /// </summary>
        private void OnDisconnected()
        {
            Client = null;
            Stream = null;
            switch (ConnType)
            {
                case ConnectionType.Client:
                    {
                        OnStatusChanged(false);
                        break;
                    }
                case ConnectionType.Server:
                    {
                        OnStatusChanged(true);
                        break;
                    }
            }
        }
        /// <summary>
        /// The hostname is used only for SSL authentication, which runs synchronously before the
        /// first read. The read state carries the stream and its 1024-byte buffer, so each callback
        /// continues on the stream that started it, even after Stream is reassigned.
        /// </summary>
        private void BeginReadFromClient(TcpClient client, bool useSsl, string hostname = "")
        {
            Stream = null;
            Client?.Close();
            Client = client;

            try
            {
                Stream = Client.GetStream();

                if (useSsl)
                {
                    var auth = new SslStream(Stream);
                    auth.AuthenticateAsClient(hostname);
                    Stream = auth;
                }
                var buffer = new byte[1024];
                Stream.BeginRead(buffer, 0, buffer.Length, ReadCallback, Tuple.Create(Stream, buffer));
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Returns at once when stopped, which also stops the accept loop. Otherwise the finally
        /// block arms the next accept, so a later client can connect and replace the current one. A
        /// connection-reset error during accept is ignored.
        /// </summary>
        private void AcceptTcpClientCallback(IAsyncResult asyncResult)
        {
            if (!IsStarted)
                return;

            try
            {
                var client = Listener.EndAcceptTcpClient(asyncResult);
                OnStatusChanged(true, true);
                BeginReadFromClient(client, false);
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                if (ex.SocketErrorCode != SocketError.ConnectionReset)
                    throw;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Listener.BeginAcceptTcpClient(AcceptTcpClientCallback, null);
            }
        }
        private void ReadCallback(IAsyncResult asyncResult)
        {
            if (!IsStarted)
                return;

            // A failed EndRead leaves byteCount at 0, and that is handled the same way as the peer
            // closing.
            var state = asyncResult.AsyncState as Tuple<System.IO.Stream, byte[]>;
            var buffer = state.Item2;
            int byteCount = 0;

            try
            {
                byteCount = state.Item1.EndRead(asyncResult);
            }
            catch (System.IO.IOException)
            {
            }
            catch (Exception)
            {
            }

            if (byteCount > 0)
            {
                Invoke(new UpdateControlsDelegate(() =>
                {
                    // A space goes before each new chunk, so successive hex chunks read as one
                    // continuous sequence of bytes.
                    OutputReceivedHex.AppendText(((OutputReceivedHex.Text.Length > 0) ? " " : "") + EncodeHex(buffer, 0, byteCount));
                    OutputReceivedAscii.AppendText(EncodeAscii(buffer, 0, byteCount));
                }));

                // Reuses the same buffer and state. This is safe because the display text was
                // built synchronously by the Invoke above.
                state.Item1.BeginRead(buffer, 0, buffer.Length, ReadCallback, state);
            }
            else if (state.Item1 == Stream)
            {
                // Only the stream that is still current reports a disconnect. A stream already
                // replaced by a newer accepted client ends silently.
                OnDisconnected();
            }
        }
        private void WriteCallback(IAsyncResult asyncResult)
        {
            // The sent array comes back as the async state, so the logged bytes are exactly the
            // bytes passed to BeginWrite.
            var data = asyncResult.AsyncState as byte[];

            try
            {
                Stream.EndWrite(asyncResult);
            }
            catch (System.IO.IOException)
            {
            }

            Invoke(new UpdateControlsDelegate(() =>
            {
                InputDataHex.Text = "";
                InputDataAscii.Text = "";

                OutputSentHex.AppendText(((OutputSentHex.Text.Length > 0) ? " " : "") + EncodeHex(data, 0, -1));
                OutputSentAscii.AppendText(EncodeAscii(data, 0, -1));
            }));
        }
        private void InputType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The connection type changes only while stopped. SSL stays available only in client
            // mode, because the server path never wraps the stream.
            if (!IsStarted)
                switch (InputType.Text)
                {
                    case "Server":
                        ConnType = ConnectionType.Server;
                        ButtonStartStop.Text = "Start";
                        break;
                    case "Client":
                        ConnType = ConnectionType.Client;
                        ButtonStartStop.Text = "Connect";
                        break;
                }
            InputUseSsl.Enabled = ConnType == ConnectionType.Client;
        }
        private void InputDataHex_TextChanged(object sender, EventArgs e)
        {
            // The Focused check keeps the two boxes from updating each other in a loop: the
            // programmatic change to the ASCII box raises its TextChanged, but that box is not
            // focused, so it writes nothing back.
            if (InputDataHex.Focused)
            {
                var bytes = DecodeHex(InputDataHex.Text);
                InputDataAscii.Text = EncodeAscii(bytes);
            }
        }
        private void InputDataAscii_TextChanged(object sender, EventArgs e)
        {
            if (InputDataAscii.Focused)
            {
                var bytes = DecodeAscii(InputDataAscii.Text);
                InputDataHex.Text = EncodeHex(bytes);
            }
        }

        private void ButtonSend_Click(object sender, EventArgs e)
        {
            // Sends the hex box contents, which the ASCII box keeps in sync. When there is no
            // stream, nothing is sent.
            var bytes = DecodeHex(InputDataHex.Text);
            Stream?.BeginWrite(bytes, 0, bytes.Length, WriteCallback, bytes);
        }

        private void InputDataHex_Leave(object sender, EventArgs e)
        {
            // Rewrites the text in canonical form when focus leaves, so "4142 4" becomes "41 42",
            // and invalid pairs show as "00".
            var bytes = DecodeHex(InputDataHex.Text);
            InputDataHex.Text = EncodeHex(bytes);
        }

        private void SplitContainerHeader_SplitterMoving(object sender, SplitterCancelEventArgs e)
        {
            // Applies one distance to all three hex/ASCII splitters, so their columns stay aligned
            // under the Hex and ASCII header captions.
            var distance = e.SplitX - 3;

            SplitContainerSent.SplitterDistance = SplitContainerReceived.SplitterDistance = distance;
            SplitContainerInputData.SplitterDistance = distance;
        }
    }
}
