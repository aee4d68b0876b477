using System;

namespace IPSCServerControl
{
    public class UserListe
    {
        
        public int Nr { get; set; }
        public long Floor { get; set; }
        public string Hardware  { get; set; }
        public int Type { get; set; }
        public string Call  { get; set; }
        public int DMR_ID  { get; set; }
        public int Dest  { get; set; }
        public int Via  { get; set; }
        public string TIME  { get; set; }
        public int Slot  { get; set; }
        public double RSSI  { get; set; }
        public double BER  { get; set; }
        public double DURATION { get; set; }
    }
    
    public class MasterRepeater
    {
        public int Nr { get; set; }
        public int Type { get; set; }
        public string Conn { get; set; }
        public string Call { get; set; }
        public int DMR_ID { get; set; }

        public int[] TS1_TG_ID { get; set; }
        public string TS1_TG { get; set; }
        public string TS1 { get; set; }

        public int[] TS2_TG_ID { get; set; }
        public string TS2_TG { get; set; }
        public string TS2 { get; set; }

        public string ONLINE { get; set; }

        public int REFL_TIMER { get; set; }
        public int REFL_USER { get; set; }
        public int TG9HOLD_TIMER { get; set; }

        public string IPADDR { get; set; }
        public int PORT { get; set; }
        public string PASSWORT { get; set; }
    }
}
