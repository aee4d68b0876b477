/*
 * Declares plain data records made only of public get/set auto-properties: there are no
 * constructors, methods, validation or properties typed as another of these classes. Each object
 * starts with zero numbers and null strings and arrays until a caller fills it. Any value can be
 * overwritten at any time, so code that reads these objects must handle null strings and arrays
 * and must check ranges itself.
 */
using System;

namespace IPSCServerControl
{
    /// <summary>
    /// Floor is declared long while every other whole-number member is int, and TIME is a string,
    /// so no date parsing or time ordering happens in this type.
    /// </summary>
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
        /// <summary>
        /// RSSI, BER and DURATION default to 0.0, which cannot be told apart from a stored zero.
        /// </summary>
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

        /// <summary>
        /// For both TS1 and TS2 the int array and the two strings are set independently; nothing
        /// here keeps them consistent, and each array is null until assigned.
        /// </summary>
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

        /// <summary>
        /// PORT is 0 and IPADDR and PASSWORT are null until a caller sets them.
        /// </summary>
        public string IPADDR { get; set; }
        public int PORT { get; set; }
        public string PASSWORT { get; set; }
    }

    /// <summary>
    /// The five values are independent; IP_NAME is not derived from IP or NAME, so whoever builds
    /// the object must set it.
    /// </summary>
    public class ComboParamater
    {
        public string KEY { get; set; }
        public string IP { get; set; }
        public string NAME { get; set; }
        public int ID { get; set; }
        public string IP_NAME { get; set; }
    }

    /// <summary>
    /// Every member except MAPtext is an int with no range enforced, so fields such as MAPon and
    /// the three MAPAllow values accept any integer.
    /// </summary>
    public class MAPGroup
    {
        public int Nr { get; set; }
        public int MAPgrp { get; set; }
        public int MAPslot { get; set; }
        public int MAPrefl { get; set; }
        public int MAPon { get; set; }
        public string MAPtext { get; set; }
        public int MAPAllow1 { get; set; }
        public int MAPAllow2 { get; set; }
        public int MAPAllow3 { get; set; }
    }

    public class Matrix
    {
        public int Nr { get; set; }
        public int ID { get; set; }
        public string Call { get; set; }
        /// <summary>
        /// TG_ID is null until assigned, so readers must check it before indexing.
        /// </summary>
        public int[] TG_ID { get; set; }
        public int ServerNr { get; set; }
    }

    /// <summary>
    /// The three timer values are plain ints with no unit or lower bound enforced here.
    /// </summary>
    public class TalkGroups
    {
        public int Nr { get; set; }
        public int ID { get; set; }
        public int GrpNr { get; set; }
        public string Name { get; set; }
        public int TimeoutTimer { get; set; }
        public int Holdtimer { get; set; }
        public int Demandtimer { get; set; }
        public int LID { get; set; }
        public int Bridge { get; set; }
    }

    public class DongleListe
    {
        public int Lfdnr { get; set; }
        public string Call { get; set; }
        public int DMR_ID { get; set; }
        public string Version { get; set; }
        public int TS { get; set; }
        public int TG { get; set; }
        public string IP { get; set; }
    }

    /// <summary>
    /// TS1_FIX and TS2_FIX are ints rather than bools, so any integer can be stored in them.
    /// </summary>
    public class Info
    {
        public int MONITOR { get; set; }
        public int DMR_ID { get; set; }
        public string RPTR_CALL { get; set; }
        public int REFLECTOR { get; set; }
        public int INDEX { get; set; }
        public int TS1_FIX { get; set; }
        public int TS2_FIX { get; set; }
        public string RPTR_IP { get; set; }
    }

    /// <summary>
    /// SourceType is free text with no fixed set of allowed values enforced by this class.
    /// </summary>
    public class SMSMessage
    {
        public int Nr { get; set; }
        public string SourceType { get; set; }
        public int ID_Souce { get; set; }
        public int ID_Destination { get; set; }
        public int ID_ViaRPTR { get; set; }
        public string SMSText { get; set; }
        public string SourceCall { get; set; }
    }

    public class GPSMessage
    {
        public int Nr { get; set; }
        public int GPS_SouceID { get; set; }
        public string GPS_SouceCall { get; set; }
        public int GPS_ViaRPTR { get; set; }
        /// <summary>
        /// Position, speed and heading are held as strings, so numeric parsing and format checks
        /// fall to the code that reads them.
        /// </summary>
        public string GPSlat { get; set; }
        public string GPSlon { get; set; }
        public string GPSspeed { get; set; }
        public string GPSheading { get; set; }
        public string SourceType { get; set; }
    }
}
