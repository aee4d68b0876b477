// Plain stand-in for the IPSC2 DMR server, which cannot be had here: a console program that takes
// IPSC-Server-Control's UDP requests on 127.0.0.1 and answers them in the reply layouts that the program
// reads (MainFrm.SetTextBox and MainFrm.DecodeMessage). It routes no DMR traffic. It keeps in memory what
// the program sends (settings, e-mail, repeaters, MAP entries, talk groups, matrices); its starting data
// comes from a plain text file (ipsc2-data.txt beside this file is an example).
// Start: mono ipsc2.exe DATAFILE [PORT]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Ipsc2StandIn
{
    public class Ipsc2Server
    {
        // the order in which BASIS carries the settings
        static readonly string[] Basis = { "master_id", "country_id", "partner_id", "partner_id2", "database", "mmdvm_dmo", "rptr",
            "master_repeater_port", "peer_repeater_port", "web_server_port", "hotspot_server", "master_repeater", "peer_repeater",
            "hotspot_ts1", "interlink", "peer_password", "plus_ip", "language", "gps_ip", "gps_user", "gps_password", "gps_port",
            "dapnet_txgroup", "dapnet_ip", "default_user_id" };

        readonly UdpClient udp;
        readonly Dictionary<string, string> settings = new Dictionary<string, string>();
        readonly Dictionary<string, List<string[]>> lists = new Dictionary<string, List<string[]>>();
        readonly Dictionary<string, List<string>> repeaters = new Dictionary<string, List<string>> { { "M", new List<string>() }, { "S", new List<string>() } };
        readonly List<string> map = new List<string>();
        readonly List<string>[] talkgroups = { null, new List<string>(), new List<string>() };
        readonly List<string>[] matrix = { null, new List<string>(), new List<string>() };
        IPEndPoint client;
        volatile bool infoPoll;
        int audioBurst;
        readonly Timer infoTimer;

        public Ipsc2Server(string dataFile, int port)
        {
            foreach (string name in new[] { "reflector", "dongle", "user", "info", "sms", "gps", "txtm", "audio" })
                lists[name] = new List<string[]>();
            foreach (string line in File.ReadAllLines(dataFile))
            {
                int eq = line.IndexOf('=');
                if (line.StartsWith("#") || eq < 0) continue;
                string key = line.Substring(0, eq).Trim(), value = line.Substring(eq + 1).Trim();
                if (lists.ContainsKey(key)) lists[key].Add(value.Split('|'));
                else settings[key] = value;
            }
            udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            infoTimer = new Timer(delegate { lock (settings) if (infoPoll) SendInfo(); }, null, 5000, 5000);
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 1 ? int.Parse(args[1]) : 8880;
            Ipsc2Server server = new Ipsc2Server(args.Length > 0 ? args[0] : "ipsc2-data.txt", port);
            Console.WriteLine("IPSC2 server stand-in on 127.0.0.1:" + port);
            server.Run();
        }

        public void Start()
        {
            Thread t = new Thread(Run);
            t.IsBackground = true;
            t.Start();
        }

        public void Stop()
        {
            udp.Close();
        }

        public void Run()
        {
            IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
            while (true)
            {
                string request;
                try
                {
                    request = Encoding.UTF8.GetString(udp.Receive(ref from));
                }
                catch (SocketException) { continue; }
                // closed by Stop: UdpClient throws NullReferenceException when that happens as Receive starts
                catch (Exception exc) when (exc is ObjectDisposedException || exc is NullReferenceException) { return; }
                Console.WriteLine(request);
                try
                {
                    lock (settings) Handle(request, from);
                }
                catch (Exception exc)
                {
                    Console.WriteLine("not understood: " + exc.Message);
                }
            }
        }

        void Handle(string request, IPEndPoint from)
        {
            string[] f = request.Split('@');
            if (f[0] == "LOGIN")
            {
                if (f[2] != settings["password"]) { Send(from, "FATAL password not correct"); return; }
                client = from;
                Send(from, LoginOk());
                return;
            }
            if (client == null || !client.Equals(from)) return;    // not logged in
            switch (f[0])
            {
                case "LOGOUT": client = null; infoPoll = false; audioBurst++; break;
                case "RESTART": Console.WriteLine("restart asked for: the stand-in keeps running"); break;
                case "PING": Send(from, "PONG OK REG"); break;
                case "REFL": SendList("reflector", (n, r) => "REFL OK" + Now() + n.ToString("D4") + Num(r[0], 4) + Text(r[1], 30)); break;
                case "DONGLE":
                    SendList("dongle", (n, d) => "DONGLE OK" + Now() + n.ToString("D3") + Text(d[0], 6) + Num(d[1], 7) + Text(d[2], 8)
                        + Num(d[3], 1) + Num(d[4], 4) + Text(d[5], 20));
                    break;
                case "USER":
                    SendList("user", (n, u) => "USER OK" + Now() + n.ToString("D3") + Num(u[0], 2) + Text(u[1], 8) + Num(u[2], 7)
                        + Num(u[3], 7) + Num(u[4], 6) + Text(u[5], 14) + Num(u[6], 1) + Num(u[7], 4) + Num(u[8], 4) + Num(u[9], 12)
                        + Num(u[10], 12) + Text(u[11], 3));
                    break;
                case "GPS": SendList("gps", (n, g) => "GPS OK" + Now() + n.ToString("D3") + "@" + string.Join("@", g)); break;
                case "SMS":
                    SendList("sms", (n, s) => "SMS OK" + Now() + n.ToString("D3") + "@" + string.Join("@", s));
                    // messages that arrive now are pushed, then stand in the list
                    foreach (string[] t in lists["txtm"])
                    {
                        Send(from, "TXTM OK" + Now() + " " + string.Join("@", t));
                        lists["sms"].Add(new[] { DateTime.Now.ToString("yyyyMMddHHmmss"), t[1], t[3], "", t[2], t[4] });
                    }
                    lists["txtm"].Clear();
                    break;
                case "INFO": infoPoll = true; SendInfo(); infoTimer.Change(5000, 5000); break;
                case "INFOSTOP": infoPoll = false; break;
                case "RPM":
                case "RPS":
                    string table = f[0].Substring(2);
                    for (int i = 0; i < repeaters[table].Count; i++) Send(from, f[0] + " OK" + Now() + (i + 1).ToString("D3") + repeaters[table][i]);
                    Send(from, f[0] + " OK" + Now() + "999");
                    break;
                case "ROUTING":
                    // ROUTING@table@clientId@oldDmrId@record, the record as RPM OK / RPS OK carry it
                    string record = request.Substring(f[0].Length + f[1].Length + f[2].Length + f[3].Length + 4);
                    List<string> list = repeaters[f[1].Substring(f[1].Length - 1)];
                    int at = list.FindIndex(r => int.Parse(r.Substring(10, 7)) == int.Parse(f[3]));
                    if (f[1].StartsWith("L")) { if (at >= 0) list.RemoveAt(at); }
                    else if (at >= 0) list[at] = record;
                    else list.Add(record);
                    break;
                case "RELINK":
                    List<string> rpts = repeaters[f[1]];
                    int r2 = rpts.FindIndex(r => int.Parse(r.Substring(10, 7)) == int.Parse(f[2]));
                    if (r2 >= 0) rpts[r2] = rpts[r2].Substring(0, 62) + Num(f[3], 4) + rpts[r2].Substring(66);
                    break;
                case "MAP":
                    for (int i = 0; i < map.Count; i++) Send(from, "MAP OK" + Now() + " " + (i + 1).ToString("D3") + map[i]);
                    break;
                case "MAPSET": Put(map, int.Parse(f[1]), f.Length > 3 ? Rest(request, 3) : null); break;
                case "TGL":
                    for (int ts = 1; ts <= 2; ts++)
                    {
                        string head = "TGL" + ts + " OK" + Now() + "  ";
                        Send(from, head + "000@0@@0@0@0");
                        for (int i = 0; i < talkgroups[ts].Count; i++) Send(from, head + (i + 1).ToString("D3") + talkgroups[ts][i]);
                        Send(from, head + "999@0@@0@0@0");
                    }
                    break;
                case "TGLSET": Put(talkgroups[int.Parse(f[1])], int.Parse(f[2]), Rest(request, 4)); break;
                case "MTX":
                    int slot = int.Parse(f[1]);
                    for (int i = 0; i < matrix[slot].Count; i++) Send(from, "MTX" + slot + " OK" + Now() + "  " + (i + 1).ToString("D3") + matrix[slot][i]);
                    break;
                case "MTXSET":
                    // one row a repeater: the row with the same ID is replaced
                    List<string> rows = matrix[int.Parse(f[1])];
                    Put(rows, rows.FindIndex(r => r.Split('@')[1] == f[4]) + 1, Rest(request, 4));
                    break;
                case "EMAIL":
                    string[] mail = Rest(request, 2).Substring(1).Split('§');
                    settings["email"] = mail[0];
                    settings["sysop_password"] = mail[1];
                    settings["server_name"] = mail[2];
                    break;
                case "CMD": Send(from, Command(Rest(request, 2).Substring(1))); break;
                case "AUDIO":
                    int burst = ++audioBurst;
                    if (f[1] != "0") new Thread(() => SendAudio(from, f[1], burst)) { IsBackground = true }.Start();
                    break;
                default:
                    if (request.StartsWith("BASIS?"))
                    {
                        string[] values = request.Split('?');
                        for (int i = 0; i < Basis.Length; i++) settings[Basis[i]] = values[i + 1];
                    }
                    break;
            }
        }

        // LOGIN OK, then the settings at the offsets that SetTextBox reads
        string LoginOk()
        {
            Func<string, string> s = k => settings.ContainsKey(k) ? settings[k] : "";
            string fixedPart = "    " + Num(s("master_id"), 7) + "   " + Num(s("country_id"), 5) + Num(s("master_repeater_port"), 5)
                + Num(s("peer_repeater_port"), 5) + Num(s("web_server_port"), 5) + Num(s("hotspot_server"), 1) + Num(s("master_repeater"), 1)
                + Num(s("peer_repeater"), 1) + Num(s("hotspot_ts1"), 1) + Num(s("interlink"), 1) + Text(s("peer_password"), 40)
                + Text(s("plus_ip"), 15) + Num(s("language"), 1);
            string[] rest = { "email", "sysop_password", "server_name", "gps_ip", "gps_user", "gps_password", "gps_port", "partner_id",
                              "database", "mmdvm_dmo", "rptr", "dapnet_txgroup", "dapnet_ip", "partner_id2", "default_user_id" };
            return "LOGIN OK" + fixedPart + string.Join("?", rest.Select(s));
        }

        string Command(string command)
        {
            string answer = "unknown command: " + command;
            if (command.Trim().ToLower() == "status")
                answer = "master " + repeaters["M"].Count + ", peer " + repeaters["S"].Count + ", MAP " + map.Count
                    + ", TG TS1 " + talkgroups[1].Count + ", TG TS2 " + talkgroups[2].Count;
            return "MSG" + Now() + Text(answer, 80);
        }

        void SendInfo()
        {
            IPEndPoint to = client;
            if (to == null) return;
            Send(to, "INFOCLEAR");
            foreach (string[] i in lists["info"])
                Send(to, "INFO" + Now() + "Monitor (" + i[0] + ") DMR-ID:" + i[1] + " (" + i[2] + ") REF:" + i[3] + " INDEX:" + i[4]
                    + " TS1O:" + i[5] + " REPIP:" + i[6]);
        }

        // a short burst: each audio line of the data file once, one every 60 ms (three AMBE frames)
        void SendAudio(IPEndPoint to, string reflector, int burst)
        {
            foreach (string[] a in lists["audio"])
            {
                if (burst != audioBurst) return;
                byte[] text = Encoding.UTF8.GetBytes("AMBE" + reflector + ": " + a[0] + "\0");
                byte[] ambe = Enumerable.Range(0, a[1].Length / 2).Select(i => Convert.ToByte(a[1].Substring(2 * i, 2), 16)).ToArray();
                byte[] data = text.Concat(ambe).ToArray();
                udp.Send(data, data.Length, to);
                Thread.Sleep(60);
            }
        }

        void SendList(string name, Func<int, string[], string> line)
        {
            for (int i = 0; i < lists[name].Count; i++) Send(client, line(i + 1, lists[name][i]));
        }

        // entry nr (1 ...) of a list is replaced, added, or (text null) deleted
        static void Put(List<string> list, int nr, string text)
        {
            if (text == null) { if (nr >= 1 && nr <= list.Count) list.RemoveAt(nr - 1); }
            else if (nr >= 1 && nr <= list.Count) list[nr - 1] = text;
            else list.Add(text);
        }

        // the request from its n-th '@' on, that '@' included
        static string Rest(string request, int n)
        {
            int at = -1;
            for (int i = 0; i < n; i++) at = request.IndexOf('@', at + 1);
            return request.Substring(at);
        }

        void Send(IPEndPoint to, string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            try { udp.Send(data, data.Length, to); }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        static string Now()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmss");
        }

        static string Num(string value, int width)
        {
            return long.Parse(value).ToString().PadLeft(width, '0');
        }

        static string Text(string value, int width)
        {
            return value.PadRight(width).Substring(0, width);
        }
    }
}
