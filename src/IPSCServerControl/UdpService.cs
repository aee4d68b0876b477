/*
 * Keeps one UDP socket, bound to a local address, that sends text requests to a master endpoint
 * and receives its replies. SendLOGIN, SendLOGOUT or SendRESTART must run first with a valid IP,
 * because they set that endpoint; until then every other Send call is dropped without notice.
 * StartServiceListen starts a background thread that reads datagrams until StopServiceListen
 * clears bUDPRunning and closes the socket. Each datagram raises AudioChanged or TextChanged on
 * that thread, not on the UI thread.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace IPSCServerControl
{
    public delegate void TextChangedEventHandlerUDP(object sender, TextChangedEventArgs e);
    public delegate void AudioChangedEventHandlerUDP(object sender, AudioChangedEventArgs e);

    /// <summary>
    /// UDP link to the IPSC2 master: one request a datagram, text replies and audio datagrams back.
    /// An audio datagram is "AMBE", its text, a 0 byte, then the AMBE frames (9 bytes each).
    /// </summary>
    public class UdpService
    {
        // the port that the IPSC2 server takes requests on
        public const int ServerPort = 8880;

        /// <summary>
        /// Stays false when binding fails in the constructor, so a listener started then leaves its
        /// loop at once.
        /// </summary>
        public bool bUDPRunning;

        /// <summary>
        /// Raised for each datagram that is not audio, with a count that starts at 1.
        /// </summary>
        public event TextChangedEventHandlerUDP TextChanged;
        public event AudioChangedEventHandlerUDP AudioChanged;

        UdpClient udp;
        /// <summary>
        /// Null until a login, logout or restart call gets an IP that parses; Send drops requests
        /// while it is null.
        /// </summary>
        IPEndPoint master;
        /// <summary>
        /// Only text datagrams that reach a TextChanged handler increase it, so datagrams that
        /// arrive before a handler is attached are not counted.
        /// </summary>
        long received;

        public UdpService(string ip, int port)
        {
            try
            {
                // A port already in use gives a SocketException, shown in a box, and udp stays
                // null. A malformed ip throws FormatException out of the constructor, because only
                // SocketException is caught.
                udp = new UdpClient(new IPEndPoint(IPAddress.Parse(ip), port));
                bUDPRunning = true;
            }
            catch (SocketException exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        public void StartServiceListen()
        {
            // A background thread, so a Receive that is still blocked does not keep the process
            // alive.
            Thread listen = new Thread(Listen);
            listen.IsBackground = true;
            listen.Start();
        }

        public void StopServiceListen()
        {
            // The flag is cleared before Close, so the exception that Close causes in the blocked
            // Receive ends the loop.
            bUDPRunning = false;
            if (udp != null) udp.Close();
        }

        void Listen()
        {
            // Any sender is accepted, because from is only filled in by Receive and is never
            // compared with master.
            IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
            while (bUDPRunning)
            {
                byte[] data;
                try
                {
                    data = udp.Receive(ref from);
                }
                catch (SocketException) { continue; }
                // closed by StopServiceListen: UdpClient throws NullReferenceException when that happens as Receive starts
                catch (Exception exc) when (exc is ObjectDisposedException || exc is NullReferenceException) { break; }

                // The first 0 byte splits text from frames. For "AMBE12: hi", a 0 byte, then 9
                // bytes: end is 10, the text is "12: hi" and 9 bytes follow. If there is no 0 byte
                // (end is -1), or the 0 byte sits before index 4, the datagram is treated as text.
                int end = Array.IndexOf(data, (byte)0);
                if (end >= 4 && Encoding.UTF8.GetString(data, 0, 4) == "AMBE")
                {
                    // Has length 0 when the 0 byte is the last byte.
                    byte[] ambe = new byte[data.Length - end - 1];
                    Array.Copy(data, end + 1, ambe, 0, ambe.Length);
                    if (AudioChanged != null) AudioChanged(this, new AudioChangedEventArgs(Encoding.UTF8.GetString(data, 4, end - 4), ambe));
                }
                else if (TextChanged != null)
                {
                    // The whole datagram is decoded, including any 0 bytes in it.
                    TextChanged(this, new TextChangedEventArgs(Encoding.UTF8.GetString(data), ++received));
                }
            }
        }

        void Send(string text)
        {
            if (master == null || udp == null) return;
            byte[] data = Encoding.UTF8.GetBytes(text);
            try
            {
                // No reply is awaited, and send errors are ignored. Callers learn the outcome only
                // through TextChanged.
                udp.Send(data, data.Length, master);
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        void SetMaster(string masterIp)
        {
            IPAddress ip;
            // An IP that does not parse leaves the previous master in place, or null.
            if (IPAddress.TryParse(masterIp, out ip)) master = new IPEndPoint(ip, ServerPort);
        }

        public void SendLOGIN(int clientId, string password, string masterIp, string version)
        {
            SetMaster(masterIp);
            Send("LOGIN@" + clientId + "@" + password + "@" + version);
        }

        public void SendLOGOUT(int clientId, string password, string masterIp)
        {
            SetMaster(masterIp);
            Send("LOGOUT@" + clientId + "@" + password);
        }

        public void SendRESTART(int clientId, string password, string masterIp)
        {
            SetMaster(masterIp);
            Send("RESTART@" + clientId + "@" + password);
        }

        public void SendPING() { Send("PING"); }
        public void SendReflRequest() { Send("REFL"); }
        public void SendUserRequest() { Send("USER"); }
        public void SendGPSRequest() { Send("GPS"); }
        public void SendSMSRequest() { Send("SMS"); }
        public void SendInfoPoll() { Send("INFO"); }
        public void SendInfoStop() { Send("INFOSTOP"); }
        public void SendMasterRepeaterRequest() { Send("RPM"); }
        public void SendClientRepeaterRequest() { Send("RPS"); }
        public void SendMAPRequest() { Send("MAP"); }
        public void SendDongleRequest() { Send("DONGLE"); }
        public void SendTalkgroupRequest() { Send("TGL"); }
        public void SendMatrixRequest(int ts) { Send("MTX@" + ts); }

        // text: "@tg@name@timeout@hold@demand@lid@bridge", the layout that TGL1 / TGL2 carry
        public void SendTalkgroups(int ts, int nr, int clientId, string text)
        {
            // text is appended without a separator, so it must begin with '@'. For example, ts 1,
            // nr 3, client 5 gives "TGLSET@1@3@5@100@...".
            Send("TGLSET@" + ts + "@" + nr + "@" + clientId + text);
        }

        // text: "@id@call@tg1@...@tg60@", the layout that MTX1 / MTX2 carry
        public void SendMatrix(int ts, int nr, int clientId, string text)
        {
            Send("MTXSET@" + ts + "@" + nr + "@" + clientId + text);
        }

        // text: "@grp@slot@refl@on@text@allow1@allow2@allow3"; an empty text deletes entry nr
        public void SendMAP(int nr, int clientId, string text)
        {
            // With an empty text, the datagram is just "MAPSET@nr@clientId".
            Send("MAPSET@" + nr + "@" + clientId + text);
        }

        public void SendEmail(int clientId, string text)
        {
            Send("EMAIL@" + clientId + "@" + text);
        }

        public void SendCommand(int clientId, string text)
        {
            Send("CMD@" + clientId + "@" + text);
        }

        // reflector 0 stops the audio
        public void SendAudio(int reflector)
        {
            Send("AUDIO@" + reflector);
        }

        // table "M" / "S" saves, "LM" / "LS" deletes the repeater that had oldDmrId (0: a new one);
        // the repeater goes as the fixed record that RPM OK / RPS OK carry from its type on
        public void SendRouting(string table, int clientId, MasterRepeater r, int oldDmrId)
        {
            // Flags: TS1 "ON" gives 1, "HYT" gives 2, anything else gives 0. Then come TS1 slots 5
            // and 6, TS2 slots 0 to 3 as four digits each, then TS2 on and online as 1 or 0, which
            // makes 27 characters.
            string flags = (r.TS1 == "ON" ? "1" : r.TS1 == "HYT" ? "2" : "0") + TG(r.TS1_TG_ID, 5) + TG(r.TS1_TG_ID, 6)
                + TG(r.TS2_TG_ID, 0) + TG(r.TS2_TG_ID, 1) + TG(r.TS2_TG_ID, 2) + TG(r.TS2_TG_ID, 3)
                + (r.TS2 == "ON" ? "1" : "0") + (r.ONLINE == "ONLINE" ? "1" : "0");
            // The IP is padded to 15 but not cut, so a longer string shifts every later field. The
            // password is padded or cut to exactly 40.
            string address = (r.IPADDR ?? "").PadRight(15) + r.PORT.ToString("D5") + (r.PASSWORT ?? "").PadRight(40).Substring(0, 40);
            // Type (2), call (8) and DMR ID (7) come first, so the ID sits at offsets 10 to 16.
            // For example, type 1, "DB0ABC", 262123 gives "01DB0ABC  0262123". D2 and D7 only pad
            // and never cut, so larger numbers widen the record.
            string record = r.Type.ToString("D2") + (r.Call ?? "").PadRight(8).Substring(0, 8) + r.DMR_ID.ToString("D7")
                + TG(r.TS1_TG_ID, 0) + TG(r.TS1_TG_ID, 1) + TG(r.TS1_TG_ID, 2) + TG(r.TS1_TG_ID, 3) + TG(r.TS1_TG_ID, 4)
                + TG(r.TS1_TG_ID, 7) + flags;
            // Tables ending in "M" put the address before the 3-digit timer. Every other table
            // takes the timer-first layout.
            if (table.EndsWith("M"))
                record += address + r.REFL_TIMER.ToString("D3");
            else
                record += r.REFL_TIMER.ToString("D3") + address;
            Send("ROUTING@" + table + "@" + clientId + "@" + oldDmrId + "@" + record + r.TG9HOLD_TIMER.ToString("D3") + r.REFL_USER);
        }

        static string TG(int[] tg, int i)
        {
            // Indexes past the end of the array give "0000". A null array throws here.
            return (i < tg.Length ? tg[i] : 0).ToString("D4");
        }

        public void SendRelink(string table, int dmrId, int reflector)
        {
            Send("RELINK@" + table + "@" + dmrId + "@" + reflector);
        }

        public void SendBASIS(int masterId, int countryId, int partnerId, int partnerId2, bool database, bool mmdvmDmo, bool rptr,
                              int masterRepeaterPort, int clientRepeaterPort, int webServerPort, bool dongleServer,
                              bool masterRepeater, bool clientRepeater, int dongleTs1, bool interlink, string clientPassword,
                              string plusIp, string language, string gpsIp, string gpsUser, string gpsPassword, int gpsPort,
                              string dapnetTxGroup, string dapnetIp, int defaultUserId)
        {
            // Always 25 values in this fixed order, with each bool sent as 1 or 0.
            object[] values = { masterId, countryId, partnerId, partnerId2, Bit(database), Bit(mmdvmDmo), Bit(rptr),
                                masterRepeaterPort, clientRepeaterPort, webServerPort, Bit(dongleServer),
                                Bit(masterRepeater), Bit(clientRepeater), dongleTs1, Bit(interlink), clientPassword,
                                plusIp, language, gpsIp, gpsUser, gpsPassword, gpsPort, dapnetTxGroup, dapnetIp, defaultUserId };
            Send("BASIS?" + string.Join("?", values));
        }

        static int Bit(bool b)
        {
            return b ? 1 : 0;
        }
    }
}
