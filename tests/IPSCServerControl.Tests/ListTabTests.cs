/*
 * Exercises the list tabs. Master and client repeaters and MAP groups are added, edited and
 * deleted through their dialogs, and the reloaded lists must show each change. The Dongle, User,
 * Info, SMS and GPS tabs must show the rows the server returns. Dialog input is registered with
 * Expect before the click or double click that opens the dialog. Lists are reloaded by Refresh or
 * by leaving a tab and coming back, and most checks wait on a list count before reading rows.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IPSCServerControl.Tests
{
    public class ListTabTests : FormTest
    {
        /// <summary>
        /// Runs once for the master table "M" and once for the client table "S"; both lists hold
        /// MasterRepeater items.
        /// </summary>
        [Theory]
        [InlineData("M", "tabPageMasterRepeater", "masterRepeaterBindingSource", "dataGridViewMasterRepeater_MouseDoubleClick")]
        [InlineData("S", "tabPageClientRepeater", "clientRepeaterBindingSource", "dataGridViewClientRepeater_MouseDoubleClick")]
        public void Repeater_tab_adds_edits_relinks_and_deletes_and_the_reloaded_list_shows_it(string table, string tab, string list, string doubleClick)
        {
            Login();
            Tab(tab);
            BindingSource repeaters = List(list);
            // A double click while the list is still empty; the final check of Messages shows it
            // raises no message.
            Call(form, doubleClick, null, null);
            NewRepeater(table, "DB0AAA", 262301);
            Click("buttonShowNew");
            // A new repeater shows as OFFLINE, since nothing has connected as it.
            Pump(() => repeaters.Count == 1 && ((MasterRepeater)repeaters[0]).ONLINE == "OFFLINE");
            MasterRepeater r = (MasterRepeater)repeaters[0];
            Assert.Equal(new object[] { "DB0AAA", 262301, "127.0.0.31", "ABCDEF", 15 }, new object[] { r.Call, r.DMR_ID, r.IPADDR, r.PASSWORT, r.REFL_TIMER });

            // This edit changes only the callsign; the relink in the next step changes the TS2
            // link.
            Expect(d => { Set(d, "textBoxRepeaterCall", "DB0BBB"); Press(d, "buttonSave"); });
            Call(form, doubleClick, null, null);
            Expect(d => { Set(d, "comboBoxTG2_REF", 4012); Press(d, "buttonRelink"); });
            Call(form, doubleClick, null, null);
            Click("buttonShowNew");
            // Reflector 4012 linked on TS2 appears in slot 3 of TS2_TG_ID and as "Refl. 4012" in
            // TS2_TG.
            Pump(() => repeaters.Count == 1 && ((MasterRepeater)repeaters[0]).TS2_TG_ID[3] == 4012);
            r = (MasterRepeater)repeaters[0];
            Assert.Equal(new object[] { "DB0BBB", 4012, "Refl. 4012" }, new object[] { r.Call, r.TS2_TG_ID[3], r.TS2_TG });

            Expect(d => Press(d, "buttonDelete"));
            Call(form, doubleClick, null, null);
            Click("buttonShowNew");
            Wait(300);
            Assert.Equal(0, repeaters.Count);
            Assert.Empty(Messages);
        }

        /// <summary>
        /// Registers the dialog input first and only then clicks New, which opens the MAP dialog;
        /// every MAP made here goes to reflector 4012.
        /// </summary>
        void NewMAP(int tg, string text)
        {
            Expect(d =>
            {
                Set(d, "numericTG", tg);
                Set(d, "textBoxText", text);
                Set(d, "comboBoxREF", 4012);
                Press(d, "buttonSave");
            });
            Click("buttonNew");
        }

        /// <summary>
        /// Leaving the tab and coming back reloads the MAP list; the wait ends once the list holds
        /// count rows.
        /// </summary>
        void ReloadMAP(int count)
        {
            Tab("tabPageSystem");
            Tab("tabPageMAP");
            Pump(() => List("mAPBindingSource").Count == count);
        }

        [Fact]
        public void MAP_tab_adds_edits_and_deletes_and_the_reloaded_list_shows_it()
        {
            Login();
            Tab("tabPageMAP");
            NewMAP(262, "DL");
            ReloadMAP(1);
            BindingSource map = List("mAPBindingSource");
            MAPGroup m = (MAPGroup)map[0];
            // Number 1, slot 2 and the on flag 1 are filled in although the dialog never set them.
            Assert.Equal(new object[] { 1, 262, 2, 4012, 1, "DL" }, new object[] { m.Nr, m.MAPgrp, m.MAPslot, m.MAPrefl, m.MAPon, m.MAPtext });

            Expect(d => { Set(d, "textBoxText", "DL-ALL"); Set(d, "numericTS", 1); Press(d, "buttonSave"); });
            Call(form, "dataGridViewMAP_MouseDoubleClick", null, null);
            ReloadMAP(1);
            m = (MAPGroup)map[0];
            // Timeslot 1 set in the dialog becomes MAPslot 1.
            Assert.Equal(new object[] { "DL-ALL", 1 }, new object[] { m.MAPtext, m.MAPslot });

            NewMAP(232, "OE");
            // A second MAP group on reflector 4012 is refused with this message, and the reload
            // still shows one row.
            Assert.Equal(new[] { "Reflector 4012 used more than once" }, Messages);
            ReloadMAP(1);

            Expect(d => Press(d, "buttonDelete"));
            Call(form, "dataGridViewMAP_MouseDoubleClick", null, null);
            ReloadMAP(0);
            Wait(300);
            Assert.Equal(0, map.Count);
        }

        [Fact]
        public void Dongle_User_Info_SMS_and_GPS_tabs_show_the_servers_lists()
        {
            Login();
            Tab("tabPageDongle");
            Pump(() => List("dongleListeBindingSource").Count == 2);
            DongleListe d = (DongleListe)List("dongleListeBindingSource")[0];
            // Rows come from the server; the check reads the first of its two entries.
            Assert.Equal(new object[] { "DL1ABC", 2621234, "1.2.7", 2, 4012, "127.0.0.11" }, new object[] { d.Call, d.DMR_ID, d.Version, d.TS, d.TG, d.IP });

            Tab("tabPageUserList");
            Pump(() => List("userListeBindingSource").Count == 2);
            UserListe u = (UserListe)List("userListeBindingSource")[0];
            Assert.Equal(new object[] { "DL1ABC", 262, 262301, "12:05:12   10.12.2026", 2, -85.0, 1.0, 3.5, "MD" },
                         new object[] { u.Call, u.Dest, u.Via, u.TIME, u.Slot, u.RSSI, u.BER, u.DURATION, u.Hardware });

            Tab("tabPageInfo");
            Pump(() => List("infoBindingSource").Count == 2);
            Info i = (Info)List("infoBindingSource")[0];
            Assert.Equal(new object[] { 1, 262301, "DB0ABC", 4012, 1, 1, "127.0.0.21" },
                         new object[] { i.MONITOR, i.DMR_ID, i.RPTR_CALL, i.REFLECTOR, i.INDEX, i.TS1_FIX, i.RPTR_IP });

            // the list, then the message that the server pushes
            Tab("tabPageSMS");
            Pump(() => List("sMSMessageBindingSource").Count == 2);
            SMSMessage[] sms = List("sMSMessageBindingSource").Cast<SMSMessage>().ToArray();
            // For a listed message, SourceType holds the time text; the pushed message at index 1
            // carries "SMS" there instead.
            Assert.Equal(new object[] { "DL1ABC", 2323456, "hello from DL", "11:00:00   10.12.2026" },
                         new object[] { sms[0].SourceCall, sms[0].ID_Destination, sms[0].SMSText, sms[0].SourceType });
            Assert.Equal(new object[] { "SMS", 2323456, 2621234, 232301, "73 from OE" },
                         new object[] { sms[1].SourceType, sms[1].ID_Souce, sms[1].ID_Destination, sms[1].ID_ViaRPTR, sms[1].SMSText });

            Tab("tabPageGPS");
            Pump(() => List("gPSMessageBindingSource").Count == 1);
            GPSMessage g = (GPSMessage)List("gPSMessageBindingSource")[0];
            // Latitude, longitude, speed and heading arrive as strings, not numbers.
            Assert.Equal(new object[] { 2621234, "DL1ABC", 262301, "52.5200", "13.4050", "12", "270", "11:30:00   10.12.2026" },
                         new object[] { g.GPS_SouceID, g.GPS_SouceCall, g.GPS_ViaRPTR, g.GPSlat, g.GPSlon, g.GPSspeed, g.GPSheading, g.SourceType });
        }

        [Fact]
        public void Info_polls_while_shown_and_stops_when_left()
        {
            Login();
            Tab("tabPageInfo");
            BindingSource info = List("infoBindingSource");
            Pump(() => info.Count == 2);
            info.Clear();
            // The list was cleared, and it fills again within 8000 ms. This shows that the tab
            // asks again on its own while it is shown.
            Pump(() => info.Count == 2, 8000);
            Assert.Equal(2, info.Count);

            Tab("tabPageSystem");
            // Lets an answer that is already under way land before the clear.
            Wait(200);
            info.Clear();
            // With no refill for 5.5 s after the tab was left, polling has stopped.
            Wait(5500);
            Assert.Equal(0, info.Count);
        }

        [Fact]
        public void Refresh_loads_the_current_tabs_list_again()
        {
            Login();
            Tab("tabPageUserList");
            BindingSource users = List("userListeBindingSource");
            Pump(() => users.Count == 2);
            users.Clear();
            // The refresh button is shown on this tab.
            Assert.True(F<Button>("buttonShowNew").Visible);
            Click("buttonShowNew");
            Pump(() => users.Count == 2);
            Assert.Equal(2, users.Count);
        }

        [Fact]
        public void The_repeater_and_MAP_dialogs_refuse_wrong_entries_and_a_YCS_ID_keeps_to_its_own_range()
        {
            Login();
            Tab("tabPageMasterRepeater");
            Expect(d =>
            {
                // DB0 is refused as a callsign; DB0AAA passes.
                Set(d, "textBoxRepeaterCall", "DB0");
                Press(d, "buttonSave");
                Set(d, "textBoxRepeaterCall", "DB0AAA");
                // 99 lies below the range 100100-799999.
                Set(d, "numericRepeaterID", 99);
                Press(d, "buttonSave");
                Set(d, "numericRepeaterID", 262301);
                // Port 100 is outside 40000-62000 and is neither 62030 nor 62500; 62030 passes.
                Set(d, "numericRepeaterPort", 100);
                Press(d, "buttonSave");
                Set(d, "numericRepeaterPort", 62030);
                Set(d, "textBoxRepeaterIPADDR", "127.0.0.31");
                // XYZ holds letters outside 0-9 and A-F.
                Set(d, "textBoxRepeaterPWD", "XYZ");
                Press(d, "buttonSave");
                Press(d, "buttonCancel");
            });
            Click("buttonNew");
            Assert.Equal(new[] { "Callsign not correct", "Repeater-ID only 100100-799999", "Port only 40000-62000, 62030, 62500",
                                 "Passwort nur Zeichen 0-9 && A-F" }, Messages);
            Assert.Equal(0, List("masterRepeaterBindingSource").Count);

            Messages.Clear();
            Expect(d =>
            {
                Set(d, "textBoxRepeaterCall", "YCS262");
                // 2620001 is above 799999. With callsign YCS262 and type 8 it is still saved and
                // listed.
                Set(d, "numericRepeaterID", 2620001);
                Set(d, "comboBoxRepeaterType", 8);
                Set(d, "textBoxRepeaterIPADDR", "127.0.0.31");
                Press(d, "buttonSave");
            });
            Click("buttonNew");
            Click("buttonShowNew");
            Pump(() => List("masterRepeaterBindingSource").Count == 1);
            Assert.Empty(Messages);
            Assert.Equal(2620001, ((MasterRepeater)List("masterRepeaterBindingSource")[0]).DMR_ID);

            Tab("tabPageMAP");
            Expect(d =>
            {
                // 10262 is refused as a subgroup, which MAP does not take.
                Set(d, "numericTG", 10262);
                Press(d, "buttonSave");
                // 5000 falls between 3999 and 8001.
                Set(d, "numericTG", 5000);
                Press(d, "buttonSave");
                // 8100 is a valid number, so the empty name is what gets refused.
                Set(d, "numericTG", 8100);
                Set(d, "textBoxText", "");
                Press(d, "buttonSave");
                Press(d, "buttonCancel");
            });
            Click("buttonNew");
            Assert.Equal(new[] { "MAP.TG NO subgroup allowed on MAP -> only real TGs possible", "MAP.TG only from 1 to 3999 and 8001 to 8999",
                                 "please give a name" }, Messages);
            Assert.Equal(0, List("mAPBindingSource").Count);
        }
    }
}
